using System;
using System.Collections.Generic;
using System.Linq;
using Solid.Tools.Logs;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_ToolsSLV.Constants;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region AffectInOutVehicleActivityForPeriod / AffectInOutTowActivityForPeriod

        /// <summary>
        /// Rattache à l'entreprise les données du véhicule de la période dtEntry / dtLeave
        /// (AffectInOutMaterialActivityForPeriods, modèle de matériel 0 : véhicule).
        /// Sans date d'entrée (EmptyValues.DATETIME), ce sont les périodes d'entrée / sortie du véhicule
        /// (C_VehicleInOut) qui sont relues et appliquées chacune avec son entreprise, comme pour les personnes
        /// (PersonTrpProcesses.AffectInOutPersonActivityForPeriod).
        /// </summary>
        public void AffectInOutVehicleActivityForPeriod(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId,
            string enterpriseId, DateTime dtEntry, DateTime dtLeave)
        {
            AffectInOutMaterialActivity(solidConn, parcConn, vehicleId, 0, enterpriseId, dtEntry, dtLeave);
        }

        /// <summary>
        /// Rattache à l'entreprise les données de la remorque de la période dtEntry / dtLeave
        /// (AffectInOutMaterialActivityForPeriods, modèle de matériel 1 : remorque) ; sans date d'entrée,
        /// chacune de ses périodes d'entrée / sortie (C_TowInOut).
        /// </summary>
        public void AffectInOutTowActivityForPeriod(AppConnectionString solidConn, AppConnectionString parcConn, string towId,
            string enterpriseId, DateTime dtEntry, DateTime dtLeave)
        {
            AffectInOutMaterialActivity(solidConn, parcConn, towId, 1, enterpriseId, dtEntry, dtLeave);
        }

        private void AffectInOutMaterialActivity(AppConnectionString solidConn, AppConnectionString parcConn, string materialId,
            byte materialModel, string enterpriseId, DateTime dtEntry, DateTime dtLeave)
        {
            string solidDbConnString = string.Empty;
            string parcDbConnString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(materialId))
                {
                    if (solidConn != null)
                        solidDbConnString = DbConnectionManager.GetConnectionString(solidConn);
                    if (parcConn != null)
                        parcDbConnString = DbConnectionManager.GetConnectionString(parcConn);
                }

                if (!string.IsNullOrEmpty(solidDbConnString))
                {
                    using (DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(solidDbConnString))
                    using (DataClasses1SolidParcDB1DataContext dbParc = string.IsNullOrEmpty(parcDbConnString) ? null : new DataClasses1SolidParcDB1DataContext(parcDbConnString))
                    {
                        // enterprise, entry, leave
                        List<Tuple<string, DateTime, DateTime>> periods = new List<Tuple<string, DateTime, DateTime>>();
                        if (dtEntry != EmptyValues.DATETIME)
                        {
                            periods.Add(Tuple.Create(enterpriseId, dtEntry, dtLeave));
                        }
                        else if (materialModel == 0)
                        {
                            dbSolid.C_VehicleInOuts.Where(vio => vio.ID_F_Vehicle == materialId).OrderBy(vio => vio.DateEntry).ToList()
                                .ForEach(vio => periods.Add(Tuple.Create(vio.ID_F_Enterprise, vio.DateEntry, vio.DateLeave)));
                        }
                        else if (dbParc != null)
                        {
                            dbParc.C_TowInOuts.Where(tio => tio.ID_F_Tow == materialId).OrderBy(tio => tio.DateEntry).ToList()
                                .ForEach(tio => periods.Add(Tuple.Create(tio.ID_F_Enterprise, tio.DateEntry, tio.DateLeave)));
                        }

                        foreach (Tuple<string, DateTime, DateTime> period in periods)
                        {
                            // An empty leave date (still in) runs to DATETIMEMAX; otherwise the end is pushed to
                            // the last second of its day, as for the persons.
                            DateTime endDate = (period.Item3 == EmptyValues.DATETIME || period.Item3 == DateTime.MinValue)
                                ? EmptyValues.DATETIMEMAX : period.Item3.Date.AddDays(1).AddSeconds(-1);
                            AffectInOutMaterialActivityForPeriods(dbSolid, dbParc, materialId, materialModel, period.Item2, endDate, period.Item1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        #endregion AffectInOutVehicleActivityForPeriod / AffectInOutTowActivityForPeriod
    }
}

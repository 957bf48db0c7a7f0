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
        /// Rattache à l'entreprise les activités du véhicule (T_CalActivity, R_CalActivityVehicle de la
        /// base SOLID, R_CalDatasMaterial de la base PARC) de la période dtEntry / dtLeave.
        /// Sans date d'entrée (EmptyValues.DATETIME), ce sont les périodes d'entrée / sortie du véhicule
        /// (C_VehicleInOut) qui sont relues et appliquées chacune avec son entreprise, comme pour les personnes
        /// (PersonTrpProcesses.AffectInOutPersonActivityForPeriod).
        /// </summary>
        public void AffectInOutVehicleActivityForPeriod(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId,
            string enterpriseId, DateTime dtEntry, DateTime dtLeave)
        {
            string solidDbConnString = string.Empty;
            string parcDbConnString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    if (solidConn != null)
                        solidDbConnString = DbConnectionManager.GetConnectionString(solidConn);
                    if (parcConn != null)
                        parcDbConnString = DbConnectionManager.GetConnectionString(parcConn);
                }

                if (!string.IsNullOrEmpty(solidDbConnString))
                {
                    using (DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(solidDbConnString))
                    {
                        List<KeyValuePair<string, DateTime[]>> periods = new List<KeyValuePair<string, DateTime[]>>();
                        if (dtEntry == EmptyValues.DATETIME)
                        {
                            dbSolid.C_VehicleInOuts.Where(vio => vio.ID_F_Vehicle == vehicleId).OrderBy(vio => vio.DateEntry).ToList()
                                .ForEach(vio => periods.Add(new KeyValuePair<string, DateTime[]>(vio.ID_F_Enterprise, new DateTime[] { vio.DateEntry, vio.DateLeave })));
                        }
                        else
                        {
                            periods.Add(new KeyValuePair<string, DateTime[]>(enterpriseId, new DateTime[] { dtEntry, dtLeave }));
                        }

                        foreach (KeyValuePair<string, DateTime[]> period in periods)
                        {
                            DateTime beginDate = period.Value[0];
                            DateTime endDate = GetInOutEndDate(period.Value[1]);
                            string periodEnterpriseId = string.IsNullOrEmpty(period.Key) ? null : period.Key;

                            dbSolid.ExecuteCommand("UPDATE [T_CalActivity] SET [ID_F_Enterprise] = {0}"
                                + " WHERE ([ID_FV_Vehicle] = {1}) AND ([Day] >= {2}) AND ([Day] <= {3})",
                                periodEnterpriseId, vehicleId, beginDate, endDate);

                            dbSolid.ExecuteCommand("UPDATE [R_CalActivityVehicle] SET [ID_F_Enterprise] = {0}"
                                + " WHERE ([ID_F_Vehicle] = {1}) AND ([Day] >= {2}) AND ([Day] <= {3})",
                                periodEnterpriseId, vehicleId, beginDate, endDate);

                            AffectInOutMaterialCalDatasForPeriod(parcDbConnString, vehicleId, periodEnterpriseId, beginDate, endDate);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Rattache à l'entreprise le calendrier de la remorque (R_CalDatasMaterial de la base PARC) de la
        /// période dtEntry / dtLeave ; sans date d'entrée, chacune de ses périodes d'entrée / sortie (C_TowInOut).
        /// </summary>
        public void AffectInOutTowActivityForPeriod(AppConnectionString solidConn, AppConnectionString parcConn, string towId,
            string enterpriseId, DateTime dtEntry, DateTime dtLeave)
        {
            string parcDbConnString = string.Empty;

            try
            {
                if (parcConn != null && !string.IsNullOrEmpty(towId))
                    parcDbConnString = DbConnectionManager.GetConnectionString(parcConn);

                if (!string.IsNullOrEmpty(parcDbConnString))
                {
                    List<KeyValuePair<string, DateTime[]>> periods = new List<KeyValuePair<string, DateTime[]>>();
                    if (dtEntry == EmptyValues.DATETIME)
                    {
                        using (DataClasses1SolidParcDB1DataContext dbParc = new DataClasses1SolidParcDB1DataContext(parcDbConnString))
                        {
                            dbParc.C_TowInOuts.Where(tio => tio.ID_F_Tow == towId).OrderBy(tio => tio.DateEntry).ToList()
                                .ForEach(tio => periods.Add(new KeyValuePair<string, DateTime[]>(tio.ID_F_Enterprise, new DateTime[] { tio.DateEntry, tio.DateLeave })));
                        }
                    }
                    else
                    {
                        periods.Add(new KeyValuePair<string, DateTime[]>(enterpriseId, new DateTime[] { dtEntry, dtLeave }));
                    }

                    foreach (KeyValuePair<string, DateTime[]> period in periods)
                    {
                        AffectInOutMaterialCalDatasForPeriod(parcDbConnString, towId, string.IsNullOrEmpty(period.Key) ? null : period.Key,
                            period.Value[0], GetInOutEndDate(period.Value[1]));
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// The end is pushed to the last second of its day; an empty leave date (still in) runs to DATETIMEMAX.
        /// </summary>
        private static DateTime GetInOutEndDate(DateTime dtLeave)
        {
            if (dtLeave == EmptyValues.DATETIME || dtLeave == DateTime.MinValue)
                return EmptyValues.DATETIMEMAX;
            return dtLeave.Date.AddDays(1).AddSeconds(-1);
        }

        private static void AffectInOutMaterialCalDatasForPeriod(string parcDbConnString, string materialId, string enterpriseId, DateTime beginDate, DateTime endDate)
        {
            if (!string.IsNullOrEmpty(parcDbConnString))
            {
                using (DataClasses1SolidParcDB1DataContext dbParc = new DataClasses1SolidParcDB1DataContext(parcDbConnString))
                {
                    dbParc.ExecuteCommand("UPDATE [R_CalDatasMaterial] SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_F_Material] = {1}) AND ([Day] >= {2}) AND ([Day] <= {3})",
                        enterpriseId, materialId, beginDate, endDate);
                }
            }
        }

        #endregion AffectInOutVehicleActivityForPeriod / AffectInOutTowActivityForPeriod
    }
}

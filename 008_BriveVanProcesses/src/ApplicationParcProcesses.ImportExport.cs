using System;
using SL_Tools.Connection;
using Solid.Tools.Logs;
using SoltaRix.Objects;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Tire

        /// <summary>
        /// Enregistre les kilomètres parcourus d'origine (F_Tire.OrigineTraveledKm) d'un pneu,
        /// recalculés par l'import à partir du compteur de son matériel.
        /// Un pneu introuvable n'est pas enregistré.
        /// </summary>
        public void SaveLengthRunOfTire(AppConnectionString parcConn, string tireId, int origineTraveledKm)
        {
            try
            {
                if (!String.IsNullOrEmpty(tireId))
                {
                    Tire tire = TireDao.GetByCriteria<Tire>(parcConn, "F_Tire.PK_FTI", tireId);
                    if (tire != null && !String.IsNullOrEmpty(tire.PkId))
                    {
                        tire.OrigineTraveledKm = origineTraveledKm;
                        TireDao.Save<Tire>(ref tire, parcConn);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        #endregion
    }
}

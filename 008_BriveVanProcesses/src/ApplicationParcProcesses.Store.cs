using System;
using System.Linq;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region F_Store

        /// <summary>
        /// Premier dépôt de la base parc, ou null quand il n'y en a aucun ou que la lecture échoue
        /// (l'erreur est journalisée).
        /// </summary>
        public F_Store GetFirstStore(AppConnectionString parcConn)
        {
            F_Store ret = null;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string parcConnectionString = string.Empty;

            try
            {
                if (parcConn != null)
                {
                    parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                }
                if (!string.IsNullOrEmpty(parcConnectionString))
                {
                    dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);

                    ret = dbParc.F_Stores.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbParc.Connection.Close();
                }
            }

            return ret;
        }

        #endregion
    }
}

namespace SL_Tools.Request
{
    using SL_Tools.Connection;
    using Solid.Tools.Logs;
    using System;

    /// <summary>
    /// Classe de gestion des requètes
    /// </summary>
    public class RequestTools
    {
        /// <summary>
        /// Permet de remplacer les privots de la requete SQL par les nom des bases de données a utilisés. 
        /// Le Nom de la bases est déterminé par le DBName passé à partir du DBName dans le bon environnement
        /// </summary>
        /// <param name="Nom sql Query"></param>
        /// <param name="Nom de la bbas de données"></param>
        /// <returns></returns>
        public static string FillReqSQL_DatabasesNameFromDBName(string sqlQuery, string dbName, AppConnectionString.EDatabaseType eDatabaseType)
        {
            string retvalue = sqlQuery;
            try
            {
                // Each token gets the short database name matching the requested type, plus a
                // trailing dot, so "$SDB$Table" becomes "name.Table". Tokens that are absent from
                // the query leave it unchanged.
                retvalue = retvalue.Replace("$SDB$", AppConnectionString.GetDBShortNameCorresponding(dbName, eDatabaseType, AppConnectionString.EDatabaseType.SolidDB) + ".");
                retvalue = retvalue.Replace("$SDBTMP$", AppConnectionString.GetDBShortNameCorresponding(dbName, eDatabaseType, AppConnectionString.EDatabaseType.SolidTmp) + ".");
                retvalue = retvalue.Replace("$SDBARCHI$", AppConnectionString.GetDBShortNameCorresponding(dbName, eDatabaseType, AppConnectionString.EDatabaseType.FenvaRo) + ".");
                retvalue = retvalue.Replace("$SDBPARC$", AppConnectionString.GetDBShortNameCorresponding(dbName, eDatabaseType, AppConnectionString.EDatabaseType.SolidParcDB) + ".");
            }
            catch (Exception ex)
            {
                // If any lookup throws, the failure is only logged and the query goes back with
                // whatever replacements were already made, so tokens can remain in it.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);

            }
            return retvalue;
        }
    }
}

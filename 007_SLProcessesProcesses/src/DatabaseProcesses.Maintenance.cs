/*
 * Maintenance operations for the program's family of numbered databases, written as part of the
 * DatabaseProcesses class. Two speed tests each write 4000 identical rows through a DAO's SaveList
 * and read them back by Version = 1. They time both steps and then delete every row with that
 * version. Other methods map a SOLIDDB database to the SOLIDPARCDB database of the same number by
 * rewriting its short name, and back. The rest dispatch a version upgrade by database type, read
 * single values through a LINQ to SQL data context, and run index recalculation or shrinking over
 * the four databases SOLIDDB, FENVARO, SOLIDTMP and SOLIDPARCDB that share a number. Every method
 * but Dispose logs an exception it catches; three rethrow it, the others return their default
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Xsl;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows;
using SL_Tools.Request;
using SL_DAL;
using SL_IContainers.IObjects;
using SL_Business.Objects;
using SL_IContainers.IObjectsDAL;

namespace SL_Processes.Processes
{
    public partial class DatabaseProcesses : IDisposable
    {

        // The DAO fields of DatabaseProcesses are declared once, in DatabaseProcesses.cs.

        #region LaunchSpeedDatabaseTestSolid
        /// <summary>
        /// Test how many description in one second on saving and getting datas in the database
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="speedWrite"></param>
        /// <param name="speedRead"></param>
        /// <returns></returns>
        public void LaunchSpeedDatabaseTestSolid(SL_Tools.Connection.AppConnectionString appConn, ref double speedWrite, ref double speedRead)
        {
            // Holds the rows to write, and after the read step it is replaced by the rows the read
            // returns.
            List<SL_Business.Objects.Description> lstDescr = new List<SL_Business.Objects.Description>();
            SL_Business.Objects.Description description = null;
            SL_Business.Objects.Description description2 = null;
            // Times are taken as TimeOfDay, so each elapsed time is the difference of two
            // seconds-since-midnight values.
            TimeSpan dtBefore;
            TimeSpan dtAfter;
            // Only the date part is kept, so every row gets the same creation, modification and
            // backup dates.
            DateTime dtActual = DateTime.Now.Date;

            double nbSWriteSeconds = 0;
            double nbSReadSeconds = 0;
            // Number of rows written, and also the count that both speeds are divided by.
            int nb = 4000;

            try
            {
                // The ref outputs are reset first, so a failure before a speed is computed leaves
                // that speed at 0.
                speedWrite = 0;
                speedRead = 0;

                #region Instanciate the first description
                // Template row: every field is fixed, and Version is 1 because the read and delete
                // steps select rows by Version = 1.
                description = new Description();
                // Long fixed-width strings (200 and 275 characters) make each row carry a
                // realistic amount of text for the timing.
                description.LongName = new string('a', 200);
                description.Version = 1;
                description.CreationDate = dtActual;
                description.ModificationDate = dtActual;
                description.Integrity = "0";
                description.BackupRootOnServer = new string('a', 275);
                description.BackupLastDate = dtActual;
                description.BackupDaysAlarm = false;
                description.BackupNbDaysAlarm = 1;
                description.BackupAutomatic = false;
                description.BackupAutoNbDays = 1;
                description.BackupMaxDBFilesCount = 0;
                #endregion

                //Instanciate all descriptions
                for (int i = 0; i < nb; i++)
                {
                    description2 = new Description();
                    // Each list entry is the object that GetOutObjectFromInObject returns for the
                    // template, so all 4000 entries hold the same field values.
                    description2 = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<Description, Description>(description);

                    lstDescr.Add(description2);
                }

                dtBefore = DateTime.Now.TimeOfDay;
                // The whole list goes to the DAO in one SaveList call, and only that call is
                // timed.
                DescriptionDao.SaveList(appConn, ref lstDescr);
                dtAfter = DateTime.Now.TimeOfDay;
                // Elapsed wall-clock seconds of the save; for example, 4000 rows saved in 2.5 s
                // gives speedWrite = 4000 / 2.5 = 1600 rows per second.
                nbSWriteSeconds = dtAfter.TotalSeconds - dtBefore.TotalSeconds;
                speedWrite = 0;
                // A zero or negative elapsed time leaves the speed at 0 rather than dividing by
                // it.
                if (nbSWriteSeconds > 0)
                    speedWrite = nb / nbSWriteSeconds;


                dtBefore = DateTime.Now.TimeOfDay;
                // Reads back every Description whose Version is 1; the read speed is still
                // computed from nb, not from the number of rows returned.
                lstDescr = DescriptionDao.GetAllByCriteria<Description>(appConn, Description.VersionFullStr, 1);
                dtAfter = DateTime.Now.TimeOfDay;
                nbSReadSeconds = dtAfter.TotalSeconds - dtBefore.TotalSeconds;
                speedRead = 0; ;
                if (nbSReadSeconds > 0)
                    speedRead = nb / nbSReadSeconds;

                // Removes the test rows right after timing, through the same Version = 1 criterion
                // used for the read.
                DeleteSpeedDatabaseTestSolid(appConn);
            }
            catch (Exception ex)
            {
                // The log line is built from the throwing method's declaring type, its name, the
                // message and the stack trace; the exception is then rethrown to the caller.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }
        #endregion
        #region DoSpeedDatabaseTestParc
        /// <summary>
        /// Test how many DescriptionPA in one second on saving and getting datas in the database
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="speedWrite"></param>
        /// <param name="speedRead"></param>
        public void LaunchSpeedDatabaseTestParc(SL_Tools.Connection.AppConnectionString appConn, ref double speedWrite, ref double speedRead)
        {
            // Same procedure as the Solid speed test, but against DescriptionPA rows and
            // DescriptionPADao.
            List<DescriptionPA> lstDescr = new List<DescriptionPA>();
            DescriptionPA description = null;
            DescriptionPA description2 = null;
            TimeSpan dtBefore;
            TimeSpan dtAfter;
            DateTime dtActual = DateTime.Now.Date;

            double nbSWriteSeconds = 0;
            double nbSReadSeconds = 0;
            int nb = 4000;

            try
            {
                // Reset first so a failure leaves the outputs at 0; this method logs errors
                // without rethrowing, so callers see only zero speeds.
                speedWrite = 0;
                speedRead = 0;

                #region Instanciate the first description
                description = new DescriptionPA();
                description.LongName = new string('a', 200);
                description.Version = 1;
                description.CreationDate = dtActual;
                description.ModificationDate = dtActual;
                description.Integrity = "0";
                description.BackupRootOnServer = new string('a', 275);
                description.BackupLastDate = dtActual;
                description.BackupDaysAlarm = false;
                description.BackupNbDaysAlarm = 1;
                description.BackupAutomatic = false;
                description.BackupAutoNbDays = 1;
                description.BackupMaxDBFilesCount = 0;
                #endregion

                //Instanciate all descriptions
                for (int i = 0; i < nb; i++)
                {
                    description2 = new DescriptionPA();
                    description2 = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<DescriptionPA, DescriptionPA>(description);

                    lstDescr.Add(description2);
                }

                dtBefore = DateTime.Now.TimeOfDay;
                // Only the SaveList call is timed; building the 4000 rows above is outside the
                // measured interval.
                DescriptionPADao.SaveList(appConn, ref lstDescr);
                dtAfter = DateTime.Now.TimeOfDay;
                nbSWriteSeconds = dtAfter.TotalSeconds - dtBefore.TotalSeconds;
                speedWrite = 0;
                if (nbSWriteSeconds > 0)
                    speedWrite = nb / nbSWriteSeconds;


                dtBefore = DateTime.Now.TimeOfDay;
                // Selects every DescriptionPA with Version 1, the value set on the template row.
                lstDescr = DescriptionPADao.GetAllByCriteria<DescriptionPA>(appConn, DescriptionPA.VersionFullStr, 1);
                dtAfter = DateTime.Now.TimeOfDay;
                nbSReadSeconds = dtAfter.TotalSeconds - dtBefore.TotalSeconds;
                speedRead = 0; ;
                if (nbSReadSeconds > 0)
                    speedRead = nb / nbSReadSeconds;

                // Cleanup runs only when the save and read steps complete; an exception before it
                // skips the delete.
                DeleteSpeedDatabaseTestParc(appConn);
            }
            catch (Exception ex)
            {
                // Unlike the Solid test, the exception is only logged here and the method returns
                // normally.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        #endregion

        #region DeleteSpeedDatabaseTestSolid
        /// <summary>
        /// Delete the descriptions written in the database by the speed test
        /// </summary>
        /// <param name="appConn"></param>
        /// <returns></returns>
        public void DeleteSpeedDatabaseTestSolid(SL_Tools.Connection.AppConnectionString appConn)
        {
            try
            {
                // Deletes every Description row whose Version equals 1, whichever code wrote it;
                // errors are logged and not rethrown.
                DescriptionDao.DeleteAllByCriteria<Description>(appConn, Description.VersionFullStr, 1);

            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        #endregion
        #region DeleteSpeedDatabaseTestParc
        /// <summary>
        /// Delete the DescriptionPA written in the database by the speed test
        /// </summary>
        /// <param name="appConn"></param>
        /// <returns></returns>
        public void DeleteSpeedDatabaseTestParc(SL_Tools.Connection.AppConnectionString appConn)
        {
            try
            {
                // Deletes every DescriptionPA row whose Version equals 1; errors are logged and
                // not rethrown.
                DescriptionPADao.DeleteAllByCriteria<DescriptionPA>(appConn, DescriptionPA.VersionFullStr, 1);

            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        #endregion
        #region GetSolidDatabaseIdFromParcDatabaseId
        /// <summary>
        /// Get the Solid database ID pointing to the parc database ID
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="parcDatabaseId"></param>
        /// <returns></returns>
        public string GetSolidDatabaseIdFromParcDatabaseId(SL_Tools.Connection.AppConnectionString appConn, string parcDatabaseId, string serverName)
        {
            // Stays empty when the short name cannot be found, does not hold the parc marker, or
            // no matching database exists on the server.
            string ret = string.Empty;
            string parcDatabaseShortName = string.Empty;
            string solidDatabaseShortName = string.Empty;

            Database databasePA = null;
            try
            {

                // Resolves the id to a short name first, since the two linked databases are paired
                // through their names rather than their ids.
                parcDatabaseShortName = DatabaseToolsProcesses.GetDatabaseShortNameById(appConn, parcDatabaseId);
                if (!string.IsNullOrEmpty(parcDatabaseShortName))
                {
                    // Only names containing SOLIDPARCDB are mapped; any other name returns an
                    // empty string.
                    if (parcDatabaseShortName.Contains("SOLIDPARCDB"))
                    {
                        // For example, SOLIDPARCDB3 becomes SOLIDDB3; Replace rewrites every
                        // occurrence of the marker in the name.
                        solidDatabaseShortName = parcDatabaseShortName.Replace("SOLIDPARCDB", "SOLIDDB");

                        // Looks the mapped name up on the given server, and the result's PkId is
                        // the returned id.
                        databasePA = GetDataBaseByShortName(appConn, solidDatabaseShortName, serverName);
                        if (databasePA != null)
                            ret = databasePA.PkId;
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return ret;
        }
        #endregion

        #region GetParcDatabaseIdFromSolidDatabaseId
        /// <summary>
        /// Get the Parc database ID pointing to the Solid database ID
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="solidDatabaseId"></param>
        /// <returns></returns>
        public string GetParcDatabaseIdFromSolidDatabaseId(SL_Tools.Connection.AppConnectionString appConn, string solidDatabaseId, string serverName)
        {
            // Stays empty when the name is missing, does not hold SOLIDDB, or the mapped database
            // is not found.
            string ret = string.Empty;
            string solidDatabaseShortName = string.Empty;
            string parcDatabaseShortName = string.Empty;

            Database databasePA = null;
            try
            {

                solidDatabaseShortName = DatabaseToolsProcesses.GetDatabaseShortNameById(appConn, solidDatabaseId);
                if (!string.IsNullOrEmpty(solidDatabaseShortName))
                {
                    // A parc name such as SOLIDPARCDB3 does not contain the substring SOLIDDB, so
                    // this check excludes parc databases.
                    if (solidDatabaseShortName.Contains("SOLIDDB"))
                    {
                        // For example, SOLIDDB3 becomes SOLIDPARCDB3, the reverse of the mapping
                        // in GetSolidDatabaseIdFromParcDatabaseId.
                        parcDatabaseShortName = solidDatabaseShortName.Replace("SOLIDDB", "SOLIDPARCDB");

                        databasePA = GetDataBaseByShortName(appConn, parcDatabaseShortName, serverName);
                        if (databasePA != null)
                            ret = databasePA.PkId;
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return ret;
        }
        #endregion
        #region DbUpdate
        /// <summary>
        /// Update a database from DatabaseVersion parameter to the last version corresponding
        /// </summary>
        /// <returns></returns>
        public bool DbUpdate(SL_Tools.Connection.AppConnectionString dbConn, SL_Tools.Connection.AppConnectionString.EDatabaseType eDatabaseType, int numVersionInput)
        {
            // Returns false for a null connection, a version outside 1 to 589 inclusive, an
            // unlisted database type, or any logged exception.
            bool ret = false;

            try
            {
                // Versions are accepted only from 1 up to 589 inclusive; anything else returns
                // false without touching the database.
                if (dbConn != null && numVersionInput > 0 && numVersionInput <= 589)
                {
                    // Each database type sets exactly one of SetDatabaseSolidVersion's five
                    // boolean arguments to true, each at a different position. Because the types
                    // are distinct, at most one branch runs.
                    if (eDatabaseType == SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParam)
                        ret = SetDatabaseSolidVersion(dbConn, numVersionInput, false, false, false, true, false);
                    if (eDatabaseType == SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB)
                        ret = SetDatabaseSolidVersion(dbConn, numVersionInput, false, false, false, false, true);
                    if (eDatabaseType == SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB)
                        ret = SetDatabaseSolidVersion(dbConn, numVersionInput, true, false, false, false, false);
                    if (eDatabaseType == SL_Tools.Connection.AppConnectionString.EDatabaseType.FenvaRo)
                        ret = SetDatabaseSolidVersion(dbConn, numVersionInput, false, true, false, false, false);
                    if (eDatabaseType == SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidTmp)
                        ret = SetDatabaseSolidVersion(dbConn, numVersionInput, false, false, true, false, false);

                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        #endregion

        #region GetPParamDBOfDb
        /// <summary>
        /// Get the valid P_ParamDB (Version > 1)
        /// </summary>
        /// <param name="solidConn"></param>
        /// <returns></returns>
        public P_ParamDB GetPParamDBOfDb(SL_Tools.Connection.AppConnectionString solidConn)
        {
            // Null is returned when no connection string is available, no row matches, or the
            // query throws.
            P_ParamDB ret = null;
            DataClasses1SolidDB1DataContext ioDataContext = null;

            string paramDBConnString = string.Empty;

            try
            {
                #region Get the P_ParamDB
                // An empty connection string skips the query and leaves the result null.
                paramDBConnString = DbConnectionManager.GetConnectionString(solidConn);
                if (!string.IsNullOrEmpty(paramDBConnString))
                {
                    ioDataContext = new DataClasses1SolidDB1DataContext(paramDBConnString);
                    // SingleOrDefault throws when more than one row has Version > 1; that
                    // exception is caught and logged, and null is returned.
                    ret = ioDataContext.P_ParamDBs.Where(ppdb => ppdb.Version > 1).SingleOrDefault();
                }
                #endregion
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // The connection is closed in finally so it is released on both the success and
                // the exception path.
                if (ioDataContext != null && ioDataContext.Connection != null && ioDataContext.Connection.State != ConnectionState.Closed)
                    ioDataContext.Connection.Close();
            }

            return ret;
        }
        #endregion
        #region GetCountryWageOfDb
        /// <summary>
        /// Returns the NationNumeric value of the P_Countries row whose PK_PC equals the given id,
        /// or 0 when the id is empty, the connection string is empty or the query throws.
        /// </summary>
        public byte GetCountryWageOfDb(SL_Tools.Connection.AppConnectionString solidConn, string id_P_Countries)
        {
            byte ret = 0;
            DataClasses1SolidDB1DataContext ioDataContext = null;

            string paramDBConnString = string.Empty;

            try
            {
                // A null or empty id skips the query entirely, so the result stays 0.
                if (!string.IsNullOrEmpty(id_P_Countries))
                {
                    #region Get the country
                    paramDBConnString = DbConnectionManager.GetConnectionString(solidConn);
                    if (!string.IsNullOrEmpty(paramDBConnString))
                    {
                        ioDataContext = new DataClasses1SolidDB1DataContext(paramDBConnString);
                        // SingleOrDefault throws if two countries share the id; the exception is
                        // logged and ret stays 0.
                        ret = (from pc in ioDataContext.P_Countries
                               where pc.PK_PC == id_P_Countries
                               select pc.NationNumeric).SingleOrDefault();
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // Closes the data context's connection on every path once the context was created.
                if (ioDataContext != null && ioDataContext.Connection != null && ioDataContext.Connection.State != ConnectionState.Closed)
                    ioDataContext.Connection.Close();
            }

            return ret;
        }
        #endregion

        #region RecalculDatabasesIndexesSolid
        /// <summary>
        /// Rebuilds the four related database names from the number in databaseName and passes
        /// their connection strings to RecalculDatabasesIndexes; returns false when no positive
        /// number is found or an exception is logged.
        /// </summary>
        public bool RecalculDatabasesIndexesSolid(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string pathIncludeScriptsMaintenance)
        {
            bool ret = false;

            string solidConnectionString = string.Empty;
            string parcConnectionString = string.Empty;
            string solidTMMPConnectionString = string.Empty;
            string fenvaRoConnectionString = string.Empty;

            try
            {
                // Only the number taken from the given name is used, so any database of the family
                // selects the same four databases.
                int num = GetDbNumberFromDatabaseName(databaseName);
                // A number of 0 or less skips all work and returns false.
                if (num > 0)
                {
                    // For example, number 7 gives SOLIDDB7, FENVARO7, SOLIDTMP7 and
                    // SOLIDPARCDB7, all on the same server with the same credentials.
                    databaseName = "SOLIDDB" + num.ToString();
                    solidConnectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);

                    databaseName = "FENVARO" + num.ToString();
                    fenvaRoConnectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);

                    databaseName = "SOLIDTMP" + num.ToString();
                    solidTMMPConnectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);

                    databaseName = "SOLIDPARCDB" + num.ToString();
                    parcConnectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);

                    // Arguments go in the order SOLIDDB, FENVARO, SOLIDTMP, SOLIDPARCDB, which
                    // differs from the order in which the strings are built above.
                    ret = RecalculDatabasesIndexes(solidConnectionString, fenvaRoConnectionString, solidTMMPConnectionString, parcConnectionString, pathIncludeScriptsMaintenance);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        #endregion

        #region DoDatabaseShrinkDBSolid
        /// <summary>
        /// Shrinks the four databases that share the number found in databaseName, one after
        /// another; returns false when no positive number is found or an exception is logged.
        /// </summary>
        public bool DoDatabaseShrinkDBSolid(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName)
        {
            bool ret = false;

            string solidConnectionString = string.Empty;
            string parcConnectionString = string.Empty;
            string solidTMMPConnectionString = string.Empty;
            string fenvaRoConnectionString = string.Empty;

            try
            {
                // As in RecalculDatabasesIndexesSolid, the number in the given name selects all
                // four databases.
                int num = GetDbNumberFromDatabaseName(databaseName);
                if (num > 0)
                {
                    databaseName = "SOLIDDB" + num.ToString();
                    solidConnectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                    // Each shrink overwrites ret, so the returned value is the result of the
                    // SOLIDTMP shrink.
                    ret = DoDatabaseShrinkDB(solidConnectionString, databaseName);

                    databaseName = "FENVARO" + num.ToString();
                    fenvaRoConnectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                    ret = DoDatabaseShrinkDB(fenvaRoConnectionString, databaseName);

                    databaseName = "SOLIDTMP" + num.ToString();
                    solidTMMPConnectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                    ret = DoDatabaseShrinkDB(solidTMMPConnectionString, databaseName);

                    databaseName = "SOLIDPARCDB" + num.ToString();
                    parcConnectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                    // This result is not assigned to ret, so the SOLIDPARCDB shrink does not
                    // change the returned value.
                    DoDatabaseShrinkDB(parcConnectionString, databaseName);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        #endregion

        #region DeleteHistoryTablesDBSolid
        /// <summary>
        /// Drops T_ArchiveHistory and T_UserHistory from the named database, then runs
        /// SDB_CreateTables.sql from the scripts folder.
        /// </summary>
        public void DeleteHistoryTablesDBSolid(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string pathIncludeScripts)
        {
            string connectionProcesses = string.Empty;
            string fileAddTables = string.Empty;

            #region Strings executed
            string sqlDeleteTable1 = "DROP TABLE T_ArchiveHistory";
            string sqlDeleteTable2 = "DROP TABLE T_UserHistory";
            #endregion

            try
            {
                connectionProcesses = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                // Without a scripts folder nothing is executed, including the drops.
                if (!string.IsNullOrEmpty(pathIncludeScripts))
                {
                    #region SDB_CreateTables.sql
                    fileAddTables = Path.Combine(pathIncludeScripts, "SDB_CreateTables.sql");
                    // The tables are dropped only when the create script exists, so they are never
                    // removed without the script that is run after them.
                    if (File.Exists(fileAddTables))
                    {
                        // Both drops run before the script; if the first drop throws, the second
                        // drop and the script do not run, and the exception is logged.
                        SL_Tools.Request.StorageProcedure.ExecuteStorageProcedureFromRequest(connectionProcesses, databaseName, sqlDeleteTable1, null);
                        SL_Tools.Request.StorageProcedure.ExecuteStorageProcedureFromRequest(connectionProcesses, databaseName, sqlDeleteTable2, null);

                        // The script runner takes an array of file names, resolved against
                        // pathIncludeScripts.
                        string[] arrayAspFileName = { "SDB_CreateTables.sql" };
                        SL_Tools.Request.StorageProcedure.ExecuteStorageProcedureFile(connectionProcesses, databaseName, arrayAspFileName, pathIncludeScripts, null);

                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        #endregion

        #region DeleteDocumentsInArchiSolid
        /// <summary>
        /// Deletes each document by primary key and adds a localized message to ErrorList for each
        /// one whose delete returns false; returns true only when every delete succeeded.
        /// </summary>
        public bool DeleteDocumentsInArchiSolid(SL_Tools.Connection.AppConnectionString appConn, List<SL_Business.Objects.Document> idDocumentList, ref List<string> ErrorList)
        {
            bool retValue = true;
            string error;
            try
            {
                // A null list, or a null ErrorList when a delete fails, throws here; the exception
                // is logged and the current retValue is returned.
                foreach (Document document in idDocumentList)
                {
                    // Deletion is by the DAO's primary-key column and the document's PkId, so each
                    // call targets one document.
                    if (!DocumentsDao.DeleteAllByCriteria<Document>(appConn, DocumentsDao.GetPrimaryKeyColumn(), document.PkId))
                    {
                        retValue = false;
                        // The message combines two localized strings around the document's name.
                        error = Languages.Strings.THEDOCUMENT + " " + document.Name + " " + Languages.Strings.COULDNOTBEDELETED;
                        ErrorList.Add(error);
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return retValue;
        }
        #endregion

        #region IDispose Members
        /// <summary>
        /// The body is empty, so disposing releases nothing.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion


    }
}

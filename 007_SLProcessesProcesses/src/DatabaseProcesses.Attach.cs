/*
 * Attaches a main database to a SQL Server instance and registers it in the parameter database. It
 * then makes sure the matching archive (FENVARO) and temporary (SOLIDTMP) companions exist,
 * attaching them from .mdf files or, if that fails, creating and seeding them. AttachDatabase and
 * AttachDatabaseParc use the .mdf extension to tell a file to attach from a database already on
 * the server, and derive the companion names from the short name's suffix. The private creators
 * build a database, run SQL scripts, fill lookup tables from XML files, stamp a description row
 * and then call DoDatabaseOptions. The other members shrink a database, list server databases by
 * prefix, look up registered Database records and filter backup files by database number. Every
 * method logs exceptions through LogsTool; some rethrow them, while others return false, null or
 * an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using SL_DAL;
using SL_Business.Objects;
using SL_Tools.Connection;
using SL_Tools.Misc;
using SL_Tools.Request;
using SL_Globals = SL_Tools.GeneralTools.Globals;
using Solid.Tools.Logs;

namespace SL_Processes.Processes
{
    public partial class DatabaseProcesses : IDisposable
    {
        #region Specific Database Process
        /// <summary>
        /// Creates the archive companion database and prepares it for use: connect at server level,
        /// create the database with the given file sizes in Mo, then run the setup scripts, load
        /// lookup tables from XML, write the description row and apply database options against the
        /// new database. Each step reassigns ret, so the returned value is that of the XML table
        /// load whenever creation succeeded, and false when connection or creation fails. The
        /// description save and the options call do not change it.
        /// </summary>
        private bool CreateDB_FENVARO(string serverName,
                                         bool windowsAuthentification,
                                         string userName,
                                         string userPswd,
                                         string dbArchiName,
                                         string pathIncludeScripts,
                                         int primaryFileInitialSizeMo,
                                         int primaryFileGrowthSizeMo,
                                         int logFileInitialSizeMo,
                                         int logFileGrowthSizeMo)
        {
            // Stays false unless creation succeeds, so a failed connection or a failed CreateDB
            // returns false.
            var ret = false;
            // Remains null when Connect fails; it is still passed to Disconnect at the end.
            DbConnection con = null;
            var fullConectionString = string.Empty;
            // Script names are resolved in pathIncludeScripts and handed over in this order.
            var fileNames = new string[] { "SA_CreateAddon.sql", "SA_CreateTables.sql" };
            // This instance is replaced by the one LoadDescriptionA returns, which may be null.
            DescriptionA description = new DescriptionA();
            List<string> tablesNameToCheck = null;
            Dictionary<string, string> dicTablesNameFileName = null;

            try
            {
                // The empty database name gives a server-level connection, which is needed because
                // the target database does not exist yet. Creation only proceeds when the
                // connection is also reported ready.
                if (DatabaseToolsProcesses.Connect(serverName, userName, userPswd, windowsAuthentification, "", ref con) &&
                    DatabaseToolsProcesses.DbConnectionIsReady(con))
                {
                    // This is also a server-level connection string, used by CreateDB to issue the
                    // creation against the server.
                    fullConectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName,
                                                                                                       windowsAuthentification,
                                                                                                       userName,
                                                                                                       userPswd,
                                                                                                       "");

                    // The sizes come from the caller; AttachDatabase fills them from
                    // GetDatabaseDefaultsOptions for the FenvaRo type.
                    ret = DatabaseToolsProcesses.CreateDB(dbArchiName,
                                                          fullConectionString,
                                                          primaryFileInitialSizeMo,
                                                          primaryFileGrowthSizeMo,
                                                          logFileInitialSizeMo,
                                                          logFileGrowthSizeMo);
                    // Every later step targets the new database, so all of them are skipped when
                    // creation fails.
                    if (ret)
                    {
                        // Rebuilt with dbArchiName so that scripts, table loads and description
                        // edits run inside the new database rather than at server level.
                        fullConectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName,
                                                                                                           windowsAuthentification,
                                                                                                           userName,
                                                                                                           userPswd,
                                                                                                           dbArchiName);
                        // On execute les scripts SQL pour creer les tables
                        ret = StorageProcedure.ExecuteStorageProcedureFile(
                            fullConectionString,
                            dbArchiName,
                            fileNames,
                            pathIncludeScripts, null);

                        // Load all description A tables
                        tablesNameToCheck = new List<String>();
                        // These tables are filled from XML files found in pathIncludeScripts.
                        tablesNameToCheck.Add("P_DescriptionA");
                        // Table names must be distinct, since the dictionary built next uses them
                        // as keys and Add throws on a duplicate.
                        tablesNameToCheck.Add("T_DocumentsTypes");
                        // Maps each table name to the name of its source XML file.
                        dicTablesNameFileName = new Dictionary<string, string>();
                        // The file name is the table name with the global table prefix removed and
                        // then every underscore dropped, followed by ".xml".
                        tablesNameToCheck.ForEach(p => dicTablesNameFileName.Add(p, p.Replace(SL_Globals.CONST_TablePrefix, "").Replace("_", "") + ".xml"));
                        // Overwrites the script result, so a script failure followed by a
                        // successful table load still returns true.
                        ret = TableXMLTable.DefaultInstance.UpdateTableFromXmlFile(fullConectionString, tablesNameToCheck, dicTablesNameFileName, pathIncludeScripts);

                        // Edition d'une description de data base
                        var appConn = new AppConnectionString(fullConectionString);
                        // Reads the description row that the scripts and the XML load have just
                        // put in the new database; null leaves the row unchanged.
                        description = this.LoadDescriptionA(appConn);
                        if (description != null)
                        {
                            // Writes the fixed version value 589 into the new database's
                            // description.
                            description.Version = 589;
                            description.CreationDate = DateTime.Now;
                            // Copies the creation stamp so that both dates are identical on a
                            // freshly created database.
                            description.ModificationDate = description.CreationDate;
                            DatabaseProcesses.SaveDescriptionA(appConn, description);
                        }

                        // Switches the new database to simple log mode and sets auto close and
                        // auto shrink off. The boolean result is ignored.
                        this.DoDatabaseOptions(fullConectionString, dbArchiName, true, false, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller receives ret as it was when
                // the throw happened.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }

            // This runs after the catch block, which swallows every Exception, so the server
            // connection is released on both the success and the failure path.
            DatabaseToolsProcesses.Disconnect(con);
            return ret;
        }

        /// <summary>
        /// Creates the temporary companion database. It follows the same path as CreateDB_FENVARO,
        /// but uses the ST_ scripts, loads only the P_DescriptionT table and stamps a
        /// DescriptionTMP row. As there, the returned value is that of the XML table load once
        /// creation succeeds.
        /// </summary>
        private bool CreateDB_SOLIDTMP(string serverName,
                                       bool windowsAuthentification,
                                       string userName,
                                       string userPswd,
                                       string dbTmpName,
                                       string pathIncludeScripts,
                                       int primaryFileInitialSizeMo,
                                       int primaryFileGrowthSizeMo,
                                       int logFileInitialSizeMo,
                                       int logFileGrowthSizeMo)
        {
            // False until CreateDB succeeds, so an unreachable server returns false.
            var ret = false;
            // Stays null if Connect fails; Disconnect still receives it.
            DbConnection con = null;
            var fullConectionString = string.Empty;
            // Scripts for the temporary database, passed in this order.
            var fileNames = new string[] { "ST_CreateAddon.sql", "ST_CreateTables.sql" };
            // Replaced by the result of LoadDescriptionTMP, which may be null.
            DescriptionTMP description = new DescriptionTMP();
            // Built only after creation succeeds.
            List<string> tablesNameToCheck = null;
            // Keyed by table name, so the names must be unique.
            Dictionary<string, string> dicTablesNameFileName = null;
            // Exceptions are logged and swallowed below, never rethrown.
            try
            {
                // The empty database name connects at server level, because the temporary database
                // is created only afterwards.
                if (DatabaseToolsProcesses.Connect(serverName, userName, userPswd, windowsAuthentification, "", ref con) &&
                    DatabaseToolsProcesses.DbConnectionIsReady(con))
                {
                    // Server-level connection string handed to CreateDB.
                    fullConectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName,
                                                                                                       windowsAuthentification,
                                                                                                       userName,
                                                                                                       userPswd,
                                                                                                       "");

                    // On cree la base de donnees
                    ret = DatabaseToolsProcesses.CreateDB(dbTmpName,
                                                          fullConectionString,
                                                          primaryFileInitialSizeMo,
                                                          primaryFileGrowthSizeMo,
                                                          logFileInitialSizeMo,
                                                          logFileGrowthSizeMo);
                    // Scripts, table load and description are skipped when the database could not
                    // be created.
                    if (ret)
                    {
                        // Rebuilt with dbTmpName so the following steps work inside the new
                        // temporary database.
                        fullConectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName,
                                                                                                           windowsAuthentification,
                                                                                                           userName,
                                                                                                           userPswd,
                                                                                                           dbTmpName);

                        // On execute les scripts SQL pour creer les tables
                        ret = StorageProcedure.ExecuteStorageProcedureFile(
                            fullConectionString,
                            dbTmpName,
                            fileNames,
                            pathIncludeScripts, null);

                        // Load the description TMP table
                        tablesNameToCheck = new List<String>();
                        // The only lookup table loaded for the temporary database.
                        tablesNameToCheck.Add("P_DescriptionT");
                        // Maps each table name to its XML file name.
                        dicTablesNameFileName = new Dictionary<string, string>();
                        // Same naming rule as for the archive: the prefix and underscores are
                        // removed and ".xml" is appended.
                        tablesNameToCheck.ForEach(p => dicTablesNameFileName.Add(p, p.Replace(SL_Globals.CONST_TablePrefix, "").Replace("_", "") + ".xml"));
                        // Replaces the script result as the returned value.
                        ret = TableXMLTable.DefaultInstance.UpdateTableFromXmlFile(fullConectionString, tablesNameToCheck, dicTablesNameFileName, pathIncludeScripts);

                        // Edition d'une description de data base
                        var appConn = new AppConnectionString(fullConectionString);
                        // A null result skips the version stamp.
                        description = this.LoadDescriptionTMP(appConn);
                        if (description != null)
                        {
                            // Same fixed version value as the archive companion.
                            description.Version = 589;
                            // Local server-side time of creation.
                            description.CreationDate = DateTime.Now;
                            // Both dates start equal.
                            description.ModificationDate = description.CreationDate;
                            // Written back through the same application connection to the
                            // temporary database.
                            DatabaseProcesses.SaveDescriptionTMP(appConn, description);
                        }

                        // Same option set as for the archive: simple log mode on, auto close and
                        // auto shrink off; the result is ignored.
                        this.DoDatabaseOptions(fullConectionString, dbTmpName, true, false, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed; ret keeps the value it had when the throw happened.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            // Placed after the catch, which handles every Exception, so it runs on both paths.
            DatabaseToolsProcesses.Disconnect(con);

            // True only if creation and the final XML table load both succeeded.
            return ret;
        }

        /// <summary>
        /// Applies three database settings through separate Connect calls on the same connection
        /// variable. Each setting is applied only when its Connect returns true. ret becomes true
        /// once all three blocks run without throwing, even if every Connect failed and nothing was
        /// changed. It is false only after an exception, which is logged.
        /// </summary>
        public bool DoDatabaseOptions(string connectionString,
                                      string databaseName,
                                      bool logSimplyMode,
                                      bool autoClose,
                                      bool autoShrink)
        {
            // Passed by ref to each Connect and released once in finally.
            DbConnection con = null;
            // False only when an exception interrupts the sequence.
            var ret = false;

            // The three settings are applied in a fixed order: log mode, auto close, then auto
            // shrink.
            try
            {
                // On fait le mode simple du log si demande
                if (DatabaseToolsProcesses.Connect(connectionString, ref con))
                {
                    // A false flag leaves the current recovery mode as it is; no call switches it
                    // back.
                    if (logSimplyMode)
                    {
                        DatabaseToolsProcesses.DoDatabaseLogSimplyMode(databaseName, con);
                    }
                }

                // On regle l'auto close de la base
                if (DatabaseToolsProcesses.Connect(connectionString, ref con))
                {
                    // Unlike log mode, auto close is always applied with the passed value, so
                    // false actively turns it off.
                    DatabaseToolsProcesses.DoDatabaseAutoClose(databaseName, con, autoClose);
                }

                // On regle l'auto shrink de la base
                if (DatabaseToolsProcesses.Connect(connectionString, ref con))
                {
                    // Also applied unconditionally, with the passed value.
                    DatabaseToolsProcesses.DoDatabaseAutoShrink(databaseName, con, autoShrink);
                }

                // Reached even when no Connect succeeded.
                ret = true;
            }
            catch (Exception ex)
            {
                // The exception is logged without being rethrown; the method then returns false.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                // Runs on every path, including after a logged exception.
                DatabaseToolsProcesses.Disconnect(con);
            }

            return ret;
        }

        /// <summary>
        /// Do shrink for the specified database
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="databaseName"></param>
        /// <returns></returns>
        public bool DoDatabaseShrinkDB(string connectionString,
                                       string databaseName)
        {
            // Stays null when Connect fails; Disconnect still receives it.
            DbConnection con = null;
            // The result of ShrinkDB, or false when the connection or the shrink cannot be made.
            var ret = false;

            try
            {
                // We do shrink for the data base
                if (DatabaseToolsProcesses.Connect(connectionString, ref con))
                {
                    // The database is named explicitly, so the connection string does not have to
                    // point at it.
                    ret = DatabaseToolsProcesses.ShrinkDB(databaseName, con);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed; the method returns false.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // Always releases the connection used for the shrink.
                DatabaseToolsProcesses.Disconnect(con);
            }

            return ret;
        }

        /// <summary>
        /// Registers a main database and secures its companions. If databaseFilePath names an .mdf
        /// file, that file is attached under the short name. Otherwise the database is taken to be
        /// on the server already. Registration succeeds when AddExistingSOLIDDB returns a non-empty
        /// id. Then each missing companion is attached from an .mdf beside the main file, or
        /// created when that attach fails. The result reflects the last step that reassigned ret.
        /// </summary>
        public bool AttachDatabase(AppConnectionString appConn,
                                   string databaseFilePath,
                                   string databaseShortName,
                                   string databaseLongName,
                                   string serverName,
                                   string userName,
                                   string userPswd,
                                   string completePath,
                                   string sharedPath,
                                   bool windowsAuthentification,
                                   string pathIncludeScripts)
        {
            // Stays false when neither branch registers the database, for example a non-.mdf path
            // with an empty short name.
            var ret = false;
            // Chooses between the attach-from-file branch and the already-on-server branch, and
            // later where companion files are looked for.
            var isMdf = false;
            Description description = null;
            // Id returned by registration; empty means registration failed.
            var databaseNewId = string.Empty;
            var mdfShortFileName = string.Empty;
            var mdfTmpFileName = string.Empty;
            // Part of the short name after the SOLIDDB prefix length, shared by both companion
            // names.
            var suffix = string.Empty;
            var databaseConectionString = string.Empty;

            var fullConectionString = string.Empty;

            // Default sizes in Mo. Each is passed by ref to GetDatabaseDefaultsOptions just before
            // a companion is created.
            int primaryFileInitialSizeMo = 0;
            int primaryFileGrowthSizeMo = 1024;
            int logFileInitialSizeMo = 0;
            int logFileGrowthSizeMo = 1024;

            try
            {
                // Server-level connection string, used for every attach and every database path
                // lookup in this method.
                fullConectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName,
                                                                                                    windowsAuthentification,
                                                                                                    userName,
                                                                                                    userPswd,
                                                                                                    "");
                // A null or empty path simply leaves isMdf false.
                if (!string.IsNullOrEmpty(databaseFilePath))
                {
                    // A path ending in a separator has an empty file name and is not treated as a
                    // file.
                    if (!string.IsNullOrEmpty(Path.GetFileName(databaseFilePath)))
                    {
                        // Both sides are upper-cased, so "D:\Data\SOLIDDB3.MDF" and
                        // "...\SOLIDDB3.mdf" both count as .mdf files.
                        if (Path.GetExtension(databaseFilePath).ToUpper() == ".mdf".ToUpper())
                        {
                            isMdf = true;
                        }
                    }
                }

                // Only an .mdf path is attached before registration.
                if (isMdf)
                {
                    // A name given by the caller takes precedence over the file name.
                    if (string.IsNullOrEmpty(databaseShortName))
                    {
                        databaseShortName = Path.GetFileName(databaseFilePath);
                        // Drops the four characters of ".mdf", so "SOLIDDB3.mdf" gives "SOLIDDB3".
                        // This is safe because the extension was checked above.
                        databaseShortName = databaseShortName.Substring(0, databaseShortName.Length - 4);
                    }

                    // Attachement de la base
                    ret = DatabaseToolsProcesses.Attach(databaseFilePath, databaseShortName, userName, fullConectionString);
                    // Registration happens only after a successful attach; the two connection path
                    // parameters are passed empty.
                    if (ret)
                    {
                        // On l'ajoute a la base de parametrage
                        databaseNewId = this.AddExistingSOLIDDB(appConn,
                                                                databaseShortName,
                                                                databaseLongName,
                                                                serverName,
                                                                userName,
                                                                userPswd,
                                                                string.Empty,
                                                                string.Empty,
                                                                windowsAuthentification);
                        // Any non-empty id counts as success.
                        ret = !string.IsNullOrEmpty(databaseNewId);
                    }
                }
                else
                {
                    // Without an .mdf path, an empty short name leaves nothing to register, and
                    // ret stays false.
                    if (!string.IsNullOrEmpty(databaseShortName))
                    {
                        // A caller-supplied long name is kept as is and no description is read.
                        if (string.IsNullOrEmpty(databaseLongName))
                        {
                            // Fallback used when the description cannot be loaded.
                            databaseLongName = databaseShortName;

                            // Points at the main database itself, so its own description row can
                            // supply the long name.
                            databaseConectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName,
                                                                                                                windowsAuthentification,
                                                                                                                userName,
                                                                                                                userPswd,
                                                                                                                databaseShortName);
                            // A null result keeps the short name as the long name.
                            description = this.LoadDescription(new AppConnectionString(databaseConectionString));
                            if (description != null)
                            {
                                // The stored long name overrides the short-name fallback.
                                databaseLongName = description.LongName;
                            }
                        }

                        // On l'ajoute a la base de parametrage
                        databaseNewId = this.AddExistingSOLIDDB(appConn,
                                                                databaseShortName,
                                                                databaseLongName,
                                                                serverName,
                                                                userName,
                                                                userPswd,
                                                                string.Empty,
                                                                string.Empty,
                                                                windowsAuthentification);
                        // Success depends only on registration, since nothing was attached in this
                        // branch.
                        ret = !string.IsNullOrEmpty(databaseNewId);
                    }
                }

                // On rattache ou on cree FENVAROIXXXX
                if (ret)
                {
                    // Guards the Substring below; in the non-.mdf branch ret cannot be true with
                    // an empty name.
                    if (!string.IsNullOrEmpty(databaseShortName))
                    {
                        // The suffix is whatever follows the first SOLIDDB.Length characters of
                        // the short name, so the companion names mirror the main one. For example
                        // "SOLIDDB12" gives suffix "12", then "FENVARO12" and "SOLIDTMP12". The
                        // name is not checked for a SOLIDDB prefix here, and a name shorter than
                        // that prefix makes Substring throw.
                        suffix = databaseShortName.Substring(DatabaseType.SOLIDDB.ToString().Length,
                                                             databaseShortName.Length - DatabaseType.SOLIDDB.ToString().Length);
                        // For example, suffix "12" gives the archive name "FENVARO12".
                        mdfShortFileName = DatabaseType.FENVARO.ToString() + suffix;
                        // An archive that is already on the server is left untouched, and ret
                        // keeps its registration value.
                        if (!DatabaseToolsProcesses.DatabaseExistOnServer(serverName,
                                                                          windowsAuthentification,
                                                                          userName,
                                                                          userPswd,
                                                                          mdfShortFileName))
                        {
                            // From here on, ret reports the companion's attach or creation instead
                            // of the registration.
                            ret = false;
                            if (isMdf)
                            {
                                // In the .mdf case, the companion file is expected in the same
                                // folder as the main .mdf and named after the companion, e.g.
                                // "D:\Data\FENVARO12.mdf". databaseFilePath is reused here, and
                                // the temporary step below takes its folder from this reassigned
                                // value, which is still that same folder.
                                databaseFilePath = Path.GetDirectoryName(databaseFilePath)
                                                 + Path.DirectorySeparatorChar
                                                 + mdfShortFileName
                                                 + ".mdf";
                                ret = DatabaseToolsProcesses.Attach(databaseFilePath,
                                                                    mdfShortFileName,
                                                                    userName,
                                                                    fullConectionString);
                            }
                            else
                            {
                                // Without an .mdf path, the companion file is expected in the
                                // folder reported for the main database on the server.
                                databaseFilePath = DatabaseToolsProcesses.GetDatabasePath(databaseShortName, fullConectionString);
                                databaseFilePath = databaseFilePath
                                                 + Path.DirectorySeparatorChar
                                                 + mdfShortFileName
                                                 + ".mdf";
                                ret = DatabaseToolsProcesses.Attach(databaseFilePath,
                                                                    mdfShortFileName,
                                                                    userName,
                                                                    fullConectionString);
                            }

                            // Creation is the fallback when no companion file could be attached.
                            if (!ret)
                            {
                                // Replaces the four size variables with the FenvaRo defaults
                                // before the database is created.
                                DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.FenvaRo,
                                                                          ref primaryFileInitialSizeMo,
                                                                          ref primaryFileGrowthSizeMo,
                                                                          ref logFileInitialSizeMo,
                                                                          ref logFileGrowthSizeMo);
                                // Builds and seeds the archive; its result becomes ret.
                                ret = this.CreateDB_FENVARO(serverName,
                                                               windowsAuthentification,
                                                               userName,
                                                               userPswd,
                                                               mdfShortFileName,
                                                               pathIncludeScripts,
                                                               primaryFileInitialSizeMo,
                                                               primaryFileGrowthSizeMo,
                                                               logFileInitialSizeMo,
                                                               logFileGrowthSizeMo);
                            }
                        }

                        // On rattache ou on cree SOLIDTMPXXXX
                        mdfTmpFileName = DatabaseType.SOLIDTMP.ToString() + suffix;
                        // The temporary companion is checked whatever happened to the archive, so
                        // a failed archive can be followed by a successful temporary step that
                        // returns true.
                        if (!DatabaseToolsProcesses.DatabaseExistOnServer(serverName,
                                                                          windowsAuthentification,
                                                                          userName,
                                                                          userPswd,
                                                                          mdfTmpFileName))
                        {
                            // Same reset as for the archive, so ret now reflects the temporary
                            // companion.
                            ret = false;
                            if (isMdf)
                            {
                                // Uses the folder of the path as it stands, which may already be
                                // the rewritten archive path in the same folder.
                                databaseFilePath = Path.GetDirectoryName(databaseFilePath)
                                                 + Path.DirectorySeparatorChar
                                                 + mdfTmpFileName
                                                 + ".mdf";
                                // Attached under the temporary name, for example "SOLIDTMP12".
                                ret = DatabaseToolsProcesses.Attach(databaseFilePath,
                                                                    mdfTmpFileName,
                                                                    userName,
                                                                    fullConectionString);
                            }
                            else
                            {
                                // Recomputed from the main database, not from the archive path.
                                databaseFilePath = DatabaseToolsProcesses.GetDatabasePath(databaseShortName, fullConectionString);
                                databaseFilePath = databaseFilePath
                                                 + Path.DirectorySeparatorChar
                                                 + mdfTmpFileName
                                                 + ".mdf";
                                // Same attach step as for the archive, against the temporary file.
                                ret = DatabaseToolsProcesses.Attach(databaseFilePath,
                                                                    mdfTmpFileName,
                                                                    userName,
                                                                    fullConectionString);
                            }

                            // Created from scratch only when the attach failed.
                            if (!ret)
                            {
                                // Loads the SolidTmp defaults into the size variables, replacing
                                // any values left by the archive step.
                                DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidTmp,
                                                                          ref primaryFileInitialSizeMo,
                                                                          ref primaryFileGrowthSizeMo,
                                                                          ref logFileInitialSizeMo,
                                                                          ref logFileGrowthSizeMo);
                                // Builds and seeds the temporary database; its result is the
                                // method's result.
                                ret = this.CreateDB_SOLIDTMP(serverName,
                                                             windowsAuthentification,
                                                             userName,
                                                             userPswd,
                                                             mdfTmpFileName,
                                                             pathIncludeScripts,
                                                             primaryFileInitialSizeMo,
                                                             primaryFileGrowthSizeMo,
                                                             logFileInitialSizeMo,
                                                             logFileGrowthSizeMo);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and then rethrown, so callers must handle exceptions themselves, unlike
                // with the private creators.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            // True when registration succeeded and every companion step that ran last succeeded.
            return ret;
        }

        /// <summary>
        /// Variant of AttachDatabase that also accepts fleet databases, whose short names start
        /// with SOLIDPARCDB. Those are registered through AddExistingSOLIDPARCDB and get no archive
        /// or temporary companion. All other names follow the same attach, register and companion
        /// path as AttachDatabase.
        /// </summary>
        public bool AttachDatabaseParc(AppConnectionString appConn,
                                       string databaseFilePath,
                                       string databaseShortName,
                                       string databaseLongName,
                                       string serverName,
                                       string userName,
                                       string userPswd,
                                       string completePath,
                                       string sharedPath,
                                       bool windowsAuthentification,
                                       string pathIncludeScripts)
        {
            // False until a registration returns a non-empty id.
            var ret = false;
            // Set by the same extension test as in AttachDatabase.
            var isMdf = false;
            // Used only to look up a missing long name for non-fleet databases.
            Description description = null;
            var databaseNewId = string.Empty;
            var mdfShortFileName = string.Empty;
            var mdfTmpFileName = string.Empty;
            // Derived from the short name only when companions are handled.
            var suffix = string.Empty;
            var databaseConectionString = string.Empty;

            var fullConectionString = string.Empty;
            // Decides the registration call and whether companions are handled at all.
            var isDataBaseParcSolid = false;

            // Default sizes in Mo, replaced by GetDatabaseDefaultsOptions before each companion is
            // created.
            int primaryFileInitialSizeMo = 0;
            int primaryFileGrowthSizeMo = 1024;
            int logFileInitialSizeMo = 0;
            int logFileGrowthSizeMo = 1024;

            try
            {
                // Server-level connection string used for the attach and the path lookups.
                fullConectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName,
                                                                                                    windowsAuthentification,
                                                                                                    userName,
                                                                                                    userPswd,
                                                                                                    "");

                // Is MDF file ?
                if (!string.IsNullOrEmpty(databaseFilePath))
                {
                    // An empty file name part means the path cannot be an .mdf file.
                    if (!string.IsNullOrEmpty(Path.GetFileName(databaseFilePath)))
                    {
                        // Case-insensitive comparison through upper-casing both sides.
                        if (Path.GetExtension(databaseFilePath).ToUpper() == ".mdf".ToUpper())
                        {
                            isMdf = true;
                        }
                    }
                }

                // Only .mdf paths are attached before registration.
                if (isMdf)
                {
                    if (string.IsNullOrEmpty(databaseShortName))
                    {
                        // Taken from the file, for example "SOLIDPARCDB2.mdf".
                        databaseShortName = Path.GetFileName(databaseFilePath);
                        // Removes ".mdf", giving "SOLIDPARCDB2" in that example.
                        databaseShortName = databaseShortName.Substring(0, databaseShortName.Length - 4);
                    }

                    // Is databaseShortName == SOLIDPARCDB
                    if (!string.IsNullOrEmpty(databaseShortName))
                    {
                        // "SOLIDPARCDB2" sets the flag; "SOLIDDB2" does not, because the prefix
                        // test is on the whole SOLIDPARCDB word.
                        isDataBaseParcSolid = databaseShortName.StartsWith(DatabaseType.SOLIDPARCDB.ToString());
                    }

                    // Attachement de la base
                    ret = DatabaseToolsProcesses.Attach(databaseFilePath, databaseShortName, userName, fullConectionString);

                    // Registration is attempted only when the attach succeeded.
                    if (ret)
                    {
                        // Non-fleet names go to the same registration call as in AttachDatabase.
                        if (!isDataBaseParcSolid)
                        {
                            // On l'ajoute a la base de parametrage
                            databaseNewId = this.AddExistingSOLIDDB(appConn,
                                                                    databaseShortName,
                                                                    databaseLongName,
                                                                    serverName,
                                                                    userName,
                                                                    userPswd,
                                                                    string.Empty,
                                                                    string.Empty,
                                                                    windowsAuthentification);
                            // An empty id means registration failed.
                            ret = !string.IsNullOrEmpty(databaseNewId);
                        }
                        else
                        {
                            // On l'ajoute a la base de parametrage
                            databaseNewId = this.AddExistingSOLIDPARCDB(appConn,
                                                                        databaseShortName,
                                                                        databaseLongName,
                                                                        serverName,
                                                                        userName,
                                                                        userPswd,
                                                                        string.Empty,
                                                                        string.Empty,
                                                                        windowsAuthentification);
                            // Fleet registration reports success the same way, by a non-empty id.
                            ret = !string.IsNullOrEmpty(databaseNewId);
                        }
                    }
                }
                else
                {
                    // Without an .mdf path, an empty short name leaves ret false and nothing is
                    // registered.
                    if (!string.IsNullOrEmpty(databaseShortName))
                    {
                        // Is databaseShortName == SOLIDPARCDB
                        if (!string.IsNullOrEmpty(databaseShortName))
                        {
                            // Same prefix test as in the .mdf branch.
                            isDataBaseParcSolid = databaseShortName.StartsWith(DatabaseType.SOLIDPARCDB.ToString());
                        }

                        // Only non-fleet databases get the long-name lookup below.
                        if (!isDataBaseParcSolid)
                        {
                            // A caller-supplied long name is kept.
                            if (string.IsNullOrEmpty(databaseLongName))
                            {
                                // Fallback if the description cannot be read.
                                databaseLongName = databaseShortName;

                                // Connection string to the main database itself, used to read its
                                // description row.
                                databaseConectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName,
                                                                                                                    windowsAuthentification,
                                                                                                                    userName,
                                                                                                                    userPswd,
                                                                                                                    databaseShortName);
                                // A null description keeps the short name.
                                description = this.LoadDescription(new AppConnectionString(databaseConectionString));
                                if (description != null)
                                {
                                    // The stored long name replaces the fallback.
                                    databaseLongName = description.LongName;
                                }
                            }

                            // On l'ajoute a la base de parametrage
                            databaseNewId = this.AddExistingSOLIDDB(appConn,
                                                                    databaseShortName,
                                                                    databaseLongName,
                                                                    serverName,
                                                                    userName,
                                                                    userPswd,
                                                                    string.Empty,
                                                                    string.Empty,
                                                                    windowsAuthentification);
                            // Success here depends only on registration.
                            ret = !string.IsNullOrEmpty(databaseNewId);
                        }
                        else
                        {
                            // Fleet databases are registered with the long name as given, which
                            // may be empty.
                            databaseNewId = this.AddExistingSOLIDPARCDB(appConn,
                                                                        databaseShortName,
                                                                        databaseLongName,
                                                                        serverName,
                                                                        userName,
                                                                        userPswd,
                                                                        string.Empty,
                                                                        string.Empty,
                                                                        windowsAuthentification);
                            // A non-empty id counts as success.
                            ret = !string.IsNullOrEmpty(databaseNewId);
                        }
                    }
                }

                // On rattache ou on cree FENVAROIXXXX
                if (ret && !isDataBaseParcSolid)
                {
                    if (!string.IsNullOrEmpty(databaseShortName))
                    {
                        // The suffix is whatever follows the first SOLIDDB.Length characters of
                        // the short name, so "SOLIDDB7" gives "FENVARO7" and "SOLIDTMP7". This
                        // block only runs for names that are not SOLIDPARCDB, because fleet
                        // databases get no archive or temporary companion.
                        suffix = databaseShortName.Substring(DatabaseType.SOLIDDB.ToString().Length,
                                                             databaseShortName.Length - DatabaseType.SOLIDDB.ToString().Length);
                        // Archive name built from the shared suffix.
                        mdfShortFileName = DatabaseType.FENVARO.ToString() + suffix;
                        // An existing archive is left as it is.
                        if (!DatabaseToolsProcesses.DatabaseExistOnServer(serverName,
                                                                          windowsAuthentification,
                                                                          userName,
                                                                          userPswd,
                                                                          mdfShortFileName))
                        {
                            // ret now tracks the archive step.
                            ret = false;
                            if (isMdf)
                            {
                                // The archive file is looked for beside the attached .mdf.
                                databaseFilePath = Path.GetDirectoryName(databaseFilePath)
                                                 + Path.DirectorySeparatorChar
                                                 + mdfShortFileName
                                                 + ".mdf";
                                // Attached under the archive name.
                                ret = DatabaseToolsProcesses.Attach(databaseFilePath,
                                                                    mdfShortFileName,
                                                                    userName,
                                                                    fullConectionString);
                            }
                            else
                            {
                                // Folder of the main database as reported by the server, used when
                                // no .mdf path was given.
                                databaseFilePath = DatabaseToolsProcesses.GetDatabasePath(databaseShortName, fullConectionString);
                                databaseFilePath = databaseFilePath
                                                 + Path.DirectorySeparatorChar
                                                 + mdfShortFileName
                                                 + ".mdf";
                                // Same attach call, using the computed path.
                                ret = DatabaseToolsProcesses.Attach(databaseFilePath,
                                                                    mdfShortFileName,
                                                                    userName,
                                                                    fullConectionString);
                            }

                            // The archive is created from scratch only when it could not be
                            // attached.
                            if (!ret)
                            {
                                // Loads the FenvaRo default sizes into the variables passed to the
                                // creator.
                                DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.FenvaRo,
                                                                          ref primaryFileInitialSizeMo,
                                                                          ref primaryFileGrowthSizeMo,
                                                                          ref logFileInitialSizeMo,
                                                                          ref logFileGrowthSizeMo);
                                // Result of creating and seeding the archive.
                                ret = this.CreateDB_FENVARO(serverName,
                                                               windowsAuthentification,
                                                               userName,
                                                               userPswd,
                                                               mdfShortFileName,
                                                               pathIncludeScripts,
                                                               primaryFileInitialSizeMo,
                                                               primaryFileGrowthSizeMo,
                                                               logFileInitialSizeMo,
                                                               logFileGrowthSizeMo);
                            }
                        }

                        // On rattache ou on cree SOLIDTMPXXXX
                        mdfTmpFileName = DatabaseType.SOLIDTMP.ToString() + suffix;
                        // Checked independently of the archive outcome; this step's result
                        // replaces ret whenever it runs.
                        if (!DatabaseToolsProcesses.DatabaseExistOnServer(serverName,
                                                                          windowsAuthentification,
                                                                          userName,
                                                                          userPswd,
                                                                          mdfTmpFileName))
                        {
                            // ret now reflects the temporary companion.
                            ret = false;
                            if (isMdf)
                            {
                                // Folder taken from the current path, which is unchanged in
                                // location even after the archive rewrite.
                                databaseFilePath = Path.GetDirectoryName(databaseFilePath)
                                                 + Path.DirectorySeparatorChar
                                                 + mdfTmpFileName
                                                 + ".mdf";
                                // Attached under the temporary name.
                                ret = DatabaseToolsProcesses.Attach(databaseFilePath,
                                                                    mdfTmpFileName,
                                                                    userName,
                                                                    fullConectionString);
                            }
                            else
                            {
                                // Recomputed from the main database's folder.
                                databaseFilePath = DatabaseToolsProcesses.GetDatabasePath(databaseShortName, fullConectionString);
                                databaseFilePath = databaseFilePath
                                                 + Path.DirectorySeparatorChar
                                                 + mdfTmpFileName
                                                 + ".mdf";
                                // Attach against the computed temporary file path.
                                ret = DatabaseToolsProcesses.Attach(databaseFilePath,
                                                                    mdfTmpFileName,
                                                                    userName,
                                                                    fullConectionString);
                            }

                            // The temporary database is created only when the attach failed.
                            if (!ret)
                            {
                                // Loads the SolidTmp default sizes before creation.
                                DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidTmp,
                                                                          ref primaryFileInitialSizeMo,
                                                                          ref primaryFileGrowthSizeMo,
                                                                          ref logFileInitialSizeMo,
                                                                          ref logFileGrowthSizeMo);
                                // The result becomes the method's result.
                                ret = this.CreateDB_SOLIDTMP(serverName,
                                                             windowsAuthentification,
                                                             userName,
                                                             userPswd,
                                                             mdfTmpFileName,
                                                             pathIncludeScripts,
                                                             primaryFileInitialSizeMo,
                                                             primaryFileGrowthSizeMo,
                                                             logFileInitialSizeMo,
                                                             logFileGrowthSizeMo);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and rethrown to the caller.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                throw ex;
            }

            // Registration result for fleet databases, otherwise the outcome of the last step that
            // ran.
            return ret;
        }

        /// <summary>
        /// Get existing databases names from a specific repository.
        /// If 'baseName' contains "SOLIDDB" ==> databases names starting by SOLIDDB
        /// If 'baseName' contains "SOLIDPARCDB" ==> databases names starting by SOLIDPARCDB
        /// If 'baseName' contains "SOLIDPARAM" ==> databases names starting by SOLIDPARAM
        /// </summary>
        /// <param name="baseName">The database name pattern</param>
        /// <param name="serverName">The server name</param>
        /// <param name="windowsAuthentification">Is windows authentification</param>
        /// <param name="userName">The user name authentification</param>
        /// <param name="userPassword">The user password authentification</param>
        /// <returns>List of databases (type string)</returns>
        public List<string> GetExistingDatabases(string baseName,
                                                 string serverName,
                                                 bool windowsAuthentification,
                                                 string userName,
                                                 string userPassword)
        {
            // Stays empty when the connection fails, when no known prefix matches baseName, or
            // after a logged exception.
            var ret = new List<string>();
            // Released in finally whether or not Connect succeeded.
            DbConnection con = null;

            try
            {
                // Server-level connection, since names are listed across the whole server.
                if (DatabaseToolsProcesses.Connect(serverName, userName, userPassword, windowsAuthentification, "", ref con))
                {
                    // The first prefix contained in baseName wins. "SOLIDPARCDB" does not contain
                    // "SOLIDDB", so fleet names fall through to the next test. A null baseName
                    // throws here and is caught below.
                    if (baseName.Contains(DatabaseType.SOLIDDB.ToString()))
                    {
                        // Lists server databases for the SOLIDDB prefix.
                        ret = DatabaseToolsProcesses.GetListOfDataBasesName(DatabaseType.SOLIDDB.ToString(), false, con);
                    }
                    else if (baseName.Contains(DatabaseType.SOLIDPARCDB.ToString()))
                    {
                        // Fleet databases.
                        ret = DatabaseToolsProcesses.GetListOfDataBasesName(DatabaseType.SOLIDPARCDB.ToString(), false, con);
                    }
                    else if (baseName.Contains(DatabaseType.SOLIDPARAM.ToString()))
                    {
                        // Parameter databases.
                        ret = DatabaseToolsProcesses.GetListOfDataBasesName(DatabaseType.SOLIDPARAM.ToString(), false, con);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so an empty list is returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                // Always runs, releasing the server connection.
                DatabaseToolsProcesses.Disconnect(con);
            }

            return ret;
        }

        /// <summary>
        /// Looks up the registered Database record matching a short name and a server. It returns
        /// the first match, or null when either argument is empty or nothing matches. Query
        /// failures are logged and rethrown.
        /// </summary>
        public Database GetDataBaseByShortName(AppConnectionString appCon,
                                               string dbShortName,
                                               string serverName)
        {
            Database ret = null;
            List<Database> databases = null;
            // Criteria passed to the DAO, keyed by column name.
            Dictionary<string, object> pValues = null;

            try
            {
                pValues = new Dictionary<string, object>();
                // Matches on the short name column.
                pValues.Add(Database.ShortNameFullStr, dbShortName);
                // The server criterion's key carries an "and (" prefix, and this key text is
                // passed to GetByParams as is.
                pValues.Add("and (" + Database.ServerFullStr, serverName);

                // The criteria are built beforehand but only queried when both values are present;
                // otherwise the result is null.
                if (!string.IsNullOrEmpty(dbShortName) && !string.IsNullOrEmpty(serverName))
                {
                    // Queries the registered databases with the short name and server criteria.
                    databases = DatabaseProcesses.DatabaseDao.GetByParams<Database>(appCon, null, null, pValues, null, null);
                    if (databases == null || databases.Count == 0)
                    {
                        // Repeats the same query with identical arguments when the first returns
                        // null or no rows.
                        databases = DatabaseProcesses.DatabaseDao.GetByParams<Database>(appCon, null, null, pValues, null, null);
                    }

                    if (databases != null && databases.Count > 0)
                    {
                        // Only the first record is returned when several match.
                        ret = databases[0];
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // Logged and rethrown to the caller.
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// Static lookup of a registered database by id. It returns null when nothing is found or
        /// when the DAO throws, after logging the exception.
        /// </summary>
        public static Database GetDatabaseById(AppConnectionString appConn,
                                               string databaseId)
        {
            Database ret = null;

            try
            {
                // Delegates the lookup to the shared DAO, reading through the parameter database
                // connection.
                ret = DatabaseProcesses.DatabaseDao.GetById<Database>(appConn, databaseId);
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so callers see null.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Get List of backup files belonging to the specified database
        /// </summary>
        /// <param name="existingBackupFiles"></param>
        /// <param name="baseName"></param>
        /// <returns></returns>
        public List<string> GetOnlyBackupOfSpecificDatabase(List<string> existingBackupFiles, string baseName)
        {
            // Returned empty when the input list is null or empty, when baseName is empty, or when
            // no file matches.
            List<string> ret = new List<string>();
            string[] splittedFileName = null;
            string fileDbName = string.Empty;
            string fileDbNumber = string.Empty;
            string dbPatternShortName = string.Empty;

            try
            {
                // Guards the loop; a null list or an empty baseName returns an empty list without
                // error.
                if (existingBackupFiles != null && 
                    existingBackupFiles.Count > 0 &&
                    !string.IsNullOrEmpty(baseName))
                {
                    // A name containing SOLIDPARAM is used whole as the pattern; the special case
                    // below only matches a baseName of exactly "SOLIDPARAM".
                    if (baseName.Contains("SOLIDPARAM"))
                    {
                        dbPatternShortName = baseName;
                    }
                    else 
                    {
                        if (baseName.StartsWith("SOLIDDB"))
                        {
                            // Leaves only the number, so "SOLIDDB12" gives "12". Replace removes
                            // every occurrence of the prefix.
                            dbPatternShortName = baseName.Replace("SOLIDDB", string.Empty);
                        }
                        else 
                        {
                            // Used for any other name, so "SOLIDPARCDB4" gives "4". A name without
                            // that prefix is kept unchanged.
                            dbPatternShortName = baseName.Replace("SOLIDPARCDB", string.Empty);
                        }
                    }


                    // A bare prefix such as "SOLIDDB" leaves an empty pattern, and no file is
                    // returned.
                    if (!string.IsNullOrEmpty(dbPatternShortName))
                    {
                        foreach (string fullFilePath in existingBackupFiles)
                        {
                            // Entries whose path ends in a separator have no file name and are
                            // skipped.
                            if (!string.IsNullOrEmpty(Path.GetFileName(fullFilePath)))
                            {
                                // to get number of a database we split its name and use the latest element
                                splittedFileName = Path.GetFileName(fullFilePath).Split('_');
                                // Names without an underscore give a single part and are skipped.
                                if (splittedFileName != null && splittedFileName.Count() > 1)
                                {
                                    // For "Full_SOLIDDB12.bak" the last part is "SOLIDDB12.bak",
                                    // upper-cased to "SOLIDDB12.BAK".
                                    fileDbName = splittedFileName.Last().ToUpper();
                                    // we remove extension .bak
                                    fileDbName = fileDbName.Replace("." + "bak".ToUpper(), string.Empty);
                                    // get database number
                                    fileDbNumber = this.GetDbNumberFromDatabaseName(fileDbName).ToString();

                                    // A file matches when its number text equals the pattern. For
                                    // example, if "SOLIDDB12" yields 12, it matches the pattern
                                    // "12". A file whose number is "0" matches only when baseName
                                    // is exactly "SOLIDPARAM".
                                    if (fileDbNumber == dbPatternShortName ||
                                            (fileDbNumber == "0" && dbPatternShortName == "SOLIDPARAM"))
                                    {
                                        // The full path is kept, not just the file name.
                                        ret.Add(fullFilePath);
                                    }
                                }
                            }
                        }
                    }
                }               
            }            
            catch (Exception ex)
            {
                // Logged and rethrown to the caller.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            // Matching paths, in their original list order.
            return ret;
        }

        #endregion
    }
}

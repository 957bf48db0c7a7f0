/*
 * Exposes database administration and data access as a service contract, turning each call into a
 * connection lookup followed by a call to a shared DatabaseProcesses object. Calls for one
 * registered database resolve their connection through
 * SessionProcesses.GetConnectionStringForDatabase, which gets the base connection string plus two
 * static lists it can read and replace through ref parameters. Calls for the parameter database
 * take the connection from SessionService.GetAppConnectionString instead. Contract interface types
 * are converted to and from concrete business objects with ObjectConverter. All caches and process
 * objects are static, so SetAppConnectionString must run before per-database calls, and they are
 * shared by every instance until the last instance's Dispose releases the shared
 * DatabaseProcesses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Security;
using System.Security.Permissions;
using System.Data.Sql;
using System.Data.SqlClient;

using SL_Tools.Conversion;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SL_Exception;
using SL_ContractServices.Contracts;

using Solid.Tools.Logs;

using SL_Processes.Processes;

using SL_IContainers.IObjects;
using QualaZo.IObjects;
using SL_IContainers.IObjectsDAL;
using MisaFen.BusinessObject;

using SL_Business;
using SL_Business.Objects;
using SoltaRix.Objects;

namespace SL_Services.Services
{
    /// <summary>
    /// Errors are handled three ways here: some methods catch, log and return a default value; some
    /// log and rethrow; the rest have no try block, so their exceptions leave the method untouched.
    /// </summary>
    [ExceptionBehavior]
    public class DatabaseService : IDatabaseService, IDisposable
    {
        /*** PROPRIETES ***/

        private static AppConnectionString _connStr = null;
        /// <summary>
        /// The backing field is static, so a value set through one instance is seen by every
        /// instance and by the per-database lookups; SetAppConnectionString writes the same field.
        /// </summary>
        public AppConnectionString MyConnectionString
        {
            get {
                return _connStr;
            }
            set {
                _connStr = (AppConnectionString)value; 
            }
        }





        /// <summary>
        /// Created on first access; because Dispose sets the field back to null when the last
        /// instance goes away, the next access after that builds a fresh DatabaseProcesses.
        /// </summary>
        private static DatabaseProcesses _databaseProcesses = null;
        /// <summary>
        /// Every operation in this class goes through this property rather than the field, which is
        /// what lets a disposed instance be replaced transparently.
        /// </summary>
        public static DatabaseProcesses DatabaseProcesses
        {
            get
            {
                if (_databaseProcesses == null)
                {
                    _databaseProcesses = new DatabaseProcesses();
                }

                return _databaseProcesses;
            }
        }


        /// <summary>
        /// Same lazy creation as DatabaseProcesses, but nothing in this class ever resets it, so
        /// one SessionProcesses lives for the rest of the process.
        /// </summary>
        private static SessionProcesses _sessionProc = null;
        public static SessionProcesses SessionProcesses
        {
            get
            {
                if (_sessionProc == null)
                {
                    _sessionProc = new SessionProcesses();
                }

                return _sessionProc;
            }
        }






        /*** FUNCTIONS ***/

        public IDescription LoadIDescriptionOfSolidDb(string db)
        {
            Description description = null;

            // The two caches are passed by ref, so whatever GetConnectionStringForDatabase stores
            // in them or assigns to them stays in the static fields for every later call.
            AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            description = DatabaseProcesses.LoadDescription(csIn);

            // The concrete Description loaded from the database is turned into its contract
            // interface before it leaves the service.
            return ObjectConverter.GetOutObjectFromInObject<IDescription, Description>(description);
        }

        /// <summary>
        /// Runs the load steps in reverse: resolve the SolidDB connection, convert the incoming
        /// interface object to a concrete Description, and return whatever string SaveDescription
        /// produces.
        /// </summary>
        public string SaveIDescriptionInSolidDb(string db, IDescription iDescription)
        {
            string valueReturned = string.Empty;

            AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            Description description = ObjectConverter.GetOutObjectFromInObject<Description, IDescription>(iDescription);

            valueReturned = DatabaseProcesses.SaveDescription(csIn, description);

            return valueReturned;
        }






        /// <summary>
        /// Same load pattern as the SolidDB description, but the connection is resolved with the
        /// FenvaRo database type for the given db id.
        /// </summary>
        public IDescriptionA LoadIDescriptionAOfFenvaRo(string db)
        {
            DescriptionA descriptionA = null;

            AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);

            descriptionA = DatabaseProcesses.LoadDescriptionA(csIn);

            return ObjectConverter.GetOutObjectFromInObject<IDescriptionA, DescriptionA>(descriptionA);
        }

        /// <summary>
        /// Saves through the FenvaRo connection of the db id; the returned string comes straight
        /// from SaveDescriptionA.
        /// </summary>
        public string SaveIDescriptionAInFenvaRo(string db, IDescriptionA iDescriptionA)
        {
            string valueReturned = string.Empty;

            AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);

            DescriptionA descriptionA = ObjectConverter.GetOutObjectFromInObject<DescriptionA, IDescriptionA>(iDescriptionA);

            valueReturned = DatabaseProcesses.SaveDescriptionA(csIn, descriptionA);

            return valueReturned;
        }






        /// <summary>
        /// Loads the description from the database resolved with the SolidParcDB type, so db must
        /// identify a database registered for that type.
        /// </summary>
        public IDescriptionPA LoadIDescriptionPAOfSolidParc(string db)
        {
            DescriptionPA descriptionPA = null;

            AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            descriptionPA = DatabaseProcesses.LoadDescriptionPA(csIn);

            return ObjectConverter.GetOutObjectFromInObject<IDescriptionPA, DescriptionPA>(descriptionPA);
        }

        /// <summary>
        /// Converts the contract object to DescriptionPA and saves it through the SolidParcDB
        /// connection of db.
        /// </summary>
        public string SaveIDescriptionPAInSolidParc(string db, IDescriptionPA iDescriptionPA)
        {
            string valueReturned = string.Empty;

            AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            DescriptionPA descriptionPA = ObjectConverter.GetOutObjectFromInObject<DescriptionPA, IDescriptionPA>(iDescriptionPA);

            valueReturned = DatabaseProcesses.SaveDescriptionPA(csIn, descriptionPA);

            return valueReturned;
        }






        /// <summary>
        /// Uses the SolidTmp database type; otherwise identical to the other description loaders.
        /// </summary>
        public IDescriptionTMP LoadIDescriptionTMPOfSolidTemp(string db)
        {
            DescriptionTMP descriptionTMP = null;

            AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidTmp, ref _connDBList, ref _relationsBetweenDB);

            descriptionTMP = DatabaseProcesses.LoadDescriptionTMP(csIn);

            return ObjectConverter.GetOutObjectFromInObject<IDescriptionTMP, DescriptionTMP>(descriptionTMP);
        }

        /// <summary>
        /// Converts to DescriptionTMP and saves through the SolidTmp connection of db.
        /// </summary>
        public string SaveIDescriptionTMPInSolidTemp(string db, IDescriptionTMP iDescriptionTMP)
        {
            string valueReturned = string.Empty;

            AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidTmp, ref _connDBList, ref _relationsBetweenDB);

            DescriptionTMP descriptionTMP = ObjectConverter.GetOutObjectFromInObject<DescriptionTMP, IDescriptionTMP>(iDescriptionTMP);


            valueReturned = DatabaseProcesses.SaveDescriptionTMP(csIn, descriptionTMP);

            return valueReturned;
        }





        /// <summary>
        /// Takes no database id because the connection comes from
        /// SessionService.GetAppConnectionString, not from the per-database lookup and its caches.
        /// </summary>
        public IDescriptionP LoadIDescriptionPOfSolidParam()
        {
            DescriptionP descriptionP = null;

            AppConnectionString csIn = SessionService.GetAppConnectionString();

            descriptionP = DatabaseProcesses.LoadDescriptionP(csIn);

            return ObjectConverter.GetOutObjectFromInObject<IDescriptionP, DescriptionP>(descriptionP);
        }

        /// <summary>
        /// Saves through the same session connection as LoadIDescriptionPOfSolidParam, so both
        /// always target the same database.
        /// </summary>
        public string SaveIDescriptionPInSolidParam(IDescriptionP iDescriptionP)
        {
            string valueReturned = string.Empty;

            AppConnectionString csIn = SessionService.GetAppConnectionString();

            DescriptionP descriptionP = ObjectConverter.GetOutObjectFromInObject<DescriptionP, IDescriptionP>(iDescriptionP);

            valueReturned = DatabaseProcesses.SaveDescriptionP(csIn, descriptionP);

            return valueReturned;
        }









        /// <summary>
        /// Returns null both when the lookup fails and when it finds no databases; an empty list is
        /// never returned.
        /// </summary>
        public List<IDatabase> GetAllDatabasesOfSolidParam()
        {
            List<IDatabase> databasesListToReturned = null;

            List<Database> databasesList = null;

            AppConnectionString csIn = null;

            try
            {
                csIn = SessionService.GetAppConnectionString();

                databasesList = DatabaseProcesses.GetAllDatabasesOfSolidParam(csIn);

                if (databasesList != null && databasesList.Count > 0)
                {
                    // Conversion is skipped for null or empty results, which is why the empty case
                    // ends as null.
                    databasesListToReturned = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IDatabase, Database>(databasesList);
                }

            }
            catch (Exception ex)
            {
                // The log entry joins the failing method's declaring type, its name followed by
                // "()", the message and the stack trace; the exception is then swallowed.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return databasesListToReturned;
        }




        /// <summary>
        /// The ref arguments are handed through unchanged, so values written by DatabaseProcesses
        /// for dbVersion and canNotUpdateDatabase reach the caller.
        /// </summary>
        public ConnectionTestResult TestNewConnectionSolidParam(string serverName, bool windowsAuthentification, string userName, string userPswd, ref int dbVersion, ref bool canNotUpdateDatabase)
        {
            return DatabaseProcesses.TestNewConnectionSolidParam(serverName, windowsAuthentification, userName, userPswd, ref dbVersion, ref canNotUpdateDatabase);
        }

        /// <summary>
        /// Same as the parameter-database test but also takes a databaseName, passed along with the
        /// ref outputs.
        /// </summary>
        public ConnectionTestResult TestNewConnectionSolidSpid(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, ref int dbVersion, ref bool canNotUpdateDatabase)
        {
            return DatabaseProcesses.TestNewConnectionSolidSpid(serverName, windowsAuthentification, userName, userPswd, databaseName, ref dbVersion, ref canNotUpdateDatabase);
        }

        /// <summary>
        /// Note that dbVersion comes before databaseName here, unlike TestNewConnectionSolidSpid;
        /// callers must keep this argument order.
        /// </summary>
        public ConnectionTestResult TestNewConnectionToDatabase(string serverName, bool windowsAuthentification, string userName, string userPswd, ref int dbVersion, string databaseName, ref bool canNotUpdateDatabase)
        {
            return DatabaseProcesses.TestNewConnectionToDatabase(serverName, windowsAuthentification, userName, userPswd, ref dbVersion, databaseName, ref canNotUpdateDatabase);
        }



        /// <summary>
        /// The meaning of whatToDo is decided entirely by DatabaseProcesses.DBActions; this method
        /// adds no checks.
        /// </summary>
        public bool DBActions(byte whatToDo, string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string pathIncludeScripts, string pathIncludeScriptsUpdates, string pathIncludeScriptsMaintenance, string connectionStringSolidParam)
        {
            return DatabaseProcesses.DBActions(whatToDo, serverName, windowsAuthentification, userName, userPswd, databaseName, pathIncludeScripts, pathIncludeScriptsUpdates, pathIncludeScriptsMaintenance, connectionStringSolidParam);
        }

        /// <summary>
        /// Thin pass-through with the caller's connection string and script folder.
        /// </summary>
        public bool CreateReportsGenerics(string connectionStringSolidDBParam, string pathIncludeScripts)
        {
            return DatabaseProcesses.CreateReportsGenerics(connectionStringSolidDBParam, pathIncludeScripts);
        }

        /// <summary>
        /// Same as DBActions but without the parameter-database connection string.
        /// </summary>
        public bool DBActionsSPID(byte whatToDo, string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string pathIncludeScripts, string pathIncludeScriptsUpdates, string pathIncludeScriptsMaintenance)
        {
            return DatabaseProcesses.DBActionsSPID(whatToDo, serverName, windowsAuthentification, userName, userPswd, databaseName, pathIncludeScripts, pathIncludeScriptsUpdates, pathIncludeScriptsMaintenance);
        }

        /// <summary>
        /// Passes credentials straight through; the scope of the deletion is decided by
        /// DatabaseProcesses.
        /// </summary>
        public bool DeleteAllSolidDB(string serverName, bool windowsAuthentification, string userName, string userPswd)
        {
            return DatabaseProcesses.DeleteAllSolidDB(serverName, windowsAuthentification, userName, userPswd);
        }




        /// <summary>
        /// Receives both the session connection and the caller's connectionString, so two different
        /// connections may be involved in one creation.
        /// </summary>
        public string CreateSolidDBxxx(string databaseLongName, string pathIncludeScripts, string connectionString, List<IDatabaseSettings> listIDatabaseSettings)
        {
            AppConnectionString csIn = SessionService.GetAppConnectionString();

            return DatabaseProcesses.CreateSolidDBxxx(csIn, databaseLongName, pathIncludeScripts, connectionString, listIDatabaseSettings);
        }

        /// <summary>
        /// addParcToExistingSolidDB and solidDatabaseName are forwarded as given together with the
        /// session connection.
        /// </summary>
        public string CreateSolidParcDBxxx(string databaseLongName, string solidDatabaseName, bool addParcToExistingSolidDB, string pathIncludeScripts, string connectionString, List<IDatabaseSettings> listIDatabaseSettings)
        {
            AppConnectionString csIn = SessionService.GetAppConnectionString();

            return DatabaseProcesses.CreateSolidParcDBxxx(csIn, databaseLongName, solidDatabaseName, addParcToExistingSolidDB, pathIncludeScripts, connectionString, listIDatabaseSettings);
        }

        /// <summary>
        /// Sizes are forwarded as plain integers; no range check happens here.
        /// </summary>
        public string CreateSolidSPIDxxx(string pathIncludeScripts, string connectionString, int primaryFileInitialSizeMo, int primaryFileGrowthSizeMo, int logFileInitialSizeMo, int logFileGrowthSizeMo)
        {
            return DatabaseProcesses.CreateSolidSPIDxxx(pathIncludeScripts, connectionString, primaryFileInitialSizeMo, primaryFileGrowthSizeMo, logFileInitialSizeMo, logFileGrowthSizeMo);
        }




        /// <summary>
        /// Only the session connection is added; the database is identified by iDatabaseId as
        /// given.
        /// </summary>
        public bool ModifDatabase(string iDatabaseId, string databaseLongName, string databaseShortName, string serverName, string userNameDatabase, string userPasswordDatabase, bool windowsAuthentificationDatabase)
        {
            AppConnectionString csIn = SessionService.GetAppConnectionString();

            return DatabaseProcesses.ModifDatabase(csIn, iDatabaseId, databaseLongName, databaseShortName, serverName, userNameDatabase, userPasswordDatabase, windowsAuthentificationDatabase);
        }




        /// <summary>
        /// Attaches using the session connection plus every caller-supplied path and credential.
        /// </summary>
        public bool AttachDatabase(string databaseFilePath, string databaseShortName, string databaseLongName, string serverName, string userName, string userPswd, string completePath, string sharedPath, bool windowsAuthentification, string pathIncludeScripts)
        {
            AppConnectionString csIn = SessionService.GetAppConnectionString();

            return DatabaseProcesses.AttachDatabase(csIn, databaseFilePath, databaseShortName, databaseLongName, serverName, userName, userPswd, completePath, sharedPath, windowsAuthentification, pathIncludeScripts);
        }

        /// <summary>
        /// Same argument list as AttachDatabase, routed to the parc variant in DatabaseProcesses.
        /// </summary>
        public bool AttachDatabaseParc(string databaseFilePath, string databaseShortName, string databaseLongName, string serverName, string userName, string userPswd, string completePath, string sharedPath, bool windowsAuthentification, string pathIncludeScripts)
        {
            AppConnectionString csIn = SessionService.GetAppConnectionString();

            return DatabaseProcesses.AttachDatabaseParc(csIn, databaseFilePath, databaseShortName, databaseLongName, serverName, userName, userPswd, completePath, sharedPath, windowsAuthentification, pathIncludeScripts);
        }

        /// <summary>
        /// Uses the session connection; idDatabase is not checked for empty here.
        /// </summary>
        public bool DetachDatabase(string idDatabase)
        {
            AppConnectionString csIn = SessionService.GetAppConnectionString();

            return DatabaseProcesses.DetachDatabase(csIn, idDatabase);
        }





        /// <summary>
        /// Returns an empty list, not null, when idDatabase is empty or the lookup throws, unless
        /// DatabaseProcesses itself returns null.
        /// </summary>
        public List<ISplitData> GetListISplitData(string idDatabase)
        {
            List<ISplitData> listIIdLibis = new List<ISplitData>();

            try
            {
                if (!String.IsNullOrEmpty(idDatabase))
                {
                    // The split data is read through the SolidDB connection of the given database.
                    AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, idDatabase, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                    listIIdLibis = DatabaseProcesses.GetListISplitData(csIn);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return listIIdLibis;
        }

        /// <summary>
        /// Returns null when idDatabase is empty or the search throws.
        /// </summary>
        public ISplitData SearchSplitData(string idDatabase, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            ISplitData toSearchSplitDataRetourned = null;

            try
            {
                if (!String.IsNullOrEmpty(idDatabase))
                {
                    AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, idDatabase, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                    toSearchSplitDataRetourned = DatabaseProcesses.SearchSplitData(csIn, iSplitData, dtBegin, dtEnd);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return toSearchSplitDataRetourned;
        }

        /// <summary>
        /// Unlike SearchSplitData, the result starts as the caller's own iSplitData, so an empty
        /// idDatabase or a failure hands back the input unchanged.
        /// </summary>
        public ISplitData SplitData(string idDatabase, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            ISplitData toSearchSplitDataRetourned = iSplitData;

            try
            {
                if (!String.IsNullOrEmpty(idDatabase))
                {
                    AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, idDatabase, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                    toSearchSplitDataRetourned = DatabaseProcesses.SplitData(csIn, iSplitData, dtBegin, dtEnd);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return toSearchSplitDataRetourned;
        }



        /// <summary>
        /// Takes the source connection string from the caller rather than from the session.
        /// </summary>
        public bool DeleteDatabase(string databaseShortName, string connectionStringSrc)
        {
            return DatabaseProcesses.DeleteDatabase(databaseShortName, connectionStringSrc);
        }

        /// <summary>
        /// The flag detachFileToSQLServer is forwarded together with the session connection; the
        /// result comes directly from DatabaseProcesses.
        /// </summary>
        public bool DetachDatabaseFileToServer(string idFDatabase, bool detachFileToSQLServer)
        {
            bool valuReturned = false;

            AppConnectionString csIn = SessionService.GetAppConnectionString();

            valuReturned = DatabaseProcesses.DetachDatabaseFileToServer(csIn, idFDatabase, detachFileToSQLServer);

            return valuReturned;
        }

        /// <summary>
        /// Lists databases on the given server using the caller's credentials, independent of the
        /// session connection.
        /// </summary>
        public List<string> GetExistingDatabases(string baseName, string serverName, bool windowsAuthentification, string userName, string userPassword)
        {
            return DatabaseProcesses.GetExistingDatabases(baseName, serverName, windowsAuthentification, userName, userPassword);
        }

        /// <summary>
        /// The database is found by short name and server through the session connection; a null
        /// result is passed to the converter as it is.
        /// </summary>
        public IDatabase GetDataBaseByShortName(string dbShortName, string serverName)
        {
            IDatabase iDatabaseReturned = null;

            Database database = null;

            AppConnectionString csIn = SessionService.GetAppConnectionString();

            database = DatabaseProcesses.GetDataBaseByShortName(csIn, dbShortName, serverName);

            iDatabaseReturned = ObjectConverter.GetOutObjectFromInObject<IDatabase, Database>(database);

            return iDatabaseReturned;
        }

        /// <summary>
        /// Returns null without any lookup when databaseId is empty, and skips conversion when no
        /// database is found.
        /// </summary>
        public IDatabase GetDatabaseById(string databaseId)
        {
            IDatabase iDatabaseReturned = null;

            if (!String.IsNullOrEmpty(databaseId))
            {
                AppConnectionString csIn = SessionService.GetAppConnectionString();

                Database database = DatabaseProcesses.GetDatabaseById(csIn, databaseId);

                if (database != null)
                {
                    iDatabaseReturned = ObjectConverter.GetOutObjectFromInObject<IDatabase, Database>(database);
                }
            }

            return iDatabaseReturned;
        }

        /// <summary>
        /// Pure filtering by baseName over the supplied file list, delegated to DatabaseProcesses.
        /// </summary>
        public List<string> GetOnlyBackupOfSpecificDatabase(List<string> existingBackupFiles, string baseName)
        {
            return DatabaseProcesses.GetOnlyBackupOfSpecificDatabase(existingBackupFiles, baseName);
        }

        /// <summary>
        /// Backs up one database by name; the existing file list and BackupMaxDBFilesCount are
        /// forwarded for DatabaseProcesses to use.
        /// </summary>
        public bool DoBackupSolidDB(string backupRootOnServer, string baseName, string serverName, bool windowsAuthentification, string userName, string userPassword, int BackupMaxDBFilesCount, List<string> existingBackupFiles)
        {
            return DatabaseProcesses.DoBackupSolidDB(backupRootOnServer, baseName, serverName, windowsAuthentification, userName, userPassword, BackupMaxDBFilesCount, existingBackupFiles);
        }

        /// <summary>
        /// Chooses between a single-database backup and a paired backup from the text of baseName
        /// and from whether both partner databases are registered on serverName.
        /// </summary>
        public bool DoBackup(string backupRootOnServer, string backupRootDuplicate, string baseName, string serverName, bool windowsAuthentification, string userName, string userPwd, int BackupMaxDBFilesCount, List<string> backupFiles)
        {
            bool isDone = false;

            bool isBasesSolidSaved = false;
            bool isBasesParcSaved = false;
            // Starts true and is cleared only when baseName contains none of the three recognised
            // markers; then nothing is backed up and false is returned.
            bool isBaseToSaveFinded = true;

            string baseNameSolidDB = string.Empty;
            string baseNameParcSolidDB = string.Empty;
            IDatabase iDatabase = null;

            try
            {
                // Example: "A_SOLIDDB" keeps its own name as the SolidDB name and derives
                // "A_SOLIDPARCDB" as the parc name; "SOLIDPARCDB" does not contain "SOLIDDB", so
                // parc names fall to the next check.
                switch (baseName.Contains("SOLIDDB"))
                {
                    case true:
                        baseNameSolidDB = baseName;
                        baseNameParcSolidDB = baseName.Replace("SOLIDDB", "SOLIDPARCDB");
                        break;

                    default:

                        // Reverse case: "A_SOLIDPARCDB" gives the SolidDB name "A_SOLIDDB" while
                        // keeping itself as the parc name.
                        switch (baseName.Contains("SOLIDPARCDB"))
                        {
                            case true:
                                baseNameParcSolidDB = baseName;
                                baseNameSolidDB = baseName.Replace("SOLIDPARCDB", "SOLIDDB");
                                break;

                            default:

                                // A SOLIDPARAM name leaves both derived names empty but keeps the
                                // flag set, so it later takes the single-backup branch.
                                switch (baseName.Contains("SOLIDPARAM"))
                                {
                                    case true:
                                        break;

                                    default:
                                        isBaseToSaveFinded = false;
                                        break;
                                }

                                break;
                        }

                        break;
                }

                if (isBaseToSaveFinded)
                {
                    // Both names are set only for the SOLIDDB and SOLIDPARCDB cases, so the
                    // registration lookups never run for SOLIDPARAM names.
                    if (!String.IsNullOrEmpty(baseNameSolidDB) && !String.IsNullOrEmpty(baseNameParcSolidDB))
                    {
                        iDatabase = GetDataBaseByShortName(baseNameSolidDB, serverName);

                        if (iDatabase != null)
                        {
                            // A database counts as present only when it has both a PkId and a
                            // ShortName; the parc lookup happens only after the SolidDB one
                            // succeeds.
                            if (!String.IsNullOrEmpty(iDatabase.PkId) && !String.IsNullOrEmpty(iDatabase.ShortName))
                            {
                                // On a un SolidBd
                                isBasesSolidSaved = true;

                                // On recherche le SolidParcDb
                                iDatabase = GetDataBaseByShortName(baseNameParcSolidDB, serverName);

                                if (iDatabase != null)
                                {
                                    if (!String.IsNullOrEmpty(iDatabase.PkId) && !String.IsNullOrEmpty(iDatabase.ShortName))
                                    {
                                        // On a bien un SolidParcBd. On va sauvegarder le parc aprés que  a DB soli soit sauvegardé
                                        isBasesParcSaved = true;
                                    }
                                }
                            }
                        }
                    }

                    // Single backup runs for SOLIDPARAM or when either partner is missing; for a
                    // parc name whose partner is missing, the derived SolidDB name is what gets
                    // backed up.
                    if (baseName.Contains("SOLIDPARAM") || isBasesSolidSaved == false || isBasesParcSaved == false)
                    {
                        if (baseName.Contains("SOLIDPARAM"))
                        {
                            // Any base name containing SOLIDPARAM is backed up under the fixed
                            // name "SOLIDPARAM", while the existing files are still filtered by
                            // the original baseName.
                            baseNameSolidDB = "SOLIDPARAM";
                        }

                        // The duplicate copy is attempted only after the backup reports success,
                        // and its result does not change isDone.
                        isDone = DoBackupSolidDB(backupRootOnServer, baseNameSolidDB, serverName, windowsAuthentification, userName, userPwd, BackupMaxDBFilesCount, GetOnlyBackupOfSpecificDatabase(backupFiles, baseName));

                        if (isDone)
                        {
                            DoBackupDuplicateDB(backupRootOnServer, backupRootDuplicate, baseNameSolidDB, BackupMaxDBFilesCount);
                        }
                    }
                    else
                    {
                        // Paired case: both databases were found, so the parc-aware backup runs
                        // with the parc name and files filtered by the SolidDB name.
                        if (isBasesSolidSaved == true && isBasesParcSaved == true)
                        {
                            // backupRootDuplicate is passed here as well, and afterwards
                            // DoBackupDuplicateDB copies the parc name's backup.
                            isDone = DoBackupSolidParcDB(backupRootOnServer, backupRootDuplicate, baseNameParcSolidDB, serverName, windowsAuthentification, userName, userPwd, BackupMaxDBFilesCount, GetOnlyBackupOfSpecificDatabase(backupFiles, baseNameSolidDB));

                            if (isDone)
                            {
                                DoBackupDuplicateDB(backupRootOnServer, backupRootDuplicate, baseNameParcSolidDB, BackupMaxDBFilesCount);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Unlike most catch blocks here, the error is logged and then rethrown, so the
                // caller sees the failure instead of false.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return isDone;
        }

        /// <summary>
        /// Forwards every argument, including the duplicate root, to DatabaseProcesses.
        /// </summary>
        public bool DoBackupSolidParcDB(string backupRootOnServer, string backupRootDuplicate, string baseName, string serverName, bool windowsAuthentification, string userName, string userPassword, int BackupMaxDBFilesCount, List<string> existingBackupFiles)
        {
            return DatabaseProcesses.DoBackupSolidParcDB(backupRootOnServer, backupRootDuplicate, baseName, serverName, windowsAuthentification, userName, userPassword, BackupMaxDBFilesCount, existingBackupFiles);
        }

        /// <summary>
        /// Copies backups of baseName from the server root to the duplicate root with the same file
        /// count limit.
        /// </summary>
        public void DoBackupDuplicateDB(string backupRootOnServer, string backupRootDuplicate, string baseName, int BackupMaxDBFilesCount)
        {
            DatabaseProcesses.DoBackupDuplicateDB(backupRootOnServer, backupRootDuplicate, baseName, BackupMaxDBFilesCount);
        }

        /// <summary>
        /// The two flags choose which connections DatabaseProcesses closes.
        /// </summary>
        public void CloseAllConnections(bool solidDB, bool solidParam)
        {
            DatabaseProcesses.CloseAllConnections(solidDB, solidParam);
        }

        /// <summary>
        /// Adds the session connection; isWorkingForSolidParc is forwarded for DatabaseProcesses to
        /// act on.
        /// </summary>
        public bool DoRestoreBackupSolidDB(string backupRootOnServer, string restoredFile, string baseName, string serverName, bool windowsAuthentification, string userName, string userPassword, int BackupMaxDBFilesCount, bool isWorkingForSolidParc)
        {
            AppConnectionString csIn = SessionService.GetAppConnectionString();

            return DatabaseProcesses.DoRestoreBackupSolidDB(csIn, backupRootOnServer, restoredFile, baseName, serverName, windowsAuthentification, userName, userPassword, BackupMaxDBFilesCount, isWorkingForSolidParc);
        }

        /// <summary>
        /// Returns whatever text DatabaseProcesses produces for the integrity check.
        /// </summary>
        public string TestIntegrityOfDB(string dbName, string dbLongName, string serverName, bool windowsAuthentification, string userName, string userPassword)
        {
            return DatabaseProcesses.TestIntegrityOfDB(dbName, dbLongName, serverName, windowsAuthentification, userName, userPassword);
        }

        /// <summary>
        /// Only SolidDB and SolidParcDB run a test; for any other type a connection is still
        /// resolved but speedWrite and speedRead keep the values the caller passed in.
        /// </summary>
        public void LaunchSpeedDatabaseTest(ref double speedWrite, ref double speedRead, string datababasePkId, AppConnectionString.EDatabaseType databaseType)
        {
            AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, datababasePkId, databaseType, ref _connDBList, ref _relationsBetweenDB);

            if (databaseType == AppConnectionString.EDatabaseType.SolidDB)
            {
                DatabaseProcesses.LaunchSpeedDatabaseTestSolid(csIn, ref speedWrite, ref speedRead);
            }

            if (databaseType == AppConnectionString.EDatabaseType.SolidParcDB)
            {
                DatabaseProcesses.LaunchSpeedDatabaseTestParc(csIn, ref speedWrite, ref speedRead);
            }
        }

        /// <summary>
        /// Mirrors LaunchSpeedDatabaseTest: other database types resolve a connection and then do
        /// nothing.
        /// </summary>
        public void DeleteSpeedDatabaseTest(string datababasePkId, AppConnectionString.EDatabaseType databaseType)
        {
            AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, datababasePkId, databaseType, ref _connDBList, ref _relationsBetweenDB);

            if (databaseType == AppConnectionString.EDatabaseType.SolidDB)
            {
                DatabaseProcesses.DeleteSpeedDatabaseTestSolid(csIn);
            }

            if (databaseType == AppConnectionString.EDatabaseType.SolidParcDB)
            {
                DatabaseProcesses.DeleteSpeedDatabaseTestParc(csIn);
            }
        }


        /// <summary>
        /// Maps a key to a resolved connection string and is filled by
        /// GetConnectionStringForDatabase through its ref parameter; it stays null until
        /// SetAppConnectionString runs.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        /// <summary>
        /// Pairs of database ids; DbUpdate reads the Value for a given Key to find a linked
        /// database, so a lookup hits only if an entry is keyed by that id.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;
        /// <summary>
        /// A null or empty value changes nothing; otherwise the base connection is replaced and
        /// both caches restart empty, dropping entries resolved against the previous connection.
        /// </summary>
        public static void SetAppConnectionString(string connValue)
        {
            if (!String.IsNullOrEmpty(connValue))
            {
                _connStr = new AppConnectionString(connValue);

                _connDBList = new List<KeyValuePair<string, AppConnectionString>>();

                _relationsBetweenDB = new List<KeyValuePair<string, string>>();
            }
        }


        /// <summary>
        /// Returns an empty string without any lookup when parcDatabaseId is empty; a failure is
        /// logged and rethrown.
        /// </summary>
        public string GetSolidDatabaseIdFromParcDatabaseId(string parcDatabaseId, string serverName)
        {
            string solidDatabaseId = string.Empty;

            try
            {
                if (!String.IsNullOrEmpty(parcDatabaseId))
                {
                    // The mapping is looked up with the base connection string directly, not
                    // through the per-database caches.
                    solidDatabaseId = DatabaseProcesses.GetSolidDatabaseIdFromParcDatabaseId(MyConnectionString, parcDatabaseId, serverName);
                }
            }
            catch (Exception ex)
            {

                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }


            return solidDatabaseId;
        }

        /// <summary>
        /// Reverse of GetSolidDatabaseIdFromParcDatabaseId, with the same empty-input and rethrow
        /// behaviour.
        /// </summary>
        public string GetParcDatabaseIdFromSolidDatabaseId(string solidDatabaseId, string serverName)
        {
            string parcDatabaseId = string.Empty;

            try
            {
                if (!String.IsNullOrEmpty(solidDatabaseId))
                {
                    parcDatabaseId = DatabaseProcesses.GetParcDatabaseIdFromSolidDatabaseId(MyConnectionString, solidDatabaseId, serverName);
                }
            }
            catch (Exception ex)
            {

                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }


            return parcDatabaseId;
        }




        /// <summary>
        /// Updates up to five databases to numVersionInput in a fixed order: parameter database,
        /// parc, SolidDB, FenvaRo, SolidTmp; each step runs only while every earlier step returned
        /// true.
        /// </summary>
        public bool DbUpdate(int numVersionInput, string parcDBId, string solidDBId)
        {
            bool valueReturned = false;
            AppConnectionString csInWork = null;

            string solidDBIdLinkedWithParcDb = string.Empty;

            try
            {
                // Needs a positive version and at least one id; otherwise nothing runs and false
                // is returned.
                if (numVersionInput > 0 && (!String.IsNullOrEmpty(parcDBId) || !String.IsNullOrEmpty(solidDBId)))
                {
                    csInWork = SessionService.GetAppConnectionString();
                    valueReturned = DatabaseProcesses.DbUpdate(csInWork, AppConnectionString.EDatabaseType.SolidParam, numVersionInput);

                    if (valueReturned)
                    {
                        // Cleared so that the parc step is skipped if no connection is resolved,
                        // in which case the true result of the parameter update carries forward.
                        csInWork = null;

                        if (!String.IsNullOrEmpty(parcDBId))
                        {
                            // Base Parc à Updater
                            csInWork = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, parcDBId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(solidDBId))
                            {
                                solidDBIdLinkedWithParcDb = string.Empty;
                                // When only solidDBId is given, the parc database is found through
                                // the relation keyed by solidDBId; with no such entry an empty id
                                // is passed to the resolver.
                                if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == solidDBId))
                                {
                                    solidDBIdLinkedWithParcDb = _relationsBetweenDB.Find(kvp => kvp.Key == solidDBId).Value;
                                }

                                // Base Parc à Updater
                                csInWork = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDBIdLinkedWithParcDb, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                            }
                        }

                        // At least one id is non-empty, so csInWork can be null here only when the
                        // resolver returned null.
                        if (csInWork != null)
                        {
                            valueReturned = DatabaseProcesses.DbUpdate(csInWork, AppConnectionString.EDatabaseType.SolidParcDB, numVersionInput);
                        }
                    }


                    if (valueReturned)
                    {
                        csInWork = null;

                        // Example: parcDBId "P1" and empty solidDBId update the parc database
                        // through P1, then look up the relation keyed by "P1" to find the SolidDB
                        // id for this step.
                        if (!String.IsNullOrEmpty(solidDBId))
                        {
                            // Base Solid à Updater
                            csInWork = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDBId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(parcDBId))
                            {
                                solidDBIdLinkedWithParcDb = string.Empty;
                                if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == parcDBId))
                                {
                                    solidDBIdLinkedWithParcDb = _relationsBetweenDB.Find(kvp => kvp.Key == parcDBId).Value;
                                }

                                // Base Solid à Updater
                                csInWork = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDBIdLinkedWithParcDb, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                            }
                        }

                        if (csInWork != null)
                        {
                            // The result of this step becomes the overall result and gates the
                            // FenvaRo and SolidTmp steps.
                            valueReturned = DatabaseProcesses.DbUpdate(csInWork, AppConnectionString.EDatabaseType.SolidDB, numVersionInput);
                        }
                    }





                    if (valueReturned)
                    {
                        // FenvaRo and SolidTmp are reached only through solidDBId, so a call with
                        // only a parc id skips both steps and returns the earlier result.
                        if (!String.IsNullOrEmpty(solidDBId))
                        {
                            // The same id resolves to a different database because the FenvaRo
                            // type is passed to the resolver.
                            csInWork = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDBId, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
                            if (csInWork != null)
                            {
                                valueReturned = DatabaseProcesses.DbUpdate(csInWork, AppConnectionString.EDatabaseType.FenvaRo, numVersionInput);
                            }
                        }
                    }


                    if (valueReturned)
                    {
                        if (!String.IsNullOrEmpty(solidDBId))
                        {
                            // Last step; its result is what the method returns when every earlier
                            // step succeeded.
                            csInWork = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDBId, AppConnectionString.EDatabaseType.SolidTmp, ref _connDBList, ref _relationsBetweenDB);
                            if (csInWork != null)
                            {
                                valueReturned = DatabaseProcesses.DbUpdate(csInWork, AppConnectionString.EDatabaseType.SolidTmp, numVersionInput);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Any failure in any step makes the whole update report false, but earlier steps
                // that already ran are not undone here.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                valueReturned = false;
            }


            return valueReturned;
        }


        /// <summary>
        /// Returns null when no script files are found or the lookup throws, never an empty list.
        /// </summary>
        public List<string> GetDatabasePurgeScriptsFiles(bool purgeSolidDB, bool purgeSolidParc, string pathDbPurgeScripts)
        {
            List<string> listToReturned = null;
            string[] valueReturned = null;

            try
            {
                valueReturned = DatabaseProcesses.GetDatabasePurgeScriptsFiles(purgeSolidDB, purgeSolidParc, pathDbPurgeScripts);

                if (valueReturned != null)
                {
                    if (valueReturned.Length > 0)
                    {
                        listToReturned = valueReturned.ToList();
                    }
                }
            }
            catch (Exception ex)
            {

                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }


            return listToReturned;
        }

        /// <summary>
        /// Server, authentication and credentials come from the base connection string; if
        /// SetAppConnectionString has not run, the property access throws and the method returns
        /// false.
        /// </summary>
        public bool ExecutePurgeScriptWidthDeadline(DateTime purgeDate, int dbNumber, string scriptFileName)
        {
            bool valueReturned = false;

            try
            {
                valueReturned = DatabaseProcesses.ExecutePurgeScriptWidthDeadline(scriptFileName, MyConnectionString.ServerName, MyConnectionString.WindowsAuthentification, MyConnectionString.UserName, MyConnectionString.UserPassword, dbNumber, purgeDate);
            }
            catch (Exception ex)
            {

                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return valueReturned;
        }


        /// <summary>
        /// Returns null when solidDBId is empty or the read fails.
        /// </summary>
        public P_ParamDB GetPParamDBOfDb(string solidDBId)
        {
            P_ParamDB IP_ParamDBToReturn = null;

            AppConnectionString csIn = null;

            try
            {
                if (!string.IsNullOrEmpty(solidDBId))
                {
                    csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDBId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    IP_ParamDBToReturn = DatabaseProcesses.GetPParamDBOfDb(csIn);
                }
            }
            catch (Exception ex)
            {

                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return IP_ParamDBToReturn;
        }

        /// <summary>
        /// Returns 0 when either id is empty or the read fails, the same value the callee may
        /// return for a real result.
        /// </summary>
        public byte GetCountryWageOfDb(string solidDBId, string id_P_Countries)
        {
            byte valueToReturn = 0;

            AppConnectionString csIn = null;

            try
            {
                if (!String.IsNullOrEmpty(solidDBId) && !String.IsNullOrEmpty(id_P_Countries))
                {
                    csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDBId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    valueToReturn = DatabaseProcesses.GetCountryWageOfDb(csIn, id_P_Countries);
                }
            }
            catch (Exception ex)
            {

                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return valueToReturn;
        }


        /// <summary>
        /// Both the connection string and the maintenance script folder must be non-empty,
        /// otherwise false is returned without calling DatabaseProcesses.
        /// </summary>
        public bool RecalculDatabasesIndexesSPID(string connectionStringSolidSPID, string pathIncludeScriptsMaintenance)
        {
            bool valueReturned = false;

            if (!string.IsNullOrEmpty(connectionStringSolidSPID))
            {
                if (!string.IsNullOrEmpty(pathIncludeScriptsMaintenance))
                {
                    valueReturned = DatabaseProcesses.RecalculDatabasesIndexesSPID(connectionStringSolidSPID, pathIncludeScriptsMaintenance);
                }
            }

            return valueReturned;
        }

        /// <summary>
        /// Only the script folder is checked; the server and database arguments are forwarded as
        /// given.
        /// </summary>
        public bool RecalculDatabasesIndexesSolid(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string pathIncludeScriptsMaintenance)
        {
            bool valueReturned = false;

            if (!string.IsNullOrEmpty(pathIncludeScriptsMaintenance))
            {
                valueReturned = DatabaseProcesses.RecalculDatabasesIndexesSolid(serverName, windowsAuthentification, userName, userPswd, databaseName, pathIncludeScriptsMaintenance);
            }

            return valueReturned;
        }

        /// <summary>
        /// Thin pass-through using the caller's connection string.
        /// </summary>
        public bool DoDatabaseShrinkDB(string connectionString, string databaseName)
        {
            return DatabaseProcesses.DoDatabaseShrinkDB(connectionString, databaseName);
        }

        /// <summary>
        /// Same shrink operation built from separate server and credential arguments.
        /// </summary>
        public bool DoDatabaseShrinkDBSolid(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName)
        {
            return DatabaseProcesses.DoDatabaseShrinkDBSolid(serverName, windowsAuthentification, userName, userPswd, databaseName);
        }

        /// <summary>
        /// Forwards the script folder and credentials; no result is returned to the caller.
        /// </summary>
        public void DeleteHistoryTablesDBSolid(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string pathIncludeScripts)
        {
            DatabaseProcesses.DeleteHistoryTablesDBSolid(serverName, windowsAuthentification, userName, userPswd, databaseName, pathIncludeScripts);
        }


        /// <summary>
        /// Has no try block, so lookup or load failures propagate; the concrete Document list is
        /// returned without conversion.
        /// </summary>
        public List<Document> LoadDocumentsListOfFenvaRo(string db)
        {
            List<Document> documentsList = null;

            AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);

            documentsList = DatabaseProcesses.loadDocuments(csIn);

            return documentsList;
        }

        /// <summary>
        /// errorList is passed on by ref for DatabaseProcesses to fill; on an exception false is
        /// returned and errorList keeps whatever was written before the failure.
        /// </summary>
        public bool DeleteDocumentsInArchiSolid(string db, List<Document> idDocumentList, ref List<string> errorList)
        {
            bool valueReturned = false;

            try
            {
                AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);

                valueReturned = DatabaseProcesses.DeleteDocumentsInArchiSolid(csIn, idDocumentList, ref errorList);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return valueReturned;
        }

        /// <summary>
        /// Reads through the SolidDB connection of db and returns null on any failure.
        /// </summary>
        public Person GetCurrentPerson(string db, string idDriver)
        {
            Person driver = null;

            try
            {
                AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                driver = DatabaseProcesses.loadDriverData(csIn, idDriver);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return driver;
        }

        /// <summary>
        /// Also reads through the SolidDB connection; failures are logged and give null.
        /// </summary>
        public Vehicle GetCurrentVehicle(string db, string idVehicle)
        {
            Vehicle vehiculeReturned = null;

            try
            {
                AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                vehiculeReturned = DatabaseProcesses.loadVehicleData(csIn, idVehicle);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return vehiculeReturned;
        }

        /// <summary>
        /// Chassis, tow and other equipment are read through the SolidParcDB connection, unlike
        /// persons and vehicles.
        /// </summary>
        public SoltaRix.Objects.Chassis GetCurrentChassis(string db, string idChassis)
        {
            SoltaRix.Objects.Chassis chassis = null;

            try
            {
                AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                chassis = DatabaseProcesses.loadChassisData(csIn, idChassis);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return chassis;
        }

        /// <summary>
        /// Same shape as GetCurrentChassis: resolve the SolidParcDB connection, load, return null
        /// on failure.
        /// </summary>
        public Tow GetCurrentTow(string db, string idTow)
        {
            Tow tow = null;

            try
            {
                AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                tow = DatabaseProcesses.loadTowData(csIn, idTow);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return tow;
        }

        /// <summary>
        /// Resolves the SolidParcDB connection for db and returns null if the load throws.
        /// </summary>
        public OtherEquipment GetCurrentOtherEquipment(string db, string idOtherEquipment)
        {
            OtherEquipment otherEquipment = null;

            try
            {
                AppConnectionString csIn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                otherEquipment = DatabaseProcesses.loadOtherEuipementData(csIn, idOtherEquipment);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return otherEquipment;
        }


        /// <summary>
        /// Guards the instance counter and each Dispose so the count and the release of the shared
        /// object change together.
        /// </summary>
        private static readonly object _procLock = new object();
        /// <summary>
        /// Counts live instances across the process; when it drops to zero the shared
        /// DatabaseProcesses is released.
        /// </summary>
        private static int _instanceCount = 0;
        /// <summary>
        /// Per-instance flag so a second Dispose on the same instance does not decrement the shared
        /// count again.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Every new instance raises the shared count under the lock, matching the decrement in
        /// Dispose.
        /// </summary>
        public DatabaseService()
        {
            lock (_procLock)
            {
                _instanceCount++;
            }
        }

        /// <summary>
        /// Example: two instances make the count 2; the first Dispose leaves 1 and the shared
        /// object alive, the second makes 0 and disposes it; SessionProcesses and the caches are
        /// left as they are.
        /// </summary>
        public void Dispose()
        {
            lock (_procLock)
            {
                if (_disposed)
                    return;
                _disposed = true;
                _instanceCount--;
                if (_instanceCount == 0 && _databaseProcesses != null)
                {
                    _databaseProcesses.Dispose();
                    // Setting the field to null lets the DatabaseProcesses property create a new
                    // object for any instance used afterwards.
                    _databaseProcesses = null;
                }
            }
        }
    }
}

/*
 * Checks whether a SQL Server instance and a named SOLID database can be reached and are current,
 * then creates, re-creates or converts SOLIDPARAM, SOLIDDBn (with its FENVAROn and SOLIDTMPn
 * companions) and SOLIDSPIDn databases. The two connection tests start with the most specific
 * check (database connection, then description table, then stored version) and fall back to the
 * bare server connection. They return a ConnectionTestResult naming the first level that failed.
 * DBActions and DBActionsSPID dispatch on a numeric action code; for conversion they call those
 * tests to get the stored version and the CanNotUpdateDatabase flag, which come back through ref
 * parameters. Creation runs scripts, loads reference tables from XML files and then stamps the
 * description row with version 589, while database numbers are taken from name suffixes or found
 * by probing upward from 1 over the names already on the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using SL_Tools.Enums;
using SL_IContainers.IObjects;
using SL_Tools.Misc;
using System.Data.Common;
using SL_Tools.Request;
using SL_Tools.Connection;
using SL_Business.Objects;
using Solid.Tools.Logs;
using System.Windows;
using IObjectsDAL = SL_IContainers.IObjectsDAL;
namespace SL_Processes.Processes
{
    /// <summary>
    /// All the processes on database
    /// </summary>
    public partial class DatabaseProcesses: IDisposable
    {
        /// <summary>
        /// Test de la nouvelle connexion SOLIDSPID a tester
        /// </summary>
        /// <param name="serverName">serverName</param>
        /// <param name="windowsAuthentification">windowsAuthentification</param>
        /// <param name="userName">userName</param>
        /// <param name="userPswd">userPswd</param>
        /// <param name="databaseName">databaseName</param>
        /// <param name="dbVersion">DB version</param>
        /// <param name="canNotUpdateDatabase">canNotUpdateDatabase</param>
        /// <returns>résultat du test de connexion</returns>
        public ConnectionTestResult TestNewConnectionSolidSpid(string serverName, bool windowsAuthentification, 
            string userName, string userPswd, string databaseName , ref int dbVersion, ref bool canNotUpdateDatabase)
        {
            // Starts as ServerNok, so any path that ends early, including an exception, reports
            // the server as not usable.
            ConnectionTestResult connectionResult = ConnectionTestResult.ServerNok;
            // Description table of a SOLIDSPID database; whether it exists is what separates a
            // SOLIDSPID database from an empty or foreign one in the checks below.
            string tableName = "P_DescriptionSpid";
            string pConnectionStringParam = string.Empty;
            IObjectsDAL.P_DescriptionSpid descriptionSpid = null;
            //DataContext de SolidParam on va vérifier si la connexion PARAM est OK
            IObjectsDAL.DataClassesSpidDataContext2 dataBaseParam = null;
            try
            {
                // The string targets the requested database itself, so a successful
                // TestSolidParamConnection below means this database, not just the server,
                // answers. An empty string from the helper skips every test and leaves ServerNok.
                pConnectionStringParam = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                if (!string.IsNullOrEmpty(pConnectionStringParam))
                {
                    //On vérifie que les identifiants ne sont pas tronqués
                    if (!windowsAuthentification && ((string.IsNullOrEmpty(userName)) || (string.IsNullOrEmpty(userPswd))))
                    {
                        // With SQL authentication both user name and password are required; an
                        // empty one is reported as ServerNok without contacting the server,
                        // whereas with Windows authentication both values are ignored here.
                        connectionResult = ConnectionTestResult.ServerNok;
                    }
                    else
                    {
                        // Success here means the database accepts connections, so the remaining
                        // branches only classify its content; on failure the code falls back to
                        // checking the server and the database's existence separately.
                        if (TestSolidParamConnection(pConnectionStringParam))
                        {
                            //Si la table de SolidParam existe alors la base est peut être déjà cré on le spécifie dans un msg
                            if (DatabaseToolsProcesses.TableExistOnDatabase(serverName, windowsAuthentification, 
                                userName, userPswd, databaseName, tableName))
                            {
                                // The data context is held in a local declared outside the try, so
                                // the finally block can close its connection even when the query
                                // throws.
                                dataBaseParam = new IObjectsDAL.DataClassesSpidDataContext2(pConnectionStringParam);
                                // Take(1) limits the query to one row so SingleOrDefault cannot
                                // throw on a table holding several rows; with no ordering, which
                                // row is read is left to the server. An empty table yields null.
                                descriptionSpid = (from pDescription in dataBaseParam.P_DescriptionSpids
                                                   select pDescription).Take(1).SingleOrDefault();

                                if (descriptionSpid != null)
                                {
                                    // The ref outputs are written only here, when a description
                                    // row exists; in every other outcome the caller's dbVersion
                                    // and canNotUpdateDatabase keep the values they came in with.
                                    // A null CanNotUpdateDatabase column counts as false.
                                    dbVersion = descriptionSpid.Version;
                                    canNotUpdateDatabase = descriptionSpid.CanNotUpdateDatabase.GetValueOrDefault();
                                    // 110 is the only SOLIDSPID version reported as ConnectionOk;
                                    // any other stored value, lower or higher, gives
                                    // ServerOk_DatabaseExist_TableOk_VersionNok, and the version
                                    // is still handed back so DBActionsSPID can convert from it.
                                    if (dbVersion != 110)
                                    {
                                        connectionResult = ConnectionTestResult.ServerOk_DatabaseExist_TableOk_VersionNok;
                                    }
                                    else
                                    {
                                        connectionResult = ConnectionTestResult.ConnectionOk;
                                    }
                                }
                                else connectionResult = ConnectionTestResult.ServerOk_DatabaseExist_TableNoExist;
                            }
                            else connectionResult = ConnectionTestResult.ServerOk_DatabaseExist_TableNoExist;
                        }
                        else
                        {
                            // The empty database name gives an instance-level test, which tells a
                            // server that is down or refuses the credentials (ServerNok) apart
                            // from one where only the requested database cannot be reached.
                            if (DatabaseToolsProcesses.TestConnexion(serverName, windowsAuthentification, userName, userPswd, string.Empty))
                            {
                                //On vérifie si la base de données chargé en paramétre existe
                                if (DatabaseToolsProcesses.DatabaseExistOnServer(serverName, windowsAuthentification, userName, userPswd, databaseName))
                                {
                                    // The database is listed on the server but the connection to
                                    // it failed, for example because it is offline or the login
                                    // has no access to it.
                                    connectionResult = ConnectionTestResult.ServerOk_DatabaseExist_AndNok;
                                }
                                else connectionResult = ConnectionTestResult.ServerOk_DatabaseNoExist;
                            }
                            else connectionResult = ConnectionTestResult.ServerNok;
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                // The exception is logged with its declaring type, method and stack trace but not
                // rethrown, so callers get the last assigned result and cannot tell it apart from
                // an ordinary outcome.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            finally
            {
                // Only the data context opened for the description query needs closing; when the
                // table check failed it was never created and stays null.
                if (dataBaseParam != null && dataBaseParam.Connection != null)
                {
                    dataBaseParam.Connection.Close();
                }
            }
            return connectionResult;
        }

        /// <summary>
        /// Test de la nouvelle connexion qui permet de vérifier que l'on est connecté à une base SOLIDPARAM
        /// </summary>
        /// <param name="serverName">serverName</param>
        /// <param name="windowsAuthentification">windowsAuthentification</param>
        /// <param name="userName">userName</param>
        /// <param name="userPswd">userPswd</param>
        /// <param name="databaseName">databaseName</param>
        /// <param name="dbVersion">dbVersion</param>
        /// <param name="canNotUpdateDatabase">canNotUpdateDatabase</param>
        /// <returns>connectionResult</returns>
        public ConnectionTestResult TestNewConnectionToDatabase(string serverName, bool windowsAuthentification,
            string userName, string userPswd, ref int dbVersion, string databaseName, ref bool canNotUpdateDatabase)
        {
            // Same classification as TestNewConnectionSolidSpid, but for SOLIDPARAM and SOLIDDBn
            // databases, with 589 as the only version reported as ConnectionOk.
            ConnectionTestResult connectionResult = ConnectionTestResult.ServerNok;
            string connectionString = string.Empty;
            string tableName = string.Empty;
            bool flagSolidParam = true;
            int dbNumber = 0;
            // A null databaseName throws at ToUpper inside this try and ends in the logged
            // ServerNok result.
            try
            {
                //Test sur le param
                flagSolidParam = databaseName.ToUpper().IndexOf("SOLIDPARAM") >= 0;
                // The SOLIDPARAM test above is a case-insensitive substring match. For any other
                // name only the numeric suffix is kept: "FENVARO70" and "SOLIDTMP70" both become
                // "SOLIDDB70", so the test always targets the SOLIDDB database of that number, and
                // a name with no number becomes "SOLIDDB0".
                dbNumber = GetDbNumberFromDatabaseName(databaseName);
                if (!flagSolidParam)
                {
                    // SOLIDDB databases are identified by P_Description and SOLIDPARAM by
                    // P_DescriptionP; this choice has to agree with the flags passed to
                    // GetDataBaseVersion further down.
                    tableName = "P_Description";
                    //override le nom de la database
                    databaseName = "SOLIDDB" + dbNumber.ToString();
                }
                else
                {
                    tableName = "P_DescriptionP";
                }
                // Built after the rename, so it points at SOLIDDBn rather than at the name the
                // caller passed.
                connectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                //On vérifie que les identifiants ne sont pas tronqués
                if (!windowsAuthentification && ((string.IsNullOrEmpty(userName)) || (string.IsNullOrEmpty(userPswd))))
                {
                    connectionResult = ConnectionTestResult.ServerNok;
                }
                else
                {
                    // A working connection to the target database leads to the table and version
                    // checks; a failing one leads to the server-level checks in the else branch.
                    if (TestSolidParamConnection(connectionString))
                    {
                        //Si la table de SolidParam existe alors la base est peut être déjà cré on le spécifie dans un msg
                        if (DatabaseToolsProcesses.TableExistOnDatabase(serverName, windowsAuthentification, userName, userPswd, databaseName, tableName))
                        {
                            // Exactly one flag is true, so GetDataBaseVersion reads either
                            // P_DescriptionP (SOLIDPARAM) or P_Description (SOLIDDB). It returns
                            // 589 when the table has no row and 0 when it cannot connect or
                            // loading fails, and 0 then lands in the VersionNok branch.
                            dbVersion = GetDataBaseVersion(connectionString, flagSolidParam, !flagSolidParam, ref canNotUpdateDatabase);
                            // Example: a SOLIDDB70 whose P_Description holds 585 gives VersionNok
                            // with dbVersion = 585, which DBActions then hands to the conversion;
                            // a stored 589 gives ConnectionOk.
                            if (dbVersion != 589)
                            {
                                connectionResult = ConnectionTestResult.ServerOk_DatabaseExist_TableOk_VersionNok;
                            }
                            else
                            {
                                connectionResult = ConnectionTestResult.ConnectionOk;
                            }
                        }
                        else connectionResult = ConnectionTestResult.ServerOk_DatabaseExist_TableNoExist;
                    }
                    else
                    {
                        // This string now targets the instance with no database; the tests that
                        // follow build their own connection information from the separate
                        // arguments.
                        connectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, string.Empty);
                        if (DatabaseToolsProcesses.TestConnexion(serverName, windowsAuthentification, userName, userPswd, string.Empty))
                        {
                            //On vérifie si la base de données chargé en paramétre existe
                            if (DatabaseToolsProcesses.DatabaseExistOnServer(serverName, windowsAuthentification, userName, userPswd, databaseName))
                            {
                                connectionResult = ConnectionTestResult.ServerOk_DatabaseExist_AndNok;
                            }
                            else connectionResult = ConnectionTestResult.ServerOk_DatabaseNoExist;
                        }
                        else connectionResult = ConnectionTestResult.ServerNok;
                    }
                }
            }
            catch (System.Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            return connectionResult;
        }

        /// <summary>
        /// Récupération de la table de description pour la SOLID correspondant
        /// </summary>
        /// <param name="databaseShortName">nom court de la base trouvée sur le serveur</param>
        /// <returns>nom de la table</returns>
        private string GetDescriptionDatatableNameFromDatabaseShortName(string databaseShortName)
        {
            // The name is matched against the prefixes in a fixed order and the first hit wins,
            // because each later test runs only while the result is still empty. Example:
            // "SolidTmp12" upper-cases to "SOLIDTMP12", misses SOLIDDB and FENVARO, and maps to
            // P_DescriptionT.
            string descriptionDatatableName = string.Empty;
            if (databaseShortName.ToUpper().IndexOf("SOLIDDB") >= 0)
            {
                descriptionDatatableName = "P_Description";
            }
            if (string.IsNullOrEmpty(descriptionDatatableName) && databaseShortName.ToUpper().IndexOf("FENVARO") >= 0)
            {
                descriptionDatatableName = "P_DescriptionA";
            }
            if (string.IsNullOrEmpty(descriptionDatatableName) && databaseShortName.ToUpper().IndexOf("SOLIDTMP") >= 0)
            {
                descriptionDatatableName = "P_DescriptionT";
            }
            if (string.IsNullOrEmpty(descriptionDatatableName) && databaseShortName.ToUpper().IndexOf("SOLIDPARAM") >= 0)
            {
                descriptionDatatableName = "P_DescriptionP";
            }
            if (string.IsNullOrEmpty(descriptionDatatableName) && databaseShortName.ToUpper().IndexOf("SOLIDPARCDB") >= 0)
            {
                descriptionDatatableName = "P_DescriptionParc";
            }
            // Any name that matches no prefix, such as "master", falls back to the SOLIDPARAM
            // table name P_DescriptionP. A null name throws at ToUpper, since this method has no
            // catch.
            if (string.IsNullOrEmpty(descriptionDatatableName))
            {
                descriptionDatatableName = "P_DescriptionP";
            }
            return descriptionDatatableName;
        }

        /// <summary>
        /// TestSolidParamConnection
        /// </summary>
        /// <param name="connectionStringParam">connectionStringParam</param>
        /// <returns>OK</returns>
        private bool TestSolidParamConnection(string connectionStringParam)
        {
            // Thin wrapper: the static helper decides what counts as a usable connection, and the
            // tests here rely on it both for reachability and to choose their branch.
            return DatabaseToolsProcesses.TestSolidParamConnection(connectionStringParam);
        }

        /// <summary>
        /// Retourne la version de la base SOLID XX
        /// </summary>
        /// <param name="connectionString">chaine de connection avec la bonne base</param>
        /// <param name="flagSolidParam">flag si c'est une connexion avec SOLIDPARAM</param>
        /// <param name="flagSolidDB">flag si c'est une connexion avec SOLIDDB</param>
        /// <returns>dbVersion</returns>
        private int GetDataBaseVersion(string connectionString, bool flagSolidParam, bool flagSolidDB, ref bool canNotUpdateDatabase)
        {
            // 0 is the result for an empty connection string, a failed connection test, neither
            // flag set, or an exception while loading; DBActions treats 0 as nothing to convert.
            int dbVersion = 0;
            string hostSrc = string.Empty;
            string baseSrc = string.Empty;
            string userSrc = string.Empty;
            string pswdSrc = string.Empty;
            try
            {
                // The flag is cleared before any check, so every path that does not load a
                // description row reports the database as updatable.
                canNotUpdateDatabase = false;
                if (!string.IsNullOrEmpty(connectionString))
                {
                    // This inner try swallows any failure of the connection test or of the
                    // description loads without logging, and the method returns the version read
                    // so far, usually 0; only failures outside it reach the outer catch.
                    try
                    {
                        if (DatabaseToolsProcesses.TestSolidParamConnection(connectionString))
                        {
                            // The two blocks are independent ifs. Callers pass exactly one flag,
                            // but if both were set the SOLIDDB values would overwrite the
                            // SOLIDPARAM ones.
                            if (flagSolidParam)
                            {
                                var appConnexion = new AppConnectionString(connectionString);
                                var pDescriptionParam = LoadDescriptionP(appConnexion);
                                // A description table without a row is reported as version 589,
                                // the value TestNewConnectionToDatabase accepts as current, and
                                // canNotUpdateDatabase stays false.
                                if (pDescriptionParam != null)
                                {
                                    dbVersion = pDescriptionParam.Version;
                                    canNotUpdateDatabase = pDescriptionParam.CanNotUpdateDatabase;
                                }
                                else dbVersion = 589;
                            }
                            if (flagSolidDB)
                            {
                                var appConnexion = new AppConnectionString(connectionString);
                                var pDescription = LoadDescription(appConnexion);
                                if (pDescription != null)
                                {
                                    dbVersion = pDescription.Version;
                                    canNotUpdateDatabase = pDescription.CanNotUpdateDatabase;
                                }
                                else dbVersion = 589;
                            }
                        }
                    }
                    catch { }
                }
            }
            catch (System.Exception exc)
            {
                // Unlike the connection tests, which only log, this method logs with the stack
                // trace and rethrows the exception.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                throw exc;
            }
            return dbVersion;
        }

        /// <summary>
        /// Exécution des actions sur les bases
        /// </summary>
        /// <param name="whatToDo">whatToDo</param>
        /// <param name="serverName">serverName</param>
        /// <param name="windowsAuthentification">windowsAuthentification</param>
        /// <param name="userName">userName</param>
        /// <param name="userPswd">userPswd</param>
        /// <param name="databaseName">databaseName</param>
        /// <param name="pathIncludeScripts">pathIncludeScripts</param>
        /// <param name="pathIncludeScriptsUpdates">pathIncludeScriptsUpdates</param>
        /// <param name="pathIncludeScriptsMaintenance">pathIncludeScriptsMaintenance</param>
        /// <param name="connectionStringSolidParam">connectionStringSolidParam</param>
        /// <returns>DBActions OK</returns>
        public bool DBActions(byte whatToDo, string serverName, bool windowsAuthentification, string userName,
            string userPswd, string databaseName, string pathIncludeScripts, string pathIncludeScriptsUpdates,
            string pathIncludeScriptsMaintenance, string connectionStringSolidParam)
        {
            // Stays false for action code 0, for any code other than 1, 2 or 3, and for code 3
            // with a database other than SOLIDPARAM.
            bool actionIsOk = false;
            bool canNotUpdateDatabase = false;
            bool flagSolidParam = false;
            string connectionStringTest = string.Empty;
            ConnectionTestResult connectionResult = ConnectionTestResult.ConnectionOk;
            /// <summary>
            ///0 = Non défini => uniquement pour le réceptionnement
            ///1 = Création database
            ///2 = Convertir database
            ///3 = Reinstaller la base (Efface et re-créée)
            /// </summary>
            int dbVersion = 0;
            int dbNumber = 0;
            string connectionStringSolidDb = string.Empty;
            string connectionStringFenvaRo = string.Empty;
            string connectionStringSolidParc = string.Empty;
            string connectionStringSolidTmp = string.Empty;
            string connectionStringInstance = string.Empty;
            DbConnection dbConnection = null;
            // Local size values. For SOLIDPARAM GetDatabaseDefaultsOptions fills them by ref, and
            // the growth values start at 1024 Mo in case it leaves them unchanged.
            int paramPrimaryFileInitialSizeMo = 0;
            int paramPrimaryFileGrowthSizeMo = 1024; 
            int paramLogFileInitialSizeMo = 0;
            int paramLogFileGrowthSizeMo = 1024; 
            List<IDatabaseSettings> _listIDatabaseSettingsAllDefault = null;
            try
            {
                // Default per-database file settings, read once and handed to CreateDB, which
                // looks up its SOLIDDB, FENVARO and SOLIDTMP entries. The cast requires the
                // returned object to be a List; any other type throws InvalidCastException, which
                // is logged and rethrown below.
                _listIDatabaseSettingsAllDefault = (List<IDatabaseSettings>)IDatabaseSettings.GetListIDatabaseSettingsAllDefault();
                // This is an exact, case-sensitive comparison, so "SolidParam" is handled as a
                // SOLIDDB name here, while TestNewConnectionToDatabase applies a case-insensitive
                // substring test to the same name.
                flagSolidParam = (databaseName == "SOLIDPARAM");
                switch (whatToDo)
                {
                    // Code 0 does nothing and returns false.
                    case 0:
                        break;
                    //Création de la base SOLID + Table SOLIDPARAM
                    case 1:
                        // Creation connects to the instance with no database, because the target
                        // does not exist yet. Outside SOLIDPARAM, CreateDB puts a prefix before
                        // databaseName, so passing "70" yields SOLIDDB70, FENVARO70 and
                        // SOLIDTMP70.
                        connectionStringInstance = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, string.Empty);
                        //Get GetDatabaseDefaultsOptions if solidParam
                        if (flagSolidParam)
                        {
                            DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidParam, 
                                ref paramPrimaryFileInitialSizeMo, ref paramPrimaryFileGrowthSizeMo, ref paramLogFileInitialSizeMo, ref paramLogFileGrowthSizeMo);
                        }
                        //Else use _listIDatabaseSettingsAllDefault
                        actionIsOk = CreateDB(flagSolidParam, databaseName, pathIncludeScripts, connectionStringInstance, _listIDatabaseSettingsAllDefault);
                        break;
                    //Re-création d'une base SOLIDPARAM uniquement
                    case 3:
                        // Code 3 acts only on SOLIDPARAM; for any other name nothing is done and
                        // false is returned.
                        connectionStringInstance = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, string.Empty);
                        if (flagSolidParam)
                        {
                            // The delete result is overwritten by the CreateDB result two steps
                            // later, so creation is attempted even if the delete reported failure,
                            // and only the creation outcome is returned.
                            actionIsOk = DeleteDatabaseSolidParam(connectionStringInstance);
                            //Get GetDatabaseDefaultsOptions
                            DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidParam, 
                                ref paramPrimaryFileInitialSizeMo, ref paramPrimaryFileGrowthSizeMo, ref paramLogFileInitialSizeMo, ref paramLogFileGrowthSizeMo);
                            //Actions d'Update
                            actionIsOk = CreateDB(flagSolidParam, databaseName, pathIncludeScripts, connectionStringInstance, _listIDatabaseSettingsAllDefault);
                        }
                        break;
                    //Convertion des bases
                    case 2:
                        // For SOLIDPARAM, the version test and the conversion both work on the
                        // database name the caller passed.
                        if (flagSolidParam)
                        {
                            //Test la nouvelle connexion SOLIDPARAM
                            connectionStringTest = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                            // connectionResult is not consulted; the decision rests only on the
                            // ref outputs. If the test cannot read a version, dbVersion stays 0
                            // and nothing is converted.
                            connectionResult = TestNewConnectionToDatabase(serverName, windowsAuthentification, userName, userPswd, ref dbVersion, databaseName, ref canNotUpdateDatabase);
                            // A database flagged CanNotUpdateDatabase is left untouched, and the
                            // action reports false.
                            if (!canNotUpdateDatabase)
                            {
                                if (dbVersion > 0)
                                {
                                    // Called for any positive version, including 589 when the
                                    // table holds it or has no row; ConvertSolidParam receives the
                                    // stored version together with both script folders.
                                    actionIsOk = ConvertSolidParam(connectionStringTest, dbVersion, pathIncludeScripts, pathIncludeScriptsUpdates);
                                }
                            }
                        }
                        else
                        {
                            //On recupere le nom de la base peut être SolidDB70 ou SolidDBa70 ou SolidDBt70
                            dbNumber = GetDbNumberFromDatabaseName(databaseName);
                            // A name without a positive numeric suffix, such as a bare "SOLIDDB",
                            // skips the conversion and returns false. Example: "SolidDB70" gives
                            // 70, and the target becomes SOLIDDB70.
                            if (dbNumber > 0)
                            {
                                databaseName = "SOLIDDB" + dbNumber.ToString();
                                //Test sur la connexion de DATABASE
                                connectionStringSolidDb = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                                // TestNewConnectionToDatabase derives SOLIDDB70 from the name
                                // again by itself, so the version and flag it reads come from
                                // P_Description of that database.
                                connectionResult = TestNewConnectionToDatabase(serverName, windowsAuthentification, userName, userPswd, ref dbVersion, databaseName, ref canNotUpdateDatabase);

                                if (!canNotUpdateDatabase)
                                {
                                    if (dbVersion > 0)
                                    {
                                        // databaseName is reused for each companion database of
                                        // the same number: FENVARO70 and SOLIDTMP70 here, then
                                        // SOLIDPARCDB70, which is still the value it holds when
                                        // the SOLIDPARCDB connection string is built further down.
                                        databaseName = "FENVARO" + dbNumber.ToString();
                                        connectionStringFenvaRo = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                                        databaseName = "SOLIDTMP" + dbNumber.ToString();
                                        connectionStringSolidTmp = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                                        // 0 means no SOLIDPARCDB version was found; it is replaced
                                        // by the stored SOLIDPARCDB version, or by 589 when the
                                        // description table is empty.
                                        int dbParcVersion = 0;

                                        databaseName = "SOLIDPARCDB" + dbNumber.ToString();
                                        // The SOLIDPARCDB version is read from its own description
                                        // table (P_DescriptionPA), as TestNewConnectionToDatabase
                                        // would read the SOLIDDB one under this name.
                                        connectionStringTest = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                                        // Both the connection and the P_DescriptionPA table must
                                        // be present; if either check fails, the version stays 0.
                                        if (TestSolidParamConnection(connectionStringTest) && DatabaseToolsProcesses.TableExistOnDatabase(serverName, windowsAuthentification, userName, userPswd, databaseName, "P_DescriptionPA"))
                                        {
                                            DescriptionPA descriptionParc = LoadDescriptionPA(new AppConnectionString(connectionStringTest));
                                            // A P_DescriptionPA table with no row counts as
                                            // version 589.
                                            dbParcVersion = descriptionParc != null ? descriptionParc.Version : 589;
                                        }
                                        // When no SOLIDPARCDB database answers, its connection
                                        // string stays empty and the SOLIDDB version is passed in
                                        // its place to ConvertSolidDBxx.
                                        if (dbParcVersion > 0)
                                        {
                                            connectionStringSolidParc = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                                        }

                                        // Example: SOLIDDB70 at 585 with SOLIDPARCDB70 at 587
                                        // gives ConvertSolidDBxx(585, 587, 70, ...); with no
                                        // SOLIDPARCDB70 the call becomes (585, 585, 70, ...) with
                                        // an empty Parc connection string. The SOLIDPARAM
                                        // connection string is the caller's and is not derived
                                        // here.
                                        actionIsOk = ConvertSolidDBxx(dbVersion, dbParcVersion > 0 ? dbParcVersion : dbVersion, dbNumber, connectionStringSolidParam, connectionStringSolidDb, connectionStringSolidParc, connectionStringSolidTmp, connectionStringFenvaRo, pathIncludeScriptsUpdates, pathIncludeScriptsMaintenance);
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (System.Exception exc)
            {
                // Failures during any action are logged with their stack trace and then rethrown
                // to the caller, so an exception never comes back as a plain false.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                throw exc;
            }
            DatabaseToolsProcesses.Disconnect(dbConnection);
            return actionIsOk;
        }

        /// <summary>
        /// Exécution des actions sur la base SOLIDSPID
        /// </summary>
        /// <param name="whatToDo">whatToDo</param>
        /// <param name="serverName">serverName</param>
        /// <param name="windowsAuthentification">windowsAuthentification</param>
        /// <param name="userName">userName</param>
        /// <param name="userPswd">userPswd</param>
        /// <param name="databaseName">databaseName</param>
        /// <param name="pathIncludeScripts">pathIncludeScripts</param>
        /// <param name="pathIncludeScriptsUpdates">pathIncludeScriptsUpdates</param>
        /// <param name="pathIncludeScriptsMaintenance">pathIncludeScriptsMaintenance</param>
        /// <returns>DBActions OK</returns>
        public bool DBActionsSPID(byte whatToDo, string serverName, bool windowsAuthentification, string userName,
            string userPswd, string databaseName, string pathIncludeScripts, string pathIncludeScriptsUpdates,
            string pathIncludeScriptsMaintenance)
        {
            // Mirrors DBActions for SOLIDSPID databases: code 1 creates and code 2 converts, while
            // 0, 3 and any other code return false.
            bool actionIsOk = false;
            bool canNotUpdateDatabase = false;
            string connectionStringTest = string.Empty;
            ConnectionTestResult connectionResult = ConnectionTestResult.ConnectionOk;
            /// <summary>
            ///0 = Non défini => uniquement pour le réceptionnement
            ///1 = Création database
            ///2 = Convertir database
            ///3 = Reinstaller la base (Efface et re-créée)
            /// </summary>
            int dbVersion = 0;
            int dbNumber = 0;
            string connectionStringSolidSpid = string.Empty;
            string connectionStringInstance = string.Empty;
            DbConnection dbConnection = null;
            // Sizes start at 3072/1024/1024/1024 Mo and are passed by ref to
            // GetDatabaseDefaultsOptions, so each one keeps this starting value if it is not
            // changed there.
            int paramPrimaryFileInitialSizeMo = 3072;
            int paramPrimaryFileGrowthSizeMo = 1024; 
            int paramLogFileInitialSizeMo = 1024;
            int paramLogFileGrowthSizeMo = 1024; 
            try
            {
                switch (whatToDo)
                {
                    case 0:
                        break;
                    //Création de la base SOLIDSPID
                    case 1:
                        // In code 1 databaseName is used exactly as given, unlike code 2, which
                        // rebuilds it from its number; CreateDB_SOLIDSPID receives the server and
                        // credentials separately, along with the sizes filled in on the next call.
                        connectionStringInstance = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, string.Empty);
                        //Get GetDatabaseDefaultsOptions
                        DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidSpid, ref paramPrimaryFileInitialSizeMo, ref paramPrimaryFileGrowthSizeMo, ref paramLogFileInitialSizeMo, ref paramLogFileGrowthSizeMo);
                        //On créé la database SPID
                        actionIsOk = CreateDB_SOLIDSPID(serverName, windowsAuthentification, userName, userPswd, databaseName, pathIncludeScripts, paramPrimaryFileInitialSizeMo, paramPrimaryFileGrowthSizeMo, paramLogFileInitialSizeMo, paramLogFileGrowthSizeMo);
                        break;
                    //Convertion des bases
                    case 2:
                        //On recupere le nom de la base SOLIDSPID44
                        dbNumber = GetDbNumberFromDatabaseName(databaseName);
                        // Example: "SolidSpid44" gives 44, and the name is rebuilt as SOLIDSPID44;
                        // a name without a positive number does nothing and returns false.
                        if (dbNumber > 0)
                        {
                            databaseName = "SOLIDSPID" + dbNumber.ToString();
                            //Test sur la connexion de DATABASE
                            connectionStringSolidSpid = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                            // TestNewConnectionSolidSpid writes dbVersion and canNotUpdateDatabase
                            // only when P_DescriptionSpid has a row, so a missing or empty table
                            // leaves dbVersion at 0 and no conversion runs; the result code itself
                            // is not checked.
                            connectionResult = TestNewConnectionSolidSpid(serverName, windowsAuthentification, userName, userPswd, databaseName, ref dbVersion, ref canNotUpdateDatabase);

                            if (!canNotUpdateDatabase)
                            {
                                if (dbVersion > 0)
                                {
                                    // Any positive version is converted, including 110, which the
                                    // test reports as current; the SOLIDSPID connection string was
                                    // built from the rebuilt name.
                                    actionIsOk = ConvertSolidSPID(dbVersion, dbNumber, connectionStringSolidSpid, pathIncludeScriptsUpdates, pathIncludeScriptsMaintenance);
                                }
                            }
                        }
                        break;
                }
            }
            catch (System.Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                throw exc;
            }
            DatabaseToolsProcesses.Disconnect(dbConnection);
            return actionIsOk;
        }

        /// <summary>
        /// Retourne le xx du nom de la base SOLIDDBxx FENVAROxx SOLIDTMPxx
        /// </summary>
        /// <param name="databaseName">databaseName</param>
        /// <returns>xx</returns>
        private int GetDbNumberFromDatabaseName(string databaseName)
        {
            // 0 is returned for null, empty or non-numeric names; callers treat only values above
            // 0 as a database number.
            int dbNumber = 0;
            try
            {
                if (!string.IsNullOrEmpty(databaseName))
                {
                    // Each known prefix is stripped from the upper-cased name and the rest is
                    // parsed, so "SolidDB70", "FENVARO70" and "SOLIDTMP70" all give 70. If
                    // anything non-numeric is left, or the name is a bare prefix such as
                    // "SOLIDPARAM", TryParse fails and 0 is returned.
                    databaseName = databaseName.ToUpper().Replace("SOLIDDB".ToUpper(), "");
                    // SOLIDDB is removed first. SOLIDPARCDB does not contain it, so
                    // "SOLIDPARCDB70" passes unchanged until its own replacement and still yields
                    // 70.
                    databaseName = databaseName.Replace("SOLIDTMP".ToUpper(), "");
                    databaseName = databaseName.Replace("FENVARO".ToUpper(), "");
                    databaseName = databaseName.Replace("SOLIDPARAM".ToUpper(), "");
                    databaseName = databaseName.Replace("SOLIDPARCDB".ToUpper(), "");
                    databaseName = databaseName.Replace("SOLIDSPID".ToUpper(), "");
                    // Replace removes a prefix wherever it occurs, not only at the start. TryParse
                    // also accepts a sign and surrounding spaces, so "SOLIDDB-3" gives -3, which
                    // callers reject through their > 0 checks.
                    int.TryParse(databaseName, out dbNumber);
                }
            }
            catch (System.Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            return dbNumber;
        }

        /// <summary>
        /// Creation de la base SOLIDXX + transfert des données de SOLIDPARAM + delete de SOLIDPARAM
        /// </summary>
        /// <returns>create ok</returns>
        public bool CreateDB(bool solidParam, string databaseEndName, string pathIncludeScripts, string connectionStringSrc, List<IDatabaseSettings> listIDatabaseSettings)
        {
            // The return value is the outcome of the last step that assigned createOk, not a
            // combined result: each step overwrites it, so a later success replaces an earlier
            // failure.
            bool createOk = false;
            // Filled by parsing connectionStringSrc; the source database name goes to baseSrc, and
            // each new connection string uses the name of the database being created instead.
            bool windowsAuthentification = false;
            string connectionString = string.Empty;
            string hostSrc = string.Empty;
            string baseSrc = string.Empty;
            string userSrc = string.Empty;
            string pswdSrc = string.Empty;
            DescriptionP pDescriptionParam = null;
            Description pDescription = null;
            string[] sqlFilesParam;
            List<string> listTableXmlParam;
            Dictionary<string, string> dicTablesNameFileName;
            DbConnection dbConnection = null;
            // Sizes are read per database: from GetDatabaseDefaultsOptions for SOLIDPARAM, and
            // from listIDatabaseSettings for SOLIDDB, FENVARO and SOLIDTMP.
            int paramPrimaryFileInitialSizeMo = 0;
            int paramPrimaryFileGrowthSizeMo = 0;
            int paramLogFileInitialSizeMo = 0;
            int paramLogFileGrowthSizeMo = 0;
            try
            {
                // An empty source connection string skips everything and returns false.
                if (!string.IsNullOrEmpty(connectionStringSrc))
                {
                    if (solidParam)
                    {
                        //Get GetDatabaseDefaultsOptions if solidParam
                        DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidParam, ref paramPrimaryFileInitialSizeMo, ref paramPrimaryFileGrowthSizeMo, ref paramLogFileInitialSizeMo, ref paramLogFileGrowthSizeMo);
                        // Created through connectionStringSrc, which DBActions passes as an
                        // instance-level string; the database name is fixed to SOLIDPARAM whatever
                        // databaseEndName holds.
                        createOk = DatabaseToolsProcesses.CreateDB("SOLIDPARAM", connectionStringSrc, paramPrimaryFileInitialSizeMo, paramPrimaryFileGrowthSizeMo, paramLogFileInitialSizeMo, paramLogFileGrowthSizeMo);
                        if (createOk)
                        {
                            DatabaseToolsProcesses.GetConnectionInfoFromConnectionString(connectionStringSrc, ref hostSrc, ref windowsAuthentification, ref userSrc, ref pswdSrc, ref baseSrc);
                            // The SOLIDPARAM connection string is rebuilt from the parsed parts of
                            // the source string, so host and credentials carry over and only the
                            // database changes.
                            connectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(hostSrc, windowsAuthentification, userSrc, pswdSrc, "SOLIDPARAM");
                            // CurrentDispatcher belongs to the calling thread, so this Join waits
                            // on the calling thread itself and returns only after the 5000 ms
                            // timeout, giving a fixed pause before the first connection to the new
                            // database.
                            System.Windows.Threading.Dispatcher.CurrentDispatcher.Thread.Join(5000);
                            // If the connection or readiness check fails, nothing else runs and
                            // the creation result is returned as it is, leaving the new SOLIDPARAM
                            // database without structure or data.
                            if (DatabaseToolsProcesses.Connect(connectionString, ref dbConnection))
                            {
                                if (DatabaseToolsProcesses.DbConnectionIsReady(dbConnection))
                                {
                                    // The result of the structure scripts is overwritten by the
                                    // XML load below, so only the XML outcome reaches the caller.
                                    sqlFilesParam = new string[] { "SP_CreateAddon.sql", "SP_CreateTables.sql" };
                                    //Creation de la structure à partir des scripts sql
                                    createOk = StorageProcedure.ExecuteStorageProcedureFile(connectionString, "SOLIDPARAM", sqlFilesParam, pathIncludeScripts, null);

                                    listTableXmlParam = new List<string>();
                                    //Fonction de recup des fichiers xml                        
                                    listTableXmlParam.Add("T_LetterModel");
                                    listTableXmlParam.Add("P_ReportList");
                                    listTableXmlParam.Add("P_ReportCustomList");
                                    listTableXmlParam.Add("P_ReportTableLink");
                                    listTableXmlParam.Add("T_ReportFields");
                                    listTableXmlParam.Add("P_ReportParentChild");
                                    listTableXmlParam.Add("P_DescriptionP");
                                    listTableXmlParam.Add("T_Graph");
                                    listTableXmlParam.Add("T_GraphParams");
                                    dicTablesNameFileName = new Dictionary<string, string>();
                                    // Each table is mapped to an XML file of the same name under
                                    // pathIncludeScripts. Dictionary.Add throws on a repeated
                                    // name, and the catch only logs it and returns the value
                                    // createOk had at that point.
                                    listTableXmlParam.ForEach(file => dicTablesNameFileName.Add(file, file));
                                    createOk = SL_DAL.TableXMLTable.DefaultInstance.UpdateTableFromXmlFile(connectionString, listTableXmlParam, dicTablesNameFileName, pathIncludeScripts);

                                    // The connection opened for the readiness check is released
                                    // before the description row is loaded and saved through its
                                    // own AppConnectionString.
                                    DatabaseToolsProcesses.Disconnect(dbConnection);

                                    //Mise a jour de la DescriptionData initalisé a 589 == pas ouverte
                                    var appConnexion = new AppConnectionString(connectionString);
                                    // P_DescriptionP is one of the tables loaded from XML; when
                                    // LoadDescriptionP finds no row, version and dates are left
                                    // unset and nothing is saved.
                                    pDescriptionParam = LoadDescriptionP(appConnexion);
                                    if (pDescriptionParam != null)
                                    {
                                        // 589 makes the new database count as current for
                                        // TestNewConnectionToDatabase; creation and modification
                                        // dates are set to the same instant.
                                        pDescriptionParam.Version = 589;
                                        pDescriptionParam.CreationDate = DateTime.Now;
                                        pDescriptionParam.ModificationDate = pDescriptionParam.CreationDate;
                                        SaveDescriptionP(appConnexion, pDescriptionParam);
                                    }
                                    //S'assurer que la base SOLIDPARAM a bien les options de sécurité nécessaire (trustwhorthy etc...)
                                    DoDatabaseOptions(connectionString, "SOLIDPARAM", true, false, false);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A SOLIDDB set takes host and credentials from the source string; the
                        // instance-level string built next carries no database name, because
                        // SOLIDDB plus the suffix does not exist yet.
                        DatabaseToolsProcesses.GetConnectionInfoFromConnectionString(connectionStringSrc, ref hostSrc, ref windowsAuthentification, ref userSrc, ref pswdSrc, ref baseSrc);
                        connectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(hostSrc, windowsAuthentification, userSrc, pswdSrc, string.Empty);

                        // true selects the primary file settings and false the log file settings
                        // of the entry named SOLIDDB; the same pattern repeats for FENVARO and
                        // SOLIDTMP.
                        paramPrimaryFileInitialSizeMo = IDatabaseSettings.GeFileInitialSizeMo(listIDatabaseSettings, "SOLIDDB", true);
                        paramPrimaryFileGrowthSizeMo = IDatabaseSettings.GeFileGrowthSizeMo(listIDatabaseSettings, "SOLIDDB", true);
                        paramLogFileInitialSizeMo = IDatabaseSettings.GeFileInitialSizeMo(listIDatabaseSettings, "SOLIDDB", false);
                        paramLogFileGrowthSizeMo = IDatabaseSettings.GeFileGrowthSizeMo(listIDatabaseSettings, "SOLIDDB", false);
                        //Recup données et creation de la DB SOLIDDBxx
                        createOk = DatabaseToolsProcesses.CreateDB("SOLIDDB" + databaseEndName, connectionString, paramPrimaryFileInitialSizeMo, paramPrimaryFileGrowthSizeMo, paramLogFileInitialSizeMo, paramLogFileGrowthSizeMo);
                        if (createOk)
                        {
                            // From here on the connection string targets the new database, for
                            // example SOLIDDB3 when databaseEndName is "3".
                            connectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(hostSrc, windowsAuthentification, userSrc, pswdSrc, "SOLIDDB" + databaseEndName);
                            //Creation de la structure à partir des scripts sql
                            sqlFilesParam = new string[] { "SDB_CreateAddon.sql", "SDB_CreateTables.sql" };
                            createOk = StorageProcedure.ExecuteStorageProcedureFile(connectionString, "SOLIDDB" + databaseEndName, sqlFilesParam, pathIncludeScripts, null);

                            //Creation des tables via les fichiers xml
                            listTableXmlParam = new List<string>();
                            // 29 reference tables are loaded from XML files of the same names,
                            // P_Description among them, which is the row the version stamp below
                            // reads and saves.
                            listTableXmlParam.Add("P_Description");
                            listTableXmlParam.Add("P_PersonType");
                            listTableXmlParam.Add("P_Country");
                            listTableXmlParam.Add("P_DiskType");
                            listTableXmlParam.Add("P_Event");
                            listTableXmlParam.Add("P_InfringementsFamily");
                            listTableXmlParam.Add("P_Infringements");
                            listTableXmlParam.Add("P_InfringementsSanction");
                            listTableXmlParam.Add("P_InfringementsScale");
                            listTableXmlParam.Add("P_ActivitiesTypes");
                            listTableXmlParam.Add("P_AT_Categories");
                            listTableXmlParam.Add("P_ContractsCompensatoryRest");
                            listTableXmlParam.Add("P_ContractsOvertimes");
                            listTableXmlParam.Add("P_ContractsWageFr");
                            listTableXmlParam.Add("F_Contracts");
                            listTableXmlParam.Add("P_ContractsOthertimes");
                            listTableXmlParam.Add("P_ContractsThreshold");
                            listTableXmlParam.Add("F_ContractsGroups");
                            listTableXmlParam.Add("C_ContractsGroups");
                            listTableXmlParam.Add("P_TimeRate");
                            listTableXmlParam.Add("P_BankHoliday");
                            listTableXmlParam.Add("P_DatesControl");
                            listTableXmlParam.Add("P_Bonuses");
                            listTableXmlParam.Add("P_Expenses");
                            listTableXmlParam.Add("P_VehicleBrand");
                            listTableXmlParam.Add("P_VehicleModel");
                            listTableXmlParam.Add("P_TransformationAuto");
                            listTableXmlParam.Add("P_BolidEvent");
                            listTableXmlParam.Add("P_RegionFR");

                            dicTablesNameFileName = new Dictionary<string, string>();
                            listTableXmlParam.ForEach(file => dicTablesNameFileName.Add(file, file));
                            createOk = SL_DAL.TableXMLTable.DefaultInstance.UpdateTableFromXmlFile(connectionString, listTableXmlParam, dicTablesNameFileName, pathIncludeScripts);

                            //Mise a jour de la DescriptionData
                            var appConnexion = new AppConnectionString(connectionString);
                            // The description row is stamped even when the script or XML step
                            // reported failure, because only the database creation guards this
                            // block.
                            pDescription = LoadDescription(appConnexion);
                            if (pDescription != null)
                            {
                                pDescription.Version = 589;
                                pDescription.CreationDate = DateTime.Now;
                                pDescription.ModificationDate = pDescription.CreationDate;
                                SaveDescription(appConnexion, pDescription);
                            }
                            //S'assurer que la database DB a bien les options de sécurité nécessaire (trustwhorthy etc...)
                            DoDatabaseOptions(connectionString, "SOLIDDB" + databaseEndName, true, false, false);
                        }

                        // The companions are created in order, FENVARO then SOLIDTMP, each only
                        // when the previous step left createOk true; a failed XML load therefore
                        // stops both, while the SOLIDDB database already created stays on the
                        // server.
                        if(createOk)
                        {
                            paramPrimaryFileInitialSizeMo = IDatabaseSettings.GeFileInitialSizeMo(listIDatabaseSettings, "FENVARO", true);
                            paramPrimaryFileGrowthSizeMo = IDatabaseSettings.GeFileGrowthSizeMo(listIDatabaseSettings, "FENVARO", true);
                            paramLogFileInitialSizeMo = IDatabaseSettings.GeFileInitialSizeMo(listIDatabaseSettings, "FENVARO", false);
                            paramLogFileGrowthSizeMo = IDatabaseSettings.GeFileGrowthSizeMo(listIDatabaseSettings, "FENVARO", false);
                            // Sizes for each companion come from its own entry in
                            // listIDatabaseSettings, loaded again into the same four locals before
                            // each call.
                            createOk = CreateDB_FENVARO(hostSrc, windowsAuthentification, userSrc, pswdSrc, "FENVARO" + databaseEndName, pathIncludeScripts, paramPrimaryFileInitialSizeMo, paramPrimaryFileGrowthSizeMo, paramLogFileInitialSizeMo, paramLogFileGrowthSizeMo);
                        }
                        if(createOk)
                        {
                            paramPrimaryFileInitialSizeMo = IDatabaseSettings.GeFileInitialSizeMo(listIDatabaseSettings, "SOLIDTMP", true);
                            paramPrimaryFileGrowthSizeMo = IDatabaseSettings.GeFileGrowthSizeMo(listIDatabaseSettings, "SOLIDTMP", true);
                            paramLogFileInitialSizeMo = IDatabaseSettings.GeFileInitialSizeMo(listIDatabaseSettings, "SOLIDTMP", false);
                            paramLogFileGrowthSizeMo = IDatabaseSettings.GeFileGrowthSizeMo(listIDatabaseSettings, "SOLIDTMP", false);
                            createOk = CreateDB_SOLIDTMP(hostSrc, windowsAuthentification, userSrc, pswdSrc, "SOLIDTMP" + databaseEndName, pathIncludeScripts, paramPrimaryFileInitialSizeMo, paramPrimaryFileGrowthSizeMo, paramLogFileInitialSizeMo, paramLogFileGrowthSizeMo);
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                // Only the message is logged here, without a stack trace, and nothing is rethrown;
                // the caller gets the last createOk value.
                LogsTool.New(exc.Message);
            }
            return createOk;
        }

        /// <summary>
        /// Creation de la base SOLIDSPIDxx +
        /// </summary>
        /// <returns>databaseName créée</returns>
        public string CreateSolidSPIDxxx(string pathIncludeScripts, string connectionString,
            int primaryFileInitialSizeMo, int primaryFileGrowthSizeMo, int logFileInitialSizeMo, int logFileGrowthSizeMo)
        {
            // Returns the name of the created SOLIDSPIDn database, or an empty string when the
            // connection string is empty, the connection fails, creation fails or an exception is
            // logged.
            string databaseNameCreate = string.Empty;
            string numberDatabaseCreated = string.Empty;
            string hostSrc = string.Empty;
            bool flag2008 = false;
            string baseSrc = string.Empty;
            string userSrc = string.Empty;
            string pswdSrc = string.Empty;
            string databaseName = string.Empty;
            List<string> listExistingDataBasesName = null;
            Database dataB = new Database();

            int dbNumber = 1;
            DbConnection dbConnection = null;
            try
            {
                if (!string.IsNullOrEmpty(connectionString))
                {
                    // flag2008 receives the authentication flag parsed from the connection string
                    // and is later passed as the windowsAuthentification argument; databaseName is
                    // overwritten below with the generated name.
                    DatabaseToolsProcesses.GetConnectionInfoFromConnectionString(connectionString, ref hostSrc, ref flag2008, ref userSrc, ref pswdSrc, ref databaseName);

                    if (DatabaseToolsProcesses.Connect(connectionString, ref dbConnection))
                    {
                        // The list of existing names is read once, and the connection is released
                        // right away; the number is then chosen from that snapshot, so a database
                        // created by another process in the meantime is not seen.
                        listExistingDataBasesName = DatabaseToolsProcesses.GetListOfDataBasesName(null, false, dbConnection);
                        DatabaseToolsProcesses.Disconnect(dbConnection);
                        databaseName = "SOLIDSPID" + dbNumber.ToString();
                        // Names are compared with ==, an exact case-sensitive match. Example: with
                        // SOLIDSPID1 and SOLIDSPID2 on the server the probe settles on SOLIDSPID3;
                        // gaps are reused, so with only SOLIDSPID2 present SOLIDSPID1 is chosen.
                        while (listExistingDataBasesName.Exists(existingName => existingName == databaseName))
                        {
                            dbNumber++;
                            databaseName = "SOLIDSPID" + dbNumber.ToString();
                        }
                        numberDatabaseCreated = dbNumber.ToString();
                        // The file sizes are passed through from the caller unchanged; if creation
                        // fails, the name is not returned and callers see an empty string.
                        if (CreateDB_SOLIDSPID(hostSrc, flag2008, userSrc, pswdSrc, databaseName, pathIncludeScripts, primaryFileInitialSizeMo, primaryFileGrowthSizeMo, logFileInitialSizeMo, logFileGrowthSizeMo))
                        {
                            databaseNameCreate = databaseName;
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }
            finally
            {
                DatabaseToolsProcesses.Disconnect(dbConnection);
            }
            return databaseNameCreate;
        }

        /// <summary>
        /// Creation de la base SOLIDDBxxx +
        /// </summary>
        /// <returns>connectionstring créee</returns>
        public string CreateSolidDBxxx(AppConnectionString appConn, string databaseLongName, string pathIncludeScripts,
            string connectionString, List<IDatabaseSettings> listIDatabaseSettings)
        {
            // Returns what AddExistingSOLIDDB gives for the new set, or an empty string on any
            // earlier failure, which is only logged.
            string databaseNameCreate = string.Empty;
            string numberDatabaseCreated = string.Empty;
            string hostSrc = string.Empty;
            bool flag2008 = false;
            string baseSrc = string.Empty;
            string userSrc = string.Empty;
            string pswdSrc = string.Empty;
            string databaseName = string.Empty;
            List<string> listExistingDataBasesName = null;
            Database dataB = new Database();

            int dbNumber = 1;
            DbConnection dbConnection = null;
            try
            {
                if (!string.IsNullOrEmpty(connectionString))
                {
                    // Host, authentication flag and credentials parsed here are passed to
                    // AddExistingSOLIDDB; CreateDB receives the whole connection string and parses
                    // it again by itself.
                    DatabaseToolsProcesses.GetConnectionInfoFromConnectionString(connectionString, ref hostSrc, ref flag2008, ref userSrc, ref pswdSrc, ref databaseName);

                    if (DatabaseToolsProcesses.Connect(connectionString, ref dbConnection))
                    {
                        // Only existing SOLIDDBn names decide the number; the list comes from the
                        // instance that the connection string points to.
                        listExistingDataBasesName = DatabaseToolsProcesses.GetListOfDataBasesName(null, false, dbConnection);
                        DatabaseToolsProcesses.Disconnect(dbConnection);
                        databaseName = "SOLIDDB" + dbNumber.ToString();
                        // Same upward probe as for SOLIDSPID. With SOLIDDB1 and SOLIDDB2 present,
                        // number 3 is chosen, and that number is shared by FENVARO3 and
                        // SOLIDTMP3 created inside CreateDB.
                        while (listExistingDataBasesName.Exists(existingName => existingName == databaseName))
                        {
                            dbNumber++;
                            databaseName = "SOLIDDB" + dbNumber.ToString();
                        }
                        numberDatabaseCreated = dbNumber.ToString();
                        // Only the numeric suffix is passed. CreateDB prepends "SOLIDDB",
                        // "FENVARO" and "SOLIDTMP" itself.
                        if (CreateDB(false, numberDatabaseCreated, pathIncludeScripts, connectionString, listIDatabaseSettings))
                        {
                            // AddExistingSOLIDDB receives the generated SOLIDDBn name, the
                            // caller's long name and the parsed host and credentials, with two
                            // empty strings in between; what it returns becomes this method's
                            // result.
                            databaseNameCreate = AddExistingSOLIDDB(appConn, databaseName, databaseLongName, hostSrc, userSrc, pswdSrc, string.Empty, string.Empty, flag2008);
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }
            finally
            {
                DatabaseToolsProcesses.Disconnect(dbConnection);
            }
            return databaseNameCreate;
        }
    }
}

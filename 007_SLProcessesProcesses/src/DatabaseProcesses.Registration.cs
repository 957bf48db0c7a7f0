/*
 * Registers SQL Server databases of the SOLID family in a catalogue and creates, lists, edits and
 * deletes them. CreateSolidParcDBxxx settles a parc number, either by scanning the server for a
 * free SOLIDPARCDB<n> or by taking it from an existing SOLIDDB name. It then registers a
 * SOLIDPARCDB that already exists, or first builds one through CreateParcDB (scripts, XML
 * reference tables, version stamp, database options) and registers it through AddExistingSOLIDDB
 * and AddExistingSOLIDPARCDB. Registration writes a Database record, with the password
 * TripleDES-encrypted and prefixed by "~", through SaveDatabase on the caller's catalogue
 * connection. Each method opens its own server connection through DatabaseToolsProcesses and
 * releases it in a finally block; some rethrow after logging while others log and return false or
 * an empty value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;

using SL_DAL;
using Solid.Tools.Logs;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Request;
using SL_IContainers.IObjects;
using SL_Tools.Misc;
using SL_Tools.Conversion;
using SL_Tools.Crypto;


using SL_Business.Objects;

namespace SL_Processes.Processes
{
    /// <summary> Classe des processus liés à la base de donnée. </summary>
    public partial class DatabaseProcesses : IDisposable
    {
        #region Méthodes

        #region Base de donnée


        /// <summary> 1/ Récupérer le nom long depuis la description s'il n'est pas renseigné.
        /// 2/ Créer un enregistrement 'Database' dans la base de données SOLIDPARAM. </summary>
        public string AddExistingSOLIDDB(AppConnectionString appConn, string databaseShortName, string databaseLongName, string serverName, string userName, string userPswd, string completePath, string sharedPath, bool windowsAuthentification)
        {
            // Stays empty unless SaveDatabase succeeds, so an empty return means no record was
            // saved.
            string newIdDatabase = string.Empty;

            try
            {
                // Construction d'une chaine pour la connection à la base de données SOLIDPARAM
                var databaseConnectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, "SOLIDPARAM");

                #region Récupération  du nom long s'il n'a pas été renseigné

                // The long name falls back first to the short name, then to the LongName of the
                // description read from SOLIDPARAM. When a description is found, its LongName
                // replaces the short name even if that value is empty. Example: empty long name,
                // short name "SOLIDDB2", no description → "SOLIDDB2".
                if (string.IsNullOrEmpty(databaseLongName))
                {
                    databaseLongName = databaseShortName;
                    Description description = this.LoadDescription(new AppConnectionString(databaseConnectionString));
                    if (description != null)
                    {
                        databaseLongName = description.LongName;
                    }
                }

                #endregion

                AppConnectionString appConnectionString = new AppConnectionString(databaseConnectionString);
                if (appConnectionString != null)
                {
                    Database objDatabase = new Database();
                    objDatabase.ShortName = databaseShortName;
                    objDatabase.LongName = databaseLongName;
                    objDatabase.Server = serverName;
                    objDatabase.WindowsAuthentication = windowsAuthentification;
                    objDatabase.UserName = userName;

                    #region Cryptage du mot de passe...

                    // A null or empty password is stored unchanged; any other value is encrypted
                    // and prefixed, e.g. "abc" becomes "~" followed by Encrypt("abc").
                    if (string.IsNullOrEmpty(userPswd))
                    {
                        objDatabase.Password = userPswd;
                    }
                    else
                    {
                        objDatabase.Password = "~" + TripleDESTools.Encrypt(userPswd);
                    }

                    #endregion

                    objDatabase.SharedPath = sharedPath;
                    objDatabase.CompletePath = completePath;

                    // Sauvegarde les informations sur database
                    if (SaveDatabase(appConn, objDatabase))
                    {
                        newIdDatabase = objDatabase.ShortName;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log line holds the declaring type's full name, a newline, the method name,
                // the message and the stack trace; the exception is then rethrown, so callers such
                // as CreateSolidParcDBxxx see the failure.
                LogsTool.New(String.Format("{0}\n{1}() {2} {3}", ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name, ex.Message, ex.StackTrace));
                throw ex;
            }
            return newIdDatabase;
        }


        /// <summary>  cette fonction crée une base de données SOLIDPARCDBXXXX
        /// en utilisant le contenu d'un répertoire
        /// il faut renseigner le serveur
        /// le dossier de stockage des fichiers de la base de donnée
        /// 
        /// ce processus est semblable pour les base SOLIDPARAM, SOLIDPARCDB, et SOLIDDB
        /// seul quelques appels à des fonctions changent ainsi que du paramétrage comme le niveau d'isolation de transaction
        ///           </summary>
        public string CreateSolidParcDBxxx(AppConnectionString appConn, string databaseLongName, string solidDatabaseName, bool addParcToExistingSolidDB,
            string pathIncludeScripts, string connectionStringSrc, List<IDatabaseSettings> listIDatabaseSettings)
        {
            // Returns the short name of the registered SOLIDPARCDB, or empty when nothing was
            // registered.
            string newIdDatabase = string.Empty;

            string serverName = string.Empty;
            bool windowsAuthentification = false;
            string userName = string.Empty;
            string userPswd = string.Empty;

            string databaseEndName = string.Empty;
            string databaseDBName = string.Empty;
            string databaseName = string.Empty;

            // Gates the create-and-register step; it becomes true only once a parc number has been
            // settled by one of the two branches below.
            bool creationTableDone = false;
            List<string> databaseNamesOnServer = null;
            // Parc numbering starts at 1 and only goes up while names are taken.
            int currentParcNumber = 1;

            DbConnection sqlDbConnection = null;
            try
            {
                // Without a source connection string nothing can be located, so the method returns
                // an empty result at once.
                if (string.IsNullOrEmpty(connectionStringSrc))
                {
                    return newIdDatabase;
                }

                #region ParseConnectionString



                // Pulls server, authentication mode and credentials out of the source string for
                // reuse in the registration calls; databaseName is replaced by the computed parc
                // name below.
                DatabaseToolsProcesses.GetConnectionInfoFromConnectionString(connectionStringSrc, ref serverName, ref windowsAuthentification, ref userName, ref userPswd, ref databaseName);
                #endregion

                #region KeyName

                // New parc: find the first number whose SOLIDPARCDB name is not already on the
                // server.
                if (!addParcToExistingSolidDB)
                {
                    // An unreachable server returns empty; the finally block still disconnects
                    // whatever was opened.
                    if (!DatabaseToolsProcesses.Connect(connectionStringSrc, ref sqlDbConnection))
                    {
                        return newIdDatabase;
                    }
                    creationTableDone = true;

                    databaseNamesOnServer = DatabaseToolsProcesses.GetListOfDataBasesName(null, false, sqlDbConnection);

                    databaseDBName = "SOLIDDB" + currentParcNumber;
                    databaseName = "SOLIDPARCDB" + currentParcNumber;
                    // Only SOLIDPARCDB names are checked, case-insensitively, with EndsWith.
                    // Example: the server holds SOLIDPARCDB1 and SOLIDPARCDB2 → the loop stops at
                    // 3, giving SOLIDPARCDB3 and SOLIDDB3. An existing SOLIDDB<n> alone does not
                    // advance the number.
                    while (databaseNamesOnServer.Exists(item => item.EndsWith(databaseName, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        currentParcNumber++;
                        databaseName = "SOLIDPARCDB" + currentParcNumber;
                        databaseDBName = "SOLIDDB" + currentParcNumber;
                    }
                    // This suffix is what CreateParcDB appends to "SOLIDPARCDB".
                    databaseEndName = currentParcNumber.ToString();
                }
                else
                {
                    // Existing SOLIDDB: the suffix is what remains after removing "SOLIDDB", e.g.
                    // "SOLIDDB4" → "4" → "SOLIDPARCDB4". An empty name leaves creationTableDone
                    // false, so the method returns empty without touching the server.
                    if (!string.IsNullOrEmpty(solidDatabaseName))
                    {
                        databaseDBName = solidDatabaseName;
                        databaseEndName = databaseDBName.Replace("SOLIDDB", string.Empty);
                        databaseName = "SOLIDPARCDB" + databaseEndName;
                        creationTableDone = true;
                    }
                }
                #endregion


                #region createParc

                if (creationTableDone)
                {
                    // In the existing-SOLIDDB branch this is the first connection; in the new-parc
                    // branch the connection from the name scan is passed in again.
                    if (DatabaseToolsProcesses.Connect(connectionStringSrc, ref sqlDbConnection))
                    {
                        // A SOLIDPARCDB already on the server is only registered, not recreated,
                        // and in that case no SOLIDDB record is added.
                        if (!string.IsNullOrEmpty(databaseName) && databaseName.Contains("SOLIDPARCDB") && DatabaseToolsProcesses.DatabaseExistOnServer(databaseName, true, sqlDbConnection))
                        {
                            newIdDatabase = this.AddExistingSOLIDPARCDB(appConn, databaseName, databaseLongName, serverName, userName, userPswd, string.Empty, string.Empty, windowsAuthentification);
                        }
                        else
                        {
                            // Registration happens only after CreateParcDB reports success; a
                            // false result leaves newIdDatabase empty.
                            if (this.CreateParcDB(false, databaseEndName, addParcToExistingSolidDB, pathIncludeScripts, connectionStringSrc, listIDatabaseSettings))
                            {
                                // Only a newly numbered parc also gets a catalogue record for its
                                // SOLIDDB name. The return value is ignored, but an exception from
                                // AddExistingSOLIDDB propagates through this method's catch and is
                                // rethrown.
                                if (!addParcToExistingSolidDB)
                                {
                                    this.AddExistingSOLIDDB(appConn, databaseDBName, databaseLongName, serverName, userName, userPswd, string.Empty, string.Empty, windowsAuthentification);

                                }
                                newIdDatabase = this.AddExistingSOLIDPARCDB(appConn, databaseName, databaseLongName, serverName, userName, userPswd, string.Empty, string.Empty, windowsAuthentification);
                            }
                        }
                    }
                }

                #endregion

            }
            catch (Exception ex)
            {
                LogsTool.New(String.Format("{0}\n{1}() {2} {3}", ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name, ex.Message, ex.StackTrace), true);
                throw ex;
            }
            finally
            {
                // Runs on every path, including the early returns inside the try block.
                DatabaseToolsProcesses.Disconnect(sqlDbConnection);
            }
            return newIdDatabase;
        }


        /// <summary>
        /// Création d'une base de donnée pour un client (Bdd sous 15Mo + bdd vierge de données pour le paramétrage)
        /// l'appel de la méthode avec le parametre solidParam permet de créer la base de donnée SOLIDPARAM
        /// </summary>
        public bool CreateParcDB(bool solidParam, string databaseEndName, bool addParcToExistingSolidDB, string pathIncludeScripts, string connectionStringSrc, List<IDatabaseSettings> listIDatabaseSettings)
        {
            // After a successful CreateDB, result is reassigned by the script step and then by the
            // XML load, so the returned value is that of the XML load; the version stamp and
            // options steps do not change it.
            bool result = false;

            string serverName = string.Empty;
            bool windowsAuthentication = false;
            string userName = string.Empty;
            string userPswd = string.Empty;
            string databaseName = string.Empty;

            string connectionStringCible = string.Empty;

            DescriptionP objDescriptionP = new DescriptionP();
            List<String> tablesNameList = null;
            Dictionary<String, String> tableNameDicoXmlFile = null;
            string SqlRequest = string.Empty;
            DateTime currentDateTime = DateTime.Now;
            DbConnection dbConnexion = null;

            int primaryFileInitialSizeMo = 0;
            int primaryFileGrowthSizeMo = 0;
            int logFileInitialSizeMo = 0;
            int logFileGrowthSizeMo = 0;

            try
            {
                // The source string is always required; a parc database (solidParam false) also
                // needs its numeric suffix.
                if (string.IsNullOrEmpty(connectionStringSrc) || (!solidParam && string.IsNullOrEmpty(databaseEndName)))
                {
                    return result;
                }
                // The connection only proves the server is reachable and is closed straight away;
                // CreateDB receives the connection string.
                if (DatabaseToolsProcesses.Connect(connectionStringSrc, ref dbConnexion))
                {
                    DatabaseToolsProcesses.Disconnect(dbConnexion);

                    if (solidParam)
                    {
                        // SOLIDPARAM file sizes come from DatabasesTools defaults, whereas parc
                        // sizes come from listIDatabaseSettings in the other branch.
                        DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidParam, ref primaryFileInitialSizeMo, ref primaryFileGrowthSizeMo, ref logFileInitialSizeMo, ref logFileGrowthSizeMo);
                        result = DatabaseToolsProcesses.CreateDB("SOLIDPARAM", connectionStringSrc, primaryFileInitialSizeMo, primaryFileGrowthSizeMo, logFileInitialSizeMo, logFileGrowthSizeMo);
                        if (result)
                        {
                            #region Update SOLIDPARAM PramDescription && Date

                            // Contruction d'une chaine pour la récuperation de la connection de a la base de donnée SOLIDPARAM
                            DatabaseToolsProcesses.GetConnectionInfoFromConnectionString(connectionStringSrc, ref serverName, ref windowsAuthentication, ref userName, ref userPswd, ref databaseName);
                            // Later steps run against the new SOLIDPARAM database rather than the
                            // source database.
                            connectionStringCible = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentication, userName, userPswd, "SOLIDPARAM");

                            // Création des storage procedures
                            string[] tableauStorageObject = { "SP_CreateAddon.sql", "SP_CreateTables.sql" };
                            // pathIncludeScripts is passed through here and again to the XML
                            // loader below.
                            result = StorageProcedure.ExecuteStorageProcedureFile(connectionStringCible, "SOLIDPARAM", tableauStorageObject, pathIncludeScripts, null);

                            // Creation des tables depuis les fichiers xml
                            tablesNameList = new List<string>();
                            tablesNameList.Add("T_LetterModel");
                            tablesNameList.Add("P_ReportList");
                            tablesNameList.Add("P_ReportCustomList");
                            tablesNameList.Add("P_ReportTableLink");
                            tablesNameList.Add("T_ReportFields");
                            tablesNameList.Add("P_ReportParentChild");
                            tablesNameList.Add("P_DescriptionP");
                            tablesNameList.Add("T_Graph");  // ajouté le 15/03/2011
                            tablesNameList.Add("T_GraphParams"); // ajouté le 19/04/2011
                            tableNameDicoXmlFile = new Dictionary<String, String>();
                            // Each table is paired with the file XML_TAB_<table>.xml, e.g. T_Graph
                            // → XML_TAB_T_Graph.xml. Dictionary.Add throws on a repeated table
                            // name, which would end in the catch block below.
                            tablesNameList.ForEach(tableName => tableNameDicoXmlFile.Add(tableName, "XML_TAB_" + tableName + ".xml"));
                            result = TableXMLTable.DefaultInstance.UpdateTableFromXmlFile(connectionStringCible,
                                                                                          tablesNameList, tableNameDicoXmlFile, pathIncludeScripts);

                            // Entrée de la version de la base de donnée
                            AppConnectionString appConnectionString = new AppConnectionString(connectionStringCible);
                            // The version row is written only when a description can be loaded;
                            // the fixed value 589 is stored, and both dates receive the same
                            // instant.
                            objDescriptionP = this.LoadDescriptionP(appConnectionString);
                            if (objDescriptionP != null)
                            {
                                objDescriptionP.Version = 589;
                                objDescriptionP.CreationDate = DateTime.Now;
                                objDescriptionP.ModificationDate = objDescriptionP.CreationDate;
                                SaveDescriptionP(appConnectionString, objDescriptionP);
                            }
                            #endregion

                            #region Ajout de l'option READ_COMMITTED_SNAPSHOT pour la version SQL

                            // The options are applied after the data load, and their outcome is
                            // not checked.
                            DoDatabaseOptions(connectionStringCible, "SOLIDPARAM", true, false, false);

                            #endregion
                        }
                    }
                    else
                    {
                        // Parsed again here because this branch needs server and credentials to
                        // build the target string for the new parc database.
                        DatabaseToolsProcesses.GetConnectionInfoFromConnectionString(connectionStringSrc, ref serverName, ref windowsAuthentication, ref userName, ref userPswd, ref databaseName);
                        // Sizes are looked up under the "SOLIDPARCDB" key, with true for the
                        // primary data file and false for the log file, matching the variables
                        // they fill.
                        primaryFileInitialSizeMo = IDatabaseSettings.GeFileInitialSizeMo(listIDatabaseSettings, "SOLIDPARCDB", true);
                        primaryFileGrowthSizeMo = IDatabaseSettings.GeFileGrowthSizeMo(listIDatabaseSettings, "SOLIDPARCDB", true);
                        logFileInitialSizeMo = IDatabaseSettings.GeFileInitialSizeMo(listIDatabaseSettings, "SOLIDPARCDB", false);
                        logFileGrowthSizeMo = IDatabaseSettings.GeFileGrowthSizeMo(listIDatabaseSettings, "SOLIDPARCDB", false);
                        // The new name is "SOLIDPARCDB" plus the suffix, e.g. "3" → SOLIDPARCDB3.
                        // It is created through the source connection string.
                        result = DatabaseToolsProcesses.CreateDB("SOLIDPARCDB" + databaseEndName, connectionStringSrc, primaryFileInitialSizeMo, primaryFileGrowthSizeMo, logFileInitialSizeMo, logFileGrowthSizeMo);
                        if (result)
                        {
                            // Constitution des parametres pour la réalisation des scripts pour la création de la Base de données du client
                            connectionStringCible = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentication, userName, userPswd, "SOLIDPARCDB" + databaseEndName);

                            // Création des storage procedures
                            string[] tableauStorageObject = { "SPA_CreateAddon.sql", "SPA_CreateTables.sql" };
                            result = StorageProcedure.ExecuteStorageProcedureFile(connectionStringCible, "SOLIDPARCDB" + databaseEndName, tableauStorageObject, pathIncludeScripts, null);


                            #region Creation des tables depuis les fichiers xml     
                            // Reference tables filled from their XML_TAB_ files in the same way as
                            // the SOLIDPARAM branch.
                            tablesNameList = new List<String>
                                {
                                    "P_AdministrativeStatus",
                                    "P_DescriptionParc",
                                    "P_MeasureUnit",
                                    "P_OperationStatus",
                                    "P_Family",
                                    "P_SubFamily",
                                    "P_Unit",
                                    "P_MaintenanceCauseType",
                                    "P_ParamKilometerCostCalcul",
                                    "P_Fuel",
                                    "P_RegionRateFR",
                                    "P_Immobilization",
                                    "P_ParcControl",
                                    "F_RepairOrder",
                                    "C_OrderOfParcControl",
                                    "P_GlossaryParc",
                                    "P_TireAxlePosition",
                                    "P_TireBrand",
                                    "P_TireProfile",
                                    "P_TireSize",
                                    "P_TireOrigine",
                                    "P_VAT",
                                    "P_VAT_Rates"
                                };
                            tableNameDicoXmlFile = new Dictionary<String, String>();
                            tablesNameList.ForEach(tableName => tableNameDicoXmlFile.Add(tableName, "XML_TAB_" + tableName + ".xml"));
                            result = TableXMLTable.DefaultInstance.UpdateTableFromXmlFile(connectionStringCible, tablesNameList, tableNameDicoXmlFile, pathIncludeScripts);

                            // Entrée de la version de la base de donnée
                            if (!string.IsNullOrEmpty(connectionStringCible) && DatabaseToolsProcesses.Connect(connectionStringCible, ref dbConnexion))
                            {
                                // The UPDATE has no WHERE clause, so every row of
                                // P_DescriptionParc gets version 589. Both dates use
                                // currentDateTime, captured when the method started, and not the
                                // current time. The connection is closed right after the update
                                // and again in finally.
                                SqlRequest = "UPDATE [dbo].[P_DescriptionParc] SET [Version] = ";
                                SqlRequest += 589.ToString();
                                // Each date is turned into SQL text by SqlKeyWords.ConvertDate and
                                // concatenated into the statement.
                                SqlRequest += ",[CreationDate] = " + SqlKeyWords.ConvertDate(currentDateTime);
                                SqlRequest += ",[ModificationDate] = " + SqlKeyWords.ConvertDate(currentDateTime);
                                DatabaseToolsProcesses.ExecuteCommandTextNoSelect(SqlRequest, dbConnexion);
                                DatabaseToolsProcesses.Disconnect(dbConnexion);
                            }
                            #endregion

                            #region Ajout de l'option READ_COMMITTED_SNAPSHOT pour la version SQL

                            DoDatabaseOptions(connectionStringCible, "SOLIDPARCDB" + databaseEndName, true, false, false);

                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged and the exception is swallowed; the method returns
                // whatever value result held when it was thrown.
                LogsTool.New(ex.Message);
            }
            finally
            {
                // Releases dbConnexion whether or not the version update opened it.
                DatabaseToolsProcesses.Disconnect(dbConnexion);
            }
            return result;
        }

        /// <summary> 1/ Créer un enregistrement 'Database' dans la base de données SOLIDPARAM.
        /// 2/ Mettre à jour la description de la base de données SOLIDPARCDBxxxx. </summary>
        public string AddExistingSOLIDPARCDB(AppConnectionString appConn, string databaseShortName, string databaseLongName, string serverName, string userName, string userPswd, string completePath, string sharedPath, bool windowsAuthentification)
        {
            // Returns the catalogue short name once a save succeeds, even if the description
            // update later fails.
            string newIdDatabase = string.Empty;
            DescriptionPA objDescriptionPA;
            DbConnection sqlDbConnection = null;
            try
            {
                // Unlike AddExistingSOLIDDB, there is no long-name fallback before this first
                // save, so the record may be saved with an empty long name.
                Database objDatabase = new Database();
                objDatabase.ShortName = databaseShortName;
                objDatabase.LongName = databaseLongName;
                objDatabase.Server = serverName;
                objDatabase.WindowsAuthentication = windowsAuthentification;
                objDatabase.UserName = userName;

                #region Cryptage du mot de passe...

                // Same password rule as in AddExistingSOLIDDB: empty stays empty, and anything
                // else becomes "~" plus the TripleDES output.
                if (string.IsNullOrEmpty(userPswd))
                {
                    objDatabase.Password = userPswd;
                }
                else
                {
                    objDatabase.Password = "~" + TripleDESTools.Encrypt(userPswd);
                }
                #endregion

                objDatabase.SharedPath = sharedPath;
                objDatabase.CompletePath = completePath;

                #region Sauvegarde les informations sur database

                if (SaveDatabase(appConn, objDatabase))
                {
                    newIdDatabase = objDatabase.ShortName;
                }

                #endregion

                #region Mise à jour du P_DescriptionPA

                // The description update runs only when the record carries a PkId after the save.
                if (!string.IsNullOrEmpty(objDatabase.PkId))
                {
                    // Construction d'une chaine pour la connection à la base de données SOLIDPARCDBxxxx
                    var databaseConnectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseShortName);
                    // Vérification de l'ouverture de la connexion
                    if (!string.IsNullOrEmpty(databaseConnectionString) && DatabaseToolsProcesses.Connect(databaseConnectionString, ref sqlDbConnection))
                    {
                        // The connection only proves the database can be opened; the description
                        // is then read and written through an AppConnectionString.
                        DatabaseToolsProcesses.Disconnect(sqlDbConnection);

                        var appConnectionString = new AppConnectionString(databaseConnectionString);
                        // On a loaded description, the fixed version 589 and the current time are
                        // stamped. The caller's long name overwrites the stored one only when it
                        // is non-empty.
                        objDescriptionPA = this.LoadDescriptionPA(appConnectionString);
                        if (objDescriptionPA != null)
                        {
                            objDescriptionPA.Version = 589;
                            objDescriptionPA.CreationDate = DateTime.Now;
                            objDescriptionPA.ModificationDate = objDescriptionPA.CreationDate;
                            if (!string.IsNullOrEmpty(objDatabase.LongName)) objDescriptionPA.LongName = objDatabase.LongName;
                            var result = SaveDescriptionPA(appConnectionString, objDescriptionPA);
                            // When the caller gave no long name and SaveDescriptionPA returned a
                            // non-empty value, the description's LongName is copied into the
                            // catalogue record and saved a second time.
                            if (!string.IsNullOrEmpty(result) && string.IsNullOrEmpty(databaseLongName))
                            {
                                databaseLongName = objDescriptionPA.LongName;
                                objDatabase.LongName = databaseLongName;
                                if (SaveDatabase(appConn, objDatabase))
                                {
                                    newIdDatabase = objDatabase.ShortName;
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, unlike in AddExistingSOLIDDB; the caller gets
                // an empty value or a short name from a save that already succeeded.
                LogsTool.New(String.Format("{0}\n{1}() {2} {3}", ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name, ex.Message, ex.StackTrace));
            }
            finally
            {
                DatabaseToolsProcesses.Disconnect(sqlDbConnection);
            }
            return newIdDatabase;
        }

        /// <summary> Modifie les informations d'une base de données enregistrée et les sauvegarde. </summary>
        public bool ModifDatabase(AppConnectionString appConn, string iDatabaseId, string databaseLongName, string databaseShortName, string serverName, string userNameDatabase, string userPasswordDatabase, bool windowsAuthentificationDatabase)
        {
            // Stays false unless the validation passes, a matching record is found and
            // SaveDatabase succeeds.
            bool result = false;
            bool allParamsTypeOk = false;
            IDatabase dbObj = null;
            List<IDatabase> listDatabase = null;
            Database objDatabase = null;
            string stringCrypt = string.Empty;

            try
            {
                // Vérification d'un minimum de conformité des paramètres d'entrées
                if (!string.IsNullOrEmpty(databaseShortName) && !string.IsNullOrEmpty(databaseLongName) && !string.IsNullOrEmpty(serverName))
                {
                    allParamsTypeOk = true;
                    if (!windowsAuthentificationDatabase)
                    {
                        if (string.IsNullOrEmpty(userNameDatabase) || string.IsNullOrEmpty(userPasswordDatabase))
                        {
                            allParamsTypeOk = false;
                        }
                    }
                }

                // Les paramètres d'entrées sont corrects
                if (allParamsTypeOk)
                {
                    // Only records whose short name starts with SOLIDDB or SOLIDPARCDB are
                    // searched, so any other record cannot be edited here and the method returns
                    // false. A null list from a failed load also gives false.
                    listDatabase = GetDataBase(appConn, false);
                    if (listDatabase != null)
                    {
                        if (listDatabase.Count > 0)
                        {
                            // GET SELECT
                            dbObj = listDatabase.Find(delegate(IDatabase database) { return database.PkId.Equals(iDatabaseId, StringComparison.InvariantCultureIgnoreCase); });
                            if (dbObj != null)
                            {
                                dbObj.Server = serverName;
                                dbObj.LongName = databaseLongName;
                                // The short name itself can be changed, so the record's identity
                                // for lookups by name may change after this save.
                                dbObj.ShortName = databaseShortName;
                                dbObj.UserName = userNameDatabase;

                                #region Cryptage du mot de passe..

                                // Same rule as at registration: an empty password is kept empty
                                // and any other one is encrypted with the "~" prefix.
                                if (string.IsNullOrEmpty(userPasswordDatabase))
                                {
                                    dbObj.Password = userPasswordDatabase;
                                }
                                else
                                {
                                    dbObj.Password = "~" + TripleDESTools.Encrypt(userPasswordDatabase);
                                }
                                #endregion

                                dbObj.WindowsAuthentication = windowsAuthentificationDatabase;
                                // The edited IDatabase is converted to a Database because
                                // SaveDatabase takes the concrete type.
                                objDatabase = ObjectConverter.GetOutObjectFromInObject<Database, IDatabase>(dbObj);
                                result = SaveDatabase(appConn, objDatabase);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogsTool.New(String.Format("{0}\n{1}() {2} {3}", ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name, ex.Message, ex.StackTrace), true);
            }
            return result;
        }


        /// <summary> Retourne une liste de base de données. </summary>
        public List<IDatabase> GetDataBase(AppConnectionString appConnectionString, bool takeOnSolid)
        {
            List<Database> databaseList;
            List<IDatabase> outList;

            try
            {
                databaseList = new List<Database>();
                // Every catalogue record is loaded, then narrowed by short-name prefix below.
                databaseList = SessionProcesses.GetAllDatabases(appConnectionString, string.Empty);

                // takeOnSolid false keeps SOLIDDB* and SOLIDPARCDB* records, and true keeps only
                // SOLIDDB*. The prefix test is case-sensitive, so "soliddb1" is dropped.
                if (!takeOnSolid)
                {
                    databaseList = databaseList.FindAll(dbitem => dbitem.ShortName.StartsWith("SOLIDDB") || dbitem.ShortName.StartsWith("SOLIDPARCDB")).Distinct().ToList();
                }
                else
                {
                    databaseList = databaseList.FindAll(dbitem => dbitem.ShortName.StartsWith("SOLIDDB")).Distinct().ToList();
                }

                // Sorted as text, so SOLIDDB10 comes before SOLIDDB2.
                databaseList = (from db in databaseList
                                orderby db.ShortName
                                select db).ToList();

                outList = ObjectConverter.GetListObjectsOutListFromInList<IDatabase, Database>(databaseList);
            }
            catch (Exception ex)
            {
                // On any error the method returns null rather than an empty list, so callers must
                // test for null as ModifDatabase does.
                LogsTool.New(ex.Message + System.Environment.NewLine + ex.Source, true);
                outList = null;
            }
            return outList;

        }


        /// <summary> Cette méthode supprime la base de donnée SOLIDPARAM </summary>        
        public bool DeleteDatabaseSolidParam(string connectionString)
        {
            bool result = false;
            string solidParamDataBaseName = "SOLIDPARAM";
            DbConnection sqlDbConnection = null;

            try
            {
                if (!string.IsNullOrEmpty(connectionString))
                {
                    // Deletion proceeds only when the server connection is both opened and ready.
                    if (DatabaseToolsProcesses.Connect(connectionString, ref sqlDbConnection) && DatabaseToolsProcesses.DbConnectionIsReady(sqlDbConnection))
                    {
                        if (!string.IsNullOrEmpty(solidParamDataBaseName))
                        {
                            // Dropping only a database that exists means a missing SOLIDPARAM
                            // gives false without an error. Open connections are closed first,
                            // because a database in use cannot be dropped.
                            if (DatabaseToolsProcesses.DatabaseExistOnServer(solidParamDataBaseName, false, sqlDbConnection))
                            {
                                CloseAllConnections(solidParamDataBaseName, false, true, sqlDbConnection);
                                result = DatabaseToolsProcesses.DeleteDB(solidParamDataBaseName, sqlDbConnection);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(String.Format("{0}\n{1}() {2} {3}", ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name, ex.Message, ex.StackTrace));
            }
            finally
            {
                DatabaseToolsProcesses.Disconnect(sqlDbConnection);
            }
            return result;
        }

        /// <summary> Ferme toutes les connexions gérées par l'application.</summary>
        public void CloseAllConnections(bool solidDB, bool solidParam)
        {
            try
            {
                // Closes the connections held by DbConnectionManager for the selected families;
                // failures are logged and rethrown.
                DbConnectionManager.CloseAllConnections(solidDB, solidParam);
            }
            catch (Exception ex)
            {
                LogsTool.New(String.Format("{0}\n{1}() {2} {3}", ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name, ex.Message, ex.StackTrace));
                throw ex;
            }
        }

        /// <summary>  Ferme toutes les connexions ouvertes sur une base de donnée. </summary>
        public void CloseAllConnections(string databaseShortName, bool solidDB, bool solidParam, DbConnection dbConnection)
        {
            var nbOpenConnections = 0;
            try
            {
                // The server is asked how many connections are open on the named database; with
                // none, nothing is closed.
                nbOpenConnections = DatabaseToolsProcesses.GetDatabaseNbOpenConnections(databaseShortName, string.Empty, dbConnection);
                if (nbOpenConnections > 0)
                {
                    // The application's own managed connections are closed before the server-side
                    // connections on that database are closed.
                    DbConnectionManager.CloseAllConnections(solidDB, solidParam);
                    DatabaseToolsProcesses.CloseAllConnections(databaseShortName, dbConnection);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(String.Format("{0}\n{1}() {2} {3}", ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name, ex.Message, ex.StackTrace));
                throw ex;
            }
        }

        /// <summary> Cette méthode supprime la base SOLIDPARAM et toutes les base de données SOLIDDB*, FENVARO*, SOLIDTMP* et SOLIDPARCDB* </summary>        
        public bool DeleteAllSolidDB(string serverName, bool windowsAuthentification, string userName, string userPswd)
        {
            // Starts true; any failed drop or exception turns it false, while a SOLIDPARAM drop
            // failure does not.
            bool result = true;
            bool deleteOneResult = false;

            List<string> solidDbDataBaseNames = null;
            DbConnection sqlDbConnection = null;
            string connectionString = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(serverName))
                {
                    // Connects to the server with an empty database name, so the session is not
                    // tied to one of the databases about to be dropped.
                    if (DatabaseToolsProcesses.Connect(serverName, userName, userPswd, windowsAuthentification, string.Empty, ref sqlDbConnection))
                    {
                        connectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, string.Empty);
                        // SOLIDPARAM is removed first through DeleteDatabaseSolidParam, which
                        // opens and closes its own connection; its result is ignored.
                        DeleteDatabaseSolidParam(connectionString);
                        // The names of the four families are gathered into one list before any
                        // drop begins.
                        solidDbDataBaseNames = DatabaseToolsProcesses.GetListOfDataBasesName("SOLIDDB", false, sqlDbConnection);
                        solidDbDataBaseNames.AddRange(DatabaseToolsProcesses.GetListOfDataBasesName("FENVARO", false, sqlDbConnection));
                        solidDbDataBaseNames.AddRange(DatabaseToolsProcesses.GetListOfDataBasesName("SOLIDTMP", false, sqlDbConnection));
                        solidDbDataBaseNames.AddRange(DatabaseToolsProcesses.GetListOfDataBasesName("SOLIDPARCDB", false, sqlDbConnection));
                        if (solidDbDataBaseNames != null)
                        {
                            if (solidDbDataBaseNames.Count > 0)
                            {
                                // Each database has its connections closed and is then dropped; a
                                // failed drop does not stop the loop, it only marks the overall
                                // result false.
                                foreach (var databaseName in solidDbDataBaseNames)
                                {
                                    DatabaseToolsProcesses.CloseAllConnections(databaseName, sqlDbConnection);
                                    deleteOneResult = DatabaseToolsProcesses.DeleteDB(databaseName, sqlDbConnection);
                                    if (result && !deleteOneResult)
                                    {
                                        result = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                LogsTool.New(String.Format("{0}\n{1}() {2} {3}", ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name, ex.Message, ex.StackTrace));
            }
            finally
            {
                DatabaseToolsProcesses.Disconnect(sqlDbConnection);
            }
            return result;
        }

        /// <summary>
        /// Creates a SPID database with the given file sizes, runs its SPID_ scripts, writes its
        /// version row through a LINQ to SQL data context and applies database options. It returns
        /// true once the database is created, unless an exception occurs.
        /// </summary>
        private bool CreateDB_SOLIDSPID(string serverName, bool windowsAuthentification, string userName, string userPswd, string dbSpidName, string pathIncludeScripts, int primaryFileInitialSizeMo, int primaryFileGrowthSizeMo, int logFileInitialSizeMo, int logFileGrowthSizeMo)
        {
            bool result = false;
            string connectionString = string.Empty;

            #region Constitution des parametres pour la réalisation des scripts pour la création de la Base de données SOLIDSPID

            string[] tableauStorageObject = new[] { "SPID_CreateAddon.sql", "SPID_CreateTables.sql" };

            #endregion

            P_DescriptionSpid objDescriptionSpid = null;
            Dictionary<String, String> tableNameDicoXmlFile = null;
            DbConnection sqlDbConnection = null;
            DataClassesSpidDataContext2 dataContext = null;

            try
            {
                // Connects to the server with no database name and requires a ready connection
                // before creating anything.
                if (DatabaseToolsProcesses.Connect(serverName, userName, userPswd, windowsAuthentification, string.Empty, ref sqlDbConnection) && DatabaseToolsProcesses.DbConnectionIsReady(sqlDbConnection))
                {
                    // Construction d'une chaine pour la connection à la base de données principal 'master'
                    connectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, string.Empty);

                    // Construction de la base de donnée SOLIDSPID
                    result = DatabaseToolsProcesses.CreateDB(dbSpidName, connectionString, primaryFileInitialSizeMo, primaryFileGrowthSizeMo, logFileInitialSizeMo, logFileGrowthSizeMo);
                    if (result)
                    {
                        #region Création des storage procedures

                        // Retargets the connection string to the new database for the scripts, the
                        // version row and the options.
                        connectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, dbSpidName);
                        result = StorageProcedure.ExecuteStorageProcedureFile(connectionString, dbSpidName, tableauStorageObject, pathIncludeScripts, null);

                        #region Entrée de la version de la base de donnée

                        if (!string.IsNullOrEmpty(connectionString))
                        {
                            dataContext = new DataClassesSpidDataContext2(connectionString);
                            // Reads the first description row, if any. When none exists, a row is
                            // inserted with a new GUID key, the database name as long name and
                            // CanNotUpdateDatabase false. SubmitChanges then writes the insert or
                            // update with version 110 and the current dates.
                            objDescriptionSpid = (from pDescription in dataContext.P_DescriptionSpids
                                                  select pDescription).Take(1).SingleOrDefault();

                            if (objDescriptionSpid == null)
                            {
                                objDescriptionSpid = new P_DescriptionSpid();
                                objDescriptionSpid.PK_Desc = Guid.NewGuid().ToString();
                                objDescriptionSpid.LongName = dbSpidName;
                                objDescriptionSpid.CanNotUpdateDatabase = false;
                                dataContext.P_DescriptionSpids.InsertOnSubmit(objDescriptionSpid);
                            }

                            objDescriptionSpid.Version = 110;
                            objDescriptionSpid.CreationDate = DateTime.Now;
                            objDescriptionSpid.ModificationDate = DateTime.Now;
                            dataContext.SubmitChanges();
                        }
                        #endregion

                        #region Ajout de l'option READ_COMMITTED_SNAPSHOT pour la version SQL

                        DoDatabaseOptions(connectionString, dbSpidName, true, false, false);

                        #endregion

                        // Forced to true here, overriding the script step's result, so a failed
                        // script alone does not make the method return false.
                        result = true;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(String.Format("{0}\n{1}() {2} {3}", ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name, ex.Message, ex.StackTrace));
            }
            finally
            {
                // Closes the data context's connection, which is separate from sqlDbConnection.
                if (dataContext != null && dataContext.Connection != null)
                {
                    dataContext.Connection.Close();
                }
            }
            // Runs after the try block because the catch swallows exceptions, so the server
            // connection is released on failures too.
            DatabaseToolsProcesses.Disconnect(sqlDbConnection);

            return result;
        }

        #endregion
        #endregion
    }
}

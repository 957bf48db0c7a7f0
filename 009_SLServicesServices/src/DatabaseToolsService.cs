/*
 * Forwards every call of the database tools contract, unchanged, to one DatabaseToolsProcesses
 * object that lives in a static field and is created on first use, so all instances of the service
 * share it. Most methods take a connection string or server credentials as arguments and ignore
 * any state held by the instance. One method works differently: it opens a connection from the
 * session's connection string, runs the filtered database lookup on it and then always
 * disconnects. The constructor and Dispose keep a lock-guarded count of live instances. When the
 * last instance is disposed, the shared processes object is disposed and cleared, and the next
 * call builds a new one.
 */
using System;
using System.Collections.Generic;
using SL_ContractServices.Contracts;
using SL_Tools.Connection;
using SL_Processes.Processes;
using SL_Exception;
using System.Data.SqlClient;
using System.Data.Common;


namespace SL_Services.Services
{
    /// <summary>
    /// Instances keep no state that the forwarding methods read, so the service host may create as
    /// many as it likes. Their number matters only to the reference count kept in the Dispose
    /// region.
    /// </summary>
    [ExceptionBehaviorAttribute]
    public class DatabaseToolsService : IDatabaseToolsService, IDisposable
    {
        #region Variables
        /// <summary>
        /// Shared by all instances. The property below creates it on first read, and Dispose
        /// disposes it and sets it back to null once the live-instance count drops to zero.
        /// </summary>
        private static DatabaseToolsProcesses _databaseToolsProcesses = null;
        private AppConnectionString _connStr = null;
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;
        #endregion

        #region Properties

        #region MyConnectionString
        public AppConnectionString MyConnectionString
        {
            get { return _connStr; }
            set { _connStr = value; }
        }
        #endregion

        #region DatabaseToolsProcesses
        /// <summary>
        /// Public and static, so code outside this class reaches the same shared instance. Once the
        /// last service has been disposed, a reference read earlier points to the disposed object,
        /// while a new read builds a fresh one.
        /// </summary>
        public static DatabaseToolsProcesses DatabaseToolsProcesses
        {
            get 
            {
                if (_databaseToolsProcesses == null)
                { 
                    _databaseToolsProcesses = new DatabaseToolsProcesses();
                }

                return DatabaseToolsService._databaseToolsProcesses;
            }
        }
        #endregion

        #region SessionProcesses
        /// <summary>
        /// Created on first read by the property below and never cleared by Dispose, so it stays
        /// alive for as long as the type is loaded.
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

                return DatabaseToolsService._sessionProc; 
            }
        }
        #endregion

        #endregion

        #region Methods

        #region ActiveXp_cmdshellOnServer
        /// <summary>
        /// Méthode permettant d'activer xp_cmdshell
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public bool ActiveXp_cmdshellOnServer(string connectionString)
        {
            // Returns the result of the shared processes object unchanged. The target comes from
            // the argument, not from MyConnectionString.
            return DatabaseToolsProcesses.ActiveXp_cmdshellOnServer(connectionString);
        }
        #endregion

        #region GetListOfFiles
        /// <summary>
        /// Méthode permettant de retourner la liste des fichiers présents sur la racine donnée
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="rootOnServer"></param>
        /// <returns></returns>
        public List<string> GetListOfFiles(string rootOnServer, string connectionString)
        { 
            // Both arguments are passed on in the same order they arrive: root first, then the
            // connection string.
            return DatabaseToolsProcesses.GetListOfFiles(rootOnServer, connectionString);
        }
        #endregion

        #region GetDateOfBackupFile
        /// <summary>
        /// Permet de récupérer la date de mise à jour d'un fichier de backup
        /// </summary>
        /// <param name="backupfile"></param>
        /// <returns></returns>
        public DateTime GetDateOfBackupFile(string backupfile)
        {
            // Only the file path is handed over. No connection string or credentials are involved.
            return DatabaseToolsProcesses.GetDateOfBackupFile(backupfile);
        }
        #endregion

        #region GetListServerName
        /// <summary>
        /// Permet de récupérer la liste des serveurs SQL
        /// </summary>
        /// <returns></returns>
        public List<string> GetListServerName(bool addLocalSQLServer)
        {
            // The flag is passed through untouched. What it adds to the list is decided entirely
            // by the processes method.
            return DatabaseToolsProcesses.GetListServerName(addLocalSQLServer);
        }
        #endregion

        #region GetListDatabasesFromServer
        /// <summary>
        /// Permet de récupèrer la liste des bases de données contenue sur le serveur.
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="userName"></param>
        /// <param name="userPassword"></param>
        /// <param name="windowsAuthentification"></param>
        /// <param name="databaseFilter"></param>
        /// <returns></returns>
        public List<string> GetListDatabasesFromServer(string serverName, string userName, string userPassword, bool windowsAuthentification, string databaseFilter)
        {
            // Takes credentials as separate values instead of a connection string. The user name
            // and password are forwarded as given even when windowsAuthentification is true.
            return DatabaseToolsProcesses.GetListDatabasesFromServer(serverName, userName, userPassword, windowsAuthentification, databaseFilter);
        }
        #endregion

        #region GetConnectionInfoFromConnectionString
        /// <summary>
        /// Permet de récupèrer les informations d'une chaîne de connexion
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="serverName"></param>
        /// <param name="windowsAuthentification"></param>
        /// <param name="userName"></param>
        /// <param name="userPswd"></param>
        /// <param name="databaseName"></param>
        public void GetConnectionInfoFromConnectionString(string connectionString, ref string serverName, ref bool windowsAuthentification, ref string userName, ref string userPswd, ref string databaseName)
        {
            // The caller's five variables are passed by reference, so whatever the processes
            // method assigns to them lands directly in the caller's locals. The void return means
            // those variables are the only output.
            DatabaseToolsProcesses.GetConnectionInfoFromConnectionString(connectionString, ref serverName, ref windowsAuthentification, ref userName, ref userPswd, ref databaseName);
        }
        #endregion

        #region GetConnectionsStringFromConnectionInfo
        /// <summary>
        /// Permet de récupèrer la chaine de connexion à partir des informations de connexion
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="windowsAuthentification"></param>
        /// <param name="userName"></param>
        /// <param name="userPswd"></param>
        /// <param name="databaseName"></param>
        /// <returns></returns>
        public string GetConnectionsStringFromConnectionInfo(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName)
        {
            // Works in the opposite direction to GetConnectionInfoFromConnectionString. The two
            // can be chained to split a connection string, change one part and build it again.
            return DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
        }
        #endregion

        #region TableExistOnDatabase
        /// <summary>
        /// Vérifier si une table donnée existe
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="windowsAuthentification"></param>
        /// <param name="userName"></param>
        /// <param name="userPswd"></param>
        /// <param name="databaseName"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public bool TableExistOnDatabase(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string tableName)
        {
            // Uses the same five connection values as TestConnexion, plus the table name to look
            // for.
            return DatabaseToolsProcesses.TableExistOnDatabase(serverName, windowsAuthentification, userName, userPswd, databaseName, tableName);
        }
        #endregion

        #region TestConnexion
        /// <summary>
        /// Tester une connexion
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="windowsAuthentification"></param>
        /// <param name="userName"></param>
        /// <param name="userPassword"></param>
        /// <param name="databaseName"></param>
        /// <returns></returns>
        public bool TestConnexion(string serverName, bool windowsAuthentification, string userName, string userPassword, string databaseName)
        {
            // Returns the processes object's verdict as a bool, so the caller gets no detail on
            // why a connection failed through this method.
            return DatabaseToolsProcesses.TestConnexion(serverName, windowsAuthentification, userName, userPassword, databaseName);
        }
        #endregion

        #region DatabaseExistOnServer
        /// <summary>
        /// Vérifier si une base de données existe sur le serveur
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="windowsAuthentification"></param>
        /// <param name="userName"></param>
        /// <param name="userPswd"></param>
        /// <param name="databaseName"></param>
        /// <returns></returns>
        public bool DatabaseExistOnServer(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName)
        {
            // Takes the database name as one of the connection values, not as a separate search
            // argument.
            return DatabaseToolsProcesses.DatabaseExistOnServer(serverName, windowsAuthentification, userName, userPswd, databaseName);
        }
        #endregion

        #region GetServerNameFromConnectionString
        /// <summary>
        /// Récupérer le nom du serveur d'a partir d'une chaine de connexion
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public string GetServerNameFromConnectionString(string connectionString)
        {
            // Returns only the server part. For the full set of keywords, use
            // GetSqlConnectionStringBuilderFromConnectionString.
            return DatabaseToolsProcesses.GetServerNameFromConnectionString(connectionString);
        }
        #endregion

        #region GetSqlConnectionStringBuilderFromConnectionString
        /// <summary>
        /// Récupérer le SqlConnectionStringBuilder à partir d'une chaine de connexion
        /// </summary>
        /// <param name="ConnectionStringParam"></param>
        /// <returns></returns>
        public SqlConnectionStringBuilder GetSqlConnectionStringBuilderFromConnectionString(string ConnectionStringParam)
        {
            // Returns a System.Data.SqlClient builder, which lets the caller read or change
            // individual keywords and then take its ConnectionString property.
            return DatabaseToolsProcesses.GetSqlConnectionStringBuilderFromConnectionString(ConnectionStringParam);
        }
        #endregion

        #region CreateUserAdminOnServer
        /// <summary>
        /// Méthode poir Créer l'utilisateur admin de soft.loader
        /// </summary>
        /// <param name="userAdminName"></param>
        /// <param name="userAdminPswd"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public bool CreateUserAdminOnServer(string userAdminName, string userAdminPswd, string connectionString)
        {
            // Often paired with SearchUserAdminOnServer, which takes the same user name and
            // connection string and can check for the account first.
            return DatabaseToolsProcesses.CreateUserAdminOnServer(userAdminName, userAdminPswd, connectionString);
        }
        #endregion

        #region SearchUserAdminOnServer
        /// <summary>
        /// Méthode pour vérifier la présence de l'utilisateur admin de soft.loader
        /// </summary>
        /// <param name="userAdminName"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public bool SearchUserAdminOnServer(string userAdminName, string connectionString)
        {
            // Takes no password, only the user name and the connection to search on.
            return DatabaseToolsProcesses.SearchUserAdminOnServer(userAdminName, connectionString);
        }
        #endregion

        #region GetListOfDataBasesName
        /// <summary>
        /// Récupérer la liste des base de données
        /// </summary>
        /// <param name="databaseFilter"></param>
        /// <param name="endsWith"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public List<string> GetListOfDataBasesName(string databaseFilter, bool endsWith, string connectionString)
        {
            // The endsWith flag travels with the filter, so a single filter string can be matched
            // either way.
            return DatabaseToolsProcesses.GetListOfDataBasesName(databaseFilter, endsWith, connectionString);
        }
        #endregion

        #region GetListOfDataBasesNameWithFiltersList
        /// <summary>
        /// Récupérer la liste des base de données suivant une liste des filtres
        /// </summary>
        /// <param name="databaseFilters"></param>
        /// <param name="endsWith"></param>
        /// <returns></returns>
        public List<string> GetListOfDataBasesNameWithFiltersList(List<string> databaseFilters, bool endsWith)
        {
            // The processes take an open connection: the one to the server of the session's connection string
            AppConnectionString appConn = SessionService.GetAppConnectionString();
            // Starts as null and is handed to Connect by reference; that is the only way the
            // opened connection gets back to this method.
            DbConnection dbConnection = null;
            try
            {
                // Server, credentials, authentication mode and database all come from the
                // session's AppConnectionString, so the filters are applied to what that login can
                // see.
                DatabaseToolsProcesses.Connect(appConn.ServerName, appConn.UserName, appConn.UserPassword, appConn.WindowsAuthentification, appConn.DataBaseName, ref dbConnection);
                return DatabaseToolsProcesses.GetListOfDataBasesNameWithFiltersList(databaseFilters, endsWith, dbConnection);
            }
            finally
            {
                // Runs after the list has been produced, and also when Connect or the lookup
                // throws. If Connect throws before it assigns the connection, dbConnection is
                // still null at this point.
                DatabaseToolsProcesses.Disconnect(dbConnection);
            }
        }
        #endregion

        #region Dispose()
        /// <summary>
        /// Guards the instance count and the release of the shared processes object. It is static,
        /// so all instances of this class serialize on it.
        /// </summary>
        private static readonly object _procLock = new object();
        /// <summary>
        /// Number of constructed instances not yet disposed. Each instance raises it once and
        /// lowers it at most once, so it does not go below zero.
        /// </summary>
        private static int _instanceCount = 0;
        /// <summary>
        /// Per instance. It makes a second Dispose call a no-op, so that call cannot lower the
        /// shared count again.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Counts the new instance under the lock, so concurrent constructions and disposals see a
        /// consistent total.
        /// </summary>
        public DatabaseToolsService()
        {
            lock (_procLock)
            {
                _instanceCount++;
            }
        }

        public void Dispose()
        {
            lock (_procLock)
            {
                // Example: with two live services the count is 2. Disposing the first twice lowers
                // it only to 1, so the shared object survives for the second service.
                if (_disposed)
                    return;
                _disposed = true;
                _instanceCount--;
                // Only the last disposal releases the shared object. Setting the field to null
                // makes the lazy property build a new one if another call comes in later.
                if (_instanceCount == 0 && _databaseToolsProcesses != null)
                {
                    _databaseToolsProcesses.Dispose();
                    _databaseToolsProcesses = null;
                }
            }
        }
        #endregion
        #endregion
    }
}

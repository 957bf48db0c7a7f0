/*
 * Administers SQL Server through ADO.NET. It parses and builds connection strings, opens
 * connections through the SqlClient provider factory, and lists servers, databases and server-side
 * files. It also runs maintenance statements: create, drop, attach, detach, backup, restore,
 * shrink, session kills and login creation. Many public methods come in pairs: one takes a
 * connection string, calls Connect, hands the open DbConnection to the overload that does the
 * work, and then calls Disconnect. Most statements go through ExecuteCommandTextNoSelect or one of
 * the two select helpers, and each of them does nothing unless DbConnectionIsReady reports an open
 * connection. The provider factory and the DAO used for Database lookups are lazily created static
 * fields shared by every caller.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;

using SL_DAL;
using SL_Tools.Crypto;
using Solid.Tools.Logs;
using SL_Tools.Connection;
using SL_Business.Objects;
using SL_IContainers.IObjects;
using System.Linq;

namespace SL_Processes.Processes
{
    /// <summary>
    /// Holds no instance state, and its constructor and Dispose have no effect. An instance is
    /// needed only for GetListServerName and GetListDatabasesFromServer; every other public member
    /// is static.
    /// </summary>
    public class DatabaseToolsProcesses : IDisposable
    {       
        #region constant

        /// <summary>
        /// The provider invariant name of SQL Server.
        /// </summary>
        public const string SqlServerConnection = "System.Data.SqlClient";

        /// <summary>
        /// SQL Server Express name.
        /// </summary>
        public const string SQLSERVEREXPRESS = "SQLEXPRESS";

        /// <summary>
        /// Constant : Initial Catalog
        /// </summary>
        public const string INITIAL_CATALOG = "Initial Catalog";

        /// <summary>
        /// Constant : Password
        /// </summary>
        public const string PASSWORD = "Password";

        /// <summary>
        /// Constant : Data Source
        /// </summary>
        public const string DATASOURCE = "Data Source";

        /// <summary>
        /// Constant : User ID
        /// </summary>
        public const string USERID = "User ID";

        /// <summary>
        /// Constant : Integrated Security
        /// </summary>
        public const string INTEGRATED_SECURITY = "Integrated Security";

        /// <summary>
        /// Constant : Server
        /// </summary>
        public const string SERVER = "server";

        /// <summary>
        /// Constant : Trusted_Connection
        /// </summary>
        public const string TRUSTED_CONNECTION = "Trusted_Connection";

        /// <summary>
        /// Constant : uid
        /// </summary>
        public const string UID = "uid";
        
        #endregion

        #region Private Field

        /// <summary>
        /// Position of the data file's logical name in the list built by
        /// GetLogicalNameOfDBInSpecifiedBackup. RestoreDB reads that list with this index for the
        /// MOVE of the data file.
        /// </summary>
        private const int LOGICAL_DATA_NAME_Index = 0;

        /// <summary>
        /// Position of the log file's logical name in the same list. RestoreDB uses it for the
        /// second MOVE clause, which relocates the log file.
        /// </summary>
        private const int LOGICAL_LOG_NAME_Index = 1;

        #endregion

        #region Field

        /// <summary>
        /// Command timeout in seconds (ADO.NET CommandTimeout units) used by backup, shrink and
        /// restore instead of DaRequester.CommandTimeout. 3600 s is one hour. It is public, static
        /// and writable, so a change affects every later call in the process.
        /// </summary>
        public static int CommandBackupTimeout = 3600;

        #endregion

        #region Private Field

        /// <summary>
        /// Cache behind DataBaseFactory; null until the property is first read.
        /// </summary>
        private static DbProviderFactory _factory = null;
        private static SqlConnection sqlConnection = null;
        /// <summary>
        /// Cache behind DatabaseDao; null until the property is first read.
        /// </summary>
        private static FkBusinessObjectDao _databaseDao = null;

        #endregion 

        #region Properties
        public static DbProviderFactory DataBaseFactory
        {
            get {
                // Looks up the factory by the SqlClient invariant name on first use and reuses it
                // afterwards. CreateConnection, the select helpers and the server enumeration all
                // get their provider objects from here.
                if (_factory == null) _factory = DbProviderFactories.GetFactory(DatabaseToolsProcesses.SqlServerConnection);
                return _factory; 
            }
        }

        public static FkBusinessObjectDao DatabaseDao
        {
            get 
            {
                // On first access, the DAO is created and initialised for the Database type before
                // being stored. The three Database lookups below share this single instance.
                if (_databaseDao == null)
                {
                    _databaseDao = new FkBusinessObjectDao();
                    _databaseDao.InitFkBusinessObjectDao<Database>();
                }
                return _databaseDao; 
            }
        }
        #endregion 

        #region Constructor

        public DatabaseToolsProcesses()
        {
            // Initialize Databasetools Processes
            InitDatabaseToolsProcesses();
        }

        #endregion

        #region Initialization
        private void InitDatabaseToolsProcesses()
        {

        }
        #endregion 

        #region Public function

        #region Load DB Information

        /// <summary>
        /// Returns one row per (table_name, column_name) pair for every base table of dbName except
        /// sysdiagrams, ordered by table name. It reads the catalog views through a three-part
        /// name, so the connection may point at any database on the server. Returns null when the
        /// connection is not open. It also returns null when ExecuteCommandTextSelectDataTable hits
        /// a DbException, after that helper has shown its message box. Any other exception is
        /// logged and rethrown.
        /// </summary>
        public static DataTable LoadDBInformations(string dbName, DbConnection dbConnection)
        {
            DataTable table = null;
            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    StringBuilder commandText = new StringBuilder();
                    commandText.Append("SELECT Tables.table_name, Columns.column_name FROM ");
                    // The database name is bracket-quoted with every ']' doubled, so a name such
                    // as a]b becomes [a]]b] and cannot end the identifier early.
                    commandText.Append("[" + EscapeSqlIdentifier(dbName) + "].information_schema.tables as Tables INNER JOIN ");
                    commandText.Append("[" + EscapeSqlIdentifier(dbName) + "].information_schema.columns as Columns on Tables.table_name = Columns.table_name WHERE Tables.table_type = 'BASE TABLE' and Tables.table_name <> 'sysdiagrams' ");
                    commandText.Append("order by Tables.table_name");
                    table = ExecuteCommandTextSelectDataTable(commandText.ToString(), dbConnection);
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace);
                throw Ex;
            }
            return table;
        }

        /// <summary>
        /// Turns the network enumeration into display names. A row with an instance gives
        /// SERVER\INSTANCE, and one without gives SERVER alone. For example, rows (DB01,
        /// SQLEXPRESS) and (DB02, no instance) yield DB01\SQLEXPRESS and DB02. Failures are logged,
        /// and the list built so far is returned.
        /// </summary>
        public List<string> GetListServerName( bool addLocalSQLServer)
        {
            var ret = new List<string>();

            List<ISQLServerInformations> lstSqlInformations = null;
            string serverName = string.Empty;

            try
            {
                // The enumeration can take several seconds because it waits for SQL Server
                // instances on the network to answer. Its names arrive trimmed and upper-cased.
                lstSqlInformations = GetListSQLServerInformations();
                lstSqlInformations.ForEach(sqlinf => 
                {
                    if (!string.IsNullOrEmpty(sqlinf.InstanceName))
                    {
                        ret.Add(sqlinf.ServerName + @"\" + sqlinf.InstanceName);
                    }
                    else
                    {
                        ret.Add(sqlinf.ServerName);
                    }
                });
                if (addLocalSQLServer)
                {
                    // The local Express instance is added even when the enumeration did not report
                    // it. This lets a machine whose instance does not answer the broadcast still
                    // offer itself.
                    serverName = Environment.MachineName + @"\" + DatabaseToolsProcesses.SQLSERVEREXPRESS;
                    // List.Contains compares ordinally and with case. The duplicate check
                    // therefore matches an enumerated entry only when Environment.MachineName has
                    // the same upper case spelling.
                    if (!ret.Contains(serverName))
                    {
                        ret.Add(serverName);
                    }
                }
                // The default string sort orders the combined list. The added local entry
                // therefore takes its alphabetical place rather than staying last.
                ret.Sort();
            }
            catch(Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace);
            }
            return ret;
        }

        /// <summary>
        /// Connects to serverName with no initial catalog and returns the names of databases ending
        /// with databaseFilter (endsWith is passed as true). An empty filter returns all names. The
        /// result is an empty list when the connection fails, and null when the connection opens
        /// but the query fails, because the inner call's null replaces the empty list.
        /// </summary>
        public List<string> GetListDatabasesFromServer(string serverName, string userName, string userPassword
            , bool windowsAuthentification, string databaseFilter)
        {
            List<string> ret = new List<string>();
            DbConnection dbConnection = null;

            try
            {
                if (Connect(serverName, userName, userPassword, windowsAuthentification, string.Empty, ref dbConnection))
                {
                    ret = GetListOfDataBasesName(databaseFilter, true, dbConnection);
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
            // Disconnect accepts a null connection, so it runs unconditionally, even when Connect
            // never assigned one.
            Disconnect(dbConnection);
            return ret;
        }

        /// <summary>
        /// Reports whether the given connection string can open a connection to the server. Returns
        /// false for a null or empty string, for a failed Connect, and for any exception thrown
        /// while connecting, which the inner catch absorbs. The outer catch only logs.
        /// </summary>
        public static bool TestSolidParamConnection(string connectionStringParam)
        {
            bool ret = true;
            DbConnection dbConnection = null;

            try
            {
                if (!string.IsNullOrEmpty(connectionStringParam))
                {
                    try
                    {
                        if (Connect(connectionStringParam, ref dbConnection))
                        {
                            if (DbConnectionIsReady(dbConnection)) { ret = true; }
                            else { ret = false; }
                            // The connection is closed here and again after the try block. The
                            // second Disconnect finds the state Closed and does nothing.
                            Disconnect(dbConnection);
                        }
                        else { ret = false; }
                    }
                    catch
                    {
                        ret = false;
                    }
                }
                else { ret = false; }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
            Disconnect(dbConnection);
            return ret;
        }

        /// <summary>
        /// Keeps only what GetConnectionInfoFromConnectionString extracts: server, authentication
        /// mode, user, password and initial catalog. Every other keyword in the string, such as
        /// timeouts, is dropped before the connection string is rebuilt.
        /// </summary>
        public static bool Connect(string connectionString, ref DbConnection dbConnection)
        {
            bool ret = false;
            string serverName = string.Empty;
            string userName = string.Empty;
            string userPswd = string.Empty;
            // Starts as empty because the parser assigns databaseName only when an Initial Catalog
            // key is present. Without this, a string lacking that key would leave it null.
            string databaseName = string.Empty;
            bool windowsAuthentification = false;

            GetConnectionInfoFromConnectionString(connectionString, ref serverName, ref windowsAuthentification, ref userName, ref userPswd, ref databaseName);
            ret = Connect(serverName, userName, userPswd, windowsAuthentification, databaseName, ref dbConnection);
            return ret;
        }

        /// <summary>
        /// Builds a SqlClient connection string from the parts, opens it, and returns true only
        /// when the state is Open. dbConnection is passed by reference so the caller receives the
        /// opened connection and owns its closing. On any failure the method returns false and
        /// disposes the connection it created. The reference stays pointing at that disposed
        /// object.
        /// </summary>
        public static bool Connect(string serverName, string userName, string userPassword, bool windowsAuthentification, string databaseName, ref DbConnection dbConnection)
        {
            bool ret = false;
            
            DbConnectionStringBuilder dbConStrBuilder = null;
            SqlConnectionStringBuilder sqlConStrBuilder = null;


            try
            {
                sqlConStrBuilder = new SqlConnectionStringBuilder();
                sqlConStrBuilder.DataSource = serverName;
                sqlConStrBuilder.InitialCatalog = databaseName;
                // Credentials are written only when both are non-null. Empty strings still pass
                // this test, so an integrated-security string parsed by
                // GetConnectionInfoFromConnectionString, which yields empty user and password,
                // also enters this branch.
                if (userName != null && userPassword != null)
                {
                    sqlConStrBuilder.UserID = userName;
                    string userPswd = userPassword;
                    // If the password contains '~' anywhere, its first character is dropped and
                    // the rest is passed to TripleDESTools.Decrypt. For example, ~ABC sends ABC to
                    // Decrypt. A password without '~' is used as given.
                    if (userPswd.Contains("~"))
                    {
                        userPswd = userPswd.Substring(1);
                        userPswd = TripleDESTools.Decrypt(userPswd);
                    }
                    sqlConStrBuilder.Password = userPswd;
                }
                sqlConStrBuilder.IntegratedSecurity = windowsAuthentification;
                dbConStrBuilder = new DbConnectionStringBuilder();
                // dbConStrBuilder is reassigned to the SQL builder, so the connection string read
                // on the next line is the one assembled above.
                dbConStrBuilder = sqlConStrBuilder;
                dbConnection = CreateConnection(dbConStrBuilder.ConnectionString);
                dbConnection.Open();
                ret = (dbConnection.State == ConnectionState.Open);
            }
            catch
            {
                ret = false;
                // Releases the connection object when Open or any earlier step throws. The
                // caller's later Disconnect on this disposed object finds it Closed and does
                // nothing.
                if (dbConnection != null) { dbConnection.Dispose(); }
            }
            return ret;
        }

        /// <summary>
        /// Closes the connection unless it is null or already Closed. It does not dispose the
        /// connection, and it logs rather than rethrows any exception.
        /// </summary>
        public static void Disconnect(DbConnection dbConnection)
        {
            try
            {
                if (dbConnection != null)
                {
                    if (dbConnection.State != ConnectionState.Closed)
                    {
                        dbConnection.Close();
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Splits a connection string into the five values used by Connect. Keys are trimmed and
        /// upper-cased so that matching ignores case, and a pair with an empty key or an empty
        /// value is skipped. Every output except databaseName is reset first, so databaseName keeps
        /// the caller's value when the string has no Initial Catalog. Exceptions are logged and not
        /// rethrown.
        /// </summary>
        public static void GetConnectionInfoFromConnectionString(string connectionString, ref string serverName
            , ref bool windowsAuthentification, ref string userName, ref string userPswd, ref string databaseName)
        {
            string[] lstConnectionParams;
            string[] oneConnectionParamString;

            var dicConnection = new Dictionary<string, string>();
            serverName = string.Empty;
            windowsAuthentification = false;
            userName = string.Empty;
            userPswd = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(connectionString))
                {
                    // Splitting on ';' and then on the first '=' means a value that itself
                    // contains ';' is cut at that character, while '=' inside a value is kept.
                    lstConnectionParams = connectionString.Split(';');
                    foreach (string oneParam in lstConnectionParams)
                    {
                        // Splitting into at most two parts keeps any later '=' inside the value.
                        // For example, Password=a=b gives key PASSWORD and value a=b.
                        oneConnectionParamString = oneParam.Split(new[] { '=' }, 2);
                        if (oneConnectionParamString.Length == 2)
                        {
                            if (!string.IsNullOrEmpty(oneConnectionParamString[0].Trim()) && !string.IsNullOrEmpty(oneConnectionParamString[1].Trim()))
                            {
                                if (!dicConnection.ContainsKey(oneConnectionParamString[0].Trim()))
                                {
                                    dicConnection.Add(oneConnectionParamString[0].Trim().ToUpper(), oneConnectionParamString[1].Trim());
                                }
                            }
                        }
                    }
                    if (dicConnection.Count > 0)
                    {
                        if (dicConnection.ContainsKey(DATASOURCE.ToUpper())) { serverName = dicConnection[DATASOURCE.ToUpper()]; }
                        // Checked after Data Source, so when both keywords appear the value of
                        // server wins.
                        if (dicConnection.ContainsKey(SERVER.ToUpper())) { serverName = dicConnection[SERVER.ToUpper()]; }
                        windowsAuthentification = false;
                        if (dicConnection.ContainsKey(INTEGRATED_SECURITY.ToUpper()))
                        {
                            // Integrated Security counts as Windows authentication for the values
                            // SSPI or TRUE in any case. Any other value, such as yes, leaves it
                            // false.
                            windowsAuthentification = (dicConnection[INTEGRATED_SECURITY.ToUpper()].ToUpper() == "SSPI" || dicConnection[INTEGRATED_SECURITY.ToUpper()].ToUpper() == "TRUE");
                        }
                        // When present, Trusted_Connection overrides Integrated Security. Only
                        // TRUE in any case sets it, so Trusted_Connection=yes gives SQL
                        // authentication.
                        if (dicConnection.ContainsKey(TRUSTED_CONNECTION.ToUpper())) { windowsAuthentification = (dicConnection[TRUSTED_CONNECTION.ToUpper()].ToUpper() == "TRUE"); }
                        // User and password are read only under SQL authentication. With Windows
                        // authentication both stay empty. When both User ID and uid are present,
                        // uid wins.
                        if (!windowsAuthentification)
                        {
                            if (dicConnection.ContainsKey(USERID.ToUpper())) { userName = dicConnection[USERID.ToUpper()]; }
                            if (dicConnection.ContainsKey(UID.ToUpper())) { userName = dicConnection[UID.ToUpper()]; }
                            if (dicConnection.ContainsKey(PASSWORD.ToUpper())) { userPswd = dicConnection[PASSWORD.ToUpper()]; }
                        }
                        // Only the Initial Catalog keyword is recognised. For example,
                        // Server=DB01;Database=X;Trusted_Connection=yes yields server DB01 with
                        // Windows authentication false, and databaseName unchanged.
                        if (dicConnection.ContainsKey(INITIAL_CATALOG.ToUpper())) { databaseName = dicConnection[INITIAL_CATALOG.ToUpper()]; }                        
                    }
                    // Every single quote is removed from the four strings. A password a'b
                    // therefore comes out as ab.
                    serverName = serverName.Replace("'", "");
                    userName = userName.Replace("'", "");
                    userPswd = userPswd.Replace("'", "");
                    databaseName = databaseName.Replace("'", "");
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Assembles a connection string in the order Data Source, then Initial Catalog when
        /// non-blank, then either Integrated Security=True or User ID and Password. Values are
        /// trimmed and appended without quoting. It returns an empty string when serverName is
        /// blank. A null serverName, or a null name under SQL authentication, throws inside the
        /// try, is logged, and also gives an empty string.
        /// </summary>
        public static string GetConnectionsStringFromConnectionInfo(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName)
        {
            StringBuilder connectionStringServer = new StringBuilder();
            StringBuilder connectionStringDatabase = new StringBuilder();
            StringBuilder connectionStringLogin = new StringBuilder();
            string connectionString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(serverName.Trim()))
                {
                    connectionStringServer.Append("Data Source=");
                    connectionStringServer.Append(serverName.Trim());
                    connectionStringServer.Append(";");
                    if (windowsAuthentification)
                    {
                        connectionStringLogin.Append("Integrated Security=True");
                        connectionStringLogin.Append(";");
                    }
                    else
                    {
                        connectionStringLogin.Append("User ID=");
                        connectionStringLogin.Append(userName.Trim());
                        connectionStringLogin.Append(";");
                        connectionStringLogin.Append("Password=");
                        string pwd = userPswd.Trim();
                        // An empty password and one fixed literal value are appended as they are,
                        // without the '~' decryption applied to any other password.
                        if (string.IsNullOrEmpty(pwd) || pwd == "solid")
                        {
                            connectionStringLogin.Append(pwd);
                        }
                        else
                        {
                            // Same rule as in Connect: a '~' anywhere causes the first character
                            // to be dropped and the rest decrypted. The decrypted text is what
                            // goes into the returned string.
                            if (pwd.Contains("~"))
                            {
                                pwd = pwd.Substring(1);
                                pwd = TripleDESTools.Decrypt(pwd);
                            }
                            connectionStringLogin.Append(pwd);
                        }
                    }
                    
                    if (!string.IsNullOrEmpty(databaseName.Trim()))
                    {
                        connectionStringDatabase.Append("Initial Catalog=");
                        connectionStringDatabase.Append(databaseName.Trim());
                        connectionStringDatabase.Append(";");
                        // Example: (DB01, false, user1, pw, App) gives Data Source=DB01;Initial
                        // Catalog=App;User ID=user1;Password=pw;
                        connectionString = connectionStringServer.ToString() + connectionStringDatabase.ToString() 
                            + connectionStringLogin.ToString();
                    }
                    else
                    {
                        connectionString = connectionStringServer.ToString() 
                            + connectionStringLogin.ToString();
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
            return connectionString;
        }

        /// <summary>
        /// Runs the provider's data source enumerator and copies each row's ServerName,
        /// InstanceName, IsClustered and Version into an ISQLServerInformations, trimmed and
        /// upper-cased. InstanceName stays null for a default instance, which is how
        /// GetListServerName decides whether to append \INSTANCE. On an exception the rows read so
        /// far are returned.
        /// </summary>
        private List<ISQLServerInformations> GetListSQLServerInformations()
        {
            List<ISQLServerInformations> ret = new List<ISQLServerInformations>();
            ISQLServerInformations sqlServerInformations = null;
            DataTable dTable = null;

            DbDataSourceEnumerator dbSourceEnumerator = null;

            try
            {
                dbSourceEnumerator = DataBaseFactory.CreateDataSourceEnumerator();
                dTable = dbSourceEnumerator.GetDataSources();
                foreach(DataRow row in dTable.Rows)
                {
                    sqlServerInformations = new ISQLServerInformations();
                    sqlServerInformations.ServerName = row["ServerName"].ToString().Trim().ToUpper();
                    sqlServerInformations.InstanceName = null;
                    if (row["InstanceName"] != null && row["InstanceName"] != DBNull.Value) { sqlServerInformations.InstanceName = row["InstanceName"].ToString().Trim().ToUpper(); }
                    if (row["IsClustered"] != null && row["IsClustered"] != DBNull.Value) { sqlServerInformations.IsClustered = row["IsClustered"].ToString().Trim().ToUpper(); }
                    if (row["Version"] != null && row["Version"] != DBNull.Value) { sqlServerInformations.Version = row["Version"].ToString().Trim().ToUpper(); }
                    ret.Add(sqlServerInformations);
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace);
            }
            return ret;
        }

        /// <summary>
        /// Opens its own connection from the string, delegates to the DbConnection overload, and
        /// always disconnects in finally. Returns null for an empty string, a failed connection or
        /// a failed query.
        /// </summary>
        public static List<string> GetListOfDataBasesName(string databaseFilter, bool endsWith, string connectionString)
        {
            List<string> ListDataBasesName = null;
            DbConnection mainDbConnection = null;

            try
            {
                if (!string.IsNullOrEmpty(connectionString))
                {
                    if (Connect(connectionString, ref mainDbConnection))
                    {
                        ListDataBasesName = GetListOfDataBasesName(databaseFilter, endsWith, mainDbConnection);
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace);
            }
            finally
            {
                DatabaseToolsProcesses.Disconnect(mainDbConnection);
            }
            return ListDataBasesName;
        }

        /// <summary>
        /// Reads every name from sys.databases ordered by name, then filters on the client. An
        /// empty filter keeps all names. Otherwise the filter is matched as a suffix when endsWith
        /// is true and as a prefix otherwise, using the culture-sensitive string comparison. For
        /// example, names AppDB, AppDB_Test and master with filter _Test and endsWith true give
        /// AppDB_Test. The result is null when the connection is not open or the query fails, and
        /// an empty list when nothing matches. Exceptions are logged, not thrown.
        /// </summary>
        public static List<string> GetListOfDataBasesName(string databaseFilter, bool endsWith, DbConnection dbConnection)
        {
            List<string> ListDataBasesName = null;
            string sqlRequest = string.Empty;
            DataSet dataSet = null;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    sqlRequest = "SELECT name FROM sys.databases order by name";
                    dataSet = ExecuteCommandTextSelectDataSet(sqlRequest, dbConnection);
                    if (dataSet != null)
                    {
                        if (dataSet.Tables.Count > 0)
                        {
                            ListDataBasesName = new List<string>();
                            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                            {
                                // Row order follows the ORDER BY of the query, so the filtered
                                // list stays alphabetical.
                                string dbName = dataSet.Tables[0].Rows[i][0].ToString();

                                if (!string.IsNullOrEmpty(databaseFilter))
                                {
                                    if (endsWith)
                                    {
                                        if (dbName.EndsWith(databaseFilter))
                                        {
                                            ListDataBasesName.Add(dbName);
                                        }
                                    }
                                    else
                                    {
                                        if (dbName.StartsWith(databaseFilter))
                                        {
                                            ListDataBasesName.Add(dbName);
                                        }
                                    }
                                }
                                else
                                {
                                    ListDataBasesName.Add(dbName);
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace);
            }
            return ListDataBasesName;
        }

        /// <summary>
        /// Like GetListOfDataBasesName but with several filters. A name is kept when at least one
        /// filter matches it as a suffix, or as a prefix when endsWith is false. A null or empty
        /// filter list keeps every name. Unlike the single-filter version, exceptions are logged
        /// and then rethrown.
        /// </summary>
        public static List<string> GetListOfDataBasesNameWithFiltersList(List<string> databaseFilters, bool endsWith, DbConnection dbConnection)
        {
            List<string> ListDataBasesName = null;
            string sqlRequest = string.Empty;
            DataSet dataSet = null;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    sqlRequest = "SELECT name FROM sys.databases order by name";
                    dataSet = ExecuteCommandTextSelectDataSet(sqlRequest, dbConnection);
                    if (dataSet != null)
                    {
                        if (dataSet.Tables.Count > 0)
                        {
                            ListDataBasesName = new List<string>();
                            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                            {
                                string dbName = dataSet.Tables[0].Rows[i][0].ToString();

                                if (databaseFilters != null && databaseFilters.Count > 0)
                                {
                                    if (endsWith)
                                    {
                                        if (databaseFilters.Exists(filter => dbName.EndsWith(filter)))
                                        {
                                            ListDataBasesName.Add(dbName);
                                        }
                                    }
                                    else
                                    {
                                        if (databaseFilters.Exists(filter => dbName.StartsWith(filter)))
                                        {
                                            ListDataBasesName.Add(dbName);
                                        }

                                    }
                                }
                                else
                                {
                                    ListDataBasesName.Add(dbName);
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return ListDataBasesName;
        }

        /// <summary>
        /// Opens a connection from the string and runs the xp_cmdshell enabling sequence on it.
        /// Returns false for an empty string, a failed connection or any exception.
        /// </summary>
        public static bool ActiveXp_cmdshellOnServer(string connectionString)
        {
            string sqlRequest = string.Empty;
            bool bRet = false;
            DbConnection mainDbConnection = null;

            try
            {
                if (!string.IsNullOrEmpty(connectionString))
                {
                    if (Connect(connectionString, ref mainDbConnection))
                    {
                        if (DbConnectionIsReady(mainDbConnection))
                        {
                            bRet = ActiveXp_cmdshellOnServer(mainDbConnection);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Turns on show advanced options, applies it, sets xp_cmdshell to 1, applies that, then
        /// turns show advanced options off again. The order matters because sp_configure accepts an
        /// advanced option such as xp_cmdshell only while advanced options are shown. The returned
        /// value is only the result of the xp_cmdshell step. Failures of the other steps do not
        /// change it.
        /// </summary>
        public static bool ActiveXp_cmdshellOnServer(DbConnection dbConnection)
        {
            string sqlRequest = string.Empty;
            bool bRet = false;
            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    sqlRequest = "EXEC master.dbo.sp_configure 'show advanced options', 1";
                    ExecuteCommandTextNoSelect(sqlRequest, dbConnection);

                    sqlRequest = "RECONFIGURE";
                    ExecuteCommandTextNoSelect(sqlRequest, dbConnection);

                    sqlRequest = "EXEC master.dbo.sp_configure 'xp_cmdshell', '1'";
                    bRet = ExecuteCommandTextNoSelect(sqlRequest, dbConnection);

                    sqlRequest = "RECONFIGURE";
                    ExecuteCommandTextNoSelect(sqlRequest, dbConnection);

                    sqlRequest = "EXEC master.dbo.sp_configure 'show advanced options', 0";
                    ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Connection-string wrapper for the listing below. It always disconnects in finally and
        /// returns null for an empty string, a failed connection or any exception.
        /// </summary>
        public static List<string> GetListOfFiles(string rootOnServer, string connectionString)
        {
            List<string> ListFilesName = null;
            DbConnection mainDbConnection = null;

            try
            {
                if (!string.IsNullOrEmpty(connectionString))
                {
                    if (Connect(connectionString, ref mainDbConnection))
                    {
                        ListFilesName = GetListOfFiles(rootOnServer, mainDbConnection);
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace);
            }
            finally
            {
                DatabaseToolsProcesses.Disconnect(mainDbConnection);
            }
            return ListFilesName;
        }

        /// <summary>
        /// Lists the entries directly under a folder as seen by the SQL Server service, not by this
        /// process. xp_dirtree with depth 1 and file flag 1 returns both files and subfolders, and
        /// only the name column is kept. An empty list comes back when the connection is not open.
        /// Exceptions are rethrown with their original stack, and the reader is closed in finally.
        /// </summary>
        public static List<string> GetListOfFiles(string rootOnServer, DbConnection dbConnection)
        {
            List<string> ListFilesName = new List<string>();
            string sqlRequest = string.Empty;
            DbDataReader dataReader = null;
            StringBuilder strConnec = new StringBuilder();

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {                    
                    strConnec.Append("EXEC master.dbo.xp_dirtree '");
                    // The path is placed inside a single-quoted literal with quotes doubled. For
                    // example, the root D:\Bak gives EXEC master.dbo.xp_dirtree 'D:\Bak', 1, 1.
                    strConnec.Append(EscapeSqlLiteral(rootOnServer));
                    strConnec.Append("', 1, 1");
                    sqlRequest = strConnec.ToString();

                    using (DbCommand sqlCommand = dbConnection.CreateCommand())
                    {
                        sqlCommand.CommandTimeout = DaRequester.CommandTimeout;
                        sqlCommand.CommandText = sqlRequest;
                        dataReader = sqlCommand.ExecuteReader();

                        while (dataReader.Read())
                        {
                            ListFilesName.Add(dataReader[0].ToString());
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dataReader != null)
                {
                    dataReader.Close();
                }
            }
            return ListFilesName;
        }

        /// <summary>
        /// Recovers the timestamp that BackupDB puts at the front of a file name. The upper-cased
        /// file name has the two fixed marker words removed wherever they occur. The first 14
        /// characters are then read as yyyyMMddHHmmss, so a name such as yyyyMMddHHmmss_APP.BAK
        /// yields that moment. A name shorter than 14 characters after the removal, or one with
        /// non-digits in those positions, throws. The exception is logged and rethrown, so the
        /// DateTime.Now default is never returned on failure.
        /// </summary>
        public static DateTime GetDateOfBackupFile(string backupfile)
        {
            DateTime ret = DateTime.Now;

            try
            {
                string bakFile = string.Empty;
                bakFile = Path.GetFileName(backupfile).ToUpper();
                bakFile = bakFile.Replace("SOLIDPARAM", string.Empty).Replace("SOLIDDB", string.Empty);
                if (bakFile.Length > 14)
                {
                    bakFile = bakFile.Substring(0, 14);
                }
                ret = new DateTime(Convert.ToInt32(bakFile.Substring(0, 4)), Convert.ToInt32(bakFile.Substring(4, 2)), Convert.ToInt32(bakFile.Substring(6, 2)), Convert.ToInt32(bakFile.Substring(8, 2)), Convert.ToInt32(bakFile.Substring(10, 2)), Convert.ToInt32(bakFile.Substring(12, 2)));
            }
            catch(Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace);
                throw Ex;
            }
            return ret;
        }        

        /// <summary>
        /// Tells whether a base table of that name exists in the given database, in any schema. The
        /// connection string is built by GetConnectionsStringFromConnectionInfo, so a '~' password
        /// is decrypted there. The table name is passed as a command parameter rather than spliced
        /// into the SQL, and a null name becomes an empty string. An empty connection string
        /// returns false. Errors inside the query attempts give false, and only errors outside them
        /// are logged and rethrown.
        /// </summary>
        public static bool TableExistOnDatabase(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string tableName)
        {
            bool bRet = false;
            DataTable dataTable = new DataTable("Tables");
            DbCommand cmd = null;
            string connectionString = string.Empty;

            try
            {
                connectionString = GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPswd, databaseName);
                if (!string.IsNullOrEmpty(connectionString))
                {
                    using (DbConnection connection = CreateConnection(connectionString))
			        {
			            if (connection != null)
			            {
                            try
                            {
                                cmd = connection.CreateCommand();
                                cmd.CommandTimeout = DaRequester.CommandTimeout;
                                cmd.CommandText = "select table_name as Name from INFORMATION_SCHEMA.Tables where TABLE_TYPE = 'BASE TABLE' AND TABLE_NAME = @tableName";
                                DbParameter tableNameParameter = cmd.CreateParameter();
                                tableNameParameter.ParameterName = "@tableName";
                                tableNameParameter.Value = tableName ?? string.Empty;
                                cmd.Parameters.Add(tableNameParameter);

                                // Up to two attempts are made. The loop stops at the first attempt
                                // that finds a row, and an exception in one attempt lets the
                                // second run.
                                for (int i = 0; i < 2; i++)
                                {
                                    try
                                    {
                                        connection.Open();
                                        if (connection.State == ConnectionState.Open)
                                        {
                                            // CommandBehavior.CloseConnection closes the
                                            // connection when Load finishes with the reader. This
                                            // lets the second attempt call Open again on the same
                                            // object.
                                            dataTable.Load(cmd.ExecuteReader(CommandBehavior.CloseConnection));
                                        }
                                        if (dataTable.Rows.Count > 0)
                                        {
                                            bRet = true;
                                            break;
                                        }
                                    }
                                    catch
                                    {
                                        bRet = false;
                                    }
                                }
                            }
                            catch
                            {
                                bRet = false;
                            }
			            }
			        }
                }
                else { bRet = false; }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return bRet;
        }

        /// <summary>
        /// Checks only that the object exists and reports Open. No round trip to the server is
        /// made, so a connection dropped by the server can still pass until a command fails.
        /// </summary>
        public static bool DbConnectionIsReady(DbConnection dbConnection)
        {
            bool bRet = false;
            try
            {
                bRet = (dbConnection != null && dbConnection.State == ConnectionState.Open);
            }
            catch (Exception)
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Tries to open and close a connection built from the parts and returns whether it reached
        /// Open. Unlike Connect, the password is used exactly as given, with no '~' decryption. An
        /// empty serverName returns false without trying, and the connection is disposed in every
        /// case.
        /// </summary>
        public static bool TestConnexion(string serverName, bool windowsAuthentification, string userName, string userPassword, string databaseName)
        {
            bool bRet = false;
            SqlConnectionStringBuilder conStrBuilder = new SqlConnectionStringBuilder();
            DbConnection connection = null;

            try
            {
                if (!string.IsNullOrEmpty(serverName))
                {
                    conStrBuilder.DataSource = serverName;
                    if (userName != null && userPassword != null)
                    {
                        conStrBuilder.UserID = userName;
                        conStrBuilder.Password = userPassword;
                    }
                    conStrBuilder.IntegratedSecurity = windowsAuthentification;
                    conStrBuilder.InitialCatalog = databaseName;
                    connection = CreateConnection(conStrBuilder.ConnectionString);
                    connection.Open();
                    bRet = (connection.State == ConnectionState.Open);
                    if (bRet) { connection.Close(); }
                }
            }
            catch (Exception)
            {
                bRet = false;
            }
            finally
            {
                if (connection != null) connection.Dispose();
            }
            return bRet;
        }

        /// <summary>
        /// Connects with no initial catalog and checks sys.databases for databaseName as a prefix,
        /// not as an exact name. For example, App reports true when only AppDB exists, and an empty
        /// name reports true when the server has any database.
        /// </summary>
        public static bool DatabaseExistOnServer(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName)
        {
            bool ret = false;
            List<string> lstDatabaseName = null;
            DbConnection dbConnection = null;

            try
            {
                if (Connect(serverName, userName, userPswd, windowsAuthentification, string.Empty, ref dbConnection))
                {
                    lstDatabaseName = GetListOfDataBasesName(databaseName, false, dbConnection);
                    if (lstDatabaseName != null && lstDatabaseName.Count > 0)
                    {
                        ret = true;
                    }
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            Disconnect(dbConnection);
            return ret;
        }

        /// <summary>
        /// Return true if one or more database matching the name exist on the server of the connection
        /// </summary>
        /// <param name="databaseName">the name (or name part) of the database</param>
        /// <param name="endsWith">true to match the end of the name, false to match its start</param>
        /// <param name="dbConnection">the open connection to the server</param>
        /// <returns>True if database exist on the server</returns>
        public static bool DatabaseExistOnServer(string databaseName, bool endsWith, DbConnection dbConnection)
        {
            bool ret = false;
            List<string> ListDataBasesName = null;

            try
            {
                ListDataBasesName = GetListOfDataBasesName(databaseName, endsWith, dbConnection);
                ret = (ListDataBasesName != null && ListDataBasesName.Count > 0);
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return ret;
        }

        /// <summary>
        /// Get Server Name from ConnectionString
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static string GetServerNameFromConnectionString(string connectionString)
        {
            string ret = string.Empty;

            SqlConnectionStringBuilder sqlCSBuilder = null;

            try
            {
                sqlCSBuilder = GetSqlConnectionStringBuilderFromConnectionString(connectionString);
                if (sqlCSBuilder != null)
                {
                    ret = sqlCSBuilder.DataSource;
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName 
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return ret;
        }

        /// <summary>
        /// Parses the database connection string for its server and catalog, then looks up the
        /// matching Database record through the store reached by connectionStringSolidParam. The
        /// record's PkId is returned. The result is an empty string when either string is empty,
        /// when the parsed server or catalog is empty, or when no record matches.
        /// </summary>
        public static string GetDatabaseIdFromByConnectionStringDatabase(string connectionStringSolidParam, string connectionStringDatabase)
        {
            string pkDatabaseId = string.Empty;
            string serverName = string.Empty;
            bool windowsAuthentification = false;
            string userName = string.Empty;
            string userPswd = string.Empty;
            string databaseName = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(connectionStringSolidParam) && !string.IsNullOrEmpty(connectionStringDatabase))
                {
                    GetConnectionInfoFromConnectionString(connectionStringDatabase, ref serverName, ref windowsAuthentification
                        , ref userName, ref userPswd, ref databaseName);
                    if (!string.IsNullOrEmpty(serverName) && !string.IsNullOrEmpty(databaseName))
                    {
                        var appConStrParam = new AppConnectionString(connectionStringSolidParam);

                        pkDatabaseId = DatabaseToolsProcesses.GetDatabaseIdByShortName(appConStrParam, serverName, databaseName);
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return pkDatabaseId;
        }

        /// <summary>
        /// Queries the Database records through the shared DAO with two conditions: short name and
        /// server. The second condition key carries the text "and (" before the server column name,
        /// and GetByParams receives it exactly as built here. When the first query finds nothing,
        /// the thread sleeps three seconds and queries once more. The first match is returned, or
        /// null.
        /// </summary>
        public static Database GetDataBaseByShortName(AppConnectionString appCon, string serverName, string dbShortName)
        {
            Database dt = null;
            try
            {
                Dictionary<string, object> conditions = new Dictionary<string, object>();
                conditions.Add(Database.ShortNameFullStr, dbShortName);
                conditions.Add("and (" + Database.ServerFullStr, serverName);
                // The conditions are built before this test, but no query runs unless both the
                // name and the server are non-empty, so an empty input returns null at once.
                if (!string.IsNullOrEmpty(dbShortName) && !string.IsNullOrEmpty(serverName))
                {
                    List<Database> dts = DatabaseDao.GetByParams<Database>(appCon, null, null, conditions, null, null);
                    if (dts == null || dts.Count == 0)
                    {
                        System.Threading.Thread.Sleep(3000);
                        dts = DatabaseDao.GetByParams<Database>(appCon, null, null, conditions, null, null);
                    }
                    if (dts != null && dts.Count > 0) { dt = dts[0]; }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName + "\n"
                    + Ex.TargetSite.Name + "() " + Ex.Message + " "
                    + Ex.StackTrace);
                throw Ex;
            }
            return dt;
        }

        /// <summary>
        /// Same pattern as the short-name lookup, keyed on the record id column, with a 100 ms
        /// pause before the single retry. Returns the ShortName of the first match, or an empty
        /// string when the id is empty or nothing is found.
        /// </summary>
        public static string GetDatabaseShortNameById(AppConnectionString appCon, string databaseId)
        {
            Database dt = null;
            try
            {
                Dictionary<string, object> conditions = new Dictionary<string, object>();
                conditions.Add("F_Database.PK_Dt", databaseId);
                if (!string.IsNullOrEmpty(databaseId))
                {
                    List<Database> dts = DatabaseDao.GetByParams<Database>(appCon, null, null, conditions, null, null);
                    if (dts == null || dts.Count == 0)
                    {
                        System.Threading.Thread.Sleep(100);
                        dts = DatabaseDao.GetByParams<Database>(appCon, null, null, conditions, null, null);
                    }
                    if (dts != null && dts.Count > 0) { dt = dts[0]; }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName + "\n"
                    + Ex.TargetSite.Name + "() " + Ex.Message + " "
                    + Ex.StackTrace);
                throw Ex;
            }
            return dt != null ? dt.ShortName : string.Empty;
        }

        /// <summary>
        /// Same query and three-second retry as GetDataBaseByShortName, but returns the first
        /// match's PkId, or an empty string.
        /// </summary>
        public static string GetDatabaseIdByShortName(AppConnectionString appCon, string serverName, string dbShortName)
        {
            Database dt = null;
            try
            {
                Dictionary<string, object> conditions = new Dictionary<string, object>();
                conditions.Add(Database.ShortNameFullStr, dbShortName);
                conditions.Add("and (" + Database.ServerFullStr, serverName);
                if (!string.IsNullOrEmpty(dbShortName) && !string.IsNullOrEmpty(serverName))
                {
                    List<Database> dts = DatabaseDao.GetByParams<Database>(appCon, null, null, conditions, null, null);
                    if (dts == null || dts.Count == 0)
                    {
                        System.Threading.Thread.Sleep(3000);
                        dts = DatabaseDao.GetByParams<Database>(appCon, null, null, conditions, null, null);
                    }
                    if (dts != null && dts.Count > 0) { dt = dts[0]; }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName + "\n"
                    + Ex.TargetSite.Name + "() " + Ex.Message + " "
                    + Ex.StackTrace);
                throw Ex;
            }
            return dt != null ? dt.PkId : string.Empty;
        }

        /// <summary>
        /// Create database on Connection String
        /// </summary>
        /// <param name="dataBaseName">the name of database</param>
        /// <param name="connectionString">the connection string</param>
        /// <returns>true if create</returns>
        public static bool CreateDB(string dataBaseName, string connectionString, int primaryFileInitialSizeMo, int primaryFileGrowthSizeMo, int logFileInitialSizeMo, int logFileGrowthSizeMo)
        {
            // The result follows the last statement executed. When a later ALTER fails after
            // creation succeeded, false is returned even though the database exists.
            bool ret = false;
            string sqlRequest = string.Empty;
            string sqlParams = string.Empty;

            DbConnection dbConnection = null;

            int sizeSql = 0;
            // Converts megabytes to kilobytes for the KB suffix in the ALTER statements. For
            // example, 100 becomes SIZE = 102400KB. Values above 2097151 no longer fit in an int
            // after the multiplication and wrap in an unchecked context.
            int unitInMo = 1024;

            try
            {
                if (!string.IsNullOrEmpty(connectionString))
                {
                    if (DatabaseToolsProcesses.Connect(connectionString, ref dbConnection))
                    {
                        // Because of IF NOT EXISTS, an existing database is left in place and the
                        // statement still succeeds. The size and growth settings below are then
                        // applied to that existing database.
                        sqlRequest = "IF NOT EXISTS (SELECT name FROM sys.databases WHERE name = N'" + EscapeSqlLiteral(dataBaseName) + "')";
                        sqlRequest += " CREATE DATABASE [" + EscapeSqlIdentifier(dataBaseName) + "]";
                        ret = DatabaseToolsProcesses.ExecuteCommandTextNoSelect(sqlRequest, dbConnection);

                        if (ret)
                        {
                            // The existence check is a prefix match on the name, so another
                            // database whose name starts with dataBaseName also satisfies it.
                            ret = DatabaseToolsProcesses.DatabaseExistOnServer(dataBaseName, false, dbConnection);
                            if (ret)
                            {
                                if (primaryFileInitialSizeMo > 0)
                                {
                                    sizeSql = primaryFileInitialSizeMo * unitInMo;
                                    // MODIFY FILE addresses the logical name dataBaseName, which
                                    // is the name SQL Server gives the primary file when CREATE
                                    // DATABASE lists no files. The log file below is addressed as
                                    // dataBaseName_log for the same reason.
                                    sqlRequest = @" ALTER DATABASE [" + EscapeSqlIdentifier(dataBaseName) + "] MODIFY FILE ( NAME = N'" + EscapeSqlLiteral(dataBaseName) + "', SIZE = " + sizeSql.ToString() + "KB)";
                                    ret = DatabaseToolsProcesses.ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                                }
                                if (primaryFileGrowthSizeMo > 0)
                                {
                                    sizeSql = primaryFileGrowthSizeMo * unitInMo;
                                    sqlRequest = @" ALTER DATABASE [" + EscapeSqlIdentifier(dataBaseName) + "] MODIFY FILE ( NAME = N'" + EscapeSqlLiteral(dataBaseName) + "', FILEGROWTH = " + sizeSql.ToString() + "KB)";
                                    ret = DatabaseToolsProcesses.ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                                }
                                if (logFileInitialSizeMo > 0)
                                {
                                    sizeSql = logFileInitialSizeMo * unitInMo;
                                    sqlRequest = @" ALTER DATABASE [" + EscapeSqlIdentifier(dataBaseName) + "] MODIFY FILE ( NAME = N'" + EscapeSqlLiteral(dataBaseName) + "_log', SIZE = " + sizeSql.ToString() + "KB)";
                                    ret = DatabaseToolsProcesses.ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                                }
                                if (logFileGrowthSizeMo > 0)
                                {
                                    sizeSql = logFileGrowthSizeMo * unitInMo;
                                    sqlRequest = @" ALTER DATABASE [" + EscapeSqlIdentifier(dataBaseName) + "] MODIFY FILE ( NAME = N'" + EscapeSqlLiteral(dataBaseName) + "_log', FILEGROWTH = " + sizeSql.ToString() + "KB)";
                                    ret = DatabaseToolsProcesses.ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
            finally
            {
                DatabaseToolsProcesses.Disconnect(dbConnection);
            }
            return ret;
        }

        /// <summary>
        /// Sets the recovery model to SIMPLE. The finally block closes the caller's connection, so
        /// it is closed after the call whether the command succeeded or not. Exceptions are logged
        /// and give false.
        /// </summary>
        public static bool DoDatabaseLogSimplyMode(string databaseName, DbConnection dbConnection)
        {
            bool ret = false;
            string sqlRequest = string.Empty;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    sqlRequest = "ALTER DATABASE [" + EscapeSqlIdentifier(databaseName) + "] SET RECOVERY SIMPLE";
                    ret = ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                }
            }
            catch (Exception Ex)
            {
                ret = false;
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + "\n " + Ex.StackTrace);
            }
            finally
            {
                Disconnect(dbConnection);
            }
            return ret;
        }

        /// <summary>
        /// Turns AUTO_CLOSE on or off. WITH NO_WAIT makes the statement fail at once instead of
        /// waiting when other sessions block the change. The caller's connection is closed
        /// afterwards in finally.
        /// </summary>
        public static bool DoDatabaseAutoClose(string databaseName, DbConnection dbConnection, bool autoClose)
        {
            bool ret = false;
            string sqlRequest = string.Empty;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    if (!autoClose)
                    {
                        sqlRequest = "ALTER DATABASE [" + EscapeSqlIdentifier(databaseName) + "] SET AUTO_CLOSE OFF WITH NO_WAIT";
                    }
                    else
                    {
                        sqlRequest = "ALTER DATABASE [" + EscapeSqlIdentifier(databaseName) + "] SET AUTO_CLOSE ON WITH NO_WAIT";
                    }
                    ret = ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                }
            }
            catch (Exception Ex)
            {
                ret = false;
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + "\n " + Ex.StackTrace);
            }
            finally
            {
                Disconnect(dbConnection);
            }
            return ret;
        }

        /// <summary>
        /// Turns AUTO_SHRINK on or off with NO_WAIT. As with the two methods above, the caller's
        /// connection is closed in finally.
        /// </summary>
        public static bool DoDatabaseAutoShrink(string databaseName, DbConnection dbConnection, bool autoShrink)
        {
            bool ret = false;
            string sqlRequest = string.Empty;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    if (!autoShrink)
                    {
                        sqlRequest = "ALTER DATABASE [" + EscapeSqlIdentifier(databaseName) + "] SET AUTO_SHRINK OFF WITH NO_WAIT";
                    }
                    else
                    {
                        sqlRequest = "ALTER DATABASE [" + EscapeSqlIdentifier(databaseName) + "] SET AUTO_SHRINK ON WITH NO_WAIT";
                    }
                    ret = ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                }
            }
            catch (Exception Ex)
            {
                ret = false;
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + "\n " + Ex.StackTrace);
            }
            finally
            {
                Disconnect(dbConnection);
            }
            return ret;
        }

        /// <summary>
        /// Counts the rows of master..sysprocesses attached to the database and, when a hostname is
        /// given, only those from that host. Returns -1 when the query produced no DataSet,
        /// including when the connection was not open. Other exceptions are logged and rethrown.
        /// </summary>
        public static int GetDatabaseNbOpenConnections(string databaseShortName, string hostname, DbConnection dbConnection)
        {
            int nbOpenConnection = -1;
            string sqlRequest = string.Empty;
            DataSet dataSet = null;
            try
            {
                if (string.IsNullOrEmpty(hostname))
                {
                    sqlRequest = "SELECT COUNT(*) as 'nbConnexions' FROM master..sysprocesses WHERE dbid=db_id('" + EscapeSqlLiteral(databaseShortName) + "')";
                }
                else
                {
                    sqlRequest = "SELECT COUNT(*) as 'nbConnexions' FROM master..sysprocesses WHERE ((dbid=db_id('"
                        + EscapeSqlLiteral(databaseShortName) + "')) AND (hostname='" + EscapeSqlLiteral(hostname) + "'))";
                }
                dataSet = ExecuteCommandTextSelectDataSet(sqlRequest, dbConnection);
                if (dataSet != null)
                {
                    if (dataSet.Tables.Count > 0)
                    {
                        // COUNT(*) always yields exactly one int row, so reading row 0 and
                        // unboxing to int holds whenever the query ran.
                        nbOpenConnection = (int)dataSet.Tables[0].Rows[0]["nbConnexions"];
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return nbOpenConnection;
        }

        /// <summary>
        /// Builds a T-SQL batch that collects the session ids holding locks in the database from
        /// sys.dm_tran_locks, numbered 1 to N in a table variable. The batch then walks that number
        /// down from N to 1 and issues KILL for each session. Nothing happens for an empty name or
        /// a connection that is not open. Failures are logged, and the caller is not told the
        /// outcome.
        /// </summary>
        public static void CloseAllConnections(string databaseName, DbConnection dbConnection)
        {
            StringBuilder sBuilder = new StringBuilder();
            string sqlRequest = string.Empty;
            bool bRet = false;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    if (!string.IsNullOrEmpty(databaseName))
                    {
                        sBuilder.AppendLine(" DECLARE @SpidListTable table(UIDSpidList int IDENTITY (1,1),SpidNumber int)");
                        sBuilder.AppendLine(" DECLARE @spidNumber int");
                        sBuilder.AppendLine(" DECLARE @SpidListLoop int");
                        sBuilder.AppendLine(" DECLARE @CMD1 varchar(8000)");
                        sBuilder.AppendLine(" INSERT INTO @SpidListTable");
                        sBuilder.Append(" SELECT request_session_id FROM sys.dm_tran_locks where resource_database_id=db_id('");
                        sBuilder.Append(EscapeSqlLiteral(databaseName));
                        sBuilder.AppendLine("')");
                        sBuilder.AppendLine(" SELECT @SpidListLoop = count(*) FROM @SpidListTable");
                        sBuilder.AppendLine(" While @SpidListLoop > 0");
                        sBuilder.AppendLine(" BEGIN");
                        sBuilder.AppendLine(" SELECT @spidNumber = SpidNumber");
                        sBuilder.AppendLine(" FROM @spidListTable");
                        sBuilder.AppendLine(" WHERE UIDspidList = @SpidListLoop");
                        sBuilder.AppendLine(" SELECT @CMD1 = 'KILL ' + CAST(@spidNumber AS varchar(5))");
                        sBuilder.AppendLine(" EXEC (@CMD1)");
                        sBuilder.AppendLine(" SELECT @SpidListLoop = @SpidListLoop - 1");
                        sBuilder.AppendLine(" END");
                        sqlRequest = sBuilder.ToString();

                        bRet = ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                        // Clears every SqlClient connection pool in this process, so pooled
                        // connections to sessions just killed are not handed out again.
                        SqlConnection.ClearAllPools();
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Delete database on the server of the connection
        /// </summary>
        /// <param name="databaseName">name of database to be deleted</param>
        /// <param name="dbConnection">the open connection to the server</param>
        /// <returns>true if database is deleted</returns>
        public static bool DeleteDB(string databaseName, DbConnection dbConnection)
        {
            bool bRet = false;
            string sqlRequest = string.Empty;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    sqlRequest = "IF EXISTS (SELECT name FROM sys.databases WHERE name = N'" + EscapeSqlLiteral(databaseName) + "')";
                    sqlRequest += " DROP DATABASE [" + EscapeSqlIdentifier(databaseName) + "]";
                    bRet = ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return bRet;
        }

        /// <summary>
        /// Normalises a connection string through the local parser into a
        /// SqlConnectionStringBuilder holding only server, authentication, user, password and
        /// catalog. The password is copied as parsed, so a '~' value stays encrypted here. Returns
        /// null when the input is empty or no server is found.
        /// </summary>
        public static SqlConnectionStringBuilder GetSqlConnectionStringBuilderFromConnectionString(string SessionConnectionStringParam)
        {
            string serverName = string.Empty;
            string userName = string.Empty;
            string userPswd = string.Empty;
            string databaseName = string.Empty;
            bool windowsAuthentification = false;
            SqlConnectionStringBuilder sqlConnectionStringBuilderParam = null;
            try
            {
                if (!string.IsNullOrEmpty(SessionConnectionStringParam))
                {
                    GetConnectionInfoFromConnectionString(SessionConnectionStringParam, ref serverName, ref windowsAuthentification, ref userName, ref userPswd, ref databaseName);
                    if (!string.IsNullOrEmpty(serverName))
                    {
                        sqlConnectionStringBuilderParam = new SqlConnectionStringBuilder();
                        sqlConnectionStringBuilderParam.DataSource = serverName;
                        sqlConnectionStringBuilderParam.IntegratedSecurity = windowsAuthentification;
                        if (!sqlConnectionStringBuilderParam.IntegratedSecurity)
                        {
                            if (!string.IsNullOrEmpty(userName))
                            {
                                sqlConnectionStringBuilderParam.UserID = userName;
                            }
                            if (!string.IsNullOrEmpty(userPswd))
                            {
                                sqlConnectionStringBuilderParam.Password = userPswd;
                            }
                        }
                        if (!string.IsNullOrEmpty(databaseName))
                        {
                            sqlConnectionStringBuilderParam.InitialCatalog = databaseName;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return sqlConnectionStringBuilderParam;
        }

        /// <summary>
        /// Opens a connection from the string and creates the login and its server roles on it.
        /// Returns false for an empty string, a failed connection or any exception, which is
        /// logged.
        /// </summary>
        public static bool CreateUserAdminOnServer(string userAdminName, string userAdminPswd, string connectionString)
        {
            bool bRet = false;
            DbConnection dbConnection = null;

            try
            {
                if (!string.IsNullOrEmpty(connectionString))
                {
                    if (Connect(connectionString, ref dbConnection))
                    {
                        if (DbConnectionIsReady(dbConnection))
                        {
                            bRet = CreateUserAdminOnServer(userAdminName, userAdminPswd, dbConnection);
                        }
                    }
                }                
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace);
            }
            return bRet;
        }
        
        /// <summary>
        /// Opens a connection from the string and checks whether a login with that name exists.
        /// Exceptions are logged and give false.
        /// </summary>
        public static bool SearchUserAdminOnServer(string userAdminName, string connectionString)
        {
            bool bRet = false;
            DbConnection dbConnection = null;

            try
            {
                if (!string.IsNullOrEmpty(connectionString))
                {
                    if (Connect(connectionString, ref dbConnection))
                    {
                        if (DbConnectionIsReady(dbConnection))
                        {
                            bRet = SearchUserAdminOnServer(userAdminName, dbConnection);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace);
            }
            return bRet;
        }

        /// <summary>
        /// Looks the name up in master..syslogins and returns true when at least one row comes
        /// back. An empty name returns false without a query.
        /// </summary>
        private static bool SearchUserAdminOnServer(string userName, DbConnection dbConnection)
        {
            bool bRet = false;
            string sqlRequest = string.Empty;
            DataSet dataSet = null;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    if (!string.IsNullOrEmpty(userName))
                    {
                        sqlRequest = "select * from master..syslogins where name = '" + EscapeSqlLiteral(userName) + "'";
                        dataSet = ExecuteCommandTextSelectDataSet(sqlRequest, dbConnection);
                        if (dataSet != null && dataSet.Tables != null && dataSet.Tables.Count > 0
                            && dataSet.Tables[0].Rows.Count > 0)
                        {
                            bRet = true;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return bRet;
        }
               
        /// <summary>
        /// Creates the login and then adds its server roles. When CREATE LOGIN fails, for example
        /// because the login already exists, no role is added and false is returned.
        /// </summary>
        public static bool CreateUserAdminOnServer(string userAdminName, string userAdminPswd, DbConnection dbConnection)
        {
            bool bRet = false;

            try
            {
                if (CreateUser(userAdminName, userAdminPswd, dbConnection))
                {
                    bRet = AddRoleDiskAdminUser(userAdminName, dbConnection);
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return bRet;

        }

        /// <summary>
        /// Creates a SQL Server login with a password. The name is bracket-quoted and the password
        /// placed in a quoted literal. Both must be non-empty, or nothing runs and false is
        /// returned.
        /// </summary>
        private static bool CreateUser(string loginName, string password, DbConnection dbConnection)
        {
            bool bRet = false;
            string sqlRequest = string.Empty;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    if (!string.IsNullOrEmpty(loginName) && !string.IsNullOrEmpty(password))
                    {
                        sqlRequest = " CREATE LOGIN [" + EscapeSqlIdentifier(loginName) + "]";
                        sqlRequest += " WITH PASSWORD = '" + EscapeSqlLiteral(password) + "'";
                        bRet = ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return bRet;
        }

        /// <summary>
        /// Adds the login to the sysadmin role and then, only if that succeeded, to diskadmin. The
        /// returned value is that of the last command attempted.
        /// </summary>
        private static bool AddRoleDiskAdminUser(string userName, DbConnection dbConnection)
        {
            bool bRet = false;
            string sqlRequest = string.Empty;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    if (!string.IsNullOrEmpty(userName))
                    {
                        sqlRequest = "EXEC sys.sp_addsrvrolemember @loginame = '" + EscapeSqlLiteral(userName) + "', @rolename = 'sysadmin'";
                        bRet = ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                        if (bRet)
                        {
                            sqlRequest = "EXEC sys.sp_addsrvrolemember @loginame = '" + EscapeSqlLiteral(userName) + "', @rolename = 'diskadmin'";
                            bRet = ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return bRet;

        }

        #endregion 

        #region transaction

        #region connection

        /// <summary>
        /// Creates an unopened provider connection and gives it the string after a round trip
        /// through DbConnectionStringBuilder. That builder re-serialises the keywords, and a
        /// malformed string throws there, which is logged and rethrown. Returns null only when the
        /// factory itself yields null.
        /// </summary>
        private static DbConnection CreateConnection(string connectionString)
        {
            DbConnection connection = null;

            if (DataBaseFactory != null)
            {
                try
                {
                    connection = DataBaseFactory.CreateConnection();

                    if (connection != null)
                    {
                        DbConnectionStringBuilder conStrBuilder = new DbConnectionStringBuilder();
                        conStrBuilder.ConnectionString = connectionString;
                        connection.ConnectionString = conStrBuilder.ToString();
                    }


                }
                catch (Exception Ex)
                {
                    LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                        + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace);
                    throw Ex;
                }
            }

            return connection;
        }

        #endregion

        #region sql escaping

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal. For example,
        /// a'b becomes a''b. A null passes through, and concatenating null adds nothing to the SQL
        /// text.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Doubles every closing bracket so the value can sit inside [...]. For example, x]y
        /// becomes x]]y. Opening brackets need no change inside a bracketed identifier.
        /// </summary>
        private static string EscapeSqlIdentifier(string value)
        {
            return value == null ? value : value.Replace("]", "]]");
        }

        #endregion

        #region get command data

        /// <summary>
        /// Forwards with displayMessageBoxError set to true.
        /// </summary>
        private static DataSet ExecuteCommandTextSelectDataSet(string commandText, DbConnection dbConnection)
        {
            return ExecuteCommandTextSelectDataSet(commandText, true, dbConnection);
        }

        /// <summary>
        /// Fills a DataSet, with one table per result set, from commandText on the caller's
        /// connection. Because the connection is already open, Fill leaves it open. Returns null
        /// when the connection is not open or commandText is empty.
        /// </summary>
        private static DataSet ExecuteCommandTextSelectDataSet(string commandText, bool displayMessageBoxError, DbConnection dbConnection)
        {
            DataSet dataSet = null;
            string sqlRequest = string.Empty;
            DbCommand sqlCommand = null;
            DbDataAdapter sqlAdapter = null;

            if (DbConnectionIsReady(dbConnection) && !string.IsNullOrEmpty(commandText))
            {
                try
                {
                    sqlRequest = commandText;
                    sqlCommand = dbConnection.CreateCommand();
                    sqlCommand.CommandTimeout = DaRequester.CommandTimeout;
                    sqlCommand.CommandText = sqlRequest;
                    sqlAdapter = DataBaseFactory.CreateDataAdapter();
                    sqlAdapter.SelectCommand = sqlCommand;
                    dataSet = new DataSet();
                    sqlAdapter.Fill(dataSet);
                }
                catch (DbException sEx)
                {
                    // The log call's flag is the inverse of displayMessageBoxError. Only
                    // DbException is caught, so other errors propagate.
                    LogsTool.New(sEx.TargetSite.DeclaringType.FullName + "\n" 
                        + sEx.TargetSite.Name + "() " + sEx.Message + " " + sEx.StackTrace, !displayMessageBoxError);
                    dataSet = null;
                }
                finally
                {
                    sqlAdapter = null;
                    sqlCommand = null;
                }
            }

            return dataSet;
        }

        #endregion

        #region command No select

        /// <summary>
        /// Runs with an explicit timeout in seconds; zero or less falls back to
        /// DaRequester.CommandTimeout.
        /// </summary>
        public static bool ExecuteCommandTextNoSelect(string commandText, DbConnection dbConnection, int commandTimeout)
        {
            return ExecuteCommandTextNoSelect(commandText, false, dbConnection, commandTimeout);
        }

        /// <summary>
        /// Passes timeout 0, which selects DaRequester.CommandTimeout in the main overload.
        /// </summary>
        public static bool ExecuteCommandTextNoSelect(string commandText, DbConnection dbConnection)
        {
            return ExecuteCommandTextNoSelect(commandText, false, dbConnection, 0);
        }

        /// <summary>
        /// Runs a statement that returns no rows on the caller's open connection and leaves the
        /// connection open. Returns false when the connection is not open or the text is empty, as
        /// well as on a DbException.
        /// </summary>
        public static bool ExecuteCommandTextNoSelect(string commandText, bool displayMessageBoxError, DbConnection dbConnection, int commandTimeout)
        {
            bool bRet = false;
            string sqlRequest = string.Empty;

            try
            {
                if (DbConnectionIsReady(dbConnection) && !string.IsNullOrEmpty(commandText))
                {
                    // ret is set before execution. Only a DbException resets it, so other
                    // exceptions propagate to the caller.
                    bRet = true;
                    sqlRequest = commandText;
                    DbCommand sqlCommand = dbConnection.CreateCommand();
                    if (commandTimeout <= 0) { commandTimeout = DaRequester.CommandTimeout; }
                    sqlCommand.CommandTimeout = commandTimeout;
                    sqlCommand.CommandText = sqlRequest;
                    // The affected-row count is not used. Success means only that no DbException
                    // occurred.
                    int nbTransaction = sqlCommand.ExecuteNonQuery();
                }
            }
            catch (DbException sEx)
            {
                LogsTool.New(sEx.TargetSite.DeclaringType.FullName + "\n" + sEx.TargetSite.Name + "() " + sEx.Message + " " + sEx.StackTrace, !displayMessageBoxError);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Fills a single DataTable from the first result set. Unlike the DataSet variant, a
        /// DbException is not logged. It is shown in a modal Windows Forms message box, which
        /// blocks until dismissed, and then null is returned.
        /// </summary>
        public static DataTable ExecuteCommandTextSelectDataTable(string commandText, DbConnection dbConnection)
        {
            DataTable dataTable = null;
            string sqlRequest = string.Empty;
            DbCommand sqlCommand = null;
            DbDataAdapter sqlAdapter = null;

            if (DbConnectionIsReady(dbConnection) && !string.IsNullOrEmpty(commandText))
            {
                try
                {
                    sqlRequest = commandText;
                    sqlCommand = dbConnection.CreateCommand();
                    sqlCommand.CommandTimeout = DaRequester.CommandTimeout;
                    sqlCommand.CommandText = sqlRequest;
                    sqlAdapter = DataBaseFactory.CreateDataAdapter();
                    sqlAdapter.SelectCommand = sqlCommand;
                    dataTable = new DataTable();
                    sqlAdapter.Fill(dataTable);
                }
                catch (DbException sEx)
                {
                    System.Windows.Forms.MessageBox.Show(sEx.Message, "ExecuteCommandTextSelect", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    dataTable = null;
                }
                finally
                {
                    sqlAdapter = null;
                    sqlCommand = null;
                }
            }

            return dataTable;
        }

        #endregion

        #endregion

        #region Attach

        /// <summary>
        /// Attaches an .mdf file that already sits on the server, together with its log file, under
        /// databaseShortName. Returns false without attaching when the file extension is not .mdf,
        /// in any case. The connection is opened from connectionStringSrc and closed in finally.
        /// Exceptions are logged and give false.
        /// </summary>
        public static bool Attach(string databaseFilePath, string databaseShortName, string userName, string connectionStringSrc)
        {
            bool ret = false;
            string databaseLogFilePath = string.Empty;

            string sqlCommandText = string.Empty;

            DbConnection dbConnection = null;

            try
            {
                if (!string.IsNullOrEmpty(connectionStringSrc))
                {
                    if (DatabaseToolsProcesses.Connect(connectionStringSrc, ref dbConnection))
                    {
                        if (DatabaseToolsProcesses.DbConnectionIsReady(dbConnection))
                        {

                            if (string.IsNullOrEmpty(databaseShortName))
                            {
                                databaseShortName = Path.GetFileName(databaseFilePath);
                                // Drops the last four characters, meaning the extension and its
                                // dot, so X.mdf gives the name X.
                                databaseShortName = databaseShortName.Substring(0, databaseShortName.Length - 4);
                            }

                            // The disk-admin role, and no other, is granted before attaching. The
                            // result of that grant is ignored, so attach is tried even if it fails.
                            if (!string.IsNullOrEmpty(userName))
                            {
                                DatabaseToolsProcesses.ExecuteCommandTextNoSelect("EXEC sys.sp_addsrvrolemember @loginame = '" + EscapeSqlLiteral(userName) + "', @rolename = 'diskadmin'", dbConnection);
                            }

                            if (Path.GetExtension(databaseFilePath).ToUpper() == "." + "mdf".ToUpper())
                            {
                                // The log path is derived from the data path by the same
                                // four-character cut. X.mdf becomes X_log.ldf in the same folder,
                                // and that file must exist for sp_attach_db to succeed.
                                databaseLogFilePath = databaseFilePath.Substring(0, databaseFilePath.Length - 4) + "_log.ldf";

                                sqlCommandText = "sp_attach_db @dbname = '" + EscapeSqlLiteral(databaseShortName) + "',";
                                sqlCommandText = sqlCommandText + "@filename1 = '" + EscapeSqlLiteral(databaseFilePath) + "',";
                                sqlCommandText = sqlCommandText + "@filename2 = '" + EscapeSqlLiteral(databaseLogFilePath) + "'";

                                ret = DatabaseToolsProcesses.ExecuteCommandTextNoSelect(sqlCommandText, dbConnection);
                            }

                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
            finally
            {
                Disconnect(dbConnection);
            }
            return ret;
        }


        /// <summary>
        /// Detaches the database through sp_detach_db with skipchecks set to 'true', which skips
        /// UPDATE STATISTICS before detaching. The same optional diskadmin grant as Attach runs
        /// first and its result is ignored. Detaching fails while other sessions use the database.
        /// </summary>
        public static bool Detach(string databaseShortName, string userName, string connectionStringSrc)
        {
            bool ret = false;

            string sqlCommandText = string.Empty;

            DbConnection dbConnection = null;

            try
            {
                if (!string.IsNullOrEmpty(connectionStringSrc))
                {
                    if (DatabaseToolsProcesses.Connect(connectionStringSrc, ref dbConnection))
                    {
                        if (DatabaseToolsProcesses.DbConnectionIsReady(dbConnection))
                        {

                            if (!string.IsNullOrEmpty(userName))
                            {
                                DatabaseToolsProcesses.ExecuteCommandTextNoSelect("EXEC sys.sp_addsrvrolemember @loginame = '" + EscapeSqlLiteral(userName) + "', @rolename = 'diskadmin'", dbConnection);
                            }

                            sqlCommandText = "sp_detach_db '" + EscapeSqlLiteral(databaseShortName) + "', 'true'";

                            ret = DatabaseToolsProcesses.ExecuteCommandTextNoSelect(sqlCommandText, dbConnection);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
            finally
            {
                Disconnect(dbConnection);
            }
            return ret;
        }

        #endregion

        #region Specified methods

        #region Get Database Path

        /// <summary>
        /// Opens a connection from the string, returns the folder of the database's primary file,
        /// and always disconnects. An empty string, a failed connection or any exception gives an
        /// empty string.
        /// </summary>
        public static string GetDatabasePath(string databaseName, string connectionStringSrc)
        {
            string ret = string.Empty;
            DbConnection dbConnection = null;

            try
            {
                if (!string.IsNullOrEmpty(connectionStringSrc))
                {
                    if (DatabaseToolsProcesses.Connect(connectionStringSrc, ref dbConnection))
                    {
                        ret = GetDatabasePath(databaseName, dbConnection);
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
            finally
            {
                Disconnect(dbConnection);
            }
            return ret;
        }

        /// <summary>
        /// Reads sysdatabases and filters it on the client with DataTable.Select, whose comparison
        /// ignores case by default. The name is quoted with the same doubled-quote rule that filter
        /// expressions use. Exactly one matching row is required, and its filename column is
        /// reduced to its directory. Anything else gives an empty string, and exceptions are logged
        /// and rethrown.
        /// </summary>
        public static string GetDatabasePath(string databaseName, DbConnection dbConnection)
        {
            string ret = string.Empty;
            string databaseFileName = string.Empty;
            string sqlRequest = string.Empty;
            DataSet dtSet = null;
            DataRow[] dtRows = null;

            try
            {
                sqlRequest = "select * from sysdatabases";
                dtSet = ExecuteCommandTextSelectDataSet(sqlRequest, dbConnection);
                if (dtSet != null)
                {
                    if (dtSet.Tables.Count > 0)
                    {
                        dtRows = dtSet.Tables[0].Select("name='" + EscapeSqlLiteral(databaseName) + "'");
                        if (dtRows.Length == 1)
                        {
                            databaseFileName = (string)dtRows[0]["filename"];
                            ret = Path.GetDirectoryName(databaseFileName);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return ret;
        }

        #endregion
        
        #region BackupDB and RestoreDB

        /// <summary>
        /// Writes a full backup to a file on the server. Its path is path, a separator, an optional
        /// yyyyMMddHHmmss_ prefix taken from dtNow, then the database name and .bak. For example,
        /// path B, name App and addDateNowInFileName true give B\&lt;14 digits&gt;_App.bak, the
        /// form GetDateOfBackupFile parses back. WITH FORMAT starts a new media set, so an existing
        /// file at that path is overwritten. The backup set name is the database name, a colon and
        /// dtNow in the current culture's format. The command uses CommandBackupTimeout.
        /// </summary>
        public static bool BackupDB(string path, string dataBaseName, bool addDateNowInFileName, DateTime dtNow, DbConnection dbConnection)
        {
            bool ret = false;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    string bakPath = string.Empty;
                    string bakDate = string.Empty;

                    StringBuilder sBuilder = new StringBuilder();

                    bakDate = dtNow.ToString("yyyyMMddHHmmss");
                    bakPath = path + System.IO.Path.DirectorySeparatorChar;
                    if (addDateNowInFileName) bakPath = bakPath + bakDate + "_";
                    bakPath += dataBaseName;
                    bakPath = bakPath + "." + "bak".ToLower();
                    sBuilder.Append("BACKUP DATABASE [");
                    sBuilder.Append(EscapeSqlIdentifier(dataBaseName));
                    sBuilder.Append("] TO DISK = '" + EscapeSqlLiteral(bakPath) + "'");
                    sBuilder.Append(" WITH FORMAT, MEDIANAME = '" + EscapeSqlLiteral(dataBaseName) + "'");
                    sBuilder.Append(", NAME = '" + EscapeSqlLiteral(dataBaseName) + ":" + dtNow.ToString() + "';");

                    ret = ExecuteCommandTextNoSelect(sBuilder.ToString(), dbConnection, CommandBackupTimeout);
                }
            }
            catch(Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return ret;
        }

        /// <summary>
        /// Runs DBCC SHRINKDATABASE without a target percentage under CommandBackupTimeout.
        /// Exceptions are logged and give false.
        /// </summary>
        public static bool ShrinkDB(string dataBaseName, DbConnection dbConnection)
        {
            bool ret = false;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    StringBuilder sBuilder = new StringBuilder();
                    sBuilder.Append("DBCC SHRINKDATABASE(N'");
                    sBuilder.Append(EscapeSqlLiteral(dataBaseName));
                    sBuilder.Append("' );");
                    ret = ExecuteCommandTextNoSelect(sBuilder.ToString(), dbConnection, CommandBackupTimeout);
                }

            }
            catch(Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Deletes one file through xp_delete_file with file type 0, the backup-file type. The path
        /// is formed as root, separator and file name as seen by the server. The result reflects
        /// only whether a DbException occurred. Other exceptions are logged and rethrown.
        /// </summary>
        public static bool DeleteBackupFile(string backupRootOnServer, string backupFileDeleted, DbConnection dbConnection)
        {
            bool ret = false;
            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    string sqlCommand = string.Empty;
                    sqlCommand = "EXECUTE master.dbo.xp_delete_file 0, N'"
                        + EscapeSqlLiteral(backupRootOnServer + System.IO.Path.DirectorySeparatorChar + backupFileDeleted) + "'";
                    ret = ExecuteCommandTextNoSelect(sqlCommand, dbConnection);
                }
            }
            catch(Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            return ret;
        }
        
        /// <summary>
        /// Restores a backup file over dataBaseNameNew. The steps run in order: sessions holding
        /// locks on the target are killed, the two logical file names are read from the backup, and
        /// the data and log files are moved into the server's default folders as &lt;name&gt;.mdf
        /// and &lt;name&gt;_log.LDF. REPLACE lets the restore overwrite an existing database, and
        /// STATS = 10 reports progress every ten percent. Every exception is swallowed, so any
        /// failure only shows as false.
        /// </summary>
        public static bool RestoreDB(string pathBackup, string dataBaseNameNew, DbConnection dbConnection)
        {
            bool ret = false;
            List<string> lstLogicalName = null;

            string restoreCommand = string.Empty;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    // Killing sessions first is what lets REPLACE succeed, because a restore
                    // cannot overwrite a database that other sessions are using.
                    KillAllProcess(dataBaseNameNew, dbConnection);
                    lstLogicalName = GetLogicalNameOfDBInSpecifiedBackup(pathBackup, dbConnection);
                    // ElementAt throws when the logical-name list is null or holds fewer than two
                    // entries. That exception reaches the empty catch, so such a backup yields
                    // false without running RESTORE.
                    restoreCommand = "RESTORE DATABASE [" + EscapeSqlIdentifier(dataBaseNameNew) + "] FROM  DISK = N'" + EscapeSqlLiteral(pathBackup)
                        + "' WITH  FILE = 1,  MOVE N'" + EscapeSqlLiteral(lstLogicalName.ElementAt(LOGICAL_DATA_NAME_Index))
                        + "' TO N'" + EscapeSqlLiteral(GetDefaultMDFFilesPathOfServer(dbConnection) + dataBaseNameNew) + ".mdf',  MOVE N'" + EscapeSqlLiteral(lstLogicalName.ElementAt(LOGICAL_LOG_NAME_Index))
                        + "' TO N'" + EscapeSqlLiteral(GetDefaultLDFFilesPathOfServer(dbConnection) + dataBaseNameNew) + "_log.LDF', NOUNLOAD ,"
                        + " REPLACE ,"
                        + " STATS = 10";


                    ret = ExecuteCommandTextNoSelect(restoreCommand, dbConnection, CommandBackupTimeout);
                }
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// Runs the same lock-based session kill batch as CloseAllConnections, without clearing the
        /// client connection pools. A DbException is absorbed by ExecuteCommandTextNoSelect and its
        /// false result is ignored. Other exceptions are logged and rethrown.
        /// </summary>
        private static void KillAllProcess(string baseName, DbConnection dbConnection)
        {
            string sqlRequest = @"DECLARE @SpidListTable table(UIDSpidList int IDENTITY (1,1),SpidNumber int)
            DECLARE @spidNumber int
            DECLARE @SpidListLoop int
            DECLARE @CMD1 varchar(8000)

            INSERT INTO @SpidListTable
            SELECT request_session_id FROM sys.dm_tran_locks where resource_database_id=db_id('";

            sqlRequest += EscapeSqlLiteral(baseName);

            sqlRequest += @"')
            SELECT @SpidListLoop = count(*) FROM @SpidListTable

            --SELECT * from @SpidListTable

            While @SpidListLoop > 0
            BEGIN
            SELECT @spidNumber = SpidNumber
            FROM @spidListTable
            WHERE UIDspidList = @SpidListLoop

            SELECT @CMD1 = 'KILL ' + CAST(@spidNumber AS varchar(5))
            EXEC (@CMD1)
            	
            SELECT @SpidListLoop = @SpidListLoop - 1
            END";

            try
            {
                ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
        }

        #endregion

        #region GetLogicalNameOfDBInSpecifiedBackup

        /// <summary>
        /// Runs RESTORE FILELISTONLY on the first backup set in the file, with errors logged
        /// instead of shown, and sorts the LogicalName values into a two-slot list. A name
        /// containing _log, with case, is inserted at index 1, and any other name at index 0. A
        /// backup listing its data file and then its log file gives [data] and then [data, log]. A
        /// log row met while the list is still empty makes Insert(1) throw, which is logged, and
        /// the list built so far is returned. Returns null when the connection is not open or the
        /// command fails.
        /// </summary>
        public static List<string> GetLogicalNameOfDBInSpecifiedBackup(string backupFile, DbConnection dbConnection)
        {
            List<string> lstLogicalName = null;
            string sqlCommand = string.Empty;
            string logicalName = string.Empty;
            DataSet dtSet = null;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    sqlCommand = "RESTORE FILELISTONLY FROM DISK = '" + EscapeSqlLiteral(backupFile) + "' WITH FILE = 1";
                    dtSet = ExecuteCommandTextSelectDataSet(sqlCommand, false, dbConnection);
                    if (dtSet != null)
                    {
                        if (dtSet.Tables.Count > 0)
                        {
                            lstLogicalName = new List<string>(2);
                            for (int i = 0; i < dtSet.Tables[0].Rows.Count; i++)
                            {
                                logicalName = dtSet.Tables[0].Rows[i]["LogicalName"].ToString();
                                if (!string.IsNullOrEmpty(logicalName))
                                {
                                    if (logicalName.Contains("_log"))
                                    {
                                        lstLogicalName.Insert(LOGICAL_LOG_NAME_Index, logicalName);
                                    }
                                    else
                                    {
                                        lstLogicalName.Insert(LOGICAL_DATA_NAME_Index, logicalName);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
            return lstLogicalName;
        }


        #endregion

        #region GetPathOfServer

        /// <summary>
        /// Reads the instance's SqlArg0 startup parameter through xp_instance_regread, which maps
        /// the key to the current instance's registry hive. It returns the folder of that file with
        /// its trailing separator, so RestoreDB can append a file name directly. Returns an empty
        /// string when the connection is not open or no data comes back. Exceptions, including a
        /// missing row, are logged and rethrown.
        /// </summary>
        public static string GetDefaultMDFFilesPathOfServer(DbConnection dbConnection)
        {
            string mdfPath = string.Empty;
            string getDataBaseFilePathComm = string.Empty;
            string getDatabaseFilePathParams = string.Empty;
            DataSet dStaSetDBPath = null;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    getDataBaseFilePathComm = "exec master.dbo.xp_instance_regread N'HKEY_LOCAL_MACHINE', 'Software\\Microsoft\\MSSQLServer\\MSSQLServer\\Parameters', 'SqlArg0'";
                    dStaSetDBPath = ExecuteCommandTextSelectDataSet(getDataBaseFilePathComm, dbConnection);

                    if (dStaSetDBPath != null)
                    {
                        if (dStaSetDBPath.Tables.Count > 0)
                        {
                            getDatabaseFilePathParams = dStaSetDBPath.Tables[0].Rows[0]["Data"].ToString();

                            if (!string.IsNullOrEmpty(getDatabaseFilePathParams))
                            {
                                // The first two characters, the startup switch, are cut off and
                                // then the file name is removed. For example, -dX:\Data\master.mdf
                                // becomes X:\Data\master.mdf and then X:\Data\. A value of two
                                // characters or fewer is left as it is.
                                getDatabaseFilePathParams = getDatabaseFilePathParams.Length > 2 ? getDatabaseFilePathParams.Substring(2, getDatabaseFilePathParams.Length - 2) : getDatabaseFilePathParams;
                                mdfPath = getDatabaseFilePathParams.Replace(Path.GetFileName(getDatabaseFilePathParams), string.Empty);
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw Ex;
            }
            finally
            {
                if (dStaSetDBPath != null) { dStaSetDBPath.Dispose(); }
            }
            return mdfPath;
        }

        /// <summary>
        /// Same procedure as the data-file folder, reading the SqlArg2 startup parameter instead.
        /// The result is the folder RestoreDB uses for the log file, again ending with the
        /// separator. Exceptions are logged and rethrown with their original stack.
        /// </summary>
        public static string GetDefaultLDFFilesPathOfServer(DbConnection dbConnection)
        {
            string ldfPath = string.Empty;
            string getDataBaseFilePathComm = string.Empty;
            string getDatabaseFilePathParams = string.Empty;            
            DataSet dStaSetDBPath = null;

            try
            {
                if (DbConnectionIsReady(dbConnection))
                {
                    getDataBaseFilePathComm = "exec master.dbo.xp_instance_regread N'HKEY_LOCAL_MACHINE', 'Software\\Microsoft\\MSSQLServer\\MSSQLServer\\Parameters', 'SqlArg2'";
                    dStaSetDBPath = ExecuteCommandTextSelectDataSet(getDataBaseFilePathComm, dbConnection);

                    if (dStaSetDBPath != null)
                    {
                        if (dStaSetDBPath.Tables.Count > 0)
                        {
                            getDatabaseFilePathParams = dStaSetDBPath.Tables[0].Rows[0]["Data"].ToString();

                            if (!string.IsNullOrEmpty(getDatabaseFilePathParams))
                            {
                                getDatabaseFilePathParams = getDatabaseFilePathParams.Length > 2 ? getDatabaseFilePathParams.Substring(2, getDatabaseFilePathParams.Length - 2) : getDatabaseFilePathParams;
                                // The same trace applies. -lX:\Log\mastlog.ldf loses its
                                // two-character switch and then its file name, leaving X:\Log\.
                                ldfPath = getDatabaseFilePathParams.Replace(Path.GetFileName(getDatabaseFilePathParams), string.Empty);
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
                throw;
            }
            finally
            {
                if (dStaSetDBPath != null) { dStaSetDBPath.Dispose(); }                
            }
            return ldfPath;
        }

        #endregion


        #region In culture test
        /// <summary>
        /// Runs a statement that returns no rows on a connection obtained from DbConnectionManager
        /// for the given application connection. The connection is closed explicitly and disposed
        /// by the using block. An empty statement, a null connection or any exception gives false,
        /// and exceptions are logged.
        /// </summary>
        public static bool ExecuteCommandTextNoSelect(string sqlRequest, AppConnectionString appConnSolid)
        {
            bool ret = false;
            try
            {
                if (!string.IsNullOrEmpty(sqlRequest))
                {
                    using (DbConnection dbConnection = DbConnectionManager.GetConnection(appConnSolid, true))
                    {
                        if (dbConnection != null)
                        {
                            ret = ExecuteCommandTextNoSelect(sqlRequest, dbConnection);
                            dbConnection.Close();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName
                    + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
            return ret;
        }
        #endregion
        #endregion
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases nothing. The static factory and DAO caches stay alive for the rest of the
        /// process.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}

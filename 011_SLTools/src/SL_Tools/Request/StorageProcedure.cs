/*
 * Runs T-SQL against SQL Server through the configured DbProviderFactory, either by wrapping
 * script text in a stored procedure or by executing it directly. Wrapped text, from a file or a
 * string, has each dictionary key replaced by its value and then $DATABASENAME$ replaced by the
 * database name. The procedure of the same name is then dropped, recreated as 'CREATE PROCEDURE
 * dbo.<name> AS <text>' and executed; the file path falls back to a plain command when creation
 * fails. The deploy step stores the name in the instance's ProcedureName and the execute step that
 * follows reads it back, so one instance must not run two deployments at once. The static entry
 * points all share DefaultInstance, and connection strings marked with '~' are rebuilt with a
 * decrypted password before use.
 */
using SL_Tools.Crypto;
using Solid.Tools.Logs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Threading;

namespace SL_Tools.Request
{
    public class StorageProcedure
    {
        private string procedureName;
        /// <summary>
        /// Timeout in seconds for the create, drop and plain-command paths; stored-procedure
        /// execution uses its own fixed value. Because it is static, changing it affects every
        /// caller.
        /// </summary>
        public static int CommandTimeout = 180;

        /// <summary>The provider registered under the code's SQL Server provider name (DbProviderFactories).</summary>
        private static DbProviderFactory Factory => DbProviderFactories.GetFactory(SL_ToolsSLV.Constants.Constants.SQLSERVER_DBPROVIDER_FACTORY);

        private const string INITIAL_CATALOG = "Initial Catalog";
        private const string PASSWORD = "Password";
        private const string DATASOURCE = "Data Source";
        private const string USERID = "User ID";
        private const string INTEGRATED_SECURITY = "Integrated Security";
        private const string SERVER = "server";
        private const string TRUSTED_CONNECTION = "Trusted_Connection";
        private const string UID = "uid";
        /// <summary>
        /// Backing field for DefaultInstance; it is public, so it can also be read or replaced
        /// directly.
        /// </summary>
        public static StorageProcedure defaultInstance;

        /// <summary>
        /// Shared instance used by the static entry points. It is created on first read without
        /// locking, and the setter can swap in another instance.
        /// </summary>
        public static StorageProcedure DefaultInstance
        {
            get
            {
                if (defaultInstance == null) defaultInstance = new StorageProcedure();
                return defaultInstance;
            }
            set
            {
                defaultInstance = value;
            }
        }

        public string ProcedureName
        {
            get { return procedureName; }
            set { procedureName = value; }
        }

        public StorageProcedure()
        {

        }

        /// <summary>
        /// Runs each script file in order over one connection. Returns true only if the connection
        /// opened and every file succeeded, except that files whose name contains NOERR in any
        /// letter case may fail. After the first other failure the remaining files are skipped, and
        /// an empty file list returns false without connecting. Each file path is pathScripts
        /// joined with the platform separator, or the name as given when pathScripts is empty.
        /// </summary>
        public static bool ExecuteStorageProcedureFile(string connectionString, string databaseName, string[] listOfFiles, string pathScripts, Dictionary<string, string> dictReplaceInQuery)
        {
            // Despite its name, true means no error so far; it becomes the return value.
            Boolean flagError = false;
            string Filename = string.Empty;
            int ilistLen = 0;
            int iCount = 0;

            try
            {
                ilistLen = listOfFiles.Length;
                if (ilistLen > 0)
                {
                    using (DbConnection con = Factory.CreateConnection())
                    {
                        con.ConnectionString = connectionString;
                        iCount = 0;
                        // Up to six attempts to open (iCount 1 through 6). Exceptions from Open
                        // are discarded, and if every attempt fails the method returns false.
                        while (con.State != ConnectionState.Open && iCount <= 5)
                        {
                            iCount++;
                            try
                            {
                                con.Open();
                                // Blocks this thread for 100 ms after a successful Open, before
                                // the loop condition sees the open state.
                                Thread.CurrentThread.Join(100);
                            }
                            catch (Exception ex)
                            {
                                string exStr = ex.Message;
                            }
                        }
                        if (con.State == ConnectionState.Open)
                        {
                            flagError = true;

                            for (int iInitSt = 0; iInitSt < listOfFiles.Length; iInitSt++)
                            {
                                if (flagError)
                                {
                                    if (!String.IsNullOrEmpty(pathScripts))
                                    {
                                        Filename = pathScripts + Path.DirectorySeparatorChar + listOfFiles[iInitSt];
                                    }
                                    else
                                    {
                                        Filename = listOfFiles[iInitSt];
                                    }
                                    if (con.State == ConnectionState.Open)
                                    {
                                        if (DefaultInstance.DeployAndExecuteStorageProcedure(con, Filename, string.Empty, databaseName, dictReplaceInQuery))
                                        {
                                            flagError = true;
                                        }
                                        else
                                        {
                                            // A failure in a file whose upper-cased name contains
                                            // NOERR leaves flagError true, so the next files still
                                            // run. Any other failure is traced and stops the
                                            // batch.
                                            if (!Filename.ToUpper().Contains("NOERR"))
                                            {
                                                flagError = false;
                                                StringBuilder tmerr = new StringBuilder();
                                                tmerr.Append("ExecuteStorageProcedureFile - " + pathScripts + Path.DirectorySeparatorChar + Filename);
                                                Solid.Tools.Traces.TraceTool.New(tmerr.ToString());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        flagError = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception, such as one rethrown by DeployAndExecuteStorageProcedure, is
                // logged with the current file name and turns the result to false.
                flagError = false;
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + "\nFilename=" + Filename + "\n " + ex.StackTrace);
            }
            finally
            {
            }
            return flagError;
        }

        /// <summary>
        /// Tries the file first as the body of a stored procedure named procName (or the default
        /// name) and runs it. If deployment fails, the file is read again, given the same
        /// replacements and run as plain command text, so a script that can't be a procedure body
        /// still executes. An empty or missing file in the fallback returns false without running
        /// anything. DbExceptions inside the helpers become false; other exceptions are logged and
        /// rethrown.
        /// </summary>
        public bool DeployAndExecuteStorageProcedure(DbConnection con, string filename, string procName, string databaseName, Dictionary<string, string> dictReplaceInQuery)
        {
            Boolean flagExec = false;
            string fileText = string.Empty;
            try
            {
                if (DeployStorageProcedure(con, filename, procName, databaseName, true, string.Empty, dictReplaceInQuery))
                {
                    flagExec = ExecuteStorageProcedure(con, ProcedureName);
                }
                else
                {
                    fileText = LoadFileSQL(filename);
                    // Keys are replaced in dictionary enumeration order and $DATABASENAME$ only
                    // afterwards, so a replacement value containing $DATABASENAME$ is filled in as
                    // well.
                    if (dictReplaceInQuery != null)
                    {
                        foreach (KeyValuePair<string, string> kvRep in dictReplaceInQuery)
                        {
                            fileText = fileText.Replace(kvRep.Key, kvRep.Value);
                        }
                    }
                    fileText = fileText.Replace("$DATABASENAME$", databaseName);
                    if (!string.IsNullOrEmpty(fileText))
                    {
                        flagExec = ExecuteCommandText(con, fileText);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + "\nFilename=" + filename + "\n " + ex.StackTrace);
                throw ex;
            }
            return flagExec;
        }

        /// <summary>
        /// Same as the file version, except that the SQL comes from myRequest and there is no
        /// plain-command fallback: a failed deployment returns false.
        /// </summary>
        public bool DeployAndExecuteStorageProcedureFromRequest(DbConnection con, string myRequest, string procName, string databaseName, Dictionary<string, string> dictReplaceInQuery)
        {
            Boolean flagExec = false;
            try
            {
                if (DeployStorageProcedure(con, string.Empty, procName, databaseName, false, myRequest, dictReplaceInQuery))
                {
                    flagExec = ExecuteStorageProcedure(con, ProcedureName);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + "\nmyRequest=" + myRequest + "\n " + ex.StackTrace);
                throw ex;
            }
            return flagExec;
        }

        /// <summary>
        /// Sets ProcedureName first, then drops and recreates the procedure, leaving it in the
        /// database for the caller to execute under that name. Returns false when the CREATE fails
        /// with a DbException or when the connection is no longer open after the drop. When the
        /// connection is not open on entry, nothing is done and true is returned. Exceptions other
        /// than DbException propagate.
        /// </summary>
        private bool DeployStorageProcedure(DbConnection con, string filename, string procName, string databaseName, bool fromFile, string myRequest, Dictionary<string, string> dictReplaceInQuery)
        {
            Boolean flag = true;
            string sqlCommand = string.Empty;
            string fileText = string.Empty;
            DbDataReader rdr = null;

            // init the procedure name
            InitProcName(procName);
            if (con.State == ConnectionState.Open)
            {
                try
                {
                    // delete the procedure name already exist
                    DeleteStorageProcedure(con, ProcedureName);

                    if (con.State == ConnectionState.Open)
                    {
                        // load the text file
                        sqlCommand = "CREATE PROCEDURE dbo." + ProcedureName + " AS ";
                        if (fromFile)
                        {
                            fileText = LoadFileSQL(filename);
                        }
                        else
                        {
                            fileText = myRequest;
                        }
                        if ((dictReplaceInQuery != null) && (dictReplaceInQuery.Count > 0))
                        {
                            // Replacements follow the dictionary's key order, and each one works
                            // on the text produced by the previous one.
                            for (int iRepQ = 0; iRepQ < dictReplaceInQuery.Count; iRepQ++)
                            {
                                string myKey = dictReplaceInQuery.Keys.ToList()[iRepQ];
                                fileText = fileText.Replace(myKey, dictReplaceInQuery[myKey]);
                            }
                        }

                        // Applied after the dictionary replacements, as in the fallback path.
                        fileText = fileText.Replace("$DATABASENAME$", databaseName);

                        // add to the sp text creation
                        sqlCommand = sqlCommand + fileText;

                        // deploy the procedure
                        DbCommand cmdStd = con.CreateCommand();
                        cmdStd.CommandText = sqlCommand;
                        cmdStd.CommandTimeout = CommandTimeout;
                        // The CREATE is sent through ExecuteReader and the reader is closed at
                        // once; only success or a DbException matters here.
                        rdr = cmdStd.ExecuteReader();
                        rdr.Close();
                    }
                    else
                    {
                        flag = false;
                    }
                }
                catch (DbException ex)
                {
                    LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    flag = false;
                    if (rdr != null)
                    {
                        rdr.Close();
                    }
                }
                finally
                {
                }
            }
            return flag;
        }

        /// <summary>
        /// Opens its own connection and runs the procedure named by the second argument as
        /// CommandType.StoredProcedure, closing the connection afterwards. Any exception, including
        /// a failed Open, is logged and gives false.
        /// </summary>
        public bool ExecuteStorageProcedure(string connectionString, string procedureScript)
        {
            Boolean flag = false;
            DbConnection con = Factory.CreateConnection();

            try
            {
                con.ConnectionString = connectionString;
                con.Open();
                flag = ExecuteStorageProcedure(con, procedureScript);
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (con != null)
                    con.Close();
                con = null;
            }
            return flag;
        }

        /// <summary>
        /// Runs the named procedure with no parameters and a fixed 6000-second timeout, independent
        /// of CommandTimeout. Returns false only on a DbException; if the connection is not open,
        /// nothing runs and true is returned.
        /// </summary>
        private bool ExecuteStorageProcedure(DbConnection con, string procedureName)
        {
            Boolean flag = true;
            string sqlCommand = string.Empty;
            if (con.State == ConnectionState.Open)
            {
                try
                {
                    sqlCommand = procedureName;
                    // execute the procedure
                    DbCommand cmdProc = con.CreateCommand();
                    cmdProc.CommandText = sqlCommand;
                    cmdProc.CommandType = CommandType.StoredProcedure;
                    cmdProc.CommandTimeout = 6000;
                    cmdProc.ExecuteNonQuery();
                }
                catch (DbException ex)
                {
                    LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    flag = false;
                }
                finally
                {
                }
            }
            return flag;
        }

        /// <summary>
        /// Runs one non-query command on a fresh connection. Errors of any kind give false and are
        /// logged only when showSQLErrorMessage is true.
        /// </summary>
        public bool ExecuteCommandText(string connectionString, string commandScript, bool showSQLErrorMessage)
        {
            Boolean flag = false;
            DbConnection con = Factory.CreateConnection();

            try
            {
                string newCnnxString = connectionString;
                // A '~' anywhere in the connection string triggers a rebuild from Data Source,
                // Initial Catalog, User ID and Password alone, so any other keyword, Integrated
                // Security included, is dropped.
                if (connectionString.Contains("~"))
                {
                    string DataSource = string.Empty;
                    string InitialCatalog = string.Empty;
                    string userName = string.Empty;
                    string userPswd = string.Empty;
                    GetConnectionInfoFromConnectionString(newCnnxString, out DataSource, out InitialCatalog, out userName, out userPswd);
                    string password = string.Empty;
                    // When the parsed password contains '~', its first character is removed and
                    // the rest decrypted with TripleDESTools; otherwise it is used as read.
                    if (string.IsNullOrEmpty(userPswd) || !userPswd.Contains("~"))
                    {
                        password = userPswd;
                    }
                    else
                    {
                        password = userPswd.Substring(1);
                        password = TripleDESTools.Decrypt(password);
                    }
                    newCnnxString = SetConnectionsString(DataSource, InitialCatalog, userName, password);
                }
                con.ConnectionString = newCnnxString;
                con.Open();
                flag = ExecuteCommandText(con, commandScript);
            }
            catch (System.Exception ex)
            {
                if (showSQLErrorMessage)
                {
                    LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                }
            }
            finally
            {
                if (con != null)
                    con.Close();
                con = null;
            }
            return flag;
        }

        /// <summary>
        /// Splits on ';' and, for each segment containing one of the keys (case-sensitive), removes
        /// the key plus the one character after it, expected to be '='; any text before the key
        /// stays. Example: 'Data Source=srv;User ID=u' yields DataSource 'srv' and userName 'u'. A
        /// segment with 'uid' is read after 'User ID' and overwrites it. Single quotes are stripped
        /// from every value at the end, and all outputs stay empty for a null or empty string.
        /// </summary>
        private static void GetConnectionInfoFromConnectionString(string connectionString, out string DataSource, out string InitialCatalog, out string userName, out string userPswd)
        {
            DataSource = string.Empty;
            userName = string.Empty;
            userPswd = string.Empty;
            InitialCatalog = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(connectionString))
                {
                    string[] arrStr = connectionString.Split(';');
                    int iPos = 0;

                    foreach (string myStr in arrStr)
                    {
                        iPos = 0;
                        if (myStr.Contains(DATASOURCE))
                        {
                            iPos = myStr.IndexOf(DATASOURCE);
                            DataSource = myStr.Remove(iPos, DATASOURCE.Length + 1);
                        }
                        if (myStr.Contains(USERID))
                        {
                            iPos = myStr.IndexOf(USERID);
                            userName = myStr.Remove(iPos, USERID.Length + 1);
                        }
                        if (myStr.Contains(UID))
                        {
                            iPos = myStr.IndexOf(UID);
                            userName = myStr.Remove(iPos, UID.Length + 1);
                        }
                        if (myStr.Contains(PASSWORD))
                        {
                            iPos = myStr.IndexOf(PASSWORD);
                            userPswd = myStr.Remove(iPos, PASSWORD.Length + 1);
                        }
                        if (myStr.Contains(INITIAL_CATALOG))
                        {
                            iPos = myStr.IndexOf(INITIAL_CATALOG);
                            InitialCatalog = myStr.Remove(iPos, INITIAL_CATALOG.Length + 1);
                        }
                    }
                    DataSource = DataSource.Replace("'", "");
                    userName = userName.Replace("'", "");
                    userPswd = userPswd.Replace("'", "");
                    InitialCatalog = InitialCatalog.Replace("'", "");
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds 'Data Source=...;[Initial Catalog=...;]User ID=...;Password=...' from trimmed
        /// values, with the catalog part only when it is non-blank and no ';' after the password.
        /// Example: ('srv', 'db', 'u', 'p') gives 'Data Source=srv;Initial Catalog=db;User
        /// ID=u;Password=p'. A blank DataSource yields an empty string, and a null argument throws
        /// on Trim and is rethrown.
        /// </summary>
        private static string SetConnectionsString(string DataSource, string InitialCatalog, string userName, string userPswd)
        {
            StringBuilder dataSourceString = new StringBuilder();
            StringBuilder InitialCatalogString = new StringBuilder();
            StringBuilder userPasswordString = new StringBuilder();
            string connectionString = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(DataSource.Trim()))
                {
                    dataSourceString.Append(DATASOURCE + "=");
                    dataSourceString.Append(DataSource.Trim());
                    dataSourceString.Append(";");

                    userPasswordString.Append(USERID + "=");
                    userPasswordString.Append(userName.Trim());
                    userPasswordString.Append(";");
                    userPasswordString.Append(PASSWORD + "=");
                    userPasswordString.Append(userPswd.Trim());

                    if (!string.IsNullOrEmpty(InitialCatalog.Trim()))
                    {
                        InitialCatalogString.Append(INITIAL_CATALOG + "=");
                        InitialCatalogString.Append(InitialCatalog.Trim());
                        InitialCatalogString.Append(";");
                        connectionString = dataSourceString.ToString() + InitialCatalogString.ToString() + userPasswordString.ToString();
                    }
                    else
                    {
                        connectionString = dataSourceString.ToString() + userPasswordString.ToString();
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return connectionString;
        }

        /// <summary>
        /// Query counterpart of ExecuteCommandText with the same connection-string handling.
        /// Returns the filled DataSet, or null when opening, the query or anything else fails.
        /// </summary>
        public DataSet ExecuteCommandTextSelect(string connectionString, string commandScript, bool showSQLErrorMessage)
        {
            DataSet ds = null;
            DbConnection con = Factory.CreateConnection();

            try
            {
                string newCnnxString = connectionString;
                if (connectionString.Contains("~"))
                {
                    string DataSource = string.Empty;
                    string InitialCatalog = string.Empty;
                    string userName = string.Empty;
                    string userPswd = string.Empty;
                    GetConnectionInfoFromConnectionString(newCnnxString, out DataSource, out InitialCatalog, out userName, out userPswd);
                    string password = string.Empty;
                    if (string.IsNullOrEmpty(userPswd) || !userPswd.Contains("~"))
                    {
                        password = userPswd;
                    }
                    else
                    {
                        password = userPswd.Substring(1);
                        password = TripleDESTools.Decrypt(password);
                    }
                    newCnnxString = SetConnectionsString(DataSource, InitialCatalog, userName, password);
                }
                con.ConnectionString = newCnnxString;
                con.Open();
                ds = ExecuteCommandTextSelect(con, commandScript);
            }
            catch (System.Exception ex)
            {
                if (showSQLErrorMessage)
                {
                    LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                }
            }
            finally
            {
                if (con != null)
                    con.Close();
                con = null;
            }
            return ds;
        }
        /// <summary>
        /// ExecuteCommand and returns a List of string result
        /// </summary>
        /// <param name="connectionString"></param> 
        /// <param name="commandScript"></param>
        /// <param name="showSQLErrorMessage"></param> 
        /// <param name="nbCol"></param>  
        /// <param name="separator"></param>     
        /// <returns></returns>
        public List<string> GetListOfStringExecuteCommandTextSelect(string connectionString, string commandScript, bool showSQLErrorMessage, int nbCol, string separator)
        {
            // Only the first table is read. Each row becomes its first nbCol values (DBNull gives
            // empty text) joined with separator, and rows whose nbCol values are all empty are
            // left out. Example: nbCol 2, separator ';' and row ('a', DBNull) give 'a;'. A null
            // DataSet gives an empty list. An exception, such as nbCol above the column count, is
            // logged and rethrown only when showSQLErrorMessage is true; otherwise the rows
            // collected so far are returned.
            List<string> resListStr = new List<string>();
            DataSet ds = null;
            string myLine = null;
            string myValCol = null;
            bool atLeastOneNotEmpty = false;

            try
            {
                ds = ExecuteCommandTextSelect(connectionString, commandScript, showSQLErrorMessage);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        // init the list
                        resListStr = new List<string>();
                        for (int iRow = 0; iRow < ds.Tables[0].Rows.Count; iRow++)
                        {
                            atLeastOneNotEmpty = false;
                            myLine = string.Empty;
                            for (int iCol = 0; iCol < nbCol; iCol++)
                            {
                                myValCol = ds.Tables[0].Rows[iRow][iCol].ToString();
                                if (!string.IsNullOrEmpty(myValCol) && !atLeastOneNotEmpty)
                                {
                                    atLeastOneNotEmpty = true;
                                }
                                if (iCol > 0) myLine = myLine + separator;
                                myLine = myLine + myValCol;
                            }
                            if (atLeastOneNotEmpty)
                            {
                                resListStr.Add(myLine);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                if (showSQLErrorMessage)
                {
                    LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                    throw ex;
                }
            }
            return resListStr;
        }

        /// <summary>
        /// Executes commandText as one batch with ExecuteNonQuery under CommandTimeout. Returns
        /// false on a DbException; when the connection isn't open, nothing runs and true is
        /// returned.
        /// </summary>
        private bool ExecuteCommandText(DbConnection con, string commandText)
        {
            Boolean flag = true;
            string sqlCommand = string.Empty;

            if (con.State == ConnectionState.Open)
            {
                try
                {
                    sqlCommand = commandText;

                    // execute the command
                    DbCommand cmdStd = con.CreateCommand();
                    cmdStd.CommandText = sqlCommand;
                    cmdStd.CommandTimeout = CommandTimeout; // increase the timeout for specifics associations
                    cmdStd.ExecuteNonQuery();
                }
                catch (DbException ex)
                {
                    LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    flag = false;
                }
                finally
                {
                }
            }
            return flag;
        }

        /// <summary>
        /// Fills a new DataSet through a provider DataAdapter, one table per result set. A
        /// DbException or a closed connection yields null.
        /// </summary>
        private DataSet ExecuteCommandTextSelect(DbConnection con, string commandText)
        {
            DataSet resDs = null;
            string sqlCommand = string.Empty;
            DbCommand cmdStd = null;
            DbDataAdapter sqlDa = null;
            if (con.State == ConnectionState.Open)
            {
                try
                {
                    sqlCommand = commandText;

                    // execute the command
                    cmdStd = con.CreateCommand();
                    cmdStd.CommandText = sqlCommand;
                    cmdStd.CommandTimeout = CommandTimeout; // increase the timeout for specifics associations

                    sqlDa = Factory.CreateDataAdapter();
                    sqlDa.SelectCommand = cmdStd;
                    resDs = new DataSet();
                    sqlDa.Fill(resDs);
                }
                catch (DbException ex)
                {
                    LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    resDs = null;
                }
                finally
                {
                    sqlDa = null;
                    cmdStd = null;
                }
            }
            return resDs;
        }
        /// <summary>
        /// Reads the whole file with Encoding.Default, and a missing file gives an empty string.
        /// Only DbException is caught here, so I/O errors reach the caller.
        /// </summary>
        private string LoadFileSQL(string filename)
        {
            StreamReader sr;
            string filetext = string.Empty;
            try
            {
                if (File.Exists(filename))
                {
                    sr = new StreamReader(filename, System.Text.Encoding.Default);
                    filetext = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (DbException ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                filetext = string.Empty;
            }
            finally
            {
            }
            return filetext;
        }

        /// <summary>
        /// Only an exact empty string selects the default name solidproc; any other value, null
        /// included, is stored as given.
        /// </summary>
        private void InitProcName(string procName)
        {
            // default is solidproc
            if (procName == string.Empty) procName = "solidproc";
            ProcedureName = procName;
        }

        /// <summary>
        /// Drops dbo.&lt;procName&gt; if OBJECT_ID finds a procedure ('P') of that name, so the
        /// CREATE that follows does not fail on an existing one. A DbException here is logged and
        /// swallowed, leaving the CREATE to report any problem.
        /// </summary>
        private void DeleteStorageProcedure(DbConnection con, string procName)
        {
            if (con.State == ConnectionState.Open)
            {
                DbDataReader rdr = null;
                try
                {
                    // delete it if already exist
                    string sqlCommand = "IF OBJECT_ID ( 'dbo." + procName + "', 'P' ) IS NOT NULL DROP PROCEDURE dbo." + procName;
                    DbCommand cmdStd = con.CreateCommand();
                    cmdStd.CommandText = sqlCommand;
                    cmdStd.CommandTimeout = CommandTimeout;
                    rdr = cmdStd.ExecuteReader();
                    rdr.Close();
                }
                catch (DbException ex)
                {
                    LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    if (rdr != null)
                    {
                        rdr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Deploys sqlRequest as the default-named procedure through DefaultInstance on a new
        /// connection, executes it and closes the connection in every case.
        /// </summary>
        public static bool ExecuteStorageProcedureFromRequest(string connectionString, string databaseName, string sqlRequest, Dictionary<string, string> dictReplaceInQuery)
        {
            Boolean execStatus = false;
            DbConnection con = Factory.CreateConnection();
            try
            {
                // A blank request returns false without opening; a null request throws on Trim
                // inside the try and is logged, also giving false.
                if (!String.IsNullOrEmpty(sqlRequest.Trim()))
                {
                    con.ConnectionString = connectionString;
                    con.Open();
                    execStatus = true;
                    if (DefaultInstance.DeployAndExecuteStorageProcedureFromRequest(con, sqlRequest, string.Empty, databaseName, dictReplaceInQuery))
                    {
                        execStatus = true;
                    }
                    else
                    {
                        execStatus = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + "\nsqlRequest=" + sqlRequest + "\n " + ex.StackTrace, true);
            }
            finally
            {
                if (con != null)
                    con.Close();
                con = null;
            }
            return execStatus;

        }

        /// <summary>
        /// Builds a SQL Server connection string, or an empty string when either name is null,
        /// empty or blank. Windows authentication gives 'Data Source=srv;Integrated
        /// Security=True;Initial Catalog=db;' and ignores userName and userPassword. Otherwise User
        /// ID and Password are written, and a non-empty trimmed password has its first character
        /// dropped and the rest decrypted with TripleDESTools.
        /// </summary>
        public static String GetConnectionString(string serverName, string dataBaseName, bool windowsAuthentification, string userName, string userPassword)
        {
            string connectionString = string.Empty;

            if (!string.IsNullOrEmpty(serverName) && !string.IsNullOrEmpty(dataBaseName))
            {
                StringBuilder cnnx = new StringBuilder();

                if (!string.IsNullOrEmpty(serverName.Trim()) && !string.IsNullOrEmpty(dataBaseName.Trim()))
                {
                    cnnx.Append("Data Source=");
                    cnnx.Append(serverName.Trim());
                    cnnx.Append(";");

                    // if it is window's athentification
                    if (windowsAuthentification)
                    {
                        cnnx.Append("Integrated Security=True");
                        cnnx.Append(";");
                    }
                    else
                    {
                        // username & password
                        cnnx.Append("User ID=");
                        cnnx.Append(userName.Trim());
                        cnnx.Append(";");
                        cnnx.Append("Password=");

                        string password = userPassword.Trim();
                        if (string.IsNullOrEmpty(password))
                        {
                            cnnx.Append(password);
                        }
                        else
                        {
                            password = password.Substring(1);
                            cnnx.Append(TripleDESTools.Decrypt(password));
                        }
                        cnnx.Append(";");
                    }
                    cnnx.Append("Initial Catalog=");
                    cnnx.Append(dataBaseName.Trim());
                    cnnx.Append(";");
                }

                connectionString = cnnx.ToString();

            }

            return connectionString;

        }
    }
}

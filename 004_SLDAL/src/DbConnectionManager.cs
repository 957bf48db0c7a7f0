/*
 * Builds SQL Server style connection strings from an AppConnectionString, creates connections
 * through one shared static DbProviderFactory and opens them. GetConnection is the usual entry
 * point: it waits on a static flag, adopts the caller's factory if none is stored yet, then calls
 * OpenConnection. OpenConnection builds the string with GetConnectionString, creates the
 * connection with CreateConnection, hooks connDb_StateChange and opens it. Static flags mark when
 * an open or a managed close is under way, so the state-change handler can tell those transitions
 * apart. Most failures are logged through LogsTool and come back as null, empty or default results
 * rather than exceptions.
 */
using Solid.Tools.Logs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;

using SL_Tools.Connection;
using SL_Tools.Crypto;

namespace SL_DAL
{
    /// <summary>
    /// Réalise les connexions à des bases de données. 
    /// </summary>
    public static class DbConnectionManager
    {
        #region attributes


        /// <summary>
        /// Default 8; only read and written through ConnectionListCapacity in this file.
        /// </summary>
        private static int _connectionListCapacity = 8;
        /// <summary>
        /// Seconds that IsTimeOutPast adds to the connection start time when isFast is true;
        /// default 30.
        /// </summary>
        private static double _fastTimeOutConnection = 30d;
        /// <summary>
        /// Seconds that IsTimeOutPast adds in long mode; default 180.
        /// </summary>
        private static double _longTimeOutConnection = 180d;
        private static string _baseName = string.Empty;
        /// <summary>
        /// Shared by every CreateConnection call; stays null until it is set directly or adopted
        /// from the first AppConnectionString passed to GetConnection that carries a factory.
        /// </summary>
        private static DbProviderFactory _factory = null;

        /// <summary>
        /// True only while CloseConnection runs, so connDb_StateChange can recognise a close made
        /// here.
        /// </summary>
        private static bool _fromCloseManagerConnection = false;
        /// <summary>
        /// True while OpenConnection runs; it is reset afterwards whether or not Open succeeded.
        /// </summary>
        private static bool _FlagOpenConnection = false;
        /// <summary>
        /// Serializes GetConnection: callers poll it every 100 ms until it is clear, and
        /// GetConnection's finally block clears it.
        /// </summary>
        private static bool _FlagGetConnection = false;

        private const string FAST_TIME_OUT_CONNECTION_PARAMETER_KEY = "FastTimeOutConnectionParameter";
        private const string LONG_TIME_OUT_CONNECTION_PARAMETER_KEY = "LongTimeOutConnectionParameter";
        /// <summary>
        /// Keywords used when GetConnectionString writes connection strings and when
        /// CompareConnectionString strips the password.
        /// </summary>
        private const string INITIAL_CATALOG = "Initial Catalog";
        private const string PASSWORD = "Password";
        private const string DATASOURCE = "Data Source";
        private const string USERID = "User ID";
        private const string INTEGRATED_SECURITY = "Integrated Security";
        private const string SERVER = "server";
        private const string TRUSTED_CONNECTION = "Trusted_Connection";
        #endregion

        #region properties

        /// <summary>
        /// Get/set the maximum connections to the same time
        /// </summary>
        public static int ConnectionListCapacity
        {
            get { return _connectionListCapacity; }
            set { _connectionListCapacity = value; }
        }

        /// <summary>
        /// Get/set seconds number to wait in fast connection criteria
        /// </summary>
        public static double FastTimeOutConnectionParameter
        {
            get { return _fastTimeOutConnection; }
            set { _fastTimeOutConnection = value; }
        }

        /// <summary>
        /// Get/set seconds number to wait in long connection criteria
        /// </summary>
        public static double LongTimeOutConnectionParameter
        {
            get { return _longTimeOutConnection; }
            set { _longTimeOutConnection = value; }
        }

        /// <summary>
        /// Set name base
        /// </summary>
        public static string BaseName
        {
            set
            {
                _baseName = value;
            }
        }

        /// <summary>
        /// DbProviderFactory get/set property
        /// </summary>
        public static DbProviderFactory DataBaseFactory
        {
            get
            {
                return _factory;
            }
            set
            {
                _factory = value;
            }
        }

        #endregion
        #region functions


        /// <summary>
        /// Est utilisée pour récupérers une connexion 
        /// </summary>
        /// <param name="appConnStr">Un objet de chaine de connexion</param>
        /// <param name="isFast">Un boleén si "vrai" une connexion courte est souhaitée sinon c'est une connexion longue</param>
        /// <returns>Retourne une connexion</returns>
        public static DbConnection GetConnection(AppConnectionString appConnStr, bool isFast)
        {
            DbConnection ret = null;
            try
            {
                if (appConnStr != null)
                {
                    // Blocks until the previous caller's finally block clears the flag; Join(100)
                    // on the current thread only waits up to 100 ms per round.
                    while (_FlagGetConnection)
                    {
                        Thread.CurrentThread.Join(100);
                    }
                    if (!_FlagGetConnection)
                    {
                        _FlagGetConnection = true;
                        // Only the first non-null ConnectionFactory is adopted; later calls that
                        // pass a different factory still use the stored one.
                        if (DataBaseFactory == null && appConnStr.ConnectionFactory != null)
                        {
                            DataBaseFactory = appConnStr.ConnectionFactory;
                        }
                        ret = OpenConnection(appConnStr, isFast);

                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is logged and null is returned; a null appConnStr also gives null,
                // but without logging.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {

                // Runs on every path, including a null appConnStr, so the flag never stays set
                // after a return.
                _FlagGetConnection = false;
            }
            return ret;
        }
        /// <summary>
        /// Returns a string of connection
        /// </summary>
        /// <param name="appConnStr">AppConnextion object</param>
        /// <returns>string of connection</returns>
        public static string GetConnectionString(AppConnectionString appConnStr)
        {
            string ret = string.Empty;
            try
            {
                if (appConnStr != null)
                {
                    StringBuilder sb = new StringBuilder();
                    // Both ServerName and DataBaseName must be non-blank, otherwise the builder
                    // stays empty and an empty string is returned; a null name throws on Trim and
                    // the catch also returns empty.
                    if (!string.IsNullOrEmpty(appConnStr.ServerName.Trim()) && !string.IsNullOrEmpty(appConnStr.DataBaseName.Trim()))
                    {
                        // Example: server "srv", database "app" and Windows authentication give
                        // "Data Source=srv;Integrated Security=True;Initial Catalog=app;".
                        sb.Append(DATASOURCE).Append("=");
                        sb.Append(appConnStr.ServerName.Trim());
                        sb.Append(";");

                        // With Windows authentication only Integrated Security is written, and no
                        // user or password appears.
                        if (appConnStr.WindowsAuthentification == true)
                        {
                            sb.Append(INTEGRATED_SECURITY).Append("=True");
                            sb.Append(";");
                        }
                        else
                        {
                            sb.Append(USERID).Append("=");
                            sb.Append(appConnStr.UserName.Trim());
                            sb.Append(";");
                            sb.Append(PASSWORD).Append("=");
                            string s_tmp = appConnStr.UserPassword.Trim();
                            // A password starting with '~' is held encrypted, so the marker is
                            // dropped and the rest goes through TripleDESTools.Decrypt; any other
                            // value, including an empty one, is written as is.
                            if (string.IsNullOrEmpty(s_tmp) || s_tmp.First() != '~')
                            {
                                sb.Append(s_tmp);
                            }
                            else
                            {
                                s_tmp = s_tmp.Substring(1);
                                sb.Append(TripleDESTools.Decrypt(s_tmp));
                            }
                            sb.Append(";");
                        }
                        sb.Append(INITIAL_CATALOG).Append("=");
                        sb.Append(appConnStr.DataBaseName.Trim());
                        sb.Append(";");
                    }

                    ret = sb.ToString();

                }
            }
            catch
            {
                // Any exception, such as a null user name or password or one thrown by Decrypt,
                // yields an empty string rather than a partial one.
                ret = string.Empty;
            }

            return ret;
        }

        /// <summary>
        /// Ouvre une connexion pour la base de données souhaitée (à utiliser seulement ou sinon utilisez GetConnection qui appelle cette méthode) 
        /// </summary>
        /// <param name="appConnStr">Un objet de chaine de connexion</param>
        /// <param name="isFast">Un boleén si "vrai" une connexion courte est souhaitée sinon c'est une connexion longue</param>
        /// <returns>Retourne une connexion</returns>
        public static DbConnection OpenConnection(AppConnectionString appConnStr, bool isFast)
        {
            DbConnection connDb = null;
            try
            {
                // connDb_StateChange skips its body while this is set, which covers the
                // Closed-to-Open change raised by Open below.
                _FlagOpenConnection = true;
              
                // CreateConnection returns null when no factory is set, and an empty string from
                // GetConnectionString reaches Open and fails there; either way this method returns
                // null instead of throwing.
                connDb = CreateConnection(GetConnectionString(appConnStr));

                if (connDb != null)
                {
                    // The handler is attached before Open, so the opening transition is reported
                    // to it as well.
                    connDb.StateChange += new StateChangeEventHandler(connDb_StateChange);
                    connDb.Open();
                }
            }
            catch (Exception ex)
            {
                bool writelog = true;
                     
                writelog = false;
                if (connDb != null)
                {
                    LogsTool.New("DbConnectionManager.OpenConnection1:" + isFast + " connection_state: " + connDb.State.ToString() + " database: " + connDb.Database + "\n\t exception: " + ex.Message, writelog);
                }
                else
                {
                    LogsTool.New("DbConnectionManager.OpenConnection2:" + isFast + " connection: null\n\t exception: " + ex.Message, writelog);
                }
                // A connection whose Open failed is disposed and dropped, so callers get either an
                // open connection or null.
                if (connDb != null)
                {
                    connDb.Dispose();
                    connDb = null;
                }
            }

            // Reached after both success and failure, since the catch does not rethrow.
            _FlagOpenConnection = false;
            return connDb;
        }

        /// <summary>
        /// Creates an unopened connection from the shared factory and assigns the string; returns
        /// null when no factory is set or the factory returns none, and logs any exception, for
        /// example from a malformed string.
        /// </summary>
        public static DbConnection CreateConnection(string connectionString)
        {
            DbConnection connection = null;
            if (DataBaseFactory != null)
            {
                try
                {
                    connection = DataBaseFactory.CreateConnection();
                    if (connection != null)
                    {
                        connection.ConnectionString = connectionString;
                    }

                }
                catch (Exception ex)
                {
                    LogsTool.New("DbConnectionManager.CreateConnection: \n" + ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                }
            }
            return connection;
        }
        /// <summary>
        /// Compare deux chaines de connexion
        /// </summary>
        /// <param name="connStr1"></param>
        /// <param name="connStr2"></param>
        /// <returns></returns>
        public static bool CompareConnectionString(string connStr1, string connStr2)
        {
            // Starts as equal; an exception while parsing either string is swallowed and leaves
            // this value unchanged.
            bool ret = true;
            string password_key = PASSWORD;
            string pooling = "pooling";
            try
            {
                DbConnectionStringBuilder dbcs1 = new DbConnectionStringBuilder();
                dbcs1.ConnectionString = connStr1;
                // Pooling and Password are removed from both sides, so strings that differ only in
                // those settings compare as equal.
                if (dbcs1.ContainsKey(pooling))
                {
                    dbcs1.Remove(pooling);
                }
                if (dbcs1.ContainsKey(password_key))
                {
                    dbcs1.Remove(password_key);
                }

                DbConnectionStringBuilder dbcs2 = new DbConnectionStringBuilder();
                dbcs2.ConnectionString = connStr2;
                if (dbcs2.ContainsKey(pooling))
                {
                    dbcs2.Remove(pooling);
                }
                if (dbcs2.ContainsKey(password_key))
                {
                    dbcs2.Remove(password_key);
                }

                // The key sequences must match in enumeration order, and then each value is
                // checked in turn.
                if (dbcs1.Keys != null && dbcs2.Keys != null && dbcs1.Keys.Count == dbcs2.Keys.Count && dbcs1.Keys.Cast<string>().SequenceEqual(dbcs2.Keys.Cast<string>()))
                {
                    object val1 = null;
                    object val2 = null;
                    foreach (var key in dbcs1.Keys.Cast<string>())
                    {
                        val1 = dbcs1[key];
                        val2 = dbcs2[key];
                        // Values are compared with Equals, so parsed string values are
                        // case-sensitive: "Data Source=Srv" and "Data Source=srv" give false.
                        if (!val1.Equals(val2))
                        {
                            ret = false;
                            break;
                        }

                    }
                }
                else
                {
                    ret = false;
                }
            }
            catch
            {

            }
            return ret;

        }
        /// <summary>
        /// Ferme une connexion connue
        /// </summary>
        /// <param name="conn"></param>
        public static void CloseConnection(DbConnection conn)
        {
            // Set around the close so connDb_StateChange skips the Open-to-Closed change raised by
            // Close.
            _fromCloseManagerConnection = true;
            // Only an Open connection is closed and disposed; a connection in any other state is
            // returned to the caller untouched.
            if (conn != null && conn.State.Equals(ConnectionState.Open))
            {
                conn.Close();
                conn.Dispose();
            }
            _fromCloseManagerConnection = false;
        }

        /// <summary>
        /// Ferme toutes les connexions (ferme les pools pour les databases spécifiées dans la chaine de connexion)
        /// </summary>
        /// <param name="appConnStr">AppConnextion object</param>
        public static void CloseAllConnections(AppConnectionString appConnStr)
        {
            // Wraps the single connection object in a list and delegates to the list overload.
            List<AppConnectionString> list = new List<AppConnectionString>() { appConnStr };
            CloseAllConnections(list);
        }

        /// <summary>
        /// Ferme toutes les connexions (vide tous les pools de connexions)
        /// </summary>
        /// <param name="appConnStrLst">liste d'AppConnextion object</param>
        public static void CloseAllConnections(List<AppConnectionString> appConnStrLst)
        {
            try
            {
                // SqlConnection.ClearAllPools empties every SqlClient pool in the process, not
                // only those for particular databases; connections in use are discarded when they
                // are closed.
                SqlConnection.ClearAllPools();
            }
            catch (Exception ex)
            {
                LogsTool.New("DbConnectionManager.CloseAllConnections: \n" + ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        /// <summary>
        /// Ferme toutes les connexions (vide tous les pools de connexions)
        /// </summary>
        public static void CloseAllConnections(bool solidDB, bool solidParam)
        {
            try
            {
                // Same process-wide pool clearing as the list overload.
                SqlConnection.ClearAllPools();
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        /// <summary>
        /// vérifie si l'on passe le Time OUT
        /// </summary>
        /// <param name="initRefresh"></param>
        /// <param name="dtmInitConnection"></param>
        /// <param name="conn"></param>
        /// <param name="isFast"></param>
        /// <returns></returns>
        static bool IsTimeOutPast(DateTime initRefresh, DateTime dtmInitConnection, DbConnection conn, bool isFast)
        {
            bool ret = false;
            // A Broken connection counts as timed out at once, whatever the times.
            if (conn != null && conn.State.Equals(ConnectionState.Broken))
            {
                ret = true;
            }
            else
            {
                // Only an Open connection is checked against the clock; a null connection or one
                // in any other state gives false.
                if (conn != null && conn.State.Equals(ConnectionState.Open) && !conn.State.Equals(ConnectionState.Executing))
                {
                    if (isFast)
                    {
                        // The deadline is the connection start plus the fast or long timeout; the
                        // parameter is a copy, so the caller's value is unchanged.
                        dtmInitConnection = dtmInitConnection.AddSeconds(FastTimeOutConnectionParameter);
                    }
                    else
                    {
                        dtmInitConnection = dtmInitConnection.AddSeconds(LongTimeOutConnectionParameter);
                    }
                    // Example: a fast connection started at T has deadline T+30 s; initRefresh at
                    // T+30 s or later returns true, and at T+29 s returns false.
                    if (dtmInitConnection.CompareTo(initRefresh) == 0 || dtmInitConnection.CompareTo(initRefresh) < 0)
                    {
                        ret = true;
                    }
                }

            }
            return ret;
        }

        /// <summary>
        /// Event (of delegate StateChangeEventHandler) appelé lors d'un changement d'état d'une connexion ouverte par le gestionnaire
        /// </summary>
        /// <param name="sender">DbConnectionBase : connection</param>
        /// <param name="e">StateChangeEventArgs</param>
        public static void connDb_StateChange(object sender, StateChangeEventArgs e)
        {
            try
            {
                // The body runs only for state changes not raised by OpenConnection or
                // CloseConnection; a sender that is not a DbConnection throws here and is logged
                // and rethrown.
                if (!_fromCloseManagerConnection && !_FlagOpenConnection)
                {
                    var cnn = (DbConnection)sender;
                }
            }
            catch (Exception ex)
            {
                string message = "DbConnectionManager.connDb_StateChange: \n";
                // Only the inner exception's text is appended, so an exception without one logs
                // just the prefix.
                if (ex.InnerException != null)
                {
                    message += ex.InnerException.ToString();
                }
                LogsTool.New(message, true);
                throw ex;
            }

        }
        #endregion

    }
}

/*
 * Runs SQL built by QueryManager against a database reached through DbConnectionManager, returning
 * DataTables for reads and success flags for writes. Each public method first copies the
 * connection string's ConnectionFactory into the shared static
 * DbConnectionManager.DataBaseFactory. It then gets from QueryManager a dictionary whose first key
 * is the SQL text and whose value is that SQL's parameter list, and passes it to the private
 * DoRequest or ExecuteNonQuery. Those open a connection for the call, build the command with
 * CreateCommand, run it and close the connection. Errors are not thrown to callers: they are
 * logged and shown in a message box, and the caller gets null, a table that may hold no rows, or
 * false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using Solid.Tools.Logs;
using System.Windows;
using System.Threading;
using SL_Tools.Connection;


namespace SL_DAL
{
    /// <summary>
    /// Instances carry no state: the constructor and Dispose do nothing, and every member that does
    /// work is static, so callers can use the class without creating one.
    /// </summary>
    public class DaRequester:IDisposable 
    {
        /// <summary>
        /// Timeout in seconds given to every command CreateCommand builds; because it is public and
        /// static, a change applies process-wide to all commands created afterwards.
        /// </summary>
        public static int CommandTimeout = 180;
        public DaRequester()
        {
            InitDaRequester();
        }
        public void InitDaRequester()
        {
        }

        #region PUBLIC METHODS

        /// <summary>
        /// Runs raw SQL text with no parameters and returns its rows. The result stays null when
        /// connStr or request is empty, when the connection is not open after GetConnection, or
        /// when no factory or adapter is available. Unlike the public methods, it does not assign
        /// DbConnectionManager.DataBaseFactory itself, so it uses whatever factory the last call
        /// assigned.
        /// </summary>
        public static DataTable DoRequest(AppConnectionString connStr, string request, bool isFast)
        {
            DataTable result = null;
            DbCommand cmd = null;
            try
            {
                if (connStr != null && !string.IsNullOrEmpty(request))
                {
                    // The using block disposes the connection on every exit, including when an
                    // exception leaves for the outer catch.
                    using (DbConnection connection = DbConnectionManager.GetConnection(connStr, isFast))
                    {
                        // CreateCommand returns null for a null connection or empty SQL; the null
                        // check below keeps that from reaching the adapter.
                        cmd = CreateCommand(request, connection);
                        if (cmd != null)
                        {
                            // Nothing runs unless GetConnection hands back a connection that is
                            // already open; otherwise the method falls through and returns null.
                            if (cmd.Connection != null && cmd.Connection.State == System.Data.ConnectionState.Open)
                            {
                                // The adapter comes from the shared static factory, not from
                                // connStr, so that factory has to match this connection's
                                // provider; the public methods assign it just before calling in.
                                if (DbConnectionManager.DataBaseFactory != null)
                                {
                                    DbDataAdapter da = DbConnectionManager.DataBaseFactory.CreateDataAdapter();
                                    if (da != null)
                                    {
                                        da.SelectCommand = cmd;

                                        // Created before filling, so from here on the method
                                        // returns a table rather than null, even when both fill
                                        // attempts fail.
                                        result = new DataTable();
                                        try
                                        {
                                            if (cmd.Connection.State == System.Data.ConnectionState.Closed)
                                            { 
                                                cmd.Connection.Open();
                                                Thread.CurrentThread.Join(100);
                                            }
                                            da.Fill(result);

                                        }
                                        catch(System.InvalidOperationException)
                                        {
                                            // One retry after an InvalidOperationException from
                                            // the first Fill: reopen if closed, pause, then fill
                                            // the same table again, so rows loaded by the first
                                            // attempt are kept. A second failure is not caught
                                            // here and goes to the outer catch.
                                            if (cmd.Connection.State == System.Data.ConnectionState.Closed)
                                            { 
                                                cmd.Connection.Open();
                                            }
                                            // A thread joining itself with a timeout waits out the
                                            // whole timeout, so this pauses the calling thread for
                                            // 100 ms.
                                            Thread.CurrentThread.Join(100);
                                            da.Fill(result);
                                        }
                                        catch(DbException)
                                        {
                                            // Same single retry for provider errors raised by the
                                            // first Fill.
                                            if (cmd.Connection.State == System.Data.ConnectionState.Closed)
                                            { 
                                                cmd.Connection.Open();
                                            }
                                            Thread.CurrentThread.Join(100);
                                            da.Fill(result);
                                        }
                                    }
                                }
                            }
                        } 
                        if (connection != null)
                        {
                            connection.Close();
                        }

                    }
                }
            }
            catch (Exception e)
            {
                // Errors are reported whatever state the command's connection is left in.
                if (e != null)
                {
                    if (!string.IsNullOrEmpty(e.Message))
                    {
                        // The failing SQL text goes to the log together with the message, while
                        // the user sees only the message; MessageBox.Show blocks the calling
                        // thread until the box is dismissed.
                        LogsTool.New("DaRequester.BaseRequester6 DoRequest: " + request + "\r\n" + e.Message, true);
                        MessageBox.Show("DaRequester.DoRequest: \n" + e.Message);
                    }
                }
            }
            finally 
            { 
                // Runs on success and on failure; in the normal path the using block has already
                // closed and disposed the connection by this point.
                if (cmd != null && cmd.Connection !=null) 
                { 
                    cmd.Connection.Close(); 
                } 
            }

            return result;
        }
        /// <summary>
        /// Parameterised form used by the public read methods. Only the first dictionary entry is
        /// executed, with its key as the SQL and its list as the parameters. Outcomes match the
        /// string overload: null when a precondition fails, otherwise a new table that may hold no
        /// rows if filling failed twice.
        /// </summary>
        private static DataTable DoRequest(AppConnectionString connStr, Dictionary<string, List<DbParameter>> req, bool isFast)
        {
            DataTable result = null;
            DbCommand cmd = null;
            try
            {
                // An empty dictionary or null connStr skips the database entirely and returns
                // null.
                if (connStr != null && req != null && req.Count > 0)
                {
                    using (DbConnection connection = DbConnectionManager.GetConnection(connStr, isFast))
                    {

                        cmd = CreateCommand(req, connection);
                        if (cmd != null)
                        {
                            if (cmd.Connection != null && cmd.Connection.State == System.Data.ConnectionState.Open)
                            {
                                if (DbConnectionManager.DataBaseFactory != null)
                                {
                                    DbDataAdapter da = DbConnectionManager.DataBaseFactory.CreateDataAdapter();
                                    if (da != null)
                                    {
                                        da.SelectCommand = cmd;

                                        result = new DataTable();
                                        // Same single retry as the string overload: on
                                        // InvalidOperationException or DbException the connection
                                        // is reopened if closed, the thread pauses 100 ms, and
                                        // Fill runs once more into the same table.
                                        try
                                        {
                                            if (cmd.Connection.State == System.Data.ConnectionState.Closed)
                                            { 
                                                cmd.Connection.Open();
                                                Thread.CurrentThread.Join(100);
                                            }
                                            da.Fill(result);

                                        }
                                        catch(System.InvalidOperationException)
                                        {
                                            if (cmd.Connection.State == System.Data.ConnectionState.Closed)
                                            { 
                                                cmd.Connection.Open();
                                            }
                                            Thread.CurrentThread.Join(100);
                                            da.Fill(result);
                                        }
                                        catch(DbException)
                                        {
                                            if (cmd.Connection.State == System.Data.ConnectionState.Closed)
                                            { 
                                                cmd.Connection.Open();
                                            }
                                            Thread.CurrentThread.Join(100);
                                            da.Fill(result);
                                        }
                                    }
                                }
                            }
                        }
                        if (connection != null)
                        {
                            connection.Close();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (e != null)
                {
                    // Only the first key, which is the SQL text, is written to the log; parameter
                    // values are not included.
                    string str = string.Empty;
                    if (req != null && req.Count > 0)
                    {
                        if (req.Keys.Count > 0)
                        {
                            str = req.Keys.ToList()[0];
                        }
                    }
                    // Provider errors are logged under the BaseRequester3 tag and other exceptions
                    // under BaseRequester4, which tells the two apart in the log.
                    DbException dbException = e as DbException;
                    if (dbException != null)
                    {
                        int code = dbException.ErrorCode;

                        LogsTool.New("DaRequester.BaseRequester3 " + dbException.Message + "\r\nDoRequest: " + str + "\r\n", true);
                    }
                    else
                    {
                        LogsTool.New("DaRequester.BaseRequester4 " + e.Message + "\r\nDoRequest: " + str + "\r\n", true);
                    }
                    MessageBox.Show("DaRequester.DoRequest: \n" + e.Message);
                }
            }
            finally 
            { 
                if (cmd != null && cmd.Connection !=null) 
                { 
                    cmd.Connection.Close(); 
                } 
            }

            return result;
        }
        /// <summary>
        /// Builds a text command on the given connection with the shared CommandTimeout; returns
        /// null for a null connection or empty SQL.
        /// </summary>
        private static DbCommand CreateCommand(string req, DbConnection dbConnection)
        {
            DbCommand result = null;
            if (dbConnection != null && !string.IsNullOrEmpty(req))
            {
                result = dbConnection.CreateCommand();
                if (result != null)
                {
                    result.CommandTimeout = CommandTimeout;
                    result.CommandText = req;
                }
            }
            return result;
        }
        /// <summary>
        /// Uses only the entry the dictionary enumerates first: its key becomes CommandText and its
        /// list, when not null, becomes the parameters. Any further entries are ignored, and an
        /// empty key yields null. Example: with entries A and B, only A's SQL runs, with A's
        /// parameters.
        /// </summary>
        private static DbCommand CreateCommand(Dictionary<string, List<DbParameter>> req, DbConnection dbConnection)
        {
            DbCommand result = null;
            if (dbConnection != null && req != null && req.Count > 0)
            {
                string str = req.First().Key;
                if (!string.IsNullOrEmpty(str))
                {
                    result = dbConnection.CreateCommand();
                    if (result != null)
                    {
                        result.CommandTimeout = CommandTimeout;

                        result.CommandType = System.Data.CommandType.Text;
                        result.CommandText = str;

                        if (req[str] != null)
                        {
                            result.Parameters.AddRange(req[str].ToArray<DbParameter>());
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs the first entry's SQL as a non-query and returns true once the call completes,
        /// whatever number of rows it affected, so an update that matches no row still reports
        /// success. Returns false when a precondition fails, when the connection is not open, or
        /// when any exception occurs; the exception is logged and shown, not rethrown.
        /// </summary>
        private static bool ExecuteNonQuery(AppConnectionString connStr, Dictionary<string, List<DbParameter>> req, bool isFast)
        {
            bool result = false;
            DbCommand cmd = null;
            try
            {
                if (connStr != null && req != null && req.Count != 0 && req.Keys != null)
                {
                    using (DbConnection connection = DbConnectionManager.GetConnection(connStr, isFast))
                    {
                        cmd = CreateCommand(req, connection);
                        if (cmd.Connection != null && cmd.Connection.State == System.Data.ConnectionState.Open)
                        {

                            int i = cmd.ExecuteNonQuery();
                            result = true;
                        }
                        if (connection != null)
                        {
                            connection.Close();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (e != null)
                {
                    DbException dbExc = e as DbException;
                    if (dbExc != null)
                    {
                        int numCode = dbExc.ErrorCode;
                        LogsTool.New("DaRequester.ExecuteNonQuery: \n" + e.Message, true);
                    }
                    else
                    {
                        LogsTool.New("DaRequester.ExecuteNonQuery: \n" + e.Message, true);
                    }
                    MessageBox.Show("DaRequester.ExecuteNonQuery: \n" + e.Message);

                }
            }
            finally 
            { 
                if (cmd != null && cmd.Connection !=null) 
                { 
                    cmd.Connection.Close(); 
                } 
            }

            return result;
        }
        #endregion
        public static DataTable GetAll(string TableName, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {


                // Set before the query is built and run because DoRequest creates its data adapter
                // from DbConnectionManager.DataBaseFactory; every public method below repeats this
                // step.
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                Dictionary<string, List<DbParameter>> query = QueryManager.GetAll(TableName);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        /// <summary>
        /// Same path as GetByCriteria, with the string id passed as the criteria value.
        /// </summary>
        public static DataTable GetById(string columnName, string id, string TableName, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                Dictionary<string, List<DbParameter>> query = QueryManager.GetByCriteria(TableName, columnName, (object)id);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        public static DataTable GetByCriteria(string columnName, object value, string TableName, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                Dictionary<string, List<DbParameter>> query = QueryManager.GetByCriteria(TableName, columnName, value);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        /// <summary>
        /// columns_select narrows the columns returned; otherwise this matches the three-argument
        /// GetByCriteria.
        /// </summary>
        public static DataTable GetByCriteria(string columnName, object value, List<string> columns_select, string TableName, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                Dictionary<string, List<DbParameter>> query = QueryManager.GetByCriteria(TableName, columnName, value, columns_select);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        /// <summary>
        /// Builds the same query as the three-argument GetByCriteria; the two methods behave
        /// identically.
        /// </summary>
        public static DataTable GetAllByCriteria(string columnName, object value, string TableName, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                Dictionary<string, List<DbParameter>> query = QueryManager.GetByCriteria(TableName, columnName, value);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        /// <summary>
        /// The clause pieces go unchanged to QueryManager.GetWithParams; this method only assigns
        /// the factory and runs the result.
        /// </summary>
        public static DataTable GetByParams(List<string> columns_select, List<string> clause_from, Dictionary<string, object> clause_where, List<string> clause_groupBy, List<string> clause_orderBy, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                Dictionary<string, List<DbParameter>> query = QueryManager.GetWithParams(columns_select, clause_from, clause_where, clause_groupBy, clause_orderBy);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        /// <summary>
        /// clause_join and TableName go unchanged to QueryManager.GetWithJoin; this method only
        /// assigns the factory and runs the result.
        /// </summary>
        public static DataTable GetWithJoin(List<string> columns_select, Dictionary<string, string> clause_join, Dictionary<string, object> clause_where, List<string> clause_groupBy, List<string> clause_orderBy, string TableName, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                Dictionary<string, List<DbParameter>> query = QueryManager.GetWithJoin(columns_select, TableName, clause_join, clause_where, clause_groupBy, clause_orderBy);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        /// <summary>
        /// Each key holds column values for one row, and a true value means insert while false
        /// means update by the primary-key value stored in that row. Rows run as separate
        /// statements with no transaction, and the result is true only when every row succeeds.
        /// </summary>
        public static bool SaveList(Dictionary<Hashtable, bool> tables, string pkCol, string TableName, AppConnectionString connStr, bool fastConn)
        {
            bool ret = false;
            if (connStr != null)
            {
                if (tables != null)
                {
                    if (tables.Count > 0)
                    {
                        DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                        Dictionary<string, List<DbParameter>> query = null;
                        ret = true;
                        foreach (KeyValuePair<Hashtable, bool> kp in tables)
                        {
                            if (kp.Value)
                            {
                                query = QueryManager.Insert(TableName, kp.Key);
                            }
                            else
                            {
                                // For an update the key value is read from the row itself under
                                // pkCol; a Hashtable returns null for a missing key, and that null
                                // is then passed to QueryManager.Update as the id.
                                query = QueryManager.Update(TableName, kp.Key, pkCol, kp.Key[pkCol]);
                            }

                            // ExecuteNonQuery is evaluated before ret, so rows after a failure are
                            // still written. Example: with three rows where the second fails, ret
                            // goes true, false, false, and the third row is still executed.
                            ret = ExecuteNonQuery(connStr, query, fastConn) && ret;
                        }
                    }
                }
            }
            return ret;
        }
        public static bool DeleteList(List<String> pkIdDeleted, string pkCol, string TableName, AppConnectionString connStr, bool fastConn)
        {
            bool ret = false;
            if (connStr != null)
            {
                if (pkIdDeleted != null)
                {
                    if (pkIdDeleted.Count > 0)
                    {
                        DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                        Dictionary<string, List<DbParameter>> query = null;
                        // Each id is deleted in its own statement; as with SaveList, true is
                        // returned only when every delete succeeds.
                        ret = true;
                        foreach (string pkId in pkIdDeleted)
                        {
                            query = QueryManager.Delete(TableName, pkCol, pkId);
                            // Same ordering as SaveList: ids after a failed delete are still
                            // deleted.
                            ret = ExecuteNonQuery(connStr, query, fastConn) && ret;
                        }
                    }
                }
            }
            return ret;
        }
        public static bool DeleteAll(string TableName, AppConnectionString connStr, bool fastConn)
        {
            bool ret = false;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                Dictionary<string, List<DbParameter>> query = null;
                // Passes an empty column name and a null value to QueryManager.Delete, where
                // Delete supplies both.
                query = QueryManager.Delete(TableName, string.Empty, null);
                ret = ExecuteNonQuery(connStr, query, fastConn);
            }
            return ret;
        }
        public static bool DeleteAllByCriteria(string columnName, object value, string TableName, AppConnectionString connStr, bool fastConn)
        {
            bool ret = false;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                Dictionary<string, List<DbParameter>> query = QueryManager.Delete(TableName, columnName, value);
                ret = ExecuteNonQuery(connStr, query, fastConn);
            }

            return ret;
        }
        /// <summary>
        /// insert selects QueryManager.Insert or Update; pkCol and pkId are used only for an
        /// update. A null hashtable returns false without touching the database.
        /// </summary>
        public static bool Save(Hashtable hashtable, bool insert, string pkCol, string pkId, string TableName, AppConnectionString connStr, bool fastConn)
        {
            bool ret = false;
            if (connStr != null)
            {
                if (hashtable != null)
                {
                    DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                    Dictionary<string, List<DbParameter>> query = null;
                    if (insert)
                    {
                        query = QueryManager.Insert(TableName, hashtable);
                    }
                    else
                    {
                        query = QueryManager.Update(TableName, hashtable, pkCol, pkId);
                    }
                    ret = ExecuteNonQuery(connStr, query, fastConn);
                }
            }
            return ret;
        }
        public static bool Delete(string pkId, string pkCol, string TableName, AppConnectionString connStr, bool fastConn)
        {
            bool ret = false;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                Dictionary<string, List<DbParameter>> query = QueryManager.Delete(TableName, pkCol, pkId);
                ret = ExecuteNonQuery(connStr, query, fastConn);

            }
            return ret;
        }
        public static bool DeleteAllWithParams(Dictionary<string, object> clause_where, string TableName, AppConnectionString connStr, bool fastConn)
        {
            bool ret = false;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;

                Dictionary<string, List<DbParameter>> query = QueryManager.DeleteAllWithParams(TableName, clause_where);
                ret = ExecuteNonQuery(connStr, query, fastConn);
            }

            return ret;
        }
       
        /// <summary>
        /// This method and the other Get...ByColumn aggregate methods return the raw DataTable from
        /// DoRequest; callers read the aggregate value out of it themselves.
        /// </summary>
        public static DataTable GetCountByColumn(string columnName, string TableName, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;
                Dictionary<string, List<DbParameter>> query = QueryManager.GetCountByColumn(TableName, columnName);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        public static DataTable GetCountByColumnByCriteria(string columnNameCrit, object value, string columnName, string TableName, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;
                // Argument order differs from the other aggregate builders: the criteria column
                // and value come before TableName.
                Dictionary<string, List<DbParameter>> query = QueryManager.GetCountByColumnByCriteria(columnNameCrit, value, TableName, columnName);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        public static DataTable GetCountByColumnWithParams(string columnName, string TableName, Dictionary<string, object> clause_where, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;
                Dictionary<string, List<DbParameter>> query = QueryManager.GetCountByColumnWithParams(TableName, columnName, clause_where);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        public static DataTable GetMinByColumn(string columnName, string TableName, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;
                Dictionary<string, List<DbParameter>> query = QueryManager.GetMinByColumn(TableName, columnName);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        public static DataTable GetMaxByColumn(string columnName, string TableName, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;
                Dictionary<string, List<DbParameter>> query = QueryManager.GetMaxByColumn(TableName, columnName);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        public static DataTable GetSumByColumn(string columnName, string TableName, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;
                Dictionary<string, List<DbParameter>> query = QueryManager.GetSumByColumn(TableName, columnName);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }
        public static DataTable GetAvgByColumn(string columnName, string TableName, AppConnectionString connStr, bool fastConn)
        {
            DataTable result = null;
            if (connStr != null)
            {
                DbConnectionManager.DataBaseFactory = connStr.ConnectionFactory;
                Dictionary<string, List<DbParameter>> query = QueryManager.GetAvgByColumn(TableName, columnName);
                result = DoRequest(connStr, query, fastConn);
            }

            return result;
        }

        /// <summary>
        /// Returns false only when DbConnectionManager.CloseAllConnections throws; that error is
        /// logged but, unlike the request methods, not shown in a message box.
        /// </summary>
        public static bool CloseAllConnectionsForDb(List<AppConnectionString> dbConnListClosed)
        {
            bool result = false;
            try
            {
                DbConnectionManager.CloseAllConnections(dbConnListClosed);
                result = true;
            }
            catch (Exception e)
            {
                result = false;
                LogsTool.New("DaRequester.CloseAllConnectionsForDb: \n" + e.Message);
            }
            return result;
        }
 
        #region IDisposable Members
        /// <summary>
        /// Dispose currenct.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }
}

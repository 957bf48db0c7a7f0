/*
 * Builds SQL text and matching DbParameter lists for selects, aggregates, inserts, updates and
 * deletes, and returns each as a dictionary with one entry whose key is the SQL and whose value is
 * the parameter list. Parameters come from the shared static DbConnectionManager.DataBaseFactory,
 * and most builders return null or an empty dictionary when that factory is null. Table names go
 * through AddDBOToTableName, which adds a "dbo." schema prefix. Filters are given as dictionaries
 * whose keys carry the joining word and column and whose values are either scalars or lists led by
 * an operator. GetClauseWhere walks these entries and calls GetCondition for each one, and the
 * parameter-building overloads add to one shared list.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Collections;
using SL_ToolsSLV.Constants;
using SL_Tools.Request;
using System.Data;
using Solid.Tools.Logs;

namespace SL_DAL
{
    /// <summary>
    /// Static for create string and DbParameter to run query with Request class
    /// Queries to run server request.
    /// </summary>
    public static class QueryManager
    {
        #region Get Functions

        #region + GetAll
        /// <summary>
        /// Recovery all table values
        /// </summary>
        /// <param name="table">Table Name</param>
        /// <returns>Dictionary with query and null parameters list.</returns>
        public static Dictionary<string, List<DbParameter>> GetAll(string table)
        {
            // The parameter list is null here, not an empty list as in the aggregate builders, so
            // a caller that runs this entry must accept a null list. For a null or empty table
            // name, AddDBOToTableName returns it unchanged, so the text ends after "from ".
            return new Dictionary<string, List<DbParameter>>()
            {
              { "select * from " + AddDBOToTableName(table) , null }
            };
        }
        #endregion

        #region + GetByCriteria
        /// <summary>
        /// All values with complete the criteria
        /// </summary>
        /// <param name="table">Table name</param>
        /// <param name="column">column to criteria</param>
        /// <param name="value">value to criteria</param>
        /// <returns>Dictionary with query and empty parameters list.
        /// Return null if all arguments null or value null or empty or directFactory == null</returns>
        public static Dictionary<string, List<DbParameter>> GetByCriteria(string table, string column, object value)
        {
            // Stays null unless the factory exists, a parameter can be created, and both column
            // and table are non-empty; callers must check for a null dictionary.
            DbParameter param = null;
            Dictionary<string, List<DbParameter>> querys = null;

            if (DbConnectionManager.DataBaseFactory != null)
            {
                param = DbConnectionManager.DataBaseFactory.CreateParameter();
                // Column and table are checked only for null or empty; value may be null, and it
                // is then sent as DBNull.
                if (param != null//null if any driver is added first.
                                        && string.IsNullOrEmpty(column) == false
                                        && string.IsNullOrEmpty(table) == false)
                {
                    // Dots become underscores so a qualified column still gives a valid parameter
                    // name, for example "p.Id" gives "@p_Id".
                    param.ParameterName = "@" + column.Replace('.', '_');
                    // GetTypeOfValue maps the runtime type name to a DbType; a null value falls
                    // back to DbType.String, so the DateTime cast below only runs for real
                    // DateTime values.
                    param.DbType = GetTypeOfValue(value);
                    param.Direction = ParameterDirection.Input;
                    // DBNull.Value stands in for null because a provider parameter takes DBNull
                    // rather than null for a database NULL.
                    param.Value = value == null ? DBNull.Value : value;

                    // Numbered placeholders are filled by plain string replacement. For table
                    // "Orders", column "o.Id", the result is "select * from dbo.Orders where o.Id
                    // = @o_Id".
                    string query_content = "select * from {1} where {2} = {3}";
                    query_content = query_content.Replace("{1}", AddDBOToTableName(table));
                    query_content = query_content.Replace("{2}", column);
                    query_content = query_content.Replace("{3}", param.ParameterName);

                    // DateTime.MinValue and DateTime.MaxValue are sent as DBNull, so a default
                    // DateTime becomes a NULL comparison value and not a literal extreme date.
                    if (param.DbType == DbType.DateTime && ((DateTime)param.Value == DateTime.MinValue || (DateTime)param.Value >= DateTime.MaxValue))
                    {
                        param.Value = DBNull.Value;
                    }

                    // The dictionary holds exactly one entry: the finished SQL mapped to a
                    // one-element parameter list.
                    querys = new Dictionary<string, List<DbParameter>>() 
                    { 
                        { query_content , new List<DbParameter>{param} } 
                    };
                }
            }
            return querys;
        }
        #endregion

        #region + GetByCriteria with columns_select
        /// <summary>
        /// All values with complete the criteria
        /// </summary>
        /// <param name="table">Table name</param>
        /// <param name="column">column to criteria</param>
        /// <param name="value">value to criteria</param>
        /// <param name="columns_select">Columns to select</param>
        /// <returns>Dictionary with query and empty parameters list.
        /// Return null if all arguments null or value null or empty or directFactory == null</returns>
        public static Dictionary<string, List<DbParameter>> GetByCriteria(string table, string column, object value, List<string> columns_select)
        {
            DbParameter param = null;
            // As in the other GetByCriteria overload, this stays null when the factory, the
            // parameter, the column or the table is missing.
            Dictionary<string, List<DbParameter>> querys = null;

            if (DbConnectionManager.DataBaseFactory != null)
            {
                param = DbConnectionManager.DataBaseFactory.CreateParameter();
                if (param != null//null if any driver is added first.
                                        && string.IsNullOrEmpty(column) == false
                                        && string.IsNullOrEmpty(table) == false)
                {
                    // The parameter is named after the criteria column, with dots turned into
                    // underscores, the same as in the overload without a column list.
                    param.ParameterName = "@" + column.Replace('.', '_');
                    param.DbType = GetTypeOfValue(value);
                    param.Direction = ParameterDirection.Input;
                    param.Value = value == null ? DBNull.Value : value;

                    // selectColumns collects the joined column list; firstColumn keeps the ", "
                    // separator off the first entry.
                    string selectColumns = string.Empty;
                    bool firstColumn = true;

                    string query_content = "select {1} from {2} where {3} = {4}";

                    // A null or empty columns_select falls back to "*". Otherwise the names are
                    // joined in list order, so ["Id", "Name"] gives "select Id, Name from ...".
                    if (columns_select != null && columns_select.Count > 0)
                    {
                        // Column names are inserted exactly as given, with no "dbo." prefix and no
                        // aliasing, unlike GetColumnsSelected used by GetWithParams.
                        columns_select.ForEach(col =>
                        {
                            if (firstColumn)
                                firstColumn = false;
                            else
                                selectColumns += ", ";
                            selectColumns += col;
                        });
                        query_content = query_content.Replace("{1}", selectColumns);
                    }
                    else
                    {
                        query_content = query_content.Replace("{1}", "*");
                    }

                    // The table is filled only after the column list, so a "{2}" inside a column
                    // name would also be replaced here.
                    query_content = query_content.Replace("{2}", AddDBOToTableName(table));
                    query_content = query_content.Replace("{3}", column);
                    query_content = query_content.Replace("{4}", param.ParameterName);

                    // Same rule as the other criteria builders: MinValue or MaxValue DateTime
                    // criteria are sent as DBNull.
                    if (param.DbType == DbType.DateTime && ((DateTime)param.Value == DateTime.MinValue || (DateTime)param.Value >= DateTime.MaxValue))
                    {
                        param.Value = DBNull.Value;
                    }

                    querys = new Dictionary<string, List<DbParameter>>() 
                    { 
                        { query_content , new List<DbParameter>{param} } 
                    };
                }
            }
            return querys;
        }
        #endregion

        #region + GetCountByColumn
        /// <summary>
        /// Select count column information
        /// </summary>
        /// <param name="table">Table name</param>
        /// <param name="column">Column name</param>
        /// <returns>Dictionary with query and empty parameters list.
        /// Return null if directFactory == null</returns>
        public static Dictionary<string, List<DbParameter>> GetCountByColumn(string table, string column)
        {
            // Returns null only when the factory is missing; the factory is not used to build
            // anything here, because the query has no parameters.
            Dictionary<string, List<DbParameter>> querys = null;

            if (DbConnectionManager.DataBaseFactory != null)
            {
                string query_content = "select {1} from {2}";
                // The column goes straight into count(); for table "Orders" and column "Id" the
                // text is "select count (Id) from dbo.Orders". A null or empty column gives "count
                // ()".
                query_content = query_content.Replace("{1}", "count ({0})".Replace("{0}", column));
                query_content = query_content.Replace("{2}", AddDBOToTableName(table));

                // An empty list, not null, is stored, so callers can iterate it without a null
                // check.
                querys = new Dictionary<string, List<DbParameter>>() 
                { 
                    { query_content , new List<DbParameter>() } 
                };
            }
            return querys;
        }
        #endregion

        #region + GetCountByColumnByCriteria
        /// <summary>
        /// Select coun column information with criteria
        /// </summary>
        /// <param name="columnNameCrit">Criteria column name</param>
        /// <param name="value">Criteria column value</param>
        /// <param name="table">Table name</param>
        /// <param name="columnName">Column name to select</param>
        /// <returns>Dictionary with query and empty parameters list.
        /// Return null if table empty or null, column empty or null or directFactory == null</returns>
        public static Dictionary<string, List<DbParameter>> GetCountByColumnByCriteria(string columnNameCrit, object value, string table, string columnName)
        {
            DbParameter param = null;
            // Null is returned when the factory or the parameter is missing, or when the criteria
            // column or the table is empty; columnName is not checked.
            Dictionary<string, List<DbParameter>> querys = null;

            if (DbConnectionManager.DataBaseFactory != null)
            {
                param = DbConnectionManager.DataBaseFactory.CreateParameter();
                if (param != null//null if any driver is added first.
                    && string.IsNullOrEmpty(columnNameCrit) == false
                    && string.IsNullOrEmpty(table) == false)
                {
                    // The parameter is named after the criteria column, not the counted column, so
                    // "c.Status" gives "@c_Status".
                    param.ParameterName = "@" + columnNameCrit.Replace('.', '_');
                    param.DbType = GetTypeOfValue(value);
                    param.Direction = ParameterDirection.Input;
                    param.Value = value == null ? DBNull.Value : value;

                    string query_content = "select {1} from {2} where {3} = {4}";

                    // Filling the template gives, for example, "select count (Id) from dbo.Orders
                    // where Status = @Status".
                    query_content = query_content.Replace("{1}", "count ({0})".Replace("{0}", columnName));
                    query_content = query_content.Replace("{2}", AddDBOToTableName(table));
                    query_content = query_content.Replace("{3}", columnNameCrit);
                    query_content = query_content.Replace("{4}", param.ParameterName);

                    // DateTime criteria at MinValue or MaxValue are replaced by DBNull, as in
                    // GetByCriteria.
                    if (param.DbType == DbType.DateTime && ((DateTime)param.Value == DateTime.MinValue || (DateTime)param.Value >= DateTime.MaxValue))
                    {
                        param.Value = DBNull.Value;
                    }

                    querys = new Dictionary<string, List<DbParameter>>() 
                    { 
                        { query_content , new List<DbParameter>{param} } 
                    };
                }
            }
            return querys;
        }
        #endregion

        #region + GetCountByColumnWithParams
        /// <summary>
        /// Select count column with clauses
        /// </summary>
        /// <param name="table">Table name</param>
        /// <param name="column">Column name to select</param>
        /// <param name="clause_where">Key: condition column and value ("and (ColumnName" or "or (ColumnName"),
        /// Value: value for criteria.</param>
        /// <returns>Query and parameters lists related</returns>
        public static Dictionary<string, List<DbParameter>> GetCountByColumnWithParams(string table, string column
                                                                        , Dictionary<string, object> clause_where)
        {
            // Unlike the other count builders, this one does not check the factory and always
            // returns a dictionary with one entry.
            Dictionary<string, List<DbParameter>> querys = new Dictionary<string, List<DbParameter>>();
            List<DbParameter> parameters = new List<DbParameter>();
            // The trailing space separates the table name from the " where (" text that
            // GetClauseWhere may append.
            string query = "select {1} from {2} ";
            query = query.Replace("{1}", "count ({0})".Replace("{0}", column));
            query = query.Replace("{2}", AddDBOToTableName(table));
            StringBuilder queryBuilder = new StringBuilder(query);
            // Without a where dictionary the count covers the whole table and the parameter list
            // stays empty.
            if (clause_where != null)
            {
                // The parameter-building GetClauseWhere adds one DbParameter to parameters for
                // each value it binds, and returns the SQL fragment that names them.
                queryBuilder.Append(GetClauseWhere(clause_where, ref parameters));
            }

            // The SQL text is the dictionary key, so this single Add always succeeds on the fresh
            // dictionary.
            querys.Add(queryBuilder.ToString(), parameters);

            return querys;
        }
        #endregion

        #region + GetMinByColumn
        /// <summary>
        /// Select min value in column
        /// </summary>
        /// <param name="table">Table name</param>
        /// <param name="column">Column name</param>
        /// <returns>Dictionary with query and empty parameters list.
        /// Return null if directFactory == null</returns>
        public static Dictionary<string, List<DbParameter>> GetMinByColumn(string table, string column)
        {
            // Null when the factory is missing; otherwise one entry with an empty parameter list.
            Dictionary<string, List<DbParameter>> querys = null;

            if (DbConnectionManager.DataBaseFactory != null)
            {
                string query_content = "select {1} from {2}";
                // For column "Price" and table "Items" this yields "select min (Price) from
                // dbo.Items".
                query_content = query_content.Replace("{1}", "min ({0})".Replace("{0}", column));
                query_content = query_content.Replace("{2}", AddDBOToTableName(table));

                querys = new Dictionary<string, List<DbParameter>>() 
                { 
                    {query_content , new List<DbParameter>() } 
                };
            }
            return querys;
        }
        #endregion

        #region + GetMaxByColumn
        /// <summary>
        /// Select max value in column
        /// </summary>
        /// <param name="table">Table name</param>
        /// <param name="column">Column name</param>
        /// <returns>Dictionary with query and empty parameters list.
        /// Return null if directFactory == null</returns>
        public static Dictionary<string, List<DbParameter>> GetMaxByColumn(string table, string column)
        {
            // Null when the factory is missing; otherwise one entry with an empty parameter list.
            Dictionary<string, List<DbParameter>> querys = null;

            if (DbConnectionManager.DataBaseFactory != null)
            {
                string query_content = "select {1} from {2}";
                // For column "Price" and table "Items" this yields "select max (Price) from
                // dbo.Items".
                query_content = query_content.Replace("{1}", "max ({0})".Replace("{0}", column));
                query_content = query_content.Replace("{2}", AddDBOToTableName(table));

                querys = new Dictionary<string, List<DbParameter>>() 
                { 
                    { query_content , new List<DbParameter>()}
                };
            }
            return querys;
        }
        #endregion

        #region + GetSumByColumn
        /// <summary>
        /// Select sum value in column
        /// </summary>
        /// <param name="table">Table name</param>
        /// <param name="column">Column name</param>
        /// <returns>Dictionary with query and empty parameters list.
        /// Return null if directFactory == null</returns>
        public static Dictionary<string, List<DbParameter>> GetSumByColumn(string table, string column)
        {
            // Null when the factory is missing; otherwise one entry with an empty parameter list.
            Dictionary<string, List<DbParameter>> querys = null;

            if (DbConnectionManager.DataBaseFactory != null)
            {
                string query_content = "select {1} from {2}";
                // For column "Qty" and table "Lines" this yields "select sum (Qty) from
                // dbo.Lines".
                query_content = query_content.Replace("{1}", "sum ({0})".Replace("{0}", column));
                query_content = query_content.Replace("{2}", AddDBOToTableName(table));

                querys = new Dictionary<string, List<DbParameter>>() 
                { 
                    { query_content , new List<DbParameter>()}
                };
            }
            return querys;
        }
        #endregion

        #region + GetAvgByColumn
        /// <summary>
        /// Select avg value in column
        /// </summary>
        /// <param name="table">Table name</param>
        /// <param name="column">Column name</param>
        /// <returns>Dictionary with query and empty parameters list.
        /// Return null if directFactory == null</returns>
        public static Dictionary<string, List<DbParameter>> GetAvgByColumn(string table, string column)
        {
            // Null when the factory is missing; otherwise one entry with an empty parameter list.
            Dictionary<string, List<DbParameter>> querys = null;

            if (DbConnectionManager.DataBaseFactory != null)
            {
                string query_content = "select {1} from {2}";
                // For column "Qty" and table "Lines" this yields "select avg (Qty) from
                // dbo.Lines".
                query_content = query_content.Replace("{1}", "avg ({0})".Replace("{0}", column));
                query_content = query_content.Replace("{2}", AddDBOToTableName(table));

                querys = new Dictionary<string, List<DbParameter>>() 
                { 
                    { query_content , new List<DbParameter>()}
                };
            }
            return querys;
        }
        #endregion

        #region + GetWithParams
        /// <summary>
        /// Select query with clauses
        /// </summary>
        /// <param name="columns_select">Columns to select, is null to return all columns</param>
        /// <param name="clause_from">Tables to search information</param>
        /// <param name="clause_where">Key: condition column and value ("and (ColumnName" or "or (ColumnName"), 
        /// Value: value for criteria.</param>
        /// <param name="clause_groupBy">Columns to group information, if this is null or empty then thi query doesn't save group</param>
        /// <param name="clause_orderBy">Columns to order information, if this is null or empty then thi query doesn't save order</param>
        /// <returns></returns>
        public static Dictionary<string, List<DbParameter>> GetWithParams(List<string> columns_select
                                                    , List<string> clause_from
                                                    , Dictionary<string, object> clause_where
                                                    , List<string> clause_groupBy
                                                    , List<string> clause_orderBy)
        {
            // Always returns a dictionary with one entry; the factory is only consulted inside the
            // where builder when parameters are made.
            Dictionary<string, List<DbParameter>> querys = new Dictionary<string, List<DbParameter>>();

            // This one list is passed by ref to GetClauseWhere, so its Count grows as conditions
            // are added and numbers each new parameter name.
            List<DbParameter> parameters = new List<DbParameter>();

            string query_String = string.Empty;

            StringBuilder queryBuilder = new StringBuilder("select ");

            // A null column list means "*"; an empty but non-null list adds nothing after "select
            // ".
            if (columns_select != null)
            {
                queryBuilder.Append(GetColumnsSelected(columns_select));
            }
            else
            {
                queryBuilder.Append("*");
            }

            // Each table in the from list gets a "dbo." prefix if it lacks one; a null or empty
            // list adds no from text at all.
            queryBuilder.Append(GetClauseFrom(clause_from));

            // The clauses are appended in SQL order (where, group by, order by), and each helper
            // starts its text with its own leading space.
            if (clause_where != null)
            {
                queryBuilder.Append(GetClauseWhere(clause_where, ref parameters));
            }

            // GetClauseGroupBy returns an empty string for an empty list, so a non-null empty list
            // adds no group by.
            if (clause_groupBy != null)
            {
                queryBuilder.Append(GetClauseGroupBy(clause_groupBy));
            }

            // GetClauseOrderBy also returns an empty string for an empty list.
            if (clause_orderBy != null)
            {
                queryBuilder.Append(GetClauseOrderBy(clause_orderBy));
            }

            query_String = queryBuilder.ToString();

            querys.Add(query_String, parameters);

            return querys;
        }
        #endregion

        #region + GetWithJoin
        /// <summary>
        /// Select query with clauses
        /// </summary>
        /// <param name="columns_select">Columns to select, is null to return all columns</param>
        /// <param name="clause_from">Tables to search information</param>
        /// <param name="clause_where">Key: condition column and value ("and (ColumnName" or "or (ColumnName"), 
        /// Value: value for criteria.</param>
        /// <param name="clause_groupBy">Columns to group information, if this is null or empty then thi query doesn't save group</param>
        /// <param name="clause_orderBy">Columns to order information, if this is null or empty then thi query doesn't save order</param>
        /// <returns></returns>
        public static Dictionary<string, List<DbParameter>> GetWithJoin(List<string> columns_select
                                                    , string MainTable
                                                    , Dictionary<string, string> clause_join
                                                    , Dictionary<string, object> clause_where
                                                    , List<string> clause_groupBy
                                                    , List<string> clause_orderBy)
        {
            // Same assembly as GetWithParams, except that a main table plus join clauses replace
            // the from list.
            Dictionary<string, List<DbParameter>> querys = new Dictionary<string, List<DbParameter>>();

            List<DbParameter> parameters = new List<DbParameter>();

            string query_String = string.Empty;

            StringBuilder queryBuilder = new StringBuilder("select ");

            // A null column list means "*"; otherwise GetColumnsSelected adds "as" aliases.
            if (columns_select != null)
            {
                queryBuilder.Append(GetColumnsSelected(columns_select));
            }
            else
            {
                queryBuilder.Append("*");
            }

            // MainTable is always written, even when it is null or empty; only this table gets the
            // "dbo." prefix, not the joined ones.
            queryBuilder.Append(" from " + AddDBOToTableName(MainTable) + " "); //inner table is MainTable
            // GetClauseJoin tolerates a null dictionary and returns an empty string for it.
            queryBuilder.Append(GetClauseJoin(clause_join));

            // Conditions may name columns of any joined table; the parameter names come from those
            // column texts.
            if (clause_where != null)
            {
                queryBuilder.Append(GetClauseWhere(clause_where, ref parameters));
            }

            if (clause_groupBy != null)
            {
                queryBuilder.Append(GetClauseGroupBy(clause_groupBy));
            }

            if (clause_orderBy != null)
            {
                queryBuilder.Append(GetClauseOrderBy(clause_orderBy));
            }

            query_String = queryBuilder.ToString();

            querys.Add(query_String, parameters);

            return querys;
        }
        #endregion

        #endregion

        #region Insert and Update Functions

        #region + Insert
        /// <summary>
        /// Insert a new row in table
        /// </summary>
        /// <param name="table">Table name</param>
        /// <param name="keysValues">Columns to insert (Key) and values to insert (Value)</param>
        /// <returns>Dictionary with query and parameters list necesary
        /// Return empty dictionary if keysValues are null or directFactory == null</returns>
        public static Dictionary<string, List<DbParameter>> Insert(string table, Hashtable keysValues)
        {
            // The dictionary is empty, not null, when keysValues or the factory is missing, so
            // callers must check Count before running it.
            Dictionary<string, List<DbParameter>> querys = new Dictionary<string, List<DbParameter>>();
            if (keysValues != null && keysValues.Keys != null && DbConnectionManager.DataBaseFactory != null)
            {
                List<DbParameter> parameters = new List<DbParameter>();

                string query_string = string.Empty;
                // nextColumn starts empty and becomes "," after the first column is written, so
                // the separators land between columns.
                string nextColumn = string.Empty;

                // Column names and parameter placeholders are built side by side in two builders,
                // so their order always matches.
                StringBuilder query = new StringBuilder("insert into {1} (".Replace("{1}", AddDBOToTableName(table)));
                StringBuilder paramQuery = new StringBuilder(" values ( ");
                DbParameter param = null;

                // Hashtable order is not insertion order, but it does not matter because each
                // column and its placeholder are written in the same pass.
                foreach (string columnName in keysValues.Keys)
                {
                    // Null and DBNull entries are skipped completely, so those columns are left
                    // out of the insert and take their database defaults.
                    if (keysValues[columnName] != null && keysValues[columnName] != System.DBNull.Value)
                    {
                        // Column names are wrapped in brackets here, unlike Update, which writes
                        // them bare.
                        query.Append(nextColumn + "[" + columnName + "]");
                        param = DbConnectionManager.DataBaseFactory.CreateParameter();
                        if (param != null)
                        {
                            // For a key "Name" the placeholder is "@Name"; a key "t.Name" gives
                            // "@t_Name".
                            param.ParameterName = "@" + columnName.Replace('.', '_');
                            param.DbType = GetTypeOfValue(keysValues[columnName]);
                            param.Direction = ParameterDirection.Input;
                            paramQuery.Append(nextColumn + param.ParameterName);

                            // A string equal to EmptyValues.STRING_TO_NULL is sent as DBNull, so
                            // callers can ask for a NULL even though null values are skipped
                            // above.
                            if (param.DbType == DbType.String && keysValues[columnName].ToString() == EmptyValues.STRING_TO_NULL)
                            {
                                param.Value = DBNull.Value;
                            }
                            else if (param.DbType == DbType.Binary && ((byte[])keysValues[columnName]).SequenceEqual(EmptyValues.BYTE_TABLE))
                            {
                                param.Value = DBNull.Value;
                            }
                            else if (param.DbType == DbType.DateTime && ((DateTime)keysValues[columnName]).CompareTo(EmptyValues.DATETIME_TO_NULL) == 0)
                            {
                                param.Value = DBNull.Value;
                            }
                            else
                            {
                                param.Value = keysValues[columnName];
                            }

                            parameters.Add(param);

                            // This runs only after the first written column, so the next column
                            // and placeholder get a leading comma.
                            if (string.IsNullOrEmpty(nextColumn))
                            {
                                nextColumn = ",";
                            }
                        }
                    }
                }

                query.Append(")");
                paramQuery.Append(")");

                // With {Name: "Ann", Age: 30} on table "People" this gives "insert into dbo.People
                // ([Name],[Age]) values ( @Name,@Age);" with the columns in Hashtable order.
                query_string = query.ToString() + paramQuery.ToString() + ";";

                querys.Add(query_string, parameters);
            }
            return querys;
        }
        #endregion

        #region + Update
        /// <summary>
        /// Update a exists row in table
        /// </summary>
        /// <param name="table">Table name</param>
        /// <param name="keysValues">Columns to update (Key) and values to update (Value)</param>
        /// <param name="pk_column">Primary key column name to update</param>
        /// <param name="pk_value">Primary key value to update</param>
        /// <returns>Dictionary with query and parameters list necesary
        /// Return empty dictionary if keysValues are null or directFactory == null</returns>
        public static Dictionary<string, List<DbParameter>> Update(string table, Hashtable keysValues, string pk_column, object pk_value)
        {
            // An empty dictionary, not null, comes back when keysValues or the factory is missing.
            Dictionary<string, List<DbParameter>> querys = new Dictionary<string, List<DbParameter>>();
            if (keysValues != null && keysValues.Keys != null && DbConnectionManager.DataBaseFactory != null)
            {
                List<DbParameter> parameters = new List<DbParameter>();

                string query_string = string.Empty;
                string nextColumn = string.Empty;

                StringBuilder query = new StringBuilder("update {1} set ".Replace("{1}", AddDBOToTableName(table)));
                DbParameter param = null;

                // Every key is written into the set list, including keys whose value is null;
                // these become DBNull below, which is where Update differs from Insert.
                foreach (string columnName in keysValues.Keys)
                {
                    param = DbConnectionManager.DataBaseFactory.CreateParameter();
                    if (param != null)
                    {
                        // Set parameters are named "@" plus the column with dots turned into
                        // underscores, the same as in Insert.
                        param.ParameterName = "@" + columnName.Replace('.', '_');
                        param.DbType = GetTypeOfValue(keysValues[columnName]);
                        param.Direction = ParameterDirection.Input;
                        // Column names are not bracketed here; each entry becomes "Column =
                        // @Column".
                        query.Append(nextColumn + columnName + " = " + param.ParameterName);

                        // A null value, or a string equal to EmptyValues.STRING_TO_NULL, sets the
                        // column to NULL; the null check comes first, so the later branches never
                        // see a null value.
                        if (keysValues[columnName] == null || (param.DbType == DbType.String && keysValues[columnName].ToString() == EmptyValues.STRING_TO_NULL))
                        {
                            param.Value = DBNull.Value;
                        }
                        else if (param.DbType == DbType.Binary && ((byte[])keysValues[columnName]).SequenceEqual(EmptyValues.BYTE_TABLE))
                        {
                            param.Value = DBNull.Value;
                        }
                        else if (param.DbType == DbType.DateTime && ((DateTime)keysValues[columnName]).CompareTo(EmptyValues.DATETIME_TO_NULL) == 0)
                        {
                            param.Value = DBNull.Value;
                        }                        
                        else
                        {
                            param.Value = keysValues[columnName];
                        }

                        parameters.Add(param);

                        if (string.IsNullOrEmpty(nextColumn))
                        {
                            nextColumn = ",";
                        }
                    }
                }

                // The key parameter is made after all set parameters, so it is always last in the
                // list.
                param = DbConnectionManager.DataBaseFactory.CreateParameter();
                if (param != null)
                {
                    // The "2" suffix keeps the key parameter apart from a set parameter on the
                    // same column, for example "@Id" in the set list and "@Id2" in the where.
                    param.ParameterName = "@" + pk_column.Replace('.', '_') + "2";
                    param.DbType = GetTypeOfValue(pk_value);
                    param.Direction = ParameterDirection.Input;
                    // pk_value is stored as given, with no null-to-DBNull step, unlike the set
                    // values above.
                    param.Value = pk_value;

                    // Update("People", {Name: "Ann"}, "Id", 5) gives "update dbo.People set Name =
                    // @Name where Id = @Id2;".
                    query_string = query.ToString() + " where {2} = {3}";
                    query_string = query_string.Replace("{2}", pk_column);
                    query_string = query_string.Replace("{3}", param.ParameterName) + ";";

                    parameters.Add(param);
                }

                // If the key parameter could not be created, query_string is still empty here and
                // an entry with an empty key is stored.
                querys.Add(query_string, parameters);
            }
            return querys;
        }
        #endregion

        #endregion

        #region Delete functions

        #region + Delete
        /// <summary>
        /// Delete a row in table
        /// </summary>
        /// <param name="table">Table name</param>
        /// <param name="column">Primary key column name to delete</param>
        /// <param name="value">Primary key value to delete</param>
        /// <returns>Dictionary with query and parameters list necesary
        /// Return empty dictionary if directFactory == null</returns>
        public static Dictionary<string, List<DbParameter>> Delete(string table, string column, object value)
        {
            // An empty dictionary is returned when the factory is missing; otherwise there is
            // always one entry.
            Dictionary<string, List<DbParameter>> querys = new Dictionary<string, List<DbParameter>>();
            if (DbConnectionManager.DataBaseFactory != null)
            {
                List<DbParameter> parameters = new List<DbParameter>();

                // The trailing space lets "where ..." be appended directly below.
                string query_string = "delete from {1} ";
                query_string = query_string.Replace("{1}", AddDBOToTableName(table));

                DbParameter param = null;
                // When the column is empty, or both column and value are null, no where clause is
                // added and the statement deletes every row of the table.
                if (column != string.Empty && (column != null || value != null))
                {
                    param = DbConnectionManager.DataBaseFactory.CreateParameter();
                    param.ParameterName = "@" + column.Replace('.', '_');
                    param.DbType = GetTypeOfValue(value);
                    param.Direction = ParameterDirection.Input;
                    // A null value is bound as DBNull, so the text "= @col" compares against NULL
                    // and does not use "is NULL".
                    param.Value = value == null ? DBNull.Value : value;
                    parameters.Add(param);

                    // Delete("Orders", "Id", 7) gives "delete from dbo.Orders where Id = @Id" with
                    // one parameter.
                    query_string += "where {2} = {3}";

                    query_string = query_string.Replace("{2}", column);
                    query_string = query_string.Replace("{3}", param.ParameterName);
                }

                querys.Add(query_string, parameters);
            }
            return querys;
        }
        #endregion

        #region + DeleteAllWithParams
        /// <summary>
        /// Delete all where clause.
        /// </summary>
        /// <param name="table">Table to delete</param>
        /// <param name="clause_where">String to search</param>
        /// <returns></returns>
        public static Dictionary<string, List<DbParameter>> DeleteAllWithParams(string table, Dictionary<string, object> clause_where)
        {
            // An empty dictionary is returned when the factory is missing.
            Dictionary<string, List<DbParameter>> querys = new Dictionary<string, List<DbParameter>>();
            if (DbConnectionManager.DataBaseFactory != null)
            {
                List<DbParameter> parameters = new List<DbParameter>();

                string query_string = "delete from {1} ";
                query_string = query_string.Replace("{1}", AddDBOToTableName(table));

                // A null or empty clause_where adds no where text, so the delete then covers the
                // whole table.
                if (clause_where != null)
                {
                    // The where builder adds its parameters to the same list that is stored with
                    // the SQL.
                    query_string += GetClauseWhere(clause_where,ref parameters);
                }

                querys.Add(query_string, parameters);
            }
            return querys;
        }
        #endregion
        #endregion

        #region Manager Functions

        #region + AddDBOToTableName
        /// <summary>
        /// Add dbo. string to value in string param if this doesn't contain this
        /// </summary>
        /// <param name="table">Table String</param>
        /// <returns></returns>
        private static string AddDBOToTableName(string table)
        {
            // Null or empty names are returned as they are, without a prefix.
            if (!String.IsNullOrEmpty(table))
            {
                // The check ignores case, so "DBO.Orders" is left unchanged while "Orders" becomes
                // "dbo.Orders". A name with another schema, such as "sales.Orders", still gets the
                // prefix and becomes "dbo.sales.Orders".
                if (!table.StartsWith("dbo.", StringComparison.CurrentCultureIgnoreCase))
                {
                    table = "dbo." + table;
                }
            }
            return table;
        }
        #endregion

        #region + GetValueFromType
        /// <summary>
        /// Get string values for query.
        /// Return can be: "NULL", string value, int value, float value
        /// </summary>
        /// <param name="value">Object to cast</param>
        /// <returns>Returns the value of an object for use in a query</returns>
        private static string GetValueFromType(object value)
        {
            // Turns a value into SQL literal text for the non-parameter where builder; a null
            // input gives an empty string.
            string valueTransform = string.Empty;
            if (value != null)
            {
                // The switch below matches on the short runtime type name, for example "Int32" or
                // "Byte[]", not on the full type name.
                string nameType = value.GetType() != null ? value.GetType().Name : string.Empty;

                DateTime aux = new DateTime();

                switch (nameType)
                {
                    case "DBNull":
                        valueTransform = "NULL";
                        break;
                    // Single quotes are doubled inside the literal, so O'Neil becomes 'O''Neil'.
                    case "String":
                        valueTransform = "'" + value.ToString().Replace("'", "''") + "'";
                        break;
                    // A DateTime is written as a CONVERT with style 120 and the "yyyy-MM-dd
                    // HH:mm:ss" format; DateTime.MinValue becomes NULL.
                    case "DateTime":
                        aux = Convert.ToDateTime(value);
                        if (aux.CompareTo(DateTime.MinValue) != 0)
                        {
                            valueTransform = "CONVERT({0})".Replace("{0}", "DATETIME,'" + aux.ToString("yyyy-MM-dd HH:mm:ss") + "',120");
                        }
                        else
                        {
                            valueTransform = "NULL";
                        }

                        break;
                    // Floating values are quoted, and a comma decimal separator from the current
                    // culture is turned into a dot, so 1,5 becomes '1.5'.
                    case "float":
                    case "Single":
                    case "Double":
                        valueTransform = "'" + value.ToString().Replace(",", ".") + "'";
                        break;
                    // Integer types are written bare with no quotes.
                    case "Int64":
                    case "Int32":
                    case "Int16":
                    case "Byte":
                    case "Short":
                        valueTransform = value.ToString();
                        break;
                    // Booleans are quoted from their ToString text, so true becomes 'True'.
                    case "Boolean":
                        valueTransform = "'" + value.ToString() + "'";
                        break;
                    // Byte arrays are written as a hex literal with a 0x prefix, using
                    // PrimitiveTypeConverter.BytesToHex.
                    case "Byte[]":
                        valueTransform = "0x" + SL_Tools.Conversion.PrimitiveTypeConverter.BytesToHex((byte[])value);
                        break;
                    // Any other type is quoted like a string, with single quotes doubled.
                    default :
                        valueTransform = "'" + value.ToString().Replace("'", "''") + "'";
                        break;
                }
            }
            return valueTransform;
        }
        #endregion

        #region + GetTypeOfValue
        /// <summary>
        /// Get a dbtype if value of object, this funcion is only to compare datatypes in SqlParameter
        /// </summary>
        /// <param name="value">Object to cast</param>
        /// <returns>System.Data.DbType for parameter in querys</returns>
        private static DbType GetTypeOfValue(object value)
        {
            // Null and DBNull keep the String default, so a null parameter still has a DbType.
            var returnValue = DbType.String; // default to string
            if (value != null && value.GetType() != null)
            {
                var typeName = value.GetType().Name;

                // DBNull is skipped before Enum.Parse, because DbType has no member with that
                // name.
                if (typeName != "DBNull")
                {
                    // "Byte[]" is handled on its own because DbType has no member named "Byte[]";
                    // byte arrays map to Binary.
                    if (typeName != "Byte[]")
                    {
                        try
                        {
                            // The runtime type name is parsed as a DbType member name, ignoring
                            // case: Int32 gives DbType.Int32, DateTime gives DbType.DateTime,
                            // Boolean gives DbType.Boolean.
                            returnValue = (DbType)Enum.Parse(typeof(DbType), typeName, true);
                        }
                        catch (Exception ex)
                        {
                            // A type name with no matching DbType member makes Enum.Parse throw;
                            // the value text (and the inner exception, if any) is logged and the
                            // String default is kept, so the call never throws to its caller.
                            if (ex != null)
                            {
                                string message = "QueryManager.GetTypeOfValue: \nvalue : " + value.ToString();
                                if (ex.InnerException != null)
                                {
                                    message += ", InnerEx: " + ex.InnerException.ToString();
                                }
                                LogsTool.New(message);
                            }
                        }
                    }
                    else
                    {
                        returnValue = DbType.Binary;
                    }
                }                
            }

            return returnValue;
        }
        #endregion

        #region + GetClauseOrderBy
        /// <summary>
        /// Get clausule order by in query
        /// </summary>
        /// <param name="clause_orderBy">Columns name (with dot if it is from other table) to use in clausure order by</param>
        /// <returns>Return string with order by clausule filled or 
        /// empty string if argument null or colemns counts 0</returns>
        public static string GetClauseOrderBy(List<string> clause_orderBy)
        {
            // Returns an empty string for a null or empty list, so callers may append it without
            // checking.
            string query = string.Empty;

            if (clause_orderBy != null && clause_orderBy.Count != 0)
            {
                query = " order by ";
                string nextColumn = string.Empty;
                // Columns are joined with a bare comma in list order, so ["Name", "Id desc"] gives
                // " order by Name,Id desc".
                for (int i = 0; i < clause_orderBy.Count; i++)
                {
                    query += nextColumn + clause_orderBy[i];
                    // Both nested checks test the same empty separator; together they switch it to
                    // "," once, after the first column.
                    if (nextColumn.Equals(string.Empty))
                        if (string.IsNullOrEmpty(nextColumn))
                        { nextColumn = ","; }
                }
            }

            return query;
        }
        #endregion

        #region + GetClauseGroupBy
        /// <summary>
        /// Get clausule group by in query
        /// </summary>
        /// <param name="clause_groupBy">Columns name (with dot if it is from other table) to use in clausure group by</param>
        /// <returns>Return string with group by clausule filled or 
        /// empty string if argument null or colemns counts 0</returns>
        public static string GetClauseGroupBy(List<string> clause_groupBy)
        {
            // Returns an empty string for a null or empty list.
            string query = string.Empty;

            if (clause_groupBy != null && clause_groupBy.Count != 0)
            {
                query = " group by ";
                string nextColumn = string.Empty;
                // Columns are joined with a bare comma in list order, so ["Region", "Year"] gives
                // " group by Region,Year".
                foreach (string columnName in clause_groupBy)
                {
                    query += nextColumn + columnName;
                        if (nextColumn.Equals(string.Empty))
                            if (string.IsNullOrEmpty(nextColumn))
                            { nextColumn = ","; }
                }
            }

            return query;
        }
        #endregion

        #region + GetClauseSelect
        /// <summary>
        /// Get clausule select in query
        /// </summary>
        /// <param name="columns_select">Columns name (with dot if it is from other table) to select.
        /// It could be (join and operator - '+' or '-' - among columns)</param>
        /// <returns>Return string with selected columns filled or 
        /// empty string if argument null</returns>
        public static string GetColumnsSelected(List<string> columns_select)
        {
            // Each entry becomes "expression as alias", with entries joined by a bare comma; a
            // null list returns an empty string.
            string query = string.Empty;

            string columName = string.Empty;
            string nextColumn = string.Empty;

            string lastKey = string.Empty;

            if (columns_select != null)
            {
                foreach (string columnName in columns_select)
                {
                    columName = columnName;
                    // lastKey is the bare column: the DISTINCT, TOP and aggregate template markers
                    // are stripped so it can serve as the alias.
                    lastKey = columName.Replace("DISTINCT ", string.Empty).Replace("max ({0})",string.Empty).Replace("sum ({0})",string.Empty).Replace("TOP ", string.Empty);
                    // An entry such as "max ({0})Orders.Total" holds an aggregate template
                    // followed by a column; the column is taken out and put into the template,
                    // which gives "max (Orders.Total)".
                    if (columName.Contains("max ({0})") || columName.Contains("sum ({0})"))
                    {
                        columName = columName.Replace(lastKey, string.Empty).Replace("{0}", lastKey);
                    }

                    // When text before the column is left over, such as "10 Orders.Id" from "TOP
                    // 10 Orders.Id", only the part after the last space is kept for the alias.
                    if(lastKey.Contains(" "))
                    {
                        lastKey = lastKey.Substring(lastKey.LastIndexOf(' ')+1);
                    }

                    // Without an explicit alias, the dots in the alias become '@', so
                    // "Orders.Total" is written as "Orders.Total as Orders@Total". Entries that
                    // already contain " as " are written unchanged.
                    if (!columName.Contains(" as "))
                    {
                        query += nextColumn + columName + " as " + lastKey.Replace('.', '@');
                    }
                    else
                        query += nextColumn + columName;

                    // The separator switches to "," after the first entry.
                    if (nextColumn.Equals(string.Empty))
                        if (string.IsNullOrEmpty(nextColumn))
                        { nextColumn = ","; }
                }
            }

            return query;
        }
        #endregion

        #region + GetClauseFrom
        /// <summary>
        /// Get clausule from in query
        /// </summary>
        /// <param name="clause_from">Tables name with "." if have schema</param>
        /// <returns>Return string with from clausule filled or 
        /// empty string if argument null or table counts 0</returns>
        public static string GetClauseFrom(List<string> clause_from)
        {
            // Returns an empty string for a null or empty list, which leaves the select with no
            // from clause.
            string query = string.Empty;

            if (clause_from != null && clause_from.Count != 0)
            {
                query = " from ";
                string nextColumn = string.Empty;
                foreach (string tableName in clause_from)
                {
                    // The "dbo." check ignores case, as in AddDBOToTableName; ["Orders",
                    // "dbo.Lines"] gives " from dbo.Orders,dbo.Lines".
                    if (tableName.StartsWith("dbo.", StringComparison.CurrentCultureIgnoreCase))
                    {
                        query += nextColumn + tableName;
                    }
                    else
                    {
                        query += nextColumn + "dbo." + tableName;
                    }
                    // The separator switches to "," after the first table.
                    if (nextColumn.Equals(string.Empty))
                        if (string.IsNullOrEmpty(nextColumn))
                        { nextColumn = ","; }
                }
            }

            return query;
        }
        #endregion

        #region + GetClauseWhere
        /// <summary>
        /// Get clausule where in query
        /// </summary>
        /// <param name="clause_where">Key: condition column and value ("and (ColumnName" or "or (ColumnName"), 
        /// Value: value for criteria.</param>
        /// <param name="parameters">DbParameters necesary to select </param>
        /// <returns>Return string with where clausule filled or 
        /// empty string if argument null or colemns counts 0</returns>
        private static string GetClauseWhere(Dictionary<string, object> clause_where, ref List<DbParameter> parameters)
        {
            // Builds the where text and binds parameters; the first condition needs no joining
            // word because " where (" already opens its parenthesis, and later keys start with
            // "and (" or "or (".
            string query = string.Empty;

            if (clause_where != null && clause_where.Count != 0)
            {
                query = " where (";

                string column = string.Empty;

                bool extraSimpleClause = false;

                try
                {
                    // A dictionary whose only key is " where " or " having " carries a complete
                    // raw clause in its value, which replaces the whole built text instead of
                    // going through GetCondition.
                    if (clause_where.Count == 1)
                    {
                        column = clause_where.Keys.ElementAt<string>(0);
                        if (column == " where " || column == " having ")
                        {
                            if (clause_where[column] != null)
                            {
                                // The raw clause is used as given, with no parameters added for
                                // it.
                                query = (string)clause_where[column];

                                //this is for know if have parentesis in the query to replace _(_ with space.
                                //this is only used for antilogic clausules where the values are the parameters in the wheere clause and not the normal key structure work in the rest of method
                                //this is used for reports, maybe the solution for this is implement this double structure in all method clauses where
                                query = query.Replace("_(_", " ( ").Replace("_)_", " ) ");
                            }

                            // Set even when the raw value is null, so the normal per-key loop is
                            // skipped for these marker keys.
                            extraSimpleClause = true;
                        }
                    }
                    if (!extraSimpleClause)
                    {
                        // Keys are visited by index in dictionary order, and each GetCondition
                        // call appends its parameters to the shared list, which numbers their
                        // names. For example {"Name": "Bob", "and (Age >= ": 30} gives " where
                        // (Name = @Name1) and (Age >= @Age2) ".
                        for (int i = 0; i < clause_where.Count; i++)
                        {
                            column = clause_where.Keys.ElementAt<string>(i);
                            query += GetCondition(column, clause_where[column], ref parameters);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logs the declaring type, the method, the message and the stack trace, then
                    // rethrows so callers still see the failure.
                    LogsTool.New("QueryManager.GetClauseWhere: \n" + ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                         + ex.Message + " " + ex.StackTrace);
                    throw ex;
                }
            }

            return query;
        }
        /// <summary>
        /// Get clausule where in query
        /// </summary>
        /// <param name="clause_where">Key: condition column and value ("and (ColumnName" or "or (ColumnName"), 
        /// Value: value for criteria.</param>
        /// <returns>Return string with where clausule filled or 
        /// empty string if argument null or colemns counts 0</returns>
        public static string GetClauseWhere(Dictionary<string, object> clause_where)
        {
            // Literal-value version of the where builder: values are written inline through
            // GetValueFromType, no parameters are made, and the single-key " where "/" having "
            // form is not recognised.
            string query = string.Empty;

            if (clause_where != null && clause_where.Count != 0)
            {
                query = " where (";

                string column = string.Empty;

                // The keys are handled in dictionary order; {"Name": "Bob"} gives " where (Name =
                // 'Bob') ".
                for (int i = 0; i < clause_where.Count; i++)
                {
                    column = clause_where.Keys.ElementAt<string>(i);
                    query += GetCondition(column, clause_where[column]);
                }
            }

            return query;
        }
        /// <summary>
        /// Get condition string by colum and value
        /// </summary>
        /// <param name="column">Column to search value (simple or complex if value is a list)</param>
        /// <param name="value">Value of column, can be simple or (array or list) depend the operator.</param>
        /// <returns>Comple where clausule filled</returns>
        private static string GetCondition(string column, object value, ref List<DbParameter> parameters)
        {
            // Turns one where entry into SQL and adds any bound values to parameters; the key
            // holds the joining word, the column and optional markers, and the value is a scalar
            // or a List<object> whose first element is the operator.
            string query = string.Empty;

            StringBuilder queryBuilder = new StringBuilder();

            string previous_clause = string.Empty;
            string operator_clause = string.Empty;
            string operand = string.Empty;

            // valueToInsert is the key with the "and (" / "or (" prefix and the "_(_" / "_)_"
            // markers removed; it is used to name parameters and to repeat the column for later
            // list items.
            string valueToInsert = column.Replace("and (", string.Empty);
            valueToInsert = valueToInsert.Replace("or (", string.Empty);

            // An "_(_" marker asks for an extra opening parenthesis, and "_)_" markers ask for
            // closing ones; both are taken out of valueToInsert here and handled at the end.
            bool openParent = valueToInsert.Contains("_(_");
            valueToInsert = valueToInsert.Replace("_(_", string.Empty);
            bool closeParent = valueToInsert.Contains("_)_");
            valueToInsert = valueToInsert.Replace("_)_", string.Empty);

            string valueString = string.Empty;
            string closeParentStrings = string.Empty;

            int pos1 = 0, pos2 = 0;

            DbParameter param = null;

            // A null value produces an empty string, so the entry adds nothing to the where
            // clause.
            if (value != null && value.GetType() != null)
            {
                // A value is treated as a list when its runtime type name contains "List"; it is
                // then cast to List<object>.
                if (value.GetType().Name.Contains("List"))
                {
                    List<object> keyList = (List<object>)value;

                    if (keyList.Count != 0)
                    {
                        // The first list element must be one of SqlKeyWords.Operands; otherwise
                        // the entry adds nothing.
                        operand = Convert.ToString(keyList.ElementAt<object>(0));
                        if (SqlKeyWords.Operands.Contains(operand))
                        {
                            switch (operand)
                            {
                                // Equality and like lists are joined with "or", so any listed
                                // value matches.
                                case " like ":
                                case " = ":
                                    operator_clause = "or (".Replace("(", string.Empty);
                                    break;
                                // Negated and range comparisons are joined with "and", so every
                                // listed value must hold.
                                case " not like ":
                                case " <> ":
                                case " between ":
                                case " > ":
                                case " >= ":
                                case " < ":
                                case " <= ":
                                    operator_clause = "and (".Replace("(", string.Empty);
                                    break;
                                // Subquery operators build their own text below and need no
                                // joining word.
                                case " not in (":
                                case " in (":
                                    operator_clause = string.Empty;
                                    break;
                                // Any other listed operand becomes the joining word, and the
                                // comparison operand becomes empty.
                                default:
                                    operator_clause = operand;
                                    operand = string.Empty;
                                    break;
                            }
                            // All operators except between, in and not in bind one parameter for
                            // each list item after the operator.
                            if (!operand.Equals(" between ") && !operand.Equals(" in (") && !operand.Equals(" not in ("))
                            {
                                foreach (var key in keyList)
                                {
                                    // Items whose text equals the operand are skipped, which drops
                                    // the leading operator element from the loop.
                                    if (!Convert.ToString(key).Equals(operand))
                                    {
                                        valueString = GetValueFromType(key);
                                        // A NULL item is written as "is NULL", or as "is not NULL"
                                        // when the key contains " <> ", and no parameter is made
                                        // for it.
                                        if (valueString.Equals("NULL"))
                                        {
                                            if (!column.Contains(" <> "))
                                            {
                                                queryBuilder.Append(previous_clause);
                                                queryBuilder.Append(column);
                                                queryBuilder.Append(" is NULL");
                                            }
                                            else
                                            {
                                                queryBuilder.Append(previous_clause);
                                                queryBuilder.Append(column);
                                                queryBuilder.Append(" is not NULL");
                                            }
                                        }
                                        else
                                        {
                                            if (DbConnectionManager.DataBaseFactory != null)
                                            {
                                                param = DbConnectionManager.DataBaseFactory.CreateParameter();
                                                param.DbType = QueryManager.GetTypeOfValue(key);
                                                param.Direction = ParameterDirection.Input;
                                                // The name is the cleaned column plus the list's
                                                // count + 1, so items on "Status" get @Status1,
                                                // @Status2 and so on, unique within the query.
                                                param.ParameterName = "@" + valueToInsert.Replace('.', '_') + (parameters.Count + 1).ToString();
                                                param.Value = key == null ? DBNull.Value : key;
                                                queryBuilder.Append(previous_clause);
                                                queryBuilder.Append(column);
                                                queryBuilder.Append(" ");
                                                queryBuilder.Append(operand);
                                                queryBuilder.Append(" ");
                                                queryBuilder.Append(param.ParameterName);

                                                // DateTime items at MinValue or MaxValue are still
                                                // bound but sent as DBNull; other values are bound
                                                // as given.
                                                if (param.DbType != DbType.DateTime
                                                    || (((DateTime)param.Value != DateTime.MinValue
                                                    && (DateTime)param.Value != DateTime.MaxValue)))
                                                {
                                                    parameters.Add(param);
                                                }
                                                else
                                                {
                                                    param.Value = DBNull.Value;
                                                    parameters.Add(param);
                                                }

                                            }
                                        }

                                        // After the first item the joining word is added before
                                        // each item, and the plain column without the "and ("/"or
                                        // (" prefix is repeated.
                                        previous_clause = operator_clause;
                                        column = valueToInsert;
                                    }
                                }
                                // Closes the parenthesis opened by " where (" or by the key's "and
                                // (" / "or (" prefix.
                                queryBuilder.Append(")");//closes parent
                            }
                            else if (operand.Equals(" in (") || operand.Equals(" not in ("))
                            {
                                // The list is [operand, subquery column, optional joining text,
                                // optional value]; ["in (", "Orders.CustomerId"] on key "and (Id"
                                // gives "and (Id in (select Orders.CustomerId from Orders) )".
                                queryBuilder.Append(column);
                                queryBuilder.Append(operand);
                                queryBuilder.Append("select ");
                                queryBuilder.Append(keyList.ElementAt<object>(1).ToString());
                                queryBuilder.Append(" from ");
                                // The subquery table is the text before the first dot of the
                                // subquery column, with any "DISTINCT " removed.
                                queryBuilder.Append(keyList.ElementAt<object>(1).ToString().Split('.')[0].Replace("DISTINCT ", string.Empty));
                                // Only a list of exactly four items adds the extra filter inside
                                // the subquery; keyList[2] is written as given, right before the
                                // parameter name.
                                if (keyList.Count == 4)
                                {
                                    if (DbConnectionManager.DataBaseFactory != null)
                                    {
                                        param = DbConnectionManager.DataBaseFactory.CreateParameter();
                                        param.DbType = QueryManager.GetTypeOfValue(keyList.ElementAt<object>(3));
                                        param.Direction = ParameterDirection.Input;
                                        // This parameter is named after the subquery column, dots
                                        // turned into underscores, plus the running count.
                                        param.ParameterName = "@" + keyList.ElementAt<object>(1).ToString().Replace('.', '_') + (parameters.Count + 1).ToString();
                                        queryBuilder.Append(keyList.ElementAt<object>(2).ToString());
                                        queryBuilder.Append(param.ParameterName);
                                        param.Value = keyList.ElementAt<object>(3) == null ? DBNull.Value : keyList.ElementAt<object>(3);
                                        if (param.DbType != DbType.DateTime
                                            || (((DateTime)param.Value != DateTime.MinValue
                                            && (DateTime)param.Value != DateTime.MaxValue)))
                                        {
                                            parameters.Add(param);
                                        }
                                        else
                                        {
                                            param.Value = DBNull.Value;
                                            parameters.Add(param);
                                        }
                                    }
                                }
                                // The first parenthesis closes the subquery and the second closes
                                // the one opened by the key prefix.
                                queryBuilder.Append(") )");//closes parent in $column
                            }
                            else
                            {
                                // The between list is [operand, low, high]; both bounds become
                                // parameters joined by the "and" word set above, such as "Date
                                // between @Date1 and @Date2)".
                                if (DbConnectionManager.DataBaseFactory != null)
                                {
                                    param = DbConnectionManager.DataBaseFactory.CreateParameter();
                                    param.DbType = QueryManager.GetTypeOfValue(keyList.ElementAt<object>(1));
                                    param.Direction = ParameterDirection.Input;
                                    // The low bound takes the count + 1 suffix before it is added,
                                    // so the high bound's name below gets the next number.
                                    param.ParameterName = "@" + valueToInsert.Replace('.', '_') + (parameters.Count + 1).ToString();
                                    queryBuilder.Append(column);
                                    queryBuilder.Append(operand);
                                    queryBuilder.Append(param.ParameterName);
                                    queryBuilder.Append(" ");
                                    queryBuilder.Append(operator_clause);
                                    param.Value = keyList.ElementAt<object>(1) == null ? DBNull.Value : keyList.ElementAt<object>(1);
                                    if (param.DbType != DbType.DateTime
                                        || (((DateTime)param.Value != DateTime.MinValue
                                        && (DateTime)param.Value != DateTime.MaxValue)))
                                    {
                                        parameters.Add(param);
                                    }
                                    else
                                    {
                                        param.Value = DBNull.Value;
                                        parameters.Add(param);
                                    }

                                    param = DbConnectionManager.DataBaseFactory.CreateParameter();
                                    param.DbType = QueryManager.GetTypeOfValue(keyList.ElementAt<object>(2));
                                    param.Direction = ParameterDirection.Input;
                                    param.ParameterName = "@" + valueToInsert.Replace('.', '_') + (parameters.Count + 1).ToString();
                                    queryBuilder.Append(param.ParameterName);
                                    queryBuilder.Append(")");//closes query
                                    param.Value = keyList.ElementAt<object>(2) == null ? DBNull.Value : keyList.ElementAt<object>(2);
                                    if (param.DbType != DbType.DateTime
                                        || (((DateTime)param.Value != DateTime.MinValue
                                        && (DateTime)param.Value != DateTime.MaxValue)))
                                    {
                                        parameters.Add(param);
                                    }
                                    else
                                    {
                                        param.Value = DBNull.Value;
                                        parameters.Add(param);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A scalar value: GetValueFromType is used here only to find NULL; other
                    // values are bound as parameters.
                    valueString = GetValueFromType(value);
                    if (valueString == "NULL")
                    {
                        // NULL gives "is NULL", or "is not NULL" when the key contains " <> ", in
                        // which case the operator is removed from the column text.
                        if (!column.Contains(" <> "))
                        {
                            queryBuilder.Append(column);
                            queryBuilder.Append(" is NULL");
                        }
                        else
                        {
                            queryBuilder.Append(column.Replace(" <> ", string.Empty));
                            queryBuilder.Append(" is not NULL");
                        }
                    }
                    else
                    {
                        if (DbConnectionManager.DataBaseFactory != null)
                        {
                            param = DbConnectionManager.DataBaseFactory.CreateParameter();
                            param.DbType = QueryManager.GetTypeOfValue(value);
                            param.Direction = ParameterDirection.Input;
                            // Comparison operators inside the key are stripped from the parameter
                            // name, so the key "and (Age >= " with 30 gives "@Age" plus the
                            // running count.
                            param.ParameterName = "@" + valueToInsert.Replace('.', '_').Replace(" <> ", string.Empty).Replace(" <= ", string.Empty).Replace(" < ", string.Empty).Replace(" >= ", string.Empty).Replace(" > ", string.Empty)
                                + (parameters.Count + 1).ToString();
                            param.Value = value == null ? DBNull.Value : value;
                        }

                        // When the key already ends in a comparison operator, the parameter
                        // follows it directly; otherwise " = " is inserted, so "Name" gives "Name
                        // = @Name1".
                        if (!valueString.Equals("NULL") && (column.Contains(" <> ") || column.Contains(" <= ") || column.Contains(" >= ") || column.Contains(" > ") || column.Contains(" < ")))
                        {
                            queryBuilder.Append(column);
                            queryBuilder.Append(param.ParameterName);
                        }
                        else
                        {
                            queryBuilder.Append(column);
                            queryBuilder.Append(" = ");
                            queryBuilder.Append(param.ParameterName);
                        }

                        // DateTime values at MinValue or MaxValue are bound as DBNull, as
                        // elsewhere.
                        if (param.DbType != DbType.DateTime
                                    || (((DateTime)param.Value != DateTime.MinValue
                                    && (DateTime)param.Value != DateTime.MaxValue)))
                        {
                            parameters.Add(param);
                        }
                        else
                        {
                            param.Value = DBNull.Value;
                            parameters.Add(param);
                        }

                    }

                    // Closes the parenthesis opened by " where (" or by the key prefix.
                    queryBuilder.Append(")");
                }
                if (queryBuilder.Length > 0)
                {
                    query = queryBuilder.ToString();
                }

                // The "_(_" marker in the emitted column text becomes an opening parenthesis.
                if (openParent)
                {
                    query = query.Replace("_(_", " (");
                }
                if (closeParent)
                {
                    // The span from the first to the last "_)_" is taken, and its underscores are
                    // dropped; one " )" is added for each character left. With "_)__)_" the span
                    // reduces to "))", so two " )" are appended.
                    pos1 = query.IndexOf("_)_");
                    pos2 = query.LastIndexOf("_)_") + "_)_".Length;
                    closeParentStrings = query.Substring(pos1, pos2 - pos1).Replace("_", string.Empty);
                    query = query.Replace("_)_", string.Empty);
                    for (int x = 0; x < closeParentStrings.Length; x++)
                    {
                        query += " )";
                    }
                }

                // The trailing space keeps this condition apart from the next key's "and (" or "or
                // (".
                query += " ";
            }

            return query;
        }
        /// <summary>
        /// Get condition string by colum and value
        /// </summary>
        /// <param name="column">Column to search value (simple or complex if value is a list)</param>
        /// <param name="value">Value of column, can be simple or (array or list) depend the operator.</param>
        /// <returns>Comple where clausule filled</returns>
        private static string GetCondition(string column, object value)
        {
            // Literal counterpart of the parameter-building GetCondition: values go inline through
            // GetValueFromType, so it needs no factory and returns only text.
            string query = string.Empty;
            string previous_clause = string.Empty;
            string operator_clause = string.Empty;
            string operand = string.Empty;

            string valueToInsert = column.Replace("and (", string.Empty);
            valueToInsert = valueToInsert.Replace("or (", string.Empty);

            bool openParent = valueToInsert.Contains("_(_");
            valueToInsert = valueToInsert.Replace("_(_", string.Empty);
            bool closeParent = valueToInsert.Contains("_)_");
            valueToInsert = valueToInsert.Replace("_)_", string.Empty);

            string valueString = string.Empty;

            if (value != null && value.GetType() != null)
            {
                // The list layout is the same as in the parameter-building overload: operator
                // first, then values or subquery parts.
                if (value.GetType().Name.Contains("List"))
                {
                    List<object> keyList = (List<object>)value;

                    if (keyList.Count != 0)
                    {
                        operand = Convert.ToString(keyList.ElementAt<object>(0));
                        if (SqlKeyWords.Operands.Contains(operand))
                        {
                            // The same operator-to-joining-word mapping as the parameter-building
                            // overload: "or" for equality and like, "and" for negations and
                            // ranges.
                            switch (operand)
                            {
                                case " like ":
                                case " = ":
                                    operator_clause = "or (".Replace("(", string.Empty);
                                    break;
                                case " not like ":
                                case " <> ":
                                case " between ":
                                case " > ":
                                case " >= ":
                                case " < ":
                                case " <= ":
                                    operator_clause = "and (".Replace("(", string.Empty);
                                    break;
                                case " not in (":
                                case " in (":
                                    operator_clause = string.Empty;
                                    break;
                                default:
                                    operator_clause = operand;
                                    operand = string.Empty;
                                    break;
                            }
                            if (!operand.Equals(" between ") && !operand.Equals(" in (") && !operand.Equals(" not in ("))
                            {
                                foreach (var key in keyList)
                                {
                                    // The operand element itself is skipped; NULL items become "is
                                    // NULL" and others "column operand literal".
                                    if (!Convert.ToString(key).Equals(operand))
                                    {
                                        valueString = GetValueFromType(key);
                                        if (valueString.Equals("NULL"))
                                            query += previous_clause + column + " is " + valueString;
                                        else
                                            query += previous_clause + column + " " + operand + " " + valueString;

                                        previous_clause = operator_clause;
                                        column = valueToInsert;
                                    }
                                }
                                query += ")";//closes parent
                            }
                            else if (operand.Equals(" in (") || operand.Equals(" not in ("))
                            {
                                // ["in (", "Orders.CustomerId"] on key "and (Id" gives "and (Id in
                                // (select Orders.CustomerId from Orders) )".
                                query += column + operand + "select " + keyList.ElementAt<object>(1).ToString() + " from " + keyList.ElementAt<object>(1).ToString().Split('.')[0].Replace("DISTINCT ", string.Empty);

                                if (keyList.Count == 4)
                                {
                                    // With four items, keyList[2] is added as given, followed by
                                    // the literal form of keyList[3].
                                    query += keyList.ElementAt<object>(2).ToString() + GetValueFromType(keyList.ElementAt<object>(3));
                                }
                                query += ") )";//closes parent in $column
                            }
                            else
                            {
                                // Between writes both bounds as literals, joined by the "and"
                                // word, such as "Date between 1 and 5)" for integer bounds.
                                query += column + operand +
                                    GetValueFromType(keyList.ElementAt<object>(1)) +
                                    " " + operator_clause + GetValueFromType(keyList.ElementAt<object>(2)) + ")";//closes query
                            }
                        }
                    }
                }
                else
                {
                    valueString = GetValueFromType(value);
                    // A NULL scalar becomes "is NULL"; with " <> " in the key the operator is
                    // removed and "is not NULL" is written.
                    if (valueString == "NULL" && !column.Contains(" <> "))
                    {
                        query += column + " is " + valueString + ")";
                    }
                    else if (valueString == "NULL" && column.Contains(" <> "))
                    {
                        query += column.Replace(" <> ", string.Empty) + " is not " + valueString + ")";
                    }
                    else if (valueString != "NULL" && column.Contains(" <> "))
                    {
                        // A non-NULL scalar whose key contains " <> " puts the literal straight
                        // after the operator; other operators such as ">=" fall to the " = "
                        // branch here.
                        query += column + valueString + ")";
                    }
                    else
                    {
                        query += column + " = " + valueString + ")";
                    }
                }

                if (openParent)
                {
                    query = query.Replace("_(_", " (");
                }
                if (closeParent)
                {
                    // Unlike the parameter-building overload, any number of "_)_" markers adds
                    // only a single " )".
                    query = query.Replace("_)_", string.Empty);
                    query += " )";
                }

                query += " ";
            }

            return query;
        }
        #endregion

        #region + GetClauseJoin
        /// <summary>
        /// Get clausule join in query
        /// </summary>
        /// <param name="clause_join">Tables name with "." if have schema: key[n] is column1, value[n] is column2)</param>
        /// <returns>Return string with joins clausules filled or 
        /// empty string if argument null or colemns counts 0</returns>
        public static string GetClauseJoin(Dictionary<string, string> clause_join)
        {
            // Builds join text from pairs of "left column" key and " = right column" value; a null
            // dictionary gives an empty string.
            string query = string.Empty;

            string nextColumn = string.Empty;

            // "inner join " is used unless a "KEY_JOIN" entry gives another join keyword, which
            // then applies to every join in the call.
            string _join = "inner join ";

            if (clause_join != null)
            {
                if (clause_join.ContainsKey("KEY_JOIN"))
                    _join = clause_join["KEY_JOIN"];

                // Entries are read by index in dictionary order, and the "KEY_JOIN" entry is
                // skipped.
                for (int i = 0; i < clause_join.Keys.Count; i++)
                {
                    var item = clause_join.ElementAt(i);
                    if (!item.Key.Equals("KEY_JOIN"))
                    {
                        // The joined table is the third space-separated token of the value before
                        // its first dot, so key "Orders.CustomerId" with value " = Customers.Id"
                        // gives "inner join Customers on Orders.CustomerId = Customers.Id". The
                        // markers "1JKHS" to "4JKHS" are removed from the key, and the joined
                        // table gets no "dbo." prefix.
                        query += nextColumn + _join + item.Value.Split('.')[0].Split(' ')[2] + " on " + item.Key.Replace("1JKHS", string.Empty).Replace("2JKHS", string.Empty).Replace("3JKHS", string.Empty).Replace("4JKHS", string.Empty) + item.Value;
                        // Joins after the first are separated by a single space.
                        if (nextColumn.Equals(string.Empty))
                        {
                            nextColumn = " ";
                        }
                    }
                }
            }


            return query;
        }
        #endregion

        #endregion
    }
}

// Stand-in for SQL Server's keeping of column names as declared: PostgreSQL folds unquoted names to
// lower case, so the schema records each column's declared name as its comment
// (COMMENT ON COLUMN dbo.Table.Column IS 'Column'). This reads them once per database and keeps them,
// keyed by the table's oid and the column's number (what PostgreSQL reports for each result column).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Npgsql;

namespace SqlServerStandIn
{
    public static class DeclaredColumnNames
    {
        #region attributes

        private const string QUERY = "SELECT c.oid, a.attnum, d.description FROM pg_catalog.pg_description d"
            + " JOIN pg_catalog.pg_class c ON c.oid = d.objoid"
            + " JOIN pg_catalog.pg_namespace n ON n.oid = c.relnamespace"
            + " JOIN pg_catalog.pg_attribute a ON a.attrelid = c.oid AND a.attnum = d.objsubid"
            + " WHERE d.classoid = 'pg_catalog.pg_class'::regclass AND d.objsubid > 0 AND n.nspname = 'dbo'"
            + " AND lower(d.description) = a.attname";

        private static readonly ConcurrentDictionary<string, Dictionary<long, string>> _Databases = new ConcurrentDictionary<string, Dictionary<long, string>>();

        #endregion

        #region functions

        /// <summary>
        /// The declared names of the database the (open) connection works on, read through it the first
        /// time, from the cache after. Key: Key(tableOid, columnNumber).
        /// </summary>
        internal static Dictionary<long, string> Of(NpgsqlConnection connection)
        {
            string database = connection.Host + ":" + connection.Port + "/" + connection.Database;
            Dictionary<long, string> names;
            if (!_Databases.TryGetValue(database, out names))
            {
                names = new Dictionary<long, string>();
                using (NpgsqlCommand cmd = new NpgsqlCommand(QUERY, connection))
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        names[Key(Convert.ToUInt32(reader.GetValue(0)), reader.GetInt16(1))] = reader.GetString(2);
                    }
                }
                names = _Databases.GetOrAdd(database, names);
            }
            return names;
        }

        internal static long Key(uint tableOid, short columnNumber)
        {
            return ((long)tableOid << 16) | (ushort)columnNumber;
        }

        #endregion
    }
}

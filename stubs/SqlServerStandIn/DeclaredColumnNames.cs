// Stand-in for SQL Server's keeping of column names as declared: PostgreSQL folds unquoted names to
// lower case, so the schema records each column's declared name as its comment
// (COMMENT ON COLUMN dbo.Table.Column IS 'Column'). This reads them once per database and keeps them,
// keyed by the table's oid and the column's number (what PostgreSQL reports for each result column).
// A database is known by its oid: one made anew under the same name (restored, attached, dropped and
// created) has new table and type oids, so its names are read anew and its connection's types reloaded.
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

        private const string DATABASE = "SELECT oid FROM pg_catalog.pg_database WHERE datname = pg_catalog.current_database()";

        /// <summary>The database's oid and its declared names (null until read), by connection string.</summary>
        private static readonly ConcurrentDictionary<string, Tuple<uint, Dictionary<long, string>>> _Databases = new ConcurrentDictionary<string, Tuple<uint, Dictionary<long, string>>>();

        #endregion

        #region functions

        /// <summary>
        /// Whether the database the connection was just opened on is another than the one last opened with
        /// its connection string (made anew under the same name), whose names are then forgotten.
        /// </summary>
        internal static bool Renewed(NpgsqlConnection connection)
        {
            uint oid;
            using (NpgsqlCommand cmd = new NpgsqlCommand(DATABASE, connection))
            {
                oid = Convert.ToUInt32(cmd.ExecuteScalar());
            }
            Tuple<uint, Dictionary<long, string>> known;
            if (_Databases.TryGetValue(connection.ConnectionString, out known) && known.Item1 == oid)
            {
                return false;
            }
            _Databases[connection.ConnectionString] = Tuple.Create(oid, (Dictionary<long, string>)null);
            return known != null;
        }

        /// <summary>
        /// The declared names of the database the (open) connection works on, read through it the first
        /// time, from the cache after. Key: Key(tableOid, columnNumber).
        /// </summary>
        internal static Dictionary<long, string> Of(NpgsqlConnection connection)
        {
            Tuple<uint, Dictionary<long, string>> known = _Databases[connection.ConnectionString];
            Dictionary<long, string> names = known.Item2;
            if (names == null)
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
                _Databases.TryUpdate(connection.ConnectionString, Tuple.Create(known.Item1, names), known);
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

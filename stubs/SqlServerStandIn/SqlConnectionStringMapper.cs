// Stand-in for SQL Server's connection string handling: reads a connection string written for
// System.Data.SqlClient (Data Source=...;Initial Catalog=...;User ID=...;Password=...;
// Integrated Security=...) and writes the Npgsql connection string for the same settings.
using System;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    public static class SqlConnectionStringMapper
    {
        private const int SQL_SERVER_DEFAULT_PORT = 1433;
        private const string LOCAL_SOCKET_FOLDER = "/var/run/postgresql";
        /// <summary>The server's own database, as SQL Server's master: where a connection with no database goes.</summary>
        internal const string DEFAULT_DATABASE = "postgres";

        /// <summary>
        /// Maps the SQL Server keywords to Npgsql's. The server's instance name ("SRV\SQLEXPRESS") and
        /// SQL Server's own port 1433 are dropped; "." and "(local)" mean this machine. The database name
        /// goes as it is (the code lists and compares names in their case); with none, the connection
        /// goes to the server's default database, as SQL Server's does. Under Windows
        /// authentication the login is the current user's, through the local socket when the server is
        /// this machine. Tables are looked up in the "dbo" schema first, then in "public".
        /// </summary>
        public static string ToNpgsql(string sqlServerConnectionString)
        {
            DbConnectionStringBuilder source = new DbConnectionStringBuilder { ConnectionString = sqlServerConnectionString ?? string.Empty };
            NpgsqlConnectionStringBuilder target = new NpgsqlConnectionStringBuilder();

            string server = Read(source, "Data Source", "Server", "Address", "Addr", "Network Address");
            int port = 0;
            string host = ParseServer(server, ref port);
            string database = Read(source, "Initial Catalog", "Database");
            bool integrated = IsTrue(Read(source, "Integrated Security", "Trusted_Connection"));

            target.Host = host;
            if (port > 0 && port != SQL_SERVER_DEFAULT_PORT)
            {
                target.Port = port;
            }
            target.Database = string.IsNullOrEmpty(database) ? DEFAULT_DATABASE : database;
            if (integrated)
            {
                target.Username = Environment.UserName;
                if (host == "localhost")
                {
                    target.Host = LOCAL_SOCKET_FOLDER;
                }
            }
            else
            {
                target.Username = Read(source, "User ID", "UID", "User");
                target.Password = Read(source, "Password", "PWD");
            }

            string timeout = Read(source, "Connect Timeout", "Connection Timeout", "Timeout");
            if (int.TryParse(timeout, out int seconds))
            {
                target.Timeout = Math.Max(1, Math.Min(1024, seconds));
            }
            string pooling = Read(source, "Pooling");
            if (!string.IsNullOrEmpty(pooling))
            {
                target.Pooling = IsTrue(pooling);
            }
            if (int.TryParse(Read(source, "Max Pool Size"), out int maxPool))
            {
                target.MaxPoolSize = maxPool;
            }
            if (int.TryParse(Read(source, "Min Pool Size"), out int minPool))
            {
                target.MinPoolSize = minPool;
            }
            string applicationName = Read(source, "Application Name", "App");
            if (!string.IsNullOrEmpty(applicationName))
            {
                target.ApplicationName = applicationName;
            }
            target.SearchPath = "dbo,public";
            target.Enlist = false;
            return target.ConnectionString;
        }

        /// <summary>"tcp:SRV\INST,1500" gives host SRV and port 1500.</summary>
        private static string ParseServer(string server, ref int port)
        {
            string host = (server ?? string.Empty).Trim();
            if (host.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase))
            {
                host = host.Substring(4);
            }
            int comma = host.IndexOf(',');
            if (comma >= 0)
            {
                int.TryParse(host.Substring(comma + 1).Trim(), out port);
                host = host.Substring(0, comma);
            }
            int backslash = host.IndexOf('\\');
            if (backslash >= 0)
            {
                host = host.Substring(0, backslash);
            }
            host = host.Trim();
            if (host.Length == 0 || host == "." || host.Equals("(local)", StringComparison.OrdinalIgnoreCase)
                || host.Equals("localhost", StringComparison.OrdinalIgnoreCase))
            {
                host = "localhost";
            }
            return host;
        }

        /// <summary>The value of the first keyword present (keywords match in any case), else an empty string.</summary>
        internal static string Read(DbConnectionStringBuilder source, params string[] keywords)
        {
            foreach (string keyword in keywords)
            {
                if (source.TryGetValue(keyword, out object value) && value != null)
                {
                    return value.ToString().Trim();
                }
            }
            return string.Empty;
        }

        private static bool IsTrue(string value)
        {
            return value.Equals("true", StringComparison.OrdinalIgnoreCase)
                || value.Equals("yes", StringComparison.OrdinalIgnoreCase)
                || value.Equals("sspi", StringComparison.OrdinalIgnoreCase);
        }
    }
}

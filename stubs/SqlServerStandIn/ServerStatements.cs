// Stand-in for SQL Server's server-level statements, those the database jobs send (backups and
// restores, shrinks, the creation, attach, detach and drop of databases, the server's sessions, files
// and settings). PostgreSQL has no SQL for them, so they are carried out here, on the connection's
// server (this machine), with PostgreSQL's own means and the file system:
//   BACKUP DATABASE [db] TO DISK = 'file' ...              -> pg_dump of db (custom format) into file
//   RESTORE FILELISTONLY FROM DISK = 'file' ...            -> pg_restore -l of file: its database's data and
//                                                             log logical names (LogicalName)
//   RESTORE DATABASE [db] FROM DISK = N'file' ... REPLACE  -> db dropped if there, created, file restored into it (a fleet
//                                                             database's link to its customer database's vehicles renamed)
//   DBCC SHRINKDATABASE(N'db')                             -> VACUUM on db
//   IF NOT EXISTS (... sys.databases ...) CREATE DATABASE [db] -> CREATE DATABASE "db" if there is none
//   IF EXISTS (... sys.databases ...) DROP DATABASE [db]   -> DROP DATABASE IF EXISTS "db"
//   ALTER DATABASE [db] MODIFY FILE (...) | SET ...         -> accepted: file sizes, recovery model, auto close and
//                                                             auto shrink are nothing PostgreSQL sets
//   sp_detach_db 'db', ...                                 -> pg_dump of db into the data folder (db.mdf), db dropped
//   sp_attach_db @dbname = 'db', @filename1 = 'file', ...  -> db created, file restored into it (as by RESTORE)
//   select * from sysdatabases                             -> the databases: name, filename (data folder/name.mdf)
//   xp_instance_regread ..., 'SqlArg0' | 'SqlArg2'         -> the data folder, as the -d and -l start parameters (Data)
//   SELECT COUNT(*) as 'n' FROM master..sysprocesses WHERE dbid=db_id('db') -> the sessions on db (pg_stat_activity)
//   the KILL loop over sys.dm_tran_locks of db_id('db')    -> the other sessions on db ended (pg_terminate_backend)
//   EXEC master.dbo.xp_dirtree 'folder', 1, 1              -> the folder's entries (subdirectory, depth, file)
//   EXECUTE master.dbo.xp_delete_file 0, N'file'           -> the file deleted
//   EXEC master.dbo.sp_configure ... | RECONFIGURE         -> accepted: xp_cmdshell and its options are nothing to set
//   CREATE LOGIN [name] WITH PASSWORD = 'p'                -> CREATE ROLE "name" LOGIN PASSWORD 'p'
//   EXEC sys.sp_addsrvrolemember @loginame = 'name', @rolename = 'sysadmin' | 'diskadmin'
//                                                          -> ALTER ROLE "name" SUPERUSER | accepted (the stand-in
//                                                             writes the server's files itself)
//   ... [db].information_schema.x ...                       -> the query run on db
//   CREATE PROCEDURE dbo.p AS body                         -> body kept as the procedure p of the database (not
//                                                             checked: T-SQL bodies are rewritten when run)
//   IF OBJECT_ID ( 'dbo.p', 'P' ) IS NOT NULL DROP PROCEDURE dbo.p -> the procedure p of the database dropped
//   p run as a stored procedure (CommandType.StoredProcedure) -> its body run as a text command
// The data folder (the files of detached databases) is the stand-in's own, in the temporary folder, and
// the procedures are kept by the stand-in's process.
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Npgsql;

namespace SqlServerStandIn
{
    internal static class ServerStatements
    {
        #region attributes

        private const string NAME = @"\[(?<{0}>(?:[^\]]|\]\])+)\]";
        private const string LITERAL = @"N?'(?<{0}>(?:[^']|'')*)'";
        private const RegexOptions OPTIONS = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private const string FLEET_SERVER = "DO $$ BEGIN IF EXISTS (SELECT 1 FROM pg_catalog.pg_foreign_server WHERE srvname = 'customer_db') THEN"
            + " EXECUTE format('ALTER SERVER customer_db OPTIONS (SET dbname %L)', replace(current_database(), 'SOLIDPARCDB', 'SOLIDDB')); END IF; END $$";

        private static readonly Regex _Backup = new Regex(@"^\s*BACKUP\s+DATABASE\s+" + Name("db") + @"\s+TO\s+DISK\s*=\s*" + Literal("file"), OPTIONS);
        private static readonly Regex _FileList = new Regex(@"^\s*RESTORE\s+FILELISTONLY\s+FROM\s+DISK\s*=\s*" + Literal("file"), OPTIONS);
        private static readonly Regex _Restore = new Regex(@"^\s*RESTORE\s+DATABASE\s+" + Name("db") + @"\s+FROM\s+DISK\s*=\s*" + Literal("file"), OPTIONS);
        private static readonly Regex _Shrink = new Regex(@"^\s*DBCC\s+SHRINKDATABASE\s*\(\s*" + Literal("db"), OPTIONS);
        private static readonly Regex _Create = new Regex(@"^\s*IF\s+NOT\s+EXISTS\s*\(.*\bsys\.databases\b.*\)\s*CREATE\s+DATABASE\s+" + Name("db") + @"\s*;?\s*$", OPTIONS);
        private static readonly Regex _Drop = new Regex(@"^\s*IF\s+EXISTS\s*\(.*\bsys\.databases\b.*\)\s*DROP\s+DATABASE\s+" + Name("db") + @"\s*;?\s*$", OPTIONS);
        private static readonly Regex _Alter = new Regex(@"^\s*ALTER\s+DATABASE\s+" + Name("db") + @"\s+(?:MODIFY\s+FILE|SET)\b", OPTIONS);
        private static readonly Regex _Detach = new Regex(@"^\s*(?:EXEC(?:UTE)?\s+)?sp_detach_db\s+" + Literal("db"), OPTIONS);
        private static readonly Regex _Attach = new Regex(@"^\s*(?:EXEC(?:UTE)?\s+)?sp_attach_db\s+@dbname\s*=\s*" + Literal("db") + @"\s*,\s*@filename1\s*=\s*" + Literal("file"), OPTIONS);
        private static readonly Regex _SysDatabases = new Regex(@"^\s*select\s+\*\s+from\s+sysdatabases\s*$", OPTIONS);
        private static readonly Regex _RegRead = new Regex(@"^\s*EXEC(?:UTE)?\s+master\.dbo\.xp_instance_regread\b.*'SqlArg(?<arg>[02])'\s*$", OPTIONS);
        private static readonly Regex _Sessions = new Regex(@"^\s*SELECT\s+COUNT\s*\(\s*\*\s*\)\s+as\s+'(?<alias>\w+)'\s+FROM\s+master\.\.sysprocesses\s+WHERE\s+\(*\s*dbid\s*=\s*db_id\s*\(\s*" + Literal("db") + @"\s*\)\s*\)*(?:\s+AND\s+\(\s*hostname\s*=\s*" + Literal("host") + @"\s*\)\s*\))?\s*$", OPTIONS);
        private static readonly Regex _Kill = new Regex(@"^\s*DECLARE\s+@SpidListTable\b.*\bsys\.dm_tran_locks\s+where\s+resource_database_id\s*=\s*db_id\s*\(\s*" + Literal("db") + @"\s*\).*\bKILL\b", OPTIONS);
        private static readonly Regex _DirTree = new Regex(@"^\s*EXEC(?:UTE)?\s+master\.dbo\.xp_dirtree\s+" + Literal("folder") + @"\s*,\s*1\s*,\s*1\s*$", OPTIONS);
        private static readonly Regex _DeleteFile = new Regex(@"^\s*EXEC(?:UTE)?\s+master\.dbo\.xp_delete_file\s+0\s*,\s*" + Literal("file") + @"\s*$", OPTIONS);
        private static readonly Regex _Configure = new Regex(@"^\s*(?:EXEC(?:UTE)?\s+master\.dbo\.sp_configure\s+'[^']*'\s*,\s*'?\d+'?|RECONFIGURE)\s*;?\s*$", OPTIONS);
        private static readonly Regex _Login = new Regex(@"^\s*CREATE\s+LOGIN\s+" + Name("login") + @"\s+WITH\s+PASSWORD\s*=\s*(?<password>'(?:[^']|'')*')\s*$", OPTIONS);
        private static readonly Regex _ServerRole = new Regex(@"^\s*EXEC(?:UTE)?\s+sys\.sp_addsrvrolemember\s+@loginame\s*=\s*" + Literal("login") + @"\s*,\s*@rolename\s*=\s*'(?<role>sysadmin|diskadmin)'\s*$", OPTIONS);
        private static readonly Regex _OtherDatabase = new Regex(Name("db") + @"\.(?=information_schema\.)", OPTIONS);
        private static readonly Regex _CreateProcedure = new Regex(@"^\s*CREATE\s+PROCEDURE\s+(?:dbo\.)?(?<proc>\w+)\s+AS\s+(?<body>\S.*)$", OPTIONS);
        private static readonly Regex _DropProcedure = new Regex(@"^\s*IF\s+OBJECT_ID\s*\(\s*'(?:dbo\.)?(?<proc>\w+)'\s*,\s*'P'\s*\)\s*IS\s+NOT\s+NULL\s+DROP\s+PROCEDURE\s+(?:dbo\.)?\k<proc>\s*$", OPTIONS);

        /// <summary>The bodies of the procedures created, by server, database and name.</summary>
        private static readonly ConcurrentDictionary<string, string> _Procedures = new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        #endregion

        #region functions

        /// <summary>
        /// Carries out the statement if it is one of the server-level statements above and gives its
        /// result (no columns for a statement that reads nothing); null for any other statement.
        /// A refusal comes as an NpgsqlException, as PostgreSQL's own do.
        /// </summary>
        internal static DataTable Run(string sql, StandInConnection connection)
        {
            DataTable result = new DataTable();
            Match match;
            if ((match = _CreateProcedure.Match(sql)).Success)
            {
                _Procedures[Procedure(connection, match.Groups["proc"].Value)] = match.Groups["body"].Value;
            }
            else if ((match = _DropProcedure.Match(sql)).Success)
            {
                _Procedures.TryRemove(Procedure(connection, match.Groups["proc"].Value), out string body);
            }
            else if ((match = _Backup.Match(sql)).Success)
            {
                Tool("pg_dump", "--format=custom --file=" + Quote(Value(match, "file")), connection, Value(match, "db"));
            }
            else if ((match = _FileList.Match(sql)).Success)
            {
                Match header = Regex.Match(Tool("pg_restore", "--list " + Quote(Value(match, "file")), connection, null), @"^;\s*dbname:\s*(.*?)\s*$", RegexOptions.Multiline);
                result.Columns.Add("LogicalName");
                result.Rows.Add(header.Groups[1].Value);
                result.Rows.Add(header.Groups[1].Value + "_log");
            }
            else if ((match = _Restore.Match(sql)).Success)
            {
                NonQuery(connection, "DROP DATABASE IF EXISTS " + Identifier(Value(match, "db")));
                Attach(connection, Value(match, "db"), Value(match, "file"));
            }
            else if ((match = _Shrink.Match(sql)).Success)
            {
                using (NpgsqlConnection database = new NpgsqlConnection(OnDatabase(connection, Value(match, "db")).ConnectionString))
                {
                    database.Open();
                    NonQuery(database, "VACUUM");
                }
            }
            else if ((match = _Create.Match(sql)).Success)
            {
                if (Scalar(connection, "SELECT count(*) FROM pg_catalog.pg_database WHERE datname = @db", Value(match, "db")).Equals(0L))
                {
                    NonQuery(connection, "CREATE DATABASE " + Identifier(Value(match, "db")));
                }
            }
            else if ((match = _Drop.Match(sql)).Success)
            {
                NonQuery(connection, "DROP DATABASE IF EXISTS " + Identifier(Value(match, "db")));
            }
            else if ((match = _Detach.Match(sql)).Success)
            {
                Tool("pg_dump", "--format=custom --file=" + Quote(DatabaseFile(connection, Value(match, "db"))), connection, Value(match, "db"));
                NonQuery(connection, "DROP DATABASE " + Identifier(Value(match, "db")));
            }
            else if ((match = _Attach.Match(sql)).Success)
            {
                Attach(connection, Value(match, "db"), Value(match, "file"));
            }
            else if (_SysDatabases.IsMatch(sql))
            {
                result.Columns.Add("name");
                result.Columns.Add("filename");
                using (NpgsqlCommand command = new NpgsqlCommand("SELECT datname FROM pg_catalog.pg_database WHERE NOT datistemplate ORDER BY datname", connection.Inner))
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Rows.Add(reader.GetString(0), DatabaseFile(connection, reader.GetString(0)));
                    }
                }
            }
            else if ((match = _RegRead.Match(sql)).Success)
            {
                result.Columns.Add("Value");
                result.Columns.Add("Data");
                result.Rows.Add("SqlArg" + match.Groups["arg"].Value, match.Groups["arg"].Value == "0" ? "-d" + DatabaseFile(connection, "master") : "-l" + Path.Combine(DataFolder(connection), "mastlog.ldf"));
            }
            else if ((match = _Sessions.Match(sql)).Success)
            {
                bool host = match.Groups["host"].Success;
                result.Columns.Add(match.Groups["alias"].Value, typeof(int));
                result.Rows.Add(Convert.ToInt32(Scalar(connection, "SELECT count(*) FROM pg_catalog.pg_stat_activity WHERE datname = @db" + (host ? " AND client_hostname = @host" : string.Empty),
                    Value(match, "db"), host ? Value(match, "host") : null)));
            }
            else if ((match = _Kill.Match(sql)).Success)
            {
                Scalar(connection, "SELECT count(pg_catalog.pg_terminate_backend(pid)) FROM pg_catalog.pg_stat_activity WHERE datname = @db AND pid <> pg_catalog.pg_backend_pid()", Value(match, "db"));
                // the pooled connections whose sessions were ended would fail at their next use
                NpgsqlConnection.ClearAllPools();
            }
            else if ((match = _DirTree.Match(sql)).Success)
            {
                result.Columns.Add("subdirectory");
                result.Columns.Add("depth", typeof(int));
                result.Columns.Add("file", typeof(int));
                string folder = Value(match, "folder");
                foreach (string entry in (Directory.Exists(folder) ? Directory.GetFileSystemEntries(folder) : new string[0]).OrderBy(entry => entry, StringComparer.OrdinalIgnoreCase))
                {
                    result.Rows.Add(Path.GetFileName(entry), 1, File.Exists(entry) ? 1 : 0);
                }
            }
            else if ((match = _DeleteFile.Match(sql)).Success)
            {
                File.Delete(Value(match, "file"));
            }
            else if ((match = _Login.Match(sql)).Success)
            {
                NonQuery(connection, "CREATE ROLE " + Identifier(Value(match, "login")) + " LOGIN PASSWORD " + match.Groups["password"].Value);
            }
            else if ((match = _ServerRole.Match(sql)).Success)
            {
                if (match.Groups["role"].Value.Equals("sysadmin", StringComparison.OrdinalIgnoreCase))
                {
                    NonQuery(connection, "ALTER ROLE " + Identifier(Value(match, "login")) + " SUPERUSER");
                }
            }
            else if ((match = _OtherDatabase.Match(sql)).Success)
            {
                DbConnectionStringBuilder settings = new DbConnectionStringBuilder { ConnectionString = connection.ConnectionString };
                settings.Remove("Database");
                settings["Initial Catalog"] = Value(match, "db");
                using (StandInConnection database = new StandInConnection(settings.ConnectionString))
                using (StandInCommand command = new StandInCommand(_OtherDatabase.Replace(sql, string.Empty), database))
                {
                    database.Open();
                    result.Load(command.ExecuteReader());
                }
            }
            else if (!_Alter.IsMatch(sql) && !_Configure.IsMatch(sql))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// Runs the body of the procedure created on the command's database (an empty result) as a text command
        /// with the command's timeout and transaction; null if there is no such procedure.
        /// </summary>
        internal static DataTable Execute(StandInCommand procedure)
        {
            if (!_Procedures.TryGetValue(Procedure((StandInConnection)procedure.Connection, Regex.Replace(procedure.CommandText, @"^\s*(?:dbo\.)?", string.Empty)), out string body))
            {
                return null;
            }
            using (StandInCommand command = new StandInCommand(body, (StandInConnection)procedure.Connection) { CommandTimeout = procedure.CommandTimeout, Transaction = procedure.Transaction })
            {
                command.ExecuteNonQuery();
            }
            // the types the body may have created (an extension's, e.g. citext) are read by the next connections
            ((StandInConnection)procedure.Connection).Inner.ReloadTypes();
            return new DataTable();
        }

        private static string Procedure(StandInConnection connection, string name)
        {
            return connection.Inner.Host + ":" + connection.Inner.Port + "/" + connection.Inner.Database + "/" + name.Trim();
        }

        /// <summary>The database created and the backup file restored into it (pg_restore), as the connection's user.</summary>
        private static void Attach(StandInConnection connection, string database, string file)
        {
            if (!File.Exists(file))
            {
                throw new NpgsqlException("The file \"" + file + "\" does not exist.");
            }
            NonQuery(connection, "CREATE DATABASE " + Identifier(database));
            Tool("pg_restore", "--no-owner --exit-on-error --dbname=" + Quote(database) + " " + Quote(file), connection, database);
            // a fleet database (db/create.sh) reaches the vehicles of its own customer database (SOLIDPARCDB<n>: SOLIDDB<n>),
            // not those of the one its backup was made against
            if (database.Contains("SOLIDPARCDB"))
            {
                using (NpgsqlConnection restored = new NpgsqlConnection(OnDatabase(connection, database).ConnectionString))
                {
                    restored.Open();
                    NonQuery(restored, FLEET_SERVER);
                }
            }
        }

        /// <summary>Runs a PostgreSQL client program on the connection's server and database (the PG* settings) and gives its output.</summary>
        private static string Tool(string program, string arguments, StandInConnection connection, string database)
        {
            NpgsqlConnectionStringBuilder server = OnDatabase(connection, database);
            ProcessStartInfo start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            start.EnvironmentVariables["PGHOST"] = server.Host;
            start.EnvironmentVariables["PGPORT"] = server.Port.ToString();
            start.EnvironmentVariables["PGUSER"] = server.Username;
            start.EnvironmentVariables["PGPASSWORD"] = server.Password ?? string.Empty;
            start.EnvironmentVariables["PGDATABASE"] = server.Database;
            using (Process process = Process.Start(start))
            {
                Task<string> errors = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new NpgsqlException(program + ": " + errors.Result.Trim());
                }
                return output;
            }
        }

        /// <summary>The connection's settings on another database of its server (or its own for null), not pooled.</summary>
        private static NpgsqlConnectionStringBuilder OnDatabase(StandInConnection connection, string database)
        {
            NpgsqlConnectionStringBuilder settings = new NpgsqlConnectionStringBuilder(SqlConnectionStringMapper.ToNpgsql(connection.ConnectionString)) { Pooling = false };
            settings.Database = database ?? settings.Database;
            return settings;
        }

        /// <summary>Where the files of the server's detached databases are kept (one folder a server).</summary>
        private static string DataFolder(StandInConnection connection)
        {
            string folder = Path.Combine(Path.GetTempPath(), "SqlServerStandIn", (connection.Inner.Host + "_" + connection.Inner.Port).Replace('/', '_'));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string DatabaseFile(StandInConnection connection, string database)
        {
            return Path.Combine(DataFolder(connection), database + ".mdf");
        }

        private static void NonQuery(StandInConnection connection, string sql)
        {
            NonQuery(connection.Inner, sql);
        }

        private static void NonQuery(NpgsqlConnection connection, string sql)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>A query on the connection's server with the values @db and @host.</summary>
        private static object Scalar(StandInConnection connection, string sql, string db, string host = null)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection.Inner))
            {
                command.Parameters.AddWithValue("db", db);
                if (host != null)
                {
                    command.Parameters.AddWithValue("host", host);
                }
                return command.ExecuteScalar();
            }
        }

        private static string Name(string group)
        {
            return string.Format(NAME, group);
        }

        private static string Literal(string group)
        {
            return string.Format(LITERAL, group);
        }

        /// <summary>A name or a literal of the statement, its doubled "]]" or "''" undone.</summary>
        private static string Value(Match match, string group)
        {
            return match.Groups[group].Value.Replace("]]", "]").Replace("''", "'");
        }

        private static string Identifier(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static string Quote(string argument)
        {
            return "\"" + argument.Replace("\"", "\\\"") + "\"";
        }

        #endregion
    }
}

// Stand-in for System.Data.SqlClient.SqlClientFactory (SQL Server's ADO.NET provider factory).
// Registered under the invariant name "System.Data.SqlClient" (Register, called by the start), it
// gives connections, commands, parameters, data adapters and command builders that hand the work to
// PostgreSQL (Npgsql).
using System.Data;
using System.Data.Common;
using System.Reflection;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        /// <summary>DbProviderFactories looks for this static field.</summary>
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public const string INVARIANT_NAME = "System.Data.SqlClient";

        private SqlServerStandInFactory()
        {
        }

        /// <summary>
        /// Makes DbProviderFactories.GetFactory("System.Data.SqlClient") answer with this factory. The
        /// framework (and Mono) lists its own SqlClient first and skips an App.config entry with the same
        /// invariant name, so the entry of its provider table is pointed at this factory instead.
        /// </summary>
        public static void Register()
        {
            DbProviderFactories.GetFactoryClasses();
            FieldInfo tableField = typeof(DbProviderFactories).GetField("_providerTable", BindingFlags.Static | BindingFlags.NonPublic);
            DataTable providers = (DataTable)tableField.GetValue(null);
            DataRow row = providers.Rows.Find(INVARIANT_NAME);
            if (row != null)
            {
                // its columns are read-only: the entry is replaced whole
                providers.Rows.Remove(row);
            }
            row = providers.NewRow();
            row["Name"] = "SQL Server stand-in";
            row["Description"] = "SQL Server stand-in over PostgreSQL (Npgsql)";
            row["InvariantName"] = INVARIANT_NAME;
            row["AssemblyQualifiedName"] = typeof(SqlServerStandInFactory).AssemblyQualifiedName;
            providers.Rows.Add(row);
        }

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new StandInCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new NpgsqlParameter();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new StandInDataAdapter();
        }

        public override DbCommandBuilder CreateCommandBuilder()
        {
            return new StandInCommandBuilder();
        }

        public override bool CanCreateDataSourceEnumerator => true;

        public override DbDataSourceEnumerator CreateDataSourceEnumerator()
        {
            return new StandInDataSourceEnumerator();
        }
    }
}

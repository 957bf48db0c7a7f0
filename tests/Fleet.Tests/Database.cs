using System.Configuration;
using System.Data.Common;
using SL_Tools.Connection;

namespace Fleet.Tests
{
    /// <summary>
    /// The databases that setup.sh creates (db/create.sh), reached through the SQL Server stand-in.
    /// </summary>
    public static class Database
    {
        /// <summary>Id of the customer database SOLIDDB1 in the parameter database (db/param.sql).</summary>
        public const string CustomerId = "0b7e5d3c-2a19-4f08-8e6d-5c4b3a291807";

        static Database()
        {
            SqlServerStandIn.SqlServerStandInFactory.Register();
        }

        /// <summary>The database server of the start's settings (ConnectionStringParam).</summary>
        public static readonly string Server = new DbConnectionStringBuilder { ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionStringParam"].ConnectionString }["Data Source"].ToString();

        public static AppConnectionString Param
        {
            get { return new AppConnectionString(Server, "SOLIDPARAM", "dbuser", "solid", false); }
        }

        /// <summary>Runs one statement on the customer database, its values as parameters @p0, @p1, ...</summary>
        public static void Customer(string sql, params object[] values)
        {
            Run("SOLIDDB1", sql, values);
        }

        /// <summary>Runs one statement on a database of this machine and gives the first value it reads.</summary>
        public static object Run(string database, string sql, params object[] values)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SqlClient");
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + Server + ";Initial Catalog=" + database + ";User ID=dbuser;Password=solid;";
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    for (int i = 0; i < values.Length; i++)
                    {
                        DbParameter parameter = command.CreateParameter();
                        parameter.ParameterName = "@p" + i;
                        parameter.Value = values[i];
                        command.Parameters.Add(parameter);
                    }
                    return command.ExecuteScalar();
                }
            }
        }
    }
}

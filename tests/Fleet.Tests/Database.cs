using SL_Tools.Connection;

namespace Fleet.Tests
{
    /// <summary>
    /// The parameter database that setup.sh creates (db/create.sh), reached through the SQL Server stand-in.
    /// </summary>
    public static class Database
    {
        static Database()
        {
            SqlServerStandIn.SqlServerStandInFactory.Register();
        }

        public static AppConnectionString Param
        {
            get { return new AppConnectionString("127.0.0.1", "SOLIDPARAM", "dbuser", "solid", false); }
        }
    }
}

// Stand-in for System.Data.Sql.SqlDataSourceEnumerator (the SQL Server instances seen on the
// network): lists the one server the stand-in works with, the PostgreSQL server of this machine,
// in SQL Server's columns (ServerName, InstanceName, IsClustered, Version).
using System;
using System.Data;
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class StandInDataSourceEnumerator : DbDataSourceEnumerator
    {
        public override DataTable GetDataSources()
        {
            DataTable sources = new DataTable("SqlDataSources");
            sources.Columns.Add("ServerName", typeof(string));
            sources.Columns.Add("InstanceName", typeof(string));
            sources.Columns.Add("IsClustered", typeof(string));
            sources.Columns.Add("Version", typeof(string));
            sources.Rows.Add("localhost", DBNull.Value, "No", DBNull.Value);
            return sources;
        }
    }
}

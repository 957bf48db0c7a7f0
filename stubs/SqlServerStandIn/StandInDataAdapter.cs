// Stand-in for System.Data.SqlClient.SqlDataAdapter: fills DataSets and DataTables through a
// StandInCommand (the base class does the work through the command's reader).
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class StandInDataAdapter : DbDataAdapter
    {
        public StandInDataAdapter()
        {
        }

        public StandInDataAdapter(DbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }
    }
}

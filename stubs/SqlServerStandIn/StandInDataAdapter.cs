// Stand-in for System.Data.SqlClient.SqlDataAdapter: fills DataSets and DataTables through a
// StandInCommand (the base class does the work through the command's reader) and, as SqlDataAdapter,
// raises RowUpdating before each row it saves (a StandInCommandBuilder gives the commands there).
using System;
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

        public event EventHandler<RowUpdatingEventArgs> RowUpdating;

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            RowUpdating?.Invoke(this, value);
        }
    }
}

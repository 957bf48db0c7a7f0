// Stand-in for System.Data.SqlClient.SqlCommandBuilder: builds the INSERT, UPDATE and DELETE commands of
// a StandInDataAdapter from its SELECT (the base class reads the SELECT's schema: PostgreSQL's table and
// column names, the key columns), with "@p1" parameters as T-SQL writes them. Names are quoted, so the
// database name of a three-part name keeps its case.
using System.Data;
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class StandInCommandBuilder : DbCommandBuilder
    {
        public StandInCommandBuilder()
        {
            QuotePrefix = "\"";
            QuoteSuffix = "\"";
        }

        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
            // the parameter's type follows its value (Npgsql), as PostgreSQL reads it against its column
        }

        protected override string GetParameterName(int parameterOrdinal)
        {
            return "@p" + parameterOrdinal;
        }

        protected override string GetParameterName(string parameterName)
        {
            return "@" + parameterName;
        }

        protected override string GetParameterPlaceholder(int parameterOrdinal)
        {
            return "@p" + parameterOrdinal;
        }

        /// <summary>Called with the new adapter when one is set, with the former one when it is replaced.</summary>
        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            StandInDataAdapter standIn = (StandInDataAdapter)adapter;
            if (adapter == DataAdapter)
            {
                standIn.RowUpdating -= OnRowUpdating;
            }
            else
            {
                standIn.RowUpdating += OnRowUpdating;
            }
        }

        private void OnRowUpdating(object sender, RowUpdatingEventArgs e)
        {
            RowUpdatingHandler(e);
        }
    }
}

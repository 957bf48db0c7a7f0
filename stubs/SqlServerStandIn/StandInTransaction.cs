// Stand-in for System.Data.SqlClient.SqlTransaction: a PostgreSQL transaction that answers with the
// stand-in connection it was begun on (LINQ to SQL checks that the two match).
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection _Connection;

        internal StandInTransaction(StandInConnection connection, NpgsqlTransaction inner)
        {
            _Connection = connection;
            Inner = inner;
        }

        internal NpgsqlTransaction Inner { get; }

        protected override DbConnection DbConnection => _Connection;

        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;

        public override void Commit() => Inner.Commit();

        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

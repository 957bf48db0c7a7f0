// Stand-in for System.Data.SqlClient.SqlConnection: takes a SQL Server connection string and keeps
// it as given (ConnectionString, Database and DataSource answer in SQL Server's terms), while the
// work goes to a PostgreSQL connection (Npgsql) opened with the mapped settings.
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    [DesignerCategory("")]
    public sealed class StandInConnection : DbConnection
    {
        #region attributes

        private string _ConnectionString = string.Empty;
        private string _Database = string.Empty;
        private string _DataSource = string.Empty;

        #endregion

        public StandInConnection()
        {
            Inner = new NpgsqlConnection();
            Inner.StateChange += (sender, e) => OnStateChange(e);
        }

        public StandInConnection(string connectionString) : this()
        {
            ConnectionString = connectionString;
        }

        /// <summary>The PostgreSQL connection that does the work.</summary>
        internal NpgsqlConnection Inner { get; }

        #region properties

        public override string ConnectionString
        {
            get { return _ConnectionString; }
            set
            {
                _ConnectionString = value ?? string.Empty;
                DbConnectionStringBuilder source = new DbConnectionStringBuilder { ConnectionString = _ConnectionString };
                _Database = SqlConnectionStringMapper.Read(source, "Initial Catalog", "Database");
                _DataSource = SqlConnectionStringMapper.Read(source, "Data Source", "Server", "Address", "Addr", "Network Address");
                Inner.ConnectionString = SqlConnectionStringMapper.ToNpgsql(_ConnectionString);
            }
        }

        public override string Database => _Database;

        public override string DataSource => _DataSource;

        public override int ConnectionTimeout => Inner.ConnectionTimeout;

        /// <summary>PostgreSQL's version (LINQ to SQL reads it and then writes SQL Server 2008 forms).</summary>
        public override string ServerVersion => Inner.ServerVersion;

        public override ConnectionState State => Inner.State;

        protected override DbProviderFactory DbProviderFactory => SqlServerStandInFactory.Instance;

        #endregion

        #region functions

        public override void Open()
        {
            Inner.Open();
            ReloadIfRenewed();
        }

        public override void Close()
        {
            Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
            _Database = databaseName;
            ReloadIfRenewed();
        }

        /// <summary>
        /// A database made anew under the same name (DeclaredColumnNames.Renewed) has new type oids (citext), which
        /// Npgsql keeps by connection string: they are read anew.
        /// </summary>
        private void ReloadIfRenewed()
        {
            if (DeclaredColumnNames.Renewed(Inner))
            {
                Inner.ReloadTypes();
            }
        }

        /// <summary>
        /// LINQ to SQL enlists its connection in the ambient transaction, as SQL Server's does.
        /// </summary>
        public override void EnlistTransaction(System.Transactions.Transaction transaction)
        {
            Inner.EnlistTransaction(transaction);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new StandInTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new StandInCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

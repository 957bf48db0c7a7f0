// Stand-in for System.Data.SqlClient.SqlCommand: keeps the T-SQL text it is given and, when run,
// has a server-level statement carried out by ServerStatements, or hands PostgreSQL that text as
// rewritten by TSqlRewriter, with its parameters (NpgsqlParameter,
// named "@name" as in T-SQL). String parameters go untyped, so that PostgreSQL, like SQL Server,
// reads them as the type of the column they meet ('12' for an integer column, NULL for a date).
// Its readers name the result columns as SQL Server does (StandInDataReader).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    [DesignerCategory("")]
    public sealed class StandInCommand : DbCommand
    {
        #region attributes

        private readonly NpgsqlCommand _Inner = new NpgsqlCommand();
        private string _CommandText = string.Empty;
        private StandInConnection _Connection;
        private StandInTransaction _Transaction;

        #endregion

        public StandInCommand()
        {
        }

        public StandInCommand(string commandText, StandInConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        #region properties

        public override string CommandText
        {
            get { return _CommandText; }
            set { _CommandText = value ?? string.Empty; }
        }

        public override int CommandTimeout
        {
            get { return _Inner.CommandTimeout; }
            set { _Inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return _Inner.CommandType; }
            set { _Inner.CommandType = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return _Inner.DesignTimeVisible; }
            set { _Inner.DesignTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return _Inner.UpdatedRowSource; }
            set { _Inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _Connection; }
            set
            {
                if (value != null && !(value is StandInConnection))
                {
                    throw new ArgumentException("The connection is not a " + nameof(StandInConnection) + ".");
                }
                _Connection = (StandInConnection)value;
                _Inner.Connection = _Connection?.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _Transaction; }
            set
            {
                if (value != null && !(value is StandInTransaction))
                {
                    throw new ArgumentException("The transaction is not a " + nameof(StandInTransaction) + ".");
                }
                _Transaction = (StandInTransaction)value;
                _Inner.Transaction = _Transaction?.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection => _Inner.Parameters;

        #endregion

        #region functions

        protected override DbParameter CreateDbParameter()
        {
            return _Inner.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            if (RunServerStatement() != null)
            {
                return -1;
            }
            PrepareText();
            return _Inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            DataTable done = RunServerStatement();
            if (done != null)
            {
                return done.Rows.Count > 0 && done.Columns.Count > 0 ? done.Rows[0][0] : null;
            }
            PrepareText();
            return _Inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            DataTable done = RunServerStatement();
            if (done != null)
            {
                return done.CreateDataReader();
            }
            PrepareText();
            Dictionary<long, string> declared = _Connection != null && _Connection.State == ConnectionState.Open
                ? DeclaredColumnNames.Of(_Connection.Inner) : new Dictionary<long, string>();
            return new StandInDataReader(_Inner.ExecuteReader(behavior), declared, _CommandText);
        }

        public override void Prepare()
        {
            PrepareText();
            _Inner.Prepare();
        }

        public override void Cancel()
        {
            _Inner.Cancel();
        }

        /// <summary>A server-level statement (a backup, a database created, ...) or a procedure created through the stand-in is carried out by ServerStatements, which gives its result.</summary>
        private DataTable RunServerStatement()
        {
            return CommandType == CommandType.Text ? ServerStatements.Run(_CommandText, _Connection)
                : CommandType == CommandType.StoredProcedure ? ServerStatements.Execute(this) : null;
        }

        /// <summary>Only text commands are rewritten; a procedure name goes as it is.</summary>
        private void PrepareText()
        {
            _Inner.CommandText = CommandType == CommandType.Text ? TSqlRewriter.Rewrite(_CommandText) : _CommandText;
            foreach (NpgsqlParameter parameter in _Inner.Parameters)
            {
                bool textual = parameter.DbType == DbType.String || parameter.DbType == DbType.AnsiString
                    || parameter.DbType == DbType.StringFixedLength || parameter.DbType == DbType.AnsiStringFixedLength;
                if (textual && (parameter.Value == null || parameter.Value is string || parameter.Value is DBNull))
                {
                    parameter.NpgsqlDbType = NpgsqlDbType.Unknown;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _Inner.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

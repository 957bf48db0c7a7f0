// Stand-in for System.Data.SqlClient.SqlDataReader: reads through PostgreSQL's reader (Npgsql) but
// names the result columns as SQL Server does, in the case they were written: a table's column in the
// case it was declared (DeclaredColumnNames), an alias in the case the query writes it ("AS Name").
// GetName, GetOrdinal, the string indexer and GetSchemaTable answer with these names, and so do the
// DataTables a data adapter fills.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class StandInDataReader : DbDataReader
    {
        #region attributes

        /// <summary>"AS Name" or "AS [Name]"; a type name after AS in CAST(x AS int) or CAST(x AS varchar(20)) is no alias.</summary>
        private static readonly Regex _Alias = new Regex(@"\bAS\s+(?:\[(?<name>[^\]]+)\]|(?<name>[A-Za-z_]\w*)\b(?<type>\s*[()])?)", RegexOptions.IgnoreCase);
        private static readonly HashSet<string> _TypeNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "bigint", "binary", "bit", "char", "date", "datetime", "datetime2", "decimal", "float", "image", "int", "money", "nchar",
            "ntext", "numeric", "nvarchar", "real", "smalldatetime", "smallint", "text", "time", "tinyint", "uniqueidentifier", "varbinary", "varchar"
        };

        // Npgsql 4.1 keeps the source table and column of each result column (PostgreSQL's RowDescription) out of its public API
        private const BindingFlags INTERNAL = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly FieldInfo _RowDescription = typeof(NpgsqlDataReader).GetField("RowDescription", INTERNAL);
        private static readonly PropertyInfo _Fields = _RowDescription.FieldType.GetProperty("Fields", INTERNAL);
        private static readonly PropertyInfo _TableOid = _Fields.PropertyType.GetGenericArguments()[0].GetProperty("TableOID", INTERNAL);
        private static readonly PropertyInfo _ColumnNumber = _Fields.PropertyType.GetGenericArguments()[0].GetProperty("ColumnAttributeNumber", INTERNAL);

        private readonly NpgsqlDataReader _Inner;
        private readonly Dictionary<long, string> _Declared;
        private readonly Dictionary<string, string> _Aliases = new Dictionary<string, string>();
        private string[] _Names;

        #endregion

        internal StandInDataReader(NpgsqlDataReader inner, Dictionary<long, string> declared, string sql)
        {
            _Inner = inner;
            _Declared = declared;
            foreach (Match match in _Alias.Matches(sql ?? string.Empty))
            {
                string alias = match.Groups["name"].Value;
                if (!(match.Groups["type"].Success && _TypeNames.Contains(alias)))
                {
                    _Aliases[alias.ToLowerInvariant()] = alias;
                }
            }
            ReadNames();
        }

        #region properties

        public override object this[int ordinal] => _Inner[ordinal];

        public override object this[string name] => _Inner[GetOrdinal(name)];

        public override int Depth => _Inner.Depth;

        public override int FieldCount => _Inner.FieldCount;

        public override bool HasRows => _Inner.HasRows;

        public override bool IsClosed => _Inner.IsClosed;

        public override int RecordsAffected => _Inner.RecordsAffected;

        #endregion

        #region functions

        /// <summary>
        /// The names of the current result's columns: a column that PostgreSQL reports as a table's,
        /// under that column's own name, takes its declared name; any other (an alias, an expression)
        /// takes the case its alias is written in, if the query writes it.
        /// </summary>
        private void ReadNames()
        {
            int count = _Inner.IsClosed ? 0 : _Inner.FieldCount;
            _Names = new string[count];
            object rowDescription = count == 0 ? null : _RowDescription.GetValue(_Inner);
            IList fields = rowDescription == null ? null : (IList)_Fields.GetValue(rowDescription);
            for (int i = 0; i < count; i++)
            {
                string name = _Inner.GetName(i);
                string declared = null;
                if (fields != null && i < fields.Count)
                {
                    object field = fields[i];
                    uint tableOid = (uint)_TableOid.GetValue(field);
                    short column = (short)_ColumnNumber.GetValue(field);
                    if (tableOid != 0 && _Declared.TryGetValue(DeclaredColumnNames.Key(tableOid, column), out declared)
                        && !string.Equals(declared, name, StringComparison.OrdinalIgnoreCase))
                    {
                        declared = null;
                    }
                }
                string alias;
                _Names[i] = declared ?? (_Aliases.TryGetValue(name, out alias) ? alias : name);
            }
        }

        public override string GetName(int ordinal)
        {
            return _Names[ordinal];
        }

        /// <summary>As SqlDataReader: the name as written first, then whatever its case.</summary>
        public override int GetOrdinal(string name)
        {
            int found = Array.IndexOf(_Names, name);
            if (found < 0)
            {
                found = Array.FindIndex(_Names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            }
            return found >= 0 ? found : _Inner.GetOrdinal(name);
        }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = _Inner.GetSchemaTable();
            if (schema != null && schema.Columns.Contains("ColumnName"))
            {
                for (int i = 0; i < schema.Rows.Count && i < _Names.Length; i++)
                {
                    schema.Rows[i]["ColumnName"] = _Names[i];
                }
            }
            return schema;
        }

        public override bool NextResult()
        {
            bool next = _Inner.NextResult();
            ReadNames();
            return next;
        }

        public override bool Read() => _Inner.Read();

        public override bool GetBoolean(int ordinal) => _Inner.GetBoolean(ordinal);

        public override byte GetByte(int ordinal) => _Inner.GetByte(ordinal);

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => _Inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);

        public override char GetChar(int ordinal) => _Inner.GetChar(ordinal);

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => _Inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);

        public override string GetDataTypeName(int ordinal) => _Inner.GetDataTypeName(ordinal);

        public override DateTime GetDateTime(int ordinal) => _Inner.GetDateTime(ordinal);

        public override decimal GetDecimal(int ordinal) => _Inner.GetDecimal(ordinal);

        public override double GetDouble(int ordinal) => _Inner.GetDouble(ordinal);

        public override Type GetFieldType(int ordinal) => _Inner.GetFieldType(ordinal);

        public override float GetFloat(int ordinal) => _Inner.GetFloat(ordinal);

        public override Guid GetGuid(int ordinal) => _Inner.GetGuid(ordinal);

        public override short GetInt16(int ordinal) => _Inner.GetInt16(ordinal);

        public override int GetInt32(int ordinal) => _Inner.GetInt32(ordinal);

        public override long GetInt64(int ordinal) => _Inner.GetInt64(ordinal);

        public override string GetString(int ordinal) => _Inner.GetString(ordinal);

        public override object GetValue(int ordinal) => _Inner.GetValue(ordinal);

        public override int GetValues(object[] values) => _Inner.GetValues(values);

        public override bool IsDBNull(int ordinal) => _Inner.IsDBNull(ordinal);

        public override T GetFieldValue<T>(int ordinal) => _Inner.GetFieldValue<T>(ordinal);

        public override Type GetProviderSpecificFieldType(int ordinal) => _Inner.GetProviderSpecificFieldType(ordinal);

        public override object GetProviderSpecificValue(int ordinal) => _Inner.GetProviderSpecificValue(ordinal);

        public override IEnumerator GetEnumerator() => new DbEnumerator(this, false);

        public override void Close() => _Inner.Close();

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

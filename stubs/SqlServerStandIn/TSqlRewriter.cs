// Stand-in for SQL Server's T-SQL dialect: rewrites into PostgreSQL the T-SQL forms that the
// project's SQL (and the SQL that LINQ to SQL writes for it) uses, and nothing more:
//   [Name]                                  -> "name"  (PostgreSQL folds unquoted names to lower case)
//   Table@Column (QueryManager's aliases)   -> "Table@Column"  (its case kept: the readers look for it)
//   0x0A1B (QueryManager's byte[] values)   -> '\x0A1B'::bytea
//   ISNULL(a, b)                            -> COALESCE(a, b)
//   GETDATE()                               -> LOCALTIMESTAMP
//   SCOPE_IDENTITY()                        -> lastval()
//   CONVERT(type, expr [, style])           -> CAST(expr AS pgtype)   e.g. CONVERT(DATETIME,'...',120)
//   DATEADD(dd, 0, DATEDIFF(dd, 0, expr))   -> date_trunc('day', expr)
//   YEAR(expr), DATEPART(part, expr)        -> CAST(floor(EXTRACT(part FROM expr)) AS integer)
//   INSERT ... VALUES (...) SELECT ...      -> INSERT ... VALUES (...); SELECT ...   (LINQ to SQL's
//                                              insert then read of the identity, on two lines)
//   sys.databases                           -> the databases of the PostgreSQL server (column name)
//   master..syslogins                       -> the roles that can log in (column name)
//   INFORMATION_SCHEMA ... TABLE_NAME = x   -> lower(TABLE_NAME) = lower(x)   (also <>, and COLUMN_NAME,
//                                              TABLE_SCHEMA, TABLE_CATALOG: SQL Server compares these
//                                              names without case, PostgreSQL keeps them lower-cased)
//   INFORMATION_SCHEMA.TABLES | COLUMNS     -> the same, TABLE_NAME and COLUMN_NAME as declared (the schema
//                                              records each table's and column's declared name as its comment)
//   SELECT [DISTINCT] TOP n | TOP (n) ...   -> SELECT [DISTINCT] ... LIMIT n
//   DELETE Table WHERE ...                  -> DELETE FROM Table WHERE ...   (T-SQL's FROM is optional)
// String literals and "--" comments are left untouched. The dbo. prefix needs no rewriting: the
// connection looks in the "dbo" schema first. "@name" parameters are Npgsql's too.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class TSqlRewriter
    {
        #region attributes

        private const char MASK_BEGIN = '\u0001';
        private const char MASK_END = '\u0002';

        private static readonly Regex _Bracketed = new Regex(@"\[([^\[\]]*)\]");
        private static readonly Regex _AtAlias = new Regex(@"(?<![@\w""])([A-Za-z_]\w*@\w+)");
        private static readonly Regex _HexBytes = new Regex(@"\b0x([0-9A-Fa-f]*)\b");
        private static readonly Regex _SysDatabases = new Regex(@"\bsys\.databases\b", RegexOptions.IgnoreCase);
        private static readonly Regex _SysLogins = new Regex(@"\bmaster\.\.syslogins\b", RegexOptions.IgnoreCase);
        private static readonly Regex _InformationSchema = new Regex(@"\bINFORMATION_SCHEMA\.", RegexOptions.IgnoreCase);
        private static readonly Regex _SchemaNameComparison = new Regex(@"((?:\w+\.)?\b(?:TABLE_NAME|COLUMN_NAME|TABLE_SCHEMA|TABLE_CATALOG))\s*(=|<>)\s*(@\w+|" + MASK_BEGIN + @"\d+" + MASK_END + ")", RegexOptions.IgnoreCase);
        private static readonly Regex _CatalogView = new Regex(@"\bINFORMATION_SCHEMA\.(?<view>TABLES|COLUMNS)\b(?<aliased>(?=\s+AS\b))?", RegexOptions.IgnoreCase);
        private static readonly Regex _IsNull = new Regex(@"\bISNULL\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex _GetDate = new Regex(@"\bGETDATE\s*\(\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex _ScopeIdentity = new Regex(@"\bSCOPE_IDENTITY\s*\(\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex _DayStart = new Regex(@"\bDATEADD\s*\(\s*dd\s*,\s*0\s*,\s*DATEDIFF\s*\(\s*dd\s*,\s*0\s*,", RegexOptions.IgnoreCase);
        private static readonly Regex _Year = new Regex(@"\bYEAR\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex _DatePart = new Regex(@"\bDATEPART\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex _ValuesThenSelect = new Regex(@"(\bVALUES\s*\((?:[^()]|\((?:[^()]|\([^()]*\))*\))*\))\s+(?=SELECT\b)", RegexOptions.IgnoreCase);
        private static readonly Regex _Convert = new Regex(@"\bCONVERT\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex _Top = new Regex(@"\bTOP\s*(?:\(\s*(?<n>[^()]+?)\s*\)|(?<n>\d+))", RegexOptions.IgnoreCase);
        private static readonly Regex _DeleteWithoutFrom = new Regex(@"\bDELETE\s+(?!FROM\b)(?=[\w.""]+\s+WHERE\b)", RegexOptions.IgnoreCase);
        private static readonly Regex _TypeName = new Regex(@"^\s*(?<name>\w+)\s*(?:\((?<size>[^)]*)\))?\s*$");

        private const string RELATION = "format('%I.%I', table_schema, table_name)::regclass";
        private static readonly string _DeclaredTables = "(SELECT table_catalog, table_schema, " + Declared("table_name", "pg_catalog.obj_description(" + RELATION + ", 'pg_class')")
            + " AS table_name, table_type FROM information_schema.tables)";
        private static readonly string _DeclaredColumns = "(SELECT table_catalog, table_schema, " + Declared("table_name", "pg_catalog.obj_description(" + RELATION + ", 'pg_class')")
            + " AS table_name, " + Declared("column_name", "pg_catalog.col_description(" + RELATION + ", ordinal_position)") + " AS column_name, ordinal_position, data_type FROM information_schema.columns)";

        #endregion

        #region functions

        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return sql;
            }
            List<string> literals = new List<string>();
            string text = MaskLiterals(sql, literals);

            text = _Bracketed.Replace(text, m => "\"" + m.Groups[1].Value.ToLowerInvariant() + "\"");
            text = _AtAlias.Replace(text, "\"$1\"");
            text = _HexBytes.Replace(text, "'\\x$1'::bytea");
            text = _SysDatabases.Replace(text, "(SELECT datname AS name FROM pg_catalog.pg_database WHERE NOT datistemplate) AS sys_databases");
            text = _SysLogins.Replace(text, "(SELECT rolname AS name FROM pg_catalog.pg_roles WHERE rolcanlogin) AS syslogins");
            if (_InformationSchema.IsMatch(text))
            {
                text = _SchemaNameComparison.Replace(text, "lower($1) $2 lower($3)");
                text = _CatalogView.Replace(text, m => (m.Groups["view"].Value.Equals("TABLES", StringComparison.OrdinalIgnoreCase) ? _DeclaredTables : _DeclaredColumns)
                    + (m.Groups["aliased"].Success ? string.Empty : " AS " + m.Groups["view"].Value.ToLowerInvariant()));
            }
            text = _IsNull.Replace(text, "COALESCE(");
            text = _GetDate.Replace(text, "LOCALTIMESTAMP");
            text = _ScopeIdentity.Replace(text, "lastval()");
            text = RewriteCalls(text, _DayStart, args => args.Count == 1 ? "date_trunc('day', " + args[0] + ")" : null, 2);
            text = RewriteCalls(text, _Year, args => args.Count == 1 ? DatePart("year", args[0]) : null, 1);
            text = RewriteCalls(text, _DatePart, args => args.Count == 2 ? DatePart(args[0], args[1]) : null, 1);
            text = _ValuesThenSelect.Replace(text, "$1;\n");
            text = RewriteCalls(text, _Convert, args => args.Count >= 2 ? "CAST(" + args[1] + " AS " + ToPostgresType(args[0]) + ")" : null, 1);
            text = RewriteTops(text);
            text = _DeleteWithoutFrom.Replace(text, "DELETE FROM ");

            return UnmaskLiterals(text, literals);
        }

        /// <summary>A catalog name as declared: its object's comment when the comment is that name in another case.</summary>
        private static string Declared(string name, string comment)
        {
            return "CASE WHEN lower(" + comment + ") = " + name + " THEN " + comment + " ELSE " + name + " END";
        }

        /// <summary>
        /// Puts each string literal ('...' with '' inside) and each "--" comment aside, leaving a marker,
        /// so that no rule touches them.
        /// </summary>
        private static string MaskLiterals(string sql, List<string> literals)
        {
            StringBuilder masked = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                int end = -1;
                if (sql[i] == '\'')
                {
                    end = i + 1;
                    while (end < sql.Length && !(sql[end] == '\'' && (end + 1 >= sql.Length || sql[end + 1] != '\'')))
                    {
                        end += sql[end] == '\'' ? 2 : 1;
                    }
                    end = Math.Min(end + 1, sql.Length);
                }
                else if (sql[i] == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    end = sql.IndexOf('\n', i);
                    end = end < 0 ? sql.Length : end;
                }
                if (end < 0)
                {
                    masked.Append(sql[i]);
                    i++;
                }
                else
                {
                    masked.Append(MASK_BEGIN).Append(literals.Count).Append(MASK_END);
                    literals.Add(sql.Substring(i, end - i));
                    i = end;
                }
            }
            return masked.ToString();
        }

        private static string UnmaskLiterals(string text, List<string> literals)
        {
            return Regex.Replace(text, MASK_BEGIN + @"(\d+)" + MASK_END, m => literals[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>
        /// Replaces each call opened by <paramref name="opening"/> (a match ending with its "(") up to the
        /// closing parentheses (<paramref name="closings"/> of them), with what <paramref name="rewrite"/>
        /// makes of its top-level arguments; a null answer leaves the call as it is. Calls are taken
        /// from the last to the first, so calls nested in arguments are already rewritten.
        /// </summary>
        private static string RewriteCalls(string text, Regex opening, Func<List<string>, string> rewrite, int closings)
        {
            MatchCollection matches = opening.Matches(text);
            for (int m = matches.Count - 1; m >= 0; m--)
            {
                Match match = matches[m];
                int start = match.Index + match.Length;
                List<string> args = new List<string>();
                int depth = 0;
                int argStart = start;
                int i = start;
                for (; i < text.Length; i++)
                {
                    char c = text[i];
                    if (c == '(')
                    {
                        depth++;
                    }
                    else if (c == ',' && depth == 0)
                    {
                        args.Add(text.Substring(argStart, i - argStart).Trim());
                        argStart = i + 1;
                    }
                    else if (c == ')')
                    {
                        if (depth == 0)
                        {
                            break;
                        }
                        depth--;
                    }
                }
                if (i >= text.Length)
                {
                    continue;
                }
                args.Add(text.Substring(argStart, i - argStart).Trim());
                // the further closings (the outer call of a nested form) must follow directly
                int end = i + 1;
                bool closed = true;
                for (int k = 1; k < closings; k++)
                {
                    while (end < text.Length && char.IsWhiteSpace(text[end]))
                    {
                        end++;
                    }
                    closed = closed && end < text.Length && text[end] == ')';
                    end++;
                }
                string replacement = closed ? rewrite(args) : null;
                if (replacement != null)
                {
                    text = text.Substring(0, match.Index) + replacement + text.Substring(end);
                }
            }
            return text;
        }

        /// <summary>
        /// "SELECT TOP n ..." becomes "SELECT ... LIMIT n", the LIMIT going to the end of the query that
        /// holds the TOP: the ")" closing its sub-query, a ";" or the end of the text.
        /// </summary>
        private static string RewriteTops(string text)
        {
            Match match = _Top.Match(text);
            while (match.Success)
            {
                string count = match.Groups["n"].Value;
                text = text.Remove(match.Index, match.Length);
                int depth = 0;
                int end = match.Index;
                for (; end < text.Length; end++)
                {
                    char c = text[end];
                    if (c == '(')
                    {
                        depth++;
                    }
                    else if (c == ')' && depth-- == 0)
                    {
                        break;
                    }
                    else if (c == ';' && depth == 0)
                    {
                        break;
                    }
                }
                string before = text.Substring(0, end).TrimEnd();
                text = before + " LIMIT " + count + (end < text.Length ? " " : string.Empty) + text.Substring(end);
                match = _Top.Match(text, Math.Min(match.Index, text.Length));
            }
            return text;
        }

        /// <summary>DATEPART's part names (year, month, day, hour, minute, second, dayofyear, weekday).</summary>
        private static string DatePart(string part, string expr)
        {
            string field = part.Trim().ToLowerInvariant();
            switch (field)
            {
                case "dayofyear":
                case "dy":
                    return "CAST(EXTRACT(DOY FROM " + expr + ") AS integer)";
                case "weekday":
                case "dw":
                    // SQL Server counts from Sunday = 1, PostgreSQL from Sunday = 0
                    return "(CAST(EXTRACT(DOW FROM " + expr + ") AS integer) + 1)";
                default:
                    return "CAST(floor(EXTRACT(" + field + " FROM " + expr + ")) AS integer)";
            }
        }

        /// <summary>SQL Server type names as CONVERT takes them, in PostgreSQL's terms.</summary>
        private static string ToPostgresType(string sqlServerType)
        {
            Match match = _TypeName.Match(sqlServerType);
            if (!match.Success)
            {
                return sqlServerType;
            }
            string size = match.Groups["size"].Value.Trim();
            bool sized = size.Length > 0 && !size.Equals("max", StringComparison.OrdinalIgnoreCase);
            switch (match.Groups["name"].Value.ToLowerInvariant())
            {
                case "datetime":
                case "datetime2":
                case "smalldatetime":
                    return "timestamp";
                case "date":
                    return "date";
                case "time":
                    return "time";
                case "int":
                    return "integer";
                case "bigint":
                    return "bigint";
                case "smallint":
                case "tinyint":
                    return "smallint";
                case "bit":
                    return "boolean";
                case "float":
                    return "double precision";
                case "real":
                    return "real";
                case "decimal":
                case "numeric":
                    return sized ? "numeric(" + size + ")" : "numeric";
                case "money":
                    return "numeric(19,4)";
                case "char":
                case "nchar":
                case "varchar":
                case "nvarchar":
                    return sized ? "varchar(" + size + ")" : "text";
                case "text":
                case "ntext":
                    return "text";
                case "uniqueidentifier":
                    return "uuid";
                case "binary":
                case "varbinary":
                case "image":
                    return "bytea";
                default:
                    return sqlServerType;
            }
        }

        #endregion
    }
}

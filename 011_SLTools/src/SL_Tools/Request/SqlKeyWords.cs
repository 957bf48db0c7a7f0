/*
 * Holds SQL fragments for building statements, plus static helpers that produce or pick apart
 * pieces of SQL text. Most constants carry their own leading or trailing spaces so pieces can be
 * joined directly. Templates such as SUM and CONVERT hold a "{0}" marker, which is filled with
 * Replace on VARIABLE. Helpers with a try block log any exception through LogsTool.New and return
 * an empty string instead of throwing.
 */
using System;
using System.Linq;
using System.Windows;
using Solid.Tools.Logs;

namespace SL_Tools.Request
{
    public class SqlKeyWords
    {
        ///
        /// Déclaration de la liste des opéradeurs prises en charges pour la 
        /// generation de clause dans les requetes
        /// En plus des opérateurs liés au tâches
        /// Utile pour extraire les champs d'une requête
        /// 
        public static string[] Operands = new string[]{
                                                        "and (",                     //0 ANDOpenPar                       
                                                        " between ",                 //1 BETWEEN 
                                                        " like ",                    //2 LIKE                 
                                                        " not like ",                //3 NOTLIKE
                                                        "or (",                      //4 OROpenPar
                                                        " desc",                     //5 DESC 
                                                        " asc",                      //6 ASC
                                                        " = ",                       //7 EQUAL
                                                        " <> ",                      //8 DIFFERENT 
                                                        "inner join ",               //9 INNER_JOIN
                                                        " < ",                       //10 INFERIOR
                                                        " > ",                       //11 SUPERIOR
                                                        " <= ",                      //12 INFERIOR_AND_EQUAL
                                                        " >= ",                      //13 SUPERIOR_AND_EQUAL
                                                        "CONVERT({0})",              //14 CONVERT
                                                        "cross join ",
                                                        "full outer join ",
                                                        "left outer join ",
                                                        "right outer join ",
                                                        " in (",                      //19  Entre parenthese
                                                        " not in (",               /* IN apres */

                                                        " where ",                 //21 WHERE
                                                        " in  ("};                 //22 IN_LIST;

        /// <summary>
        /// The Operands array above numbers its entries in trailing comments, so inserting an entry
        /// shifts every later index. Entry 22, " in  (", differs from entry 19, " in (", only by a
        /// second space. IN_LIST and IN below keep that same difference, which makes them distinct
        /// strings.
        /// </summary>
        public const string JOIN_KEY_HASHTABLE = "KEY_JOIN";
        public const string JOIN_KEY_HASHTABLE_SORT1 = "1JKHS";
        public const string JOIN_KEY_HASHTABLE_SORT2 = "2JKHS";
        public const string JOIN_KEY_HASHTABLE_SORT3 = "3JKHS";
        public const string JOIN_KEY_HASHTABLE_SORT4 = "4JKHS";
        public const string INNER_JOIN = "inner join ";
        public const string LEFT_OUTER_JOIN = "left outer join ";
        public const string RIGHT_OUTER_JOIN = "right outer join ";
        public const string FULL_OUTER_JOIN = "full outer join ";
        public const string CROSS_JOIN = "cross join ";
        public const string WHERE = " where ";
        public const string HAVING = " having ";
        public const string SELECT = "SELECT";
        public const string DELETE = "DELETE";
        public const string UPDATE = "UPDATE";
        public const string INSERT = "INSERT";
        public const string FROM = "FROM";
        public const string GROUPBY = "GROUP BY";
        /// <summary>
        /// Prohibited2 to Prohibited4 hold the same text as DELETE, UPDATE and INSERT above. The
        /// Authorized pair name temporary-table statements, since a leading # marks a local
        /// temporary table in SQL Server.
        /// </summary>
        public const string Prohibited1 =   "xp_cmdshell";
        public const string Prohibited2 =   "DELETE";
        public const string Prohibited3 =   "UPDATE";
        public const string Prohibited4 = "INSERT";
        public const string Authorized1 = "CREATE TABLE #";
        public const string Authorized2 = "DROP TABLE #";
        /// <summary>
        /// The OPERATION_ names are bare function names, while SUM to AVG below are templates. For
        /// example, MAX with "{0}" replaced by "Price" gives "max (Price)".
        /// </summary>
        public const string OPERATION_SUM = "SUM";
        public const string OPERATION_MIN = "MIN";
        public const string OPERATION_MAX = "MAX";
        public const string OPERATION_COUNT = "COUNT";
        public const string OPERATION_AVG = "AVG";
        public const string SUM = "sum ({0})";
        public const string MAX = "max ({0})";
        public const string MIN = "min ({0})";
        public const string COUNT = "count ({0})";
        public const string AVG = "avg ({0})";
        public const string VARIABLE = "{0}";
        public const string AS = " as ";
        public const string AND = "and (";
        public const string OR = "or (";
        public const string ASC = " asc";
        public const string DESC = " desc";
        /// <summary>
        /// These are underscore-wrapped markers, not SQL parentheses, and they differ from the "("
        /// that AND, OR and IN end with.
        /// </summary>
        public const string OPEN_BRACKET = "_(_";
        public const string CLOSE_BRACKET = "_)_";
        public const string LIKE = " like ";
        public const string IN_LIST = " in  (";
        public const string IN = " in (";
        public const string NOT_IN = " not in (";
        public const string NOTLIKE = " not like ";
        public const string BETWEEN = " between ";
        public const string EQUAL = " = ";
        public const string IS_NULL = " is NULL ";
        public const string IS_NOT_NULL = " is not NULL ";
        public const string DIFFERENT = " <> ";
        public const string INFERIOR = " < ";
        public const string INFERIOR_AND_EQUAL = " <= ";
        public const string SUPERIOR = " > ";
        public const string SUPERIOR_AND_EQUAL = " >= ";
        public const string SEPARATOR = " , ";
        public const string DISTINCT = "DISTINCT ";
        public const string TOP = "TOP ";
        public const string CONVERT = "CONVERT({0})";
        /// <summary>
        /// Matches the layout that SQL Server style 120, used by ConvertDate, expects: yyyy-mm-dd
        /// hh:mi:ss on a 24-hour clock.
        /// </summary>
        public const string FORMAT_DATE_HEURE = "yyyy-MM-dd HH:mm:ss";
        public const string YEAR = "YEAR (";
        public const string ADDON_NB = "AddOn_Nb";
        public const string ON = "on";

        public SqlKeyWords()
        {
            InitSqlKeyWords();
        }

        public void InitSqlKeyWords()
        {

        }

        /// <summary>
        /// The count comes from int.ToString with no trailing space, so 5 gives "TOP 5" and the
        /// caller must add a separator before the column list.
        /// </summary>
        public static string GetTopQuery(int topCount)
        {
            return TOP + topCount.ToString();
        }

        /// <summary>
        /// Fills CONVERT's "{0}" with a style-120 DATETIME conversion, so for formatted text t the
        /// result is CONVERT(DATETIME,'t',120). If formatting throws, the error is logged and an
        /// empty string is returned.
        /// </summary>
        public static string ConvertDate(DateTime dtRef)
        {
           string retour = string.Empty;
           try
            {
                retour =CONVERT.Replace(VARIABLE, "DATETIME,'" + SL_Tools.FormatStrings.FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(dtRef) + "',120");
           }
           catch (Exception e)
           {
               LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
           }

           return retour;
        }

        /// <summary>
        /// Replaces every comma with a dot. "3,14" becomes "3.14", but "1,234,5" becomes "1.234.5".
        /// Null or empty input returns an empty string.
        /// </summary>
        public static string ConvertNumerical(string value)
        {
            string retour = string.Empty;
            if (!string.IsNullOrEmpty(value))
            {
                retour = value.Replace(",",".");
            }
            return retour;
        }

        /// <summary>
        /// Returns the text from the first occurrence of field up to, but not including, the
        /// nearest following space, ")" or line break. In "WHERE ID_X=5 AND b" with field "ID_X",
        /// the start is 6 and the next space is at 12, giving "ID_X=5". In "(ID_X=5)", the ")" at 7
        /// ends it, giving the same result. An absent field or an error gives an empty string.
        /// </summary>
        public static string ExtractField(string sqlQuery,string field)
        {
            string result = string.Empty;
            int fieldIndexBegin = 0;
            int fieldIndexEnd = 0;
            int fieldIndexEndSpace = 0;
            int fieldIndexEndClose = 0;
            int fieldIndexEndLineReturn = 0;

            try
            {
                if (!string.IsNullOrEmpty(sqlQuery))
                {
                    if (sqlQuery.Contains(field))
                    {
                        fieldIndexBegin = sqlQuery.IndexOf(field);
                        /* Si on trouve le champ */
                        if (fieldIndexBegin >= 0)
                        {
                            fieldIndexEnd = -1;
                            /* On cherche le prochain domaine */
                            fieldIndexEndSpace = sqlQuery.IndexOf(" ", fieldIndexBegin);
                            fieldIndexEndClose = sqlQuery.IndexOf(")", fieldIndexBegin);
                            fieldIndexEndLineReturn = sqlQuery.IndexOfAny(new char[] { '\n', '\r' }, fieldIndexBegin);
                            // The first "\r" or "\n" ends the field, so a "\r\n" line
                            // end stops at the "\r".
                            if (fieldIndexEndSpace > 0) fieldIndexEnd = fieldIndexEndSpace;
                            // A candidate replaces the current end only if it was found and comes
                            // earlier, or if no end is set yet (-1). The smallest found index
                            // therefore wins.
                            if (fieldIndexEndClose >= 0 && (fieldIndexEndClose < fieldIndexEnd || fieldIndexEnd == -1)) fieldIndexEnd = fieldIndexEndClose;
                            if (fieldIndexEndLineReturn >= 0 && (fieldIndexEndLineReturn < fieldIndexEnd || fieldIndexEnd == -1)) fieldIndexEnd = fieldIndexEndLineReturn;
                            /* On verifie qu'il y a une fin */
                            if (fieldIndexEnd > fieldIndexBegin)
                            {
                                // Reached only when a delimiter follows the start. A field running
                                // to the end of the query has none, so fieldIndexEnd stays -1 and
                                // the empty result is kept.
                                result = sqlQuery.Substring(fieldIndexBegin, fieldIndexEnd - fieldIndexBegin);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
            }
            return result;
        }

        /// <summary>
        /// Gets the fieldInOutExpression the fieldInOu SQL.
        /// </summary>
        /// <param name="fieldInOut">The fieldInOut.</param>
        /// <param name="target">The target.</param>
        /// <param name="idEntrepriseSelected">The id entreprise selected.</param>
        /// <returns></returns>
        public static string GetFieldInOutSQL(string fieldInOut, int target,string idEntrepriseSelected)
        {
            // Builds a WHERE condition from a comma-separated list of at least three names. Part 0
            // fills {0}, part 1 fills {1} and part 2 fills {2}; an optional part 3 fills {6} and
            // adds a second OR branch. Only target 0 or 1 produce text. Other targets, fewer than
            // three parts or an exception all give an empty string.
            string result = string.Empty;
            string[] splits = null;
            string sqlWhere ="";
            // The {n} markers are filled by Replace, not string.Format. {3} is always the selected
            // enterprise id, and the other numbers match the markers in sqlWhere, so these
            // fragments fit its {4}, {7} and {5} slots.
            string sqlWhereFEFrom = " AND ({2} = '{3}')";
            string sqlWhereFETo = " AND ({6} = '{3}')";
            string sqlWhereFE = " AND ({0}.ID_FE_Enterprise = '{3}')";
            try
            {
                if (!string.IsNullOrEmpty(fieldInOut))
                {
                    /* On recupère les champs qui per */
                    splits = fieldInOut.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // RemoveEmptyEntries drops empty parts, so "A,,B,C" yields A, B, C and the
                    // later names move up a slot. Parts are not trimmed, so "A, B" keeps the
                    // leading space in " B".
                    if (splits != null   && splits.Length >= 3 
                        && !string.IsNullOrEmpty(splits[0]) && !string.IsNullOrEmpty(splits[1]) && !string.IsNullOrEmpty(splits[2]))
                    {
                        switch (target)
                        {
                            case 0:
                            case 1:
                                // Rows whose NbEnterpriseInOut is above zero need a match on
                                // {1}.PK_FE, or a null PK_FE, and then the enterprise filter. The
                                // final branch covers rows whose count is zero or null and gives
                                // them the {5} filter on {0}.ID_FE_Enterprise.
                                sqlWhere = "((((ISNULL({0}.NbEnterpriseInOut,0)>0) AND (( {2} = {1}.PK_FE )  OR ({1}.PK_FE IS NULL)) {4} ))";
                                if (splits.Length >= 4 && !string.IsNullOrEmpty(splits[3]))
                                {
                                    // Appended only when a fourth part exists, so the {6} and {7}
                                    // markers appear in the text only in that case.
                                    sqlWhere += "OR (((ISNULL({0}.NbEnterpriseInOut,0)>0) AND (( {6} = {1}.PK_FE )  OR ({1}.PK_FE IS NULL)) {7} ))";
                                }
                                sqlWhere+="OR ( (ISNULL({0}.NbEnterpriseInOut,0)=0)  {5} ))";
                                /* Si il n'y a pas d'info d'entreprise selected on vide les contenus du where it */
                                if (string.IsNullOrEmpty(idEntrepriseSelected))
                                {
                                    // With no enterprise selected, every filter fragment becomes
                                    // empty, leaving only the count and PK_FE tests in each
                                    // branch.
                                    sqlWhereFETo = string.Empty;
                                    sqlWhereFEFrom = string.Empty;
                                    sqlWhereFE = string.Empty;
                                }
                                else
                                {
                                    /* On remplace les eventuelles informations du where */
                                    if (splits.Length >= 4 && !string.IsNullOrEmpty(splits[3]))
                                    {
                                        sqlWhereFETo = sqlWhereFETo.Replace("{6}", splits[3]);
                                        // Single quotes in the id are doubled before it is placed
                                        // inside quotes, so the id O'K is written as 'O''K'.
                                        sqlWhereFETo = sqlWhereFETo.Replace("{3}", idEntrepriseSelected.Replace("'", "''"));
                                    }
                                    sqlWhereFEFrom = sqlWhereFEFrom.Replace("{2}", splits[2]);
                                    sqlWhereFEFrom = sqlWhereFEFrom.Replace("{3}", idEntrepriseSelected.Replace("'", "''"));
                                    // For parts "T,F,T.ID_From" and id "E1", sqlWhereFE becomes "
                                    // AND (T.ID_FE_Enterprise = 'E1')" and sqlWhereFEFrom becomes
                                    // " AND (T.ID_From = 'E1')".
                                    sqlWhereFE = sqlWhereFE.Replace(VARIABLE, splits[0]);
                                    sqlWhereFE = sqlWhereFE.Replace("{3}", idEntrepriseSelected.Replace("'", "''"));
                                }
                                /* On remplace les eventuelles informations du where */
                                sqlWhere = sqlWhere.Replace(VARIABLE, splits[0]);
                                sqlWhere = sqlWhere.Replace("{1}", splits[1]);
                                sqlWhere = sqlWhere.Replace("{2}", splits[2]);
                                if (splits.Length >= 4 && !string.IsNullOrEmpty(splits[3]))
                                {
                                    sqlWhere = sqlWhere.Replace("{6}", splits[3]);
                                    // {7} is replaced only here because it exists in the text only
                                    // when the fourth-part branch was appended.
                                    sqlWhere = sqlWhere.Replace("{7}", sqlWhereFETo);
                                }
                                // {4} and {5} are always in the template and are always replaced,
                                // with an empty string when no enterprise is selected.
                                sqlWhere = sqlWhere.Replace("{4}",sqlWhereFEFrom);
                                sqlWhere = sqlWhere.Replace("{5}", sqlWhereFE);
                                result = sqlWhere;
                                break;
                            default:
                                break;
                        }
                     
                    }
                }

            }
            catch (Exception e) { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace,true); }
            return result;
        }
    }
}

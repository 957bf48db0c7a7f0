/*
 * Maps one row of P_ReportTableLink: a link id, two byte-sized table identifiers (parent and
 * child), and three strings for from-criteria, where-criteria and shown fields. The constructor
 * calls the public InitPReportTableLink, which sets the inherited TableName, the key column Pk_RTL
 * and the six saved column names. Static names give each column both bare (Tsl) and
 * table-qualified (FullStr) forms for use by other code.
 */
using SL_ToolsSLV.Constants;
using System.Collections.Generic;
using System;

namespace SL_Business.Objects
{
    public class PReportTableLink : FkBusinessObject, IDisposable
    {

        #region Constructors

        public PReportTableLink()
        {
            InitPReportTableLink();
        }

        /// <summary>
        /// Public, so calling it again resets the table mapping and saving list but not the field
        /// values.
        /// </summary>
        public void InitPReportTableLink()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // The Tsl names are declared further down, but all static initializers finish before
            // any instance constructor runs, so these six entries are never null. The key column
            // is excluded from the saved set.
            this._allPropertiesSaving = new List<string>() {
                                                           ID_LINKTsl,                                                           
                                                           ParentTableTsl,
                                                           ChildTableTsl,
                                                           CriteriaFromTsl,
                                                           CriteriaWhereTsl,
                                                           ShowFieldsTsl
                                                                };
        }

        #endregion

        #region Fields

        public const string DatatableName = "P_ReportTableLink";
        private const string PrimaryKeyColumn = "Pk_RTL";
        public const string PrimaryKeyWithTableName = "P_ReportTableLink."+PrimaryKeyColumn;

        private string _ID_LINK = EmptyValues.STRING;
        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit. Narrowing an int such as 300 with an unchecked
        /// cast wraps to 44. The initial value is 0, whereas the string fields start at
        /// EmptyValues.STRING.
        /// </summary>
        private byte _ParentTable = 0;
        private byte _ChildTable = 0;
        private string _CriteriaFrom = EmptyValues.STRING;
        private string _CriteriaWhere = EmptyValues.STRING;
        private string _ShowFields = EmptyValues.STRING;

        #endregion

        #region Properties and DE property names

        public static readonly string ID_LINKFullStr = "P_ReportTableLink.ID_LINK";
        public string ID_LINK
        {
            get { return this._ID_LINK; }
            set { this._ID_LINK = value; }
        }

        public static readonly string ParentTableFullStr = "P_ReportTableLink.ParentTable";
        public byte ParentTable
        {
            get { return this._ParentTable; }
            set { this._ParentTable = value; }
        }

        public static readonly string ChildTableFullStr = "P_ReportTableLink.ChildTable";
        public byte ChildTable
        {
            get { return this._ChildTable; }
            set { this._ChildTable = value; }
        }

        public static readonly string CriteriaFromFullStr = "P_ReportTableLink.CriteriaFrom";
        public string CriteriaFrom
        {
            get { return this._CriteriaFrom; }
            set { this._CriteriaFrom = value; }
        }

        public static readonly string CriteriaWhereFullStr = "P_ReportTableLink.CriteriaWhere";
        public string CriteriaWhere
        {
            get { return this._CriteriaWhere; }
            set { this._CriteriaWhere = value; }
        }

        public static readonly string ShowFieldsFullStr = "P_ReportTableLink.ShowFields";
        public string ShowFields
        {
            get { return this._ShowFields; }
            set { this._ShowFields = value; }
        }

        /// <summary>
        /// Six qualified names with no key entry. It sits below the FullStr fields it lists, as
        /// textual initialisation order requires.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_LINKFullStr,
            ParentTableFullStr,
            ChildTableFullStr,
            CriteriaFromFullStr,
            CriteriaWhereFullStr,
            ShowFieldsFullStr
        };

        #endregion

        #region Variables to strings

        public static readonly string ID_LINKTsl = "ID_LINK";
        public static readonly string ParentTableTsl = "ParentTable";
        public static readonly string ChildTableTsl = "ChildTable";
        public static readonly string CriteriaFromTsl = "CriteriaFrom";
        public static readonly string CriteriaWhereTsl = "CriteriaWhere";
        public static readonly string ShowFieldsTsl = "ShowFields";

        /// <summary>
        /// Seven entries: the inherited PkIdPropertyName followed by the six saved columns. This is
        /// one more than _allPropertiesSaving and AllPropertiesFullStr.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_LINKTsl,
            ParentTableTsl,
            ChildTableTsl,
            CriteriaFromTsl,
            CriteriaWhereTsl,
            ShowFieldsTsl
        };

        #endregion

        /// <summary>
        /// Empty, because nothing is held that needs disposal.
        /// </summary>
        public void Dispose()
        {
        }

    }
}

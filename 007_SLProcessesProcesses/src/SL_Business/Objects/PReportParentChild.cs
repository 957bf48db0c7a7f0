using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Table d'un rapport composé (table P_ReportParentChild) : rapport, table, table parente ou enfant (mêmes noms que IPReportParentChild).
    /// </summary>
    public class PReportParentChild : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _ID_P_ReportList = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_P_ReportList
        {
            get { return _ID_P_ReportList; }
            set { _ID_P_ReportList = value; }
        }

        private byte _ReportTable = 0;
        public byte ReportTable
        {
            get { return _ReportTable; }
            set { _ReportTable = value; }
        }

        private bool _TableParent = false;
        public bool TableParent
        {
            get { return _TableParent; }
            set { _TableParent = value; }
        }
        #endregion

        #region 3) Init and free object
        public PReportParentChild() :
            base()
        {
            InitPReportParentChild();
        }

        public void InitPReportParentChild()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                ID_P_ReportListTsl,
                ReportTableTsl,
                TableParentTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "P_ReportParentChild";
        private const string PrimaryKeyColumn = "PK_PRPC";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string ID_P_ReportListFullStr = DatatableName + ".ID_P_ReportList";
        public static readonly string ReportTableFullStr = DatatableName + ".ReportTable";
        public static readonly string TableParentFullStr = DatatableName + ".TableParent";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_P_ReportListFullStr,
            ReportTableFullStr,
            TableParentFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string ID_P_ReportListTsl = "ID_P_ReportList";
        public static readonly string ReportTableTsl = "ReportTable";
        public static readonly string TableParentTsl = "TableParent";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_P_ReportListTsl,
            ReportTableTsl,
            TableParentTsl
        };
        #endregion
        #endregion
    }
}
#endregion

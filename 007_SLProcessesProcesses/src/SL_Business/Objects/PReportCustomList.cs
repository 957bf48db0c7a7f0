using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Options d'affichage et d'export d'un rapport (table P_ReportCustomList) : séparateurs, niveaux, modèle de lettre, police (mêmes noms que IPReportCustomList).
    /// </summary>
    public class PReportCustomList : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private bool _ReadOnlySolid = false;
        public bool ReadOnlySolid
        {
            get { return _ReadOnlySolid; }
            set { _ReadOnlySolid = value; }
        }

        private string _FieldsSeparator = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string FieldsSeparator
        {
            get { return _FieldsSeparator; }
            set { _FieldsSeparator = value; }
        }

        private string _TextDelimiteur = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string TextDelimiteur
        {
            get { return _TextDelimiteur; }
            set { _TextDelimiteur = value; }
        }

        private int _ShowLevel = 0;
        public int ShowLevel
        {
            get { return _ShowLevel; }
            set { _ShowLevel = value; }
        }

        private bool _ShowLevelTotal = false;
        public bool ShowLevelTotal
        {
            get { return _ShowLevelTotal; }
            set { _ShowLevelTotal = value; }
        }

        private bool _ShowSubTotalLines = false;
        public bool ShowSubTotalLines
        {
            get { return _ShowSubTotalLines; }
            set { _ShowSubTotalLines = value; }
        }

        private bool _Landscape = false;
        public bool Landscape
        {
            get { return _Landscape; }
            set { _Landscape = value; }
        }

        private byte _InsertMemo = 0;
        public byte InsertMemo
        {
            get { return _InsertMemo; }
            set { _InsertMemo = value; }
        }

        private string _ID_T_LetterModel = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_T_LetterModel
        {
            get { return _ID_T_LetterModel; }
            set { _ID_T_LetterModel = value; }
        }

        private bool _ShowLetterModelHearder = false;
        public bool ShowLetterModelHearder
        {
            get { return _ShowLetterModelHearder; }
            set { _ShowLetterModelHearder = value; }
        }

        private bool _ShowLetterModelFooter = false;
        public bool ShowLetterModelFooter
        {
            get { return _ShowLetterModelFooter; }
            set { _ShowLetterModelFooter = value; }
        }

        private byte _HourMinuteDecimal = 0;
        public byte HourMinuteDecimal
        {
            get { return _HourMinuteDecimal; }
            set { _HourMinuteDecimal = value; }
        }

        private byte _FontSize = 0;
        public byte FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; }
        }

        private bool _ExportColumnsHeaders = false;
        public bool ExportColumnsHeaders
        {
            get { return _ExportColumnsHeaders; }
            set { _ExportColumnsHeaders = value; }
        }

        private bool _ShowPagination = false;
        public bool ShowPagination
        {
            get { return _ShowPagination; }
            set { _ShowPagination = value; }
        }

        private byte _ExportEncodingTextFile = 0;
        public byte ExportEncodingTextFile
        {
            get { return _ExportEncodingTextFile; }
            set { _ExportEncodingTextFile = value; }
        }
        #endregion

        #region 3) Init and free object
        public PReportCustomList() :
            base()
        {
            InitPReportCustomList();
        }

        public void InitPReportCustomList()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                ReadOnlySolidTsl,
                FieldsSeparatorTsl,
                TextDelimiteurTsl,
                ShowLevelTsl,
                ShowLevelTotalTsl,
                ShowSubTotalLinesTsl,
                LandscapeTsl,
                InsertMemoTsl,
                ID_T_LetterModelTsl,
                ShowLetterModelHearderTsl,
                ShowLetterModelFooterTsl,
                HourMinuteDecimalTsl,
                FontSizeTsl,
                ExportColumnsHeadersTsl,
                ShowPaginationTsl,
                ExportEncodingTextFileTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "P_ReportCustomList";
        private const string PrimaryKeyColumn = "PK_PRCL";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string ReadOnlySolidFullStr = DatatableName + ".ReadOnlySolid";
        public static readonly string FieldsSeparatorFullStr = DatatableName + ".FieldsSeparator";
        public static readonly string TextDelimiteurFullStr = DatatableName + ".TextDelimiteur";
        public static readonly string ShowLevelFullStr = DatatableName + ".ShowLevel";
        public static readonly string ShowLevelTotalFullStr = DatatableName + ".ShowLevelTotal";
        public static readonly string ShowSubTotalLinesFullStr = DatatableName + ".ShowSubTotalLines";
        public static readonly string LandscapeFullStr = DatatableName + ".Landscape";
        public static readonly string InsertMemoFullStr = DatatableName + ".InsertMemo";
        public static readonly string ID_T_LetterModelFullStr = DatatableName + ".ID_T_LetterModel";
        public static readonly string ShowLetterModelHearderFullStr = DatatableName + ".ShowLetterModelHearder";
        public static readonly string ShowLetterModelFooterFullStr = DatatableName + ".ShowLetterModelFooter";
        public static readonly string HourMinuteDecimalFullStr = DatatableName + ".HourMinuteDecimal";
        public static readonly string FontSizeFullStr = DatatableName + ".FontSize";
        public static readonly string ExportColumnsHeadersFullStr = DatatableName + ".ExportColumnsHeaders";
        public static readonly string ShowPaginationFullStr = DatatableName + ".ShowPagination";
        public static readonly string ExportEncodingTextFileFullStr = DatatableName + ".ExportEncodingTextFile";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ReadOnlySolidFullStr,
            FieldsSeparatorFullStr,
            TextDelimiteurFullStr,
            ShowLevelFullStr,
            ShowLevelTotalFullStr,
            ShowSubTotalLinesFullStr,
            LandscapeFullStr,
            InsertMemoFullStr,
            ID_T_LetterModelFullStr,
            ShowLetterModelHearderFullStr,
            ShowLetterModelFooterFullStr,
            HourMinuteDecimalFullStr,
            FontSizeFullStr,
            ExportColumnsHeadersFullStr,
            ShowPaginationFullStr,
            ExportEncodingTextFileFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string ReadOnlySolidTsl = "ReadOnlySolid";
        public static readonly string FieldsSeparatorTsl = "FieldsSeparator";
        public static readonly string TextDelimiteurTsl = "TextDelimiteur";
        public static readonly string ShowLevelTsl = "ShowLevel";
        public static readonly string ShowLevelTotalTsl = "ShowLevelTotal";
        public static readonly string ShowSubTotalLinesTsl = "ShowSubTotalLines";
        public static readonly string LandscapeTsl = "Landscape";
        public static readonly string InsertMemoTsl = "InsertMemo";
        public static readonly string ID_T_LetterModelTsl = "ID_T_LetterModel";
        public static readonly string ShowLetterModelHearderTsl = "ShowLetterModelHearder";
        public static readonly string ShowLetterModelFooterTsl = "ShowLetterModelFooter";
        public static readonly string HourMinuteDecimalTsl = "HourMinuteDecimal";
        public static readonly string FontSizeTsl = "FontSize";
        public static readonly string ExportColumnsHeadersTsl = "ExportColumnsHeaders";
        public static readonly string ShowPaginationTsl = "ShowPagination";
        public static readonly string ExportEncodingTextFileTsl = "ExportEncodingTextFile";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ReadOnlySolidTsl,
            FieldsSeparatorTsl,
            TextDelimiteurTsl,
            ShowLevelTsl,
            ShowLevelTotalTsl,
            ShowSubTotalLinesTsl,
            LandscapeTsl,
            InsertMemoTsl,
            ID_T_LetterModelTsl,
            ShowLetterModelHearderTsl,
            ShowLetterModelFooterTsl,
            HourMinuteDecimalTsl,
            FontSizeTsl,
            ExportColumnsHeadersTsl,
            ShowPaginationTsl,
            ExportEncodingTextFileTsl
        };
        #endregion
        #endregion
    }
}
#endregion

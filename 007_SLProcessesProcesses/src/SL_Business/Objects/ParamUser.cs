using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Paramètres d'un utilisateur (table F_ParamUser) : nom, login Active Directory, langue, initiales, réglages, couleurs de l'interface, chemins d'import / d'export (mêmes noms que IParamUser).
    /// </summary>
    public class ParamUser : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _UserName = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _ActiveDirectoryLogin = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ActiveDirectoryLogin
        {
            get { return _ActiveDirectoryLogin; }
            set { _ActiveDirectoryLogin = value; }
        }

        private byte _Language = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte Language
        {
            get { return _Language; }
            set { _Language = value; }
        }

        private string _Initial = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Initial
        {
            get { return _Initial; }
            set { _Initial = value; }
        }

        private byte[] _Settings = null;
        public byte[] Settings
        {
            get { return _Settings; }
            set { _Settings = value; }
        }

        private byte _ExploitOffsetFirstMonthYear = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte ExploitOffsetFirstMonthYear
        {
            get { return _ExploitOffsetFirstMonthYear; }
            set { _ExploitOffsetFirstMonthYear = value; }
        }

        private DateTime _ExploitSelectedWorkingDay = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime ExploitSelectedWorkingDay
        {
            get { return _ExploitSelectedWorkingDay; }
            set { _ExploitSelectedWorkingDay = value; }
        }

        private byte _ExploitSelectedPeriod = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte ExploitSelectedPeriod
        {
            get { return _ExploitSelectedPeriod; }
            set { _ExploitSelectedPeriod = value; }
        }

        private bool _HourMinuteDecimal = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool HourMinuteDecimal
        {
            get { return _HourMinuteDecimal; }
            set { _HourMinuteDecimal = value; }
        }

        private int _InterfaceBackcolor = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int InterfaceBackcolor
        {
            get { return _InterfaceBackcolor; }
            set { _InterfaceBackcolor = value; }
        }

        private int _InterfaceForeColor = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int InterfaceForeColor
        {
            get { return _InterfaceForeColor; }
            set { _InterfaceForeColor = value; }
        }

        private int _InterfaceControlBackColor = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int InterfaceControlBackColor
        {
            get { return _InterfaceControlBackColor; }
            set { _InterfaceControlBackColor = value; }
        }

        private int _ExploitIDToolbarModeDrawing = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int ExploitIDToolbarModeDrawing
        {
            get { return _ExploitIDToolbarModeDrawing; }
            set { _ExploitIDToolbarModeDrawing = value; }
        }

        private bool _GotoHistoryAutoConnect = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool GotoHistoryAutoConnect
        {
            get { return _GotoHistoryAutoConnect; }
            set { _GotoHistoryAutoConnect = value; }
        }

        private byte[] _Widgets = null;
        public byte[] Widgets
        {
            get { return _Widgets; }
            set { _Widgets = value; }
        }

        private byte[] _UserImg = null;
        public byte[] UserImg
        {
            get { return _UserImg; }
            set { _UserImg = value; }
        }

        private string _Telephone = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Telephone
        {
            get { return _Telephone; }
            set { _Telephone = value; }
        }

        private string _EMail = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

        private int _InterfaceControlForeColor = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int InterfaceControlForeColor
        {
            get { return _InterfaceControlForeColor; }
            set { _InterfaceControlForeColor = value; }
        }

        private string _FilesDownloadDefaultPath = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string FilesDownloadDefaultPath
        {
            get { return _FilesDownloadDefaultPath; }
            set { _FilesDownloadDefaultPath = value; }
        }

        private string _AutoImportRootPath = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string AutoImportRootPath
        {
            get { return _AutoImportRootPath; }
            set { _AutoImportRootPath = value; }
        }

        private string _AutoExportRootPath = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string AutoExportRootPath
        {
            get { return _AutoExportRootPath; }
            set { _AutoExportRootPath = value; }
        }

        private string _Export1BRootPath = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Export1BRootPath
        {
            get { return _Export1BRootPath; }
            set { _Export1BRootPath = value; }
        }

        private int _PosSpliterReports = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int PosSpliterReports
        {
            get { return _PosSpliterReports; }
            set { _PosSpliterReports = value; }
        }

        private int _PosSpliterGraphs = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int PosSpliterGraphs
        {
            get { return _PosSpliterGraphs; }
            set { _PosSpliterGraphs = value; }
        }

        private string _ID_P_ReportList_LastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_P_ReportList_LastUsed
        {
            get { return _ID_P_ReportList_LastUsed; }
            set { _ID_P_ReportList_LastUsed = value; }
        }

        private string _ID_T_Graph_LastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_T_Graph_LastUsed
        {
            get { return _ID_T_Graph_LastUsed; }
            set { _ID_T_Graph_LastUsed = value; }
        }

        private byte[] _ParametersArray = null;
        public byte[] ParametersArray
        {
            get { return _ParametersArray; }
            set { _ParametersArray = value; }
        }

        private string _ExportWageRootPath = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ExportWageRootPath
        {
            get { return _ExportWageRootPath; }
            set { _ExportWageRootPath = value; }
        }

        private int _FilterDrivingDurationDay = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int FilterDrivingDurationDay
        {
            get { return _FilterDrivingDurationDay; }
            set { _FilterDrivingDurationDay = value; }
        }

        private string _ShowingColumnsInfringements = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ShowingColumnsInfringements
        {
            get { return _ShowingColumnsInfringements; }
            set { _ShowingColumnsInfringements = value; }
        }

        private string _ActiveDirectoryGroup = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ActiveDirectoryGroup
        {
            get { return _ActiveDirectoryGroup; }
            set { _ActiveDirectoryGroup = value; }
        }

        private int __ExploitStartHourDisplayDay = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int _ExploitStartHourDisplayDay
        {
            get { return __ExploitStartHourDisplayDay; }
            set { __ExploitStartHourDisplayDay = value; }
        }

        private string __ExportMDTPRootPath = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string _ExportMDTPRootPath
        {
            get { return __ExportMDTPRootPath; }
            set { __ExportMDTPRootPath = value; }
        }

        private bool __ExportMDTPOthertimes = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool _ExportMDTPOthertimes
        {
            get { return __ExportMDTPOthertimes; }
            set { __ExportMDTPOthertimes = value; }
        }

        private bool __ExportMDTPLocalization = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool _ExportMDTPLocalization
        {
            get { return __ExportMDTPLocalization; }
            set { __ExportMDTPLocalization = value; }
        }

        private bool __ExportMDTPCompress = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool _ExportMDTPCompress
        {
            get { return __ExportMDTPCompress; }
            set { __ExportMDTPCompress = value; }
        }

        #endregion

        #region 3) Init and free object
        public ParamUser() :
            base()
        {
            InitParamUser();
        }

        public void InitParamUser()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                UserNameTsl,
                ActiveDirectoryLoginTsl,
                LanguageTsl,
                InitialTsl,
                SettingsTsl,
                ExploitOffsetFirstMonthYearTsl,
                ExploitSelectedWorkingDayTsl,
                ExploitSelectedPeriodTsl,
                HourMinuteDecimalTsl,
                InterfaceBackcolorTsl,
                InterfaceForeColorTsl,
                InterfaceControlBackColorTsl,
                ExploitIDToolbarModeDrawingTsl,
                GotoHistoryAutoConnectTsl,
                WidgetsTsl,
                UserImgTsl,
                TelephoneTsl,
                EMailTsl,
                InterfaceControlForeColorTsl,
                FilesDownloadDefaultPathTsl,
                AutoImportRootPathTsl,
                AutoExportRootPathTsl,
                Export1BRootPathTsl,
                PosSpliterReportsTsl,
                PosSpliterGraphsTsl,
                ID_P_ReportList_LastUsedTsl,
                ID_T_Graph_LastUsedTsl,
                ParametersArrayTsl,
                ExportWageRootPathTsl,
                FilterDrivingDurationDayTsl,
                ShowingColumnsInfringementsTsl,
                ActiveDirectoryGroupTsl,
                _ExploitStartHourDisplayDayTsl,
                _ExportMDTPRootPathTsl,
                _ExportMDTPOthertimesTsl,
                _ExportMDTPLocalizationTsl,
                _ExportMDTPCompressTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "F_ParamUser";
        private const string PrimaryKeyColumn = "PK_Pm";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string UserNameFullStr = DatatableName + ".UserName";
        public static readonly string ActiveDirectoryLoginFullStr = DatatableName + ".ActiveDirectoryLogin";
        public static readonly string LanguageFullStr = DatatableName + ".Language";
        public static readonly string InitialFullStr = DatatableName + ".Initial";
        public static readonly string SettingsFullStr = DatatableName + ".Settings";
        public static readonly string ExploitOffsetFirstMonthYearFullStr = DatatableName + ".ExploitOffsetFirstMonthYear";
        public static readonly string ExploitSelectedWorkingDayFullStr = DatatableName + ".ExploitSelectedWorkingDay";
        public static readonly string ExploitSelectedPeriodFullStr = DatatableName + ".ExploitSelectedPeriod";
        public static readonly string HourMinuteDecimalFullStr = DatatableName + ".HourMinuteDecimal";
        public static readonly string InterfaceBackcolorFullStr = DatatableName + ".InterfaceBackcolor";
        public static readonly string InterfaceForeColorFullStr = DatatableName + ".InterfaceForeColor";
        public static readonly string InterfaceControlBackColorFullStr = DatatableName + ".InterfaceControlBackColor";
        public static readonly string ExploitIDToolbarModeDrawingFullStr = DatatableName + ".ExploitIDToolbarModeDrawing";
        public static readonly string GotoHistoryAutoConnectFullStr = DatatableName + ".GotoHistoryAutoConnect";
        public static readonly string WidgetsFullStr = DatatableName + ".Widgets";
        public static readonly string UserImgFullStr = DatatableName + ".UserImg";
        public static readonly string TelephoneFullStr = DatatableName + ".Telephone";
        public static readonly string EMailFullStr = DatatableName + ".EMail";
        public static readonly string InterfaceControlForeColorFullStr = DatatableName + ".InterfaceControlForeColor";
        public static readonly string FilesDownloadDefaultPathFullStr = DatatableName + ".FilesDownloadDefaultPath";
        public static readonly string AutoImportRootPathFullStr = DatatableName + ".AutoImportRootPath";
        public static readonly string AutoExportRootPathFullStr = DatatableName + ".AutoExportRootPath";
        public static readonly string Export1BRootPathFullStr = DatatableName + ".Export1BRootPath";
        public static readonly string PosSpliterReportsFullStr = DatatableName + ".PosSpliterReports";
        public static readonly string PosSpliterGraphsFullStr = DatatableName + ".PosSpliterGraphs";
        public static readonly string ID_P_ReportList_LastUsedFullStr = DatatableName + ".ID_P_ReportList_LastUsed";
        public static readonly string ID_T_Graph_LastUsedFullStr = DatatableName + ".ID_T_Graph_LastUsed";
        public static readonly string ParametersArrayFullStr = DatatableName + ".ParametersArray";
        public static readonly string ExportWageRootPathFullStr = DatatableName + ".ExportWageRootPath";
        public static readonly string FilterDrivingDurationDayFullStr = DatatableName + ".FilterDrivingDurationDay";
        public static readonly string ShowingColumnsInfringementsFullStr = DatatableName + ".ShowingColumnsInfringements";
        public static readonly string ActiveDirectoryGroupFullStr = DatatableName + ".ActiveDirectoryGroup";
        public static readonly string _ExploitStartHourDisplayDayFullStr = DatatableName + "._ExploitStartHourDisplayDay";
        public static readonly string _ExportMDTPRootPathFullStr = DatatableName + "._ExportMDTPRootPath";
        public static readonly string _ExportMDTPOthertimesFullStr = DatatableName + "._ExportMDTPOthertimes";
        public static readonly string _ExportMDTPLocalizationFullStr = DatatableName + "._ExportMDTPLocalization";
        public static readonly string _ExportMDTPCompressFullStr = DatatableName + "._ExportMDTPCompress";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            UserNameFullStr,
            ActiveDirectoryLoginFullStr,
            LanguageFullStr,
            InitialFullStr,
            SettingsFullStr,
            ExploitOffsetFirstMonthYearFullStr,
            ExploitSelectedWorkingDayFullStr,
            ExploitSelectedPeriodFullStr,
            HourMinuteDecimalFullStr,
            InterfaceBackcolorFullStr,
            InterfaceForeColorFullStr,
            InterfaceControlBackColorFullStr,
            ExploitIDToolbarModeDrawingFullStr,
            GotoHistoryAutoConnectFullStr,
            WidgetsFullStr,
            UserImgFullStr,
            TelephoneFullStr,
            EMailFullStr,
            InterfaceControlForeColorFullStr,
            FilesDownloadDefaultPathFullStr,
            AutoImportRootPathFullStr,
            AutoExportRootPathFullStr,
            Export1BRootPathFullStr,
            PosSpliterReportsFullStr,
            PosSpliterGraphsFullStr,
            ID_P_ReportList_LastUsedFullStr,
            ID_T_Graph_LastUsedFullStr,
            ParametersArrayFullStr,
            ExportWageRootPathFullStr,
            FilterDrivingDurationDayFullStr,
            ShowingColumnsInfringementsFullStr,
            ActiveDirectoryGroupFullStr,
            _ExploitStartHourDisplayDayFullStr,
            _ExportMDTPRootPathFullStr,
            _ExportMDTPOthertimesFullStr,
            _ExportMDTPLocalizationFullStr,
            _ExportMDTPCompressFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string UserNameTsl = "UserName";
        public static readonly string ActiveDirectoryLoginTsl = "ActiveDirectoryLogin";
        public static readonly string LanguageTsl = "Language";
        public static readonly string InitialTsl = "Initial";
        public static readonly string SettingsTsl = "Settings";
        public static readonly string ExploitOffsetFirstMonthYearTsl = "ExploitOffsetFirstMonthYear";
        public static readonly string ExploitSelectedWorkingDayTsl = "ExploitSelectedWorkingDay";
        public static readonly string ExploitSelectedPeriodTsl = "ExploitSelectedPeriod";
        public static readonly string HourMinuteDecimalTsl = "HourMinuteDecimal";
        public static readonly string InterfaceBackcolorTsl = "InterfaceBackcolor";
        public static readonly string InterfaceForeColorTsl = "InterfaceForeColor";
        public static readonly string InterfaceControlBackColorTsl = "InterfaceControlBackColor";
        public static readonly string ExploitIDToolbarModeDrawingTsl = "ExploitIDToolbarModeDrawing";
        public static readonly string GotoHistoryAutoConnectTsl = "GotoHistoryAutoConnect";
        public static readonly string WidgetsTsl = "Widgets";
        public static readonly string UserImgTsl = "UserImg";
        public static readonly string TelephoneTsl = "Telephone";
        public static readonly string EMailTsl = "EMail";
        public static readonly string InterfaceControlForeColorTsl = "InterfaceControlForeColor";
        public static readonly string FilesDownloadDefaultPathTsl = "FilesDownloadDefaultPath";
        public static readonly string AutoImportRootPathTsl = "AutoImportRootPath";
        public static readonly string AutoExportRootPathTsl = "AutoExportRootPath";
        public static readonly string Export1BRootPathTsl = "Export1BRootPath";
        public static readonly string PosSpliterReportsTsl = "PosSpliterReports";
        public static readonly string PosSpliterGraphsTsl = "PosSpliterGraphs";
        public static readonly string ID_P_ReportList_LastUsedTsl = "ID_P_ReportList_LastUsed";
        public static readonly string ID_T_Graph_LastUsedTsl = "ID_T_Graph_LastUsed";
        public static readonly string ParametersArrayTsl = "ParametersArray";
        public static readonly string ExportWageRootPathTsl = "ExportWageRootPath";
        public static readonly string FilterDrivingDurationDayTsl = "FilterDrivingDurationDay";
        public static readonly string ShowingColumnsInfringementsTsl = "ShowingColumnsInfringements";
        public static readonly string ActiveDirectoryGroupTsl = "ActiveDirectoryGroup";
        public static readonly string _ExploitStartHourDisplayDayTsl = "_ExploitStartHourDisplayDay";
        public static readonly string _ExportMDTPRootPathTsl = "_ExportMDTPRootPath";
        public static readonly string _ExportMDTPOthertimesTsl = "_ExportMDTPOthertimes";
        public static readonly string _ExportMDTPLocalizationTsl = "_ExportMDTPLocalization";
        public static readonly string _ExportMDTPCompressTsl = "_ExportMDTPCompress";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            UserNameTsl,
            ActiveDirectoryLoginTsl,
            LanguageTsl,
            InitialTsl,
            SettingsTsl,
            ExploitOffsetFirstMonthYearTsl,
            ExploitSelectedWorkingDayTsl,
            ExploitSelectedPeriodTsl,
            HourMinuteDecimalTsl,
            InterfaceBackcolorTsl,
            InterfaceForeColorTsl,
            InterfaceControlBackColorTsl,
            ExploitIDToolbarModeDrawingTsl,
            GotoHistoryAutoConnectTsl,
            WidgetsTsl,
            UserImgTsl,
            TelephoneTsl,
            EMailTsl,
            InterfaceControlForeColorTsl,
            FilesDownloadDefaultPathTsl,
            AutoImportRootPathTsl,
            AutoExportRootPathTsl,
            Export1BRootPathTsl,
            PosSpliterReportsTsl,
            PosSpliterGraphsTsl,
            ID_P_ReportList_LastUsedTsl,
            ID_T_Graph_LastUsedTsl,
            ParametersArrayTsl,
            ExportWageRootPathTsl,
            FilterDrivingDurationDayTsl,
            ShowingColumnsInfringementsTsl,
            ActiveDirectoryGroupTsl,
            _ExploitStartHourDisplayDayTsl,
            _ExportMDTPRootPathTsl,
            _ExportMDTPOthertimesTsl,
            _ExportMDTPLocalizationTsl,
            _ExportMDTPCompressTsl
        };
        #endregion
        #endregion
    }
}
#endregion

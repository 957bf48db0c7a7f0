/*
 * Represents one row of the P_ReportList table as a mutable object, where each column is a
 * property backed by a field with a starting value. The constructor runs InitPReportList, which
 * passes the table name, the primary key column and the list of column names to save into members
 * inherited from FkBusinessObject. Static string fields give each column name twice: bare, and
 * prefixed with the table name. The static lists AllPropertiesTsl and AllPropertiesFullStr gather
 * those names in one shared order, and the bare list starts with the base class's key property
 * name. Four obsolete boolean flags are left out of every list, and in this class only
 * UpdateDatasForCompatibility reads them, folding them into the single MultiElementToSoft value
 * while that value is still negative.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SL_Business.Objects
{
    /// <inheritdoc/>
    public class PReportList : FkBusinessObject, IDisposable
    {
        #region Static attributes

        /// <summary>
        /// The name of the datatable in database
        /// </summary>
        public const string DatatableName = "P_ReportList";

        /// <summary>
        /// The name of the primary key of the table
        /// </summary>
        private const string PrimaryKeyColumn = "PK_PRL";

        /// <summary>
        /// The name of the primary key of the table, qualified with the table name
        /// </summary>
        public const string PrimaryKeyWithTableName = "P_ReportList.PK_PRL";

        #endregion

        #region Props

        /// <inheritdoc/>
        public string ID_P_ReportListRef
        {
            // Plain pass-through accessors with no validation or change notification, so any
            // value, empty ones included, is stored as given. Every property in this class follows
            // this same shape.
            get { return _ID_P_ReportListRef; }
            set { _ID_P_ReportListRef = value; }
        }
        /// <summary>
        /// Starts at the shared empty-string constant from SL_ToolsSLV, as every other string field
        /// in this class does.
        /// </summary>
        private string _ID_P_ReportListRef = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <inheritdoc/>
        public string ID_F_ParamUser
        {
            get { return _ID_F_ParamUser; }
            set { _ID_F_ParamUser = value; }
        }
        private string _ID_F_ParamUser = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <inheritdoc/>
        public string ID_P_ReportCustomList
        {
            get { return _ID_P_ReportCustomList; }
            set { _ID_P_ReportCustomList = value; }
        }
        private string _ID_P_ReportCustomList = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <inheritdoc/>
        public string ID_LINK
        {
            get { return _ID_LINK; }
            set { _ID_LINK = value; }
        }
        private string _ID_LINK = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <inheritdoc/>
        public byte Famille
        {
            get { return _Famille; }
            set { _Famille = value; }
        }
        /// <summary>
        /// Famille, SousFamille and Type start at the library's empty byte constant, while the
        /// three period fields and NationNumeric start at literal values instead.
        /// </summary>
        private byte _Famille = SL_ToolsSLV.Constants.EmptyValues.BYTE;

        /// <inheritdoc/>
        public byte SousFamille
        {
            get { return _SousFamille; }
            set { _SousFamille = value; }
        }
        private byte _SousFamille = SL_ToolsSLV.Constants.EmptyValues.BYTE;

        /// <inheritdoc/>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Name = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <inheritdoc/>
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        private string _Title = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <inheritdoc/>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private string _Description = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <inheritdoc/>
        public string DescriptionFiltre
        {
            get { return _DescriptionFiltre; }
            set { _DescriptionFiltre = value; }
        }
        private string _DescriptionFiltre = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <inheritdoc/>
        public byte Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private byte _Type = SL_ToolsSLV.Constants.EmptyValues.BYTE;

        /// <inheritdoc/>
        public byte PeriodType
        {
            get { return _PeriodType; }
            set { _PeriodType = value; }
        }
        /// <summary>
        /// Starts at 1 instead of the empty byte constant; PeriodSize and PeriodTimePosition also
        /// start at 1, so a new instance has a value in all three period fields before any setter
        /// is called.
        /// </summary>
        private byte _PeriodType = 1;

        /// <inheritdoc/>
        public byte PeriodSize
        {
            get { return _PeriodSize; }
            set { _PeriodSize = value; }
        }
        private byte _PeriodSize = 1;

        /// <inheritdoc/>
        public byte PeriodTimePosition
        {
            get { return _PeriodTimePosition; }
            set { _PeriodTimePosition = value; }
        }
        private byte _PeriodTimePosition = 1;

        /// <inheritdoc/>
        public DateTime DateBegin
        {
            get { return _DateBegin; }
            set { _DateBegin = value; }
        }
        /// <summary>
        /// DateBegin and DateEnd both start at the library's empty DateTime constant; DateTime is a
        /// value type and can never be null, so code that tests for an unset date has to compare
        /// against that constant.
        /// </summary>
        private DateTime _DateBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

        /// <inheritdoc/>
        public DateTime DateEnd
        {
            get { return _DateEnd; }
            set { _DateEnd = value; }
        }
        private DateTime _DateEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

        /// <inheritdoc/>
        public byte NationNumeric
        {
            get { return _NationNumeric; }
            set { _NationNumeric = value; }
        }
        /// <summary>
        /// Starts at the literal 0 rather than the empty byte constant used by Famille, SousFamille
        /// and Type.
        /// </summary>
        private byte _NationNumeric = 0;

        /// <inheritdoc/>
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        private string _Code = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <inheritdoc/>
        public int LabelId
        {
            get { return _LabelId; }
            set { _LabelId = value; }
        }
        /// <summary>
        /// Starts at the literal 0, like NationNumeric, rather than at a library constant.
        /// </summary>
        private int _LabelId = 0;

        /// <inheritdoc/>
        public bool DisplayPeriodLabel
        {
            get { return _DisplayPeriodLabel; }
            set { _DisplayPeriodLabel = value; }
        }
        /// <summary>
        /// The only bool field here that starts true; IsParcReport, IsDefault,
        /// NotPrintArrayWithOutData and the four obsolete flags all start false.
        /// </summary>
        private bool _DisplayPeriodLabel = true;

        /// <inheritdoc/>
        public string ID_F_GroupUsers
        {
            get { return _ID_F_GroupUsers; }
            set { _ID_F_GroupUsers = value; }
        }
        private string _ID_F_GroupUsers = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <inheritdoc/>
        public string SQLQuery
        {
            get { return _SQLQuery; }
            set { _SQLQuery = value; }
        }
        /// <summary>
        /// Holds the text exactly as set; nothing in this class parses, checks or runs it.
        /// </summary>
        private string _SQLQuery = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <inheritdoc/>
        public bool IsParcReport
        {
            get { return _IsParcReport; }
            set { _IsParcReport = value; }
        }
        private bool _IsParcReport = false;

        /// <inheritdoc/>
        public int MultiElementToSoft
        {
            get { return _MultiElementToSoft; }
            set { _MultiElementToSoft = value; }
        }
        /// <summary>
        /// The -1 start value is what UpdateDatasForCompatibility looks for: while this field is
        /// negative the obsolete flags may overwrite it, and once it is 0 or more it is left alone.
        /// For example, a value of 2 stays 2 even if MultiTourToSoft is true.
        /// </summary>
        private int _MultiElementToSoft = -1;

        /// <inheritdoc/>
        public string MoreSettings
        {
            get { return _MoreSettings; }
            set { _MoreSettings = value; }
        }
        /// <summary>
        /// Stored as an opaque string; this class neither parses nor validates its content.
        /// </summary>
        private string _MoreSettings = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <inheritdoc/>
        public bool IsDefault
        {
            get { return _IsDefault; }
            set { _IsDefault = value; }
        }
        private bool _IsDefault = false;

        /// <inheritdoc/>
        public bool NotPrintArrayWithOutData
        {
            get { return _NotPrintArrayWithOutData; }
            set { _NotPrintArrayWithOutData = value; }
        }
        private bool _NotPrintArrayWithOutData = false;

        #endregion

        #region Obsolete Props

        /// <inheritdoc/>
        public bool MultiEnterpriseToSoft
        {
            get { return _MultiEnterpriseToSoft; }
            set { _MultiEnterpriseToSoft = value; }
        }
        /// <summary>
        /// This flag and the three after it have no Tsl or FullStr constant and are absent from
        /// _allPropertiesSaving, AllPropertiesTsl and AllPropertiesFullStr. Inside this class their
        /// getters are read only by UpdateDatasForCompatibility.
        /// </summary>
        private bool _MultiEnterpriseToSoft = false;

        /// <inheritdoc/>
        public bool MultiPersonToSoft
        {
            get { return _MultiPersonToSoft; }
            set { _MultiPersonToSoft = value; }
        }
        private bool _MultiPersonToSoft = false;

        /// <inheritdoc/>
        public bool MultiVehicleToSoft
        {
            get { return _MultiVehicleToSoft; }
            set { _MultiVehicleToSoft = value; }
        }
        private bool _MultiVehicleToSoft = false;

        /// <inheritdoc/>
        public bool MultiTourToSoft
        {
            get { return _MultiTourToSoft; }
            set { _MultiTourToSoft = value; }
        }
        private bool _MultiTourToSoft = false;

        #endregion

        #region Constructor

        /// <inheritdoc/>
        public PReportList() : base()
        {
            // The base constructor runs first and InitPReportList runs after it, so the table
            // name, key and saved-column list assigned here take effect over anything the base
            // constructor may have set for them.
            InitPReportList();
        }

        /// <inheritdoc/>
        public void InitPReportList()
        {
            // The table name comes from DatatableName, but the FullStr strings and
            // PrimaryKeyWithTableName spell out the same "P_ReportList." prefix as literals rather
            // than building it from this constant. Renaming the table therefore means editing each
            // of those strings too.
            TableName = DatatableName;
            // Gets the bare column name, which is private to this class; outside code reaches it
            // through the inherited PrimaryKey or through the qualified PrimaryKeyWithTableName.
            PrimaryKey = PrimaryKeyColumn;
            // A new list is built on every call, so calling InitPReportList again replaces the
            // saved-column set instead of adding duplicates. The names appear in the same order as
            // in AllPropertiesTsl, but without the base class's key property name that
            // AllPropertiesTsl puts first, and without the four obsolete flags. The Tsl fields it
            // reads are static readonly and are initialized before any instance exists.
            _allPropertiesSaving = new List<string>
            {
                ID_P_ReportListRefTsl
                , ID_F_ParamUserTsl
                , ID_P_ReportCustomListTsl
                , ID_LINKTsl
                , FamilleTsl
                , SousFamilleTsl
                , NameTsl
                , TitleTsl
                , DescriptionTsl
                , DescriptionFiltreTsl
                , TypeTsl
                , PeriodTypeTsl
                , PeriodSizeTsl
                , PeriodTimePositionTsl
                , DateBeginTsl
                , DateEndTsl
                , NationNumericTsl
                , CodeTsl
                , LabelIdTsl
                , DisplayPeriodLabelTsl
                , ID_F_GroupUsersTsl
                , SQLQueryTsl
                , MultiElementToSoftTsl
                , IsParcReportTsl
                , MoreSettingsTsl
                , IsDefaultTsl
                , NotPrintArrayWithOutDataTsl
            };
        }

        #endregion

        #region Public and override methods

        /// <inheritdoc/>
        public void Dispose()
        {
        }

        /// <inheritdoc/>
        public void UpdateDatasForCompatibility()
        {
            //La valeur sera différente de -1 s'il a été récupéré depuis la base et a été mis à jour avec la nouvelle version
            if (MultiElementToSoft < 0)
            {
                // The four checks run in sequence with no else, so when several flags are true the
                // last one checked wins. For example, with MultiEnterpriseToSoft and
                // MultiVehicleToSoft both true, the field first becomes Enterprise and then
                // Vehicle. If every flag is false, the field keeps its negative value and a later
                // call repeats the same checks. Nothing in this class calls this method, and the
                // constructor does not, so the conversion happens only when a caller invokes it.
                if (MultiEnterpriseToSoft) { MultiElementToSoft = (int)Enums.ReportMultiElement.Enterprise; }
                if (MultiPersonToSoft) { MultiElementToSoft = (int)Enums.ReportMultiElement.Person; }
                if (MultiVehicleToSoft) { MultiElementToSoft = (int)Enums.ReportMultiElement.Vehicle; }
                // Checked last, so Tour takes precedence over every other flag. Each enum value is
                // stored as its int cast, which is the form MultiElementToSoft holds and saves.
                if (MultiTourToSoft) { MultiElementToSoft = (int)Enums.ReportMultiElement.Tour; }
            }
        }

        #endregion

        #region Full name static props

        /// <inheritdoc cref="ID_P_ReportListRef"/>
        public static readonly string ID_P_ReportListRefFullStr = "P_ReportList.ID_P_ReportListRef";

        /// <inheritdoc cref="ID_F_ParamUser"/>
        public static readonly string ID_F_ParamUserFullStr = "P_ReportList.ID_F_ParamUser";

        /// <inheritdoc cref="ID_P_ReportCustomList"/>
        public static readonly string ID_P_ReportCustomListFullStr = "P_ReportList.ID_P_ReportCustomList";

        /// <inheritdoc cref="ID_LINK"/>
        public static readonly string ID_LINKFullStr = "P_ReportList.ID_LINK";

        /// <inheritdoc cref="Famille"/>
        public static readonly string FamilleFullStr = "P_ReportList.Famille";

        /// <inheritdoc cref="SousFamille"/>
        public static readonly string SousFamilleFullStr = "P_ReportList.SousFamille";

        /// <inheritdoc cref="Name"/>
        public static readonly string NameFullStr = "P_ReportList.Name";

        /// <inheritdoc cref="Title"/>
        public static readonly string TitleFullStr = "P_ReportList.Title";

        /// <inheritdoc cref="Description"/>
        public static readonly string DescriptionFullStr = "P_ReportList.Description";

        /// <inheritdoc cref="DescriptionFiltre"/>
        public static readonly string DescriptionFiltreFullStr = "P_ReportList.DescriptionFiltre";

        /// <inheritdoc cref="Type"/>
        public static readonly string TypeFullStr = "P_ReportList.Type";

        /// <inheritdoc cref="PeriodType"/>
        public static readonly string PeriodTypeFullStr = "P_ReportList.PeriodType";

        /// <inheritdoc cref="PeriodSize"/>
        public static readonly string PeriodSizeFullStr = "P_ReportList.PeriodSize";

        /// <inheritdoc cref="PeriodTimePosition"/>
        public static readonly string PeriodTimePositionFullStr = "P_ReportList.PeriodTimePosition";

        /// <inheritdoc cref="DateBegin"/>
        public static readonly string DateBeginFullStr = "P_ReportList.DateBegin";

        /// <inheritdoc cref="DateEnd"/>
        public static readonly string DateEndFullStr = "P_ReportList.DateEnd";

        /// <inheritdoc cref="NationNumeric"/>
        public static readonly string NationNumericFullStr = "P_ReportList.NationNumeric";

        /// <inheritdoc cref="Code"/>
        public static readonly string CodeFullStr = "P_ReportList.Code";

        /// <inheritdoc cref="LabelId"/>
        public static readonly string LabelIdFullStr = "P_ReportList.LabelId";

        /// <inheritdoc cref="DisplayPeriodLabel"/>
        public static readonly string DisplayPeriodLabelFullStr = "P_ReportList.DisplayPeriodLabel";

        /// <inheritdoc cref="ID_F_GroupUsers"/>
        public static readonly string ID_F_GroupUsersFullStr = "P_ReportList.ID_F_GroupUsers";

        /// <inheritdoc cref="SQLQuery"/>
        public static readonly string SQLQueryFullStr = "P_ReportList.SQLQuery";

        /// <inheritdoc cref="MultiElementToSoft"/>
        public static readonly string MultiElementToSoftFullStr = "P_ReportList.MultiElementToSoft";

        /// <inheritdoc cref="IsParcReport"/>
        public static readonly string IsParcReportFullStr = "P_ReportList.IsParcReport";

        /// <inheritdoc cref="MoreSettings"/>
        public static readonly string MoreSettingsFullStr = "P_ReportList.MoreSettings";

        /// <inheritdoc cref="IsDefault"/>
        public static readonly string IsDefaultFullStr = "P_ReportList.IsDefault";

        /// <inheritdoc cref="NotPrintArrayWithOutData"/>
        public static readonly string NotPrintArrayWithOutDataFullStr = "P_ReportList.NotPrintArrayWithOutData";

        /// <inheritdoc/>
        public static new readonly List<string> AllPropertiesFullStr = new List<string> {
            ID_P_ReportListRefFullStr
            , ID_F_ParamUserFullStr
            , ID_P_ReportCustomListFullStr
            , ID_LINKFullStr
            , FamilleFullStr
            , SousFamilleFullStr
            , NameFullStr
            , TitleFullStr
            , DescriptionFullStr
            , DescriptionFiltreFullStr
            , TypeFullStr
            , PeriodTypeFullStr
            , PeriodSizeFullStr
            , PeriodTimePositionFullStr
            , DateBeginFullStr
            , DateEndFullStr
            , NationNumericFullStr
            , CodeFullStr
            , LabelIdFullStr
            , DisplayPeriodLabelFullStr
            , ID_F_GroupUsersFullStr
            , SQLQueryFullStr
            , MultiElementToSoftFullStr
            , IsParcReportFullStr
            , MoreSettingsFullStr
            , IsDefaultFullStr
            , NotPrintArrayWithOutDataFullStr
        };

        #endregion

        #region Tools static props

        /// <inheritdoc cref="ID_P_ReportListRef"/>
        public static readonly string ID_P_ReportListRefTsl = "ID_P_ReportListRef";

        /// <inheritdoc cref="ID_F_ParamUser"/>
        public static readonly string ID_F_ParamUserTsl = "ID_F_ParamUser";

        /// <inheritdoc cref="ID_P_ReportCustomList"/>
        public static readonly string ID_P_ReportCustomListTsl = "ID_P_ReportCustomList";

        /// <inheritdoc cref="ID_LINK"/>
        public static readonly string ID_LINKTsl = "ID_LINK";

        /// <inheritdoc cref="Famille"/>
        public static readonly string FamilleTsl = "Famille";

        /// <inheritdoc cref="SousFamille"/>
        public static readonly string SousFamilleTsl = "SousFamille";

        /// <inheritdoc cref="Name"/>
        public static readonly string NameTsl = "Name";

        /// <inheritdoc cref="Title"/>
        public static readonly string TitleTsl = "Title";

        /// <inheritdoc cref="Description"/>
        public static readonly string DescriptionTsl = "Description";

        /// <inheritdoc cref="DescriptionFiltre"/>
        public static readonly string DescriptionFiltreTsl = "DescriptionFiltre";

        /// <inheritdoc cref="Type"/>
        public static readonly string TypeTsl = "Type";

        /// <inheritdoc cref="PeriodType"/>
        public static readonly string PeriodTypeTsl = "PeriodType";

        /// <inheritdoc cref="PeriodSize"/>
        public static readonly string PeriodSizeTsl = "PeriodSize";

        /// <inheritdoc cref="PeriodTimePosition"/>
        public static readonly string PeriodTimePositionTsl = "PeriodTimePosition";

        /// <inheritdoc cref="DateBegin"/>
        public static readonly string DateBeginTsl = "DateBegin";

        /// <inheritdoc cref="DateEnd"/>
        public static readonly string DateEndTsl = "DateEnd";

        /// <inheritdoc cref="NationNumeric"/>
        public static readonly string NationNumericTsl = "NationNumeric";

        /// <inheritdoc cref="Code"/>
        public static readonly string CodeTsl = "Code";

        /// <inheritdoc cref="LabelId"/>
        public static readonly string LabelIdTsl = "LabelId";

        /// <inheritdoc cref="DisplayPeriodLabel"/>
        public static readonly string DisplayPeriodLabelTsl = "DisplayPeriodLabel";

        /// <inheritdoc cref="ID_F_GroupUsers"/>
        public static readonly string ID_F_GroupUsersTsl = "ID_F_GroupUsers";

        /// <inheritdoc cref="SQLQuery"/>
        public static readonly string SQLQueryTsl = "SQLQuery";

        /// <inheritdoc cref="MultiElementToSoft"/>
        public static readonly string MultiElementToSoftTsl = "MultiElementToSoft";

        /// <inheritdoc cref="IsParcReport"/>
        public static readonly string IsParcReportTsl = "IsParcReport";

        /// <inheritdoc cref="MoreSettings"/>
        public static readonly string MoreSettingsTsl = "MoreSettings";

        /// <inheritdoc cref="IsDefault"/>
        public static readonly string IsDefaultTsl = "IsDefault";

        /// <inheritdoc cref="NotPrintArrayWithOutData"/>
        public static readonly string NotPrintArrayWithOutDataTsl = "NotPrintArrayWithOutData";

        /// <inheritdoc/>
        public static new readonly List<string> AllPropertiesTsl = new List<string> {
            FkBusinessObject.PkIdPropertyName
            , ID_P_ReportListRefTsl
            , ID_F_ParamUserTsl
            , ID_P_ReportCustomListTsl
            , ID_LINKTsl
            , FamilleTsl
            , SousFamilleTsl
            , NameTsl
            , TitleTsl
            , DescriptionTsl
            , DescriptionFiltreTsl
            , TypeTsl
            , PeriodTypeTsl
            , PeriodSizeTsl
            , PeriodTimePositionTsl
            , DateBeginTsl
            , DateEndTsl
            , NationNumericTsl
            , CodeTsl
            , LabelIdTsl
            , DisplayPeriodLabelTsl
            , ID_F_GroupUsersTsl
            , SQLQueryTsl
            , MultiElementToSoftTsl
            , IsParcReportTsl
            , MoreSettingsTsl
            , IsDefaultTsl
            , NotPrintArrayWithOutDataTsl
        };

        #endregion
    }
}

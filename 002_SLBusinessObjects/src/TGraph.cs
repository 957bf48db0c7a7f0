/*
 * Holds one row of the T_Graph table as an in-memory object built on FkBusinessObject.
 * Construction runs InitTGraph, which gives the base class the table name, the key column and the
 * list of property names in _allPropertiesSaving. Each of the 49 column properties is a plain
 * field wrapper with a default value. Each also has two static name strings: a table-qualified
 * FullStr and a bare Tsl that matches the property identifier. Two static lists and one instance
 * list collect these names in one fixed order, so the columns can be walked by name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


using SL_ToolsSLV.Constants;





namespace SL_Business.Objects
    {
      /// <summary>
      /// Fills or reads the inherited members TableName, PrimaryKey, _allPropertiesSaving and
      /// PkIdPropertyName. To add a column, add a backing field, a property, a FullStr and a Tsl
      /// string. Then append the Tsl name to _allPropertiesSaving and AllPropertiesTsl, and the
      /// FullStr to AllPropertiesFullStr, at matching positions, so the three lists stay parallel.
      /// </summary>
      public class TGraph : FkBusinessObject, System.IDisposable
      {

        #region Constants

        /// <summary>
        /// A public const, so the literal is copied into any assembly compiled against it, and
        /// those callers keep the old text until rebuilt. The FullStr strings below spell the same
        /// T_Graph prefix as separate literals and do not follow a change made here.
        /// </summary>
        public const string DatatableName = "T_Graph"; 
        /// <summary>
        /// Private, so callers see it only through the inherited PrimaryKey assigned in InitTGraph
        /// and through PrimaryKeyWithTableName below.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_Graph";
        /// <summary>
        /// Folded at compile time from the two constants above into T_Graph.PK_Graph, which has the
        /// same table-dot-column shape as every FullStr string in this class.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
        
        #endregion Constants

        #region Init class

        /// <summary>
        /// Instance field initializers, including every default below, run before the base
        /// constructor, and InitTGraph runs after it. So any base constructor logic sees the field
        /// defaults but not yet this class's TableName, PrimaryKey or save list.
        /// </summary>
        public TGraph()
        {
        // Without this call, TableName, PrimaryKey and _allPropertiesSaving keep whatever the base
        // class leaves in them, and the object would not describe T_Graph.
        InitTGraph();
        }

        /// <summary>
        /// Public, so it can be called again on an existing object. Each call reassigns the two
        /// names and builds a new _allPropertiesSaving list, dropping any entries added to the
        /// earlier one. No property value is touched.
        /// </summary>
        public void InitTGraph()
        {

          // Taken from the const rather than typed again, so the table name here always equals the
          // prefix of PrimaryKeyWithTableName.
          TableName = DatatableName;
          // Sets the bare column name PK_Graph, not the table-qualified form held in
          // PrimaryKeyWithTableName.
          PrimaryKey = PrimaryKeyColumn;


          // Holds the 49 Tsl names in declaration order and leaves out PkIdPropertyName, which
          // AllPropertiesTsl puts first, so this list has 49 entries against 50 there. It is a new
          // instance list on each call, so changes to it affect only this object, unlike the two
          // static lists.
          _allPropertiesSaving = 
          new List<string>{ 
                            TitleTsl,
                            AxisXTextTsl,
                            AxisYTextTsl,
                            SecondAxisYTextTsl,
                            AxisXCompassTsl,
                            AxisYCompassTsl,
                            GraphTypeTsl,
                            AxisXDataTypeTsl,
                            AxisYDataTypeTsl,
                            SeriesCountTsl,
                            SeriesSymbolStyleTsl,
                            SeriesLineStyleTsl,
                            FamilleTsl,
                            SousFamilleTsl,
                            NationNumericTsl,
                            NameTsl,
                            ID_F_ParamUserTsl,
                            RecordLimitTsl,
                            DescriptionTsl,
                            PeriodUsedTsl,
                            PeriodTypeSelectTsl,
                            PeriodSizeSelectTsl,
                            PeriodTimePositionTsl,
                            PeriodBeginTsl,
                            PeriodEndTsl,
                            ID_GraphTsl,
                            HideSeriesTsl,
                            IsParcGraphTsl,
                            SubTitleTsl,
                            SeriesColumnTitleTsl,
                            CategoryColumnTitleTsl,
                            DatasColumnTitleTsl,
                            SeriesByGroupTsl,
                            ShowPeriodTreatmentTsl,
                            ShowMajorGridLinesXTsl,
                            ShowMajorGridLinesYTsl,
                            LegendVisibilityTsl,
                            ShowPointLabelTsl,
                            DatasFieldsTsl,
                            SeriesFieldsTsl,
                            CategoryFieldsTsl,
                            ShowDataTablesTsl,
                            LandscapeTsl,
                            ReportListCodeTsl,
                            Is3DViewTsl,
                            ShowIndicatorTsl,
                            ShowAverageLineTsl,
                            SeriesDataByRowColAutoTsl,
                            ID_F_GroupUsersTsl
                           };
          }
        
        #endregion

        #region Dispose

        public void Dispose()
        {

        }

        #endregion //Dispose

        #region Properties

        #region Properties of the TGraph class

        #region Title

        /// <summary>
        /// Table-qualified name T_Graph.Title, written as its own literal rather than built from
        /// DatatableName. It is static readonly, not const, so its value is read at run time. Its
        /// bare counterpart TitleTsl is declared with the other Tsl strings near the end of the
        /// class.
        /// </summary>
        public static readonly string TitleFullStr = "T_Graph.Title";
        /// <summary>
        /// Starts at EmptyValues.STRING, as most string columns here do. The setter stores null or
        /// any other value as given, because no property in this class checks what it receives.
        /// </summary>
        private string _Title = EmptyValues.STRING;
        public string Title
        {
        get
          {
            return _Title;
          }                
        set
          {
            _Title = value;
          }
        }

        #endregion //Title
        #region AxisXText

        /// <summary>
        /// Sits at index 1 in both _allPropertiesSaving and AllPropertiesFullStr, but at index 2 in
        /// AllPropertiesTsl, because that list begins with the key entry.
        /// </summary>
        public static readonly string AxisXTextFullStr = "T_Graph.AxisXText";
        private string _AxisXText = EmptyValues.STRING;
        public string AxisXText
        {
        get
          {
            return _AxisXText;
          }                
        set
          {
            _AxisXText = value;
          }
        }

        #endregion //AxisXText
        #region AxisYText

        /// <summary>
        /// A plain string column with the same empty default. The getter and setter pass the value
        /// straight through, with no trimming and no length check.
        /// </summary>
        public static readonly string AxisYTextFullStr = "T_Graph.AxisYText";
        private string _AxisYText = EmptyValues.STRING;
        public string AxisYText
        {
        get
          {
            return _AxisYText;
          }                
        set
          {
            _AxisYText = value;
          }
        }

        #endregion //AxisYText
        #region SecondAxisYText

        /// <summary>
        /// Stored apart from AxisYText. Setting one of the two leaves the other unchanged, and
        /// nothing in this class copies between them.
        /// </summary>
        public static readonly string SecondAxisYTextFullStr = "T_Graph.SecondAxisYText";
        private string _SecondAxisYText = EmptyValues.STRING;
        public string SecondAxisYText
        {
        get
          {
            return _SecondAxisYText;
          }                
        set
          {
            _SecondAxisYText = value;
          }
        }

        #endregion //SecondAxisYText
        #region AxisXCompass

        /// <summary>
        /// Held as text only. The class neither parses nor checks the content, so any string,
        /// including null, goes through the setter as it stands.
        /// </summary>
        public static readonly string AxisXCompassFullStr = "T_Graph.AxisXCompass";
        private string _AxisXCompass = EmptyValues.STRING;
        public string AxisXCompass
        {
        get
          {
            return _AxisXCompass;
          }                
        set
          {
            _AxisXCompass = value;
          }
        }

        #endregion //AxisXCompass
        #region AxisYCompass

        /// <summary>
        /// Same shape as AxisXCompass: an independent string field with the EmptyValues.STRING
        /// default.
        /// </summary>
        public static readonly string AxisYCompassFullStr = "T_Graph.AxisYCompass";
        private string _AxisYCompass = EmptyValues.STRING;
        public string AxisYCompass
        {
        get
          {
            return _AxisYCompass;
          }                
        set
          {
            _AxisYCompass = value;
          }
        }

        #endregion //AxisYCompass
        #region GraphType

        /// <summary>
        /// The first byte column. It defaults to EmptyValues.BYTE and can hold only 0 to 255, so a
        /// caller converting from int must cast. An unchecked cast of 256 stores 0, and one of 300
        /// stores 44.
        /// </summary>
        public static readonly string GraphTypeFullStr = "T_Graph.GraphType";
        private byte _GraphType = EmptyValues.BYTE;
        public byte GraphType
        {
        get
          {
            return _GraphType;
          }                
        set
          {
            _GraphType = value;
          }
        }

        #endregion //GraphType
        #region AxisXDataType

        /// <summary>
        /// Kept as a string, unlike the byte-typed GraphType, so any text passes through the setter
        /// unchanged.
        /// </summary>
        public static readonly string AxisXDataTypeFullStr = "T_Graph.AxisXDataType";
        private string _AxisXDataType = EmptyValues.STRING;
        public string AxisXDataType
        {
        get
          {
            return _AxisXDataType;
          }                
        set
          {
            _AxisXDataType = value;
          }
        }

        #endregion //AxisXDataType
        #region AxisYDataType

        /// <summary>
        /// String column for the Y axis, with the same empty default as AxisXDataType. The two are
        /// set independently.
        /// </summary>
        public static readonly string AxisYDataTypeFullStr = "T_Graph.AxisYDataType";
        private string _AxisYDataType = EmptyValues.STRING;
        public string AxisYDataType
        {
        get
          {
            return _AxisYDataType;
          }                
        set
          {
            _AxisYDataType = value;
          }
        }

        #endregion //AxisYDataType
        #region SeriesCount

        /// <summary>
        /// Name of the one column here whose backing field starts from a literal instead of an
        /// EmptyValues constant.
        /// </summary>
        public static readonly string SeriesCountFullStr = "T_Graph.SeriesCount";
        /// <summary>
        /// Defaults to 1, so a new object reports one series before any value is loaded. The setter
        /// accepts any int, including 0 or a negative number.
        /// </summary>
        private int _SeriesCount = 1;
        public int SeriesCount
        {
        get
          {
            return _SeriesCount;
          }                
        set
          {
            _SeriesCount = value;
          }
        }

        #endregion //SeriesCount
        #region SeriesSymbolStyle

        /// <summary>
        /// One of the two byte array columns. These are the only properties here whose backing
        /// fields have no initializer.
        /// </summary>
        public static readonly string SeriesSymbolStyleFullStr = "T_Graph.SeriesSymbolStyle";
        /// <summary>
        /// With no initializer this starts as null, so code that reads it must handle null until a
        /// value is assigned.
        /// </summary>
        private byte[] _SeriesSymbolStyle;
        public byte[] SeriesSymbolStyle
        {
        get
          {
            return _SeriesSymbolStyle;
          }                
        set
          {
            // Stores the array reference as passed, without a copy, so later writes to that array
            // by the caller show through this property.
            _SeriesSymbolStyle = value;
          }
        }

        #endregion //SeriesSymbolStyle
        #region SeriesLineStyle

        /// <summary>
        /// Behaves like SeriesSymbolStyle: it is null until set and shares the assigned array by
        /// reference.
        /// </summary>
        public static readonly string SeriesLineStyleFullStr = "T_Graph.SeriesLineStyle";
        private byte[] _SeriesLineStyle;
        public byte[] SeriesLineStyle
        {
        get
          {
            return _SeriesLineStyle;
          }                
        set
          {
            _SeriesLineStyle = value;
          }
        }

        #endregion //SeriesLineStyle
        #region Famille

        /// <summary>
        /// A byte column with the EmptyValues.BYTE default. The identifier is used as it stands in
        /// the field, the property, FamilleFullStr and FamilleTsl.
        /// </summary>
        public static readonly string FamilleFullStr = "T_Graph.Famille";
        private byte _Famille = EmptyValues.BYTE;
        public byte Famille
        {
        get
          {
            return _Famille;
          }                
        set
          {
            _Famille = value;
          }
        }

        #endregion //Famille
        #region SousFamille

        /// <summary>
        /// A byte column independent of Famille. Nothing in this class ties the value of one to the
        /// other.
        /// </summary>
        public static readonly string SousFamilleFullStr = "T_Graph.SousFamille";
        private byte _SousFamille = EmptyValues.BYTE;
        public byte SousFamille
        {
        get
          {
            return _SousFamille;
          }                
        set
          {
            _SousFamille = value;
          }
        }

        #endregion //SousFamille
        #region NationNumeric

        /// <summary>
        /// Stored as a byte, so its values are bounded to 0 through 255, like the other byte
        /// columns here.
        /// </summary>
        public static readonly string NationNumericFullStr = "T_Graph.NationNumeric";
        private byte _NationNumeric = EmptyValues.BYTE;
        public byte NationNumeric
        {
        get
          {
            return _NationNumeric;
          }                
        set
          {
            _NationNumeric = value;
          }
        }

        #endregion //NationNumeric
        #region Name

        /// <summary>
        /// String column T_Graph.Name with the empty default. Its bare name, NameTsl, is the single
        /// word Name.
        /// </summary>
        public static readonly string NameFullStr = "T_Graph.Name";
        private string _Name = EmptyValues.STRING;
        public string Name
        {
        get
          {
            return _Name;
          }                
        set
          {
            _Name = value;
          }
        }

        #endregion //Name
        #region ID_F_ParamUser

        /// <summary>
        /// Held as a string even though the name starts with ID, so the value is stored and
        /// returned as text, not as a number.
        /// </summary>
        public static readonly string ID_F_ParamUserFullStr = "T_Graph.ID_F_ParamUser";
        private string _ID_F_ParamUser = EmptyValues.STRING;
        public string ID_F_ParamUser
        {
        get
          {
            return _ID_F_ParamUser;
          }                
        set
          {
            _ID_F_ParamUser = value;
          }
        }

        #endregion //ID_F_ParamUser
        #region RecordLimit

        /// <summary>
        /// An int column with the EmptyValues.INT32 default, unlike SeriesCount, which starts at a
        /// literal 1. Any int value is accepted.
        /// </summary>
        public static readonly string RecordLimitFullStr = "T_Graph.RecordLimit";
        private int _RecordLimit = EmptyValues.INT32;
        public int RecordLimit
        {
        get
          {
            return _RecordLimit;
          }                
        set
          {
            _RecordLimit = value;
          }
        }

        #endregion //RecordLimit
        #region Description

        /// <summary>
        /// A free-text string column. This class places no limit on its length or content.
        /// </summary>
        public static readonly string DescriptionFullStr = "T_Graph.Description";
        private string _Description = EmptyValues.STRING;
        public string Description
        {
        get
          {
            return _Description;
          }                
        set
          {
            _Description = value;
          }
        }

        #endregion //Description
        #region PeriodUsed

        /// <summary>
        /// First of the period group: a bool defaulting to EmptyValues.BOOLEAN. No setter of the
        /// other period properties reads this flag, so each keeps its value whether the flag is
        /// true or false.
        /// </summary>
        public static readonly string PeriodUsedFullStr = "T_Graph.PeriodUsed";
        private bool _PeriodUsed = EmptyValues.BOOLEAN;
        public bool PeriodUsed
        {
        get
          {
            return _PeriodUsed;
          }                
        set
          {
            _PeriodUsed = value;
          }
        }

        #endregion //PeriodUsed
        #region PeriodTypeSelect

        /// <summary>
        /// A byte column in the period group. Any value from 0 to 255 is accepted, because nothing
        /// here restricts it further.
        /// </summary>
        public static readonly string PeriodTypeSelectFullStr = "T_Graph.PeriodTypeSelect";
        private byte _PeriodTypeSelect = EmptyValues.BYTE;
        public byte PeriodTypeSelect
        {
        get
          {
            return _PeriodTypeSelect;
          }                
        set
          {
            _PeriodTypeSelect = value;
          }
        }

        #endregion //PeriodTypeSelect
        #region PeriodSizeSelect

        /// <summary>
        /// A byte column next to PeriodTypeSelect. Its setter runs no check against the other
        /// period fields.
        /// </summary>
        public static readonly string PeriodSizeSelectFullStr = "T_Graph.PeriodSizeSelect";
        private byte _PeriodSizeSelect = EmptyValues.BYTE;
        public byte PeriodSizeSelect
        {
        get
          {
            return _PeriodSizeSelect;
          }                
        set
          {
            _PeriodSizeSelect = value;
          }
        }

        #endregion //PeriodSizeSelect
        #region PeriodTimePosition

        /// <summary>
        /// The last byte column of the period group. Like its neighbours, it starts at
        /// EmptyValues.BYTE.
        /// </summary>
        public static readonly string PeriodTimePositionFullStr = "T_Graph.PeriodTimePosition";
        private byte _PeriodTimePosition = EmptyValues.BYTE;
        public byte PeriodTimePosition
        {
        get
          {
            return _PeriodTimePosition;
          }                
        set
          {
            _PeriodTimePosition = value;
          }
        }

        #endregion //PeriodTimePosition
        #region PeriodBegin

        /// <summary>
        /// DateTime is a value type, so the getter returns a copy and changing that copy does not
        /// change the stored value. The default comes from EmptyValues.DATETIME.
        /// </summary>
        public static readonly string PeriodBeginFullStr = "T_Graph.PeriodBegin";
        private DateTime _PeriodBegin = EmptyValues.DATETIME;
        public DateTime PeriodBegin
        {
        get
          {
            return _PeriodBegin;
          }                
        set
          {
            _PeriodBegin = value;
          }
        }

        #endregion //PeriodBegin
        #region PeriodEnd

        /// <summary>
        /// Set independently of PeriodBegin. The setters do not compare the two, so an end earlier
        /// than the begin is stored as given.
        /// </summary>
        public static readonly string PeriodEndFullStr = "T_Graph.PeriodEnd";
        private DateTime _PeriodEnd = EmptyValues.DATETIME;
        public DateTime PeriodEnd
        {
        get
          {
            return _PeriodEnd;
          }                
        set
          {
            _PeriodEnd = value;
          }
        }

        #endregion //PeriodEnd
        #region ID_Graph

        /// <summary>
        /// An int column separate from the PK_Graph key column. ID_GraphTsl is in
        /// _allPropertiesSaving, while PkIdPropertyName is not.
        /// </summary>
        public static readonly string ID_GraphFullStr = "T_Graph.ID_Graph";
        private int _ID_Graph = EmptyValues.INT32;
        public int ID_Graph
        {
        get
          {
            return _ID_Graph;
          }                
        set
          {
            _ID_Graph = value;
          }
        }

        #endregion //ID_Graph
        #region HideSeries

        /// <summary>
        /// Stored as one string. This class does not split it or match it against series names.
        /// </summary>
        public static readonly string HideSeriesFullStr = "T_Graph.HideSeries";
        private string _HideSeries = EmptyValues.STRING;
        public string HideSeries
        {
        get
          {
            return _HideSeries;
          }                
        set
          {
            _HideSeries = value;
          }
        }

        #endregion //HideSeries
        #region IsParcGraph

        /// <summary>
        /// A bool column with the EmptyValues.BOOLEAN default. No other property here reads it.
        /// </summary>
        public static readonly string IsParcGraphFullStr = "T_Graph.IsParcGraph";
        private bool _IsParcGraph = EmptyValues.BOOLEAN;
        public bool IsParcGraph
        {
        get
          {
            return _IsParcGraph;
          }                
        set
          {
            _IsParcGraph = value;
          }
        }

        #endregion //IsParcGraph
        #region SubTitle

        /// <summary>
        /// A string column stored apart from Title, with the same empty default.
        /// </summary>
        public static readonly string SubTitleFullStr = "T_Graph.SubTitle";
        private string _SubTitle = EmptyValues.STRING;
        public string SubTitle
        {
        get
          {
            return _SubTitle;
          }                
        set
          {
            _SubTitle = value;
          }
        }

        #endregion //SubTitle
        #region SeriesColumnTitle

        /// <summary>
        /// The first of three column title strings, for series, category and datas. They sit side
        /// by side with no link between their values.
        /// </summary>
        public static readonly string SeriesColumnTitleFullStr = "T_Graph.SeriesColumnTitle";
        private string _SeriesColumnTitle = EmptyValues.STRING;
        public string SeriesColumnTitle
        {
        get
          {
            return _SeriesColumnTitle;
          }                
        set
          {
            _SeriesColumnTitle = value;
          }
        }

        #endregion //SeriesColumnTitle
        #region CategoryColumnTitle

        /// <summary>
        /// The second column title string. Like the others, it is a plain pass-through with the
        /// EmptyValues.STRING default.
        /// </summary>
        public static readonly string CategoryColumnTitleFullStr = "T_Graph.CategoryColumnTitle";
        private string _CategoryColumnTitle = EmptyValues.STRING;
        public string CategoryColumnTitle
        {
        get
          {
            return _CategoryColumnTitle;
          }                
        set
          {
            _CategoryColumnTitle = value;
          }
        }

        #endregion //CategoryColumnTitle
        #region DatasColumnTitle

        /// <summary>
        /// The third column title string. It follows the same pattern as SeriesColumnTitle and
        /// CategoryColumnTitle.
        /// </summary>
        public static readonly string DatasColumnTitleFullStr = "T_Graph.DatasColumnTitle";
        private string _DatasColumnTitle = EmptyValues.STRING;
        public string DatasColumnTitle
        {
        get
          {
            return _DatasColumnTitle;
          }                
        set
          {
            _DatasColumnTitle = value;
          }
        }

        #endregion //DatasColumnTitle
        #region SeriesByGroup

        /// <summary>
        /// A bool column. Its setter does not adjust SeriesCount or any series field.
        /// </summary>
        public static readonly string SeriesByGroupFullStr = "T_Graph.SeriesByGroup";
        private bool _SeriesByGroup = EmptyValues.BOOLEAN;
        public bool SeriesByGroup
        {
        get
          {
            return _SeriesByGroup;
          }                
        set
          {
            _SeriesByGroup = value;
          }
        }

        #endregion //SeriesByGroup
        #region ShowPeriodTreatment

        /// <summary>
        /// A bool column next to the period group. It is not read by any period property here.
        /// </summary>
        public static readonly string ShowPeriodTreatmentFullStr = "T_Graph.ShowPeriodTreatment";
        private bool _ShowPeriodTreatment = EmptyValues.BOOLEAN;
        public bool ShowPeriodTreatment
        {
        get
          {
            return _ShowPeriodTreatment;
          }                
        set
          {
            _ShowPeriodTreatment = value;
          }
        }

        #endregion //ShowPeriodTreatment
        #region ShowMajorGridLinesX

        /// <summary>
        /// Grid line flag for X. It is stored apart from the Y flag below, so each can be set on
        /// its own.
        /// </summary>
        public static readonly string ShowMajorGridLinesXFullStr = "T_Graph.ShowMajorGridLinesX";
        private bool _ShowMajorGridLinesX = EmptyValues.BOOLEAN;
        public bool ShowMajorGridLinesX
        {
        get
          {
            return _ShowMajorGridLinesX;
          }                
        set
          {
            _ShowMajorGridLinesX = value;
          }
        }

        #endregion //ShowMajorGridLinesX
        #region ShowMajorGridLinesY

        /// <summary>
        /// Grid line flag for Y, the counterpart of ShowMajorGridLinesX, with the same
        /// EmptyValues.BOOLEAN default.
        /// </summary>
        public static readonly string ShowMajorGridLinesYFullStr = "T_Graph.ShowMajorGridLinesY";
        private bool _ShowMajorGridLinesY = EmptyValues.BOOLEAN;
        public bool ShowMajorGridLinesY
        {
        get
          {
            return _ShowMajorGridLinesY;
          }                
        set
          {
            _ShowMajorGridLinesY = value;
          }
        }

        #endregion //ShowMajorGridLinesY
        #region LegendVisibility

        /// <summary>
        /// Name of one of two byte columns whose backing field starts from a literal rather than
        /// EmptyValues.BYTE.
        /// </summary>
        public static readonly string LegendVisibilityFullStr = "T_Graph.LegendVisibility";
        /// <summary>
        /// Starts at the literal 0, unlike the other byte fields. The two defaults agree only if
        /// EmptyValues.BYTE is also 0.
        /// </summary>
        private byte _LegendVisibility = 0;
        public byte LegendVisibility
        {
        get
          {
            return _LegendVisibility;
          }                
        set
          {
            _LegendVisibility = value;
          }
        }

        #endregion //LegendVisibility
        #region ShowPointLabel

        /// <summary>
        /// A bool column with the EmptyValues.BOOLEAN default and a plain getter and setter.
        /// </summary>
        public static readonly string ShowPointLabelFullStr = "T_Graph.ShowPointLabel";
        private bool _ShowPointLabel = EmptyValues.BOOLEAN;
        public bool ShowPointLabel
        {
        get
          {
            return _ShowPointLabel;
          }                
        set
          {
            _ShowPointLabel = value;
          }
        }

        #endregion //ShowPointLabel
        #region DatasFields

        /// <summary>
        /// Held as a single string. This class does not split or parse it into separate field
        /// names.
        /// </summary>
        public static readonly string DatasFieldsFullStr = "T_Graph.DatasFields";
        private string _DatasFields = EmptyValues.STRING;
        public string DatasFields
        {
        get
          {
            return _DatasFields;
          }                
        set
          {
            _DatasFields = value;
          }
        }

        #endregion //DatasFields
        #region SeriesFields

        /// <summary>
        /// Like DatasFields, a single unparsed string column.
        /// </summary>
        public static readonly string SeriesFieldsFullStr = "T_Graph.SeriesFields";
        private string _SeriesFields = EmptyValues.STRING;
        public string SeriesFields
        {
        get
          {
            return _SeriesFields;
          }                
        set
          {
            _SeriesFields = value;
          }
        }

        #endregion //SeriesFields
        #region CategoryFields

        /// <summary>
        /// The third of the unparsed field strings, after DatasFields and SeriesFields.
        /// </summary>
        public static readonly string CategoryFieldsFullStr = "T_Graph.CategoryFields";
        private string _CategoryFields = EmptyValues.STRING;
        public string CategoryFields
        {
        get
          {
            return _CategoryFields;
          }                
        set
          {
            _CategoryFields = value;
          }
        }

        #endregion //CategoryFields
        #region ShowDataTables

        /// <summary>
        /// A bool column. It is independent of the column title strings above.
        /// </summary>
        public static readonly string ShowDataTablesFullStr = "T_Graph.ShowDataTables";
        private bool _ShowDataTables = EmptyValues.BOOLEAN;
        public bool ShowDataTables
        {
        get
          {
            return _ShowDataTables;
          }                
        set
          {
            _ShowDataTables = value;
          }
        }

        #endregion //ShowDataTables
        #region Landscape

        /// <summary>
        /// A bool column with the EmptyValues.BOOLEAN default.
        /// </summary>
        public static readonly string LandscapeFullStr = "T_Graph.Landscape";
        private bool _Landscape = EmptyValues.BOOLEAN;
        public bool Landscape
        {
        get
          {
            return _Landscape;
          }                
        set
          {
            _Landscape = value;
          }
        }

        #endregion //Landscape
        #region ReportListCode

        /// <summary>
        /// A string column held as given. This class does not look it up or check it against
        /// anything.
        /// </summary>
        public static readonly string ReportListCodeFullStr = "T_Graph.ReportListCode";
        private string _ReportListCode = EmptyValues.STRING;
        public string ReportListCode
        {
        get
          {
            return _ReportListCode;
          }                
        set
          {
            _ReportListCode = value;
          }
        }

        #endregion //ReportListCode
        #region Is3DView

        /// <summary>
        /// A bool column with a plain getter and setter.
        /// </summary>
        public static readonly string Is3DViewFullStr = "T_Graph.Is3DView";
        private bool _Is3DView = EmptyValues.BOOLEAN;
        public bool Is3DView
        {
        get
          {
            return _Is3DView;
          }                
        set
          {
            _Is3DView = value;
          }
        }

        #endregion //Is3DView
        #region ShowIndicator

        /// <summary>
        /// A bool column with the EmptyValues.BOOLEAN default.
        /// </summary>
        public static readonly string ShowIndicatorFullStr = "T_Graph.ShowIndicator";
        private bool _ShowIndicator = EmptyValues.BOOLEAN;
        public bool ShowIndicator
        {
        get
          {
            return _ShowIndicator;
          }                
        set
          {
            _ShowIndicator = value;
          }
        }

        #endregion //ShowIndicator
        #region ShowAverageLine

        /// <summary>
        /// A bool column. It does not change SeriesCount or any series data.
        /// </summary>
        public static readonly string ShowAverageLineFullStr = "T_Graph.ShowAverageLine";
        private bool _ShowAverageLine = EmptyValues.BOOLEAN;
        public bool ShowAverageLine
        {
        get
          {
            return _ShowAverageLine;
          }                
        set
          {
            _ShowAverageLine = value;
          }
        }

        #endregion //ShowAverageLine
        #region SeriesDataByRowColAuto

        /// <summary>
        /// Name of the other byte column whose backing field starts from a literal.
        /// </summary>
        public static readonly string SeriesDataByRowColAutoFullStr = "T_Graph.SeriesDataByRowColAuto";
        /// <summary>
        /// Starts at the literal 0, like LegendVisibility, rather than at EmptyValues.BYTE.
        /// </summary>
        private byte _SeriesDataByRowColAuto = 0;
        public byte SeriesDataByRowColAuto
        {
        get
          {
            return _SeriesDataByRowColAuto;
          }                
        set
          {
            _SeriesDataByRowColAuto = value;
          }
        }

        #endregion //SeriesDataByRowColAuto
        #region ID_F_GroupUsers

        /// <summary>
        /// The last column. It is the final entry of all three name lists: index 48 in
        /// _allPropertiesSaving and AllPropertiesFullStr, and index 49 in AllPropertiesTsl.
        /// </summary>
        public static readonly string ID_F_GroupUsersFullStr = "T_Graph.ID_F_GroupUsers";
        /// <summary>
        /// Held as a string although the name starts with ID, like ID_F_ParamUser above.
        /// </summary>
        private string _ID_F_GroupUsers = EmptyValues.STRING;
        public string ID_F_GroupUsers
        {
        get
          {
            return _ID_F_GroupUsers;
          }                
        set
          {
            _ID_F_GroupUsers = value;
          }
        }

        #endregion //ID_F_GroupUsers
        
        #endregion //Properties of the TGraph class

        /// <summary>
        /// Static and shared by every instance. readonly stops the field from being reassigned, but
        /// it does not stop Add or Remove on the list, which would change it for every caller.
        /// Static initializers run in textual order, so this list reads the FullStr fields above
        /// after they are set. Moved above them, it would hold null entries.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>{ 
                                                                                      TitleFullStr,
                                                                                      AxisXTextFullStr,
                                                                                      AxisYTextFullStr,
                                                                                      SecondAxisYTextFullStr,
                                                                                      AxisXCompassFullStr,
                                                                                      AxisYCompassFullStr,
                                                                                      GraphTypeFullStr,
                                                                                      AxisXDataTypeFullStr,
                                                                                      AxisYDataTypeFullStr,
                                                                                      SeriesCountFullStr,
                                                                                      SeriesSymbolStyleFullStr,
                                                                                      SeriesLineStyleFullStr,
                                                                                      FamilleFullStr,
                                                                                      SousFamilleFullStr,
                                                                                      NationNumericFullStr,
                                                                                      NameFullStr,
                                                                                      ID_F_ParamUserFullStr,
                                                                                      RecordLimitFullStr,
                                                                                      DescriptionFullStr,
                                                                                      PeriodUsedFullStr,
                                                                                      PeriodTypeSelectFullStr,
                                                                                      PeriodSizeSelectFullStr,
                                                                                      PeriodTimePositionFullStr,
                                                                                      PeriodBeginFullStr,
                                                                                      PeriodEndFullStr,
                                                                                      ID_GraphFullStr,
                                                                                      HideSeriesFullStr,
                                                                                      IsParcGraphFullStr,
                                                                                      SubTitleFullStr,
                                                                                      SeriesColumnTitleFullStr,
                                                                                      CategoryColumnTitleFullStr,
                                                                                      DatasColumnTitleFullStr,
                                                                                      SeriesByGroupFullStr,
                                                                                      ShowPeriodTreatmentFullStr,
                                                                                      ShowMajorGridLinesXFullStr,
                                                                                      ShowMajorGridLinesYFullStr,
                                                                                      LegendVisibilityFullStr,
                                                                                      ShowPointLabelFullStr,
                                                                                      DatasFieldsFullStr,
                                                                                      SeriesFieldsFullStr,
                                                                                      CategoryFieldsFullStr,
                                                                                      ShowDataTablesFullStr,
                                                                                      LandscapeFullStr,
                                                                                      ReportListCodeFullStr,
                                                                                      Is3DViewFullStr,
                                                                                      ShowIndicatorFullStr,
                                                                                      ShowAverageLineFullStr,
                                                                                      SeriesDataByRowColAutoFullStr,
                                                                                      ID_F_GroupUsersFullStr
                                                                                     };
        /// <summary>
        /// Bare names that match each property identifier letter for letter; TitleTsl is Title.
        /// Renaming a property without changing its Tsl string breaks that match. These fields must
        /// stay above AllPropertiesTsl, because that static list reads them while static
        /// initializers run top to bottom.
        /// </summary>
        public static readonly string TitleTsl = "Title";
        public static readonly string AxisXTextTsl = "AxisXText";
        public static readonly string AxisYTextTsl = "AxisYText";
        public static readonly string SecondAxisYTextTsl = "SecondAxisYText";
        public static readonly string AxisXCompassTsl = "AxisXCompass";
        public static readonly string AxisYCompassTsl = "AxisYCompass";
        public static readonly string GraphTypeTsl = "GraphType";
        public static readonly string AxisXDataTypeTsl = "AxisXDataType";
        public static readonly string AxisYDataTypeTsl = "AxisYDataType";
        /// <summary>
        /// Matches the SeriesCount property. It is the tenth entry of _allPropertiesSaving, at
        /// index 9.
        /// </summary>
        public static readonly string SeriesCountTsl = "SeriesCount";
        public static readonly string SeriesSymbolStyleTsl = "SeriesSymbolStyle";
        public static readonly string SeriesLineStyleTsl = "SeriesLineStyle";
        public static readonly string FamilleTsl = "Famille";
        public static readonly string SousFamilleTsl = "SousFamille";
        public static readonly string NationNumericTsl = "NationNumeric";
        public static readonly string NameTsl = "Name";
        public static readonly string ID_F_ParamUserTsl = "ID_F_ParamUser";
        public static readonly string RecordLimitTsl = "RecordLimit";
        public static readonly string DescriptionTsl = "Description";
        public static readonly string PeriodUsedTsl = "PeriodUsed";
        public static readonly string PeriodTypeSelectTsl = "PeriodTypeSelect";
        public static readonly string PeriodSizeSelectTsl = "PeriodSizeSelect";
        public static readonly string PeriodTimePositionTsl = "PeriodTimePosition";
        public static readonly string PeriodBeginTsl = "PeriodBegin";
        public static readonly string PeriodEndTsl = "PeriodEnd";
        /// <summary>
        /// Names the ID_Graph property, not the key column. The key enters AllPropertiesTsl only
        /// through PkIdPropertyName.
        /// </summary>
        public static readonly string ID_GraphTsl = "ID_Graph";
        public static readonly string HideSeriesTsl = "HideSeries";
        public static readonly string IsParcGraphTsl = "IsParcGraph";
        public static readonly string SubTitleTsl = "SubTitle";
        public static readonly string SeriesColumnTitleTsl = "SeriesColumnTitle";
        public static readonly string CategoryColumnTitleTsl = "CategoryColumnTitle";
        public static readonly string DatasColumnTitleTsl = "DatasColumnTitle";
        public static readonly string SeriesByGroupTsl = "SeriesByGroup";
        public static readonly string ShowPeriodTreatmentTsl = "ShowPeriodTreatment";
        public static readonly string ShowMajorGridLinesXTsl = "ShowMajorGridLinesX";
        public static readonly string ShowMajorGridLinesYTsl = "ShowMajorGridLinesY";
        public static readonly string LegendVisibilityTsl = "LegendVisibility";
        public static readonly string ShowPointLabelTsl = "ShowPointLabel";
        public static readonly string DatasFieldsTsl = "DatasFields";
        public static readonly string SeriesFieldsTsl = "SeriesFields";
        public static readonly string CategoryFieldsTsl = "CategoryFields";
        public static readonly string ShowDataTablesTsl = "ShowDataTables";
        public static readonly string LandscapeTsl = "Landscape";
        public static readonly string ReportListCodeTsl = "ReportListCode";
        public static readonly string Is3DViewTsl = "Is3DView";
        public static readonly string ShowIndicatorTsl = "ShowIndicator";
        public static readonly string ShowAverageLineTsl = "ShowAverageLine";
        public static readonly string SeriesDataByRowColAutoTsl = "SeriesDataByRowColAuto";
        /// <summary>
        /// The last Tsl string. Each of the 49 Tsl fields appears exactly once in both
        /// _allPropertiesSaving and AllPropertiesTsl.
        /// </summary>
        public static readonly string ID_F_GroupUsersTsl = "ID_F_GroupUsers";
        /// <summary>
        /// Fifty entries: PkIdPropertyName from the base class first, then the 49 Tsl names in the
        /// same order as the other lists. A name at index i here matches index i minus 1 in
        /// AllPropertiesFullStr. For example, AxisYText is at index 3 here and at index 2 there.
        /// Like AllPropertiesFullStr, this list is shared and can still be changed in place.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>{ 
                                                                                 PkIdPropertyName,
                                                                                 TitleTsl,
                                                                                 AxisXTextTsl,
                                                                                 AxisYTextTsl,
                                                                                 SecondAxisYTextTsl,
                                                                                 AxisXCompassTsl,
                                                                                 AxisYCompassTsl,
                                                                                 GraphTypeTsl,
                                                                                 AxisXDataTypeTsl,
                                                                                 AxisYDataTypeTsl,
                                                                                 SeriesCountTsl,
                                                                                 SeriesSymbolStyleTsl,
                                                                                 SeriesLineStyleTsl,
                                                                                 FamilleTsl,
                                                                                 SousFamilleTsl,
                                                                                 NationNumericTsl,
                                                                                 NameTsl,
                                                                                 ID_F_ParamUserTsl,
                                                                                 RecordLimitTsl,
                                                                                 DescriptionTsl,
                                                                                 PeriodUsedTsl,
                                                                                 PeriodTypeSelectTsl,
                                                                                 PeriodSizeSelectTsl,
                                                                                 PeriodTimePositionTsl,
                                                                                 PeriodBeginTsl,
                                                                                 PeriodEndTsl,
                                                                                 ID_GraphTsl,
                                                                                 HideSeriesTsl,
                                                                                 IsParcGraphTsl,
                                                                                 SubTitleTsl,
                                                                                 SeriesColumnTitleTsl,
                                                                                 CategoryColumnTitleTsl,
                                                                                 DatasColumnTitleTsl,
                                                                                 SeriesByGroupTsl,
                                                                                 ShowPeriodTreatmentTsl,
                                                                                 ShowMajorGridLinesXTsl,
                                                                                 ShowMajorGridLinesYTsl,
                                                                                 LegendVisibilityTsl,
                                                                                 ShowPointLabelTsl,
                                                                                 DatasFieldsTsl,
                                                                                 SeriesFieldsTsl,
                                                                                 CategoryFieldsTsl,
                                                                                 ShowDataTablesTsl,
                                                                                 LandscapeTsl,
                                                                                 ReportListCodeTsl,
                                                                                 Is3DViewTsl,
                                                                                 ShowIndicatorTsl,
                                                                                 ShowAverageLineTsl,
                                                                                 SeriesDataByRowColAutoTsl,
                                                                                 ID_F_GroupUsersTsl
                                                                                };
        #endregion //Properties

      }
    }

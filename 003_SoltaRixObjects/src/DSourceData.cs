/*
 * Defines two persistence objects built on FkBusinessObject: one maps the D_SourceData table and
 * one maps the C_PersonGroup table. Each class keeps private fields that start at the
 * Constants.EmptyValues sentinels and exposes them through plain get/set properties. Each also
 * publishes column-name strings built with nameof, so every column string is the same as a
 * property name. Each constructor runs the base constructor and then an init method. That method
 * gives the base class the table name and primary-key column, and fills the inherited
 * _allPropertiesSaving list with bare column names. DSourceData gets those bare names by cutting
 * the table prefix off its qualified names. CPersonGroup builds them straight from its bare-name
 * fields.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV;
using Constants = SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Holds one D_SourceData row as typed fields grouped by name prefix (Card_, MDTP_, Tacho_,
    /// Manual_, Disk_) plus a few shared columns. It holds no logic beyond mapping. Reading and
    /// saving are left to the base class, which uses the names set in InitDSourceData.
    /// </summary>
    public class DSourceData : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Table name given to the base class, and the prefix of every *FullStr value below. Its
        /// length (12 characters) sets where InitDSourceData cuts each saving-list entry, so
        /// changing it changes both together.
        /// </summary>
        public const string DatatableName = "D_SourceData";
        /// <summary>
        /// Private, so outside code reaches the key column only through PrimaryKeyWithTableName or
        /// the base class's PrimaryKey.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_DSD";
        /// <summary>
        /// A compile-time constant that evaluates to "D_SourceData.PK_DSD", for use wherever a
        /// table-qualified key column is needed.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region attributes
        /// <summary>
        /// Every field except _Disk_GiveBack starts at the Constants.EmptyValues sentinel for its
        /// type. A value still equal to that sentinel means the field was never assigned, so to
        /// detect an unset field, compare it with the matching constant.
        /// </summary>
        byte _TypeData = Constants.EmptyValues.BYTE;
        string _Card_ID_F_Person = Constants.EmptyValues.STRING;
        string _Card_ID_FC_Card = Constants.EmptyValues.STRING;
        DateTime _Card_ReadingDate = Constants.EmptyValues.DATETIME;
        string _Card_FileName = Constants.EmptyValues.STRING;
        string _Card_CardNumber = Constants.EmptyValues.STRING;
        byte _Card_CardType = Constants.EmptyValues.BYTE;
        /// <summary>
        /// Typed short and seeded with the INT16 sentinel, while _Tacho_SignatureOK is a byte.
        /// Values copied between the two must fit the narrower byte range.
        /// </summary>
        short _Card_SignatureOK = Constants.EmptyValues.INT16;
        string _Card_LastName = Constants.EmptyValues.STRING;
        string _Card_Name = Constants.EmptyValues.STRING;
        DateTime _Card_ActivityBeginDate = Constants.EmptyValues.DATETIME;
        DateTime _Card_ActivityEndDate = Constants.EmptyValues.DATETIME;
        int _Card_GMTTime = Constants.EmptyValues.INT32;
        int _Card_SummerTime = Constants.EmptyValues.INT32;
        string _MDTP_Manufacturer = Constants.EmptyValues.STRING;
        DateTime _MDTP_ReadingDate = Constants.EmptyValues.DATETIME;
        string _MDTP_Filename = Constants.EmptyValues.STRING;
        string _Tacho_ID_F_Vehicle = Constants.EmptyValues.STRING;
        string _Tacho_ID_FT_Tacho = Constants.EmptyValues.STRING;
        DateTime _Tacho_CurrentDateTime = Constants.EmptyValues.DATETIME;
        string _Tacho_FT_VIN = Constants.EmptyValues.STRING;
        byte _Tacho_DataZone = Constants.EmptyValues.BYTE;
        DateTime _Tacho_ActBeginDate = Constants.EmptyValues.DATETIME;
        DateTime _Tacho_ActEndDate = Constants.EmptyValues.DATETIME;
        int _Tacho_OdometerKm = Constants.EmptyValues.INT32;
        int _Tacho_GMTTime = Constants.EmptyValues.INT32;
        int _Tacho_SummerTime = Constants.EmptyValues.INT32;
        int _Tacho_NumberOfActivityDays = Constants.EmptyValues.INT32;
        byte _Tacho_SignatureOK = Constants.EmptyValues.BYTE;
        DateTime _Manual_DateModification = Constants.EmptyValues.DATETIME;
        string _Manual_Initial = Constants.EmptyValues.STRING;
        string _Disk_ID_FP_Person = Constants.EmptyValues.STRING;
        string _Disk_ID_PDT_DiskType = Constants.EmptyValues.STRING;
        int _Disk_KmScan = Constants.EmptyValues.INT32;
        DateTime _Disk_ReadingDate = Constants.EmptyValues.DATETIME;
        int _Disk_DayDuration = Constants.EmptyValues.INT32;
        byte _Disk_StateSwitching = Constants.EmptyValues.BYTE;
        int _Disk_Shift = Constants.EmptyValues.INT32;
        DateTime _AuditTimeStamp = Constants.EmptyValues.DATETIME;
        string _MDTP_ID_FP_Person = Constants.EmptyValues.STRING;
        DateTime _Disk_WorkingDate = Constants.EmptyValues.DATETIME;
        /// <summary>
        /// The only field without an EmptyValues sentinel. A bool cannot mark "unset", so false
        /// here cannot be told apart from an explicitly stored false.
        /// </summary>
        bool _Disk_GiveBack = false;
        string _DayType_ID_TCAL_DAY_TYPE = Constants.EmptyValues.STRING;
        string _Manual_ID_FP_Person = Constants.EmptyValues.STRING;
        string _Card_Index = Constants.EmptyValues.STRING;
        string _Disk_ID_F_Enterprise = Constants.EmptyValues.STRING;
        byte _Generation = Constants.EmptyValues.BYTE;
        string _Tacho_CardNumberDownload = Constants.EmptyValues.STRING;
        string _Tacho_CardTypeDownload = Constants.EmptyValues.STRING;
        // Period covered by MDTP and manual source data (card and tacho data keep their own)
        DateTime _BeginDate = Constants.EmptyValues.DATETIME;
        DateTime _EndDate = Constants.EmptyValues.DATETIME;
        #endregion attributes

        #region full column name view for get property
        /// <summary>
        /// Each *FullStr is DatatableName, a dot, and the nameof of the matching property, e.g.
        /// "D_SourceData.TypeData". Renaming a property therefore renames its column string too.
        /// These static readonly fields are set in text order, so they must stay above
        /// AllPropertiesFullStr, or that list would capture nulls.
        /// </summary>
        public readonly static string TypeDataFullStr = DatatableName + "." + nameof(TypeData);
        public readonly static string Card_ID_F_PersonFullStr = DatatableName + "." + nameof(Card_ID_F_Person);
        public readonly static string Card_ID_FC_CardFullStr = DatatableName + "." + nameof(Card_ID_FC_Card);
        public readonly static string Card_ReadingDateFullStr = DatatableName + "." + nameof(Card_ReadingDate);
        public readonly static string Card_FileNameFullStr = DatatableName + "." + nameof(Card_FileName);
        public readonly static string Card_CardNumberFullStr = DatatableName + "." + nameof(Card_CardNumber);
        public readonly static string Card_CardTypeFullStr = DatatableName + "." + nameof(Card_CardType);
        public readonly static string Card_SignatureOKFullStr = DatatableName + "." + nameof(Card_SignatureOK);
        public readonly static string Card_LastNameFullStr = DatatableName + "." + nameof(Card_LastName);
        public readonly static string Card_NameFullStr = DatatableName + "." + nameof(Card_Name);
        public readonly static string Card_ActivityBeginDateFullStr = DatatableName + "." + nameof(Card_ActivityBeginDate);
        public readonly static string Card_ActivityEndDateFullStr = DatatableName + "." + nameof(Card_ActivityEndDate);
        public readonly static string Card_GMTTimeFullStr = DatatableName + "." + nameof(Card_GMTTime);
        public readonly static string Card_SummerTimeFullStr = DatatableName + "." + nameof(Card_SummerTime);
        public readonly static string MDTP_ManufacturerFullStr = DatatableName + "." + nameof(MDTP_Manufacturer);
        public readonly static string MDTP_ReadingDateFullStr = DatatableName + "." + nameof(MDTP_ReadingDate);
        public readonly static string MDTP_FilenameFullStr = DatatableName + "." + nameof(MDTP_Filename);
        public readonly static string Tacho_ID_F_VehicleFullStr = DatatableName + "." + nameof(Tacho_ID_F_Vehicle);
        public readonly static string Tacho_ID_FT_TachoFullStr = DatatableName + "." + nameof(Tacho_ID_FT_Tacho);
        public readonly static string Tacho_CurrentDateTimeFullStr = DatatableName + "." + nameof(Tacho_CurrentDateTime);
        public readonly static string Tacho_FT_VINFullStr = DatatableName + "." + nameof(Tacho_FT_VIN);
        public readonly static string Tacho_DataZoneFullStr = DatatableName + "." + nameof(Tacho_DataZone);
        public readonly static string Tacho_ActBeginDateFullStr = DatatableName + "." + nameof(Tacho_ActBeginDate);
        public readonly static string Tacho_ActEndDateFullStr = DatatableName + "." + nameof(Tacho_ActEndDate);
        public readonly static string Tacho_OdometerKmFullStr = DatatableName + "." + nameof(Tacho_OdometerKm);
        public readonly static string Tacho_GMTTimeFullStr = DatatableName + "." + nameof(Tacho_GMTTime);
        public readonly static string Tacho_SummerTimeFullStr = DatatableName + "." + nameof(Tacho_SummerTime);
        public readonly static string Tacho_NumberOfActivityDaysFullStr = DatatableName + "." + nameof(Tacho_NumberOfActivityDays);
        public readonly static string Tacho_SignatureOKFullStr = DatatableName + "." + nameof(Tacho_SignatureOK);
        public readonly static string Manual_DateModificationFullStr = DatatableName + "." + nameof(Manual_DateModification);
        public readonly static string Manual_InitialFullStr = DatatableName + "." + nameof(Manual_Initial);
        public readonly static string Disk_ID_FP_PersonFullStr = DatatableName + "." + nameof(Disk_ID_FP_Person);
        public readonly static string Disk_ID_PDT_DiskTypeFullStr = DatatableName + "." + nameof(Disk_ID_PDT_DiskType);
        public readonly static string Disk_KmScanFullStr = DatatableName + "." + nameof(Disk_KmScan);
        public readonly static string Disk_ReadingDateFullStr = DatatableName + "." + nameof(Disk_ReadingDate);
        public readonly static string Disk_DayDurationFullStr = DatatableName + "." + nameof(Disk_DayDuration);
        public readonly static string Disk_StateSwitchingFullStr = DatatableName + "." + nameof(Disk_StateSwitching);
        public readonly static string Disk_ShiftFullStr = DatatableName + "." + nameof(Disk_Shift);
        public readonly static string AuditTimeStampFullStr = DatatableName + "." + nameof(AuditTimeStamp);
        public readonly static string MDTP_ID_FP_PersonFullStr = DatatableName + "." + nameof(MDTP_ID_FP_Person);
        public readonly static string Disk_WorkingDateFullStr = DatatableName + "." + nameof(Disk_WorkingDate);
        public readonly static string Disk_GiveBackFullStr = DatatableName + "." + nameof(Disk_GiveBack);
        public readonly static string DayType_ID_TCAL_DAY_TYPEFullStr = DatatableName + "." + nameof(DayType_ID_TCAL_DAY_TYPE);
        public readonly static string Manual_ID_FP_PersonFullStr = DatatableName + "." + nameof(Manual_ID_FP_Person);
        public readonly static string Card_IndexFullStr = DatatableName + "." + nameof(Card_Index);
        public readonly static string Disk_ID_F_EnterpriseFullStr = DatatableName + "." + nameof(Disk_ID_F_Enterprise);
        public readonly static string GenerationFullStr = DatatableName + "." + nameof(Generation);
        public readonly static string Tacho_CardNumberDownloadFullStr = DatatableName + "." + nameof(Tacho_CardNumberDownload);
        public readonly static string Tacho_CardTypeDownloadFullStr = DatatableName + "." + nameof(Tacho_CardTypeDownload);
        /// <summary>
        /// BeginDate and EndDate close both the qualified list and the saving list. A new column
        /// needs an entry in both lists at the same position to keep them aligned.
        /// </summary>
        public readonly static string BeginDateFullStr = DatatableName + "." + nameof(BeginDate);
        public readonly static string EndDateFullStr = DatatableName + "." + nameof(EndDate);

        /// <summary>
        /// Every readable column in declaration order, starting with the base class's key property
        /// name and followed by the table-qualified columns. It has 51 column entries plus the key,
        /// matching the saving list one to one after the key.
        /// </summary>
        public readonly static List<string> AllPropertiesFullStr = new List<string>() { 
            FkBusinessObject.PkIdPropertyName, 
            TypeDataFullStr,
            Card_ID_F_PersonFullStr,
            Card_ID_FC_CardFullStr,
            Card_ReadingDateFullStr,
            Card_FileNameFullStr,
            Card_CardNumberFullStr,
            Card_CardTypeFullStr,
            Card_SignatureOKFullStr,
            Card_LastNameFullStr,
            Card_NameFullStr,
            Card_ActivityBeginDateFullStr,
            Card_ActivityEndDateFullStr,
            Card_GMTTimeFullStr,
            Card_SummerTimeFullStr,
            MDTP_ManufacturerFullStr,
            MDTP_ReadingDateFullStr,
            MDTP_FilenameFullStr,
            Tacho_ID_F_VehicleFullStr,
            Tacho_ID_FT_TachoFullStr,
            Tacho_CurrentDateTimeFullStr,
            Tacho_FT_VINFullStr,
            Tacho_DataZoneFullStr,
            Tacho_ActBeginDateFullStr,
            Tacho_ActEndDateFullStr,
            Tacho_OdometerKmFullStr,
            Tacho_GMTTimeFullStr,
            Tacho_SummerTimeFullStr,
            Tacho_NumberOfActivityDaysFullStr,
            Tacho_SignatureOKFullStr,
            Manual_DateModificationFullStr,
            Manual_InitialFullStr,
            Disk_ID_FP_PersonFullStr,
            Disk_ID_PDT_DiskTypeFullStr,
            Disk_KmScanFullStr,
            Disk_ReadingDateFullStr,
            Disk_DayDurationFullStr,
            Disk_StateSwitchingFullStr,
            Disk_ShiftFullStr,
            AuditTimeStampFullStr,
            MDTP_ID_FP_PersonFullStr,
            Disk_WorkingDateFullStr,
            Disk_GiveBackFullStr,
            DayType_ID_TCAL_DAY_TYPEFullStr,
            Manual_ID_FP_PersonFullStr,
            Card_IndexFullStr,
            Disk_ID_F_EnterpriseFullStr,
            GenerationFullStr,
            Tacho_CardNumberDownloadFullStr,
            Tacho_CardTypeDownloadFullStr,
            BeginDateFullStr,
            EndDateFullStr
		};
        #endregion full column name view for get property

        #region constructors
        /// <summary>
        /// The base constructor runs first, so the table name, key and saving list assigned by
        /// InitDSourceData take effect after anything the base sets.
        /// </summary>
        public DSourceData()
            : base()
        {
            InitDSourceData();
        }
        #endregion constructors

        #region public properties
        /// <summary>
        /// Like every property in this region, the setter stores the value as given, with no
        /// validation, range check or change tracking. Any value, including null for the strings,
        /// reaches the field unchanged.
        /// </summary>
        public byte TypeData
        {
            set { _TypeData = value; }
            get { return _TypeData; }
        }
        public string Card_ID_F_Person
        {
            set { _Card_ID_F_Person = value; }
            get { return _Card_ID_F_Person; }
        }
        public string Card_ID_FC_Card
        {
            set { _Card_ID_FC_Card = value; }
            get { return _Card_ID_FC_Card; }
        }
        public DateTime Card_ReadingDate
        {
            set { _Card_ReadingDate = value; }
            get { return _Card_ReadingDate; }
        }
        public string Card_FileName
        {
            set { _Card_FileName = value; }
            get { return _Card_FileName; }
        }
        public string Card_CardNumber
        {
            set { _Card_CardNumber = value; }
            get { return _Card_CardNumber; }
        }
        public byte Card_CardType
        {
            set { _Card_CardType = value; }
            get { return _Card_CardType; }
        }
        public short Card_SignatureOK
        {
            set { _Card_SignatureOK = value; }
            get { return _Card_SignatureOK; }
        }
        public string Card_LastName
        {
            set { _Card_LastName = value; }
            get { return _Card_LastName; }
        }
        public string Card_Name
        {
            set { _Card_Name = value; }
            get { return _Card_Name; }
        }
        public DateTime Card_ActivityBeginDate
        {
            set { _Card_ActivityBeginDate = value; }
            get { return _Card_ActivityBeginDate; }
        }
        public DateTime Card_ActivityEndDate
        {
            set { _Card_ActivityEndDate = value; }
            get { return _Card_ActivityEndDate; }
        }
        public int Card_GMTTime
        {
            set { _Card_GMTTime = value; }
            get { return _Card_GMTTime; }
        }
        public int Card_SummerTime
        {
            set { _Card_SummerTime = value; }
            get { return _Card_SummerTime; }
        }
        public string MDTP_Manufacturer
        {
            set { _MDTP_Manufacturer = value; }
            get { return _MDTP_Manufacturer; }
        }
        public DateTime MDTP_ReadingDate
        {
            set { _MDTP_ReadingDate = value; }
            get { return _MDTP_ReadingDate; }
        }
        public string MDTP_Filename
        {
            set { _MDTP_Filename = value; }
            get { return _MDTP_Filename; }
        }
        public string Tacho_ID_F_Vehicle
        {
            set { _Tacho_ID_F_Vehicle = value; }
            get { return _Tacho_ID_F_Vehicle; }
        }
        public string Tacho_ID_FT_Tacho
        {
            set { _Tacho_ID_FT_Tacho = value; }
            get { return _Tacho_ID_FT_Tacho; }
        }
        public DateTime Tacho_CurrentDateTime
        {
            set { _Tacho_CurrentDateTime = value; }
            get { return _Tacho_CurrentDateTime; }
        }
        public string Tacho_FT_VIN
        {
            set { _Tacho_FT_VIN = value; }
            get { return _Tacho_FT_VIN; }
        }
        public byte Tacho_DataZone
        {
            set { _Tacho_DataZone = value; }
            get { return _Tacho_DataZone; }
        }
        public DateTime Tacho_ActBeginDate
        {
            set { _Tacho_ActBeginDate = value; }
            get { return _Tacho_ActBeginDate; }
        }
        public DateTime Tacho_ActEndDate
        {
            set { _Tacho_ActEndDate = value; }
            get { return _Tacho_ActEndDate; }
        }
        public int Tacho_OdometerKm
        {
            set { _Tacho_OdometerKm = value; }
            get { return _Tacho_OdometerKm; }
        }
        public int Tacho_GMTTime
        {
            set { _Tacho_GMTTime = value; }
            get { return _Tacho_GMTTime; }
        }
        public int Tacho_SummerTime
        {
            set { _Tacho_SummerTime = value; }
            get { return _Tacho_SummerTime; }
        }
        public int Tacho_NumberOfActivityDays
        {
            set { _Tacho_NumberOfActivityDays = value; }
            get { return _Tacho_NumberOfActivityDays; }
        }
        public byte Tacho_SignatureOK
        {
            set { _Tacho_SignatureOK = value; }
            get { return _Tacho_SignatureOK; }
        }
        public DateTime Manual_DateModification
        {
            set { _Manual_DateModification = value; }
            get { return _Manual_DateModification; }
        }
        public string Manual_Initial
        {
            set { _Manual_Initial = value; }
            get { return _Manual_Initial; }
        }
        public string Disk_ID_FP_Person
        {
            set { _Disk_ID_FP_Person = value; }
            get { return _Disk_ID_FP_Person; }
        }
        public string Disk_ID_PDT_DiskType
        {
            set { _Disk_ID_PDT_DiskType = value; }
            get { return _Disk_ID_PDT_DiskType; }
        }
        public int Disk_KmScan
        {
            set { _Disk_KmScan = value; }
            get { return _Disk_KmScan; }
        }
        public DateTime Disk_ReadingDate
        {
            set { _Disk_ReadingDate = value; }
            get { return _Disk_ReadingDate; }
        }
        public int Disk_DayDuration
        {
            set { _Disk_DayDuration = value; }
            get { return _Disk_DayDuration; }
        }
        public byte Disk_StateSwitching
        {
            set { _Disk_StateSwitching = value; }
            get { return _Disk_StateSwitching; }
        }
        public int Disk_Shift
        {
            set { _Disk_Shift = value; }
            get { return _Disk_Shift; }
        }
        public DateTime AuditTimeStamp
        {
            set { _AuditTimeStamp = value; }
            get { return _AuditTimeStamp; }
        }
        public string MDTP_ID_FP_Person
        {
            set { _MDTP_ID_FP_Person = value; }
            get { return _MDTP_ID_FP_Person; }
        }
        public DateTime Disk_WorkingDate
        {
            set { _Disk_WorkingDate = value; }
            get { return _Disk_WorkingDate; }
        }
        /// <summary>
        /// A plain bool with no sentinel. An object that has not been loaded reports false here.
        /// </summary>
        public bool Disk_GiveBack
        {
            set { _Disk_GiveBack = value; }
            get { return _Disk_GiveBack; }
        }
        public string DayType_ID_TCAL_DAY_TYPE
        {
            set { _DayType_ID_TCAL_DAY_TYPE = value; }
            get { return _DayType_ID_TCAL_DAY_TYPE; }
        }
        public string Manual_ID_FP_Person
        {
            set { _Manual_ID_FP_Person = value; }
            get { return _Manual_ID_FP_Person; }
        }
        public string Card_Index
        {
            set { _Card_Index = value; }
            get { return _Card_Index; }
        }
        public string Disk_ID_F_Enterprise
        {
            set { _Disk_ID_F_Enterprise = value; }
            get { return _Disk_ID_F_Enterprise; }
        }
        public byte Generation
        {
            set { _Generation = value; }
            get { return _Generation; }
        }
        public string Tacho_CardNumberDownload
        {
            set { _Tacho_CardNumberDownload = value; }
            get { return _Tacho_CardNumberDownload; }
        }
        public string Tacho_CardTypeDownload
        {
            set { _Tacho_CardTypeDownload = value; }
            get { return _Tacho_CardTypeDownload; }
        }
        /// <summary>
        /// The setter places no ordering constraint against EndDate, so a BeginDate later than
        /// EndDate is stored as given.
        /// </summary>
        public DateTime BeginDate
        {
            set { _BeginDate = value; }
            get { return _BeginDate; }
        }
        public DateTime EndDate
        {
            set { _EndDate = value; }
            get { return _EndDate; }
        }
        #endregion public properties

        #region private methodss
        /// <summary>
        /// Sets up the base-class metadata used for persistence: table name, primary key, and the
        /// saving list. The saving list holds the same 51 columns as AllPropertiesFullStr minus the
        /// leading key entry. It is built from qualified names and then reduced to bare names.
        /// Called once, from the constructor.
        /// </summary>
        private void InitDSourceData()
        {
            // TableName and PrimaryKey are assigned before the saving list. All three are plain
            // assignments that call nothing else, so they could be set in any order.
            base.TableName = DatatableName;
            base.PrimaryKey = PrimaryKeyColumn;
            // Builds a new list for each instance rather than sharing a static one. The instance's
            // saving list can therefore be replaced without affecting other objects.
            this._allPropertiesSaving = new List<string>{
                TypeDataFullStr,
                Card_ID_F_PersonFullStr,
                Card_ID_FC_CardFullStr,
                Card_ReadingDateFullStr,
                Card_FileNameFullStr,
                Card_CardNumberFullStr,
                Card_CardTypeFullStr,
                Card_SignatureOKFullStr,
                Card_LastNameFullStr,
                Card_NameFullStr,
                Card_ActivityBeginDateFullStr,
                Card_ActivityEndDateFullStr,
                Card_GMTTimeFullStr,
                Card_SummerTimeFullStr,
                MDTP_ManufacturerFullStr,
                MDTP_ReadingDateFullStr,
                MDTP_FilenameFullStr,
                Tacho_ID_F_VehicleFullStr,
                Tacho_ID_FT_TachoFullStr,
                Tacho_CurrentDateTimeFullStr,
                Tacho_FT_VINFullStr,
                Tacho_DataZoneFullStr,
                Tacho_ActBeginDateFullStr,
                Tacho_ActEndDateFullStr,
                Tacho_OdometerKmFullStr,
                Tacho_GMTTimeFullStr,
                Tacho_SummerTimeFullStr,
                Tacho_NumberOfActivityDaysFullStr,
                Tacho_SignatureOKFullStr,
                Manual_DateModificationFullStr,
                Manual_InitialFullStr,
                Disk_ID_FP_PersonFullStr,
                Disk_ID_PDT_DiskTypeFullStr,
                Disk_KmScanFullStr,
                Disk_ReadingDateFullStr,
                Disk_DayDurationFullStr,
                Disk_StateSwitchingFullStr,
                Disk_ShiftFullStr,
                AuditTimeStampFullStr,
                MDTP_ID_FP_PersonFullStr,
                Disk_WorkingDateFullStr,
                Disk_GiveBackFullStr,
                DayType_ID_TCAL_DAY_TYPEFullStr,
                Manual_ID_FP_PersonFullStr,
                Card_IndexFullStr,
                Disk_ID_F_EnterpriseFullStr,
                GenerationFullStr,
                Tacho_CardNumberDownloadFullStr,
                Tacho_CardTypeDownloadFullStr,
                BeginDateFullStr,
                EndDateFullStr
				};
            // The data layer matches this list against property names: keep the bare column names.
            this._allPropertiesSaving = this._allPropertiesSaving.ConvertAll(col => col.Substring(DatatableName.Length + 1));
        }
        #endregion private methodss
        #region interface methods
        /// <summary>
        /// Empty because the class holds no unmanaged resources or disposable fields. Wrapping an
        /// instance in a using block only ends its scope and releases nothing.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }
    /// <summary>
    /// Maps a C_PersonGroup row: a group identifier, a person identifier and an audit timestamp. It
    /// has the same constructor and init pattern as DSourceData, but builds its saving list
    /// directly from bare names.
    /// </summary>
    public class CPersonGroup : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Prefix for the *FullStr columns. Unlike in DSourceData, the saving list here does not
        /// depend on its length.
        /// </summary>
        public const string DatatableName = "C_PersonGroup";
        private const string PrimaryKeyColumn = "PK_PG";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region public properties
        /// <summary>
        /// The properties come before the fields they wrap, which is legal because member order
        /// does not affect instance-field access. As in DSourceData, the setters do not validate.
        /// </summary>
        public string ID_FG_Group
        {
            set { _ID_FG_Group = value; }
            get { return _ID_FG_Group; }
        }
        public string ID_FP_Person
        {
            set { _ID_FP_Person = value; }
            get { return _ID_FP_Person; }
        }
        public DateTime AuditTimeStamp
        {
            set { _AuditTimeStamp = value; }
            get { return _AuditTimeStamp; }
        }
        #endregion public properties

        #region attributes
        /// <summary>
        /// Starts at the EmptyValues sentinels, so a new CPersonGroup reports sentinel identifiers
        /// until they are assigned or loaded.
        /// </summary>
        private string _ID_FG_Group = Constants.EmptyValues.STRING;
        private string _ID_FP_Person = Constants.EmptyValues.STRING;
        private DateTime _AuditTimeStamp = Constants.EmptyValues.DATETIME;
        #endregion attributes

        #region full column name view for get property
        /// <summary>
        /// Qualified names in the form "C_PersonGroup.ID_FG_Group". They exist for callers that
        /// need the table prefix; the saving list does not use them.
        /// </summary>
        public static readonly string ID_FG_GroupFullStr = DatatableName + "." + nameof(ID_FG_Group);
        public static readonly string ID_FP_PersonFullStr = DatatableName + "." + nameof(ID_FP_Person);
        public static readonly string AuditTimeStampFullStr = DatatableName + "." + nameof(AuditTimeStamp);
        #endregion full column name view for get property

        #region tableScheme names
        /// <summary>
        /// Bare property names, e.g. "ID_FG_Group". These are the forms passed to the base class as
        /// the saving list, and they are the names DSourceData obtains only by stripping its
        /// prefix.
        /// </summary>
        public static readonly string ID_FG_GroupTsl = nameof(ID_FG_Group);
        public static readonly string ID_FP_PersonTsl = nameof(ID_FP_Person);
        public static readonly string AuditTimeStampTsl = nameof(AuditTimeStamp);
        #endregion tableScheme names

        #region full column name in a List
        /// <summary>
        /// Holds the three qualified columns without the key entry, unlike
        /// DSourceData.AllPropertiesFullStr, which starts with PkIdPropertyName. Code that indexes
        /// the two classes' lists the same way would be off by one here.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>() {
            ID_FG_GroupFullStr,
            ID_FP_PersonFullStr,
            AuditTimeStampFullStr
        };
        #endregion full column name in a List

        #region tableSchema name in a List
        /// <summary>
        /// Starts with the inherited PkIdPropertyName and then lists the three bare names, giving
        /// four entries. It must stay below the *Tsl fields because static fields are set in text
        /// order.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>() { 
            PkIdPropertyName, 
            ID_FG_GroupTsl,
            ID_FP_PersonTsl,
            AuditTimeStampTsl
		};
        #endregion tableSchema name in a List

        #region constructors
        /// <summary>
        /// Runs InitCPersonGroup after the base constructor, so its table, key and saving-list
        /// assignments are the ones that take effect.
        /// </summary>
        public CPersonGroup()
            : base()
        {
            InitCPersonGroup();
        }
        #endregion constructors

        #region init methods
        /// <summary>
        /// Public, unlike InitDSourceData, so it can be called again later. Each call resets
        /// TableName and PrimaryKey and replaces _allPropertiesSaving with a new three-entry list.
        /// </summary>
        public void InitCPersonGroup()
        {
            base.TableName = DatatableName;
            base.PrimaryKey = PrimaryKeyColumn;
            // Holds the bare names directly, so no prefix stripping is needed. The key is left
            // out, as in DSourceData's saving list.
            this._allPropertiesSaving = new List<string>{
                ID_FG_GroupTsl,
                ID_FP_PersonTsl,
                AuditTimeStampTsl
				};
        }
        #endregion init methods
        #region interface methods
        /// <summary>
        /// Empty for the same reason as DSourceData.Dispose: the class owns no resources to
        /// release.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion interface methods
    }
}

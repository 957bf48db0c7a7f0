using SL_Business.Objects;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Datatable records of the following SQL table :
    /// Table of the activity periods extracted from the driver cards and vehicle units
    /// (driver, vehicle, begin and end, odometers, nations and regions of begin and end).
    /// Exchanged with the clients as ITInsertExtract.
    /// </summary>
    public class TInsertExtract : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Database table name.
        /// </summary>
        public const string DatatableName = "T_InsertExtract";
        /// <summary>
        /// Name of the primary key field of the table in the database.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_IE";
        /// <summary>
        /// Name of the primary key field with the name of the table in the database.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        /// <summary>
        /// Kind of the extracted period (stored in Type).
        /// </summary>
        public enum EnumTInsertExtractType : byte
        {
            RCalOrDCardActivity,
            VPos1stBeginOrDriverActivity,
            VPos2ndEnd
        }

        #region Properties

        private short _Type = SL_ToolsSLV.Constants.EmptyValues.INT16;
        public short Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private DateTime _BeginDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }

        private DateTime _EndDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        private byte _EntryTypeDailyworkPeriod = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte EntryTypeDailyworkPeriod
        {
            get { return _EntryTypeDailyworkPeriod; }
            set { _EntryTypeDailyworkPeriod = value; }
        }

        private int _OdometerStart = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int OdometerStart
        {
            get { return _OdometerStart; }
            set { _OdometerStart = value; }
        }

        private int _OdometerEnd = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int OdometerEnd
        {
            get { return _OdometerEnd; }
            set { _OdometerEnd = value; }
        }

        private byte _NationBegin = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte NationBegin
        {
            get { return _NationBegin; }
            set { _NationBegin = value; }
        }

        private byte _RegionBegin = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte RegionBegin
        {
            get { return _RegionBegin; }
            set { _RegionBegin = value; }
        }

        private byte _NationEnd = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte NationEnd
        {
            get { return _NationEnd; }
            set { _NationEnd = value; }
        }

        private byte _RegionEnd = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte RegionEnd
        {
            get { return _RegionEnd; }
            set { _RegionEnd = value; }
        }

        private byte _SlotNumber = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte SlotNumber
        {
            get { return _SlotNumber; }
            set { _SlotNumber = value; }
        }

        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        private string _ID_FP_Person = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_FP_Person
        {
            get { return _ID_FP_Person; }
            set { _ID_FP_Person = value; }
        }

        private string _ID_FV_Vehicle = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_FV_Vehicle
        {
            get { return _ID_FV_Vehicle; }
            set { _ID_FV_Vehicle = value; }
        }

        private string _ID_F_Enterprise = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }

        private int _DistanceDriving = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int DistanceDriving
        {
            get { return _DistanceDriving; }
            set { _DistanceDriving = value; }
        }

        private string _FullCardNumber = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string FullCardNumber
        {
            get { return _FullCardNumber; }
            set { _FullCardNumber = value; }
        }

        /// <summary>
        /// Row count of a group read by GetListSplitDataTInsertExtract ("count (...) as AddOn_Nb");
        /// not a column: in none of the column lists.
        /// </summary>
        public int AddOn_Nb { get; set; }

        /// <summary>
        /// Named entries of a row read by grouping (GetListSplitDataTInsertExtract): IsAMerge, the rows of the
        /// group (same person, vehicle, type, begin and end), to be merged into one.
        /// </summary>
        public List<BusinessObject> Info { get { return new List<BusinessObject> { new BusinessObject(IsAMerge, this, ID_FP_PersonFullStr, ID_FV_VehicleFullStr, TypeFullStr, BeginDateFullStr, EndDateFullStr) }; } }
        #endregion Properties

        #region Methods

        public TInsertExtract()
        {
            InitTInsertExtract();
        }

        public void InitTInsertExtract()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            _allPropertiesSaving = new List<string>()
            {
                TypeTsl,
                BeginDateTsl,
                EndDateTsl,
                EntryTypeDailyworkPeriodTsl,
                OdometerStartTsl,
                OdometerEndTsl,
                NationBeginTsl,
                RegionBeginTsl,
                NationEndTsl,
                RegionEndTsl,
                SlotNumberTsl,
                AuditTimeStampTsl,
                ID_FP_PersonTsl,
                ID_FV_VehicleTsl,
                ID_F_EnterpriseTsl,
                DistanceDrivingTsl,
                FullCardNumberTsl
            };
        }

        void IDisposable.Dispose()
        {
        }
        #endregion Methods

        public static readonly string TypeFullStr = DatatableName + ".Type";
        public static readonly string BeginDateFullStr = DatatableName + ".BeginDate";
        public static readonly string EndDateFullStr = DatatableName + ".EndDate";
        public static readonly string EntryTypeDailyworkPeriodFullStr = DatatableName + ".EntryTypeDailyworkPeriod";
        public static readonly string OdometerStartFullStr = DatatableName + ".OdometerStart";
        public static readonly string OdometerEndFullStr = DatatableName + ".OdometerEnd";
        public static readonly string NationBeginFullStr = DatatableName + ".NationBegin";
        public static readonly string RegionBeginFullStr = DatatableName + ".RegionBegin";
        public static readonly string NationEndFullStr = DatatableName + ".NationEnd";
        public static readonly string RegionEndFullStr = DatatableName + ".RegionEnd";
        public static readonly string SlotNumberFullStr = DatatableName + ".SlotNumber";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
        public static readonly string ID_FP_PersonFullStr = DatatableName + ".ID_FP_Person";
        public static readonly string ID_FV_VehicleFullStr = DatatableName + ".ID_FV_Vehicle";
        public static readonly string ID_F_EnterpriseFullStr = DatatableName + ".ID_F_Enterprise";
        public static readonly string DistanceDrivingFullStr = DatatableName + ".DistanceDriving";
        public static readonly string FullCardNumberFullStr = DatatableName + ".FullCardNumber";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            PrimaryKeyWithTableName,
            TypeFullStr,
            BeginDateFullStr,
            EndDateFullStr,
            EntryTypeDailyworkPeriodFullStr,
            OdometerStartFullStr,
            OdometerEndFullStr,
            NationBeginFullStr,
            RegionBeginFullStr,
            NationEndFullStr,
            RegionEndFullStr,
            SlotNumberFullStr,
            AuditTimeStampFullStr,
            ID_FP_PersonFullStr,
            ID_FV_VehicleFullStr,
            ID_F_EnterpriseFullStr,
            DistanceDrivingFullStr,
            FullCardNumberFullStr
        };

        public static readonly string TypeTsl = "Type";
        public static readonly string BeginDateTsl = "BeginDate";
        public static readonly string EndDateTsl = "EndDate";
        public static readonly string EntryTypeDailyworkPeriodTsl = "EntryTypeDailyworkPeriod";
        public static readonly string OdometerStartTsl = "OdometerStart";
        public static readonly string OdometerEndTsl = "OdometerEnd";
        public static readonly string NationBeginTsl = "NationBegin";
        public static readonly string RegionBeginTsl = "RegionBegin";
        public static readonly string NationEndTsl = "NationEnd";
        public static readonly string RegionEndTsl = "RegionEnd";
        public static readonly string SlotNumberTsl = "SlotNumber";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ID_FP_PersonTsl = "ID_FP_Person";
        public static readonly string ID_FV_VehicleTsl = "ID_FV_Vehicle";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string DistanceDrivingTsl = "DistanceDriving";
        public static readonly string FullCardNumberTsl = "FullCardNumber";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            TypeTsl,
            BeginDateTsl,
            EndDateTsl,
            EntryTypeDailyworkPeriodTsl,
            OdometerStartTsl,
            OdometerEndTsl,
            NationBeginTsl,
            RegionBeginTsl,
            NationEndTsl,
            RegionEndTsl,
            SlotNumberTsl,
            AuditTimeStampTsl,
            ID_FP_PersonTsl,
            ID_FV_VehicleTsl,
            ID_F_EnterpriseTsl,
            DistanceDrivingTsl,
            FullCardNumberTsl
        };
    }
}

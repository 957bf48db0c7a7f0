using SL_Business.Objects;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Datatable records of the following SQL table :
    /// Table of "Place specific conditions" (workplace, break, work time, waiting time, stopping, overnight stay).
    /// On the road, a place corresponds to a workplace (person (name of main direct boss), vehicle (client plate number) and site) or an unspecified place.
    /// </summary>
    public class PlaceSpecCond : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Database table name.
        /// </summary>
        public const string DatatableName = "T_PlaceSpecCond";
        /// <summary>
        /// Name of the primary key field of the table in the database.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_PSC";
        /// <summary>
        /// Name of the primary key field with the name of the table in the database.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region Properties

        /// <summary>
        /// Byte fields start at the shared empty BYTE value, so an unset code is whatever that
        /// constant is and not necessarily 0.
        /// </summary>
        private byte _TypePSC = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte TypePSC
        {
            get { return _TypePSC; }
            set { _TypePSC = value; }
        }

        private DateTime _EntryTime = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Full date that matches the start of a place specific conditions
        /// </summary>
        public DateTime EntryTime
        {
            get { return _EntryTime; }
            set { _EntryTime = value; }
        }

        private byte _EntryTypeDailyWorkPeriod = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte EntryTypeDailyWorkPeriod
        {
            get { return _EntryTypeDailyWorkPeriod; }
            set { _EntryTypeDailyWorkPeriod = value; }
        }

        private byte _DailyWorkPeriodCountry = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        /// <summary>
        /// Applicable country for day's work
        /// FA2/FA4 application country
        /// </summary>
        public byte DailyWorkPeriodCountry
        {
            get { return _DailyWorkPeriodCountry; }
            set { _DailyWorkPeriodCountry = value; }
        }

        private byte _DailyWorkPeriodRegion = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        /// <summary>
        /// Applicable region for day's work
        /// FA2/FA4 application region
        /// </summary>
        public byte DailyWorkPeriodRegion
        {
            get { return _DailyWorkPeriodRegion; }
            set { _DailyWorkPeriodRegion = value; }
        }

        /// <summary>
        /// The odometer starts at the empty INT32 value instead of 0, unlike the odometers in
        /// RCalActivityVehicle. Code that moves values between the two types should allow for this.
        /// </summary>
        private int _VehicleOdometerValue = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int VehicleOdometerValue
        {
            get { return _VehicleOdometerValue; }
            set { _VehicleOdometerValue = value; }
        }

        /// <summary>
        /// This value only carries meaning when TypePSC marks the row as PSC_ActiveSpecificCond.
        /// Nothing here enforces that pairing.
        /// </summary>
        private byte _SpecificConditionType = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        /// <summary>
        /// Field used in the case of a PSC of type PSC_ActiveSpecificCond
        /// </summary>
        public byte SpecificConditionType
        {
            get { return _SpecificConditionType; }
            set { _SpecificConditionType = value; }
        }

        private string _ID_FP_Person = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Workstation identification. The person is also called the main direct supervisor of a company
        /// company as a legal entity ou as a jobsite on an employee or on a vehicle
        /// Identification of the person who is responsible for directly supervising the crew. If applicable, the terms crew leader, author and principal can be used.
        /// </summary>
        public string ID_FP_Person
        {
            get { return _ID_FP_Person; }
            set { _ID_FP_Person = value; }
        }

        private string _ID_FV_Vehicle = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Workplace identification. Client vehicle registration number, as part of a company as a legal entity.
        /// </summary>
        public string ID_FV_Vehicle
        {
            get { return _ID_FV_Vehicle; }
            set { _ID_FV_Vehicle = value; }
        }

        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Timestamp corresponding to the primary key data
        /// </summary>
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        private DateTime _EntryGnssTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Timestamp of latitude and longitude computation
        /// </summary>
        public DateTime EntryGnssTimeStamp
        {
            get { return _EntryGnssTimeStamp; }
            set { _EntryGnssTimeStamp = value; }
        }

        private byte _GnssAccuracy = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        /// <summary>
        /// Horizontal accuracy of longitude and latitude.
        /// </summary>
        public byte GnssAccuracy
        {
            get { return _GnssAccuracy; }
            set { _GnssAccuracy = value; }
        }

        /// <summary>
        /// Latitude and Longitude start at the empty DOUBLE value. Check against that constant
        /// before using them as a position.
        /// </summary>
        private double _Latitude = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
        /// <summary>
        /// Latitude of the start of the RLC
        /// </summary>
        public double Latitude
        {
            get { return _Latitude; }
            set { _Latitude = value; }
        }

        private double _Longitude = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
        /// <summary>
        /// Longitude of the start of the RLC
        /// </summary>
        public double Longitude
        {
            get { return _Longitude; }
            set { _Longitude = value; }
        }

        /// <summary>
        /// AddOn_Nb is not in the save list or either static list, so it is not persisted through
        /// this record.
        /// </summary>
        private int _AddOn_Nb;
        public int AddOn_Nb
        {
            get => _AddOn_Nb;
            set => _AddOn_Nb = value;
        }
        #endregion Properties

        #region Methods

        public PlaceSpecCond()
        {
            InitPlaceSpecCond();
        }

        /// <summary>
        /// This sets the T_PlaceSpecCond table and PK_PSC key used by the base class, and lists the
        /// saved columns. The key and AddOn_Nb are left out.
        /// </summary>
        public void InitPlaceSpecCond()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            // The order here matches AllPropertiesFullStr and AllPropertiesTsl, not counting the
            // leading key. Keep all three aligned when adding a column.
            _allPropertiesSaving = new List<string>()
            {
                TypePSCTsl,
                EntryTimeTsl,
                EntryTypeDailyWorkPeriodTsl,
                DailyWorkPeriodCountryTsl,
                DailyWorkPeriodRegionTsl,
                VehicleOdometerValueTsl,
                SpecificConditionTypeTsl,
                ID_FP_PersonTsl,
                ID_FV_VehicleTsl,
                AuditTimeStampTsl,
                EntryGnssTimeStampTsl,
                GnssAccuracyTsl,
                LatitudeTsl,
                LongitudeTsl
            };
        }

        /// <summary>
        /// This is an explicit interface implementation, so Dispose can only be reached through an
        /// IDisposable reference or a using block, not on a PlaceSpecCond variable.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
        #endregion Methods

        public static readonly string TypePSCFullStr = DatatableName + ".TypePSC";
        public static readonly string EntryTimeFullStr = DatatableName + ".EntryTime";
        public static readonly string EntryTypeDailyWorkPeriodFullStr = DatatableName + ".EntryTypeDailyWorkPeriod";
        public static readonly string DailyWorkPeriodCountryFullStr = DatatableName + ".DailyWorkPeriodCountry";
        public static readonly string DailyWorkPeriodRegionFullStr = DatatableName + ".DailyWorkPeriodRegion";
        public static readonly string VehicleOdometerValueFullStr = DatatableName + ".VehicleOdometerValue";
        public static readonly string SpecificConditionTypeFullStr = DatatableName + ".SpecificConditionType";
        public static readonly string ID_FP_PersonFullStr = DatatableName + ".ID_FP_Person";
        public static readonly string ID_FV_VehicleFullStr = DatatableName + ".ID_FV_Vehicle";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
        public static readonly string EntryGnssTimeStampFullStr = DatatableName + ".EntryGnssTimeStamp";
        public static readonly string GnssAccuracyFullStr = DatatableName + ".GnssAccuracy";
        public static readonly string LatitudeFullStr = DatatableName + ".Latitude";
        public static readonly string LongitudeFullStr = DatatableName + ".Longitude";
        /// <summary>
        /// This must stay below the FullStr fields it lists, because static initialisers run in
        /// source order.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            TypePSCFullStr,
            EntryTimeFullStr,
            EntryTypeDailyWorkPeriodFullStr,
            DailyWorkPeriodCountryFullStr,
            DailyWorkPeriodRegionFullStr,
            VehicleOdometerValueFullStr,
            SpecificConditionTypeFullStr,
            ID_FP_PersonFullStr,
            ID_FV_VehicleFullStr,
            AuditTimeStampFullStr,
            EntryGnssTimeStampFullStr,
            GnssAccuracyFullStr,
            LatitudeFullStr,
            LongitudeFullStr
        };

        public static readonly string TypePSCTsl = "TypePSC";
        public static readonly string EntryTimeTsl = "EntryTime";
        public static readonly string EntryTypeDailyWorkPeriodTsl = "EntryTypeDailyWorkPeriod";
        public static readonly string DailyWorkPeriodCountryTsl = "DailyWorkPeriodCountry";
        public static readonly string DailyWorkPeriodRegionTsl = "DailyWorkPeriodRegion";
        public static readonly string VehicleOdometerValueTsl = "VehicleOdometerValue";
        public static readonly string SpecificConditionTypeTsl = "SpecificConditionType";
        public static readonly string ID_FP_PersonTsl = "ID_FP_Person";
        public static readonly string ID_FV_VehicleTsl = "ID_FV_Vehicle";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string EntryGnssTimeStampTsl = "EntryGnssTimeStamp";
        public static readonly string GnssAccuracyTsl = "GnssAccuracy";
        public static readonly string LatitudeTsl = "Latitude";
        public static readonly string LongitudeTsl = "Longitude";
        /// <summary>
        /// PkIdPropertyName is only in this list, which puts every other column one position later
        /// than in the save list.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            TypePSCTsl,
            EntryTimeTsl,
            EntryTypeDailyWorkPeriodTsl,
            DailyWorkPeriodCountryTsl,
            DailyWorkPeriodRegionTsl,
            VehicleOdometerValueTsl,
            SpecificConditionTypeTsl,
            ID_FP_PersonTsl,
            ID_FV_VehicleTsl,
            AuditTimeStampTsl,
            EntryGnssTimeStampTsl,
            GnssAccuracyTsl,
            LatitudeTsl,
            LongitudeTsl
        };
    }
}

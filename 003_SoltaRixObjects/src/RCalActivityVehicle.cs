/*
 * Holds one row of the R_CalActivityVehicle table as typed properties, each backing field starting
 * from a library empty value, zero, false or null until the row is filled. The constructor runs
 * InitRCalActivityVehicle, which gives the FkBusinessObject base its table name and key column and
 * builds the list of property names to save. Two static name sets describe the same 29 columns in
 * the same order: one qualified with the table name, one bare. The bare list also starts with
 * PkIdPropertyName. Dispose has nothing to release.
 */
using SL_Business.Objects;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Datatable records of the following SQL table :
    /// Calendars / activities of vehicles
    /// </summary>
    public class RCalActivityVehicle : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Database table name.
        /// </summary>
        public const string DatatableName = "R_CalActivityVehicle";
        /// <summary>
        /// Name of the primary key field of the table in the database.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_RCAV";
        /// <summary>
        /// Name of the primary key field with the name of the table in the database.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region Properties

        /// <summary>
        /// An unset date reads back as the library's DATETIME empty constant, so code that checks
        /// whether Day was loaded should compare against that constant; the same holds for
        /// BeginDate, EndTime and AuditTimeStamp.
        /// </summary>
        private DateTime _Day = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Calendar day that matches the activity
        /// </summary>
        public DateTime Day
        {
            get { return _Day; }
            set { _Day = value; }
        }

        /// <summary>
        /// BeginDate, EndTime and Duration are stored independently: nothing in this class checks
        /// that BeginDate precedes EndTime or derives Duration from the two, so a caller that
        /// changes one must keep the others consistent.
        /// </summary>
        private DateTime _BeginDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Start of activity
        /// </summary>
        public DateTime BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }

        private DateTime _EndTime = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Activity end
        /// </summary>
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// Starts at 0 rather than the library's empty INT32 value, so a new record and a record
        /// with a real zero duration look the same.
        /// </summary>
        private int _Duration = 0;
        /// <summary>
        /// Activity duration
        /// </summary>
        public int Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }

        /// <summary>
        /// No initializer, so Chrono is null until assigned; it is the only reference-type field
        /// without an empty-value default, and code reading it must handle null.
        /// </summary>
        private byte[] _Chrono;
        /// <summary>
        /// Used to set a starting point for search on databases
        /// </summary>
        public byte[] Chrono
        {
            // Returns the stored array itself, not a copy, so changing its bytes through the
            // getter changes this record's value.
            get { return _Chrono; }
            set { _Chrono = value; }
        }

        /// <summary>
        /// ID_F_Person, ID_F_Vehicle and ID_F_Enterprise default to the library's empty string
        /// constant; no format or length is checked when they are set.
        /// </summary>
        private string _ID_F_Person = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Id of the person on board at the time of activity
        /// </summary>
        public string ID_F_Person
        {
            get { return _ID_F_Person; }
            set { _ID_F_Person = value; }
        }

        private string _ID_F_Vehicle = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Id of the vehicle on board at the time of activity
        /// </summary>
        public string ID_F_Vehicle
        {
            get { return _ID_F_Vehicle; }
            set { _ID_F_Vehicle = value; }
        }

        /// <summary>
        /// TotalDriving and the other Total counters below start at 0 and accept any int, negatives
        /// included; no unit is fixed by this class.
        /// </summary>
        private int _TotalDriving = 0;
        /// <summary>
        /// Total time driving (in DriverRole)
        /// </summary>
        public int TotalDriving
        {
            get { return _TotalDriving; }
            set { _TotalDriving = value; }
        }

        private int _TotalWorking = 0;
        public int TotalWorking
        {
            get { return _TotalWorking; }
            set { _TotalWorking = value; }
        }

        private int _TotalWaiting = 0;
        public int TotalWaiting
        {
            get { return _TotalWaiting; }
            set { _TotalWaiting = value; }
        }

        private int _TotalRest = 0;
        /// <summary>
        /// Total time in rest
        /// </summary>
        public int TotalRest
        {
            get { return _TotalRest; }
            set { _TotalRest = value; }
        }

        private int _TotalDoubleCrew = 0;
        public int TotalDoubleCrew
        {
            get { return _TotalDoubleCrew; }
            set { _TotalDoubleCrew = value; }
        }

        /// <summary>
        /// Defaults to false, so a record that never had its value loaded reads as no overnight
        /// stay.
        /// </summary>
        private bool _Accommodation = false;
        /// <summary>
        /// Overnight stay?
        /// Overnight stay initialised to false
        /// </summary>
        public bool Accommodation
        {
            get { return _Accommodation; }
            set { _Accommodation = value; }
        }

        /// <summary>
        /// Stored as given: setting other properties does not refresh this timestamp.
        /// </summary>
        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Timestamp corresponding to data updating
        /// </summary>
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        private int _TotalNightTimesMorning = 0;
        public int TotalNightTimesMorning
        {
            get { return _TotalNightTimesMorning; }
            set { _TotalNightTimesMorning = value; }
        }

        private int _TotalNightTimesEvening = 0;
        public int TotalNightTimesEvening
        {
            get { return _TotalNightTimesEvening; }
            set { _TotalNightTimesEvening = value; }
        }

        private int _TotalNightMorningExpenses = 0;
        public int TotalNightMorningExpenses
        {
            get { return _TotalNightMorningExpenses; }
            set { _TotalNightMorningExpenses = value; }
        }

        private int _TotalNightEveningExpenses = 0;
        public int TotalNightEveningExpenses
        {
            get { return _TotalNightEveningExpenses; }
            set { _TotalNightEveningExpenses = value; }
        }

        private int _TotalKm = 0;
        public int TotalKm
        {
            get { return _TotalKm; }
            set { _TotalKm = value; }
        }

        /// <summary>
        /// TotalCoupure1 to TotalCoupure4 are four separate columns, each with its own Tsl and
        /// FullStr name, listed in numeric order in every name list below.
        /// </summary>
        private int _TotalCoupure1 = 0;
        public int TotalCoupure1
        {
            get { return _TotalCoupure1; }
            set { _TotalCoupure1 = value; }
        }

        private int _TotalCoupure2 = 0;
        public int TotalCoupure2
        {
            get { return _TotalCoupure2; }
            set { _TotalCoupure2 = value; }
        }

        private int _TotalCoupure3 = 0;
        public int TotalCoupure3
        {
            get { return _TotalCoupure3; }
            set { _TotalCoupure3 = value; }
        }

        private int _TotalCoupure4 = 0;
        public int TotalCoupure4
        {
            get { return _TotalCoupure4; }
            set { _TotalCoupure4 = value; }
        }

        private int _TotalRegulier = 0;
        public int TotalRegulier
        {
            get { return _TotalRegulier; }
            set { _TotalRegulier = value; }
        }

        private int _TotalOccasionnel = 0;
        public int TotalOccasionnel
        {
            get { return _TotalOccasionnel; }
            set { _TotalOccasionnel = value; }
        }

        private int _VacationCompletion = 0;
        public int VacationCompletion
        {
            get { return _VacationCompletion; }
            set { _VacationCompletion = value; }
        }

        private string _ID_F_Enterprise = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Id of company that reported the activity
        /// For more read comment in database
        /// </summary>
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }

        /// <summary>
        /// OdometerStart and OdometerEnd are not compared with each other, and TotalKm is not
        /// computed from them here; all three are set independently.
        /// </summary>
        private int _OdometerStart = 0;
        /// <summary>
        /// Odometer at start of activity
        /// </summary>
        public int OdometerStart
        {
            get { return _OdometerStart; }
            set { _OdometerStart = value; }
        }

        private int _OdometerEnd = 0;
        /// <summary>
        /// Odometer at end of activity
        /// </summary>
        public int OdometerEnd
        {
            get { return _OdometerEnd; }
            set { _OdometerEnd = value; }
        }

        /// <summary>
        /// No initializer, so it starts at 0, and AddOn_Nb appears in none of the name lists,
        /// neither the save list nor the static lists.
        /// </summary>
        private int _AddOn_Nb;
        public int AddOn_Nb
        {
            get => _AddOn_Nb;
            set => _AddOn_Nb = value;
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Delegating to InitRCalActivityVehicle means every instance has its table name, key
        /// column and save list set before any caller touches it.
        /// </summary>
        public RCalActivityVehicle()
        {
            InitRCalActivityVehicle();
        }

        /// <summary>
        /// Public, so it can be called again: that resets TableName and PrimaryKey and replaces
        /// _allPropertiesSaving with a new list, but leaves every property value as it was.
        /// </summary>
        public void InitRCalActivityVehicle()
        {
            // After these two assignments the base holds "R_CalActivityVehicle" as the table and
            // "PK_RCAV" as the key column.
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            // Each entry is the bare name of a property on this class, such as "TotalKm" for
            // TotalKm; the key name and AddOn_Nb are not included. A new persisted property needs
            // its Tsl field added here as well as to both static lists.
            _allPropertiesSaving = new List<string>()
            {
                DayTsl,
                BeginDateTsl,
                EndTimeTsl,
                DurationTsl,
                ChronoTsl,
                ID_F_PersonTsl,
                ID_F_VehicleTsl,
                TotalDrivingTsl,
                TotalWorkingTsl,
                TotalWaitingTsl,
                TotalRestTsl,
                TotalDoubleCrewTsl,
                AccommodationTsl,
                AuditTimeStampTsl,
                TotalNightTimesMorningTsl,
                TotalNightTimesEveningTsl,
                TotalNightMorningExpensesTsl,
                TotalNightEveningExpensesTsl,
                TotalKmTsl,
                TotalCoupure1Tsl,
                TotalCoupure2Tsl,
                TotalCoupure3Tsl,
                TotalCoupure4Tsl,
                TotalRegulierTsl,
                TotalOccasionnelTsl,
                VacationCompletionTsl,
                ID_F_EnterpriseTsl,
                OdometerStartTsl,
                OdometerEndTsl
            };
        }

        /// <summary>
        /// Empty body: the class holds only value fields, strings and one byte array, so using
        /// blocks around it release nothing.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion Methods

        /// <summary>
        /// Each FullStr value is the table name, a dot and the column name, for example
        /// "R_CalActivityVehicle" + ".Day" gives "R_CalActivityVehicle.Day", the same form as
        /// PrimaryKeyWithTableName, which yields "R_CalActivityVehicle.PK_RCAV".
        /// </summary>
        public static readonly string DayFullStr = DatatableName + ".Day";
        public static readonly string BeginDateFullStr = DatatableName + ".BeginDate";
        public static readonly string EndTimeFullStr = DatatableName + ".EndTime";
        public static readonly string DurationFullStr = DatatableName + ".Duration";
        public static readonly string ChronoFullStr = DatatableName + ".Chrono";
        public static readonly string ID_F_PersonFullStr = DatatableName + ".ID_F_Person";
        public static readonly string ID_F_VehicleFullStr = DatatableName + ".ID_F_Vehicle";
        public static readonly string TotalDrivingFullStr = DatatableName + ".TotalDriving";
        public static readonly string TotalWorkingFullStr = DatatableName + ".TotalWorking";
        public static readonly string TotalWaitingFullStr = DatatableName + ".TotalWaiting";
        public static readonly string TotalRestFullStr = DatatableName + ".TotalRest";
        public static readonly string TotalDoubleCrewFullStr = DatatableName + ".TotalDoubleCrew";
        public static readonly string AccommodationFullStr = DatatableName + ".Accommodation";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
        public static readonly string TotalNightTimesMorningFullStr = DatatableName + ".TotalNightTimesMorning";
        public static readonly string TotalNightTimesEveningFullStr = DatatableName + ".TotalNightTimesEvening";
        public static readonly string TotalNightMorningExpensesFullStr = DatatableName + ".TotalNightMorningExpenses";
        public static readonly string TotalNightEveningExpensesFullStr = DatatableName + ".TotalNightEveningExpenses";
        public static readonly string TotalKmFullStr = DatatableName + ".TotalKm";
        public static readonly string TotalCoupure1FullStr = DatatableName + ".TotalCoupure1";
        public static readonly string TotalCoupure2FullStr = DatatableName + ".TotalCoupure2";
        public static readonly string TotalCoupure3FullStr = DatatableName + ".TotalCoupure3";
        public static readonly string TotalCoupure4FullStr = DatatableName + ".TotalCoupure4";
        public static readonly string TotalRegulierFullStr = DatatableName + ".TotalRegulier";
        public static readonly string TotalOccasionnelFullStr = DatatableName + ".TotalOccasionnel";
        public static readonly string VacationCompletionFullStr = DatatableName + ".VacationCompletion";
        public static readonly string ID_F_EnterpriseFullStr = DatatableName + ".ID_F_Enterprise";
        public static readonly string OdometerStartFullStr = DatatableName + ".OdometerStart";
        public static readonly string OdometerEndFullStr = DatatableName + ".OdometerEnd";
        /// <summary>
        /// One list shared by every instance; static readonly fixes only the reference, so any
        /// caller that adds or removes entries changes the list for all code that reads it.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            DayFullStr,
            BeginDateFullStr,
            EndTimeFullStr,
            DurationFullStr,
            ChronoFullStr,
            ID_F_PersonFullStr,
            ID_F_VehicleFullStr,
            TotalDrivingFullStr,
            TotalWorkingFullStr,
            TotalWaitingFullStr,
            TotalRestFullStr,
            TotalDoubleCrewFullStr,
            AccommodationFullStr,
            AuditTimeStampFullStr,
            TotalNightTimesMorningFullStr,
            TotalNightTimesEveningFullStr,
            TotalNightMorningExpensesFullStr,
            TotalNightEveningExpensesFullStr,
            TotalKmFullStr,
            TotalCoupure1FullStr,
            TotalCoupure2FullStr,
            TotalCoupure3FullStr,
            TotalCoupure4FullStr,
            TotalRegulierFullStr,
            TotalOccasionnelFullStr,
            VacationCompletionFullStr,
            ID_F_EnterpriseFullStr,
            OdometerStartFullStr,
            OdometerEndFullStr
        };

        /// <summary>
        /// Bare names that match the property names exactly; they are the same strings placed in
        /// _allPropertiesSaving by InitRCalActivityVehicle.
        /// </summary>
        public static readonly string DayTsl = "Day";
        public static readonly string BeginDateTsl = "BeginDate";
        public static readonly string EndTimeTsl = "EndTime";
        public static readonly string DurationTsl = "Duration";
        public static readonly string ChronoTsl = "Chrono";
        public static readonly string ID_F_PersonTsl = "ID_F_Person";
        public static readonly string ID_F_VehicleTsl = "ID_F_Vehicle";
        public static readonly string TotalDrivingTsl = "TotalDriving";
        public static readonly string TotalWorkingTsl = "TotalWorking";
        public static readonly string TotalWaitingTsl = "TotalWaiting";
        public static readonly string TotalRestTsl = "TotalRest";
        public static readonly string TotalDoubleCrewTsl = "TotalDoubleCrew";
        public static readonly string AccommodationTsl = "Accommodation";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string TotalNightTimesMorningTsl = "TotalNightTimesMorning";
        public static readonly string TotalNightTimesEveningTsl = "TotalNightTimesEvening";
        public static readonly string TotalNightMorningExpensesTsl = "TotalNightMorningExpenses";
        public static readonly string TotalNightEveningExpensesTsl = "TotalNightEveningExpenses";
        public static readonly string TotalKmTsl = "TotalKm";
        public static readonly string TotalCoupure1Tsl = "TotalCoupure1";
        public static readonly string TotalCoupure2Tsl = "TotalCoupure2";
        public static readonly string TotalCoupure3Tsl = "TotalCoupure3";
        public static readonly string TotalCoupure4Tsl = "TotalCoupure4";
        public static readonly string TotalRegulierTsl = "TotalRegulier";
        public static readonly string TotalOccasionnelTsl = "TotalOccasionnel";
        public static readonly string VacationCompletionTsl = "VacationCompletion";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string OdometerStartTsl = "OdometerStart";
        public static readonly string OdometerEndTsl = "OdometerEnd";
        /// <summary>
        /// Static readonly fields are initialized in textual order, so this list and
        /// AllPropertiesFullStr must stay below the fields they read; moved above them, they would
        /// capture nulls. PkIdPropertyName comes first and is not declared in this class, giving 30
        /// entries against 29 in the save list.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            DayTsl,
            BeginDateTsl,
            EndTimeTsl,
            DurationTsl,
            ChronoTsl,
            ID_F_PersonTsl,
            ID_F_VehicleTsl,
            TotalDrivingTsl,
            TotalWorkingTsl,
            TotalWaitingTsl,
            TotalRestTsl,
            TotalDoubleCrewTsl,
            AccommodationTsl,
            AuditTimeStampTsl,
            TotalNightTimesMorningTsl,
            TotalNightTimesEveningTsl,
            TotalNightMorningExpensesTsl,
            TotalNightEveningExpensesTsl,
            TotalKmTsl,
            TotalCoupure1Tsl,
            TotalCoupure2Tsl,
            TotalCoupure3Tsl,
            TotalCoupure4Tsl,
            TotalRegulierTsl,
            TotalOccasionnelTsl,
            VacationCompletionTsl,
            ID_F_EnterpriseTsl,
            OdometerStartTsl,
            OdometerEndTsl
        };
    }
}

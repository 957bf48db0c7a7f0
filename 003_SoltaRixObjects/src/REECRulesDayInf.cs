/*
 * Holds one table row that carries a person, a begin and an end date, and a set of totals, flags
 * and codes. Each column has a private backing field with a start value, a read-write property, a
 * static table-qualified name and a static bare name. The static lists gather those names in
 * declaration order: one for qualified names, and one for bare names led by the base class's key
 * property name. The constructor gives the base class the table name, the key column and the bare
 * names to save. Info describes how rows that share person, begin and end are grouped for merging.
 * The properties do no validation, so any value of the field's type can be stored.
 */
namespace SoltaRix.Objects
{
    using SL_Business.Objects;
    using SL_ToolsSLV.Constants;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Every column property is a plain get/set over its own field, so setting one changes only
    /// this instance and triggers nothing else in this class.
    /// </summary>
    public class REECRulesDayInf : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Being a const, it is available to every static initializer below whatever their order.
        /// Each FullStr name is built from it as the table name, a dot, then the column name, for
        /// example "R_EEC_RulesDayInf.TotalKm".
        /// </summary>
        public const string DatatableName = "R_EEC_RulesDayInf";

        /// <summary>
        /// The bare key column name, passed to the base class as PrimaryKey in InitREECRulesDayInf.
        /// It is in none of the column regions or name lists below.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_REECI";
        /// <summary>
        /// This is written as a literal rather than built from DatatableName and PrimaryKeyColumn,
        /// as the FullStr names are. Renaming either constant means editing this string by hand as
        /// well.
        /// </summary>
        public const string PrimaryKeyWithTableName = "R_EEC_RulesDayInf.PK_REECI";

        #region Columns

        /// <summary>
        /// Each column follows this four-line pattern. A new column needs its field, property,
        /// FullStr and Tsl names. It also needs an entry in both static lists and in the save list
        /// in InitREECRulesDayInf, all kept in declaration order.
        /// </summary>
        private string _ID_Person = EmptyValues.STRING;
        public string ID_Person { get { return _ID_Person; } set { _ID_Person = value; } }
        public static readonly string ID_PersonFullStr = DatatableName + ".ID_Person";
        public static readonly string ID_PersonTsl = "ID_Person";

        /// <summary>
        /// Begin and end are stored as given, with no check that DateBegin comes before DateEnd.
        /// Together with ID_Person, they are the three columns Info groups on.
        /// </summary>
        private DateTime _DateBegin = EmptyValues.DATETIME;
        public DateTime DateBegin { get { return _DateBegin; } set { _DateBegin = value; } }
        public static readonly string DateBeginFullStr = DatatableName + ".DateBegin";
        public static readonly string DateBeginTsl = "DateBegin";

        private DateTime _DateEnd = EmptyValues.DATETIME;
        public DateTime DateEnd { get { return _DateEnd; } set { _DateEnd = value; } }
        public static readonly string DateEndFullStr = DatatableName + ".DateEnd";
        public static readonly string DateEndTsl = "DateEnd";

        /// <summary>
        /// This int column starts at EmptyValues.INT32, as do the totals and durations declared
        /// before ValueRestInf9 and several after it. A change to that shared constant shifts the
        /// start value of all of them at once.
        /// </summary>
        private int _TotalDriving = EmptyValues.INT32;
        public int TotalDriving { get { return _TotalDriving; } set { _TotalDriving = value; } }
        public static readonly string TotalDrivingFullStr = DatatableName + ".TotalDriving";
        public static readonly string TotalDrivingTsl = "TotalDriving";

        private int _TotalWorking = EmptyValues.INT32;
        public int TotalWorking { get { return _TotalWorking; } set { _TotalWorking = value; } }
        public static readonly string TotalWorkingFullStr = DatatableName + ".TotalWorking";
        public static readonly string TotalWorkingTsl = "TotalWorking";

        private int _TotalWaiting = EmptyValues.INT32;
        public int TotalWaiting { get { return _TotalWaiting; } set { _TotalWaiting = value; } }
        public static readonly string TotalWaitingFullStr = DatatableName + ".TotalWaiting";
        public static readonly string TotalWaitingTsl = "TotalWaiting";

        private int _TotalDoubleCrew = EmptyValues.INT32;
        public int TotalDoubleCrew { get { return _TotalDoubleCrew; } set { _TotalDoubleCrew = value; } }
        public static readonly string TotalDoubleCrewFullStr = DatatableName + ".TotalDoubleCrew";
        public static readonly string TotalDoubleCrewTsl = "TotalDoubleCrew";

        private int _DurationResting = EmptyValues.INT32;
        public int DurationResting { get { return _DurationResting; } set { _DurationResting = value; } }
        public static readonly string DurationRestingFullStr = DatatableName + ".DurationResting";
        public static readonly string DurationRestingTsl = "DurationResting";

        private int _DurationAmplitude = EmptyValues.INT32;
        public int DurationAmplitude { get { return _DurationAmplitude; } set { _DurationAmplitude = value; } }
        public static readonly string DurationAmplitudeFullStr = DatatableName + ".DurationAmplitude";
        public static readonly string DurationAmplitudeTsl = "DurationAmplitude";

        /// <summary>
        /// This column starts at a literal 0 rather than at EmptyValues.INT32. The same holds for
        /// AmplitudeIndemnity through TravelerAmplitudeIndemnity2 and for the three
        /// TotalNightTimesBonuses and Penibility columns, so changing EmptyValues.INT32 leaves
        /// these unaffected.
        /// </summary>
        private int _ValueRestInf9 = 0;
        public int ValueRestInf9 { get { return _ValueRestInf9; } set { _ValueRestInf9 = value; } }
        public static readonly string ValueRestInf9FullStr = DatatableName + ".ValueRestInf9";
        public static readonly string ValueRestInf9Tsl = "ValueRestInf9";

        private int _TotalKm = EmptyValues.INT32;
        public int TotalKm { get { return _TotalKm; } set { _TotalKm = value; } }
        public static readonly string TotalKmFullStr = DatatableName + ".TotalKm";
        public static readonly string TotalKmTsl = "TotalKm";

        private int _Service22H = EmptyValues.INT32;
        public int Service22H { get { return _Service22H; } set { _Service22H = value; } }
        public static readonly string Service22HFullStr = DatatableName + ".Service22H";
        public static readonly string Service22HTsl = "Service22H";

        /// <summary>
        /// Bool columns start at false, so a new object cannot tell an unset flag from one set to
        /// false.
        /// </summary>
        private bool _ExpensesMapMorning = false;
        public bool ExpensesMapMorning { get { return _ExpensesMapMorning; } set { _ExpensesMapMorning = value; } }
        public static readonly string ExpensesMapMorningFullStr = DatatableName + ".ExpensesMapMorning";
        public static readonly string ExpensesMapMorningTsl = "ExpensesMapMorning";

        private bool _ExpensesMapNight = false;
        public bool ExpensesMapNight { get { return _ExpensesMapNight; } set { _ExpensesMapNight = value; } }
        public static readonly string ExpensesMapNightFullStr = DatatableName + ".ExpensesMapNight";
        public static readonly string ExpensesMapNightTsl = "ExpensesMapNight";

        /// <summary>
        /// Byte columns start at EmptyValues.BYTE. A byte holds only 0 to 255, so a value coming
        /// from a wider type must be cast and keeps only its low eight bits if it is out of range.
        /// </summary>
        private byte _BaseStart = EmptyValues.BYTE;
        public byte BaseStart { get { return _BaseStart; } set { _BaseStart = value; } }
        public static readonly string BaseStartFullStr = DatatableName + ".BaseStart";
        public static readonly string BaseStartTsl = "BaseStart";

        private byte _BaseReturn = EmptyValues.BYTE;
        public byte BaseReturn { get { return _BaseReturn; } set { _BaseReturn = value; } }
        public static readonly string BaseReturnFullStr = DatatableName + ".BaseReturn";
        public static readonly string BaseReturnTsl = "BaseReturn";

        private bool _RegularOccasional = false;
        public bool RegularOccasional { get { return _RegularOccasional; } set { _RegularOccasional = value; } }
        public static readonly string RegularOccasionalFullStr = DatatableName + ".RegularOccasional";
        public static readonly string RegularOccasionalTsl = "RegularOccasional";

        /// <summary>
        /// AuditTimeStamp is a saved column like the others. Nothing in this class updates it, so
        /// callers must set it themselves if it has to change.
        /// </summary>
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        public DateTime AuditTimeStamp { get { return _AuditTimeStamp; } set { _AuditTimeStamp = value; } }
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        private int _TotalNightTimes = EmptyValues.INT32;
        public int TotalNightTimes { get { return _TotalNightTimes; } set { _TotalNightTimes = value; } }
        public static readonly string TotalNightTimesFullStr = DatatableName + ".TotalNightTimes";
        public static readonly string TotalNightTimesTsl = "TotalNightTimes";

        private int _TotalNightTimesExpenses = EmptyValues.INT32;
        public int TotalNightTimesExpenses { get { return _TotalNightTimesExpenses; } set { _TotalNightTimesExpenses = value; } }
        public static readonly string TotalNightTimesExpensesFullStr = DatatableName + ".TotalNightTimesExpenses";
        public static readonly string TotalNightTimesExpensesTsl = "TotalNightTimesExpenses";

        /// <summary>
        /// CalculInfringements is only a stored flag; this class does no calculation from it and
        /// reads no other column when it is set.
        /// </summary>
        private bool _CalculInfringements = false;
        public bool CalculInfringements { get { return _CalculInfringements; } set { _CalculInfringements = value; } }
        public static readonly string CalculInfringementsFullStr = DatatableName + ".CalculInfringements";
        public static readonly string CalculInfringementsTsl = "CalculInfringements";

        /// <summary>
        /// The four TotalCoupure columns are independent ints. Nothing in this class links their
        /// values to each other or to the other totals.
        /// </summary>
        private int _TotalCoupure1 = EmptyValues.INT32;
        public int TotalCoupure1 { get { return _TotalCoupure1; } set { _TotalCoupure1 = value; } }
        public static readonly string TotalCoupure1FullStr = DatatableName + ".TotalCoupure1";
        public static readonly string TotalCoupure1Tsl = "TotalCoupure1";

        private int _TotalCoupure2 = EmptyValues.INT32;
        public int TotalCoupure2 { get { return _TotalCoupure2; } set { _TotalCoupure2 = value; } }
        public static readonly string TotalCoupure2FullStr = DatatableName + ".TotalCoupure2";
        public static readonly string TotalCoupure2Tsl = "TotalCoupure2";

        private int _TotalCoupure3 = EmptyValues.INT32;
        public int TotalCoupure3 { get { return _TotalCoupure3; } set { _TotalCoupure3 = value; } }
        public static readonly string TotalCoupure3FullStr = DatatableName + ".TotalCoupure3";
        public static readonly string TotalCoupure3Tsl = "TotalCoupure3";

        private int _TotalCoupure4 = EmptyValues.INT32;
        public int TotalCoupure4 { get { return _TotalCoupure4; } set { _TotalCoupure4 = value; } }
        public static readonly string TotalCoupure4FullStr = DatatableName + ".TotalCoupure4";
        public static readonly string TotalCoupure4Tsl = "TotalCoupure4";

        private int _TotalRegulier = EmptyValues.INT32;
        public int TotalRegulier { get { return _TotalRegulier; } set { _TotalRegulier = value; } }
        public static readonly string TotalRegulierFullStr = DatatableName + ".TotalRegulier";
        public static readonly string TotalRegulierTsl = "TotalRegulier";

        private int _TotalOccasionnel = EmptyValues.INT32;
        public int TotalOccasionnel { get { return _TotalOccasionnel; } set { _TotalOccasionnel = value; } }
        public static readonly string TotalOccasionnelFullStr = DatatableName + ".TotalOccasionnel";
        public static readonly string TotalOccasionnelTsl = "TotalOccasionnel";

        /// <summary>
        /// AmplitudeIndemnity, DurationAmplitudeLDAgreement and the two TravelerAmplitudeIndemnity
        /// columns are stored as given. This class derives none of them from DurationAmplitude or
        /// any other column.
        /// </summary>
        private int _AmplitudeIndemnity = 0;
        public int AmplitudeIndemnity { get { return _AmplitudeIndemnity; } set { _AmplitudeIndemnity = value; } }
        public static readonly string AmplitudeIndemnityFullStr = DatatableName + ".AmplitudeIndemnity";
        public static readonly string AmplitudeIndemnityTsl = "AmplitudeIndemnity";

        private int _DurationAmplitudeLDAgreement = 0;
        public int DurationAmplitudeLDAgreement { get { return _DurationAmplitudeLDAgreement; } set { _DurationAmplitudeLDAgreement = value; } }
        public static readonly string DurationAmplitudeLDAgreementFullStr = DatatableName + ".DurationAmplitudeLDAgreement";
        public static readonly string DurationAmplitudeLDAgreementTsl = "DurationAmplitudeLDAgreement";

        private int _TravelerAmplitudeIndemnity1 = 0;
        public int TravelerAmplitudeIndemnity1 { get { return _TravelerAmplitudeIndemnity1; } set { _TravelerAmplitudeIndemnity1 = value; } }
        public static readonly string TravelerAmplitudeIndemnity1FullStr = DatatableName + ".TravelerAmplitudeIndemnity1";
        public static readonly string TravelerAmplitudeIndemnity1Tsl = "TravelerAmplitudeIndemnity1";

        private int _TravelerAmplitudeIndemnity2 = 0;
        public int TravelerAmplitudeIndemnity2 { get { return _TravelerAmplitudeIndemnity2; } set { _TravelerAmplitudeIndemnity2 = value; } }
        public static readonly string TravelerAmplitudeIndemnity2FullStr = DatatableName + ".TravelerAmplitudeIndemnity2";
        public static readonly string TravelerAmplitudeIndemnity2Tsl = "TravelerAmplitudeIndemnity2";

        /// <summary>
        /// ID_F_Enterprise is a string like ID_Person and starts at EmptyValues.STRING. Neither is
        /// checked for null or empty when set.
        /// </summary>
        private string _ID_F_Enterprise = EmptyValues.STRING;
        public string ID_F_Enterprise { get { return _ID_F_Enterprise; } set { _ID_F_Enterprise = value; } }
        public static readonly string ID_F_EnterpriseFullStr = DatatableName + ".ID_F_Enterprise";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";

        /// <summary>
        /// The three night-time columns from here to the end of the region start at 0, unlike
        /// TotalNightTimes and TotalNightTimesExpenses above them.
        /// </summary>
        private int _TotalNightTimesBonuses = 0;
        public int TotalNightTimesBonuses { get { return _TotalNightTimesBonuses; } set { _TotalNightTimesBonuses = value; } }
        public static readonly string TotalNightTimesBonusesFullStr = DatatableName + ".TotalNightTimesBonuses";
        public static readonly string TotalNightTimesBonusesTsl = "TotalNightTimesBonuses";

        private int _TotalNightTimesBonusesWaiting = 0;
        public int TotalNightTimesBonusesWaiting { get { return _TotalNightTimesBonusesWaiting; } set { _TotalNightTimesBonusesWaiting = value; } }
        public static readonly string TotalNightTimesBonusesWaitingFullStr = DatatableName + ".TotalNightTimesBonusesWaiting";
        public static readonly string TotalNightTimesBonusesWaitingTsl = "TotalNightTimesBonusesWaiting";

        private int _TotalNightTimesPenibility = 0;
        public int TotalNightTimesPenibility { get { return _TotalNightTimesPenibility; } set { _TotalNightTimesPenibility = value; } }
        public static readonly string TotalNightTimesPenibilityFullStr = DatatableName + ".TotalNightTimesPenibility";
        public static readonly string TotalNightTimesPenibilityTsl = "TotalNightTimesPenibility";

        #endregion

        #region Variables
        /// <summary>
        /// Lists the 35 qualified column names in declaration order and leaves out the key, so its
        /// first entry is "R_EEC_RulesDayInf.ID_Person". C# runs static initializers in textual
        /// order, so this list must stay below the column fields. Moved above them, it would
        /// capture their names while they are still null.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>() { ID_PersonFullStr, DateBeginFullStr, DateEndFullStr, TotalDrivingFullStr, TotalWorkingFullStr, TotalWaitingFullStr, TotalDoubleCrewFullStr, DurationRestingFullStr, DurationAmplitudeFullStr, ValueRestInf9FullStr, TotalKmFullStr, Service22HFullStr, ExpensesMapMorningFullStr, ExpensesMapNightFullStr, BaseStartFullStr, BaseReturnFullStr, RegularOccasionalFullStr, AuditTimeStampFullStr, TotalNightTimesFullStr, TotalNightTimesExpensesFullStr, CalculInfringementsFullStr, TotalCoupure1FullStr, TotalCoupure2FullStr, TotalCoupure3FullStr, TotalCoupure4FullStr, TotalRegulierFullStr, TotalOccasionnelFullStr, AmplitudeIndemnityFullStr, DurationAmplitudeLDAgreementFullStr, TravelerAmplitudeIndemnity1FullStr, TravelerAmplitudeIndemnity2FullStr, ID_F_EnterpriseFullStr, TotalNightTimesBonusesFullStr, TotalNightTimesBonusesWaitingFullStr, TotalNightTimesPenibilityFullStr};
        /// <summary>
        /// Holds the same 35 columns by bare name, preceded by FkBusinessObject.PkIdPropertyName,
        /// for 36 entries in all. Index i+1 here matches index i of AllPropertiesFullStr. It
        /// differs from the save list set in InitREECRulesDayInf only by that leading key entry.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>() { FkBusinessObject.PkIdPropertyName, ID_PersonTsl, DateBeginTsl, DateEndTsl, TotalDrivingTsl, TotalWorkingTsl, TotalWaitingTsl, TotalDoubleCrewTsl, DurationRestingTsl, DurationAmplitudeTsl, ValueRestInf9Tsl, TotalKmTsl, Service22HTsl, ExpensesMapMorningTsl, ExpensesMapNightTsl, BaseStartTsl, BaseReturnTsl, RegularOccasionalTsl, AuditTimeStampTsl, TotalNightTimesTsl, TotalNightTimesExpensesTsl, CalculInfringementsTsl, TotalCoupure1Tsl, TotalCoupure2Tsl, TotalCoupure3Tsl, TotalCoupure4Tsl, TotalRegulierTsl, TotalOccasionnelTsl, AmplitudeIndemnityTsl, DurationAmplitudeLDAgreementTsl, TravelerAmplitudeIndemnity1Tsl, TravelerAmplitudeIndemnity2Tsl, ID_F_EnterpriseTsl, TotalNightTimesBonusesTsl, TotalNightTimesBonusesWaitingTsl, TotalNightTimesPenibilityTsl};
        #endregion

        /// <summary>
        /// Runs the base constructor first, then sets the table name, key column and save list.
        /// Each instance made through this constructor is therefore tied to its table before any
        /// property is read or set.
        /// </summary>
        public REECRulesDayInf() : base()
        {
            this.InitREECRulesDayInf();
        }

        /// <summary>
        /// AddOn_Nb is an auto-property with no FullStr or Tsl name. It is in no name list and not
        /// in the save list, so it lives only on the object and defaults to 0.
        /// </summary>
        public int AddOn_Nb { get; set; }

        /// <summary>
        /// Named entries of a row read by grouping (GetListSplitDataREECRulesDayInf): IsAMerge, the rows of the
        /// group (same person, begin and end), to be merged into one.
        /// </summary>
        public List<BusinessObject> Info { get { return new List<BusinessObject> { new BusinessObject(IsAMerge, this, ID_PersonFullStr, DateBeginFullStr, DateEndFullStr) }; } }

        /// <summary>
        /// Assigns instance state on the base class, which is why the constructor calls it. Calling
        /// it again reassigns the same values and replaces the save list with a fresh one of the
        /// same content.
        /// </summary>
        private void InitREECRulesDayInf()
        {
            // TableName gets the bare table name and PrimaryKey the bare key column, not the
            // table-qualified PrimaryKeyWithTableName. Changing either constant changes what every
            // instance reports from then on.
            base.TableName = DatatableName;
            base.PrimaryKey = PrimaryKeyColumn;

            // A property is included in the save only if its name appears in this list. The
            // primary key is not in it. A column added to the class
            // needs its Tsl name here as well, or it will not be written.
            _allPropertiesSaving = new List<string>() { ID_PersonTsl, DateBeginTsl, DateEndTsl, TotalDrivingTsl, TotalWorkingTsl, TotalWaitingTsl, TotalDoubleCrewTsl, DurationRestingTsl, DurationAmplitudeTsl, ValueRestInf9Tsl, TotalKmTsl, Service22HTsl, ExpensesMapMorningTsl, ExpensesMapNightTsl, BaseStartTsl, BaseReturnTsl, RegularOccasionalTsl, AuditTimeStampTsl, TotalNightTimesTsl, TotalNightTimesExpensesTsl, CalculInfringementsTsl, TotalCoupure1Tsl, TotalCoupure2Tsl, TotalCoupure3Tsl, TotalCoupure4Tsl, TotalRegulierTsl, TotalOccasionnelTsl, AmplitudeIndemnityTsl, DurationAmplitudeLDAgreementTsl, TravelerAmplitudeIndemnity1Tsl, TravelerAmplitudeIndemnity2Tsl, ID_F_EnterpriseTsl, TotalNightTimesBonusesTsl, TotalNightTimesBonusesWaitingTsl, TotalNightTimesPenibilityTsl };
        }
    }
}

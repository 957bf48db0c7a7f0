/*
 * Maps one row of R_EEC_RulesDay onto an FkBusinessObject subclass: a record identified in Info by
 * ID_Person, DateBegin and DateEnd, carrying integer totals, flags and two bytes. The constructor
 * calls the private InitREECRulesDay, which fills the inherited TableName, PrimaryKey and
 * _allPropertiesSaving members. Each of the thirty-five stored properties wraps a private field
 * and appears, in one shared order, in three parallel lists: qualified names, plain names led by
 * PkIdPropertyName, and the saving list. AddOn_Nb and Info are outside all three lists. Info
 * builds a new BusinessObject on every read from IsAMerge, this object and the person, begin and
 * end qualified names.
 */
using System;
using System.Collections.Generic;

using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    /// <summary>
    /// No Dispose is declared here, so the re-listed IDisposable maps to a public Dispose inherited
    /// through the base chain; there is no hiding member as in KCC_OtherExpenses.
    /// </summary>
    public class REECRulesDay : FkBusinessObject, IDisposable
    {
        #region Attributs

        /// <summary>
        /// A public const is inlined into callers at compile time. The FullStr values and
        /// PrimaryKeyWithTableName repeat this text literally, so all of them must change together.
        /// </summary>
        public const string DatatableName = "R_EEC_RulesDay";
        private const string PrimaryKeyColumn = "PK_REEC";
        /// <summary>
        /// Spelled out as DatatableName + "." + PrimaryKeyColumn.
        /// </summary>
        public const string PrimaryKeyWithTableName = "R_EEC_RulesDay.PK_REEC";

        #endregion


        #region Properties

        public string ID_Person { get { return this._ID_Person; } set { this._ID_Person = value; } }
        /// <summary>
        /// The setters accept any pair of dates; nothing in this class keeps DateEnd at or after
        /// DateBegin.
        /// </summary>
        public DateTime DateBegin { get { return this._DateBegin; } set { this._DateBegin = value; } }
        public DateTime DateEnd { get { return this._DateEnd; } set { this._DateEnd = value; } }
        /// <summary>
        /// The int setters store whatever they receive, negatives included, with no range check.
        /// Any overflow while summing totals happens in the caller before assignment.
        /// </summary>
        public int TotalDriving { get { return this._TotalDriving; } set { this._TotalDriving = value; } }
        public int TotalWorking { get { return this._TotalWorking; } set { this._TotalWorking = value; } }
        public int TotalWaiting { get { return this._TotalWaiting; } set { this._TotalWaiting = value; } }
        public int TotalDoubleCrew { get { return this._TotalDoubleCrew; } set { this._TotalDoubleCrew = value; } }
        public int DurationResting { get { return this._DurationResting; } set { this._DurationResting = value; } }
        public int DurationAmplitude { get { return this._DurationAmplitude; } set { this._DurationAmplitude = value; } }
        public int ValueRestInf9 { get { return this._ValueRestInf9; } set { this._ValueRestInf9 = value; } }
        public int TotalKm { get { return this._TotalKm; } set { this._TotalKm = value; } }
        public int Service22H { get { return this._Service22H; } set { this._Service22H = value; } }
        public bool ExpensesMapMorning { get { return this._ExpensesMapMorning; } set { this._ExpensesMapMorning = value; } }
        public bool ExpensesMapNight { get { return this._ExpensesMapNight; } set { this._ExpensesMapNight = value; } }
        /// <summary>
        /// BaseStart and BaseReturn are bytes, so only 0 to 255 fit, and both start from
        /// EmptyValues.BYTE.
        /// </summary>
        public byte BaseStart { get { return this._BaseStart; } set { this._BaseStart = value; } }
        public byte BaseReturn { get { return this._BaseReturn; } set { this._BaseReturn = value; } }
        public bool RegularOccasional { get { return this._RegularOccasional; } set { this._RegularOccasional = value; } }
        public DateTime AuditTimeStamp { get { return this._AuditTimeStamp; } set { this._AuditTimeStamp = value; } }
        public int TotalNightTimes { get { return this._TotalNightTimes; } set { this._TotalNightTimes = value; } }
        public int TotalNightTimesExpenses { get { return this._TotalNightTimesExpenses; } set { this._TotalNightTimesExpenses = value; } }
        public bool CalculInfringements { get { return this._CalculInfringements; } set { this._CalculInfringements = value; } }
        public int TotalCoupure1 { get { return this._TotalCoupure1; } set { this._TotalCoupure1 = value; } }
        public int TotalCoupure2 { get { return this._TotalCoupure2; } set { this._TotalCoupure2 = value; } }
        public int TotalCoupure3 { get { return this._TotalCoupure3; } set { this._TotalCoupure3 = value; } }
        public int TotalCoupure4 { get { return this._TotalCoupure4; } set { this._TotalCoupure4 = value; } }
        public int TotalRegulier { get { return this._TotalRegulier; } set { this._TotalRegulier = value; } }
        public int TotalOccasionnel { get { return this._TotalOccasionnel; } set { this._TotalOccasionnel = value; } }
        public int AmplitudeIndemnity { get { return this._AmplitudeIndemnity; } set { this._AmplitudeIndemnity = value; } }
        public int DurationAmplitudeLDAgreement { get { return this._DurationAmplitudeLDAgreement; } set { this._DurationAmplitudeLDAgreement = value; } }
        public int TravelerAmplitudeIndemnity1 { get { return this._TravelerAmplitudeIndemnity1; } set { this._TravelerAmplitudeIndemnity1 = value; } }
        public int TravelerAmplitudeIndemnity2 { get { return this._TravelerAmplitudeIndemnity2; } set { this._TravelerAmplitudeIndemnity2 = value; } }
        public string ID_F_Enterprise { get { return this._ID_F_Enterprise; } set { this._ID_F_Enterprise = value; } }
        public int TotalNightTimesBonuses { get { return this._TotalNightTimesBonuses; } set { this._TotalNightTimesBonuses = value; } }
        public int TotalNightTimesBonusesWaiting { get { return this._TotalNightTimesBonusesWaiting; } set { this._TotalNightTimesBonusesWaiting = value; } }
        public int TotalNightTimesPenibility { get { return this._TotalNightTimesPenibility; } set { this._TotalNightTimesPenibility = value; }}
        /// <summary>
        /// This auto-property has no backing field, no name constants and no entry in
        /// AllPropertiesFullStr, AllPropertiesTsl or _allPropertiesSaving, so code driven by those
        /// lists never sees it. It starts at 0.
        /// </summary>
        public int AddOn_Nb { get; set; }
        /// <summary>
        /// Named entries of a row read by grouping (GetListSplitDataREECRulesDay): IsAMerge, the rows of the
        /// group (same person, begin and end), to be merged into one.
        /// </summary>
        public List<BusinessObject> Info { get { return new List<BusinessObject> { new BusinessObject(IsAMerge, this, ID_PersonFullStr, DateBeginFullStr, DateEndFullStr) }; } }
        #endregion


        #region Attributs

        /// <summary>
        /// Strings here start from EmptyValues.STRING, whereas KCC_OtherExpenses uses string.Empty,
        /// so emptiness checks should use the constant of the class in hand.
        /// </summary>
        private string _ID_Person = EmptyValues.STRING;
        private DateTime _DateBegin = EmptyValues.DATETIME;
        private DateTime _DateEnd = EmptyValues.DATETIME;
        /// <summary>
        /// Most int fields start from EmptyValues.INT32. Some start from 0 instead: _ValueRestInf9,
        /// _AmplitudeIndemnity, _DurationAmplitudeLDAgreement, both _TravelerAmplitudeIndemnity
        /// fields and the three _TotalNightTimesBonuses/Penibility fields. A test for a value not
        /// yet set must use the constant matching the field.
        /// </summary>
        private int _TotalDriving = EmptyValues.INT32;
        private int _TotalWorking = EmptyValues.INT32;
        private int _TotalWaiting = EmptyValues.INT32;
        private int _TotalDoubleCrew = EmptyValues.INT32;
        private int _DurationResting = EmptyValues.INT32;
        private int _DurationAmplitude = EmptyValues.INT32;
        /// <summary>
        /// Starts from 0, unlike the EmptyValues.INT32 fields around it.
        /// </summary>
        private int _ValueRestInf9 = 0;
        private int _TotalKm = EmptyValues.INT32;
        private int _Service22H = EmptyValues.INT32;
        /// <summary>
        /// Bools start false and have no EmptyValues sentinel, so a false that was never assigned
        /// cannot be told apart from one read or set as false.
        /// </summary>
        private bool _ExpensesMapMorning = false;
        private bool _ExpensesMapNight = false;
        private byte _BaseStart = EmptyValues.BYTE;
        private byte _BaseReturn = EmptyValues.BYTE;
        private bool _RegularOccasional = false;
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        private int _TotalNightTimes = EmptyValues.INT32;
        private int _TotalNightTimesExpenses = EmptyValues.INT32;
        private bool _CalculInfringements = false;
        private int _TotalCoupure1 = EmptyValues.INT32;
        private int _TotalCoupure2 = EmptyValues.INT32;
        private int _TotalCoupure3 = EmptyValues.INT32;
        private int _TotalCoupure4 = EmptyValues.INT32;
        private int _TotalRegulier = EmptyValues.INT32;
        private int _TotalOccasionnel = EmptyValues.INT32;
        /// <summary>
        /// From here to _TotalNightTimesPenibility every int starts from 0; _ID_F_Enterprise is the
        /// only non-int field in that run.
        /// </summary>
        private int _AmplitudeIndemnity = 0;
        private int _DurationAmplitudeLDAgreement = 0;
        private int _TravelerAmplitudeIndemnity1 = 0;
        private int _TravelerAmplitudeIndemnity2 = 0;
        private string _ID_F_Enterprise = EmptyValues.STRING;
        private int _TotalNightTimesBonuses = 0;
        private int _TotalNightTimesBonusesWaiting = 0;
        private int _TotalNightTimesPenibility = 0;
        #endregion

        #region Champs complets (table.champ), pour les filtres LinQ

        /// <summary>
        /// Each entry is DatatableName, a dot and the property name, e.g. "R_EEC_RulesDay" + "." +
        /// "ID_Person". Info also passes ID_PersonFullStr, DateBeginFullStr and DateEndFullStr to
        /// the BusinessObject it builds, so those three must stay in step with the real column
        /// names.
        /// </summary>
        public static readonly string ID_PersonFullStr = "R_EEC_RulesDay.ID_Person";
        public static readonly string DateBeginFullStr = "R_EEC_RulesDay.DateBegin";
        public static readonly string DateEndFullStr = "R_EEC_RulesDay.DateEnd";
        public static readonly string TotalDrivingFullStr = "R_EEC_RulesDay.TotalDriving";
        public static readonly string TotalWorkingFullStr = "R_EEC_RulesDay.TotalWorking";
        public static readonly string TotalWaitingFullStr = "R_EEC_RulesDay.TotalWaiting";
        public static readonly string TotalDoubleCrewFullStr = "R_EEC_RulesDay.TotalDoubleCrew";
        public static readonly string DurationRestingFullStr = "R_EEC_RulesDay.DurationResting";
        public static readonly string DurationAmplitudeFullStr = "R_EEC_RulesDay.DurationAmplitude";
        public static readonly string ValueRestInf9FullStr = "R_EEC_RulesDay.ValueRestInf9";
        public static readonly string TotalKmFullStr = "R_EEC_RulesDay.TotalKm";
        public static readonly string Service22HFullStr = "R_EEC_RulesDay.Service22H";
        public static readonly string ExpensesMapMorningFullStr = "R_EEC_RulesDay.ExpensesMapMorning";
        public static readonly string ExpensesMapNightFullStr = "R_EEC_RulesDay.ExpensesMapNight";
        public static readonly string BaseStartFullStr = "R_EEC_RulesDay.BaseStart";
        public static readonly string BaseReturnFullStr = "R_EEC_RulesDay.BaseReturn";
        public static readonly string RegularOccasionalFullStr = "R_EEC_RulesDay.RegularOccasional";
        public static readonly string AuditTimeStampFullStr = "R_EEC_RulesDay.AuditTimeStamp";
        public static readonly string TotalNightTimesFullStr = "R_EEC_RulesDay.TotalNightTimes";
        public static readonly string TotalNightTimesExpensesFullStr = "R_EEC_RulesDay.TotalNightTimesExpenses";
        public static readonly string CalculInfringementsFullStr = "R_EEC_RulesDay.CalculInfringements";
        public static readonly string TotalCoupure1FullStr = "R_EEC_RulesDay.TotalCoupure1";
        public static readonly string TotalCoupure2FullStr = "R_EEC_RulesDay.TotalCoupure2";
        public static readonly string TotalCoupure3FullStr = "R_EEC_RulesDay.TotalCoupure3";
        public static readonly string TotalCoupure4FullStr = "R_EEC_RulesDay.TotalCoupure4";
        public static readonly string TotalRegulierFullStr = "R_EEC_RulesDay.TotalRegulier";
        public static readonly string TotalOccasionnelFullStr = "R_EEC_RulesDay.TotalOccasionnel";
        public static readonly string AmplitudeIndemnityFullStr = "R_EEC_RulesDay.AmplitudeIndemnity";
        public static readonly string DurationAmplitudeLDAgreementFullStr = "R_EEC_RulesDay.DurationAmplitudeLDAgreement";
        public static readonly string TravelerAmplitudeIndemnity1FullStr = "R_EEC_RulesDay.TravelerAmplitudeIndemnity1";
        public static readonly string TravelerAmplitudeIndemnity2FullStr = "R_EEC_RulesDay.TravelerAmplitudeIndemnity2";
        public static readonly string ID_F_EnterpriseFullStr = "R_EEC_RulesDay.ID_F_Enterprise";
        public static readonly string TotalNightTimesBonusesFullStr = "R_EEC_RulesDay.TotalNightTimesBonuses";
        public static readonly string TotalNightTimesBonusesWaitingFullStr = "R_EEC_RulesDay.TotalNightTimesBonusesWaiting";
        public static readonly string TotalNightTimesPenibilityFullStr = "R_EEC_RulesDay.TotalNightTimesPenibility";

        /// <summary>
        /// Static initializers run in textual order, so this list must stay below the strings it
        /// reads or it would be filled with nulls. It has thirty-five entries and no primary key,
        /// and the trailing comma adds no element.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>() {
          ID_PersonFullStr,
          DateBeginFullStr,
          DateEndFullStr,
          TotalDrivingFullStr,
          TotalWorkingFullStr,
          TotalWaitingFullStr,
          TotalDoubleCrewFullStr,
          DurationRestingFullStr,
          DurationAmplitudeFullStr,
          ValueRestInf9FullStr,
          TotalKmFullStr,
          Service22HFullStr,
          ExpensesMapMorningFullStr,
          ExpensesMapNightFullStr,
          BaseStartFullStr,
          BaseReturnFullStr,
          RegularOccasionalFullStr,
          AuditTimeStampFullStr,
          TotalNightTimesFullStr,
          TotalNightTimesExpensesFullStr,
          CalculInfringementsFullStr,
          TotalCoupure1FullStr,
          TotalCoupure2FullStr,
          TotalCoupure3FullStr,
          TotalCoupure4FullStr,
          TotalRegulierFullStr,
          TotalOccasionnelFullStr,
          AmplitudeIndemnityFullStr,
          DurationAmplitudeLDAgreementFullStr,
          TravelerAmplitudeIndemnity1FullStr,
          TravelerAmplitudeIndemnity2FullStr,
          ID_F_EnterpriseFullStr,
          TotalNightTimesBonusesFullStr,
          TotalNightTimesBonusesWaitingFullStr,
          TotalNightTimesPenibilityFullStr,
        };

        #endregion

        #region Noms des propriétés

        /// <summary>
        /// Each value is the text of the matching property's identifier, and the FullStr above is
        /// DatatableName plus a dot plus this value. A renamed property needs both strings edited.
        /// </summary>
        public static readonly string ID_PersonTsl = "ID_Person"; 
        public static readonly string DateBeginTsl = "DateBegin";
        public static readonly string DateEndTsl = "DateEnd";
        public static readonly string TotalDrivingTsl = "TotalDriving";
        public static readonly string TotalWorkingTsl = "TotalWorking";
        public static readonly string TotalWaitingTsl = "TotalWaiting";
        public static readonly string TotalDoubleCrewTsl = "TotalDoubleCrew";
        public static readonly string DurationRestingTsl = "DurationResting";
        public static readonly string DurationAmplitudeTsl = "DurationAmplitude";
        public static readonly string ValueRestInf9Tsl = "ValueRestInf9";
        public static readonly string TotalKmTsl = "TotalKm";
        public static readonly string Service22HTsl = "Service22H";           
        public static readonly string ExpensesMapMorningTsl = "ExpensesMapMorning"; 
        public static readonly string ExpensesMapNightTsl = "ExpensesMapNight";
        public static readonly string BaseStartTsl = "BaseStart"; 
        public static readonly string BaseReturnTsl = "BaseReturn"; 
        public static readonly string RegularOccasionalTsl = "RegularOccasional";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";  
        public static readonly string TotalNightTimesTsl = "TotalNightTimes";
        public static readonly string TotalNightTimesExpensesTsl = "TotalNightTimesExpenses";
        public static readonly string CalculInfringementsTsl = "CalculInfringements";
        public static readonly string TotalCoupure1Tsl = "TotalCoupure1";
        public static readonly string TotalCoupure2Tsl = "TotalCoupure2";
        public static readonly string TotalCoupure3Tsl = "TotalCoupure3";
        public static readonly string TotalCoupure4Tsl = "TotalCoupure4";
        public static readonly string TotalRegulierTsl = "TotalRegulier";
        public static readonly string TotalOccasionnelTsl = "TotalOccasionnel";
        public static readonly string AmplitudeIndemnityTsl = "AmplitudeIndemnity";
        public static readonly string DurationAmplitudeLDAgreementTsl = "DurationAmplitudeLDAgreement";
        public static readonly string TravelerAmplitudeIndemnity1Tsl = "TravelerAmplitudeIndemnity1";
        public static readonly string TravelerAmplitudeIndemnity2Tsl = "TravelerAmplitudeIndemnity2";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string TotalNightTimesBonusesTsl = "TotalNightTimesBonuses";
        public static readonly string TotalNightTimesBonusesWaitingTsl = "TotalNightTimesBonusesWaiting";
        public static readonly string TotalNightTimesPenibilityTsl = "TotalNightTimesPenibility";
        
  
        /// <summary>
        /// Thirty-six entries: the inherited PkIdPropertyName, then the thirty-five names in the
        /// same order as AllPropertiesFullStr, so index i here matches index i-1 there. Like the
        /// list above, it must stay below the strings it reads.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>() { PkIdPropertyName,
          ID_PersonTsl,  DateBeginTsl,  DateEndTsl,  TotalDrivingTsl,  TotalWorkingTsl,  TotalWaitingTsl,  TotalDoubleCrewTsl,
          DurationRestingTsl,  DurationAmplitudeTsl,  ValueRestInf9Tsl,  TotalKmTsl,  Service22HTsl,  ExpensesMapMorningTsl,
          ExpensesMapNightTsl,  BaseStartTsl,  BaseReturnTsl,  RegularOccasionalTsl,  AuditTimeStampTsl,  TotalNightTimesTsl,
          TotalNightTimesExpensesTsl,  CalculInfringementsTsl,  TotalCoupure1Tsl,  TotalCoupure2Tsl,  TotalCoupure3Tsl,
          TotalCoupure4Tsl,  TotalRegulierTsl,  TotalOccasionnelTsl,  AmplitudeIndemnityTsl,  DurationAmplitudeLDAgreementTsl,
          TravelerAmplitudeIndemnity1Tsl,  TravelerAmplitudeIndemnity2Tsl,  ID_F_EnterpriseTsl,  TotalNightTimesBonusesTsl, TotalNightTimesBonusesWaitingTsl, TotalNightTimesPenibilityTsl};
        #endregion
                
        #region Constructeurs

        /// <summary>
        /// Every instance runs InitREECRulesDay before the caller gets it, so TableName and
        /// PrimaryKey are set from the start.
        /// </summary>
        public REECRulesDay()
        {
            this.InitREECRulesDay();
        }
        
        /// <summary>
        /// Private, unlike the public InitKCC_OtherExpenses, so it runs only from the constructor.
        /// It takes TableName and PrimaryKey from the constants and gives each instance its own new
        /// _allPropertiesSaving list.
        /// </summary>
        private void InitREECRulesDay()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // Holds the same thirty-five names as AllPropertiesTsl, in the same order, without
            // PkIdPropertyName. A new stored property needs adding here as well as to its field,
            // its two name constants and both lists; one left out, like AddOn_Nb, is absent from
            // the names handed to the inherited member.
            this._allPropertiesSaving = new List<string>
            {
              ID_PersonTsl, DateBeginTsl, DateEndTsl, TotalDrivingTsl, TotalWorkingTsl, TotalWaitingTsl, TotalDoubleCrewTsl, DurationRestingTsl, DurationAmplitudeTsl, ValueRestInf9Tsl, TotalKmTsl, Service22HTsl, ExpensesMapMorningTsl, ExpensesMapNightTsl, BaseStartTsl, BaseReturnTsl, RegularOccasionalTsl, AuditTimeStampTsl, TotalNightTimesTsl, TotalNightTimesExpensesTsl, CalculInfringementsTsl, TotalCoupure1Tsl, TotalCoupure2Tsl, TotalCoupure3Tsl, TotalCoupure4Tsl, TotalRegulierTsl, TotalOccasionnelTsl, AmplitudeIndemnityTsl, DurationAmplitudeLDAgreementTsl, TravelerAmplitudeIndemnity1Tsl, TravelerAmplitudeIndemnity2Tsl, ID_F_EnterpriseTsl, TotalNightTimesBonusesTsl, TotalNightTimesBonusesWaitingTsl, TotalNightTimesPenibilityTsl
            };
        }
        #endregion
    }
}

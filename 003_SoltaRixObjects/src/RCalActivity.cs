/*
 * Holds one R_CalActivity record: a day with begin and end timestamps, a duration, a byte array,
 * two reference strings and many integer totals, each behind a get/set property. The constructor
 * calls InitRCalActivity after the base constructor, and that method sets the inherited TableName
 * and PrimaryKey and lists 32 bare property names in _allPropertiesSaving. The same 32 names
 * appear table-qualified in AllPropertiesFullStr and bare in AllPropertiesTsl, with
 * PkIdPropertyName added at the head of the latter. AddOn_Nb has a field and a property but no
 * entry in any of the three lists. No member computes, checks or links the values; each setter
 * stores its input unchanged.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Serialization covers every field declared here, including the Chrono array, and also
    /// requires the inherited fields to be serializable.
    /// </summary>
    [Serializable]
	public class RCalActivity : FkBusinessObject, IDisposable
	{
        /// <summary>
        /// These const strings are copied into callers at compile time, so changing the table name
        /// means rebuilding every assembly that reads them.
        /// </summary>
        public const string DatatableName = "R_CalActivity";
        private const string PrimaryKeyColumn = "PK_RCA";
        /// <summary>
        /// This literal repeats the two constants above. Keep it in step by hand.
        /// </summary>
        public const string PrimaryKeyWithTableName = "R_CalActivity.PK_RCA";

        #region Champs

        /// <summary>
        /// These two fields have no initializer, unlike the rest. A new object therefore starts
        /// with Chrono null and AddOn_Nb 0, so any reader of Chrono must allow for null.
        /// </summary>
        private byte[] _Chrono;
        private int _AddOn_Nb;
        /// <summary>
        /// Day, BeginDate and EndTime are all full DateTime values starting at
        /// EmptyValues.DATETIME. Setting BeginDate or EndTime does not update Duration, and setting
        /// Duration does not change either date.
        /// </summary>
        private DateTime _Day = EmptyValues.DATETIME;
        private DateTime _BeginDate = EmptyValues.DATETIME;
        private DateTime _EndTime = EmptyValues.DATETIME;
        /// <summary>
        /// Duration and the Total fields are plain ints starting at 0, with no unit stored
        /// alongside them. No setter clamps them, so negative values are accepted, and an int holds
        /// at most 2,147,483,647.
        /// </summary>
        private int _Duration = 0;
        private string _ID_F_Person = EmptyValues.STRING;
        private int _TotalDriving = 0;
        private int _TotalWorking = 0;
        private int _TotalWaiting = 0;
        private int _TotalRest = 0;
        private int _TotalDoubleCrew = 0;
        /// <summary>
        /// Accommodation starts false. It is the only boolean among these fields.
        /// </summary>
        private bool _Accommodation = false;
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        private int _TotalNightTimesMorning = 0;
        private int _TotalNightTimesEvening = 0;
        private int _TotalNightMorningExpenses = 0;
        private int _TotalNightEveningExpenses = 0;
        private int _TotalKm = 0;
        private int _TotalCoupure1 = 0;
        private int _TotalCoupure2 = 0;
        private int _TotalCoupure3 = 0;
        private int _TotalCoupure4 = 0;
        private int _TotalRegulier = 0;
        private int _TotalOccasionnel = 0;
        private int _VacationCompletion = 0;
        /// <summary>
        /// ID_F_Enterprise and ID_F_Person start from EmptyValues.STRING, not string.Empty, and
        /// their setters accept any string, including null.
        /// </summary>
        private string _ID_F_Enterprise = EmptyValues.STRING;
        private int _TotalNightMorningBonuses = 0;
        private int _TotalNightEveningBonuses = 0;
        private int _TotalNightEveningBonusesWaiting = 0;
        private int _TotalNightMorningBonusesWaiting = 0;
        private int _TotalNightTimesPenibilityMorning = 0;
        private int _TotalNightTimesPenibilityEvening = 0;

        #endregion

        #region Propriétés

        public DateTime Day { get { return _Day; } set { _Day = value; } }
        public DateTime BeginDate { get { return _BeginDate; } set { _BeginDate = value; } }
        public DateTime EndTime { get { return _EndTime; } set { _EndTime = value; } }
        public int Duration { get { return _Duration; } set { _Duration = value; } }
        /// <summary>
        /// The getter returns the stored array itself, not a copy. Writing into the returned array
        /// changes this object's contents, and the setter keeps the caller's array the same way.
        /// </summary>
        public byte[] Chrono { get { return _Chrono; } set { _Chrono = value; } }
        public string ID_F_Person { get { return _ID_F_Person; } set { _ID_F_Person = value; } }
        public int TotalDriving { get { return _TotalDriving; } set { _TotalDriving = value; } }
        public int TotalWorking { get { return _TotalWorking; } set { _TotalWorking = value; } }
        public int TotalWaiting { get { return _TotalWaiting; } set { _TotalWaiting = value; } }
        public int TotalRest { get { return _TotalRest; } set { _TotalRest = value; } }
        public int TotalDoubleCrew { get { return _TotalDoubleCrew; } set { _TotalDoubleCrew = value; } }
        public bool Accommodation { get { return _Accommodation; } set { _Accommodation = value; } }
        public DateTime AuditTimeStamp { get { return _AuditTimeStamp; } set { _AuditTimeStamp = value; } }
        public int TotalNightTimesMorning { get { return _TotalNightTimesMorning; } set { _TotalNightTimesMorning = value; } }
        public int TotalNightTimesEvening { get { return _TotalNightTimesEvening; } set { _TotalNightTimesEvening = value; } }
        public int TotalNightMorningExpenses { get { return _TotalNightMorningExpenses; } set { _TotalNightMorningExpenses = value; } }
        public int TotalNightEveningExpenses { get { return _TotalNightEveningExpenses; } set { _TotalNightEveningExpenses = value; } }
        public int TotalKm { get { return _TotalKm; } set { _TotalKm = value; } }
        public int TotalCoupure1 { get { return _TotalCoupure1; } set { _TotalCoupure1 = value; } }
        public int TotalCoupure2 { get { return _TotalCoupure2; } set { _TotalCoupure2 = value; } }
        public int TotalCoupure3 { get { return _TotalCoupure3; } set { _TotalCoupure3 = value; } }
        public int TotalCoupure4 { get { return _TotalCoupure4; } set { _TotalCoupure4 = value; } }
        public int TotalRegulier { get { return _TotalRegulier; } set { _TotalRegulier = value; } }
        public int TotalOccasionnel { get { return _TotalOccasionnel; } set { _TotalOccasionnel = value; } }
        public int VacationCompletion { get { return _VacationCompletion; } set { _VacationCompletion = value; } }
        public string ID_F_Enterprise { get { return _ID_F_Enterprise; } set { _ID_F_Enterprise = value; } }
        public int TotalNightMorningBonuses { get { return _TotalNightMorningBonuses; } set { _TotalNightMorningBonuses = value; } }
        public int TotalNightEveningBonuses { get { return _TotalNightEveningBonuses; } set { _TotalNightEveningBonuses = value; } }
        public int TotalNightEveningBonusesWaiting { get { return _TotalNightEveningBonusesWaiting; } set { _TotalNightEveningBonusesWaiting = value; } }
        public int TotalNightMorningBonusesWaiting { get { return _TotalNightMorningBonusesWaiting; } set { _TotalNightMorningBonusesWaiting = value; } }
        public int TotalNightTimesPenibilityMorning { get { return _TotalNightTimesPenibilityMorning; } set { _TotalNightTimesPenibilityMorning = value; } }
        public int TotalNightTimesPenibilityEvening { get { return _TotalNightTimesPenibilityEvening; } set { _TotalNightTimesPenibilityEvening = value; } }
        /// <summary>
        /// This property is declared last and is left out of _allPropertiesSaving and both static
        /// name lists. Code that walks those lists never reaches it.
        /// </summary>
        public int AddOn_Nb { get { return _AddOn_Nb; } set { _AddOn_Nb = value; } }

        #endregion

		#region Constructeurs

        /// <summary>
        /// The base constructor runs first, then this body. TableName, PrimaryKey and the name list
        /// therefore end up with the values InitRCalActivity assigns.
        /// </summary>
        public RCalActivity() : base()
		{
			InitRCalActivity();
		}

        /// <summary>
        /// The method is public and can be called again. Each call reassigns TableName and
        /// PrimaryKey and installs a newly built list.
        /// </summary>
        public void InitRCalActivity()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // The 32 names follow the property declarations from Day to
            // TotalNightTimesPenibilityEvening, with Chrono fifth. The primary key and AddOn_Nb
            // are not included.
            this._allPropertiesSaving = new List<string> 
            {
                DayTsl,
                BeginDateTsl,
                EndTimeTsl,
                DurationTsl,
                ChronoTsl,
                ID_F_PersonTsl,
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
                TotalNightMorningBonusesTsl,
                TotalNightEveningBonusesTsl,
                TotalNightEveningBonusesWaitingTsl,
                TotalNightMorningBonusesWaitingTsl,
                TotalNightTimesPenibilityMorningTsl,
                TotalNightTimesPenibilityEveningTsl
            };
        }

        /// <summary>
        /// The empty body releases nothing. Chrono is an ordinary managed array, and disposing does
        /// not clear it.
        /// </summary>
        public void Dispose()
        {

        }
		#endregion

        #region Noms complets

        public static readonly string DayFullStr = "R_CalActivity.Day";
        public static readonly string BeginDateFullStr = "R_CalActivity.BeginDate";
        public static readonly string EndTimeFullStr = "R_CalActivity.EndTime";
        public static readonly string DurationFullStr = "R_CalActivity.Duration";
        public static readonly string ChronoFullStr = "R_CalActivity.Chrono";
        public static readonly string ID_F_PersonFullStr = "R_CalActivity.ID_F_Person";
        public static readonly string TotalDrivingFullStr = "R_CalActivity.TotalDriving";
        public static readonly string TotalWorkingFullStr = "R_CalActivity.TotalWorking";
        public static readonly string TotalWaitingFullStr = "R_CalActivity.TotalWaiting";
        public static readonly string TotalRestFullStr = "R_CalActivity.TotalRest";
        public static readonly string TotalDoubleCrewFullStr = "R_CalActivity.TotalDoubleCrew";
        public static readonly string AccommodationFullStr = "R_CalActivity.Accommodation";
        public static readonly string AuditTimeStampFullStr = "R_CalActivity.AuditTimeStamp";
        public static readonly string TotalNightTimesMorningFullStr = "R_CalActivity.TotalNightTimesMorning";
        public static readonly string TotalNightTimesEveningFullStr = "R_CalActivity.TotalNightTimesEvening";
        public static readonly string TotalNightMorningExpensesFullStr = "R_CalActivity.TotalNightMorningExpenses";
        public static readonly string TotalNightEveningExpensesFullStr = "R_CalActivity.TotalNightEveningExpenses";
        public static readonly string TotalKmFullStr = "R_CalActivity.TotalKm";
        public static readonly string TotalCoupure1FullStr = "R_CalActivity.TotalCoupure1";
        public static readonly string TotalCoupure2FullStr = "R_CalActivity.TotalCoupure2";
        public static readonly string TotalCoupure3FullStr = "R_CalActivity.TotalCoupure3";
        public static readonly string TotalCoupure4FullStr = "R_CalActivity.TotalCoupure4";
        public static readonly string TotalRegulierFullStr = "R_CalActivity.TotalRegulier";
        public static readonly string TotalOccasionnelFullStr = "R_CalActivity.TotalOccasionnel";
        public static readonly string VacationCompletionFullStr = "R_CalActivity.VacationCompletion";
        public static readonly string ID_F_EnterpriseFullStr = "R_CalActivity.ID_F_Enterprise";
        public static readonly string TotalNightMorningBonusesFullStr = "R_CalActivity.TotalNightMorningBonuses";
        public static readonly string TotalNightEveningBonusesFullStr = "R_CalActivity.TotalNightEveningBonuses";
        public static readonly string TotalNightEveningBonusesWaitingFullStr = "R_CalActivity.TotalNightEveningBonusesWaiting";
        public static readonly string TotalNightMorningBonusesWaitingFullStr = "R_CalActivity.TotalNightMorningBonusesWaiting";
        public static readonly string TotalNightTimesPenibilityMorningFullStr = "R_CalActivity.TotalNightTimesPenibilityMorning";
        public static readonly string TotalNightTimesPenibilityEveningFullStr = "R_CalActivity.TotalNightTimesPenibilityEvening";

        /// <summary>
        /// This list must remain below the 32 FullStr fields it reads, because static readonly
        /// initializers run in textual order. It holds no primary-key entry, so TotalKm, for
        /// example, is at index 17.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            DayFullStr,
            BeginDateFullStr,
            EndTimeFullStr,
            DurationFullStr,
            ChronoFullStr,
            ID_F_PersonFullStr,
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
            TotalNightMorningBonusesFullStr,
            TotalNightEveningBonusesFullStr,
            TotalNightEveningBonusesWaitingFullStr,
            TotalNightMorningBonusesWaitingFullStr,
            TotalNightTimesPenibilityMorningFullStr,
            TotalNightTimesPenibilityEveningFullStr
        };

        #endregion

        #region Noms des propriétés

        /// <summary>
        /// Each value spells the name of the matching property declared above, and the French-named
        /// totals such as TotalCoupure1 and TotalRegulier are used exactly as declared. Renaming a
        /// property means changing its string here as well.
        /// </summary>
        public static readonly string DayTsl = "Day";
        public static readonly string BeginDateTsl = "BeginDate";
        public static readonly string EndTimeTsl = "EndTime";
        public static readonly string DurationTsl = "Duration";
        public static readonly string ChronoTsl = "Chrono";
        public static readonly string ID_F_PersonTsl = "ID_F_Person";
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
        public static readonly string TotalNightMorningBonusesTsl = "TotalNightMorningBonuses";
        public static readonly string TotalNightEveningBonusesTsl = "TotalNightEveningBonuses";
        public static readonly string TotalNightEveningBonusesWaitingTsl = "TotalNightEveningBonusesWaiting";
        public static readonly string TotalNightMorningBonusesWaitingTsl = "TotalNightMorningBonusesWaiting";
        public static readonly string TotalNightTimesPenibilityMorningTsl = "TotalNightTimesPenibilityMorning";
        public static readonly string TotalNightTimesPenibilityEveningTsl = "TotalNightTimesPenibilityEvening";

        /// <summary>
        /// PkIdPropertyName at index 0 makes 33 entries and moves every name one place later than
        /// in AllPropertiesFullStr: TotalKm is at index 18 here against 17 there.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
        {
            FkBusinessObject.PkIdPropertyName,
            DayTsl,
            BeginDateTsl,
            EndTimeTsl,
            DurationTsl,
            ChronoTsl,
            ID_F_PersonTsl,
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
            TotalNightMorningBonusesTsl,
            TotalNightEveningBonusesTsl,
            TotalNightEveningBonusesWaitingTsl,
            TotalNightMorningBonusesWaitingTsl,
            TotalNightTimesPenibilityMorningTsl,
            TotalNightTimesPenibilityEveningTsl
        };

        #endregion
	}
}

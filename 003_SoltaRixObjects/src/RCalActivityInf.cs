using System;
using System.Collections.Generic;

using SL_Business.Objects;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Maps one row of R_CalActivityInf, one per driver per day, holding that day's driving, work,
    /// waiting, rest, break, night-time and distance totals. The table name, key and column lists
    /// are fixed when the object is built, so every instance maps to the same table whatever
    /// property values it holds.
    /// </summary>
    public class RCalActivityInf : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// nom de la table en base
        /// </summary>
        public const String DatatableName = "R_CalActivityInf";

        /// <summary>
        /// Nom de la colonne de la clef Primaire de la table en base
        /// (Egalement le nom de sa propriété)
        /// </summary>
        private const String PrimaryKeyColumn = "PK_RCAI";

        /// <summary>
        /// Nom de la colonne de la clef Primaire de la table en base
        /// suivi du nom de la table en base
        /// </summary>
        public const String PrimaryKeyWithTableName = "R_CalActivityInf.PK_RCAI";

        #region Properties
        /// <summary>
        /// Day, BeginDate and EndTime start at the EmptyValues date rather than DateTime.MinValue.
        /// Code that tests for an unset date should compare against the same EmptyValues constant.
        /// </summary>
        private DateTime _Day = EmptyValues.DATETIME;
        public DateTime Day
        {
            get { return _Day; }
            set { _Day = value; }
        }

        private DateTime _BeginDate = EmptyValues.DATETIME;
        public DateTime BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }

        private DateTime _EndTime = EmptyValues.DATETIME;
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// Duration and the Total counters start at a plain 0 rather than an EmptyValues sentinel.
        /// A new row therefore reads as zero activity, and "never filled" cannot be told apart from
        /// "zero".
        /// </summary>
        private int _Duration = 0;
        public Int32 Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }

        /// <summary>
        /// Chrono has no initializer, so it is null until assigned. Any caller reading it must
        /// handle null.
        /// </summary>
        private Byte[] _Chrono;
        /// <summary>
        /// The setter and getter pass the same array reference through. Changing the returned
        /// array's contents also changes what this object will save.
        /// </summary>
        public Byte[] Chrono
        {
            get { return _Chrono; }
            set { _Chrono = value; }
        }

        /// <summary>
        /// ID_F_Person and ID_F_Enterprise are kept as strings and start at the EmptyValues string.
        /// Together with Day they identify whose day this row describes.
        /// </summary>
        private string _ID_F_Person = EmptyValues.STRING;
        public string ID_F_Person
        {
            get { return _ID_F_Person; }
            set { _ID_F_Person = value; }
        }

        /// <summary>
        /// All totals are Int32. Summing many of them across a long period can go past
        /// Int32.MaxValue unless the caller widens to long first.
        /// </summary>
        private Int32 _TotalDriving = 0;
        public Int32 TotalDriving
        {
            get { return _TotalDriving; }
            set { _TotalDriving = value; }
        }

        private Int32 _TotalWorking = 0;
        public Int32 TotalWorking
        {
            get { return _TotalWorking; }
            set { _TotalWorking = value; }
        }

        private Int32 _TotalWaiting = 0;
        public Int32 TotalWaiting
        {
            get { return _TotalWaiting; }
            set { _TotalWaiting = value; }
        }

        private Int32 _TotalRest = 0;
        public Int32 TotalRest
        {
            get { return _TotalRest; }
            set { _TotalRest = value; }
        }

        private Int32 _TotalDoubleCrew = 0;
        public Int32 TotalDoubleCrew
        {
            get { return _TotalDoubleCrew; }
            set { _TotalDoubleCrew = value; }
        }

        /// <summary>
        /// Accommodation defaults to false, so a row saved without setting it records no
        /// accommodation for the day.
        /// </summary>
        private bool _Accommodation = false;
        public bool Accommodation
        {
            get { return _Accommodation; }
            set { _Accommodation = value; }
        }

        /// <summary>
        /// AuditTimeStamp is an ordinary read/write property and is saved with the other columns.
        /// Nothing in this class updates it automatically on save.
        /// </summary>
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        private Int32 _TotalNightTimesMorning = 0;
        public Int32 TotalNightTimesMorning
        {
            get { return _TotalNightTimesMorning; }
            set { _TotalNightTimesMorning = value; }
        }

        private Int32 _TotalNightTimesEvening = 0;
        public Int32 TotalNightTimesEvening
        {
            get { return _TotalNightTimesEvening; }
            set { _TotalNightTimesEvening = value; }
        }

        private Int32 _TotalNightMorningExpenses = 0;
        public Int32 TotalNightMorningExpenses
        {
            get { return _TotalNightMorningExpenses; }
            set { _TotalNightMorningExpenses = value; }
        }

        private Int32 _TotalNightEveningExpenses = 0;
        public Int32 TotalNightEveningExpenses
        {
            get { return _TotalNightEveningExpenses; }
            set { _TotalNightEveningExpenses = value; }
        }

        private Int32 _TotalKm = 0;
        public Int32 TotalKm
        {
            get { return _TotalKm; }
            set { _TotalKm = value; }
        }

        /// <summary>
        /// The four TotalCoupure counters are separate columns, each listed on its own in every
        /// column list below. Adding a fifth means adding it in all three lists and as a new Tsl
        /// and FullStr constant.
        /// </summary>
        private Int32 _TotalCoupure1 = 0;
        public Int32 TotalCoupure1
        {
            get { return _TotalCoupure1; }
            set { _TotalCoupure1 = value; }
        }

        private Int32 _TotalCoupure2 = 0;
        public Int32 TotalCoupure2
        {
            get { return _TotalCoupure2; }
            set { _TotalCoupure2 = value; }
        }

        private Int32 _TotalCoupure3 = 0;
        public Int32 TotalCoupure3
        {
            get { return _TotalCoupure3; }
            set { _TotalCoupure3 = value; }
        }

        private Int32 _TotalCoupure4 = 0;
        public Int32 TotalCoupure4
        {
            get { return _TotalCoupure4; }
            set { _TotalCoupure4 = value; }
        }

        private Int32 _TotalRegulier = 0;
        public Int32 TotalRegulier
        {
            get { return _TotalRegulier; }
            set { _TotalRegulier = value; }
        }

        private Int32 _TotalOccasionnel = 0;
        public Int32 TotalOccasionnel
        {
            get { return _TotalOccasionnel; }
            set { _TotalOccasionnel = value; }
        }

        private Int32 _VacationCompletion = 0;
        public Int32 VacationCompletion
        {
            get { return _VacationCompletion; }
            set { _VacationCompletion = value; }
        }

        private string _ID_F_Enterprise = EmptyValues.STRING;
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }

        private Int32 _TotalNightMorningBonuses = 0;
        public Int32 TotalNightMorningBonuses
        {
            get { return _TotalNightMorningBonuses; }
            set { _TotalNightMorningBonuses = value; }
        }

        private Int32 _TotalNightEveningBonuses = 0;
        public Int32 TotalNightEveningBonuses
        {
            get { return _TotalNightEveningBonuses; }
            set { _TotalNightEveningBonuses = value; }
        }

        private Int32 _TotalNightEveningBonusesWaiting = 0;
        public Int32 TotalNightEveningBonusesWaiting
        {
            get { return _TotalNightEveningBonusesWaiting; }
            set { _TotalNightEveningBonusesWaiting = value; }
        }

        private Int32 _TotalNightMorningBonusesWaiting = 0;
        public Int32 TotalNightMorningBonusesWaiting
        {
            get { return _TotalNightMorningBonusesWaiting; }
            set { _TotalNightMorningBonusesWaiting = value; }
        }

        /// <summary>
        /// The Penibility morning and evening totals are the last two entries in every column list.
        /// Their position there follows from declaration order only.
        /// </summary>
        private Int32 _TotalNightTimesPenibilityMorning = 0;
        public Int32 TotalNightTimesPenibilityMorning
        {
            get { return _TotalNightTimesPenibilityMorning; }
            set { _TotalNightTimesPenibilityMorning = value; }
        }

        private Int32 _TotalNightTimesPenibilityEvening = 0;
        public Int32 TotalNightTimesPenibilityEvening
        {
            get { return _TotalNightTimesPenibilityEvening; }
            set { _TotalNightTimesPenibilityEvening = value; }
        }

        /// <summary>
        /// AddOn_Nb has no initializer, so it starts at 0. Unlike every other property here, it
        /// appears in none of the column lists, so the save list and the name lists do not include
        /// it.
        /// </summary>
        private Int32 _AddOn_Nb;
        public Int32 AddOn_Nb
        {
            get { return _AddOn_Nb; }
            set { _AddOn_Nb = value; }
        }

        #endregion
        #region BDD indépendant
        #region Constructor
        /// <summary>
        /// Constructeur
        /// </summary>
        public RCalActivityInf()
        {
            // The mapping set-up lives in a separate public method so that it can run again on an
            // existing instance. Running it again resets only TableName, PrimaryKey and the save
            // list, not the property values.
            InitRCalActivityInf();

        }

        /// <summary>
        /// Definition du nom de la table en base (TableName),
        /// de sa clef primaire (PrimaryKey) , 
        /// la liste de toutes les colonnes de la table en base
        /// </summary>
        public void InitRCalActivityInf()
        {
            // TableName and PrimaryKey are set before the save list. The whole set-up is needed
            // before the base class can build any statement for this object.
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            // The save list holds bare column names (the Tsl values) and leaves out the primary
            // key column. AllPropertiesTsl, by contrast, starts with
            // FkBusinessObject.PkIdPropertyName. A new column has to be added here, to
            // AllPropertiesTsl and to AllPropertiesFullStr, or it will be missing from one of
            // them.
            _allPropertiesSaving = new List<string>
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
		#endregion

		#region Dispose

		/// <summary>
		/// Nothing is held that needs releasing. Dispose exists so instances can sit in using
		/// blocks; calling it leaves the object fully usable.
		/// </summary>
		public void Dispose()
		{
		}
		#endregion
		#endregion Constructor

		#region Champs propriétés de cet objet

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string DayFullStr = "R_CalActivityInf.Day";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string BeginDateFullStr = "R_CalActivityInf.BeginDate";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string EndTimeFullStr = "R_CalActivityInf.EndTime";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string DurationFullStr = "R_CalActivityInf.Duration";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string ChronoFullStr = "R_CalActivityInf.Chrono";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string ID_F_PersonFullStr = "R_CalActivityInf.ID_F_Person";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalDrivingFullStr = "R_CalActivityInf.TotalDriving";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalWorkingFullStr = "R_CalActivityInf.TotalWorking";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalWaitingFullStr = "R_CalActivityInf.TotalWaiting";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalRestFullStr = "R_CalActivityInf.TotalRest";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalDoubleCrewFullStr = "R_CalActivityInf.TotalDoubleCrew";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string AccommodationFullStr = "R_CalActivityInf.Accommodation";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string AuditTimeStampFullStr = "R_CalActivityInf.AuditTimeStamp";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalNightTimesMorningFullStr = "R_CalActivityInf.TotalNightTimesMorning";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalNightTimesEveningFullStr = "R_CalActivityInf.TotalNightTimesEvening";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalNightMorningExpensesFullStr = "R_CalActivityInf.TotalNightMorningExpenses";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalNightEveningExpensesFullStr = "R_CalActivityInf.TotalNightEveningExpenses";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalKmFullStr = "R_CalActivityInf.TotalKm";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalCoupure1FullStr = "R_CalActivityInf.TotalCoupure1";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalCoupure2FullStr = "R_CalActivityInf.TotalCoupure2";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalCoupure3FullStr = "R_CalActivityInf.TotalCoupure3";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalCoupure4FullStr = "R_CalActivityInf.TotalCoupure4";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalRegulierFullStr = "R_CalActivityInf.TotalRegulier";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalOccasionnelFullStr = "R_CalActivityInf.TotalOccasionnel";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string VacationCompletionFullStr = "R_CalActivityInf.VacationCompletion";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string ID_F_EnterpriseFullStr = "R_CalActivityInf.ID_F_Enterprise";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalNightMorningBonusesFullStr = "R_CalActivityInf.TotalNightMorningBonuses";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalNightEveningBonusesFullStr = "R_CalActivityInf.TotalNightEveningBonuses";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalNightEveningBonusesWaitingFullStr = "R_CalActivityInf.TotalNightEveningBonusesWaiting";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalNightMorningBonusesWaitingFullStr = "R_CalActivityInf.TotalNightMorningBonusesWaiting";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalNightTimesPenibilityMorningFullStr = "R_CalActivityInf.TotalNightTimesPenibilityMorning";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string TotalNightTimesPenibilityEveningFullStr = "R_CalActivityInf.TotalNightTimesPenibilityEvening";

		/// <summary>
		/// Liste du nom complet de toutes les propriete de cette table en base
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

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string DayTsl = "Day";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string BeginDateTsl = "BeginDate";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string EndTimeTsl = "EndTime";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string DurationTsl = "Duration";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string ChronoTsl = "Chrono";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string ID_F_PersonTsl = "ID_F_Person";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalDrivingTsl = "TotalDriving";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalWorkingTsl = "TotalWorking";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalWaitingTsl = "TotalWaiting";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalRestTsl = "TotalRest";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalDoubleCrewTsl = "TotalDoubleCrew";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string AccommodationTsl = "Accommodation";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalNightTimesMorningTsl = "TotalNightTimesMorning";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalNightTimesEveningTsl = "TotalNightTimesEvening";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalNightMorningExpensesTsl = "TotalNightMorningExpenses";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalNightEveningExpensesTsl = "TotalNightEveningExpenses";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalKmTsl = "TotalKm";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalCoupure1Tsl = "TotalCoupure1";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalCoupure2Tsl = "TotalCoupure2";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalCoupure3Tsl = "TotalCoupure3";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalCoupure4Tsl = "TotalCoupure4";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalRegulierTsl = "TotalRegulier";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalOccasionnelTsl = "TotalOccasionnel";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string VacationCompletionTsl = "VacationCompletion";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalNightMorningBonusesTsl = "TotalNightMorningBonuses";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalNightEveningBonusesTsl = "TotalNightEveningBonuses";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalNightEveningBonusesWaitingTsl = "TotalNightEveningBonusesWaiting";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalNightMorningBonusesWaitingTsl = "TotalNightMorningBonusesWaiting";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalNightTimesPenibilityMorningTsl = "TotalNightTimesPenibilityMorning";

        /// <summary>
        /// Nom de la colonne associée à la table en base (sans le nom de la table "R_CalActivityInf.")
        /// </summary>
        public static readonly string TotalNightTimesPenibilityEveningTsl = "TotalNightTimesPenibilityEvening";

        /// <summary>
        /// Liste du nom de toutes les propriete de cette table en base (sans le nom de la table "R_CalActivityInf.")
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
		#endregion Champs propriétés de cet objet
	}
}

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using SL_Business;
using SL_Business.Objects;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Each instance is one row of the R_CalDatasWageInter table. The class has no logic of its
    /// own: it holds values and names the columns that the base class reads and saves.
    /// </summary>
    public class RCalDatasWageInter : FkBusinessObject, IDisposable
    {
#region Specific business code and properties

		#region Static Variables

		/// <summary>
		/// The table name
		/// </summary>
		public const string DatatableName = "R_CalDatasWageInter";

		/// <summary>
		/// The primary key
		/// </summary>
		private const string PrimaryKeyColumn = "PK_RCDWI";
		
		/// <summary>
		/// The Primary key column name with the tableName 
		/// </summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;



		#region Full name properties

		/// <summary>
		/// These names are qualified with the table name, for example "R_CalDatasWageInter.Day".
		/// They are static readonly rather than const, so they are read when the program runs and
		/// are not copied into calling assemblies.
		/// </summary>
		public static readonly string ID_F_PersonFullStr = DatatableName + ".ID_F_Person";
		public static readonly string DayFullStr = DatatableName + ".Day";
		public static readonly string DateBeginFullStr = DatatableName + ".DateBegin";
		public static readonly string DateEndFullStr = DatatableName + ".DateEnd";
		public static readonly string TrainBoatDurationInf4FullStr = DatatableName + ".TrainBoatDurationInf4";
		public static readonly string TrainBoatDurationSup4FullStr = DatatableName + ".TrainBoatDurationSup4";
		public static readonly string DayTypeStrFullStr = DatatableName + ".DayTypeStr";
		public static readonly string ServiceFullStr = DatatableName + ".Service";
		public static readonly string WorkingFullStr = DatatableName + ".Working";
		public static readonly string Working200PercentFullStr = DatatableName + ".Working200Percent";
		public static readonly string TotalWaitingFullStr = DatatableName + ".TotalWaiting";
		public static readonly string WaitingSundayBankHolidayFullStr = DatatableName + ".WaitingSundayBankHoliday";
		public static readonly string TotalRestingFullStr = DatatableName + ".TotalResting";
		public static readonly string RegimeFullStr = DatatableName + ".Regime";
		public static readonly string CreditFullStr = DatatableName + ".Credit";
		public static readonly string HSFullStr = DatatableName + ".HS";
		public static readonly string IndemniteAFullStr = DatatableName + ".IndemniteA";
		public static readonly string IndemniteBFullStr = DatatableName + ".IndemniteB";
		public static readonly string IndemniteCFullStr = DatatableName + ".IndemniteC";
		public static readonly string RGPTFullStr = DatatableName + ".RGPT";
		public static readonly string TotalNightFullStr = DatatableName + ".TotalNight";
		public static readonly string TeamFullStr = DatatableName + ".Team";
		public static readonly string CommentFullStr = DatatableName + ".Comment";
		public static readonly string ExpenseMNFullStr = DatatableName + ".ExpenseMN";
		public static readonly string ExpenseMIFullStr = DatatableName + ".ExpenseMI";
		public static readonly string ExpenseSNFullStr = DatatableName + ".ExpenseSN";
		public static readonly string ExpenseSIFullStr = DatatableName + ".ExpenseSI";
		public static readonly string ExpenseNNFullStr = DatatableName + ".ExpenseNN";
		public static readonly string ExpenseNIFullStr = DatatableName + ".ExpenseNI";
		public static readonly string WorkingSuppFullStr = DatatableName + ".WorkingSupp";
		public static readonly string AmplitudeSuppFullStr = DatatableName + ".AmplitudeSupp";
		public static readonly string AmplitudeFullStr = DatatableName + ".Amplitude";
		public static readonly string TotalDrivingFullStr = DatatableName + ".TotalDriving";
		public static readonly string TotalWorkingFullStr = DatatableName + ".TotalWorking";
		public static readonly string TotalCoupureFullStr = DatatableName + ".TotalCoupure";
		public static readonly string TotalDoubleCrewFullStr = DatatableName + ".TotalDoubleCrew";
		public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
		public static readonly string DurationReposRecupFullStr = DatatableName + ".DurationReposRecup";
		public static readonly string Working150PercentFullStr = DatatableName + ".Working150Percent";
		public static readonly string AmplitudeCorrectedFullStr = DatatableName + ".AmplitudeCorrected";
		public static readonly string RegOccaFullStr = DatatableName + ".RegOcca";
		public static readonly string WorkingAdjustmentFullStr = DatatableName + ".WorkingAdjustment";
		public static readonly string ID_F_EnterpriseFullStr = DatatableName + ".ID_F_Enterprise";
		public static readonly string DayTypeStrExportFullStr = DatatableName + ".DayTypeStrExport";
		public static readonly string PWIWT_CodeFullStr = DatatableName + ".PWIWT_Code";
		public static readonly string YearWeekNumberFullStr = DatatableName + ".YearWeekNumber";


		/// <summary>
		/// This list is built from the static fields declared above it, and static field
		/// initializers run in declaration order. If this list were moved above those fields, every
		/// entry would be null. The same applies to AllPropertiesTsl.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            ID_F_PersonFullStr ,
            DayFullStr ,
            DateBeginFullStr ,
            DateEndFullStr ,
            TrainBoatDurationInf4FullStr ,
            TrainBoatDurationSup4FullStr ,
            DayTypeStrFullStr , 
            ServiceFullStr ,
            WorkingFullStr ,
            Working200PercentFullStr ,
            TotalWaitingFullStr ,
            WaitingSundayBankHolidayFullStr ,
            TotalRestingFullStr ,
            RegimeFullStr ,
            CreditFullStr ,
            HSFullStr ,
            IndemniteAFullStr ,
            IndemniteBFullStr ,
            IndemniteCFullStr ,
            RGPTFullStr ,
            TotalNightFullStr ,
            TeamFullStr ,
            CommentFullStr ,
            ExpenseMNFullStr ,
            ExpenseMIFullStr ,
            ExpenseSNFullStr ,
            ExpenseSIFullStr ,
            ExpenseNNFullStr ,
            ExpenseNIFullStr ,
            WorkingSuppFullStr ,
            AmplitudeSuppFullStr ,
            AmplitudeFullStr ,
            TotalDrivingFullStr ,
            TotalWorkingFullStr ,
            TotalCoupureFullStr ,
            TotalDoubleCrewFullStr ,
            AuditTimeStampFullStr ,
            DurationReposRecupFullStr ,
            Working150PercentFullStr ,
            AmplitudeCorrectedFullStr ,
            RegOccaFullStr ,
            WorkingAdjustmentFullStr ,
            ID_F_EnterpriseFullStr ,
            DayTypeStrExportFullStr ,
            PWIWT_CodeFullStr ,
            YearWeekNumberFullStr
        };

		#endregion


		#region  TablesSchemaLight properties

		
		/// <summary>
		/// The ID_F_Person property TablesSchemaLight
		/// </summary>
		public static readonly string ID_F_PersonTsl = "ID_F_Person";
		
		/// <summary>
		/// The Day property TablesSchemaLight
		/// </summary>
		public static readonly string DayTsl = "Day";
		
		/// <summary>
		/// The DateBegin property TablesSchemaLight
		/// </summary>
		public static readonly string DateBeginTsl = "DateBegin";
		
		/// <summary>
		/// The DateEnd property TablesSchemaLight
		/// </summary>
		public static readonly string DateEndTsl = "DateEnd";
		
		/// <summary>
		/// The TrainBoatDurationInf4 property TablesSchemaLight
		/// </summary>
		public static readonly string TrainBoatDurationInf4Tsl = "TrainBoatDurationInf4";
		
		/// <summary>
		/// The TrainBoatDurationSup4 property TablesSchemaLight
		/// </summary>
		public static readonly string TrainBoatDurationSup4Tsl = "TrainBoatDurationSup4";
		
		/// <summary>
		/// The DayTypeStr property TablesSchemaLight
		/// </summary>
		public static readonly string DayTypeStrTsl = "DayTypeStr";
		
		/// <summary>
		/// The Service property TablesSchemaLight
		/// </summary>
		public static readonly string ServiceTsl = "Service";
		
		/// <summary>
		/// The Working property TablesSchemaLight
		/// </summary>
		public static readonly string WorkingTsl = "Working";
		
		/// <summary>
		/// The Working200Percent property TablesSchemaLight
		/// </summary>
		public static readonly string Working200PercentTsl = "Working200Percent";
		
		/// <summary>
		/// The TotalWaiting property TablesSchemaLight
		/// </summary>
		public static readonly string TotalWaitingTsl = "TotalWaiting";
		
		/// <summary>
		/// The WaitingSundayBankHoliday property TablesSchemaLight
		/// </summary>
		public static readonly string WaitingSundayBankHolidayTsl = "WaitingSundayBankHoliday";
		
		/// <summary>
		/// The TotalResting property TablesSchemaLight
		/// </summary>
		public static readonly string TotalRestingTsl = "TotalResting";
		
		/// <summary>
		/// The Regime property TablesSchemaLight
		/// </summary>
		public static readonly string RegimeTsl = "Regime";
		
		/// <summary>
		/// The Credit property TablesSchemaLight
		/// </summary>
		public static readonly string CreditTsl = "Credit";
		
		/// <summary>
		/// The HS property TablesSchemaLight
		/// </summary>
		public static readonly string HSTsl = "HS";
		
		/// <summary>
		/// The IndemniteA property TablesSchemaLight
		/// </summary>
		public static readonly string IndemniteATsl = "IndemniteA";
		
		/// <summary>
		/// The IndemniteB property TablesSchemaLight
		/// </summary>
		public static readonly string IndemniteBTsl = "IndemniteB";
		
		/// <summary>
		/// The IndemniteC property TablesSchemaLight
		/// </summary>
		public static readonly string IndemniteCTsl = "IndemniteC";
		
		/// <summary>
		/// The RGPT property TablesSchemaLight
		/// </summary>
		public static readonly string RGPTTsl = "RGPT";
		
		/// <summary>
		/// The TotalNight property TablesSchemaLight
		/// </summary>
		public static readonly string TotalNightTsl = "TotalNight";
		
		/// <summary>
		/// The Team property TablesSchemaLight
		/// </summary>
		public static readonly string TeamTsl = "Team";
		
		/// <summary>
		/// The Comment property TablesSchemaLight
		/// </summary>
		public static readonly string CommentTsl = "Comment";
		
		/// <summary>
		/// The ExpenseMN property TablesSchemaLight
		/// </summary>
		public static readonly string ExpenseMNTsl = "ExpenseMN";
		
		/// <summary>
		/// The ExpenseMI property TablesSchemaLight
		/// </summary>
		public static readonly string ExpenseMITsl = "ExpenseMI";
		
		/// <summary>
		/// The ExpenseSN property TablesSchemaLight
		/// </summary>
		public static readonly string ExpenseSNTsl = "ExpenseSN";
		
		/// <summary>
		/// The ExpenseSI property TablesSchemaLight
		/// </summary>
		public static readonly string ExpenseSITsl = "ExpenseSI";
		
		/// <summary>
		/// The ExpenseNN property TablesSchemaLight
		/// </summary>
		public static readonly string ExpenseNNTsl = "ExpenseNN";
		
		/// <summary>
		/// The ExpenseNI property TablesSchemaLight
		/// </summary>
		public static readonly string ExpenseNITsl = "ExpenseNI";
		
		/// <summary>
		/// The WorkingSupp property TablesSchemaLight
		/// </summary>
		public static readonly string WorkingSuppTsl = "WorkingSupp";
		
		/// <summary>
		/// The AmplitudeSupp property TablesSchemaLight
		/// </summary>
		public static readonly string AmplitudeSuppTsl = "AmplitudeSupp";
		
		/// <summary>
		/// The Amplitude property TablesSchemaLight
		/// </summary>
		public static readonly string AmplitudeTsl = "Amplitude";
		
		/// <summary>
		/// The TotalDriving property TablesSchemaLight
		/// </summary>
		public static readonly string TotalDrivingTsl = "TotalDriving";
		
		/// <summary>
		/// The TotalWorking property TablesSchemaLight
		/// </summary>
		public static readonly string TotalWorkingTsl = "TotalWorking";
		
		/// <summary>
		/// The TotalCoupure property TablesSchemaLight
		/// </summary>
		public static readonly string TotalCoupureTsl = "TotalCoupure";
		
		/// <summary>
		/// The TotalDoubleCrew property TablesSchemaLight
		/// </summary>
		public static readonly string TotalDoubleCrewTsl = "TotalDoubleCrew";
		
		/// <summary>
		/// The AuditTimeStamp property TablesSchemaLight
		/// </summary>
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		
		/// <summary>
		/// The DurationReposRecup property TablesSchemaLight
		/// </summary>
		public static readonly string DurationReposRecupTsl = "DurationReposRecup";
		
		/// <summary>
		/// The Working150Percent property TablesSchemaLight
		/// </summary>
		public static readonly string Working150PercentTsl = "Working150Percent";
		
		/// <summary>
		/// The AmplitudeCorrected property TablesSchemaLight
		/// </summary>
		public static readonly string AmplitudeCorrectedTsl = "AmplitudeCorrected";
		
		/// <summary>
		/// The RegOcca property TablesSchemaLight
		/// </summary>
		public static readonly string RegOccaTsl = "RegOcca";
		
		/// <summary>
		/// The WorkingAdjustment property TablesSchemaLight
		/// </summary>
		public static readonly string WorkingAdjustmentTsl = "WorkingAdjustment";
		
		/// <summary>
		/// The ID_F_Enterprise property TablesSchemaLight
		/// </summary>
		public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
		
		/// <summary>
		/// The DayTypeStrExport property TablesSchemaLight
		/// </summary>
		public static readonly string DayTypeStrExportTsl = "DayTypeStrExport";
		
		/// <summary>
		/// The PWIWT_Code property TablesSchemaLight
		/// </summary>
		public static readonly string PWIWT_CodeTsl = "PWIWT_Code";
		
		/// <summary>
		/// The YearWeekNumber property TablesSchemaLight
		/// </summary>
		public static readonly string YearWeekNumberTsl = "YearWeekNumber";
		

		/// <summary>
		/// PkIdPropertyName comes from the base class and is the only entry here that is not
		/// declared in this file. It is listed first, so the primary key leads the column list. The
		/// saving list in InitRCalDatasWageInter leaves it out.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>
        {
            PkIdPropertyName ,
            ID_F_PersonTsl ,
            DayTsl ,
            DateBeginTsl ,
            DateEndTsl ,
            TrainBoatDurationInf4Tsl ,
            TrainBoatDurationSup4Tsl ,
            DayTypeStrTsl , 
            ServiceTsl ,
            WorkingTsl ,
            Working200PercentTsl ,
            TotalWaitingTsl ,
            WaitingSundayBankHolidayTsl ,
            TotalRestingTsl ,
            RegimeTsl ,
            CreditTsl ,
            HSTsl ,
            IndemniteATsl ,
            IndemniteBTsl ,
            IndemniteCTsl ,
            RGPTTsl ,
            TotalNightTsl ,
            TeamTsl ,
            CommentTsl ,
            ExpenseMNTsl ,
            ExpenseMITsl ,
            ExpenseSNTsl ,
            ExpenseSITsl ,
            ExpenseNNTsl ,
            ExpenseNITsl ,
            WorkingSuppTsl ,
            AmplitudeSuppTsl ,
            AmplitudeTsl ,
            TotalDrivingTsl ,
            TotalWorkingTsl ,
            TotalCoupureTsl ,
            TotalDoubleCrewTsl ,
            AuditTimeStampTsl ,
            DurationReposRecupTsl ,
            Working150PercentTsl ,
            AmplitudeCorrectedTsl ,
            RegOccaTsl ,
            WorkingAdjustmentTsl ,
            ID_F_EnterpriseTsl ,
            DayTypeStrExportTsl ,
            PWIWT_CodeTsl ,
            YearWeekNumberTsl
        };

		#endregion
		#endregion


		#region Properties

        /// <summary>
        /// Get or set the ID_F_Person. The ID_F_Person is a string
        /// </summary> 
        public string ID_F_Person
        {
            // None of these setters checks its value or raises a change notice. Values such as
            // DateBegin after DateEnd, or a Day outside that range, are stored as given.
            get { return _ID_F_Person; }
            set { _ID_F_Person = value;  }
        } 

        /// <summary>
        /// Get or set the Day. The Day is a DateTime
        /// </summary> 
        public DateTime Day
        {
            get { return _Day; }
            set { _Day = value;  }
        } 

        /// <summary>
        /// Get or set the DateBegin. The DateBegin is a DateTime
        /// </summary> 
        public DateTime DateBegin
        {
            get { return _DateBegin; }
            set { _DateBegin = value;  }
        } 

        /// <summary>
        /// Get or set the DateEnd. The DateEnd is a DateTime
        /// </summary> 
        public DateTime DateEnd
        {
            get { return _DateEnd; }
            set { _DateEnd = value;  }
        } 

        /// <summary>
        /// Get or set the TrainBoatDurationInf4. The TrainBoatDurationInf4 is a int
        /// </summary> 
        public int TrainBoatDurationInf4
        {
            get { return _TrainBoatDurationInf4; }
            set { _TrainBoatDurationInf4 = value;  }
        } 

        /// <summary>
        /// Get or set the TrainBoatDurationSup4. The TrainBoatDurationSup4 is a int
        /// </summary> 
        public int TrainBoatDurationSup4
        {
            get { return _TrainBoatDurationSup4; }
            set { _TrainBoatDurationSup4 = value;  }
        } 

        /// <summary>
        /// Get or set the DayTypeStr. The DayTypeStr is a string
        /// </summary> 
        public string DayTypeStr
        {
            get { return _DayTypeStr; }
            set { _DayTypeStr = value;  }
        } 

        /// <summary>
        /// Get or set the Service. The Service is a int
        /// </summary> 
        public int Service
        {
            get { return _Service; }
            set { _Service = value;  }
        } 

        /// <summary>
        /// Get or set the Working. The Working is a int
        /// </summary> 
        public int Working
        {
            get { return _Working; }
            set { _Working = value;  }
        } 

        /// <summary>
        /// Get or set the Working200Percent. The Working200Percent is a int
        /// </summary> 
        public int Working200Percent
        {
            get { return _Working200Percent; }
            set { _Working200Percent = value;  }
        } 

        /// <summary>
        /// Get or set the TotalWaiting. The TotalWaiting is a int
        /// </summary> 
        public int TotalWaiting
        {
            get { return _TotalWaiting; }
            set { _TotalWaiting = value;  }
        } 

        /// <summary>
        /// Get or set the WaitingSundayBankHoliday. The WaitingSundayBankHoliday is a int
        /// </summary> 
        public int WaitingSundayBankHoliday
        {
            get { return _WaitingSundayBankHoliday; }
            set { _WaitingSundayBankHoliday = value;  }
        } 

        /// <summary>
        /// Get or set the TotalResting. The TotalResting is a int
        /// </summary> 
        public int TotalResting
        {
            get { return _TotalResting; }
            set { _TotalResting = value;  }
        } 

        /// <summary>
        /// Get or set the Regime. The Regime is a int
        /// </summary> 
        public int Regime
        {
            get { return _Regime; }
            set { _Regime = value;  }
        } 

        /// <summary>
        /// Get or set the Credit. The Credit is a int
        /// </summary> 
        public int Credit
        {
            get { return _Credit; }
            set { _Credit = value;  }
        } 

        /// <summary>
        /// Get or set the HS. The HS is a int
        /// </summary> 
        public int HS
        {
            get { return _HS; }
            set { _HS = value;  }
        } 

        /// <summary>
        /// Get or set the IndemniteA. The IndemniteA is a byte
        /// </summary> 
        public byte IndemniteA
        {
            get { return _IndemniteA; }
            set { _IndemniteA = value;  }
        } 

        /// <summary>
        /// Get or set the IndemniteB. The IndemniteB is a byte
        /// </summary> 
        public byte IndemniteB
        {
            get { return _IndemniteB; }
            set { _IndemniteB = value;  }
        } 

        /// <summary>
        /// Get or set the IndemniteC. The IndemniteC is a byte
        /// </summary> 
        public byte IndemniteC
        {
            get { return _IndemniteC; }
            set { _IndemniteC = value;  }
        } 

        /// <summary>
        /// Get or set the RGPT. The RGPT is a int
        /// </summary> 
        public int RGPT
        {
            get { return _RGPT; }
            set { _RGPT = value;  }
        } 

        /// <summary>
        /// Get or set the TotalNight. The TotalNight is a int
        /// </summary> 
        public int TotalNight
        {
            get { return _TotalNight; }
            set { _TotalNight = value;  }
        } 

        /// <summary>
        /// Get or set the Team. The Team is a int
        /// </summary> 
        public int Team
        {
            get { return _Team; }
            set { _Team = value;  }
        } 

        /// <summary>
        /// Get or set the Comment. The Comment is a string
        /// </summary> 
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value;  }
        } 

        /// <summary>
        /// Get or set the ExpenseMN. The ExpenseMN is a byte
        /// </summary> 
        public byte ExpenseMN
        {
            get { return _ExpenseMN; }
            set { _ExpenseMN = value;  }
        } 

        /// <summary>
        /// Get or set the ExpenseMI. The ExpenseMI is a byte
        /// </summary> 
        public byte ExpenseMI
        {
            get { return _ExpenseMI; }
            set { _ExpenseMI = value;  }
        } 

        /// <summary>
        /// Get or set the ExpenseSN. The ExpenseSN is a byte
        /// </summary> 
        public byte ExpenseSN
        {
            get { return _ExpenseSN; }
            set { _ExpenseSN = value;  }
        } 

        /// <summary>
        /// Get or set the ExpenseSI. The ExpenseSI is a byte
        /// </summary> 
        public byte ExpenseSI
        {
            get { return _ExpenseSI; }
            set { _ExpenseSI = value;  }
        } 

        /// <summary>
        /// Get or set the ExpenseNN. The ExpenseNN is a byte
        /// </summary> 
        public byte ExpenseNN
        {
            get { return _ExpenseNN; }
            set { _ExpenseNN = value;  }
        } 

        /// <summary>
        /// Get or set the ExpenseNI. The ExpenseNI is a byte
        /// </summary> 
        public byte ExpenseNI
        {
            get { return _ExpenseNI; }
            set { _ExpenseNI = value;  }
        } 

        /// <summary>
        /// Get or set the WorkingSupp. The WorkingSupp is a int
        /// </summary> 
        public int WorkingSupp
        {
            get { return _WorkingSupp; }
            set { _WorkingSupp = value;  }
        } 

        /// <summary>
        /// Get or set the AmplitudeSupp. The AmplitudeSupp is a int
        /// </summary> 
        public int AmplitudeSupp
        {
            get { return _AmplitudeSupp; }
            set { _AmplitudeSupp = value;  }
        } 

        /// <summary>
        /// Get or set the Amplitude. The Amplitude is a int
        /// </summary> 
        public int Amplitude
        {
            get { return _Amplitude; }
            set { _Amplitude = value;  }
        } 

        /// <summary>
        /// Get or set the TotalDriving. The TotalDriving is a int
        /// </summary> 
        public int TotalDriving
        {
            get { return _TotalDriving; }
            set { _TotalDriving = value;  }
        } 

        /// <summary>
        /// Get or set the TotalWorking. The TotalWorking is a int
        /// </summary> 
        public int TotalWorking
        {
            get { return _TotalWorking; }
            set { _TotalWorking = value;  }
        } 

        /// <summary>
        /// Get or set the TotalCoupure. The TotalCoupure is a int
        /// </summary> 
        public int TotalCoupure
        {
            get { return _TotalCoupure; }
            set { _TotalCoupure = value;  }
        } 

        /// <summary>
        /// Get or set the TotalDoubleCrew. The TotalDoubleCrew is a int
        /// </summary> 
        public int TotalDoubleCrew
        {
            get { return _TotalDoubleCrew; }
            set { _TotalDoubleCrew = value;  }
        } 

        /// <summary>
        /// Get or set the AuditTimeStamp. The AuditTimeStamp is a DateTime
        /// </summary> 
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value;  }
        } 

        /// <summary>
        /// Get or set the DurationReposRecup. The DurationReposRecup is a int
        /// </summary> 
        public int DurationReposRecup
        {
            get { return _DurationReposRecup; }
            set { _DurationReposRecup = value;  }
        } 

        /// <summary>
        /// Get or set the Working150Percent. The Working150Percent is a int
        /// </summary> 
        public int Working150Percent
        {
            get { return _Working150Percent; }
            set { _Working150Percent = value;  }
        } 

        /// <summary>
        /// Get or set the AmplitudeCorrected. The AmplitudeCorrected is a int
        /// </summary> 
        public int AmplitudeCorrected
        {
            get { return _AmplitudeCorrected; }
            set { _AmplitudeCorrected = value;  }
        } 

        /// <summary>
        /// Get or set the RegOcca. The RegOcca is a byte
        /// </summary> 
        public byte RegOcca
        {
            get { return _RegOcca; }
            set { _RegOcca = value;  }
        } 

        /// <summary>
        /// Get or set the WorkingAdjustment. The WorkingAdjustment is a int
        /// </summary> 
        public int WorkingAdjustment
        {
            get { return _WorkingAdjustment; }
            set { _WorkingAdjustment = value;  }
        } 

        /// <summary>
        /// Get or set the ID_F_Enterprise. The ID_F_Enterprise is a string
        /// </summary> 
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value;  }
        } 

        /// <summary>
        /// Get or set the DayTypeStrExport. The DayTypeStrExport is a string
        /// </summary> 
        public string DayTypeStrExport
        {
            get { return _DayTypeStrExport; }
            set { _DayTypeStrExport = value;  }
        } 

        /// <summary>
        /// Get or set the PWIWT_Code. The PWIWT_Code is a byte
        /// </summary> 
        public byte PWIWT_Code
        {
            get { return _PWIWT_Code; }
            set { _PWIWT_Code = value;  }
        } 

        /// <summary>
        /// Get or set the YearWeekNumber. The YearWeekNumber is a int
        /// </summary> 
        public int YearWeekNumber
        {
            get { return _YearWeekNumber; }
            set { _YearWeekNumber = value;  }
        } 


		#endregion
		#region Private variables

        /// <summary>
        /// Strings and dates start at the shared EmptyValues markers, not at null or
        /// DateTime.MinValue. Code that tests for an unset value should compare with those markers.
        /// </summary>
        private string _ID_F_Person = EmptyValues.STRING;
        private DateTime _Day = EmptyValues.DATETIME;
        private DateTime _DateBegin = EmptyValues.DATETIME;
        private DateTime _DateEnd = EmptyValues.DATETIME;
        /// <summary>
        /// Numeric fields start at 0, so a value never set cannot be told apart from a real zero.
        /// </summary>
        private int _TrainBoatDurationInf4 = 0;
        private int _TrainBoatDurationSup4 = 0;
        private string _DayTypeStr = EmptyValues.STRING;
        private int _Service = 0;
        private int _Working = 0;
        private int _Working200Percent = 0;
        private int _TotalWaiting = 0;
        private int _WaitingSundayBankHoliday = 0;
        private int _TotalResting = 0;
        private int _Regime = 0;
        private int _Credit = 0;
        private int _HS = 0;
        /// <summary>
        /// Byte fields accept only 0 to 255. Code that assigns them from an int must cast, and an
        /// unchecked cast wraps a value over 255 instead of throwing.
        /// </summary>
        private byte _IndemniteA = 0;
        private byte _IndemniteB = 0;
        private byte _IndemniteC = 0;
        private int _RGPT = 0;
        private int _TotalNight = 0;
        private int _Team = 0;
        private string _Comment = EmptyValues.STRING;
        private byte _ExpenseMN = 0;
        private byte _ExpenseMI = 0;
        private byte _ExpenseSN = 0;
        private byte _ExpenseSI = 0;
        private byte _ExpenseNN = 0;
        private byte _ExpenseNI = 0;
        private int _WorkingSupp = 0;
        private int _AmplitudeSupp = 0;
        private int _Amplitude = 0;
        private int _TotalDriving = 0;
        private int _TotalWorking = 0;
        private int _TotalCoupure = 0;
        private int _TotalDoubleCrew = 0;
        /// <summary>
        /// DateTime.Today is read when each instance is created, not once for the class. It gives
        /// the local date at midnight with no time of day. An object kept past midnight still holds
        /// the earlier date until it is set.
        /// </summary>
        private DateTime _AuditTimeStamp = DateTime.Today;
        private int _DurationReposRecup = 0;
        private int _Working150Percent = 0;
        private int _AmplitudeCorrected = 0;
        private byte _RegOcca = 0;
        private int _WorkingAdjustment = 0;
        private string _ID_F_Enterprise = EmptyValues.STRING;
        private string _DayTypeStrExport = EmptyValues.STRING;
        private byte _PWIWT_Code = 0;
        private int _YearWeekNumber = 0;

		#endregion
		#region Constructors

        /// <summary>
        /// The constructor always sets the table, the key and the saving list, so a new instance is
        /// ready to be saved without further setup.
        /// </summary>
        public RCalDatasWageInter()
        {
            InitRCalDatasWageInter();
        }

        /// <summary>
        /// Init the RCalDatasWageInter
        /// </summary>
        public void InitRCalDatasWageInter()
        {
            // TableName and PrimaryKey are set on the base object here and not passed to a base
            // constructor. Any base member that reads them before this method runs sees whatever
            // the base class set.
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // The saving list replaces any earlier list on each call. It leaves out the primary
            // key and holds every other column, including AuditTimeStamp, so the timestamp is
            // written with the row.
            this._allPropertiesSaving = new List<string>()
            {
                ID_F_PersonTsl ,
                DayTsl ,
                DateBeginTsl ,
                DateEndTsl ,
                TrainBoatDurationInf4Tsl ,
                TrainBoatDurationSup4Tsl ,
                DayTypeStrTsl ,
                ServiceTsl ,
                WorkingTsl ,
                Working200PercentTsl ,
                TotalWaitingTsl ,
                WaitingSundayBankHolidayTsl ,
                TotalRestingTsl ,
                RegimeTsl ,
                CreditTsl ,
                HSTsl ,
                IndemniteATsl ,
                IndemniteBTsl ,
                IndemniteCTsl ,
                RGPTTsl ,
                TotalNightTsl ,
                TeamTsl ,
                CommentTsl ,
                ExpenseMNTsl ,
                ExpenseMITsl ,
                ExpenseSNTsl ,
                ExpenseSITsl ,
                ExpenseNNTsl ,
                ExpenseNITsl ,
                WorkingSuppTsl ,
                AmplitudeSuppTsl ,
                AmplitudeTsl ,
                TotalDrivingTsl ,
                TotalWorkingTsl ,
                TotalCoupureTsl ,
                TotalDoubleCrewTsl ,
                AuditTimeStampTsl ,
                DurationReposRecupTsl ,
                Working150PercentTsl ,
                AmplitudeCorrectedTsl ,
                RegOccaTsl ,
                WorkingAdjustmentTsl ,
                ID_F_EnterpriseTsl ,
                DayTypeStrExportTsl ,
                PWIWT_CodeTsl ,
                YearWeekNumberTsl
            };
        }
		#endregion

		#region IDisposable



		/// <summary>
		/// Dispose of RCalDatasWageInter
		/// </summary>
		public void Dispose()
		{
		}


		#endregion

#endregion
   }
}

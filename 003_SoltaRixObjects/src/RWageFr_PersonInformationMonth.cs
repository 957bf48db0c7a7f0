/*
 * Maps one row of the R_WageFr_PersonInformationMonth table onto an FkBusinessObject subclass.
 * Each private field backs a pass-through property, and each column also gets two static name
 * strings: a bare one ending in Tsl and a table-qualified one ending in FullStr. The constructor
 * runs the base constructor and then InitRWageFr_PersonInformationMonth, which gives the base the
 * table name, the key column and a per-instance list of bare column names. Two static lists gather
 * the same names for whole-table use; the bare list also puts the base key property name in front.
 * Adding a column means changing the field, the property, both name strings and all three lists
 * together, in matching positions.
 */
namespace SoltaRix.Objects
{
	/// <summary>
	/// --> Acces a la table DB: R_WageFr_PersonInformationMonth
	/// </summary>
	public class RWageFr_PersonInformationMonth : SL_Business.Objects.FkBusinessObject, System.IDisposable
	{

		#region Fields
		
		/// <summary>
		///	table db
		/// </summary>
		public const string DatatableName						= "R_WageFr_PersonInformationMonth";

		/// <summary>
		/// The base receives this bare key name through base.PrimaryKey in
		/// InitRWageFr_PersonInformationMonth. It is private, so outside code can reach the key
		/// column only through PrimaryKeyWithTableName. If the two strings drift apart, the base
		/// and those outside callers will name different key columns.
		/// </summary>
		private const string PrimaryKeyColumn            		= "PK_WPMI";
		/// <summary>
		/// Written as one literal rather than built from DatatableName and PrimaryKeyColumn, so
		/// renaming the table or the key needs an edit here as well. As a public const, its text is
		/// compiled into every calling assembly, so those assemblies see a change only after they
		/// are rebuilt.
		/// </summary>
		public  const string PrimaryKeyWithTableName     	    = "R_WageFr_PersonInformationMonth.PK_WPMI";

		/// <summary>
		/// Each field backs exactly one public property and, apart from _AddOn_Nb, one column name
		/// in the lists below. Defaults fall into two groups: EmptyValues sentinels, and plain 0,
		/// 0.0 or false. Code that asks whether a value was ever set must compare against the
		/// default its own field uses. Field initializers run before the base constructor, so every
		/// field already holds its default when base() executes.
		/// </summary>
		string          _ID_Person									= SL_ToolsSLV.Constants.EmptyValues.STRING;
		string          _ID_FCO_Contract							= SL_ToolsSLV.Constants.EmptyValues.STRING;
		System.DateTime _DtRefMonth									= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		System.DateTime _DtCalculation								= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		System.DateTime _DateBegin									= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		System.DateTime _DateEnd									= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// Both time-rate doubles start at EmptyValues.DOUBLE. Expenses1, Bonuses1,
		/// PayedVacationMaxDays and the other doubles further down start at 0.0 instead, so one
		/// test for "unset" does not fit all doubles here.
		/// </summary>
		double          _TimeRate									= SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		double          _TimeRateRevalorized						= SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		int             _QuotaOvertimesBegin						= SL_ToolsSLV.Constants.EmptyValues.INT32;
		int             _QuotaOvertimesEnd							= SL_ToolsSLV.Constants.EmptyValues.INT32;
		/// <summary>
		/// Each ...Modify flag starts false and sits next to the Begin/End pair it is named after.
		/// This class only stores and lists the flags; nothing here sets or reads them, and
		/// changing the paired values does not touch them.
		/// </summary>
		bool            _QuotaOvertimesModify						= false;
		int             _QuotaOTCompensatoryRestBegin				= SL_ToolsSLV.Constants.EmptyValues.INT32;
		int             _QuotaOTCompensatoryRestEnd					= SL_ToolsSLV.Constants.EmptyValues.INT32;
		bool            _QuotaOTCompensatoryRestModify				= false;
		int             _CompensatoryRestBegin						= SL_ToolsSLV.Constants.EmptyValues.INT32;
		/// <summary>
		/// This double starts at 0.0, while the int compensatory-rest fields around it start at
		/// EmptyValues.INT32. A fresh object therefore shows CompensatoryRestAssetDay == 0.0 but
		/// CompensatoryRestAsset == EmptyValues.INT32.
		/// </summary>
		double          _CompensatoryRestAssetDay                   = 0.0;
		int             _CompensatoryRestAsset						= SL_ToolsSLV.Constants.EmptyValues.INT32;
		int             _CompensatoryRestNight						= SL_ToolsSLV.Constants.EmptyValues.INT32;
		int             _CompensatoryRestReplacement				= SL_ToolsSLV.Constants.EmptyValues.INT32;
		int             _CompensatoryRestPose					    = SL_ToolsSLV.Constants.EmptyValues.INT32;
		int             _CompensatoryRestEnd						= SL_ToolsSLV.Constants.EmptyValues.INT32;
		bool            _CompensatoryRestModify						= false;
		int             _DeclaredTimes								= SL_ToolsSLV.Constants.EmptyValues.INT32;
		int             _EffectiveWork								= SL_ToolsSLV.Constants.EmptyValues.INT32;
		/// <summary>
		/// _Service starts at 0, while _DeclaredTimes and _EffectiveWork just above it start at
		/// EmptyValues.INT32. Comparing these three against one shared sentinel gives different
		/// answers on a new object.
		/// </summary>
		int             _Service                                    = 0;
		double          _CalculateAmount							= SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		double          _ReceivedAmount								= SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		int             _AverageAbsenceDayDuration					= SL_ToolsSLV.Constants.EmptyValues.INT32;
		bool            _AverageAbsenceDayDuration_Manual			= false;
		/// <summary>
		/// The three Increase fields start at EmptyValues.INT32, while the three Overtime fields
		/// below start at 0. A new object shows Increase1 == EmptyValues.INT32 but Overtime1 == 0.
		/// </summary>
		int             _Increase1									= SL_ToolsSLV.Constants.EmptyValues.INT32;
		int             _Increase2									= SL_ToolsSLV.Constants.EmptyValues.INT32;
		int             _Increase3									= SL_ToolsSLV.Constants.EmptyValues.INT32;
		int             _Overtime1									= 0;
		int             _Overtime2									= 0;
		int             _Overtime3									= 0;
		/// <summary>
		/// An ordinary persisted column. No code in this class stamps it on construction or on any
		/// setter, so it holds EmptyValues.DATETIME until a caller or other code assigns it.
		/// </summary>
		System.DateTime _AuditTimeStamp								= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		double          _BonusesNightWorking						= SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		System.DateTime _DtOverTimesBegin							= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		System.DateTime _DtOverTimesEnd								= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		bool            _DtOverTimesModify							= false;
		System.DateTime _DtCompensatoryRestBegin					= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		System.DateTime _DtCompensatoryRestEnd						= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		System.DateTime _DtCompensatoryRest_OT_Begin                = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		System.DateTime _DtCompensatoryRest_OT_End					= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// From here to _IH_TimesBeginModify, the counters and amounts start at 0 or 0.0, and the
		/// flags at false, rather than at EmptyValues sentinels. The exceptions are
		/// _CoefficientLabel and the two IH dates, which keep the STRING and DATETIME sentinels.
		/// </summary>
		bool			_TooManyDaysAbsence							= false;
		int             _MonthlyDuration							= 0;
		int             _NormalsHours								= 0;
		int             _NightWorkingHours							= 0;
		int             _PaidHours100Pct							= 0;
		int             _AmplitudeIndemnity							= 0;
		int             _CoupuresIndemnity							= 0;
		int             _OT_NotPaid									= 0;
		int             _OT_CompensatoryRest						= 0;
		int             _OvertimeTepa1								= 0;
		int             _OvertimeTepa2								= 0;
		int             _OvertimeTepa3								= 0;
		int             _SubsidyRest1								= 0;
		int             _Overtime100								= 0;
		int             _NbSundayBankHolidayWorkingPeriod			= 0;
		int             _NbSundayBankHolidayWorkingFromYearBegin	= 0;
		int             _VacationCompletion							= 0;
		double          _Expenses1                                  = 0.0;
		double          _Expenses2					                = 0.0;
		double          _Bonuses1					                = 0.0;
		double          _Bonuses2					                = 0.0;
		double          _PayedVacationMaxDays		                = 0.0;
		double          _PayedVacationDaysTaken		                = 0.0;
		/// <summary>
		/// The only string field besides the two identifiers. It starts at EmptyValues.STRING, and
		/// its setter also accepts null, so readers may meet either value.
		/// </summary>
		string          _CoefficientLabel							= SL_ToolsSLV.Constants.EmptyValues.STRING;
		int             _OTDurationAutoNbEECRulesDay				= 0;
		int             _NbBankHolidayWorkingPeriod					= 0;
		int             _NbSundayWorkingPeriod						= 0;
		int             _BankHolidayWorkingPeriod					= 0;
		int             _SundayWorkingPeriod						= 0;
		int             _OTCaisseDuration1							= 0;
		int             _OTCaisseDuration2							= 0;
		int             _OTCaisseDuration3							= 0;
		int             _IH_TimesBegin								= 0;
		int             _IH_TimesEnd								= 0;
		/// <summary>
		/// This IH date pair starts at EmptyValues.DATETIME, like the other period dates. The IH
		/// counters around it start at 0.
		/// </summary>
		System.DateTime _IH_DtBegin									= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		System.DateTime _IH_DtEnd									= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		int             _IH_Calculate								= 0;
		int             _IH_RemainningToPaid						= 0;
		int             _IH_PaidThisMonth							= 0;
		int             _IH_AddToCompensatoryRest					= 0;
		bool            _IH_TimesBeginModify						= false;
        /// <summary>
        /// _AddOn_Nb has no Tsl or FullStr name and appears in none of the three name lists, unlike
        /// every other field here. Setting it changes only this in-memory value.
        /// </summary>
        int             _AddOn_Nb                                   = 0;
        System.DateTime _PersonDateEntry					        = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Starts at EmptyValues.DATETIMEMAX, unlike every other date field here, which starts at
        /// EmptyValues.DATETIME. Code that tests for an unset leave date must compare against
        /// DATETIMEMAX.
        /// </summary>
        System.DateTime _PersonDateLeave					        = SL_ToolsSLV.Constants.EmptyValues.DATETIMEMAX;
        int             _NbWorkingDay                               = 0;
        int             _NightPenibilityDuration                    = 0;
        int             _NightPenibilityNb                          = 0;
        /// <summary>
        /// The night-penibility data comes in two parallel sets of duration, count, begin date and
        /// end date: one plain set and one "Year" set. They start at 0 or EmptyValues.DATETIME and
        /// are never derived from each other.
        /// </summary>
        System.DateTime _NightPenibilityDtBegin					    = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        System.DateTime _NightPenibilityDtEnd					    = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        int             _NightPenibilityYearDuration                = 0;
        int             _NightPenibilityYearNb                      = 0;
        System.DateTime _NightPenibilityYearDtBegin					= SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        System.DateTime _NightPenibilityYearDtEnd					= SL_ToolsSLV.Constants.EmptyValues.DATETIME;

	#endregion Fields

		#region Constructors

		/// <summary>
		/// base() runs first, after the field initializers. The table name, key and saved-name list
		/// are in place only once the body below calls InitRWageFr_PersonInformationMonth.
		/// </summary>
		public RWageFr_PersonInformationMonth() : base()
		{
			// The object gets its table name, key column and saved-name list only through this
			// call. Without it, the base members keep whatever base() left them holding.
			InitRWageFr_PersonInformationMonth();
		}


		/// <summary>
		/// Initialize tous les champs via les constantes correspondantes
		/// </summary>
		public void InitRWageFr_PersonInformationMonth()
		{
			// Sets the base table name from the DatatableName const, so this instance and the
			// FullStr strings always name the same table. The method sets no private field, so
			// calling it again on a used object leaves all stored values in place.
			base.TableName		= DatatableName;
			// Gives the base the bare key name ("PK_WPMI" in the const above), not the
			// table-qualified PrimaryKeyWithTableName form.
			base.PrimaryKey		= PrimaryKeyColumn;

			// _allPropertiesSaving is declared outside this class. Each call assigns a new list,
			// so calling the method twice replaces the list rather than adding duplicates. It
			// holds bare Tsl names in the same order as AllPropertiesFullStr. It leaves out both
			// the key column and AddOn_Nb, so it starts with "ID_Person", where AllPropertiesTsl
			// starts with the base key name. The static Tsl strings are fully initialized before
			// any instance constructor runs, so no entry here can be null.
			_allPropertiesSaving = new System.Collections.Generic.List<string>()
			{
				ID_PersonTsl,
				ID_FCO_ContractTsl,
				DtRefMonthTsl,
				DtCalculationTsl,
				DateBeginTsl,
				DateEndTsl,
				TimeRateTsl,
				TimeRateRevalorizedTsl,
				QuotaOvertimesBeginTsl,
				QuotaOvertimesEndTsl,
				QuotaOvertimesModifyTsl,
				QuotaOTCompensatoryRestBeginTsl,
				QuotaOTCompensatoryRestEndTsl,
				QuotaOTCompensatoryRestModifyTsl,
				CompensatoryRestBeginTsl,
				CompensatoryRestAssetDayTsl,
				CompensatoryRestAssetTsl,
				CompensatoryRestNightTsl,
				CompensatoryRestReplacementTsl,
				CompensatoryRestPoseTsl,
				CompensatoryRestEndTsl,
				CompensatoryRestModifyTsl,
				DeclaredTimesTsl,
				EffectiveWorkTsl,
				ServiceTsl,
				CalculateAmountTsl,
				ReceivedAmountTsl,
				AverageAbsenceDayDurationTsl,
				AverageAbsenceDayDuration_ManualTsl,
				Increase1Tsl,
				Increase2Tsl,
				Increase3Tsl,
				Overtime1Tsl,
				Overtime2Tsl,
				Overtime3Tsl,
				AuditTimeStampTsl,
				BonusesNightWorkingTsl,
				DtOverTimesBeginTsl,
				DtOverTimesEndTsl,
				DtOverTimesModifyTsl,
				DtCompensatoryRestBeginTsl,
				DtCompensatoryRestEndTsl,
				DtCompensatoryRest_OT_BeginTsl,
				DtCompensatoryRest_OT_EndTsl,
				TooManyDaysAbsenceTsl,
				MonthlyDurationTsl,
				NormalsHoursTsl,
				NightWorkingHoursTsl,
				PaidHours100PctTsl,
				AmplitudeIndemnityTsl,
				CoupuresIndemnityTsl,
				OT_NotPaidTsl,
				OT_CompensatoryRestTsl,
				OvertimeTepa1Tsl,
				OvertimeTepa2Tsl,
				OvertimeTepa3Tsl,
				SubsidyRest1Tsl,
				Overtime100Tsl,
				NbSundayBankHolidayWorkingPeriodTsl,
				NbSundayBankHolidayWorkingFromYearBeginTsl,
				VacationCompletionTsl,
				Expenses1Tsl,
				Expenses2Tsl,
				Bonuses1Tsl,
				Bonuses2Tsl,
				PayedVacationMaxDaysTsl,
				PayedVacationDaysTakenTsl,
				CoefficientLabelTsl,
				OTDurationAutoNbEECRulesDayTsl,
				NbBankHolidayWorkingPeriodTsl,
				NbSundayWorkingPeriodTsl,
				BankHolidayWorkingPeriodTsl,
				SundayWorkingPeriodTsl,
				OTCaisseDuration1Tsl,
				OTCaisseDuration2Tsl,
				OTCaisseDuration3Tsl,
				IH_TimesBeginTsl,
				IH_TimesEndTsl,
				IH_DtBeginTsl,
				IH_DtEndTsl,
				IH_CalculateTsl,
				IH_RemainningToPaidTsl,
				IH_PaidThisMonthTsl,
				IH_AddToCompensatoryRestTsl,
				IH_TimesBeginModifyTsl,
                PersonDateEntryTsl,
                PersonDateLeaveTsl,
                NbWorkingDayTsl,
                NightPenibilityDurationTsl,
                NightPenibilityNbTsl,
                NightPenibilityDtBeginTsl,
                NightPenibilityDtEndTsl,
                NightPenibilityYearDurationTsl,
                NightPenibilityYearNbTsl,
                NightPenibilityYearDtBeginTsl,
                NightPenibilityYearDtEndTsl
			};
		}

		#endregion Constructors


		#region Properties

        /// <summary>
        /// The expression-bodied form behaves exactly like the longer properties below: a direct
        /// read and write of the backing field. This value has no matching column name in any list.
        /// </summary>
        public int AddOn_Nb 
        { 
            get => _AddOn_Nb;
            set => _AddOn_Nb = value; 
        }

		/// <summary>
		/// This and all following properties are plain pass-throughs. The setter stores the given
		/// value, including null, empty or a sentinel, without checks, events or calls into the
		/// base. Reading right after writing returns exactly what was written.
		/// </summary>
		public string ID_Person
        {
			get
			{
				return _ID_Person;
			}
			set
            {
				_ID_Person = value;
			}
		}

		public string ID_FCO_Contract
        {
			get
			{
				return _ID_FCO_Contract;
			}
			set
            {
				_ID_FCO_Contract = value;
			}
		}

		/// <summary>
		/// The setter does no normalization. A value carrying a time of day, or a day in the middle
		/// of the month, is stored and returned unchanged.
		/// </summary>
		public System.DateTime DtRefMonth
        {
			get
			{
				return _DtRefMonth;
			}
			set
            {
				_DtRefMonth = value;
			}
		}

		public System.DateTime DtCalculation
        {
			get
			{
				return _DtCalculation;
			}
			set
            {
				_DtCalculation = value;
			}
		}

		/// <summary>
		/// DateBegin and DateEnd are independent. Nothing stops DateEnd from being set earlier than
		/// DateBegin; for example, a begin on the 20th and an end on the 5th are both kept as
		/// given.
		/// </summary>
		public System.DateTime DateBegin
        {
			get
			{
				return _DateBegin;
			}
			set
            {
				_DateBegin = value;
			}
		}

		public System.DateTime DateEnd
        {
			get
			{
				return _DateEnd;
			}
			set
            {
				_DateEnd = value;
			}
		}

		/// <summary>
		/// The double is kept at full precision with no rounding. A value such as 12.3456 comes
		/// back as 12.3456.
		/// </summary>
		public double TimeRate
        {
			get
			{
				return _TimeRate;
			}
			set
            {
				_TimeRate = value;
			}
		}

		public double TimeRateRevalorized
        {
			get
			{
				return _TimeRateRevalorized;
			}
			set
            {
				_TimeRateRevalorized = value;
			}
		}

		public int QuotaOvertimesBegin
        {
			get
			{
				return _QuotaOvertimesBegin;
			}
			set
            {
				_QuotaOvertimesBegin = value;
			}
		}

		public int QuotaOvertimesEnd
        {
			get
			{
				return _QuotaOvertimesEnd;
			}
			set
            {
				_QuotaOvertimesEnd = value;
			}
		}

		/// <summary>
		/// Like every ...Modify flag here, this is stored independently. Changing
		/// QuotaOvertimesBegin or QuotaOvertimesEnd does not set it, and setting it does not change
		/// them.
		/// </summary>
		public bool QuotaOvertimesModify
        {
			get
			{
				return _QuotaOvertimesModify;
			}
			set
            {
				_QuotaOvertimesModify = value;
			}
		}

		public int QuotaOTCompensatoryRestBegin
        {
			get
			{
				return _QuotaOTCompensatoryRestBegin;
			}
			set
            {
				_QuotaOTCompensatoryRestBegin = value;
			}
		}

		public int QuotaOTCompensatoryRestEnd
        {
			get
			{
				return _QuotaOTCompensatoryRestEnd;
			}
			set
            {
				_QuotaOTCompensatoryRestEnd = value;
			}
		}

		public bool QuotaOTCompensatoryRestModify
        {
			get
			{
				return _QuotaOTCompensatoryRestModify;
			}
			set
            {
				_QuotaOTCompensatoryRestModify = value;
			}
		}

		public int CompensatoryRestBegin
        {
			get
			{
				return _CompensatoryRestBegin;
			}
			set
            {
				_CompensatoryRestBegin = value;
			}
		}

		/// <summary>
		/// A double counterpart next to the int CompensatoryRestAsset. The two are separate
		/// storage, and neither property updates the other.
		/// </summary>
		public double CompensatoryRestAssetDay
        {
			get
			{
				return _CompensatoryRestAssetDay;
			}
			set
            {
				_CompensatoryRestAssetDay = value;
			}
		}

		public int CompensatoryRestAsset
        {
			get
			{
				return _CompensatoryRestAsset;
			}
			set
            {
				_CompensatoryRestAsset = value;
			}
		}

		public int CompensatoryRestNight
        {
			get
			{
				return _CompensatoryRestNight;
			}
			set
            {
				_CompensatoryRestNight = value;
			}
		}

		public int CompensatoryRestReplacement
        {
			get
			{
				return _CompensatoryRestReplacement;
			}
			set
            {
				_CompensatoryRestReplacement = value;
			}
		}

		public int CompensatoryRestPose
        {
			get
			{
				return _CompensatoryRestPose;
			}
			set
            {
				_CompensatoryRestPose = value;
			}
		}

		public int CompensatoryRestEnd
        {
			get
			{
				return _CompensatoryRestEnd;
			}
			set
            {
				_CompensatoryRestEnd = value;
			}
		}

		public bool CompensatoryRestModify
        {
			get
			{
				return _CompensatoryRestModify;
			}
			set
            {
				_CompensatoryRestModify = value;
			}
		}

		public int DeclaredTimes
        {
			get
			{
				return _DeclaredTimes;
			}
			set
            {
				_DeclaredTimes = value;
			}
		}

		public int EffectiveWork
        {
			get
			{
				return _EffectiveWork;
			}
			set
            {
				_EffectiveWork = value;
			}
		}

		public int Service
        {
			get
			{
				return _Service;
			}
			set
            {
				_Service = value;
			}
		}

		/// <summary>
		/// CalculateAmount and ReceivedAmount are separate doubles. No difference or comparison
		/// between them is computed here, and neither value is rounded.
		/// </summary>
		public double CalculateAmount
        {
			get
			{
				return _CalculateAmount;
			}
			set
            {
				_CalculateAmount = value;
			}
		}

		public double ReceivedAmount
        {
			get
			{
				return _ReceivedAmount;
			}
			set
            {
				_ReceivedAmount = value;
			}
		}

		public int AverageAbsenceDayDuration
        {
			get
			{
				return _AverageAbsenceDayDuration;
			}
			set
            {
				_AverageAbsenceDayDuration = value;
			}
		}

		/// <summary>
		/// A plain flag beside AverageAbsenceDayDuration. Setting it to true or false does not
		/// change the stored duration, and setting the duration does not change the flag.
		/// </summary>
		public bool AverageAbsenceDayDuration_Manual
        {
			get
			{
				return _AverageAbsenceDayDuration_Manual;
			}
			set
            {
				_AverageAbsenceDayDuration_Manual = value;
			}
		}

		public int Increase1
        {
			get
			{
				return _Increase1;
			}
			set
            {
				_Increase1 = value;
			}
		}

		public int Increase2
        {
			get
			{
				return _Increase2;
			}
			set
            {
				_Increase2 = value;
			}
		}

		public int Increase3
        {
			get
			{
				return _Increase3;
			}
			set
            {
				_Increase3 = value;
			}
		}

		public int Overtime1
        {
			get
			{
				return _Overtime1;
			}
			set
            {
				_Overtime1 = value;
			}
		}

		public int Overtime2
        {
			get
			{
				return _Overtime2;
			}
			set
            {
				_Overtime2 = value;
			}
		}

		public int Overtime3
        {
			get
			{
				return _Overtime3;
			}
			set
            {
				_Overtime3 = value;
			}
		}

		/// <summary>
		/// A plain setter with no automatic stamping. The value persisted is whatever was last
		/// assigned here.
		/// </summary>
		public System.DateTime AuditTimeStamp
        {
			get
			{
				return _AuditTimeStamp;
			}
			set
            {
				_AuditTimeStamp = value;
			}
		}

		public double BonusesNightWorking
        {
			get
			{
				return _BonusesNightWorking;
			}
			set
            {
				_BonusesNightWorking = value;
			}
		}

		public System.DateTime DtOverTimesBegin
        {
			get
			{
				return _DtOverTimesBegin;
			}
			set
            {
				_DtOverTimesBegin = value;
			}
		}

		public System.DateTime DtOverTimesEnd
        {
			get
			{
				return _DtOverTimesEnd;
			}
			set
            {
				_DtOverTimesEnd = value;
			}
		}

		public bool DtOverTimesModify
        {
			get
			{
				return _DtOverTimesModify;
			}
			set
            {
				_DtOverTimesModify = value;
			}
		}

		public System.DateTime DtCompensatoryRestBegin
        {
			get
			{
				return _DtCompensatoryRestBegin;
			}
			set
            {
				_DtCompensatoryRestBegin = value;
			}
		}

		public System.DateTime DtCompensatoryRestEnd
        {
			get
			{
				return _DtCompensatoryRestEnd;
			}
			set
            {
				_DtCompensatoryRestEnd = value;
			}
		}

		public System.DateTime DtCompensatoryRest_OT_Begin
        {
			get
			{
				return _DtCompensatoryRest_OT_Begin;
			}
			set
            {
				_DtCompensatoryRest_OT_Begin = value;
			}
		}

		public System.DateTime DtCompensatoryRest_OT_End
        {
			get
			{
				return _DtCompensatoryRest_OT_End;
			}
			set
            {
				_DtCompensatoryRest_OT_End = value;
			}
		}

		public bool TooManyDaysAbsence
        {
			get
			{
				return _TooManyDaysAbsence;
			}
			set
            {
				_TooManyDaysAbsence = value;
			}
		}

		public int MonthlyDuration
        {
			get
			{
				return _MonthlyDuration;
			}
			set
            {
				_MonthlyDuration = value;
			}
		}

		public int NormalsHours
        {
			get
			{
				return _NormalsHours;
			}
			set
            {
				_NormalsHours = value;
			}
		}

		public int NightWorkingHours
        {
			get
			{
				return _NightWorkingHours;
			}
			set
            {
				_NightWorkingHours = value;
			}
		}

		public int PaidHours100Pct
        {
			get
			{
				return _PaidHours100Pct;
			}
			set
            {
				_PaidHours100Pct = value;
			}
		}

		public int AmplitudeIndemnity
        {
			get
			{
				return _AmplitudeIndemnity;
			}
			set
            {
				_AmplitudeIndemnity = value;
			}
		}

		public int CoupuresIndemnity
        {
			get
			{
				return _CoupuresIndemnity;
			}
			set
            {
				_CoupuresIndemnity = value;
			}
		}

		public int OT_NotPaid
        {
			get
			{
				return _OT_NotPaid;
			}
			set
            {
				_OT_NotPaid = value;
			}
		}

		public int OT_CompensatoryRest
        {
			get
			{
				return _OT_CompensatoryRest;
			}
			set
            {
				_OT_CompensatoryRest = value;
			}
		}

		public int OvertimeTepa1
        {
			get
			{
				return _OvertimeTepa1;
			}
			set
            {
				_OvertimeTepa1 = value;
			}
		}

		public int OvertimeTepa2
        {
			get
			{
				return _OvertimeTepa2;
			}
			set
            {
				_OvertimeTepa2 = value;
			}
		}

		public int OvertimeTepa3
        {
			get
			{
				return _OvertimeTepa3;
			}
			set
            {
				_OvertimeTepa3 = value;
			}
		}

		public int SubsidyRest1
        {
			get
			{
				return _SubsidyRest1;
			}
			set
            {
				_SubsidyRest1 = value;
			}
		}

		public int Overtime100
        {
			get
			{
				return _Overtime100;
			}
			set
            {
				_Overtime100 = value;
			}
		}

		public int NbSundayBankHolidayWorkingPeriod
        {
			get
			{
				return _NbSundayBankHolidayWorkingPeriod;
			}
			set
            {
				_NbSundayBankHolidayWorkingPeriod = value;
			}
		}

		public int NbSundayBankHolidayWorkingFromYearBegin
        {
			get
			{
				return _NbSundayBankHolidayWorkingFromYearBegin;
			}
			set
            {
				_NbSundayBankHolidayWorkingFromYearBegin = value;
			}
		}

		public int VacationCompletion
        {
			get
			{
				return _VacationCompletion;
			}
			set
            {
				_VacationCompletion = value;
			}
		}

		public double Expenses1
        {
			get
			{
				return _Expenses1;
			}
			set
            {
				_Expenses1 = value;
			}
		}

		public double Expenses2
        {
			get
			{
				return _Expenses2;
			}
			set
            {
				_Expenses2 = value;
			}
		}

		public double Bonuses1
        {
			get
			{
				return _Bonuses1;
			}
			set
            {
				_Bonuses1 = value;
			}
		}

		public double Bonuses2
        {
			get
			{
				return _Bonuses2;
			}
			set
            {
				_Bonuses2 = value;
			}
		}

		/// <summary>
		/// PayedVacationMaxDays and PayedVacationDaysTaken are independent doubles with no range
		/// check. For example, 30.0 as the maximum and 32.5 as days taken are both stored as given.
		/// </summary>
		public double PayedVacationMaxDays
        {
			get
			{
				return _PayedVacationMaxDays;
			}
			set
            {
				_PayedVacationMaxDays = value;
			}
		}

		public double PayedVacationDaysTaken
        {
			get
			{
				return _PayedVacationDaysTaken;
			}
			set
            {
				_PayedVacationDaysTaken = value;
			}
		}

		public string CoefficientLabel
        {
			get
			{
				return _CoefficientLabel;
			}
			set
            {
				_CoefficientLabel = value;
			}
		}

		public int OTDurationAutoNbEECRulesDay
        {
			get
			{
				return _OTDurationAutoNbEECRulesDay;
			}
			set
            {
				_OTDurationAutoNbEECRulesDay = value;
			}
		}

		public int NbBankHolidayWorkingPeriod
        {
			get
			{
				return _NbBankHolidayWorkingPeriod;
			}
			set
            {
				_NbBankHolidayWorkingPeriod = value;
			}
		}

		public int NbSundayWorkingPeriod
        {
			get
			{
				return _NbSundayWorkingPeriod;
			}
			set
            {
				_NbSundayWorkingPeriod = value;
			}
		}

		public int BankHolidayWorkingPeriod
        {
			get
			{
				return _BankHolidayWorkingPeriod;
			}
			set
            {
				_BankHolidayWorkingPeriod = value;
			}
		}

		public int SundayWorkingPeriod
        {
			get
			{
				return _SundayWorkingPeriod;
			}
			set
            {
				_SundayWorkingPeriod = value;
			}
		}

		public int OTCaisseDuration1
        {
			get
			{
				return _OTCaisseDuration1;
			}
			set
            {
				_OTCaisseDuration1 = value;
			}
		}

		public int OTCaisseDuration2
        {
			get
			{
				return _OTCaisseDuration2;
			}
			set
            {
				_OTCaisseDuration2 = value;
			}
		}

		public int OTCaisseDuration3
        {
			get
			{
				return _OTCaisseDuration3;
			}
			set
            {
				_OTCaisseDuration3 = value;
			}
		}

		/// <summary>
		/// The IH counters, dates and flag are separate stored values. For example, setting
		/// IH_PaidThisMonth to 5 leaves IH_RemainningToPaid, IH_TimesEnd and
		/// IH_AddToCompensatoryRest exactly as they were.
		/// </summary>
		public int IH_TimesBegin
        {
			get
			{
				return _IH_TimesBegin;
			}
			set
            {
				_IH_TimesBegin = value;
			}
		}

		public int IH_TimesEnd
        {
			get
			{
				return _IH_TimesEnd;
			}
			set
            {
				_IH_TimesEnd = value;
			}
		}

		public System.DateTime IH_DtBegin
        {
			get
			{
				return _IH_DtBegin;
			}
			set
            {
				_IH_DtBegin = value;
			}
		}

		public System.DateTime IH_DtEnd
        {
			get
			{
				return _IH_DtEnd;
			}
			set
            {
				_IH_DtEnd = value;
			}
		}

		public int IH_Calculate
        {
			get
			{
				return _IH_Calculate;
			}
			set
            {
				_IH_Calculate = value;
			}
		}

		public int IH_RemainningToPaid
        {
			get
			{
				return _IH_RemainningToPaid;
			}
			set
            {
				_IH_RemainningToPaid = value;
			}
		}

		public int IH_PaidThisMonth
        {
			get
			{
				return _IH_PaidThisMonth;
			}
			set
            {
				_IH_PaidThisMonth = value;
			}
		}

		public int IH_AddToCompensatoryRest
        {
			get
			{
				return _IH_AddToCompensatoryRest;
			}
			set
            {
				_IH_AddToCompensatoryRest = value;
			}
		}

		/// <summary>
		/// Stored without any link to IH_TimesBegin. Changing that count does not set this flag.
		/// </summary>
		public bool IH_TimesBeginModify
        {
			get
			{
				return _IH_TimesBeginModify;
			}
			set
            {
				_IH_TimesBeginModify = value;
			}
		}

        public System.DateTime PersonDateEntry
        {
            get
            {
                return _PersonDateEntry;
            }
            set
            {
                _PersonDateEntry = value;
            }
        }

        /// <summary>
        /// Returns EmptyValues.DATETIMEMAX until something assigns a leave date, not the DATETIME
        /// sentinel that PersonDateEntry uses.
        /// </summary>
        public System.DateTime PersonDateLeave
        {
            get
            {
                return _PersonDateLeave;
            }
            set
            {
                _PersonDateLeave = value;
            }
        }

        public int NbWorkingDay
        {
            get
            {
                return _NbWorkingDay;
            }
            set
            {
                _NbWorkingDay = value;
            }
        }

        /// <summary>
        /// The plain night-penibility values and the Year values below are set and read separately.
        /// Nothing here sums the plain figures into the Year figures.
        /// </summary>
        public int NightPenibilityDuration
        {
            get
            {
                return _NightPenibilityDuration;
            }
            set
            {
                _NightPenibilityDuration = value;
            }
        }

        public int NightPenibilityNb
        {
            get
            {
                return _NightPenibilityNb;
            }
            set
            {
                _NightPenibilityNb = value;
            }
        }

        public System.DateTime NightPenibilityDtBegin
        {
            get
            {
                return _NightPenibilityDtBegin;
            }
            set
            {
                _NightPenibilityDtBegin = value;
            }
        }

        public System.DateTime NightPenibilityDtEnd
        {
            get
            {
                return _NightPenibilityDtEnd;
            }
            set
            {
                _NightPenibilityDtEnd = value;
            }
        }

        public int NightPenibilityYearDuration
        {
            get
            {
                return _NightPenibilityYearDuration;
            }
            set
            {
                _NightPenibilityYearDuration = value;
            }
        }

        public int NightPenibilityYearNb
        {
            get
            {
                return _NightPenibilityYearNb;
            }
            set
            {
                _NightPenibilityYearNb = value;
            }
        }

        public System.DateTime NightPenibilityYearDtBegin
        {
            get
            {
                return _NightPenibilityYearDtBegin;
            }
            set
            {
                _NightPenibilityYearDtBegin = value;
            }
        }

        public System.DateTime NightPenibilityYearDtEnd
        {
            get
            {
                return _NightPenibilityYearDtEnd;
            }
            set
            {
                _NightPenibilityYearDtEnd = value;
            }
        }

		#endregion Properties


		#region Methods

		/// <summary>
		/// No field declared in this class needs releasing, so the body is empty. Calling it resets
		/// no value and makes no call into the base class, and the object can still be used
		/// afterwards.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion Methods


		#region TablesSqlLight


		/// <summary>
		/// Constant with full name table
		/// </summary>
		public static readonly string ID_PersonFullStr						= DatatableName + ".ID_Person";
		/// <summary>
		/// Each FullStr name is DatatableName followed by "." and the bare column name; for
		/// example, this one reads "R_WageFr_PersonInformationMonth.ID_FCO_Contract". Unlike the
		/// const above, these are static readonly fields, set once when the type initializes and
		/// read at run time by callers.
		/// </summary>
		public static readonly string ID_FCO_ContractFullStr				= DatatableName + ".ID_FCO_Contract";
		public static readonly string DtRefMonthFullStr						= DatatableName + ".DtRefMonth";
		public static readonly string DtCalculationFullStr					= DatatableName + ".DtCalculation";
		public static readonly string DateBeginFullStr						= DatatableName + ".DateBegin";
		public static readonly string DateEndFullStr						= DatatableName + ".DateEnd";
		public static readonly string TimeRateFullStr						= DatatableName + ".TimeRate";
		public static readonly string TimeRateRevalorizedFullStr			= DatatableName + ".TimeRateRevalorized";
		public static readonly string QuotaOvertimesBeginFullStr			= DatatableName + ".QuotaOvertimesBegin";
		public static readonly string QuotaOvertimesEndFullStr				= DatatableName + ".QuotaOvertimesEnd";
		public static readonly string QuotaOvertimesModifyFullStr			= DatatableName + ".QuotaOvertimesModify";
		public static readonly string QuotaOTCompensatoryRestBeginFullStr	= DatatableName + ".QuotaOTCompensatoryRestBegin";
		public static readonly string QuotaOTCompensatoryRestEndFullStr		= DatatableName + ".QuotaOTCompensatoryRestEnd";
		public static readonly string QuotaOTCompensatoryRestModifyFullStr	= DatatableName + ".QuotaOTCompensatoryRestModify";
		public static readonly string CompensatoryRestBeginFullStr			= DatatableName + ".CompensatoryRestBegin";
		public static readonly string CompensatoryRestAssetDayFullStr		= DatatableName + ".CompensatoryRestAssetDay";
		public static readonly string CompensatoryRestAssetFullStr			= DatatableName + ".CompensatoryRestAsset";
		public static readonly string CompensatoryRestNightFullStr			= DatatableName + ".CompensatoryRestNight";
		public static readonly string CompensatoryRestReplacementFullStr	= DatatableName + ".CompensatoryRestReplacement";
		public static readonly string CompensatoryRestPoseFullStr			= DatatableName + ".CompensatoryRestPose";
		public static readonly string CompensatoryRestEndFullStr			= DatatableName + ".CompensatoryRestEnd";
		public static readonly string CompensatoryRestModifyFullStr			= DatatableName + ".CompensatoryRestModify";
		public static readonly string DeclaredTimesFullStr					= DatatableName + ".DeclaredTimes";
		public static readonly string EffectiveWorkFullStr					= DatatableName + ".EffectiveWork";
		public static readonly string ServiceFullStr						= DatatableName + ".Service";
		public static readonly string CalculateAmountFullStr				= DatatableName + ".CalculateAmount";
		public static readonly string ReceivedAmountFullStr					= DatatableName + ".ReceivedAmount";
		public static readonly string AverageAbsenceDayDurationFullStr		= DatatableName + ".AverageAbsenceDayDuration";
		public static readonly string AverageAbsenceDayDuration_ManualFullStr = DatatableName + ".AverageAbsenceDayDuration_Manual";
		public static readonly string Increase1FullStr						= DatatableName + ".Increase1";
		public static readonly string Increase2FullStr						= DatatableName + ".Increase2";
		public static readonly string Increase3FullStr						= DatatableName + ".Increase3";
		public static readonly string Overtime1FullStr						= DatatableName + ".Overtime1";
		public static readonly string Overtime2FullStr						= DatatableName + ".Overtime2";
		public static readonly string Overtime3FullStr						= DatatableName + ".Overtime3";
		public static readonly string AuditTimeStampFullStr					= DatatableName + ".AuditTimeStamp";
		public static readonly string BonusesNightWorkingFullStr			= DatatableName + ".BonusesNightWorking";
		public static readonly string DtOverTimesBeginFullStr				= DatatableName + ".DtOverTimesBegin";
		public static readonly string DtOverTimesEndFullStr					= DatatableName + ".DtOverTimesEnd";
		public static readonly string DtOverTimesModifyFullStr				= DatatableName + ".DtOverTimesModify";
		public static readonly string DtCompensatoryRestBeginFullStr		= DatatableName + ".DtCompensatoryRestBegin";
		public static readonly string DtCompensatoryRestEndFullStr			= DatatableName + ".DtCompensatoryRestEnd";
		public static readonly string DtCompensatoryRest_OT_BeginFullStr	= DatatableName + ".DtCompensatoryRest_OT_Begin";
		public static readonly string DtCompensatoryRest_OT_EndFullStr		= DatatableName + ".DtCompensatoryRest_OT_End";
		public static readonly string TooManyDaysAbsenceFullStr				= DatatableName + ".TooManyDaysAbsence";
		public static readonly string MonthlyDurationFullStr				= DatatableName + ".MonthlyDuration";
		public static readonly string NormalsHoursFullStr					= DatatableName + ".NormalsHours";
		public static readonly string NightWorkingHoursFullStr				= DatatableName + ".NightWorkingHours";
		public static readonly string PaidHours100PctFullStr				= DatatableName + ".PaidHours100Pct";
		public static readonly string AmplitudeIndemnityFullStr				= DatatableName + ".AmplitudeIndemnity";
		public static readonly string CoupuresIndemnityFullStr				= DatatableName + ".CoupuresIndemnity";
		public static readonly string OT_NotPaidFullStr						= DatatableName + ".OT_NotPaid";
		public static readonly string OT_CompensatoryRestFullStr			= DatatableName + ".OT_CompensatoryRest";
		public static readonly string OvertimeTepa1FullStr					= DatatableName + ".OvertimeTepa1";
		public static readonly string OvertimeTepa2FullStr					= DatatableName + ".OvertimeTepa2";
		public static readonly string OvertimeTepa3FullStr					= DatatableName + ".OvertimeTepa3";
		public static readonly string SubsidyRest1FullStr					= DatatableName + ".SubsidyRest1";
		public static readonly string Overtime100FullStr					= DatatableName + ".Overtime100";
		public static readonly string NbSundayBankHolidayWorkingPeriodFullStr = DatatableName + ".NbSundayBankHolidayWorkingPeriod";
		public static readonly string NbSundayBankHolidayWorkingFromYearBeginFullStr = DatatableName + ".NbSundayBankHolidayWorkingFromYearBegin";
		public static readonly string VacationCompletionFullStr				= DatatableName + ".VacationCompletion";
		public static readonly string Expenses1FullStr						= DatatableName + ".Expenses1";
		public static readonly string Expenses2FullStr						= DatatableName + ".Expenses2";
		public static readonly string Bonuses1FullStr						= DatatableName + ".Bonuses1";
		public static readonly string Bonuses2FullStr						= DatatableName + ".Bonuses2";
		public static readonly string PayedVacationMaxDaysFullStr			= DatatableName + ".PayedVacationMaxDays";
		public static readonly string PayedVacationDaysTakenFullStr			= DatatableName + ".PayedVacationDaysTaken";
		public static readonly string CoefficientLabelFullStr				= DatatableName + ".CoefficientLabel";
		public static readonly string OTDurationAutoNbEECRulesDayFullStr	= DatatableName + ".OTDurationAutoNbEECRulesDay";
		public static readonly string NbBankHolidayWorkingPeriodFullStr		= DatatableName + ".NbBankHolidayWorkingPeriod";
		public static readonly string NbSundayWorkingPeriodFullStr			= DatatableName + ".NbSundayWorkingPeriod";
		public static readonly string BankHolidayWorkingPeriodFullStr		= DatatableName + ".BankHolidayWorkingPeriod";
		public static readonly string SundayWorkingPeriodFullStr			= DatatableName + ".SundayWorkingPeriod";
		public static readonly string OTCaisseDuration1FullStr				= DatatableName + ".OTCaisseDuration1";
		public static readonly string OTCaisseDuration2FullStr				= DatatableName + ".OTCaisseDuration2";
		public static readonly string OTCaisseDuration3FullStr				= DatatableName + ".OTCaisseDuration3";
		public static readonly string IH_TimesBeginFullStr					= DatatableName + ".IH_TimesBegin";
		public static readonly string IH_TimesEndFullStr					= DatatableName + ".IH_TimesEnd";
		public static readonly string IH_DtBeginFullStr						= DatatableName + ".IH_DtBegin";
		public static readonly string IH_DtEndFullStr						= DatatableName + ".IH_DtEnd";
		public static readonly string IH_CalculateFullStr					= DatatableName + ".IH_Calculate";
		public static readonly string IH_RemainningToPaidFullStr			= DatatableName + ".IH_RemainningToPaid";
		public static readonly string IH_PaidThisMonthFullStr				= DatatableName + ".IH_PaidThisMonth";
		public static readonly string IH_AddToCompensatoryRestFullStr		= DatatableName + ".IH_AddToCompensatoryRest";
		public static readonly string IH_TimesBeginModifyFullStr			= DatatableName + ".IH_TimesBeginModify";
        /// <summary>
        /// These later columns follow the same pattern. No FullStr or Tsl name exists for AddOn_Nb,
        /// so a new column that needs to be listed must get both strings here and an entry in each
        /// list.
        /// </summary>
        public static readonly string PersonDateEntryFullStr				= DatatableName + ".PersonDateEntry";
        public static readonly string PersonDateLeaveFullStr				= DatatableName + ".PersonDateLeave";
        public static readonly string NbWorkingDayFullStr					= DatatableName + ".NbWorkingDay";
        public static readonly string NightPenibilityDurationFullStr		= DatatableName + ".NightPenibilityDuration";
        public static readonly string NightPenibilityNbFullStr				= DatatableName + ".NightPenibilityNb";
        public static readonly string NightPenibilityDtBeginFullStr			= DatatableName + ".NightPenibilityDtBegin";
        public static readonly string NightPenibilityDtEndFullStr			= DatatableName + ".NightPenibilityDtEnd";
        public static readonly string NightPenibilityYearDurationFullStr	= DatatableName + ".NightPenibilityYearDuration";
        public static readonly string NightPenibilityYearNbFullStr			= DatatableName + ".NightPenibilityYearNb";
        public static readonly string NightPenibilityYearDtBeginFullStr		= DatatableName + ".NightPenibilityYearDtBegin";
        /// <summary>
        /// Static field initializers run in textual order. AllPropertiesFullStr, which follows,
        /// must stay below every FullStr field, or it would capture null entries. It holds no key
        /// column, so index 0 is ID_PersonFullStr. Being readonly fixes only the list reference: an
        /// Add or Remove on the list is seen by every user of the class.
        /// </summary>
        public static readonly string NightPenibilityYearDtEndFullStr		= DatatableName + ".NightPenibilityYearDtEnd";

		/// <summary>
		/// List avec toutes les propriétés en Full string
		/// </summary>
		public static readonly System.Collections.Generic.List<string> AllPropertiesFullStr = new System.Collections.Generic.List<string>
            {
				ID_PersonFullStr,
				ID_FCO_ContractFullStr,
				DtRefMonthFullStr,
				DtCalculationFullStr,
				DateBeginFullStr,
				DateEndFullStr,
				TimeRateFullStr,
				TimeRateRevalorizedFullStr,
				QuotaOvertimesBeginFullStr,
				QuotaOvertimesEndFullStr,
				QuotaOvertimesModifyFullStr,
				QuotaOTCompensatoryRestBeginFullStr,
				QuotaOTCompensatoryRestEndFullStr,
				QuotaOTCompensatoryRestModifyFullStr,
				CompensatoryRestBeginFullStr,
				CompensatoryRestAssetDayFullStr,
				CompensatoryRestAssetFullStr,
				CompensatoryRestNightFullStr,
				CompensatoryRestReplacementFullStr,
				CompensatoryRestPoseFullStr,
				CompensatoryRestEndFullStr,
				CompensatoryRestModifyFullStr,
				DeclaredTimesFullStr,
				EffectiveWorkFullStr,
				ServiceFullStr,
				CalculateAmountFullStr,
				ReceivedAmountFullStr,
				AverageAbsenceDayDurationFullStr,
				AverageAbsenceDayDuration_ManualFullStr,
				Increase1FullStr,
				Increase2FullStr,
				Increase3FullStr,
				Overtime1FullStr,
				Overtime2FullStr,
				Overtime3FullStr,
				AuditTimeStampFullStr,
				BonusesNightWorkingFullStr,
				DtOverTimesBeginFullStr,
				DtOverTimesEndFullStr,
				DtOverTimesModifyFullStr,
				DtCompensatoryRestBeginFullStr,
				DtCompensatoryRestEndFullStr,
				DtCompensatoryRest_OT_BeginFullStr,
				DtCompensatoryRest_OT_EndFullStr,
				TooManyDaysAbsenceFullStr,
				MonthlyDurationFullStr,
				NormalsHoursFullStr,
				NightWorkingHoursFullStr,
				PaidHours100PctFullStr,
				AmplitudeIndemnityFullStr,
				CoupuresIndemnityFullStr,
				OT_NotPaidFullStr,
				OT_CompensatoryRestFullStr,
				OvertimeTepa1FullStr,
				OvertimeTepa2FullStr,
				OvertimeTepa3FullStr,
				SubsidyRest1FullStr,
				Overtime100FullStr,
				NbSundayBankHolidayWorkingPeriodFullStr,
				NbSundayBankHolidayWorkingFromYearBeginFullStr,
				VacationCompletionFullStr,
				Expenses1FullStr,
				Expenses2FullStr,
				Bonuses1FullStr,
				Bonuses2FullStr,
				PayedVacationMaxDaysFullStr,
				PayedVacationDaysTakenFullStr,
				CoefficientLabelFullStr,
				OTDurationAutoNbEECRulesDayFullStr,
				NbBankHolidayWorkingPeriodFullStr,
				NbSundayWorkingPeriodFullStr,
				BankHolidayWorkingPeriodFullStr,
				SundayWorkingPeriodFullStr,
				OTCaisseDuration1FullStr,
				OTCaisseDuration2FullStr,
				OTCaisseDuration3FullStr,
				IH_TimesBeginFullStr,
				IH_TimesEndFullStr,
				IH_DtBeginFullStr,
				IH_DtEndFullStr,
				IH_CalculateFullStr,
				IH_RemainningToPaidFullStr,
				IH_PaidThisMonthFullStr,
				IH_AddToCompensatoryRestFullStr,
				IH_TimesBeginModifyFullStr,
                PersonDateEntryFullStr,
                PersonDateLeaveFullStr,
                NbWorkingDayFullStr,
                NightPenibilityDurationFullStr,
                NightPenibilityNbFullStr,
                NightPenibilityDtBeginFullStr,
                NightPenibilityDtEndFullStr,
                NightPenibilityYearDurationFullStr,
                NightPenibilityYearNbFullStr,
                NightPenibilityYearDtBeginFullStr,
                NightPenibilityYearDtEndFullStr
			};


		/// <summary>
		/// Liste des champs de la table sans table
		/// </summary>
		public static readonly string ID_PersonTsl							= "ID_Person";
		/// <summary>
		/// Each Tsl string equals its property name character for character; for example,
		/// "ID_FCO_Contract" matches the ID_FCO_Contract property. The saved-name list copies these
		/// strings as they are, so a rename must change the property, this string and the FullStr
		/// suffix together.
		/// </summary>
		public static readonly string ID_FCO_ContractTsl					= "ID_FCO_Contract";
		public static readonly string DtRefMonthTsl							= "DtRefMonth";
		public static readonly string DtCalculationTsl						= "DtCalculation";
		public static readonly string DateBeginTsl							= "DateBegin";
		public static readonly string DateEndTsl							= "DateEnd";
		public static readonly string TimeRateTsl							= "TimeRate";
		public static readonly string TimeRateRevalorizedTsl				= "TimeRateRevalorized";
		public static readonly string QuotaOvertimesBeginTsl				= "QuotaOvertimesBegin";
		public static readonly string QuotaOvertimesEndTsl					= "QuotaOvertimesEnd";
		public static readonly string QuotaOvertimesModifyTsl				= "QuotaOvertimesModify";
		public static readonly string QuotaOTCompensatoryRestBeginTsl		= "QuotaOTCompensatoryRestBegin";
		public static readonly string QuotaOTCompensatoryRestEndTsl			= "QuotaOTCompensatoryRestEnd";
		public static readonly string QuotaOTCompensatoryRestModifyTsl		= "QuotaOTCompensatoryRestModify";
		public static readonly string CompensatoryRestBeginTsl				= "CompensatoryRestBegin";
		public static readonly string CompensatoryRestAssetDayTsl			= "CompensatoryRestAssetDay";
		public static readonly string CompensatoryRestAssetTsl				= "CompensatoryRestAsset";
		public static readonly string CompensatoryRestNightTsl				= "CompensatoryRestNight";
		public static readonly string CompensatoryRestReplacementTsl		= "CompensatoryRestReplacement";
		public static readonly string CompensatoryRestPoseTsl				= "CompensatoryRestPose";
		public static readonly string CompensatoryRestEndTsl				= "CompensatoryRestEnd";
		public static readonly string CompensatoryRestModifyTsl				= "CompensatoryRestModify";
		public static readonly string DeclaredTimesTsl						= "DeclaredTimes";
		public static readonly string EffectiveWorkTsl						= "EffectiveWork";
		public static readonly string ServiceTsl							= "Service";
		public static readonly string CalculateAmountTsl					= "CalculateAmount";
		public static readonly string ReceivedAmountTsl						= "ReceivedAmount";
		public static readonly string AverageAbsenceDayDurationTsl			= "AverageAbsenceDayDuration";
		public static readonly string AverageAbsenceDayDuration_ManualTsl	= "AverageAbsenceDayDuration_Manual";
		public static readonly string Increase1Tsl							= "Increase1";
		public static readonly string Increase2Tsl							= "Increase2";
		public static readonly string Increase3Tsl							= "Increase3";
		public static readonly string Overtime1Tsl							= "Overtime1";
		public static readonly string Overtime2Tsl							= "Overtime2";
		public static readonly string Overtime3Tsl							= "Overtime3";
		public static readonly string AuditTimeStampTsl						= "AuditTimeStamp";
		public static readonly string BonusesNightWorkingTsl				= "BonusesNightWorking";
		public static readonly string DtOverTimesBeginTsl					= "DtOverTimesBegin";
		public static readonly string DtOverTimesEndTsl						= "DtOverTimesEnd";
		public static readonly string DtOverTimesModifyTsl					= "DtOverTimesModify";
		public static readonly string DtCompensatoryRestBeginTsl			= "DtCompensatoryRestBegin";
		public static readonly string DtCompensatoryRestEndTsl				= "DtCompensatoryRestEnd";
		public static readonly string DtCompensatoryRest_OT_BeginTsl		= "DtCompensatoryRest_OT_Begin";
		public static readonly string DtCompensatoryRest_OT_EndTsl			= "DtCompensatoryRest_OT_End";
		public static readonly string TooManyDaysAbsenceTsl					= "TooManyDaysAbsence";
		public static readonly string MonthlyDurationTsl					= "MonthlyDuration";
		public static readonly string NormalsHoursTsl						= "NormalsHours";
		public static readonly string NightWorkingHoursTsl					= "NightWorkingHours";
		public static readonly string PaidHours100PctTsl					= "PaidHours100Pct";
		public static readonly string AmplitudeIndemnityTsl					= "AmplitudeIndemnity";
		public static readonly string CoupuresIndemnityTsl					= "CoupuresIndemnity";
		public static readonly string OT_NotPaidTsl							= "OT_NotPaid";
		public static readonly string OT_CompensatoryRestTsl				= "OT_CompensatoryRest";
		public static readonly string OvertimeTepa1Tsl						= "OvertimeTepa1";
		public static readonly string OvertimeTepa2Tsl						= "OvertimeTepa2";
		public static readonly string OvertimeTepa3Tsl						= "OvertimeTepa3";
		public static readonly string SubsidyRest1Tsl						= "SubsidyRest1";
		public static readonly string Overtime100Tsl						= "Overtime100";
		public static readonly string NbSundayBankHolidayWorkingPeriodTsl	= "NbSundayBankHolidayWorkingPeriod";
		public static readonly string NbSundayBankHolidayWorkingFromYearBeginTsl = "NbSundayBankHolidayWorkingFromYearBegin";
		public static readonly string VacationCompletionTsl					= "VacationCompletion";
		public static readonly string Expenses1Tsl							= "Expenses1";
		public static readonly string Expenses2Tsl							= "Expenses2";
		public static readonly string Bonuses1Tsl							= "Bonuses1";
		public static readonly string Bonuses2Tsl							= "Bonuses2";
		public static readonly string PayedVacationMaxDaysTsl				= "PayedVacationMaxDays";
		public static readonly string PayedVacationDaysTakenTsl				= "PayedVacationDaysTaken";
		public static readonly string CoefficientLabelTsl					= "CoefficientLabel";
		public static readonly string OTDurationAutoNbEECRulesDayTsl		= "OTDurationAutoNbEECRulesDay";
		public static readonly string NbBankHolidayWorkingPeriodTsl			= "NbBankHolidayWorkingPeriod";
		public static readonly string NbSundayWorkingPeriodTsl				= "NbSundayWorkingPeriod";
		public static readonly string BankHolidayWorkingPeriodTsl			= "BankHolidayWorkingPeriod";
		public static readonly string SundayWorkingPeriodTsl				= "SundayWorkingPeriod";
		public static readonly string OTCaisseDuration1Tsl					= "OTCaisseDuration1";
		public static readonly string OTCaisseDuration2Tsl					= "OTCaisseDuration2";
		public static readonly string OTCaisseDuration3Tsl					= "OTCaisseDuration3";
		public static readonly string IH_TimesBeginTsl						= "IH_TimesBegin";
		public static readonly string IH_TimesEndTsl						= "IH_TimesEnd";
		public static readonly string IH_DtBeginTsl							= "IH_DtBegin";
		public static readonly string IH_DtEndTsl							= "IH_DtEnd";
		public static readonly string IH_CalculateTsl						= "IH_Calculate";
		/// <summary>
		/// The string must stay identical to the property name and the FullStr suffix. The lists
		/// match columns only by these exact strings.
		/// </summary>
		public static readonly string IH_RemainningToPaidTsl				= "IH_RemainningToPaid";
		public static readonly string IH_PaidThisMonthTsl					= "IH_PaidThisMonth";
		public static readonly string IH_AddToCompensatoryRestTsl			= "IH_AddToCompensatoryRest";
		public static readonly string IH_TimesBeginModifyTsl				= "IH_TimesBeginModify";
        public static readonly string PersonDateEntryTsl					= "PersonDateEntry";
        public static readonly string PersonDateLeaveTsl					= "PersonDateLeave";
        public static readonly string NbWorkingDayTsl						= "NbWorkingDay";
        public static readonly string NightPenibilityDurationTsl			= "NightPenibilityDuration";
        public static readonly string NightPenibilityNbTsl					= "NightPenibilityNb";
        public static readonly string NightPenibilityDtBeginTsl				= "NightPenibilityDtBegin";
        public static readonly string NightPenibilityDtEndTsl				= "NightPenibilityDtEnd";
        public static readonly string NightPenibilityYearDurationTsl		= "NightPenibilityYearDuration";
        public static readonly string NightPenibilityYearNbTsl				= "NightPenibilityYearNb";
        public static readonly string NightPenibilityYearDtBeginTsl			= "NightPenibilityYearDtBegin";
        /// <summary>
        /// AllPropertiesTsl, which follows, also depends on textual order and must stay below every
        /// Tsl field. It puts the base PkIdPropertyName first, so its entries sit one position
        /// later than in AllPropertiesFullStr: ID_PersonTsl is at index 1 here but ID_PersonFullStr
        /// is at index 0 there. Code pairing the two lists by index has to allow for that offset.
        /// Like the other static list, only its reference is readonly.
        /// </summary>
        public static readonly string NightPenibilityYearDtEndTsl			= "NightPenibilityYearDtEnd";

		/// <summary>
		/// List avec toutes les propriétés en string
		/// </summary>
		public static readonly System.Collections.Generic.List<string> AllPropertiesTsl = new System.Collections.Generic.List<string>
            {
				SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			    ID_PersonTsl,
				ID_FCO_ContractTsl,
				DtRefMonthTsl,
				DtCalculationTsl,
				DateBeginTsl,
				DateEndTsl,
				TimeRateTsl,
				TimeRateRevalorizedTsl,
				QuotaOvertimesBeginTsl,
				QuotaOvertimesEndTsl,
				QuotaOvertimesModifyTsl,
				QuotaOTCompensatoryRestBeginTsl,
				QuotaOTCompensatoryRestEndTsl,
				QuotaOTCompensatoryRestModifyTsl,
				CompensatoryRestBeginTsl,
				CompensatoryRestAssetDayTsl,
				CompensatoryRestAssetTsl,
				CompensatoryRestNightTsl,
				CompensatoryRestReplacementTsl,
				CompensatoryRestPoseTsl,
				CompensatoryRestEndTsl,
				CompensatoryRestModifyTsl,
				DeclaredTimesTsl,
				EffectiveWorkTsl,
				ServiceTsl,
				CalculateAmountTsl,
				ReceivedAmountTsl,
				AverageAbsenceDayDurationTsl,
				AverageAbsenceDayDuration_ManualTsl,
				Increase1Tsl,
				Increase2Tsl,
				Increase3Tsl,
				Overtime1Tsl,
				Overtime2Tsl,
				Overtime3Tsl,
				AuditTimeStampTsl,
				BonusesNightWorkingTsl,
				DtOverTimesBeginTsl,
				DtOverTimesEndTsl,
				DtOverTimesModifyTsl,
				DtCompensatoryRestBeginTsl,
				DtCompensatoryRestEndTsl,
				DtCompensatoryRest_OT_BeginTsl,
				DtCompensatoryRest_OT_EndTsl,
				TooManyDaysAbsenceTsl,
				MonthlyDurationTsl,
				NormalsHoursTsl,
				NightWorkingHoursTsl,
				PaidHours100PctTsl,
				AmplitudeIndemnityTsl,
				CoupuresIndemnityTsl,
				OT_NotPaidTsl,
				OT_CompensatoryRestTsl,
				OvertimeTepa1Tsl,
				OvertimeTepa2Tsl,
				OvertimeTepa3Tsl,
				SubsidyRest1Tsl,
				Overtime100Tsl,
				NbSundayBankHolidayWorkingPeriodTsl,
				NbSundayBankHolidayWorkingFromYearBeginTsl,
				VacationCompletionTsl,
				Expenses1Tsl,
				Expenses2Tsl,
				Bonuses1Tsl,
				Bonuses2Tsl,
				PayedVacationMaxDaysTsl,
				PayedVacationDaysTakenTsl,
				CoefficientLabelTsl,
				OTDurationAutoNbEECRulesDayTsl,
				NbBankHolidayWorkingPeriodTsl,
				NbSundayWorkingPeriodTsl,
				BankHolidayWorkingPeriodTsl,
				SundayWorkingPeriodTsl,
				OTCaisseDuration1Tsl,
				OTCaisseDuration2Tsl,
				OTCaisseDuration3Tsl,
				IH_TimesBeginTsl,
				IH_TimesEndTsl,
				IH_DtBeginTsl,
				IH_DtEndTsl,
				IH_CalculateTsl,
				IH_RemainningToPaidTsl,
				IH_PaidThisMonthTsl,
				IH_AddToCompensatoryRestTsl,
				IH_TimesBeginModifyTsl,
                PersonDateEntryTsl,
                PersonDateLeaveTsl,
                NbWorkingDayTsl,
                NightPenibilityDurationTsl,
                NightPenibilityNbTsl,
                NightPenibilityDtBeginTsl,
                NightPenibilityDtEndTsl,
                NightPenibilityYearDurationTsl,
                NightPenibilityYearNbTsl,
                NightPenibilityYearDtBeginTsl,
                NightPenibilityYearDtEndTsl
		};


		#endregion TablesSqlLight
	}
}

/*
 * Maps one row of the dbo.R_WageFr_PersonInformationMonth table to an object that LINQ to SQL can
 * load, track and write back. Each private field holds one column, and each public property pairs
 * a ColumnAttribute with a setter that reports edits. When a setter receives a value different
 * from the stored one, it first calls SendPropertyChanging, then stores the value, then calls
 * SendPropertyChanged with the property name. A tracking DataContext uses that sequence to capture
 * the original values and later build an UPDATE. Rows read from the database fill the fields
 * directly through the Storage names, so loading raises no events. The class keeps no rules
 * between columns: every value is stored exactly as assigned.
 */
namespace SL_IContainers.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// LINQ to SQL reads this attribute to bind the class to the
	/// dbo.R_WageFr_PersonInformationMonth table, so a DataContext can return instances from
	/// GetTable and generate SELECT, INSERT, UPDATE and DELETE statements for them. Only members
	/// carrying a ColumnAttribute take part in that mapping. Every property below has one, while
	/// the two events and the two notification methods at the end are ignored by the mapper.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.R_WageFr_PersonInformationMonth")]
	public class R_WageFr_PersonInformationMonth : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object of this class and by every property, because the
		/// changing notice always carries an empty property name. A listener therefore learns that
		/// the object is about to change, but not which member. Sharing is harmless because the
		/// arguments hold no per-call state, and it avoids an allocation on each edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the primary key column. After construction it holds null until a caller assigns a
		/// value. The column is VarChar(36) NOT NULL, so the key must be set before the object is
		/// inserted, and the value must fit in 36 characters.
		/// </summary>
		private string _PK_WPMI;

		/// <summary>
		/// Backs ID_Person. Like the key, it is null after construction and must be filled before
		/// insertion, since its column is NOT NULL.
		/// </summary>
		private string _ID_Person;
		
		/// <summary>
		/// Backs ID_FCO_Contract, another VarChar(36) NOT NULL column. It has the same requirement
		/// as ID_Person: it must be non-null before the row is written.
		/// </summary>
		private string _ID_FCO_Contract;
		
		/// <summary>
		/// Nullable date fields such as this one start as null, and null is written as SQL NULL.
		/// The SmallDateTime column type limits which dates can actually be stored; see the
		/// DtRefMonth property.
		/// </summary>
		private System.Nullable<System.DateTime> _DtRefMonth;
		
		/// <summary>
		/// This is the only non-nullable DateTime field. After construction it holds
		/// DateTime.MinValue, which is year 1. That is below the lowest date a SQL Server DateTime
		/// column accepts (1 January 1753), so inserting an object whose DtCalculation was never
		/// assigned fails at the database.
		/// </summary>
		private System.DateTime _DtCalculation;
		
		private System.Nullable<System.DateTime> _DateBegin;
		
		private System.Nullable<System.DateTime> _DateEnd;
		
		/// <summary>
		/// Float columns map to double?, so a SQL NULL round-trips as null instead of turning into
		/// 0.0. Code reading the value must handle the empty case, for example with
		/// GetValueOrDefault.
		/// </summary>
		private System.Nullable<double> _TimeRate;
		
		private System.Nullable<double> _TimeRateRevalorized;
		
		/// <summary>
		/// Int columns map to int?. SQL Server Int and C# int are both 32-bit signed, so every
		/// value that one side can hold fits the other without overflow or truncation.
		/// </summary>
		private System.Nullable<int> _QuotaOvertimesBegin;
		
		private System.Nullable<int> _QuotaOvertimesEnd;
		
		/// <summary>
		/// Bit NOT NULL columns use plain bool. A new object therefore holds false for this flag
		/// and for the other non-nullable flags until set, and false is what gets inserted if
		/// nobody assigns them.
		/// </summary>
		private bool _QuotaOvertimesModify;
		
		private System.Nullable<int> _QuotaOTCompensatoryRestBegin;
		
		private System.Nullable<int> _QuotaOTCompensatoryRestEnd;
		
		private bool _QuotaOTCompensatoryRestModify;
		
		private System.Nullable<int> _CompensatoryRestBegin;
		
		/// <summary>
		/// A Float column placed among Int counters, so it can hold fractions such as 0.5 while the
		/// counters next to it hold whole numbers only.
		/// </summary>
		private System.Nullable<double> _CompensatoryRestAssetDay;
		
		private System.Nullable<int> _CompensatoryRestAsset;
		
		private System.Nullable<int> _CompensatoryRestNight;
		
		private System.Nullable<int> _CompensatoryRestReplacement;
		
		private System.Nullable<int> _CompensatoryRestPose;
		
		private System.Nullable<int> _CompensatoryRestEnd;
		
		private bool _CompensatoryRestModify;
		
		private System.Nullable<int> _DeclaredTimes;
		
		private System.Nullable<int> _EffectiveWork;
		
		private System.Nullable<int> _Service;
		
		private System.Nullable<double> _CalculateAmount;
		
		private System.Nullable<double> _ReceivedAmount;
		
		private System.Nullable<int> _AverageAbsenceDayDuration;
		
		private bool _AverageAbsenceDayDuration_Manual;
		
		private System.Nullable<int> _Increase1;
		
		private System.Nullable<int> _Increase2;
		
		private System.Nullable<int> _Increase3;
		
		private System.Nullable<int> _Overtime1;
		
		private System.Nullable<int> _Overtime2;
		
		private System.Nullable<int> _Overtime3;
		
		/// <summary>
		/// AuditTimeStamp is an ordinary nullable DateTime column. It is not marked as a version or
		/// timestamp member, so LINQ to SQL does not use it for concurrency checks, and nothing in
		/// this class fills it in automatically.
		/// </summary>
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private System.Nullable<double> _BonusesNightWorking;
		
		private System.Nullable<System.DateTime> _DtOverTimesBegin;
		
		private System.Nullable<System.DateTime> _DtOverTimesEnd;
		
		private bool _DtOverTimesModify;
		
		private System.Nullable<System.DateTime> _DtCompensatoryRestBegin;
		
		private System.Nullable<System.DateTime> _DtCompensatoryRestEnd;
		
		private System.Nullable<System.DateTime> _DtCompensatoryRest_OT_Begin;
		
		private System.Nullable<System.DateTime> _DtCompensatoryRest_OT_End;
		
		private bool _TooManyDaysAbsence;
		
		private System.Nullable<int> _MonthlyDuration;
		
		private System.Nullable<int> _NormalsHours;
		
		private System.Nullable<int> _NightWorkingHours;
		
		private System.Nullable<int> _PaidHours100Pct;
		
		private System.Nullable<int> _AmplitudeIndemnity;
		
		private System.Nullable<int> _CoupuresIndemnity;
		
		private System.Nullable<int> _OT_NotPaid;
		
		private System.Nullable<int> _OT_CompensatoryRest;
		
		private System.Nullable<int> _OvertimeTepa1;
		
		private System.Nullable<int> _OvertimeTepa2;
		
		private System.Nullable<int> _OvertimeTepa3;
		
		private System.Nullable<int> _SubsidyRest1;
		
		private System.Nullable<int> _Overtime100;
		
		private System.Nullable<int> _NbSundayBankHolidayWorkingPeriod;
		
		private System.Nullable<int> _NbSundayBankHolidayWorkingFromYearBegin;
		
		private System.Nullable<int> _VacationCompletion;
		
		private System.Nullable<double> _Expenses1;
		
		private System.Nullable<double> _Expenses2;
		
		private System.Nullable<double> _Bonuses1;
		
		private System.Nullable<double> _Bonuses2;
		
		private System.Nullable<double> _PayedVacationMaxDays;
		
		private System.Nullable<double> _PayedVacationDaysTaken;
		
		/// <summary>
		/// Backs the only string column here that is allowed to be NULL. Its mapping has no
		/// CanBeNull=false, so null is a valid value to store.
		/// </summary>
		private string _CoefficientLabel;
		
		private System.Nullable<int> _OTDurationAutoNbEECRulesDay;
		
		private System.Nullable<int> _NbBankHolidayWorkingPeriod;
		
		private System.Nullable<int> _NbSundayWorkingPeriod;
		
		private System.Nullable<int> _BankHolidayWorkingPeriod;
		
		private System.Nullable<int> _SundayWorkingPeriod;
		
		private System.Nullable<int> _OTCaisseDuration1;
		
		private System.Nullable<int> _OTCaisseDuration2;
		
		private System.Nullable<int> _OTCaisseDuration3;
		
		private System.Nullable<int> _IH_TimesBegin;
		
		private System.Nullable<int> _IH_TimesEnd;
		
		private System.Nullable<System.DateTime> _IH_DtBegin;
		
		private System.Nullable<System.DateTime> _IH_DtEnd;
		
		private System.Nullable<int> _IH_Calculate;
		
		private System.Nullable<int> _IH_RemainningToPaid;
		
		private System.Nullable<int> _IH_PaidThisMonth;
		
		private System.Nullable<int> _IH_AddToCompensatoryRest;
		
		/// <summary>
		/// This is the first of the Bit columns that allow NULL. They are stored as bool?, so each
		/// has three states: null, false and true. Unlike the NOT NULL flags above, a new object
		/// inserts NULL here, not false.
		/// </summary>
		private System.Nullable<bool> _IH_TimesBeginModify;
		
		private System.Nullable<int> _TrimesterOTNotPaidBalance;
		
		private System.Nullable<double> _CoefProrateInOutEnterprise;
		
		private System.Nullable<int> _MonthlyDurationContract;
		
		private System.Nullable<int> _OT_Overtimes;
		
		private System.Nullable<int> _OT_Paid;
		
		private System.Nullable<int> _IH_MonthlyContractCalculate;
		
		private System.Nullable<int> _QuotaCRReplacementBegin;
		
		private System.Nullable<int> _QuotaCRReplacementEnd;
		
		private System.Nullable<int> _QuotaCRReplacementPose;
		
		private System.Nullable<bool> _QuotaCRReplacementModify;
		
		private System.Nullable<int> _QuotaCRNightBegin;
		
		private System.Nullable<int> _QuotaCRNightEnd;
		
		private System.Nullable<int> _QuotaCRNightPose;
		
		private System.Nullable<bool> _QuotaCRNightModify;
		
		private System.Nullable<int> _BalanceHSAsset;
		
		private System.Nullable<int> _BalanceHSBegin;
		
		private System.Nullable<int> _BalanceHSEnd;
		
		private System.Nullable<bool> _BalanceHSModify;
		
		private System.Nullable<System.DateTime> _PersonDateEntry;
		
		private System.Nullable<System.DateTime> _PersonDateLeave;
		
		private System.Nullable<int> _NbWorkingDay;
		
		private System.Nullable<int> _NightPenibilityDuration;
		
		private System.Nullable<int> _NightPenibilityNb;
		
		private System.Nullable<System.DateTime> _NightPenibilityDtBegin;
		
		private System.Nullable<System.DateTime> _NightPenibilityDtEnd;
		
		private System.Nullable<int> _NightPenibilityYearDuration;
		
		private System.Nullable<int> _NightPenibilityYearNb;
		
		private System.Nullable<System.DateTime> _NightPenibilityYearDtBegin;
		
		private System.Nullable<System.DateTime> _NightPenibilityYearDtEnd;

		/// <summary>
		/// The constructor sets nothing. Every field keeps its default: null for strings and
		/// nullable values, false for bool, and DateTime.MinValue for DtCalculation. No change
		/// events fire during construction, because no setter runs.
		/// </summary>
		public R_WageFr_PersonInformationMonth()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey makes PK_WPMI the identity LINQ to SQL uses to track the object. A
		/// DataContext keeps at most one object per key value and locates the row by this value in
		/// UPDATE and DELETE statements. LINQ to SQL rejects a change to the key of an object it is
		/// already tracking when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_WPMI", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_WPMI
		{
			// Returns the stored field with no computation or lazy loading. The result is whatever
			// the mapper or the last setter call put there.
			get
			{
				return this._PK_WPMI;
			}
			set
			{
				// String inequality in C# compares contents, not references. Assigning an equal
				// string built elsewhere therefore does nothing and raises no events. A change in
				// letter case alone counts as a different value.
				if ((this._PK_WPMI != value))
				{
					// The changing notice must come before the field is overwritten. A tracking
					// DataContext uses it to copy the current values as the originals. If the
					// assignment came first, that copy would already hold the new value and the
					// edit could not be detected.
					this.SendPropertyChanging();
					// The value is stored as given. No trimming, length check or null check
					// happens here, so limits such as the 36-character column width are enforced
					// only by the database when the row is written.
					this._PK_WPMI = value;
					// Raised after storing, with the literal property name, so listeners that read
					// the property in their handler see the new value. The string must match the
					// property name exactly for name-based listeners to react.
					this.SendPropertyChanged("PK_WPMI");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells the mapper this member is required, and the NOT NULL column
		/// rejects a null ID_Person when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Person", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_Person
		{
			get
			{
				return this._ID_Person;
			}
			set
			{
				// This is the same guard every setter uses. An assignment equal to the current
				// value returns without touching the field or raising either event, so repeated
				// identical assignments never mark the object as changed.
				if ((this._ID_Person != value))
				{
					this.SendPropertyChanging();
					this._ID_Person = value;
					this.SendPropertyChanged("ID_Person");
				}
			}
		}
		
		/// <summary>
		/// Mapped like ID_Person: VarChar(36), NOT NULL and required. It carries no key or
		/// association marking, so LINQ to SQL treats it as a plain value with no link to another
		/// table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_FCO_Contract", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_FCO_Contract
		{
			get
			{
				return this._ID_FCO_Contract;
			}
			set
			{
				// Assigning null when the field already holds null skips the notices, because null
				// equals null. Assigning null over a string raises both events and stores the
				// null, which the NOT NULL column later refuses.
				if ((this._ID_FCO_Contract != value))
				{
					this.SendPropertyChanging();
					this._ID_FCO_Contract = value;
					this.SendPropertyChanged("ID_FCO_Contract");
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime holds dates from 1 January 1900 through 6 June 2079, at one-minute
		/// precision. A date outside that range fails when the row is written. Seconds are rounded
		/// to the nearest minute on storage, so re-reading the row can return a different value
		/// from the one assigned; for example, 10:15:40 comes back as 10:16.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtRefMonth", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> DtRefMonth
		{
			get
			{
				return this._DtRefMonth;
			}
			set
			{
				// The != comparison between two DateTime? values is lifted: null against null
				// counts as equal, and null against any date counts as different. Setting
				// DtRefMonth from null to null raises nothing, while setting it from null to any
				// date raises both events.
				if ((this._DtRefMonth != value))
				{
					this.SendPropertyChanging();
					this._DtRefMonth = value;
					this.SendPropertyChanged("DtRefMonth");
				}
			}
		}
		
		/// <summary>
		/// DateTime NOT NULL maps to a non-nullable DateTime, so this column can never be cleared
		/// from code. SQL Server DateTime accepts 1 January 1753 through 31 December 9999 and
		/// rounds times to steps of roughly three milliseconds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtCalculation", DbType="DateTime NOT NULL")]
		public System.DateTime DtCalculation
		{
			get
			{
				return this._DtCalculation;
			}
			set
			{
				// Two DateTime values are equal when their ticks match; the Kind property is
				// ignored. Assigning a value that differs from the stored one only in Kind
				// therefore raises no events and keeps the old Kind.
				if ((this._DtCalculation != value))
				{
					this.SendPropertyChanging();
					this._DtCalculation = value;
					this.SendPropertyChanged("DtCalculation");
				}
			}
		}
		
		/// <summary>
		/// DateBegin and DateEnd are independent SmallDateTime columns. The class does not check
		/// their order, so an end earlier than the begin is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateBegin", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> DateBegin
		{
			get
			{
				return this._DateBegin;
			}
			set
			{
				if ((this._DateBegin != value))
				{
					this.SendPropertyChanging();
					this._DateBegin = value;
					this.SendPropertyChanged("DateBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEnd", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> DateEnd
		{
			get
			{
				return this._DateEnd;
			}
			set
			{
				if ((this._DateEnd != value))
				{
					this.SendPropertyChanging();
					this._DateEnd = value;
					this.SendPropertyChanged("DateEnd");
				}
			}
		}
		
		/// <summary>
		/// SQL Server Float defaults to double precision, matching C# double, so values round-trip
		/// without loss. A null is a SQL NULL and is distinct from 0.0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRate", DbType="Float")]
		public System.Nullable<double> TimeRate
		{
			get
			{
				return this._TimeRate;
			}
			set
			{
				// The lifted double comparison follows IEEE rules. Setting 1.5 over 1.5 raises
				// nothing, but setting double.NaN over a stored NaN raises both events every time,
				// because NaN never equals itself.
				if ((this._TimeRate != value))
				{
					this.SendPropertyChanging();
					this._TimeRate = value;
					this.SendPropertyChanged("TimeRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRateRevalorized", DbType="Float")]
		public System.Nullable<double> TimeRateRevalorized
		{
			get
			{
				return this._TimeRateRevalorized;
			}
			set
			{
				if ((this._TimeRateRevalorized != value))
				{
					this.SendPropertyChanging();
					this._TimeRateRevalorized = value;
					this.SendPropertyChanged("TimeRateRevalorized");
				}
			}
		}
		
		/// <summary>
		/// Int columns such as QuotaOvertimesBegin carry no unit in their mapping. The class stores
		/// whatever integer it is given, including negative numbers, without range checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaOvertimesBegin", DbType="Int")]
		public System.Nullable<int> QuotaOvertimesBegin
		{
			get
			{
				return this._QuotaOvertimesBegin;
			}
			set
			{
				if ((this._QuotaOvertimesBegin != value))
				{
					this.SendPropertyChanging();
					this._QuotaOvertimesBegin = value;
					this.SendPropertyChanged("QuotaOvertimesBegin");
				}
			}
		}
		
		/// <summary>
		/// Begin and end values such as QuotaOvertimesBegin and QuotaOvertimesEnd are stored
		/// separately. No setter derives one from the other, so keeping them consistent is up to
		/// the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaOvertimesEnd", DbType="Int")]
		public System.Nullable<int> QuotaOvertimesEnd
		{
			get
			{
				return this._QuotaOvertimesEnd;
			}
			set
			{
				if ((this._QuotaOvertimesEnd != value))
				{
					this.SendPropertyChanging();
					this._QuotaOvertimesEnd = value;
					this.SendPropertyChanged("QuotaOvertimesEnd");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool: false writes 0 and true writes 1. Because the property is
		/// non-nullable, a NULL can never reach this column from code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaOvertimesModify", DbType="Bit NOT NULL")]
		public bool QuotaOvertimesModify
		{
			get
			{
				return this._QuotaOvertimesModify;
			}
			set
			{
				// Flipping a flag from false to true and back raises both notices on each step. A
				// tracking DataContext keeps the original captured at the first notice, so after
				// the round trip the current value matches that original again.
				if ((this._QuotaOvertimesModify != value))
				{
					this.SendPropertyChanging();
					this._QuotaOvertimesModify = value;
					this.SendPropertyChanged("QuotaOvertimesModify");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaOTCompensatoryRestBegin", DbType="Int")]
		public System.Nullable<int> QuotaOTCompensatoryRestBegin
		{
			get
			{
				return this._QuotaOTCompensatoryRestBegin;
			}
			set
			{
				if ((this._QuotaOTCompensatoryRestBegin != value))
				{
					this.SendPropertyChanging();
					this._QuotaOTCompensatoryRestBegin = value;
					this.SendPropertyChanged("QuotaOTCompensatoryRestBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaOTCompensatoryRestEnd", DbType="Int")]
		public System.Nullable<int> QuotaOTCompensatoryRestEnd
		{
			get
			{
				return this._QuotaOTCompensatoryRestEnd;
			}
			set
			{
				if ((this._QuotaOTCompensatoryRestEnd != value))
				{
					this.SendPropertyChanging();
					this._QuotaOTCompensatoryRestEnd = value;
					this.SendPropertyChanged("QuotaOTCompensatoryRestEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaOTCompensatoryRestModify", DbType="Bit NOT NULL")]
		public bool QuotaOTCompensatoryRestModify
		{
			get
			{
				return this._QuotaOTCompensatoryRestModify;
			}
			set
			{
				if ((this._QuotaOTCompensatoryRestModify != value))
				{
					this.SendPropertyChanging();
					this._QuotaOTCompensatoryRestModify = value;
					this.SendPropertyChanged("QuotaOTCompensatoryRestModify");
				}
			}
		}
		
		/// <summary>
		/// CompensatoryRestBegin, CompensatoryRestEnd and the counters declared between them are
		/// separate Int columns. No setter adjusts another property, so a change to one leaves the
		/// rest as they were.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRestBegin", DbType="Int")]
		public System.Nullable<int> CompensatoryRestBegin
		{
			get
			{
				return this._CompensatoryRestBegin;
			}
			set
			{
				if ((this._CompensatoryRestBegin != value))
				{
					this.SendPropertyChanging();
					this._CompensatoryRestBegin = value;
					this.SendPropertyChanged("CompensatoryRestBegin");
				}
			}
		}
		
		/// <summary>
		/// Stored as double? because the column is Float. It is the one fractional value in this
		/// group of compensatory rest columns, and it is not rounded to match the integer counters
		/// around it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRestAssetDay", DbType="Float")]
		public System.Nullable<double> CompensatoryRestAssetDay
		{
			get
			{
				return this._CompensatoryRestAssetDay;
			}
			set
			{
				if ((this._CompensatoryRestAssetDay != value))
				{
					this.SendPropertyChanging();
					this._CompensatoryRestAssetDay = value;
					this.SendPropertyChanged("CompensatoryRestAssetDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRestAsset", DbType="Int")]
		public System.Nullable<int> CompensatoryRestAsset
		{
			get
			{
				return this._CompensatoryRestAsset;
			}
			set
			{
				if ((this._CompensatoryRestAsset != value))
				{
					this.SendPropertyChanging();
					this._CompensatoryRestAsset = value;
					this.SendPropertyChanged("CompensatoryRestAsset");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRestNight", DbType="Int")]
		public System.Nullable<int> CompensatoryRestNight
		{
			get
			{
				return this._CompensatoryRestNight;
			}
			set
			{
				if ((this._CompensatoryRestNight != value))
				{
					this.SendPropertyChanging();
					this._CompensatoryRestNight = value;
					this.SendPropertyChanged("CompensatoryRestNight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRestReplacement", DbType="Int")]
		public System.Nullable<int> CompensatoryRestReplacement
		{
			get
			{
				return this._CompensatoryRestReplacement;
			}
			set
			{
				if ((this._CompensatoryRestReplacement != value))
				{
					this.SendPropertyChanging();
					this._CompensatoryRestReplacement = value;
					this.SendPropertyChanged("CompensatoryRestReplacement");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRestPose", DbType="Int")]
		public System.Nullable<int> CompensatoryRestPose
		{
			get
			{
				return this._CompensatoryRestPose;
			}
			set
			{
				if ((this._CompensatoryRestPose != value))
				{
					this.SendPropertyChanging();
					this._CompensatoryRestPose = value;
					this.SendPropertyChanged("CompensatoryRestPose");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRestEnd", DbType="Int")]
		public System.Nullable<int> CompensatoryRestEnd
		{
			get
			{
				return this._CompensatoryRestEnd;
			}
			set
			{
				if ((this._CompensatoryRestEnd != value))
				{
					this.SendPropertyChanging();
					this._CompensatoryRestEnd = value;
					this.SendPropertyChanged("CompensatoryRestEnd");
				}
			}
		}
		
		/// <summary>
		/// Another Bit NOT NULL flag. Like the others, it starts false and cannot be stored as
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRestModify", DbType="Bit NOT NULL")]
		public bool CompensatoryRestModify
		{
			get
			{
				return this._CompensatoryRestModify;
			}
			set
			{
				if ((this._CompensatoryRestModify != value))
				{
					this.SendPropertyChanging();
					this._CompensatoryRestModify = value;
					this.SendPropertyChanged("CompensatoryRestModify");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeclaredTimes", DbType="Int")]
		public System.Nullable<int> DeclaredTimes
		{
			get
			{
				return this._DeclaredTimes;
			}
			set
			{
				if ((this._DeclaredTimes != value))
				{
					this.SendPropertyChanging();
					this._DeclaredTimes = value;
					this.SendPropertyChanged("DeclaredTimes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectiveWork", DbType="Int")]
		public System.Nullable<int> EffectiveWork
		{
			get
			{
				return this._EffectiveWork;
			}
			set
			{
				if ((this._EffectiveWork != value))
				{
					this.SendPropertyChanging();
					this._EffectiveWork = value;
					this.SendPropertyChanged("EffectiveWork");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Service", DbType="Int")]
		public System.Nullable<int> Service
		{
			get
			{
				return this._Service;
			}
			set
			{
				if ((this._Service != value))
				{
					this.SendPropertyChanging();
					this._Service = value;
					this.SendPropertyChanged("Service");
				}
			}
		}
		
		/// <summary>
		/// Amounts are stored as binary floating point, so decimal fractions are approximate. For
		/// example, 0.1 + 0.2 yields 0.30000000000000004, and assigning that over a stored 0.3
		/// raises both events because the bits differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculateAmount", DbType="Float")]
		public System.Nullable<double> CalculateAmount
		{
			get
			{
				return this._CalculateAmount;
			}
			set
			{
				if ((this._CalculateAmount != value))
				{
					this.SendPropertyChanging();
					this._CalculateAmount = value;
					this.SendPropertyChanged("CalculateAmount");
				}
			}
		}
		
		/// <summary>
		/// The class keeps ReceivedAmount and CalculateAmount side by side but computes neither
		/// from the other. Each setter changes only its own field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceivedAmount", DbType="Float")]
		public System.Nullable<double> ReceivedAmount
		{
			get
			{
				return this._ReceivedAmount;
			}
			set
			{
				if ((this._ReceivedAmount != value))
				{
					this.SendPropertyChanging();
					this._ReceivedAmount = value;
					this.SendPropertyChanged("ReceivedAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AverageAbsenceDayDuration", DbType="Int")]
		public System.Nullable<int> AverageAbsenceDayDuration
		{
			get
			{
				return this._AverageAbsenceDayDuration;
			}
			set
			{
				if ((this._AverageAbsenceDayDuration != value))
				{
					this.SendPropertyChanging();
					this._AverageAbsenceDayDuration = value;
					this.SendPropertyChanged("AverageAbsenceDayDuration");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL flag stored next to the nullable AverageAbsenceDayDuration. The class does
		/// not tie the two together: setting one leaves the other untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AverageAbsenceDayDuration_Manual", DbType="Bit NOT NULL")]
		public bool AverageAbsenceDayDuration_Manual
		{
			get
			{
				return this._AverageAbsenceDayDuration_Manual;
			}
			set
			{
				if ((this._AverageAbsenceDayDuration_Manual != value))
				{
					this.SendPropertyChanging();
					this._AverageAbsenceDayDuration_Manual = value;
					this.SendPropertyChanged("AverageAbsenceDayDuration_Manual");
				}
			}
		}
		
		/// <summary>
		/// Increase1 through Increase3 and Overtime1 through Overtime3 are six separate Int columns
		/// with identical handling. Each raises notices under its own name, so a listener can tell
		/// them apart.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Increase1", DbType="Int")]
		public System.Nullable<int> Increase1
		{
			get
			{
				return this._Increase1;
			}
			set
			{
				if ((this._Increase1 != value))
				{
					this.SendPropertyChanging();
					this._Increase1 = value;
					this.SendPropertyChanged("Increase1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Increase2", DbType="Int")]
		public System.Nullable<int> Increase2
		{
			get
			{
				return this._Increase2;
			}
			set
			{
				if ((this._Increase2 != value))
				{
					this.SendPropertyChanging();
					this._Increase2 = value;
					this.SendPropertyChanged("Increase2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Increase3", DbType="Int")]
		public System.Nullable<int> Increase3
		{
			get
			{
				return this._Increase3;
			}
			set
			{
				if ((this._Increase3 != value))
				{
					this.SendPropertyChanging();
					this._Increase3 = value;
					this.SendPropertyChanged("Increase3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtime1", DbType="Int")]
		public System.Nullable<int> Overtime1
		{
			get
			{
				return this._Overtime1;
			}
			set
			{
				if ((this._Overtime1 != value))
				{
					this.SendPropertyChanging();
					this._Overtime1 = value;
					this.SendPropertyChanged("Overtime1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtime2", DbType="Int")]
		public System.Nullable<int> Overtime2
		{
			get
			{
				return this._Overtime2;
			}
			set
			{
				if ((this._Overtime2 != value))
				{
					this.SendPropertyChanging();
					this._Overtime2 = value;
					this.SendPropertyChanged("Overtime2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtime3", DbType="Int")]
		public System.Nullable<int> Overtime3
		{
			get
			{
				return this._Overtime3;
			}
			set
			{
				if ((this._Overtime3 != value))
				{
					this.SendPropertyChanging();
					this._Overtime3 = value;
					this.SendPropertyChanged("Overtime3");
				}
			}
		}
		
		/// <summary>
		/// No member of this class sets IsVersion or UpdateCheck, so LINQ to SQL's default applies:
		/// the original value of every mapped column is compared in the WHERE clause of an UPDATE
		/// or DELETE. If any column was changed in the database in the meantime, SubmitChanges
		/// reports a change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTimeStamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> AuditTimeStamp
		{
			get
			{
				return this._AuditTimeStamp;
			}
			set
			{
				// AuditTimeStamp changes only when a caller assigns it. Other setters never touch
				// it, so editing other columns leaves it at its loaded value.
				if ((this._AuditTimeStamp != value))
				{
					this.SendPropertyChanging();
					this._AuditTimeStamp = value;
					this.SendPropertyChanged("AuditTimeStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusesNightWorking", DbType="Float")]
		public System.Nullable<double> BonusesNightWorking
		{
			get
			{
				return this._BonusesNightWorking;
			}
			set
			{
				if ((this._BonusesNightWorking != value))
				{
					this.SendPropertyChanging();
					this._BonusesNightWorking = value;
					this.SendPropertyChanged("BonusesNightWorking");
				}
			}
		}
		
		/// <summary>
		/// DtOverTimesBegin and DtOverTimesEnd use SmallDateTime, so they share the 1900 to 2079
		/// range and one-minute precision described for DtRefMonth.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtOverTimesBegin", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> DtOverTimesBegin
		{
			get
			{
				return this._DtOverTimesBegin;
			}
			set
			{
				if ((this._DtOverTimesBegin != value))
				{
					this.SendPropertyChanging();
					this._DtOverTimesBegin = value;
					this.SendPropertyChanged("DtOverTimesBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtOverTimesEnd", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> DtOverTimesEnd
		{
			get
			{
				return this._DtOverTimesEnd;
			}
			set
			{
				if ((this._DtOverTimesEnd != value))
				{
					this.SendPropertyChanging();
					this._DtOverTimesEnd = value;
					this.SendPropertyChanged("DtOverTimesEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtOverTimesModify", DbType="Bit NOT NULL")]
		public bool DtOverTimesModify
		{
			get
			{
				return this._DtOverTimesModify;
			}
			set
			{
				if ((this._DtOverTimesModify != value))
				{
					this.SendPropertyChanging();
					this._DtOverTimesModify = value;
					this.SendPropertyChanged("DtOverTimesModify");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtCompensatoryRestBegin", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> DtCompensatoryRestBegin
		{
			get
			{
				return this._DtCompensatoryRestBegin;
			}
			set
			{
				if ((this._DtCompensatoryRestBegin != value))
				{
					this.SendPropertyChanging();
					this._DtCompensatoryRestBegin = value;
					this.SendPropertyChanged("DtCompensatoryRestBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtCompensatoryRestEnd", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> DtCompensatoryRestEnd
		{
			get
			{
				return this._DtCompensatoryRestEnd;
			}
			set
			{
				if ((this._DtCompensatoryRestEnd != value))
				{
					this.SendPropertyChanging();
					this._DtCompensatoryRestEnd = value;
					this.SendPropertyChanged("DtCompensatoryRestEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtCompensatoryRest_OT_Begin", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> DtCompensatoryRest_OT_Begin
		{
			get
			{
				return this._DtCompensatoryRest_OT_Begin;
			}
			set
			{
				if ((this._DtCompensatoryRest_OT_Begin != value))
				{
					this.SendPropertyChanging();
					this._DtCompensatoryRest_OT_Begin = value;
					this.SendPropertyChanged("DtCompensatoryRest_OT_Begin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtCompensatoryRest_OT_End", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> DtCompensatoryRest_OT_End
		{
			get
			{
				return this._DtCompensatoryRest_OT_End;
			}
			set
			{
				if ((this._DtCompensatoryRest_OT_End != value))
				{
					this.SendPropertyChanging();
					this._DtCompensatoryRest_OT_End = value;
					this.SendPropertyChanged("DtCompensatoryRest_OT_End");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL flag. Reading it never yields null, but a new object reports false whether or
		/// not anything has decided that value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TooManyDaysAbsence", DbType="Bit NOT NULL")]
		public bool TooManyDaysAbsence
		{
			get
			{
				return this._TooManyDaysAbsence;
			}
			set
			{
				if ((this._TooManyDaysAbsence != value))
				{
					this.SendPropertyChanging();
					this._TooManyDaysAbsence = value;
					this.SendPropertyChanged("TooManyDaysAbsence");
				}
			}
		}
		
		/// <summary>
		/// MonthlyDuration and MonthlyDurationContract are separate columns, and neither setter
		/// reads or updates the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthlyDuration", DbType="Int")]
		public System.Nullable<int> MonthlyDuration
		{
			get
			{
				return this._MonthlyDuration;
			}
			set
			{
				if ((this._MonthlyDuration != value))
				{
					this.SendPropertyChanging();
					this._MonthlyDuration = value;
					this.SendPropertyChanged("MonthlyDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NormalsHours", DbType="Int")]
		public System.Nullable<int> NormalsHours
		{
			get
			{
				return this._NormalsHours;
			}
			set
			{
				if ((this._NormalsHours != value))
				{
					this.SendPropertyChanging();
					this._NormalsHours = value;
					this.SendPropertyChanged("NormalsHours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NightWorkingHours", DbType="Int")]
		public System.Nullable<int> NightWorkingHours
		{
			get
			{
				return this._NightWorkingHours;
			}
			set
			{
				if ((this._NightWorkingHours != value))
				{
					this.SendPropertyChanging();
					this._NightWorkingHours = value;
					this.SendPropertyChanged("NightWorkingHours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaidHours100Pct", DbType="Int")]
		public System.Nullable<int> PaidHours100Pct
		{
			get
			{
				return this._PaidHours100Pct;
			}
			set
			{
				if ((this._PaidHours100Pct != value))
				{
					this.SendPropertyChanging();
					this._PaidHours100Pct = value;
					this.SendPropertyChanged("PaidHours100Pct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmplitudeIndemnity", DbType="Int")]
		public System.Nullable<int> AmplitudeIndemnity
		{
			get
			{
				return this._AmplitudeIndemnity;
			}
			set
			{
				if ((this._AmplitudeIndemnity != value))
				{
					this.SendPropertyChanging();
					this._AmplitudeIndemnity = value;
					this.SendPropertyChanged("AmplitudeIndemnity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoupuresIndemnity", DbType="Int")]
		public System.Nullable<int> CoupuresIndemnity
		{
			get
			{
				return this._CoupuresIndemnity;
			}
			set
			{
				if ((this._CoupuresIndemnity != value))
				{
					this.SendPropertyChanging();
					this._CoupuresIndemnity = value;
					this.SendPropertyChanged("CoupuresIndemnity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_NotPaid", DbType="Int")]
		public System.Nullable<int> OT_NotPaid
		{
			get
			{
				return this._OT_NotPaid;
			}
			set
			{
				if ((this._OT_NotPaid != value))
				{
					this.SendPropertyChanging();
					this._OT_NotPaid = value;
					this.SendPropertyChanged("OT_NotPaid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_CompensatoryRest", DbType="Int")]
		public System.Nullable<int> OT_CompensatoryRest
		{
			get
			{
				return this._OT_CompensatoryRest;
			}
			set
			{
				if ((this._OT_CompensatoryRest != value))
				{
					this.SendPropertyChanging();
					this._OT_CompensatoryRest = value;
					this.SendPropertyChanged("OT_CompensatoryRest");
				}
			}
		}
		
		/// <summary>
		/// OvertimeTepa1 through OvertimeTepa3 follow the numbered-column pattern of Overtime1
		/// through Overtime3. Each is a separate nullable Int with its own notices.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OvertimeTepa1", DbType="Int")]
		public System.Nullable<int> OvertimeTepa1
		{
			get
			{
				return this._OvertimeTepa1;
			}
			set
			{
				if ((this._OvertimeTepa1 != value))
				{
					this.SendPropertyChanging();
					this._OvertimeTepa1 = value;
					this.SendPropertyChanged("OvertimeTepa1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OvertimeTepa2", DbType="Int")]
		public System.Nullable<int> OvertimeTepa2
		{
			get
			{
				return this._OvertimeTepa2;
			}
			set
			{
				if ((this._OvertimeTepa2 != value))
				{
					this.SendPropertyChanging();
					this._OvertimeTepa2 = value;
					this.SendPropertyChanged("OvertimeTepa2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OvertimeTepa3", DbType="Int")]
		public System.Nullable<int> OvertimeTepa3
		{
			get
			{
				return this._OvertimeTepa3;
			}
			set
			{
				if ((this._OvertimeTepa3 != value))
				{
					this.SendPropertyChanging();
					this._OvertimeTepa3 = value;
					this.SendPropertyChanged("OvertimeTepa3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsidyRest1", DbType="Int")]
		public System.Nullable<int> SubsidyRest1
		{
			get
			{
				return this._SubsidyRest1;
			}
			set
			{
				if ((this._SubsidyRest1 != value))
				{
					this.SendPropertyChanging();
					this._SubsidyRest1 = value;
					this.SendPropertyChanged("SubsidyRest1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtime100", DbType="Int")]
		public System.Nullable<int> Overtime100
		{
			get
			{
				return this._Overtime100;
			}
			set
			{
				if ((this._Overtime100 != value))
				{
					this.SendPropertyChanging();
					this._Overtime100 = value;
					this.SendPropertyChanged("Overtime100");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NbSundayBankHolidayWorkingPeriod", DbType="Int")]
		public System.Nullable<int> NbSundayBankHolidayWorkingPeriod
		{
			get
			{
				return this._NbSundayBankHolidayWorkingPeriod;
			}
			set
			{
				if ((this._NbSundayBankHolidayWorkingPeriod != value))
				{
					this.SendPropertyChanging();
					this._NbSundayBankHolidayWorkingPeriod = value;
					this.SendPropertyChanged("NbSundayBankHolidayWorkingPeriod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NbSundayBankHolidayWorkingFromYearBegin", DbType="Int")]
		public System.Nullable<int> NbSundayBankHolidayWorkingFromYearBegin
		{
			get
			{
				return this._NbSundayBankHolidayWorkingFromYearBegin;
			}
			set
			{
				if ((this._NbSundayBankHolidayWorkingFromYearBegin != value))
				{
					this.SendPropertyChanging();
					this._NbSundayBankHolidayWorkingFromYearBegin = value;
					this.SendPropertyChanged("NbSundayBankHolidayWorkingFromYearBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VacationCompletion", DbType="Int")]
		public System.Nullable<int> VacationCompletion
		{
			get
			{
				return this._VacationCompletion;
			}
			set
			{
				if ((this._VacationCompletion != value))
				{
					this.SendPropertyChanging();
					this._VacationCompletion = value;
					this.SendPropertyChanged("VacationCompletion");
				}
			}
		}
		
		/// <summary>
		/// Expenses1, Expenses2, Bonuses1 and Bonuses2 are Float columns, so null and 0.0 are
		/// distinct stored states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expenses1", DbType="Float")]
		public System.Nullable<double> Expenses1
		{
			get
			{
				return this._Expenses1;
			}
			set
			{
				if ((this._Expenses1 != value))
				{
					this.SendPropertyChanging();
					this._Expenses1 = value;
					this.SendPropertyChanged("Expenses1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expenses2", DbType="Float")]
		public System.Nullable<double> Expenses2
		{
			get
			{
				return this._Expenses2;
			}
			set
			{
				if ((this._Expenses2 != value))
				{
					this.SendPropertyChanging();
					this._Expenses2 = value;
					this.SendPropertyChanged("Expenses2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bonuses1", DbType="Float")]
		public System.Nullable<double> Bonuses1
		{
			get
			{
				return this._Bonuses1;
			}
			set
			{
				if ((this._Bonuses1 != value))
				{
					this.SendPropertyChanging();
					this._Bonuses1 = value;
					this.SendPropertyChanged("Bonuses1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bonuses2", DbType="Float")]
		public System.Nullable<double> Bonuses2
		{
			get
			{
				return this._Bonuses2;
			}
			set
			{
				if ((this._Bonuses2 != value))
				{
					this.SendPropertyChanging();
					this._Bonuses2 = value;
					this.SendPropertyChanged("Bonuses2");
				}
			}
		}
		
		/// <summary>
		/// The class stores PayedVacationMaxDays and PayedVacationDaysTaken as independent doubles.
		/// It does not check that the taken value stays within the maximum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayedVacationMaxDays", DbType="Float")]
		public System.Nullable<double> PayedVacationMaxDays
		{
			get
			{
				return this._PayedVacationMaxDays;
			}
			set
			{
				if ((this._PayedVacationMaxDays != value))
				{
					this.SendPropertyChanging();
					this._PayedVacationMaxDays = value;
					this.SendPropertyChanged("PayedVacationMaxDays");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayedVacationDaysTaken", DbType="Float")]
		public System.Nullable<double> PayedVacationDaysTaken
		{
			get
			{
				return this._PayedVacationDaysTaken;
			}
			set
			{
				if ((this._PayedVacationDaysTaken != value))
				{
					this.SendPropertyChanging();
					this._PayedVacationDaysTaken = value;
					this.SendPropertyChanged("PayedVacationDaysTaken");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(10) stores Unicode text of at most ten characters, unlike the VarChar(36)
		/// identifier columns. The setter does no length check, so the limit applies only when the
		/// row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoefficientLabel", DbType="NVarChar(10)")]
		public string CoefficientLabel
		{
			get
			{
				return this._CoefficientLabel;
			}
			set
			{
				// The comparison is ordinal and case-sensitive: changing "a" to "A" raises both
				// events, while assigning an equal string does nothing.
				if ((this._CoefficientLabel != value))
				{
					this.SendPropertyChanging();
					this._CoefficientLabel = value;
					this.SendPropertyChanged("CoefficientLabel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OTDurationAutoNbEECRulesDay", DbType="Int")]
		public System.Nullable<int> OTDurationAutoNbEECRulesDay
		{
			get
			{
				return this._OTDurationAutoNbEECRulesDay;
			}
			set
			{
				if ((this._OTDurationAutoNbEECRulesDay != value))
				{
					this.SendPropertyChanging();
					this._OTDurationAutoNbEECRulesDay = value;
					this.SendPropertyChanged("OTDurationAutoNbEECRulesDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NbBankHolidayWorkingPeriod", DbType="Int")]
		public System.Nullable<int> NbBankHolidayWorkingPeriod
		{
			get
			{
				return this._NbBankHolidayWorkingPeriod;
			}
			set
			{
				if ((this._NbBankHolidayWorkingPeriod != value))
				{
					this.SendPropertyChanging();
					this._NbBankHolidayWorkingPeriod = value;
					this.SendPropertyChanged("NbBankHolidayWorkingPeriod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NbSundayWorkingPeriod", DbType="Int")]
		public System.Nullable<int> NbSundayWorkingPeriod
		{
			get
			{
				return this._NbSundayWorkingPeriod;
			}
			set
			{
				if ((this._NbSundayWorkingPeriod != value))
				{
					this.SendPropertyChanging();
					this._NbSundayWorkingPeriod = value;
					this.SendPropertyChanged("NbSundayWorkingPeriod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankHolidayWorkingPeriod", DbType="Int")]
		public System.Nullable<int> BankHolidayWorkingPeriod
		{
			get
			{
				return this._BankHolidayWorkingPeriod;
			}
			set
			{
				if ((this._BankHolidayWorkingPeriod != value))
				{
					this.SendPropertyChanging();
					this._BankHolidayWorkingPeriod = value;
					this.SendPropertyChanged("BankHolidayWorkingPeriod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SundayWorkingPeriod", DbType="Int")]
		public System.Nullable<int> SundayWorkingPeriod
		{
			get
			{
				return this._SundayWorkingPeriod;
			}
			set
			{
				if ((this._SundayWorkingPeriod != value))
				{
					this.SendPropertyChanging();
					this._SundayWorkingPeriod = value;
					this.SendPropertyChanged("SundayWorkingPeriod");
				}
			}
		}
		
		/// <summary>
		/// OTCaisseDuration1 through OTCaisseDuration3 form another set of three numbered Int
		/// columns, handled exactly like the other numbered groups.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OTCaisseDuration1", DbType="Int")]
		public System.Nullable<int> OTCaisseDuration1
		{
			get
			{
				return this._OTCaisseDuration1;
			}
			set
			{
				if ((this._OTCaisseDuration1 != value))
				{
					this.SendPropertyChanging();
					this._OTCaisseDuration1 = value;
					this.SendPropertyChanged("OTCaisseDuration1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OTCaisseDuration2", DbType="Int")]
		public System.Nullable<int> OTCaisseDuration2
		{
			get
			{
				return this._OTCaisseDuration2;
			}
			set
			{
				if ((this._OTCaisseDuration2 != value))
				{
					this.SendPropertyChanging();
					this._OTCaisseDuration2 = value;
					this.SendPropertyChanged("OTCaisseDuration2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OTCaisseDuration3", DbType="Int")]
		public System.Nullable<int> OTCaisseDuration3
		{
			get
			{
				return this._OTCaisseDuration3;
			}
			set
			{
				if ((this._OTCaisseDuration3 != value))
				{
					this.SendPropertyChanging();
					this._OTCaisseDuration3 = value;
					this.SendPropertyChanged("OTCaisseDuration3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IH_TimesBegin", DbType="Int")]
		public System.Nullable<int> IH_TimesBegin
		{
			get
			{
				return this._IH_TimesBegin;
			}
			set
			{
				if ((this._IH_TimesBegin != value))
				{
					this.SendPropertyChanging();
					this._IH_TimesBegin = value;
					this.SendPropertyChanged("IH_TimesBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IH_TimesEnd", DbType="Int")]
		public System.Nullable<int> IH_TimesEnd
		{
			get
			{
				return this._IH_TimesEnd;
			}
			set
			{
				if ((this._IH_TimesEnd != value))
				{
					this.SendPropertyChanging();
					this._IH_TimesEnd = value;
					this.SendPropertyChanged("IH_TimesEnd");
				}
			}
		}
		
		/// <summary>
		/// IH_DtBegin and IH_DtEnd use DateTime rather than SmallDateTime. Seconds are kept, and
		/// dates before 1900 are accepted down to the DateTime lower limit of 1753.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IH_DtBegin", DbType="DateTime")]
		public System.Nullable<System.DateTime> IH_DtBegin
		{
			get
			{
				return this._IH_DtBegin;
			}
			set
			{
				if ((this._IH_DtBegin != value))
				{
					this.SendPropertyChanging();
					this._IH_DtBegin = value;
					this.SendPropertyChanged("IH_DtBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IH_DtEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> IH_DtEnd
		{
			get
			{
				return this._IH_DtEnd;
			}
			set
			{
				if ((this._IH_DtEnd != value))
				{
					this.SendPropertyChanging();
					this._IH_DtEnd = value;
					this.SendPropertyChanged("IH_DtEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IH_Calculate", DbType="Int")]
		public System.Nullable<int> IH_Calculate
		{
			get
			{
				return this._IH_Calculate;
			}
			set
			{
				if ((this._IH_Calculate != value))
				{
					this.SendPropertyChanging();
					this._IH_Calculate = value;
					this.SendPropertyChanged("IH_Calculate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IH_RemainningToPaid", DbType="Int")]
		public System.Nullable<int> IH_RemainningToPaid
		{
			get
			{
				return this._IH_RemainningToPaid;
			}
			set
			{
				if ((this._IH_RemainningToPaid != value))
				{
					this.SendPropertyChanging();
					this._IH_RemainningToPaid = value;
					this.SendPropertyChanged("IH_RemainningToPaid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IH_PaidThisMonth", DbType="Int")]
		public System.Nullable<int> IH_PaidThisMonth
		{
			get
			{
				return this._IH_PaidThisMonth;
			}
			set
			{
				if ((this._IH_PaidThisMonth != value))
				{
					this.SendPropertyChanging();
					this._IH_PaidThisMonth = value;
					this.SendPropertyChanged("IH_PaidThisMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IH_AddToCompensatoryRest", DbType="Int")]
		public System.Nullable<int> IH_AddToCompensatoryRest
		{
			get
			{
				return this._IH_AddToCompensatoryRest;
			}
			set
			{
				if ((this._IH_AddToCompensatoryRest != value))
				{
					this.SendPropertyChanging();
					this._IH_AddToCompensatoryRest = value;
					this.SendPropertyChanged("IH_AddToCompensatoryRest");
				}
			}
		}
		
		/// <summary>
		/// This column is Bit without NOT NULL, so the property is bool?. Callers cannot write if
		/// (x.IH_TimesBeginModify); they must test == true or use GetValueOrDefault, which maps
		/// null to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IH_TimesBeginModify", DbType="Bit")]
		public System.Nullable<bool> IH_TimesBeginModify
		{
			get
			{
				return this._IH_TimesBeginModify;
			}
			set
			{
				// The lifted bool comparison treats null, false and true as three distinct values.
				// Moving from null to false raises both events even though both read as "not set"
				// under GetValueOrDefault.
				if ((this._IH_TimesBeginModify != value))
				{
					this.SendPropertyChanging();
					this._IH_TimesBeginModify = value;
					this.SendPropertyChanged("IH_TimesBeginModify");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrimesterOTNotPaidBalance", DbType="Int")]
		public System.Nullable<int> TrimesterOTNotPaidBalance
		{
			get
			{
				return this._TrimesterOTNotPaidBalance;
			}
			set
			{
				if ((this._TrimesterOTNotPaidBalance != value))
				{
					this.SendPropertyChanging();
					this._TrimesterOTNotPaidBalance = value;
					this.SendPropertyChanged("TrimesterOTNotPaidBalance");
				}
			}
		}
		
		/// <summary>
		/// A Float column that can hold fractional values. The class applies no range check, so
		/// values outside 0 to 1, negatives included, are stored unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoefProrateInOutEnterprise", DbType="Float")]
		public System.Nullable<double> CoefProrateInOutEnterprise
		{
			get
			{
				return this._CoefProrateInOutEnterprise;
			}
			set
			{
				if ((this._CoefProrateInOutEnterprise != value))
				{
					this.SendPropertyChanging();
					this._CoefProrateInOutEnterprise = value;
					this.SendPropertyChanged("CoefProrateInOutEnterprise");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthlyDurationContract", DbType="Int")]
		public System.Nullable<int> MonthlyDurationContract
		{
			get
			{
				return this._MonthlyDurationContract;
			}
			set
			{
				if ((this._MonthlyDurationContract != value))
				{
					this.SendPropertyChanging();
					this._MonthlyDurationContract = value;
					this.SendPropertyChanged("MonthlyDurationContract");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_Overtimes", DbType="Int")]
		public System.Nullable<int> OT_Overtimes
		{
			get
			{
				return this._OT_Overtimes;
			}
			set
			{
				if ((this._OT_Overtimes != value))
				{
					this.SendPropertyChanging();
					this._OT_Overtimes = value;
					this.SendPropertyChanged("OT_Overtimes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_Paid", DbType="Int")]
		public System.Nullable<int> OT_Paid
		{
			get
			{
				return this._OT_Paid;
			}
			set
			{
				if ((this._OT_Paid != value))
				{
					this.SendPropertyChanging();
					this._OT_Paid = value;
					this.SendPropertyChanged("OT_Paid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IH_MonthlyContractCalculate", DbType="Int")]
		public System.Nullable<int> IH_MonthlyContractCalculate
		{
			get
			{
				return this._IH_MonthlyContractCalculate;
			}
			set
			{
				if ((this._IH_MonthlyContractCalculate != value))
				{
					this.SendPropertyChanging();
					this._IH_MonthlyContractCalculate = value;
					this.SendPropertyChanged("IH_MonthlyContractCalculate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCRReplacementBegin", DbType="Int")]
		public System.Nullable<int> QuotaCRReplacementBegin
		{
			get
			{
				return this._QuotaCRReplacementBegin;
			}
			set
			{
				if ((this._QuotaCRReplacementBegin != value))
				{
					this.SendPropertyChanging();
					this._QuotaCRReplacementBegin = value;
					this.SendPropertyChanged("QuotaCRReplacementBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCRReplacementEnd", DbType="Int")]
		public System.Nullable<int> QuotaCRReplacementEnd
		{
			get
			{
				return this._QuotaCRReplacementEnd;
			}
			set
			{
				if ((this._QuotaCRReplacementEnd != value))
				{
					this.SendPropertyChanging();
					this._QuotaCRReplacementEnd = value;
					this.SendPropertyChanged("QuotaCRReplacementEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCRReplacementPose", DbType="Int")]
		public System.Nullable<int> QuotaCRReplacementPose
		{
			get
			{
				return this._QuotaCRReplacementPose;
			}
			set
			{
				if ((this._QuotaCRReplacementPose != value))
				{
					this.SendPropertyChanging();
					this._QuotaCRReplacementPose = value;
					this.SendPropertyChanged("QuotaCRReplacementPose");
				}
			}
		}
		
		/// <summary>
		/// Unlike QuotaOvertimesModify and the other early flags, this Modify column allows NULL. A
		/// new object writes NULL here and false to those NOT NULL flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCRReplacementModify", DbType="Bit")]
		public System.Nullable<bool> QuotaCRReplacementModify
		{
			get
			{
				return this._QuotaCRReplacementModify;
			}
			set
			{
				if ((this._QuotaCRReplacementModify != value))
				{
					this.SendPropertyChanging();
					this._QuotaCRReplacementModify = value;
					this.SendPropertyChanged("QuotaCRReplacementModify");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCRNightBegin", DbType="Int")]
		public System.Nullable<int> QuotaCRNightBegin
		{
			get
			{
				return this._QuotaCRNightBegin;
			}
			set
			{
				if ((this._QuotaCRNightBegin != value))
				{
					this.SendPropertyChanging();
					this._QuotaCRNightBegin = value;
					this.SendPropertyChanged("QuotaCRNightBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCRNightEnd", DbType="Int")]
		public System.Nullable<int> QuotaCRNightEnd
		{
			get
			{
				return this._QuotaCRNightEnd;
			}
			set
			{
				if ((this._QuotaCRNightEnd != value))
				{
					this.SendPropertyChanging();
					this._QuotaCRNightEnd = value;
					this.SendPropertyChanged("QuotaCRNightEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCRNightPose", DbType="Int")]
		public System.Nullable<int> QuotaCRNightPose
		{
			get
			{
				return this._QuotaCRNightPose;
			}
			set
			{
				if ((this._QuotaCRNightPose != value))
				{
					this.SendPropertyChanging();
					this._QuotaCRNightPose = value;
					this.SendPropertyChanged("QuotaCRNightPose");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCRNightModify", DbType="Bit")]
		public System.Nullable<bool> QuotaCRNightModify
		{
			get
			{
				return this._QuotaCRNightModify;
			}
			set
			{
				if ((this._QuotaCRNightModify != value))
				{
					this.SendPropertyChanging();
					this._QuotaCRNightModify = value;
					this.SendPropertyChanged("QuotaCRNightModify");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceHSAsset", DbType="Int")]
		public System.Nullable<int> BalanceHSAsset
		{
			get
			{
				return this._BalanceHSAsset;
			}
			set
			{
				if ((this._BalanceHSAsset != value))
				{
					this.SendPropertyChanging();
					this._BalanceHSAsset = value;
					this.SendPropertyChanged("BalanceHSAsset");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceHSBegin", DbType="Int")]
		public System.Nullable<int> BalanceHSBegin
		{
			get
			{
				return this._BalanceHSBegin;
			}
			set
			{
				if ((this._BalanceHSBegin != value))
				{
					this.SendPropertyChanging();
					this._BalanceHSBegin = value;
					this.SendPropertyChanged("BalanceHSBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceHSEnd", DbType="Int")]
		public System.Nullable<int> BalanceHSEnd
		{
			get
			{
				return this._BalanceHSEnd;
			}
			set
			{
				if ((this._BalanceHSEnd != value))
				{
					this.SendPropertyChanging();
					this._BalanceHSEnd = value;
					this.SendPropertyChanged("BalanceHSEnd");
				}
			}
		}
		
		/// <summary>
		/// BalanceHSModify is another nullable Bit with the same three states as the other bool?
		/// flags. BalanceHSAsset, BalanceHSBegin and BalanceHSEnd above it are plain nullable Ints.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceHSModify", DbType="Bit")]
		public System.Nullable<bool> BalanceHSModify
		{
			get
			{
				return this._BalanceHSModify;
			}
			set
			{
				if ((this._BalanceHSModify != value))
				{
					this.SendPropertyChanging();
					this._BalanceHSModify = value;
					this.SendPropertyChanged("BalanceHSModify");
				}
			}
		}
		
		/// <summary>
		/// PersonDateEntry and PersonDateLeave are independent DateTime columns. The class does not
		/// require the leave date to be after the entry date, or either to be set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonDateEntry", DbType="DateTime")]
		public System.Nullable<System.DateTime> PersonDateEntry
		{
			get
			{
				return this._PersonDateEntry;
			}
			set
			{
				if ((this._PersonDateEntry != value))
				{
					this.SendPropertyChanging();
					this._PersonDateEntry = value;
					this.SendPropertyChanged("PersonDateEntry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonDateLeave", DbType="DateTime")]
		public System.Nullable<System.DateTime> PersonDateLeave
		{
			get
			{
				return this._PersonDateLeave;
			}
			set
			{
				if ((this._PersonDateLeave != value))
				{
					this.SendPropertyChanging();
					this._PersonDateLeave = value;
					this.SendPropertyChanged("PersonDateLeave");
				}
			}
		}
		
		/// <summary>
		/// NbWorkingDay holds a whole number of days as int?. Null and 0 are distinct stored
		/// states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NbWorkingDay", DbType="Int")]
		public System.Nullable<int> NbWorkingDay
		{
			get
			{
				return this._NbWorkingDay;
			}
			set
			{
				if ((this._NbWorkingDay != value))
				{
					this.SendPropertyChanging();
					this._NbWorkingDay = value;
					this.SendPropertyChanged("NbWorkingDay");
				}
			}
		}
		
		/// <summary>
		/// The NightPenibility columns form two parallel sets, one with and one without "Year" in
		/// the name. Each set has a duration, a count, a begin date and an end date. The dates use
		/// DateTime, and no setter keeps the two sets in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NightPenibilityDuration", DbType="Int")]
		public System.Nullable<int> NightPenibilityDuration
		{
			get
			{
				return this._NightPenibilityDuration;
			}
			set
			{
				if ((this._NightPenibilityDuration != value))
				{
					this.SendPropertyChanging();
					this._NightPenibilityDuration = value;
					this.SendPropertyChanged("NightPenibilityDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NightPenibilityNb", DbType="Int")]
		public System.Nullable<int> NightPenibilityNb
		{
			get
			{
				return this._NightPenibilityNb;
			}
			set
			{
				if ((this._NightPenibilityNb != value))
				{
					this.SendPropertyChanging();
					this._NightPenibilityNb = value;
					this.SendPropertyChanged("NightPenibilityNb");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NightPenibilityDtBegin", DbType="DateTime")]
		public System.Nullable<System.DateTime> NightPenibilityDtBegin
		{
			get
			{
				return this._NightPenibilityDtBegin;
			}
			set
			{
				if ((this._NightPenibilityDtBegin != value))
				{
					this.SendPropertyChanging();
					this._NightPenibilityDtBegin = value;
					this.SendPropertyChanged("NightPenibilityDtBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NightPenibilityDtEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> NightPenibilityDtEnd
		{
			get
			{
				return this._NightPenibilityDtEnd;
			}
			set
			{
				if ((this._NightPenibilityDtEnd != value))
				{
					this.SendPropertyChanging();
					this._NightPenibilityDtEnd = value;
					this.SendPropertyChanged("NightPenibilityDtEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NightPenibilityYearDuration", DbType="Int")]
		public System.Nullable<int> NightPenibilityYearDuration
		{
			get
			{
				return this._NightPenibilityYearDuration;
			}
			set
			{
				if ((this._NightPenibilityYearDuration != value))
				{
					this.SendPropertyChanging();
					this._NightPenibilityYearDuration = value;
					this.SendPropertyChanged("NightPenibilityYearDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NightPenibilityYearNb", DbType="Int")]
		public System.Nullable<int> NightPenibilityYearNb
		{
			get
			{
				return this._NightPenibilityYearNb;
			}
			set
			{
				if ((this._NightPenibilityYearNb != value))
				{
					this.SendPropertyChanging();
					this._NightPenibilityYearNb = value;
					this.SendPropertyChanged("NightPenibilityYearNb");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NightPenibilityYearDtBegin", DbType="DateTime")]
		public System.Nullable<System.DateTime> NightPenibilityYearDtBegin
		{
			get
			{
				return this._NightPenibilityYearDtBegin;
			}
			set
			{
				if ((this._NightPenibilityYearDtBegin != value))
				{
					this.SendPropertyChanging();
					this._NightPenibilityYearDtBegin = value;
					this.SendPropertyChanged("NightPenibilityYearDtBegin");
				}
			}
		}
		
		/// <summary>
		/// This is the last mapped column. Its setter follows the same compare, notify, store and
		/// notify order as every property above, so any new column added here needs the same four
		/// steps to stay visible to a tracking DataContext.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NightPenibilityYearDtEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> NightPenibilityYearDtEnd
		{
			get
			{
				return this._NightPenibilityYearDtEnd;
			}
			set
			{
				if ((this._NightPenibilityYearDtEnd != value))
				{
					this.SendPropertyChanging();
					this._NightPenibilityYearDtEnd = value;
					this.SendPropertyChanged("NightPenibilityYearDtEnd");
				}
			}
		}
		
		/// <summary>
		/// A field-like event that LINQ to SQL subscribes to when it starts tracking the object;
		/// other handlers may subscribe too. Handlers run synchronously inside the setter before
		/// the value is stored. If one throws, the exception reaches the caller and the field keeps
		/// its old value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a value is stored, synchronously inside the setter. If a handler throws,
		/// the exception reaches the code that made the assignment, and by then the field already
		/// holds the new value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before overwriting its field. It is virtual, so a derived class
		/// can add behaviour. An override that skips the base call leaves subscribers, including a
		/// tracking DataContext, without notice of the edit.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber the event field is null, and the method returns without doing
			// anything. An object that nothing has subscribed to therefore changes with no notice
			// to anyone.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name arguments. A handler that needs to know which
				// property is changing must wait for the PropertyChanged notice that follows the
				// assignment.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Every setter calls this after storing its value, passing the property's own name. It is
		/// virtual like SendPropertyChanging, so a derived class can extend or replace the notice.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// With no subscriber the method does nothing. The field has already been updated by
			// this point, so skipping the notice does not affect the stored value.
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is allocated on each call, unlike the shared
				// changing arguments, because it has to carry the name of the property that
				// changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

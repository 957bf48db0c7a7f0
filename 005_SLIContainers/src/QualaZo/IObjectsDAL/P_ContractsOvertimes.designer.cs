#pragma warning disable 1591

namespace QualaZo.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.P_ContractsOvertimes")]
	public partial class P_ContractsOvertime : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_COV;
		
		private System.Nullable<byte> _TypeWage;
		
		private System.Nullable<double> _RateDrive;
		
		private System.Nullable<double> _RateWork;
		
		private System.Nullable<double> _RateWait;
		
		private System.Nullable<double> _RateDouble;
		
		private bool _LD_Agreement;
		
		private System.Nullable<int> _LD_Agreement_NbHMax;
		
		private System.Nullable<double> _LD_Agreement_PctAmplitude;
		
		private bool _LD_Agreement_NeutralizeRestPeriodsHigher8;
		
		private System.Nullable<int> _ThresholdOverTime1;
		
		private System.Nullable<int> _ThresholdOverTime2;
		
		private System.Nullable<int> _ThresholdOverTime3;
		
		private System.Nullable<int> _ThresholdOvertimeQuota;
		
		private System.Nullable<int> _ThresholdIncrease1;
		
		private System.Nullable<int> _ThresholdIncrease2;
		
		private System.Nullable<int> _ThresholdIncrease3;
		
		private System.Nullable<double> _RateOverTime1;
		
		private System.Nullable<double> _RateOverTime2;
		
		private System.Nullable<double> _RateOverTime3;
		
		private System.Nullable<double> _RateIncrease1;
		
		private System.Nullable<double> _RateIncrease2;
		
		private System.Nullable<double> _RateIncrease3;
		
		private System.Nullable<byte> _CalculModeCompensatoryRest;
		
		private System.Nullable<int> _AllowanceRest1;
		
		private System.Nullable<int> _AllowanceRest2;
		
		private System.Nullable<int> _AllowanceRest3;
		
		private System.Nullable<int> _CompensatoryLeaveReplacement1;
		
		private System.Nullable<int> _CompensatoryLeaveReplacement2;
		
		private System.Nullable<int> _CompensatoryLeaveReplacement3;
		
		private System.Nullable<int> _WeeklyPayment;
		
		private System.Nullable<int> _WeeklyPaymentITT;
		
		private System.Nullable<int> _MonthlyPayment;
		
		private System.Nullable<int> _MonthlyPaymentITT;
		
		private bool _ExpensesManagement;
		
		private bool _BonusesManagement;
		
		private bool _RestSummaryManagement;
		
		private System.Nullable<short> _CompensatoryRest_ReferencePeriod;
		
		private System.Nullable<int> _CompensatoryRest_ThresholdThreeMonthlyPeriod1;
		
		private System.Nullable<int> _CompensatoryRest_ThresholdThreeMonthlyPeriod2;
		
		private System.Nullable<int> _CompensatoryRest_ThresholdThreeMonthlyPeriod3;
		
		private System.Nullable<int> _CompensatoryRest_ThresholdThreeMonthlyPeriod4;
		
		private System.Nullable<double> _CompensatoryRest_NbDaysThreeMonthlyPeriod1;
		
		private System.Nullable<double> _CompensatoryRest_NbDaysThreeMonthlyPeriod2;
		
		private System.Nullable<double> _CompensatoryRest_NbDaysThreeMonthlyPeriod3;
		
		private System.Nullable<double> _CompensatoryRest_NbDaysThreeMonthlyPeriod4;
		
		private System.Nullable<byte> _CompensatoryRest_OT_ReferencePeriod;
		
		private System.Nullable<byte> _CompensatoryRest_OT_NbWeekOrMonth;
		
		private System.Nullable<System.DateTime> _CompensatoryRest_OT_ReferenceDate;
		
		private System.Nullable<int> _CompensatoryRest_ThresholdStart;
		
		private System.Nullable<int> _CompensatoryRest_ThresholdFourMonthlyPeriod1;
		
		private System.Nullable<int> _CompensatoryRest_ThresholdFourMonthlyPeriod2;
		
		private System.Nullable<int> _CompensatoryRest_ThresholdFourMonthlyPeriod3;
		
		private System.Nullable<int> _CompensatoryRest_ThresholdFourMonthlyPeriod4;
		
		private System.Nullable<double> _CompensatoryRest_NbDaysFourMonthlyPeriod1;
		
		private System.Nullable<double> _CompensatoryRest_NbDaysFourMonthlyPeriod2;
		
		private System.Nullable<double> _CompensatoryRest_NbDaysFourMonthlyPeriod3;
		
		private System.Nullable<double> _CompensatoryRest_NbDaysFourMonthlyPeriod4;
		
		private System.Nullable<byte> _Overtimes_ReferencePeriod;
		
		private System.Nullable<byte> _Overtimes_NbWeekOrMonth;
		
		private System.Nullable<System.DateTime> _Overtimes_ReferenceDate;
		
		private bool _Overtimes_WeeklyAverage;
		
		private System.Nullable<int> _Overtimes_WeeklyAverageMinService;
		
		private System.Nullable<int> _Overtimes_WeeklyAverageNbDaysRestMax;
		
		private System.Nullable<byte> _Increase_ReferencePeriod;
		
		private bool _Bus_AllowanceAmplitude;
		
		private System.Nullable<int> _Bus_AA_ThresholdTimes1;
		
		private System.Nullable<int> _Bus_AA_ThresholdTimes2;
		
		private System.Nullable<double> _Bus_AA_Pct1;
		
		private System.Nullable<double> _Bus_AA_Pct2;
		
		private System.Nullable<int> _Bus_AppendixTimes_ThresholdWeek;
		
		private System.Nullable<double> _Bus_RestPaidPct1;
		
		private System.Nullable<double> _Bus_RestPaidPct2;
		
		private System.Nullable<double> _Bus_RestPaidPct3;
		
		private System.Nullable<double> _Bus_RestPaidPct4;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private System.Nullable<bool> _Subsidy1;
		
		private System.Nullable<bool> _Subsidy2;
		
		private System.Nullable<bool> _Subsidy3;
		
		private bool _CalculateOvertimesForTEPA;
		
		private System.Nullable<bool> _IncreaseRateByNightOvertime1;
		
		private System.Nullable<bool> _IncreaseRateByNightOvertime2;
		
		private System.Nullable<bool> _IncreaseRateByNightOvertime3;
		
		private System.Nullable<bool> _IncreaseRateByNightIncrease1;
		
		private System.Nullable<bool> _IncreaseRateByNightIncrease2;
		
		private System.Nullable<bool> _IncreaseRateByNightIncrease3;
		
		private System.Nullable<bool> _NotUseTEToCalculateIncreases;
		
		private System.Nullable<bool> _Overtimes_WeeklyAverageMinByService;
		
		private System.Nullable<bool> _TrimesterOthertimesNotPaid;
		
		private System.Nullable<bool> _BalanceHSManage;
		
		private System.Nullable<int> _BalanceHSThreshold;
		
		private System.Nullable<bool> _Overtimes_UseReferenceDate;
		
		private System.Nullable<bool> _RCRTrimesterTake;
		
		private System.Nullable<int> _BalanceHSThresholdMax;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnPK_COVChanging(string value);
    partial void OnPK_COVChanged();
    partial void OnTypeWageChanging(System.Nullable<byte> value);
    partial void OnTypeWageChanged();
    partial void OnRateDriveChanging(System.Nullable<double> value);
    partial void OnRateDriveChanged();
    partial void OnRateWorkChanging(System.Nullable<double> value);
    partial void OnRateWorkChanged();
    partial void OnRateWaitChanging(System.Nullable<double> value);
    partial void OnRateWaitChanged();
    partial void OnRateDoubleChanging(System.Nullable<double> value);
    partial void OnRateDoubleChanged();
    partial void OnLD_AgreementChanging(bool value);
    partial void OnLD_AgreementChanged();
    partial void OnLD_Agreement_NbHMaxChanging(System.Nullable<int> value);
    partial void OnLD_Agreement_NbHMaxChanged();
    partial void OnLD_Agreement_PctAmplitudeChanging(System.Nullable<double> value);
    partial void OnLD_Agreement_PctAmplitudeChanged();
    partial void OnLD_Agreement_NeutralizeRestPeriodsHigher8Changing(bool value);
    partial void OnLD_Agreement_NeutralizeRestPeriodsHigher8Changed();
    partial void OnThresholdOverTime1Changing(System.Nullable<int> value);
    partial void OnThresholdOverTime1Changed();
    partial void OnThresholdOverTime2Changing(System.Nullable<int> value);
    partial void OnThresholdOverTime2Changed();
    partial void OnThresholdOverTime3Changing(System.Nullable<int> value);
    partial void OnThresholdOverTime3Changed();
    partial void OnThresholdOvertimeQuotaChanging(System.Nullable<int> value);
    partial void OnThresholdOvertimeQuotaChanged();
    partial void OnThresholdIncrease1Changing(System.Nullable<int> value);
    partial void OnThresholdIncrease1Changed();
    partial void OnThresholdIncrease2Changing(System.Nullable<int> value);
    partial void OnThresholdIncrease2Changed();
    partial void OnThresholdIncrease3Changing(System.Nullable<int> value);
    partial void OnThresholdIncrease3Changed();
    partial void OnRateOverTime1Changing(System.Nullable<double> value);
    partial void OnRateOverTime1Changed();
    partial void OnRateOverTime2Changing(System.Nullable<double> value);
    partial void OnRateOverTime2Changed();
    partial void OnRateOverTime3Changing(System.Nullable<double> value);
    partial void OnRateOverTime3Changed();
    partial void OnRateIncrease1Changing(System.Nullable<double> value);
    partial void OnRateIncrease1Changed();
    partial void OnRateIncrease2Changing(System.Nullable<double> value);
    partial void OnRateIncrease2Changed();
    partial void OnRateIncrease3Changing(System.Nullable<double> value);
    partial void OnRateIncrease3Changed();
    partial void OnCalculModeCompensatoryRestChanging(System.Nullable<byte> value);
    partial void OnCalculModeCompensatoryRestChanged();
    partial void OnAllowanceRest1Changing(System.Nullable<int> value);
    partial void OnAllowanceRest1Changed();
    partial void OnAllowanceRest2Changing(System.Nullable<int> value);
    partial void OnAllowanceRest2Changed();
    partial void OnAllowanceRest3Changing(System.Nullable<int> value);
    partial void OnAllowanceRest3Changed();
    partial void OnCompensatoryLeaveReplacement1Changing(System.Nullable<int> value);
    partial void OnCompensatoryLeaveReplacement1Changed();
    partial void OnCompensatoryLeaveReplacement2Changing(System.Nullable<int> value);
    partial void OnCompensatoryLeaveReplacement2Changed();
    partial void OnCompensatoryLeaveReplacement3Changing(System.Nullable<int> value);
    partial void OnCompensatoryLeaveReplacement3Changed();
    partial void OnWeeklyPaymentChanging(System.Nullable<int> value);
    partial void OnWeeklyPaymentChanged();
    partial void OnWeeklyPaymentITTChanging(System.Nullable<int> value);
    partial void OnWeeklyPaymentITTChanged();
    partial void OnMonthlyPaymentChanging(System.Nullable<int> value);
    partial void OnMonthlyPaymentChanged();
    partial void OnMonthlyPaymentITTChanging(System.Nullable<int> value);
    partial void OnMonthlyPaymentITTChanged();
    partial void OnExpensesManagementChanging(bool value);
    partial void OnExpensesManagementChanged();
    partial void OnBonusesManagementChanging(bool value);
    partial void OnBonusesManagementChanged();
    partial void OnRestSummaryManagementChanging(bool value);
    partial void OnRestSummaryManagementChanged();
    partial void OnCompensatoryRest_ReferencePeriodChanging(System.Nullable<short> value);
    partial void OnCompensatoryRest_ReferencePeriodChanged();
    partial void OnCompensatoryRest_ThresholdThreeMonthlyPeriod1Changing(System.Nullable<int> value);
    partial void OnCompensatoryRest_ThresholdThreeMonthlyPeriod1Changed();
    partial void OnCompensatoryRest_ThresholdThreeMonthlyPeriod2Changing(System.Nullable<int> value);
    partial void OnCompensatoryRest_ThresholdThreeMonthlyPeriod2Changed();
    partial void OnCompensatoryRest_ThresholdThreeMonthlyPeriod3Changing(System.Nullable<int> value);
    partial void OnCompensatoryRest_ThresholdThreeMonthlyPeriod3Changed();
    partial void OnCompensatoryRest_ThresholdThreeMonthlyPeriod4Changing(System.Nullable<int> value);
    partial void OnCompensatoryRest_ThresholdThreeMonthlyPeriod4Changed();
    partial void OnCompensatoryRest_NbDaysThreeMonthlyPeriod1Changing(System.Nullable<double> value);
    partial void OnCompensatoryRest_NbDaysThreeMonthlyPeriod1Changed();
    partial void OnCompensatoryRest_NbDaysThreeMonthlyPeriod2Changing(System.Nullable<double> value);
    partial void OnCompensatoryRest_NbDaysThreeMonthlyPeriod2Changed();
    partial void OnCompensatoryRest_NbDaysThreeMonthlyPeriod3Changing(System.Nullable<double> value);
    partial void OnCompensatoryRest_NbDaysThreeMonthlyPeriod3Changed();
    partial void OnCompensatoryRest_NbDaysThreeMonthlyPeriod4Changing(System.Nullable<double> value);
    partial void OnCompensatoryRest_NbDaysThreeMonthlyPeriod4Changed();
    partial void OnCompensatoryRest_OT_ReferencePeriodChanging(System.Nullable<byte> value);
    partial void OnCompensatoryRest_OT_ReferencePeriodChanged();
    partial void OnCompensatoryRest_OT_NbWeekOrMonthChanging(System.Nullable<byte> value);
    partial void OnCompensatoryRest_OT_NbWeekOrMonthChanged();
    partial void OnCompensatoryRest_OT_ReferenceDateChanging(System.Nullable<System.DateTime> value);
    partial void OnCompensatoryRest_OT_ReferenceDateChanged();
    partial void OnCompensatoryRest_ThresholdStartChanging(System.Nullable<int> value);
    partial void OnCompensatoryRest_ThresholdStartChanged();
    partial void OnCompensatoryRest_ThresholdFourMonthlyPeriod1Changing(System.Nullable<int> value);
    partial void OnCompensatoryRest_ThresholdFourMonthlyPeriod1Changed();
    partial void OnCompensatoryRest_ThresholdFourMonthlyPeriod2Changing(System.Nullable<int> value);
    partial void OnCompensatoryRest_ThresholdFourMonthlyPeriod2Changed();
    partial void OnCompensatoryRest_ThresholdFourMonthlyPeriod3Changing(System.Nullable<int> value);
    partial void OnCompensatoryRest_ThresholdFourMonthlyPeriod3Changed();
    partial void OnCompensatoryRest_ThresholdFourMonthlyPeriod4Changing(System.Nullable<int> value);
    partial void OnCompensatoryRest_ThresholdFourMonthlyPeriod4Changed();
    partial void OnCompensatoryRest_NbDaysFourMonthlyPeriod1Changing(System.Nullable<double> value);
    partial void OnCompensatoryRest_NbDaysFourMonthlyPeriod1Changed();
    partial void OnCompensatoryRest_NbDaysFourMonthlyPeriod2Changing(System.Nullable<double> value);
    partial void OnCompensatoryRest_NbDaysFourMonthlyPeriod2Changed();
    partial void OnCompensatoryRest_NbDaysFourMonthlyPeriod3Changing(System.Nullable<double> value);
    partial void OnCompensatoryRest_NbDaysFourMonthlyPeriod3Changed();
    partial void OnCompensatoryRest_NbDaysFourMonthlyPeriod4Changing(System.Nullable<double> value);
    partial void OnCompensatoryRest_NbDaysFourMonthlyPeriod4Changed();
    partial void OnOvertimes_ReferencePeriodChanging(System.Nullable<byte> value);
    partial void OnOvertimes_ReferencePeriodChanged();
    partial void OnOvertimes_NbWeekOrMonthChanging(System.Nullable<byte> value);
    partial void OnOvertimes_NbWeekOrMonthChanged();
    partial void OnOvertimes_ReferenceDateChanging(System.Nullable<System.DateTime> value);
    partial void OnOvertimes_ReferenceDateChanged();
    partial void OnOvertimes_WeeklyAverageChanging(bool value);
    partial void OnOvertimes_WeeklyAverageChanged();
    partial void OnOvertimes_WeeklyAverageMinServiceChanging(System.Nullable<int> value);
    partial void OnOvertimes_WeeklyAverageMinServiceChanged();
    partial void OnOvertimes_WeeklyAverageNbDaysRestMaxChanging(System.Nullable<int> value);
    partial void OnOvertimes_WeeklyAverageNbDaysRestMaxChanged();
    partial void OnIncrease_ReferencePeriodChanging(System.Nullable<byte> value);
    partial void OnIncrease_ReferencePeriodChanged();
    partial void OnBus_AllowanceAmplitudeChanging(bool value);
    partial void OnBus_AllowanceAmplitudeChanged();
    partial void OnBus_AA_ThresholdTimes1Changing(System.Nullable<int> value);
    partial void OnBus_AA_ThresholdTimes1Changed();
    partial void OnBus_AA_ThresholdTimes2Changing(System.Nullable<int> value);
    partial void OnBus_AA_ThresholdTimes2Changed();
    partial void OnBus_AA_Pct1Changing(System.Nullable<double> value);
    partial void OnBus_AA_Pct1Changed();
    partial void OnBus_AA_Pct2Changing(System.Nullable<double> value);
    partial void OnBus_AA_Pct2Changed();
    partial void OnBus_AppendixTimes_ThresholdWeekChanging(System.Nullable<int> value);
    partial void OnBus_AppendixTimes_ThresholdWeekChanged();
    partial void OnBus_RestPaidPct1Changing(System.Nullable<double> value);
    partial void OnBus_RestPaidPct1Changed();
    partial void OnBus_RestPaidPct2Changing(System.Nullable<double> value);
    partial void OnBus_RestPaidPct2Changed();
    partial void OnBus_RestPaidPct3Changing(System.Nullable<double> value);
    partial void OnBus_RestPaidPct3Changed();
    partial void OnBus_RestPaidPct4Changing(System.Nullable<double> value);
    partial void OnBus_RestPaidPct4Changed();
    partial void OnAuditTimeStampChanging(System.Nullable<System.DateTime> value);
    partial void OnAuditTimeStampChanged();
    partial void OnSubsidy1Changing(System.Nullable<bool> value);
    partial void OnSubsidy1Changed();
    partial void OnSubsidy2Changing(System.Nullable<bool> value);
    partial void OnSubsidy2Changed();
    partial void OnSubsidy3Changing(System.Nullable<bool> value);
    partial void OnSubsidy3Changed();
    partial void OnCalculateOvertimesForTEPAChanging(bool value);
    partial void OnCalculateOvertimesForTEPAChanged();
    partial void OnIncreaseRateByNightOvertime1Changing(System.Nullable<bool> value);
    partial void OnIncreaseRateByNightOvertime1Changed();
    partial void OnIncreaseRateByNightOvertime2Changing(System.Nullable<bool> value);
    partial void OnIncreaseRateByNightOvertime2Changed();
    partial void OnIncreaseRateByNightOvertime3Changing(System.Nullable<bool> value);
    partial void OnIncreaseRateByNightOvertime3Changed();
    partial void OnIncreaseRateByNightIncrease1Changing(System.Nullable<bool> value);
    partial void OnIncreaseRateByNightIncrease1Changed();
    partial void OnIncreaseRateByNightIncrease2Changing(System.Nullable<bool> value);
    partial void OnIncreaseRateByNightIncrease2Changed();
    partial void OnIncreaseRateByNightIncrease3Changing(System.Nullable<bool> value);
    partial void OnIncreaseRateByNightIncrease3Changed();
    partial void OnNotUseTEToCalculateIncreasesChanging(System.Nullable<bool> value);
    partial void OnNotUseTEToCalculateIncreasesChanged();
    partial void OnOvertimes_WeeklyAverageMinByServiceChanging(System.Nullable<bool> value);
    partial void OnOvertimes_WeeklyAverageMinByServiceChanged();
    partial void OnTrimesterOthertimesNotPaidChanging(System.Nullable<bool> value);
    partial void OnTrimesterOthertimesNotPaidChanged();
    partial void OnBalanceHSManageChanging(System.Nullable<bool> value);
    partial void OnBalanceHSManageChanged();
    partial void OnBalanceHSThresholdChanging(System.Nullable<int> value);
    partial void OnBalanceHSThresholdChanged();
    partial void OnOvertimes_UseReferenceDateChanging(System.Nullable<bool> value);
    partial void OnOvertimes_UseReferenceDateChanged();
    partial void OnRCRTrimesterTakeChanging(System.Nullable<bool> value);
    partial void OnRCRTrimesterTakeChanged();
    partial void OnBalanceHSThresholdMaxChanging(System.Nullable<int> value);
    partial void OnBalanceHSThresholdMaxChanged();
    #endregion
		
		public P_ContractsOvertime()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_COV", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_COV
		{
			get
			{
				return this._PK_COV;
			}
			set
			{
				if ((this._PK_COV != value))
				{
					this.OnPK_COVChanging(value);
					this.SendPropertyChanging();
					this._PK_COV = value;
					this.SendPropertyChanged("PK_COV");
					this.OnPK_COVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeWage", DbType="TinyInt")]
		public System.Nullable<byte> TypeWage
		{
			get
			{
				return this._TypeWage;
			}
			set
			{
				if ((this._TypeWage != value))
				{
					this.OnTypeWageChanging(value);
					this.SendPropertyChanging();
					this._TypeWage = value;
					this.SendPropertyChanged("TypeWage");
					this.OnTypeWageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateDrive", DbType="Float")]
		public System.Nullable<double> RateDrive
		{
			get
			{
				return this._RateDrive;
			}
			set
			{
				if ((this._RateDrive != value))
				{
					this.OnRateDriveChanging(value);
					this.SendPropertyChanging();
					this._RateDrive = value;
					this.SendPropertyChanged("RateDrive");
					this.OnRateDriveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateWork", DbType="Float")]
		public System.Nullable<double> RateWork
		{
			get
			{
				return this._RateWork;
			}
			set
			{
				if ((this._RateWork != value))
				{
					this.OnRateWorkChanging(value);
					this.SendPropertyChanging();
					this._RateWork = value;
					this.SendPropertyChanged("RateWork");
					this.OnRateWorkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateWait", DbType="Float")]
		public System.Nullable<double> RateWait
		{
			get
			{
				return this._RateWait;
			}
			set
			{
				if ((this._RateWait != value))
				{
					this.OnRateWaitChanging(value);
					this.SendPropertyChanging();
					this._RateWait = value;
					this.SendPropertyChanged("RateWait");
					this.OnRateWaitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateDouble", DbType="Float")]
		public System.Nullable<double> RateDouble
		{
			get
			{
				return this._RateDouble;
			}
			set
			{
				if ((this._RateDouble != value))
				{
					this.OnRateDoubleChanging(value);
					this.SendPropertyChanging();
					this._RateDouble = value;
					this.SendPropertyChanged("RateDouble");
					this.OnRateDoubleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LD_Agreement", DbType="Bit NOT NULL")]
		public bool LD_Agreement
		{
			get
			{
				return this._LD_Agreement;
			}
			set
			{
				if ((this._LD_Agreement != value))
				{
					this.OnLD_AgreementChanging(value);
					this.SendPropertyChanging();
					this._LD_Agreement = value;
					this.SendPropertyChanged("LD_Agreement");
					this.OnLD_AgreementChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LD_Agreement_NbHMax", DbType="Int")]
		public System.Nullable<int> LD_Agreement_NbHMax
		{
			get
			{
				return this._LD_Agreement_NbHMax;
			}
			set
			{
				if ((this._LD_Agreement_NbHMax != value))
				{
					this.OnLD_Agreement_NbHMaxChanging(value);
					this.SendPropertyChanging();
					this._LD_Agreement_NbHMax = value;
					this.SendPropertyChanged("LD_Agreement_NbHMax");
					this.OnLD_Agreement_NbHMaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LD_Agreement_PctAmplitude", DbType="Float")]
		public System.Nullable<double> LD_Agreement_PctAmplitude
		{
			get
			{
				return this._LD_Agreement_PctAmplitude;
			}
			set
			{
				if ((this._LD_Agreement_PctAmplitude != value))
				{
					this.OnLD_Agreement_PctAmplitudeChanging(value);
					this.SendPropertyChanging();
					this._LD_Agreement_PctAmplitude = value;
					this.SendPropertyChanged("LD_Agreement_PctAmplitude");
					this.OnLD_Agreement_PctAmplitudeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LD_Agreement_NeutralizeRestPeriodsHigher8", DbType="Bit NOT NULL")]
		public bool LD_Agreement_NeutralizeRestPeriodsHigher8
		{
			get
			{
				return this._LD_Agreement_NeutralizeRestPeriodsHigher8;
			}
			set
			{
				if ((this._LD_Agreement_NeutralizeRestPeriodsHigher8 != value))
				{
					this.OnLD_Agreement_NeutralizeRestPeriodsHigher8Changing(value);
					this.SendPropertyChanging();
					this._LD_Agreement_NeutralizeRestPeriodsHigher8 = value;
					this.SendPropertyChanged("LD_Agreement_NeutralizeRestPeriodsHigher8");
					this.OnLD_Agreement_NeutralizeRestPeriodsHigher8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThresholdOverTime1", DbType="Int")]
		public System.Nullable<int> ThresholdOverTime1
		{
			get
			{
				return this._ThresholdOverTime1;
			}
			set
			{
				if ((this._ThresholdOverTime1 != value))
				{
					this.OnThresholdOverTime1Changing(value);
					this.SendPropertyChanging();
					this._ThresholdOverTime1 = value;
					this.SendPropertyChanged("ThresholdOverTime1");
					this.OnThresholdOverTime1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThresholdOverTime2", DbType="Int")]
		public System.Nullable<int> ThresholdOverTime2
		{
			get
			{
				return this._ThresholdOverTime2;
			}
			set
			{
				if ((this._ThresholdOverTime2 != value))
				{
					this.OnThresholdOverTime2Changing(value);
					this.SendPropertyChanging();
					this._ThresholdOverTime2 = value;
					this.SendPropertyChanged("ThresholdOverTime2");
					this.OnThresholdOverTime2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThresholdOverTime3", DbType="Int")]
		public System.Nullable<int> ThresholdOverTime3
		{
			get
			{
				return this._ThresholdOverTime3;
			}
			set
			{
				if ((this._ThresholdOverTime3 != value))
				{
					this.OnThresholdOverTime3Changing(value);
					this.SendPropertyChanging();
					this._ThresholdOverTime3 = value;
					this.SendPropertyChanged("ThresholdOverTime3");
					this.OnThresholdOverTime3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThresholdOvertimeQuota", DbType="Int")]
		public System.Nullable<int> ThresholdOvertimeQuota
		{
			get
			{
				return this._ThresholdOvertimeQuota;
			}
			set
			{
				if ((this._ThresholdOvertimeQuota != value))
				{
					this.OnThresholdOvertimeQuotaChanging(value);
					this.SendPropertyChanging();
					this._ThresholdOvertimeQuota = value;
					this.SendPropertyChanged("ThresholdOvertimeQuota");
					this.OnThresholdOvertimeQuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThresholdIncrease1", DbType="Int")]
		public System.Nullable<int> ThresholdIncrease1
		{
			get
			{
				return this._ThresholdIncrease1;
			}
			set
			{
				if ((this._ThresholdIncrease1 != value))
				{
					this.OnThresholdIncrease1Changing(value);
					this.SendPropertyChanging();
					this._ThresholdIncrease1 = value;
					this.SendPropertyChanged("ThresholdIncrease1");
					this.OnThresholdIncrease1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThresholdIncrease2", DbType="Int")]
		public System.Nullable<int> ThresholdIncrease2
		{
			get
			{
				return this._ThresholdIncrease2;
			}
			set
			{
				if ((this._ThresholdIncrease2 != value))
				{
					this.OnThresholdIncrease2Changing(value);
					this.SendPropertyChanging();
					this._ThresholdIncrease2 = value;
					this.SendPropertyChanged("ThresholdIncrease2");
					this.OnThresholdIncrease2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThresholdIncrease3", DbType="Int")]
		public System.Nullable<int> ThresholdIncrease3
		{
			get
			{
				return this._ThresholdIncrease3;
			}
			set
			{
				if ((this._ThresholdIncrease3 != value))
				{
					this.OnThresholdIncrease3Changing(value);
					this.SendPropertyChanging();
					this._ThresholdIncrease3 = value;
					this.SendPropertyChanged("ThresholdIncrease3");
					this.OnThresholdIncrease3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateOverTime1", DbType="Float")]
		public System.Nullable<double> RateOverTime1
		{
			get
			{
				return this._RateOverTime1;
			}
			set
			{
				if ((this._RateOverTime1 != value))
				{
					this.OnRateOverTime1Changing(value);
					this.SendPropertyChanging();
					this._RateOverTime1 = value;
					this.SendPropertyChanged("RateOverTime1");
					this.OnRateOverTime1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateOverTime2", DbType="Float")]
		public System.Nullable<double> RateOverTime2
		{
			get
			{
				return this._RateOverTime2;
			}
			set
			{
				if ((this._RateOverTime2 != value))
				{
					this.OnRateOverTime2Changing(value);
					this.SendPropertyChanging();
					this._RateOverTime2 = value;
					this.SendPropertyChanged("RateOverTime2");
					this.OnRateOverTime2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateOverTime3", DbType="Float")]
		public System.Nullable<double> RateOverTime3
		{
			get
			{
				return this._RateOverTime3;
			}
			set
			{
				if ((this._RateOverTime3 != value))
				{
					this.OnRateOverTime3Changing(value);
					this.SendPropertyChanging();
					this._RateOverTime3 = value;
					this.SendPropertyChanged("RateOverTime3");
					this.OnRateOverTime3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateIncrease1", DbType="Float")]
		public System.Nullable<double> RateIncrease1
		{
			get
			{
				return this._RateIncrease1;
			}
			set
			{
				if ((this._RateIncrease1 != value))
				{
					this.OnRateIncrease1Changing(value);
					this.SendPropertyChanging();
					this._RateIncrease1 = value;
					this.SendPropertyChanged("RateIncrease1");
					this.OnRateIncrease1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateIncrease2", DbType="Float")]
		public System.Nullable<double> RateIncrease2
		{
			get
			{
				return this._RateIncrease2;
			}
			set
			{
				if ((this._RateIncrease2 != value))
				{
					this.OnRateIncrease2Changing(value);
					this.SendPropertyChanging();
					this._RateIncrease2 = value;
					this.SendPropertyChanged("RateIncrease2");
					this.OnRateIncrease2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateIncrease3", DbType="Float")]
		public System.Nullable<double> RateIncrease3
		{
			get
			{
				return this._RateIncrease3;
			}
			set
			{
				if ((this._RateIncrease3 != value))
				{
					this.OnRateIncrease3Changing(value);
					this.SendPropertyChanging();
					this._RateIncrease3 = value;
					this.SendPropertyChanged("RateIncrease3");
					this.OnRateIncrease3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculModeCompensatoryRest", DbType="TinyInt")]
		public System.Nullable<byte> CalculModeCompensatoryRest
		{
			get
			{
				return this._CalculModeCompensatoryRest;
			}
			set
			{
				if ((this._CalculModeCompensatoryRest != value))
				{
					this.OnCalculModeCompensatoryRestChanging(value);
					this.SendPropertyChanging();
					this._CalculModeCompensatoryRest = value;
					this.SendPropertyChanged("CalculModeCompensatoryRest");
					this.OnCalculModeCompensatoryRestChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowanceRest1", DbType="Int")]
		public System.Nullable<int> AllowanceRest1
		{
			get
			{
				return this._AllowanceRest1;
			}
			set
			{
				if ((this._AllowanceRest1 != value))
				{
					this.OnAllowanceRest1Changing(value);
					this.SendPropertyChanging();
					this._AllowanceRest1 = value;
					this.SendPropertyChanged("AllowanceRest1");
					this.OnAllowanceRest1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowanceRest2", DbType="Int")]
		public System.Nullable<int> AllowanceRest2
		{
			get
			{
				return this._AllowanceRest2;
			}
			set
			{
				if ((this._AllowanceRest2 != value))
				{
					this.OnAllowanceRest2Changing(value);
					this.SendPropertyChanging();
					this._AllowanceRest2 = value;
					this.SendPropertyChanged("AllowanceRest2");
					this.OnAllowanceRest2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowanceRest3", DbType="Int")]
		public System.Nullable<int> AllowanceRest3
		{
			get
			{
				return this._AllowanceRest3;
			}
			set
			{
				if ((this._AllowanceRest3 != value))
				{
					this.OnAllowanceRest3Changing(value);
					this.SendPropertyChanging();
					this._AllowanceRest3 = value;
					this.SendPropertyChanged("AllowanceRest3");
					this.OnAllowanceRest3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryLeaveReplacement1", DbType="Int")]
		public System.Nullable<int> CompensatoryLeaveReplacement1
		{
			get
			{
				return this._CompensatoryLeaveReplacement1;
			}
			set
			{
				if ((this._CompensatoryLeaveReplacement1 != value))
				{
					this.OnCompensatoryLeaveReplacement1Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryLeaveReplacement1 = value;
					this.SendPropertyChanged("CompensatoryLeaveReplacement1");
					this.OnCompensatoryLeaveReplacement1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryLeaveReplacement2", DbType="Int")]
		public System.Nullable<int> CompensatoryLeaveReplacement2
		{
			get
			{
				return this._CompensatoryLeaveReplacement2;
			}
			set
			{
				if ((this._CompensatoryLeaveReplacement2 != value))
				{
					this.OnCompensatoryLeaveReplacement2Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryLeaveReplacement2 = value;
					this.SendPropertyChanged("CompensatoryLeaveReplacement2");
					this.OnCompensatoryLeaveReplacement2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryLeaveReplacement3", DbType="Int")]
		public System.Nullable<int> CompensatoryLeaveReplacement3
		{
			get
			{
				return this._CompensatoryLeaveReplacement3;
			}
			set
			{
				if ((this._CompensatoryLeaveReplacement3 != value))
				{
					this.OnCompensatoryLeaveReplacement3Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryLeaveReplacement3 = value;
					this.SendPropertyChanged("CompensatoryLeaveReplacement3");
					this.OnCompensatoryLeaveReplacement3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeeklyPayment", DbType="Int")]
		public System.Nullable<int> WeeklyPayment
		{
			get
			{
				return this._WeeklyPayment;
			}
			set
			{
				if ((this._WeeklyPayment != value))
				{
					this.OnWeeklyPaymentChanging(value);
					this.SendPropertyChanging();
					this._WeeklyPayment = value;
					this.SendPropertyChanged("WeeklyPayment");
					this.OnWeeklyPaymentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeeklyPaymentITT", DbType="Int")]
		public System.Nullable<int> WeeklyPaymentITT
		{
			get
			{
				return this._WeeklyPaymentITT;
			}
			set
			{
				if ((this._WeeklyPaymentITT != value))
				{
					this.OnWeeklyPaymentITTChanging(value);
					this.SendPropertyChanging();
					this._WeeklyPaymentITT = value;
					this.SendPropertyChanged("WeeklyPaymentITT");
					this.OnWeeklyPaymentITTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthlyPayment", DbType="Int")]
		public System.Nullable<int> MonthlyPayment
		{
			get
			{
				return this._MonthlyPayment;
			}
			set
			{
				if ((this._MonthlyPayment != value))
				{
					this.OnMonthlyPaymentChanging(value);
					this.SendPropertyChanging();
					this._MonthlyPayment = value;
					this.SendPropertyChanged("MonthlyPayment");
					this.OnMonthlyPaymentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthlyPaymentITT", DbType="Int")]
		public System.Nullable<int> MonthlyPaymentITT
		{
			get
			{
				return this._MonthlyPaymentITT;
			}
			set
			{
				if ((this._MonthlyPaymentITT != value))
				{
					this.OnMonthlyPaymentITTChanging(value);
					this.SendPropertyChanging();
					this._MonthlyPaymentITT = value;
					this.SendPropertyChanged("MonthlyPaymentITT");
					this.OnMonthlyPaymentITTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpensesManagement", DbType="Bit NOT NULL")]
		public bool ExpensesManagement
		{
			get
			{
				return this._ExpensesManagement;
			}
			set
			{
				if ((this._ExpensesManagement != value))
				{
					this.OnExpensesManagementChanging(value);
					this.SendPropertyChanging();
					this._ExpensesManagement = value;
					this.SendPropertyChanged("ExpensesManagement");
					this.OnExpensesManagementChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusesManagement", DbType="Bit NOT NULL")]
		public bool BonusesManagement
		{
			get
			{
				return this._BonusesManagement;
			}
			set
			{
				if ((this._BonusesManagement != value))
				{
					this.OnBonusesManagementChanging(value);
					this.SendPropertyChanging();
					this._BonusesManagement = value;
					this.SendPropertyChanged("BonusesManagement");
					this.OnBonusesManagementChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestSummaryManagement", DbType="Bit NOT NULL")]
		public bool RestSummaryManagement
		{
			get
			{
				return this._RestSummaryManagement;
			}
			set
			{
				if ((this._RestSummaryManagement != value))
				{
					this.OnRestSummaryManagementChanging(value);
					this.SendPropertyChanging();
					this._RestSummaryManagement = value;
					this.SendPropertyChanged("RestSummaryManagement");
					this.OnRestSummaryManagementChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_ReferencePeriod", DbType="SmallInt")]
		public System.Nullable<short> CompensatoryRest_ReferencePeriod
		{
			get
			{
				return this._CompensatoryRest_ReferencePeriod;
			}
			set
			{
				if ((this._CompensatoryRest_ReferencePeriod != value))
				{
					this.OnCompensatoryRest_ReferencePeriodChanging(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_ReferencePeriod = value;
					this.SendPropertyChanged("CompensatoryRest_ReferencePeriod");
					this.OnCompensatoryRest_ReferencePeriodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_ThresholdThreeMonthlyPeriod1", DbType="Int")]
		public System.Nullable<int> CompensatoryRest_ThresholdThreeMonthlyPeriod1
		{
			get
			{
				return this._CompensatoryRest_ThresholdThreeMonthlyPeriod1;
			}
			set
			{
				if ((this._CompensatoryRest_ThresholdThreeMonthlyPeriod1 != value))
				{
					this.OnCompensatoryRest_ThresholdThreeMonthlyPeriod1Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_ThresholdThreeMonthlyPeriod1 = value;
					this.SendPropertyChanged("CompensatoryRest_ThresholdThreeMonthlyPeriod1");
					this.OnCompensatoryRest_ThresholdThreeMonthlyPeriod1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_ThresholdThreeMonthlyPeriod2", DbType="Int")]
		public System.Nullable<int> CompensatoryRest_ThresholdThreeMonthlyPeriod2
		{
			get
			{
				return this._CompensatoryRest_ThresholdThreeMonthlyPeriod2;
			}
			set
			{
				if ((this._CompensatoryRest_ThresholdThreeMonthlyPeriod2 != value))
				{
					this.OnCompensatoryRest_ThresholdThreeMonthlyPeriod2Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_ThresholdThreeMonthlyPeriod2 = value;
					this.SendPropertyChanged("CompensatoryRest_ThresholdThreeMonthlyPeriod2");
					this.OnCompensatoryRest_ThresholdThreeMonthlyPeriod2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_ThresholdThreeMonthlyPeriod3", DbType="Int")]
		public System.Nullable<int> CompensatoryRest_ThresholdThreeMonthlyPeriod3
		{
			get
			{
				return this._CompensatoryRest_ThresholdThreeMonthlyPeriod3;
			}
			set
			{
				if ((this._CompensatoryRest_ThresholdThreeMonthlyPeriod3 != value))
				{
					this.OnCompensatoryRest_ThresholdThreeMonthlyPeriod3Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_ThresholdThreeMonthlyPeriod3 = value;
					this.SendPropertyChanged("CompensatoryRest_ThresholdThreeMonthlyPeriod3");
					this.OnCompensatoryRest_ThresholdThreeMonthlyPeriod3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_ThresholdThreeMonthlyPeriod4", DbType="Int")]
		public System.Nullable<int> CompensatoryRest_ThresholdThreeMonthlyPeriod4
		{
			get
			{
				return this._CompensatoryRest_ThresholdThreeMonthlyPeriod4;
			}
			set
			{
				if ((this._CompensatoryRest_ThresholdThreeMonthlyPeriod4 != value))
				{
					this.OnCompensatoryRest_ThresholdThreeMonthlyPeriod4Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_ThresholdThreeMonthlyPeriod4 = value;
					this.SendPropertyChanged("CompensatoryRest_ThresholdThreeMonthlyPeriod4");
					this.OnCompensatoryRest_ThresholdThreeMonthlyPeriod4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_NbDaysThreeMonthlyPeriod1", DbType="Float")]
		public System.Nullable<double> CompensatoryRest_NbDaysThreeMonthlyPeriod1
		{
			get
			{
				return this._CompensatoryRest_NbDaysThreeMonthlyPeriod1;
			}
			set
			{
				if ((this._CompensatoryRest_NbDaysThreeMonthlyPeriod1 != value))
				{
					this.OnCompensatoryRest_NbDaysThreeMonthlyPeriod1Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_NbDaysThreeMonthlyPeriod1 = value;
					this.SendPropertyChanged("CompensatoryRest_NbDaysThreeMonthlyPeriod1");
					this.OnCompensatoryRest_NbDaysThreeMonthlyPeriod1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_NbDaysThreeMonthlyPeriod2", DbType="Float")]
		public System.Nullable<double> CompensatoryRest_NbDaysThreeMonthlyPeriod2
		{
			get
			{
				return this._CompensatoryRest_NbDaysThreeMonthlyPeriod2;
			}
			set
			{
				if ((this._CompensatoryRest_NbDaysThreeMonthlyPeriod2 != value))
				{
					this.OnCompensatoryRest_NbDaysThreeMonthlyPeriod2Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_NbDaysThreeMonthlyPeriod2 = value;
					this.SendPropertyChanged("CompensatoryRest_NbDaysThreeMonthlyPeriod2");
					this.OnCompensatoryRest_NbDaysThreeMonthlyPeriod2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_NbDaysThreeMonthlyPeriod3", DbType="Float")]
		public System.Nullable<double> CompensatoryRest_NbDaysThreeMonthlyPeriod3
		{
			get
			{
				return this._CompensatoryRest_NbDaysThreeMonthlyPeriod3;
			}
			set
			{
				if ((this._CompensatoryRest_NbDaysThreeMonthlyPeriod3 != value))
				{
					this.OnCompensatoryRest_NbDaysThreeMonthlyPeriod3Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_NbDaysThreeMonthlyPeriod3 = value;
					this.SendPropertyChanged("CompensatoryRest_NbDaysThreeMonthlyPeriod3");
					this.OnCompensatoryRest_NbDaysThreeMonthlyPeriod3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_NbDaysThreeMonthlyPeriod4", DbType="Float")]
		public System.Nullable<double> CompensatoryRest_NbDaysThreeMonthlyPeriod4
		{
			get
			{
				return this._CompensatoryRest_NbDaysThreeMonthlyPeriod4;
			}
			set
			{
				if ((this._CompensatoryRest_NbDaysThreeMonthlyPeriod4 != value))
				{
					this.OnCompensatoryRest_NbDaysThreeMonthlyPeriod4Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_NbDaysThreeMonthlyPeriod4 = value;
					this.SendPropertyChanged("CompensatoryRest_NbDaysThreeMonthlyPeriod4");
					this.OnCompensatoryRest_NbDaysThreeMonthlyPeriod4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_OT_ReferencePeriod", DbType="TinyInt")]
		public System.Nullable<byte> CompensatoryRest_OT_ReferencePeriod
		{
			get
			{
				return this._CompensatoryRest_OT_ReferencePeriod;
			}
			set
			{
				if ((this._CompensatoryRest_OT_ReferencePeriod != value))
				{
					this.OnCompensatoryRest_OT_ReferencePeriodChanging(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_OT_ReferencePeriod = value;
					this.SendPropertyChanged("CompensatoryRest_OT_ReferencePeriod");
					this.OnCompensatoryRest_OT_ReferencePeriodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_OT_NbWeekOrMonth", DbType="TinyInt")]
		public System.Nullable<byte> CompensatoryRest_OT_NbWeekOrMonth
		{
			get
			{
				return this._CompensatoryRest_OT_NbWeekOrMonth;
			}
			set
			{
				if ((this._CompensatoryRest_OT_NbWeekOrMonth != value))
				{
					this.OnCompensatoryRest_OT_NbWeekOrMonthChanging(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_OT_NbWeekOrMonth = value;
					this.SendPropertyChanged("CompensatoryRest_OT_NbWeekOrMonth");
					this.OnCompensatoryRest_OT_NbWeekOrMonthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_OT_ReferenceDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> CompensatoryRest_OT_ReferenceDate
		{
			get
			{
				return this._CompensatoryRest_OT_ReferenceDate;
			}
			set
			{
				if ((this._CompensatoryRest_OT_ReferenceDate != value))
				{
					this.OnCompensatoryRest_OT_ReferenceDateChanging(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_OT_ReferenceDate = value;
					this.SendPropertyChanged("CompensatoryRest_OT_ReferenceDate");
					this.OnCompensatoryRest_OT_ReferenceDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_ThresholdStart", DbType="Int")]
		public System.Nullable<int> CompensatoryRest_ThresholdStart
		{
			get
			{
				return this._CompensatoryRest_ThresholdStart;
			}
			set
			{
				if ((this._CompensatoryRest_ThresholdStart != value))
				{
					this.OnCompensatoryRest_ThresholdStartChanging(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_ThresholdStart = value;
					this.SendPropertyChanged("CompensatoryRest_ThresholdStart");
					this.OnCompensatoryRest_ThresholdStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_ThresholdFourMonthlyPeriod1", DbType="Int")]
		public System.Nullable<int> CompensatoryRest_ThresholdFourMonthlyPeriod1
		{
			get
			{
				return this._CompensatoryRest_ThresholdFourMonthlyPeriod1;
			}
			set
			{
				if ((this._CompensatoryRest_ThresholdFourMonthlyPeriod1 != value))
				{
					this.OnCompensatoryRest_ThresholdFourMonthlyPeriod1Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_ThresholdFourMonthlyPeriod1 = value;
					this.SendPropertyChanged("CompensatoryRest_ThresholdFourMonthlyPeriod1");
					this.OnCompensatoryRest_ThresholdFourMonthlyPeriod1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_ThresholdFourMonthlyPeriod2", DbType="Int")]
		public System.Nullable<int> CompensatoryRest_ThresholdFourMonthlyPeriod2
		{
			get
			{
				return this._CompensatoryRest_ThresholdFourMonthlyPeriod2;
			}
			set
			{
				if ((this._CompensatoryRest_ThresholdFourMonthlyPeriod2 != value))
				{
					this.OnCompensatoryRest_ThresholdFourMonthlyPeriod2Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_ThresholdFourMonthlyPeriod2 = value;
					this.SendPropertyChanged("CompensatoryRest_ThresholdFourMonthlyPeriod2");
					this.OnCompensatoryRest_ThresholdFourMonthlyPeriod2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_ThresholdFourMonthlyPeriod3", DbType="Int")]
		public System.Nullable<int> CompensatoryRest_ThresholdFourMonthlyPeriod3
		{
			get
			{
				return this._CompensatoryRest_ThresholdFourMonthlyPeriod3;
			}
			set
			{
				if ((this._CompensatoryRest_ThresholdFourMonthlyPeriod3 != value))
				{
					this.OnCompensatoryRest_ThresholdFourMonthlyPeriod3Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_ThresholdFourMonthlyPeriod3 = value;
					this.SendPropertyChanged("CompensatoryRest_ThresholdFourMonthlyPeriod3");
					this.OnCompensatoryRest_ThresholdFourMonthlyPeriod3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_ThresholdFourMonthlyPeriod4", DbType="Int")]
		public System.Nullable<int> CompensatoryRest_ThresholdFourMonthlyPeriod4
		{
			get
			{
				return this._CompensatoryRest_ThresholdFourMonthlyPeriod4;
			}
			set
			{
				if ((this._CompensatoryRest_ThresholdFourMonthlyPeriod4 != value))
				{
					this.OnCompensatoryRest_ThresholdFourMonthlyPeriod4Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_ThresholdFourMonthlyPeriod4 = value;
					this.SendPropertyChanged("CompensatoryRest_ThresholdFourMonthlyPeriod4");
					this.OnCompensatoryRest_ThresholdFourMonthlyPeriod4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_NbDaysFourMonthlyPeriod1", DbType="Float")]
		public System.Nullable<double> CompensatoryRest_NbDaysFourMonthlyPeriod1
		{
			get
			{
				return this._CompensatoryRest_NbDaysFourMonthlyPeriod1;
			}
			set
			{
				if ((this._CompensatoryRest_NbDaysFourMonthlyPeriod1 != value))
				{
					this.OnCompensatoryRest_NbDaysFourMonthlyPeriod1Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_NbDaysFourMonthlyPeriod1 = value;
					this.SendPropertyChanged("CompensatoryRest_NbDaysFourMonthlyPeriod1");
					this.OnCompensatoryRest_NbDaysFourMonthlyPeriod1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_NbDaysFourMonthlyPeriod2", DbType="Float")]
		public System.Nullable<double> CompensatoryRest_NbDaysFourMonthlyPeriod2
		{
			get
			{
				return this._CompensatoryRest_NbDaysFourMonthlyPeriod2;
			}
			set
			{
				if ((this._CompensatoryRest_NbDaysFourMonthlyPeriod2 != value))
				{
					this.OnCompensatoryRest_NbDaysFourMonthlyPeriod2Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_NbDaysFourMonthlyPeriod2 = value;
					this.SendPropertyChanged("CompensatoryRest_NbDaysFourMonthlyPeriod2");
					this.OnCompensatoryRest_NbDaysFourMonthlyPeriod2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_NbDaysFourMonthlyPeriod3", DbType="Float")]
		public System.Nullable<double> CompensatoryRest_NbDaysFourMonthlyPeriod3
		{
			get
			{
				return this._CompensatoryRest_NbDaysFourMonthlyPeriod3;
			}
			set
			{
				if ((this._CompensatoryRest_NbDaysFourMonthlyPeriod3 != value))
				{
					this.OnCompensatoryRest_NbDaysFourMonthlyPeriod3Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_NbDaysFourMonthlyPeriod3 = value;
					this.SendPropertyChanged("CompensatoryRest_NbDaysFourMonthlyPeriod3");
					this.OnCompensatoryRest_NbDaysFourMonthlyPeriod3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatoryRest_NbDaysFourMonthlyPeriod4", DbType="Float")]
		public System.Nullable<double> CompensatoryRest_NbDaysFourMonthlyPeriod4
		{
			get
			{
				return this._CompensatoryRest_NbDaysFourMonthlyPeriod4;
			}
			set
			{
				if ((this._CompensatoryRest_NbDaysFourMonthlyPeriod4 != value))
				{
					this.OnCompensatoryRest_NbDaysFourMonthlyPeriod4Changing(value);
					this.SendPropertyChanging();
					this._CompensatoryRest_NbDaysFourMonthlyPeriod4 = value;
					this.SendPropertyChanged("CompensatoryRest_NbDaysFourMonthlyPeriod4");
					this.OnCompensatoryRest_NbDaysFourMonthlyPeriod4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtimes_ReferencePeriod", DbType="TinyInt")]
		public System.Nullable<byte> Overtimes_ReferencePeriod
		{
			get
			{
				return this._Overtimes_ReferencePeriod;
			}
			set
			{
				if ((this._Overtimes_ReferencePeriod != value))
				{
					this.OnOvertimes_ReferencePeriodChanging(value);
					this.SendPropertyChanging();
					this._Overtimes_ReferencePeriod = value;
					this.SendPropertyChanged("Overtimes_ReferencePeriod");
					this.OnOvertimes_ReferencePeriodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtimes_NbWeekOrMonth", DbType="TinyInt")]
		public System.Nullable<byte> Overtimes_NbWeekOrMonth
		{
			get
			{
				return this._Overtimes_NbWeekOrMonth;
			}
			set
			{
				if ((this._Overtimes_NbWeekOrMonth != value))
				{
					this.OnOvertimes_NbWeekOrMonthChanging(value);
					this.SendPropertyChanging();
					this._Overtimes_NbWeekOrMonth = value;
					this.SendPropertyChanged("Overtimes_NbWeekOrMonth");
					this.OnOvertimes_NbWeekOrMonthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtimes_ReferenceDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Overtimes_ReferenceDate
		{
			get
			{
				return this._Overtimes_ReferenceDate;
			}
			set
			{
				if ((this._Overtimes_ReferenceDate != value))
				{
					this.OnOvertimes_ReferenceDateChanging(value);
					this.SendPropertyChanging();
					this._Overtimes_ReferenceDate = value;
					this.SendPropertyChanged("Overtimes_ReferenceDate");
					this.OnOvertimes_ReferenceDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtimes_WeeklyAverage", DbType="Bit NOT NULL")]
		public bool Overtimes_WeeklyAverage
		{
			get
			{
				return this._Overtimes_WeeklyAverage;
			}
			set
			{
				if ((this._Overtimes_WeeklyAverage != value))
				{
					this.OnOvertimes_WeeklyAverageChanging(value);
					this.SendPropertyChanging();
					this._Overtimes_WeeklyAverage = value;
					this.SendPropertyChanged("Overtimes_WeeklyAverage");
					this.OnOvertimes_WeeklyAverageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtimes_WeeklyAverageMinService", DbType="Int")]
		public System.Nullable<int> Overtimes_WeeklyAverageMinService
		{
			get
			{
				return this._Overtimes_WeeklyAverageMinService;
			}
			set
			{
				if ((this._Overtimes_WeeklyAverageMinService != value))
				{
					this.OnOvertimes_WeeklyAverageMinServiceChanging(value);
					this.SendPropertyChanging();
					this._Overtimes_WeeklyAverageMinService = value;
					this.SendPropertyChanged("Overtimes_WeeklyAverageMinService");
					this.OnOvertimes_WeeklyAverageMinServiceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtimes_WeeklyAverageNbDaysRestMax", DbType="Int")]
		public System.Nullable<int> Overtimes_WeeklyAverageNbDaysRestMax
		{
			get
			{
				return this._Overtimes_WeeklyAverageNbDaysRestMax;
			}
			set
			{
				if ((this._Overtimes_WeeklyAverageNbDaysRestMax != value))
				{
					this.OnOvertimes_WeeklyAverageNbDaysRestMaxChanging(value);
					this.SendPropertyChanging();
					this._Overtimes_WeeklyAverageNbDaysRestMax = value;
					this.SendPropertyChanged("Overtimes_WeeklyAverageNbDaysRestMax");
					this.OnOvertimes_WeeklyAverageNbDaysRestMaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Increase_ReferencePeriod", DbType="TinyInt")]
		public System.Nullable<byte> Increase_ReferencePeriod
		{
			get
			{
				return this._Increase_ReferencePeriod;
			}
			set
			{
				if ((this._Increase_ReferencePeriod != value))
				{
					this.OnIncrease_ReferencePeriodChanging(value);
					this.SendPropertyChanging();
					this._Increase_ReferencePeriod = value;
					this.SendPropertyChanged("Increase_ReferencePeriod");
					this.OnIncrease_ReferencePeriodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_AllowanceAmplitude", DbType="Bit NOT NULL")]
		public bool Bus_AllowanceAmplitude
		{
			get
			{
				return this._Bus_AllowanceAmplitude;
			}
			set
			{
				if ((this._Bus_AllowanceAmplitude != value))
				{
					this.OnBus_AllowanceAmplitudeChanging(value);
					this.SendPropertyChanging();
					this._Bus_AllowanceAmplitude = value;
					this.SendPropertyChanged("Bus_AllowanceAmplitude");
					this.OnBus_AllowanceAmplitudeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_AA_ThresholdTimes1", DbType="Int")]
		public System.Nullable<int> Bus_AA_ThresholdTimes1
		{
			get
			{
				return this._Bus_AA_ThresholdTimes1;
			}
			set
			{
				if ((this._Bus_AA_ThresholdTimes1 != value))
				{
					this.OnBus_AA_ThresholdTimes1Changing(value);
					this.SendPropertyChanging();
					this._Bus_AA_ThresholdTimes1 = value;
					this.SendPropertyChanged("Bus_AA_ThresholdTimes1");
					this.OnBus_AA_ThresholdTimes1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_AA_ThresholdTimes2", DbType="Int")]
		public System.Nullable<int> Bus_AA_ThresholdTimes2
		{
			get
			{
				return this._Bus_AA_ThresholdTimes2;
			}
			set
			{
				if ((this._Bus_AA_ThresholdTimes2 != value))
				{
					this.OnBus_AA_ThresholdTimes2Changing(value);
					this.SendPropertyChanging();
					this._Bus_AA_ThresholdTimes2 = value;
					this.SendPropertyChanged("Bus_AA_ThresholdTimes2");
					this.OnBus_AA_ThresholdTimes2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_AA_Pct1", DbType="Float")]
		public System.Nullable<double> Bus_AA_Pct1
		{
			get
			{
				return this._Bus_AA_Pct1;
			}
			set
			{
				if ((this._Bus_AA_Pct1 != value))
				{
					this.OnBus_AA_Pct1Changing(value);
					this.SendPropertyChanging();
					this._Bus_AA_Pct1 = value;
					this.SendPropertyChanged("Bus_AA_Pct1");
					this.OnBus_AA_Pct1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_AA_Pct2", DbType="Float")]
		public System.Nullable<double> Bus_AA_Pct2
		{
			get
			{
				return this._Bus_AA_Pct2;
			}
			set
			{
				if ((this._Bus_AA_Pct2 != value))
				{
					this.OnBus_AA_Pct2Changing(value);
					this.SendPropertyChanging();
					this._Bus_AA_Pct2 = value;
					this.SendPropertyChanged("Bus_AA_Pct2");
					this.OnBus_AA_Pct2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_AppendixTimes_ThresholdWeek", DbType="Int")]
		public System.Nullable<int> Bus_AppendixTimes_ThresholdWeek
		{
			get
			{
				return this._Bus_AppendixTimes_ThresholdWeek;
			}
			set
			{
				if ((this._Bus_AppendixTimes_ThresholdWeek != value))
				{
					this.OnBus_AppendixTimes_ThresholdWeekChanging(value);
					this.SendPropertyChanging();
					this._Bus_AppendixTimes_ThresholdWeek = value;
					this.SendPropertyChanged("Bus_AppendixTimes_ThresholdWeek");
					this.OnBus_AppendixTimes_ThresholdWeekChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_RestPaidPct1", DbType="Float")]
		public System.Nullable<double> Bus_RestPaidPct1
		{
			get
			{
				return this._Bus_RestPaidPct1;
			}
			set
			{
				if ((this._Bus_RestPaidPct1 != value))
				{
					this.OnBus_RestPaidPct1Changing(value);
					this.SendPropertyChanging();
					this._Bus_RestPaidPct1 = value;
					this.SendPropertyChanged("Bus_RestPaidPct1");
					this.OnBus_RestPaidPct1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_RestPaidPct2", DbType="Float")]
		public System.Nullable<double> Bus_RestPaidPct2
		{
			get
			{
				return this._Bus_RestPaidPct2;
			}
			set
			{
				if ((this._Bus_RestPaidPct2 != value))
				{
					this.OnBus_RestPaidPct2Changing(value);
					this.SendPropertyChanging();
					this._Bus_RestPaidPct2 = value;
					this.SendPropertyChanged("Bus_RestPaidPct2");
					this.OnBus_RestPaidPct2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_RestPaidPct3", DbType="Float")]
		public System.Nullable<double> Bus_RestPaidPct3
		{
			get
			{
				return this._Bus_RestPaidPct3;
			}
			set
			{
				if ((this._Bus_RestPaidPct3 != value))
				{
					this.OnBus_RestPaidPct3Changing(value);
					this.SendPropertyChanging();
					this._Bus_RestPaidPct3 = value;
					this.SendPropertyChanged("Bus_RestPaidPct3");
					this.OnBus_RestPaidPct3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_RestPaidPct4", DbType="Float")]
		public System.Nullable<double> Bus_RestPaidPct4
		{
			get
			{
				return this._Bus_RestPaidPct4;
			}
			set
			{
				if ((this._Bus_RestPaidPct4 != value))
				{
					this.OnBus_RestPaidPct4Changing(value);
					this.SendPropertyChanging();
					this._Bus_RestPaidPct4 = value;
					this.SendPropertyChanged("Bus_RestPaidPct4");
					this.OnBus_RestPaidPct4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTimeStamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> AuditTimeStamp
		{
			get
			{
				return this._AuditTimeStamp;
			}
			set
			{
				if ((this._AuditTimeStamp != value))
				{
					this.OnAuditTimeStampChanging(value);
					this.SendPropertyChanging();
					this._AuditTimeStamp = value;
					this.SendPropertyChanged("AuditTimeStamp");
					this.OnAuditTimeStampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subsidy1", DbType="Bit")]
		public System.Nullable<bool> Subsidy1
		{
			get
			{
				return this._Subsidy1;
			}
			set
			{
				if ((this._Subsidy1 != value))
				{
					this.OnSubsidy1Changing(value);
					this.SendPropertyChanging();
					this._Subsidy1 = value;
					this.SendPropertyChanged("Subsidy1");
					this.OnSubsidy1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subsidy2", DbType="Bit")]
		public System.Nullable<bool> Subsidy2
		{
			get
			{
				return this._Subsidy2;
			}
			set
			{
				if ((this._Subsidy2 != value))
				{
					this.OnSubsidy2Changing(value);
					this.SendPropertyChanging();
					this._Subsidy2 = value;
					this.SendPropertyChanged("Subsidy2");
					this.OnSubsidy2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subsidy3", DbType="Bit")]
		public System.Nullable<bool> Subsidy3
		{
			get
			{
				return this._Subsidy3;
			}
			set
			{
				if ((this._Subsidy3 != value))
				{
					this.OnSubsidy3Changing(value);
					this.SendPropertyChanging();
					this._Subsidy3 = value;
					this.SendPropertyChanged("Subsidy3");
					this.OnSubsidy3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculateOvertimesForTEPA", DbType="Bit NOT NULL")]
		public bool CalculateOvertimesForTEPA
		{
			get
			{
				return this._CalculateOvertimesForTEPA;
			}
			set
			{
				if ((this._CalculateOvertimesForTEPA != value))
				{
					this.OnCalculateOvertimesForTEPAChanging(value);
					this.SendPropertyChanging();
					this._CalculateOvertimesForTEPA = value;
					this.SendPropertyChanged("CalculateOvertimesForTEPA");
					this.OnCalculateOvertimesForTEPAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncreaseRateByNightOvertime1", DbType="Bit")]
		public System.Nullable<bool> IncreaseRateByNightOvertime1
		{
			get
			{
				return this._IncreaseRateByNightOvertime1;
			}
			set
			{
				if ((this._IncreaseRateByNightOvertime1 != value))
				{
					this.OnIncreaseRateByNightOvertime1Changing(value);
					this.SendPropertyChanging();
					this._IncreaseRateByNightOvertime1 = value;
					this.SendPropertyChanged("IncreaseRateByNightOvertime1");
					this.OnIncreaseRateByNightOvertime1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncreaseRateByNightOvertime2", DbType="Bit")]
		public System.Nullable<bool> IncreaseRateByNightOvertime2
		{
			get
			{
				return this._IncreaseRateByNightOvertime2;
			}
			set
			{
				if ((this._IncreaseRateByNightOvertime2 != value))
				{
					this.OnIncreaseRateByNightOvertime2Changing(value);
					this.SendPropertyChanging();
					this._IncreaseRateByNightOvertime2 = value;
					this.SendPropertyChanged("IncreaseRateByNightOvertime2");
					this.OnIncreaseRateByNightOvertime2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncreaseRateByNightOvertime3", DbType="Bit")]
		public System.Nullable<bool> IncreaseRateByNightOvertime3
		{
			get
			{
				return this._IncreaseRateByNightOvertime3;
			}
			set
			{
				if ((this._IncreaseRateByNightOvertime3 != value))
				{
					this.OnIncreaseRateByNightOvertime3Changing(value);
					this.SendPropertyChanging();
					this._IncreaseRateByNightOvertime3 = value;
					this.SendPropertyChanged("IncreaseRateByNightOvertime3");
					this.OnIncreaseRateByNightOvertime3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncreaseRateByNightIncrease1", DbType="Bit")]
		public System.Nullable<bool> IncreaseRateByNightIncrease1
		{
			get
			{
				return this._IncreaseRateByNightIncrease1;
			}
			set
			{
				if ((this._IncreaseRateByNightIncrease1 != value))
				{
					this.OnIncreaseRateByNightIncrease1Changing(value);
					this.SendPropertyChanging();
					this._IncreaseRateByNightIncrease1 = value;
					this.SendPropertyChanged("IncreaseRateByNightIncrease1");
					this.OnIncreaseRateByNightIncrease1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncreaseRateByNightIncrease2", DbType="Bit")]
		public System.Nullable<bool> IncreaseRateByNightIncrease2
		{
			get
			{
				return this._IncreaseRateByNightIncrease2;
			}
			set
			{
				if ((this._IncreaseRateByNightIncrease2 != value))
				{
					this.OnIncreaseRateByNightIncrease2Changing(value);
					this.SendPropertyChanging();
					this._IncreaseRateByNightIncrease2 = value;
					this.SendPropertyChanged("IncreaseRateByNightIncrease2");
					this.OnIncreaseRateByNightIncrease2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncreaseRateByNightIncrease3", DbType="Bit")]
		public System.Nullable<bool> IncreaseRateByNightIncrease3
		{
			get
			{
				return this._IncreaseRateByNightIncrease3;
			}
			set
			{
				if ((this._IncreaseRateByNightIncrease3 != value))
				{
					this.OnIncreaseRateByNightIncrease3Changing(value);
					this.SendPropertyChanging();
					this._IncreaseRateByNightIncrease3 = value;
					this.SendPropertyChanged("IncreaseRateByNightIncrease3");
					this.OnIncreaseRateByNightIncrease3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotUseTEToCalculateIncreases", DbType="Bit")]
		public System.Nullable<bool> NotUseTEToCalculateIncreases
		{
			get
			{
				return this._NotUseTEToCalculateIncreases;
			}
			set
			{
				if ((this._NotUseTEToCalculateIncreases != value))
				{
					this.OnNotUseTEToCalculateIncreasesChanging(value);
					this.SendPropertyChanging();
					this._NotUseTEToCalculateIncreases = value;
					this.SendPropertyChanged("NotUseTEToCalculateIncreases");
					this.OnNotUseTEToCalculateIncreasesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtimes_WeeklyAverageMinByService", DbType="Bit")]
		public System.Nullable<bool> Overtimes_WeeklyAverageMinByService
		{
			get
			{
				return this._Overtimes_WeeklyAverageMinByService;
			}
			set
			{
				if ((this._Overtimes_WeeklyAverageMinByService != value))
				{
					this.OnOvertimes_WeeklyAverageMinByServiceChanging(value);
					this.SendPropertyChanging();
					this._Overtimes_WeeklyAverageMinByService = value;
					this.SendPropertyChanged("Overtimes_WeeklyAverageMinByService");
					this.OnOvertimes_WeeklyAverageMinByServiceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrimesterOthertimesNotPaid", DbType="Bit")]
		public System.Nullable<bool> TrimesterOthertimesNotPaid
		{
			get
			{
				return this._TrimesterOthertimesNotPaid;
			}
			set
			{
				if ((this._TrimesterOthertimesNotPaid != value))
				{
					this.OnTrimesterOthertimesNotPaidChanging(value);
					this.SendPropertyChanging();
					this._TrimesterOthertimesNotPaid = value;
					this.SendPropertyChanged("TrimesterOthertimesNotPaid");
					this.OnTrimesterOthertimesNotPaidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceHSManage", DbType="Bit")]
		public System.Nullable<bool> BalanceHSManage
		{
			get
			{
				return this._BalanceHSManage;
			}
			set
			{
				if ((this._BalanceHSManage != value))
				{
					this.OnBalanceHSManageChanging(value);
					this.SendPropertyChanging();
					this._BalanceHSManage = value;
					this.SendPropertyChanged("BalanceHSManage");
					this.OnBalanceHSManageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceHSThreshold", DbType="Int")]
		public System.Nullable<int> BalanceHSThreshold
		{
			get
			{
				return this._BalanceHSThreshold;
			}
			set
			{
				if ((this._BalanceHSThreshold != value))
				{
					this.OnBalanceHSThresholdChanging(value);
					this.SendPropertyChanging();
					this._BalanceHSThreshold = value;
					this.SendPropertyChanged("BalanceHSThreshold");
					this.OnBalanceHSThresholdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtimes_UseReferenceDate", DbType="Bit")]
		public System.Nullable<bool> Overtimes_UseReferenceDate
		{
			get
			{
				return this._Overtimes_UseReferenceDate;
			}
			set
			{
				if ((this._Overtimes_UseReferenceDate != value))
				{
					this.OnOvertimes_UseReferenceDateChanging(value);
					this.SendPropertyChanging();
					this._Overtimes_UseReferenceDate = value;
					this.SendPropertyChanged("Overtimes_UseReferenceDate");
					this.OnOvertimes_UseReferenceDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RCRTrimesterTake", DbType="Bit")]
		public System.Nullable<bool> RCRTrimesterTake
		{
			get
			{
				return this._RCRTrimesterTake;
			}
			set
			{
				if ((this._RCRTrimesterTake != value))
				{
					this.OnRCRTrimesterTakeChanging(value);
					this.SendPropertyChanging();
					this._RCRTrimesterTake = value;
					this.SendPropertyChanged("RCRTrimesterTake");
					this.OnRCRTrimesterTakeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceHSThresholdMax", DbType="Int")]
		public System.Nullable<int> BalanceHSThresholdMax
		{
			get
			{
				return this._BalanceHSThresholdMax;
			}
			set
			{
				if ((this._BalanceHSThresholdMax != value))
				{
					this.OnBalanceHSThresholdMaxChanging(value);
					this.SendPropertyChanging();
					this._BalanceHSThresholdMax = value;
					this.SendPropertyChanged("BalanceHSThresholdMax");
					this.OnBalanceHSThresholdMaxChanged();
				}
			}
		}

#region INotifyPropertyChanging and INotifyPropertyChanged Members

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
#endregion
	}
}
#pragma warning restore 1591

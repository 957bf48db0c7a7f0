/*
 * Holds one row of the R_WageInter_PersonInformationMonth table as plain get/set properties:
 * person and contract keys, reference and calculation dates, day counts, durations, credits,
 * vacation figures and two bool flags. Each property has a Tsl string equal to its name and a
 * FullStr string prefixed with the table name and a dot. The constructor runs
 * InitRWageInter_PersonInformationMonth, which sets the inherited TableName and PrimaryKey and
 * builds this instance's _allPropertiesSaving list. The static AllPropertiesFullStr and
 * AllPropertiesTsl lists keep the same names, in the same order as the saving list, for every
 * instance. No property is derived from another; setters only store values.
 */
using System;
using System.Collections.Generic;


using SL_Business.Objects;
using SL_ToolsSLV.Constants;


namespace SoltaRix.Objects {
  
  public class RWageInter_PersonInformationMonth: FkBusinessObject, IDisposable {
    #region ATTRIBUTIVE
    #region CONSTANTES
      /// <summary>
      /// Used as TableName in the init method and as the prefix of PrimaryKeyWithTableName; each
      /// FullStr string repeats this text as a literal, so a rename must be made in all of them.
      /// </summary>
      public const string DatatableName     = "R_WageInter_PersonInformationMonth";
      /// <summary>
      /// Private key column name, passed to the inherited PrimaryKey during init.
      /// </summary>
      private const string PrimaryKeyColumn = "PK_RWI";
      /// <summary>
      /// Joined at compile time from two constants into
      /// "R_WageInter_PersonInformationMonth.PK_RWI".
      /// </summary>
      public const string  PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
 
    #endregion
      #region Colonnes Data
        
      #endregion
      #region Variables
        #region ID_F_Person
        /// <summary>
        /// Table name, a dot, then the Tsl string; every FullStr below follows this pattern, for
        /// example "R_WageInter_PersonInformationMonth.RGPT".
        /// </summary>
        public static readonly String ID_F_PersonFullStr = "R_WageInter_PersonInformationMonth.ID_F_Person";
        /// <summary>
        /// Equal to the property name; this is the form stored in _allPropertiesSaving and in
        /// AllPropertiesTsl.
        /// </summary>
        public static readonly String ID_F_PersonTsl = "ID_F_Person"; 
        /// <summary>
        /// Starts from EmptyValues.STRING; any string is accepted, with no check that it refers to
        /// an existing person.
        /// </summary>
        private String _ID_F_Person = EmptyValues.STRING;
        public String ID_F_Person { 
          get { 
            return _ID_F_Person; 
          } 
          set { 
            _ID_F_Person=value; 
          } 
        } 
        #endregion
        #region ID_FCO_Contract
        public static readonly String ID_FCO_ContractFullStr = "R_WageInter_PersonInformationMonth.ID_FCO_Contract";
        public static readonly String ID_FCO_ContractTsl = "ID_FCO_Contract"; 
        /// <summary>
        /// Same EmptyValues.STRING default as ID_F_Person; the two keys are stored independently.
        /// </summary>
        private String _ID_FCO_Contract = EmptyValues.STRING;
        public String ID_FCO_Contract { 
          get { 
            return _ID_FCO_Contract; 
          } 
          set { 
            _ID_FCO_Contract=value; 
          } 
        } 
        #endregion
        #region DtRefMonth
        public static readonly String DtRefMonthFullStr = "R_WageInter_PersonInformationMonth.DtRefMonth";
        public static readonly String DtRefMonthTsl = "DtRefMonth"; 
        /// <summary>
        /// A full DateTime; nothing here trims it to the first day of a month or keeps its time
        /// part at midnight.
        /// </summary>
        private DateTime _DtRefMonth = EmptyValues.DATETIME;
        public DateTime DtRefMonth { 
          get { 
            return _DtRefMonth; 
          } 
          set { 
            _DtRefMonth=value; 
          } 
        } 
        #endregion
        #region DtCalculation
        public static readonly String DtCalculationFullStr = "R_WageInter_PersonInformationMonth.DtCalculation";
        public static readonly String DtCalculationTsl = "DtCalculation"; 
        /// <summary>
        /// Set only by callers; the class does not stamp it when values change.
        /// </summary>
        private DateTime _DtCalculation = EmptyValues.DATETIME;
        public DateTime DtCalculation { 
          get { 
            return _DtCalculation; 
          } 
          set { 
            _DtCalculation=value; 
          } 
        } 
        #endregion
        #region DateBegin
        public static readonly String DateBeginFullStr = "R_WageInter_PersonInformationMonth.DateBegin";
        public static readonly String DateBeginTsl = "DateBegin"; 
        private DateTime _DateBegin = EmptyValues.DATETIME;
        /// <summary>
        /// Independent of DateEnd: no check that DateEnd comes after it, or that both lie between
        /// PersonDateEntry and PersonDateLeave.
        /// </summary>
        public DateTime DateBegin { 
          get { 
            return _DateBegin; 
          } 
          set { 
            _DateBegin=value; 
          } 
        } 
        #endregion
        #region DateEnd
        public static readonly String DateEndFullStr = "R_WageInter_PersonInformationMonth.DateEnd";
        public static readonly String DateEndTsl = "DateEnd"; 
        private DateTime _DateEnd = EmptyValues.DATETIME;
        public DateTime DateEnd { 
          get { 
            return _DateEnd; 
          } 
          set { 
            _DateEnd=value; 
          } 
        } 
        #endregion
        #region Service
        public static readonly String ServiceFullStr = "R_WageInter_PersonInformationMonth.Service";
        public static readonly String ServiceTsl = "Service"; 
        /// <summary>
        /// Integer fields from here on default to literal 0 while the dates use EmptyValues
        /// markers, so an assigned zero cannot be told apart from a never-set one.
        /// </summary>
        private Int32 _Service = 0;
        public Int32 Service { 
          get { 
            return _Service; 
          } 
          set { 
            _Service=value; 
          } 
        } 
        #endregion
        #region RGPT
        public static readonly String RGPTFullStr = "R_WageInter_PersonInformationMonth.RGPT";
        public static readonly String RGPTTsl = "RGPT"; 
        private Int32 _RGPT = 0;
        public Int32 RGPT { 
          get { 
            return _RGPT; 
          } 
          set { 
            _RGPT=value; 
          } 
        } 
        #endregion
        #region NbDaysNormalWork
        public static readonly String NbDaysNormalWorkFullStr = "R_WageInter_PersonInformationMonth.NbDaysNormalWork";
        public static readonly String NbDaysNormalWorkTsl = "NbDaysNormalWork"; 
        private double _NbDaysNormalWork = 0d;
        /// <summary>
        /// A double, so fractional days are kept, for example 0.5 for half a day, unlike
        /// NbWorkedDays and NbPrestedDays which are whole numbers.
        /// </summary>
        public Double NbDaysNormalWork { 
          get { 
            return _NbDaysNormalWork; 
          } 
          set { 
            _NbDaysNormalWork=value; 
          } 
        } 
        #endregion
        #region NbWeekRest
        public static readonly String NbWeekRestFullStr = "R_WageInter_PersonInformationMonth.NbWeekRest";
        public static readonly String NbWeekRestTsl = "NbWeekRest"; 
        private double _NbWeekRest = 0d;
        public Double NbWeekRest { 
          get { 
            return _NbWeekRest; 
          } 
          set { 
            _NbWeekRest=value; 
          } 
        } 
        #endregion
        #region NbTakingRest
        public static readonly String NbTakingRestFullStr = "R_WageInter_PersonInformationMonth.NbTakingRest";
        public static readonly String NbTakingRestTsl = "NbTakingRest"; 
        private double _NbTakingRest = 0d;
        public Double NbTakingRest { 
          get { 
            return _NbTakingRest; 
          } 
          set { 
            _NbTakingRest=value; 
          } 
        } 
        #endregion
        #region CreditBegin
        public static readonly String CreditBeginFullStr = "R_WageInter_PersonInformationMonth.CreditBegin";
        public static readonly String CreditBeginTsl = "CreditBegin"; 
        private Int32 _CreditBegin = 0;
        /// <summary>
        /// CreditEnd is not derived from this value and the other fields; both are stored as given.
        /// </summary>
        public Int32 CreditBegin { 
          get { 
            return _CreditBegin; 
          } 
          set { 
            _CreditBegin=value; 
          } 
        } 
        #endregion
        #region CreditEnd
        public static readonly String CreditEndFullStr = "R_WageInter_PersonInformationMonth.CreditEnd";
        public static readonly String CreditEndTsl = "CreditEnd"; 
        private Int32 _CreditEnd = 0;
        /// <summary>
        /// May be set below, equal to or above CreditBegin; no ordering is enforced.
        /// </summary>
        public Int32 CreditEnd { 
          get { 
            return _CreditEnd; 
          } 
          set { 
            _CreditEnd=value; 
          } 
        } 
        #endregion
        #region SupplAmpBegin
        public static readonly String SupplAmpBeginFullStr = "R_WageInter_PersonInformationMonth.SupplAmpBegin";
        public static readonly String SupplAmpBeginTsl = "SupplAmpBegin"; 
        private Int32 _SupplAmpBegin = 0;
        /// <summary>
        /// Paired by name with SupplAmpEnd and SupplAmpBeginModify, but the setter touches neither.
        /// </summary>
        public Int32 SupplAmpBegin { 
          get { 
            return _SupplAmpBegin; 
          } 
          set { 
            _SupplAmpBegin=value; 
          } 
        } 
        #endregion
        #region SupplAmpEnd
        public static readonly String SupplAmpEndFullStr = "R_WageInter_PersonInformationMonth.SupplAmpEnd";
        public static readonly String SupplAmpEndTsl = "SupplAmpEnd"; 
        private Int32 _SupplAmpEnd = 0;
        public Int32 SupplAmpEnd { 
          get { 
            return _SupplAmpEnd; 
          } 
          set { 
            _SupplAmpEnd=value; 
          } 
        } 
        #endregion
        #region PassifDuration
        public static readonly String PassifDurationFullStr = "R_WageInter_PersonInformationMonth.PassifDuration";
        public static readonly String PassifDurationTsl = "PassifDuration"; 
        private Int32 _PassifDuration = 0;
        /// <summary>
        /// Whole number; this class fixes no unit for this or the other durations below.
        /// </summary>
        public Int32 PassifDuration { 
          get { 
            return _PassifDuration; 
          } 
          set { 
            _PassifDuration=value; 
          } 
        } 
        #endregion
        #region SundayDuration
        public static readonly String SundayDurationFullStr = "R_WageInter_PersonInformationMonth.SundayDuration";
        public static readonly String SundayDurationTsl = "SundayDuration"; 
        private Int32 _SundayDuration = 0;
        public Int32 SundayDuration { 
          get { 
            return _SundayDuration; 
          } 
          set { 
            _SundayDuration=value; 
          } 
        } 
        #endregion
        #region NbSundayWorkingPeriod
        public static readonly String NbSundayWorkingPeriodFullStr = "R_WageInter_PersonInformationMonth.NbSundayWorkingPeriod";
        public static readonly String NbSundayWorkingPeriodTsl = "NbSundayWorkingPeriod"; 
        private Int32 _NbSundayWorkingPeriod = 0;
        /// <summary>
        /// A count kept apart from SundayDuration; nothing keeps the two consistent, so a zero
        /// count with a non-zero duration is accepted.
        /// </summary>
        public Int32 NbSundayWorkingPeriod { 
          get { 
            return _NbSundayWorkingPeriod; 
          } 
          set { 
            _NbSundayWorkingPeriod=value; 
          } 
        } 
        #endregion
        #region BankHolidayDuration
        public static readonly String BankHolidayDurationFullStr = "R_WageInter_PersonInformationMonth.BankHolidayDuration";
        public static readonly String BankHolidayDurationTsl = "BankHolidayDuration"; 
        private Int32 _BankHolidayDuration = 0;
        public Int32 BankHolidayDuration { 
          get { 
            return _BankHolidayDuration; 
          } 
          set { 
            _BankHolidayDuration=value; 
          } 
        } 
        #endregion
        #region NbBankHolidayWorkingPeriod
        public static readonly String NbBankHolidayWorkingPeriodFullStr = "R_WageInter_PersonInformationMonth.NbBankHolidayWorkingPeriod";
        public static readonly String NbBankHolidayWorkingPeriodTsl = "NbBankHolidayWorkingPeriod"; 
        private Int32 _NbBankHolidayWorkingPeriod = 0;
        /// <summary>
        /// Kept apart from BankHolidayDuration in the same way as the Sunday pair.
        /// </summary>
        public Int32 NbBankHolidayWorkingPeriod { 
          get { 
            return _NbBankHolidayWorkingPeriod; 
          } 
          set { 
            _NbBankHolidayWorkingPeriod=value; 
          } 
        } 
        #endregion
        #region WorkingDuration
        public static readonly String WorkingDurationFullStr = "R_WageInter_PersonInformationMonth.WorkingDuration";
        public static readonly String WorkingDurationTsl = "WorkingDuration"; 
        private Int32 _WorkingDuration = 0;
        /// <summary>
        /// Not the sum of the other durations; it holds only what a caller assigns.
        /// </summary>
        public Int32 WorkingDuration { 
          get { 
            return _WorkingDuration; 
          } 
          set { 
            _WorkingDuration=value; 
          } 
        } 
        #endregion
        #region GarantiesHoursPeriod
        public static readonly String GarantiesHoursPeriodFullStr = "R_WageInter_PersonInformationMonth.GarantiesHoursPeriod";
        public static readonly String GarantiesHoursPeriodTsl = "GarantiesHoursPeriod"; 
        private Int32 _GarantiesHoursPeriod = 0;
        public Int32 GarantiesHoursPeriod { 
          get { 
            return _GarantiesHoursPeriod; 
          } 
          set { 
            _GarantiesHoursPeriod=value; 
          } 
        } 
        #endregion
        #region VacationDaysTaken
        public static readonly String VacationDaysTakenFullStr = "R_WageInter_PersonInformationMonth.VacationDaysTaken";
        public static readonly String VacationDaysTakenTsl = "VacationDaysTaken"; 
        private double _VacationDaysTaken = 0d;
        /// <summary>
        /// A double, so part days such as 2.5 are kept.
        /// </summary>
        public Double VacationDaysTaken { 
          get { 
            return _VacationDaysTaken; 
          } 
          set { 
            _VacationDaysTaken=value; 
          } 
        } 
        #endregion
        #region VacationCredit
        public static readonly String VacationCreditFullStr = "R_WageInter_PersonInformationMonth.VacationCredit";
        public static readonly String VacationCreditTsl = "VacationCredit"; 
        private double _VacationCredit = 0d;
        public Double VacationCredit { 
          get { 
            return _VacationCredit; 
          } 
          set { 
            _VacationCredit=value; 
          } 
        } 
        #endregion
        #region MaxVacationDays
        public static readonly String MaxVacationDaysFullStr = "R_WageInter_PersonInformationMonth.MaxVacationDays";
        public static readonly String MaxVacationDaysTsl = "MaxVacationDays"; 
        private double _MaxVacationDays = 0d;
        /// <summary>
        /// Not enforced against VacationDaysTaken or VacationCredit: values above this maximum are
        /// still stored.
        /// </summary>
        public Double MaxVacationDays { 
          get { 
            return _MaxVacationDays; 
          } 
          set { 
            _MaxVacationDays=value; 
          } 
        } 
        #endregion
        #region AuditTimeStamp
        public static readonly String AuditTimeStampFullStr = "R_WageInter_PersonInformationMonth.AuditTimeStamp";
        public static readonly String AuditTimeStampTsl = "AuditTimeStamp"; 
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        /// <summary>
        /// Saved like any other column; this class never sets it itself.
        /// </summary>
        public DateTime AuditTimeStamp { 
          get { 
            return _AuditTimeStamp; 
          } 
          set { 
            _AuditTimeStamp=value; 
          } 
        } 
        #endregion
        #region CreditBeginModify
        public static readonly String CreditBeginModifyFullStr = "R_WageInter_PersonInformationMonth.CreditBeginModify";
        public static readonly String CreditBeginModifyTsl = "CreditBeginModify"; 
        private bool _CreditBeginModify = false;
        /// <summary>
        /// Assigning CreditBegin does not raise this flag; a caller that changes CreditBegin sets
        /// this separately.
        /// </summary>
        public Boolean CreditBeginModify { 
          get { 
            return _CreditBeginModify; 
          } 
          set { 
            _CreditBeginModify=value; 
          } 
        } 
        #endregion
        #region SupplAmpBeginModify
        public static readonly String SupplAmpBeginModifyFullStr = "R_WageInter_PersonInformationMonth.SupplAmpBeginModify";
        public static readonly String SupplAmpBeginModifyTsl = "SupplAmpBeginModify"; 
        private bool _SupplAmpBeginModify = false;
        /// <summary>
        /// Like CreditBeginModify, set only by callers and not tied to the SupplAmpBegin setter.
        /// </summary>
        public Boolean SupplAmpBeginModify { 
          get { 
            return _SupplAmpBeginModify; 
          } 
          set { 
            _SupplAmpBeginModify=value; 
          } 
        } 
        #endregion
        #region ExpensesRoad
        public static readonly String ExpensesRoadFullStr = "R_WageInter_PersonInformationMonth.ExpensesRoad";
        public static readonly String ExpensesRoadTsl = "ExpensesRoad"; 
        private Int32 _ExpensesRoad = 0;
        /// <summary>
        /// Int32, so any amount given with fractions must be converted by the caller before
        /// assignment.
        /// </summary>
        public Int32 ExpensesRoad { 
          get { 
            return _ExpensesRoad; 
          } 
          set { 
            _ExpensesRoad=value; 
          } 
        } 
        #endregion
        #region NbWorkedDays
        public static readonly String NbWorkedDaysFullStr = "R_WageInter_PersonInformationMonth.NbWorkedDays";
        public static readonly String NbWorkedDaysTsl = "NbWorkedDays"; 
        private Int32 _NbWorkedDays = 0;
        /// <summary>
        /// Whole days only, and independent of NbPrestedDays and NbDaysNormalWork.
        /// </summary>
        public Int32 NbWorkedDays { 
          get { 
            return _NbWorkedDays; 
          } 
          set { 
            _NbWorkedDays=value; 
          } 
        } 
        #endregion
        #region NbPrestedDays
        public static readonly String NbPrestedDaysFullStr = "R_WageInter_PersonInformationMonth.NbPrestedDays";
        public static readonly String NbPrestedDaysTsl = "NbPrestedDays"; 
        private Int32 _NbPrestedDays = 0;
        public Int32 NbPrestedDays { 
          get { 
            return _NbPrestedDays; 
          } 
          set { 
            _NbPrestedDays=value; 
          } 
        } 
        #endregion
        #region AmplitudeAverage
        public static readonly String AmplitudeAverageFullStr = "R_WageInter_PersonInformationMonth.AmplitudeAverage";
        public static readonly String AmplitudeAverageTsl = "AmplitudeAverage"; 
        private Int32 _AmplitudeAverage = 0;
        /// <summary>
        /// Int32: an average computed as a double must be cast, and a C# cast drops the fraction,
        /// so (int)7.8 stores 7.
        /// </summary>
        public Int32 AmplitudeAverage { 
          get { 
            return _AmplitudeAverage; 
          } 
          set { 
            _AmplitudeAverage=value; 
          } 
        } 
        #endregion
        #region PersonDateEntry
        public static readonly String PersonDateEntryFullStr = "R_WageInter_PersonInformationMonth.PersonDateEntry";
        public static readonly String PersonDateEntryTsl = "PersonDateEntry"; 
        private DateTime _PersonDateEntry = EmptyValues.DATETIME;
        /// <summary>
        /// Starts at EmptyValues.DATETIME, the same marker as the other dates.
        /// </summary>
        public DateTime PersonDateEntry { 
          get { 
            return _PersonDateEntry; 
          } 
          set { 
            _PersonDateEntry=value; 
          } 
        } 
        #endregion
        #region PersonDateLeave
        public static readonly String PersonDateLeaveFullStr = "R_WageInter_PersonInformationMonth.PersonDateLeave";
        public static readonly String PersonDateLeaveTsl = "PersonDateLeave"; 
        /// <summary>
        /// Starts at EmptyValues.DATETIMEMAX rather than the DATETIME marker used by every other
        /// date here, so an unset leave date and an unset entry date hold different markers.
        /// </summary>
        private DateTime _PersonDateLeave = EmptyValues.DATETIMEMAX;
        public DateTime PersonDateLeave { 
          get { 
            return _PersonDateLeave; 
          } 
          set { 
            _PersonDateLeave=value; 
          } 
        } 
        #endregion
      #endregion
      #region Controless
      #endregion 
    #endregion
    #region INITIALIZATION
    /// <summary>
    /// Only calls the init method, so a new instance already has TableName, PrimaryKey and its
    /// saving list.
    /// </summary>
    public RWageInter_PersonInformationMonth() {
      InitRWageInter_PersonInformationMonth();
     }
     /// <summary>
     /// Public, so it can be called again: a repeat call resets TableName and PrimaryKey and
     /// replaces _allPropertiesSaving with a new list, leaving all property values untouched.
     /// </summary>
     public void InitRWageInter_PersonInformationMonth() {
      TableName=DatatableName;
      PrimaryKey = PrimaryKeyColumn;
              // 34 Tsl names, one per property and no primary key name, in the same order as
              // AllPropertiesFullStr, so index i of both lists refers to the same column.
              _allPropertiesSaving = new List<string> {
                ID_F_PersonTsl, 
                ID_FCO_ContractTsl, 
                DtRefMonthTsl, 
                DtCalculationTsl, 
                DateBeginTsl, 
                DateEndTsl, 
                ServiceTsl, 
                RGPTTsl, 
                AuditTimeStampTsl, 
                NbDaysNormalWorkTsl, 
                NbWeekRestTsl, 
                NbTakingRestTsl, 
                CreditBeginTsl, 
                CreditEndTsl, 
                SupplAmpBeginTsl, 
                SupplAmpEndTsl, 
                PassifDurationTsl, 
                SundayDurationTsl, 
                NbSundayWorkingPeriodTsl, 
                BankHolidayDurationTsl, 
                NbBankHolidayWorkingPeriodTsl, 
                WorkingDurationTsl, 
                GarantiesHoursPeriodTsl, 
                VacationDaysTakenTsl, 
                VacationCreditTsl, 
                MaxVacationDaysTsl, 
                CreditBeginModifyTsl, 
                SupplAmpBeginModifyTsl,
                ExpensesRoadTsl,
                NbWorkedDaysTsl,
                NbPrestedDaysTsl,
                AmplitudeAverageTsl,
                PersonDateEntryTsl,
                PersonDateLeaveTsl
              };

      
     }
     
     /// <summary>
     /// Has an empty body: nothing is released and the object remains usable.
     /// </summary>
     public void Dispose() { } 
    #endregion
    #region EVENTS
    #endregion
    #region METHODES PUBLIQUES
    #endregion
    #region METHODES PRIVATES
    #endregion
    #region METHODES STATIQUES 
    
    /// <summary>
    /// 34 table-qualified names in the saving list's order. Static initializers run in textual
    /// order, so the FullStr fields above are set before this list reads them. Readonly fixes only
    /// the reference; the one shared list can still be modified by any caller.
    /// </summary>
    public static readonly List<String> AllPropertiesFullStr = new List<string> {  
     ID_F_PersonFullStr ,
     ID_FCO_ContractFullStr ,
     DtRefMonthFullStr ,
     DtCalculationFullStr ,
     DateBeginFullStr ,
     DateEndFullStr ,
     ServiceFullStr ,
     RGPTFullStr ,
     AuditTimeStampFullStr,
     NbDaysNormalWorkFullStr ,
     NbWeekRestFullStr ,
     NbTakingRestFullStr ,
     CreditBeginFullStr ,
     CreditEndFullStr ,
     SupplAmpBeginFullStr ,
     SupplAmpEndFullStr ,
     PassifDurationFullStr ,
     SundayDurationFullStr ,
     NbSundayWorkingPeriodFullStr ,
     BankHolidayDurationFullStr ,
     NbBankHolidayWorkingPeriodFullStr ,
     WorkingDurationFullStr ,
     GarantiesHoursPeriodFullStr ,
     VacationDaysTakenFullStr ,
     VacationCreditFullStr ,
     MaxVacationDaysFullStr ,
     CreditBeginModifyFullStr ,
     SupplAmpBeginModifyFullStr,
     ExpensesRoadFullStr,
     NbWorkedDaysFullStr,
     NbPrestedDaysFullStr,
     AmplitudeAverageFullStr,
     PersonDateEntryFullStr,
     PersonDateLeaveFullStr
     
    }; 

    /// <summary>
    /// The inherited PkIdPropertyName comes first, then the 34 Tsl names in the saving list's
    /// order, 35 entries in all. Entry i+1 here matches entry i of AllPropertiesFullStr, for
    /// example entry 1 is "ID_F_Person" and entry 0 there is its qualified form.
    /// </summary>
    public static readonly List<String> AllPropertiesTsl = new List<string> {
      PkIdPropertyName ,   
     ID_F_PersonTsl ,
     ID_FCO_ContractTsl ,
     DtRefMonthTsl ,
     DtCalculationTsl ,
     DateBeginTsl ,
     DateEndTsl ,
     ServiceTsl ,
     RGPTTsl ,
     AuditTimeStampTsl,
     NbDaysNormalWorkTsl ,
     NbWeekRestTsl ,
     NbTakingRestTsl ,
     CreditBeginTsl ,
     CreditEndTsl ,
     SupplAmpBeginTsl ,
     SupplAmpEndTsl ,
     PassifDurationTsl ,
     SundayDurationTsl ,
     NbSundayWorkingPeriodTsl ,
     BankHolidayDurationTsl ,
     NbBankHolidayWorkingPeriodTsl ,
     WorkingDurationTsl ,
     GarantiesHoursPeriodTsl ,
     VacationDaysTakenTsl ,
     VacationCreditTsl ,
     MaxVacationDaysTsl ,
     CreditBeginModifyTsl ,
     SupplAmpBeginModifyTsl,
     ExpensesRoadTsl,
     NbWorkedDaysTsl,
     NbPrestedDaysTsl,
     AmplitudeAverageTsl,
     PersonDateEntryTsl,
     PersonDateLeaveTsl
    }; 


    #endregion
  }  
}

/*
 * Holds one row of the F_Financing table as a set of plain get/set properties with no logic of
 * their own. Each property has two static strings beside it: a Tsl name equal to the property
 * name, and a FullStr name that puts the table name and a dot in front of it. The constructor runs
 * InitFinancing, which sets the inherited TableName and PrimaryKey and builds this instance's
 * _allPropertiesSaving list from the Tsl names. The static AllPropertiesFullStr and
 * AllPropertiesTsl lists gather the same names once for every instance. Setters store values
 * without checks, and Dispose releases nothing.
 */
using System;
using System.Collections.Generic;

using SL_Business.Objects;
using SL_ToolsSLV.Constants;


namespace SoltaRix.Objects {
  public class Financing: FkBusinessObject, IDisposable {
    #region ATTRIBUTIVE
    #region CONSTANTES
      /// <summary>
      /// Used as TableName in InitFinancing and as the prefix of PrimaryKeyWithTableName; the
      /// FullStr strings below repeat this text as literals instead of building on the constant, so
      /// renaming the table means editing each of them as well.
      /// </summary>
      public const string DatatableName     = "F_Financing";
      /// <summary>
      /// Private key column name, handed to the inherited PrimaryKey in InitFinancing; outside code
      /// sees it only through PrimaryKeyWithTableName.
      /// </summary>
      private const string PrimaryKeyColumn = "PK_FF";
      /// <summary>
      /// Both parts are constants, so this is joined at compile time and reads "F_Financing.PK_FF".
      /// </summary>
      public const string  PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
 
    #endregion
      #region Colonnes Data
        
      #endregion
      #region Variables
        #region PurchasePrice
        /// <summary>
        /// Table-qualified column name: table name, a dot, then the Tsl string. Every property
        /// below follows the same pattern, for example "F_Financing.YearRate" for YearRate.
        /// </summary>
        public static readonly String PurchasePriceFullStr = "F_Financing.PurchasePrice";
        /// <summary>
        /// Equal to the property name; these Tsl strings are what InitFinancing places in
        /// _allPropertiesSaving, so renaming a property without its Tsl string leaves the two out
        /// of step.
        /// </summary>
        public static readonly String PurchasePriceTsl = "PurchasePrice"; 
        /// <summary>
        /// Starts at the EmptyValues double constant, not literal zero, so an instance that was
        /// never filled carries that marker rather than a real price.
        /// </summary>
        private double _PurchasePrice = EmptyValues.DOUBLE;
        /// <summary>
        /// The setter stores any value, negative or zero included, and checks it against no other
        /// field.
        /// </summary>
        public Double PurchasePrice { 
          get { 
            return _PurchasePrice; 
          } 
          set { 
            _PurchasePrice=value; 
          } 
        } 
        #endregion
        #region HaveCredit
        public static readonly String HaveCreditFullStr = "F_Financing.HaveCredit";
        public static readonly String HaveCreditTsl = "HaveCredit"; 
        /// <summary>
        /// Default comes from EmptyValues.BOOLEAN, the same source every bool in this class uses.
        /// </summary>
        private bool _HaveCredit = EmptyValues.BOOLEAN;
        public Boolean HaveCredit { 
          get { 
            return _HaveCredit; 
          } 
          set { 
            _HaveCredit=value; 
          } 
        } 
        #endregion
        #region BorrowedAmount
        public static readonly String BorrowedAmountFullStr = "F_Financing.BorrowedAmount";
        public static readonly String BorrowedAmountTsl = "BorrowedAmount"; 
        private double _BorrowedAmount = EmptyValues.DOUBLE;
        /// <summary>
        /// Independent of HaveCredit: setting HaveCredit to false leaves this amount as it was.
        /// </summary>
        public Double BorrowedAmount { 
          get { 
            return _BorrowedAmount; 
          } 
          set { 
            _BorrowedAmount=value; 
          } 
        } 
        #endregion
        #region YearRate
        public static readonly String YearRateFullStr = "F_Financing.YearRate";
        public static readonly String YearRateTsl = "YearRate"; 
        /// <summary>
        /// Stored exactly as given; the class fixes neither a scale, percent or fraction, nor a
        /// range.
        /// </summary>
        private double _YearRate = EmptyValues.DOUBLE;
        public Double YearRate { 
          get { 
            return _YearRate; 
          } 
          set { 
            _YearRate=value; 
          } 
        } 
        #endregion
        #region MonthlyNumber
        public static readonly String MonthlyNumberFullStr = "F_Financing.MonthlyNumber";
        public static readonly String MonthlyNumberTsl = "MonthlyNumber"; 
        /// <summary>
        /// Uses the EmptyValues.INT32 marker like the other integer fields except
        /// LifeDurationNbMonths.
        /// </summary>
        private Int32 _MonthlyNumber = EmptyValues.INT32;
        public Int32 MonthlyNumber { 
          get { 
            return _MonthlyNumber; 
          } 
          set { 
            _MonthlyNumber=value; 
          } 
        } 
        #endregion
        #region MonthAmount
        public static readonly String MonthAmountFullStr = "F_Financing.MonthAmount";
        public static readonly String MonthAmountTsl = "MonthAmount"; 
        private double _MonthAmount = EmptyValues.DOUBLE;
        /// <summary>
        /// Not computed from BorrowedAmount, YearRate and MonthlyNumber; it holds only what a
        /// caller assigns.
        /// </summary>
        public Double MonthAmount { 
          get { 
            return _MonthAmount; 
          } 
          set { 
            _MonthAmount=value; 
          } 
        } 
        #endregion
        #region FirstMonthDate
        public static readonly String FirstMonthDateFullStr = "F_Financing.FirstMonthDate";
        public static readonly String FirstMonthDateTsl = "FirstMonthDate"; 
        private DateTime _FirstMonthDate = EmptyValues.DATETIME;
        public DateTime FirstMonthDate { 
          get { 
            return _FirstMonthDate; 
          } 
          set { 
            _FirstMonthDate=value; 
          } 
        } 
        #endregion
        #region LastMonthDate
        public static readonly String LastMonthDateFullStr = "F_Financing.LastMonthDate";
        public static readonly String LastMonthDateTsl = "LastMonthDate"; 
        private DateTime _LastMonthDate = EmptyValues.DATETIME;
        /// <summary>
        /// Independent of FirstMonthDate and MonthlyNumber: nothing checks that it falls after the
        /// first date or that the span matches the month count.
        /// </summary>
        public DateTime LastMonthDate { 
          get { 
            return _LastMonthDate; 
          } 
          set { 
            _LastMonthDate=value; 
          } 
        } 
        #endregion
        #region RentalContractNumber
        public static readonly String RentalContractNumberFullStr = "F_Financing.RentalContractNumber";
        public static readonly String RentalContractNumberTsl = "RentalContractNumber"; 
        private String _RentalContractNumber = EmptyValues.STRING;
        public String RentalContractNumber { 
          get { 
            return _RentalContractNumber; 
          } 
          set { 
            _RentalContractNumber=value; 
          } 
        } 
        #endregion
        #region ID_Third
        public static readonly String ID_ThirdFullStr = "F_Financing.ID_Third";
        public static readonly String ID_ThirdTsl = "ID_Third"; 
        private String _ID_Third = EmptyValues.STRING;
        /// <summary>
        /// A plain string; no lookup or format check is done here.
        /// </summary>
        public String ID_Third { 
          get { 
            return _ID_Third; 
          } 
          set { 
            _ID_Third=value; 
          } 
        } 
        #endregion
        #region InitialOdometerKm
        public static readonly String InitialOdometerKmFullStr = "F_Financing.InitialOdometerKm";
        public static readonly String InitialOdometerKmTsl = "InitialOdometerKm"; 
        private Int32 _InitialOdometerKm = EmptyValues.INT32;
        /// <summary>
        /// Whole number from EmptyValues.INT32 until assigned; negative values are accepted.
        /// </summary>
        public Int32 InitialOdometerKm { 
          get { 
            return _InitialOdometerKm; 
          } 
          set { 
            _InitialOdometerKm=value; 
          } 
        } 
        #endregion
        #region ResidualValue
        public static readonly String ResidualValueFullStr = "F_Financing.ResidualValue";
        public static readonly String ResidualValueTsl = "ResidualValue"; 
        private double _ResidualValue = EmptyValues.DOUBLE;
        public Double ResidualValue { 
          get { 
            return _ResidualValue; 
          } 
          set { 
            _ResidualValue=value; 
          } 
        } 
        #endregion
        #region TireNumber
        public static readonly String TireNumberFullStr = "F_Financing.TireNumber";
        public static readonly String TireNumberTsl = "TireNumber"; 
        private Int32 _TireNumber = EmptyValues.INT32;
        public Int32 TireNumber { 
          get { 
            return _TireNumber; 
          } 
          set { 
            _TireNumber=value; 
          } 
        } 
        #endregion
        #region TireBalance
        public static readonly String TireBalanceFullStr = "F_Financing.TireBalance";
        public static readonly String TireBalanceTsl = "TireBalance"; 
        private double _TireBalance = EmptyValues.DOUBLE;
        public Double TireBalance { 
          get { 
            return _TireBalance; 
          } 
          set { 
            _TireBalance=value; 
          } 
        } 
        #endregion
        #region EachMonthAutoAddExpenditure
        public static readonly String EachMonthAutoAddExpenditureFullStr = "F_Financing.EachMonthAutoAddExpenditure";
        public static readonly String EachMonthAutoAddExpenditureTsl = "EachMonthAutoAddExpenditure"; 
        private bool _EachMonthAutoAddExpenditure = EmptyValues.BOOLEAN;
        /// <summary>
        /// Only a stored flag; nothing in this class acts on it or links it to
        /// MonthDayAddExpenditure.
        /// </summary>
        public Boolean EachMonthAutoAddExpenditure { 
          get { 
            return _EachMonthAutoAddExpenditure; 
          } 
          set { 
            _EachMonthAutoAddExpenditure=value; 
          } 
        } 
        #endregion
        #region MonthDayAddExpenditure
        public static readonly String MonthDayAddExpenditureFullStr = "F_Financing.MonthDayAddExpenditure";
        public static readonly String MonthDayAddExpenditureTsl = "MonthDayAddExpenditure"; 
        private Int32 _MonthDayAddExpenditure = EmptyValues.INT32;
        /// <summary>
        /// Any Int32 is accepted, so values outside 1 to 31 are stored as they come.
        /// </summary>
        public Int32 MonthDayAddExpenditure { 
          get { 
            return _MonthDayAddExpenditure; 
          } 
          set { 
            _MonthDayAddExpenditure=value; 
          } 
        } 
        #endregion
        #region RentalMonthAmount
        public static readonly String RentalMonthAmountFullStr = "F_Financing.RentalMonthAmount";
        public static readonly String RentalMonthAmountTsl = "RentalMonthAmount"; 
        private double _RentalMonthAmount = EmptyValues.DOUBLE;
        public Double RentalMonthAmount { 
          get { 
            return _RentalMonthAmount; 
          } 
          set { 
            _RentalMonthAmount=value; 
          } 
        } 
        #endregion
        #region CompensationKm
        public static readonly String CompensationKmFullStr = "F_Financing.CompensationKm";
        public static readonly String CompensationKmTsl = "CompensationKm"; 
        private Int32 _CompensationKm = EmptyValues.INT32;
        /// <summary>
        /// Int32 while AdditionalCostKm is a double; the two are kept side by side with no
        /// computation between them.
        /// </summary>
        public Int32 CompensationKm { 
          get { 
            return _CompensationKm; 
          } 
          set { 
            _CompensationKm=value; 
          } 
        } 
        #endregion
        #region AdditionalCostKm
        public static readonly String AdditionalCostKmFullStr = "F_Financing.AdditionalCostKm";
        public static readonly String AdditionalCostKmTsl = "AdditionalCostKm"; 
        private double _AdditionalCostKm = EmptyValues.DOUBLE;
        public Double AdditionalCostKm { 
          get { 
            return _AdditionalCostKm; 
          } 
          set { 
            _AdditionalCostKm=value; 
          } 
        } 
        #endregion
        #region ContributionAmount
        public static readonly String ContributionAmountFullStr = "F_Financing.ContributionAmount";
        public static readonly String ContributionAmountTsl = "ContributionAmount"; 
        private double _ContributionAmount = EmptyValues.DOUBLE;
        public Double ContributionAmount { 
          get { 
            return _ContributionAmount; 
          } 
          set { 
            _ContributionAmount=value; 
          } 
        } 
        #endregion
        #region FirstMonthDateRent
        public static readonly String FirstMonthDateRentFullStr = "F_Financing.FirstMonthDateRent";
        public static readonly String FirstMonthDateRentTsl = "FirstMonthDateRent"; 
        private DateTime _FirstMonthDateRent = EmptyValues.DATETIME;
        public DateTime FirstMonthDateRent { 
          get { 
            return _FirstMonthDateRent; 
          } 
          set { 
            _FirstMonthDateRent=value; 
          } 
        } 
        #endregion
        #region LastMonthDateRent
        public static readonly String LastMonthDateRentFullStr = "F_Financing.LastMonthDateRent";
        public static readonly String LastMonthDateRentTsl = "LastMonthDateRent"; 
        private DateTime _LastMonthDateRent = EmptyValues.DATETIME;
        /// <summary>
        /// Like LastMonthDate, not checked against its matching first date.
        /// </summary>
        public DateTime LastMonthDateRent { 
          get { 
            return _LastMonthDateRent; 
          } 
          set { 
            _LastMonthDateRent=value; 
          } 
        } 
        #endregion
        #region AuditTimeStamp
        public static readonly String AuditTimeStampFullStr = "F_Financing.AuditTimeStamp";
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
        #region ResaleValue
        public static readonly String ResaleValueFullStr = "F_Financing.ResaleValue";
        public static readonly String ResaleValueTsl = "ResaleValue";
        /// <summary>
        /// Starts at literal 0d rather than an EmptyValues constant, as do InitialConsumablesValue
        /// and LifeDurationNbMonths below, so these three begin at plain zero whatever the
        /// EmptyValues markers hold.
        /// </summary>
        private double _ResaleValue = 0d;
        public double ResaleValue
        {
          get
          {
            return _ResaleValue;
          }
          set
          {
            _ResaleValue = value;
          }
        }
        #endregion
        #region InitialConsumablesValue
        public static readonly String InitialConsumablesValueFullStr = "F_Financing.InitialConsumablesValue";
        public static readonly String InitialConsumablesValueTsl = "InitialConsumablesValue";
        private double _InitialConsumablesValue = 0d;
        public double InitialConsumablesValue
        {
          get
          {
            return _InitialConsumablesValue;
          }
          set
          {
            _InitialConsumablesValue = value;
          }
        }
        #endregion
        #region LifeDurationNbMonths
        public static readonly String LifeDurationNbMonthsFullStr = "F_Financing.LifeDurationNbMonths";
        public static readonly String LifeDurationNbMonthsTsl = "LifeDurationNbMonths";
        /// <summary>
        /// Literal zero default, unlike MonthlyNumber which starts from EmptyValues.INT32.
        /// </summary>
        private Int32 _LifeDurationNbMonths = 0;
        public Int32 LifeDurationNbMonths
        {
          get
          {
            return _LifeDurationNbMonths;
          }
          set
          {
            _LifeDurationNbMonths = value;
          }
        }
        #endregion
      #endregion
      #region Controless
      #endregion 
    #endregion
    #region INITIALIZATION
    /// <summary>
    /// Only calls InitFinancing, so each new instance already has TableName, PrimaryKey and its own
    /// saving list.
    /// </summary>
    public Financing() {
      InitFinancing();
     }
     /// <summary>
     /// Public, so it can be run again: a repeat call sets TableName and PrimaryKey once more and
     /// swaps in a fresh _allPropertiesSaving list, while every property value stays as it was.
     /// </summary>
     public void InitFinancing() {
      TableName=DatatableName;
      PrimaryKey = PrimaryKeyColumn;
              // 26 Tsl names, one per property, with no primary key name; the order differs from
              // AllPropertiesFullStr (AdditionalCostKm before CompensationKm, AuditTimeStamp
              // before ContributionAmount), so entries of the two lists do not line up by index.
              _allPropertiesSaving = new List<string> {
                PurchasePriceTsl, 
                HaveCreditTsl, 
                BorrowedAmountTsl, 
                YearRateTsl, 
                MonthlyNumberTsl, 
                MonthAmountTsl, 
                FirstMonthDateTsl, 
                LastMonthDateTsl, 
                RentalContractNumberTsl, 
                ID_ThirdTsl, 
                InitialOdometerKmTsl, 
                ResidualValueTsl, 
                TireNumberTsl, 
                TireBalanceTsl, 
                EachMonthAutoAddExpenditureTsl, 
                MonthDayAddExpenditureTsl, 
                RentalMonthAmountTsl, 
                AdditionalCostKmTsl, 
                CompensationKmTsl, 
                AuditTimeStampTsl, 
                ContributionAmountTsl, 
                FirstMonthDateRentTsl, 
                LastMonthDateRentTsl,
                ResaleValueTsl,
                InitialConsumablesValueTsl,
                LifeDurationNbMonthsTsl
              };

      
     }
     
     /// <summary>
     /// Has an empty body: disposing releases nothing and the properties stay readable afterwards.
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
    /// 26 table-qualified names. Static initializers run in textual order, so the FullStr fields
    /// above are already set when this list is built; placing this declaration above them would
    /// fill it with nulls. Readonly fixes only the reference: the single shared list can still be
    /// changed, and every user would see the change.
    /// </summary>
    public static readonly List<String> AllPropertiesFullStr = new List<string> {  
      PurchasePriceFullStr,
      HaveCreditFullStr,
      BorrowedAmountFullStr,
      YearRateFullStr,
      MonthlyNumberFullStr,
      MonthAmountFullStr,
      FirstMonthDateFullStr,
      LastMonthDateFullStr,
      RentalContractNumberFullStr,
      ID_ThirdFullStr,
      InitialOdometerKmFullStr,
      ResidualValueFullStr,
      TireNumberFullStr,
      TireBalanceFullStr,
      EachMonthAutoAddExpenditureFullStr,
      MonthDayAddExpenditureFullStr,
      RentalMonthAmountFullStr,
      CompensationKmFullStr,
      AdditionalCostKmFullStr,
      AuditTimeStampFullStr,
      FirstMonthDateRentFullStr,
      LastMonthDateRentFullStr,
      ContributionAmountFullStr,
      ResaleValueFullStr,
      InitialConsumablesValueFullStr,
      LifeDurationNbMonthsFullStr
      
    }; 

    /// <summary>
    /// The inherited PkIdPropertyName comes first, then the 26 Tsl names in the same order as
    /// _allPropertiesSaving. That gives 27 entries, and index i+1 here matches index i there, for
    /// example index 1 is "PurchasePrice" and index 0 of _allPropertiesSaving is too.
    /// </summary>
    public static readonly List<String> AllPropertiesTsl = new List<string> {
      PkIdPropertyName,
      PurchasePriceTsl,
      HaveCreditTsl,
      BorrowedAmountTsl,
      YearRateTsl,
      MonthlyNumberTsl,
      MonthAmountTsl,
      FirstMonthDateTsl,
      LastMonthDateTsl,
      RentalContractNumberTsl,
      ID_ThirdTsl,
      InitialOdometerKmTsl,
      ResidualValueTsl,
      TireNumberTsl,
      TireBalanceTsl,
      EachMonthAutoAddExpenditureTsl,
      MonthDayAddExpenditureTsl,
      RentalMonthAmountTsl,
      AdditionalCostKmTsl,
      CompensationKmTsl,
      AuditTimeStampTsl,
      ContributionAmountTsl,
      FirstMonthDateRentTsl,
      LastMonthDateRentTsl,
      ResaleValueTsl,
      InitialConsumablesValueTsl,
      LifeDurationNbMonthsTsl
    }; 


    #endregion
  }  
}

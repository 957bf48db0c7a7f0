/*
 * Maps one row of the dbo.F_Financing table to a LINQ to SQL entity, with one private field per
 * column and one public property per field. Every setter runs the same sequence, and only when the
 * new value differs from the stored one: the property's Changing hook, PropertyChanging, the
 * assignment, PropertyChanged with the property name, then the property's Changed hook. When LINQ
 * to SQL loads a row, it writes the fields named in Storage directly, so loading runs none of the
 * hooks or events. Only assignments made through the properties do. PK_FF is the only column
 * declared NOT NULL; every other column accepts NULL, which is why the value types are held as
 * Nullable.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;


namespace SL_IContainers.IObjectsDAL
{
    [Table(Name="dbo.F_Financing")]
    public partial class F_Financing : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the primary key, mapped as VarChar(36) NOT NULL, so it must hold a
        /// non-null string of at most 36 characters before the row is inserted. The constructor
        /// does not set it, so it stays null unless OnCreated or a caller assigns it.
        /// </summary>
        private string _PK_FF;

        /// <summary>
        /// Double fields like this one map to SQL Float. Null here stands for a database NULL and
        /// is distinct from 0.0, both when comparing and when saving.
        /// </summary>
        private System.Nullable<double> _PurchasePrice;

        /// <summary>
        /// A Nullable&lt;bool&gt; mapped to Bit has three states: true, false and NULL. Code that
        /// reads it must handle HasValue == false separately from false.
        /// </summary>
        private System.Nullable<bool> _HaveCredit;

        private System.Nullable<double> _BorrowedAmount;

        private System.Nullable<double> _YearRate;

        private System.Nullable<int> _MonthlyNumber;

        private System.Nullable<double> _MonthAmount;

        /// <summary>
        /// DateTime columns use the SQL Server datetime type, whose range starts in the year 1753.
        /// This field can hold DateTime.MinValue, but such a value fails when it is submitted to
        /// the database.
        /// </summary>
        private System.Nullable<System.DateTime> _FirstMonthDate;

        private System.Nullable<System.DateTime> _LastMonthDate;

        private System.Nullable<System.DateTime> _AuditTimeStamp;

        /// <summary>
        /// The only NVarChar column in this table, holding up to 50 characters. The other two
        /// string columns are VarChar(36).
        /// </summary>
        private string _RentalContractNumber;

        private string _ID_Third;

        private System.Nullable<int> _InitialOdometerKm;

        private System.Nullable<double> _ResidualValue;

        private System.Nullable<int> _TireNumber;

        private System.Nullable<double> _TireBalance;

        private System.Nullable<bool> _EachMonthAutoAddExpenditure;

        /// <summary>
        /// Plain Int column with no range check anywhere in this class, so 0, negative and large
        /// values are all stored as given.
        /// </summary>
        private System.Nullable<int> _MonthDayAddExpenditure;

        private System.Nullable<double> _RentalMonthAmount;

        private System.Nullable<int> _CompensationKm;

        private System.Nullable<double> _AdditionalCostKm;

        private System.Nullable<System.DateTime> _FirstMonthDateRent;

        private System.Nullable<System.DateTime> _LastMonthDateRent;

        private System.Nullable<double> _ContributionAmount;

        private System.Nullable<double> _ResaleValue;

        private System.Nullable<double> _InitialConsumablesValue;

        /// <summary>
        /// Like every other field, this one is written only by its property setter or by LINQ to
        /// SQL through the Storage mapping on load.
        /// </summary>
        private System.Nullable<int> _LifeDurationNbMonths;

        #region Définitions des méthodes d'extensibilité
        /// <summary>
        /// Partial hooks that another part of this partial class may implement. Under C# rules, a
        /// partial void method with no implementing declaration is dropped together with every call
        /// to it, so an unimplemented hook costs nothing at run time.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the incoming value while the field still holds the old one.
        /// An implementation can therefore compare both, or throw to reject the change before any
        /// event is raised or the field is touched.
        /// </summary>
        partial void OnPK_FFChanging(string value);
        partial void OnPK_FFChanged();
        partial void OnPurchasePriceChanging(System.Nullable<double> value);
        partial void OnPurchasePriceChanged();
        partial void OnHaveCreditChanging(System.Nullable<bool> value);
        partial void OnHaveCreditChanged();
        partial void OnBorrowedAmountChanging(System.Nullable<double> value);
        partial void OnBorrowedAmountChanged();
        partial void OnYearRateChanging(System.Nullable<double> value);
        partial void OnYearRateChanged();
        partial void OnMonthlyNumberChanging(System.Nullable<int> value);
        partial void OnMonthlyNumberChanged();
        partial void OnMonthAmountChanging(System.Nullable<double> value);
        partial void OnMonthAmountChanged();
        partial void OnFirstMonthDateChanging(System.Nullable<System.DateTime> value);
        partial void OnFirstMonthDateChanged();
        partial void OnLastMonthDateChanging(System.Nullable<System.DateTime> value);
        partial void OnLastMonthDateChanged();
        partial void OnAuditTimeStampChanging(System.Nullable<System.DateTime> value);
        partial void OnAuditTimeStampChanged();
        partial void OnRentalContractNumberChanging(string value);
        partial void OnRentalContractNumberChanged();
        partial void OnID_ThirdChanging(string value);
        partial void OnID_ThirdChanged();
        partial void OnInitialOdometerKmChanging(System.Nullable<int> value);
        partial void OnInitialOdometerKmChanged();
        partial void OnResidualValueChanging(System.Nullable<double> value);
        partial void OnResidualValueChanged();
        partial void OnTireNumberChanging(System.Nullable<int> value);
        partial void OnTireNumberChanged();
        partial void OnTireBalanceChanging(System.Nullable<double> value);
        partial void OnTireBalanceChanged();
        partial void OnEachMonthAutoAddExpenditureChanging(System.Nullable<bool> value);
        partial void OnEachMonthAutoAddExpenditureChanged();
        partial void OnMonthDayAddExpenditureChanging(System.Nullable<int> value);
        partial void OnMonthDayAddExpenditureChanged();
        partial void OnRentalMonthAmountChanging(System.Nullable<double> value);
        partial void OnRentalMonthAmountChanged();
        partial void OnCompensationKmChanging(System.Nullable<int> value);
        partial void OnCompensationKmChanged();
        partial void OnAdditionalCostKmChanging(System.Nullable<double> value);
        partial void OnAdditionalCostKmChanged();
        partial void OnFirstMonthDateRentChanging(System.Nullable<System.DateTime> value);
        partial void OnFirstMonthDateRentChanged();
        partial void OnLastMonthDateRentChanging(System.Nullable<System.DateTime> value);
        partial void OnLastMonthDateRentChanged();
        partial void OnContributionAmountChanging(System.Nullable<double> value);
        partial void OnContributionAmountChanged();
        partial void OnResaleValueChanging(System.Nullable<double> value);
        partial void OnResaleValueChanged();
        partial void OnInitialConsumablesValueChanging(System.Nullable<double> value);
        partial void OnInitialConsumablesValueChanged();
        partial void OnLifeDurationNbMonthsChanging(System.Nullable<int> value);
        partial void OnLifeDurationNbMonthsChanged();
        #endregion


        /// <summary>
        /// The constructor assigns no field itself; OnCreated is the only place where an instance
        /// can get initial values. LINQ to SQL also calls this parameterless constructor when it
        /// materializes rows, and only afterwards fills in the fields.
        /// </summary>
        public F_Financing()
        {
            OnCreated();
        }

        /// <summary>
        /// Primary key. The DataContext identifies the row by this value and keeps one tracked
        /// instance per key, so the key needs to be in place before the entity is inserted or
        /// attached.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FF", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string PK_FF
        {
            get
            {
                return this._PK_FF;
            }
            set
            {
                // String != compares contents. Assigning an equal string, even a different
                // instance, therefore runs no hooks and raises no events.
                if ((this._PK_FF != value))
                {
                    // Order matters here. The Changing hook and PropertyChanging run while the old
                    // value is still in the field, which lets a listener such as the DataContext's
                    // change tracker capture the original state. PropertyChanged and the Changed
                    // hook run only after the assignment, so they see the new value.
                    this.OnPK_FFChanging(value);
                    this.SendPropertyChanging();
                    this._PK_FF = value;
                    this.SendPropertyChanged("PK_FF");
                    this.OnPK_FFChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchasePrice", DbType="Float")]
        public System.Nullable<double> PurchasePrice
        {
            get
            {
                return this._PurchasePrice;
            }
            set
            {
                // Lifted comparison on Nullable<double>. Null against null is equal and skips the
                // update; null against 5.0 differs and runs it. NaN is never equal to itself, so
                // assigning double.NaN over a stored NaN raises both events every time.
                if ((this._PurchasePrice != value))
                {
                    this.OnPurchasePriceChanging(value);
                    this.SendPropertyChanging();
                    this._PurchasePrice = value;
                    this.SendPropertyChanged("PurchasePrice");
                    this.OnPurchasePriceChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HaveCredit", DbType="Bit")]
        public System.Nullable<bool> HaveCredit
        {
            get
            {
                return this._HaveCredit;
            }
            set
            {
                // Nullable<bool> comparison: null is not equal to false, so moving between null
                // and false counts as a change and raises the events.
                if ((this._HaveCredit != value))
                {
                    this.OnHaveCreditChanging(value);
                    this.SendPropertyChanging();
                    this._HaveCredit = value;
                    this.SendPropertyChanged("HaveCredit");
                    this.OnHaveCreditChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorrowedAmount", DbType="Float")]
        public System.Nullable<double> BorrowedAmount
        {
            get
            {
                return this._BorrowedAmount;
            }
            set
            {
                if ((this._BorrowedAmount != value))
                {
                    this.OnBorrowedAmountChanging(value);
                    this.SendPropertyChanging();
                    this._BorrowedAmount = value;
                    this.SendPropertyChanged("BorrowedAmount");
                    this.OnBorrowedAmountChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YearRate", DbType="Float")]
        public System.Nullable<double> YearRate
        {
            get
            {
                return this._YearRate;
            }
            set
            {
                if ((this._YearRate != value))
                {
                    this.OnYearRateChanging(value);
                    this.SendPropertyChanging();
                    this._YearRate = value;
                    this.SendPropertyChanged("YearRate");
                    this.OnYearRateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthlyNumber", DbType="Int")]
        public System.Nullable<int> MonthlyNumber
        {
            get
            {
                return this._MonthlyNumber;
            }
            set
            {
                if ((this._MonthlyNumber != value))
                {
                    this.OnMonthlyNumberChanging(value);
                    this.SendPropertyChanging();
                    this._MonthlyNumber = value;
                    this.SendPropertyChanged("MonthlyNumber");
                    this.OnMonthlyNumberChanged();
                }
            }
        }

        /// <summary>
        /// The setter stores the value as given. Nothing here derives it from BorrowedAmount,
        /// YearRate or MonthlyNumber, so keeping those columns consistent falls to callers or to
        /// the partial hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthAmount", DbType="Float")]
        public System.Nullable<double> MonthAmount
        {
            get
            {
                return this._MonthAmount;
            }
            set
            {
                if ((this._MonthAmount != value))
                {
                    this.OnMonthAmountChanging(value);
                    this.SendPropertyChanging();
                    this._MonthAmount = value;
                    this.SendPropertyChanged("MonthAmount");
                    this.OnMonthAmountChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstMonthDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> FirstMonthDate
        {
            get
            {
                return this._FirstMonthDate;
            }
            set
            {
                // Nullable<DateTime> equality compares ticks only, not Kind. Replacing a value
                // with the same instant marked with a different Kind counts as no change: no
                // events fire and the stored Kind is kept.
                if ((this._FirstMonthDate != value))
                {
                    this.OnFirstMonthDateChanging(value);
                    this.SendPropertyChanging();
                    this._FirstMonthDate = value;
                    this.SendPropertyChanged("FirstMonthDate");
                    this.OnFirstMonthDateChanged();
                }
            }
        }

        /// <summary>
        /// No ordering between FirstMonthDate and LastMonthDate is checked. Either may be null, or
        /// earlier than the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastMonthDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> LastMonthDate
        {
            get
            {
                return this._LastMonthDate;
            }
            set
            {
                if ((this._LastMonthDate != value))
                {
                    this.OnLastMonthDateChanging(value);
                    this.SendPropertyChanging();
                    this._LastMonthDate = value;
                    this.SendPropertyChanged("LastMonthDate");
                    this.OnLastMonthDateChanged();
                }
            }
        }

        /// <summary>
        /// The attribute sets neither IsVersion nor IsDbGenerated, so LINQ to SQL does not fill
        /// this value in or refresh it after a submit. It changes only when assigned.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RentalContractNumber", DbType="NVarChar(50)")]
        public string RentalContractNumber
        {
            get
            {
                return this._RentalContractNumber;
            }
            set
            {
                if ((this._RentalContractNumber != value))
                {
                    this.OnRentalContractNumberChanging(value);
                    this.SendPropertyChanging();
                    this._RentalContractNumber = value;
                    this.SendPropertyChanged("RentalContractNumber");
                    this.OnRentalContractNumberChanged();
                }
            }
        }

        /// <summary>
        /// Plain VarChar(36) string with no Association attribute, so there is no navigation
        /// property and the mapping defines no link to another entity here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Third", DbType="VarChar(36)")]
        public string ID_Third
        {
            get
            {
                return this._ID_Third;
            }
            set
            {
                if ((this._ID_Third != value))
                {
                    this.OnID_ThirdChanging(value);
                    this.SendPropertyChanging();
                    this._ID_Third = value;
                    this.SendPropertyChanged("ID_Third");
                    this.OnID_ThirdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InitialOdometerKm", DbType="Int")]
        public System.Nullable<int> InitialOdometerKm
        {
            get
            {
                return this._InitialOdometerKm;
            }
            set
            {
                if ((this._InitialOdometerKm != value))
                {
                    this.OnInitialOdometerKmChanging(value);
                    this.SendPropertyChanging();
                    this._InitialOdometerKm = value;
                    this.SendPropertyChanged("InitialOdometerKm");
                    this.OnInitialOdometerKmChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualValue", DbType="Float")]
        public System.Nullable<double> ResidualValue
        {
            get
            {
                return this._ResidualValue;
            }
            set
            {
                if ((this._ResidualValue != value))
                {
                    this.OnResidualValueChanging(value);
                    this.SendPropertyChanging();
                    this._ResidualValue = value;
                    this.SendPropertyChanged("ResidualValue");
                    this.OnResidualValueChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TireNumber", DbType="Int")]
        public System.Nullable<int> TireNumber
        {
            get
            {
                return this._TireNumber;
            }
            set
            {
                if ((this._TireNumber != value))
                {
                    this.OnTireNumberChanging(value);
                    this.SendPropertyChanging();
                    this._TireNumber = value;
                    this.SendPropertyChanged("TireNumber");
                    this.OnTireNumberChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TireBalance", DbType="Float")]
        public System.Nullable<double> TireBalance
        {
            get
            {
                return this._TireBalance;
            }
            set
            {
                if ((this._TireBalance != value))
                {
                    this.OnTireBalanceChanging(value);
                    this.SendPropertyChanging();
                    this._TireBalance = value;
                    this.SendPropertyChanged("TireBalance");
                    this.OnTireBalanceChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EachMonthAutoAddExpenditure", DbType="Bit")]
        public System.Nullable<bool> EachMonthAutoAddExpenditure
        {
            get
            {
                return this._EachMonthAutoAddExpenditure;
            }
            set
            {
                if ((this._EachMonthAutoAddExpenditure != value))
                {
                    this.OnEachMonthAutoAddExpenditureChanging(value);
                    this.SendPropertyChanging();
                    this._EachMonthAutoAddExpenditure = value;
                    this.SendPropertyChanged("EachMonthAutoAddExpenditure");
                    this.OnEachMonthAutoAddExpenditureChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthDayAddExpenditure", DbType="Int")]
        public System.Nullable<int> MonthDayAddExpenditure
        {
            get
            {
                return this._MonthDayAddExpenditure;
            }
            set
            {
                if ((this._MonthDayAddExpenditure != value))
                {
                    this.OnMonthDayAddExpenditureChanging(value);
                    this.SendPropertyChanging();
                    this._MonthDayAddExpenditure = value;
                    this.SendPropertyChanged("MonthDayAddExpenditure");
                    this.OnMonthDayAddExpenditureChanged();
                }
            }
        }

        /// <summary>
        /// The Rental columns and the credit columns above are set independently. No setter clears
        /// or checks one group when the other changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RentalMonthAmount", DbType="Float")]
        public System.Nullable<double> RentalMonthAmount
        {
            get
            {
                return this._RentalMonthAmount;
            }
            set
            {
                if ((this._RentalMonthAmount != value))
                {
                    this.OnRentalMonthAmountChanging(value);
                    this.SendPropertyChanging();
                    this._RentalMonthAmount = value;
                    this.SendPropertyChanged("RentalMonthAmount");
                    this.OnRentalMonthAmountChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensationKm", DbType="Int")]
        public System.Nullable<int> CompensationKm
        {
            get
            {
                return this._CompensationKm;
            }
            set
            {
                if ((this._CompensationKm != value))
                {
                    this.OnCompensationKmChanging(value);
                    this.SendPropertyChanging();
                    this._CompensationKm = value;
                    this.SendPropertyChanged("CompensationKm");
                    this.OnCompensationKmChanged();
                }
            }
        }

        /// <summary>
        /// Stored as given. This class computes nothing from it together with CompensationKm or
        /// InitialOdometerKm.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdditionalCostKm", DbType="Float")]
        public System.Nullable<double> AdditionalCostKm
        {
            get
            {
                return this._AdditionalCostKm;
            }
            set
            {
                if ((this._AdditionalCostKm != value))
                {
                    this.OnAdditionalCostKmChanging(value);
                    this.SendPropertyChanging();
                    this._AdditionalCostKm = value;
                    this.SendPropertyChanged("AdditionalCostKm");
                    this.OnAdditionalCostKmChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstMonthDateRent", DbType="DateTime")]
        public System.Nullable<System.DateTime> FirstMonthDateRent
        {
            get
            {
                return this._FirstMonthDateRent;
            }
            set
            {
                if ((this._FirstMonthDateRent != value))
                {
                    this.OnFirstMonthDateRentChanging(value);
                    this.SendPropertyChanging();
                    this._FirstMonthDateRent = value;
                    this.SendPropertyChanged("FirstMonthDateRent");
                    this.OnFirstMonthDateRentChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastMonthDateRent", DbType="DateTime")]
        public System.Nullable<System.DateTime> LastMonthDateRent
        {
            get
            {
                return this._LastMonthDateRent;
            }
            set
            {
                if ((this._LastMonthDateRent != value))
                {
                    this.OnLastMonthDateRentChanging(value);
                    this.SendPropertyChanging();
                    this._LastMonthDateRent = value;
                    this.SendPropertyChanged("LastMonthDateRent");
                    this.OnLastMonthDateRentChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContributionAmount", DbType="Float")]
        public System.Nullable<double> ContributionAmount
        {
            get
            {
                return this._ContributionAmount;
            }
            set
            {
                if ((this._ContributionAmount != value))
                {
                    this.OnContributionAmountChanging(value);
                    this.SendPropertyChanging();
                    this._ContributionAmount = value;
                    this.SendPropertyChanged("ContributionAmount");
                    this.OnContributionAmountChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResaleValue", DbType="Float")]
        public System.Nullable<double> ResaleValue
        {
            get
            {
                return this._ResaleValue;
            }
            set
            {
                if ((this._ResaleValue != value))
                {
                    this.OnResaleValueChanging(value);
                    this.SendPropertyChanging();
                    this._ResaleValue = value;
                    this.SendPropertyChanged("ResaleValue");
                    this.OnResaleValueChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InitialConsumablesValue", DbType="Float")]
        public System.Nullable<double> InitialConsumablesValue
        {
            get
            {
                return this._InitialConsumablesValue;
            }
            set
            {
                if ((this._InitialConsumablesValue != value))
                {
                    this.OnInitialConsumablesValueChanging(value);
                    this.SendPropertyChanging();
                    this._InitialConsumablesValue = value;
                    this.SendPropertyChanged("InitialConsumablesValue");
                    this.OnInitialConsumablesValueChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LifeDurationNbMonths", DbType="Int")]
        public System.Nullable<int> LifeDurationNbMonths
        {
            get
            {
                return this._LifeDurationNbMonths;
            }
            set
            {
                if ((this._LifeDurationNbMonths != value))
                {
                    this.OnLifeDurationNbMonthsChanging(value);
                    this.SendPropertyChanging();
                    this._LifeDurationNbMonths = value;
                    this.SendPropertyChanged("LifeDurationNbMonths");
                    this.OnLifeDurationNbMonthsChanged();
                }
            }
        }

        /// <summary>
        /// Raised before each change. Implementing INotifyPropertyChanging lets LINQ to SQL copy an
        /// entity's original values only when it is about to change, instead of keeping a copy of
        /// every loaded entity.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each change with the property's name, for data binding and any other
        /// listener.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached. It always passes the shared args whose
        /// name is empty, so listeners learn that this entity is about to change but not which
        /// property. Because the method is protected virtual, a subclass override that skips the
        /// base call silences PropertyChanging for every property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike SendPropertyChanging, this allocates new args on each call, carrying the name the
        /// setter passes (for example "YearRate"). That literal has to match the property name
        /// exactly for bindings keyed on it to refresh.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A single static args object shared by all F_Financing instances and all properties, so
        /// raising PropertyChanging allocates nothing. It carries no property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
} // IObjectsDAL

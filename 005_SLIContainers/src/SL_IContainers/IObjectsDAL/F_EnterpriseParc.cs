/*
 * Maps one enterprise row to LINQ to SQL columns and reports each property change so a DataContext
 * can track it. Every setter follows one order: compare the new value with the backing field and,
 * only if they differ, call the OnXChanging hook with the new value, raise PropertyChanging, store
 * the value, raise PropertyChanged with the property name, then call OnXChanged. The hooks are
 * partial methods with no bodies here, so the language drops their calls unless another part of
 * the class gives them bodies. Setting a property to the value it already holds raises nothing.
 */
namespace SL_IContainers.IObjectsDAL {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    /// <summary>
    /// There are no comments for F_EnterpriseParc in the schema.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class F_EnterpriseParc : INotifyPropertyChanging, INotifyPropertyChanged {

        /// <summary>
        /// Backing field of the primary key column; the column is NOT NULL, yet the field starts
        /// null, so it must be set before the row is inserted.
        /// </summary>
        private string _PK_FE;

        private System.Nullable<float> _GlobalCost;

        /// <summary>
        /// Null in any nullable field stands for SQL NULL in its column.
        /// </summary>
        private System.Nullable<System.DateTime> _AuditTimeStamp;

        private System.Nullable<System.DateTime> _OperationYearBegin;

        private System.Nullable<System.DateTime> _OperationYearEnd;

        private System.Nullable<float> _RateHourCharged;

        private System.Nullable<float> _Budget;

        private string _NumTVA;

        private string _Activity;

        private string _SirenNumber;

        /// <summary>
        /// One shared instance carrying no property name is reused for every PropertyChanging
        /// raise, so no allocation happens per set, but handlers cannot learn from it which
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #region Extensibility Method Definitions
        /// <summary>
        /// Runs at the end of the constructor, after every field holds its default (null for
        /// strings and nullables).
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook gets the incoming value while the field still holds the old one; the
        /// matching Changed hook runs after both events have fired.
        /// </summary>
        partial void OnPK_FEChanging(string value);
        partial void OnPK_FEChanged();
        partial void OnGlobalCostChanging(System.Nullable<float> value);
        partial void OnGlobalCostChanged();
        partial void OnAuditTimeStampChanging(System.Nullable<System.DateTime> value);
        partial void OnAuditTimeStampChanged();
        partial void OnOperationYearBeginChanging(System.Nullable<System.DateTime> value);
        partial void OnOperationYearBeginChanged();
        partial void OnOperationYearEndChanging(System.Nullable<System.DateTime> value);
        partial void OnOperationYearEndChanged();
        partial void OnRateHourChargedChanging(System.Nullable<float> value);
        partial void OnRateHourChargedChanged();
        partial void OnBudgetChanging(System.Nullable<float> value);
        partial void OnBudgetChanged();
        partial void OnNumTVAChanging(string value);
        partial void OnNumTVAChanged();
        partial void OnActivityChanging(string value);
        partial void OnActivityChanged();
        partial void OnSirenNumberChanging(string value);
        partial void OnSirenNumberChanged();
        #endregion
        
        public F_EnterpriseParc() {
            OnCreated();
        }
        
        /// <summary>
        /// IsPrimaryKey makes this the value a DataContext uses to identify the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FE", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string PK_FE {
            get {
                return this._PK_FE;
            }
            set {
                // String != compares contents, so assigning an equal string held in a different
                // instance does not count as a change.
                if ((this._PK_FE != value)) {
                    this.OnPK_FEChanging(value);
                    // PropertyChanging fires before the store so a listener can still read the old
                    // value, for example to keep it as the original.
                    this.SendPropertyChanging();
                    this._PK_FE = value;
                    this.SendPropertyChanged("PK_FE");
                    this.OnPK_FEChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GlobalCost", DbType="float")]
        public System.Nullable<float> GlobalCost {
            get {
                return this._GlobalCost;
            }
            set {
                // Lifted != on float? treats null and null as equal, so nothing fires; null
                // against 0 counts as a change, and so does 2.5 against 3.
                if ((this._GlobalCost != value)) {
                    this.OnGlobalCostChanging(value);
                    this.SendPropertyChanging();
                    this._GlobalCost = value;
                    this.SendPropertyChanged("GlobalCost");
                    this.OnGlobalCostChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTimeStamp", DbType="datetime")]
        public System.Nullable<System.DateTime> AuditTimeStamp {
            get {
                return this._AuditTimeStamp;
            }
            set {
                // For DateTime? two values are equal only when both are null or both hold the same
                // DateTime.
                if ((this._AuditTimeStamp != value)) {
                    this.OnAuditTimeStampChanging(value);
                    this.SendPropertyChanging();
                    this._AuditTimeStamp = value;
                    this.SendPropertyChanged("AuditTimeStamp");
                    this.OnAuditTimeStampChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationYearBegin", DbType="datetime")]
        public System.Nullable<System.DateTime> OperationYearBegin {
            get {
                return this._OperationYearBegin;
            }
            set {
                if ((this._OperationYearBegin != value)) {
                    this.OnOperationYearBeginChanging(value);
                    this.SendPropertyChanging();
                    this._OperationYearBegin = value;
                    this.SendPropertyChanged("OperationYearBegin");
                    this.OnOperationYearBeginChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationYearEnd", DbType="datetime")]
        public System.Nullable<System.DateTime> OperationYearEnd {
            get {
                return this._OperationYearEnd;
            }
            set {
                if ((this._OperationYearEnd != value)) {
                    this.OnOperationYearEndChanging(value);
                    this.SendPropertyChanging();
                    this._OperationYearEnd = value;
                    this.SendPropertyChanged("OperationYearEnd");
                    this.OnOperationYearEndChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateHourCharged", DbType="float")]
        public System.Nullable<float> RateHourCharged {
            get {
                return this._RateHourCharged;
            }
            set {
                if ((this._RateHourCharged != value)) {
                    this.OnRateHourChargedChanging(value);
                    this.SendPropertyChanging();
                    this._RateHourCharged = value;
                    this.SendPropertyChanged("RateHourCharged");
                    this.OnRateHourChargedChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Budget", DbType="float")]
        public System.Nullable<float> Budget {
            get {
                return this._Budget;
            }
            set {
                if ((this._Budget != value)) {
                    this.OnBudgetChanging(value);
                    this.SendPropertyChanging();
                    this._Budget = value;
                    this.SendPropertyChanged("Budget");
                    this.OnBudgetChanged();
                }
            }
        }
        
        /// <summary>
        /// The setter does not check length against nvarchar(20); the database alone enforces it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumTVA", DbType="nvarchar(20)")]
        public string NumTVA {
            get {
                return this._NumTVA;
            }
            set {
                if ((this._NumTVA != value)) {
                    this.OnNumTVAChanging(value);
                    this.SendPropertyChanging();
                    this._NumTVA = value;
                    this.SendPropertyChanged("NumTVA");
                    this.OnNumTVAChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Activity", DbType="nvarchar(10)")]
        public string Activity {
            get {
                return this._Activity;
            }
            set {
                if ((this._Activity != value)) {
                    this.OnActivityChanging(value);
                    this.SendPropertyChanging();
                    this._Activity = value;
                    this.SendPropertyChanged("Activity");
                    this.OnActivityChanged();
                }
            }
        }
        
        /// <summary>
        /// The column is marked CanBeNull=false, but the setter still accepts null; only the
        /// database enforces it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SirenNumber", DbType="nvarchar(10)", CanBeNull=false)]
        public string SirenNumber {
            get {
                return this._SirenNumber;
            }
            set {
                if ((this._SirenNumber != value)) {
                    this.OnSirenNumberChanging(value);
                    this.SendPropertyChanging();
                    this._SirenNumber = value;
                    this.SendPropertyChanged("SirenNumber");
                    this.OnSirenNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// A DataContext can subscribe here to learn that an entity is about to change before any
        /// value is written.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null test lets a setter run with no subscribers; overriding this method changes how
        /// every property announces a change.
        /// </summary>
        protected virtual void SendPropertyChanging() {

            if ((this.PropertyChanging != null)) {

                this.PropertyChanging(this, emptyChangingEventArgs);

            }

        }

        /// <summary>
        /// Unlike the changing event, each raise builds new args naming the property, so bindings
        /// can refresh just that member.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {

            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

            }

        }

    }
}
#pragma warning restore 1591

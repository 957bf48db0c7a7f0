/*
 * Maps one row of the dbo.R_Immobilization table to a LINQ to SQL entity built the same way as
 * F_Financing: one private field per column, and a property whose setter runs only when the value
 * differs. The setter runs a Changing hook, PropertyChanging, the assignment, PropertyChanged and
 * a Changed hook, in that order. LINQ to SQL loads rows by writing the fields named in Storage, so
 * loading fires none of these. PK_IM is the only column declared NOT NULL; the rest accept NULL,
 * including three TinyInt columns held as Nullable<byte>.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;


namespace SL_IContainers.IObjectsDAL
{
    [Table(Name="dbo.R_Immobilization")]
    public partial class R_Immobilization : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the primary key, VarChar(36) NOT NULL. It stays null until assigned,
        /// and it needs a non-null value of at most 36 characters before insert.
        /// </summary>
        private string _PK_IM;

        /// <summary>
        /// No check orders BeginImmobilization before EndImmobilization, and Duration is not
        /// derived from them. All three are set independently.
        /// </summary>
        private System.Nullable<System.DateTime> _BeginImmobilization;

        private System.Nullable<System.DateTime> _EndImmobilization;

        private string _ID_Maintenance;

        private string _ID_Material;

        /// <summary>
        /// TinyInt maps to byte, so the storable range is 0 to 255. The field's type already rules
        /// out anything outside that range.
        /// </summary>
        private System.Nullable<byte> _MaterialModel;

        private System.Nullable<System.DateTime> _AuditTimeStamp;

        private string _ID_MaintenanceGroup;

        private System.Nullable<int> _Duration;

        /// <summary>
        /// Despite the ID_ prefix, this is a TinyInt held as Nullable&lt;byte&gt;, unlike the
        /// VarChar(36) string columns that also start with ID_.
        /// </summary>
        private System.Nullable<byte> _ID_PImmobilization;

        private string _ID_F_Enterprise;

        private string _ExternalID;

        /// <summary>
        /// The widest string column in this table, at up to 500 characters. The setter does not
        /// check the length; only the database limits it on submit.
        /// </summary>
        private string _ExternalLabel;

        private System.Nullable<byte> _SyncStatus;

        #region Définitions des méthodes d'extensibilité
        /// <summary>
        /// Optional partial hooks. Under C# rules, a partial void method with no implementing
        /// declaration is dropped along with every call to it.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook sees the incoming value while the field still holds the old one, so
        /// it can compare both or throw before anything changes.
        /// </summary>
        partial void OnPK_IMChanging(string value);
        partial void OnPK_IMChanged();
        partial void OnBeginImmobilizationChanging(System.Nullable<System.DateTime> value);
        partial void OnBeginImmobilizationChanged();
        partial void OnEndImmobilizationChanging(System.Nullable<System.DateTime> value);
        partial void OnEndImmobilizationChanged();
        partial void OnID_MaintenanceChanging(string value);
        partial void OnID_MaintenanceChanged();
        partial void OnID_MaterialChanging(string value);
        partial void OnID_MaterialChanged();
        partial void OnMaterialModelChanging(System.Nullable<byte> value);
        partial void OnMaterialModelChanged();
        partial void OnAuditTimeStampChanging(System.Nullable<System.DateTime> value);
        partial void OnAuditTimeStampChanged();
        partial void OnID_MaintenanceGroupChanging(string value);
        partial void OnID_MaintenanceGroupChanged();
        partial void OnDurationChanging(System.Nullable<int> value);
        partial void OnDurationChanged();
        partial void OnID_PImmobilizationChanging(System.Nullable<byte> value);
        partial void OnID_PImmobilizationChanged();
        partial void OnID_F_EnterpriseChanging(string value);
        partial void OnID_F_EnterpriseChanged();
        partial void OnExternalIDChanging(string value);
        partial void OnExternalIDChanged();
        partial void OnExternalLabelChanging(string value);
        partial void OnExternalLabelChanged();
        partial void OnSyncStatusChanging(System.Nullable<byte> value);
        partial void OnSyncStatusChanged();
        #endregion


        /// <summary>
        /// Sets no field directly; OnCreated is the only initialization point. LINQ to SQL also
        /// uses this constructor when it materializes rows, before it fills the fields.
        /// </summary>
        public R_Immobilization()
        {
            OnCreated();
        }

        /// <summary>
        /// Primary key. The DataContext identifies the row and its single tracked instance by this
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_IM", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string PK_IM
        {
            get
            {
                return this._PK_IM;
            }
            set
            {
                // String != compares contents, so assigning an equal string runs no hooks and
                // raises no events.
                if ((this._PK_IM != value))
                {
                    // The Changing hook and PropertyChanging run before the assignment, so
                    // listeners can still read the old value. PropertyChanged and the Changed hook
                    // run after it.
                    this.OnPK_IMChanging(value);
                    this.SendPropertyChanging();
                    this._PK_IM = value;
                    this.SendPropertyChanged("PK_IM");
                    this.OnPK_IMChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeginImmobilization", DbType="DateTime")]
        public System.Nullable<System.DateTime> BeginImmobilization
        {
            get
            {
                return this._BeginImmobilization;
            }
            set
            {
                // Nullable<DateTime> equality compares ticks and ignores Kind. Null against any
                // date differs, and null against null is equal.
                if ((this._BeginImmobilization != value))
                {
                    this.OnBeginImmobilizationChanging(value);
                    this.SendPropertyChanging();
                    this._BeginImmobilization = value;
                    this.SendPropertyChanged("BeginImmobilization");
                    this.OnBeginImmobilizationChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndImmobilization", DbType="DateTime")]
        public System.Nullable<System.DateTime> EndImmobilization
        {
            get
            {
                return this._EndImmobilization;
            }
            set
            {
                if ((this._EndImmobilization != value))
                {
                    this.OnEndImmobilizationChanging(value);
                    this.SendPropertyChanging();
                    this._EndImmobilization = value;
                    this.SendPropertyChanged("EndImmobilization");
                    this.OnEndImmobilizationChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Maintenance", DbType="VarChar(36)")]
        public string ID_Maintenance
        {
            get
            {
                return this._ID_Maintenance;
            }
            set
            {
                if ((this._ID_Maintenance != value))
                {
                    this.OnID_MaintenanceChanging(value);
                    this.SendPropertyChanging();
                    this._ID_Maintenance = value;
                    this.SendPropertyChanged("ID_Maintenance");
                    this.OnID_MaintenanceChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Material", DbType="VarChar(36)")]
        public string ID_Material
        {
            get
            {
                return this._ID_Material;
            }
            set
            {
                if ((this._ID_Material != value))
                {
                    this.OnID_MaterialChanging(value);
                    this.SendPropertyChanging();
                    this._ID_Material = value;
                    this.SendPropertyChanged("ID_Material");
                    this.OnID_MaterialChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialModel", DbType="TinyInt")]
        public System.Nullable<byte> MaterialModel
        {
            get
            {
                return this._MaterialModel;
            }
            set
            {
                // Lifted byte comparison: null and 0 differ, so clearing a stored 0 to null counts
                // as a change and raises the events.
                if ((this._MaterialModel != value))
                {
                    this.OnMaterialModelChanging(value);
                    this.SendPropertyChanging();
                    this._MaterialModel = value;
                    this.SendPropertyChanged("MaterialModel");
                    this.OnMaterialModelChanged();
                }
            }
        }

        /// <summary>
        /// Neither IsVersion nor IsDbGenerated is set, so LINQ to SQL neither fills nor refreshes
        /// this value. It changes only when assigned.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_MaintenanceGroup", DbType="VarChar(36)")]
        public string ID_MaintenanceGroup
        {
            get
            {
                return this._ID_MaintenanceGroup;
            }
            set
            {
                if ((this._ID_MaintenanceGroup != value))
                {
                    this.OnID_MaintenanceGroupChanging(value);
                    this.SendPropertyChanging();
                    this._ID_MaintenanceGroup = value;
                    this.SendPropertyChanged("ID_MaintenanceGroup");
                    this.OnID_MaintenanceGroupChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="Int")]
        public System.Nullable<int> Duration
        {
            get
            {
                return this._Duration;
            }
            set
            {
                if ((this._Duration != value))
                {
                    this.OnDurationChanging(value);
                    this.SendPropertyChanging();
                    this._Duration = value;
                    this.SendPropertyChanged("Duration");
                    this.OnDurationChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PImmobilization", DbType="TinyInt")]
        public System.Nullable<byte> ID_PImmobilization
        {
            get
            {
                return this._ID_PImmobilization;
            }
            set
            {
                if ((this._ID_PImmobilization != value))
                {
                    this.OnID_PImmobilizationChanging(value);
                    this.SendPropertyChanging();
                    this._ID_PImmobilization = value;
                    this.SendPropertyChanged("ID_PImmobilization");
                    this.OnID_PImmobilizationChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Enterprise", DbType="VarChar(36)")]
        public string ID_F_Enterprise
        {
            get
            {
                return this._ID_F_Enterprise;
            }
            set
            {
                if ((this._ID_F_Enterprise != value))
                {
                    this.OnID_F_EnterpriseChanging(value);
                    this.SendPropertyChanging();
                    this._ID_F_Enterprise = value;
                    this.SendPropertyChanged("ID_F_Enterprise");
                    this.OnID_F_EnterpriseChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalID", DbType="VarChar(36)")]
        public string ExternalID
        {
            get
            {
                return this._ExternalID;
            }
            set
            {
                if ((this._ExternalID != value))
                {
                    this.OnExternalIDChanging(value);
                    this.SendPropertyChanging();
                    this._ExternalID = value;
                    this.SendPropertyChanged("ExternalID");
                    this.OnExternalIDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalLabel", DbType="VarChar(500)")]
        public string ExternalLabel
        {
            get
            {
                return this._ExternalLabel;
            }
            set
            {
                if ((this._ExternalLabel != value))
                {
                    this.OnExternalLabelChanging(value);
                    this.SendPropertyChanging();
                    this._ExternalLabel = value;
                    this.SendPropertyChanged("ExternalLabel");
                    this.OnExternalLabelChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncStatus", DbType="TinyInt")]
        public System.Nullable<byte> SyncStatus
        {
            get
            {
                return this._SyncStatus;
            }
            set
            {
                if ((this._SyncStatus != value))
                {
                    this.OnSyncStatusChanging(value);
                    this.SendPropertyChanging();
                    this._SyncStatus = value;
                    this.SendPropertyChanged("SyncStatus");
                    this.OnSyncStatusChanged();
                }
            }
        }

        /// <summary>
        /// Raised before each change. Implementing INotifyPropertyChanging lets LINQ to SQL copy
        /// original values only for entities about to change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each change with the property name, for data binding and other listeners.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached, and always with the shared nameless
        /// args, so listeners cannot tell which property is changing. An override that skips the
        /// base call silences the event for every property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new args on each call, carrying the name the setter passes. That string has to
        /// match the property name exactly for bindings to refresh.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A single static args object shared across all R_Immobilization instances and properties,
        /// so PropertyChanging never allocates. It carries no property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
} // IObjectsDAL

/*
 * Maps dbo.T_Inventory to a LINQ to SQL entity. Each row holds a Quantity for an ID_F_Article at a
 * DateRefInventory, an optional storage-area and store reference, an AuditTimeStamp and an
 * optional StockQuantityBefore. Columns declared NOT NULL use plain DateTime and double, so they
 * can never hold null and keep their default values on a new object; nullable columns use
 * DateTime? or double?. Each setter writes only on a real change and brackets the write with
 * PropertyChanging and PropertyChanged.
 */
namespace SL_IContainers.IObjectsDAL
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Data.Linq.SqlClient;

    [Table(Name="dbo.T_Inventory")]
    public class T_Inventory : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private string _PK_TI;
        private string _ID_F_Article;
        /// <summary>
        /// The field is non-nullable and the constructor assigns nothing, so a new T_Inventory
        /// holds default(DateTime) here until the property is set.
        /// </summary>
        private DateTime _DateRefInventory;
        private string _ID_F_StorageAreas;
        private double _Quantity;
        private DateTime _AuditTimeStamp;
        private double? _StockQuantityBefore;
        private string _ID_F_Store;
        public T_Inventory()
        {
        }

        /// <summary>
        /// The primary key identifies the row in UPDATE and DELETE statements and keys LINQ to
        /// SQL's one-object-per-row tracking.
        /// </summary>
        [Column(Storage="_PK_TI", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string PK_TI
        {
            get
            {
                return this._PK_TI;
            }
            set
            {
                if (this._PK_TI != value)
                {
                    this.SendPropertyChanging();
                    this._PK_TI = value;
                    this.SendPropertyChanged("PK_TI");
                }
            }
        }

        [Column(Storage="_ID_F_Article", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
        public string ID_F_Article
        {
            get
            {
                return this._ID_F_Article;
            }
            set
            {
                if (this._ID_F_Article != value)
                {
                    this.SendPropertyChanging();
                    this._ID_F_Article = value;
                    this.SendPropertyChanged("ID_F_Article");
                }
            }
        }

        [Column(Storage="_DateRefInventory", DbType="DateTime NOT NULL")]
        public DateTime DateRefInventory
        {
            get
            {
                return this._DateRefInventory;
            }
            set
            {
                // DateTime equality compares ticks only, so two values for the same instant with a
                // different Kind count as equal and raise no events.
                if (this._DateRefInventory != value)
                {
                    this.SendPropertyChanging();
                    this._DateRefInventory = value;
                    this.SendPropertyChanged("DateRefInventory");
                }
            }
        }

        /// <summary>
        /// Unlike C_ArticleStorageArea, this table's storage-area reference is optional.
        /// </summary>
        [Column(Storage="_ID_F_StorageAreas", DbType="VarChar(36)")]
        public string ID_F_StorageAreas
        {
            get
            {
                return this._ID_F_StorageAreas;
            }
            set
            {
                if (this._ID_F_StorageAreas != value)
                {
                    this.SendPropertyChanging();
                    this._ID_F_StorageAreas = value;
                    this.SendPropertyChanged("ID_F_StorageAreas");
                }
            }
        }

        [Column(Storage="_Quantity", DbType="Float NOT NULL")]
        public double Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                // This is plain double comparison. Assigning 1.5 over 1.5 raises nothing, but NaN
                // never equals itself, so assigning NaN over NaN raises both events every time.
                if (this._Quantity != value)
                {
                    this.SendPropertyChanging();
                    this._Quantity = value;
                    this.SendPropertyChanged("Quantity");
                }
            }
        }

        [Column(Storage="_AuditTimeStamp", DbType="DateTime NOT NULL")]
        public DateTime AuditTimeStamp
        {
            get
            {
                return this._AuditTimeStamp;
            }
            set
            {
                // This uses the same tick-only comparison as DateRefInventory; this column is
                // declared NOT NULL, so it has no null state.
                if (this._AuditTimeStamp != value)
                {
                    this.SendPropertyChanging();
                    this._AuditTimeStamp = value;
                    this.SendPropertyChanged("AuditTimeStamp");
                }
            }
        }

        [Column(Storage="_StockQuantityBefore", DbType="Float")]
        public double? StockQuantityBefore
        {
            get
            {
                return this._StockQuantityBefore;
            }
            set
            {
                double? nullable;
                double? nullable2;
                double? nullable3 = nullable2 = this._StockQuantityBefore;
                nullable = nullable2 = value;
                // Old null with new 0.0 differs on HasValue and raises the events; old 2.0 with
                // new 2.0 does not. When both sides hold NaN, the values compare unequal, so the
                // events fire.
                if (!(nullable3.GetValueOrDefault() == nullable2.GetValueOrDefault()) || !(nullable3.HasValue == nullable.HasValue))
                {
                    this.SendPropertyChanging();
                    this._StockQuantityBefore = value;
                    this.SendPropertyChanged("StockQuantityBefore");
                }
            }
        }

        /// <summary>
        /// This column has no NOT NULL and no CanBeNull=false, so null is stored as a database
        /// null.
        /// </summary>
        [Column(Storage="_ID_F_Store", DbType="VarChar(36)")]
        public string ID_F_Store
        {
            get
            {
                return this._ID_F_Store;
            }
            set
            {
                if (this._ID_F_Store != value)
                {
                    this.SendPropertyChanging();
                    this._ID_F_Store = value;
                    this.SendPropertyChanged("ID_F_Store");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is called only from the setters, after the field has been written; an override must
        /// keep the base call or listeners stop receiving PropertyChanged.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is called only before a write that the setter has already confirmed is a real
        /// change, so each PropertyChanging is followed by a PropertyChanged for the same property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    }
}

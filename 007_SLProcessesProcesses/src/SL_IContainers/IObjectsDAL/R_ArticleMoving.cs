using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Mouvement d'entrée ou de sortie d'un article dans un magasin (table R_ArticleMoving).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.R_ArticleMoving")]
    public class R_ArticleMoving : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_AM;
        private string _ID_Third;
        private string _ID_Article;
        private DateTime? _MovingDate;
        private double? _Quantity;
        private byte? _MovingType;
        private double? _InvoicingPrice;
        private double? _PurchasePrice;
        private DateTime? _AuditTimeStamp;
        private string _ID_Maintenance;
        private string _ID_Material;
        private string _ID_Mechanician;
        private byte? _MaterialModel;
        private string _Reference;
        private bool? _Received;
        private double? _PublicPrice;
        private double? _Rate;
        private string _ID_F_Tire;
        private int? _OdometerMaterial;
        private string _CodeDelivery;
        private string _ID_F_Store;
        private string _ID_F_Bill;
        private bool? _IsChecked;

        public R_ArticleMoving()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_AM", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_AM
        {
            get
            {
                return this._PK_AM;
            }
            set
            {
                if ((this._PK_AM != value))
                {
                    this.SendPropertyChanging();
                    this._PK_AM = value;
                    this.SendPropertyChanged("PK_AM");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_Third", DbType = "VarChar(36)")]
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
                    this.SendPropertyChanging();
                    this._ID_Third = value;
                    this.SendPropertyChanged("ID_Third");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_Article", DbType = "VarChar(36)")]
        public string ID_Article
        {
            get
            {
                return this._ID_Article;
            }
            set
            {
                if ((this._ID_Article != value))
                {
                    this.SendPropertyChanging();
                    this._ID_Article = value;
                    this.SendPropertyChanged("ID_Article");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MovingDate", DbType = "DateTime")]
        public DateTime? MovingDate
        {
            get
            {
                return this._MovingDate;
            }
            set
            {
                if ((this._MovingDate != value))
                {
                    this.SendPropertyChanging();
                    this._MovingDate = value;
                    this.SendPropertyChanged("MovingDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Quantity", DbType = "Float")]
        public double? Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                if ((this._Quantity != value))
                {
                    this.SendPropertyChanging();
                    this._Quantity = value;
                    this.SendPropertyChanged("Quantity");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MovingType", DbType = "TinyInt")]
        public byte? MovingType
        {
            get
            {
                return this._MovingType;
            }
            set
            {
                if ((this._MovingType != value))
                {
                    this.SendPropertyChanging();
                    this._MovingType = value;
                    this.SendPropertyChanged("MovingType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoicingPrice", DbType = "Float")]
        public double? InvoicingPrice
        {
            get
            {
                return this._InvoicingPrice;
            }
            set
            {
                if ((this._InvoicingPrice != value))
                {
                    this.SendPropertyChanging();
                    this._InvoicingPrice = value;
                    this.SendPropertyChanged("InvoicingPrice");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PurchasePrice", DbType = "Float")]
        public double? PurchasePrice
        {
            get
            {
                return this._PurchasePrice;
            }
            set
            {
                if ((this._PurchasePrice != value))
                {
                    this.SendPropertyChanging();
                    this._PurchasePrice = value;
                    this.SendPropertyChanged("PurchasePrice");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AuditTimeStamp", DbType = "DateTime")]
        public DateTime? AuditTimeStamp
        {
            get
            {
                return this._AuditTimeStamp;
            }
            set
            {
                if ((this._AuditTimeStamp != value))
                {
                    this.SendPropertyChanging();
                    this._AuditTimeStamp = value;
                    this.SendPropertyChanged("AuditTimeStamp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_Maintenance", DbType = "VarChar(36)")]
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
                    this.SendPropertyChanging();
                    this._ID_Maintenance = value;
                    this.SendPropertyChanged("ID_Maintenance");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_Material", DbType = "VarChar(36)")]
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
                    this.SendPropertyChanging();
                    this._ID_Material = value;
                    this.SendPropertyChanged("ID_Material");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_Mechanician", DbType = "VarChar(36)")]
        public string ID_Mechanician
        {
            get
            {
                return this._ID_Mechanician;
            }
            set
            {
                if ((this._ID_Mechanician != value))
                {
                    this.SendPropertyChanging();
                    this._ID_Mechanician = value;
                    this.SendPropertyChanged("ID_Mechanician");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaterialModel", DbType = "TinyInt")]
        public byte? MaterialModel
        {
            get
            {
                return this._MaterialModel;
            }
            set
            {
                if ((this._MaterialModel != value))
                {
                    this.SendPropertyChanging();
                    this._MaterialModel = value;
                    this.SendPropertyChanged("MaterialModel");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Reference", DbType = "NVarChar(200)")]
        public string Reference
        {
            get
            {
                return this._Reference;
            }
            set
            {
                if ((this._Reference != value))
                {
                    this.SendPropertyChanging();
                    this._Reference = value;
                    this.SendPropertyChanged("Reference");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Received", DbType = "Bit")]
        public bool? Received
        {
            get
            {
                return this._Received;
            }
            set
            {
                if ((this._Received != value))
                {
                    this.SendPropertyChanging();
                    this._Received = value;
                    this.SendPropertyChanged("Received");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PublicPrice", DbType = "Float")]
        public double? PublicPrice
        {
            get
            {
                return this._PublicPrice;
            }
            set
            {
                if ((this._PublicPrice != value))
                {
                    this.SendPropertyChanging();
                    this._PublicPrice = value;
                    this.SendPropertyChanged("PublicPrice");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Rate", DbType = "Float")]
        public double? Rate
        {
            get
            {
                return this._Rate;
            }
            set
            {
                if ((this._Rate != value))
                {
                    this.SendPropertyChanging();
                    this._Rate = value;
                    this.SendPropertyChanged("Rate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_F_Tire", DbType = "VarChar(36)")]
        public string ID_F_Tire
        {
            get
            {
                return this._ID_F_Tire;
            }
            set
            {
                if ((this._ID_F_Tire != value))
                {
                    this.SendPropertyChanging();
                    this._ID_F_Tire = value;
                    this.SendPropertyChanged("ID_F_Tire");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OdometerMaterial", DbType = "Int")]
        public int? OdometerMaterial
        {
            get
            {
                return this._OdometerMaterial;
            }
            set
            {
                if ((this._OdometerMaterial != value))
                {
                    this.SendPropertyChanging();
                    this._OdometerMaterial = value;
                    this.SendPropertyChanged("OdometerMaterial");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CodeDelivery", DbType = "NVarChar(200)")]
        public string CodeDelivery
        {
            get
            {
                return this._CodeDelivery;
            }
            set
            {
                if ((this._CodeDelivery != value))
                {
                    this.SendPropertyChanging();
                    this._CodeDelivery = value;
                    this.SendPropertyChanged("CodeDelivery");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_F_Store", DbType = "VarChar(36)")]
        public string ID_F_Store
        {
            get
            {
                return this._ID_F_Store;
            }
            set
            {
                if ((this._ID_F_Store != value))
                {
                    this.SendPropertyChanging();
                    this._ID_F_Store = value;
                    this.SendPropertyChanged("ID_F_Store");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_F_Bill", DbType = "VarChar(36)")]
        public string ID_F_Bill
        {
            get
            {
                return this._ID_F_Bill;
            }
            set
            {
                if ((this._ID_F_Bill != value))
                {
                    this.SendPropertyChanging();
                    this._ID_F_Bill = value;
                    this.SendPropertyChanged("ID_F_Bill");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsChecked", DbType = "Bit")]
        public bool? IsChecked
        {
            get
            {
                return this._IsChecked;
            }
            set
            {
                if ((this._IsChecked != value))
                {
                    this.SendPropertyChanging();
                    this._IsChecked = value;
                    this.SendPropertyChanged("IsChecked");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

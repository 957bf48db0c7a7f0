namespace QualaZo.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_Article")]
	public class F_Article : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_FA;
		
		private string _Description;
		
		private string _Reference;
		
		private string _ID_Family;
		
		private string _ID_SubFamily;
		
		private string _ID_Unit;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private System.Data.Linq.Binary _ArticleImg;
		
		private System.Nullable<int> _AccountingCode;
		
		private System.Nullable<double> _AverageRateValue;
		
		private System.Nullable<double> _StockQuantity;
		
		private System.Nullable<int> _WarrantyKmPeriodValue;
		
		private System.Nullable<byte> _WarrantyKmPeriodType;
		
		private System.Nullable<int> _WarrantyTimePeriodValue;
		
		private System.Nullable<byte> _WarrantyTimePeriodValueType;
		
		private System.Nullable<double> _MinimumStockQuantity;
		
		private System.Nullable<byte> _WarrantyTimePeriodicityType;
		
		private System.Nullable<double> _PurchasePrice;
		
		private System.Nullable<System.DateTime> _PurchaseDate;
		
		private string _LotNumber;
		
		private string _SerialNumber;
		
		private string _BuilderCatalogRef;
		
		private string _ID_BrandLinked;
		
		private string _ID_ModelLinked;
		
		private System.Nullable<double> _StockQuantityFuture;
		
		private string _ID_F_Third;
		
		private System.Nullable<bool> _Inactive;
		
		private System.Nullable<bool> _InventoryValuationExclude;
		
		private string _ID_FStorageAreas;
		
		private System.Nullable<double> _PublicPrice;
		
		private System.Nullable<double> _Rate;
		
		private System.Nullable<byte> _VATCode;
		
		private System.Nullable<bool> _SingleStore;
		
		private string _ID_FStore_Single;
		
		public F_Article()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FA", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FA
		{
			get
			{
				return this._PK_FA;
			}
			set
			{
				if ((this._PK_FA != value))
				{
					this.SendPropertyChanging();
					this._PK_FA = value;
					this.SendPropertyChanged("PK_FA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reference", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Family", DbType="VarChar(36)")]
		public string ID_Family
		{
			get
			{
				return this._ID_Family;
			}
			set
			{
				if ((this._ID_Family != value))
				{
					this.SendPropertyChanging();
					this._ID_Family = value;
					this.SendPropertyChanged("ID_Family");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SubFamily", DbType="VarChar(36)")]
		public string ID_SubFamily
		{
			get
			{
				return this._ID_SubFamily;
			}
			set
			{
				if ((this._ID_SubFamily != value))
				{
					this.SendPropertyChanging();
					this._ID_SubFamily = value;
					this.SendPropertyChanged("ID_SubFamily");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Unit", DbType="VarChar(36)")]
		public string ID_Unit
		{
			get
			{
				return this._ID_Unit;
			}
			set
			{
				if ((this._ID_Unit != value))
				{
					this.SendPropertyChanging();
					this._ID_Unit = value;
					this.SendPropertyChanged("ID_Unit");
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
					this.SendPropertyChanging();
					this._AuditTimeStamp = value;
					this.SendPropertyChanged("AuditTimeStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArticleImg", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ArticleImg
		{
			get
			{
				return this._ArticleImg;
			}
			set
			{
				if ((this._ArticleImg != value))
				{
					this.SendPropertyChanging();
					this._ArticleImg = value;
					this.SendPropertyChanged("ArticleImg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountingCode", DbType="Int")]
		public System.Nullable<int> AccountingCode
		{
			get
			{
				return this._AccountingCode;
			}
			set
			{
				if ((this._AccountingCode != value))
				{
					this.SendPropertyChanging();
					this._AccountingCode = value;
					this.SendPropertyChanged("AccountingCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AverageRateValue", DbType="Float")]
		public System.Nullable<double> AverageRateValue
		{
			get
			{
				return this._AverageRateValue;
			}
			set
			{
				if ((this._AverageRateValue != value))
				{
					this.SendPropertyChanging();
					this._AverageRateValue = value;
					this.SendPropertyChanged("AverageRateValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockQuantity", DbType="Float")]
		public System.Nullable<double> StockQuantity
		{
			get
			{
				return this._StockQuantity;
			}
			set
			{
				if ((this._StockQuantity != value))
				{
					this.SendPropertyChanging();
					this._StockQuantity = value;
					this.SendPropertyChanged("StockQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantyKmPeriodValue", DbType="Int")]
		public System.Nullable<int> WarrantyKmPeriodValue
		{
			get
			{
				return this._WarrantyKmPeriodValue;
			}
			set
			{
				if ((this._WarrantyKmPeriodValue != value))
				{
					this.SendPropertyChanging();
					this._WarrantyKmPeriodValue = value;
					this.SendPropertyChanged("WarrantyKmPeriodValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantyKmPeriodType", DbType="TinyInt")]
		public System.Nullable<byte> WarrantyKmPeriodType
		{
			get
			{
				return this._WarrantyKmPeriodType;
			}
			set
			{
				if ((this._WarrantyKmPeriodType != value))
				{
					this.SendPropertyChanging();
					this._WarrantyKmPeriodType = value;
					this.SendPropertyChanged("WarrantyKmPeriodType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantyTimePeriodValue", DbType="Int")]
		public System.Nullable<int> WarrantyTimePeriodValue
		{
			get
			{
				return this._WarrantyTimePeriodValue;
			}
			set
			{
				if ((this._WarrantyTimePeriodValue != value))
				{
					this.SendPropertyChanging();
					this._WarrantyTimePeriodValue = value;
					this.SendPropertyChanged("WarrantyTimePeriodValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantyTimePeriodValueType", DbType="TinyInt")]
		public System.Nullable<byte> WarrantyTimePeriodValueType
		{
			get
			{
				return this._WarrantyTimePeriodValueType;
			}
			set
			{
				if ((this._WarrantyTimePeriodValueType != value))
				{
					this.SendPropertyChanging();
					this._WarrantyTimePeriodValueType = value;
					this.SendPropertyChanged("WarrantyTimePeriodValueType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinimumStockQuantity", DbType="Float")]
		public System.Nullable<double> MinimumStockQuantity
		{
			get
			{
				return this._MinimumStockQuantity;
			}
			set
			{
				if ((this._MinimumStockQuantity != value))
				{
					this.SendPropertyChanging();
					this._MinimumStockQuantity = value;
					this.SendPropertyChanged("MinimumStockQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantyTimePeriodicityType", DbType="TinyInt")]
		public System.Nullable<byte> WarrantyTimePeriodicityType
		{
			get
			{
				return this._WarrantyTimePeriodicityType;
			}
			set
			{
				if ((this._WarrantyTimePeriodicityType != value))
				{
					this.SendPropertyChanging();
					this._WarrantyTimePeriodicityType = value;
					this.SendPropertyChanged("WarrantyTimePeriodicityType");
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
				if ((this._PurchasePrice != value))
				{
					this.SendPropertyChanging();
					this._PurchasePrice = value;
					this.SendPropertyChanged("PurchasePrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PurchaseDate
		{
			get
			{
				return this._PurchaseDate;
			}
			set
			{
				if ((this._PurchaseDate != value))
				{
					this.SendPropertyChanging();
					this._PurchaseDate = value;
					this.SendPropertyChanged("PurchaseDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LotNumber", DbType="NVarChar(50)")]
		public string LotNumber
		{
			get
			{
				return this._LotNumber;
			}
			set
			{
				if ((this._LotNumber != value))
				{
					this.SendPropertyChanging();
					this._LotNumber = value;
					this.SendPropertyChanged("LotNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNumber", DbType="NVarChar(50)")]
		public string SerialNumber
		{
			get
			{
				return this._SerialNumber;
			}
			set
			{
				if ((this._SerialNumber != value))
				{
					this.SendPropertyChanging();
					this._SerialNumber = value;
					this.SendPropertyChanged("SerialNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuilderCatalogRef", DbType="NVarChar(50)")]
		public string BuilderCatalogRef
		{
			get
			{
				return this._BuilderCatalogRef;
			}
			set
			{
				if ((this._BuilderCatalogRef != value))
				{
					this.SendPropertyChanging();
					this._BuilderCatalogRef = value;
					this.SendPropertyChanged("BuilderCatalogRef");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_BrandLinked", DbType="VarChar(36)")]
		public string ID_BrandLinked
		{
			get
			{
				return this._ID_BrandLinked;
			}
			set
			{
				if ((this._ID_BrandLinked != value))
				{
					this.SendPropertyChanging();
					this._ID_BrandLinked = value;
					this.SendPropertyChanged("ID_BrandLinked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_ModelLinked", DbType="VarChar(36)")]
		public string ID_ModelLinked
		{
			get
			{
				return this._ID_ModelLinked;
			}
			set
			{
				if ((this._ID_ModelLinked != value))
				{
					this.SendPropertyChanging();
					this._ID_ModelLinked = value;
					this.SendPropertyChanged("ID_ModelLinked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockQuantityFuture", DbType="Float")]
		public System.Nullable<double> StockQuantityFuture
		{
			get
			{
				return this._StockQuantityFuture;
			}
			set
			{
				if ((this._StockQuantityFuture != value))
				{
					this.SendPropertyChanging();
					this._StockQuantityFuture = value;
					this.SendPropertyChanged("StockQuantityFuture");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Third", DbType="VarChar(36)")]
		public string ID_F_Third
		{
			get
			{
				return this._ID_F_Third;
			}
			set
			{
				if ((this._ID_F_Third != value))
				{
					this.SendPropertyChanging();
					this._ID_F_Third = value;
					this.SendPropertyChanged("ID_F_Third");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inactive", DbType="Bit")]
		public System.Nullable<bool> Inactive
		{
			get
			{
				return this._Inactive;
			}
			set
			{
				if ((this._Inactive != value))
				{
					this.SendPropertyChanging();
					this._Inactive = value;
					this.SendPropertyChanged("Inactive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryValuationExclude", DbType="Bit")]
		public System.Nullable<bool> InventoryValuationExclude
		{
			get
			{
				return this._InventoryValuationExclude;
			}
			set
			{
				if ((this._InventoryValuationExclude != value))
				{
					this.SendPropertyChanging();
					this._InventoryValuationExclude = value;
					this.SendPropertyChanged("InventoryValuationExclude");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_FStorageAreas", DbType="VarChar(36)")]
		public string ID_FStorageAreas
		{
			get
			{
				return this._ID_FStorageAreas;
			}
			set
			{
				if ((this._ID_FStorageAreas != value))
				{
					this.SendPropertyChanging();
					this._ID_FStorageAreas = value;
					this.SendPropertyChanged("ID_FStorageAreas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicPrice", DbType="Float")]
		public System.Nullable<double> PublicPrice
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate", DbType="Float")]
		public System.Nullable<double> Rate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATCode", DbType="TinyInt")]
		public System.Nullable<byte> VATCode
		{
			get
			{
				return this._VATCode;
			}
			set
			{
				if ((this._VATCode != value))
				{
					this.SendPropertyChanging();
					this._VATCode = value;
					this.SendPropertyChanged("VATCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleStore", DbType="Bit")]
		public System.Nullable<bool> SingleStore
		{
			get
			{
				return this._SingleStore;
			}
			set
			{
				if ((this._SingleStore != value))
				{
					this.SendPropertyChanging();
					this._SingleStore = value;
					this.SendPropertyChanged("SingleStore");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_FStore_Single", DbType="VarChar(36)")]
		public string ID_FStore_Single
		{
			get
			{
				return this._ID_FStore_Single;
			}
			set
			{
				if ((this._ID_FStore_Single != value))
				{
					this.SendPropertyChanging();
					this._ID_FStore_Single = value;
					this.SendPropertyChanged("ID_FStore_Single");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_StorageAreas")]
	public class F_StorageArea : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_FSA;
		
		private string _Name;
		
		private string _Code;
		
		private string _Reference;
		
		private System.DateTime _AuditTimeStamp;
		
		private string _ID_F_Store;
		
		public F_StorageArea()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FSA", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FSA
		{
			get
			{
				return this._PK_FSA;
			}
			set
			{
				if ((this._PK_FSA != value))
				{
					this.SendPropertyChanging();
					this._PK_FSA = value;
					this.SendPropertyChanged("PK_FSA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(5)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reference", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTimeStamp", DbType="DateTime NOT NULL")]
		public System.DateTime AuditTimeStamp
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Store", DbType="VarChar(36)")]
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

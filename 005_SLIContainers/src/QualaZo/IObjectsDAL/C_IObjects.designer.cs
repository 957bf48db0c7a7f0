#pragma warning disable 1591

namespace QualaZo.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.P_RegionRateFR")]
	public class P_RegionRateFR : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_RR;
		
		private System.Nullable<double> _RateTIPP;
		
		private System.Nullable<byte> _NumberRegion;
		
		private System.Nullable<System.DateTime> _DateEffect;
		
		private System.Nullable<byte> _ETIPPTarget;

        public P_RegionRateFR()
        {
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_RR", DbType="NVarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_RR
		{
			get
			{
				return this._PK_RR;
			}
			set
			{
				if ((this._PK_RR != value))
				{
					this.SendPropertyChanging();
					this._PK_RR = value;
					this.SendPropertyChanged("PK_RR");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateTIPP", DbType="Float")]
		public System.Nullable<double> RateTIPP
		{
			get
			{
				return this._RateTIPP;
			}
			set
			{
				if ((this._RateTIPP != value))
				{
					this.SendPropertyChanging();
					this._RateTIPP = value;
					this.SendPropertyChanged("RateTIPP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberRegion", DbType="TinyInt")]
		public System.Nullable<byte> NumberRegion
		{
			get
			{
				return this._NumberRegion;
			}
			set
			{
				if ((this._NumberRegion != value))
				{
					this.SendPropertyChanging();
					this._NumberRegion = value;
					this.SendPropertyChanged("NumberRegion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEffect", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateEffect
		{
			get
			{
				return this._DateEffect;
			}
			set
			{
				if ((this._DateEffect != value))
				{
					this.SendPropertyChanging();
					this._DateEffect = value;
					this.SendPropertyChanged("DateEffect");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETIPPTarget", DbType="TinyInt")]
		public System.Nullable<byte> ETIPPTarget
		{
			get
			{
				return this._ETIPPTarget;
			}
			set
			{
				if ((this._ETIPPTarget != value))
				{
					this.SendPropertyChanging();
					this._ETIPPTarget = value;
					this.SendPropertyChanged("ETIPPTarget");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.R_RepairOrderLine")]
	public class R_RepairOrderLine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_RROL;
		
		private string _Label;
		
		private string _RepairOrderLineCode;
		
		private System.Nullable<int> _WorkDuration;
		
		private System.Nullable<double> _HourCost;
		
		private string _ID_R_ArticleMoving;
		
		private System.Nullable<double> _ArticlePrice;
		
		private string _ID_Maintenance;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private System.Nullable<double> _ArticleCount;
		
		private System.Nullable<double> _RealCost;
		
		private System.Nullable<bool> _IsChecked;
		
		private System.Nullable<bool> _IsRealCostManual;
		
		private System.Nullable<double> _FixedCost;
		
		private string _ID_P_TireAxlePosition;
		
		private System.Nullable<byte> _TireAxleNumber;
		
		private System.Nullable<byte> _TireDisassemblyReason;
		
		private System.Nullable<double> _TireWearRate;
		
		private System.Nullable<byte> _TireAction;
		
		private string _ID_F_Tire;
		
		private string _ID_PVAT;
		
		private System.Nullable<double> _VATRate;
		
		private System.Nullable<double> _ProfitRate;
		
		private System.Nullable<double> _RealCostTTC;
		
		private System.Nullable<int> _AccountingCode;
		
		private System.Nullable<int> _DisplayOrder;
		
		private System.Nullable<byte> _TireDisponibility;

        public R_RepairOrderLine()
        {
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_RROL", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_RROL
		{
			get
			{
				return this._PK_RROL;
			}
			set
			{
				if ((this._PK_RROL != value))
				{
					this.SendPropertyChanging();
					this._PK_RROL = value;
					this.SendPropertyChanged("PK_RROL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label", DbType="NVarChar(500)")]
		public string Label
		{
			get
			{
				return this._Label;
			}
			set
			{
				if ((this._Label != value))
				{
					this.SendPropertyChanging();
					this._Label = value;
					this.SendPropertyChanged("Label");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepairOrderLineCode", DbType="NVarChar(50)")]
		public string RepairOrderLineCode
		{
			get
			{
				return this._RepairOrderLineCode;
			}
			set
			{
				if ((this._RepairOrderLineCode != value))
				{
					this.SendPropertyChanging();
					this._RepairOrderLineCode = value;
					this.SendPropertyChanged("RepairOrderLineCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkDuration", DbType="Int")]
		public System.Nullable<int> WorkDuration
		{
			get
			{
				return this._WorkDuration;
			}
			set
			{
				if ((this._WorkDuration != value))
				{
					this.SendPropertyChanging();
					this._WorkDuration = value;
					this.SendPropertyChanged("WorkDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HourCost", DbType="Float")]
		public System.Nullable<double> HourCost
		{
			get
			{
				return this._HourCost;
			}
			set
			{
				if ((this._HourCost != value))
				{
					this.SendPropertyChanging();
					this._HourCost = value;
					this.SendPropertyChanged("HourCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_R_ArticleMoving", DbType="VarChar(36)")]
		public string ID_R_ArticleMoving
		{
			get
			{
				return this._ID_R_ArticleMoving;
			}
			set
			{
				if ((this._ID_R_ArticleMoving != value))
				{
					this.SendPropertyChanging();
					this._ID_R_ArticleMoving = value;
					this.SendPropertyChanged("ID_R_ArticleMoving");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArticlePrice", DbType="Float")]
		public System.Nullable<double> ArticlePrice
		{
			get
			{
				return this._ArticlePrice;
			}
			set
			{
				if ((this._ArticlePrice != value))
				{
					this.SendPropertyChanging();
					this._ArticlePrice = value;
					this.SendPropertyChanged("ArticlePrice");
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
					this.SendPropertyChanging();
					this._ID_Maintenance = value;
					this.SendPropertyChanged("ID_Maintenance");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArticleCount", DbType="Float")]
		public System.Nullable<double> ArticleCount
		{
			get
			{
				return this._ArticleCount;
			}
			set
			{
				if ((this._ArticleCount != value))
				{
					this.SendPropertyChanging();
					this._ArticleCount = value;
					this.SendPropertyChanged("ArticleCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealCost", DbType="Float")]
		public System.Nullable<double> RealCost
		{
			get
			{
				return this._RealCost;
			}
			set
			{
				if ((this._RealCost != value))
				{
					this.SendPropertyChanging();
					this._RealCost = value;
					this.SendPropertyChanged("RealCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsChecked", DbType="Bit")]
		public System.Nullable<bool> IsChecked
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRealCostManual", DbType="Bit")]
		public System.Nullable<bool> IsRealCostManual
		{
			get
			{
				return this._IsRealCostManual;
			}
			set
			{
				if ((this._IsRealCostManual != value))
				{
					this.SendPropertyChanging();
					this._IsRealCostManual = value;
					this.SendPropertyChanged("IsRealCostManual");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FixedCost", DbType="Float")]
		public System.Nullable<double> FixedCost
		{
			get
			{
				return this._FixedCost;
			}
			set
			{
				if ((this._FixedCost != value))
				{
					this.SendPropertyChanging();
					this._FixedCost = value;
					this.SendPropertyChanged("FixedCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_P_TireAxlePosition", DbType="VarChar(36)")]
		public string ID_P_TireAxlePosition
		{
			get
			{
				return this._ID_P_TireAxlePosition;
			}
			set
			{
				if ((this._ID_P_TireAxlePosition != value))
				{
					this.SendPropertyChanging();
					this._ID_P_TireAxlePosition = value;
					this.SendPropertyChanged("ID_P_TireAxlePosition");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TireAxleNumber", DbType="TinyInt")]
		public System.Nullable<byte> TireAxleNumber
		{
			get
			{
				return this._TireAxleNumber;
			}
			set
			{
				if ((this._TireAxleNumber != value))
				{
					this.SendPropertyChanging();
					this._TireAxleNumber = value;
					this.SendPropertyChanged("TireAxleNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TireDisassemblyReason", DbType="TinyInt")]
		public System.Nullable<byte> TireDisassemblyReason
		{
			get
			{
				return this._TireDisassemblyReason;
			}
			set
			{
				if ((this._TireDisassemblyReason != value))
				{
					this.SendPropertyChanging();
					this._TireDisassemblyReason = value;
					this.SendPropertyChanged("TireDisassemblyReason");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TireWearRate", DbType="Float")]
		public System.Nullable<double> TireWearRate
		{
			get
			{
				return this._TireWearRate;
			}
			set
			{
				if ((this._TireWearRate != value))
				{
					this.SendPropertyChanging();
					this._TireWearRate = value;
					this.SendPropertyChanged("TireWearRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TireAction", DbType="TinyInt")]
		public System.Nullable<byte> TireAction
		{
			get
			{
				return this._TireAction;
			}
			set
			{
				if ((this._TireAction != value))
				{
					this.SendPropertyChanging();
					this._TireAction = value;
					this.SendPropertyChanged("TireAction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Tire", DbType="VarChar(36)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PVAT", DbType="VarChar(36)")]
		public string ID_PVAT
		{
			get
			{
				return this._ID_PVAT;
			}
			set
			{
				if ((this._ID_PVAT != value))
				{
					this.SendPropertyChanging();
					this._ID_PVAT = value;
					this.SendPropertyChanged("ID_PVAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATRate", DbType="Float")]
		public System.Nullable<double> VATRate
		{
			get
			{
				return this._VATRate;
			}
			set
			{
				if ((this._VATRate != value))
				{
					this.SendPropertyChanging();
					this._VATRate = value;
					this.SendPropertyChanged("VATRate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitRate", DbType="Float")]
		public System.Nullable<double> ProfitRate
		{
			get
			{
				return this._ProfitRate;
			}
			set
			{
				if ((this._ProfitRate != value))
				{
					this.SendPropertyChanging();
					this._ProfitRate = value;
					this.SendPropertyChanged("ProfitRate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealCostTTC", DbType="Float")]
		public System.Nullable<double> RealCostTTC
		{
			get
			{
				return this._RealCostTTC;
			}
			set
			{
				if ((this._RealCostTTC != value))
				{
					this.SendPropertyChanging();
					this._RealCostTTC = value;
					this.SendPropertyChanged("RealCostTTC");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayOrder", DbType="Int")]
		public System.Nullable<int> DisplayOrder
		{
			get
			{
				return this._DisplayOrder;
			}
			set
			{
				if ((this._DisplayOrder != value))
				{
					this.SendPropertyChanging();
					this._DisplayOrder = value;
					this.SendPropertyChanged("DisplayOrder");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TireDisponibility", DbType = "TinyInt")]
        public System.Nullable<byte> TireDisponibility
        {
            get
            {
                return this._TireDisponibility;
            }
            set
            {
                if ((this._TireDisponibility != value))
                {
                    this.SendPropertyChanging();
                    this._TireDisponibility = value;
                    this.SendPropertyChanged("TireDisponibility");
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
#pragma warning restore 1591

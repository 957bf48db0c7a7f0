/*
 * Maps two database tables onto change-notifying classes, one per row, for the LINQ to SQL
 * attributes imported here. Each public property is bound through its Column attribute's Storage
 * name to a private field, so LINQ to SQL reads and writes that field directly when it loads rows.
 * Code that assigns through a setter runs a fixed sequence: compare with the stored value, raise
 * PropertyChanging, store, then raise PropertyChanged with the property name. Assigning a value
 * equal to the current one raises no event at all. Both classes follow the same sequence, apart
 * from one unmapped helper property.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace QualaZo.IObjectsDAL
{
	/// <summary>
	/// Binds this class to the dbo.F_Tire table. Only members carrying a Column attribute take part
	/// in queries and updates, and each one names its backing field through Storage.
	/// </summary>
	[Table(Name="dbo.F_Tire")]
	public class F_Tire : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every instance and reused on each change. Its property name is empty, so a
		/// PropertyChanging listener learns that some property of the sender is about to change,
		/// but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the primary key. It is null until it is assigned or loaded, and the mapping
		/// declares the column NOT NULL.
		/// </summary>
		private string _PK_FTI;
		
		private string _Description;
		
		private System.Nullable<int> _RecommendedSpeed;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;

		/// <summary>
		/// The ID_ fields hold strings mapped as VarChar(36), the same width as the primary key
		/// column, and any of them may be null.
		/// </summary>
		private string _ID_Family;
		
		private string _ID_SubFamily;
		
		private string _ID_Unit;
		
		private string _ID_F_Article;
		
		private string _ID_P_TireBrand;
		
		private string _ID_P_TireSize;
		
		private string _ID_P_TireProfile;
		
		/// <summary>
		/// Mapped as Float; null stands for a database NULL, not for zero.
		/// </summary>
		private System.Nullable<double> _WearRate;
		
		private System.Nullable<byte> _AxleNumber;
		
		private string _ID_P_TireAxlePosition;
		
		private string _ID_P_TireOrigine;
		
		private string _ID_Material;
		
		private System.Nullable<byte> _MaterialModel;
		
		private System.Nullable<byte> _Inflation;
		
		private System.Nullable<System.DateTime> _AssemblyDate;
		
        private System.Nullable<int> _AssemblyKm;
		
		private string _Number;
		
		private System.Nullable<byte> _Disponibility;
		
		private System.Nullable<System.DateTime> _WearRateDate;
		
		private System.Nullable<int> _OrigineTraveledKm;

		private string _ID_F_Store;

		private string _ID_F_StoreParent;

		private System.Nullable<System.DateTime> _DisassemblyDate;

		private System.Nullable<int> _DisassemblyKm;


        /// <summary>
        /// Adds no initialisation, so every field starts at its default: null for the strings and
        /// for every Nullable field.
        /// </summary>
        public F_Tire()
        {
        }
		
		/// <summary>
		/// IsPrimaryKey identifies the row when LINQ to SQL builds updates and deletes, and
		/// CanBeNull=false records that the column rejects NULL.
		/// </summary>
		[Column(Storage="_PK_FTI", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FTI
		{
			get
			{
				return this._PK_FTI;
			}
			set
			{
				// String != compares values ordinally, so assigning an equal string held in a
				// different instance raises no events, while null against "" counts as a change.
				if ((this._PK_FTI != value))
				{
					// PropertyChanging fires while the field still holds the old value, so a
					// listener can read the old state before the assignment replaces it.
					this.SendPropertyChanging();
					this._PK_FTI = value;
					// The name passed here must match the property's name exactly, or a binding
					// keyed on that name will not refresh.
					this.SendPropertyChanged("PK_FTI");
				}
			}
		}
		
		[Column(Storage="_Description", DbType="NVarChar(200)")]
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
		
		[Column(Storage="_RecommendedSpeed", DbType="Int")]
		public System.Nullable<int> RecommendedSpeed
		{
			get
			{
				return this._RecommendedSpeed;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against null is equal, and null against
				// any number, 0 included, is a change. For example, going from null to 0 raises
				// both events.
				if ((this._RecommendedSpeed != value))
				{
					this.SendPropertyChanging();
					this._RecommendedSpeed = value;
					this.SendPropertyChanged("RecommendedSpeed");
				}
			}
		}

		/// <summary>
		/// Maps to a nullable DateTime column. Nothing in this class sets it automatically, so it
		/// holds whatever the caller or the loaded row supplies.
		/// </summary>
		[Column(Storage = "_AuditTimeStamp", DbType = "DateTime")]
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

		[Column(Storage="_ID_Family", DbType="VarChar(36)")]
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
		
		[Column(Storage="_ID_SubFamily", DbType="VarChar(36)")]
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
		
		[Column(Storage="_ID_Unit", DbType="VarChar(36)")]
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
		
		[Column(Storage="_ID_F_Article", DbType="VarChar(36)")]
		public string ID_F_Article
		{
			get
			{
				return this._ID_F_Article;
			}
			set
			{
				if ((this._ID_F_Article != value))
				{
					this.SendPropertyChanging();
					this._ID_F_Article = value;
					this.SendPropertyChanged("ID_F_Article");
				}
			}
		}
		
		[Column(Storage="_ID_P_TireBrand", DbType="VarChar(36)")]
		public string ID_P_TireBrand
		{
			get
			{
				return this._ID_P_TireBrand;
			}
			set
			{
				if ((this._ID_P_TireBrand != value))
				{
					this.SendPropertyChanging();
					this._ID_P_TireBrand = value;
					this.SendPropertyChanged("ID_P_TireBrand");
				}
			}
		}
		
		[Column(Storage="_ID_P_TireSize", DbType="VarChar(36)")]
		public string ID_P_TireSize
		{
			get
			{
				return this._ID_P_TireSize;
			}
			set
			{
				if ((this._ID_P_TireSize != value))
				{
					this.SendPropertyChanging();
					this._ID_P_TireSize = value;
					this.SendPropertyChanged("ID_P_TireSize");
				}
			}
		}
		
		[Column(Storage="_ID_P_TireProfile", DbType="VarChar(36)")]
		public string ID_P_TireProfile
		{
			get
			{
				return this._ID_P_TireProfile;
			}
			set
			{
				if ((this._ID_P_TireProfile != value))
				{
					this.SendPropertyChanging();
					this._ID_P_TireProfile = value;
					this.SendPropertyChanged("ID_P_TireProfile");
				}
			}
		}
		
		[Column(Storage="_WearRate", DbType="Float")]
		public System.Nullable<double> WearRate
		{
			get
			{
				return this._WearRate;
			}
			set
			{
				// The double comparison follows IEEE rules, so NaN is never equal to itself.
				// Assigning NaN while NaN is already stored still raises both events.
				if ((this._WearRate != value))
				{
					this.SendPropertyChanging();
					this._WearRate = value;
					this.SendPropertyChanged("WearRate");
				}
			}
		}
		
		/// <summary>
		/// TinyInt is stored as a nullable byte, so the property holds 0 to 255 or null. Casting a
		/// larger int to byte in unchecked code wraps around (256 becomes 0) before it reaches this
		/// setter.
		/// </summary>
		[Column(Storage="_AxleNumber", DbType="TinyInt")]
		public System.Nullable<byte> AxleNumber
		{
			get
			{
				return this._AxleNumber;
			}
			set
			{
				if ((this._AxleNumber != value))
				{
					this.SendPropertyChanging();
					this._AxleNumber = value;
					this.SendPropertyChanged("AxleNumber");
				}
			}
		}
		
		[Column(Storage="_ID_P_TireAxlePosition", DbType="VarChar(36)")]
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
		
		[Column(Storage="_ID_P_TireOrigine", DbType="VarChar(36)")]
		public string ID_P_TireOrigine
		{
			get
			{
				return this._ID_P_TireOrigine;
			}
			set
			{
				if ((this._ID_P_TireOrigine != value))
				{
					this.SendPropertyChanging();
					this._ID_P_TireOrigine = value;
					this.SendPropertyChanged("ID_P_TireOrigine");
				}
			}
		}
		
		[Column(Storage="_ID_Material", DbType="VarChar(36)")]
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
		
		[Column(Storage="_MaterialModel", DbType="TinyInt")]
		public System.Nullable<byte> MaterialModel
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
		
		[Column(Storage="_Inflation", DbType="TinyInt")]
		public System.Nullable<byte> Inflation
		{
			get
			{
				return this._Inflation;
			}
			set
			{
				if ((this._Inflation != value))
				{
					this.SendPropertyChanging();
					this._Inflation = value;
					this.SendPropertyChanged("Inflation");
				}
			}
		}
		
		[Column(Storage="_AssemblyDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> AssemblyDate
		{
			get
			{
				return this._AssemblyDate;
			}
			set
			{
				if ((this._AssemblyDate != value))
				{
					this.SendPropertyChanging();
					this._AssemblyDate = value;
					this.SendPropertyChanged("AssemblyDate");
				}
			}
		}
		
		[Column(Storage="_AssemblyKm", DbType="Int")]
		public System.Nullable<int> AssemblyKm
		{
			get
			{
				return this._AssemblyKm;
			}
			set
			{
				if ((this._AssemblyKm != value))
				{
					this.SendPropertyChanging();
					this._AssemblyKm = value;
					this.SendPropertyChanged("AssemblyKm");
				}
			}
		}
		
		[Column(Storage="_Number", DbType="NVarChar(200)")]
		public string Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}
		
		[Column(Storage="_Disponibility", DbType="TinyInt")]
		public System.Nullable<byte> Disponibility
		{
			get
			{
				return this._Disponibility;
			}
			set
			{
				if ((this._Disponibility != value))
				{
					this.SendPropertyChanging();
					this._Disponibility = value;
					this.SendPropertyChanged("Disponibility");
				}
			}
		}
		
		[Column(Storage="_WearRateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> WearRateDate
		{
			get
			{
				return this._WearRateDate;
			}
			set
			{
				if ((this._WearRateDate != value))
				{
					this.SendPropertyChanging();
					this._WearRateDate = value;
					this.SendPropertyChanged("WearRateDate");
				}
			}
		}
		
		[Column(Storage="_OrigineTraveledKm", DbType="Int")]
		public System.Nullable<int> OrigineTraveledKm
		{
			get
			{
				return this._OrigineTraveledKm;
			}
			set
			{
				if ((this._OrigineTraveledKm != value))
				{
					this.SendPropertyChanging();
					this._OrigineTraveledKm = value;
					this.SendPropertyChanged("OrigineTraveledKm");
				}
			}
		}
		
		[Column(Storage="_ID_F_Store", DbType="VarChar(36)")]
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
		
		[Column(Storage="_ID_F_StoreParent", DbType="VarChar(36)")]
		public string ID_F_StoreParent
		{
			get
			{
				return this._ID_F_StoreParent;
			}
			set
			{
				if ((this._ID_F_StoreParent != value))
				{
					this.SendPropertyChanging();
					this._ID_F_StoreParent = value;
					this.SendPropertyChanged("ID_F_StoreParent");
				}
			}
		}
		
		[Column(Storage="_DisassemblyDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DisassemblyDate
		{
			get
			{
				return this._DisassemblyDate;
			}
			set
			{
				if ((this._DisassemblyDate != value))
				{
					this.SendPropertyChanging();
					this._DisassemblyDate = value;
					this.SendPropertyChanged("DisassemblyDate");
				}
			}
		}
		
		/// <summary>
		/// Maps to an integer column. Like the other setters, it raises events only when the
		/// nullable value actually differs.
		/// </summary>
		[Column(Storage="_DisassemblyKm", DbType="int")]
		public System.Nullable<int> DisassemblyKm
		{
			get
			{
				return this._DisassemblyKm;
			}
			set
			{
				if ((this._DisassemblyKm != value))
				{
					this.SendPropertyChanging();
					this._DisassemblyKm = value;
					this.SendPropertyChanged("DisassemblyKm");
				}
			}
		}
		
		/// <summary>
		/// Raised before each real change with the shared empty-name args, and never for
		/// assignments that leave the value unchanged.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Virtual, so a derived class can change or suppress the notification. Every setter calls
		/// it before the field is written.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null, and this check prevents a
			// NullReferenceException.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Every setter calls this after the field is written, passing the property's own name, so
		/// listeners can re-read the new value by name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, a new args object carrying the specific property name
				// is created for each notification.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

namespace QualaZo.IObjectsDAL
{
	/// <summary>
	/// Binds this class to dbo.F_BudgetEnterprise. It uses fully qualified attribute names, but it
	/// maps fields and raises notifications exactly as F_Tire does.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_BudgetEnterprise")]
	public class F_BudgetEnterprise : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A separate static instance from the one in F_Tire, with the same meaning: one shared
		/// changing-args object with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_FB;
		
		private string _ID_F_Enterprise;
		
		/// <summary>
		/// A non-nullable DateTime, so an instance built in code starts at DateTime.MinValue until
		/// it is assigned.
		/// </summary>
		private System.DateTime _DtRefMonth;
		
		/// <summary>
		/// A non-nullable double that starts at 0, matching the Float NOT NULL mapping; the column
		/// cannot hold NULL here.
		/// </summary>
		private double _DraftBudgetAmount;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		/// <summary>
		/// Leaves the keys null, the date at DateTime.MinValue and the amount at 0 until they are
		/// set or loaded.
		/// </summary>
		public F_BudgetEnterprise() {
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FB", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FB
		{
			get
			{
				return this._PK_FB;
			}
			set
			{
				if ((this._PK_FB != value))
				{
					this.SendPropertyChanging();
					this._PK_FB = value;
					this.SendPropertyChanged("PK_FB");
				}
			}
		}
		
		/// <summary>
		/// Declared NOT NULL with CanBeNull=false, like the primary key, so a row is expected to
		/// carry a value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Enterprise", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._ID_F_Enterprise = value;
					this.SendPropertyChanged("ID_F_Enterprise");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtRefMonth", DbType="DateTime NOT NULL")]
		public System.DateTime DtRefMonth
		{
			get
			{
				return this._DtRefMonth;
			}
			set
			{
				// DateTime != compares ticks only and ignores Kind, so a local and a UTC value
				// with the same ticks count as equal and raise no events.
				if ((this._DtRefMonth != value))
				{
					this.SendPropertyChanging();
					this._DtRefMonth = value;
					this.SendPropertyChanged("DtRefMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DraftBudgetAmount", DbType="Float NOT NULL")]
		public double DraftBudgetAmount
		{
			get
			{
				return this._DraftBudgetAmount;
			}
			set
			{
				// Exact double comparison: a value that differs only in its last bits still counts
				// as a change and raises both events.
				if ((this._DraftBudgetAmount != value))
				{
					this.SendPropertyChanging();
					this._DraftBudgetAmount = value;
					this.SendPropertyChanged("DraftBudgetAmount");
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

		/// <summary>
		/// Has no Column attribute, so LINQ to SQL neither loads nor saves it. It is an
		/// auto-property, so setting it raises neither PropertyChanging nor PropertyChanged, and
		/// its value lasts only as long as this object.
		/// </summary>
		public string MonthLabel { get; set; }
	}
}

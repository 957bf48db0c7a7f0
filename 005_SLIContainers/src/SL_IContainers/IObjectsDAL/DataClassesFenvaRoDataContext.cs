/*
 * Maps the SQL Server tables dbo.T_DocumentsTypes and dbo.T_Document to LINQ to SQL entity classes
 * exposed through the data context, and defines a third entity for dbo.C_ArticleStore. Each mapped
 * setter follows the same sequence: compare with the stored value and stop if it is equal,
 * otherwise raise PropertyChanging, store the value, then raise PropertyChanged with the property
 * name. LINQ to SQL needs PropertyChanging to arrive before the field changes so it can record the
 * original values it uses in SubmitChanges. Column attributes give the SQL types, keys and
 * nullability that the attribute mapping reads.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Windows;
using SL_IContainers.Properties; 

namespace SL_IContainers.IObjectsDAL
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="FENVARO11")]
	public partial class DataClassesFenvaRoDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context instance shares it, including the instances built by the
		/// constructors in the partial extension.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// GetTable hands back the context's table object; a query composed on it runs only when it
		/// is enumerated.
		/// </summary>
		public System.Data.Linq.Table<T_DocumentsType> T_DocumentsTypes
		{
			get
			{
				return this.GetTable<T_DocumentsType>();
			}
		}
		
		public System.Data.Linq.Table<T_Document> T_Documents
		{
			get
			{
				return this.GetTable<T_Document>();
			}
		}
	}
}
namespace SL_IContainers.IObjectsDAL
{
	/// <summary>
	/// One row of dbo.T_DocumentsTypes, keyed by PK_TDT. T_Document.ID_T_DocumentsTypes holds that
	/// key as a plain string, and no association is mapped between the two classes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_DocumentsTypes")]
	public class T_DocumentsType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// The same instance, with an empty property name, is sent for every changing notification,
		/// so a listener learns that the entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_TDT;
		
		private byte _TargetType;
		
		private string _Code;
		
		private byte _TitleId;
		
		private string _Title;
		
		/// <summary>
		/// Parameterless constructor used when rows are materialized; until the columns are filled,
		/// the fields hold type defaults.
		/// </summary>
		public T_DocumentsType()
		{
		}
		
		/// <summary>
		/// Storage names the backing field, which LINQ to SQL writes directly when it loads a row,
		/// so reading rows from the database raises none of the change events. This is the primary
		/// key that identifies a tracked instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_TDT", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_TDT
		{
			get
			{
				return this._PK_TDT;
			}
			set
			{
				// The equality check skips both events when the same value is assigned, so
				// re-assigning a loaded value does not mark the row as modified.
				if ((this._PK_TDT != value))
				{
					this.SendPropertyChanging();
					this._PK_TDT = value;
					this.SendPropertyChanged("PK_TDT");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, range 0 to 255; NOT NULL gives a non-nullable type here, unlike
		/// T_Document.TargetType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TargetType", DbType="TinyInt NOT NULL")]
		public byte TargetType
		{
			get
			{
				return this._TargetType;
			}
			set
			{
				if ((this._TargetType != value))
				{
					this.SendPropertyChanging();
					this._TargetType = value;
					this.SendPropertyChanged("TargetType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleId", DbType="TinyInt NOT NULL")]
		public byte TitleId
		{
			get
			{
				return this._TitleId;
			}
			set
			{
				if ((this._TitleId != value))
				{
					this.SendPropertyChanging();
					this._TitleId = value;
					this.SendPropertyChanged("TitleId");
				}
			}
		}
		
		/// <summary>
		/// Neither NOT NULL nor CanBeNull=false is set, so null is allowed and is written as SQL
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(50)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can extend it; it is called before the field is written, which is
		/// the order that change tracking depends on.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new event arguments on each call, carrying the name passed in by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace SL_IContainers.IObjectsDAL
{
	/// <summary>
	/// One row of dbo.T_Document. Optional columns use Nullable types so that a missing value reads
	/// back as null instead of zero.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_Document")]
	public class T_Document : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_TD;
		
		private string _ID_Target;
		
		/// <summary>
		/// Nullable byte: assigning null over 3 compares as unequal and raises both events, while
		/// assigning null over null raises nothing.
		/// </summary>
		private System.Nullable<byte> _TargetType;
		
		private string _SourceFileName;
		
		private System.Nullable<byte> _DataType;
		
		private string _Name;
		
		private System.Nullable<System.DateTime> _DateCreation;
		
		private System.Data.Linq.Binary _DataVignette;
		
		private System.Data.Linq.Binary _Data;
		
		private string _ID_T_DocumentsTypes;

		public T_Document()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_TD", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_TD
		{
			get
			{
				return this._PK_TD;
			}
			set
			{
				if ((this._PK_TD != value))
				{
					this.SendPropertyChanging();
					this._PK_TD = value;
					this.SendPropertyChanged("PK_TD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Target", DbType="VarChar(36)")]
		public string ID_Target
		{
			get
			{
				return this._ID_Target;
			}
			set
			{
				if ((this._ID_Target != value))
				{
					this.SendPropertyChanging();
					this._ID_Target = value;
					this.SendPropertyChanged("ID_Target");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TargetType", DbType="TinyInt")]
		public System.Nullable<byte> TargetType
		{
			get
			{
				return this._TargetType;
			}
			set
			{
				if ((this._TargetType != value))
				{
					this.SendPropertyChanging();
					this._TargetType = value;
					this.SendPropertyChanged("TargetType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceFileName", DbType="NVarChar(500)")]
		public string SourceFileName
		{
			get
			{
				return this._SourceFileName;
			}
			set
			{
				if ((this._SourceFileName != value))
				{
					this.SendPropertyChanging();
					this._SourceFileName = value;
					this.SendPropertyChanged("SourceFileName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="TinyInt")]
		public System.Nullable<byte> DataType
		{
			get
			{
				return this._DataType;
			}
			set
			{
				if ((this._DataType != value))
				{
					this.SendPropertyChanging();
					this._DataType = value;
					this.SendPropertyChanged("DataType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(500)")]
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
		
		/// <summary>
		/// Nullable DateTime mapped to SQL DateTime; null means no creation date is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreation", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateCreation
		{
			get
			{
				return this._DateCreation;
			}
			set
			{
				if ((this._DateCreation != value))
				{
					this.SendPropertyChanging();
					this._DateCreation = value;
					this.SendPropertyChanged("DateCreation");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency check, so an
		/// update does not compare large binary values in its WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataVignette", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary DataVignette
		{
			get
			{
				return this._DataVignette;
			}
			set
			{
				if ((this._DataVignette != value))
				{
					this.SendPropertyChanging();
					this._DataVignette = value;
					this.SendPropertyChanged("DataVignette");
				}
			}
		}
		
		/// <summary>
		/// Uses the same concurrency setting as DataVignette. Neither binary column is marked for
		/// delayed loading, so both are read whenever a T_Document row is materialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		/// <summary>
		/// Holds the key of a T_DocumentsType as text; the mapping does not require it to match an
		/// existing row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_T_DocumentsTypes", DbType="VarChar(36)")]
		public string ID_T_DocumentsTypes
		{
			get
			{
				return this._ID_T_DocumentsTypes;
			}
			set
			{
				if ((this._ID_T_DocumentsTypes != value))
				{
					this.SendPropertyChanging();
					this._ID_T_DocumentsTypes = value;
					this.SendPropertyChanged("ID_T_DocumentsTypes");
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
namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// A dbo.C_ArticleStore row that links an article to a store by their keys and holds three
    /// stock quantities. It can be queried through GetTable&lt;C_ArticleStore&gt;() on the context.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.C_ArticleStore")]
    public class C_ArticleStore : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_CS;

        private string _ID_F_Article;

        private string _ID_F_Store;

        private double _StockQuantity;

        private double _StockQuantityFuture;

        private double _MinimumStockQuantity;

        /// <summary>
        /// StoreName, IsStoreSingle and IsStoreCurrentWorshop have no Column attribute, so LINQ to
        /// SQL neither loads nor saves them. Their setters raise PropertyChanged on every
        /// assignment but never PropertyChanging, so changing them does not mark the entity as
        /// modified.
        /// </summary>
        public string StoreName { get { return _StoreName; } set { _StoreName = value; SendPropertyChanged("StoreName"); } }
        /// <summary>
        /// Starts as an empty string rather than null, because the initializer runs with the
        /// constructor.
        /// </summary>
        private string _StoreName = string.Empty;

        public bool IsStoreSingle { get { return _IsStoreSingle; } set { _IsStoreSingle = value; SendPropertyChanged("IsStoreSingle"); } }
        private bool _IsStoreSingle = false;

        public bool IsStoreCurrentWorshop { get { return _IsStoreCurrentWorshop; } set { _IsStoreCurrentWorshop = value; SendPropertyChanged("IsStoreCurrentWorshop"); } }
        private bool _IsStoreCurrentWorshop = false;

        public C_ArticleStore()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_CS", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_CS
        {
            get
            {
                return this._PK_CS;
            }
            set
            {
                if ((this._PK_CS != value))
                {
                    this.SendPropertyChanging();
                    this._PK_CS = value;
                    this.SendPropertyChanged("PK_CS");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_F_Article", DbType = "VarChar(36) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_F_Store", DbType = "VarChar(36) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// Float maps to double, and != follows IEEE rules. Assigning NaN over NaN still counts as
        /// a change and raises both events, while assigning 0.0 over -0.0 counts as equal and
        /// raises none.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StockQuantity", DbType = "Float NOT NULL")]
        public double StockQuantity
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

        /// <summary>
        /// Stored independently of StockQuantity; nothing in this class derives one from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StockQuantityFuture", DbType = "Float NOT NULL")]
        public double StockQuantityFuture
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

        /// <summary>
        /// Assignment makes no check against StockQuantity, and any double, negative values
        /// included, is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MinimumStockQuantity", DbType = "Float NOT NULL")]
        public double MinimumStockQuantity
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only the mapped column setters call this; the three unmapped properties go straight to
        /// SendPropertyChanged.
        /// </summary>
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

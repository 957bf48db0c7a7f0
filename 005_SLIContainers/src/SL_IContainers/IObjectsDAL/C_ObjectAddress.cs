#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Link between an address (F_Address) and the object it belongs to (person, enterprise or other, by ID_LINK and AddressLinkType).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_ObjectAddress")]
	public class C_ObjectAddress : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_COA;
		
		private string _ID_Address;
		
		private string _ID_LINK;
		
		private string _ID_F_Person;
		
		private string _ID_F_Enterprise;
		
		private byte _AddressLinkType;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private byte _IsMarkedToDelete;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public C_ObjectAddress() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_COA", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_COA {
			get {
				return this._PK_COA;
			}
			set {
				if ((this._PK_COA != value)) {
					this.SendPropertyChanging();
					this._PK_COA = value;
					this.SendPropertyChanged("PK_COA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Address", DbType="VarChar(36)")]
		public string ID_Address {
			get {
				return this._ID_Address;
			}
			set {
				if ((this._ID_Address != value)) {
					this.SendPropertyChanging();
					this._ID_Address = value;
					this.SendPropertyChanged("ID_Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_LINK", DbType="VarChar(36)")]
		public string ID_LINK {
			get {
				return this._ID_LINK;
			}
			set {
				if ((this._ID_LINK != value)) {
					this.SendPropertyChanging();
					this._ID_LINK = value;
					this.SendPropertyChanged("ID_LINK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Person", DbType="VarChar(36)")]
		public string ID_F_Person {
			get {
				return this._ID_F_Person;
			}
			set {
				if ((this._ID_F_Person != value)) {
					this.SendPropertyChanging();
					this._ID_F_Person = value;
					this.SendPropertyChanged("ID_F_Person");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Enterprise", DbType="VarChar(36)")]
		public string ID_F_Enterprise {
			get {
				return this._ID_F_Enterprise;
			}
			set {
				if ((this._ID_F_Enterprise != value)) {
					this.SendPropertyChanging();
					this._ID_F_Enterprise = value;
					this.SendPropertyChanged("ID_F_Enterprise");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressLinkType", DbType="TinyInt NOT NULL")]
		public byte AddressLinkType {
			get {
				return this._AddressLinkType;
			}
			set {
				if ((this._AddressLinkType != value)) {
					this.SendPropertyChanging();
					this._AddressLinkType = value;
					this.SendPropertyChanged("AddressLinkType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTimeStamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> AuditTimeStamp {
			get {
				return this._AuditTimeStamp;
			}
			set {
				if ((this._AuditTimeStamp != value)) {
					this.SendPropertyChanging();
					this._AuditTimeStamp = value;
					this.SendPropertyChanged("AuditTimeStamp");
				}
			}
		}
		
		/// <summary>
		/// Flag set on a row about to be deleted. Not a column of the table: a delete sends only
		/// the key, so the flag never reaches the database.
		/// </summary>
		public byte IsMarkedToDelete {
			get {
				return this._IsMarkedToDelete;
			}
			set {
				this._IsMarkedToDelete = value;
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591

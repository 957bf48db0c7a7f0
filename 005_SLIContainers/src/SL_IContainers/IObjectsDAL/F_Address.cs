#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One postal address with its phones and position.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_Address")]
	public class F_Address : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_FA;
		
		private string _AddressLabel;
		
		private string _Address1;
		
		private string _Address2;
		
		private string _PostCode;
		
		private string _City;
		
		private string _ID_PC_Country;
		
		private string _Telephone;
		
		private string _TelMobile;
		
		private string _Fax;
		
		private string _EMail;
		
		private byte _DefaultType;
		
		private System.Nullable<double> _Latitude;
		
		private System.Nullable<double> _Longitude;
		
		private System.Nullable<int> _Radius;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public F_Address() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FA", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FA {
			get {
				return this._PK_FA;
			}
			set {
				if ((this._PK_FA != value)) {
					this.SendPropertyChanging();
					this._PK_FA = value;
					this.SendPropertyChanged("PK_FA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressLabel", DbType="NVarChar(100)")]
		public string AddressLabel {
			get {
				return this._AddressLabel;
			}
			set {
				if ((this._AddressLabel != value)) {
					this.SendPropertyChanging();
					this._AddressLabel = value;
					this.SendPropertyChanged("AddressLabel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address1", DbType="NVarChar(100)")]
		public string Address1 {
			get {
				return this._Address1;
			}
			set {
				if ((this._Address1 != value)) {
					this.SendPropertyChanging();
					this._Address1 = value;
					this.SendPropertyChanged("Address1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address2", DbType="NVarChar(100)")]
		public string Address2 {
			get {
				return this._Address2;
			}
			set {
				if ((this._Address2 != value)) {
					this.SendPropertyChanging();
					this._Address2 = value;
					this.SendPropertyChanged("Address2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCode", DbType="NVarChar(10)")]
		public string PostCode {
			get {
				return this._PostCode;
			}
			set {
				if ((this._PostCode != value)) {
					this.SendPropertyChanging();
					this._PostCode = value;
					this.SendPropertyChanged("PostCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(100)")]
		public string City {
			get {
				return this._City;
			}
			set {
				if ((this._City != value)) {
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PC_Country", DbType="VarChar(36)")]
		public string ID_PC_Country {
			get {
				return this._ID_PC_Country;
			}
			set {
				if ((this._ID_PC_Country != value)) {
					this.SendPropertyChanging();
					this._ID_PC_Country = value;
					this.SendPropertyChanged("ID_PC_Country");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telephone", DbType="NVarChar(15)")]
		public string Telephone {
			get {
				return this._Telephone;
			}
			set {
				if ((this._Telephone != value)) {
					this.SendPropertyChanging();
					this._Telephone = value;
					this.SendPropertyChanged("Telephone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelMobile", DbType="NVarChar(15)")]
		public string TelMobile {
			get {
				return this._TelMobile;
			}
			set {
				if ((this._TelMobile != value)) {
					this.SendPropertyChanging();
					this._TelMobile = value;
					this.SendPropertyChanged("TelMobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(15)")]
		public string Fax {
			get {
				return this._Fax;
			}
			set {
				if ((this._Fax != value)) {
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMail", DbType="NVarChar(100)")]
		public string EMail {
			get {
				return this._EMail;
			}
			set {
				if ((this._EMail != value)) {
					this.SendPropertyChanging();
					this._EMail = value;
					this.SendPropertyChanged("EMail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultType", DbType="TinyInt NOT NULL")]
		public byte DefaultType {
			get {
				return this._DefaultType;
			}
			set {
				if ((this._DefaultType != value)) {
					this.SendPropertyChanging();
					this._DefaultType = value;
					this.SendPropertyChanged("DefaultType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Latitude", DbType="Float")]
		public System.Nullable<double> Latitude {
			get {
				return this._Latitude;
			}
			set {
				if ((this._Latitude != value)) {
					this.SendPropertyChanging();
					this._Latitude = value;
					this.SendPropertyChanged("Latitude");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Longitude", DbType="Float")]
		public System.Nullable<double> Longitude {
			get {
				return this._Longitude;
			}
			set {
				if ((this._Longitude != value)) {
					this.SendPropertyChanging();
					this._Longitude = value;
					this.SendPropertyChanged("Longitude");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radius", DbType="Int")]
		public System.Nullable<int> Radius {
			get {
				return this._Radius;
			}
			set {
				if ((this._Radius != value)) {
					this.SendPropertyChanging();
					this._Radius = value;
					this.SendPropertyChanged("Radius");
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

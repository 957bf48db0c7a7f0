#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One vehicle of the fleet (table F_Vehicle of the SOLIDDB database).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_Vehicle")]
	public class F_Vehicle : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_FV;
		
		private string _Code;
		
		private string _VRN;
		
		private string _VIN;
		
		private string _OldVRN;
		
		private System.Nullable<System.DateTime> _OldVRNDate;
		
		private string _Telephone;
		
		private string _Description;
		
		private string _CommunityLicenses;
		
		private string _ID_FE_Enterprise;
		
		private string _ID_P_VehicleBrand;
		
		private string _ID_VM;
		
		private bool _Inactive;
		
		private System.Nullable<System.DateTime> _DateEntry;
		
		private System.Nullable<System.DateTime> _DateLeave;
		
		private System.Nullable<System.DateTime> _DateLastReadingTachy;
		
		private System.Nullable<System.DateTime> _DateUpdateOdometer;
		
		private System.Nullable<int> _OdometerKm;
		
		private System.Nullable<int> _OdometerKmEntry;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public F_Vehicle() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FV", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FV {
			get {
				return this._PK_FV;
			}
			set {
				if ((this._PK_FV != value)) {
					this.SendPropertyChanging();
					this._PK_FV = value;
					this.SendPropertyChanged("PK_FV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(20)")]
		public string Code {
			get {
				return this._Code;
			}
			set {
				if ((this._Code != value)) {
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VRN", DbType="NVarChar(14)")]
		public string VRN {
			get {
				return this._VRN;
			}
			set {
				if ((this._VRN != value)) {
					this.SendPropertyChanging();
					this._VRN = value;
					this.SendPropertyChanged("VRN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VIN", DbType="NVarChar(17)")]
		public string VIN {
			get {
				return this._VIN;
			}
			set {
				if ((this._VIN != value)) {
					this.SendPropertyChanging();
					this._VIN = value;
					this.SendPropertyChanged("VIN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldVRN", DbType="NVarChar(14)")]
		public string OldVRN {
			get {
				return this._OldVRN;
			}
			set {
				if ((this._OldVRN != value)) {
					this.SendPropertyChanging();
					this._OldVRN = value;
					this.SendPropertyChanged("OldVRN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldVRNDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OldVRNDate {
			get {
				return this._OldVRNDate;
			}
			set {
				if ((this._OldVRNDate != value)) {
					this.SendPropertyChanging();
					this._OldVRNDate = value;
					this.SendPropertyChanged("OldVRNDate");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description {
			get {
				return this._Description;
			}
			set {
				if ((this._Description != value)) {
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommunityLicenses", DbType="NVarChar(50)")]
		public string CommunityLicenses {
			get {
				return this._CommunityLicenses;
			}
			set {
				if ((this._CommunityLicenses != value)) {
					this.SendPropertyChanging();
					this._CommunityLicenses = value;
					this.SendPropertyChanged("CommunityLicenses");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_FE_Enterprise", DbType="VarChar(36)")]
		public string ID_FE_Enterprise {
			get {
				return this._ID_FE_Enterprise;
			}
			set {
				if ((this._ID_FE_Enterprise != value)) {
					this.SendPropertyChanging();
					this._ID_FE_Enterprise = value;
					this.SendPropertyChanged("ID_FE_Enterprise");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_P_VehicleBrand", DbType="VarChar(36)")]
		public string ID_P_VehicleBrand {
			get {
				return this._ID_P_VehicleBrand;
			}
			set {
				if ((this._ID_P_VehicleBrand != value)) {
					this.SendPropertyChanging();
					this._ID_P_VehicleBrand = value;
					this.SendPropertyChanged("ID_P_VehicleBrand");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_VM", DbType="VarChar(36)")]
		public string ID_VM {
			get {
				return this._ID_VM;
			}
			set {
				if ((this._ID_VM != value)) {
					this.SendPropertyChanging();
					this._ID_VM = value;
					this.SendPropertyChanged("ID_VM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inactive", DbType="Bit NOT NULL")]
		public bool Inactive {
			get {
				return this._Inactive;
			}
			set {
				if ((this._Inactive != value)) {
					this.SendPropertyChanging();
					this._Inactive = value;
					this.SendPropertyChanged("Inactive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEntry", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateEntry {
			get {
				return this._DateEntry;
			}
			set {
				if ((this._DateEntry != value)) {
					this.SendPropertyChanging();
					this._DateEntry = value;
					this.SendPropertyChanged("DateEntry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLeave", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLeave {
			get {
				return this._DateLeave;
			}
			set {
				if ((this._DateLeave != value)) {
					this.SendPropertyChanging();
					this._DateLeave = value;
					this.SendPropertyChanged("DateLeave");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLastReadingTachy", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLastReadingTachy {
			get {
				return this._DateLastReadingTachy;
			}
			set {
				if ((this._DateLastReadingTachy != value)) {
					this.SendPropertyChanging();
					this._DateLastReadingTachy = value;
					this.SendPropertyChanged("DateLastReadingTachy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateUpdateOdometer", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateUpdateOdometer {
			get {
				return this._DateUpdateOdometer;
			}
			set {
				if ((this._DateUpdateOdometer != value)) {
					this.SendPropertyChanging();
					this._DateUpdateOdometer = value;
					this.SendPropertyChanged("DateUpdateOdometer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdometerKm", DbType="Int")]
		public System.Nullable<int> OdometerKm {
			get {
				return this._OdometerKm;
			}
			set {
				if ((this._OdometerKm != value)) {
					this.SendPropertyChanging();
					this._OdometerKm = value;
					this.SendPropertyChanged("OdometerKm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdometerKmEntry", DbType="Int")]
		public System.Nullable<int> OdometerKmEntry {
			get {
				return this._OdometerKmEntry;
			}
			set {
				if ((this._OdometerKmEntry != value)) {
					this.SendPropertyChanging();
					this._OdometerKmEntry = value;
					this.SendPropertyChanged("OdometerKmEntry");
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

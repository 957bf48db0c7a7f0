#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Date (and odometer) of one control of a vehicle; the control kind is the P_DatesControl row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_VehicleControl")]
	public class F_VehicleControl : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_FVC;
		
		private string _ID_Vehicle;
		
		private string _ID_PDC_DatesControl;
		
		private System.Nullable<System.DateTime> _DateControl;
		
		private System.Nullable<int> _KmControl;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public F_VehicleControl() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FVC", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FVC {
			get {
				return this._PK_FVC;
			}
			set {
				if ((this._PK_FVC != value)) {
					this.SendPropertyChanging();
					this._PK_FVC = value;
					this.SendPropertyChanged("PK_FVC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Vehicle", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_Vehicle {
			get {
				return this._ID_Vehicle;
			}
			set {
				if ((this._ID_Vehicle != value)) {
					this.SendPropertyChanging();
					this._ID_Vehicle = value;
					this.SendPropertyChanged("ID_Vehicle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PDC_DatesControl", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_PDC_DatesControl {
			get {
				return this._ID_PDC_DatesControl;
			}
			set {
				if ((this._ID_PDC_DatesControl != value)) {
					this.SendPropertyChanging();
					this._ID_PDC_DatesControl = value;
					this.SendPropertyChanged("ID_PDC_DatesControl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateControl", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateControl {
			get {
				return this._DateControl;
			}
			set {
				if ((this._DateControl != value)) {
					this.SendPropertyChanging();
					this._DateControl = value;
					this.SendPropertyChanged("DateControl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KmControl", DbType="Int")]
		public System.Nullable<int> KmControl {
			get {
				return this._KmControl;
			}
			set {
				if ((this._KmControl != value)) {
					this.SendPropertyChanging();
					this._KmControl = value;
					this.SendPropertyChanged("KmControl");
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

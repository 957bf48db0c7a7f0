#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One period of a vehicle in an enterprise, with the odometer at entry and at leave.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_VehicleInOut")]
	public class C_VehicleInOut : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_CVIO;
		
		private string _ID_F_Vehicle;
		
		private string _ID_F_Enterprise;
		
		private System.DateTime _DateEntry;
		
		private System.DateTime _DateLeave;
		
		private System.Nullable<int> _OdometerKmEntry;
		
		private System.Nullable<int> _OdometerKmLeave;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public C_VehicleInOut() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_CVIO", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_CVIO {
			get {
				return this._PK_CVIO;
			}
			set {
				if ((this._PK_CVIO != value)) {
					this.SendPropertyChanging();
					this._PK_CVIO = value;
					this.SendPropertyChanged("PK_CVIO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Vehicle", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_F_Vehicle {
			get {
				return this._ID_F_Vehicle;
			}
			set {
				if ((this._ID_F_Vehicle != value)) {
					this.SendPropertyChanging();
					this._ID_F_Vehicle = value;
					this.SendPropertyChanged("ID_F_Vehicle");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEntry", DbType="DateTime NOT NULL")]
		public System.DateTime DateEntry {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLeave", DbType="DateTime NOT NULL")]
		public System.DateTime DateLeave {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdometerKmLeave", DbType="Int")]
		public System.Nullable<int> OdometerKmLeave {
			get {
				return this._OdometerKmLeave;
			}
			set {
				if ((this._OdometerKmLeave != value)) {
					this.SendPropertyChanging();
					this._OdometerKmLeave = value;
					this.SendPropertyChanged("OdometerKmLeave");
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

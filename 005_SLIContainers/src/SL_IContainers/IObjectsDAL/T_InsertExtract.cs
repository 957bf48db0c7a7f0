#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One insertion or extraction of a card in a vehicle unit, with its dates and odometer readings.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_InsertExtract")]
	public class T_InsertExtract : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_TIE;
		
		private string _ID_FV_Vehicle;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<int> _OdometerEnd;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_InsertExtract() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_TIE", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_TIE {
			get {
				return this._PK_TIE;
			}
			set {
				if ((this._PK_TIE != value)) {
					this.SendPropertyChanging();
					this._PK_TIE = value;
					this.SendPropertyChanged("PK_TIE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_FV_Vehicle", DbType="VarChar(36)")]
		public string ID_FV_Vehicle {
			get {
				return this._ID_FV_Vehicle;
			}
			set {
				if ((this._ID_FV_Vehicle != value)) {
					this.SendPropertyChanging();
					this._ID_FV_Vehicle = value;
					this.SendPropertyChanged("ID_FV_Vehicle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate {
			get {
				return this._EndDate;
			}
			set {
				if ((this._EndDate != value)) {
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdometerEnd", DbType="Int")]
		public System.Nullable<int> OdometerEnd {
			get {
				return this._OdometerEnd;
			}
			set {
				if ((this._OdometerEnd != value)) {
					this.SendPropertyChanging();
					this._OdometerEnd = value;
					this.SendPropertyChanged("OdometerEnd");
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

#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One period of a person in an enterprise (entry and leave dates).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_PersonInOut")]
	public class C_PersonInOut : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_CPIO;
		
		private string _ID_F_Person;
		
		private string _ID_F_Enterprise;
		
		private System.DateTime _DateEntry;
		
		private System.DateTime _DateLeave;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public C_PersonInOut() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_CPIO", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_CPIO {
			get {
				return this._PK_CPIO;
			}
			set {
				if ((this._PK_CPIO != value)) {
					this.SendPropertyChanging();
					this._PK_CPIO = value;
					this.SendPropertyChanged("PK_CPIO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Person", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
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

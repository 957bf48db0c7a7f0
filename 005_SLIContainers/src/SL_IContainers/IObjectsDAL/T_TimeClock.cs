#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One clocking event of a person.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_TimeClock")]
	public class T_TimeClock : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_TTC;
		
		private string _ID_F_Person;
		
		private System.DateTime _DtEvent;
		
		private byte _Type;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_TimeClock() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_TTC", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_TTC {
			get {
				return this._PK_TTC;
			}
			set {
				if ((this._PK_TTC != value)) {
					this.SendPropertyChanging();
					this._PK_TTC = value;
					this.SendPropertyChanged("PK_TTC");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtEvent", DbType="DateTime NOT NULL")]
		public System.DateTime DtEvent {
			get {
				return this._DtEvent;
			}
			set {
				if ((this._DtEvent != value)) {
					this.SendPropertyChanging();
					this._DtEvent = value;
					this.SendPropertyChanged("DtEvent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt NOT NULL")]
		public byte Type {
			get {
				return this._Type;
			}
			set {
				if ((this._Type != value)) {
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}

		private int _AddOn_Nb;
		
		/// <summary>
		/// Not a column: number of rows that share this person, type and event time (filled by the
		/// search of duplicated clockings).
		/// </summary>
		public int AddOn_Nb {
			get {
				return this._AddOn_Nb;
			}
			set {
				this._AddOn_Nb = value;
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

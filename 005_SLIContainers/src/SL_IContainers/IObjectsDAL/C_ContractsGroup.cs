#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Link between a group of contracts (F_ContractsGroups) and one of its contracts (F_Contracts).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_ContractsGroups")]
	public class C_ContractsGroup : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_CCOG;
		
		private string _ID_FCOG_ContractsGroups;
		
		private string _ID_FCO_Contracts;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public C_ContractsGroup() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_CCOG", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_CCOG {
			get {
				return this._PK_CCOG;
			}
			set {
				if ((this._PK_CCOG != value)) {
					this.SendPropertyChanging();
					this._PK_CCOG = value;
					this.SendPropertyChanged("PK_CCOG");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_FCOG_ContractsGroups", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_FCOG_ContractsGroups {
			get {
				return this._ID_FCOG_ContractsGroups;
			}
			set {
				if ((this._ID_FCOG_ContractsGroups != value)) {
					this.SendPropertyChanging();
					this._ID_FCOG_ContractsGroups = value;
					this.SendPropertyChanged("ID_FCOG_ContractsGroups");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_FCO_Contracts", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_FCO_Contracts {
			get {
				return this._ID_FCO_Contracts;
			}
			set {
				if ((this._ID_FCO_Contracts != value)) {
					this.SendPropertyChanging();
					this._ID_FCO_Contracts = value;
					this.SendPropertyChanged("ID_FCO_Contracts");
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

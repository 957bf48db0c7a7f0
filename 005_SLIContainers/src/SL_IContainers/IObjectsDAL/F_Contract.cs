#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One wage contract and its effect date.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_Contracts")]
	public class F_Contract : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_FCO;
		
		private System.DateTime _EffectDate;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public F_Contract() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FCO", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FCO {
			get {
				return this._PK_FCO;
			}
			set {
				if ((this._PK_FCO != value)) {
					this.SendPropertyChanging();
					this._PK_FCO = value;
					this.SendPropertyChanged("PK_FCO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectDate", DbType="DateTime NOT NULL")]
		public System.DateTime EffectDate {
			get {
				return this._EffectDate;
			}
			set {
				if ((this._EffectDate != value)) {
					this.SendPropertyChanging();
					this._EffectDate = value;
					this.SendPropertyChanged("EffectDate");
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

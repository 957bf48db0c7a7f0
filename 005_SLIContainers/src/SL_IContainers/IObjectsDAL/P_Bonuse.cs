#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One bonus of the parameter tables, by code and effect date.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.P_Bonuses")]
	public class P_Bonuse : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_PB;
		
		private string _Code;
		
		private System.DateTime _EffectDate;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public P_Bonuse() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_PB", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_PB {
			get {
				return this._PK_PB;
			}
			set {
				if ((this._PK_PB != value)) {
					this.SendPropertyChanging();
					this._PK_PB = value;
					this.SendPropertyChanged("PK_PB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(50)")]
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

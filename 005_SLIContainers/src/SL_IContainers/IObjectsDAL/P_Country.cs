#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One country of the parameter tables.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.P_Country")]
	public class P_Country : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_PC;
		
		private string _NationAlpha;
		
		private byte _NationNumeric;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public P_Country() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_PC", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_PC {
			get {
				return this._PK_PC;
			}
			set {
				if ((this._PK_PC != value)) {
					this.SendPropertyChanging();
					this._PK_PC = value;
					this.SendPropertyChanged("PK_PC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NationAlpha", DbType="NVarChar(3)")]
		public string NationAlpha {
			get {
				return this._NationAlpha;
			}
			set {
				if ((this._NationAlpha != value)) {
					this.SendPropertyChanging();
					this._NationAlpha = value;
					this.SendPropertyChanged("NationAlpha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NationNumeric", DbType="TinyInt NOT NULL")]
		public byte NationNumeric {
			get {
				return this._NationNumeric;
			}
			set {
				if ((this._NationNumeric != value)) {
					this.SendPropertyChanging();
					this._NationNumeric = value;
					this.SendPropertyChanged("NationNumeric");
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

#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One group of wage contracts.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_ContractsGroups")]
	public class F_ContractsGroup : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_FCOG;
		
		private string _CodeId;
		
		private string _Label;
		
		private byte _NationNumeric;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public F_ContractsGroup() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FCOG", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FCOG {
			get {
				return this._PK_FCOG;
			}
			set {
				if ((this._PK_FCOG != value)) {
					this.SendPropertyChanging();
					this._PK_FCOG = value;
					this.SendPropertyChanged("PK_FCOG");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeId", DbType="NVarChar(50)")]
		public string CodeId {
			get {
				return this._CodeId;
			}
			set {
				if ((this._CodeId != value)) {
					this.SendPropertyChanging();
					this._CodeId = value;
					this.SendPropertyChanged("CodeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label", DbType="NVarChar(100)")]
		public string Label {
			get {
				return this._Label;
			}
			set {
				if ((this._Label != value)) {
					this.SendPropertyChanging();
					this._Label = value;
					this.SendPropertyChanged("Label");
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

#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One enterprise (employer of persons and holder of vehicles).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_Enterprise")]
	public class F_Enterprise : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_FE;
		
		private string _Code;
		
		private string _ID_PPT_PersonType;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public F_Enterprise() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FE", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FE {
			get {
				return this._PK_FE;
			}
			set {
				if ((this._PK_FE != value)) {
					this.SendPropertyChanging();
					this._PK_FE = value;
					this.SendPropertyChanged("PK_FE");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PPT_PersonType", DbType="VarChar(36)")]
		public string ID_PPT_PersonType {
			get {
				return this._ID_PPT_PersonType;
			}
			set {
				if ((this._ID_PPT_PersonType != value)) {
					this.SendPropertyChanging();
					this._ID_PPT_PersonType = value;
					this.SendPropertyChanged("ID_PPT_PersonType");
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

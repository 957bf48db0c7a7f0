#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One brand of vehicle or tow; EquipmentType tells which.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.P_VehicleBrand")]
	public class P_VehicleBrand : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_PVB;
		
		private string _Label;
		
		private System.Nullable<byte> _EquipmentType;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public P_VehicleBrand() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_PVB", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_PVB {
			get {
				return this._PK_PVB;
			}
			set {
				if ((this._PK_PVB != value)) {
					this.SendPropertyChanging();
					this._PK_PVB = value;
					this.SendPropertyChanged("PK_PVB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentType", DbType="TinyInt")]
		public System.Nullable<byte> EquipmentType {
			get {
				return this._EquipmentType;
			}
			set {
				if ((this._EquipmentType != value)) {
					this.SendPropertyChanging();
					this._EquipmentType = value;
					this.SendPropertyChanged("EquipmentType");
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

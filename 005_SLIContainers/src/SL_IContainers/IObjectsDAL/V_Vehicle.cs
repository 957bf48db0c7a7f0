#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Vue des véhicules (dbo.V_Vehicle sur F_Vehicle) ; lecture seule.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.V_Vehicle")]
	public class V_Vehicle {
		
		private string _PK_FV;
		
		public V_Vehicle() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FV", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string PK_FV {
			get {
				return this._PK_FV;
			}
			set {
				if ((this._PK_FV != value)) {
					this._PK_FV = value;
				}
			}
		}
	}
}
#pragma warning restore 1591

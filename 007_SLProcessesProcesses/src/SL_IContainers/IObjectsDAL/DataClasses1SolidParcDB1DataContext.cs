#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Contexte LINQ to SQL de la base du parc. Les connexions passent par DataContextConnection,
	/// comme celles de DataClasses1SolidDB1DataContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SOLIDPARCDB1")]
	public partial class DataClasses1SolidParcDB1DataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public DataClasses1SolidParcDB1DataContext(string connection) : 
				base(DataContextConnection.Create(connection), mappingSource)
		{
		}
		
		public DataClasses1SolidParcDB1DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DataClasses1SolidParcDB1DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(DataContextConnection.Create(connection), mappingSource)
		{
		}
		
		public DataClasses1SolidParcDB1DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<F_Workshop> F_Workshops
		{
			get
			{
				return this.GetTable<F_Workshop>();
			}
		}
		
		public System.Data.Linq.Table<F_Store> F_Stores
		{
			get
			{
				return this.GetTable<F_Store>();
			}
		}
		
		public System.Data.Linq.Table<C_WorkshopLink> C_WorkshopLinks
		{
			get
			{
				return this.GetTable<C_WorkshopLink>();
			}
		}
		
		public System.Data.Linq.Table<F_Third> F_Thirds
		{
			get
			{
				return this.GetTable<F_Third>();
			}
		}
		
		public System.Data.Linq.Table<F_Gate> F_Gates
		{
			get
			{
				return this.GetTable<F_Gate>();
			}
		}
		
		public System.Data.Linq.Table<R_FST_FW> R_FST_FWs
		{
			get
			{
				return this.GetTable<R_FST_FW>();
			}
		}
		
		public System.Data.Linq.Table<R_FW_ClassificationLine> R_FW_ClassificationLines
		{
			get
			{
				return this.GetTable<R_FW_ClassificationLine>();
			}
		}
		
		public System.Data.Linq.Table<R_MaterialTransportFunction> R_MaterialTransportFunctions
		{
			get
			{
				return this.GetTable<R_MaterialTransportFunction>();
			}
		}
		
		public System.Data.Linq.Table<R_Maintenance> R_Maintenances
		{
			get
			{
				return this.GetTable<R_Maintenance>();
			}
		}
		
		public System.Data.Linq.Table<F_GrayCard> F_GrayCards
		{
			get
			{
				return this.GetTable<F_GrayCard>();
			}
		}
		
		public System.Data.Linq.Table<F_Financing> F_Financings
		{
			get
			{
				return this.GetTable<F_Financing>();
			}
		}
		
		public System.Data.Linq.Table<F_VehicleParc> F_VehicleParcs
		{
			get
			{
				return this.GetTable<F_VehicleParc>();
			}
		}
		
		public System.Data.Linq.Table<P_Immobilization> P_Immobilizations
		{
			get
			{
				return this.GetTable<P_Immobilization>();
			}
		}
		
		public System.Data.Linq.Table<R_Immobilization> R_Immobilizations
		{
			get
			{
				return this.GetTable<R_Immobilization>();
			}
		}
		
		public System.Data.Linq.Table<R_CalDatasMaterial> R_CalDatasMaterials
		{
			get
			{
				return this.GetTable<R_CalDatasMaterial>();
			}
		}
		
		public System.Data.Linq.Table<P_FreeField> P_FreeFields
		{
			get
			{
				return this.GetTable<P_FreeField>();
			}
		}
		
		public System.Data.Linq.Table<R_FreeField> R_FreeFields
		{
			get
			{
				return this.GetTable<R_FreeField>();
			}
		}
		
		public System.Data.Linq.Table<QualaZo.IObjectsDAL.F_BudgetEnterprise> F_BudgetEnterprises
		{
			get
			{
				return this.GetTable<QualaZo.IObjectsDAL.F_BudgetEnterprise>();
			}
		}
		
		public System.Data.Linq.Table<QualaZo.IObjectsDAL.P_RegionRateFR> P_RegionRateFRs
		{
			get
			{
				return this.GetTable<QualaZo.IObjectsDAL.P_RegionRateFR>();
			}
		}
		
		public System.Data.Linq.Table<F_PersonParc> F_PersonParcs
		{
			get
			{
				return this.GetTable<F_PersonParc>();
			}
		}
		
		public System.Data.Linq.Table<R_FuelLine> R_FuelLine
		{
			get
			{
				return this.GetTable<R_FuelLine>();
			}
		}
		
		public System.Data.Linq.Table<R_GateLine> R_GateLines
		{
			get
			{
				return this.GetTable<R_GateLine>();
			}
		}
		
		public System.Data.Linq.Table<R_PeriodKilometerData> R_PeriodKilometerDatas
		{
			get
			{
				return this.GetTable<R_PeriodKilometerData>();
			}
		}
		
		public System.Data.Linq.Table<F_Tow> F_Tows
		{
			get
			{
				return this.GetTable<F_Tow>();
			}
		}
		
		public System.Data.Linq.Table<P_ParcControl> P_ParcControls
		{
			get
			{
				return this.GetTable<P_ParcControl>();
			}
		}
		
		public System.Data.Linq.Table<QualaZo.IObjectsDAL.F_Article> F_Articles
		{
			get
			{
				return this.GetTable<QualaZo.IObjectsDAL.F_Article>();
			}
		}
		
		public System.Data.Linq.Table<QualaZo.IObjectsDAL.F_StorageArea> F_StorageAreas
		{
			get
			{
				return this.GetTable<QualaZo.IObjectsDAL.F_StorageArea>();
			}
		}
		
		public System.Data.Linq.Table<R_ArticleMoving> R_ArticleMovings
		{
			get
			{
				return this.GetTable<R_ArticleMoving>();
			}
		}
		
		public System.Data.Linq.Table<C_ArticleStore> C_ArticleStores
		{
			get
			{
				return this.GetTable<C_ArticleStore>();
			}
		}
		
		public System.Data.Linq.Table<C_ArticleStorageArea> C_ArticleStorageAreas
		{
			get
			{
				return this.GetTable<C_ArticleStorageArea>();
			}
		}
		
		public System.Data.Linq.Table<C_ArticleEqualityReference> C_ArticleEqualityReferences
		{
			get
			{
				return this.GetTable<C_ArticleEqualityReference>();
			}
		}
		
		public System.Data.Linq.Table<P_Consumable> P_Consumables
		{
			get
			{
				return this.GetTable<P_Consumable>();
			}
		}
		
		public System.Data.Linq.Table<F_Order> F_Orders
		{
			get
			{
				return this.GetTable<F_Order>();
			}
		}
		
		public System.Data.Linq.Table<C_OrderOfParcControl> C_OrderOfParcControls
		{
			get
			{
				return this.GetTable<C_OrderOfParcControl>();
			}
		}
		
		public System.Data.Linq.Table<F_RepairOrder> F_RepairOrders
		{
			get
			{
				return this.GetTable<F_RepairOrder>();
			}
		}
		
		public System.Data.Linq.Table<C_TowInOut> C_TowInOuts
		{
			get
			{
				return this.GetTable<C_TowInOut>();
			}
		}
		
		public System.Data.Linq.Table<F_HardwareControl> F_HardwareControls
		{
			get
			{
				return this.GetTable<F_HardwareControl>();
			}
		}
		
		public System.Data.Linq.Table<F_Historique> F_Historique
		{
			get
			{
				return this.GetTable<F_Historique>();
			}
		}
	}
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using QualaZo.IObjectsDAL;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SOLIDDB1")]
	public partial class DataClasses1SolidDB1DataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public DataClasses1SolidDB1DataContext() : 
				base(DataContextConnection.Create(global::SL_IContainers.Properties.Settings.Default.SOLIDDB1ConnectionString3), mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses1SolidDB1DataContext(string connection) : 
				base(DataContextConnection.Create(connection), mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses1SolidDB1DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses1SolidDB1DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(DataContextConnection.Create(connection), mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses1SolidDB1DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<F_Vehicle> F_Vehicles
		{
			get
			{
				return this.GetTable<F_Vehicle>();
			}
		}
		
		public System.Data.Linq.Table<F_Person> F_Persons
		{
			get
			{
				return this.GetTable<F_Person>();
			}
		}
		
		public System.Data.Linq.Table<F_Card> F_Cards
		{
			get
			{
				return this.GetTable<F_Card>();
			}
		}

		public System.Data.Linq.Table<P_DatesControl> P_DatesControls
		{
			get
			{
				return this.GetTable<P_DatesControl>();
			}
		}
		
		public System.Data.Linq.Table<F_PersonControl> F_PersonControls
		{
			get
			{
				return this.GetTable<F_PersonControl>();
			}
		}
		
		public System.Data.Linq.Table<F_VehicleControl> F_VehicleControls
		{
			get
			{
				return this.GetTable<F_VehicleControl>();
			}
		}
		
		public System.Data.Linq.Table<P_Country> P_Countries
		{
			get
			{
				return this.GetTable<P_Country>();
			}
		}
		
		public System.Data.Linq.Table<P_VehicleBrand> P_VehicleBrands
		{
			get
			{
				return this.GetTable<P_VehicleBrand>();
			}
		}
		
		public System.Data.Linq.Table<V_Vehicle> V_Vehicles
		{
			get
			{
				return this.GetTable<V_Vehicle>();
			}
		}
		
		public System.Data.Linq.Table<C_ObjectAddress> C_ObjectAddresses
		{
			get
			{
				return this.GetTable<C_ObjectAddress>();
			}
		}
		
		public System.Data.Linq.Table<P_VehicleModel> P_VehicleModels
		{
			get
			{
				return this.GetTable<P_VehicleModel>();
			}
		}
		
		public System.Data.Linq.Table<P_ParamDB> P_ParamDBs
		{
			get
			{
				return this.GetTable<P_ParamDB>();
			}
		}
		
		public System.Data.Linq.Table<F_Address> F_Addresses
		{
			get
			{
				return this.GetTable<F_Address>();
			}
		}
		
		public System.Data.Linq.Table<T_TimeClock> T_TimeClocks
		{
			get
			{
				return this.GetTable<T_TimeClock>();
			}
		}
		
		public System.Data.Linq.Table<C_PersonInOut> C_PersonInOuts
		{
			get
			{
				return this.GetTable<C_PersonInOut>();
			}
		}
		
		public System.Data.Linq.Table<C_VehicleInOut> C_VehicleInOuts
		{
			get
			{
				return this.GetTable<C_VehicleInOut>();
			}
		}
		
		public System.Data.Linq.Table<F_ContractsGroup> F_ContractsGroups
		{
			get
			{
				return this.GetTable<F_ContractsGroup>();
			}
		}
		
		public System.Data.Linq.Table<C_ContractsGroup> C_ContractsGroups
		{
			get
			{
				return this.GetTable<C_ContractsGroup>();
			}
		}
		
		public System.Data.Linq.Table<F_Contract> F_Contracts
		{
			get
			{
				return this.GetTable<F_Contract>();
			}
		}
		
		public System.Data.Linq.Table<R_CalData> R_CalDatas
		{
			get
			{
				return this.GetTable<R_CalData>();
			}
		}
		
		public System.Data.Linq.Table<R_Bonuse> R_Bonuses
		{
			get
			{
				return this.GetTable<R_Bonuse>();
			}
		}
		
		public System.Data.Linq.Table<P_PersonType> P_PersonTypes
		{
			get
			{
				return this.GetTable<P_PersonType>();
			}
		}
		
		public System.Data.Linq.Table<P_Bonuse> P_Bonuses
		{
			get
			{
				return this.GetTable<P_Bonuse>();
			}
		}
		
		public System.Data.Linq.Table<R_CalActivityVehicle> R_CalActivityVehicles
		{
			get
			{
				return this.GetTable<R_CalActivityVehicle>();
			}
		}
		
		public System.Data.Linq.Table<R_WageFr_PersonInformationMonth> R_WageFr_PersonInformationMonths
		{
			get
			{
				return this.GetTable<R_WageFr_PersonInformationMonth>();
			}
		}
		
		public System.Data.Linq.Table<P_ContractsOthertime> P_ContractsOthertimes
		{
			get
			{
				return this.GetTable<P_ContractsOthertime>();
			}
		}
		
		public System.Data.Linq.Table<F_CardEnterprise> F_CardEnterprises
		{
			get
			{
				return this.GetTable<F_CardEnterprise>();
			}
		}
		
		public System.Data.Linq.Table<F_PersonLicence> F_PersonLicences
		{
			get
			{
				return this.GetTable<F_PersonLicence>();
			}
		}
		
		public System.Data.Linq.Table<P_ContractsOvertime> P_ContractsOvertimes
		{
			get
			{
				return this.GetTable<P_ContractsOvertime>();
			}
		}

		public System.Data.Linq.Table<F_Enterprise> F_Enterprises
		{
			get
			{
				return this.GetTable<F_Enterprise>();
			}
		}
		
		public System.Data.Linq.Table<T_InsertExtract> T_InsertExtracts
		{
			get
			{
				return this.GetTable<T_InsertExtract>();
			}
		}
	}
}
#pragma warning restore 1591

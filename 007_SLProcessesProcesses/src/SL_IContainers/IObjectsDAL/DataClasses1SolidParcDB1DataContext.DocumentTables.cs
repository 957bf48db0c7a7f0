#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Tables du parc auxquelles se rattachent les documents (châssis, matériels divers, sinistres, pneumatiques)
	/// </summary>
	public partial class DataClasses1SolidParcDB1DataContext
	{
		public System.Data.Linq.Table<F_Chassis> F_Chassis
		{
			get
			{
				return this.GetTable<F_Chassis>();
			}
		}
		
		public System.Data.Linq.Table<F_OtherEquipment> F_OtherEquipment
		{
			get
			{
				return this.GetTable<F_OtherEquipment>();
			}
		}
		
		public System.Data.Linq.Table<R_Sinister> R_Sinisters
		{
			get
			{
				return this.GetTable<R_Sinister>();
			}
		}
		
		public System.Data.Linq.Table<QualaZo.IObjectsDAL.F_Tire> F_Tires
		{
			get
			{
				return this.GetTable<QualaZo.IObjectsDAL.F_Tire>();
			}
		}
	}
}
#pragma warning restore 1591

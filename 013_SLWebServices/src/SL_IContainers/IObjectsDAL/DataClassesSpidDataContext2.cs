using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SL_IContainers.IObjectsDAL
{
	/// <summary>
	/// Contexte LINQ to SQL de la base SPID : absences reçues du planificateur d'absences, description (version) de la base.
	/// </summary>
	public partial class DataClassesSpidDataContext2 : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public DataClassesSpidDataContext2(string connection) : 
				base(DataContextConnection.Create(connection), mappingSource)
		{
		}
		
		public DataClassesSpidDataContext2(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<T_AbsencePlanner> T_AbsencePlanner
		{
			get
			{
				return this.GetTable<T_AbsencePlanner>();
			}
		}
		
		public System.Data.Linq.Table<P_DescriptionSpid> P_DescriptionSpids
		{
			get
			{
				return this.GetTable<P_DescriptionSpid>();
			}
		}
	}
}

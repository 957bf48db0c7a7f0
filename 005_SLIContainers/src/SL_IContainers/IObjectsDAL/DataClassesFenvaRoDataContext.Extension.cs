/*
 * Adds constructors that build the data context from the FENVARO11 connection string in
 * application settings, from a given connection string, or from an existing IDbConnection. The
 * string forms pass through DataContextConnection.Create before reaching DataContext.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;

namespace SL_IContainers.IObjectsDAL
{
    public partial class DataClassesFenvaRoDataContext
    {
        /// <summary>
        /// Reads the connection string from settings each time it is constructed and uses the
        /// static mapping source declared in the other part of the class.
        /// </summary>
        public DataClassesFenvaRoDataContext() : 
                base(DataContextConnection.Create(SL_IContainers.Properties.Settings.Default.FENVARO11ConnectionString), mappingSource)
        {
        }
        public DataClassesFenvaRoDataContext(string connection) : 
                base(DataContextConnection.Create(connection), mappingSource)
        {
        }
        public DataClassesFenvaRoDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
        }
        public DataClassesFenvaRoDataContext(string connection, MappingSource mappingSource) : 
                base(DataContextConnection.Create(connection), mappingSource)
        {
        }
        public DataClassesFenvaRoDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
    }
}

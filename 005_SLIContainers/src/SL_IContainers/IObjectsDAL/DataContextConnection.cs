using System.Data.Common;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Makes the connections of the LINQ to SQL DataContexts through the ADO.NET provider
    /// registered (DbProviderFactories) under "System.Data.SqlClient", as the DAL connections are
    /// made, so a DataContext built from a connection string goes through the provider the
    /// application registers under that name, not always through SqlConnection.
    /// </summary>
    public static class DataContextConnection
    {
        #region Constants
        /// <summary>
        /// Provider name of the DAL connections too (AppConnectionString's default factory).
        /// </summary>
        public const string ProviderInvariantName = "System.Data.SqlClient";
        #endregion

        #region Methods
        /// <summary>
        /// Returns a new, closed connection of the registered provider holding the given
        /// connection string. The DataContext opens and closes it around each query.
        /// </summary>
        public static DbConnection Create(string connectionString)
        {
            DbConnection connection = DbProviderFactories.GetFactory(ProviderInvariantName).CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }
        #endregion
    }
}

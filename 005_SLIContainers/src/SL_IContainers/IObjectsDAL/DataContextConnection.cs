using System.Data.Common;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Makes the connections of the LINQ to SQL DataContexts through the ADO.NET provider
    /// registered (DbProviderFactories) under ProviderInvariantName, "System.Data.SqlClient" by
    /// default as for the DAL connections, so a DataContext built from a connection string goes
    /// through the provider the application is configured with.
    /// </summary>
    public static class DataContextConnection
    {
        #region Properties
        private static string _ProviderInvariantName = "System.Data.SqlClient";

        /// <summary>
        /// Invariant name of the provider (DbProviderFactories) the connections are made with;
        /// "System.Data.SqlClient" unless the application start sets another one.
        /// </summary>
        public static string ProviderInvariantName
        {
            get { return _ProviderInvariantName; }
            set { _ProviderInvariantName = value; }
        }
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

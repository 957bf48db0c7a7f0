using SL_DAL;

namespace BriveVan.Processes
{
    /// <summary>
    /// Raccourcis vers les méthodes des outils appelées par les traitements.
    /// </summary>
    public static class DelegateAliasToolsMethods
    {
        #region Methods

        /// <summary>
        /// Déconnexion de la base : ferme toutes les connexions (vide tous les pools de connexions).
        /// </summary>
        public static void sDbDeconnection()
        {
            DbConnectionManager.CloseAllConnections(true, true);
        }

        #endregion
    }
}

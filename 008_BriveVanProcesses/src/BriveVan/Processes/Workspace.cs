namespace BriveVan.Processes
{
    /// <summary>
    /// Espace de travail courant, un seul par processus : cercle professionnel (entreprise) pour
    /// lequel le travail est fait. Tant qu'aucun appelant ne le renseigne, l'identifiant reste vide
    /// et les traitements qui le lisent (lien atelier - entreprise) ne créent rien.
    /// </summary>
    public sealed class Workspace
    {
        #region Singleton

        private static readonly Workspace _Instance = new Workspace();

        public static Workspace Instance
        {
            get { return _Instance; }
        }

        private Workspace()
        {
        }

        #endregion

        #region Properties

        private string _CurrentProfessionalCircleId;

        /// <summary>
        /// Identifiant (PK) de l'entreprise courante.
        /// </summary>
        public string CurrentProfessionalCircleId
        {
            get { return _CurrentProfessionalCircleId; }
            set { _CurrentProfessionalCircleId = value; }
        }

        #endregion
    }
}

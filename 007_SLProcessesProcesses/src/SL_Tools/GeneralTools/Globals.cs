namespace SL_Tools.GeneralTools
{
    /// <summary>
    /// Constantes globales des bases de données
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// Préfixe (schéma) qui peut précéder le nom d'une table ; ôté du nom de la table pour former le nom de son fichier XML
        /// </summary>
        public const string CONST_TablePrefix = "dbo.";
    }
}

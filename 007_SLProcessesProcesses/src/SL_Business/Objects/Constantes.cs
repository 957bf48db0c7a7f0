using System;

namespace SL_Business.Objects
{
    /// <summary>
    /// Caractères et options communs aux requêtes et messages construits à la main
    /// (listes IN entre apostrophes séparées par des virgules, messages de log, comparaisons de codes).
    /// </summary>
    public static class Constantes
    {
        #region Caractères

        /// <summary>Espace.</summary>
        public const string CaractereEspace = " ";

        /// <summary>Apostrophe qui entoure une valeur texte dans une requête SQL.</summary>
        public const string CaractereGuillementSimple = "'";

        /// <summary>Virgule qui sépare les valeurs d'une liste IN.</summary>
        public const string CaractereVirgule = ",";

        /// <summary>Retour à la ligne des messages de log.</summary>
        public static readonly string CaractereRetourLigne = Environment.NewLine;

        #endregion

        #region Fichiers

        /// <summary>Extension des fichiers XML des tables de paramètres (nom de la table + extension).</summary>
        public const string ParamTableExtension = ".xml";

        #endregion

        #region Comparaisons

        /// <summary>Valeur de ignoreCase pour string.Compare: comparaison sans tenir compte de la casse.</summary>
        public const bool CaseInsensitive = true;

        #endregion
    }
}

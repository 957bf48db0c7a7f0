using System;

namespace SL_Business.Objects
{
    /// <summary>
    /// Configuration d'une colonne d'import/export : position dans le fichier, rubrique visée
    /// (clé des listes AllPropertiesImportExport / AllPropertiesLabel), taille et format.
    /// </summary>
    [Serializable]
    public class ImportExportColumnConfig
    {
        /// <summary>
        /// Position de la colonne dans la ligne du fichier
        /// </summary>
        public int ColumnIndex { get; set; }

        /// <summary>
        /// Identifiant de la rubrique de l'objet (0 : colonne non importée)
        /// </summary>
        public int TargetColumnId { get; set; }

        /// <summary>
        /// Taille du champ (fichiers à longueur fixe)
        /// </summary>
        public int FieldSize { get; set; }

        /// <summary>
        /// Premier caractère du champ dans la ligne (fichiers à longueur fixe)
        /// </summary>
        public int FirstCharacterIndex { get; set; }

        /// <summary>
        /// Texte après lequel commence le champ, s'il figure dans la ligne (fichiers à longueur fixe)
        /// </summary>
        public string Term { get; set; }

        public int FieldFormat { get; set; }

        public int SourceColumnId { get; set; }

        public string FieldFormatCustom { get; set; }

        public string CustomName { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// Opération appliquée à la valeur lue (extension)
        /// </summary>
        public string FieldOperationFormat { get; set; }
    }
}

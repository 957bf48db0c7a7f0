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

        /// <summary>
        /// Le champ a une taille fixe (FieldSize) dans la ligne
        /// </summary>
        public bool IsDataFixLentgh { get; set; }

        /// <summary>
        /// Opération (EImportOperation) appliquée au champ à la lecture et à l'écriture, caractère qu'elle cherche
        /// </summary>
        public int OperationIn { get; set; }

        public int OperationOut { get; set; }

        public string OperationCharFind { get; set; }

        /// <summary>
        /// Objet où la colonne est écrite (propriété de l'objet ou champ libre) et libellé de la colonne (code du champ libre)
        /// </summary>
        public SL_Business.Enums.EImportExportObject ObjectType { get; set; }

        public string Label { get; set; }

        /// <summary>
        /// Propriété visée par nom (TargetField) et façon de l'écrire (TargetType) ; champ libre visé : code, type et
        /// valeur écrite
        /// </summary>
        public string TargetField { get; set; }

        public SL_Tools.Enums.ETransportPropertieType TargetType { get; set; }

        public string FreeFieldCode { get; set; }

        public SL_Tools.Enums.EFreeFieldTrp FreeFieldType { get; set; }

        public string FreeFieldValue { get; set; }
    }
}

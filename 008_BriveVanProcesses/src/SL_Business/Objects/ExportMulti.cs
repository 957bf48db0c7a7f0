using System;
using System.Collections.Generic;

namespace SL_Business.Objects
{
    /// <summary>
    /// Réglages d'un échange multi-bases (import/export vers plusieurs bases), enregistrés en XML
    /// dans le répertoire partagé sous le nom Name + CONFIGURATION_FILENAME_EXT ; mêmes propriétés
    /// que son objet d'échange IExportMulti.
    /// </summary>
    [Serializable]
    public class ExportMulti
    {
        #region Constants

        /// <summary>
        /// Nom de base du fichier de réglages, suivi du numéro de séquence ("ExportMulti1.xml").
        /// </summary>
        public const string CONFIGURATION_FILENAME = "ExportMulti";
        public const string CONFIGURATION_FILENAME_EXT = ".xml";

        #endregion

        #region Properties

        public string FileNameSettings { get; set; }

        /// <summary>
        /// Nom du groupe de configurations
        /// </summary>
        public string Name { get; set; }

        public int DbVersion { get; set; }

        /// <summary>
        /// Mode de l'échange (EImportExportFileMode)
        /// </summary>
        public byte Mode { get; set; }

        public bool ConcatFiles { get; set; }

        /// <summary>
        /// Noms des configurations à traiter
        /// </summary>
        public List<string> ListConfigName { get; set; }

        public string PathExport { get; set; }

        public string PathImport { get; set; }

        public string FilenameImport { get; set; }

        public string FilenameExport { get; set; }

        #endregion
    }
}

using SL_Business.Objects;
using SL_Tools.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Classe des arguments de la requête d'import des compteurs (kilométrage, heures d'utilisation)
    /// des matériels : véhicules, remorques, châssis.
    /// </summary>
    [Serializable]
    public class OdometerImportExport : FkImportExportBase, IDisposable
    {
        /// <summary>
        /// Nom de base des fichiers de configuration (numérotés par GetNextFilename) et du fichier des lignes rejetées.
        /// </summary>
        public static string CONFIGURATION_FILE_PATH = "OdometerConfiguration.xml";
        public static string ERROR_FILE_PATH = "Error_OdometerImport.txt";

        #region Constructors

        public OdometerImportExport()
        {
            InitOdometerImportExport();
        }

        /// <summary>
        /// Les réglages viennent du flux ; les listes de rubriques sont reconstruites par InitOdometerImportExport.
        /// </summary>
        public OdometerImportExport(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            InitOdometerImportExport();
        }

        public void InitOdometerImportExport()
        {
            // Identifiant de la rubrique, propriété de OdometerData
            _allPropertiesImportExport = new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair<int, string>(0,                                        ""),
                new KeyValuePair<int, string>((int)EOdometerColumnName.Material,        OdometerData.MaterialTsl),
                new KeyValuePair<int, string>((int)EOdometerColumnName.Date,            OdometerData.DateOdometeurTsl),
                new KeyValuePair<int, string>((int)EOdometerColumnName.Odometer,        OdometerData.OdometeurTsl),
                new KeyValuePair<int, string>((int)EOdometerColumnName.UsingHour,       OdometerData.UsingHourTsl)
            };

            // Identifiant de la rubrique, libellé de la rubrique
            _allPropertiesLabel = new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair<int, string>(0,                                        "(" + Languages.Strings.EMPTY + ")"),
                new KeyValuePair<int, string>((int)EOdometerColumnName.Material,        Languages.Strings.MATERIAL),
                new KeyValuePair<int, string>((int)EOdometerColumnName.Date,            Languages.Strings.DATE1),
                new KeyValuePair<int, string>((int)EOdometerColumnName.Odometer,        Languages.Strings.MILOMETER1),
                new KeyValuePair<int, string>((int)EOdometerColumnName.UsingHour,       Languages.Strings.USINGHOURS)
            };

            // Sans le matériel, aucune ligne ne peut être rapprochée
            _AllRequiredPropertiesImport = new List<int>() { (int)EOdometerColumnName.Material };
        }

        #endregion
        #region GetObjectData ISerialisable member

        /// <summary>
        /// Sérialisation des paramètres d'import/export.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.ObjectTypeId = (int)EImportExportObjectType.Odometeur;
            info.AddValue("DbVersion", DbVersion);
            info.AddValue("Mode", Mode);
            info.AddValue("HaveHeader", HaveHeader);
            info.AddValue("FilterNbLineHeader", FilterNbLineHeader);
            info.AddValue("ObjectTypeId", ObjectTypeId);
            info.AddValue("Separator", Separator);
            info.AddValue("PeriodType", PeriodType);
            info.AddValue("PeriodSize", PeriodSize);
            info.AddValue("PeriodTimePosition", PeriodTimePosition);
            info.AddValue("BeginRegistry", BeginRegistry);
            info.AddValue("EndRegistry", EndRegistry);
            info.AddValue("ColumnsConfigurationList", ColumnsConfigurationList);
        }

        #endregion
        #region Dispose method

        public void Dispose()
        {
        }

        #endregion
    }
}

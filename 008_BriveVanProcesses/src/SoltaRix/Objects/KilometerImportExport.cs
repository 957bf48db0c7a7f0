using SL_Business.Objects;
using SL_Tools.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Classe des arguments de la requête d'import des kilométrages par période des matériels
    /// (R_PeriodKilometerData : matériel, début et fin de période, kilométrages de début et de fin).
    /// </summary>
    [Serializable]
    public class KilometerImportExport : FkImportExportBase, IDisposable
    {
        /// <summary>
        /// Nom de base des fichiers de configuration (numérotés par GetNextFilename) et du fichier des lignes rejetées.
        /// </summary>
        public static string CONFIGURATION_FILE_PATH = "KilometerConfiguration.xml";
        public static string ERROR_FILE_PATH = "Error_KilometerImport.txt";

        #region Constructors

        public KilometerImportExport()
        {
            InitKilometerImportExport();
        }

        /// <summary>
        /// Les réglages viennent du flux ; les listes de rubriques sont reconstruites par InitKilometerImportExport.
        /// </summary>
        public KilometerImportExport(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            InitKilometerImportExport();
        }

        public void InitKilometerImportExport()
        {
            // Identifiant de la rubrique, propriété de RPeriodKilometerData
            _allPropertiesImportExport = new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair<int, string>(0,                                        ""),
                new KeyValuePair<int, string>((int)EKilometerColumnName.Material,       RPeriodKilometerData.ID_MaterialTsl),
                new KeyValuePair<int, string>((int)EKilometerColumnName.BeginDate,      RPeriodKilometerData.BeginDateTsl),
                new KeyValuePair<int, string>((int)EKilometerColumnName.EndDate,        RPeriodKilometerData.EndDateTsl),
                new KeyValuePair<int, string>((int)EKilometerColumnName.Odometer,       RPeriodKilometerData.KilometerStartTsl),
                new KeyValuePair<int, string>((int)EKilometerColumnName.Kilometer,      RPeriodKilometerData.KilometerFinishTsl)
            };

            // Identifiant de la rubrique, libellé de la rubrique
            _allPropertiesLabel = new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair<int, string>(0,                                        "(" + Languages.Strings.EMPTY + ")"),
                new KeyValuePair<int, string>((int)EKilometerColumnName.Material,       Languages.Strings.MATERIAL),
                new KeyValuePair<int, string>((int)EKilometerColumnName.BeginDate,      Languages.Strings.BEGINDATE1),
                new KeyValuePair<int, string>((int)EKilometerColumnName.EndDate,        Languages.Strings.ENDDATE1),
                new KeyValuePair<int, string>((int)EKilometerColumnName.Odometer,       Languages.Strings.KILOMETERSTART),
                new KeyValuePair<int, string>((int)EKilometerColumnName.Kilometer,      Languages.Strings.KILOMETERFINISH)
            };

            // Sans le matériel, aucune ligne ne peut être rapprochée
            _AllRequiredPropertiesImport = new List<int>() { (int)EKilometerColumnName.Material };
        }

        #endregion
        #region GetObjectData ISerialisable member

        /// <summary>
        /// Sérialisation des paramètres d'import/export.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.ObjectTypeId = (int)EImportExportObjectType.Kilometer;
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

using SL_Business.Objects;
using SL_Tools.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Classe des arguments de la requête d'import des pneumatiques (Tire)
    /// </summary>
    [Serializable]
    public class TireImportExport : FkImportExportBase, IDisposable
    {
        /// <summary>
        /// Nom de base des fichiers de configuration (numérotés par GetNextFilename) et du fichier des lignes rejetées.
        /// </summary>
        public static string CONFIGURATION_FILE_PATH = "TireConfiguration.xml";
        public static string ERROR_FILE_PATH = "Error_TireImport.txt";

        #region Constructors

        public TireImportExport()
        {
            InitTireImportExport();
        }

        /// <summary>
        /// Les réglages viennent du flux ; les listes de rubriques sont reconstruites par InitTireImportExport.
        /// </summary>
        public TireImportExport(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            InitTireImportExport();
        }

        /// <summary>
        /// Rubriques : une par colonne de Tire, identifiées par ETireColumnsId ; libellé = nom de la colonne.
        /// </summary>
        public void InitTireImportExport()
        {
            _allPropertiesImportExport = new List<KeyValuePair<int, string>>();
            _allPropertiesLabel = new List<KeyValuePair<int, string>>();
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>(0, ""));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>(0, "(" + Languages.Strings.EMPTY + ")"));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.Description, Tire.DescriptionTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.Description, Tire.DescriptionTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.RecommendedSpeed, Tire.RecommendedSpeedTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.RecommendedSpeed, Tire.RecommendedSpeedTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_Family, Tire.ID_FamilyTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_Family, Tire.ID_FamilyTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_SubFamily, Tire.ID_SubFamilyTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_SubFamily, Tire.ID_SubFamilyTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_Unit, Tire.ID_UnitTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_Unit, Tire.ID_UnitTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_F_Article, Tire.ID_F_ArticleTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_F_Article, Tire.ID_F_ArticleTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_P_TireBrand, Tire.ID_P_TireBrandTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_P_TireBrand, Tire.ID_P_TireBrandTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_P_TireSize, Tire.ID_P_TireSizeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_P_TireSize, Tire.ID_P_TireSizeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_P_TireProfile, Tire.ID_P_TireProfileTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_P_TireProfile, Tire.ID_P_TireProfileTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.WearRate, Tire.WearRateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.WearRate, Tire.WearRateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.AxleNumber, Tire.AxleNumberTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.AxleNumber, Tire.AxleNumberTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_P_TireAxlePosition, Tire.ID_P_TireAxlePositionTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_P_TireAxlePosition, Tire.ID_P_TireAxlePositionTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_P_TireOrigine, Tire.ID_P_TireOrigineTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_P_TireOrigine, Tire.ID_P_TireOrigineTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_Material, Tire.ID_MaterialTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_Material, Tire.ID_MaterialTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.MaterialModel, Tire.MaterialModelTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.MaterialModel, Tire.MaterialModelTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.Inflation, Tire.InflationTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.Inflation, Tire.InflationTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.AssemblyDate, Tire.AssemblyDateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.AssemblyDate, Tire.AssemblyDateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.AssemblyKm, Tire.AssemblyKmTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.AssemblyKm, Tire.AssemblyKmTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.Number, Tire.NumberTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.Number, Tire.NumberTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.Disponibility, Tire.DisponibilityTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.Disponibility, Tire.DisponibilityTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.WearRateDate, Tire.WearRateDateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.WearRateDate, Tire.WearRateDateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.OrigineTraveledKm, Tire.OrigineTraveledKmTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.OrigineTraveledKm, Tire.OrigineTraveledKmTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_F_Store, Tire.ID_F_StoreTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_F_Store, Tire.ID_F_StoreTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_F_StoreParent, Tire.ID_F_StoreParentTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.ID_F_StoreParent, Tire.ID_F_StoreParentTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.DisassemblyDate, Tire.DisassemblyDateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.DisassemblyDate, Tire.DisassemblyDateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)ETireColumnsId.DisassemblyKm, Tire.DisassemblyKmTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)ETireColumnsId.DisassemblyKm, Tire.DisassemblyKmTsl));
        }

        #endregion
        #region GetObjectData ISerialisable member

        /// <summary>
        /// Sérialisation des paramètres d'import/export.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.ObjectTypeId = (int)EImportExportObjectType.Tire;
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
        #region Columns id enum

        /// <summary>
        /// Identifiants des rubriques, gardés par les configurations enregistrées ; 0 est la colonne non affectée.
        /// </summary>
        public enum ETireColumnsId
        {
            Description = 1,
            RecommendedSpeed = 2,
            ID_Family = 3,
            ID_SubFamily = 4,
            ID_Unit = 5,
            ID_F_Article = 6,
            ID_P_TireBrand = 7,
            ID_P_TireSize = 8,
            ID_P_TireProfile = 9,
            WearRate = 10,
            AxleNumber = 11,
            ID_P_TireAxlePosition = 12,
            ID_P_TireOrigine = 13,
            ID_Material = 14,
            MaterialModel = 15,
            Inflation = 16,
            AssemblyDate = 17,
            AssemblyKm = 18,
            Number = 19,
            Disponibility = 20,
            WearRateDate = 21,
            OrigineTraveledKm = 22,
            ID_F_Store = 23,
            ID_F_StoreParent = 24,
            DisassemblyDate = 25,
            DisassemblyKm = 26
        }

        #endregion
    }
}

using SL_Business.Objects;
using SL_Tools.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Classe des arguments de la requête d'import des véhicules du parc (VehicleParc)
    /// </summary>
    [Serializable]
    public class VehicleImportExport : FkImportExportBase, IDisposable
    {
        /// <summary>
        /// Nom de base des fichiers de configuration (numérotés par GetNextFilename) et du fichier des lignes rejetées.
        /// </summary>
        public static string CONFIGURATION_FILE_PATH = "VehicleConfiguration.xml";
        public static string ERROR_FILE_PATH = "Error_VehicleImport.txt";

        #region Constructors

        public VehicleImportExport()
        {
            InitVehicleImportExport();
        }

        /// <summary>
        /// Les réglages viennent du flux ; les listes de rubriques sont reconstruites par InitVehicleImportExport.
        /// </summary>
        public VehicleImportExport(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            InitVehicleImportExport();
        }

        /// <summary>
        /// Rubriques : une par colonne de VehicleParc, puis l'immatriculation, le code et le VIN du véhicule (qui
        /// l'identifient à l'import), identifiées par EVehicleColumnsId ; libellé = nom de la colonne.
        /// </summary>
        public void InitVehicleImportExport()
        {
            _allPropertiesImportExport = new List<KeyValuePair<int, string>>();
            _allPropertiesLabel = new List<KeyValuePair<int, string>>();
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>(0, ""));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>(0, "(" + Languages.Strings.EMPTY + ")"));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.CommentsFull, VehicleParc.CommentsFullTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.CommentsFull, VehicleParc.CommentsFullTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.BoardComputerKmActivated, VehicleParc.BoardComputerKmActivatedTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.BoardComputerKmActivated, VehicleParc.BoardComputerKmActivatedTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.DiskKmActivated, VehicleParc.DiskKmActivatedTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.DiskKmActivated, VehicleParc.DiskKmActivatedTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_CabinType, VehicleParc.ID_CabinTypeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_CabinType, VehicleParc.ID_CabinTypeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.MinFuelConsumer, VehicleParc.MinFuelConsumerTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.MinFuelConsumer, VehicleParc.MinFuelConsumerTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.MaxFuelConsumer, VehicleParc.MaxFuelConsumerTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.MaxFuelConsumer, VehicleParc.MaxFuelConsumerTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.BoardComputerId, VehicleParc.BoardComputerIdTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.BoardComputerId, VehicleParc.BoardComputerIdTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.GPRSBoardComputer, VehicleParc.GPRSBoardComputerTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.GPRSBoardComputer, VehicleParc.GPRSBoardComputerTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_ChronoType, VehicleParc.ID_ChronoTypeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_ChronoType, VehicleParc.ID_ChronoTypeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_GrayCard, VehicleParc.ID_GrayCardTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_GrayCard, VehicleParc.ID_GrayCardTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_Financing, VehicleParc.ID_FinancingTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_Financing, VehicleParc.ID_FinancingTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.UpdateRequired, VehicleParc.UpdateRequiredTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.UpdateRequired, VehicleParc.UpdateRequiredTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.KilometerCostingBegin, VehicleParc.KilometerCostingBeginTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.KilometerCostingBegin, VehicleParc.KilometerCostingBeginTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.KilometerCostingEnd, VehicleParc.KilometerCostingEndTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.KilometerCostingEnd, VehicleParc.KilometerCostingEndTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.KilometerCostingAmount, VehicleParc.KilometerCostingAmountTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.KilometerCostingAmount, VehicleParc.KilometerCostingAmountTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.IdentifiantParc, VehicleParc.IdentifiantParcTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.IdentifiantParc, VehicleParc.IdentifiantParcTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.WarrantyDate, VehicleParc.WarrantyDateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.WarrantyDate, VehicleParc.WarrantyDateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.WarrantyKm, VehicleParc.WarrantyKmTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.WarrantyKm, VehicleParc.WarrantyKmTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.MaintenanceBirthdayDt, VehicleParc.MaintenanceBirthdayDtTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.MaintenanceBirthdayDt, VehicleParc.MaintenanceBirthdayDtTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ForecastWorkTime, VehicleParc.ForecastWorkTimeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ForecastWorkTime, VehicleParc.ForecastWorkTimeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ForecastUseRate, VehicleParc.ForecastUseRateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ForecastUseRate, VehicleParc.ForecastUseRateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.RealKilometerCostingAmount, VehicleParc.RealKilometerCostingAmountTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.RealKilometerCostingAmount, VehicleParc.RealKilometerCostingAmountTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_Family, VehicleParc.ID_FamilyTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_Family, VehicleParc.ID_FamilyTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_SubFamily, VehicleParc.ID_SubFamilyTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_SubFamily, VehicleParc.ID_SubFamilyTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_Unit, VehicleParc.ID_UnitTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_Unit, VehicleParc.ID_UnitTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ProvidedAnnualKm, VehicleParc.ProvidedAnnualKmTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ProvidedAnnualKm, VehicleParc.ProvidedAnnualKmTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.MaterialModel, VehicleParc.MaterialModelTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.MaterialModel, VehicleParc.MaterialModelTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.UsingHour, VehicleParc.UsingHourTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.UsingHour, VehicleParc.UsingHourTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ProvidedAnnualHr, VehicleParc.ProvidedAnnualHrTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ProvidedAnnualHr, VehicleParc.ProvidedAnnualHrTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.HourEntry, VehicleParc.HourEntryTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.HourEntry, VehicleParc.HourEntryTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.HourLeave, VehicleParc.HourLeaveTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.HourLeave, VehicleParc.HourLeaveTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_P_ParamKilometerCostCalcul, VehicleParc.ID_P_ParamKilometerCostCalculTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_P_ParamKilometerCostCalcul, VehicleParc.ID_P_ParamKilometerCostCalculTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.Class, VehicleParc.ClassTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.Class, VehicleParc.ClassTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.TIPPParameter, VehicleParc.TIPPParameterTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.TIPPParameter, VehicleParc.TIPPParameterTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.TIPPActivated, VehicleParc.TIPPActivatedTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.TIPPActivated, VehicleParc.TIPPActivatedTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_P_Consumables, VehicleParc.ID_P_ConsumablesTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.ID_P_Consumables, VehicleParc.ID_P_ConsumablesTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.NbAxles, VehicleParc.NbAxlesTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.NbAxles, VehicleParc.NbAxlesTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.DateUpdateUsingHour, VehicleParc.DateUpdateUsingHourTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.DateUpdateUsingHour, VehicleParc.DateUpdateUsingHourTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.TSVR_Declared, VehicleParc.TSVR_DeclaredTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.TSVR_Declared, VehicleParc.TSVR_DeclaredTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.TICPE_Previous, VehicleParc.TICPE_PreviousTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.TICPE_Previous, VehicleParc.TICPE_PreviousTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.TICPE_Status, VehicleParc.TICPE_StatusTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.TICPE_Status, VehicleParc.TICPE_StatusTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.TICPE_StatusCustom, VehicleParc.TICPE_StatusCustomTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.TICPE_StatusCustom, VehicleParc.TICPE_StatusCustomTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.VRN, VehicleParc.VRNTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.VRN, VehicleParc.VRNTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.Code, VehicleParc.CodeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.Code, VehicleParc.CodeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.VIN, VehicleParc.VINTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EVehicleColumnsId.VIN, VehicleParc.VINTsl));
        }

        #endregion
        #region GetObjectData ISerialisable member

        /// <summary>
        /// Sérialisation des paramètres d'import/export.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.ObjectTypeId = (int)EImportExportObjectType.Vehicle;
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
        public enum EVehicleColumnsId
        {
            CommentsFull = 1,
            BoardComputerKmActivated = 2,
            DiskKmActivated = 3,
            ID_CabinType = 4,
            MinFuelConsumer = 5,
            MaxFuelConsumer = 6,
            BoardComputerId = 7,
            GPRSBoardComputer = 8,
            ID_ChronoType = 9,
            ID_GrayCard = 10,
            ID_Financing = 11,
            UpdateRequired = 12,
            KilometerCostingBegin = 13,
            KilometerCostingEnd = 14,
            KilometerCostingAmount = 15,
            IdentifiantParc = 16,
            WarrantyDate = 17,
            WarrantyKm = 18,
            MaintenanceBirthdayDt = 19,
            ForecastWorkTime = 20,
            ForecastUseRate = 21,
            RealKilometerCostingAmount = 22,
            ID_Family = 23,
            ID_SubFamily = 24,
            ID_Unit = 25,
            ProvidedAnnualKm = 26,
            MaterialModel = 27,
            UsingHour = 28,
            ProvidedAnnualHr = 29,
            HourEntry = 30,
            HourLeave = 31,
            ID_P_ParamKilometerCostCalcul = 32,
            Class = 33,
            TIPPParameter = 34,
            TIPPActivated = 35,
            ID_P_Consumables = 36,
            NbAxles = 37,
            DateUpdateUsingHour = 38,
            TSVR_Declared = 39,
            TICPE_Previous = 40,
            TICPE_Status = 41,
            TICPE_StatusCustom = 42,
            VRN = 43,
            Code = 44,
            VIN = 45
        }

        #endregion
    }
}

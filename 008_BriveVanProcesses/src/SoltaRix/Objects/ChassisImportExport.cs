using SL_Business.Objects;
using SL_Tools.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Classe des arguments de la requête d'import des châssis (Chassis)
    /// </summary>
    [Serializable]
    public class ChassisImportExport : FkImportExportBase, IDisposable
    {
        /// <summary>
        /// Nom de base des fichiers de configuration (numérotés par GetNextFilename) et du fichier des lignes rejetées.
        /// </summary>
        public static string CONFIGURATION_FILE_PATH = "ChassisConfiguration.xml";
        public static string ERROR_FILE_PATH = "Error_ChassisImport.txt";

        #region Constructors

        public ChassisImportExport()
        {
            InitChassisImportExport();
        }

        /// <summary>
        /// Les réglages viennent du flux ; les listes de rubriques sont reconstruites par InitChassisImportExport.
        /// </summary>
        public ChassisImportExport(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            InitChassisImportExport();
        }

        /// <summary>
        /// Rubriques : une par colonne de Chassis, identifiées par EChassisColumnsId ; libellé = nom de la colonne.
        /// </summary>
        public void InitChassisImportExport()
        {
            _allPropertiesImportExport = new List<KeyValuePair<int, string>>();
            _allPropertiesLabel = new List<KeyValuePair<int, string>>();
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>(0, ""));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>(0, "(" + Languages.Strings.EMPTY + ")"));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.IdentifiantParc, Chassis.IdentifiantParcTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.IdentifiantParc, Chassis.IdentifiantParcTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.Code, Chassis.CodeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.Code, Chassis.CodeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.VRN, Chassis.VRNTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.VRN, Chassis.VRNTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OldVrn, Chassis.OldVrnTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OldVrn, Chassis.OldVrnTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OldVRNDate, Chassis.OldVRNDateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OldVRNDate, Chassis.OldVRNDateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OdometerKm, Chassis.OdometerKmTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OdometerKm, Chassis.OdometerKmTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ChassisImg, Chassis.ChassisImgTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ChassisImg, Chassis.ChassisImgTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_GrayCard, Chassis.ID_GrayCardTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_GrayCard, Chassis.ID_GrayCardTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OwnerName, Chassis.OwnerNameTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OwnerName, Chassis.OwnerNameTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_Third, Chassis.ID_ThirdTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_Third, Chassis.ID_ThirdTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.Description, Chassis.DescriptionTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.Description, Chassis.DescriptionTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.MaxWeightCharge, Chassis.MaxWeightChargeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.MaxWeightCharge, Chassis.MaxWeightChargeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.MaxVolumeCharge, Chassis.MaxVolumeChargeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.MaxVolumeCharge, Chassis.MaxVolumeChargeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.MaxLitrageCharge, Chassis.MaxLitrageChargeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.MaxLitrageCharge, Chassis.MaxLitrageChargeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.MaxLengthCharge, Chassis.MaxLengthChargeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.MaxLengthCharge, Chassis.MaxLengthChargeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.InsideHeight, Chassis.InsideHeightTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.InsideHeight, Chassis.InsideHeightTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.InsideWidth, Chassis.InsideWidthTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.InsideWidth, Chassis.InsideWidthTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.InsideLength, Chassis.InsideLengthTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.InsideLength, Chassis.InsideLengthTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OutsideHeight, Chassis.OutsideHeightTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OutsideHeight, Chassis.OutsideHeightTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OutsideWidth, Chassis.OutsideWidthTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OutsideWidth, Chassis.OutsideWidthTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OutsideLength, Chassis.OutsideLengthTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OutsideLength, Chassis.OutsideLengthTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.EntranceHeight, Chassis.EntranceHeightTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.EntranceHeight, Chassis.EntranceHeightTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ExpensePerKm, Chassis.ExpensePerKmTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ExpensePerKm, Chassis.ExpensePerKmTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.Comments, Chassis.CommentsTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.Comments, Chassis.CommentsTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.EntryDate, Chassis.EntryDateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.EntryDate, Chassis.EntryDateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.LeaveDate, Chassis.LeaveDateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.LeaveDate, Chassis.LeaveDateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.KilometerCostingBegin, Chassis.KilometerCostingBeginTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.KilometerCostingBegin, Chassis.KilometerCostingBeginTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.KilometerCostingEnd, Chassis.KilometerCostingEndTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.KilometerCostingEnd, Chassis.KilometerCostingEndTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.KilometerCostingAmount, Chassis.KilometerCostingAmountTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.KilometerCostingAmount, Chassis.KilometerCostingAmountTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.BoardComputerKmActivated, Chassis.BoardComputerKmActivatedTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.BoardComputerKmActivated, Chassis.BoardComputerKmActivatedTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.AxleKmActivated, Chassis.AxleKmActivatedTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.AxleKmActivated, Chassis.AxleKmActivatedTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ChassisType, Chassis.ChassisTypeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ChassisType, Chassis.ChassisTypeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.BuildDate, Chassis.BuildDateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.BuildDate, Chassis.BuildDateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OutOfService, Chassis.OutOfServiceTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OutOfService, Chassis.OutOfServiceTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OdometerKmEntry, Chassis.OdometerKmEntryTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OdometerKmEntry, Chassis.OdometerKmEntryTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OdometerKmLeave, Chassis.OdometerKmLeaveTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.OdometerKmLeave, Chassis.OdometerKmLeaveTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_Financing, Chassis.ID_FinancingTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_Financing, Chassis.ID_FinancingTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.WarrantyDate, Chassis.WarrantyDateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.WarrantyDate, Chassis.WarrantyDateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.WarrantyKm, Chassis.WarrantyKmTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.WarrantyKm, Chassis.WarrantyKmTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.MaintenanceBirthdayDt, Chassis.MaintenanceBirthdayDtTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.MaintenanceBirthdayDt, Chassis.MaintenanceBirthdayDtTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.RealKilometerCostingAmount, Chassis.RealKilometerCostingAmountTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.RealKilometerCostingAmount, Chassis.RealKilometerCostingAmountTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_Family, Chassis.ID_FamilyTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_Family, Chassis.ID_FamilyTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_SubFamily, Chassis.ID_SubFamilyTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_SubFamily, Chassis.ID_SubFamilyTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_Unit, Chassis.ID_UnitTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_Unit, Chassis.ID_UnitTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_FE_Enterprise, Chassis.ID_FE_EnterpriseTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_FE_Enterprise, Chassis.ID_FE_EnterpriseTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ChassisVignette, Chassis.ChassisVignetteTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ChassisVignette, Chassis.ChassisVignetteTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ProvidedAnnualKm, Chassis.ProvidedAnnualKmTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ProvidedAnnualKm, Chassis.ProvidedAnnualKmTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.MaterialModel, Chassis.MaterialModelTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.MaterialModel, Chassis.MaterialModelTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.UsingHour, Chassis.UsingHourTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.UsingHour, Chassis.UsingHourTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ProvidedAnnualHr, Chassis.ProvidedAnnualHrTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ProvidedAnnualHr, Chassis.ProvidedAnnualHrTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.HourLeave, Chassis.HourLeaveTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.HourLeave, Chassis.HourLeaveTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.HourEntry, Chassis.HourEntryTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.HourEntry, Chassis.HourEntryTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_P_ParamKilometerCostCalcul, Chassis.ID_P_ParamKilometerCostCalculTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.ID_P_ParamKilometerCostCalcul, Chassis.ID_P_ParamKilometerCostCalculTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.CommunityLicenses, Chassis.CommunityLicensesTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.CommunityLicenses, Chassis.CommunityLicensesTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.NbAxles, Chassis.NbAxlesTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.NbAxles, Chassis.NbAxlesTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.DateUpdateUsingHour, Chassis.DateUpdateUsingHourTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EChassisColumnsId.DateUpdateUsingHour, Chassis.DateUpdateUsingHourTsl));
        }

        #endregion
        #region GetObjectData ISerialisable member

        /// <summary>
        /// Sérialisation des paramètres d'import/export.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.ObjectTypeId = (int)EImportExportObjectType.Chassis;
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
        public enum EChassisColumnsId
        {
            IdentifiantParc = 1,
            Code = 2,
            VRN = 3,
            OldVrn = 4,
            OldVRNDate = 5,
            OdometerKm = 6,
            ChassisImg = 7,
            ID_GrayCard = 8,
            OwnerName = 9,
            ID_Third = 10,
            Description = 11,
            MaxWeightCharge = 12,
            MaxVolumeCharge = 13,
            MaxLitrageCharge = 14,
            MaxLengthCharge = 15,
            InsideHeight = 16,
            InsideWidth = 17,
            InsideLength = 18,
            OutsideHeight = 19,
            OutsideWidth = 20,
            OutsideLength = 21,
            EntranceHeight = 22,
            ExpensePerKm = 23,
            Comments = 24,
            EntryDate = 25,
            LeaveDate = 26,
            KilometerCostingBegin = 27,
            KilometerCostingEnd = 28,
            KilometerCostingAmount = 29,
            BoardComputerKmActivated = 30,
            AxleKmActivated = 31,
            ChassisType = 32,
            BuildDate = 33,
            OutOfService = 34,
            OdometerKmEntry = 35,
            OdometerKmLeave = 36,
            ID_Financing = 37,
            WarrantyDate = 38,
            WarrantyKm = 39,
            MaintenanceBirthdayDt = 40,
            RealKilometerCostingAmount = 41,
            ID_Family = 42,
            ID_SubFamily = 43,
            ID_Unit = 44,
            ID_FE_Enterprise = 45,
            ChassisVignette = 46,
            ProvidedAnnualKm = 47,
            MaterialModel = 48,
            UsingHour = 49,
            ProvidedAnnualHr = 50,
            HourLeave = 51,
            HourEntry = 52,
            ID_P_ParamKilometerCostCalcul = 53,
            CommunityLicenses = 54,
            NbAxles = 55,
            DateUpdateUsingHour = 56
        }

        #endregion
    }
}

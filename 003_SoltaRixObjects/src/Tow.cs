using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Remorque / semi-remorque (table F_Tow, clé PK_FT) ; longueurs et dimensions en centimètres, compteur horaire (UsingHour) en secondes
    /// </summary>
    public class Tow : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_Tow";
        private const string PrimaryKeyColumn = "PK_FT";
        public const string PrimaryKeyWithTableName = "F_Tow.PK_FT";

        public static readonly string CodeFullStr = Tow.DatatableName + ".Code";
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        string _Code = EmptyValues.STRING;

        public static readonly string VRNFullStr = Tow.DatatableName + ".VRN";
        public string VRN
        {
            get { return _VRN; }
            set { _VRN = value; }
        }
        string _VRN = EmptyValues.STRING;

        public static readonly string OldVrnFullStr = Tow.DatatableName + ".OldVrn";
        public string OldVrn
        {
            get { return _OldVrn; }
            set { _OldVrn = value; }
        }
        string _OldVrn = EmptyValues.STRING;

        public static readonly string VRNSinisterFullStr = Tow.DatatableName + ".VRNSinister";
        /// <summary>
        /// Immatriculation donnée dans un sinistre ; troisième clé de recherche d'une remorque par immatriculation.
        /// </summary>
        public string VRNSinister
        {
            get { return _VRNSinister; }
            set { _VRNSinister = value; }
        }
        string _VRNSinister = EmptyValues.STRING;

        public static readonly string OldVRNDateFullStr = Tow.DatatableName + ".OldVRNDate";
        public DateTime OldVRNDate
        {
            get { return _OldVRNDate; }
            set { _OldVRNDate = value; }
        }
        DateTime _OldVRNDate = EmptyValues.DATETIME;

        public static readonly string OdometerKmFullStr = Tow.DatatableName + ".OdometerKm";
        public int OdometerKm
        {
            get { return _OdometerKm; }
            set { _OdometerKm = value; }
        }
        int _OdometerKm = EmptyValues.INT32;

        public static readonly string OwnerNameFullStr = Tow.DatatableName + ".OwnerName";
        public string OwnerName
        {
            get { return _OwnerName; }
            set { _OwnerName = value; }
        }
        string _OwnerName = EmptyValues.STRING;

        public static readonly string DescriptionFullStr = Tow.DatatableName + ".Description";
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        string _Description = EmptyValues.STRING;

        public static readonly string MaxWeightChargeFullStr = Tow.DatatableName + ".MaxWeightCharge";
        public int MaxWeightCharge
        {
            get { return _MaxWeightCharge; }
            set { _MaxWeightCharge = value; }
        }
        int _MaxWeightCharge = EmptyValues.INT32;

        public static readonly string MaxVolumeChargeFullStr = Tow.DatatableName + ".MaxVolumeCharge";
        public int MaxVolumeCharge
        {
            get { return _MaxVolumeCharge; }
            set { _MaxVolumeCharge = value; }
        }
        int _MaxVolumeCharge = EmptyValues.INT32;

        public static readonly string MaxLitrageChargeFullStr = Tow.DatatableName + ".MaxLitrageCharge";
        public int MaxLitrageCharge
        {
            get { return _MaxLitrageCharge; }
            set { _MaxLitrageCharge = value; }
        }
        int _MaxLitrageCharge = EmptyValues.INT32;

        public static readonly string MaxLengthChargeFullStr = Tow.DatatableName + ".MaxLengthCharge";
        public double MaxLengthCharge
        {
            get { return _MaxLengthCharge; }
            set { _MaxLengthCharge = value; }
        }
        double _MaxLengthCharge = EmptyValues.DOUBLE;

        public static readonly string InsideHeightFullStr = Tow.DatatableName + ".InsideHeight";
        public double InsideHeight
        {
            get { return _InsideHeight; }
            set { _InsideHeight = value; }
        }
        double _InsideHeight = EmptyValues.DOUBLE;

        public static readonly string InsideWidthFullStr = Tow.DatatableName + ".InsideWidth";
        public double InsideWidth
        {
            get { return _InsideWidth; }
            set { _InsideWidth = value; }
        }
        double _InsideWidth = EmptyValues.DOUBLE;

        public static readonly string InsideLengthFullStr = Tow.DatatableName + ".InsideLength";
        public double InsideLength
        {
            get { return _InsideLength; }
            set { _InsideLength = value; }
        }
        double _InsideLength = EmptyValues.DOUBLE;

        public static readonly string OutsideHeightFullStr = Tow.DatatableName + ".OutsideHeight";
        public double OutsideHeight
        {
            get { return _OutsideHeight; }
            set { _OutsideHeight = value; }
        }
        double _OutsideHeight = EmptyValues.DOUBLE;

        public static readonly string OutsideWidthFullStr = Tow.DatatableName + ".OutsideWidth";
        public double OutsideWidth
        {
            get { return _OutsideWidth; }
            set { _OutsideWidth = value; }
        }
        double _OutsideWidth = EmptyValues.DOUBLE;

        public static readonly string OutsideLengthFullStr = Tow.DatatableName + ".OutsideLength";
        public double OutsideLength
        {
            get { return _OutsideLength; }
            set { _OutsideLength = value; }
        }
        double _OutsideLength = EmptyValues.DOUBLE;

        public static readonly string EntranceHeightFullStr = Tow.DatatableName + ".EntranceHeight";
        public double EntranceHeight
        {
            get { return _EntranceHeight; }
            set { _EntranceHeight = value; }
        }
        double _EntranceHeight = EmptyValues.DOUBLE;

        public static readonly string CommentsFullStr = Tow.DatatableName + ".Comments";
        public string Comments
        {
            get { return _Comments; }
            set { _Comments = value; }
        }
        string _Comments = EmptyValues.STRING;

        public static readonly string EntryDateFullStr = Tow.DatatableName + ".EntryDate";
        public DateTime EntryDate
        {
            get { return _EntryDate; }
            set { _EntryDate = value; }
        }
        DateTime _EntryDate = EmptyValues.DATETIME;

        public static readonly string LeaveDateFullStr = Tow.DatatableName + ".LeaveDate";
        public DateTime LeaveDate
        {
            get { return _LeaveDate; }
            set { _LeaveDate = value; }
        }
        DateTime _LeaveDate = EmptyValues.DATETIME;

        public static readonly string OdometerKmEntryFullStr = Tow.DatatableName + ".OdometerKmEntry";
        public int OdometerKmEntry
        {
            get { return _OdometerKmEntry; }
            set { _OdometerKmEntry = value; }
        }
        int _OdometerKmEntry = EmptyValues.INT32;

        public static readonly string OdometerKmLeaveFullStr = Tow.DatatableName + ".OdometerKmLeave";
        public int OdometerKmLeave
        {
            get { return _OdometerKmLeave; }
            set { _OdometerKmLeave = value; }
        }
        int _OdometerKmLeave = EmptyValues.INT32;

        public static readonly string WarrantyDateFullStr = Tow.DatatableName + ".WarrantyDate";
        public DateTime WarrantyDate
        {
            get { return _WarrantyDate; }
            set { _WarrantyDate = value; }
        }
        DateTime _WarrantyDate = EmptyValues.DATETIME;

        public static readonly string WarrantyKmFullStr = Tow.DatatableName + ".WarrantyKm";
        public int WarrantyKm
        {
            get { return _WarrantyKm; }
            set { _WarrantyKm = value; }
        }
        int _WarrantyKm = EmptyValues.INT32;

        public static readonly string BuildDateFullStr = Tow.DatatableName + ".BuildDate";
        public DateTime BuildDate
        {
            get { return _BuildDate; }
            set { _BuildDate = value; }
        }
        DateTime _BuildDate = EmptyValues.DATETIME;

        public static readonly string OutOfServiceFullStr = Tow.DatatableName + ".OutOfService";
        public DateTime OutOfService
        {
            get { return _OutOfService; }
            set { _OutOfService = value; }
        }
        DateTime _OutOfService = EmptyValues.DATETIME;

        public static readonly string MaintenanceBirthdayDtFullStr = Tow.DatatableName + ".MaintenanceBirthdayDt";
        public DateTime MaintenanceBirthdayDt
        {
            get { return _MaintenanceBirthdayDt; }
            set { _MaintenanceBirthdayDt = value; }
        }
        DateTime _MaintenanceBirthdayDt = EmptyValues.DATETIME;

        public static readonly string ProvidedAnnualKmFullStr = Tow.DatatableName + ".ProvidedAnnualKm";
        public int ProvidedAnnualKm
        {
            get { return _ProvidedAnnualKm; }
            set { _ProvidedAnnualKm = value; }
        }
        int _ProvidedAnnualKm = EmptyValues.INT32;

        public static readonly string IdentifiantParcFullStr = Tow.DatatableName + ".IdentifiantParc";
        public string IdentifiantParc
        {
            get { return _IdentifiantParc; }
            set { _IdentifiantParc = value; }
        }
        string _IdentifiantParc = EmptyValues.STRING;

        public static readonly string ID_FamilyFullStr = Tow.DatatableName + ".ID_Family";
        public string ID_Family
        {
            get { return _ID_Family; }
            set { _ID_Family = value; }
        }
        string _ID_Family = EmptyValues.STRING;

        public static readonly string ID_SubFamilyFullStr = Tow.DatatableName + ".ID_SubFamily";
        public string ID_SubFamily
        {
            get { return _ID_SubFamily; }
            set { _ID_SubFamily = value; }
        }
        string _ID_SubFamily = EmptyValues.STRING;

        public static readonly string ID_UnitFullStr = Tow.DatatableName + ".ID_Unit";
        public string ID_Unit
        {
            get { return _ID_Unit; }
            set { _ID_Unit = value; }
        }
        string _ID_Unit = EmptyValues.STRING;

        public static readonly string ID_FE_EnterpriseFullStr = Tow.DatatableName + ".ID_FE_Enterprise";
        public string ID_FE_Enterprise
        {
            get { return _ID_FE_Enterprise; }
            set { _ID_FE_Enterprise = value; }
        }
        string _ID_FE_Enterprise = EmptyValues.STRING;

        public static readonly string ID_FinancingFullStr = Tow.DatatableName + ".ID_Financing";
        public string ID_Financing
        {
            get { return _ID_Financing; }
            set { _ID_Financing = value; }
        }
        string _ID_Financing = EmptyValues.STRING;

        public static readonly string ID_GrayCardFullStr = Tow.DatatableName + ".ID_GrayCard";
        public string ID_GrayCard
        {
            get { return _ID_GrayCard; }
            set { _ID_GrayCard = value; }
        }
        string _ID_GrayCard = EmptyValues.STRING;

        public static readonly string ID_P_ParamKilometerCostCalculFullStr = Tow.DatatableName + ".ID_P_ParamKilometerCostCalcul";
        public string ID_P_ParamKilometerCostCalcul
        {
            get { return _ID_P_ParamKilometerCostCalcul; }
            set { _ID_P_ParamKilometerCostCalcul = value; }
        }
        string _ID_P_ParamKilometerCostCalcul = EmptyValues.STRING;

        public static readonly string BoardComputerKmActivatedFullStr = Tow.DatatableName + ".BoardComputerKmActivated";
        public bool BoardComputerKmActivated
        {
            get { return _BoardComputerKmActivated; }
            set { _BoardComputerKmActivated = value; }
        }
        bool _BoardComputerKmActivated = EmptyValues.BOOLEAN;

        public static readonly string BoardComputerIdFullStr = Tow.DatatableName + ".BoardComputerId";
        public string BoardComputerId
        {
            get { return _BoardComputerId; }
            set { _BoardComputerId = value; }
        }
        string _BoardComputerId = EmptyValues.STRING;

        public static readonly string KilometerCostingAmountFullStr = Tow.DatatableName + ".KilometerCostingAmount";
        public double KilometerCostingAmount
        {
            get { return _KilometerCostingAmount; }
            set { _KilometerCostingAmount = value; }
        }
        double _KilometerCostingAmount = EmptyValues.DOUBLE;

        public static readonly string KilometerCostingBeginFullStr = Tow.DatatableName + ".KilometerCostingBegin";
        public DateTime KilometerCostingBegin
        {
            get { return _KilometerCostingBegin; }
            set { _KilometerCostingBegin = value; }
        }
        DateTime _KilometerCostingBegin = EmptyValues.DATETIME;

        public static readonly string KilometerCostingEndFullStr = Tow.DatatableName + ".KilometerCostingEnd";
        public DateTime KilometerCostingEnd
        {
            get { return _KilometerCostingEnd; }
            set { _KilometerCostingEnd = value; }
        }
        DateTime _KilometerCostingEnd = EmptyValues.DATETIME;

        public static readonly string RealKilometerCostingAmountFullStr = Tow.DatatableName + ".RealKilometerCostingAmount";
        public double RealKilometerCostingAmount
        {
            get { return _RealKilometerCostingAmount; }
            set { _RealKilometerCostingAmount = value; }
        }
        double _RealKilometerCostingAmount = EmptyValues.DOUBLE;

        public static readonly string MaterialModelFullStr = Tow.DatatableName + ".MaterialModel";
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }
        byte _MaterialModel = EmptyValues.BYTE;

        public static readonly string UsingHourFullStr = Tow.DatatableName + ".UsingHour";
        public int UsingHour
        {
            get { return _UsingHour; }
            set { _UsingHour = value; }
        }
        int _UsingHour = EmptyValues.INT32;

        public static readonly string NbAxlesFullStr = Tow.DatatableName + ".NbAxles";
        public byte NbAxles
        {
            get { return _NbAxles; }
            set { _NbAxles = value; }
        }
        byte _NbAxles = EmptyValues.BYTE;

        public static readonly string TowImgFullStr = Tow.DatatableName + ".TowImg";
        public byte[] TowImg
        {
            get { return _TowImg; }
            set { _TowImg = value; }
        }
        byte[] _TowImg = null;

        public static readonly string TowVignetteFullStr = Tow.DatatableName + ".TowVignette";
        public byte[] TowVignette
        {
            get { return _TowVignette; }
            set { _TowVignette = value; }
        }
        byte[] _TowVignette = null;

        public static readonly string AuditTimeStampFullStr = Tow.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){CodeFullStr,
                                                                         VRNFullStr,
                                                                         OldVrnFullStr,
                                                                         VRNSinisterFullStr,
                                                                         OldVRNDateFullStr,
                                                                         OdometerKmFullStr,
                                                                         OwnerNameFullStr,
                                                                         DescriptionFullStr,
                                                                         MaxWeightChargeFullStr,
                                                                         MaxVolumeChargeFullStr,
                                                                         MaxLitrageChargeFullStr,
                                                                         MaxLengthChargeFullStr,
                                                                         InsideHeightFullStr,
                                                                         InsideWidthFullStr,
                                                                         InsideLengthFullStr,
                                                                         OutsideHeightFullStr,
                                                                         OutsideWidthFullStr,
                                                                         OutsideLengthFullStr,
                                                                         EntranceHeightFullStr,
                                                                         CommentsFullStr,
                                                                         EntryDateFullStr,
                                                                         LeaveDateFullStr,
                                                                         OdometerKmEntryFullStr,
                                                                         OdometerKmLeaveFullStr,
                                                                         WarrantyDateFullStr,
                                                                         WarrantyKmFullStr,
                                                                         BuildDateFullStr,
                                                                         OutOfServiceFullStr,
                                                                         MaintenanceBirthdayDtFullStr,
                                                                         ProvidedAnnualKmFullStr,
                                                                         IdentifiantParcFullStr,
                                                                         ID_FamilyFullStr,
                                                                         ID_SubFamilyFullStr,
                                                                         ID_UnitFullStr,
                                                                         ID_FE_EnterpriseFullStr,
                                                                         ID_FinancingFullStr,
                                                                         ID_GrayCardFullStr,
                                                                         ID_P_ParamKilometerCostCalculFullStr,
                                                                         BoardComputerKmActivatedFullStr,
                                                                         BoardComputerIdFullStr,
                                                                         KilometerCostingAmountFullStr,
                                                                         KilometerCostingBeginFullStr,
                                                                         KilometerCostingEndFullStr,
                                                                         RealKilometerCostingAmountFullStr,
                                                                         MaterialModelFullStr,
                                                                         UsingHourFullStr,
                                                                         NbAxlesFullStr,
                                                                         TowImgFullStr,
                                                                         TowVignetteFullStr,
                                                                         AuditTimeStampFullStr};

        public static readonly string CodeTsl = "Code";
        public static readonly string VRNTsl = "VRN";
        public static readonly string OldVrnTsl = "OldVrn";
        public static readonly string VRNSinisterTsl = "VRNSinister";
        public static readonly string OldVRNDateTsl = "OldVRNDate";
        public static readonly string OdometerKmTsl = "OdometerKm";
        public static readonly string OwnerNameTsl = "OwnerName";
        public static readonly string DescriptionTsl = "Description";
        public static readonly string MaxWeightChargeTsl = "MaxWeightCharge";
        public static readonly string MaxVolumeChargeTsl = "MaxVolumeCharge";
        public static readonly string MaxLitrageChargeTsl = "MaxLitrageCharge";
        public static readonly string MaxLengthChargeTsl = "MaxLengthCharge";
        public static readonly string InsideHeightTsl = "InsideHeight";
        public static readonly string InsideWidthTsl = "InsideWidth";
        public static readonly string InsideLengthTsl = "InsideLength";
        public static readonly string OutsideHeightTsl = "OutsideHeight";
        public static readonly string OutsideWidthTsl = "OutsideWidth";
        public static readonly string OutsideLengthTsl = "OutsideLength";
        public static readonly string EntranceHeightTsl = "EntranceHeight";
        public static readonly string CommentsTsl = "Comments";
        public static readonly string EntryDateTsl = "EntryDate";
        public static readonly string LeaveDateTsl = "LeaveDate";
        public static readonly string OdometerKmEntryTsl = "OdometerKmEntry";
        public static readonly string OdometerKmLeaveTsl = "OdometerKmLeave";
        public static readonly string WarrantyDateTsl = "WarrantyDate";
        public static readonly string WarrantyKmTsl = "WarrantyKm";
        public static readonly string BuildDateTsl = "BuildDate";
        public static readonly string OutOfServiceTsl = "OutOfService";
        public static readonly string MaintenanceBirthdayDtTsl = "MaintenanceBirthdayDt";
        public static readonly string ProvidedAnnualKmTsl = "ProvidedAnnualKm";
        public static readonly string IdentifiantParcTsl = "IdentifiantParc";
        public static readonly string ID_FamilyTsl = "ID_Family";
        public static readonly string ID_SubFamilyTsl = "ID_SubFamily";
        public static readonly string ID_UnitTsl = "ID_Unit";
        public static readonly string ID_FE_EnterpriseTsl = "ID_FE_Enterprise";
        public static readonly string ID_FinancingTsl = "ID_Financing";
        public static readonly string ID_GrayCardTsl = "ID_GrayCard";
        public static readonly string ID_P_ParamKilometerCostCalculTsl = "ID_P_ParamKilometerCostCalcul";
        public static readonly string BoardComputerKmActivatedTsl = "BoardComputerKmActivated";
        public static readonly string BoardComputerIdTsl = "BoardComputerId";
        public static readonly string KilometerCostingAmountTsl = "KilometerCostingAmount";
        public static readonly string KilometerCostingBeginTsl = "KilometerCostingBegin";
        public static readonly string KilometerCostingEndTsl = "KilometerCostingEnd";
        public static readonly string RealKilometerCostingAmountTsl = "RealKilometerCostingAmount";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string UsingHourTsl = "UsingHour";
        public static readonly string NbAxlesTsl = "NbAxles";
        public static readonly string TowImgTsl = "TowImg";
        public static readonly string TowVignetteTsl = "TowVignette";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    CodeTsl,
                                                                    VRNTsl,
                                                                    OldVrnTsl,
                                                                    VRNSinisterTsl,
                                                                    OldVRNDateTsl,
                                                                    OdometerKmTsl,
                                                                    OwnerNameTsl,
                                                                    DescriptionTsl,
                                                                    MaxWeightChargeTsl,
                                                                    MaxVolumeChargeTsl,
                                                                    MaxLitrageChargeTsl,
                                                                    MaxLengthChargeTsl,
                                                                    InsideHeightTsl,
                                                                    InsideWidthTsl,
                                                                    InsideLengthTsl,
                                                                    OutsideHeightTsl,
                                                                    OutsideWidthTsl,
                                                                    OutsideLengthTsl,
                                                                    EntranceHeightTsl,
                                                                    CommentsTsl,
                                                                    EntryDateTsl,
                                                                    LeaveDateTsl,
                                                                    OdometerKmEntryTsl,
                                                                    OdometerKmLeaveTsl,
                                                                    WarrantyDateTsl,
                                                                    WarrantyKmTsl,
                                                                    BuildDateTsl,
                                                                    OutOfServiceTsl,
                                                                    MaintenanceBirthdayDtTsl,
                                                                    ProvidedAnnualKmTsl,
                                                                    IdentifiantParcTsl,
                                                                    ID_FamilyTsl,
                                                                    ID_SubFamilyTsl,
                                                                    ID_UnitTsl,
                                                                    ID_FE_EnterpriseTsl,
                                                                    ID_FinancingTsl,
                                                                    ID_GrayCardTsl,
                                                                    ID_P_ParamKilometerCostCalculTsl,
                                                                    BoardComputerKmActivatedTsl,
                                                                    BoardComputerIdTsl,
                                                                    KilometerCostingAmountTsl,
                                                                    KilometerCostingBeginTsl,
                                                                    KilometerCostingEndTsl,
                                                                    RealKilometerCostingAmountTsl,
                                                                    MaterialModelTsl,
                                                                    UsingHourTsl,
                                                                    NbAxlesTsl,
                                                                    TowImgTsl,
                                                                    TowVignetteTsl,
                                                                    AuditTimeStampTsl};

        public Tow():base()
        {
         InitTow();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitTow()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){CodeTsl,
                                                  VRNTsl,
                                                  OldVrnTsl,
                                                  VRNSinisterTsl,
                                                  OldVRNDateTsl,
                                                  OdometerKmTsl,
                                                  OwnerNameTsl,
                                                  DescriptionTsl,
                                                  MaxWeightChargeTsl,
                                                  MaxVolumeChargeTsl,
                                                  MaxLitrageChargeTsl,
                                                  MaxLengthChargeTsl,
                                                  InsideHeightTsl,
                                                  InsideWidthTsl,
                                                  InsideLengthTsl,
                                                  OutsideHeightTsl,
                                                  OutsideWidthTsl,
                                                  OutsideLengthTsl,
                                                  EntranceHeightTsl,
                                                  CommentsTsl,
                                                  EntryDateTsl,
                                                  LeaveDateTsl,
                                                  OdometerKmEntryTsl,
                                                  OdometerKmLeaveTsl,
                                                  WarrantyDateTsl,
                                                  WarrantyKmTsl,
                                                  BuildDateTsl,
                                                  OutOfServiceTsl,
                                                  MaintenanceBirthdayDtTsl,
                                                  ProvidedAnnualKmTsl,
                                                  IdentifiantParcTsl,
                                                  ID_FamilyTsl,
                                                  ID_SubFamilyTsl,
                                                  ID_UnitTsl,
                                                  ID_FE_EnterpriseTsl,
                                                  ID_FinancingTsl,
                                                  ID_GrayCardTsl,
                                                  ID_P_ParamKilometerCostCalculTsl,
                                                  BoardComputerKmActivatedTsl,
                                                  BoardComputerIdTsl,
                                                  KilometerCostingAmountTsl,
                                                  KilometerCostingBeginTsl,
                                                  KilometerCostingEndTsl,
                                                  RealKilometerCostingAmountTsl,
                                                  MaterialModelTsl,
                                                  UsingHourTsl,
                                                  NbAxlesTsl,
                                                  TowImgTsl,
                                                  TowVignetteTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}

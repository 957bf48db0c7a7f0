/*
 * Describes one row of the F_VehicleParc table as a VehicleTrp with many extra fleet columns:
 * hardware and board-computer identifiers, fuel consumption bounds, kilometer costing, warranty,
 * forecast usage, family and unit links, hour counters and tax flags. The constructor runs
 * InitVehicleParc, which points the object at this table and key. It also fills
 * _allPropertiesSaving with the bare names of this class's own columns only. Static FullStr and
 * Tsl strings name each column in table-qualified and bare form. The two AllProperties lists merge
 * them with matching names taken from Vehicle and VehicleTrp, so a caller gets every column of the
 * combined vehicle in one list.
 */
using System;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System.Collections.Generic;


namespace SoltaRix.Objects
{
    /// <summary>
    /// Declares its own DatatableName, PrimaryKeyWithTableName, AllPropertiesFullStr and
    /// AllPropertiesTsl. References written inside this class therefore bind to these, not to any
    /// same-named statics in the base classes.
    /// </summary>
    public class VehicleParc : VehicleTrp, IDisposable
    {
        #region General
        /// <summary>
        /// Also the prefix of every FullStr field declared in this class. The base-class FullStr
        /// entries in AllPropertiesFullStr are read from Vehicle and VehicleTrp as they stand, not
        /// built from this constant.
        /// </summary>
        public const String DatatableName = "F_VehicleParc";
        private const String PrimaryKeyColumn = "PK_FV";
        /// <summary>
        /// Resolves at compile time to "F_VehicleParc.PK_FV".
        /// </summary>
        public const String PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
        #endregion

        #region Datatable fields
        /// <summary>
        /// Declared with new, so it hides the base member of the same name. Code that holds the
        /// object as a VehicleTrp or Vehicle reaches that base member, not _Comments.
        /// </summary>
        public new string Comments { get { return _Comments; } set { _Comments = value; } }
        /// <summary>
        /// Référence kilométrique du véhicule chez l'émetteur des lignes de péage (rapproche une ligne de péage de son véhicule).
        /// </summary>
        public int IDDrivenKm { get { return _IDDrivenKm; } set { _IDDrivenKm = value; } }
        /// <summary>
        /// Immatriculation donnée dans un sinistre ; troisième clé de recherche d'un véhicule par immatriculation.
        /// </summary>
        public string VRNSinister { get { return _VRNSinister; } set { _VRNSinister = value; } }
        /// <summary>
        /// The hardware and board-computer strings (HardwareControl, HardwareControlId,
        /// MappingHash, ID_InfoVersions, BoardComputerId, GPRSBoardComputer) are stored exactly as
        /// given; no setter trims, validates or links them.
        /// </summary>
        public string HardwareControl { get { return _HardwareControl; } set { _HardwareControl = value; } }
        public string HardwareControlId { get { return _HardwareControlId; } set { _HardwareControlId = value; } }
        public string MappingHash { get { return _MappingHash; } set { _MappingHash = value; } }
        public string ID_InfoVersions { get { return _ID_InfoVersions; } set { _ID_InfoVersions = value; } }
        /// <summary>
        /// The two kilometer switches are independent booleans, both false by default. Nothing in
        /// this class keeps them exclusive, so both can be true at once.
        /// </summary>
        public bool BoardComputerKmActivated { get { return _BoardComputerKmActivated; } set { _BoardComputerKmActivated = value; } }
        public bool DiskKmActivated { get { return _DiskKmActivated; } set { _DiskKmActivated = value; } }
        public string ID_CabinType { get { return _ID_CabinType; } set { _ID_CabinType = value; } }
        /// <summary>
        /// The fuel consumption bounds start at 0, not at an EmptyValues sentinel, and no setter
        /// checks that MinFuelConsumer stays at or below MaxFuelConsumer. Callers that rely on that
        /// order must keep it themselves.
        /// </summary>
        public double MinFuelConsumer { get { return _MinFuelConsumer; } set { _MinFuelConsumer = value; } }
        public double MaxFuelConsumer { get { return _MaxFuelConsumer; } set { _MaxFuelConsumer = value; } }
        public string BoardComputerId { get { return _BoardComputerId; } set { _BoardComputerId = value; } }
        public string GPRSBoardComputer { get { return _GPRSBoardComputer; } set { _GPRSBoardComputer = value; } }
        public string ID_ChronoType { get { return _ID_ChronoType; } set { _ID_ChronoType = value; } }
        public string ID_GrayCard { get { return _ID_GrayCard; } set { _ID_GrayCard = value; } }
        public string ID_Financing { get { return _ID_Financing; } set { _ID_Financing = value; } }
        /// <summary>
        /// UpdateRequired appears in AllPropertiesTsl but in neither _allPropertiesSaving nor
        /// AllPropertiesFullStr, and it has no FullStr field.
        /// </summary>
        public bool UpdateRequired { get { return _UpdateRequired; } set { _UpdateRequired = value; } }

        /// <summary>
        /// The kilometer costing amount comes with a validity window. The amount starts at 0 and
        /// both dates at EmptyValues.DATETIME, and the setters do not check that the begin date
        /// precedes the end date.
        /// </summary>
        public double KilometerCostingAmount { get { return _KilometerCostingAmount; } set { _KilometerCostingAmount = value; } }
        public DateTime KilometerCostingBegin { get { return _KilometerCostingBegin; } set { _KilometerCostingBegin = value; } }
        public DateTime KilometerCostingEnd { get { return _KilometerCostingEnd; } set { _KilometerCostingEnd = value; } }

        public string IdentifiantParc { get { return _IdentifiantParc; } set { _IdentifiantParc = value; } }
        /// <summary>
        /// The warranty limit is given as a date and a kilometer count. WarrantyKm starts at 0,
        /// while WarrantyDate starts at the EmptyValues date sentinel.
        /// </summary>
        public DateTime WarrantyDate { get { return _WarrantyDate; } set { _WarrantyDate = value; } }
        public int WarrantyKm { get { return _WarrantyKm; } set { _WarrantyKm = value; } }

        public DateTime MaintenanceBirthdayDt { get { return _MaintenanceBirthdayDt; } set { _MaintenanceBirthdayDt = value; } }
        /// <summary>
        /// Kept apart from KilometerCostingAmount, with its own field, column name and list
        /// entries.
        /// </summary>
        public double RealKilometerCostingAmount { get { return _RealKilometerCostingAmount; } set { _RealKilometerCostingAmount = value; } }


        /// <summary>
        /// Forecast values start at 0, so an unfilled forecast reads the same as a forecast of
        /// zero.
        /// </summary>
        public int ForecastWorkTime { get { return _ForecastWorkTime; } set { _ForecastWorkTime = value; } }
        public double ForecastUseRate { get { return _ForecastUseRate; } set { _ForecastUseRate = value; } }

        public string ID_Family { get { return _ID_Family; } set { _ID_Family = value; } }
        public string ID_SubFamily { get { return _ID_SubFamily; } set { _ID_SubFamily = value; } }
        public string ID_Unit { get { return _ID_Unit; } set { _ID_Unit = value; } }
        /// <summary>
        /// ProvidedAnnualKm and ProvidedAnnualHr are separate ints; setting one changes neither the
        /// other nor UsingHour.
        /// </summary>
        public int ProvidedAnnualKm { get { return _ProvidedAnnualKm; } set { _ProvidedAnnualKm = value; } }
        /// <summary>
        /// There is no setter, so within this class _MaterialModel keeps its initial 0. Even so,
        /// MaterialModelTsl is in _allPropertiesSaving and in both AllProperties lists.
        /// </summary>
        public byte MaterialModel { get { return _MaterialModel; } }
        public int UsingHour { get { return _UsingHour; } set { _UsingHour = value; } }
        public int ProvidedAnnualHr { get { return _ProvidedAnnualHr; } set { _ProvidedAnnualHr = value; } }
        public int HourEntry { get { return _HourEntry; } set { _HourEntry = value; } }
        /// <summary>
        /// HourEntry and HourLeave are ints starting at 0, with no check that the leave hour
        /// follows the entry hour.
        /// </summary>
        public int HourLeave { get { return _HourLeave; } set { _HourLeave = value; } }

        public string ID_P_ParamKilometerCostCalcul { get { return _ID_P_ParamKilometerCostCalcul; } set { _ID_P_ParamKilometerCostCalcul = value; } }

        /// <summary>
        /// Naming a property Class is allowed because only the lower-case class is reserved. Its
        /// column and list entries use the same bare name "Class".
        /// </summary>
        public int Class { get { return _Class; } set { _Class = value; } }
        public byte TIPPParameter { get { return _TIPPParameter; } set { _TIPPParameter = value; } }
        /// <summary>
        /// The only bool here that defaults to true, so a freshly built VehicleParc reports
        /// TIPPActivated as on until it is set otherwise.
        /// </summary>
        public bool TIPPActivated { get { return _TIPPActivated; } set { _TIPPActivated = value; } }
        public string ID_P_Consumables { get { return _ID_P_Consumables; } set { _ID_P_Consumables = value; } }
        /// <summary>
        /// NbAxles starts at EmptyValues.BYTE, unlike the other byte fields here, which start at 0.
        /// </summary>
        public byte NbAxles { get { return _NbAxles; } set { _NbAxles = value; } }
        public DateTime DateUpdateUsingHour { get { return _DateUpdateUsingHour; } set { _DateUpdateUsingHour = value; } }
        /// <summary>
        /// TSVR_Declared and TICPE_Previous are independent flags that both default to false.
        /// </summary>
        public bool TSVR_Declared { get { return _TSVR_Declared; } set { _TSVR_Declared = value; } }
        public bool TICPE_Previous { get { return _TICPE_Previous; } set { _TICPE_Previous = value; } }
        /// <summary>
        /// TICPE_Status is a byte starting at 0, and TICPE_StatusCustom is a separate string; the
        /// setters do not tie one to the other.
        /// </summary>
        public byte TICPE_Status { get { return _TICPE_Status; } set { _TICPE_Status = value; } }
        public string TICPE_StatusCustom { get { return _TICPE_StatusCustom; } set { _TICPE_StatusCustom = value; } }
        /// <summary>
        /// In these backing fields, strings and dates start at EmptyValues sentinels, while most
        /// numbers and flags start at 0 or false. For those numbers and flags, a stored zero and an
        /// unset value look alike.
        /// </summary>
        private String _Comments = EmptyValues.STRING;
        /// <summary>
        /// The one int field that starts at EmptyValues.INT32 instead of 0.
        /// </summary>
        private int _IDDrivenKm = EmptyValues.INT32;
        private String _VRNSinister = EmptyValues.STRING;
        private String _HardwareControl = EmptyValues.STRING;
        private String _HardwareControlId = EmptyValues.STRING;
        private String _MappingHash = EmptyValues.STRING;
        private String _ID_InfoVersions = EmptyValues.STRING;
        private bool _BoardComputerKmActivated = false;
        private bool _DiskKmActivated = false;
        private String _ID_CabinType = EmptyValues.STRING;
        private double _MinFuelConsumer = 0;
        private double _MaxFuelConsumer = 0;
        private String _BoardComputerId = EmptyValues.STRING;
        private String _GPRSBoardComputer = EmptyValues.STRING;
        private String _ID_ChronoType = EmptyValues.STRING;
        private String _ID_GrayCard = EmptyValues.STRING;
        private String _ID_Financing = EmptyValues.STRING;
        /// <summary>
        /// Declared as Boolean, the same type as bool.
        /// </summary>
        private Boolean _UpdateRequired = false;
        private double _KilometerCostingAmount = 0;
        /// <summary>
        /// Every date field starts at EmptyValues.DATETIME, so a check for an unset date should
        /// compare against that sentinel.
        /// </summary>
        private DateTime _KilometerCostingBegin = EmptyValues.DATETIME;
        private DateTime _KilometerCostingEnd = EmptyValues.DATETIME;
        private String _IdentifiantParc = EmptyValues.STRING;
        private DateTime _WarrantyDate = EmptyValues.DATETIME;
        private int _WarrantyKm = 0;
        private DateTime _MaintenanceBirthdayDt = EmptyValues.DATETIME;
        private double _RealKilometerCostingAmount = 0;
        /// <summary>
        /// Work time is an int and the use rate a double, so the forecast work time holds whole
        /// units only.
        /// </summary>
        private int _ForecastWorkTime = 0;
        private double _ForecastUseRate = 0;

        private String _ID_Family = EmptyValues.STRING;
        private String _ID_SubFamily = EmptyValues.STRING;
        private String _ID_Unit = EmptyValues.STRING;
        private int _ProvidedAnnualKm = 0;
        private byte _MaterialModel = 0;
        private int _UsingHour = 0;
        private int _ProvidedAnnualHr = 0;
        private int _HourEntry = 0;
        private int _HourLeave = 0;
        private String _ID_P_ParamKilometerCostCalcul = EmptyValues.STRING;

        private int _Class = 0;
        private byte _TIPPParameter = 0;
        private bool _TIPPActivated = true;
        private String _ID_P_Consumables = EmptyValues.STRING;
        private byte _NbAxles = EmptyValues.BYTE;

        private DateTime _DateUpdateUsingHour = EmptyValues.DATETIME;

        private bool _TSVR_Declared = false;

        private bool _TICPE_Previous = false;
        private byte _TICPE_Status = 0;
        private string _TICPE_StatusCustom = EmptyValues.STRING;

        #endregion

        #region Constructors
        /// <summary>
        /// The VehicleTrp constructor runs before this body, so InitVehicleParc replaces whatever
        /// the base constructor assigned to TableName, PrimaryKey or _allPropertiesSaving.
        /// </summary>
        public VehicleParc()
        {
            // Without this call, those inherited members would stay as the base constructor left
            // them.
            InitVehicleParc();
        }
        /// <summary>
        /// Public and repeatable. Each call points the object at F_VehicleParc and PK_FV and
        /// replaces _allPropertiesSaving with a fresh list.
        /// </summary>
        public void InitVehicleParc()
        {
            // TableName and PrimaryKey are inherited members; here they become "F_VehicleParc" and
            // "PK_FV".
            TableName = DatatableName;
            // The list below names only columns declared in this class, none from Vehicle or
            // VehicleTrp. Unlike AllPropertiesTsl, it also leaves out both PkIdPropertyName and
            // UpdateRequiredTsl.
            PrimaryKey = PrimaryKeyColumn;
            //allPropertiesSaving
            _allPropertiesSaving = new List<string>() {
                ID_FinancingTsl, 
                CommentsFullTsl, 
                IDDrivenKmFullTsl, 
                VRNSinisterTsl, 
                HardwareControlTsl, 
                HardwareControlIdTsl, 
                MappingHashTsl, 
                ID_InfoVersionsTsl, 
                BoardComputerKmActivatedTsl, 
                DiskKmActivatedTsl, 
                ID_CabinTypeTsl, 
                MinFuelConsumerTsl, 
                MaxFuelConsumerTsl, 
                BoardComputerIdTsl, 
                GPRSBoardComputerTsl, 
                ID_ChronoTypeTsl, 
                ID_GrayCardTsl, 
                KilometerCostingAmountTsl, 
                KilometerCostingBeginTsl, 
                KilometerCostingEndTsl,

                IdentifiantParcTsl, 
                WarrantyDateTsl, 
                WarrantyKmTsl, 
                RealKilometerCostingAmountTsl, 

                MaintenanceBirthdayDtTsl,

                ForecastWorkTimeTsl, 
                ForecastUseRateTsl, 
                ID_FamilyTsl, 
                ID_SubFamilyTsl, 
                ID_UnitTsl, 
                ProvidedAnnualKmTsl, 
                MaterialModelTsl, 
                UsingHourTsl, 
                ProvidedAnnualHrTsl, 
                HourEntryTsl, 
                HourLeaveTsl,
                ID_P_ParamKilometerCostCalculTsl, 
                ClassTsl, 
                TIPPParameterTsl,
                TIPPActivatedTsl,
                ID_P_ConsumablesTsl,
                NbAxlesTsl, 
                DateUpdateUsingHourTsl,
                TSVR_DeclaredTsl,
                TICPE_PreviousTsl,
                TICPE_StatusTsl,
                TICPE_StatusCustomTsl
            };
        }
        #endregion

        #region Formatted properties
        //Field definition
        public static readonly string CommentsFullStr = DatatableName + ".Comments";
        /// <summary>
        /// Each FullStr value is DatatableName, a dot and the column name; this one is
        /// "F_VehicleParc.IDDrivenKm".
        /// </summary>
        public static readonly string IDDrivenKmFullStr = DatatableName + ".IDDrivenKm";
        public static readonly string VRNSinisterFullStr = DatatableName + ".VRNSinister";
        public static readonly string HardwareControlFullStr = DatatableName + ".HardwareControl";
        public static readonly string HardwareControlIdFullStr = DatatableName + ".HardwareControlId";
        public static readonly string MappingHashFullStr = DatatableName + ".MappingHash";
        public static readonly string ID_InfoVersionsFullStr = DatatableName + ".ID_InfoVersions";
        public static readonly string BoardComputerKmActivatedFullStr = DatatableName + ".BoardComputerKmActivated";
        public static readonly string DiskKmActivatedFullStr = DatatableName + ".DiskKmActivated";
        public static readonly string ID_CabinTypeFullStr = DatatableName + ".ID_CabinType";
        public static readonly string MinFuelConsumerFullStr = DatatableName + ".MinFuelConsumer";
        public static readonly string MaxFuelConsumerFullStr = DatatableName + ".MaxFuelConsumer";
        public static readonly string BoardComputerIdFullStr = DatatableName + ".BoardComputerId";
        public static readonly string GPRSBoardComputerFullStr = DatatableName + ".GPRSBoardComputer";
        public static readonly string ID_ChronoTypeFullStr = DatatableName + ".ID_ChronoType";
        public static readonly string ID_GrayCardFullStr = DatatableName + ".ID_GrayCard";
        public static readonly string ID_FinancingFullStr = DatatableName + ".ID_Financing";
        public static readonly string KilometerCostingBeginFullStr = DatatableName + ".KilometerCostingBegin";
        public static readonly string KilometerCostingEndFullStr = DatatableName + ".KilometerCostingEnd";
        public static readonly string KilometerCostingAmountFullStr = DatatableName + ".KilometerCostingAmount";
        public static readonly string IdentifiantParcFullStr = DatatableName + ".IdentifiantParc";
        public static readonly string WarrantyDateFullStr = DatatableName + ".WarrantyDate";
        public static readonly string WarrantyKmFullStr = DatatableName + ".WarrantyKm";
        public static readonly string MaintenanceBirthdayDtFullStr = DatatableName + ".MaintenanceBirthdayDt";
        public static readonly string ForecastWorkTimeFullStr = DatatableName + ".ForecastWorkTime";
        public static readonly string ForecastUseRateFullStr = DatatableName + ".ForecastUseRate";

        public static readonly string RealKilometerCostingAmountFullStr = DatatableName + ".RealKilometerCostingAmount";
        public static readonly string ID_FamilyFullStr = DatatableName + ".ID_Family";
        public static readonly string ID_SubFamilyFullStr = DatatableName + ".ID_SubFamily";
        public static readonly string ID_UnitFullStr = DatatableName + ".ID_Unit";
        public static readonly string ProvidedAnnualKmFullStr = DatatableName + ".ProvidedAnnualKm";
        public static readonly string MaterialModelFullStr = DatatableName + ".MaterialModel";
        public static readonly string UsingHourFullStr = DatatableName + ".UsingHour";
        public static readonly string ProvidedAnnualHrFullStr = DatatableName + ".ProvidedAnnualHr";
        public static readonly string HourEntryFullStr = DatatableName + ".HourEntry";
        public static readonly string HourLeaveFullStr = DatatableName + ".HourLeave";
        public static readonly string ID_P_ParamKilometerCostCalculFullStr = DatatableName + ".ID_P_ParamKilometerCostCalcul";
        public static readonly string ClassFullStr = DatatableName + ".Class";
        /// <summary>
        /// The TIPP and TICPE fields follow the same prefix rule, for example
        /// "F_VehicleParc.TIPPParameter".
        /// </summary>
        public static readonly string TIPPParameterFullStr = DatatableName + ".TIPPParameter";
        public static readonly string TIPPActivatedFullStr = DatatableName + ".TIPPActivated";
        public static readonly string ID_P_ConsumablesFullStr = DatatableName + ".ID_P_Consumables";
        public static readonly string NbAxlesFullStr = DatatableName + ".NbAxles";
        public static readonly string DateUpdateUsingHourFullStr = DatatableName + ".DateUpdateUsingHour";
        public static readonly string TSVR_DeclaredFullStr = DatatableName + ".TSVR_Declared";
        public static readonly string TICPE_PreviousFullStr = DatatableName + ".TICPE_Previous";
        public static readonly string TICPE_StatusFullStr = DatatableName + ".TICPE_Status";
        /// <summary>
        /// This is the last field of this class that AllPropertiesFullStr reads. Static readonly
        /// initializers run in textual order, so the list must stay below every field of this class
        /// it names, or those entries would be null. The Vehicle and VehicleTrp fields it also
        /// reads belong to other types, whose static initializers run on first access, so their
        /// position does not matter. The list has no entry for UpdateRequired.
        /// </summary>
        public static readonly string TICPE_StatusCustomFullStr = DatatableName + ".TICPE_StatusCustom";

        //All properties in the same list
        public static readonly List<string> AllPropertiesFullStr = new List<string>() {
            //From Vehicle
            SL_Business.Objects.Vehicle.CodeFullStr,
            SL_Business.Objects.Vehicle.DescriptionFullStr,
            SL_Business.Objects.Vehicle.VINFullStr, 
            SL_Business.Objects.Vehicle.VRNFullStr, 
            SL_Business.Objects.Vehicle.OldVRNFullStr, 
            SL_Business.Objects.Vehicle.OldVRNDateFullStr, 
            SL_Business.Objects.Vehicle.ID_VMFullStr, 
            SL_Business.Objects.Vehicle.TelephoneFullStr,
            VehicleTrp.ID_PDT_DiskTypeFullStr, 
            SL_Business.Objects.Vehicle.OdometerKmFullStr, 
            SL_Business.Objects.Vehicle.VehicleImgFullStr, 
            SL_Business.Objects.Vehicle.AuditTimeStampFullStr, 
            SL_Business.Objects.Vehicle.VULocationFullStr, 
            SL_Business.Objects.Vehicle.VUPlateLocationFullStr, 
            VehicleTrp.DiskKmFullStr, 
            VehicleTrp.ScannerThresholdFullStr, 
            SL_Business.Objects.Vehicle.VehicleVignetteFullStr, 
            SL_Business.Objects.Vehicle.DateCreateFullStr, 
            SL_Business.Objects.Vehicle.InactiveFullStr, 
            SL_Business.Objects.Vehicle.DateEntryFullStr, 
            SL_Business.Objects.Vehicle.DateLeaveFullStr, 
            SL_Business.Objects.Vehicle.ID_FE_EnterpriseFullStr, 
            SL_Business.Objects.Vehicle.OdometerKmEntryFullStr, 
            SL_Business.Objects.Vehicle.OdometerKmLeaveFullStr, 
            VehicleTrp.ArchiveStatutFullStr, 
            VehicleTrp.DateLastReadingTachyFullStr, 
            ID_FinancingFullStr, 
            CommentsFullStr, 
            IDDrivenKmFullStr, 
            VRNSinisterFullStr, 
            HardwareControlFullStr, 
            HardwareControlIdFullStr, 
            MappingHashFullStr, 
            ID_InfoVersionsFullStr, 
            BoardComputerKmActivatedFullStr, 
            DiskKmActivatedFullStr, 
            ID_CabinTypeFullStr, 
            MinFuelConsumerFullStr, 
            MaxFuelConsumerFullStr, 
            BoardComputerIdFullStr, 
            GPRSBoardComputerFullStr, 
            ID_ChronoTypeFullStr, 
            ID_GrayCardFullStr, 
            KilometerCostingAmountFullStr, 
            KilometerCostingBeginFullStr, 
            KilometerCostingEndFullStr, 
            IdentifiantParcFullStr, 
            WarrantyDateFullStr, 
            WarrantyKmFullStr, 
            
            RealKilometerCostingAmountFullStr, 


            MaintenanceBirthdayDtFullStr,
            ForecastWorkTimeFullStr,
            ForecastUseRateFullStr, 

            ID_FamilyFullStr, 
            ID_SubFamilyFullStr, 
            ID_UnitFullStr, 
            ProvidedAnnualKmFullStr, 
            MaterialModelFullStr, 
            UsingHourFullStr, 
            ProvidedAnnualHrFullStr, 
            HourEntryFullStr, 
            HourLeaveFullStr, 
            ID_P_ParamKilometerCostCalculFullStr, 
            

            SL_Business.Objects.Vehicle.CommunityLicensesFullStr, 
            
            ClassFullStr, 
            
            SL_Business.Objects.Vehicle.NbEnterpriseInOutFullStr, 

            TIPPParameterFullStr, 
            TIPPActivatedFullStr, 
            ID_P_ConsumablesFullStr, 
            NbAxlesFullStr, 
            
            DateUpdateUsingHourFullStr, 
            SL_Business.Objects.Vehicle.DateUpdateOdometerFullStr,
            SL_Business.Objects.Vehicle.OdometerInDayFullStr,

            TSVR_DeclaredFullStr,
            TICPE_PreviousFullStr,
            TICPE_StatusFullStr,
            TICPE_StatusCustomFullStr
        };
        #endregion

        #region Properties as literal strings
        //Field definition
        public static readonly string CommentsFullTsl = "Comments";
        /// <summary>
        /// Despite "Full" in their names, CommentsFullTsl and IDDrivenKmFullTsl hold bare names
        /// like every other Tsl field, with no table prefix.
        /// </summary>
        public static readonly string IDDrivenKmFullTsl = "IDDrivenKm";
        public static readonly string VRNSinisterTsl = "VRNSinister";
        public static readonly string HardwareControlTsl = "HardwareControl";
        /// <summary>
        /// Each Tsl string equals its property's name, for example "HardwareControlId". Renaming a
        /// property without its Tsl string breaks that match.
        /// </summary>
        public static readonly string HardwareControlIdTsl = "HardwareControlId";
        public static readonly string MappingHashTsl = "MappingHash";
        public static readonly string ID_InfoVersionsTsl = "ID_InfoVersions";
        public static readonly string BoardComputerKmActivatedTsl = "BoardComputerKmActivated";
        public static readonly string DiskKmActivatedTsl = "DiskKmActivated";
        public static readonly string ID_CabinTypeTsl = "ID_CabinType";
        public static readonly string MinFuelConsumerTsl = "MinFuelConsumer";
        public static readonly string MaxFuelConsumerTsl = "MaxFuelConsumer";
        public static readonly string BoardComputerIdTsl = "BoardComputerId";
        public static readonly string GPRSBoardComputerTsl = "GPRSBoardComputer";
        public static readonly string ID_ChronoTypeTsl = "ID_ChronoType";
        public static readonly string ID_GrayCardTsl = "ID_GrayCard";
        public static readonly string ID_FinancingTsl = "ID_Financing";
        /// <summary>
        /// Of the lists here, only AllPropertiesTsl includes this name.
        /// </summary>
        public static readonly string UpdateRequiredTsl = "UpdateRequired";
        public static readonly string KilometerCostingBeginTsl = "KilometerCostingBegin";
        public static readonly string KilometerCostingEndTsl = "KilometerCostingEnd";
        public static readonly string KilometerCostingAmountTsl = "KilometerCostingAmount";
        public static readonly string IdentifiantParcTsl = "IdentifiantParc";
        public static readonly string WarrantyDateTsl = "WarrantyDate";
        public static readonly string WarrantyKmTsl = "WarrantyKm";
        public static readonly string MaintenanceBirthdayDtTsl = "MaintenanceBirthdayDt";
        public static readonly string ForecastWorkTimeTsl = "ForecastWorkTime";
        public static readonly string ForecastUseRateTsl = "ForecastUseRate";

        public static readonly string RealKilometerCostingAmountTsl = "RealKilometerCostingAmount";
        public static readonly string ID_FamilyTsl = "ID_Family";
        public static readonly string ID_SubFamilyTsl = "ID_SubFamily";
        public static readonly string ID_UnitTsl = "ID_Unit";
        public static readonly string ProvidedAnnualKmTsl = "ProvidedAnnualKm";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string UsingHourTsl = "UsingHour";
        public static readonly string ProvidedAnnualHrTsl = "ProvidedAnnualHr";
        public static readonly string HourEntryTsl = "HourEntry";
        public static readonly string HourLeaveTsl = "HourLeave";
        public static readonly string ID_P_ParamKilometerCostCalculTsl = "ID_P_ParamKilometerCostCalcul";
        public static readonly string ClassTsl = "Class";
        public static readonly string TIPPParameterTsl = "TIPPParameter";
        public static readonly string TIPPActivatedTsl = "TIPPActivated";
        public static readonly string ID_P_ConsumablesTsl = "ID_P_Consumables";
        public static readonly string NbAxlesTsl = "NbAxles";
        public static readonly string DateUpdateUsingHourTsl = "DateUpdateUsingHour";
        public static readonly string TSVR_DeclaredTsl = "TSVR_Declared";
        public static readonly string TICPE_PreviousTsl = "TICPE_Previous";
        public static readonly string TICPE_StatusTsl = "TICPE_Status";
        /// <summary>
        /// This is the last field AllPropertiesTsl reads, so like the FullStr list, it must stay
        /// below the fields it names. It starts with PkIdPropertyName, then the bare names from
        /// Vehicle and VehicleTrp, then this class's own. Unlike _allPropertiesSaving, it therefore
        /// also covers the key and the base columns.
        /// </summary>
        public static readonly string TICPE_StatusCustomTsl = "TICPE_StatusCustom";
        //All properties in the same list
        public static readonly List<string> AllPropertiesTsl = new List<string>() {
            PkIdPropertyName,
            //From Vehicle
            SL_Business.Objects.Vehicle.CodeTsl,
            SL_Business.Objects.Vehicle.DescriptionTsl,
            SL_Business.Objects.Vehicle.VINTsl, 
            SL_Business.Objects.Vehicle.VRNTsl, 
            SL_Business.Objects.Vehicle.OldVRNTsl, 
            SL_Business.Objects.Vehicle.OldVRNDateTsl, 
            SL_Business.Objects.Vehicle.ID_VMTsl, 
            SL_Business.Objects.Vehicle.TelephoneTsl,
            VehicleTrp.ID_PDT_DiskTypeTsl, 
            SL_Business.Objects.Vehicle.OdometerKmTsl, 
            SL_Business.Objects.Vehicle.VehicleImgTsl, 
            SL_Business.Objects.Vehicle.AuditTimeStampTsl, 
            SL_Business.Objects.Vehicle.VULocationTsl, 
            SL_Business.Objects.Vehicle.VUPlateLocationTsl, 
            VehicleTrp.DiskKmTsl, 
            VehicleTrp.ScannerThresholdTsl, 
            SL_Business.Objects.Vehicle.VehicleVignetteTsl, 
            SL_Business.Objects.Vehicle.DateCreateTsl, 
            SL_Business.Objects.Vehicle.InactiveTsl, 
            SL_Business.Objects.Vehicle.DateEntryTsl, 
            SL_Business.Objects.Vehicle.DateLeaveTsl, 
            SL_Business.Objects.Vehicle.ID_FE_EnterpriseTsl, 
            SL_Business.Objects.Vehicle.OdometerKmEntryTsl, 
            SL_Business.Objects.Vehicle.OdometerKmLeaveTsl, 
            VehicleTrp.ArchiveStatutTsl, 
            VehicleTrp.DateLastReadingTachyTsl,

            ID_FinancingTsl, 
            CommentsFullTsl, 
            IDDrivenKmFullTsl, 
            VRNSinisterTsl, 
            HardwareControlTsl, 
            HardwareControlIdTsl, 
            MappingHashTsl, 
            ID_InfoVersionsTsl, 
            BoardComputerKmActivatedTsl, 
            DiskKmActivatedTsl, 
            ID_CabinTypeTsl, 
            MinFuelConsumerTsl, 
            MaxFuelConsumerTsl, 
            BoardComputerIdTsl, 
            GPRSBoardComputerTsl, 
            ID_ChronoTypeTsl, 
            ID_GrayCardTsl, 
            UpdateRequiredTsl,
            KilometerCostingAmountTsl, 
            KilometerCostingBeginTsl, 
            KilometerCostingEndTsl,
            IdentifiantParcTsl, 
            WarrantyDateTsl, 
            WarrantyKmTsl, 
           

            RealKilometerCostingAmountTsl, 

            MaintenanceBirthdayDtTsl,

            ForecastWorkTimeTsl, 
            ForecastUseRateTsl, 
            ID_FamilyTsl, 
            ID_SubFamilyTsl, 
            ID_UnitTsl, 
            ProvidedAnnualKmTsl, 
            MaterialModelTsl, 
            UsingHourTsl, 
            ProvidedAnnualHrTsl, 
            HourEntryTsl, 
            HourLeaveTsl, 
            
            ID_P_ParamKilometerCostCalculTsl, 

            SL_Business.Objects.Vehicle.CommunityLicensesTsl, 
            
            ClassTsl, 
            

            SL_Business.Objects.Vehicle.NbEnterpriseInOutTsl, 

            TIPPParameterTsl, 
            TIPPActivatedTsl,
            ID_P_ConsumablesTsl, 
            NbAxlesTsl, 

            DateUpdateUsingHourTsl, 
            SL_Business.Objects.Vehicle.DateUpdateOdometerTsl,
            SL_Business.Objects.Vehicle.OdometerInDayTsl,
            TSVR_DeclaredTsl,
            TICPE_PreviousTsl,
            TICPE_StatusTsl,
            TICPE_StatusCustomTsl
        };

        #endregion

        #region Methods

        /// <summary>
        /// An explicit interface implementation, reachable only through an IDisposable reference
        /// such as a using statement, not as a direct call on a VehicleParc. The body is empty, so
        /// disposing does nothing.
        /// </summary>
        void IDisposable.Dispose(){}

        #endregion
    }
}

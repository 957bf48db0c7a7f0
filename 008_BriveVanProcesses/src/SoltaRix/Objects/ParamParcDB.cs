using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for the parameters of a fleet database, mapped to the P_ParamParcDB table
    /// (operation year, tire wear thresholds, last order / maintenance / sinister codes ...).
    /// </summary>
    public class ParamParcDB : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_ParamParcDB";
        private const string PrimaryKeyColumn = "PK_PADB";
        public const string PrimaryKeyWithTableName = "P_ParamParcDB.PK_PADB";

        public static readonly string BillReportMadeStateFullStr = ParamParcDB.DatatableName + ".BillReportMadeState";
        public bool BillReportMadeState
        {
            get { return _BillReportMadeState;}
            set { _BillReportMadeState = value;}
        }
        bool _BillReportMadeState = EmptyValues.BOOLEAN;

        public static readonly string OperationBeginDtFullStr = ParamParcDB.DatatableName + ".OperationBeginDt";
        public DateTime OperationBeginDt
        {
            get { return _OperationBeginDt;}
            set { _OperationBeginDt = value;}
        }
        DateTime _OperationBeginDt = EmptyValues.DATETIME;

        public static readonly string OperationEndDtFullStr = ParamParcDB.DatatableName + ".OperationEndDt";
        public DateTime OperationEndDt
        {
            get { return _OperationEndDt;}
            set { _OperationEndDt = value;}
        }
        DateTime _OperationEndDt = EmptyValues.DATETIME;

        public static readonly string CRKForecastIsPreviousOperationYearFullStr = ParamParcDB.DatatableName + ".CRKForecastIsPreviousOperationYear";
        public bool CRKForecastIsPreviousOperationYear
        {
            get { return _CRKForecastIsPreviousOperationYear;}
            set { _CRKForecastIsPreviousOperationYear = value;}
        }
        bool _CRKForecastIsPreviousOperationYear = EmptyValues.BOOLEAN;

        public static readonly string WorkHoursActivitiesTakenFullStr = ParamParcDB.DatatableName + ".WorkHoursActivitiesTaken";
        public byte WorkHoursActivitiesTaken
        {
            get { return _WorkHoursActivitiesTaken;}
            set { _WorkHoursActivitiesTaken = value;}
        }
        byte _WorkHoursActivitiesTaken = EmptyValues.BYTE;

        public static readonly string AllowMessageBoxShowFullStr = ParamParcDB.DatatableName + ".AllowMessageBoxShow";
        public bool AllowMessageBoxShow
        {
            get { return _AllowMessageBoxShow;}
            set { _AllowMessageBoxShow = value;}
        }
        bool _AllowMessageBoxShow = EmptyValues.BOOLEAN;

        public static readonly string ID_PC_CountryFullStr = ParamParcDB.DatatableName + ".ID_PC_Country";
        public string ID_PC_Country
        {
            get { return _ID_PC_Country;}
            set { _ID_PC_Country = value;}
        }
        string _ID_PC_Country = EmptyValues.STRING;

        public static readonly string MotorShowingModeFullStr = ParamParcDB.DatatableName + ".MotorShowingMode";
        public byte MotorShowingMode
        {
            get { return _MotorShowingMode;}
            set { _MotorShowingMode = value;}
        }
        byte _MotorShowingMode = EmptyValues.BYTE;

        public static readonly string ApplicationRunningModeFullStr = ParamParcDB.DatatableName + ".ApplicationRunningMode";
        public byte ApplicationRunningMode
        {
            get { return _ApplicationRunningMode;}
            set { _ApplicationRunningMode = value;}
        }
        byte _ApplicationRunningMode = EmptyValues.BYTE;

        public static readonly string MaterialIdentificationModeFullStr = ParamParcDB.DatatableName + ".MaterialIdentificationMode";
        public byte MaterialIdentificationMode
        {
            get { return _MaterialIdentificationMode;}
            set { _MaterialIdentificationMode = value;}
        }
        byte _MaterialIdentificationMode = EmptyValues.BYTE;

        public static readonly string GMTTimeFullStr = ParamParcDB.DatatableName + ".GMTTime";
        public int GMTTime
        {
            get { return _GMTTime;}
            set { _GMTTime = value;}
        }
        int _GMTTime = EmptyValues.INT32;

        public static readonly string SummerTimeFullStr = ParamParcDB.DatatableName + ".SummerTime";
        public bool SummerTime
        {
            get { return _SummerTime;}
            set { _SummerTime = value;}
        }
        bool _SummerTime = EmptyValues.BOOLEAN;

        public static readonly string CompanyTypeTruckOrBusFullStr = ParamParcDB.DatatableName + ".CompanyTypeTruckOrBus";
        public byte CompanyTypeTruckOrBus
        {
            get { return _CompanyTypeTruckOrBus;}
            set { _CompanyTypeTruckOrBus = value;}
        }
        byte _CompanyTypeTruckOrBus = EmptyValues.BYTE;

        public static readonly string WearRateGreenFullStr = ParamParcDB.DatatableName + ".WearRateGreen";
        public double WearRateGreen
        {
            get { return _WearRateGreen;}
            set { _WearRateGreen = value;}
        }
        double _WearRateGreen = EmptyValues.DOUBLE;

        public static readonly string WearRateOrangeFullStr = ParamParcDB.DatatableName + ".WearRateOrange";
        public double WearRateOrange
        {
            get { return _WearRateOrange;}
            set { _WearRateOrange = value;}
        }
        double _WearRateOrange = EmptyValues.DOUBLE;

        public static readonly string WearRateRedFullStr = ParamParcDB.DatatableName + ".WearRateRed";
        public double WearRateRed
        {
            get { return _WearRateRed;}
            set { _WearRateRed = value;}
        }
        double _WearRateRed = EmptyValues.DOUBLE;

        public static readonly string PeriodSupplementaryForServicingAndRepairFullStr = ParamParcDB.DatatableName + ".PeriodSupplementaryForServicingAndRepair";
        public int PeriodSupplementaryForServicingAndRepair
        {
            get { return _PeriodSupplementaryForServicingAndRepair;}
            set { _PeriodSupplementaryForServicingAndRepair = value;}
        }
        int _PeriodSupplementaryForServicingAndRepair = EmptyValues.INT32;

        public static readonly string ParametersArrayParcFullStr = ParamParcDB.DatatableName + ".ParametersArrayParc";
        public byte[] ParametersArrayParc
        {
            get { return _ParametersArrayParc;}
            set { _ParametersArrayParc = value;}
        }
        byte[] _ParametersArrayParc = EmptyValues.BYTE_TABLE;

        public static readonly string LastOrderCodeOrderFullStr = ParamParcDB.DatatableName + ".LastOrderCodeOrder";
        public string LastOrderCodeOrder
        {
            get { return _LastOrderCodeOrder;}
            set { _LastOrderCodeOrder = value;}
        }
        string _LastOrderCodeOrder = EmptyValues.STRING;

        public static readonly string LastMaintenanceReferenceFullStr = ParamParcDB.DatatableName + ".LastMaintenanceReference";
        public string LastMaintenanceReference
        {
            get { return _LastMaintenanceReference;}
            set { _LastMaintenanceReference = value;}
        }
        string _LastMaintenanceReference = EmptyValues.STRING;

        public static readonly string FuelLineMaxKmFullStr = ParamParcDB.DatatableName + ".FuelLineMaxKm";
        public int FuelLineMaxKm
        {
            get { return _FuelLineMaxKm;}
            set { _FuelLineMaxKm = value;}
        }
        int _FuelLineMaxKm = EmptyValues.INT32;

        public static readonly string LastSinisterStumpFullStr = ParamParcDB.DatatableName + ".LastSinisterStump";
        public string LastSinisterStump
        {
            get { return _LastSinisterStump;}
            set { _LastSinisterStump = value;}
        }
        string _LastSinisterStump = EmptyValues.STRING;

        public static readonly string LastSinisterCodeFullStr = ParamParcDB.DatatableName + ".LastSinisterCode";
        public string LastSinisterCode
        {
            get { return _LastSinisterCode;}
            set { _LastSinisterCode = value;}
        }
        string _LastSinisterCode = EmptyValues.STRING;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){BillReportMadeStateFullStr,
                                                                                   OperationBeginDtFullStr,
                                                                                   OperationEndDtFullStr,
                                                                                   CRKForecastIsPreviousOperationYearFullStr,
                                                                                   WorkHoursActivitiesTakenFullStr,
                                                                                   AllowMessageBoxShowFullStr,
                                                                                   ID_PC_CountryFullStr,
                                                                                   MotorShowingModeFullStr,
                                                                                   ApplicationRunningModeFullStr,
                                                                                   MaterialIdentificationModeFullStr,
                                                                                   GMTTimeFullStr,
                                                                                   SummerTimeFullStr,
                                                                                   CompanyTypeTruckOrBusFullStr,
                                                                                   WearRateGreenFullStr,
                                                                                   WearRateOrangeFullStr,
                                                                                   WearRateRedFullStr,
                                                                                   PeriodSupplementaryForServicingAndRepairFullStr,
                                                                                   ParametersArrayParcFullStr,
                                                                                   LastOrderCodeOrderFullStr,
                                                                                   LastMaintenanceReferenceFullStr,
                                                                                   FuelLineMaxKmFullStr,
                                                                                   LastSinisterStumpFullStr,
                                                                                   LastSinisterCodeFullStr};

        public static readonly string BillReportMadeStateTsl = "BillReportMadeState";
        public static readonly string OperationBeginDtTsl = "OperationBeginDt";
        public static readonly string OperationEndDtTsl = "OperationEndDt";
        public static readonly string CRKForecastIsPreviousOperationYearTsl = "CRKForecastIsPreviousOperationYear";
        public static readonly string WorkHoursActivitiesTakenTsl = "WorkHoursActivitiesTaken";
        public static readonly string AllowMessageBoxShowTsl = "AllowMessageBoxShow";
        public static readonly string ID_PC_CountryTsl = "ID_PC_Country";
        public static readonly string MotorShowingModeTsl = "MotorShowingMode";
        public static readonly string ApplicationRunningModeTsl = "ApplicationRunningMode";
        public static readonly string MaterialIdentificationModeTsl = "MaterialIdentificationMode";
        public static readonly string GMTTimeTsl = "GMTTime";
        public static readonly string SummerTimeTsl = "SummerTime";
        public static readonly string CompanyTypeTruckOrBusTsl = "CompanyTypeTruckOrBus";
        public static readonly string WearRateGreenTsl = "WearRateGreen";
        public static readonly string WearRateOrangeTsl = "WearRateOrange";
        public static readonly string WearRateRedTsl = "WearRateRed";
        public static readonly string PeriodSupplementaryForServicingAndRepairTsl = "PeriodSupplementaryForServicingAndRepair";
        public static readonly string ParametersArrayParcTsl = "ParametersArrayParc";
        public static readonly string LastOrderCodeOrderTsl = "LastOrderCodeOrder";
        public static readonly string LastMaintenanceReferenceTsl = "LastMaintenanceReference";
        public static readonly string FuelLineMaxKmTsl = "FuelLineMaxKm";
        public static readonly string LastSinisterStumpTsl = "LastSinisterStump";
        public static readonly string LastSinisterCodeTsl = "LastSinisterCode";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   BillReportMadeStateTsl,
                                                                                   OperationBeginDtTsl,
                                                                                   OperationEndDtTsl,
                                                                                   CRKForecastIsPreviousOperationYearTsl,
                                                                                   WorkHoursActivitiesTakenTsl,
                                                                                   AllowMessageBoxShowTsl,
                                                                                   ID_PC_CountryTsl,
                                                                                   MotorShowingModeTsl,
                                                                                   ApplicationRunningModeTsl,
                                                                                   MaterialIdentificationModeTsl,
                                                                                   GMTTimeTsl,
                                                                                   SummerTimeTsl,
                                                                                   CompanyTypeTruckOrBusTsl,
                                                                                   WearRateGreenTsl,
                                                                                   WearRateOrangeTsl,
                                                                                   WearRateRedTsl,
                                                                                   PeriodSupplementaryForServicingAndRepairTsl,
                                                                                   ParametersArrayParcTsl,
                                                                                   LastOrderCodeOrderTsl,
                                                                                   LastMaintenanceReferenceTsl,
                                                                                   FuelLineMaxKmTsl,
                                                                                   LastSinisterStumpTsl,
                                                                                   LastSinisterCodeTsl};

        public ParamParcDB():base()
        {
         InitParamParcDB();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitParamParcDB()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){BillReportMadeStateTsl,
                                                   OperationBeginDtTsl,
                                                   OperationEndDtTsl,
                                                   CRKForecastIsPreviousOperationYearTsl,
                                                   WorkHoursActivitiesTakenTsl,
                                                   AllowMessageBoxShowTsl,
                                                   ID_PC_CountryTsl,
                                                   MotorShowingModeTsl,
                                                   ApplicationRunningModeTsl,
                                                   MaterialIdentificationModeTsl,
                                                   GMTTimeTsl,
                                                   SummerTimeTsl,
                                                   CompanyTypeTruckOrBusTsl,
                                                   WearRateGreenTsl,
                                                   WearRateOrangeTsl,
                                                   WearRateRedTsl,
                                                   PeriodSupplementaryForServicingAndRepairTsl,
                                                   ParametersArrayParcTsl,
                                                   LastOrderCodeOrderTsl,
                                                   LastMaintenanceReferenceTsl,
                                                   FuelLineMaxKmTsl,
                                                   LastSinisterStumpTsl,
                                                   LastSinisterCodeTsl};
        }

        public void Dispose()
        {

        }
    }
}

using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Contrôle matériel (table F_HardwareControl, clé PK_HC) : départ, échéance prévue et réalisée (date, km, heures) d'un contrôle de parc sur un matériel
    /// </summary>
    public class HardwareControl : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_HardwareControl";
        private const string PrimaryKeyColumn = "PK_HC";
        public const string PrimaryKeyWithTableName = "F_HardwareControl.PK_HC";

        public static readonly string ID_ParcControlFullStr = HardwareControl.DatatableName + ".ID_ParcControl";
        public string ID_ParcControl
        {
            get { return _ID_ParcControl; }
            set { _ID_ParcControl = value; }
        }
        string _ID_ParcControl = EmptyValues.STRING;

        public static readonly string StartDateFullStr = HardwareControl.DatatableName + ".StartDate";
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        DateTime _StartDate = EmptyValues.DATETIME;

        public static readonly string StartTimeFullStr = HardwareControl.DatatableName + ".StartTime";
        public int StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        int _StartTime = EmptyValues.INT32;

        public static readonly string StartKmFullStr = HardwareControl.DatatableName + ".StartKm";
        public int StartKm
        {
            get { return _StartKm; }
            set { _StartKm = value; }
        }
        int _StartKm = EmptyValues.INT32;

        public static readonly string ProvidedDateFullStr = HardwareControl.DatatableName + ".ProvidedDate";
        public DateTime ProvidedDate
        {
            get { return _ProvidedDate; }
            set { _ProvidedDate = value; }
        }
        DateTime _ProvidedDate = EmptyValues.DATETIME;

        public static readonly string ProvidedTimeFullStr = HardwareControl.DatatableName + ".ProvidedTime";
        public int ProvidedTime
        {
            get { return _ProvidedTime; }
            set { _ProvidedTime = value; }
        }
        int _ProvidedTime = EmptyValues.INT32;

        public static readonly string ProvidedKmFullStr = HardwareControl.DatatableName + ".ProvidedKm";
        public int ProvidedKm
        {
            get { return _ProvidedKm; }
            set { _ProvidedKm = value; }
        }
        int _ProvidedKm = EmptyValues.INT32;

        public static readonly string PerformedDateFullStr = HardwareControl.DatatableName + ".PerformedDate";
        public DateTime PerformedDate
        {
            get { return _PerformedDate; }
            set { _PerformedDate = value; }
        }
        DateTime _PerformedDate = EmptyValues.DATETIME;

        public static readonly string PerformedTimeFullStr = HardwareControl.DatatableName + ".PerformedTime";
        public int PerformedTime
        {
            get { return _PerformedTime; }
            set { _PerformedTime = value; }
        }
        int _PerformedTime = EmptyValues.INT32;

        public static readonly string PerformedKmFullStr = HardwareControl.DatatableName + ".PerformedKm";
        public int PerformedKm
        {
            get { return _PerformedKm; }
            set { _PerformedKm = value; }
        }
        int _PerformedKm = EmptyValues.INT32;

        public static readonly string ID_HardwareFullStr = HardwareControl.DatatableName + ".ID_Hardware";
        public string ID_Hardware
        {
            get { return _ID_Hardware; }
            set { _ID_Hardware = value; }
        }
        string _ID_Hardware = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = HardwareControl.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string MaterialModelFullStr = HardwareControl.DatatableName + ".MaterialModel";
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }
        byte _MaterialModel = EmptyValues.BYTE;

        public static readonly string RestDaysBeforeProvidedFullStr = HardwareControl.DatatableName + ".RestDaysBeforeProvided";
        public int RestDaysBeforeProvided
        {
            get { return _RestDaysBeforeProvided; }
            set { _RestDaysBeforeProvided = value; }
        }
        int _RestDaysBeforeProvided = EmptyValues.INT32;

        public static readonly string RestDaysBeforeProvidedInPercentFullStr = HardwareControl.DatatableName + ".RestDaysBeforeProvidedInPercent";
        public double RestDaysBeforeProvidedInPercent
        {
            get { return _RestDaysBeforeProvidedInPercent; }
            set { _RestDaysBeforeProvidedInPercent = value; }
        }
        double _RestDaysBeforeProvidedInPercent = EmptyValues.DOUBLE;

        public static readonly string CalculateLevelDateFullStr = HardwareControl.DatatableName + ".CalculateLevelDate";
        public DateTime CalculateLevelDate
        {
            get { return _CalculateLevelDate; }
            set { _CalculateLevelDate = value; }
        }
        DateTime _CalculateLevelDate = EmptyValues.DATETIME;

        public static readonly string PreviousAlertDateFullStr = HardwareControl.DatatableName + ".PreviousAlertDate";
        public DateTime PreviousAlertDate
        {
            get { return _PreviousAlertDate; }
            set { _PreviousAlertDate = value; }
        }
        DateTime _PreviousAlertDate = EmptyValues.DATETIME;

        public static readonly string PreviousAlertKmFullStr = HardwareControl.DatatableName + ".PreviousAlertKm";
        public int PreviousAlertKm
        {
            get { return _PreviousAlertKm; }
            set { _PreviousAlertKm = value; }
        }
        int _PreviousAlertKm = EmptyValues.INT32;

        public static readonly string PreviousAlertTimeFullStr = HardwareControl.DatatableName + ".PreviousAlertTime";
        public int PreviousAlertTime
        {
            get { return _PreviousAlertTime; }
            set { _PreviousAlertTime = value; }
        }
        int _PreviousAlertTime = EmptyValues.INT32;

        public static readonly string RestKmBeforeProvidedFullStr = HardwareControl.DatatableName + ".RestKmBeforeProvided";
        public int RestKmBeforeProvided
        {
            get { return _RestKmBeforeProvided; }
            set { _RestKmBeforeProvided = value; }
        }
        int _RestKmBeforeProvided = EmptyValues.INT32;

        public static readonly string RestKmBeforeProvidedInPercentFullStr = HardwareControl.DatatableName + ".RestKmBeforeProvidedInPercent";
        public double RestKmBeforeProvidedInPercent
        {
            get { return _RestKmBeforeProvidedInPercent; }
            set { _RestKmBeforeProvidedInPercent = value; }
        }
        double _RestKmBeforeProvidedInPercent = EmptyValues.DOUBLE;

        public static readonly string RestHrBeforeProvidedFullStr = HardwareControl.DatatableName + ".RestHrBeforeProvided";
        public int RestHrBeforeProvided
        {
            get { return _RestHrBeforeProvided; }
            set { _RestHrBeforeProvided = value; }
        }
        int _RestHrBeforeProvided = EmptyValues.INT32;

        public static readonly string RestHrBeforeProvidedInPercentFullStr = HardwareControl.DatatableName + ".RestHrBeforeProvidedInPercent";
        public double RestHrBeforeProvidedInPercent
        {
            get { return _RestHrBeforeProvidedInPercent; }
            set { _RestHrBeforeProvidedInPercent = value; }
        }
        double _RestHrBeforeProvidedInPercent = EmptyValues.DOUBLE;

        public static readonly string AlertImageFullStr = HardwareControl.DatatableName + ".AlertImage";
        public byte[] AlertImage
        {
            get { return _AlertImage; }
            set { _AlertImage = value; }
        }
        byte[] _AlertImage = null;

        public static readonly string Is_ForMaintenanceProviderFullStr = HardwareControl.DatatableName + ".Is_ForMaintenanceProvider";
        public bool Is_ForMaintenanceProvider
        {
            get { return _Is_ForMaintenanceProvider; }
            set { _Is_ForMaintenanceProvider = value; }
        }
        bool _Is_ForMaintenanceProvider = false;

        public static readonly string Control_DateFullStr = HardwareControl.DatatableName + ".Control_Date";
        public DateTime Control_Date
        {
            get { return _Control_Date; }
            set { _Control_Date = value; }
        }
        DateTime _Control_Date = EmptyValues.DATETIME;

        public static readonly string Sens7sizeFullStr = HardwareControl.DatatableName + ".Sens7size";
        public int Sens7size
        {
            get { return _Sens7size; }
            set { _Sens7size = value; }
        }
        int _Sens7size = EmptyValues.INT32;

        public static readonly string AwarenessCountFullStr = HardwareControl.DatatableName + ".AwarenessCount";
        public int AwarenessCount
        {
            get { return _AwarenessCount; }
            set { _AwarenessCount = value; }
        }
        int _AwarenessCount = EmptyValues.INT32;

        public static readonly string TotalStarterCountFullStr = HardwareControl.DatatableName + ".TotalStarterCount";
        public int TotalStarterCount
        {
            get { return _TotalStarterCount; }
            set { _TotalStarterCount = value; }
        }
        int _TotalStarterCount = EmptyValues.INT32;

        public static readonly string CollectorIrCountFullStr = HardwareControl.DatatableName + ".CollectorIrCount";
        public int CollectorIrCount
        {
            get { return _CollectorIrCount; }
            set { _CollectorIrCount = value; }
        }
        int _CollectorIrCount = EmptyValues.INT32;

        public static readonly string SensorNCountFullStr = HardwareControl.DatatableName + ".SensorNCount";
        public int SensorNCount
        {
            get { return _SensorNCount; }
            set { _SensorNCount = value; }
        }
        int _SensorNCount = EmptyValues.INT32;

        public static readonly string ID_ParcControlTsl = "ID_ParcControl";
        public static readonly string StartDateTsl = "StartDate";
        public static readonly string StartTimeTsl = "StartTime";
        public static readonly string StartKmTsl = "StartKm";
        public static readonly string ProvidedDateTsl = "ProvidedDate";
        public static readonly string ProvidedTimeTsl = "ProvidedTime";
        public static readonly string ProvidedKmTsl = "ProvidedKm";
        public static readonly string PerformedDateTsl = "PerformedDate";
        public static readonly string PerformedTimeTsl = "PerformedTime";
        public static readonly string PerformedKmTsl = "PerformedKm";
        public static readonly string ID_HardwareTsl = "ID_Hardware";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string RestDaysBeforeProvidedTsl = "RestDaysBeforeProvided";
        public static readonly string RestDaysBeforeProvidedInPercentTsl = "RestDaysBeforeProvidedInPercent";
        public static readonly string CalculateLevelDateTsl = "CalculateLevelDate";
        public static readonly string PreviousAlertDateTsl = "PreviousAlertDate";
        public static readonly string PreviousAlertKmTsl = "PreviousAlertKm";
        public static readonly string PreviousAlertTimeTsl = "PreviousAlertTime";
        public static readonly string RestKmBeforeProvidedTsl = "RestKmBeforeProvided";
        public static readonly string RestKmBeforeProvidedInPercentTsl = "RestKmBeforeProvidedInPercent";
        public static readonly string RestHrBeforeProvidedTsl = "RestHrBeforeProvided";
        public static readonly string RestHrBeforeProvidedInPercentTsl = "RestHrBeforeProvidedInPercent";
        public static readonly string AlertImageTsl = "AlertImage";
        public static readonly string Is_ForMaintenanceProviderTsl = "Is_ForMaintenanceProvider";
        public static readonly string Control_DateTsl = "Control_Date";
        public static readonly string Sens7sizeTsl = "Sens7size";
        public static readonly string AwarenessCountTsl = "AwarenessCount";
        public static readonly string TotalStarterCountTsl = "TotalStarterCount";
        public static readonly string CollectorIrCountTsl = "CollectorIrCount";
        public static readonly string SensorNCountTsl = "SensorNCount";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_ParcControlFullStr,
                                                                    StartDateFullStr,
                                                                    StartTimeFullStr,
                                                                    StartKmFullStr,
                                                                    ProvidedDateFullStr,
                                                                    ProvidedTimeFullStr,
                                                                    ProvidedKmFullStr,
                                                                    PerformedDateFullStr,
                                                                    PerformedTimeFullStr,
                                                                    PerformedKmFullStr,
                                                                    ID_HardwareFullStr,
                                                                    AuditTimeStampFullStr,
                                                                    MaterialModelFullStr,
                                                                    RestDaysBeforeProvidedFullStr,
                                                                    RestDaysBeforeProvidedInPercentFullStr,
                                                                    CalculateLevelDateFullStr,
                                                                    PreviousAlertDateFullStr,
                                                                    PreviousAlertKmFullStr,
                                                                    PreviousAlertTimeFullStr,
                                                                    RestKmBeforeProvidedFullStr,
                                                                    RestKmBeforeProvidedInPercentFullStr,
                                                                    RestHrBeforeProvidedFullStr,
                                                                    RestHrBeforeProvidedInPercentFullStr,
                                                                    AlertImageFullStr,
                                                                    Is_ForMaintenanceProviderFullStr,
                                                                    Control_DateFullStr,
                                                                    Sens7sizeFullStr,
                                                                    AwarenessCountFullStr,
                                                                    TotalStarterCountFullStr,
                                                                    CollectorIrCountFullStr,
                                                                    SensorNCountFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ID_ParcControlTsl,
                                                                    StartDateTsl,
                                                                    StartTimeTsl,
                                                                    StartKmTsl,
                                                                    ProvidedDateTsl,
                                                                    ProvidedTimeTsl,
                                                                    ProvidedKmTsl,
                                                                    PerformedDateTsl,
                                                                    PerformedTimeTsl,
                                                                    PerformedKmTsl,
                                                                    ID_HardwareTsl,
                                                                    AuditTimeStampTsl,
                                                                    MaterialModelTsl,
                                                                    RestDaysBeforeProvidedTsl,
                                                                    RestDaysBeforeProvidedInPercentTsl,
                                                                    CalculateLevelDateTsl,
                                                                    PreviousAlertDateTsl,
                                                                    PreviousAlertKmTsl,
                                                                    PreviousAlertTimeTsl,
                                                                    RestKmBeforeProvidedTsl,
                                                                    RestKmBeforeProvidedInPercentTsl,
                                                                    RestHrBeforeProvidedTsl,
                                                                    RestHrBeforeProvidedInPercentTsl,
                                                                    AlertImageTsl,
                                                                    Is_ForMaintenanceProviderTsl,
                                                                    Control_DateTsl,
                                                                    Sens7sizeTsl,
                                                                    AwarenessCountTsl,
                                                                    TotalStarterCountTsl,
                                                                    CollectorIrCountTsl,
                                                                    SensorNCountTsl};

        #region AddOns

        // Pas dans la liste des colonnes : jamais lus ni écrits en base.
        public string ControlLabel
        {
            get { return _ControlLabel; }
            set { _ControlLabel = value; }
        }
        string _ControlLabel = EmptyValues.STRING;

        public string DateOrKmOrTimeStartLabel
        {
            get { return _DateOrKmOrTimeStartLabel; }
            set { _DateOrKmOrTimeStartLabel = value; }
        }
        string _DateOrKmOrTimeStartLabel = EmptyValues.STRING;

        public string DateOrKmOrTimeProvidedLabel
        {
            get { return _DateOrKmOrTimeProvidedLabel; }
            set { _DateOrKmOrTimeProvidedLabel = value; }
        }
        string _DateOrKmOrTimeProvidedLabel = EmptyValues.STRING;

        public string DateOrKmOrTimePerformedLabel
        {
            get { return _DateOrKmOrTimePerformedLabel; }
            set { _DateOrKmOrTimePerformedLabel = value; }
        }
        string _DateOrKmOrTimePerformedLabel = EmptyValues.STRING;

        public string IdentifiantParcLabel
        {
            get { return _IdentifiantParcLabel; }
            set { _IdentifiantParcLabel = value; }
        }
        string _IdentifiantParcLabel = EmptyValues.STRING;

        public string VRNLabel
        {
            get { return _VRNLabel; }
            set { _VRNLabel = value; }
        }
        string _VRNLabel = EmptyValues.STRING;

        public byte AlertType
        {
            get { return _AlertType; }
            set { _AlertType = value; }
        }
        byte _AlertType = EmptyValues.BYTE;

        public bool ItemToSelect
        {
            get { return _ItemToSelect; }
            set { _ItemToSelect = value; }
        }
        bool _ItemToSelect = false;

        #endregion

        public HardwareControl():base()
        {
         InitHardwareControl();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitHardwareControl()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_ParcControlTsl,
                                                  StartDateTsl,
                                                  StartTimeTsl,
                                                  StartKmTsl,
                                                  ProvidedDateTsl,
                                                  ProvidedTimeTsl,
                                                  ProvidedKmTsl,
                                                  PerformedDateTsl,
                                                  PerformedTimeTsl,
                                                  PerformedKmTsl,
                                                  ID_HardwareTsl,
                                                  AuditTimeStampTsl,
                                                  MaterialModelTsl,
                                                  RestDaysBeforeProvidedTsl,
                                                  RestDaysBeforeProvidedInPercentTsl,
                                                  CalculateLevelDateTsl,
                                                  PreviousAlertDateTsl,
                                                  PreviousAlertKmTsl,
                                                  PreviousAlertTimeTsl,
                                                  RestKmBeforeProvidedTsl,
                                                  RestKmBeforeProvidedInPercentTsl,
                                                  RestHrBeforeProvidedTsl,
                                                  RestHrBeforeProvidedInPercentTsl,
                                                  AlertImageTsl,
                                                  Is_ForMaintenanceProviderTsl,
                                                  Control_DateTsl,
                                                  Sens7sizeTsl,
                                                  AwarenessCountTsl,
                                                  TotalStarterCountTsl,
                                                  CollectorIrCountTsl,
                                                  SensorNCountTsl};
        }

        public new void Dispose()
        {

        }
    }
}

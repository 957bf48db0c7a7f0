using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Immobilisation d'un matériel (table R_Immobilization, clé PK_IM) : période, entretien ou groupe d'entretiens à l'origine, type d'immobilisation
    /// </summary>
    public class RImmobilization : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_Immobilization";
        private const string PrimaryKeyColumn = "PK_IM";
        public const string PrimaryKeyWithTableName = "R_Immobilization.PK_IM";

        public static readonly string BeginImmobilizationFullStr = RImmobilization.DatatableName + ".BeginImmobilization";
        public DateTime BeginImmobilization
        {
            get { return _BeginImmobilization; }
            set { _BeginImmobilization = value; }
        }
        DateTime _BeginImmobilization = EmptyValues.DATETIME;

        public static readonly string EndImmobilizationFullStr = RImmobilization.DatatableName + ".EndImmobilization";
        public DateTime EndImmobilization
        {
            get { return _EndImmobilization; }
            set { _EndImmobilization = value; }
        }
        DateTime _EndImmobilization = EmptyValues.DATETIME;

        public static readonly string ID_MaintenanceFullStr = RImmobilization.DatatableName + ".ID_Maintenance";
        public string ID_Maintenance
        {
            get { return _ID_Maintenance; }
            set { _ID_Maintenance = value; }
        }
        string _ID_Maintenance = EmptyValues.STRING;

        public static readonly string ID_MaterialFullStr = RImmobilization.DatatableName + ".ID_Material";
        public string ID_Material
        {
            get { return _ID_Material; }
            set { _ID_Material = value; }
        }
        string _ID_Material = EmptyValues.STRING;

        public static readonly string MaterialModelFullStr = RImmobilization.DatatableName + ".MaterialModel";
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }
        byte _MaterialModel = EmptyValues.BYTE;

        public static readonly string AuditTimeStampFullStr = RImmobilization.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string ID_MaintenanceGroupFullStr = RImmobilization.DatatableName + ".ID_MaintenanceGroup";
        public string ID_MaintenanceGroup
        {
            get { return _ID_MaintenanceGroup; }
            set { _ID_MaintenanceGroup = value; }
        }
        string _ID_MaintenanceGroup = EmptyValues.STRING;

        public static readonly string DurationFullStr = RImmobilization.DatatableName + ".Duration";
        public int Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }
        int _Duration = EmptyValues.INT32;

        public static readonly string ID_PImmobilizationFullStr = RImmobilization.DatatableName + ".ID_PImmobilization";
        public byte ID_PImmobilization
        {
            get { return _ID_PImmobilization; }
            set { _ID_PImmobilization = value; }
        }
        byte _ID_PImmobilization = EmptyValues.BYTE;

        public static readonly string ID_F_EnterpriseFullStr = RImmobilization.DatatableName + ".ID_F_Enterprise";
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }
        string _ID_F_Enterprise = EmptyValues.STRING;

        public static readonly string ExternalIDFullStr = RImmobilization.DatatableName + ".ExternalID";
        public string ExternalID
        {
            get { return _ExternalID; }
            set { _ExternalID = value; }
        }
        string _ExternalID = EmptyValues.STRING;

        public static readonly string ExternalLabelFullStr = RImmobilization.DatatableName + ".ExternalLabel";
        public string ExternalLabel
        {
            get { return _ExternalLabel; }
            set { _ExternalLabel = value; }
        }
        string _ExternalLabel = EmptyValues.STRING;

        public static readonly string SyncStatusFullStr = RImmobilization.DatatableName + ".SyncStatus";
        public byte SyncStatus
        {
            get { return _SyncStatus; }
            set { _SyncStatus = value; }
        }
        byte _SyncStatus = EmptyValues.BYTE;

        public static readonly string BeginImmobilizationTsl = "BeginImmobilization";
        public static readonly string EndImmobilizationTsl = "EndImmobilization";
        public static readonly string ID_MaintenanceTsl = "ID_Maintenance";
        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ID_MaintenanceGroupTsl = "ID_MaintenanceGroup";
        public static readonly string DurationTsl = "Duration";
        public static readonly string ID_PImmobilizationTsl = "ID_PImmobilization";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string ExternalIDTsl = "ExternalID";
        public static readonly string ExternalLabelTsl = "ExternalLabel";
        public static readonly string SyncStatusTsl = "SyncStatus";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){BeginImmobilizationFullStr,
                                                                    EndImmobilizationFullStr,
                                                                    ID_MaintenanceFullStr,
                                                                    ID_MaterialFullStr,
                                                                    MaterialModelFullStr,
                                                                    AuditTimeStampFullStr,
                                                                    ID_MaintenanceGroupFullStr,
                                                                    DurationFullStr,
                                                                    ID_PImmobilizationFullStr,
                                                                    ID_F_EnterpriseFullStr,
                                                                    ExternalIDFullStr,
                                                                    ExternalLabelFullStr,
                                                                    SyncStatusFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    BeginImmobilizationTsl,
                                                                    EndImmobilizationTsl,
                                                                    ID_MaintenanceTsl,
                                                                    ID_MaterialTsl,
                                                                    MaterialModelTsl,
                                                                    AuditTimeStampTsl,
                                                                    ID_MaintenanceGroupTsl,
                                                                    DurationTsl,
                                                                    ID_PImmobilizationTsl,
                                                                    ID_F_EnterpriseTsl,
                                                                    ExternalIDTsl,
                                                                    ExternalLabelTsl,
                                                                    SyncStatusTsl};

        /// <summary>
        /// Contrôle d'une immobilisation avant enregistrement ou conversion : une durée négative est
        /// ramenée à 0. Une immobilisation nulle est ignorée.
        /// </summary>
        public static void ControlImmobilization(RImmobilization rImmobilization)
        {
            if (rImmobilization == null) return;
            if (rImmobilization.Duration < 0) rImmobilization.Duration = 0;
        }

        /// <summary>
        /// ControlImmobilization sur chaque élément ; une liste nulle ou vide ne fait rien.
        /// </summary>
        public static void ControlImmobilizationList(List<RImmobilization> listRImmobilization)
        {
            if (listRImmobilization == null || listRImmobilization.Count == 0) return;
            listRImmobilization.ForEach(rImmobilization => ControlImmobilization(rImmobilization));
        }

        public RImmobilization():base()
        {
         InitRImmobilization();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitRImmobilization()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){BeginImmobilizationTsl,
                                                  EndImmobilizationTsl,
                                                  ID_MaintenanceTsl,
                                                  ID_MaterialTsl,
                                                  MaterialModelTsl,
                                                  AuditTimeStampTsl,
                                                  ID_MaintenanceGroupTsl,
                                                  DurationTsl,
                                                  ID_PImmobilizationTsl,
                                                  ID_F_EnterpriseTsl,
                                                  ExternalIDTsl,
                                                  ExternalLabelTsl,
                                                  SyncStatusTsl};
        }

        public new void Dispose()
        {

        }
    }
}

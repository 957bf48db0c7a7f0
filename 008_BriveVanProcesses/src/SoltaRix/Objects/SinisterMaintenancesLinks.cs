using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Link row between a sinister (R_Sinisters) and a maintenance that repairs it, mapped to the
    /// C_SinisterMaintenancesLinks table, as CMaintenanceGroupLinks (C_MaintenanceGroupLinks) links groups.
    /// </summary>
    public class SinisterMaintenancesLinks : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "C_SinisterMaintenancesLinks";
        private const string PrimaryKeyColumn = "PK_CSML";
        public const string PrimaryKeyWithTableName = "C_SinisterMaintenancesLinks.PK_CSML";

        public static readonly string ID_SinisterFullStr = SinisterMaintenancesLinks.DatatableName + ".ID_Sinister";
        public string ID_Sinister
        {
            get { return _ID_Sinister;}
            set { _ID_Sinister = value;}
        }
        string _ID_Sinister = EmptyValues.STRING;

        public static readonly string ID_MaintenanceFullStr = SinisterMaintenancesLinks.DatatableName + ".ID_Maintenance";
        public string ID_Maintenance
        {
            get { return _ID_Maintenance;}
            set { _ID_Maintenance = value;}
        }
        string _ID_Maintenance = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = SinisterMaintenancesLinks.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_SinisterFullStr,
                                                                                   ID_MaintenanceFullStr,
                                                                                   AuditTimeStampFullStr};

        public static readonly string ID_SinisterTsl = "ID_Sinister";
        public static readonly string ID_MaintenanceTsl = "ID_Maintenance";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   ID_SinisterTsl,
                                                                                   ID_MaintenanceTsl,
                                                                                   AuditTimeStampTsl};

        public SinisterMaintenancesLinks():base()
        {
         InitSinisterMaintenancesLinks();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitSinisterMaintenancesLinks()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_SinisterTsl,
                                                   ID_MaintenanceTsl,
                                                   AuditTimeStampTsl};
        }

        public void Dispose()
        {

        }
    }
}

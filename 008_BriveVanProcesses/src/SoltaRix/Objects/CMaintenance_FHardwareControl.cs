using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Lien entre un entretien (R_Maintenance) et un contrôle matériel (F_HardwareControl), table C_Maintenance_FHardwareControl
    /// </summary>
    public class CMaintenance_FHardwareControl : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "C_Maintenance_FHardwareControl";
        private const string PrimaryKeyColumn = "PK_CMFHC";
        public const string PrimaryKeyWithTableName = "C_Maintenance_FHardwareControl.PK_CMFHC";

        public static readonly string ID_RMaintenanceFullStr = CMaintenance_FHardwareControl.DatatableName + ".ID_RMaintenance";
        public string ID_RMaintenance
        {
            get { return _ID_RMaintenance; }
            set { _ID_RMaintenance = value; }
        }
        string _ID_RMaintenance = EmptyValues.STRING;

        public static readonly string ID_FHardwareControlFullStr = CMaintenance_FHardwareControl.DatatableName + ".ID_FHardwareControl";
        public string ID_FHardwareControl
        {
            get { return _ID_FHardwareControl; }
            set { _ID_FHardwareControl = value; }
        }
        string _ID_FHardwareControl = EmptyValues.STRING;

        public static readonly string ID_RMaintenanceTsl = "ID_RMaintenance";
        public static readonly string ID_FHardwareControlTsl = "ID_FHardwareControl";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_RMaintenanceFullStr,
                                                                    ID_FHardwareControlFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ID_RMaintenanceTsl,
                                                                    ID_FHardwareControlTsl};

        public CMaintenance_FHardwareControl():base()
        {
         InitCMaintenance_FHardwareControl();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitCMaintenance_FHardwareControl()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_RMaintenanceTsl,
                                                  ID_FHardwareControlTsl};
        }

        public new void Dispose()
        {

        }
    }
}

using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Groupe d'entretiens (table R_MaintenanceGroup, clé PK_MG) ; les entretiens du groupe sont liés par C_MaintenanceGroupLinks
    /// </summary>
    public class RMaintenanceGroup : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_MaintenanceGroup";
        private const string PrimaryKeyColumn = "PK_MG";
        public const string PrimaryKeyWithTableName = "R_MaintenanceGroup.PK_MG";

        public static readonly string LabelFullStr = RMaintenanceGroup.DatatableName + ".Label";
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
        string _Label = EmptyValues.STRING;

        public static readonly string ExpiryDateFullStr = RMaintenanceGroup.DatatableName + ".ExpiryDate";
        public DateTime ExpiryDate
        {
            get { return _ExpiryDate; }
            set { _ExpiryDate = value; }
        }
        DateTime _ExpiryDate = EmptyValues.DATETIME;

        public static readonly string AuditTimeStampFullStr = RMaintenanceGroup.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string LabelTsl = "Label";
        public static readonly string ExpiryDateTsl = "ExpiryDate";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){LabelFullStr,
                                                                    ExpiryDateFullStr,
                                                                    AuditTimeStampFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    LabelTsl,
                                                                    ExpiryDateTsl,
                                                                    AuditTimeStampTsl};

        public RMaintenanceGroup():base()
        {
         InitRMaintenanceGroup();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitRMaintenanceGroup()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){LabelTsl,
                                                  ExpiryDateTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}

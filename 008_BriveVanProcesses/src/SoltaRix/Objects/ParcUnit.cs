using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one unit of the fleet organisation, mapped to the P_Unit table; ID_Parent
    /// names the unit above it, so the units form a tree.
    /// </summary>
    public class ParcUnit : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_Unit";
        private const string PrimaryKeyColumn = "PK_PU";
        public const string PrimaryKeyWithTableName = "P_Unit.PK_PU";

        public static readonly string LabelFullStr = ParcUnit.DatatableName + ".Label";
        public string Label
        {
            get { return _Label;}
            set { _Label = value;}
        }
        string _Label = EmptyValues.STRING;

        public static readonly string ID_ParentFullStr = ParcUnit.DatatableName + ".ID_Parent";
        public string ID_Parent
        {
            get { return _ID_Parent;}
            set { _ID_Parent = value;}
        }
        string _ID_Parent = EmptyValues.STRING;

        public static readonly string IsBillingLevelFullStr = ParcUnit.DatatableName + ".IsBillingLevel";
        public bool IsBillingLevel
        {
            get { return _IsBillingLevel;}
            set { _IsBillingLevel = value;}
        }
        bool _IsBillingLevel = EmptyValues.BOOLEAN;

        public static readonly string AuditTimeStampFullStr = ParcUnit.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string CodeFullStr = ParcUnit.DatatableName + ".Code";
        public string Code
        {
            get { return _Code;}
            set { _Code = value;}
        }
        string _Code = EmptyValues.STRING;

        public static readonly string IsActiveFullStr = ParcUnit.DatatableName + ".IsActive";
        public bool IsActive
        {
            get { return _IsActive;}
            set { _IsActive = value;}
        }
        bool _IsActive = EmptyValues.BOOLEAN;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){LabelFullStr,
                                                                                   ID_ParentFullStr,
                                                                                   IsBillingLevelFullStr,
                                                                                   AuditTimeStampFullStr,
                                                                                   CodeFullStr,
                                                                                   IsActiveFullStr};

        public static readonly string LabelTsl = "Label";
        public static readonly string ID_ParentTsl = "ID_Parent";
        public static readonly string IsBillingLevelTsl = "IsBillingLevel";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string CodeTsl = "Code";
        public static readonly string IsActiveTsl = "IsActive";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   LabelTsl,
                                                                                   ID_ParentTsl,
                                                                                   IsBillingLevelTsl,
                                                                                   AuditTimeStampTsl,
                                                                                   CodeTsl,
                                                                                   IsActiveTsl};

        public ParcUnit():base()
        {
         InitParcUnit();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitParcUnit()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){LabelTsl,
                                                   ID_ParentTsl,
                                                   IsBillingLevelTsl,
                                                   AuditTimeStampTsl,
                                                   CodeTsl,
                                                   IsActiveTsl};
        }

        public void Dispose()
        {

        }
    }
}

using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one sub-family of materials or articles, mapped to the P_SubFamily table;
    /// ID_Family names its family (ParcFamily, P_Family).
    /// </summary>
    public class ParcSubFamily : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_SubFamily";
        private const string PrimaryKeyColumn = "PK_PSF";
        public const string PrimaryKeyWithTableName = "P_SubFamily.PK_PSF";

        public static readonly string LabelFullStr = ParcSubFamily.DatatableName + ".Label";
        public string Label
        {
            get { return _Label;}
            set { _Label = value;}
        }
        string _Label = EmptyValues.STRING;

        public static readonly string IsBillingLevelFullStr = ParcSubFamily.DatatableName + ".IsBillingLevel";
        public bool IsBillingLevel
        {
            get { return _IsBillingLevel;}
            set { _IsBillingLevel = value;}
        }
        bool _IsBillingLevel = EmptyValues.BOOLEAN;

        public static readonly string ID_FamilyFullStr = ParcSubFamily.DatatableName + ".ID_Family";
        public string ID_Family
        {
            get { return _ID_Family;}
            set { _ID_Family = value;}
        }
        string _ID_Family = EmptyValues.STRING;

        public static readonly string CodeFullStr = ParcSubFamily.DatatableName + ".Code";
        public string Code
        {
            get { return _Code;}
            set { _Code = value;}
        }
        string _Code = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = ParcSubFamily.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string IsActiveFullStr = ParcSubFamily.DatatableName + ".IsActive";
        public bool IsActive
        {
            get { return _IsActive;}
            set { _IsActive = value;}
        }
        bool _IsActive = EmptyValues.BOOLEAN;

        public static readonly string TypeSubFamilyFullStr = ParcSubFamily.DatatableName + ".TypeSubFamily";
        public int TypeSubFamily
        {
            get { return _TypeSubFamily;}
            set { _TypeSubFamily = value;}
        }
        int _TypeSubFamily = EmptyValues.INT32;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){LabelFullStr,
                                                                                   IsBillingLevelFullStr,
                                                                                   ID_FamilyFullStr,
                                                                                   CodeFullStr,
                                                                                   AuditTimeStampFullStr,
                                                                                   IsActiveFullStr,
                                                                                   TypeSubFamilyFullStr};

        public static readonly string LabelTsl = "Label";
        public static readonly string IsBillingLevelTsl = "IsBillingLevel";
        public static readonly string ID_FamilyTsl = "ID_Family";
        public static readonly string CodeTsl = "Code";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string IsActiveTsl = "IsActive";
        public static readonly string TypeSubFamilyTsl = "TypeSubFamily";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   LabelTsl,
                                                                                   IsBillingLevelTsl,
                                                                                   ID_FamilyTsl,
                                                                                   CodeTsl,
                                                                                   AuditTimeStampTsl,
                                                                                   IsActiveTsl,
                                                                                   TypeSubFamilyTsl};

        public ParcSubFamily():base()
        {
         InitParcSubFamily();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitParcSubFamily()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){LabelTsl,
                                                   IsBillingLevelTsl,
                                                   ID_FamilyTsl,
                                                   CodeTsl,
                                                   AuditTimeStampTsl,
                                                   IsActiveTsl,
                                                   TypeSubFamilyTsl};
        }

        /// <summary>
        /// Qualified key column, for queries that select or join on the sub-family key.
        /// </summary>
        public static readonly string PkIdFullStr = PrimaryKeyWithTableName;

        public void Dispose()
        {

        }
    }
}

using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one storage area of a store, mapped to the F_StorageAreas table;
    /// ID_F_Store names the store it belongs to.
    /// </summary>
    public class StorageAreas : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_StorageAreas";
        private const string PrimaryKeyColumn = "PK_FSA";
        public const string PrimaryKeyWithTableName = "F_StorageAreas.PK_FSA";

        public static readonly string NameFullStr = StorageAreas.DatatableName + ".Name";
        public string Name
        {
            get { return _Name;}
            set { _Name = value;}
        }
        string _Name = EmptyValues.STRING;

        public static readonly string CodeFullStr = StorageAreas.DatatableName + ".Code";
        public string Code
        {
            get { return _Code;}
            set { _Code = value;}
        }
        string _Code = EmptyValues.STRING;

        public static readonly string ReferenceFullStr = StorageAreas.DatatableName + ".Reference";
        public string Reference
        {
            get { return _Reference;}
            set { _Reference = value;}
        }
        string _Reference = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = StorageAreas.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string ID_F_StoreFullStr = StorageAreas.DatatableName + ".ID_F_Store";
        public string ID_F_Store
        {
            get { return _ID_F_Store;}
            set { _ID_F_Store = value;}
        }
        string _ID_F_Store = EmptyValues.STRING;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){NameFullStr,
                                                                                   CodeFullStr,
                                                                                   ReferenceFullStr,
                                                                                   AuditTimeStampFullStr,
                                                                                   ID_F_StoreFullStr};

        public static readonly string NameTsl = "Name";
        public static readonly string CodeTsl = "Code";
        public static readonly string ReferenceTsl = "Reference";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ID_F_StoreTsl = "ID_F_Store";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   NameTsl,
                                                                                   CodeTsl,
                                                                                   ReferenceTsl,
                                                                                   AuditTimeStampTsl,
                                                                                   ID_F_StoreTsl};

        public StorageAreas():base()
        {
         InitStorageAreas();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitStorageAreas()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){NameTsl,
                                                   CodeTsl,
                                                   ReferenceTsl,
                                                   AuditTimeStampTsl,
                                                   ID_F_StoreTsl};
        }

        public void Dispose()
        {

        }
    }
}

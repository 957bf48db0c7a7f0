using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Document attaché à un objet (table T_Document) : objet cible et son type, fichier source, type de données, nom, date, vignette, contenu, type de document.
    /// </summary>
    public class Document : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _ID_Target = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_Target
        {
            get { return _ID_Target; }
            set { _ID_Target = value; }
        }

        private byte _TargetType = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte TargetType
        {
            get { return _TargetType; }
            set { _TargetType = value; }
        }

        private string _SourceFileName = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string SourceFileName
        {
            get { return _SourceFileName; }
            set { _SourceFileName = value; }
        }

        private byte _DataType = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }

        private string _Name = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private DateTime _DateCreation = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime DateCreation
        {
            get { return _DateCreation; }
            set { _DateCreation = value; }
        }

        private byte[] _DataVignette = null;
        public byte[] DataVignette
        {
            get { return _DataVignette; }
            set { _DataVignette = value; }
        }

        private byte[] _Data = null;
        public byte[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private string _ID_T_DocumentsTypes = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_T_DocumentsTypes
        {
            get { return _ID_T_DocumentsTypes; }
            set { _ID_T_DocumentsTypes = value; }
        }

        #endregion

        #region 3) Init and free object
        public Document() :
            base()
        {
            InitDocument();
        }

        public void InitDocument()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                ID_TargetTsl,
                TargetTypeTsl,
                SourceFileNameTsl,
                DataTypeTsl,
                NameTsl,
                DateCreationTsl,
                DataVignetteTsl,
                DataTsl,
                ID_T_DocumentsTypesTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "T_Document";
        private const string PrimaryKeyColumn = "PK_TD";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string ID_TargetFullStr = DatatableName + ".ID_Target";
        public static readonly string TargetTypeFullStr = DatatableName + ".TargetType";
        public static readonly string SourceFileNameFullStr = DatatableName + ".SourceFileName";
        public static readonly string DataTypeFullStr = DatatableName + ".DataType";
        public static readonly string NameFullStr = DatatableName + ".Name";
        public static readonly string DateCreationFullStr = DatatableName + ".DateCreation";
        public static readonly string DataVignetteFullStr = DatatableName + ".DataVignette";
        public static readonly string DataFullStr = DatatableName + ".Data";
        public static readonly string ID_T_DocumentsTypesFullStr = DatatableName + ".ID_T_DocumentsTypes";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_TargetFullStr,
            TargetTypeFullStr,
            SourceFileNameFullStr,
            DataTypeFullStr,
            NameFullStr,
            DateCreationFullStr,
            DataVignetteFullStr,
            DataFullStr,
            ID_T_DocumentsTypesFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string ID_TargetTsl = "ID_Target";
        public static readonly string TargetTypeTsl = "TargetType";
        public static readonly string SourceFileNameTsl = "SourceFileName";
        public static readonly string DataTypeTsl = "DataType";
        public static readonly string NameTsl = "Name";
        public static readonly string DateCreationTsl = "DateCreation";
        public static readonly string DataVignetteTsl = "DataVignette";
        public static readonly string DataTsl = "Data";
        public static readonly string ID_T_DocumentsTypesTsl = "ID_T_DocumentsTypes";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_TargetTsl,
            TargetTypeTsl,
            SourceFileNameTsl,
            DataTypeTsl,
            NameTsl,
            DateCreationTsl,
            DataVignetteTsl,
            DataTsl,
            ID_T_DocumentsTypesTsl
        };
        #endregion
        #endregion
    }
}
#endregion

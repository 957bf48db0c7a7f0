using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Entreprise (table F_Enterprise).
    /// </summary>
    public class Enterprise : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _Code = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private string _Name = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _ID_PPT_PersonType = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_PPT_PersonType
        {
            get { return _ID_PPT_PersonType; }
            set { _ID_PPT_PersonType = value; }
        }

        private bool _Inactive = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }

        #endregion

        #region 3) Init and free object
        public Enterprise() :
            base()
        {
            InitEnterprise();
        }

        public void InitEnterprise()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                CodeTsl,
                NameTsl,
                ID_PPT_PersonTypeTsl,
                InactiveTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "F_Enterprise";
        private const string PrimaryKeyColumn = "PK_FE";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string CodeFullStr = DatatableName + ".Code";
        public static readonly string NameFullStr = DatatableName + ".Name";
        public static readonly string ID_PPT_PersonTypeFullStr = DatatableName + ".ID_PPT_PersonType";
        public static readonly string InactiveFullStr = DatatableName + ".Inactive";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            CodeFullStr,
            NameFullStr,
            ID_PPT_PersonTypeFullStr,
            InactiveFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string CodeTsl = "Code";
        public static readonly string NameTsl = "Name";
        public static readonly string ID_PPT_PersonTypeTsl = "ID_PPT_PersonType";
        public static readonly string InactiveTsl = "Inactive";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            CodeTsl,
            NameTsl,
            ID_PPT_PersonTypeTsl,
            InactiveTsl
        };
        #endregion
        #endregion
    }
}
#endregion

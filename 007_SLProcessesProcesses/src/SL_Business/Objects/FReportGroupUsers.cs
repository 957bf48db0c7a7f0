using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Rapport partagé avec un groupe d'utilisateurs d'une base (table F_ReportGroupUsers) : rapport d'origine (ID_FRGU_Parent), groupe, base.
    /// </summary>
    public class FReportGroupUsers : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _ID_FRGU_Parent = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_FRGU_Parent
        {
            get { return _ID_FRGU_Parent; }
            set { _ID_FRGU_Parent = value; }
        }

        private string _ID_F_GroupUsers = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_GroupUsers
        {
            get { return _ID_F_GroupUsers; }
            set { _ID_F_GroupUsers = value; }
        }

        private string _ID_F_Database = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Database
        {
            get { return _ID_F_Database; }
            set { _ID_F_Database = value; }
        }

        #endregion

        #region 3) Init and free object
        public FReportGroupUsers() :
            base()
        {
            InitFReportGroupUsers();
        }

        public void InitFReportGroupUsers()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                ID_FRGU_ParentTsl,
                ID_F_GroupUsersTsl,
                ID_F_DatabaseTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "F_ReportGroupUsers";
        private const string PrimaryKeyColumn = "PK_FRGU";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string ID_FRGU_ParentFullStr = DatatableName + ".ID_FRGU_Parent";
        public static readonly string ID_F_GroupUsersFullStr = DatatableName + ".ID_F_GroupUsers";
        public static readonly string ID_F_DatabaseFullStr = DatatableName + ".ID_F_Database";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_FRGU_ParentFullStr,
            ID_F_GroupUsersFullStr,
            ID_F_DatabaseFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string ID_FRGU_ParentTsl = "ID_FRGU_Parent";
        public static readonly string ID_F_GroupUsersTsl = "ID_F_GroupUsers";
        public static readonly string ID_F_DatabaseTsl = "ID_F_Database";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_FRGU_ParentTsl,
            ID_F_GroupUsersTsl,
            ID_F_DatabaseTsl
        };
        #endregion
        #endregion
    }
}
#endregion

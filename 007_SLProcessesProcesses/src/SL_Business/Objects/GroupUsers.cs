using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Groupe d'utilisateurs d'une base (table F_GroupUsers) : nom, mot de passe, profils, réglages (mêmes noms que IGroupUsers).
    /// </summary>
    public class GroupUsers : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _Pswd = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Pswd
        {
            get { return _Pswd; }
            set { _Pswd = value; }
        }

        private long _Profile = SL_ToolsSLV.Constants.EmptyValues.INT64;
        public long Profile
        {
            get { return _Profile; }
            set { _Profile = value; }
        }

        private byte[] _Settings = null;
        public byte[] Settings
        {
            get { return _Settings; }
            set { _Settings = value; }
        }

        private byte[] _Widgets = null;
        public byte[] Widgets
        {
            get { return _Widgets; }
            set { _Widgets = value; }
        }

        private string _GroupName = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }

        private byte _Language = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte Language
        {
            get { return _Language; }
            set { _Language = value; }
        }

        private string _ID_F_Database = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Database
        {
            get { return _ID_F_Database; }
            set { _ID_F_Database = value; }
        }

        private string _ID_F_Environnement = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Environnement
        {
            get { return _ID_F_Environnement; }
            set { _ID_F_Environnement = value; }
        }

        private string _ParcProfile = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ParcProfile
        {
            get { return _ParcProfile; }
            set { _ParcProfile = value; }
        }

        private string _SolidProfile = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string SolidProfile
        {
            get { return _SolidProfile; }
            set { _SolidProfile = value; }
        }

        #endregion

        #region 3) Init and free object
        public GroupUsers() :
            base()
        {
            InitGroupUsers();
        }

        public void InitGroupUsers()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                PswdTsl,
                ProfileTsl,
                SettingsTsl,
                WidgetsTsl,
                GroupNameTsl,
                LanguageTsl,
                ID_F_DatabaseTsl,
                ID_F_EnvironnementTsl,
                ParcProfileTsl,
                SolidProfileTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "F_GroupUsers";
        private const string PrimaryKeyColumn = "PK_FGU";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string PswdFullStr = DatatableName + ".Pswd";
        public static readonly string ProfileFullStr = DatatableName + ".Profile";
        public static readonly string SettingsFullStr = DatatableName + ".Settings";
        public static readonly string WidgetsFullStr = DatatableName + ".Widgets";
        public static readonly string GroupNameFullStr = DatatableName + ".GroupName";
        public static readonly string LanguageFullStr = DatatableName + ".Language";
        public static readonly string ID_F_DatabaseFullStr = DatatableName + ".ID_F_Database";
        public static readonly string ID_F_EnvironnementFullStr = DatatableName + ".ID_F_Environnement";
        public static readonly string ParcProfileFullStr = DatatableName + ".ParcProfile";
        public static readonly string SolidProfileFullStr = DatatableName + ".SolidProfile";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            PswdFullStr,
            ProfileFullStr,
            SettingsFullStr,
            WidgetsFullStr,
            GroupNameFullStr,
            LanguageFullStr,
            ID_F_DatabaseFullStr,
            ID_F_EnvironnementFullStr,
            ParcProfileFullStr,
            SolidProfileFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string PswdTsl = "Pswd";
        public static readonly string ProfileTsl = "Profile";
        public static readonly string SettingsTsl = "Settings";
        public static readonly string WidgetsTsl = "Widgets";
        public static readonly string GroupNameTsl = "GroupName";
        public static readonly string LanguageTsl = "Language";
        public static readonly string ID_F_DatabaseTsl = "ID_F_Database";
        public static readonly string ID_F_EnvironnementTsl = "ID_F_Environnement";
        public static readonly string ParcProfileTsl = "ParcProfile";
        public static readonly string SolidProfileTsl = "SolidProfile";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            PswdTsl,
            ProfileTsl,
            SettingsTsl,
            WidgetsTsl,
            GroupNameTsl,
            LanguageTsl,
            ID_F_DatabaseTsl,
            ID_F_EnvironnementTsl,
            ParcProfileTsl,
            SolidProfileTsl
        };
        #endregion
        #endregion
    }
}
#endregion

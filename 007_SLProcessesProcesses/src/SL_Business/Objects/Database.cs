using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Base de données déclarée dans la base de paramètres (table F_Database) : nom court (nom SQL), nom long, serveur, authentification Windows ou compte SQL (mot de passe chiffré, préfixé de '~'), chemins partagé et complet.
    /// </summary>
    public class Database : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _ShortName = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ShortName
        {
            get { return _ShortName; }
            set { _ShortName = value; }
        }

        private string _LongName = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string LongName
        {
            get { return _LongName; }
            set { _LongName = value; }
        }

        private string _Server = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Server
        {
            get { return _Server; }
            set { _Server = value; }
        }

        private bool _WindowsAuthentication = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool WindowsAuthentication
        {
            get { return _WindowsAuthentication; }
            set { _WindowsAuthentication = value; }
        }

        private string _UserName = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _Password = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        private string _SharedPath = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string SharedPath
        {
            get { return _SharedPath; }
            set { _SharedPath = value; }
        }

        private string _CompletePath = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string CompletePath
        {
            get { return _CompletePath; }
            set { _CompletePath = value; }
        }

        #endregion

        #region 3) Init and free object
        public Database() :
            base()
        {
            InitDatabase();
        }

        public void InitDatabase()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                ShortNameTsl,
                LongNameTsl,
                ServerTsl,
                WindowsAuthenticationTsl,
                UserNameTsl,
                PasswordTsl,
                SharedPathTsl,
                CompletePathTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "F_Database";
        private const string PrimaryKeyColumn = "PK_Dt";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string ShortNameFullStr = DatatableName + ".ShortName";
        public static readonly string LongNameFullStr = DatatableName + ".LongName";
        public static readonly string ServerFullStr = DatatableName + ".Server";
        public static readonly string WindowsAuthenticationFullStr = DatatableName + ".WindowsAuthentication";
        public static readonly string UserNameFullStr = DatatableName + ".UserName";
        public static readonly string PasswordFullStr = DatatableName + ".Password";
        public static readonly string SharedPathFullStr = DatatableName + ".SharedPath";
        public static readonly string CompletePathFullStr = DatatableName + ".CompletePath";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ShortNameFullStr,
            LongNameFullStr,
            ServerFullStr,
            WindowsAuthenticationFullStr,
            UserNameFullStr,
            PasswordFullStr,
            SharedPathFullStr,
            CompletePathFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string ShortNameTsl = "ShortName";
        public static readonly string LongNameTsl = "LongName";
        public static readonly string ServerTsl = "Server";
        public static readonly string WindowsAuthenticationTsl = "WindowsAuthentication";
        public static readonly string UserNameTsl = "UserName";
        public static readonly string PasswordTsl = "Password";
        public static readonly string SharedPathTsl = "SharedPath";
        public static readonly string CompletePathTsl = "CompletePath";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ShortNameTsl,
            LongNameTsl,
            ServerTsl,
            WindowsAuthenticationTsl,
            UserNameTsl,
            PasswordTsl,
            SharedPathTsl,
            CompletePathTsl
        };
        #endregion
        #endregion
    }
}
#endregion

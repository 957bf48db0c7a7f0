using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Suivi d'un utilisateur (table T_MonitoringUser) : session de l'utilisateur, objet visé, type de l'objet visé, date (mêmes noms que IMonitoringUser).
    /// </summary>
    public class MonitoringUser : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _ID_Target = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_Target
        {
            get { return _ID_Target; }
            set { _ID_Target = value; }
        }

        private string _ID_UserSession = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_UserSession
        {
            get { return _ID_UserSession; }
            set { _ID_UserSession = value; }
        }

        private string _ID_E_Target = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_E_Target
        {
            get { return _ID_E_Target; }
            set { _ID_E_Target = value; }
        }

        private DateTime _AudiTimeStamp = DateTime.MinValue;
        public DateTime AudiTimeStamp
        {
            get { return _AudiTimeStamp; }
            set { _AudiTimeStamp = value; }
        }
        #endregion

        #region 3) Init and free object
        public MonitoringUser() :
            base()
        {
            InitMonitoringUser();
        }

        public void InitMonitoringUser()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                ID_TargetTsl,
                ID_UserSessionTsl,
                ID_E_TargetTsl,
                AudiTimeStampTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "T_MonitoringUser";
        private const string PrimaryKeyColumn = "PK_TMU";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string ID_TargetFullStr = DatatableName + ".ID_Target";
        public static readonly string ID_UserSessionFullStr = DatatableName + ".ID_UserSession";
        public static readonly string ID_E_TargetFullStr = DatatableName + ".ID_E_Target";
        public static readonly string AudiTimeStampFullStr = DatatableName + ".AudiTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_TargetFullStr,
            ID_UserSessionFullStr,
            ID_E_TargetFullStr,
            AudiTimeStampFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string ID_TargetTsl = "ID_Target";
        public static readonly string ID_UserSessionTsl = "ID_UserSession";
        public static readonly string ID_E_TargetTsl = "ID_E_Target";
        public static readonly string AudiTimeStampTsl = "AudiTimeStamp";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_TargetTsl,
            ID_UserSessionTsl,
            ID_E_TargetTsl,
            AudiTimeStampTsl
        };
        #endregion
        #endregion
    }
}
#endregion

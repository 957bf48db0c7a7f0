/*
 * Describes one row of the F_Login table as a business object: twenty-one read/write properties
 * hold the row's values, and static string tables give each property a table-qualified column name
 * and a bare name. The constructor runs InitLogin, which gives the inherited TableName, PrimaryKey
 * and _allPropertiesSaving members the table name, the PK_Lg key column and the list of bare
 * names. The three name lists share one field order. Adding a column means adding a backing field,
 * a property, a FullStr string, a Tsl string and an entry in each list.
 */
using System;
using System.Collections.Generic;
using SL_ToolsSLV;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Each property is a plain backing-field pair with no validation or change tracking in this
    /// class, so any value, including a null string, is stored as given.
    /// </summary>
    public class Login : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        /// <summary>
        /// The string, long, DateTime and bool fields start from the matching SL_ToolsSLV
        /// EmptyValues constant, not the language default. A new Login therefore reports those
        /// constants until values are assigned.
        /// </summary>
        private string _ID_F_ParamUser = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_ParamUser
        {
            get { return _ID_F_ParamUser; }
            set { _ID_F_ParamUser = value; }
        }

        private string _Pswd = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Pswd
        {
            get { return _Pswd; }
            set { _Pswd = value; }
        }

        /// <summary>
        /// Profile is the only numeric field, a long, while the other identifier-like fields are
        /// strings; its FullStr and Tsl entries still follow the same naming pattern.
        /// </summary>
        private long _Profile = SL_ToolsSLV.Constants.EmptyValues.INT64;
        public long Profile
        {
            get { return _Profile; }
            set { _Profile = value; }
        }

        private string _ID_F_Database = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Database
        {
            get { return _ID_F_Database; }
            set { _ID_F_Database = value; }
        }

        private string _ID_F_GroupUsers = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_GroupUsers
        {
            get { return _ID_F_GroupUsers; }
            set { _ID_F_GroupUsers = value; }
        }

        private string _ID_FP_Person = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_FP_Person
        {
            get { return _ID_FP_Person; }
            set { _ID_FP_Person = value; }
        }

        private string _ID_FE_Enterprise = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_FE_Enterprise
        {
            get { return _ID_FE_Enterprise; }
            set { _ID_FE_Enterprise = value; }
        }

        private string _ID_FV_Vehicle = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_FV_Vehicle
        {
            get { return _ID_FV_Vehicle; }
            set { _ID_FV_Vehicle = value; }
        }

        /// <summary>
        /// The PeriodBegin/PeriodEnd pair and the ArchiveShowBegin/ArchiveShowEnd pair are stored
        /// independently. Nothing in this class checks that a begin value comes before its end
        /// value.
        /// </summary>
        private DateTime _PeriodBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime PeriodBegin
        {
            get { return _PeriodBegin; }
            set { _PeriodBegin = value; }
        }

        private DateTime _PeriodEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime PeriodEnd
        {
            get { return _PeriodEnd; }
            set { _PeriodEnd = value; }
        }

        private string _ID_F_Tour = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Tour
        {
            get { return _ID_F_Tour; }
            set { _ID_F_Tour = value; }
        }

        private bool _SwitchTourActive = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool SwitchTourActive
        {
            get { return _SwitchTourActive; }
            set { _SwitchTourActive = value; }
        }

        private string _ID_F_Level = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Level
        {
            get { return _ID_F_Level; }
            set { _ID_F_Level = value; }
        }

        private string _ID_F_Group = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Group
        {
            get { return _ID_F_Group; }
            set { _ID_F_Group = value; }
        }

        private string _ID_F_Activity = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Activity
        {
            get { return _ID_F_Activity; }
            set { _ID_F_Activity = value; }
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

        /// <summary>
        /// Widgets is the only field that starts as null instead of an EmptyValues constant, so
        /// callers must check for null before using the byte array.
        /// </summary>
        private byte[] _Widgets = null;
        public byte[] Widgets
        {
            get { return _Widgets; }
            set { _Widgets = value; }
        }

    	private DateTime _ArchiveShowBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
    	public DateTime ArchiveShowBegin
    	{
    		get { return _ArchiveShowBegin; }
    		set { _ArchiveShowBegin = value; }
    	}

    	private DateTime _ArchiveShowEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
    	public DateTime ArchiveShowEnd
    	{
    		get { return _ArchiveShowEnd; }
    		set { _ArchiveShowEnd = value; }
    	}
        #endregion

        #region 3) Init and free object

        #region 3.3) Init object
        /// <summary>
        /// The base constructor runs first and InitLogin runs after it, so the inherited TableName,
        /// PrimaryKey and saving list are set only once FkBusinessObject has done its own setup.
        /// </summary>
        public Login() : 
            base()
        {
            InitLogin();
        }

        /// <summary>
        /// This method is public, so it can be called again on an existing instance. Each call
        /// assigns a new list to _allPropertiesSaving rather than appending to it, so repeated
        /// calls leave no duplicate names.
        /// </summary>
        public void InitLogin()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // The bare names follow the same order as AllPropertiesFullStr, and the same order as
            // AllPropertiesTsl after that list's first entry. PkIdPropertyName is not included, so
            // the primary key is left out of this saving list.
            _allPropertiesSaving = new List<string>()
            {
                ID_F_ParamUserTsl,
                PswdTsl,
                ProfileTsl,
                ID_F_DatabaseTsl,
                ID_F_GroupUsersTsl,
                ID_FP_PersonTsl,
                ID_FE_EnterpriseTsl,
                ID_FV_VehicleTsl,
                PeriodBeginTsl,
                PeriodEndTsl,
                ID_F_TourTsl,
                SwitchTourActiveTsl,
                ID_F_LevelTsl,
                ID_F_GroupTsl,
                 ID_F_ActivityTsl,
                 ID_F_EnvironnementTsl,
                 ParcProfileTsl,
                 SolidProfileTsl,
                 WidgetsTsl,
                 ArchiveShowBeginTsl, 
                 ArchiveShowEndTsl
        };
        }

    	public void Dispose()
    	{
           
    	}
    	#endregion

    	#endregion

        #region 4) Database properties
        /// <summary>
        /// These are const and fixed at compile time, so the static readonly strings below can use
        /// them whatever their declaration order.
        /// </summary>
        public const string DatatableName = "F_Login";
        private const string PrimaryKeyColumn = "PK_Lg";
        /// <summary>
        /// Evaluates to "F_Login.PK_Lg".
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        /// <summary>
        /// Each FullStr joins the table name, a dot and a column name, for example
        /// "F_Login.ID_F_ParamUser". The column part matches the Tsl string and the property name
        /// of the same entry.
        /// </summary>
        public static readonly string ID_F_ParamUserFullStr = DatatableName + ".ID_F_ParamUser";
        public static readonly string PswdFullStr = DatatableName + ".Pswd";
        public static readonly string ProfileFullStr = DatatableName + ".Profile";
        public static readonly string ID_F_DatabaseFullStr = DatatableName + ".ID_F_Database";
        public static readonly string ID_F_GroupUsersFullStr = DatatableName + ".ID_F_GroupUsers";
        public static readonly string ID_FP_PersonFullStr = DatatableName + ".ID_FP_Person";
        public static readonly string ID_FE_EnterpriseFullStr = DatatableName + ".ID_FE_Enterprise";
        public static readonly string ID_FV_VehicleFullStr = DatatableName + ".ID_FV_Vehicle";
        public static readonly string PeriodBeginFullStr = DatatableName + ".PeriodBegin";
        public static readonly string PeriodEndFullStr = DatatableName + ".PeriodEnd";
        public static readonly string ID_F_TourFullStr = DatatableName + ".ID_F_Tour";
        public static readonly string SwitchTourActiveFullStr = DatatableName + ".SwitchTourActive";
        public static readonly string ID_F_LevelFullStr = DatatableName + ".ID_F_Level";
        public static readonly string ID_F_GroupFullStr = DatatableName + ".ID_F_Group";
        public static readonly string ID_F_ActivityFullStr = DatatableName + ".ID_F_Activity";
        public static readonly string ID_F_EnvironnementFullStr = DatatableName + ".ID_F_Environnement";
        public static readonly string ParcProfileFullStr = DatatableName + ".ParcProfile";
        public static readonly string SolidProfileFullStr = DatatableName + ".SolidProfile";
        public static readonly string WidgetsFullStr = DatatableName + ".Widgets";
		public static readonly string ArchiveShowBeginFullStr = DatatableName + ".ArchiveShowBegin";
		public static readonly string ArchiveShowEndFullStr = DatatableName + ".ArchiveShowEnd";

        /// <summary>
        /// Static readonly fields initialize in textual order, so this list must stay below the
        /// FullStr strings it reads; placed above them, it would capture null entries. It has no
        /// primary key entry, because the key's qualified name is held in PrimaryKeyWithTableName.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_F_ParamUserFullStr,
            PswdFullStr,
            ProfileFullStr,
            ID_F_DatabaseFullStr,
            ID_F_GroupUsersFullStr,
            ID_FP_PersonFullStr,
            ID_FE_EnterpriseFullStr,
            ID_FV_VehicleFullStr,
            PeriodBeginFullStr,
            PeriodEndFullStr,
            ID_F_TourFullStr,
            SwitchTourActiveFullStr,
            ID_F_LevelFullStr,
            ID_F_GroupFullStr,
            ID_F_ActivityFullStr,
            ID_F_EnvironnementFullStr,
            ParcProfileFullStr,
            SolidProfileFullStr,
            WidgetsFullStr, 
            ArchiveShowBeginFullStr,
            ArchiveShowEndFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        /// <summary>
        /// Each Tsl string equals the name of its C# property; for example, PeriodBeginTsl is
        /// "PeriodBegin". Renaming a property without changing its string makes the two differ.
        /// </summary>
        public static readonly string ID_F_ParamUserTsl = "ID_F_ParamUser";
        public static readonly string PswdTsl = "Pswd";
        public static readonly string ProfileTsl = "Profile";
        public static readonly string ID_F_DatabaseTsl = "ID_F_Database";
        public static readonly string ID_F_GroupUsersTsl = "ID_F_GroupUsers";
        public static readonly string ID_FP_PersonTsl = "ID_FP_Person";
        public static readonly string ID_FE_EnterpriseTsl = "ID_FE_Enterprise";
        public static readonly string ID_FV_VehicleTsl = "ID_FV_Vehicle";
        public static readonly string PeriodBeginTsl = "PeriodBegin";
        public static readonly string PeriodEndTsl = "PeriodEnd";
        public static readonly string ID_F_TourTsl = "ID_F_Tour";
        public static readonly string SwitchTourActiveTsl = "SwitchTourActive";
        public static readonly string ID_F_LevelTsl = "ID_F_Level";
        public static readonly string ID_F_GroupTsl = "ID_F_Group";
		public static readonly string ID_F_ActivityTsl = "ID_F_Activity";
		public static readonly string ID_F_EnvironnementTsl = "ID_F_Environnement";
        public static readonly string ParcProfileTsl = "ParcProfile";
        public static readonly string SolidProfileTsl = "SolidProfile";
        public static readonly string WidgetsTsl = "Widgets";
        
		public static readonly string ArchiveShowBeginTsl = "ArchiveShowBegin";
		public static readonly string ArchiveShowEndTsl = "ArchiveShowEnd";

        /// <summary>
        /// Unlike the saving list built in InitLogin, this list starts with the inherited
        /// PkIdPropertyName, which gives twenty-two entries against twenty-one. It must also stay
        /// below the strings it reads, for the same initialization-order reason as
        /// AllPropertiesFullStr.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_F_ParamUserTsl,
            PswdTsl,
            ProfileTsl,
            ID_F_DatabaseTsl,
            ID_F_GroupUsersTsl,
            ID_FP_PersonTsl,
            ID_FE_EnterpriseTsl,
            ID_FV_VehicleTsl,
            PeriodBeginTsl,
            PeriodEndTsl,
            ID_F_TourTsl,
            SwitchTourActiveTsl,
            ID_F_LevelTsl,
            ID_F_GroupTsl,
            ID_F_ActivityTsl,
            ID_F_EnvironnementTsl,
            ParcProfileTsl,
            SolidProfileTsl,
            WidgetsTsl,
            ArchiveShowBeginTsl,
            ArchiveShowEndTsl
        };
        #endregion	
		#endregion
    }
}
#endregion

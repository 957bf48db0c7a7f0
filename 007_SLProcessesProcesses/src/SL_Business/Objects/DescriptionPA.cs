using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Description de la base parc (table P_DescriptionPA) : nom long, version, dates, intégrité et réglages de sauvegarde, comme DescriptionP.
    /// </summary>
    public class DescriptionPA : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _LongName = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string LongName
        {
            get { return _LongName; }
            set { _LongName = value; }
        }

        private int _Version = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        private DateTime _CreationDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime CreationDate
        {
            get { return _CreationDate; }
            set { _CreationDate = value; }
        }

        private DateTime _ModificationDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime ModificationDate
        {
            get { return _ModificationDate; }
            set { _ModificationDate = value; }
        }

        private string _Integrity = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Integrity
        {
            get { return _Integrity; }
            set { _Integrity = value; }
        }

        private string _BackupRootOnServer = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string BackupRootOnServer
        {
            get { return _BackupRootOnServer; }
            set { _BackupRootOnServer = value; }
        }

        private DateTime _BackupLastDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime BackupLastDate
        {
            get { return _BackupLastDate; }
            set { _BackupLastDate = value; }
        }

        private bool _BackupDaysAlarm = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool BackupDaysAlarm
        {
            get { return _BackupDaysAlarm; }
            set { _BackupDaysAlarm = value; }
        }

        private int _BackupNbDaysAlarm = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int BackupNbDaysAlarm
        {
            get { return _BackupNbDaysAlarm; }
            set { _BackupNbDaysAlarm = value; }
        }

        private bool _BackupAutomatic = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool BackupAutomatic
        {
            get { return _BackupAutomatic; }
            set { _BackupAutomatic = value; }
        }

        private int _BackupAutoNbDays = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int BackupAutoNbDays
        {
            get { return _BackupAutoNbDays; }
            set { _BackupAutoNbDays = value; }
        }

        private int _BackupMaxDBFilesCount = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int BackupMaxDBFilesCount
        {
            get { return _BackupMaxDBFilesCount; }
            set { _BackupMaxDBFilesCount = value; }
        }

        private bool _CanNotUpdateDatabase = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool CanNotUpdateDatabase
        {
            get { return _CanNotUpdateDatabase; }
            set { _CanNotUpdateDatabase = value; }
        }

        private string _BackupRootDuplicate = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string BackupRootDuplicate
        {
            get { return _BackupRootDuplicate; }
            set { _BackupRootDuplicate = value; }
        }

        #endregion

        #region 3) Init and free object
        public DescriptionPA() :
            base()
        {
            InitDescriptionPA();
        }

        public void InitDescriptionPA()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                LongNameTsl,
                VersionTsl,
                CreationDateTsl,
                ModificationDateTsl,
                IntegrityTsl,
                BackupRootOnServerTsl,
                BackupLastDateTsl,
                BackupDaysAlarmTsl,
                BackupNbDaysAlarmTsl,
                BackupAutomaticTsl,
                BackupAutoNbDaysTsl,
                BackupMaxDBFilesCountTsl,
                CanNotUpdateDatabaseTsl,
                BackupRootDuplicateTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "P_DescriptionPA";
        private const string PrimaryKeyColumn = "PK_Desc";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string LongNameFullStr = DatatableName + ".LongName";
        public static readonly string VersionFullStr = DatatableName + ".Version";
        public static readonly string CreationDateFullStr = DatatableName + ".CreationDate";
        public static readonly string ModificationDateFullStr = DatatableName + ".ModificationDate";
        public static readonly string IntegrityFullStr = DatatableName + ".Integrity";
        public static readonly string BackupRootOnServerFullStr = DatatableName + ".BackupRootOnServer";
        public static readonly string BackupLastDateFullStr = DatatableName + ".BackupLastDate";
        public static readonly string BackupDaysAlarmFullStr = DatatableName + ".BackupDaysAlarm";
        public static readonly string BackupNbDaysAlarmFullStr = DatatableName + ".BackupNbDaysAlarm";
        public static readonly string BackupAutomaticFullStr = DatatableName + ".BackupAutomatic";
        public static readonly string BackupAutoNbDaysFullStr = DatatableName + ".BackupAutoNbDays";
        public static readonly string BackupMaxDBFilesCountFullStr = DatatableName + ".BackupMaxDBFilesCount";
        public static readonly string CanNotUpdateDatabaseFullStr = DatatableName + ".CanNotUpdateDatabase";
        public static readonly string BackupRootDuplicateFullStr = DatatableName + ".BackupRootDuplicate";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            LongNameFullStr,
            VersionFullStr,
            CreationDateFullStr,
            ModificationDateFullStr,
            IntegrityFullStr,
            BackupRootOnServerFullStr,
            BackupLastDateFullStr,
            BackupDaysAlarmFullStr,
            BackupNbDaysAlarmFullStr,
            BackupAutomaticFullStr,
            BackupAutoNbDaysFullStr,
            BackupMaxDBFilesCountFullStr,
            CanNotUpdateDatabaseFullStr,
            BackupRootDuplicateFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string LongNameTsl = "LongName";
        public static readonly string VersionTsl = "Version";
        public static readonly string CreationDateTsl = "CreationDate";
        public static readonly string ModificationDateTsl = "ModificationDate";
        public static readonly string IntegrityTsl = "Integrity";
        public static readonly string BackupRootOnServerTsl = "BackupRootOnServer";
        public static readonly string BackupLastDateTsl = "BackupLastDate";
        public static readonly string BackupDaysAlarmTsl = "BackupDaysAlarm";
        public static readonly string BackupNbDaysAlarmTsl = "BackupNbDaysAlarm";
        public static readonly string BackupAutomaticTsl = "BackupAutomatic";
        public static readonly string BackupAutoNbDaysTsl = "BackupAutoNbDays";
        public static readonly string BackupMaxDBFilesCountTsl = "BackupMaxDBFilesCount";
        public static readonly string CanNotUpdateDatabaseTsl = "CanNotUpdateDatabase";
        public static readonly string BackupRootDuplicateTsl = "BackupRootDuplicate";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            LongNameTsl,
            VersionTsl,
            CreationDateTsl,
            ModificationDateTsl,
            IntegrityTsl,
            BackupRootOnServerTsl,
            BackupLastDateTsl,
            BackupDaysAlarmTsl,
            BackupNbDaysAlarmTsl,
            BackupAutomaticTsl,
            BackupAutoNbDaysTsl,
            BackupMaxDBFilesCountTsl,
            CanNotUpdateDatabaseTsl,
            BackupRootDuplicateTsl
        };
        #endregion
        #endregion
    }
}
#endregion

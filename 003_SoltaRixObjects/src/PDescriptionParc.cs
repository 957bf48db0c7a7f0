/*
 * Represents one record of the P_DescriptionParc table as a business object. It has fourteen
 * settable properties: a name, a version, creation and modification dates, an integrity string,
 * several backup settings and a flag on database updates. The constructor gives the inherited base
 * its table name, its key column and a list of property names to save. Two static catalogues name
 * the same properties, once bare and once prefixed with the table name, both in the order the
 * properties are declared. The constants and catalogues let callers build column references
 * without repeating string literals.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;

using SL_ToolsSLV;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    public class PDescriptionParc : SL_Business.Objects.FkBusinessObject
    {
        /// <summary>
        /// Used both as the table name handed to the base class and as the prefix of every FullStr
        /// name below.
        /// </summary>
        public const string DatatableName = "P_DescriptionParc";
        private const string PrimaryKeyColumn = "PK_PDPA";
        /// <summary>
        /// Spells the table name out again instead of using DatatableName, so renaming the table
        /// means changing both. The result is "P_DescriptionParc.PK_PDPA".
        /// </summary>
        public const string PrimaryKeyWithTableName = "P_DescriptionParc" + "." + PrimaryKeyColumn;



        #region *-*-*-*-*-* P R O P E R T I E S *-*-*-*-*-*
        #region "LongName"
        private string _LongName = EmptyValues.STRING;
        public string LongName
        {
            get { return _LongName; }
            set { _LongName = value; }
        }
        #endregion

        #region "Version"
        private int _Version = EmptyValues.INT32;
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        #endregion

        #region "CreationDate"
        /// <summary>
        /// The initializer runs for each new instance, so every object is stamped with the local
        /// clock at the moment it is built, not once per program run.
        /// </summary>
        private DateTime _CreationDate = DateTime.Now;
        public DateTime CreationDate
        {
            get { return _CreationDate; }
            set { _CreationDate = value; }
        }
        #endregion

        #region "ModificationDate"
        /// <summary>
        /// This clock is read separately from CreationDate, so on a fresh object the two stamps can
        /// differ by a few ticks rather than being exactly equal.
        /// </summary>
        private DateTime _ModificationDate = DateTime.Now;
        public DateTime ModificationDate
        {
            get { return _ModificationDate; }
            set { _ModificationDate = value; }
        }
        #endregion

        #region "Integrity"
        private string _Integrity = EmptyValues.STRING;
        public string Integrity
        {
            get { return _Integrity; }
            set { _Integrity = value; }
        }
        #endregion

        #region "BackupRootOnServer"
        private string _BackupRootOnServer = EmptyValues.STRING;
        public string BackupRootOnServer
        {
            get { return _BackupRootOnServer; }
            set { _BackupRootOnServer = value; }
        }
        #endregion

        #region "BackupLastDate"
        private DateTime _BackupLastDate = EmptyValues.DATETIME;
        public DateTime BackupLastDate
        {
            get { return _BackupLastDate; }
            set { _BackupLastDate = value; }
        }
        #endregion

        #region "BackupDaysAlarm"
        private bool _BackupDaysAlarm = EmptyValues.BOOLEAN;
        public bool BackupDaysAlarm
        {
            get { return _BackupDaysAlarm; }
            set { _BackupDaysAlarm = value; }
        }
        #endregion

        #region "BackupNbDaysAlarm"
        /// <summary>
        /// This field and the two other backup counts below start at a literal 0, while Version and
        /// the string, date and boolean fields start at EmptyValues markers. A fresh object
        /// therefore reports 0 here rather than the library's empty value.
        /// </summary>
        private int _BackupNbDaysAlarm = 0;
        public int BackupNbDaysAlarm
        {
            get { return _BackupNbDaysAlarm; }
            set { _BackupNbDaysAlarm = value; }
        }
        #endregion

        #region "BackupAutomatic"
        private bool _BackupAutomatic = EmptyValues.BOOLEAN;
        public bool BackupAutomatic
        {
            get { return _BackupAutomatic; }
            set { _BackupAutomatic = value; }
        }
        #endregion

        #region "BackupAutoNbDays"
        private int _BackupAutoNbDays = 0;
        public int BackupAutoNbDays
        {
            get { return _BackupAutoNbDays; }
            set { _BackupAutoNbDays = value; }
        }
        #endregion

        #region "BackupMaxDBFilesCount"
        private int _BackupMaxDBFilesCount = 0;
        public int BackupMaxDBFilesCount
        {
            get { return _BackupMaxDBFilesCount; }
            set { _BackupMaxDBFilesCount = value; }
        }
        #endregion

        #region "CanNotUpdateDatabase"
        private bool _CanNotUpdateDatabase = false;
        public bool CanNotUpdateDatabase
        {
            get { return _CanNotUpdateDatabase; }
            set { _CanNotUpdateDatabase = value; }
        }
        #endregion

        #region "BackupRootDuplicate"
        private string _BackupRootDuplicate = EmptyValues.STRING;
        public string BackupRootDuplicate
        {
            get { return _BackupRootDuplicate; }
            set { _BackupRootDuplicate = value; }
        }
        #endregion
        #endregion

        #region *-*-*-*-*-* C O N S T R U C T O R S *-*-*-*-*-*
        /// <summary>
        /// All setup is delegated to InitPDescriptionParc, so the table, key and saving list are
        /// defined in one place.
        /// </summary>
        public PDescriptionParc()
        {
            InitPDescriptionParc();
        }
        /// <summary>
        /// The method is public, so it can be called again on a live object. A second call
        /// reassigns the table name and key and replaces the saving list with a new one, but leaves
        /// every property value as it was. The list holds the fourteen bare names and leaves out
        /// PkIdPropertyName, which AllPropertiesTsl does include.
        /// </summary>
        public void InitPDescriptionParc()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            this._allPropertiesSaving = new List<string>()
            {  
                 LongNameTsl
                ,VersionTsl
                ,CreationDateTsl
                ,ModificationDateTsl
                ,IntegrityTsl
                ,BackupRootOnServerTsl
                ,BackupLastDateTsl
                ,BackupDaysAlarmTsl
                ,BackupNbDaysAlarmTsl
                ,BackupAutomaticTsl
                ,BackupAutoNbDaysTsl
                ,BackupMaxDBFilesCountTsl
                ,CanNotUpdateDatabaseTsl
                ,BackupRootDuplicateTsl
            } ;
        }
        #endregion
        #region *-*-*-*-*-* S Y S T E M *-*-*-*-*-*
        #region " P r o p e r t y   C o n t a i n e r   L i t t l e   S t r i n g "
        
        /// <summary>
        /// Static readonly initializers run in textual order. These strings must therefore stay
        /// above AllPropertiesFullStr, or that list would capture nulls. For example,
        /// LongNameFullStr evaluates to "P_DescriptionParc.LongName".
        /// </summary>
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

        /// <summary>
        /// Keeps the declaration order of the properties and has no entry for the key column, so it
        /// holds fourteen qualified names.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            LongNameFullStr
            ,VersionFullStr
            ,CreationDateFullStr
            ,ModificationDateFullStr
            ,IntegrityFullStr
            ,BackupRootOnServerFullStr
            ,BackupLastDateFullStr
            ,BackupDaysAlarmFullStr
            ,BackupNbDaysAlarmFullStr
            ,BackupAutomaticFullStr
            ,BackupAutoNbDaysFullStr
            ,BackupMaxDBFilesCountFullStr
            ,CanNotUpdateDatabaseFullStr
            ,BackupRootDuplicateFullStr
        };
        #endregion

        #region " P r o p e r t y   C o n t a i n e r  "
        /// <summary>
        /// Each value equals its property's identifier exactly. The constructor's saving list is
        /// built from these, so renaming a property without updating its string would break that
        /// match.
        /// </summary>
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

        /// <summary>
        /// Starts with the inherited PkIdPropertyName, giving fifteen entries against the fourteen
        /// in the instance saving list. Code indexing the two lists by position must account for
        /// that offset.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName
            ,LongNameTsl
            ,VersionTsl
            ,CreationDateTsl
            ,ModificationDateTsl
            ,IntegrityTsl
            ,BackupRootOnServerTsl
            ,BackupLastDateTsl
            ,BackupDaysAlarmTsl
            ,BackupNbDaysAlarmTsl
            ,BackupAutomaticTsl
            ,BackupAutoNbDaysTsl
            ,BackupMaxDBFilesCountTsl
            ,CanNotUpdateDatabaseTsl
            ,BackupRootDuplicateTsl
        };
        #endregion

        #endregion



        #region "Disposable"
        public void Dispose()
        {
        }
        #endregion

    }
}

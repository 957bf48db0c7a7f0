/*
 * Maps one row of the P_Description table onto an in-memory object holding database-wide values: a
 * long name, a version number, creation and modification dates, an integrity string and a set of
 * backup options. Static strings give each column's bare name and its table-qualified form, and
 * two static lists gather them for code that handles columns generically. The constructor passes
 * the table name, key column and the list of columns to save to members inherited from
 * FkBusinessObject. The properties are plain get/set pairs that check nothing, so any value, null
 * strings included, is stored as given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SL_Tools;

using SL_ToolsSLV;
using SL_ToolsSLV.Constants;

namespace SL_Business.Objects
{
    /// <summary>
    /// class describing the database (version, integrity and backup settings).
    /// </summary>
    public class Description : FkBusinessObject, IDisposable
    {
        #region Static values
        /// <summary>
        /// Serves twice: as the prefix of every FullStr field below, and through InitDescription as
        /// the object's TableName. Being const, it has its value before any static initializer
        /// runs, wherever it sits in the class.
        /// </summary>
        public const string DatatableName = "P_Description";
        /// <summary>
        /// Private, so other code sees the key name only through PrimaryKeyWithTableName or the
        /// inherited PrimaryKey that InitDescription sets.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_Desc";
        /// <summary>
        /// This is written out as a literal rather than built from DatatableName and
        /// PrimaryKeyColumn, so it must be edited together with them; with the current values it
        /// equals DatatableName + "." + PrimaryKeyColumn.
        /// </summary>
        public const string PrimaryKeyWithTableName = "P_Description.PK_Desc";

        #region DataColumn names and their afferent FullString
        #region LongName
        /// <summary>
        /// Each ...Tsl field is a bare column name matching the property of the same name. They are
        /// static readonly, not const, so they are assigned in textual order. AllPropertiesTsl is
        /// declared after them and relies on that order; moved above them, it would capture nulls.
        /// </summary>
        public static readonly string LongNameTsl = "LongName";
        #endregion
        #region Version
        public static readonly string VersionTsl = "Version";
        #endregion
        #region CreationDate
        public static readonly string CreationDateTsl = "CreationDate";
        #endregion
        #region ModificationDate
        public static readonly string ModificationDateTsl = "ModificationDate";
        #endregion
        #region Integrity
        public static readonly string IntegrityTsl = "Integrity";
        #endregion
        #region BackupRootOnServer
        public static readonly string BackupRootOnServerTsl = "BackupRootOnServer";
        #endregion
        #region BackupLastDate
        public static readonly string BackupLastDateTsl = "BackupLastDate";
        #endregion
        #region BackupDaysAlarm
        public static readonly string BackupDaysAlarmTsl = "BackupDaysAlarm";
        #endregion
        #region BackupNbDaysAlarm
        public static readonly string BackupNbDaysAlarmTsl = "BackupNbDaysAlarm";
        #endregion
        #region BackupAutomatic
        public static readonly string BackupAutomaticTsl = "BackupAutomatic";
        #endregion
        #region BackupAutoNbDays
        public static readonly string BackupAutoNbDaysTsl = "BackupAutoNbDays";
        #endregion
        #region BackupMaxDBFilesCount
        public static readonly string BackupMaxDBFilesCountTsl = "BackupMaxDBFilesCount";
        #endregion
        #region CanNotUpdateDatabase
        public static readonly string CanNotUpdateDatabaseTsl = "CanNotUpdateDatabase";
        #endregion
        #region BackupRootDuplicate
        public static readonly string BackupRootDuplicateTsl = "BackupRootDuplicate";
        #endregion

        // list of all property columns *utilizes strings above!*
        public static readonly List<string> AllPropertiesTsl = new List<string>
        {
            PkIdPropertyName, LongNameTsl, VersionTsl, CreationDateTsl, ModificationDateTsl, IntegrityTsl, BackupRootOnServerTsl, BackupLastDateTsl, BackupDaysAlarmTsl, BackupNbDaysAlarmTsl, BackupAutomaticTsl, BackupAutoNbDaysTsl, BackupMaxDBFilesCountTsl, CanNotUpdateDatabaseTsl, BackupRootDuplicateTsl
        };
        #endregion // DataColumn names and their afferent FullString

        #region Static DataColumn full string names
        #region LongName
        /// <summary>
        /// Each ...FullStr field is the table name, a dot and the bare name, e.g. VersionFullStr is
        /// "P_Description.Version". This separates it from the same-named column of P_DescriptionP.
        /// These fields also rely on the Tsl fields being declared earlier.
        /// </summary>
        public static readonly string LongNameFullStr = DatatableName + "." + LongNameTsl;
        #endregion
        #region Version
        public static readonly string VersionFullStr = DatatableName + "." + VersionTsl;
        #endregion
        #region CreationDate
        public static readonly string CreationDateFullStr = DatatableName + "." + CreationDateTsl;
        #endregion
        #region ModificationDate
        public static readonly string ModificationDateFullStr = DatatableName + "." + ModificationDateTsl;
        #endregion
        #region Integrity
        public static readonly string IntegrityFullStr = DatatableName + "." + IntegrityTsl;
        #endregion
        #region BackupRootOnServer
        public static readonly string BackupRootOnServerTslFullStr = DatatableName + "." + BackupRootOnServerTsl;
        #endregion
        #region BackupLastDate
        public static readonly string BackupLastDateFullStr = DatatableName + "." + BackupLastDateTsl;
        #endregion
        #region BackupDaysAlarm
        public static readonly string BackupDaysAlarmFullStr = DatatableName + "." + BackupDaysAlarmTsl;
        #endregion
        #region BackupNbDaysAlarm
        public static readonly string BackupNbDaysAlarmFullStr = DatatableName + "." + BackupNbDaysAlarmTsl;
        #endregion
        #region BackupAutomatic
        public static readonly string BackupAutomaticFullStr = DatatableName + "." + BackupAutomaticTsl;
        #endregion
        #region BackupAutoNbDays
        public static readonly string BackupAutoNbDaysFullStr = DatatableName + "." + BackupAutoNbDaysTsl;
        #endregion
        #region BackupMaxDBFilesCount
        public static readonly string BackupMaxDBFilesCountFullStr = DatatableName + "." + BackupMaxDBFilesCountTsl;
        #endregion
        #region CanNotUpdateDatabase
        public static readonly string CanNotUpdateDatabaseFullStr = DatatableName + "." + CanNotUpdateDatabaseTsl;
        #endregion
        #region BackupRootDuplicate
        public static readonly string BackupRootDuplicateFullStr = DatatableName + "." + BackupRootDuplicateTsl;
        #endregion

        /// <summary>
        /// Holds the fourteen qualified data columns in the same order as AllPropertiesTsl but with
        /// no key entry, while AllPropertiesTsl begins with PkIdPropertyName. Code pairing the two
        /// lists by index must shift by one. readonly fixes only the reference, so an Add or Remove
        /// on either list is seen by every user.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            LongNameFullStr, VersionFullStr, CreationDateFullStr, ModificationDateFullStr, IntegrityFullStr, BackupRootOnServerTslFullStr, BackupLastDateFullStr, BackupDaysAlarmFullStr, BackupNbDaysAlarmFullStr, BackupAutomaticFullStr, BackupAutoNbDaysFullStr, BackupMaxDBFilesCountFullStr, CanNotUpdateDatabaseFullStr, BackupRootDuplicateFullStr
        };
        #endregion // Static DataColumn full string names
        #endregion // static values

        #region PropertyTable
        #region LongName
        /// <summary>
        /// String columns start at EmptyValues.STRING rather than null, so "not set" is checked by
        /// comparing with that constant.
        /// </summary>
        private string _LongName = EmptyValues.STRING;
        /// <summary>
        /// LongName
        /// </summary>
        public string LongName
        {
            get { return _LongName; }
            set { _LongName = value; }
        }
        #endregion // LongName

        #region Version
        /// <summary>
        /// Starts at EmptyValues.INT32 rather than 0, so an unset version is recognised by that
        /// constant, not by zero.
        /// </summary>
        private int _Version = EmptyValues.INT32;
        /// <summary>
        /// Version
        /// </summary>
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        #endregion // Version

        #region CreationDate
        /// <summary>
        /// Unlike the other columns, both dates default to DateTime.Now in local time, read as each
        /// object is constructed. A new object carries its construction moment, and two objects
        /// built a moment apart differ.
        /// </summary>
        DateTime _CreationDate = DateTime.Now;
        /// <summary>
        /// CreationDate
        /// </summary>
        public DateTime CreationDate
        {
            get { return _CreationDate; }
            set { _CreationDate = value; }
        }
        #endregion // CreationDate

        #region ModificationDate
        /// <summary>
        /// This is read separately from _CreationDate, so the two values can differ by a few ticks.
        /// Nothing here updates it when other properties change.
        /// </summary>
        DateTime _ModificationDate = DateTime.Now;
        /// <summary>
        /// ModificationDate
        /// </summary>
        public DateTime ModificationDate
        {
            get { return _ModificationDate; }
            set { _ModificationDate = value; }
        }
        #endregion // ModificationDate

        #region Integrity
        private string _Integrity = EmptyValues.STRING;
        /// <summary>
        /// Integrity
        /// </summary>
        public string Integrity
        {
            get { return _Integrity; }
            set { _Integrity = value; }
        }
        #endregion // Integrity

        #region BackupRootOnServer
        private string _BackupRootOnServer = EmptyValues.STRING;
        /// <summary>
        /// BackupRootOnServer
        /// </summary>
        public string BackupRootOnServer
        {
            get { return _BackupRootOnServer; }
            set { _BackupRootOnServer = value; }
        }
        #endregion // BackupRootOnServer

        #region BackupLastDate
        /// <summary>
        /// Starts at the empty DATETIME marker, not the clock, so an object with no backup date set
        /// holds that marker.
        /// </summary>
        private DateTime _BackupLastDate = EmptyValues.DATETIME;
        /// <summary>
        /// BackupLastDate
        /// </summary>
        public DateTime BackupLastDate
        {
            get { return _BackupLastDate; }
            set { _BackupLastDate = value; }
        }
        #endregion // BackupLastDate

        #region BackupDaysAlarm
        /// <summary>
        /// A bool has only two values, so the unset default cannot be told apart from a deliberate
        /// value equal to EmptyValues.BOOLEAN.
        /// </summary>
        private bool _BackupDaysAlarm = EmptyValues.BOOLEAN;
        /// <summary>
        /// BackupDaysAlarm
        /// </summary>
        public bool BackupDaysAlarm
        {
            get { return _BackupDaysAlarm; }
            set { _BackupDaysAlarm = value; }
        }
        #endregion // BackupDaysAlarm

        #region BackupNbDaysAlarm
        /// <summary>
        /// No code ties this count to BackupDaysAlarm or checks its range, so it keeps any int,
        /// zero or negative, whatever the flag holds.
        /// </summary>
        private int _BackupNbDaysAlarm = EmptyValues.INT32;
        /// <summary>
        /// BackupNbDaysAlarm
        /// </summary>
        public int BackupNbDaysAlarm
        {
            get { return _BackupNbDaysAlarm; }
            set { _BackupNbDaysAlarm = value; }
        }
        #endregion // BackupNbDaysAlarm

        #region BackupAutomatic
        bool _BackupAutomatic = EmptyValues.BOOLEAN;
        /// <summary>
        /// BackupAutomatic
        /// </summary>
        public bool BackupAutomatic
        {
            get { return _BackupAutomatic; }
            set { _BackupAutomatic = value; }
        }
        #endregion // BackupAutomatic

        #region BackupAutoNbDays
        private int _BackupAutoNbDays = EmptyValues.INT32;
        /// <summary>
        /// BackupAutoNbDays
        /// </summary>
        public int BackupAutoNbDays
        {
            get { return _BackupAutoNbDays; }
            set { _BackupAutoNbDays = value; }
        }
        #endregion // BackupAutoNbDays

        #region BackupMaxDBFilesCount
        private int _BackupMaxDBFilesCount = EmptyValues.INT32;
        /// <summary>
        /// BackupMaxDBFilesCount
        /// </summary>
        public int BackupMaxDBFilesCount
        {
            get { return _BackupMaxDBFilesCount; }
            set { _BackupMaxDBFilesCount = value; }
        }
        #endregion // BackupMaxDBFilesCount

        #region CanNotUpdateDatabase
        bool _CanNotUpdateDatabase = EmptyValues.BOOLEAN;
        /// <summary>
        /// CanNotUpdateDatabase
        /// </summary>
        public bool CanNotUpdateDatabase
        {
            get { return _CanNotUpdateDatabase; }
            set { _CanNotUpdateDatabase = value; }
        }
        #endregion // CanNotUpdateDatabase

        #region BackupRootDuplicate
        private string _BackupRootDuplicate = EmptyValues.STRING;
        /// <summary>
        /// BackupRootDuplicate
        /// </summary>
        public string BackupRootDuplicate
        {
            get { return _BackupRootDuplicate; }
            set { _BackupRootDuplicate = value; }
        }
        #endregion // BackupRootDuplicate
        #endregion // PropertyTable

        #region Constructors
        /// <summary>
        /// Field initializers have already run when InitDescription is called, so the table
        /// metadata is set on top of a fully defaulted object.
        /// </summary>
        public Description()
        {
            InitDescription();
        }
        /// <summary>
        /// Private, so it runs only from the constructor and cannot be used later to reset the
        /// metadata.
        /// </summary>
        private void InitDescription()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // Columns to save: the fourteen data columns in AllPropertiesTsl order without
            // PkIdPropertyName. A new list is built for each instance, so changing one object's
            // list leaves other objects and the static lists alone.
            _allPropertiesSaving = new List<string>
            {
                LongNameTsl, VersionTsl, CreationDateTsl, ModificationDateTsl, IntegrityTsl, BackupRootOnServerTsl, BackupLastDateTsl, BackupDaysAlarmTsl, BackupNbDaysAlarmTsl, BackupAutomaticTsl, BackupAutoNbDaysTsl, BackupMaxDBFilesCountTsl, CanNotUpdateDatabaseTsl, BackupRootDuplicateTsl
            };
        }


        #endregion

        #region Dispose
        /// <summary>
        /// Empty, because the object holds only strings, numbers, dates and booleans. Instances can
        /// still be placed in a using block.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    } // class Description
} // namespace SL_Business.Objects

/*
 * Carries a stored item's descriptive record over WCF: an identifier, a long name, a version,
 * creation and modification timestamps and an integrity string, followed by backup settings such
 * as the server root, the last backup date, alarm and automatic-backup flags with their day
 * counts, a maximum database file count and a duplicate root. Every member is a private field
 * exposed by a DataMember property with a plain getter and setter, so nothing here checks, derives
 * or defaults a value. The serializer takes member names from the properties, and the type's wire
 * identity from the attribute's Namespace and Name strings rather than from the class name.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Windows;
namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Changing Namespace or Name here changes the contract that serialized data must match, even
    /// if the class keeps its name.
    /// </summary>
    [DataContract(Namespace="SL_IContainers.IObjects", Name="IDescription")]
    public class IDescription
    {
        /// <summary>
        /// This is only a backing field; the value travels under the property name PkId, not as Id.
        /// </summary>
        string Id;
        string Longname;
        int version;
        DateTime creationDate;
        DateTime modificationDate;
        string intgrity;
        string backupRootOnServer;
        /// <summary>
        /// Stays at DateTime.MinValue when never assigned, since nothing here initializes it.
        /// </summary>
        DateTime backupLastDate;
        bool backupDaysAlarm;
        /// <summary>
        /// A plain int with no range check, so zero or negative day counts are stored as given.
        /// </summary>
        int backupNbDaysAlarm;
        bool backupAutomatic;
        int backupAutoNbDays;
        int backupMaxDBFilesCount;
        bool canNotUpdateDatabase;
        string backupRootDuplicate;        


        [DataMember]
        public string PkId
        {
            get { return Id; }
            set { Id = value; }
        }
        
        [DataMember]
        public string LongName
        {
            get { return Longname; }
            set { Longname = value; }
        }
        
        [DataMember]
        public int Version
        {
            get { return version; }
            set { version = value; }
        }

        [DataMember]
        public DateTime CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        [DataMember]
        public DateTime ModificationDate
        {
            get { return modificationDate; }
            set { modificationDate = value; }
        }
        
        [DataMember]
        public string Integrity
        {
            get { return intgrity; }
            set { intgrity = value; }
        }
        
        [DataMember]
        public string BackupRootOnServer
        {
            get { return backupRootOnServer; }
            set { backupRootOnServer = value; }
        }
        
        [DataMember]
        public DateTime BackupLastDate
        {
            get { return backupLastDate; }
            set { backupLastDate = value; }
        }
        
        [DataMember]
        public bool BackupDaysAlarm
        {
            get { return backupDaysAlarm; }
            set { backupDaysAlarm = value; }
        }
        
        [DataMember]
        public int BackupNbDaysAlarm
        {
            get { return backupNbDaysAlarm; }
            set { backupNbDaysAlarm = value; }
        }
        
        [DataMember]
        public bool BackupAutomatic
        {
            get { return backupAutomatic; }
            set { backupAutomatic = value; }
        }
        
        [DataMember]
        public int BackupAutoNbDays
        {
            get { return backupAutoNbDays; }
            set { backupAutoNbDays = value; }
        }
        
        [DataMember]
        public int BackupMaxDBFilesCount
        {
            get { return backupMaxDBFilesCount; }
            set { backupMaxDBFilesCount = value; }
        }
        
        [DataMember]
        public bool CanNotUpdateDatabase
        {
            get { return canNotUpdateDatabase; }
            set { canNotUpdateDatabase = value; }
        }
        
        [DataMember]
        public string BackupRootDuplicate
        {
            get { return backupRootDuplicate; }
            set { backupRootDuplicate = value; }
        }


    }
}

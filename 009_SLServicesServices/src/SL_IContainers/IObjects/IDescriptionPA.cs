using System;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Description d'une base de parc et de ses sauvegardes échangée par les services (copie de SL_Business.Objects.DescriptionPA).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IDescriptionPA")]
    public class IDescriptionPA
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        string p_LongName;
        [DataMember]
        public string LongName { get { return p_LongName; } set { p_LongName = value; } }

        int p_Version;
        [DataMember]
        public int Version { get { return p_Version; } set { p_Version = value; } }

        DateTime p_CreationDate;
        [DataMember]
        public DateTime CreationDate { get { return p_CreationDate; } set { p_CreationDate = value; } }

        DateTime p_ModificationDate;
        [DataMember]
        public DateTime ModificationDate { get { return p_ModificationDate; } set { p_ModificationDate = value; } }

        string p_Integrity;
        [DataMember]
        public string Integrity { get { return p_Integrity; } set { p_Integrity = value; } }

        string p_BackupRootOnServer;
        [DataMember]
        public string BackupRootOnServer { get { return p_BackupRootOnServer; } set { p_BackupRootOnServer = value; } }

        DateTime p_BackupLastDate;
        [DataMember]
        public DateTime BackupLastDate { get { return p_BackupLastDate; } set { p_BackupLastDate = value; } }

        bool p_BackupDaysAlarm;
        [DataMember]
        public bool BackupDaysAlarm { get { return p_BackupDaysAlarm; } set { p_BackupDaysAlarm = value; } }

        int p_BackupNbDaysAlarm;
        [DataMember]
        public int BackupNbDaysAlarm { get { return p_BackupNbDaysAlarm; } set { p_BackupNbDaysAlarm = value; } }

        bool p_BackupAutomatic;
        [DataMember]
        public bool BackupAutomatic { get { return p_BackupAutomatic; } set { p_BackupAutomatic = value; } }

        int p_BackupAutoNbDays;
        [DataMember]
        public int BackupAutoNbDays { get { return p_BackupAutoNbDays; } set { p_BackupAutoNbDays = value; } }

        int p_BackupMaxDBFilesCount;
        [DataMember]
        public int BackupMaxDBFilesCount { get { return p_BackupMaxDBFilesCount; } set { p_BackupMaxDBFilesCount = value; } }

        bool p_CanNotUpdateDatabase;
        [DataMember]
        public bool CanNotUpdateDatabase { get { return p_CanNotUpdateDatabase; } set { p_CanNotUpdateDatabase = value; } }

        string p_BackupRootDuplicate;
        [DataMember]
        public string BackupRootDuplicate { get { return p_BackupRootDuplicate; } set { p_BackupRootDuplicate = value; } }
    }
}

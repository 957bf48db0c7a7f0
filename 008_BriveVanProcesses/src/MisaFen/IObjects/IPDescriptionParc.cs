using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of a PDescriptionParc record: the description row of a fleet database (version, backups).
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IPDescriptionParc")]
    public class IPDescriptionParc
    {
        #region Properties
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string LongName { get; set; }
        [DataMember]
        public int Version { get; set; }
        [DataMember]
        public DateTime CreationDate { get; set; }
        [DataMember]
        public DateTime ModificationDate { get; set; }
        [DataMember]
        public string Integrity { get; set; }
        [DataMember]
        public string BackupRootOnServer { get; set; }
        [DataMember]
        public DateTime BackupLastDate { get; set; }
        [DataMember]
        public bool BackupDaysAlarm { get; set; }
        [DataMember]
        public int BackupNbDaysAlarm { get; set; }
        [DataMember]
        public bool BackupAutomatic { get; set; }
        [DataMember]
        public int BackupAutoNbDays { get; set; }
        [DataMember]
        public int BackupMaxDBFilesCount { get; set; }
        [DataMember]
        public bool CanNotUpdateDatabase { get; set; }
        [DataMember]
        public string BackupRootDuplicate { get; set; }
        #endregion
    }
}

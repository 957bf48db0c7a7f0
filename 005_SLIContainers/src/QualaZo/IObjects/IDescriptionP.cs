/*
 * Holds descriptive values and backup settings as a WCF data contract, so DataContractSerializer
 * can exchange an instance as one record; it has no logic of its own.
 */
using System;
using System.Runtime.Serialization;


namespace QualaZo.IObjects
  {
  /// <summary>
  /// The fixed Namespace and Name set the contract's identity on the wire, so changing either
  /// breaks compatibility with peers that use the current values.
  /// </summary>
  [DataContract(Namespace = "QualaZo.IObjects", Name = "IDescriptionP")]
  public class IDescriptionP
    {
    #region Properties
    [DataMember] public string PkId { get; set; }
    [DataMember] public string LongName { get; set; }
    [DataMember] public int Version { get; set; }
    [DataMember] public DateTime CreationDate { get; set; }
    [DataMember] public DateTime ModificationDate { get; set; }
    [DataMember] public string Integrity { get; set; }
    [DataMember] public string BackupRootOnServer { get; set; }
    [DataMember] public DateTime BackupLastDate { get; set; }
    [DataMember] public bool BackupDaysAlarm { get; set; }
    [DataMember] public int BackupNbDaysAlarm { get; set; }
    [DataMember] public bool BackupAutomatic { get; set; }
    [DataMember] public int BackupAutoNbDays { get; set; }
    [DataMember] public int BackupMaxDBFilesCount { get; set; }
    [DataMember] public bool CanNotUpdateDatabase { get; set; }
    [DataMember] public string BackupRootDuplicate { get; set; }
    #endregion
    }
  }

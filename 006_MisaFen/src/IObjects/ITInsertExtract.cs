/*
 * Carries one record of period, odometer, location, slot and linking-identifier values across a
 * data-contract serialization boundary. It has no logic, and the serializer reads and writes each
 * of its auto-implemented properties.
 */
namespace MisaFen.IObjects
{
    using System.Runtime.Serialization;


    /// <summary>
    /// The fixed contract name and namespace set the wire identity, so peers must use these exact
    /// strings even if the class is renamed or moved.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ITInsertExtract")]
    public class ITInsertExtract
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public short Type { get; set; }
        [DataMember]
        public System.DateTime BeginDate { get; set; }
        [DataMember]
        public System.DateTime EndDate { get; set; }
        [DataMember]
        public byte EntryTypeDailyworkPeriod { get; set; }
        [DataMember]
        public int OdometerStart { get; set; }
        [DataMember]
        public int OdometerEnd { get; set; }
        [DataMember]
        public byte NationBegin { get; set; }
        [DataMember]
        public byte RegionBegin { get; set; }
        [DataMember]
        public byte NationEnd { get; set; }
        [DataMember]
        public byte RegionEnd { get; set; }
        [DataMember]
        public byte SlotNumber { get; set; }
        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public string ID_FP_Person { get; set; }
        [DataMember]
        public string ID_FV_Vehicle { get; set; }
        [DataMember]
        public string ID_F_Enterprise { get; set; }
        [DataMember]
        public int DistanceDriving { get; set; }
        [DataMember]
        public string FullCardNumber { get; set; }
    }
}

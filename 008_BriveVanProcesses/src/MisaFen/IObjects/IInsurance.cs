using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of an Insurance record: an insurance contract of a piece of equipment with an insurer (third party).
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IInsurance")]
    public class IInsurance
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ID_Material { get; set; }
        [DataMember]
        public byte MaterialModel { get; set; }
        [DataMember]
        public string ID_Third { get; set; }
        [DataMember]
        public DateTime ContractBeginDate { get; set; }
        [DataMember]
        public DateTime ContractEndDate { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
    }
}

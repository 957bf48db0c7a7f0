namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RepairOrder (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRepairOrder
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string RepairOrderNumber { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public byte RepairOrderType { get; set; }

        [DataMember]
        public string ID_F_Store { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
    }
}

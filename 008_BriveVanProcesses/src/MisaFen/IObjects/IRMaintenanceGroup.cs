namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RMaintenanceGroup (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRMaintenanceGroup
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public System.DateTime ExpiryDate { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
    }
}

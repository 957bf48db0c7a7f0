namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un Invoice (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IInvoice
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_Third { get; set; }

        [DataMember]
        public System.DateTime InvoiceDate { get; set; }

        [DataMember]
        public byte Status { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
    }
}

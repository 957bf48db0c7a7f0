namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un PImmobilization (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IPImmobilization
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public byte ID_PI { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string LabelShort { get; set; }

        [DataMember]
        public int ShowColor { get; set; }

        [DataMember]
        public byte PriorityOrder { get; set; }

        [DataMember]
        public string Code { get; set; }
    }
}

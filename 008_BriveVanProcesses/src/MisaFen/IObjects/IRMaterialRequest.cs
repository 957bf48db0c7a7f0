namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'une RMaterialRequest (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRMaterialRequest
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_Materail { get; set; }

        [DataMember]
        public string ID_P_Glossary { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public System.DateTime RequestDate { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public byte SourceType { get; set; }

        [DataMember]
        public string SourceLabel { get; set; }

        [DataMember]
        public byte RequestPerformed { get; set; }

        [DataMember]
        public string ID_Maintenance { get; set; }
    }
}

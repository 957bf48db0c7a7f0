namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'une SelectedMaterial (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class ISelectedMaterial
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
    }
}

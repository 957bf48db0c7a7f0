namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un PBrandTrp (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IPBrandTrp
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public byte EquipmentType { get; set; }
    }
}

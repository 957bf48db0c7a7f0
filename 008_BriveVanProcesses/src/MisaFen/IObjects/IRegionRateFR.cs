namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RegionRateFR (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRegionRateFR
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public double RateTIPP { get; set; }

        [DataMember]
        public int NumberRegion { get; set; }

        [DataMember]
        public System.DateTime DateEffect { get; set; }

        [DataMember]
        public byte ETIPPTarget { get; set; }
    }
}

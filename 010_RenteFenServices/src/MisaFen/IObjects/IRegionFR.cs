namespace MisaFen.IObjects {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RegionFR (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRegionFR
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string NameRegion { get; set; }
    }
}

namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un FuelStation (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IFuelStation
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public int StationNumber { get; set; }

        [DataMember]
        public string StationName { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
    }
}

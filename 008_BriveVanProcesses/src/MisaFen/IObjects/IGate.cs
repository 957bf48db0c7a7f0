namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un Gate (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IGate
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string Identifiant { get; set; }

        [DataMember]
        public int GateNumber { get; set; }

        [DataMember]
        public string GateName { get; set; }

        [DataMember]
        public string GateMotorWay { get; set; }

        [DataMember]
        public string GateCompany { get; set; }

        [DataMember]
        public byte Forbidden { get; set; }

        [DataMember]
        public byte EntryExit { get; set; }

        [DataMember]
        public byte MaxRide { get; set; }

        [DataMember]
        public string ID_P_GateCompany { get; set; }
    }
}

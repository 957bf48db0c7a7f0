namespace MisaFen.IObjects {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RCalDatasMaterial (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRCalDatasMaterial
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_F_Material { get; set; }

        [DataMember]
        public DateTime Day { get; set; }

        [DataMember]
        public byte ID_PI_Morning { get; set; }

        [DataMember]
        public byte ID_PI_Afternoon { get; set; }

        [DataMember]
        public string ID_PI_MorningLabelShort { get; set; }

        [DataMember]
        public string ID_PI_AfternoonLabelShort { get; set; }

        [DataMember]
        public string ID_F_Enterprise { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
    }
}

namespace MisaFen.IObjects {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un TowInOut (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class ITowInOut
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_F_Tow { get; set; }

        [DataMember]
        public string ID_F_Enterprise { get; set; }

        [DataMember]
        public System.DateTime DateEntry { get; set; }

        [DataMember]
        public System.DateTime DateLeave { get; set; }

        [DataMember]
        public int OdometerKmEntry { get; set; }

        [DataMember]
        public int OdometerKmLeave { get; set; }
    }
}

namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RBonuses (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRBonuses
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_Person { get; set; }

        [DataMember]
        public string ID_P_Bonuses { get; set; }

        [DataMember]
        public System.DateTime Day { get; set; }

        [DataMember]
        public double Amount { get; set; }

        [DataMember]
        public bool Manual { get; set; }

        [DataMember]
        public byte State { get; set; }

        [DataMember]
        public byte Type { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string ID_F_Enterprise { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public int AddOn_Nb { get; set; }
    }
}

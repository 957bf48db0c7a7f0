namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RMaintenanceCause (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRMaintenanceCause
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_PMCT { get; set; }

        [DataMember]
        public string ID_Sinister { get; set; }

        [DataMember]
        public string ID_Login { get; set; }

        [DataMember]
        public System.DateTime RequestDate { get; set; }

        [DataMember]
        public string ID_Maintenance { get; set; }

        [DataMember]
        public string ID_MaintenanceGroup { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Answer { get; set; }

        [DataMember]
        public System.DateTime AnswerDate { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string ID_Mechanician { get; set; }

        [DataMember]
        public bool AnswerByWorkshopManager { get; set; }
    }
}

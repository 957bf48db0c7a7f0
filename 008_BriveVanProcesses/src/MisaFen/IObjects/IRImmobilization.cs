namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RImmobilization (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRImmobilization
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public System.DateTime BeginImmobilization { get; set; }

        [DataMember]
        public System.DateTime EndImmobilization { get; set; }

        [DataMember]
        public string ID_Maintenance { get; set; }

        [DataMember]
        public string ID_Material { get; set; }

        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string ID_MaintenanceGroup { get; set; }

        [DataMember]
        public int Duration { get; set; }

        [DataMember]
        public byte ID_PImmobilization { get; set; }

        [DataMember]
        public string ID_F_Enterprise { get; set; }

        [DataMember]
        public string ExternalID { get; set; }

        [DataMember]
        public string ExternalLabel { get; set; }

        [DataMember]
        public byte SyncStatus { get; set; }
    }
}

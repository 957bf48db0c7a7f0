namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RPeriodKilometerData (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRPeriodKilometerData
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_Material { get; set; }

        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public System.DateTime BeginDate { get; set; }

        [DataMember]
        public System.DateTime EndDate { get; set; }

        [DataMember]
        public int KilometerStart { get; set; }

        [DataMember]
        public int KilometerFinish { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
    }
}

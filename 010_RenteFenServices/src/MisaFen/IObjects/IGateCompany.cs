namespace MisaFen.IObjects {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un GateCompany (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IGateCompany
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CompanyShortName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
    }
}

namespace MisaFen.IObjects {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un PMeasureUnit (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IPMeasureUnit
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string UnitFullName { get; set; }

        [DataMember]
        public string UnitShortName { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public double UnitLiterValue { get; set; }

        [DataMember]
        public double UnitCubicMeter { get; set; }

        [DataMember]
        public double UnitKilogram { get; set; }
    }
}

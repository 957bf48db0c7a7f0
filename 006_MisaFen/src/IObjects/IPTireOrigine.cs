/*
 * Carries a tire-origin record, with red and orange thresholds in days and in kilometres plus an
 * audit timestamp, exchanged as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The explicit Namespace and Name fix the serialized contract identity, independent of the
    /// class's CLR name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IPTireOrigine")]
    public class IPTireOrigine
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public int NbDayRed { get; set; }

        [DataMember]
        public int NbDayOrange { get; set; }

        [DataMember]
        public int NbKmRed { get; set; }

        [DataMember]
        public int NbKmOrange { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
    }
}

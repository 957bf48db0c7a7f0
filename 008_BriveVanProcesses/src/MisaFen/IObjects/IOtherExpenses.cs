using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of an OtherExpense record (R_OtherExpenses): an expense of a material or a driver over a period.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IOtherExpenses")]
    public class IOtherExpenses
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ID_Hardware { get; set; }
        [DataMember]
        public string ID_Driver { get; set; }
        [DataMember]
        public DateTime EffectivePeriodBegin { get; set; }
        [DataMember]
        public DateTime EffectivePeriodEnd { get; set; }
        [DataMember]
        public string ID_F_Enterprise { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public string Reference { get; set; }
    }
}

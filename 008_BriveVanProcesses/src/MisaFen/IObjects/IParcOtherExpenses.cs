using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of a ParcOtherExpenses record (P_OtherExpenses): one kind of other expense.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IParcOtherExpenses")]
    public class IParcOtherExpenses
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
    }
}

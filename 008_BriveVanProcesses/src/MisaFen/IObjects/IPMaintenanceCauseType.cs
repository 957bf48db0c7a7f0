using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of a PMaintenanceCauseType record: a cause type used by maintenances and sinisters.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IPMaintenanceCauseType")]
    public class IPMaintenanceCauseType
    {
        #region Properties
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string Label { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public bool IsSinisterCause { get; set; }
        [DataMember]
        public bool IsMaintenanceCause { get; set; }
        #endregion
    }
}

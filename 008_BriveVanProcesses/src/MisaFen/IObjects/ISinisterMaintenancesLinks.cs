using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of a SinisterMaintenancesLinks record: a sinister linked to a maintenance.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ISinisterMaintenancesLinks")]
    public class ISinisterMaintenancesLinks
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ID_Sinister { get; set; }
        [DataMember]
        public string ID_Maintenance { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
    }
}

/*
 * Carries one link record pairing a group identifier with a vehicle identifier, plus an audit
 * timestamp, as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects")]
    public class ICVehicleGroup
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_FG_Group { get; set; }

        [DataMember]
        public string ID_FV_Vehicle { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
    }
}

/*
 * Records the deletion of a driver as a data contract, pairing the deleted driver's identifier
 * with a deletion date, an audit timestamp and a FromParc flag, all serialized under the fixed
 * contract name and namespace.
 */
using System;
using System.ServiceModel;

using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Classe d'échange concernant un conducteur supprimé
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ITDeletedDriverInfo")]
    public class ITDeletedDriverInfo
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ID_DriverDeleted { get; set; }
        [DataMember]
        public DateTime DeleteDate { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public bool FromParc { get; set; }
    }
}

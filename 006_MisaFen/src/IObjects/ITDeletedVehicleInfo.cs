/*
 * Records a vehicle deletion as a data contract holding the deleted vehicle's identifier, deletion
 * date, audit timestamp and FromParc flag. Each is serialized under its property name, since no
 * DataMember sets a Name of its own.
 */
using System;
using System.ServiceModel;

using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Classe d'échange concernant un véhicule supprimé
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ITDeletedVehicleInfo")]
    public class ITDeletedVehicleInfo
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ID_VehicleDeleted { get; set; }
        [DataMember]
        public DateTime DeleteDate { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public bool FromParc { get; set; }
    }
}

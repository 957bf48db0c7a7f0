/*
 * Records the deletion of an enterprise as a data contract with the same shape as the driver and
 * vehicle deletion records. Only the identifier member ID_EnterpriseDeleted and the contract name
 * tell it apart from them on the wire.
 */
using System;
using System.ServiceModel;

using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Classe d'échange concernant une entreprise supprimée
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ITDeletedEnterpriseInfo")]
    public class ITDeletedEnterpriseInfo
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ID_EnterpriseDeleted { get; set; }
        [DataMember]
        public DateTime DeleteDate { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public bool FromParc { get; set; }
    
}
}

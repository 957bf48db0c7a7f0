/*
 * Carries five string identifiers that tie a repair order, a parc control, a store and a hardware
 * control together as a WCF data contract, with no behavior of its own and every member null until
 * set.
 */
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects",
                  Name = "IOrderOfParcControl")]
    public class IOrderOfParcControl
    {
        #region Récupération / Modification des propriétés de la classe

        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_RepairOrder { get; set; }

        [DataMember]
        public string ID_ParcControl { get; set; }

        [DataMember]
        public string ID_F_Store { get; set; }

        [DataMember]
        public string ID_HardwareControl { get; set; }

        #endregion
    }
}

namespace MisaFen.IObjects {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un KCC_CostStructure (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IKCC_CostStructure
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public DateTime DtRefMonth { get; set; }

        [DataMember]
        public string ID_Material { get; set; }

        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string ID_F_EnterpriseParc { get; set; }

        [DataMember]
        public string ID_Activity { get; set; }

        [DataMember]
        public string ActivityLabel { get; set; }

        [DataMember]
        public bool ActivityLabelManual { get; set; }

        [DataMember]
        public double StructureCostAmount { get; set; }

        [DataMember]
        public bool StructureCostAmountManual { get; set; }

        [DataMember]
        public string ID_F_CostStructureLine { get; set; }
    }
}

namespace MisaFen.IObjects {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un KCC_AssosiatedMaterial (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IKCC_AssosiatedMaterial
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
        public string ID_MaterialAttached { get; set; }

        [DataMember]
        public byte MaterialModelAttached { get; set; }

        [DataMember]
        public string ID_C_AssociatedMaterial { get; set; }

        [DataMember]
        public string AssociatedMaterialLabel { get; set; }

        [DataMember]
        public bool AssociatedMaterialLabelManual { get; set; }

        [DataMember]
        public double AssociatedMaterialAmount { get; set; }

        [DataMember]
        public bool AssociatedMaterialAmountManual { get; set; }

        [DataMember]
        public int NbDaysAssocied { get; set; }

        [DataMember]
        public bool NbDaysAssociedManual { get; set; }

        [DataMember]
        public int DistributionKey { get; set; }

        [DataMember]
        public bool DistributionKeyManual { get; set; }
    }
}

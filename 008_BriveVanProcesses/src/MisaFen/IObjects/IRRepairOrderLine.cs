namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RRepairOrderLine (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRRepairOrderLine
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string RepairOrderLineCode { get; set; }

        [DataMember]
        public int WorkDuration { get; set; }

        [DataMember]
        public double HourCost { get; set; }

        [DataMember]
        public string ID_R_ArticleMoving { get; set; }

        [DataMember]
        public string ID_Maintenance { get; set; }

        [DataMember]
        public double ArticlePrice { get; set; }

        [DataMember]
        public double ArticleCount { get; set; }

        [DataMember]
        public double RealCost { get; set; }

        [DataMember]
        public bool IsChecked { get; set; }

        [DataMember]
        public bool IsRealCostManual { get; set; }

        [DataMember]
        public double FixedCost { get; set; }

        [DataMember]
        public byte TireAction { get; set; }

        [DataMember]
        public string ID_P_TireAxlePosition { get; set; }

        [DataMember]
        public byte TireAxleNumber { get; set; }

        [DataMember]
        public byte TireDisassemblyReason { get; set; }

        [DataMember]
        public double TireWearRate { get; set; }

        [DataMember]
        public string ID_F_Tire { get; set; }

        [DataMember]
        public string ID_PVAT { get; set; }

        [DataMember]
        public double VATRate { get; set; }

        [DataMember]
        public double ProfitRate { get; set; }

        [DataMember]
        public double RealCostTTC { get; set; }

        [DataMember]
        public int AccountingCode { get; set; }

        [DataMember]
        public int DisplayOrder { get; set; }

        [DataMember]
        public byte TireDisponibility { get; set; }
    }
}

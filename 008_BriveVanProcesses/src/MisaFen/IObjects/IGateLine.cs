namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un GateLine (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IGateLine
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string CodeEnr { get; set; }

        [DataMember]
        public string SubFleet { get; set; }

        [DataMember]
        public string PAN { get; set; }

        [DataMember]
        public System.DateTime Day { get; set; }

        [DataMember]
        public System.DateTime ExitDate { get; set; }

        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public int EntryGate { get; set; }

        [DataMember]
        public string EntryGateName { get; set; }

        [DataMember]
        public string EntryHighway { get; set; }

        [DataMember]
        public int EntryDistributor { get; set; }

        [DataMember]
        public int ExitGate { get; set; }

        [DataMember]
        public string ExitGateName { get; set; }

        [DataMember]
        public string ExitHighway { get; set; }

        [DataMember]
        public int ExitDistributor { get; set; }

        [DataMember]
        public int OdometerValue { get; set; }

        [DataMember]
        public int ClassNumber { get; set; }

        [DataMember]
        public string VRN { get; set; }

        [DataMember]
        public string Service { get; set; }

        [DataMember]
        public double Quantity { get; set; }

        [DataMember]
        public double VATRate { get; set; }

        [DataMember]
        public double DutyFreeAmount { get; set; }

        [DataMember]
        public double VATAmount { get; set; }

        [DataMember]
        public double Amount { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string BadgeNumber { get; set; }

        [DataMember]
        public string BadgeType { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string Currency { get; set; }

        [DataMember]
        public int PerformedKilometer { get; set; }

        [DataMember]
        public string PersonIdentity { get; set; }

        [DataMember]
        public int DriverCard { get; set; }

        [DataMember]
        public int VehicleCard { get; set; }

        [DataMember]
        public string ID_Vehicle { get; set; }

        [DataMember]
        public string ID_F_Person { get; set; }

        [DataMember]
        public string ID_F_Enterprise { get; set; }

        [DataMember]
        public int IDDrivenKm { get; set; }

        [DataMember]
        public string ID_P_GATE_ENTRY { get; set; }

        [DataMember]
        public string ID_P_GATE_EXIT { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
    }
}

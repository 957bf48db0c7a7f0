namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un VehicleParc (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IVehicleParc
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public bool BoardComputerKmActivated { get; set; }

        [DataMember]
        public bool DiskKmActivated { get; set; }

        [DataMember]
        public string ID_CabinType { get; set; }

        [DataMember]
        public double MinFuelConsumer { get; set; }

        [DataMember]
        public double MaxFuelConsumer { get; set; }

        [DataMember]
        public string BoardComputerId { get; set; }

        [DataMember]
        public string GPRSBoardComputer { get; set; }

        [DataMember]
        public string ID_ChronoType { get; set; }

        [DataMember]
        public string ID_GrayCard { get; set; }

        [DataMember]
        public string ID_Financing { get; set; }

        [DataMember]
        public bool UpdateRequired { get; set; }

        [DataMember]
        public double KilometerCostingAmount { get; set; }

        [DataMember]
        public System.DateTime KilometerCostingBegin { get; set; }

        [DataMember]
        public System.DateTime KilometerCostingEnd { get; set; }

        [DataMember]
        public string IdentifiantParc { get; set; }

        [DataMember]
        public System.DateTime WarrantyDate { get; set; }

        [DataMember]
        public int WarrantyKm { get; set; }

        [DataMember]
        public System.DateTime MaintenanceBirthdayDt { get; set; }

        [DataMember]
        public double RealKilometerCostingAmount { get; set; }

        [DataMember]
        public int ForecastWorkTime { get; set; }

        [DataMember]
        public double ForecastUseRate { get; set; }

        [DataMember]
        public string ID_Family { get; set; }

        [DataMember]
        public string ID_SubFamily { get; set; }

        [DataMember]
        public string ID_Unit { get; set; }

        [DataMember]
        public int ProvidedAnnualKm { get; set; }

        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public int UsingHour { get; set; }

        [DataMember]
        public int ProvidedAnnualHr { get; set; }

        [DataMember]
        public int HourEntry { get; set; }

        [DataMember]
        public int HourLeave { get; set; }

        [DataMember]
        public string ID_P_ParamKilometerCostCalcul { get; set; }

        [DataMember]
        public int Class { get; set; }

        [DataMember]
        public byte TIPPParameter { get; set; }

        [DataMember]
        public bool TIPPActivated { get; set; }

        [DataMember]
        public string ID_P_Consumables { get; set; }

        [DataMember]
        public byte NbAxles { get; set; }

        [DataMember]
        public System.DateTime DateUpdateUsingHour { get; set; }

        [DataMember]
        public bool TSVR_Declared { get; set; }

        [DataMember]
        public bool TICPE_Previous { get; set; }

        [DataMember]
        public byte TICPE_Status { get; set; }

        [DataMember]
        public string TICPE_StatusCustom { get; set; }
    }
}

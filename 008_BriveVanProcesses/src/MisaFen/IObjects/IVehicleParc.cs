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

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string VIN { get; set; }

        [DataMember]
        public string VRN { get; set; }

        [DataMember]
        public string OldVRN { get; set; }

        [DataMember]
        public System.DateTime OldVRNDate { get; set; }

        [DataMember]
        public string ID_VM { get; set; }

        [DataMember]
        public string Telephone { get; set; }

        [DataMember]
        public int OdometerKm { get; set; }

        [DataMember]
        public byte[] VehicleImg { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string VULocation { get; set; }

        [DataMember]
        public string VUPlateLocation { get; set; }

        [DataMember]
        public byte[] VehicleVignette { get; set; }

        [DataMember]
        public System.DateTime DateCreate { get; set; }

        [DataMember]
        public bool Inactive { get; set; }

        [DataMember]
        public System.DateTime DateEntry { get; set; }

        [DataMember]
        public System.DateTime DateLeave { get; set; }

        [DataMember]
        public string ID_FE_Enterprise { get; set; }

        [DataMember]
        public int OdometerKmEntry { get; set; }

        [DataMember]
        public int OdometerKmLeave { get; set; }

        [DataMember]
        public string CommunityLicenses { get; set; }

        [DataMember]
        public int NbEnterpriseInOut { get; set; }

        [DataMember]
        public System.DateTime DateUpdateOdometer { get; set; }

        [DataMember]
        public int OdometerInDay { get; set; }

        [DataMember]
        public string ID_PDT_DiskType { get; set; }

        [DataMember]
        public int DiskKm { get; set; }

        [DataMember]
        public byte ScannerThreshold { get; set; }

        [DataMember]
        public byte ArchiveStatut { get; set; }

        [DataMember]
        public System.DateTime DateLastReadingTachy { get; set; }

        /// <summary>
        /// Texte du badge : numéro d'identification de la carte grise (rempli par le service, pas une colonne)
        /// </summary>
        [DataMember]
        public string BadgesInfo2 { get; set; }

        /// <summary>
        /// Texte du badge : identifiant puis libellé de la marque de la carte grise (rempli par le service, pas une colonne)
        /// </summary>
        [DataMember]
        public string BadgesInfo3 { get; set; }

        /// <summary>
        /// Contrôle des données avant l'enregistrement ; un véhicule null est accepté et ignoré. Les appelants
        /// (VehicleParcProcesses.SaveVehicleParcInDb) ne montrent aucune règle de plus, comme ITire.ControlRules.
        /// </summary>
        public static void ControlData(IVehicleParc iVehicleParc)
        {
            if (iVehicleParc == null) return;
        }
    }
}

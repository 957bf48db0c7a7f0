namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un FuelLine (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IFuelLine
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ContractNumber { get; set; }

        [DataMember]
        public int VehicleCard { get; set; }

        [DataMember]
        public int DriverCard { get; set; }

        [DataMember]
        public int ProductCode { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public double Volume { get; set; }

        [DataMember]
        public System.DateTime TakingTime { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string StationNumber { get; set; }

        [DataMember]
        public string StationName { get; set; }

        [DataMember]
        public System.DateTime InvoiceTime { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }

        [DataMember]
        public double AbductionVATRate { get; set; }

        [DataMember]
        public string AbductionCurrencyCode { get; set; }

        [DataMember]
        public double AbductionWithoutVATAmount { get; set; }

        [DataMember]
        public double AbductionVATAmount { get; set; }

        [DataMember]
        public double AbductionAmount { get; set; }

        [DataMember]
        public string PaymentCurrencyCode { get; set; }

        [DataMember]
        public double PaymentWithoutVATAmount { get; set; }

        [DataMember]
        public double PaymentVATAmount { get; set; }

        [DataMember]
        public double PaymentAmount { get; set; }

        [DataMember]
        public int OdometerValue { get; set; }

        [DataMember]
        public string VRN { get; set; }

        [DataMember]
        public string ArticleType { get; set; }

        [DataMember]
        public string Service { get; set; }

        [DataMember]
        public double UnitPrice { get; set; }

        [DataMember]
        public int Duration { get; set; }

        [DataMember]
        public int TraveledKm { get; set; }

        [DataMember]
        public double FuelKmConsuming { get; set; }

        [DataMember]
        public double OdometerHourValue { get; set; }

        [DataMember]
        public double TraveledHour { get; set; }

        [DataMember]
        public double FuelHourConsuming { get; set; }

        [DataMember]
        public byte InputTypeSource { get; set; }

        [DataMember]
        public string PersonIdentity { get; set; }

        [DataMember]
        public string ID_Vehicle { get; set; }

        [DataMember]
        public string ID_F_Person { get; set; }

        [DataMember]
        public string ID_P_FuelStation { get; set; }

        [DataMember]
        public bool Refueling { get; set; }

        [DataMember]
        public bool IsControled { get; set; }

        /// <summary>
        /// La ligne lue remplace une ligne déjà enregistrée (import) ; pas une colonne.
        /// </summary>
        [DataMember]
        public bool AlreadyExist { get; set; }

        /// <summary>
        /// Prix hors taxes d'une unité de volume, pour recalculer le montant hors taxes (import) ; pas une colonne.
        /// </summary>
        [DataMember]
        public double VolumeProductTaxIncExcluedRatio { get; set; }

        [DataMember]
        public double RefuelingVolume { get; set; }

        [DataMember]
        public int RefuelingTravelerKm { get; set; }

        [DataMember]
        public double RefuelingPaymentAmount { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        #region Import settings
        /// <summary>
        /// Réglages de l'import des lignes de carburant, communs à tous les imports (statiques, pas des colonnes) :
        /// saut de kilométrage au-delà duquel la distance parcourue compte pour 0 (sans réglage : aucun saut écarté),
        /// mise à jour de l'odomètre du véhicule par l'import, y compris vers une valeur inférieure (sans réglage : non).
        /// </summary>
        public static int FuelLineMaxKm { get; set; } = int.MaxValue;

        public static bool FuelLineUpdateVehicleOdometer { get; set; }

        public static bool FuelLineUpdateVehicleInfOdometer { get; set; }
        #endregion
    }
}

namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un Tow (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class ITow
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string VRN { get; set; }

        [DataMember]
        public string OldVrn { get; set; }

        [DataMember]
        public System.DateTime OldVRNDate { get; set; }

        [DataMember]
        public int OdometerKm { get; set; }

        [DataMember]
        public string OwnerName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int MaxWeightCharge { get; set; }

        [DataMember]
        public int MaxVolumeCharge { get; set; }

        [DataMember]
        public int MaxLitrageCharge { get; set; }

        [DataMember]
        public double MaxLengthCharge { get; set; }

        [DataMember]
        public double InsideHeight { get; set; }

        [DataMember]
        public double InsideWidth { get; set; }

        [DataMember]
        public double InsideLength { get; set; }

        [DataMember]
        public double OutsideHeight { get; set; }

        [DataMember]
        public double OutsideWidth { get; set; }

        [DataMember]
        public double OutsideLength { get; set; }

        [DataMember]
        public double EntranceHeight { get; set; }

        [DataMember]
        public string Comments { get; set; }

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

        [DataMember]
        public System.DateTime EntryDate { get; set; }

        [DataMember]
        public System.DateTime LeaveDate { get; set; }

        [DataMember]
        public int OdometerKmEntry { get; set; }

        [DataMember]
        public int OdometerKmLeave { get; set; }

        [DataMember]
        public System.DateTime WarrantyDate { get; set; }

        [DataMember]
        public int WarrantyKm { get; set; }

        [DataMember]
        public System.DateTime BuildDate { get; set; }

        [DataMember]
        public System.DateTime OutOfService { get; set; }

        [DataMember]
        public System.DateTime MaintenanceBirthdayDt { get; set; }

        [DataMember]
        public int ProvidedAnnualKm { get; set; }

        [DataMember]
        public string IdentifiantParc { get; set; }

        [DataMember]
        public string ID_Family { get; set; }

        [DataMember]
        public string ID_SubFamily { get; set; }

        [DataMember]
        public string ID_Unit { get; set; }

        [DataMember]
        public string ID_FE_Enterprise { get; set; }

        [DataMember]
        public string ID_Financing { get; set; }

        [DataMember]
        public string ID_GrayCard { get; set; }

        [DataMember]
        public string ID_P_ParamKilometerCostCalcul { get; set; }

        [DataMember]
        public bool BoardComputerKmActivated { get; set; }

        [DataMember]
        public string BoardComputerId { get; set; }

        [DataMember]
        public double KilometerCostingAmount { get; set; }

        [DataMember]
        public System.DateTime KilometerCostingBegin { get; set; }

        [DataMember]
        public System.DateTime KilometerCostingEnd { get; set; }

        [DataMember]
        public double RealKilometerCostingAmount { get; set; }

        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public int UsingHour { get; set; }

        [DataMember]
        public byte NbAxles { get; set; }

        [DataMember]
        public byte[] TowImg { get; set; }

        [DataMember]
        public byte[] TowVignette { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string VRNSinister { get; set; }

        /// <summary>
        /// Contrôle des données avant l'enregistrement ; une remorque null est acceptée et ignorée. Les appelants
        /// (ApplicationParcProcesses.SaveTowInDb) ne montrent aucune règle de plus, comme ITire.ControlRules.
        /// </summary>
        public static void ControlData(ITow iTow)
        {
            if (iTow == null) return;
        }

        /// <summary>
        /// ControlData sur chaque remorque ; une liste null ou vide ne fait rien.
        /// </summary>
        public static void ControlDataList(System.Collections.Generic.List<ITow> listITow)
        {
            if (listITow == null || listITow.Count == 0) return;
            listITow.ForEach(tow => ControlData(tow));
        }
    }
}

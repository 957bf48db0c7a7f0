namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RCalActivity (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRCalActivity
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public System.DateTime Day { get; set; }

        [DataMember]
        public System.DateTime BeginDate { get; set; }

        [DataMember]
        public System.DateTime EndTime { get; set; }

        [DataMember]
        public int Duration { get; set; }

        [DataMember]
        public byte[] Chrono { get; set; }

        [DataMember]
        public string ID_F_Person { get; set; }

        [DataMember]
        public int TotalDriving { get; set; }

        [DataMember]
        public int TotalWorking { get; set; }

        [DataMember]
        public int TotalWaiting { get; set; }

        [DataMember]
        public int TotalRest { get; set; }

        [DataMember]
        public int TotalDoubleCrew { get; set; }

        [DataMember]
        public bool Accommodation { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public int TotalNightTimesMorning { get; set; }

        [DataMember]
        public int TotalNightTimesEvening { get; set; }

        [DataMember]
        public int TotalNightMorningExpenses { get; set; }

        [DataMember]
        public int TotalNightEveningExpenses { get; set; }

        [DataMember]
        public int TotalKm { get; set; }

        [DataMember]
        public int TotalCoupure1 { get; set; }

        [DataMember]
        public int TotalCoupure2 { get; set; }

        [DataMember]
        public int TotalCoupure3 { get; set; }

        [DataMember]
        public int TotalCoupure4 { get; set; }

        [DataMember]
        public int TotalRegulier { get; set; }

        [DataMember]
        public int TotalOccasionnel { get; set; }

        [DataMember]
        public int VacationCompletion { get; set; }

        [DataMember]
        public string ID_F_Enterprise { get; set; }

        [DataMember]
        public int TotalNightMorningBonuses { get; set; }

        [DataMember]
        public int TotalNightEveningBonuses { get; set; }

        [DataMember]
        public int TotalNightEveningBonusesWaiting { get; set; }

        [DataMember]
        public int TotalNightMorningBonusesWaiting { get; set; }

        [DataMember]
        public int TotalNightTimesPenibilityMorning { get; set; }

        [DataMember]
        public int TotalNightTimesPenibilityEvening { get; set; }

        [DataMember]
        public int AddOn_Nb { get; set; }
    }
}

namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RCalDatasWageInter (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRCalDatasWageInter
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_F_Person { get; set; }

        [DataMember]
        public System.DateTime Day { get; set; }

        [DataMember]
        public System.DateTime DateBegin { get; set; }

        [DataMember]
        public System.DateTime DateEnd { get; set; }

        [DataMember]
        public int TrainBoatDurationInf4 { get; set; }

        [DataMember]
        public int TrainBoatDurationSup4 { get; set; }

        [DataMember]
        public string DayTypeStr { get; set; }

        [DataMember]
        public int Service { get; set; }

        [DataMember]
        public int Working { get; set; }

        [DataMember]
        public int Working200Percent { get; set; }

        [DataMember]
        public int TotalWaiting { get; set; }

        [DataMember]
        public int WaitingSundayBankHoliday { get; set; }

        [DataMember]
        public int TotalResting { get; set; }

        [DataMember]
        public int Regime { get; set; }

        [DataMember]
        public int Credit { get; set; }

        [DataMember]
        public int HS { get; set; }

        [DataMember]
        public byte IndemniteA { get; set; }

        [DataMember]
        public byte IndemniteB { get; set; }

        [DataMember]
        public byte IndemniteC { get; set; }

        [DataMember]
        public int RGPT { get; set; }

        [DataMember]
        public int TotalNight { get; set; }

        [DataMember]
        public int Team { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public byte ExpenseMN { get; set; }

        [DataMember]
        public byte ExpenseMI { get; set; }

        [DataMember]
        public byte ExpenseSN { get; set; }

        [DataMember]
        public byte ExpenseSI { get; set; }

        [DataMember]
        public byte ExpenseNN { get; set; }

        [DataMember]
        public byte ExpenseNI { get; set; }

        [DataMember]
        public int WorkingSupp { get; set; }

        [DataMember]
        public int AmplitudeSupp { get; set; }

        [DataMember]
        public int Amplitude { get; set; }

        [DataMember]
        public int TotalDriving { get; set; }

        [DataMember]
        public int TotalWorking { get; set; }

        [DataMember]
        public int TotalCoupure { get; set; }

        [DataMember]
        public int TotalDoubleCrew { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public int DurationReposRecup { get; set; }

        [DataMember]
        public int Working150Percent { get; set; }

        [DataMember]
        public int AmplitudeCorrected { get; set; }

        [DataMember]
        public byte RegOcca { get; set; }

        [DataMember]
        public int WorkingAdjustment { get; set; }

        [DataMember]
        public string ID_F_Enterprise { get; set; }

        [DataMember]
        public string DayTypeStrExport { get; set; }

        [DataMember]
        public byte PWIWT_Code { get; set; }

        [DataMember]
        public int YearWeekNumber { get; set; }
    }
}

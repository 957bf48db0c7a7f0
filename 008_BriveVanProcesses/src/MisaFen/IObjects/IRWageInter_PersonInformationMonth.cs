namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un RWageInter_PersonInformationMonth (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRWageInter_PersonInformationMonth
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_F_Person { get; set; }

        [DataMember]
        public string ID_FCO_Contract { get; set; }

        [DataMember]
        public System.DateTime DtRefMonth { get; set; }

        [DataMember]
        public System.DateTime DtCalculation { get; set; }

        [DataMember]
        public System.DateTime DateBegin { get; set; }

        [DataMember]
        public System.DateTime DateEnd { get; set; }

        [DataMember]
        public int Service { get; set; }

        [DataMember]
        public int RGPT { get; set; }

        [DataMember]
        public double NbDaysNormalWork { get; set; }

        [DataMember]
        public double NbWeekRest { get; set; }

        [DataMember]
        public double NbTakingRest { get; set; }

        [DataMember]
        public int CreditBegin { get; set; }

        [DataMember]
        public int CreditEnd { get; set; }

        [DataMember]
        public int SupplAmpBegin { get; set; }

        [DataMember]
        public int SupplAmpEnd { get; set; }

        [DataMember]
        public int PassifDuration { get; set; }

        [DataMember]
        public int SundayDuration { get; set; }

        [DataMember]
        public int NbSundayWorkingPeriod { get; set; }

        [DataMember]
        public int BankHolidayDuration { get; set; }

        [DataMember]
        public int NbBankHolidayWorkingPeriod { get; set; }

        [DataMember]
        public int WorkingDuration { get; set; }

        [DataMember]
        public int GarantiesHoursPeriod { get; set; }

        [DataMember]
        public double VacationDaysTaken { get; set; }

        [DataMember]
        public double VacationCredit { get; set; }

        [DataMember]
        public double MaxVacationDays { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public bool CreditBeginModify { get; set; }

        [DataMember]
        public bool SupplAmpBeginModify { get; set; }

        [DataMember]
        public int ExpensesRoad { get; set; }

        [DataMember]
        public int NbWorkedDays { get; set; }

        [DataMember]
        public int NbPrestedDays { get; set; }

        [DataMember]
        public int AmplitudeAverage { get; set; }

        [DataMember]
        public System.DateTime PersonDateEntry { get; set; }

        [DataMember]
        public System.DateTime PersonDateLeave { get; set; }
    }
}

namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un PersonTrp (mêmes propriétés que Person et PersonTrp, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IPersonTrp
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public long Identifier { get; set; }

        [DataMember]
        public string SSN { get; set; }

        [DataMember]
        public string QualificationCardNumber { get; set; }

        [DataMember]
        public string StrFree1 { get; set; }

        [DataMember]
        public string StrFree2 { get; set; }

        [DataMember]
        public string StrFree3 { get; set; }

        [DataMember]
        public string StrFree4 { get; set; }

        [DataMember]
        public System.DateTime BirthDay { get; set; }

        [DataMember]
        public System.DateTime DateEntry { get; set; }

        [DataMember]
        public System.DateTime DateLeave { get; set; }

        [DataMember]
        public System.DateTime DateLastReadingCard { get; set; }

        [DataMember]
        public System.DateTime DateSeniority { get; set; }

        [DataMember]
        public System.DateTime DateWageClosing { get; set; }

        [DataMember]
        public bool Inactive { get; set; }

        [DataMember]
        public byte Weekday { get; set; }

        [DataMember]
        public int AverageAbsenceDayDuration { get; set; }

        [DataMember]
        public int AverageAbsenceHalfDayDuration { get; set; }

        [DataMember]
        public string ID_FE_Enterprise { get; set; }

        [DataMember]
        public string ID_FCOG_ContractsGroups { get; set; }

        [DataMember]
        public string ID_F_AgreementBonusesGroups { get; set; }

        [DataMember]
        public string ID_F_AgreementExpensesGroups { get; set; }

        [DataMember]
        public string ID_PersonLicence { get; set; }

        [DataMember]
        public string ID_PersonType { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string ID_Bank_Account { get; set; }

        [DataMember]
        public System.DateTime DateCreate { get; set; }

        [DataMember]
        public string SmartCardNumber { get; set; }

        [DataMember]
        public string Fonction { get; set; }

        [DataMember]
        public byte[] PersonImg { get; set; }

        [DataMember]
        public byte[] PersonVignette { get; set; }

        /// <summary>
        /// Nom complet et nom court (nom et initiale du prénom), comme IPersonParc ; pas des colonnes.
        /// </summary>
        public string FullName
        {
            get { return LastName + " " + Name; }
        }

        public string FullNameShort
        {
            get { return LastName + (string.IsNullOrEmpty(Name) ? "" : " " + Name.Substring(0, 1).ToUpper() + "."); }
        }
    }
}

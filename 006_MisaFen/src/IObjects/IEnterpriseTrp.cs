/*
 * Holds one enterprise's settings as a data contract: identity and name, vacation rules, images,
 * archive folders, several flags and limits for other times, night-time bounds and a SIRET number.
 * Each value lives in a private field behind a public property with a plain getter and setter.
 * Only the properties carry DataMember, so the serialized member names are the property names
 * under the MisaFen.IObjects contract namespace. No setter checks, converts or links values, so
 * the order of assignment does not matter, and members never set keep their type defaults.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The contract name and namespace are given explicitly, so renaming the class or moving it to
    /// another namespace leaves the serialized name unchanged, while editing these strings breaks
    /// exchange with anything that uses the old contract.
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects", Name="IEnterpriseTrp")]
    public class IEnterpriseTrp
    {
        /// <summary>
        /// Fields have no initializers, so a new instance starts with null strings and arrays, zero
        /// numbers, false flags and DateTime.MinValue dates; nothing in this class replaces those
        /// defaults.
        /// </summary>
        string id_pk;
        string code;
        string name;
        string id_fp_manager;
        /// <summary>
        /// A byte holds only 0 to 255, so a caller converting from a wider type has to range-check
        /// first: an unchecked cast of 300 would store 44.
        /// </summary>
        byte maxPayedVacationDays;
        DateTime endVacDate;
        int nbPers;
        bool bDeledPers;
        byte[] enterImg;
        string id_ppt_persType;
        DateTime auditStamp;
        byte[] enterVignett;
        DateTime dateCreate;
        bool bInactive;
        string folderArchiveCard1B;
        string folderCopyMDTP;
        byte dp_AccesArticle10;
        bool bRoadControl;
        byte expenses_Default;
        byte firstDay;
        bool bOtherTimesInDatabase;
        bool bOtherTimes_CalculateDuration;
        bool bDontUseOtherTimesWith;
        byte nbDaysMax_OtherTimes;
        int dayDurationMax_OtherTimes;
        int dayDurationMin_OtherTimes;
        byte nbMonthAverage_OtherTimes;
        bool bAETR;
        int nbFridayDouble;
        bool bSecondVacationCounter;
        int nightTimeBeg;
        int nightTimeEnd;
        bool bNightTimeActive;
        string siretNumber;

        /// <summary>
        /// Each property's DataMember makes the property name the serialized name, so PkId is
        /// written as PkId, not as id_pk; renaming a property changes the contract, renaming a
        /// field does not.
        /// </summary>
        [DataMember]
        public string PkId
        {
            get { return id_pk; }
            set { id_pk = value; }
        }
        [DataMember]
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        [DataMember]
        public string ID_FP_Manager
        {
            get { return id_fp_manager; }
            set { id_fp_manager = value; }
        }
        [DataMember]
        public byte MaxPayedVacationDays
        {
            get { return maxPayedVacationDays; }
            set { maxPayedVacationDays = value; }
        }
        /// <summary>
        /// The property name EndVacationDate differs from its field endVacDate, and only the
        /// property name appears in serialized data.
        /// </summary>
        [DataMember]
        public DateTime EndVacationDate
        {
            get { return endVacDate; }
            set { endVacDate = value; }
        }
        [DataMember]
        public int NbPerson
        {
            get { return nbPers; }
            set { nbPers = value; }
        }
        [DataMember]
        public bool DeleguePersonnel
        {
            get { return bDeledPers; }
            set { bDeledPers = value; }
        }
        /// <summary>
        /// The getter returns the same array instance the setter stored, so a caller that changes
        /// its bytes changes the image held by this object; EnterpriseVignette works the same way.
        /// </summary>
        [DataMember]
        public byte[] EnterpriseImg
        {
            get { return enterImg; }
            set { enterImg = value; }
        }
        [DataMember]
        public string ID_PPT_PersonType
        {
            get { return id_ppt_persType; }
            set { id_ppt_persType = value; }
        }
        [DataMember]
        public DateTime AuditTimeStamp
        {
            get { return auditStamp; }
            set { auditStamp = value; }
        }
        [DataMember]
        public byte[] EnterpriseVignette
        {
            get { return enterVignett; }
            set { enterVignett = value; }
        }
        [DataMember]
        public DateTime DateCreate
        {
            get { return dateCreate; }
            set { dateCreate = value; }
        }
        [DataMember]
        public bool Inactive
        {
            get { return bInactive; }
            set { bInactive = value; }
        }
        [DataMember]
        public string FolderArchiveCard1B
        {
            get { return folderArchiveCard1B; }
            set { folderArchiveCard1B = value; }
        }
        [DataMember]
        public string FolderCopyMDTP
        {
            get { return folderCopyMDTP; }
            set { folderCopyMDTP = value; }
        }
        /// <summary>
        /// Kept as a byte rather than a flag, so any value from 0 to 255 is accepted; no setter
        /// narrows it.
        /// </summary>
        [DataMember]
        public byte DP_AccesArticle10
        {
            get { return dp_AccesArticle10; }
            set { dp_AccesArticle10 = value; }
        }
        [DataMember]
        public bool RoadControl
        {
            get { return bRoadControl; }
            set { bRoadControl = value; }
        }
        [DataMember]
        public byte ExpensesDefault
        {
            get { return expenses_Default; }
            set { expenses_Default = value; }
        }
        /// <summary>
        /// FirstDayOfWage is backed by firstDay; as with the other renamed pairs, only the property
        /// name is part of the contract.
        /// </summary>
        [DataMember]
        public byte FirstDayOfWage
        {
            get { return firstDay; }
            set { firstDay = value; }
        }
        /// <summary>
        /// The other-times flags and limits below are independent values; nothing here keeps
        /// OtherTimes_DayDurationMin below OtherTimes_DayDurationMax or bounds the day and month
        /// counts, so any such check falls to whoever fills them.
        /// </summary>
        [DataMember]
        public bool OtherTimesByDatabase
        {
            get { return bOtherTimesInDatabase; }
            set { bOtherTimesInDatabase = value; }
        }
        [DataMember]
        public bool OtherTimes_CalculateDuration
        {
            get { return bOtherTimes_CalculateDuration; }
            set { bOtherTimes_CalculateDuration = value; }
        }
        [DataMember]
        public bool OtherTimes_DontUseWith
        {
            get { return bDontUseOtherTimesWith; }
            set { bDontUseOtherTimesWith = value; }
        }
        [DataMember]
        public byte OtherTimes_NbDaysMax
        {
            get { return nbDaysMax_OtherTimes; }
            set { nbDaysMax_OtherTimes = value; }
        }
        [DataMember]
        public int OtherTimes_DayDurationMax
        {
            get { return dayDurationMax_OtherTimes; }
            set { dayDurationMax_OtherTimes = value; }
        }
        [DataMember]
        public int OtherTimes_DayDurationMin
        {
            get { return dayDurationMin_OtherTimes; }
            set { dayDurationMin_OtherTimes = value; }
        }
        [DataMember]
        public byte OtherTimes_NbMonthAverage
        {
            get { return nbMonthAverage_OtherTimes; }
            set { nbMonthAverage_OtherTimes = value; }
        }
        [DataMember]
        public bool AETR
        {
            get { return bAETR; }
            set { bAETR = value; }
        }
        [DataMember]
        public int VacationNbFridayDouble
        {
            get { return nbFridayDouble; }
            set { nbFridayDouble = value; }
        }
        [DataMember]
        public bool VacationSecondCounter
        {
            get { return bSecondVacationCounter; }
            set { bSecondVacationCounter = value; }
        }
        /// <summary>
        /// NightTimeBegin and NightTimeEnd are plain ints with no range or ordering enforced, so an
        /// end below the begin is stored as given.
        /// </summary>
        [DataMember]
        public int NightTimeBegin
        {
            get { return nightTimeBeg; }
            set { nightTimeBeg = value; }
        }
        [DataMember]
        public int NightTimeEnd
        {
            get { return nightTimeEnd; }
            set { nightTimeEnd = value; }
        }
        [DataMember]
        public bool NightTimeActive
        {
            get { return bNightTimeActive; }
            set { bNightTimeActive = value; }
        }
        /// <summary>
        /// Stored as a string with no format or length check.
        /// </summary>
        [DataMember]
        public string SiretNumber
        {
            get { return siretNumber; }
            set { siretNumber = value; }
        }
    }
}

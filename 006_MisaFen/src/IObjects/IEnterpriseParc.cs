/*
 * Describes one enterprise record as a serializable data contract: identification and registration
 * numbers, manager and person-type links, vacation and wage settings, a group of OtherTimes
 * settings, images, costs, budget and the operating-year bounds. Only OperationYearBegin raises
 * PropertyChanged, and every other property changes silently, so bound views see no update for
 * those unless they read the object again.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using SL_ToolsSLV.Constants;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects")]
    public class IEnterpriseParc : INotifyPropertyChanged
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public double GlobalCost { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ID_FP_Manager { get; set; }

        /// <summary>
        /// Stored as a byte, so the limit ranges from 0 to 255.
        /// </summary>
        [DataMember]
        public byte MaxPayedVacationDays { get; set; }

        [DataMember]
        public DateTime EndVacationDate { get; set; }

        [DataMember]
        public int NbPerson { get; set; }

        [DataMember]
        public bool DeleguePersonnel { get; set; }

        /// <summary>
        /// Image data travels inline as byte arrays, here and in EnterpriseVignette, so each image
        /// enlarges every serialized copy of the record.
        /// </summary>
        [DataMember]
        public byte[] EnterpriseImg { get; set; }

        [DataMember]
        public string ID_PPT_PersonType { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public byte[] EnterpriseVignette { get; set; }

        [DataMember]
        public DateTime DateCreate { get; set; }

        [DataMember]
        public bool Inactive { get; set; }

        [DataMember]
        public string FolderArchiveCard1B { get; set; }

        [DataMember]
        public string FolderCopyMDTP { get; set; }

        [DataMember]
        public byte DP_AccesArticle10 { get; set; }

        [DataMember]
        public bool RoadControl { get; set; }

        [DataMember]
        public byte ExpensesDefault { get; set; }

        [DataMember]
        public byte FirstDayOfWage { get; set; }

        [DataMember]
        public bool OtherTimesByDatabase { get; set; }

        [DataMember]
        public bool OtherTimes_CalculateDuration { get; set; }

        [DataMember]
        public bool OtherTimes_DontUseWith { get; set; }

        [DataMember]
        public byte OtherTimes_NbDaysMax { get; set; }

        /// <summary>
        /// Stored independently of OtherTimes_DayDurationMin, and this class applies no ordering
        /// between the two.
        /// </summary>
        [DataMember]
        public int OtherTimes_DayDurationMax { get; set; }

        [DataMember]
        public int OtherTimes_DayDurationMin { get; set; }

        [DataMember]
        public byte OtherTimes_NbMonthAverage { get; set; }

        [DataMember]
        public bool AETR { get; set; }
        
        [DataMember]
        public int VacationNbFridayDouble { get; set; }

        [DataMember]
        public bool VacationSecondCounter { get; set; }

        [DataMember]
        public string SiretNumber { get; set; }

        /// <summary>
        /// Starts from EmptyValues.DATETIME on normal construction, but DataContractSerializer
        /// creates objects without running field initializers, so a payload missing this member
        /// leaves it at default(DateTime) instead.
        /// </summary>
        private DateTime opBegin = EmptyValues.DATETIME;
        [DataMember]
        public DateTime OperationYearBegin
        {
            get
            {
                return opBegin;
            }
            set
            {
                opBegin = value;

                if (PropertyChanged != null)
                {
                    // The literal must match the property name exactly, or bindings listening for
                    // OperationYearBegin will not refresh.
                    PropertyChanged(this, new PropertyChangedEventArgs("OperationYearBegin"));
                }
            }
        }

        /// <summary>
        /// Unlike OperationYearBegin, setting this raises no notification.
        /// </summary>
        [DataMember]
        public DateTime OperationYearEnd { get; set; }

        [DataMember]
        public bool UpdateRequired { get; set; }

        [DataMember]
        public double RateHourCharged { get; set; }

        [DataMember]
        public double Budget { get; set; }

        [DataMember]
        public string NumTVA { get; set; }

        [DataMember]
        public string Activity { get; set; }

        [DataMember]
        public string SirenNumber { get; set; }

        [DataMember]
        public string NumTSVR { get; set; }

        /// <summary>
        /// Not a DataMember, so handlers are never serialized and a deserialized instance starts
        /// with none attached.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}

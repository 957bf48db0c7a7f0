/*
 * Holds one CAL activity record as a plain data contract with no behaviour of its own. Every
 * property carries [DataMember] with no Name of its own, so it is serialized under the property
 * name inside the fixed contract name and namespace. Renaming a property therefore changes the
 * wire format, while renaming the class does not.
 */
using System;
using System.ServiceModel;

using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Classe d'échange concernant un mode d'activité dans l'analyse CAL
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ITCalActivity")]
    public class ITCalActivity
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string PK_DSD_D_SourceData { get; set; }
        [DataMember]
        public DateTime Day { get; set; }
        /// <summary>
        /// The DateTime members are not nullable, so one left unset is still serialized, as
        /// DateTime.MinValue, rather than being omitted.
        /// </summary>
        [DataMember]
        public DateTime BeginDate { get; set; }
        [DataMember]
        public DateTime EndDate { get; set; }
        [DataMember]
        public int Duration { get; set; }
        [DataMember]
        public int DayDistance { get; set; }
        [DataMember]
        public DateTime KmEndDate { get; set; }
        /// <summary>
        /// Chrono is the only array member and may be null when never assigned, unlike the
        /// value-type members, which fall back to 0, false or DateTime.MinValue.
        /// </summary>
        [DataMember]
        public byte[] Chrono { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public string ID_F_Person { get; set; }
        [DataMember]
        public string ID_FV_Vehicle { get; set; }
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
        public string ID_R_CalActivity { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public int IndexCalculateRCal { get; set; }
        [DataMember]
        public int Slot { get; set; }
        [DataMember]
        public int Delay { get; set; }

        /// <summary>
        /// TypeDataSource is a byte, so any value stored here must fit in the range 0 to 255.
        /// </summary>
        [DataMember]
        public byte TypeDataSource { get; set; }
        [DataMember]
        public bool CalculateRCal { get; set; }

        [DataMember]
        public int KmMidnight { get; set; }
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
        public int MaxDriving { get; set; }
        [DataMember]
        public string ID_F_Enterprise { get; set; }
        [DataMember]
        public bool IsActiveLocked { get; set; }


}
}

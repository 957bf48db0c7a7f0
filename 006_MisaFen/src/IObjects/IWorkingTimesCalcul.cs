/*
 * Carries one computed working-time result for a material over a calculation period as a WCF data
 * contract of auto-properties only, with no logic of its own.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects",
                  Name = "IWorkingTimesCalcul")]
    public class IWorkingTimesCalcul
    {
        #region Récupération / Modification des propriétés de la classe

        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public string ID_Material { get; set; }

        [DataMember]
        public DateTime CalculateDate { get; set; }

        /// <summary>
        /// This value and the four duration values below share the int type; the class does not
        /// state their unit, so take it from the code that fills them.
        /// </summary>
        [DataMember]
        public int WTCValue { get; set; }

        [DataMember]
        public int DrivingValue { get; set; }

        [DataMember]
        public int WorkingValue { get; set; }

        [DataMember]
        public int WaitingValue { get; set; }

        [DataMember]
        public int DoubleCrewValue { get; set; }

        /// <summary>
        /// A double, unlike the int values above, so it can hold a fractional rate.
        /// </summary>
        [DataMember]
        public double UseRate { get; set; }

        /// <summary>
        /// The begin and end of the period are independent properties here; this class keeps no
        /// ordering rule between them.
        /// </summary>
        [DataMember]
        public DateTime CalculPeriodBegin { get; set; }

        [DataMember]
        public DateTime CalculPeriodEnd { get; set; }

        [DataMember]
        public bool IsOverExploitYear { get; set; }

        [DataMember]
        public bool IsSinceBeginExploitYear { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public byte CalculParameters { get; set; }

        #endregion
    }
}

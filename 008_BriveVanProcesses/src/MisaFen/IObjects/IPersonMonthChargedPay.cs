using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of a PersonMonthChargedPay record: the charged pay of a person for one month.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IPersonMonthChargedPay")]
    public class IPersonMonthChargedPay
    {
        #region Properties
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ID_Person { get; set; }
        [DataMember]
        public DateTime BeginMonth { get; set; }
        [DataMember]
        public DateTime EndMonth { get; set; }
        [DataMember]
        public double GrossPayAmount { get; set; }
        [DataMember]
        public double PayChargedRate { get; set; }
        [DataMember]
        public double ChargedPayAmount { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public double RateHourCharged { get; set; }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of a Rate record: a price of an article or a service over a period.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IRate")]
    public class IRate
    {
        #region Properties
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public double RateValue { get; set; }
        [DataMember]
        public double QuantityRate { get; set; }
        [DataMember]
        public byte AffiliateTargetType { get; set; }
        [DataMember]
        public DateTime BeginDate { get; set; }
        [DataMember]
        public DateTime EndDate { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public string ID_AffiliateTarget { get; set; }
        [DataMember]
        public string ID_Third { get; set; }
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public double RatePrice { get; set; }
        [DataMember]
        public double PublicPrice { get; set; }
        [DataMember]
        public string ID_R_ArticleMoving { get; set; }
        #endregion

        #region Rules
        public static void ControlData(IRate iRate)
        {
            // A null rate is accepted and ignored rather than throwing.
            if (iRate == null) return;
        }

        public static void ControlDataList(List<IRate> listIRate)
        {
            // A null or empty list does nothing; each item goes through ControlData.
            if (listIRate == null || listIRate.Count == 0) return;
            listIRate.ForEach(rate => ControlData(rate));
        }
        #endregion
    }
}

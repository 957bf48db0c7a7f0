using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of a PAccreditedCardType record: a type of accredited card (code and label).
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IPAccreditedCardType")]
    public class IPAccreditedCardType
    {
        #region Properties
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string Label { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        #endregion
    }
}

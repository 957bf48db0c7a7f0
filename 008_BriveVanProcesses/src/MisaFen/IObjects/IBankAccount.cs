using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of a BankAccount record: a bank account linked to a third party or a person.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IBankAccount")]
    public class IBankAccount
    {
        #region Properties
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string AccountNb { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string PlaceName { get; set; }
        [DataMember]
        public string IdentifierCode { get; set; }
        [DataMember]
        public string IBAN { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        #endregion
    }
}

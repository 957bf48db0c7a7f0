/*
 * Holds one licence record as a serializable data contract: string identifiers, boolean flags,
 * issuing details and two timestamps. Every property is a public auto-property marked DataMember,
 * and there is no logic or validation.
 */
using System;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// The contract Name and Namespace set the serialized identity apart from the CLR type, so
    /// renaming either breaks exchange with peers using this contract.
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IPersonLicence")]
    public class IPersonLicence
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string LicenceNumber { get; set; }
        [DataMember]
        public bool A { get; set; }
        [DataMember]
        public bool B { get; set; }
        [DataMember]
        public bool E { get; set; }
        [DataMember]
        public bool F { get; set; }

        /// <summary>
        /// An unset value stays DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime DeliveryDate { get; set; }

        /// <summary>
        /// Stored as byte, so only values 0 to 255 fit.
        /// </summary>
        [DataMember]
        public byte LicenceIssuingNation { get; set; }
        [DataMember]
        public string LicenceIssuingAuthority { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public bool B1 { get; set; }
        [DataMember]
        public bool BE { get; set; }
        [DataMember]
        public bool C { get; set; }
        [DataMember]
        public bool C01 { get; set; }
        [DataMember]
        public bool C1E { get; set; }
        [DataMember]
        public bool CE { get; set; }
        [DataMember]
        public bool D { get; set; }
        [DataMember]
        public bool D1 { get; set; }
        [DataMember]
        public bool D1E { get; set; }
        [DataMember]
        public bool DE { get; set; }
    }
}

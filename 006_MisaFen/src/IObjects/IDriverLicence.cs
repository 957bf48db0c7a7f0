/*
 * Carries one driver licence record as a serializable data contract: its validity period,
 * byte-coded description and type, an image as raw bytes, the driver identifier and the licence
 * number.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects")]
    public class IDriverLicence
    {

        [DataMember]
        public string PkId { get; set; }
        
        [DataMember]
        public DateTime ValidityDateBegin { get; set; }

        [DataMember]
        public DateTime ValidityDateEnd { get; set; }

        /// <summary>
        /// Description and LicenceType travel as single bytes, so each holds 0 to 255.
        /// </summary>
        [DataMember]
        public byte Description { get; set; }

        [DataMember]
        public byte LicenceType { get; set; }

        [DataMember]
        public byte[] LicenceImg { get; set; }

        [DataMember]
        public string ID_Driver { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string LicenceNumber { get; set; }
    }
}

/*
 * Holds a contact as a serializable data contract; every property is a plain auto-property marked
 * as a data member, so the class carries values with no checks or behavior.
 */
using System;
using System.Runtime.Serialization;


namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IContacts")]
    public class IContacts
    {

        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string AddressCode { get; set; }

        [DataMember]
        public string PersonInitials { get; set; }

        [DataMember]
        public string Lastname { get; set; }

        [DataMember]
        public string Firstname { get; set; }

        [DataMember]
        public string ContactFunction { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string Mail { get; set; }

        /// <summary>
        /// AuditTimeStamp and IsDefaultContact are value types and cannot be null; an unset
        /// instance holds DateTime.MinValue and false.
        /// </summary>
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public bool IsDefaultContact { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string ThirdName { get; set; }
    }

    
}

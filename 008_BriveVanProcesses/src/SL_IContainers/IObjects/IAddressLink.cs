namespace SL_IContainers.IObjects {
	using System;
	using System.Runtime.Serialization;

    /// <summary>
    /// Exchange form of an AddressLinks record: links an address to a person, an enterprise or another object.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace="SL_IContainers.IObjects", Name="IAddressLink")]
    public class IAddressLink
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_Address { get; set; }

        [DataMember]
        public string ID_LINK { get; set; }

        [DataMember]
        public string ID_F_Person { get; set; }

        [DataMember]
        public string ID_F_Enterprise { get; set; }

        [DataMember]
        public byte AddressLinkType { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
    }
}

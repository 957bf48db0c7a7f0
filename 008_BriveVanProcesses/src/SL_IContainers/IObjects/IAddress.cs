namespace SL_IContainers.IObjects {
	using System;
	using System.Runtime.Serialization;

    /// <summary>
    /// Exchange form of an Address record (F_Address): postal address, phones, e-mail and position.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace="SL_IContainers.IObjects", Name="IAddress")]
    public class IAddress
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string AddressLabel { get; set; }

        [DataMember]
        public string Address1 { get; set; }

        [DataMember]
        public string Address2 { get; set; }

        [DataMember]
        public string PostCode { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string ID_PC_Country { get; set; }

        [DataMember]
        public string Telephone { get; set; }

        [DataMember]
        public string TelMobile { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public byte DefaultType { get; set; }

        [DataMember]
        public double Latitude { get; set; }

        [DataMember]
        public double Longitude { get; set; }

        [DataMember]
        public int Radius { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
    }
}

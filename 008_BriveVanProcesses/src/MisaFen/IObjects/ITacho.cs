namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un FTacho (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class ITacho
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string VIN { get; set; }

        [DataMember]
        public string VRN { get; set; }

        [DataMember]
        public string EnterpriseLastLock { get; set; }

        [DataMember]
        public System.DateTime LastLockDate { get; set; }

        [DataMember]
        public System.DateTime NextCalibrationDate { get; set; }

        [DataMember]
        public byte[] VuSerialNumber { get; set; }

        [DataMember]
        public string VuSite { get; set; }

        [DataMember]
        public string VuPlateSite { get; set; }

        [DataMember]
        public System.DateTime LastReadingDate { get; set; }

        [DataMember]
        public byte[] VuSoftwareVersion { get; set; }

        [DataMember]
        public System.DateTime VuManufacturingDate { get; set; }

        [DataMember]
        public byte[] VuApprovalNumber { get; set; }

        [DataMember]
        public byte[] VuApprovalNumberGen2 { get; set; }

        [DataMember]
        public short MaxTachoDays { get; set; }

        [DataMember]
        public short TachoWarningDays { get; set; }

        [DataMember]
        public string VuManufacturerName { get; set; }

        [DataMember]
        public string VuManufacturerAddress { get; set; }

        [DataMember]
        public byte[] VuPartNumber { get; set; }

        [DataMember]
        public System.DateTime VuSoftInstallationDate { get; set; }

        [DataMember]
        public byte[] SensorSerialNumber { get; set; }

        [DataMember]
        public byte[] SensorApprovalNumber { get; set; }

        [DataMember]
        public byte[] SensorApprovalNumberGen2 { get; set; }

        [DataMember]
        public System.DateTime SensorPairingDateFirst { get; set; }

        [DataMember]
        public string ID_F_Vehicle { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public byte Generation { get; set; }

        [DataMember]
        public bool VuAbility { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of a GrayCard record: the registration document of a piece of equipment.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IGrayCard")]
    public class IGrayCard
    {
        #region Properties
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public DateTime AcquisitionDate { get; set; }
        [DataMember]
        public DateTime FirstReleaseDate { get; set; }
        [DataMember]
        public DateTime SoldDate { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string EquipmentKind { get; set; }
        [DataMember]
        public string ID_Brand { get; set; }
        [DataMember]
        public string EquipmentType { get; set; }
        [DataMember]
        public string ID_EquipmentModel { get; set; }
        [DataMember]
        public byte EnergyType { get; set; }
        [DataMember]
        public byte EuroStandard { get; set; }
        [DataMember]
        public int PTAC { get; set; }
        [DataMember]
        public int PVN { get; set; }
        [DataMember]
        public int PTRA { get; set; }
        [DataMember]
        public DateTime PreviousCertificateDate { get; set; }
        [DataMember]
        public string PreviousCertificateNumber { get; set; }
        [DataMember]
        public int AdministrativePower { get; set; }
        [DataMember]
        public int RPM { get; set; }
        [DataMember]
        public int SeatingNumber { get; set; }
        [DataMember]
        public int DoorNumber { get; set; }
        [DataMember]
        public byte[] GrayCardImg { get; set; }
        [DataMember]
        public int NoiseLevel { get; set; }
        [DataMember]
        public string ID_Equipment { get; set; }
        [DataMember]
        public string Owner { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public string ID_Third { get; set; }
        [DataMember]
        public string IdentificationNumberMaterial { get; set; }
        [DataMember]
        public string ImmatCountry { get; set; }
        [DataMember]
        public int CarbonEmission { get; set; }
        [DataMember]
        public int CritAir { get; set; }
        #endregion
    }
}

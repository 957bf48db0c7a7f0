using System;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Véhicule échangé par les services (copie de SL_Business.Objects.Vehicle).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IVehicle")]
    public class IVehicle
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        string p_Code;
        [DataMember]
        public string Code { get { return p_Code; } set { p_Code = value; } }

        string p_Description;
        [DataMember]
        public string Description { get { return p_Description; } set { p_Description = value; } }

        string p_VIN;
        [DataMember]
        public string VIN { get { return p_VIN; } set { p_VIN = value; } }

        string p_VRN;
        [DataMember]
        public string VRN { get { return p_VRN; } set { p_VRN = value; } }

        string p_OldVRN;
        [DataMember]
        public string OldVRN { get { return p_OldVRN; } set { p_OldVRN = value; } }

        DateTime p_OldVRNDate;
        [DataMember]
        public DateTime OldVRNDate { get { return p_OldVRNDate; } set { p_OldVRNDate = value; } }

        string p_ID_VM;
        [DataMember]
        public string ID_VM { get { return p_ID_VM; } set { p_ID_VM = value; } }

        string p_Telephone;
        [DataMember]
        public string Telephone { get { return p_Telephone; } set { p_Telephone = value; } }

        int p_OdometerKm;
        [DataMember]
        public int OdometerKm { get { return p_OdometerKm; } set { p_OdometerKm = value; } }

        byte[] p_VehicleImg;
        [DataMember]
        public byte[] VehicleImg { get { return p_VehicleImg; } set { p_VehicleImg = value; } }

        DateTime p_AuditTimeStamp;
        [DataMember]
        public DateTime AuditTimeStamp { get { return p_AuditTimeStamp; } set { p_AuditTimeStamp = value; } }

        string p_VULocation;
        [DataMember]
        public string VULocation { get { return p_VULocation; } set { p_VULocation = value; } }

        string p_VUPlateLocation;
        [DataMember]
        public string VUPlateLocation { get { return p_VUPlateLocation; } set { p_VUPlateLocation = value; } }

        byte[] p_VehicleVignette;
        [DataMember]
        public byte[] VehicleVignette { get { return p_VehicleVignette; } set { p_VehicleVignette = value; } }

        DateTime p_DateCreate;
        [DataMember]
        public DateTime DateCreate { get { return p_DateCreate; } set { p_DateCreate = value; } }

        bool p_Inactive;
        [DataMember]
        public bool Inactive { get { return p_Inactive; } set { p_Inactive = value; } }

        DateTime p_DateEntry;
        [DataMember]
        public DateTime DateEntry { get { return p_DateEntry; } set { p_DateEntry = value; } }

        DateTime p_DateLeave;
        [DataMember]
        public DateTime DateLeave { get { return p_DateLeave; } set { p_DateLeave = value; } }

        string p_ID_FE_Enterprise;
        [DataMember]
        public string ID_FE_Enterprise { get { return p_ID_FE_Enterprise; } set { p_ID_FE_Enterprise = value; } }

        int p_OdometerKmEntry;
        [DataMember]
        public int OdometerKmEntry { get { return p_OdometerKmEntry; } set { p_OdometerKmEntry = value; } }

        int p_OdometerKmLeave;
        [DataMember]
        public int OdometerKmLeave { get { return p_OdometerKmLeave; } set { p_OdometerKmLeave = value; } }

        string p_CommunityLicenses;
        [DataMember]
        public string CommunityLicenses { get { return p_CommunityLicenses; } set { p_CommunityLicenses = value; } }

        int p_NbEnterpriseInOut;
        [DataMember]
        public int NbEnterpriseInOut { get { return p_NbEnterpriseInOut; } set { p_NbEnterpriseInOut = value; } }

        DateTime p_DateUpdateOdometer;
        [DataMember]
        public DateTime DateUpdateOdometer { get { return p_DateUpdateOdometer; } set { p_DateUpdateOdometer = value; } }

        int p_OdometerInDay;
        [DataMember]
        public int OdometerInDay { get { return p_OdometerInDay; } set { p_OdometerInDay = value; } }
    }
}

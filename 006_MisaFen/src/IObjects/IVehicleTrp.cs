/*
 * Carries one vehicle's identification, odometer readings, dates, images and status as a WCF data
 * contract made only of auto-properties. It holds no logic and raises no change notification.
 * Unset DateTime members stay at DateTime.MinValue, unset ints and bytes stay at zero, and unset
 * strings and byte arrays stay null.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects",
                  Name = "IVehicleTrp")]
    public class IVehicleTrp
    {
        #region Récupération / Modification des propriétés de la classe

        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string VIN { get; set; }

        [DataMember]
        public string VRN { get; set; }

        [DataMember]
        public string OldVRN { get; set; }

        [DataMember]
        public DateTime OldVRNDate { get; set; }

        [DataMember]
        public string ID_VM { get; set; }

        [DataMember]
        public string Telephone { get; set; }

        /// <summary>
        /// Plain int with no range check in this class; the same holds for the other odometer and
        /// distance counters below.
        /// </summary>
        [DataMember]
        public int OdometerKm { get; set; }

        /// <summary>
        /// Raw image bytes, null until assigned; DataContractSerializer writes a byte array as one
        /// base64 value, so a large image enlarges the payload accordingly.
        /// </summary>
        [DataMember]
        public byte[] VehicleImg { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string VULocation { get; set; }

        [DataMember]
        public string VUPlateLocation { get; set; }

        [DataMember]
        public byte[] VehicleVignette { get; set; }

        [DataMember]
        public DateTime DateCreate { get; set; }

        [DataMember]
        public bool Inactive { get; set; }

        [DataMember]
        public DateTime DateEntry { get; set; }

        [DataMember]
        public DateTime DateLeave { get; set; }

        [DataMember]
        public string ID_FE_Enterprise { get; set; }

        [DataMember]
        public int OdometerKmEntry { get; set; }

        [DataMember]
        public int OdometerKmLeave { get; set; }

        [DataMember]
        public string ID_PDT_DiskType { get; set; }

        [DataMember]
        public int DiskKm { get; set; }

        /// <summary>
        /// Byte-typed, so it accepts values from 0 to 255 only.
        /// </summary>
        [DataMember]
        public byte ScannerThreshold { get; set; }

        [DataMember]
        public byte ArchiveStatut { get; set; }

        [DataMember]
        public DateTime DateLastReadingTachy { get; set; }

        [DataMember]
        public DateTime DateUpdateOdometer { get; set; }

        [DataMember]
        public int OdometerInDay { get; set; }

        #endregion

    }
}

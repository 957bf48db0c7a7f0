using System;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Période d'entrée et de sortie d'un véhicule dans une entreprise échangée par les services (copie de SL_Business.Objects.VehicleInOut).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IVehicleInOut")]
    public class IVehicleInOut
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        string p_ID_F_Vehicle;
        [DataMember]
        public string ID_F_Vehicle { get { return p_ID_F_Vehicle; } set { p_ID_F_Vehicle = value; } }

        string p_ID_F_Enterprise;
        [DataMember]
        public string ID_F_Enterprise { get { return p_ID_F_Enterprise; } set { p_ID_F_Enterprise = value; } }

        DateTime p_DateEntry;
        [DataMember]
        public DateTime DateEntry { get { return p_DateEntry; } set { p_DateEntry = value; } }

        DateTime p_DateLeave;
        [DataMember]
        public DateTime DateLeave { get { return p_DateLeave; } set { p_DateLeave = value; } }

        int p_OdometerKmEntry;
        [DataMember]
        public int OdometerKmEntry { get { return p_OdometerKmEntry; } set { p_OdometerKmEntry = value; } }

        int p_OdometerKmLeave;
        [DataMember]
        public int OdometerKmLeave { get { return p_OdometerKmLeave; } set { p_OdometerKmLeave = value; } }
    }
}

using System;

namespace SolidClientWebServices.Object
{
    /// <summary>
    /// Type de données d'un cumul d'activité
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class DataCumul
    {
        /// <summary>
        ///  Code erreur du retour
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 ReturnError { get; set; }

        /// <summary>
        /// Date début
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime DtBegin { get; set; }

        /// <summary>
        /// Date fin
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime DtEnd { get; set; }

        /// <summary>
        /// Temps de conduite
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 Driving { get; set; }

        /// <summary>
        /// Temps de travail
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 Working { get; set; }

        /// <summary>
        /// Temps d'attente
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 Waiting { get; set; }

        /// <summary>
        /// Temps double équipage
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 DoubleCrew { get; set; }

        /// <summary>
        /// Temps de repos
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 Resting { get; set; }

        /// <summary>
        /// Temps de couverture nuit
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 Night { get; set; }

        /// <summary>
        /// Temps de service
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 Service { get; set; }

        /// <summary>
        /// Km parcourus
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 KmTraveled { get; set; }

        /// <summary>
        /// Starting mileage of the driving
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 OdometerStart { get; set; }

        /// <summary>
        /// Ending mileage of the driving
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 OdometerEnd { get; set; }
    }
}

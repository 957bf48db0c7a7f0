using System;

namespace SolidClientWebServices.Object
{
    /// <summary>
    /// Type de données d'une unavailability de matériel
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class DataUMaterial
    {
        /// <summary>
        ///  Code erreur du retour
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 ReturnError { get; set; }

        /// <summary>
        /// Information sur l'erreur du retour
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String ErrorInfo { get; set; }

        /// <summary>
        /// ID de l'objet 
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String MaterialDataTypeID { get; set; }

        /// <summary>
        /// Modèle de matériel: semi-remorque - VL - porteur-tracteur - autres
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Byte MaterialModel { get; set; }

        /// <summary>
        /// Code de l'indisponibilité
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String CodeUnavailability { get; set; }

        /// <summary>
        /// Jour de l'indispo  (position de 1 à 7 au sein de la semaine)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 DayPosition { get; set; }

        /// <summary>
        /// Date du jour
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime Day { get; set; }
    }
}

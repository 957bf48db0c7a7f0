using System;

namespace SolidClientWebServices.Object
{
    /// <summary>
    /// Type de données d'une unavailability d'une personne
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class DataUPerson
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
        public String personDataTypeID { get; set; }

        /// <summary>
        /// Code 
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String Code { get; set; }

        /// <summary>
        /// Durée (en minutes)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 Duration { get; set; }

        /// <summary>
        /// Jour  (position de 1 à 7)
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

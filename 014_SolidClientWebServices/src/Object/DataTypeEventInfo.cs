using System;

namespace SolidClientWebServices.Object
{
    /// <summary>
    /// Définition d'un objets (Evénement : Absence, Formation, ...)
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class DataTypeEventInfo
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
        /// Type de l'objet Evenement
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Byte EventType { get; set; }

        /// <summary>
        /// Type Description de l'objet dataType
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Byte DataType { get; set; }

        /// <summary>
        /// Identifier of the object the event belongs to.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String IdObject { get; set; }

        [System.Runtime.Serialization.DataMember]
        public DateTime DtBegin { get; set; }

        [System.Runtime.Serialization.DataMember]
        public DateTime DtEnd { get; set; }

        /// <summary>
        /// Duration is sent independently of DtBegin and DtEnd. Nothing here enforces that it
        /// matches the interval between them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 Duration { get; set; }

        /// <summary>
        /// Raw content of the attached document when the event carries one. GEDTypeFichier and
        /// GEDName describe the same content.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Byte[] DataArray { get; set; }

        #region GED
        #region prop
        /// <summary>
        /// Extension du nom du fichier pour lecture ou de l'image
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String GEDTypeFichier { get; set; }

        /// <summary>
        /// Name of the attached document, sent alongside GEDTypeFichier.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String GEDName { get; set; }

        #endregion
        #endregion

    }
}

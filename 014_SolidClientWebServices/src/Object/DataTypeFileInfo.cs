using System;

namespace SolidClientWebServices.Object
{
    /// <summary>
    /// Type de données d'une FileInfo
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class DataTypeFileInfo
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
        /// Valeur de type string
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String ValueStr { get; set; }

        /// <summary>
        /// Valeur de type int
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 ValueInt { get; set; }

        /// <summary>
        /// Valeur de type double
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Double ValueFloat { get; set; }

        /// <summary>
        /// Valeur de type tableau d'octets
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Byte[] ValueByteArray { get; set; }

        /// <summary>
        /// Valeur de type bool
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Boolean ValueBool { get; set; }

        /// <summary>
        /// Valeur de type date
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime ValueDatetime { get; set; }
    }
}

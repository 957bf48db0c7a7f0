/*
 * Serializable record of one control tied to a person: an identifier, the person's ID, start,
 * provided and performed dates, and an audit timestamp, with plain get and set only.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Resources;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The fixed contract name and namespace keep serialized data matching if the class is renamed;
    /// no property here raises change notifications.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IPersonParcControl")]
    public class IPersonParcControl 
    {
        #region constructeur
        public IPersonParcControl()
        {
            
        }
        #endregion

        #region propriété

        

        #endregion

        #region Properties

        [DataMember]
        public string ID_ParcControl { get; set; }
        [DataMember]
        public DateTime StartDate { get; set; }
        [DataMember]
        public DateTime ProvidedDate { get; set; }
        [DataMember]
        public DateTime PerformedDate { get; set; }
        [DataMember]
        public string ID_Person { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        

        #endregion
    }
}

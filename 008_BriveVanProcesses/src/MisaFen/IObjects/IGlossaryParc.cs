using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of a GlossaryParc record: one glossary entry of the fleet database.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IGlossaryParc")]
    public class IGlossaryParc
    {
        #region Properties
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string Libelle { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public byte TypeGlossaryParc { get; set; }
        [DataMember]
        public string Datas { get; set; }
        [DataMember]
        public string Data2 { get; set; }
        #endregion
    }
}

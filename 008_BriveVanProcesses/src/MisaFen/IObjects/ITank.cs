using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of a Tank record (F_Tank): one fuel or energy tank of a piece of equipment.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ITank")]
    public class ITank
    {
        #region Properties
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public byte MaterialType { get; set; }
        [DataMember]
        public string ID_Material { get; set; }
        [DataMember]
        public int TankNumber { get; set; }
        [DataMember]
        public double Volume { get; set; }
        [DataMember]
        public byte EnergyType { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        #endregion
    }
}

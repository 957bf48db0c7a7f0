using System;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Service copy of a country (SL_Business.Objects.Country): the members are filled by name
    /// from the country records (ObjectConverter).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "ICountry")]
    public class ICountry
    {
        public ICountry()
        {

        }

        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public short CodeNumeric { get; set; }

        /// <summary>
        /// Gets or Sets nation numeric
        /// </summary>
        [DataMember]
        public byte NationNumeric { get; set; }

        /// <summary>
        /// Gets or Sets nation alpha(s)
        /// </summary>
        [DataMember]
        public string NationAlpha { get; set; }

        /// <summary>
        /// Gets or Sets label ID
        /// </summary>
        [DataMember]
        public short LabelID { get; set; }

        /// <summary>
        /// Gets or Sets time stamp
        /// </summary>
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public byte FirstDayOfWeek { get; set; }

        [DataMember]
        public int GMTTime { get; set; }

        [DataMember]
        public bool SummerTime { get; set; }

        [DataMember]
        public int LCID { get; set; }
    }
}

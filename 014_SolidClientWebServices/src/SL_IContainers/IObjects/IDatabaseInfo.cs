using System;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Informations d'une base de données données au client (recopiées par nom d'un IDatabase).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IDatabaseInfo")]
    public class IDatabaseInfo
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        string p_ShortName;
        [DataMember]
        public string ShortName { get { return p_ShortName; } set { p_ShortName = value; } }

        string p_LongName;
        [DataMember]
        public string LongName { get { return p_LongName; } set { p_LongName = value; } }
    }
}

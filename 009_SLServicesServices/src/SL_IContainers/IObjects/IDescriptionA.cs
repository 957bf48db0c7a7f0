using System;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Description d'une base échangée par les services (copie de SL_Business.Objects.DescriptionA).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IDescriptionA")]
    public class IDescriptionA
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        string p_LongName;
        [DataMember]
        public string LongName { get { return p_LongName; } set { p_LongName = value; } }

        int p_Version;
        [DataMember]
        public int Version { get { return p_Version; } set { p_Version = value; } }

        DateTime p_CreationDate;
        [DataMember]
        public DateTime CreationDate { get { return p_CreationDate; } set { p_CreationDate = value; } }

        DateTime p_ModificationDate;
        [DataMember]
        public DateTime ModificationDate { get { return p_ModificationDate; } set { p_ModificationDate = value; } }

        string p_Integrity;
        [DataMember]
        public string Integrity { get { return p_Integrity; } set { p_Integrity = value; } }
    }
}

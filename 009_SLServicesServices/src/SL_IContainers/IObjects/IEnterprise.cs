using System;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Entreprise échangée par les services (copie de SL_Business.Objects.Enterprise).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IEnterprise")]
    public class IEnterprise
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        string p_Code;
        [DataMember]
        public string Code { get { return p_Code; } set { p_Code = value; } }

        string p_Name;
        [DataMember]
        public string Name { get { return p_Name; } set { p_Name = value; } }

        string p_ID_FP_Manager;
        [DataMember]
        public string ID_FP_Manager { get { return p_ID_FP_Manager; } set { p_ID_FP_Manager = value; } }

        byte p_MaxPayedVacationDays;
        [DataMember]
        public byte MaxPayedVacationDays { get { return p_MaxPayedVacationDays; } set { p_MaxPayedVacationDays = value; } }

        DateTime p_EndVacationDate;
        [DataMember]
        public DateTime EndVacationDate { get { return p_EndVacationDate; } set { p_EndVacationDate = value; } }

        int p_NbPerson;
        [DataMember]
        public int NbPerson { get { return p_NbPerson; } set { p_NbPerson = value; } }

        bool p_DeleguePersonnel;
        [DataMember]
        public bool DeleguePersonnel { get { return p_DeleguePersonnel; } set { p_DeleguePersonnel = value; } }

        byte[] p_EnterpriseImg;
        [DataMember]
        public byte[] EnterpriseImg { get { return p_EnterpriseImg; } set { p_EnterpriseImg = value; } }

        string p_ID_PPT_PersonType;
        [DataMember]
        public string ID_PPT_PersonType { get { return p_ID_PPT_PersonType; } set { p_ID_PPT_PersonType = value; } }

        DateTime p_AuditTimeStamp;
        [DataMember]
        public DateTime AuditTimeStamp { get { return p_AuditTimeStamp; } set { p_AuditTimeStamp = value; } }

        byte[] p_EnterpriseVignette;
        [DataMember]
        public byte[] EnterpriseVignette { get { return p_EnterpriseVignette; } set { p_EnterpriseVignette = value; } }

        DateTime p_DateCreate;
        [DataMember]
        public DateTime DateCreate { get { return p_DateCreate; } set { p_DateCreate = value; } }

        bool p_Inactive;
        [DataMember]
        public bool Inactive { get { return p_Inactive; } set { p_Inactive = value; } }
    }
}

using System;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Accès d'un utilisateur à une base échangé par les services (copie de SL_Business.Objects.Login).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "ILogin")]
    public class ILogin
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        string p_ID_F_ParamUser;
        [DataMember]
        public string ID_F_ParamUser { get { return p_ID_F_ParamUser; } set { p_ID_F_ParamUser = value; } }

        string p_Pswd;
        [DataMember]
        public string Pswd { get { return p_Pswd; } set { p_Pswd = value; } }

        long p_Profile;
        [DataMember]
        public long Profile { get { return p_Profile; } set { p_Profile = value; } }

        string p_ID_F_Database;
        [DataMember]
        public string ID_F_Database { get { return p_ID_F_Database; } set { p_ID_F_Database = value; } }

        string p_ID_F_GroupUsers;
        [DataMember]
        public string ID_F_GroupUsers { get { return p_ID_F_GroupUsers; } set { p_ID_F_GroupUsers = value; } }

        string p_ID_FP_Person;
        [DataMember]
        public string ID_FP_Person { get { return p_ID_FP_Person; } set { p_ID_FP_Person = value; } }

        string p_ID_FE_Enterprise;
        [DataMember]
        public string ID_FE_Enterprise { get { return p_ID_FE_Enterprise; } set { p_ID_FE_Enterprise = value; } }

        string p_ID_FV_Vehicle;
        [DataMember]
        public string ID_FV_Vehicle { get { return p_ID_FV_Vehicle; } set { p_ID_FV_Vehicle = value; } }

        DateTime p_PeriodBegin;
        [DataMember]
        public DateTime PeriodBegin { get { return p_PeriodBegin; } set { p_PeriodBegin = value; } }

        DateTime p_PeriodEnd;
        [DataMember]
        public DateTime PeriodEnd { get { return p_PeriodEnd; } set { p_PeriodEnd = value; } }

        string p_ID_F_Tour;
        [DataMember]
        public string ID_F_Tour { get { return p_ID_F_Tour; } set { p_ID_F_Tour = value; } }

        bool p_SwitchTourActive;
        [DataMember]
        public bool SwitchTourActive { get { return p_SwitchTourActive; } set { p_SwitchTourActive = value; } }

        string p_ID_F_Level;
        [DataMember]
        public string ID_F_Level { get { return p_ID_F_Level; } set { p_ID_F_Level = value; } }

        string p_ID_F_Group;
        [DataMember]
        public string ID_F_Group { get { return p_ID_F_Group; } set { p_ID_F_Group = value; } }

        string p_ID_F_Activity;
        [DataMember]
        public string ID_F_Activity { get { return p_ID_F_Activity; } set { p_ID_F_Activity = value; } }

        string p_ID_F_Environnement;
        [DataMember]
        public string ID_F_Environnement { get { return p_ID_F_Environnement; } set { p_ID_F_Environnement = value; } }

        string p_ParcProfile;
        [DataMember]
        public string ParcProfile { get { return p_ParcProfile; } set { p_ParcProfile = value; } }

        string p_SolidProfile;
        [DataMember]
        public string SolidProfile { get { return p_SolidProfile; } set { p_SolidProfile = value; } }

        byte[] p_Widgets;
        [DataMember]
        public byte[] Widgets { get { return p_Widgets; } set { p_Widgets = value; } }

        DateTime p_ArchiveShowBegin;
        [DataMember]
        public DateTime ArchiveShowBegin { get { return p_ArchiveShowBegin; } set { p_ArchiveShowBegin = value; } }

        DateTime p_ArchiveShowEnd;
        [DataMember]
        public DateTime ArchiveShowEnd { get { return p_ArchiveShowEnd; } set { p_ArchiveShowEnd = value; } }
    }
}

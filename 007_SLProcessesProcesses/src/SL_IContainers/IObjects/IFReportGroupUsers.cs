using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Rapport partagé avec un groupe d'utilisateurs, échangé par les services (copie de SL_Business.Objects.FReportGroupUsers).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IFReportGroupUsers")]
    public class IFReportGroupUsers
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        string p_ID_FRGU_Parent;
        [DataMember]
        public string ID_FRGU_Parent { get { return p_ID_FRGU_Parent; } set { p_ID_FRGU_Parent = value; } }

        string p_ID_F_GroupUsers;
        [DataMember]
        public string ID_F_GroupUsers { get { return p_ID_F_GroupUsers; } set { p_ID_F_GroupUsers = value; } }

        string p_ID_F_Database;
        [DataMember]
        public string ID_F_Database { get { return p_ID_F_Database; } set { p_ID_F_Database = value; } }
    }
}

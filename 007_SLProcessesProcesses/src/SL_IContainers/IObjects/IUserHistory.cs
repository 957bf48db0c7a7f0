using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Historique d'un utilisateur échangé par les services (copie de SL_Business.Objects.UserHistory).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IUserHistory")]
    public class IUserHistory
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        DateTime p_DateClosed;
        [DataMember]
        public DateTime DateClosed { get { return p_DateClosed; } set { p_DateClosed = value; } }

        string p_HistoryRecord;
        [DataMember]
        public string HistoryRecord { get { return p_HistoryRecord; } set { p_HistoryRecord = value; } }

        string p_UserName;
        [DataMember]
        public string UserName { get { return p_UserName; } set { p_UserName = value; } }

        int p_Module;
        [DataMember]
        public int Module { get { return p_Module; } set { p_Module = value; } }

        DateTime p_AuditTimeStamp;
        [DataMember]
        public DateTime AuditTimeStamp { get { return p_AuditTimeStamp; } set { p_AuditTimeStamp = value; } }
    }
}

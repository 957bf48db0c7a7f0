using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Base de données échangée par les services (copie de SL_Business.Objects.Database).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IDatabase")]
    public class IDatabase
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

        string p_Server;
        [DataMember]
        public string Server { get { return p_Server; } set { p_Server = value; } }

        bool p_WindowsAuthentication;
        [DataMember]
        public bool WindowsAuthentication { get { return p_WindowsAuthentication; } set { p_WindowsAuthentication = value; } }

        string p_UserName;
        [DataMember]
        public string UserName { get { return p_UserName; } set { p_UserName = value; } }

        string p_Password;
        [DataMember]
        public string Password { get { return p_Password; } set { p_Password = value; } }

        string p_SharedPath;
        [DataMember]
        public string SharedPath { get { return p_SharedPath; } set { p_SharedPath = value; } }

        string p_CompletePath;
        [DataMember]
        public string CompletePath { get { return p_CompletePath; } set { p_CompletePath = value; } }
    }
}

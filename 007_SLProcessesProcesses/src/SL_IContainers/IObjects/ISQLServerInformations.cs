using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Serveur SQL trouvé par l'énumération des sources de données : nom du serveur, nom d'instance (null pour l'instance par défaut), cluster, version.
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "ISQLServerInformations")]
    public class ISQLServerInformations
    {
        string p_ServerName;
        [DataMember]
        public string ServerName { get { return p_ServerName; } set { p_ServerName = value; } }

        string p_InstanceName;
        [DataMember]
        public string InstanceName { get { return p_InstanceName; } set { p_InstanceName = value; } }

        string p_IsClustered;
        [DataMember]
        public string IsClustered { get { return p_IsClustered; } set { p_IsClustered = value; } }

        string p_Version;
        [DataMember]
        public string Version { get { return p_Version; } set { p_Version = value; } }
    }
}

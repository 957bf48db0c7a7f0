using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Paramètre de graphique échangé par les services (copie de SL_Business.Objects.TGraphParams).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "ITGraphParams")]
    public class ITGraphParams
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        string p_ID_Graph;
        [DataMember]
        public string ID_Graph { get { return p_ID_Graph; } set { p_ID_Graph = value; } }
    }
}

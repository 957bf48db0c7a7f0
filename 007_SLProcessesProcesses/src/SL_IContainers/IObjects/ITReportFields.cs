using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Champ d'un rapport enregistré en favori, échangé par les services (copie de SL_Business.Objects.TReportFields).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "ITReportFields")]
    public class ITReportFields
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        string p_ID_P_ReportList;
        [DataMember]
        public string ID_P_ReportList { get { return p_ID_P_ReportList; } set { p_ID_P_ReportList = value; } }
    }
}

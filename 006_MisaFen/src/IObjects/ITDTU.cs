/*
 * Carries a DTU deletion record as a data contract of plain serialized properties. It holds a
 * deletion date, context text, login and PC name, the driver, vehicle and enterprise names, and a
 * period flag with begin and end dates.
 */
using System;
using System.ServiceModel;

using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Classe d'échange concernant une dtu
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ITDTU")]
    public class ITDTU
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public DateTime DeleteDate { get; set; }
        [DataMember]
        public string Login { get; set; }
        [DataMember]
        public string PCName { get; set; }
        [DataMember]
        public string DriverFullName { get; set; }
        [DataMember]
        public string VehicleVRN { get; set; }
        [DataMember]
        public string EnterpriseName { get; set; }
        [DataMember]
        public string DeleteContextInfo { get; set; }
        /// <summary>
        /// DeletePeriodBegin and DeletePeriodEnd are serialized whatever DeleteForPeriod holds;
        /// when left unset they are sent as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public bool DeleteForPeriod { get; set; }
        [DataMember]
        public DateTime DeletePeriodBegin { get; set; }
        [DataMember]
        public DateTime DeletePeriodEnd { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public bool IsFromParc { get; set; }
    }
}

/*
 * Serializable record that pairs a report list entry (ID_P_ReportList) with a byte-sized report
 * table number, with TableParent marking whether that table is the parent.
 */
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IPReportParentChild")]
    public class IPReportParentChild
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_P_ReportList { get; set; }

        [DataMember]
        public byte ReportTable { get; set; }

        [DataMember()]
        public bool TableParent { get; set; }

        public IPReportParentChild()
        { }
    }
}

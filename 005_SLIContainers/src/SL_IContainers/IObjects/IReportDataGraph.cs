/*
 * Carries one point of report chart data as a plain data contract: a numeric value labelled by
 * series, category and group strings. No member raises change notifications, and the strings stay
 * null until set.
 */
namespace SL_IContainers.IObjects
{
    using System.Runtime.Serialization;
    using System.ComponentModel;

    [DataContractAttribute(Namespace = "SL_IContainers.IObjects", Name = "IReportDataGraph")]
    public class IReportDataGraph
    {
        private string _SerieField;
        /// <summary>
        /// This is the only numeric member, and an unset value reads as 0, which cannot be told
        /// apart from a real zero.
        /// </summary>
        private double _DataField;
        private string _CategoryField;
        private string _GroupField;

        /// <summary>
        /// serieField 1
        /// </summary>
        [DataMemberAttribute()]
        public string SerieField
        {
            // The label members are returned exactly as stored, with no trimming or validation.
            get { return this._SerieField; }
            set { this._SerieField = value; }
        }

        /// <summary>
        /// dataField 1
        /// </summary>
        [DataMemberAttribute()]
        public double DataField
        {
            get { return this._DataField; }
            set { this._DataField = value; }
        }

        /// <summary>
        /// Category 1
        /// </summary>
        [DataMemberAttribute()]
        public string CategoryField
        {
            get { return this._CategoryField; }
            set { this._CategoryField = value; }
        }


        /// <summary>
        /// groupField 1
        /// </summary>
        [DataMemberAttribute()]
        public string GroupField
        {
            get { return this._GroupField; }
            set { this._GroupField = value; }
        }
    }
}

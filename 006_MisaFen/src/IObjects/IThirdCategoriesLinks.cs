/*
 * Links a third-party record to a category through string identifiers, with an audit timestamp,
 * for data-contract exchange.
 */
namespace MisaFen.IObjects
{
    using System.Runtime.Serialization;


    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IThirdCategoriesLinks")]
    public class IThirdCategoriesLinks
    {
        /// <summary>
        /// PkId identifies the link itself, separately from the two identifiers it joins.
        /// </summary>
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ID_Third { get; set; }
        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public string ID_Category { get; set; }
    }
}

/*
 * Links a third-party record to a bank record through string identifiers, with an audit timestamp,
 * for data-contract exchange.
 */
namespace MisaFen.IObjects
{
    using System.Runtime.Serialization;


    /// <summary>
    /// Serialized data is matched on this contract namespace, not on the C# one.
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IThirdBankLinks")]
    public class IThirdBankLinks
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ID_Third { get; set; }
        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public string ID_Bank { get; set; }
    }
}

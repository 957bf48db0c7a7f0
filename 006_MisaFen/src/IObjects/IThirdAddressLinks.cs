/*
 * Links one third-party record to an address through string identifiers, with an audit timestamp,
 * for data-contract exchange.
 */
namespace MisaFen.IObjects
{
    using System.Runtime.Serialization;


    /// <summary>
    /// The contract namespace here differs from the C# namespace, and peers match on this string.
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IThirdAddressLinks")]
    public class IThirdAddressLinks
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ID_Third { get; set; }
        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public string ID_Address { get; set; }
    }
}

/*
 * A plain serializable record of five DataMember auto-properties. It raises no change events, so
 * edits are not announced to listeners.
 */
using System.Runtime.Serialization;
namespace MisaFen.IObjects
{
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IPModelTrp")]
	public class IPModelTrp
	{	
		[DataMember]
		public string PkId {get;set;}
		[DataMember]
		public string Label {get;set;}
		[DataMember]
		public string ID_PVB_Brand {get;set;}
		[DataMember]
		public System.DateTime AuditTimeStamp {get;set;}
		[DataMember]
		public string PkIdSrc {get;set;}
	}
}

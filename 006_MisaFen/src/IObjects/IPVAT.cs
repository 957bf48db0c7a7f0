/*
 * A serializable record whose five auto-properties are all DataMembers. Code and AccountingCode
 * are integers, and DefaultValue is a flag carried with the record.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using SL_ToolsSLV.Constants;
namespace MisaFen.IObjects
{
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IPVAT")]
	public class IPVAT:INotifyPropertyChanged
	{	
		public event PropertyChangedEventHandler PropertyChanged;
		[DataMember]
		public string PkId {get;set;}
		[DataMember]
		public string Name {get;set;}
		[DataMember]
		public int Code {get;set;}
		[DataMember]
		public bool DefaultValue {get;set;}
		[DataMember]
		public int AccountingCode {get;set;}
	}
}

/*
 * A serializable lookup record in which only Label announces changes, raising PropertyChanged on
 * each assignment. PkId and AuditTimeStamp are silent auto-properties.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using SL_ToolsSLV.Constants;
namespace MisaFen.IObjects
{
	/// <summary>
	/// The explicit Name and Namespace keep the wire contract fixed if the class is renamed.
	/// Editing these strings breaks exchange with existing peers.
	/// </summary>
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IPTireProfile")]
	public class IPTireProfile:INotifyPropertyChanged
	{	
		public event PropertyChangedEventHandler PropertyChanged;
		private string _Label = string.Empty;
		[DataMember]
		public string PkId {get;set;}
		[DataMember]
		public string Label
        {
            get { return _Label; }
            set
            {
                _Label = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Label"));
            }
        }
		[DataMember]
		public System.DateTime AuditTimeStamp {get;set;}
	}
}

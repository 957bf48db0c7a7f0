/*
 * A serializable lookup record in which only Label notifies. Each assignment raises
 * PropertyChanged with "Label", even when the value is unchanged. PkId and AuditTimeStamp are
 * silent auto-properties.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using SL_ToolsSLV.Constants;
namespace MisaFen.IObjects
{
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IPTireBrand")]
	public class IPTireBrand:INotifyPropertyChanged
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
                // With no subscribers, the null-conditional call raises nothing.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Label"));
            }
        }
		[DataMember]
		public System.DateTime AuditTimeStamp {get;set;}
		
	}
}

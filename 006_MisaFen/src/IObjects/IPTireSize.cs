/*
 * A serializable lookup record whose Label setter notifies listeners on every assignment. The
 * other members are plain auto-properties.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using SL_ToolsSLV.Constants;
namespace MisaFen.IObjects
{
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IPTireSize")]
	public class IPTireSize:INotifyPropertyChanged
	{	
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Empty, not null, for instances made with new. A deserialized instance gets null here if
		/// the payload omits Label.
		/// </summary>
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

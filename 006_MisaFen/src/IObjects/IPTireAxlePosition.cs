/*
 * A serializable record whose Code and Label setters raise PropertyChanged on every assignment.
 * PkId, the two byte members and AuditTimeStamp are auto-properties and change without notice.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
namespace MisaFen.IObjects
{
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IPTireAxlePosition")]
	public class IPTireAxlePosition : INotifyPropertyChanged
	{	
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Starts empty rather than null for objects built with new. DataContractSerializer skips
		/// field initializers, so a payload that lacks Code leaves it null.
		/// </summary>
		private string _Code = string.Empty;
		private string _Label = string.Empty;
		[DataMember]
		public string PkId {get;set;}
		[DataMember]
		public byte AxlePosition {get;set;}
		[DataMember]
		public byte AxleOrientation {get;set;}
		[DataMember]
		public string Code
        {
            get { return _Code; }
            set
            {
                _Code = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Code"));
            }
        }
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

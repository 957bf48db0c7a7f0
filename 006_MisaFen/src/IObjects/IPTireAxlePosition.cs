using System.Runtime.Serialization;
using System.ComponentModel;
namespace MisaFen.IObjects
{
	/// <summary>
	/// Exposes a PropertyChanged event, raised only by the Code and Label setters.
	/// </summary>
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IPTireAxlePosition")]
	public class IPTireAxlePosition
	{	
		public event PropertyChangedEventHandler PropertyChanged;
		private string _Code = string.Empty;
		private string _Label = string.Empty;
		[DataMember]
		public string PkId {get;set;}
		/// <summary>
		/// Not a data member, so it is never serialized; a received copy holds 0.
		/// </summary>
		public byte AxlePosition {get;set;}
		/// <summary>
		/// Same as AxlePosition: not serialized.
		/// </summary>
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

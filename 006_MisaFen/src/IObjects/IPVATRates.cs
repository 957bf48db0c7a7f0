/*
 * A serializable rate entry tied to ID_P_VAT. Rate announces its changes under the public
 * RateProperty name, so listeners can compare against that constant.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using SL_ToolsSLV.Constants;
namespace MisaFen.IObjects
{
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IPVATRates")]
	public class IPVATRates : INotifyPropertyChanged
	{	
		public const string RateProperty = "Rate";
		public event PropertyChangedEventHandler PropertyChanged;
		private double _Rate = 0d;
		[DataMember]
		public string PkId {get;set;}
		[DataMember]
		public string ID_P_VAT {get;set;}
		[DataMember]
		public double Rate
		{
			get { return _Rate; }
			set
			{
				_Rate = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(RateProperty));
			}
		}
		[DataMember]
		public System.DateTime EffectDate {get;set;}
		/// <summary>
		/// Has no DataMember attribute, so serialization omits it and a received instance holds
		/// false.
		/// </summary>
		public bool IsDefaultValue {get;set;}
	}
}

/*
 * Describes a warranty on an aggregate as a data contract, bounded by dates and by kilometres and
 * tied to an article and a material. ID_Article, DateBegin, DateEnd and ThirdProviderTooltip raise
 * PropertyChanged on every set. KmBegin, KmEnd, ContractNb, Label and the other auto-properties
 * change silently. Only DateBegin has a name constant, so handlers for the other three must
 * compare against the string literals passed in their setters.
 */
using System;
using System.ComponentModel;

using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IFAggregateWarranty")]
    public class IFAggregateWarranty : INotifyPropertyChanged
    {
        public const string DateBeginProperty = "DateBegin";

        /// <summary>
        /// The string fields start empty rather than null, so a newly constructed warranty reports
        /// an empty article id and tooltip.
        /// </summary>
        private string _idArticle = string.Empty;
		private System.DateTime _beginDt = DateTime.MinValue;
		private System.DateTime _endDt = DateTime.MinValue;
		private string _thirdProviderTooltip = string.Empty;
   
        [DataMember]
		public string PkId { get; set; }

		/// <summary>
		/// Nothing here relates KmBegin to KmEnd or DateBegin to DateEnd, so callers supply any
		/// range check.
		/// </summary>
		[DataMember]
		public int KmBegin { get; set; }
 
		[DataMember]
		public int KmEnd { get; set; }
 
		[DataMember]
        public string ID_Article
		{
            get { return _idArticle; }
			set
            {
                _idArticle = value;
				// The literal passed below must equal the property name, or a binding on
				// ID_Article will not refresh.
				if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ID_Article"));
			}
		}
 
		[DataMember]
        public System.DateTime DateBegin
        {
            get { return _beginDt; }
            set
            {
                _beginDt = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(IFAggregateWarranty.DateBeginProperty));
            }

        }

        [DataMember]
        public System.DateTime DateEnd
        {
            get { return _endDt; }
            set
            {
                _endDt = value;
                if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("DateEnd"));
			}
		}
 
		[DataMember]
		public DateTime AuditTimeStamp { get; set; }
 
		[DataMember]
		public string ContractNb { get; set; }
 
		[DataMember]
		public string ID_Material { get; set; }
 
		[DataMember]
		public byte MaterialModel { get; set; }
 
		[DataMember]
		public string Label { get; set; }


        [DataMember]
        public string ThirdProviderTooltip
        {
            get { return _thirdProviderTooltip; }
            set
            {
                _thirdProviderTooltip = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ThirdProviderTooltip"));
            }
        }

        /// <summary>
        /// Not a DataMember, so subscriptions are lost when the object is serialized and rebuilt.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}

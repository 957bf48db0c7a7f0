/*
 * Describes an accredited card as a data contract: identifiers, a validity window, the holder, a
 * card type and a set of service flags. Only members marked DataMember are serialized, so the
 * PropertyChanged event is not. Only ValidityBegin and ValidityEnd raise PropertyChanged. A bound
 * view therefore sees edits to the validity dates but not to Number, Company or the service flags
 * unless it reads them again.
 */
using System;
using System.ComponentModel;

using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IFAccreditedCard")]
    public class IFAccreditedCard : INotifyPropertyChanged
    {
        /// <summary>
        /// Public so handlers can compare PropertyChangedEventArgs.PropertyName against it instead
        /// of a literal. Its value must equal the property name exactly, or binding will not
        /// refresh.
        /// </summary>
        public const string ValidityBeginProperty = "ValidityBegin";
		public const string ValidityEndProperty = "ValidityEnd";

        /// <summary>
        /// Both bounds start at DateTime.MinValue, so a card whose dates were never assigned reads
        /// back the earliest representable date for each.
        /// </summary>
        private System.DateTime _validityBeginDt = DateTime.MinValue;
		private System.DateTime _validityEndDt = DateTime.MinValue;

     
		[DataMember]
		public string PkId { get; set; }

		[DataMember]
		public string ID_Material { get; set; }

		[DataMember]
		public byte MaterialModel { get; set; }


		/// <summary>
		/// Gets or sets the start date of the card.
		/// </summary>
		[DataMember]
		public System.DateTime ValidityBegin
		{
            get { return _validityBeginDt; }
			set
            {
                // The value is stored before the event is raised, so a handler reading
                // ValidityBegin sees the new date. Every assignment notifies, even with the same
                // date, and nothing here checks that the begin date stays before ValidityEnd.
                _validityBeginDt = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(IFAccreditedCard.ValidityBeginProperty));
			}
		}

		/// <summary>
		/// Gets or sets the end date of the card validity
		/// </summary>
		[DataMember]
		public System.DateTime ValidityEnd
		{
            get { return _validityEndDt; }
			set
            {
                _validityEndDt = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(IFAccreditedCard.ValidityEndProperty));
			}
		}

		[DataMember]
		public string Number { get; set; }

		[DataMember]
		public string Company { get; set; }

		[DataMember]
		public byte CardType { get; set; }

		[DataMember]
		public string ID_Person { get; set; }

		[DataMember]
		public bool DieselService { get; set; }

		[DataMember]
		public bool GateService { get; set; }

		[DataMember]
		public bool ADBlueService { get; set; }

		[DataMember]
		public bool AllFuelService { get; set; }

		[DataMember]
		public bool WashService { get; set; }

		[DataMember]
		public bool RepairService { get; set; }

		[DataMember]
		public DateTime AuditTimeStamp { get; set; }

		[DataMember]
		public string AccessCode { get; set; }

		[DataMember]
		public string ID_P_AccreditedCardType { get; set; }

		[DataMember]
		public string Service { get; set; }

        
        /// <summary>
        /// Not a DataMember, so subscribers are not serialized and a deserialized copy starts with
        /// none.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}

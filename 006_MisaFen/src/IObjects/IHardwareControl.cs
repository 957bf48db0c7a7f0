/*
 * Carries one hardware control record as a serializable data contract: the date, time and km
 * values at start, provided and performed stages, the amounts left before the provided point
 * (absolute and percent), the previous alert point, display labels and alert data. Every property
 * except ItemToSelect is a plain auto-property that raises no notification. ItemToSelect stores
 * its value in a private field and raises PropertyChanged on each set, so bound views can follow
 * selection changes.
 */
namespace MisaFen.IObjects {
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Sets the XML namespace used when the contract is serialized; members without DataMember,
    /// like the backing field and the event below, are left out.
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]

    public class IHardwareControl : INotifyPropertyChanged
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_ParcControl { get; set; }

        /// <summary>
        /// Level to which the control was performed (BriveVan.Processes.performedLevel).
        /// </summary>
        [DataMember]
        public int IdPerformedLevel { get; set; }

        [DataMember]
        public System.DateTime StartDate { get; set; }

        [DataMember]
        public int StartTime { get; set; }

        [DataMember]
        public int StartKm { get; set; }

        [DataMember]
        public System.DateTime ProvidedDate { get; set; }

        [DataMember]
        public int ProvidedTime { get; set; }

        [DataMember]
        public int ProvidedKm { get; set; }

        [DataMember]
        public System.DateTime PerformedDate { get; set; }

        [DataMember]
        public int PerformedTime { get; set; }

        [DataMember]
        public int PerformedKm { get; set; }

        [DataMember]
        public string ID_Hardware { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public int RestDaysBeforeProvided { get; set; }

        [DataMember]
        public double RestDaysBeforeProvidedInPercent { get; set; }

        [DataMember]
        public System.DateTime CalculateLevelDate { get; set; }

        [DataMember]
        public System.DateTime PreviousAlertDate { get; set; }

        [DataMember]
        public int PreviousAlertKm { get; set; }

        [DataMember]
        public int PreviousAlertTime { get; set; }

        [DataMember]
        public int RestKmBeforeProvided { get; set; }

        [DataMember]
        public double RestKmBeforeProvidedInPercent { get; set; }

        [DataMember]
        public int RestHrBeforeProvided { get; set; }

        [DataMember]
        public double RestHrBeforeProvidedInPercent { get; set; }

        [DataMember]
        public string ControlLabel { get; set; }

        [DataMember]
        public string DateOrKmOrTimeStartLabel { get; set; }

        [DataMember]
        public string DateOrKmOrTimeProvidedLabel { get; set; }

        [DataMember]
        public string DateOrKmOrTimePerformedLabel { get; set; }

        [DataMember]
        public string IdentifiantParcLabel { get; set; }

        [DataMember]
        public string VRNLabel { get; set; }

        /// <summary>
        /// Raw image bytes with no format check here; the whole array travels inside the serialized
        /// contract.
        /// </summary>
        [DataMember]
        public byte[] AlertImage { get; set; }

        [DataMember]
        public byte AlertType { get; set; }

        [DataMember]
        public bool ItemToSelect
        {          
            get
            {
                return _ItemToSelect;
            }
            set
            {
                _ItemToSelect = value;
                // The null check skips raising when nothing is subscribed; the event fires on
                // every set, even when the new value equals the old one.
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ItemToSelect"));
            }
        }

        /// <summary>
        /// Backing field of ItemToSelect; it is not a DataMember itself, so its value is serialized
        /// only through the property.
        /// </summary>
        bool _ItemToSelect = false;

        /// <summary>
        /// Subscriptions are not serialized, so a deserialized copy starts with no listeners.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}

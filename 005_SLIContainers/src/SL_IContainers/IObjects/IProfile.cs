/*
 * Carries a profile's id, its name and an access flag; only changes to ProfileAccess raise
 * PropertyChanged for bound views.
 */
namespace SL_IContainers.IObjects {
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    [DataContract(Namespace="SL_IContainers.IObjects", Name="IProfile")]
    public class IProfile : INotifyPropertyChanged
    {

        /// <summary>
        /// Access is denied until the flag is set.
        /// </summary>
        private bool _profileAccess = false;

        /// <summary>
        /// ProfileId and ProfileName are plain auto-properties with no change notification.
        /// </summary>
        [DataMember]
        public int ProfileId {  get; set; }

        [DataMember]
        public string ProfileName { get; set; }

        [DataMember]
        public bool ProfileAccess
        {
            get {
                return _profileAccess;
            }
            set {
              _profileAccess = value;
                if (PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs("ProfileAccess"));
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}

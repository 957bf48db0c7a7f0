namespace SL_IContainers.IObjects {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Windows;

    /// <summary>
    /// Catégorie de profils (écran des droits d'un utilisateur ou d'un groupe) : ses groupes de
    /// profils, l'accès à la catégorie et la visibilité de ses cases. Seul AccessState prévient
    /// les vues liées de ses changements.
    /// </summary>
    [DataContract(Namespace="SL_IContainers.IObjects", Name="IProfileCategory")]
    public class IProfileCategory : INotifyPropertyChanged
    {

        private bool _accessState = false;

        [DataMember]
        public int CategoryId { get; set; }

        [DataMember]
        public string CategoryName { get; set; }

        [DataMember]
        public List<IProfileGroup> Groups { get; set; }

        [DataMember]
        public bool AccessState
        {
            get {
                return _accessState;
            }
            set {
                _accessState = value;
                if (PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs("AccessState"));
                }
            }
        }

        [DataMember]
        public Visibility AccessStateVisibility { get; set; }

        [DataMember]
        public Visibility TotalControlStateVisibility { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}

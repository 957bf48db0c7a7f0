namespace SL_WebServices.ServiceReferenceSolid {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor-fleet.example/webservices/")]
    public partial class UIT_Register : System.ComponentModel.INotifyPropertyChanged {
        
        private string firmNameField;
        
        private string adressField;
        
        private string postCodeField;
        
        private byte countryIdField;
        
        private string countryField;
        
        private string cityField;
        
        private string phoneField;
        
        private string faxField;
        
        private string personNameField;
        
        private string personFirstNameField;
        
        private string emailField;
        
        private bool goodsField;
        
        private bool travellerField;
        
        private bool removerField;
        
        private bool lightVehicleField;
        
        private bool ownCountField;
        
        private System.DateTime registerDateField;
        
        private byte registerModeField;
        
        private string registerCodeField;
        
        private int serialNumberField;
        
        private string installationDateField;
        
        private System.DateTime installationDateSrcField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FirmName {
            get {
                return this.firmNameField;
            }
            set {
                this.firmNameField = value;
                this.RaisePropertyChanged("FirmName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Adress {
            get {
                return this.adressField;
            }
            set {
                this.adressField = value;
                this.RaisePropertyChanged("Adress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PostCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
                this.RaisePropertyChanged("PostCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public byte CountryId {
            get {
                return this.countryIdField;
            }
            set {
                this.countryIdField = value;
                this.RaisePropertyChanged("CountryId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("Country");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("Phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("Fax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
                this.RaisePropertyChanged("PersonName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string PersonFirstName {
            get {
                return this.personFirstNameField;
            }
            set {
                this.personFirstNameField = value;
                this.RaisePropertyChanged("PersonFirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool Goods {
            get {
                return this.goodsField;
            }
            set {
                this.goodsField = value;
                this.RaisePropertyChanged("Goods");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool Traveller {
            get {
                return this.travellerField;
            }
            set {
                this.travellerField = value;
                this.RaisePropertyChanged("Traveller");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool Remover {
            get {
                return this.removerField;
            }
            set {
                this.removerField = value;
                this.RaisePropertyChanged("Remover");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool LightVehicle {
            get {
                return this.lightVehicleField;
            }
            set {
                this.lightVehicleField = value;
                this.RaisePropertyChanged("LightVehicle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool OwnCount {
            get {
                return this.ownCountField;
            }
            set {
                this.ownCountField = value;
                this.RaisePropertyChanged("OwnCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public System.DateTime RegisterDate {
            get {
                return this.registerDateField;
            }
            set {
                this.registerDateField = value;
                this.RaisePropertyChanged("RegisterDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public byte RegisterMode {
            get {
                return this.registerModeField;
            }
            set {
                this.registerModeField = value;
                this.RaisePropertyChanged("RegisterMode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string RegisterCode {
            get {
                return this.registerCodeField;
            }
            set {
                this.registerCodeField = value;
                this.RaisePropertyChanged("RegisterCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
                this.RaisePropertyChanged("SerialNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string InstallationDate {
            get {
                return this.installationDateField;
            }
            set {
                this.installationDateField = value;
                this.RaisePropertyChanged("InstallationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public System.DateTime InstallationDateSrc {
            get {
                return this.installationDateSrcField;
            }
            set {
                this.installationDateSrcField = value;
                this.RaisePropertyChanged("InstallationDateSrc");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor-fleet.example/webservices/")]
    public partial class EntityKeyMember : System.ComponentModel.INotifyPropertyChanged {
        
        private string keyField;
        
        private object valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("Key");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor-fleet.example/webservices/")]
    public partial class EntityKey : System.ComponentModel.INotifyPropertyChanged {
        
        private string entitySetNameField;
        
        private string entityContainerNameField;
        
        private EntityKeyMember[] entityKeyValuesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EntitySetName {
            get {
                return this.entitySetNameField;
            }
            set {
                this.entitySetNameField = value;
                this.RaisePropertyChanged("EntitySetName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string EntityContainerName {
            get {
                return this.entityContainerNameField;
            }
            set {
                this.entityContainerNameField = value;
                this.RaisePropertyChanged("EntityContainerName");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public EntityKeyMember[] EntityKeyValues {
            get {
                return this.entityKeyValuesField;
            }
            set {
                this.entityKeyValuesField = value;
                this.RaisePropertyChanged("EntityKeyValues");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

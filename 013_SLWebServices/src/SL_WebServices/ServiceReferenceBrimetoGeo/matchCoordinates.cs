namespace SL_WebServices.ServiceReferenceBrimetoGeo {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fleetworks.acunia.com/fleet/service")]
    public partial class matchCoordinates : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SL_WebServices.ServiceReferenceBrimetoGeo.CoordinateData[] coordinateDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("coordinateData", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoGeo.CoordinateData[] coordinateData {
            get {
                return this.coordinateDataField;
            }
            set {
                this.coordinateDataField = value;
                this.RaisePropertyChanged("coordinateData");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged;
            propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

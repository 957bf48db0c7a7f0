namespace SL_WebServices.ServiceReferenceBrimetoTracking {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fleetworks.acunia.com/fleet/service")]
    public partial class TracePollResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string markField;
        
        private bool moreField;
        
        private SL_WebServices.ServiceReferenceBrimetoTracking.TraceData[] tracesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string mark {
            get {
                return this.markField;
            }
            set {
                this.markField = value;
                this.RaisePropertyChanged("mark");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public bool more {
            get {
                return this.moreField;
            }
            set {
                this.moreField = value;
                this.RaisePropertyChanged("more");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("traces", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public SL_WebServices.ServiceReferenceBrimetoTracking.TraceData[] traces {
            get {
                return this.tracesField;
            }
            set {
                this.tracesField = value;
                this.RaisePropertyChanged("traces");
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

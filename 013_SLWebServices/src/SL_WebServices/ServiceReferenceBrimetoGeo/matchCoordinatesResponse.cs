namespace SL_WebServices.ServiceReferenceBrimetoGeo {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="matchCoordinatesResponse", WrapperNamespace="http://fleetworks.acunia.com/fleet/service", IsWrapped=true)]
    public partial class matchCoordinatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SL_WebServices.ServiceReferenceBrimetoGeo.AddressMatchData[] @return;
        
        public matchCoordinatesResponse() {
        }
        
        public matchCoordinatesResponse(SL_WebServices.ServiceReferenceBrimetoGeo.AddressMatchData[] @return) {
            this.@return = @return;
        }
    }
}

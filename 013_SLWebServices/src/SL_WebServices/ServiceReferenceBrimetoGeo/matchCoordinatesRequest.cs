namespace SL_WebServices.ServiceReferenceBrimetoGeo {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class matchCoordinatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoGeo.matchCoordinates matchCoordinates;
        
        public matchCoordinatesRequest() {
        }
        
        public matchCoordinatesRequest(SL_WebServices.ServiceReferenceBrimetoGeo.matchCoordinates matchCoordinates) {
            this.matchCoordinates = matchCoordinates;
        }
    }
}

namespace SL_WebServices.ServiceReferenceBrimetoTracking {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestTraceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoTracking.requestTrace requestTrace;
        
        public requestTraceRequest() {
        }
        
        public requestTraceRequest(SL_WebServices.ServiceReferenceBrimetoTracking.requestTrace requestTrace) {
            this.requestTrace = requestTrace;
        }
    }
}

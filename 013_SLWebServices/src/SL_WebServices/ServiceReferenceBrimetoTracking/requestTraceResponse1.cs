namespace SL_WebServices.ServiceReferenceBrimetoTracking {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestTraceResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoTracking.requestTraceResponse requestTraceResponse;
        
        public requestTraceResponse1() {
        }
        
        public requestTraceResponse1(SL_WebServices.ServiceReferenceBrimetoTracking.requestTraceResponse requestTraceResponse) {
            this.requestTraceResponse = requestTraceResponse;
        }
    }
}

namespace SL_WebServices.ServiceReferenceBrimetoDriverActivity {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class pollDriverAbsenceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverAbsence pollDriverAbsence;
        
        public pollDriverAbsenceRequest() {
        }
        
        public pollDriverAbsenceRequest(SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverAbsence pollDriverAbsence) {
            this.pollDriverAbsence = pollDriverAbsence;
        }
    }
}

namespace SL_WebServices.ServiceReferenceBrimetoDriverActivity {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateDriverAbsenceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsence updateDriverAbsence;
        
        public updateDriverAbsenceRequest() {
        }
        
        public updateDriverAbsenceRequest(SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsence updateDriverAbsence) {
            this.updateDriverAbsence = updateDriverAbsence;
        }
    }
}

namespace SL_WebServices.ServiceReferenceBrimetoDriverActivity {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateDriverAbsenceResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsenceResponse updateDriverAbsenceResponse;
        
        public updateDriverAbsenceResponse1() {
        }
        
        public updateDriverAbsenceResponse1(SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsenceResponse updateDriverAbsenceResponse) {
            this.updateDriverAbsenceResponse = updateDriverAbsenceResponse;
        }
    }
}

namespace SL_WebServices.ServiceReferenceBrimetoDriverActivity {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class pollDrivingTimesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDrivingTimesResponse pollDrivingTimesResponse;
        
        public pollDrivingTimesResponse1() {
        }
        
        public pollDrivingTimesResponse1(SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDrivingTimesResponse pollDrivingTimesResponse) {
            this.pollDrivingTimesResponse = pollDrivingTimesResponse;
        }
    }
}

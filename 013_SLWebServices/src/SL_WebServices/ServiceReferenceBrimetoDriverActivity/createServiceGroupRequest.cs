namespace SL_WebServices.ServiceReferenceBrimetoDriverActivity {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class createServiceGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.createServiceGroup createServiceGroup;
        
        public createServiceGroupRequest() {
        }
        
        public createServiceGroupRequest(SL_WebServices.ServiceReferenceBrimetoDriverActivity.createServiceGroup createServiceGroup) {
            this.createServiceGroup = createServiceGroup;
        }
    }
}

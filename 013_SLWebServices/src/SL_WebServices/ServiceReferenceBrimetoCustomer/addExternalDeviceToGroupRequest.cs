namespace SL_WebServices.ServiceReferenceBrimetoCustomer {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class addExternalDeviceToGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoCustomer.addExternalDeviceToGroup addExternalDeviceToGroup;
        
        public addExternalDeviceToGroupRequest() {
        }
        
        public addExternalDeviceToGroupRequest(SL_WebServices.ServiceReferenceBrimetoCustomer.addExternalDeviceToGroup addExternalDeviceToGroup) {
            this.addExternalDeviceToGroup = addExternalDeviceToGroup;
        }
    }
}

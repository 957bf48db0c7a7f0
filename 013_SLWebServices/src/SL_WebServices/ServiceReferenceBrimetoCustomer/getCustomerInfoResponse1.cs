namespace SL_WebServices.ServiceReferenceBrimetoCustomer {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getCustomerInfoResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoCustomer.getCustomerInfoResponse getCustomerInfoResponse;
        
        public getCustomerInfoResponse1() {
        }
        
        public getCustomerInfoResponse1(SL_WebServices.ServiceReferenceBrimetoCustomer.getCustomerInfoResponse getCustomerInfoResponse) {
            this.getCustomerInfoResponse = getCustomerInfoResponse;
        }
    }
}

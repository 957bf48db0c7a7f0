namespace SL_WebServices.ServiceReferenceBrimetoCustomer {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class removeTerminalFromTerminalGroupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoCustomer.removeTerminalFromTerminalGroupResponse removeTerminalFromTerminalGroupResponse;
        
        public removeTerminalFromTerminalGroupResponse1() {
        }
        
        public removeTerminalFromTerminalGroupResponse1(SL_WebServices.ServiceReferenceBrimetoCustomer.removeTerminalFromTerminalGroupResponse removeTerminalFromTerminalGroupResponse) {
            this.removeTerminalFromTerminalGroupResponse = removeTerminalFromTerminalGroupResponse;
        }
    }
}

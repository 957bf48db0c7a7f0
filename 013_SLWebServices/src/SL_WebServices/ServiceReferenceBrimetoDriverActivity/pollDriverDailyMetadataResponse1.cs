namespace SL_WebServices.ServiceReferenceBrimetoDriverActivity {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class pollDriverDailyMetadataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverDailyMetadataResponse pollDriverDailyMetadataResponse;
        
        public pollDriverDailyMetadataResponse1() {
        }
        
        public pollDriverDailyMetadataResponse1(SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverDailyMetadataResponse pollDriverDailyMetadataResponse) {
            this.pollDriverDailyMetadataResponse = pollDriverDailyMetadataResponse;
        }
    }
}

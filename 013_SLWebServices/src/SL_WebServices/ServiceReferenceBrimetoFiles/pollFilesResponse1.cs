namespace SL_WebServices.ServiceReferenceBrimetoFiles {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class pollFilesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoFiles.pollFilesResponse pollFilesResponse;
        
        public pollFilesResponse1() {
        }
        
        public pollFilesResponse1(SL_WebServices.ServiceReferenceBrimetoFiles.pollFilesResponse pollFilesResponse) {
            this.pollFilesResponse = pollFilesResponse;
        }
    }
}

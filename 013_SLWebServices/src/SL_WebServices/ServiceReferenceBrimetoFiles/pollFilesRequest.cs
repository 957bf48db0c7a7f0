namespace SL_WebServices.ServiceReferenceBrimetoFiles {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class pollFilesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", Order=0)]
        public SL_WebServices.ServiceReferenceBrimetoFiles.pollFiles pollFiles;
        
        public pollFilesRequest() {
        }
        
        public pollFilesRequest(SL_WebServices.ServiceReferenceBrimetoFiles.pollFiles pollFiles) {
            this.pollFiles = pollFiles;
        }
    }
}

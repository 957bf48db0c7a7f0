namespace SL_WebServices.ServiceReferenceBrimetoFiles {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FilesClient : System.ServiceModel.ClientBase<SL_WebServices.ServiceReferenceBrimetoFiles.Files>, SL_WebServices.ServiceReferenceBrimetoFiles.Files {
        
        public FilesClient() {
        }
        
        public FilesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FilesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FilesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FilesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoFiles.downloadFileResponse1 SL_WebServices.ServiceReferenceBrimetoFiles.Files.downloadFile(SL_WebServices.ServiceReferenceBrimetoFiles.downloadFileRequest request) {
            return base.Channel.downloadFile(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoFiles.downloadFileResponse downloadFile(SL_WebServices.ServiceReferenceBrimetoFiles.downloadFile downloadFile1) {
            SL_WebServices.ServiceReferenceBrimetoFiles.downloadFileRequest inValue = new SL_WebServices.ServiceReferenceBrimetoFiles.downloadFileRequest();
            inValue.downloadFile = downloadFile1;
            SL_WebServices.ServiceReferenceBrimetoFiles.downloadFileResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoFiles.Files)(this)).downloadFile(inValue);
            return retVal.downloadFileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoFiles.pollFilesResponse1 SL_WebServices.ServiceReferenceBrimetoFiles.Files.pollFiles(SL_WebServices.ServiceReferenceBrimetoFiles.pollFilesRequest request) {
            return base.Channel.pollFiles(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoFiles.pollFilesResponse pollFiles(SL_WebServices.ServiceReferenceBrimetoFiles.pollFiles pollFiles1) {
            SL_WebServices.ServiceReferenceBrimetoFiles.pollFilesRequest inValue = new SL_WebServices.ServiceReferenceBrimetoFiles.pollFilesRequest();
            inValue.pollFiles = pollFiles1;
            SL_WebServices.ServiceReferenceBrimetoFiles.pollFilesResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoFiles.Files)(this)).pollFiles(inValue);
            return retVal.pollFilesResponse;
        }
    }
}

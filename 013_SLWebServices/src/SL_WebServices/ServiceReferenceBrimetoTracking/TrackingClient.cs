namespace SL_WebServices.ServiceReferenceBrimetoTracking {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TrackingClient : System.ServiceModel.ClientBase<SL_WebServices.ServiceReferenceBrimetoTracking.Tracking>, SL_WebServices.ServiceReferenceBrimetoTracking.Tracking {
        
        public TrackingClient() {
        }
        
        public TrackingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TrackingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TrackingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TrackingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoTracking.pollTracesResponse1 SL_WebServices.ServiceReferenceBrimetoTracking.Tracking.pollTraces(SL_WebServices.ServiceReferenceBrimetoTracking.pollTracesRequest request) {
            return base.Channel.pollTraces(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoTracking.pollTracesResponse pollTraces(SL_WebServices.ServiceReferenceBrimetoTracking.pollTraces pollTraces1) {
            SL_WebServices.ServiceReferenceBrimetoTracking.pollTracesRequest inValue = new SL_WebServices.ServiceReferenceBrimetoTracking.pollTracesRequest();
            inValue.pollTraces = pollTraces1;
            SL_WebServices.ServiceReferenceBrimetoTracking.pollTracesResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoTracking.Tracking)(this)).pollTraces(inValue);
            return retVal.pollTracesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoTracking.requestTraceResponse1 SL_WebServices.ServiceReferenceBrimetoTracking.Tracking.requestTrace(SL_WebServices.ServiceReferenceBrimetoTracking.requestTraceRequest request) {
            return base.Channel.requestTrace(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoTracking.requestTraceResponse requestTrace(SL_WebServices.ServiceReferenceBrimetoTracking.requestTrace requestTrace1) {
            SL_WebServices.ServiceReferenceBrimetoTracking.requestTraceRequest inValue = new SL_WebServices.ServiceReferenceBrimetoTracking.requestTraceRequest();
            inValue.requestTrace = requestTrace1;
            SL_WebServices.ServiceReferenceBrimetoTracking.requestTraceResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoTracking.Tracking)(this)).requestTrace(inValue);
            return retVal.requestTraceResponse;
        }
    }
}

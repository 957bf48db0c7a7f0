namespace SL_WebServices.ServiceReferenceBrimetoGeo {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GeoClient : System.ServiceModel.ClientBase<SL_WebServices.ServiceReferenceBrimetoGeo.Geo>, SL_WebServices.ServiceReferenceBrimetoGeo.Geo {
        
        public GeoClient() {
        }
        
        public GeoClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GeoClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GeoClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GeoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoGeo.matchCoordinatesResponse SL_WebServices.ServiceReferenceBrimetoGeo.Geo.matchCoordinates(SL_WebServices.ServiceReferenceBrimetoGeo.matchCoordinatesRequest request) {
            return base.Channel.matchCoordinates(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoGeo.AddressMatchData[] matchCoordinates(SL_WebServices.ServiceReferenceBrimetoGeo.matchCoordinates matchCoordinates1) {
            SL_WebServices.ServiceReferenceBrimetoGeo.matchCoordinatesRequest inValue = new SL_WebServices.ServiceReferenceBrimetoGeo.matchCoordinatesRequest();
            inValue.matchCoordinates = matchCoordinates1;
            SL_WebServices.ServiceReferenceBrimetoGeo.matchCoordinatesResponse retVal = ((SL_WebServices.ServiceReferenceBrimetoGeo.Geo)(this)).matchCoordinates(inValue);
            return retVal.@return;
        }
    }
}

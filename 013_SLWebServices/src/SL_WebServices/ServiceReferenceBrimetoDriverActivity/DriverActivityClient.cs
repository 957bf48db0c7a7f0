namespace SL_WebServices.ServiceReferenceBrimetoDriverActivity {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DriverActivityClient : System.ServiceModel.ClientBase<SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity>, SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity {
        
        public DriverActivityClient() {
        }
        
        public DriverActivityClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DriverActivityClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DriverActivityClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DriverActivityClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.createServiceGroupResponse1 SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity.createServiceGroup(SL_WebServices.ServiceReferenceBrimetoDriverActivity.createServiceGroupRequest request) {
            return base.Channel.createServiceGroup(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.createServiceGroupResponse createServiceGroup(SL_WebServices.ServiceReferenceBrimetoDriverActivity.createServiceGroup createServiceGroup1) {
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.createServiceGroupRequest inValue = new SL_WebServices.ServiceReferenceBrimetoDriverActivity.createServiceGroupRequest();
            inValue.createServiceGroup = createServiceGroup1;
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.createServiceGroupResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity)(this)).createServiceGroup(inValue);
            return retVal.createServiceGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverAbsenceResponse1 SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity.pollDriverAbsence(SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverAbsenceRequest request) {
            return base.Channel.pollDriverAbsence(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverAbsenceResponse pollDriverAbsence(SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverAbsence pollDriverAbsence1) {
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverAbsenceRequest inValue = new SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverAbsenceRequest();
            inValue.pollDriverAbsence = pollDriverAbsence1;
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverAbsenceResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity)(this)).pollDriverAbsence(inValue);
            return retVal.pollDriverAbsenceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverDailyMetadataResponse1 SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity.pollDriverDailyMetadata(SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverDailyMetadataRequest request) {
            return base.Channel.pollDriverDailyMetadata(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverDailyMetadataResponse pollDriverDailyMetadata(SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverDailyMetadata pollDriverDailyMetadata1) {
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverDailyMetadataRequest inValue = new SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverDailyMetadataRequest();
            inValue.pollDriverDailyMetadata = pollDriverDailyMetadata1;
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverDailyMetadataResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity)(this)).pollDriverDailyMetadata(inValue);
            return retVal.pollDriverDailyMetadataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDrivingTimesResponse1 SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity.pollDrivingTimes(SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDrivingTimesRequest request) {
            return base.Channel.pollDrivingTimes(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDrivingTimesResponse pollDrivingTimes(SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDrivingTimes pollDrivingTimes1) {
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDrivingTimesRequest inValue = new SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDrivingTimesRequest();
            inValue.pollDrivingTimes = pollDrivingTimes1;
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDrivingTimesResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity)(this)).pollDrivingTimes(inValue);
            return retVal.pollDrivingTimesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.queryDriverServiceGroupResponse1 SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity.queryDriverServiceGroup(SL_WebServices.ServiceReferenceBrimetoDriverActivity.queryDriverServiceGroupRequest request) {
            return base.Channel.queryDriverServiceGroup(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.queryDriverServiceGroupResponse queryDriverServiceGroup(SL_WebServices.ServiceReferenceBrimetoDriverActivity.queryDriverServiceGroup queryDriverServiceGroup1) {
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.queryDriverServiceGroupRequest inValue = new SL_WebServices.ServiceReferenceBrimetoDriverActivity.queryDriverServiceGroupRequest();
            inValue.queryDriverServiceGroup = queryDriverServiceGroup1;
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.queryDriverServiceGroupResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity)(this)).queryDriverServiceGroup(inValue);
            return retVal.queryDriverServiceGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsenceResponse1 SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity.updateDriverAbsence(SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsenceRequest request) {
            return base.Channel.updateDriverAbsence(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsenceResponse updateDriverAbsence(SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsence updateDriverAbsence1) {
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsenceRequest inValue = new SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsenceRequest();
            inValue.updateDriverAbsence = updateDriverAbsence1;
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsenceResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity)(this)).updateDriverAbsence(inValue);
            return retVal.updateDriverAbsenceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverServiceGroupResponse1 SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity.updateDriverServiceGroup(SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverServiceGroupRequest request) {
            return base.Channel.updateDriverServiceGroup(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverServiceGroupResponse updateDriverServiceGroup(SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverServiceGroup updateDriverServiceGroup1) {
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverServiceGroupRequest inValue = new SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverServiceGroupRequest();
            inValue.updateDriverServiceGroup = updateDriverServiceGroup1;
            SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverServiceGroupResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoDriverActivity.DriverActivity)(this)).updateDriverServiceGroup(inValue);
            return retVal.updateDriverServiceGroupResponse;
        }
    }
}

namespace SL_WebServices.ServiceReferenceBrimetoCustomer {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CustomerClient : System.ServiceModel.ClientBase<SL_WebServices.ServiceReferenceBrimetoCustomer.Customer>, SL_WebServices.ServiceReferenceBrimetoCustomer.Customer {
        
        public CustomerClient() {
        }
        
        public CustomerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CustomerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoCustomer.addDriverToDriverGroupResponse1 SL_WebServices.ServiceReferenceBrimetoCustomer.Customer.addDriverToDriverGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.addDriverToDriverGroupRequest request) {
            return base.Channel.addDriverToDriverGroup(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoCustomer.addDriverToDriverGroupResponse addDriverToDriverGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.addDriverToDriverGroup addDriverToDriverGroup1) {
            SL_WebServices.ServiceReferenceBrimetoCustomer.addDriverToDriverGroupRequest inValue = new SL_WebServices.ServiceReferenceBrimetoCustomer.addDriverToDriverGroupRequest();
            inValue.addDriverToDriverGroup = addDriverToDriverGroup1;
            SL_WebServices.ServiceReferenceBrimetoCustomer.addDriverToDriverGroupResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoCustomer.Customer)(this)).addDriverToDriverGroup(inValue);
            return retVal.addDriverToDriverGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoCustomer.addExternalDeviceToGroupResponse1 SL_WebServices.ServiceReferenceBrimetoCustomer.Customer.addExternalDeviceToGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.addExternalDeviceToGroupRequest request) {
            return base.Channel.addExternalDeviceToGroup(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoCustomer.addExternalDeviceToGroupResponse addExternalDeviceToGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.addExternalDeviceToGroup addExternalDeviceToGroup1) {
            SL_WebServices.ServiceReferenceBrimetoCustomer.addExternalDeviceToGroupRequest inValue = new SL_WebServices.ServiceReferenceBrimetoCustomer.addExternalDeviceToGroupRequest();
            inValue.addExternalDeviceToGroup = addExternalDeviceToGroup1;
            SL_WebServices.ServiceReferenceBrimetoCustomer.addExternalDeviceToGroupResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoCustomer.Customer)(this)).addExternalDeviceToGroup(inValue);
            return retVal.addExternalDeviceToGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoCustomer.addTerminalToTerminalGroupResponse1 SL_WebServices.ServiceReferenceBrimetoCustomer.Customer.addTerminalToTerminalGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.addTerminalToTerminalGroupRequest request) {
            return base.Channel.addTerminalToTerminalGroup(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoCustomer.addTerminalToTerminalGroupResponse addTerminalToTerminalGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.addTerminalToTerminalGroup addTerminalToTerminalGroup1) {
            SL_WebServices.ServiceReferenceBrimetoCustomer.addTerminalToTerminalGroupRequest inValue = new SL_WebServices.ServiceReferenceBrimetoCustomer.addTerminalToTerminalGroupRequest();
            inValue.addTerminalToTerminalGroup = addTerminalToTerminalGroup1;
            SL_WebServices.ServiceReferenceBrimetoCustomer.addTerminalToTerminalGroupResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoCustomer.Customer)(this)).addTerminalToTerminalGroup(inValue);
            return retVal.addTerminalToTerminalGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoCustomer.createDriverResponse1 SL_WebServices.ServiceReferenceBrimetoCustomer.Customer.createDriver(SL_WebServices.ServiceReferenceBrimetoCustomer.createDriverRequest request) {
            return base.Channel.createDriver(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoCustomer.createDriverResponse createDriver(SL_WebServices.ServiceReferenceBrimetoCustomer.createDriver createDriver1) {
            SL_WebServices.ServiceReferenceBrimetoCustomer.createDriverRequest inValue = new SL_WebServices.ServiceReferenceBrimetoCustomer.createDriverRequest();
            inValue.createDriver = createDriver1;
            SL_WebServices.ServiceReferenceBrimetoCustomer.createDriverResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoCustomer.Customer)(this)).createDriver(inValue);
            return retVal.createDriverResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoCustomer.getCustomerInfoResponse1 SL_WebServices.ServiceReferenceBrimetoCustomer.Customer.getCustomerInfo(SL_WebServices.ServiceReferenceBrimetoCustomer.getCustomerInfoRequest request) {
            return base.Channel.getCustomerInfo(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoCustomer.getCustomerInfoResponse getCustomerInfo(SL_WebServices.ServiceReferenceBrimetoCustomer.getCustomerInfo getCustomerInfo1) {
            SL_WebServices.ServiceReferenceBrimetoCustomer.getCustomerInfoRequest inValue = new SL_WebServices.ServiceReferenceBrimetoCustomer.getCustomerInfoRequest();
            inValue.getCustomerInfo = getCustomerInfo1;
            SL_WebServices.ServiceReferenceBrimetoCustomer.getCustomerInfoResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoCustomer.Customer)(this)).getCustomerInfo(inValue);
            return retVal.getCustomerInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoCustomer.removeDriverFromDriverGroupResponse1 SL_WebServices.ServiceReferenceBrimetoCustomer.Customer.removeDriverFromDriverGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.removeDriverFromDriverGroupRequest request) {
            return base.Channel.removeDriverFromDriverGroup(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoCustomer.removeDriverFromDriverGroupResponse removeDriverFromDriverGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.removeDriverFromDriverGroup removeDriverFromDriverGroup1) {
            SL_WebServices.ServiceReferenceBrimetoCustomer.removeDriverFromDriverGroupRequest inValue = new SL_WebServices.ServiceReferenceBrimetoCustomer.removeDriverFromDriverGroupRequest();
            inValue.removeDriverFromDriverGroup = removeDriverFromDriverGroup1;
            SL_WebServices.ServiceReferenceBrimetoCustomer.removeDriverFromDriverGroupResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoCustomer.Customer)(this)).removeDriverFromDriverGroup(inValue);
            return retVal.removeDriverFromDriverGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoCustomer.removeExternalDeviceFromGroupResponse1 SL_WebServices.ServiceReferenceBrimetoCustomer.Customer.removeExternalDeviceFromGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.removeExternalDeviceFromGroupRequest request) {
            return base.Channel.removeExternalDeviceFromGroup(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoCustomer.removeExternalDeviceFromGroupResponse removeExternalDeviceFromGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.removeExternalDeviceFromGroup removeExternalDeviceFromGroup1) {
            SL_WebServices.ServiceReferenceBrimetoCustomer.removeExternalDeviceFromGroupRequest inValue = new SL_WebServices.ServiceReferenceBrimetoCustomer.removeExternalDeviceFromGroupRequest();
            inValue.removeExternalDeviceFromGroup = removeExternalDeviceFromGroup1;
            SL_WebServices.ServiceReferenceBrimetoCustomer.removeExternalDeviceFromGroupResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoCustomer.Customer)(this)).removeExternalDeviceFromGroup(inValue);
            return retVal.removeExternalDeviceFromGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoCustomer.removeTerminalFromTerminalGroupResponse1 SL_WebServices.ServiceReferenceBrimetoCustomer.Customer.removeTerminalFromTerminalGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.removeTerminalFromTerminalGroupRequest request) {
            return base.Channel.removeTerminalFromTerminalGroup(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoCustomer.removeTerminalFromTerminalGroupResponse removeTerminalFromTerminalGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.removeTerminalFromTerminalGroup removeTerminalFromTerminalGroup1) {
            SL_WebServices.ServiceReferenceBrimetoCustomer.removeTerminalFromTerminalGroupRequest inValue = new SL_WebServices.ServiceReferenceBrimetoCustomer.removeTerminalFromTerminalGroupRequest();
            inValue.removeTerminalFromTerminalGroup = removeTerminalFromTerminalGroup1;
            SL_WebServices.ServiceReferenceBrimetoCustomer.removeTerminalFromTerminalGroupResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoCustomer.Customer)(this)).removeTerminalFromTerminalGroup(inValue);
            return retVal.removeTerminalFromTerminalGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SL_WebServices.ServiceReferenceBrimetoCustomer.disableDriverResponse1 SL_WebServices.ServiceReferenceBrimetoCustomer.Customer.disableDriver(SL_WebServices.ServiceReferenceBrimetoCustomer.disableDriverRequest request) {
            return base.Channel.disableDriver(request);
        }
        
        public SL_WebServices.ServiceReferenceBrimetoCustomer.disableDriverResponse disableDriver(SL_WebServices.ServiceReferenceBrimetoCustomer.disableDriver disableDriver1) {
            SL_WebServices.ServiceReferenceBrimetoCustomer.disableDriverRequest inValue = new SL_WebServices.ServiceReferenceBrimetoCustomer.disableDriverRequest();
            inValue.disableDriver = disableDriver1;
            SL_WebServices.ServiceReferenceBrimetoCustomer.disableDriverResponse1 retVal = ((SL_WebServices.ServiceReferenceBrimetoCustomer.Customer)(this)).disableDriver(inValue);
            return retVal.disableDriverResponse;
        }
    }
}

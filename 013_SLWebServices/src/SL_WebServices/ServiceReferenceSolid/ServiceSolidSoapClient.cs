namespace SL_WebServices.ServiceReferenceSolid {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServiceSolidSoapClient : System.ServiceModel.ClientBase<SL_WebServices.ServiceReferenceSolid.ServiceSolidSoap>, SL_WebServices.ServiceReferenceSolid.ServiceSolidSoap {
        
        public ServiceSolidSoapClient() {
        }
        
        public ServiceSolidSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceSolidSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSolidSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSolidSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        public string GetId(string value1, string value2, string value3, bool value4) {
            return base.Channel.GetId(value1, value2, value3, value4);
        }
        
        public string Register(string value1, SL_WebServices.ServiceReferenceSolid.UIT_Register value2, string value3, string value4, string value5) {
            return base.Channel.Register(value1, value2, value3, value4, value5);
        }
        
        public void RegisterIsOk(string value1, string value2) {
            base.Channel.RegisterIsOk(value1, value2);
        }
        
        public SL_WebServices.ServiceReferenceSolid.T_DistributorW GetDistributorInformations(string value1, string value2) {
            return base.Channel.GetDistributorInformations(value1, value2);
        }
        
        public System.DateTime GetInfoDTFC(string value1, string value2) {
            return base.Channel.GetInfoDTFC(value1, value2);
        }
        
        public string AddUserHistory(string value1, string value11, string value2, int value3, string value4, string value5, System.DateTime value6, int value7) {
            return base.Channel.AddUserHistory(value1, value11, value2, value3, value4, value5, value6, value7);
        }
        
        public string USoftwareOk(string value1, string value2, bool value3) {
            return base.Channel.USoftwareOk(value1, value2, value3);
        }
        
        public string GetActions(string value1) {
            return base.Channel.GetActions(value1);
        }
        
        public string GetActionsDatas(string value1) {
            return base.Channel.GetActionsDatas(value1);
        }
        
        public string GetUpdateVersionData(string value1) {
            return base.Channel.GetUpdateVersionData(value1);
        }
        
        public string GetTSaaSInfoUsersWFromSerialNumberAndUser(string value1, int value2, string value3, string value4, string value5) {
            return base.Channel.GetTSaaSInfoUsersWFromSerialNumberAndUser(value1, value2, value3, value4, value5);
        }
    }
}

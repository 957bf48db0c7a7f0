namespace SL_WebServices.ServiceReferenceBrimetoCustomer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", ConfigurationName="ServiceReferenceBrimetoCustomer.Customer")]
    public interface Customer {
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoCustomer.addDriverToDriverGroupResponse1 addDriverToDriverGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.addDriverToDriverGroupRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoCustomer.addExternalDeviceToGroupResponse1 addExternalDeviceToGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.addExternalDeviceToGroupRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoCustomer.addTerminalToTerminalGroupResponse1 addTerminalToTerminalGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.addTerminalToTerminalGroupRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoCustomer.createDriverResponse1 createDriver(SL_WebServices.ServiceReferenceBrimetoCustomer.createDriverRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoCustomer.getCustomerInfoResponse1 getCustomerInfo(SL_WebServices.ServiceReferenceBrimetoCustomer.getCustomerInfoRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoCustomer.removeDriverFromDriverGroupResponse1 removeDriverFromDriverGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.removeDriverFromDriverGroupRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoCustomer.removeExternalDeviceFromGroupResponse1 removeExternalDeviceFromGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.removeExternalDeviceFromGroupRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoCustomer.removeTerminalFromTerminalGroupResponse1 removeTerminalFromTerminalGroup(SL_WebServices.ServiceReferenceBrimetoCustomer.removeTerminalFromTerminalGroupRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoCustomer.disableDriverResponse1 disableDriver(SL_WebServices.ServiceReferenceBrimetoCustomer.disableDriverRequest request);
    }
}

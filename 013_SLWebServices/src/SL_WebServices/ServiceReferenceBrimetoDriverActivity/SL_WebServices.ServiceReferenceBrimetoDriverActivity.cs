namespace SL_WebServices.ServiceReferenceBrimetoDriverActivity {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", ConfigurationName="ServiceReferenceBrimetoDriverActivity.DriverActivity")]
    public interface DriverActivity {
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.createServiceGroupResponse1 createServiceGroup(SL_WebServices.ServiceReferenceBrimetoDriverActivity.createServiceGroupRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverAbsenceResponse1 pollDriverAbsence(SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverAbsenceRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverDailyMetadataResponse1 pollDriverDailyMetadata(SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDriverDailyMetadataRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDrivingTimesResponse1 pollDrivingTimes(SL_WebServices.ServiceReferenceBrimetoDriverActivity.pollDrivingTimesRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.queryDriverServiceGroupResponse1 queryDriverServiceGroup(SL_WebServices.ServiceReferenceBrimetoDriverActivity.queryDriverServiceGroupRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsenceResponse1 updateDriverAbsence(SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverAbsenceRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverServiceGroupResponse1 updateDriverServiceGroup(SL_WebServices.ServiceReferenceBrimetoDriverActivity.updateDriverServiceGroupRequest request);
    }
}

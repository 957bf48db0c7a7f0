namespace SL_WebServices.ServiceReferenceBrimetoTracking {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", ConfigurationName="ServiceReferenceBrimetoTracking.Tracking")]
    public interface Tracking {
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoTracking.pollTracesResponse1 pollTraces(SL_WebServices.ServiceReferenceBrimetoTracking.pollTracesRequest request);
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoTracking.requestTraceResponse1 requestTrace(SL_WebServices.ServiceReferenceBrimetoTracking.requestTraceRequest request);
    }
}

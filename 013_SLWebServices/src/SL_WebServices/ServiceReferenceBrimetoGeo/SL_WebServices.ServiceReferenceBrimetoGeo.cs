namespace SL_WebServices.ServiceReferenceBrimetoGeo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://fleetworks.acunia.com/fleet/service", ConfigurationName="ServiceReferenceBrimetoGeo.Geo")]
    public interface Geo {
        
        // CODEGEN: Contract needs to generate fault action "" but it has not been specified.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationFailedException), Action="", Name="OperationFailedException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDataException), Action="", Name="InvalidDataException", Namespace="http://fleetworks.acunia.com/fleet/fault")]
        SL_WebServices.ServiceReferenceBrimetoGeo.matchCoordinatesResponse matchCoordinates(SL_WebServices.ServiceReferenceBrimetoGeo.matchCoordinatesRequest request);
    }
}

using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;
using System;

namespace SL_WebServices.ServiceReferenceSolid {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/webservices/", ConfigurationName="ServiceReferenceSolid.ServiceSolidSoap")]
    public interface ServiceSolidSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservices/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservices/GetId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetId(string value1, string value2, string value3, bool value4);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservices/Register", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        string Register(string value1, UIT_Register value2, string value3, string value4, string value5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservices/RegisterIsOk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        void RegisterIsOk(string value1, string value2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservices/GetDistributorInformations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        T_DistributorW GetDistributorInformations(string value1, string value2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservices/GetInfoDTFC", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        System.DateTime GetInfoDTFC(string value1, string value2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservices/AddUserHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        string AddUserHistory(string value1, string value11, string value2, int value3, string value4, string value5, System.DateTime value6, int value7);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservices/USoftwareOk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        string USoftwareOk(string value1, string value2, bool value3);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservices/GetActions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        string GetActions(string value1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservices/GetActionsDatas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        string GetActionsDatas(string value1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservices/GetUpdateVersionData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        string GetUpdateVersionData(string value1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservices/GetTSaaSInfoUsersWFromSerialNumberAndUser" +
            "", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        string GetTSaaSInfoUsersWFromSerialNumberAndUser(string value1, int value2, string value3, string value4, string value5);
    }
}

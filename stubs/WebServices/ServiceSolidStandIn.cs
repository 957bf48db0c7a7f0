// Stand-in for: the ServiceSolid SOAP web service of the software maker (ServiceSolid.asmx:
// installation ids, registration, distributor, contract end, user history, actions, update
// versions), reached through SL_WebServices.WebServiceSolidClient. It is the maker's licence and
// registration server, so this stand-in always refuses: it hands out no installation id, accepts
// no registration, and knows no installation, distributor, contract, action, version or user.
// Answers that the client decrypts are encrypted with the product's own SL_Tools.Crypto.TripleDESTools.
using System;
using System.ServiceModel;
using SL_Tools.Crypto;
using SL_WebServices.ServiceReferenceSolid;

namespace StandIn.WebServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, Namespace = "http://www.vendor.example/webservices/")]
    public class ServiceSolidStandIn : StandInBase, ServiceSolidSoap
    {
        public string HelloWorld()
        {
            return "Hello World";
        }

        public string GetId(string value1, string value2, string value3, bool value4)
        {
            return string.Empty;
        }

        public string Register(string value1, UIT_Register value2, string value3, string value4, string value5)
        {
            return TripleDESTools.Encrypt("1");
        }

        public void RegisterIsOk(string value1, string value2)
        {
            throw new FaultException("unknown registration");
        }

        public T_DistributorW GetDistributorInformations(string value1, string value2)
        {
            return null;
        }

        public DateTime GetInfoDTFC(string value1, string value2)
        {
            return DateTime.MinValue;
        }

        public string AddUserHistory(string value1, string value11, string value2, int value3, string value4, string value5, DateTime value6, int value7)
        {
            return string.Empty;
        }

        public string USoftwareOk(string value1, string value2, bool value3)
        {
            return string.Empty;
        }

        public string GetActions(string value1)
        {
            return string.Empty;
        }

        public string GetActionsDatas(string value1)
        {
            return string.Empty;
        }

        public string GetUpdateVersionData(string value1)
        {
            return TripleDESTools.Encrypt(string.Join("$;$", "False", "0", "", ""));
        }

        public string GetTSaaSInfoUsersWFromSerialNumberAndUser(string value1, int value2, string value3, string value4, string value5)
        {
            return string.Empty;
        }
    }
}

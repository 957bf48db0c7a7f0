// Opens the stand-ins of the outside services on this machine (see README.md): each one a single
// instance that keeps the data it is given for as long as it is open. A host or a test may open
// them in-process with Open and give them data through the fields below.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;

namespace StandIn.WebServices
{
    public class StandInHost : IDisposable
    {
        public readonly ServiceSolidStandIn Solid = new ServiceSolidStandIn();
        public readonly CustomerStandIn Customer = new CustomerStandIn();
        public readonly DriverActivityStandIn DriverActivity = new DriverActivityStandIn();
        public readonly FilesStandIn Files = new FilesStandIn();
        public readonly GeoStandIn Geo = new GeoStandIn();
        public readonly TrackingStandIn Tracking = new TrackingStandIn();
        public readonly AbsencePlannerStandIn AbsencePlanner = new AbsencePlannerStandIn();

        /// <summary>Address of each stand-in, by the appSettings key its client reads.</summary>
        public readonly Dictionary<string, string> Addresses = new Dictionary<string, string>();

        private readonly List<ServiceHost> _Hosts = new List<ServiceHost>();

        /// <summary>Opens every stand-in under baseAddress (for example http://127.0.0.1:8800/).</summary>
        public static StandInHost Open(string baseAddress)
        {
            StandInHost host = new StandInHost();
            Uri root = new Uri(baseAddress);
            host.OpenSoap(host.Solid, typeof(SL_WebServices.ServiceReferenceSolid.ServiceSolidSoap), new Uri(root, "webservices/ServiceSolid.asmx"), "WebServiceSolidClient");
            host.OpenSoap(host.Customer, typeof(IAnySoapMessage), new Uri(root, "fleet-service/Customer"), "WebServiceBrimetoCustomerClient");
            host.OpenSoap(host.DriverActivity, typeof(IAnySoapMessage), new Uri(root, "fleet-service/DriverActivity"), "WebServiceBrimetoDriverActivityClient");
            host.OpenSoap(host.Files, typeof(IAnySoapMessage), new Uri(root, "fleet-service/Files"), "WebServiceBrimetoFilesClient");
            host.OpenSoap(host.Geo, typeof(IAnySoapMessage), new Uri(root, "fleet-service/Geo"), "WebServiceBrimetoGeoClient");
            host.OpenSoap(host.Tracking, typeof(IAnySoapMessage), new Uri(root, "fleet-service/Tracking"), "WebServiceBrimetoTrackingClient");

            Uri planner = new Uri(root, "absenceplanner/");
            WebServiceHost web = new WebServiceHost(host.AbsencePlanner, planner);
            web.AddServiceEndpoint(typeof(IAbsencePlannerApi), new WebHttpBinding(), "");
            web.Open();
            host._Hosts.Add(web);
            host.Addresses["WebServiceAbsencePlannerClient"] = planner.ToString();
            return host;
        }

        private void OpenSoap(object service, Type contract, Uri address, string settingKey)
        {
            ServiceHost host = new ServiceHost(service, address);
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            host.AddServiceEndpoint(contract, binding, "");
            ServiceMetadataBehavior metadata = host.Description.Behaviors.Find<ServiceMetadataBehavior>();
            if (metadata == null)
                host.Description.Behaviors.Add(metadata = new ServiceMetadataBehavior());
            metadata.HttpGetEnabled = true;
            host.Open();
            _Hosts.Add(host);
            Addresses[settingKey] = address.ToString();
            Addresses[settingKey + "TestConnexion"] = address + "?wsdl";
        }

        public void Dispose()
        {
            foreach (ServiceHost host in _Hosts)
                host.Close();
            _Hosts.Clear();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using StandIn.WebServices;

namespace Fleet.Tests
{
    /// <summary>
    /// The program as the start opens it (Start.Program.OpenServices), with the outside services'
    /// stand-ins, on the addresses of the start's App.config; opened once for all the tests.
    /// </summary>
    public static class Host
    {
        private static readonly List<ServiceHost> _Services;
        /// <summary>The outside services' stand-ins, for the data a test gives them.</summary>
        public static readonly StandInHost StandIns;

        static Host()
        {
            SqlServerStandIn.SqlServerStandInFactory.Register();
            // opened on a thread of their own: Mono's service hosts leave an ambient transaction on the
            // thread that opens them, which the tests' own database work must not join
            StandInHost standIns = null;
            List<ServiceHost> services = null;
            Thread opener = new Thread(() =>
            {
                standIns = StandInHost.Open(new Uri(ConfigurationManager.AppSettings["WebServiceAbsencePlannerClient"]).GetLeftPart(UriPartial.Authority) + "/");
                Start.Program.StartServices();
                services = Start.Program.OpenServices(ConfigurationManager.AppSettings["BaseAddress"]);
            });
            opener.Start();
            opener.Join();
            StandIns = standIns;
            _Services = services;
            // the listeners would keep the test run alive: closed with the tests' domain, each waiting for its
            // listening loop to end (Mono's abort does not, and the loop's ending then fails on a closed handle)
            AppDomain.CurrentDomain.DomainUnload += (sender, e) =>
            {
                _Services.ForEach(service => service.Close(TimeSpan.FromSeconds(10)));
                StandIns.Dispose();
            };
        }

        /// <summary>A WCF client of the service opened under that name.</summary>
        public static T Client<T>(string serviceName)
        {
            Uri address = new Uri(new Uri(ConfigurationManager.AppSettings["BaseAddress"]), serviceName);
            // the first call of a run waits for Mono's thread pool to grow past the threads the listeners hold
            // (about a minute, the default timeout)
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, SendTimeout = TimeSpan.FromMinutes(5) };
            return new ChannelFactory<T>(binding, new EndpointAddress(address)).CreateChannel();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace Start
{
    /// <summary>
    /// Console start of the server: opens one ServiceHost (BasicHttpBinding) for each WCF service of the
    /// service parts, on the base address read from App.config, and runs until stopped.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Assemblies whose services are opened: the services of 009, 010 and the client web service of 014.
        /// </summary>
        private static readonly string[] ServiceAssemblies = { "SL_Services", "RenteFen.Services", "SolidClientWebServices" };

        public static int Main(string[] args)
        {
            // SQL Server is not here: its stand-in takes the name "System.Data.SqlClient".
            SqlServerStandIn.SqlServerStandInFactory.Register();
            StartServices();
            List<ServiceHost> hosts = OpenServices(ConfigurationManager.AppSettings["BaseAddress"]);
            Console.WriteLine("Services opened: " + hosts.Count + ". Ctrl+C to stop.");
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            foreach (ServiceHost host in hosts)
            {
                host.Close();
            }
            return 0;
        }

        /// <summary>
        /// The connection of the parameter database ("ConnectionStringParam") for the services, as the web host
        /// set it when it started them; and the application's folder and virtual path, as the web host gives them
        /// to its domain: HostingEnvironment.ApplicationPhysicalPath answers the folder, and Mono's System.Web,
        /// once touched, reads the settings from the folder's Web.config (App.config's copy) as a hosted
        /// application's, not from the entry assembly's .config that a test runner's domain lacks.
        /// The folders of the logs (the errors the services catch) and of the traces, under the application's folder.
        /// </summary>
        public static void StartServices()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            domain.SetData(".appPath", domain.BaseDirectory);
            domain.SetData(".appVPath", "/");
            domain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
            SL_Services.Services.SessionService.SetAppConnectionString(ConfigurationManager.ConnectionStrings["ConnectionStringParam"].ConnectionString);
            Solid.Tools.Logs.LogsTool.SetPathLogsApp(Directory.CreateDirectory(Path.Combine(domain.BaseDirectory, ConfigurationManager.AppSettings["PathLogs"])).FullName);
            Solid.Tools.Traces.TraceTool.SetPathTracesApp(Directory.CreateDirectory(Path.Combine(domain.BaseDirectory, ConfigurationManager.AppSettings["PathTraces"])).FullName);
        }

        /// <summary>
        /// Opens every class of the service assemblies that implements a [ServiceContract] interface,
        /// at baseAddress + class name, and prints each address.
        /// </summary>
        public static List<ServiceHost> OpenServices(string baseAddress)
        {
            List<ServiceHost> hosts = new List<ServiceHost>();
            foreach (Type service in ServiceAssemblies.SelectMany(name => Assembly.Load(name).GetExportedTypes()))
            {
                Type contract = service.IsClass && !service.IsAbstract
                    ? service.GetInterfaces().FirstOrDefault(i => i.IsDefined(typeof(ServiceContractAttribute), false))
                    : null;
                if (contract == null)
                {
                    continue;
                }
                Uri address = new Uri(new Uri(baseAddress), service.Name);
                ServiceHost host = new ServiceHost(service, address);
                // Mono's ServiceHost does not take the behaviour attributes of the service class
                // ([ServiceBehavior], [ExceptionBehavior]): put them into the description as a web host would.
                foreach (IServiceBehavior behavior in service.GetCustomAttributes(true).OfType<IServiceBehavior>())
                {
                    host.Description.Behaviors.Remove(behavior.GetType());
                    host.Description.Behaviors.Add(behavior);
                }
                BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                host.AddServiceEndpoint(contract, binding, "");
                host.Description.Behaviors.Add(new ConnectedInstances(service));
                host.Open();
                hosts.Add(host);
                Console.WriteLine(contract.Name + " " + address);
            }
            return hosts;
        }

        /// <summary>
        /// Creates each instance of a service with the connection of the parameter database in its
        /// MyConnectionString, as the client web service does for the services it calls.
        /// </summary>
        private class ConnectedInstances : IServiceBehavior, IInstanceProvider
        {
            private readonly Type _Service;

            public ConnectedInstances(Type service)
            {
                _Service = service;
            }

            public object GetInstance(InstanceContext instanceContext)
            {
                object instance = Activator.CreateInstance(_Service);
                PropertyInfo connection = _Service.GetProperty("MyConnectionString");
                if (connection != null && connection.CanWrite && connection.GetValue(instance) == null)
                {
                    connection.SetValue(instance, SL_Services.Services.SessionService.GetAppConnectionString());
                }
                return instance;
            }

            public object GetInstance(InstanceContext instanceContext, System.ServiceModel.Channels.Message message)
            {
                return GetInstance(instanceContext);
            }

            public void ReleaseInstance(InstanceContext instanceContext, object instance)
            {
                (instance as IDisposable)?.Dispose();
            }

            public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
            {
                foreach (ChannelDispatcher channel in serviceHostBase.ChannelDispatchers.OfType<ChannelDispatcher>())
                {
                    foreach (EndpointDispatcher endpoint in channel.Endpoints)
                    {
                        endpoint.DispatchRuntime.InstanceProvider = this;
                    }
                }
            }

            public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
            {
            }

            public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
            {
            }
        }
    }
}

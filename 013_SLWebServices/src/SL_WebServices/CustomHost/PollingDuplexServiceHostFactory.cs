using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using SL_WebServices.Services;
using SL_ContractServices.Contracts;

namespace SL_WebServices.CustomHost {
	/// <summary>
	/// Activation factory that ignores the constructor string and always builds a host for
	/// FaultSenderService on the given base addresses.
	/// </summary>
	public class PollingDuplexServiceHostFactory : ServiceHostFactoryBase {
		public override ServiceHostBase CreateServiceHost(String constructorString, Uri[] baseAddresses) {
			return new PollingDuplexSimplexServiceHost(baseAddresses);
		}
	}
	
	class PollingDuplexSimplexServiceHost : ServiceHost {
		public PollingDuplexSimplexServiceHost(params Uri[] addresses)
			: base(typeof(FaultSenderService), new UriSchemeKeyedCollection(addresses)) {
		}

		/// <summary>
		/// The endpoint is added before base.InitializeRuntime so it exists when the runtime is
		/// built.
		/// </summary>
		protected override void InitializeRuntime() {
			// A polling client silent for five minutes has its session dropped.
			var pollingDuplexBindingElement = new PollingDuplexBindingElement { InactivityTimeout = TimeSpan.FromMinutes(5) };

			// SOAP 1.1 text over plain HTTP at the base address itself, the empty relative
			// address.
			AddServiceEndpoint(typeof(IFaultSenderService), new CustomBinding(pollingDuplexBindingElement,
				new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8),
				new HttpTransportBindingElement()), string.Empty);

			base.InitializeRuntime();
		}
	}
}

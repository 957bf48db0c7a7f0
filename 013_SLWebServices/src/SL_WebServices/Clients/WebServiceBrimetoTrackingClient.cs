using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Solid.Tools.Logs;
using SL_WebServices.Tools;

namespace SL_WebServices.Clients {
	public class WebServiceBrimetoTrackingClient {		
		public static String SERVER_WEBSERVICE_DEFAULT = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoTrackingClient"];
		public static String SERVER_WEBSERVICE_SSL = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoTrackingClientSSL"];
		public static String SERVER_WEBSERVICE_DEFAULT_CheckConnection = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoTrackingClientTestConnexion"];
		public static String SERVER_WEBSERVICEDEFAULT {
			get {
				return SERVER_WEBSERVICE_DEFAULT;
			}
			set {
				SERVER_WEBSERVICE_DEFAULT = value;
			}
		}
		public static String SERVER_WEBSERVICEDEFAULT_CheckConnection {
			get {
				return SERVER_WEBSERVICE_DEFAULT_CheckConnection;
			}
			set {
				SERVER_WEBSERVICE_DEFAULT_CheckConnection = value;
			}
		}
		
		/// <summary>
		/// Lazily created on first read and not thread-safe: two first callers can each build an
		/// instance.
		/// </summary>
		public static WebServiceBrimetoTrackingClient defaultInstance;
		public static WebServiceBrimetoTrackingClient DefaultInstance {
		  get {
			if (defaultInstance == null)
				defaultInstance = new WebServiceBrimetoTrackingClient();
			return (defaultInstance);
		  }
		  set {
			defaultInstance = value;
		  }
		}
		
		public WebServiceBrimetoTrackingClient(){
			// Overwrites the process-wide protocol setting, so every HTTPS call in the process
			// uses TLS 1.2 only once any instance is built.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
		}
		
		/// <summary>
		/// Returns null when building the proxy throws or yields no endpoint, so callers must check
		/// for null. With testSSL the test address of its SSL setting is used, otherwise
		/// SERVER_WEBSERVICEDEFAULT, which must be set first.
		/// </summary>
		private ServiceReferenceBrimetoTracking.TrackingClient GetNewBrimetoTrackingProxy(String userName, String password, bool testSSL = false) {
            ServiceReferenceBrimetoTracking.TrackingClient proxy = null;
            try {
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Name = "TrackingBinding";
                binding.CloseTimeout = new TimeSpan(0, 1, 0);
                binding.OpenTimeout = new TimeSpan(0, 1, 0);
                binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
                binding.SendTimeout = new TimeSpan(0, 1, 0);
                binding.AllowCookies = false;
                binding.BypassProxyOnLocal = false;
                binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
                // Buffered transfer requires MaxBufferSize to equal MaxReceivedMessageSize, and
                // both are int.MaxValue here.
                binding.MaxBufferSize = int.MaxValue;
                binding.MaxBufferPoolSize = 2147483647;
                binding.MaxReceivedMessageSize = 2147483647;
                binding.MessageEncoding = WSMessageEncoding.Text;
                binding.TextEncoding = System.Text.Encoding.UTF8;
                binding.TransferMode = TransferMode.Buffered;
                binding.UseDefaultWebProxy = true;
                binding.ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas();
                binding.ReaderQuotas.MaxDepth = 32;
                binding.ReaderQuotas.MaxStringContentLength = 8192;
                binding.ReaderQuotas.MaxArrayLength = 16384;
                binding.ReaderQuotas.MaxBytesPerRead = 4096;
                binding.ReaderQuotas.MaxNameTableCharCount = 16384;
                // Transport mode with Basic sends the user name and password in the HTTP header,
                // so the endpoint must be HTTPS.
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                binding.Security.Transport.Realm = "";
                binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
                binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
				EndpointAddress endpoint;
				if(testSSL){
					endpoint = new EndpointAddress(SERVER_WEBSERVICE_SSL);
				} else {
                	endpoint = new EndpointAddress(SERVER_WEBSERVICEDEFAULT);
				}
                // An http address (a stand-in on this machine) sends the Basic credentials without TLS.
                if (endpoint.Uri.Scheme == Uri.UriSchemeHttp)
                    binding.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
                proxy = new ServiceReferenceBrimetoTracking.TrackingClient( binding, endpoint);
                proxy.ClientCredentials.UserName.UserName = userName;
                proxy.ClientCredentials.UserName.Password = password;
                if (proxy.Endpoint == null) {
                    proxy = null;
                } else {
                }
            } catch (Exception ex) {
            }
            return proxy;
        }
		
		/// <summary>
		/// True only if a proxy could be built and the matching WSDL or check address answers. Any
		/// exception gives false.
		/// </summary>
		public Boolean WebServiceExists(String userName, String password, bool testSSL = false) {
            Boolean result = false;
            try {
                using (ServiceReferenceBrimetoTracking.TrackingClient proxy = GetNewBrimetoTrackingProxy(userName, password, testSSL)) {
                    if (proxy != null) {
						if(testSSL){
							result = SLWebClient.CheckConnectionSL(SERVER_WEBSERVICE_SSL + "?wsdl");
						} else {							
                    		result = SLWebClient.CheckConnectionSL(SERVER_WEBSERVICEDEFAULT_CheckConnection);
						}                   
                    }
                }
            } catch (Exception ex) {
            }
            return result;
        }
		
		/// <summary>
		/// Polls once from an empty mark. True only when at least one trace comes back, so a valid
		/// account with no pending traces also gives false.
		/// </summary>
		public Boolean TestDatasAccess(String customer, String userName, String password, bool testSSL = false) {
            Boolean exist = false;
            try {
                ServiceReferenceBrimetoTracking.pollTraces cmd_pollTraces = null;
                ServiceReferenceBrimetoTracking.pollTracesResponse item_pollTracesResponse = null;
                String startMark = String.Empty;
                ServiceReferenceBrimetoTracking.TrackingClient proxy = this.GetNewBrimetoTrackingProxy(userName, password, testSSL);
                if (proxy != null) {
                    cmd_pollTraces = new ServiceReferenceBrimetoTracking.pollTraces();
                    cmd_pollTraces.customer = customer;
                    cmd_pollTraces.mark = startMark;
                    try {
                        item_pollTracesResponse = proxy.pollTraces(cmd_pollTraces);
                    } catch (EndpointNotFoundException ex1) {
                        LogsTool.New("EndpointNotFoundException " + ex1.TargetSite.DeclaringType.FullName + "\n" + ex1.TargetSite.Name + "() " + ex1.Message + " " + ex1.StackTrace, true);
                        return false;
                    } catch (FaultException ex2) {
                        LogsTool.New("FaultException An unknown exception was received. " + ex2.TargetSite.DeclaringType.FullName + "\n" + ex2.TargetSite.Name + "() " + ex2.Message + " " + ex2.StackTrace, true);
                        return false;
                    } catch (CommunicationException ex3) {
                        // Communication errors fall through with a null response, so the result
                        // stays false without an early return.
                        LogsTool.New("CommunicationException TDA1 " + ex3.TargetSite.DeclaringType.FullName + "\n" + ex3.TargetSite.Name + "() " + ex3.Message + " " + ex3.StackTrace, true);
                    } catch (Exception ex4) {
                        LogsTool.New("CommunicationException TDA2 " + ex4.TargetSite.DeclaringType.FullName + "\n" + ex4.TargetSite.Name + "() " + ex4.Message + " " + ex4.StackTrace, true);
                    }                    
                    if (item_pollTracesResponse != null) {
                        if (item_pollTracesResponse.@return != null) {
                            if (item_pollTracesResponse.@return.traces != null) {
                                exist = ( item_pollTracesResponse.@return.traces.ToList() != null && item_pollTracesResponse.@return.traces.ToList().Count > 0);
                            }
                        }
                    }
                    // The proxy is closed only when opened and is not disposed on other paths.
                    if (proxy.State == CommunicationState.Opened) {
                        proxy.Close();
                    }
                } else {
                    LogsTool.New("WebServiceBrimetoTrackingClient()\nGetListFilesOfMark()\nLa valeur du proxy.EndPoint est null.", true);
                }
                
            } catch (Exception ex) {
            }
            return exist;
        }		
        
        /// <summary>
        /// Static and shared by all instances: setting it from outside stops a running
        /// GetListTraceDataMarkMax, and any endpoint or fault error sets it too.
        /// </summary>
        public static bool Disposing = false;
        public static int TimeToDispose = 200;
        /// <summary>
        /// Last mark logged, shared across calls, so the same failing mark is logged and adjusted
        /// only once.
        /// </summary>
        private static String markToLog = String.Empty;

        private static String SEPFIELDS = "$;$";

        /// <summary>
        /// Polls up to nbMarkMax pages from current_Mark. Returns the mark to resume from with the
        /// collected traces. On stop by Disposing the list is emptied. An empty credential skips
        /// polling and returns current_Mark with no traces.
        /// </summary>
        public KeyValuePair<String, List<ServiceReferenceBrimetoTracking.TraceData>> GetListTraceDataMarkMax(String accountNumber, String userName, String password, String current_Mark, String pathSource, int nbMarkMax) {
            KeyValuePair<String, List<ServiceReferenceBrimetoTracking.TraceData>> response = new KeyValuePair<String, List<ServiceReferenceBrimetoTracking.TraceData>>();
            List<ServiceReferenceBrimetoTracking.TraceData> list_traceData = new List<ServiceReferenceBrimetoTracking.TraceData>();
            ServiceReferenceBrimetoTracking.pollTracesResponse item_pollTracesResponse = null;
            // nextMark2 keeps the last mark the server confirmed, so failed retries can roll back
            // to it.
            String nextMark = current_Mark, nextMark2 = current_Mark;
            // A page is retried up to 100 times at 100 ms apart, about 10 s, before giving up.
            int nb_max_again = 100;
            int nb_again = 0;
            bool stopAgain = false;
            bool stopAgainError = false;
            DateTime currentDateTime = DateTime.Now;
            try {
                Disposing = false;
                if (!String.IsNullOrEmpty(accountNumber) && !String.IsNullOrEmpty(userName) && !String.IsNullOrEmpty(password)) {
                    using (ServiceReferenceBrimetoTracking.TrackingClient proxy = this.GetNewBrimetoTrackingProxy(userName, password)) {
                        if (proxy != null) {
                            ServiceReferenceBrimetoTracking.pollTraces cmd_pollTraces = new ServiceReferenceBrimetoTracking.pollTraces();
                            cmd_pollTraces.customer = accountNumber;
                            // Each pass fetches one page. Setting nb_day to nbMarkMax ends the
                            // loop once the server reports no more data.
                            for (int nb_day = 0; nb_day < nbMarkMax; nb_day++) {
                                while (!Disposing && !stopAgain && !stopAgainError) {
                                    nb_again += 1;
                                    try {
                                        cmd_pollTraces.mark = nextMark;
                                        item_pollTracesResponse = proxy.pollTraces(cmd_pollTraces);
                                        stopAgain = true;
                                    } catch (EndpointNotFoundException ex1) {
                                        LogsTool.New("EndpointNotFoundException " + ex1.TargetSite.DeclaringType.FullName + "\n" + ex1.TargetSite.Name + "() " + ex1.Message + " " + ex1.StackTrace, true);
                                        // Endpoint and fault errors are treated as fatal:
                                        // Disposing stops this and any other running poll.
                                        stopAgainError = true;
                                        Disposing = true;
                                        break;
                                    } catch (FaultException ex2) {
                                        LogsTool.New("FaultException An unknown exception was received. " + ex2.TargetSite.DeclaringType.FullName + "\n" + ex2.TargetSite.Name + "() " + ex2.Message + " " + ex2.StackTrace, true);
                                        stopAgainError = true;
                                        Disposing = true;
                                        break;
                                    } catch (CommunicationException ex3) {
                                        if (String.Compare(markToLog, nextMark) != 0) {
                                            markToLog = nextMark;
                                            LogsTool.New("nextMark11=" + markToLog + ";" + ex3.TargetSite.DeclaringType.FullName + "\n" + ex3.TargetSite.Name + "() " + ex3.Message + " " + ex3.StackTrace, true);
                                            // A deserialization failure on a page means the page
                                            // can never be read, so the mark is pushed forward one
                                            // second to skip it. For example
                                            // 2020-01-01T10:00:00.000 becomes
                                            // 2020-01-01T10:00:01.000. This assumes the mark
                                            // parses as a date.
                                            if (ex3.StackTrace.Contains("XmlSerializer")) { //Il y a un caractère dans le message qui se sent seul
                                                currentDateTime = Convert.ToDateTime(nextMark);
                                                currentDateTime = currentDateTime.AddSeconds(1);
                                                nextMark = currentDateTime.ToString("yyyy-MM-ddTHH:mm:ss.fff");
                                            }
                                        }
                                        try {
                                            if (nb_again <= nb_max_again) {
                                                System.Threading.Thread.CurrentThread.Join(100);
                                            } else {
                                                // Retries are used up: the page is abandoned and the
                                                // mark rolls back to the last confirmed one.
                                                stopAgainError = true;
                                                nextMark = nextMark2;
                                            }
                                        } catch {

                                        }
                                    } catch (Exception ex4) {
                                        if (String.Compare(markToLog, nextMark) != 0) {
                                            markToLog = nextMark;
                                            LogsTool.New("nextMark22=" + markToLog + ";" + ex4.TargetSite.DeclaringType.FullName + "\n" + ex4.TargetSite.Name + "() " + ex4.Message + " " + ex4.StackTrace, true);
                                        }
                                        // Unknown errors are not retried. The page is skipped with
                                        // the mark rolled back.
                                        stopAgain = true;
                                        stopAgainError = true;
                                        nextMark = nextMark2;
                                    }
                                }
                                if (!Disposing && !stopAgainError && item_pollTracesResponse != null && item_pollTracesResponse.@return != null) {
                                    if (item_pollTracesResponse.@return.traces != null && item_pollTracesResponse.@return.traces.Length > 0 && item_pollTracesResponse.@return.traces[0] != null) {
                                        list_traceData.AddRange(item_pollTracesResponse.@return.traces.ToList());
                                        // Empties the response array after copying, so the traces
                                        // are referenced only from the list.
                                        item_pollTracesResponse.@return.traces = new SL_WebServices.ServiceReferenceBrimetoTracking.TraceData[0];
                                    }
                                    if (!Disposing) {
                                        // The mark advances only after a successful page, so a
                                        // restart resumes exactly after the data returned.
                                        nextMark = item_pollTracesResponse.@return.mark;
                                        nextMark2 = nextMark;
                                        if (!item_pollTracesResponse.@return.more) {
                                            nb_day = nbMarkMax;
                                        }
                                    }
                                }
                                if (Disposing) {
                                    break;
                                }
                                // Retry state is reset for each page.
                                nb_again = 0;
                                stopAgain = false;
                                stopAgainError = false;
                                item_pollTracesResponse = null;
                            }
                        } else {
                            LogsTool.New("WebServiceBrimetoTrackingClient()\nGetListFilesOfMark()\nLa valeur du proxy.EndPoint est null.", true);
                        }
                    }
                }
                if (Disposing) {
                    list_traceData = new List<ServiceReferenceBrimetoTracking.TraceData>();
                }
            } catch (Exception ex) {
                LogsTool.New("T23;" + ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            // Also reached after an outer exception, returning whatever mark and traces were
            // gathered up to that point.
            response = new KeyValuePair<String, List<ServiceReferenceBrimetoTracking.TraceData>>(nextMark, list_traceData);
            return response;
        }
		
	}
}

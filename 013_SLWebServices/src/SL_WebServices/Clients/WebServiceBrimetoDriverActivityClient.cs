/*
 * Wraps a SOAP driver-activity service behind one client class, through a proxy that each call
 * builds from app settings and the caller's Basic credentials. Three poll methods each fetch one
 * page of absences, driving times or daily metadata from a text mark and hand back the next mark,
 * so a caller feeds each returned mark into its next call. Update methods push absence records as
 * add or remove operations and turn service error text into a BrimetoErrorSendDriverAbsence code.
 * Test methods probe reachability and access and return a flag or code. Static endpoint strings
 * and static per-feed cancel flags are shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_WebServices.ServiceReferenceBrimetoDriverActivity;
using System.ServiceModel;
using System.Xml;
using Solid.Tools.Logs;
using SL_WebServices.Tools;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Enums;
using System.Text;


namespace SL_WebServices.Clients
{
    /// <summary>
    /// Every endpoint string and cancel flag below is static, so all instances and DefaultInstance
    /// share them; only the two operation strings are per instance.
    /// </summary>
    public class WebServiceBrimetoDriverActivityClient
    {
        /// <summary>
        /// Cancel flag for GetListDriverAbsenceOfMark. That method sets it to false when it starts,
        /// so only a true set while a poll is under way has effect: the page is then dropped and
        /// the mark is not advanced from the response.
        /// </summary>
        public static bool DisposingDriverAbsence = false;
        public static int TimeToDisposeDriverAbsence = 200;

        /// <summary>
        /// Cancel flag for GetListDrivingTimesOfMark, with the same reset-at-start and drop-on-true
        /// rules as DisposingDriverAbsence.
        /// </summary>
        public static bool DisposingDrivingTimes = false;
        public static int TimeToDisposeDrivingTimes = 200;

        /// <summary>
        /// Cancel flag for GetListAllowanceOfMark, with the same reset-at-start and drop-on-true
        /// rules as DisposingDriverAbsence.
        /// </summary>
        public static bool DisposingAllowances = false;
        public static int TimeToDisposeAllowances = 200;

        /// <summary>
        /// Read once, when the type is first initialised. ConfigurationManager.AppSettings gives
        /// null for a missing key; a null address then makes proxy building fail, and the proxy
        /// comes back as null.
        /// </summary>
        public static string SERVER_WEBSERVICE_DEFAULT = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoDriverActivityClient"];
        /// <summary>
        /// Endpoint used only when a test method is called with testSSL set; WebServiceExists also
        /// appends "?wsdl" to it for its probe.
        /// </summary>
        public static string SERVER_WEBSERVICE_SSL = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoDriverActivityClientSSL"];
        /// <summary>
        /// Address probed by WebServiceExists when testSSL is false, kept apart from the endpoint
        /// that the proxy calls.
        /// </summary>
        public static string SERVER_WEBSERVICE_DEFAULT_CheckConnection = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoDriverActivityClientTestConnexion"];
        /// <summary>
        /// The const pair and the instance pair hold the same text; operation mapping and request
        /// building read the instance fields.
        /// </summary>
        private const string REMOVE_ABS = "REMOVE";
        private const string ADD_ABS = "ADD";
        private string OPERATION_ADD_ABS = "ADD";
        private string OPERATION_REMOVE_ABS = "REMOVE";

        /// <summary>
        /// Static pass-through to SERVER_WEBSERVICE_DEFAULT. Every non-test proxy reads it at build
        /// time, so a value set here takes effect from the next call onward.
        /// </summary>
        public static string SERVER_WEBSERVICEDEFAULT
        {
            get
            {
                return WebServiceBrimetoDriverActivityClient.SERVER_WEBSERVICE_DEFAULT;
            }
            set
            {
                WebServiceBrimetoDriverActivityClient.SERVER_WEBSERVICE_DEFAULT = value;
            }
        }
        /// <summary>
        /// Static pass-through to SERVER_WEBSERVICE_DEFAULT_CheckConnection, which only
        /// WebServiceExists reads.
        /// </summary>
        public static string SERVER_WEBSERVICEDEFAULT_CheckConnection
        {
            get
            {
                return WebServiceBrimetoDriverActivityClient.SERVER_WEBSERVICE_DEFAULT_CheckConnection;
            }
            set
            {
                WebServiceBrimetoDriverActivityClient.SERVER_WEBSERVICE_DEFAULT_CheckConnection = value;
            }
        }



        /// <summary>
        /// Fonction retourner la instance du webservice BrimetoSolutions_DM
        /// </summary>
        /// <returns>Instance webservice</returns>
        public static WebServiceBrimetoDriverActivityClient defaultInstance;
        /// <summary>
        /// Creates an instance on first read. Setting null makes the next read create a new one,
        /// and its constructor sets the TLS protocol again.
        /// </summary>
        public static WebServiceBrimetoDriverActivityClient DefaultInstance
        {
            get
            {
                if (defaultInstance == null)
                    defaultInstance = new WebServiceBrimetoDriverActivityClient();
                return defaultInstance;
            }
            set
            {
                defaultInstance = value;
            }
        }


        /// <summary>
        /// Constructeur de ConnexionWebService, active le protocole TLS 1.2
        /// </summary>
        public WebServiceBrimetoDriverActivityClient()
        {
            // The assignment replaces the process-wide ServicePointManager value instead of adding
            // to it. Every later .NET HTTP connection in the process is then limited to TLS 1.2.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Builds a proxy with Basic authentication over HTTPS transport. It returns null when
        /// building it throws. testSSL points it at the SSL endpoint of its setting; otherwise it uses
        /// SERVER_WEBSERVICEDEFAULT, which must be set beforehand. Callers must check for null.
        /// </summary>
        private DriverActivityClient GetNewBrimetoDriverActivityProxy(string userName, string password, bool testSSL = false)
        {
            DriverActivityClient Client = null;
            try
            {
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Name = "DriverActivityBinding";
                // Open, close and send time out after one minute each; receive allows ten minutes.
                binding.CloseTimeout = new TimeSpan(0, 1, 00);
                binding.OpenTimeout = new TimeSpan(0, 1, 00);
                binding.ReceiveTimeout = new TimeSpan(0, 10, 00);
                binding.SendTimeout = new TimeSpan(0, 1, 00);
                binding.AllowCookies = false;
                binding.BypassProxyOnLocal = false;
                binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
                // Size limits are int.MaxValue. Reply size is then bounded only by the reader
                // quotas below, which cap single strings at 8192 characters and arrays at 16384
                // items during deserialisation.
                binding.MaxBufferSize = 2147483647;
                binding.MaxBufferPoolSize = 2147483647;
                binding.MaxReceivedMessageSize = 2147483647;
                binding.MessageEncoding = WSMessageEncoding.Text;
                binding.TextEncoding = System.Text.Encoding.UTF8;
                binding.TransferMode = TransferMode.Buffered;
                binding.UseDefaultWebProxy = true;
                binding.ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas()
                                       {
                                           MaxDepth = 32,
                                           MaxStringContentLength = 8192,
                                           MaxArrayLength = 16384,
                                           MaxBytesPerRead = 4096,
                                           MaxNameTableCharCount = 16384
                                       };
                // Transport mode needs an https address. The Basic credentials set on the proxy
                // below travel in the HTTP header.
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                binding.Security.Transport.Realm = "";
                binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
                binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
                EndpointAddress address;
                if (testSSL)
                {
                    address = new EndpointAddress(SERVER_WEBSERVICE_SSL);
                }
                else
                {
                    address = new EndpointAddress(SERVER_WEBSERVICEDEFAULT);
                }
                // An http address (a stand-in on this machine) sends the Basic credentials without TLS.
                if (address.Uri.Scheme == Uri.UriSchemeHttp)
                    binding.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
                // The binding and address are fixed when the proxy is built. A later change to the
                // endpoint settings only affects proxies built after it.
                Client = new DriverActivityClient(binding, address);
                Client.ClientCredentials.UserName.UserName = userName;
                Client.ClientCredentials.UserName.Password = password;
                // If the proxy comes out without an endpoint it is discarded, so callers see null
                // just as when building throws.
                if (Client.Endpoint == null)
                {
                    Client = null;
                }
            }
            catch (Exception)
            {

            }
            return Client;
        }

        /// <summary>
        /// Test si le WebService <c>BrimetoSolutions_DM</c> est joignable.
        /// </summary>
        /// <returns>Boléen, true les webservices sont present, false le webservice n'est pas present,</returns>
        public bool WebServiceExists(string userName, string password, bool testSSL = false)
        {
            bool result = false;
            try
            {
                // The proxy is only built and disposed here; reachability is judged by a plain
                // HTTP probe. A null proxy is allowed, since using skips Dispose on null.
                using (DriverActivityClient Client = this.GetNewBrimetoDriverActivityProxy(userName, password, testSSL))
                {
                    if (testSSL)
                    {
                        // The SSL check asks for the service's WSDL at the SSL endpoint. The
                        // default check uses the separate test address setting as given.
                        result = SL_WebServices.Tools.SLWebClient.CheckConnectionSL(SERVER_WEBSERVICE_SSL + "?wsdl");
                    }
                    else
                    {
                        result = SL_WebServices.Tools.SLWebClient.CheckConnectionSL(SERVER_WEBSERVICEDEFAULT_CheckConnection);
                    }
                }
            }
            catch
            {
            }
            // Any exception, from the proxy or the probe, leaves the result false.
            return result;
        }

        /// <summary>
        /// Access test: polls absences with an empty mark and reports true only when the service
        /// returns a response whose return part is non-null. Communication failures are swallowed
        /// without logging and give false.
        /// </summary>
        public bool TestDatasAccessDriverAbsence(string customer, string userName, string password, bool testSSL = false)
        {
            bool hasEstablishSuccess = false;
            try
            {
                pollDriverAbsence request = new pollDriverAbsence();
                pollDriverAbsenceResponse result = null;
                string mark = string.Empty;
                request.customer = customer;
                DriverActivityClient Client = GetNewBrimetoDriverActivityProxy(userName, password, testSSL);
                if (Client != null)
                {
                    request.mark = mark;
                    try
                    {
                        result = Client.pollDriverAbsence(request);
                    }
                    catch (CommunicationException)
                    {
                    }
                    catch (Exception ex)
                    {
                        // Other failures are logged as type, method, message and stack trace. The
                        // result stays null, so the test reports false.
                        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    }
                    if (result != null && result.@return != null)
                    {
                        hasEstablishSuccess = true;
                    }
                    // The proxy is only closed when it reached the Opened state; after a faulted
                    // call it is left as is.
                    if (Client.State == CommunicationState.Opened)
                    {
                        Client.Close();
                    }
                }
            }
            catch (Exception)
            {

            }
            return hasEstablishSuccess;
        }
       
        /// <summary>
        /// Same access test as for absences, but against daily metadata. Here communication
        /// failures are logged as well.
        /// </summary>
        public bool TestDatasAccessAllowances(string customer, string userName, string password, bool testSSL = false)
        {
            bool hasEstablishSuccess = false;
            try
            {
                pollDriverDailyMetadata request = new pollDriverDailyMetadata();
                pollDriverDailyMetadataResponse result = null;
                string mark = string.Empty;
                request.customer = customer;
                DriverActivityClient Client = GetNewBrimetoDriverActivityProxy(userName, password, testSSL);
                if (Client != null)
                {
                    request.mark = mark;
                    try
                    {
                        result = Client.pollDriverDailyMetadata(request);
                    }
                    catch (CommunicationException ex)
                    {
                        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    }
                    catch (Exception ex)
                    {
                        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    }
                    if (result != null && result.@return != null)
                    {
                        hasEstablishSuccess = true;
                    }
                    if (Client.State == CommunicationState.Opened)
                    {
                        Client.Close();
                    }
                }
            }
            catch (Exception)
            {

            }
            return hasEstablishSuccess;
        }

        /// <summary>
        /// Fetches one page of daily allowance metadata starting from current_Mark. It returns the
        /// next mark together with the page. When the service answers the call with a fault, the
        /// mark is read as a date and moved on by one second, so the caller's next poll skips past
        /// it instead of failing on it again. Any other failure (the service unreachable, a broken
        /// transport) returns the mark unchanged with an empty list. Empty credentials do the same.
        /// </summary>
        public KeyValuePair<string, List<DriverDailyMetadataData>> GetListAllowanceOfMark(string accountNumber, string userName, string password, string current_Mark)
        {
            KeyValuePair<string, List<DriverDailyMetadataData>> result = new KeyValuePair<string, List<DriverDailyMetadataData>>();
            List<DriverDailyMetadataData> listBrimeto = new List<DriverDailyMetadataData>();

            string mark = current_Mark;
            pollDriverDailyMetadata request = new pollDriverDailyMetadata();
            pollDriverDailyMetadataResponse AbsenceResults = null;
            DriverDailyMetadataData absence = null;
            bool hasError = false;
            // Only the fault branch uses this value: it holds the parsed mark plus one second.
            DateTime dateTime = DateTime.Now;
            try
            {
                // The reset makes a cancel set before this call ineffective. A cancel counts only
                // when it is set while the poll below runs.
                DisposingAllowances = false;
                #region
                // With an empty account, user or password no call is made, and the caller gets its
                // own mark back with an empty list.
                if (!string.IsNullOrEmpty(accountNumber) && !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
                {
                    using (DriverActivityClient Client = GetNewBrimetoDriverActivityProxy(userName, password))
                    {
                        if (Client != null)
                        {
                            request = new pollDriverDailyMetadata();
                            request.customer = accountNumber;
                            try
                            {
                                request.mark = mark;
                                AbsenceResults = Client.pollDriverDailyMetadata(request);
                            }
                            catch (FaultException)
                            {
                                try
                                {
                                    // Example: a mark ending in T10:15:30.250 becomes
                                    // T10:15:31.250. An unparseable mark, such as an empty string,
                                    // throws here and is kept as is. The fault leaves
                                    // AbsenceResults null, so the list stays empty whichever way.
                                    dateTime = Convert.ToDateTime(mark);
                                    dateTime = dateTime.AddSeconds(1);
                                    mark = dateTime.ToString("yyyy-MM-ddTHH:mm:ss.fff");
                                }
                                catch
                                {
                                }
                            }
                            catch (Exception)
                            {
                                // Non-fault failures flag the call so the response is ignored and
                                // the incoming mark is returned.
                                hasError = true;
                            }
                            // A cancel that arrives while the call is in flight skips reading the
                            // response entirely.
                            if (!DisposingAllowances)
                            {
                                if (!hasError)
                                {
                                    if (AbsenceResults != null && AbsenceResults.@return != null)
                                    {
                                        if (AbsenceResults.@return.metadata != null && AbsenceResults.@return.metadata.Length > 0)
                                        {
                                            for (int i = 0; i < AbsenceResults.@return.metadata.Length; i++)
                                            {
                                                absence = AbsenceResults.@return.metadata[i];

                                                listBrimeto.Add(absence);
                                                // The flag is checked after each add, so a cancel
                                                // mid-loop stops copying; the partial list is then
                                                // discarded further down.
                                                if (DisposingAllowances)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        if (!DisposingAllowances)
                                        {
                                            // The next mark comes from the service. It replaces
                                            // the incoming one only after a full, uncancelled
                                            // page, even if that page is empty.
                                            mark = AbsenceResults.@return.mark;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Under cancel the caller gets an empty list together with whatever mark was
                // reached: the incoming one, or the one-second-advanced one after a fault.
                if (DisposingAllowances)
                {
                    listBrimeto = new List<DriverDailyMetadataData>();
                }
                #endregion
            }
            catch
            {
            }
            // Any exception in the outer body also lands here and returns the mark reached so far.
            result = new KeyValuePair<string, List<DriverDailyMetadataData>>(mark, listBrimeto);
            return result;
        }
       
        /// <summary>
        /// Access test for driving times: sends a fixed start mark rather than an empty one, and
        /// reports true when the response and its return part are non-null.
        /// </summary>
        public bool TestDatasAccessDrivingTimes(string customer, string userName, string password, bool testSSL = false)
        {
            bool hasEstablishSuccess = false;
            try
            {
                pollDrivingTimes request = new pollDrivingTimes();
                pollDrivingTimesResponse result = null;
                string mark = "2011-01-01T00:00:00.000";
                DateTime datetime = Convert.ToDateTime(mark);
                request.customer = customer;
                DriverActivityClient Client = GetNewBrimetoDriverActivityProxy(userName, password, testSSL);
                if (Client != null)
                {
                    request.mark = mark;
                    datetime = Convert.ToDateTime(request.mark);
                    try
                    {
                        result = Client.pollDrivingTimes(request);
                    }
                    catch (CommunicationException)
                    {
                    }
                    catch (Exception ex)
                    {
                        // Communication failures above give false silently; other failures are
                        // logged first.
                        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    }
                    if (result != null && result.@return != null)
                    {
                        hasEstablishSuccess = true;
                    }
                    if (Client.State == CommunicationState.Opened)
                    {
                        Client.Close();
                    }
                }
            }
            catch (Exception)
            {

            }
            return hasEstablishSuccess;
        }

        /// <summary>
        /// Sends an absence update that carries only the customer and no records. Ok means the
        /// service answered. The result starts as CommunicationException, so a null proxy also
        /// reports that code.
        /// </summary>
        public BrimetoErrorSendDriverAbsence TestDatasAccessSendDriverAbsence(string customer, string userName, string password, bool testSSL = false)
        {
            BrimetoErrorSendDriverAbsence result = BrimetoErrorSendDriverAbsence.CommunicationException;
            try
            {
                updateDriverAbsence driverAbsRequest = new updateDriverAbsence();
                updateDriverAbsenceResponse AbsenceResult = null;
                driverAbsRequest.customer = customer;
                DriverActivityClient Client = GetNewBrimetoDriverActivityProxy(userName, password, testSSL);
                if (Client != null)
                {
                    try
                    {
                        // A CommunicationException is caught before the general handler, so it
                        // keeps its own code. Any other exception maps to Exception.
                        AbsenceResult = Client.updateDriverAbsence(driverAbsRequest);
                    }
                    catch (CommunicationException ex)
                    {
                        result = BrimetoErrorSendDriverAbsence.CommunicationException;
                        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    }
                    catch (Exception ex)
                    {
                        result = BrimetoErrorSendDriverAbsence.Exception;
                        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    }
                    // A non-null response overrides whatever code the catch blocks set.
                    if (AbsenceResult != null)
                    {
                        result = BrimetoErrorSendDriverAbsence.Ok;
                    }
                    if (Client.State == CommunicationState.Opened)
                    {
                        Client.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when building the request or closing the proxy throws; both are logged
                // the same way as a failed call.
                result = BrimetoErrorSendDriverAbsence.Exception;
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return result;
        }

        /// <summary>
        /// Same paging contract as GetListAllowanceOfMark, but over driver absences and the
        /// DisposingDriverAbsence flag.
        /// </summary>
        public KeyValuePair<string, List<DriverAbsenceData>> GetListDriverAbsenceOfMark(string accountNumber, string userName, string password, string current_Mark)
        {
            KeyValuePair<string, List<DriverAbsenceData>> result = new KeyValuePair<string, List<DriverAbsenceData>>();
            List<DriverAbsenceData> listBrimeto = new List<DriverAbsenceData>();

            string mark = current_Mark;
            pollDriverAbsence request = null;
            pollDriverAbsenceResponse AbsenceResults = null;
            DriverAbsenceData absence = null;
            bool hasError = false;
            DateTime dateTime = DateTime.Now;
            try
            {
                // Resetting here means only a cancel raised during this call drops its page.
                DisposingDriverAbsence = false;
                #region
                if (!string.IsNullOrEmpty(accountNumber) && !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
                {
                    using (DriverActivityClient Client = GetNewBrimetoDriverActivityProxy(userName, password))
                    {
                        if (Client != null)
                        {
                            request = new pollDriverAbsence();
                            request.customer = accountNumber;
                            try
                            {
                                request.mark = mark;
                                AbsenceResults = Client.pollDriverAbsence(request);
                            }
                            catch (FaultException)
                            {
                                try
                                {
                                    // The fault handling moves the mark on by one second, so the
                                    // next poll doesn't hit the same fault again; an unparseable
                                    // mark is left as it is.
                                    dateTime = Convert.ToDateTime(mark);
                                    dateTime = dateTime.AddSeconds(1);
                                    mark = dateTime.ToString("yyyy-MM-ddTHH:mm:ss.fff");
                                }
                                catch
                                {
                                }
                            }
                            catch (Exception)
                            {
                                hasError = true;
                            }
                            if (!DisposingDriverAbsence)
                            {
                                if (!hasError)
                                {
                                    if (AbsenceResults != null && AbsenceResults.@return != null)
                                    {
                                        if (AbsenceResults.@return.driverAbsence != null && AbsenceResults.@return.driverAbsence.Length > 0)
                                        {
                                            // Copying stops early on cancel, and the partial list
                                            // is thrown away below.
                                            for (int i = 0; i < AbsenceResults.@return.driverAbsence.Length; i++)
                                            {
                                                absence = AbsenceResults.@return.driverAbsence[i];

                                                listBrimeto.Add(absence);
                                                if (DisposingDriverAbsence)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        if (!DisposingDriverAbsence)
                                        {
                                            // The service's mark replaces the caller's only after
                                            // an uncancelled, error-free page.
                                            mark = AbsenceResults.@return.mark;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // A cancel always yields an empty list, whatever was copied.
                if (DisposingDriverAbsence)
                {
                    listBrimeto = new List<DriverAbsenceData>();
                }
                #endregion
            }
            catch
            {
            }
            result = new KeyValuePair<string, List<DriverAbsenceData>>(mark, listBrimeto);
            return result;
        }

        /// <summary>
        /// Same paging contract as GetListAllowanceOfMark, but over driving-time records and the
        /// DisposingDrivingTimes flag.
        /// </summary>
        public KeyValuePair<string, List<DrivingTimesData>> GetListDrivingTimesOfMark(string accountNumber, string userName, string password, string current_Mark)
        {
            KeyValuePair<string, List<DrivingTimesData>> result = new KeyValuePair<string, List<DrivingTimesData>>();
            List<DrivingTimesData> listBrimeto = new List<DrivingTimesData>();

            string mark = current_Mark;
            pollDrivingTimes request = null;
            pollDrivingTimesResponse AbsenceResults = null;
            DrivingTimesData drivingTimes = null;
            bool hasError = false;
            DateTime dateTime = DateTime.Now;
            try
            {
                // Only a cancel raised after this reset affects the current poll.
                DisposingDrivingTimes = false;
                #region
                if (!string.IsNullOrEmpty(accountNumber) && !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
                {
                    using (DriverActivityClient Client = GetNewBrimetoDriverActivityProxy(userName, password))
                    {
                        if (Client != null)
                        {
                            request = new pollDrivingTimes();
                            request.customer = accountNumber;
                            try
                            {
                                request.mark = mark;
                                AbsenceResults = Client.pollDrivingTimes(request);
                            }
                            catch (FaultException)
                            {
                                try
                                {
                                    // On a service fault the mark advances by one second so the
                                    // next poll moves past it; an unparseable mark stays
                                    // unchanged.
                                    dateTime = Convert.ToDateTime(mark);
                                    dateTime = dateTime.AddSeconds(1);
                                    mark = dateTime.ToString("yyyy-MM-ddTHH:mm:ss.fff");
                                }
                                catch
                                {
                                }
                            }
                            catch (Exception)
                            {
                                hasError = true;
                            }
                            if (!DisposingDrivingTimes)
                            {
                                if (!hasError)
                                {
                                    if (AbsenceResults != null && AbsenceResults.@return != null)
                                    {
                                        if (AbsenceResults.@return.drivingTimesData != null && AbsenceResults.@return.drivingTimesData.Length > 0)
                                        {
                                            // Each record is added before the cancel check, so a
                                            // cancel stops copying after the current item; the
                                            // partial list is dropped below.
                                            for (int i = 0; i < AbsenceResults.@return.drivingTimesData.Length; i++)
                                            {
                                                drivingTimes = AbsenceResults.@return.drivingTimesData[i];

                                                listBrimeto.Add(drivingTimes);
                                                if (DisposingDrivingTimes)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        if (!DisposingDrivingTimes)
                                        {
                                            // The mark advances from the response only when the
                                            // page was read without error or cancel.
                                            mark = AbsenceResults.@return.mark;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Under cancel, the caller gets an empty list paired with the mark reached.
                if (DisposingDrivingTimes)
                {
                    listBrimeto = new List<DrivingTimesData>();
                }
                #endregion
            }
            catch
            {
            }
            result = new KeyValuePair<string, List<DrivingTimesData>>(mark, listBrimeto);
            return result;
        }

        /// <summary>
        /// Pairs one DriverAbsenceData record with an int count, nbAdd.
        /// </summary>
        public struct Doublon
        {
            public DriverAbsenceData driverAbs;
            public int nbAdd;
        }

        /// <summary>
        /// Sends every record whose Operation maps to ADD in a single update request. Service error
        /// text is turned into a result code, with errorMessage filled in. Empty credentials skip
        /// the send and leave the result at Ok.
        /// </summary>
        public BrimetoErrorSendDriverAbsence SendDriverAbsence(string accountNumber, string userName, string password, List<T_DriverAbsence> listAbs, ref string errorMessage)
        {
            BrimetoErrorSendDriverAbsence result = BrimetoErrorSendDriverAbsence.Ok;
            int index = 0;
            try
            {
                if (!string.IsNullOrEmpty(accountNumber) && !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
                {
                    using (DriverActivityClient Client = this.GetNewBrimetoDriverActivityProxy(userName, password))
                    {
                        if (Client != null)
                        {
                            updateDriverAbsence driverAbsRequest = new updateDriverAbsence();
                            driverAbsRequest.customer = accountNumber;
                            updateDriverAbsenceResponse driverAbsResponse = null;

                            DriverAbsenceData[] tabDrive = null;
                            // The array has one slot per input record but is filled only from
                            // index 0 with ADD records. Example: operations 1, 2, 1 fill slots 0
                            // and 1 and leave slot 2 null.
                            tabDrive = new DriverAbsenceData[listAbs.Count()];
                            DriverAbsenceData driveData;
                            foreach (T_DriverAbsence driveAbs in listAbs)
                            {
                                // Day.Value throws for a record with no day. That ends the whole
                                // send in the catch below, and nothing is sent.
                                driveData = new DriverAbsenceData()
                                {
                                    absenceCode = driveAbs.AbsenceCode,
                                    day = driveAbs.Day.Value,
                                    description = driveAbs.AbsenceCode + " => ObriVel - " + DateTime.Now.Date.ToString(),
                                    driver = driveAbs.Driver,
                                };
                                string duration = "";
                                string operation = "";
                                // convertDatas sets operation before it reads Duration. A record
                                // without a duration still carries its operation but keeps an
                                // empty duration string.
                                this.convertDatas(driveAbs, ref duration, ref operation);
                                driveData.duration = duration;
                                driveData.operation = operation;
                                driveData.timestamp = DateTime.Now;
                                
                                
                                // Records that map to REMOVE or to no known operation are left
                                // out; only this path moves the index.
                                if (operation == OPERATION_ADD_ABS)
                                {                                    
                                    tabDrive[index] = driveData;
                                    index++;
                                }
                            }
                            driverAbsRequest.driverAbsence = tabDrive;
                            // Only a thrown exception gives a non-Ok code; a null response leaves
                            // the result at its initial Ok.
                            driverAbsResponse = Client.updateDriverAbsence(driverAbsRequest);

                            if (driverAbsResponse != null)
                            {
                                result = BrimetoErrorSendDriverAbsence.Ok;
                            }
                        }
                        else
                        {
                            // Reached when the proxy build failed, for example when the endpoint
                            // setting is missing.
                            errorMessage = "Proxy inconnu";
                            result = BrimetoErrorSendDriverAbsence.ProxyUnknown;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                errorMessage = ex.Message;

                // The "too much in the past" text also starts with "invalid data for", so it has
                // to be tested first to get DateError instead of InvalidForData.
                if (ex.Message.Contains("invalid data for day (too much in the past)"))
                {                       
                    errorMessage = "invalid data for day (too much in the past)";
                    result = BrimetoErrorSendDriverAbsence.DateError;                  
                }
                else if (ex.Message.StartsWith("invalid data for"))
                {
                    // Any other validation text from the service keeps its full message in
                    // errorMessage.
                    result = BrimetoErrorSendDriverAbsence.InvalidForData;                    
                }
                else
                {
                    result = BrimetoErrorSendDriverAbsence.Exception;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps Operation 1 to ADD, 2 to REMOVE, and anything else to an empty string. It turns
        /// Duration in seconds into a duration of the form "PT{h}H{m}M0.000S". Example: 5400
        /// seconds gives "PT1H30M0.000S". Leftover seconds are dropped; whole days count in the
        /// hours, so 90000 seconds (25 h) gives "PT25H0M0.000S".
        /// </summary>
        private void convertDatas(T_DriverAbsence absence, ref string duration, ref string operation)
        {
            // An exception here, such as a Duration with no value, is only logged. Values already
            // assigned stay, and duration keeps what the caller passed in.
            try
            {
                switch (absence.Operation)
                {
                    case 1:
                        operation = OPERATION_ADD_ABS;
                        break;
                    case 2:
                        operation = OPERATION_REMOVE_ABS;
                        break;
                    default:
                        operation = "";
                        break;
                }

                TimeSpan time = TimeSpan.FromSeconds((double)absence.Duration.Value);


                // Casting TotalHours truncates, and Minutes is the remainder from 0 to 59.
                // Example: 3661 seconds is 1.0169 hours, giving "PT1H1M0.000S".
                duration = "PT" + ((int)time.TotalHours).ToString() + "H" + time.Minutes.ToString() + "M0.000S";
            }
            catch(Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            
        }

        /// <summary>
        /// Removes each record with its own request through DeleteAnOtherTimeInBrimeto. Every
        /// failed record adds one line to sbLogs, and the method returns Ok or a failure code.
        /// </summary>
        public BrimetoErrorSendDriverAbsence DeleteDatasInBrimeto(string accountNumber, string userName, string password, List<T_DriverAbsence> DatasToDeleteInBrimeto, ref StringBuilder sbLogs)
        {
            BrimetoErrorSendDriverAbsence result = BrimetoErrorSendDriverAbsence.Ok;
            string baseMsgError = ";Suppression des données sur Brimeto;";
            try
            {
                if (!string.IsNullOrEmpty(accountNumber) && !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
                {
                    // This array is never filled or sent; each record goes through
                    // DeleteAnOtherTimeInBrimeto.
                    DriverAbsenceData[] tabDrive = new DriverAbsenceData[DatasToDeleteInBrimeto.Count()];

                    string message;
                    BrimetoErrorSendDriverAbsence res;
                    foreach (T_DriverAbsence abs in DatasToDeleteInBrimeto)
                    {
                        message = String.Empty;
                        // Each record builds and disposes its own proxy, so one failed record
                        // doesn't stop those after it.
                        res = this.DeleteAnOtherTimeInBrimeto(accountNumber, userName, password, abs, ref message);
                        // A refused record gives its code to the result: Ok only when every record is deleted.
                        if (res != BrimetoErrorSendDriverAbsence.Ok) result = res;
                        // Each log line is the timestamp, the fixed prefix, the service message, "
                        // : " and the record's day. A later failure overwrites the code of an
                        // earlier one, so failures of DateError then Exception return Exception.
                        if (res != BrimetoErrorSendDriverAbsence.Ok)
                            sbLogs.AppendLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm")
                                               + baseMsgError
                                               + message
                                               + " : "
                                               + abs.Day.ToString()
                                               + ".");
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName +  "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return result;
        }

        /// <summary>
        /// Sends one record as a REMOVE, whatever its own Operation says, and maps service errors
        /// the same way as SendDriverAbsence. When a credential is empty or the proxy can't be
        /// built, nothing is sent and Ok is returned.
        /// </summary>
        private BrimetoErrorSendDriverAbsence DeleteAnOtherTimeInBrimeto(string accountNumber, string userName, string password, T_DriverAbsence absBrimeto, ref string errorMessage)
        {
            BrimetoErrorSendDriverAbsence result = BrimetoErrorSendDriverAbsence.Ok;
            updateDriverAbsenceResponse driverAbsResponse = null;
            try
            {
                if (!string.IsNullOrEmpty(accountNumber) && !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
                {
                    using (DriverActivityClient Client = this.GetNewBrimetoDriverActivityProxy(userName, password))
                    {
                        if (Client != null)
                        {
                            DriverAbsenceData[] tabDrive = new DriverAbsenceData[1];
                            DriverAbsenceData driveData = new DriverAbsenceData()
                                {
                                    absenceCode = absBrimeto.AbsenceCode,
                                    day = absBrimeto.Day.Value,
                                    description = absBrimeto.AbsenceCode + " => ObriVel - " + DateTime.Now.Date.ToString(),
                                    driver = absBrimeto.Driver,
                                };
                            string duration = "";
                            string operation = "";
                            // Only the duration from convertDatas is used; the forced REMOVE below
                            // replaces any operation it maps.
                            this.convertDatas(absBrimeto, ref duration, ref operation);
                            driveData.duration = duration;
                            driveData.timestamp = DateTime.Now;
                            driveData.operation = OPERATION_REMOVE_ABS;

                            tabDrive[0] = driveData;


                            updateDriverAbsence driverAbsRequest = new updateDriverAbsence();
                            driverAbsRequest.customer = accountNumber;
                            driverAbsRequest.driverAbsence = tabDrive;
                            // A missing Day, or a fault from this call, ends in the catch below
                            // with errorMessage set.
                            driverAbsResponse = Client.updateDriverAbsence(driverAbsRequest);

                            if (driverAbsResponse != null)
                            {
                                result = BrimetoErrorSendDriverAbsence.Ok;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                errorMessage = ex.Message;
                // The past-day check comes first because its text also starts with "invalid data
                // for"; errorMessage is then reduced to that fixed text.
                if (ex.Message.Contains("invalid data for day (too much in the past)"))
                {
                    errorMessage = "invalid data for day (too much in the past)";
                    result = BrimetoErrorSendDriverAbsence.DateError;
                }
                else if (ex.Message.StartsWith("invalid data for"))
                {
                    result = BrimetoErrorSendDriverAbsence.InvalidForData;
                }
                else
                {
                    result = BrimetoErrorSendDriverAbsence.Exception;
                }
            }
            return result;
        }
    }
}

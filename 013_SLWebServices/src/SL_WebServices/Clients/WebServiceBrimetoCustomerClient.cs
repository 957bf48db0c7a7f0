/*
 * Wraps a WCF SOAP customer service. Each public call builds a fresh, credentialed CustomerClient
 * proxy through GetNewBrimetoCustomerProxy, sends one or more requests, and disposes the proxy at
 * the end of a using block. Endpoint addresses are read from appSettings into static fields when
 * the type is first used, and the static properties can swap them before a proxy is built. The
 * driver operations check the account number and credentials first and return false without
 * contacting the service when any of them is null or empty. Failures are caught, logged through
 * LogsTool and reported as false rather than thrown, so callers only see a bool.
 */
using Solid.Tools.Logs;
using SL_WebServices.Tools;
using SL_WebServices.ServiceReferenceBrimetoCustomer;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Text;
using System.Xml;

namespace SL_WebServices.Clients
{
    public class WebServiceBrimetoCustomerClient
    {
        public static bool Disposing = false;
        public static int TimeToDispose = 200;

        /// <summary>
        /// Read once at type initialization. A missing key leaves null, and building an
        /// EndpointAddress from null then throws inside GetNewBrimetoCustomerProxy, which logs the
        /// error and returns null.
        /// </summary>
        public static string SERVER_WEBSERVICE_DEFAULT = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoCustomerClient"];
        public static string SERVER_WEBSERVICE_SSL = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoCustomerClientSSL"];
        /// <summary>
        /// WebServiceExists probes this address outside test mode. It is a separate setting from
        /// the default endpoint, so the two can point to different hosts.
        /// </summary>
        public static string SERVER_WEBSERVICE_DEFAULT_CheckConnection = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoCustomerClientTestConnexion"];

        /// <summary>
        /// Setting this changes the endpoint for every instance, because each new proxy reads the
        /// static field when it is built.
        /// </summary>
        public static string SERVER_WEBSERVICEDEFAULT
        {
            get { return SERVER_WEBSERVICE_DEFAULT; }
            set { SERVER_WEBSERVICE_DEFAULT = value; }
        }

        public static string SERVER_WEBSERVICEDEFAULT_CheckConnection
        {
            get { return SERVER_WEBSERVICE_DEFAULT_CheckConnection; }
            set { SERVER_WEBSERVICE_DEFAULT_CheckConnection = value; }
        }

        public static WebServiceBrimetoCustomerClient defaultInstance;

        /// <summary>
        /// Created on the first get if nothing was assigned. The setter can replace it, and
        /// assigning null makes the next get build a new one.
        /// </summary>
        public static WebServiceBrimetoCustomerClient DefaultInstance
        {
            get
            {
                if (defaultInstance == null)
                    defaultInstance = new WebServiceBrimetoCustomerClient();
                return defaultInstance;
            }

            set
            {
                defaultInstance = value;
            }
        }

        /// <summary>
        /// The protocol is set on the process-wide ServicePointManager, so creating any instance
        /// limits later outgoing connections made through it in this process to TLS 1.2.
        /// </summary>
        public WebServiceBrimetoCustomerClient()
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
        }

        private static string SEPFIELDS = "$;$";

        #region Fonctions des webservices

        /// <summary>
        /// Returns a proxy configured in code rather than from the config file, or null when any
        /// step throws. The caller owns the proxy and must dispose it. testSSL chooses the address,
        /// and the username and password go out as HTTP Basic credentials.
        /// </summary>
        private CustomerClient GetNewBrimetoCustomerProxy(string userName, string password, bool testSSL = false)
        {
            CustomerClient serviceAccessor = null;
            try
            {
                BasicHttpBinding x = new BasicHttpBinding();
                x.Name = "CustomersBinding";
                x.CloseTimeout = new TimeSpan(00, 01, 00);
                x.OpenTimeout = new TimeSpan(00, 01, 00);
                // A reply may take up to ten minutes, while opening, sending and closing each
                // allow one minute.
                x.ReceiveTimeout = new TimeSpan(00, 10, 00);
                x.SendTimeout = new TimeSpan(00, 01, 00);
                x.AllowCookies = false;
                x.BypassProxyOnLocal = false;
                x.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
                // The whole message may be up to int.MaxValue bytes, but the reader quotas below
                // still limit its parts. For example, a single string element longer than 8192
                // characters, or nesting deeper than 32 levels, makes deserialization of the reply
                // fail.
                x.MaxBufferSize = int.MaxValue;
                x.MaxBufferPoolSize = int.MaxValue;
                x.MaxReceivedMessageSize = int.MaxValue;
                x.MessageEncoding = WSMessageEncoding.Text;
                x.TextEncoding = Encoding.UTF8;
                x.TransferMode = TransferMode.Buffered;
                x.UseDefaultWebProxy = true;

                x.ReaderQuotas = new XmlDictionaryReaderQuotas();
                {
                    x.ReaderQuotas.MaxDepth = 32;
                    x.ReaderQuotas.MaxStringContentLength = 8192;
                    x.ReaderQuotas.MaxArrayLength = 16384;
                    x.ReaderQuotas.MaxBytesPerRead = 4096;
                    x.ReaderQuotas.MaxNameTableCharCount = 16384;
                }

                // Transport mode needs an https address. The Message settings below only apply to
                // message-level security modes, so neither Transport nor TransportCredentialOnly
                // uses them.
                x.Security.Mode = BasicHttpSecurityMode.Transport;
                x.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                x.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                x.Security.Transport.Realm = "";
                x.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
                x.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

                EndpointAddress x2 = null;

                if (testSSL)
                {
                    // Test mode uses the SSL endpoint of the setting WebServiceBrimetoCustomerClientSSL,
                    // and WebServiceExists checks the matching WSDL address.
                    x2 = new EndpointAddress(SERVER_WEBSERVICE_SSL);
                }
                else
                {
                    x2 = new EndpointAddress(SERVER_WEBSERVICEDEFAULT);
                }

                // An http address (a stand-in on this machine) sends the Basic credentials without TLS.
                if (x2.Uri.Scheme == Uri.UriSchemeHttp)
                    x.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
                serviceAccessor = new CustomerClient(x, x2);
                serviceAccessor.ClientCredentials.UserName.UserName = userName;
                serviceAccessor.ClientCredentials.UserName.Password = password;

                if (serviceAccessor.Endpoint == null)
                {
                    serviceAccessor = null;
                }
            }
            catch (Exception exp)
            {
                // Logs the throwing type and method, the message and the stack trace. The null
                // return then makes each caller skip its request.
                LogsTool.New(exp.TargetSite.DeclaringType.FullName
                + "\n"
                + exp.TargetSite.Name + "() "
                + exp.Message + " "
                + exp.StackTrace, true);
                serviceAccessor = null;
            }
            return serviceAccessor;
        }

        /// <summary>
        /// Builds a proxy only to confirm that the binding and address can be created. The proxy is
        /// never called and is disposed at once. The real check is an HTTP probe by
        /// SLWebClient.CheckConnectionSL, and any exception gives false.
        /// </summary>
        public bool WebServiceExists(string userName, string password, bool testSSL = false)
        {
            bool txtResult = false;
            try
            {
                using (CustomerClient x = GetNewBrimetoCustomerProxy(userName, password, testSSL))
                {
                    if (x != null)
                    {
                        if (testSSL)
                        {
                            txtResult = SLWebClient.CheckConnectionSL(SERVER_WEBSERVICE_SSL + "?wsdl");
                        }
                        else
                        {
                            // The non-test probe goes to its own configured address, not to
                            // SERVER_WEBSERVICEDEFAULT.
                            txtResult = SLWebClient.CheckConnectionSL(SERVER_WEBSERVICEDEFAULT_CheckConnection);
                        }
                    }
                }
            }
            catch
            {
                txtResult = false;
            }
            return txtResult;
        }

        ///<summary>
        ///Appel du WS pour créer un driver
        ///</summary>
        public bool CreateDriver( string accountNumber, string userName, string password
            , string driverID
            , string driverCardID
            , string driverFirstname
            , string driverLastname
            , string driverLogin
            , string driverPassword
            , string driverPhone)
        {
            // Becomes true as soon as createDriver returns without throwing. The content of the
            // reply is not inspected.
            bool bResult = false;
            createDriver vReq = null;
            createDriverResponse vRep = null;

            try
            {
                Disposing = false;

                if ((!string.IsNullOrEmpty(accountNumber)) && (!string.IsNullOrEmpty(userName)) && (!string.IsNullOrEmpty(password)))
                {
                    // The proxy lives for this one call and is disposed when the block ends,
                    // including when an exception leaves it.
                    using (CustomerClient vServiceAccessor = GetNewBrimetoCustomerProxy(userName, password))
                    {
                        if (vServiceAccessor != null)
                        {
                            vReq = new createDriver();
                            vReq.customer = accountNumber;

                            vReq.driverData = new DriverData();
                            vReq.driverData.cardId = driverCardID;
                            // Without an explicit ID, the ID is derived from the card ID through
                            // ControlStringLength with a length of 14.
                            if (string.IsNullOrEmpty(driverID))
                            {
                                driverID = SL_Tools.Misc.Misc.ControlStringLength(driverCardID, 14);
                            }
                            vReq.driverData.id = driverID;
                            vReq.driverData.firstName = driverFirstname;
                            vReq.driverData.lastName = driverLastname;
                            // Without an explicit login, the login is the last name, a space and
                            // the first initial, so last name "Smith" and first name "Anna" give
                            // "Smith A". A null last name concatenates as empty, which gives " A".
                            // A null or empty first name leaves only the last name and the space.
                            if (string.IsNullOrEmpty(driverLogin))
                            {
                                driverLogin = driverLastname + " ";
                                if (!string.IsNullOrEmpty(driverFirstname))
                                {
                                    driverLogin += driverFirstname.Substring(0, 1);
                                }
                            }
                            vReq.driverData.login = driverLogin;
                            vReq.driverData.password = driverPassword;
                            vReq.driverData.phone = driverPhone;

                            vRep = vServiceAccessor.createDriver(vReq);
                            bResult = true;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                bResult = false;
                LogsTool.New(exp.TargetSite.DeclaringType.FullName
                + "\n"
                + exp.TargetSite.Name + "() "
                + exp.Message + " "
                + exp.StackTrace, true);
            }
            return bResult;
        }


        ///<summary>
        ///Appel du WS pour lier un driver à des groupes de drivers
        ///</summary>
        public bool AddDriverToDriverGroup(string accountNumber, string userName, string password, string driverID, List<string> driverGroupList)
        {
            // Stays false when the group list is null or empty or when the proxy can't be built.
            // It also ends false when any single group call fails.
            bool bResult = false;
            addDriverToDriverGroup vReq = null;
            addDriverToDriverGroupResponse vRep = null;
            // The service takes an array of drivers, and this method always sends exactly one. A
            // null driverID still gives a one-element array holding null.
            string[] driversList = { driverID }; 

            try
            {
                Disposing = false;
                
                if ((!string.IsNullOrEmpty(accountNumber)) && (!string.IsNullOrEmpty(userName)) && (!string.IsNullOrEmpty(password)))
                {
                    using (CustomerClient vServiceAccessor = GetNewBrimetoCustomerProxy(userName, password))
                    {
                        if (vServiceAccessor != null)
                        {
                            if ((driverGroupList != null) && (driverGroupList.Count > 0))
                            {
                                vReq = new addDriverToDriverGroup();
                                vReq.customer = accountNumber;
                                vReq.driver = driversList;

                                bool bAllAdded = true;
                                foreach (string driverGroupID in driverGroupList)
                                {
                                    try
                                    {

                                        // One request object is reused for every group, and only
                                        // driverGroup changes between calls. A failing group is
                                        // logged and the loop moves on, and the method then
                                        // returns false.
                                        vReq.driverGroup = driverGroupID;

                                        vRep = vServiceAccessor.addDriverToDriverGroup(vReq);

                                    }
                                    catch(Exception exp)
                                    {
                                        // Only the message is logged here, without the type,
                                        // method and stack trace that the outer handler writes.
                                        LogsTool.New(exp.Message, true);
                                        bAllAdded = false;
                                    }
                                }
                                bResult = bAllAdded;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                bResult = false;
                LogsTool.New(exp.TargetSite.DeclaringType.FullName
                + "\n"
                + exp.TargetSite.Name + "() "
                + exp.Message + " "
                + exp.StackTrace, true);
            }
            return bResult;
        }
		
        ///<summary>
        ///Appel du WS pour délier un driver à des groupes de drivers
        ///</summary>
        public bool RemoveDriverToDriverGroup(string accountNumber, string userName, string password, string driverID, List<string> olddriverGroupList)
        {
            // Becomes true only after every group call succeeds. Unlike AddDriverToDriverGroup
            // there is no catch per group, so the first failing call ends the loop and the method
            // returns false. Later groups are left untouched, and removals already made are kept.
            bool bResult = false;
            removeDriverFromDriverGroup vReq = null;
            removeDriverFromDriverGroupResponse vRep = null;

            string[] driversList = { driverID };

            try
            {
                Disposing = false;

                if ((!string.IsNullOrEmpty(accountNumber)) && (!string.IsNullOrEmpty(userName)) && (!string.IsNullOrEmpty(password)))
                {
                    using (CustomerClient vServiceAccessor = GetNewBrimetoCustomerProxy(userName, password))
                    {
                        if (vServiceAccessor != null)
                        {
                            if ((olddriverGroupList != null) && (olddriverGroupList.Count > 0))
                            {
                                vReq = new removeDriverFromDriverGroup();
                                vReq.customer = accountNumber;
                                vReq.driver = driversList;

                                foreach (string driverGroupID in olddriverGroupList)
                                {
                                    vReq.driverGroup = driverGroupID;

                                    vRep = vServiceAccessor.removeDriverFromDriverGroup(vReq);

                                }
                                bResult = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception, including one from a service call, is logged with type, method
                // and stack trace and reported as false.
                bResult = false;
                LogsTool.New(exp.TargetSite.DeclaringType.FullName
                + "\n"
                + exp.TargetSite.Name + "() "
                + exp.Message + " "
                + exp.StackTrace, true);
            }
            return bResult;
        }
        #endregion
    }
}

/*
 * Calls a SOAP geocoding service with Basic credentials to turn a latitude and longitude into a
 * country calling code and a readable location label, and to test that the account can reach data.
 * Each method builds a fresh client through GetNewBrimetoGeoProxy, which reads the static address
 * settings and returns null instead of throwing when the build fails. Every method uses only the
 * first address of the first match and derives the country code from it through CountryTools.
 * Errors are logged or swallowed, so callers get false or 0 rather than an exception.
 */
#region

using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using SL_Tools.Countries;
using SL_Tools.Files;
using SL_WebServices.ServiceReferenceBrimetoFiles;
using Solid.Tools.Logs;
using SL_WebServices.Tools;
using SL_WebServices.ServiceReferenceBrimetoGeo;

#endregion

namespace SL_WebServices.Clients
{
    /// <summary>
    ///     Contient le niveau de service le plus bas que nous souhaitons exposer comme service Web SOAP afin d'échanger avec
    ///     les data et récupérer des données en retour.
    /// </summary>
    public class WebServiceBrimetoGeoClient
    {
        #region PROPERTIES

        /// <summary>
        ///     Access au fichier webconfig.
        /// </summary>
        public static string SERVER_WEBSERVICE_DEFAULT = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoGeoClient"];
        /// <summary>
        /// Address used when testSSL is true; it is read from app settings once and is null when
        /// the key is missing, which makes the proxy build fail and return null.
        /// </summary>
        public static string SERVER_WEBSERVICE_SSL = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoGeoClientSSL"];

        public static string SERVER_WEBSERVICE_DEFAULT_CheckConnection = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoGeoClientTestConnexion"];
        public static WebServiceBrimetoGeoClient defaultInstance;
        /// <summary>
        /// Wraps SERVER_WEBSERVICE_DEFAULT; since each method builds its own proxy, a new value
        /// takes effect on the next call.
        /// </summary>
        public static string SERVER_WEBSERVICEDEFAULT
        {
            set { WebServiceBrimetoGeoClient.SERVER_WEBSERVICE_DEFAULT = value; }
            get { return WebServiceBrimetoGeoClient.SERVER_WEBSERVICE_DEFAULT; }
        }

        public static string SERVER_WEBSERVICEDEFAULT_CheckConnection
        {
            set { WebServiceBrimetoGeoClient.SERVER_WEBSERVICE_DEFAULT_CheckConnection = value; }
            get { return WebServiceBrimetoGeoClient.SERVER_WEBSERVICE_DEFAULT_CheckConnection; }
        }

        /// <summary>
        ///     Signifie que le programme se termine et qu'il faut sortir du appel recursif de l'api
        /// </summary>
        public static bool Disposing = false;

        /// <summary>
        ///     Décompte permettant d'atteindre la fin de l'attente demandée dans le cas où nous devons nous arrêter avant la
        ///     récupération complète des menssages
        /// </summary>
        public static int TimeToDispose = 200;

        /// <summary>
        ///     Séparateur des données dans une chaine de caractère représentant l'ensemble des propriétés.
        /// </summary>
        private static string SEPFIELDS = "$;$";

        /// <summary>
        /// Created on first read, which also sets the process-wide TLS protocol through the
        /// constructor; the setter can replace it, and null makes the next read build a new one.
        /// </summary>
        public static WebServiceBrimetoGeoClient DefaultInstance
        {
            get
            {
                if (WebServiceBrimetoGeoClient.defaultInstance == null)
                    WebServiceBrimetoGeoClient.defaultInstance = new WebServiceBrimetoGeoClient();
                return WebServiceBrimetoGeoClient.defaultInstance;
            }

            set { WebServiceBrimetoGeoClient.defaultInstance = value; }
        }

        #endregion

        #region INITIALISATION

        public WebServiceBrimetoGeoClient()
        {
            // Makes TLS 1.2 the only protocol for the whole process on every construction,
            // affecting all HTTP connections opened afterwards, not only this client's.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
        }

        #endregion

        #region METHODES

        /// <summary>
        /// Built like the Files client but with much smaller reader quotas, strings up to 8192
        /// characters and arrays up to 16384 elements, so a larger response fails while being read
        /// and the exception reaches the caller's handlers. Any exception during the build yields
        /// null.
        /// </summary>
        private GeoClient GetNewBrimetoGeoProxy(string userName, string password, bool testSSL = false)
        {
            GeoClient proxy = null;
            try
            {
                var myBinding = new BasicHttpBinding() {
                    Name = "GeoBinding",
                    CloseTimeout = new TimeSpan(0, 1, 0),
                    OpenTimeout = new TimeSpan(0, 1, 0),
                    ReceiveTimeout = new TimeSpan(0, 10, 0),
                    SendTimeout = new TimeSpan(0, 1, 0),
                    AllowCookies = false,
                    BypassProxyOnLocal = false,
                    HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                    MaxBufferSize = int.MaxValue,
                    MaxBufferPoolSize = int.MaxValue,
                    MaxReceivedMessageSize = int.MaxValue,
                    MessageEncoding = WSMessageEncoding.Text,
                    TextEncoding = System.Text.Encoding.UTF8,
                    TransferMode = TransferMode.Buffered,
                    UseDefaultWebProxy = true,
                    ReaderQuotas = new XmlDictionaryReaderQuotas() {
                        MaxDepth = 32,
                        MaxStringContentLength = 8192,
                        MaxArrayLength = 16384,
                        MaxBytesPerRead = 4096,
                        MaxNameTableCharCount = 16384
                    },
                    // Filled in place: Mono gives these security objects no public constructor.
                    Security = {
                        Mode = BasicHttpSecurityMode.Transport,
                        Transport = {
                            ClientCredentialType = HttpClientCredentialType.Basic,
                            ProxyCredentialType = HttpProxyCredentialType.Basic,
                            Realm = ""
                        },
                        Message = {
                            ClientCredentialType = BasicHttpMessageCredentialType.UserName,
                            AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default
                        }
                    }
                };

                EndpointAddress myEndpoint;
                if (testSSL)
                    myEndpoint = new EndpointAddress(SERVER_WEBSERVICE_SSL);
                else myEndpoint = new EndpointAddress(SERVER_WEBSERVICEDEFAULT);

                // An http address (a stand-in on this machine) sends the Basic credentials without TLS.
                if (myEndpoint.Uri.Scheme == Uri.UriSchemeHttp)
                    myBinding.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
                proxy = new GeoClient(myBinding, myEndpoint);
                proxy.ClientCredentials.UserName.UserName = userName;
                proxy.ClientCredentials.UserName.Password = password;

                if (proxy.Endpoint == null)
                    proxy = null;
            }
            catch { }
            return proxy;
        }

        /// <summary>
        ///     Permet de tester si nous avons réellement accès à des données.
        ///     On demande l'adresse correspondant à une position connue : si on obtient un pays valide, c'est que l'ensemble
        ///     est bon
        /// </summary>
        public bool TestDatasAccess(string customer, string userName, string password, bool testSSL = false)
        {
            // Sends one fixed coordinate pair and returns true only when the first address of the
            // first match yields a country code above 0. An empty result array or address list
            // throws an index error, which the final catch turns into false.
            var dataAccess = false;
            var latitude = new decimal(50.65);
            var longitude = new decimal(3.083);

            try
            {
                var proxy = GetNewBrimetoGeoProxy(userName, password, testSSL);

                var matchCoordinates = new ServiceReferenceBrimetoGeo.matchCoordinates();
                var coordinateData = new ServiceReferenceBrimetoGeo.CoordinateData();

                // A one-element array, because the service is asked about a single point and only
                // index 0 of the answer is read.
                matchCoordinates.coordinateData = new ServiceReferenceBrimetoGeo.CoordinateData[1];
                matchCoordinates.coordinateData[0] = new ServiceReferenceBrimetoGeo.CoordinateData();
                matchCoordinates.coordinateData[0].latitude = latitude;
                matchCoordinates.coordinateData[0].longitude = longitude;

                var addressesResult = (ServiceReferenceBrimetoGeo.AddressMatchData[]) null;

                if (!(null == proxy))
                {
                    addressesResult = proxy.matchCoordinates(matchCoordinates);

                    if (addressesResult != null)
                    {
                        var number = CountryTools.GetCountryCodeFromISO3166_1(addressesResult[0].address[0].country);
                        // Only a result above 0 from CountryTools.GetCountryCodeFromISO3166_1
                        // counts as access to data.
                        dataAccess = number > 0;
                    }
                }
                else
                    LogsTool.New("WebServiceBrimetoGeoClient()\nTestDatasAccess()\nLa valeur du proxy.EndPoint est null."
                    );
            }
            catch (System.ServiceModel.EndpointNotFoundException epne)
            {
                // Endpoint and fault errors are logged; every other exception returns false
                // without a log entry.
                LogsTool.New("EndpointNotFoundException " + epne.TargetSite.DeclaringType.FullName + "\n" +
                             epne.TargetSite.Name + "() " + epne.Message + " " + epne.StackTrace);
            }
            catch (System.ServiceModel.FaultException f)
            {
                LogsTool.New("FaultException An unknown exception was received. " + f.TargetSite.DeclaringType.FullName +
                             "\n" + f.TargetSite.Name + "() " + f.Message + " " + f.StackTrace);
            }
            catch { }

            return dataAccess;
        }

        /// <summary>
        /// Delegates to the overload and discards its label; a return of 0 means no code was found
        /// or the lookup failed.
        /// </summary>
        public int GetCallingCodeFromPosition(string userName, string password, decimal latitude,
            decimal longitude)
        {
            int callingCode = 0;
            string result = String.Empty;
            try
            {
                callingCode = GetCallingCodeFromPosition(userName, password, latitude, longitude, out result);
            }
            catch(Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return callingCode;
        }

        /// <summary>
        /// Takes the calling code from the first address of the first match and builds
        /// locationLabel from its parts in the order country name, zip code, city, number, street.
        /// Each part is left out when empty, and every part except the street is followed by " | ".
        /// For example, country name A, an empty zip, city B, number 3 and an empty street give A |
        /// B | 3 | with the separator kept at the end.
        /// </summary>
        public int GetCallingCodeFromPosition(string userName, string password, decimal latitude,
            decimal longitude, out string locationLabel)
        {
            int callingCode = 0;
            locationLabel = String.Empty;

            try
            {
                var proxy = GetNewBrimetoGeoProxy(userName, password, false);

                var matchCoordinates = new ServiceReferenceBrimetoGeo.matchCoordinates();
                var coordinateData = new ServiceReferenceBrimetoGeo.CoordinateData();

                matchCoordinates.coordinateData = new ServiceReferenceBrimetoGeo.CoordinateData[1];
                matchCoordinates.coordinateData[0] = new ServiceReferenceBrimetoGeo.CoordinateData();
                matchCoordinates.coordinateData[0].latitude = latitude;
                matchCoordinates.coordinateData[0].longitude = longitude;

                var addressesResult = (ServiceReferenceBrimetoGeo.AddressMatchData[])null;

                if (!(null == proxy))
                {
                    addressesResult = proxy.matchCoordinates(matchCoordinates);

                    if (addressesResult != null)
                    {
                        callingCode = CountryTools.GetCountryCodeFromISO3166_1(addressesResult[0].address[0].country);
                        // The calling code is mapped back to a country and then to its name; when
                        // that name is empty, the label starts with the zip code instead.
                        var country = CountryTools.GetCountriesFromCountryCode(callingCode);
                        var countryName = CountryTools.GetCountryNameByEnum(country);

                        if (!string.IsNullOrEmpty(countryName))
                        {
                            locationLabel = countryName+" | ";
                        }
                        if (!string.IsNullOrEmpty(addressesResult[0].address[0].zipcode))
                            locationLabel += addressesResult[0].address[0].zipcode+" | ";
                        if (!string.IsNullOrEmpty(addressesResult[0].address[0].city))
                            locationLabel += addressesResult[0].address[0].city+" | ";
                        if (!string.IsNullOrEmpty(addressesResult[0].address[0].number))
                            locationLabel += addressesResult[0].address[0].number+" | ";
                        if (!string.IsNullOrEmpty(addressesResult[0].address[0].street))
                            locationLabel += addressesResult[0].address[0].street;

                        // Every semicolon is removed from the finished label, whichever part
                        // brought it in.
                        if (!string.IsNullOrEmpty(locationLabel) && locationLabel.Contains(";"))
                        {
                            locationLabel = locationLabel.Replace(";", string.Empty);
                        }
                    }
                }
                else
                    LogsTool.New("WebServiceBrimetoGeoClient()\nGetListFilesOfMark()\nLa valeur du proxy.EndPoint est null.");
            }
            catch (System.ServiceModel.EndpointNotFoundException epne)
            {
                // Endpoint and fault errors are logged, while any other exception is swallowed
                // without a log entry.
                LogsTool.New("EndpointNotFoundException " + epne.TargetSite.DeclaringType.FullName +
                             "\n" + epne.TargetSite.Name +
                             "() " + epne.Message + " " + epne.StackTrace);
            }
            catch (System.ServiceModel.FaultException f)
            {
                LogsTool.New(
                    "FaultException An unknown exception was received. " +
                    f.TargetSite.DeclaringType.FullName + "\n" +
                    f.TargetSite.Name + "() " + f.Message + " " + f.StackTrace);
            }
            catch (Exception eCurrent) { }

            // If an exception comes after callingCode was assigned, for instance while the label
            // is being built, the code already found is still returned and locationLabel holds
            // only what was built so far.
            return callingCode;
        }

        #endregion
    }
}

/*
 * Calls a SOAP file service with Basic credentials to check that it can be reached, to test access
 * to data, and to poll for new files by a mark, with or without downloading them into a folder.
 * Every call goes through GetNewBrimetoFilesProxy, which builds a binding and endpoint from static
 * address settings read from app configuration and returns null instead of throwing when that
 * fails. The poll methods send the caller's mark and return a pair holding the mark to use next
 * and the file names obtained, so the caller must pass that mark back on its next call. Both poll
 * methods share the public static Disposing flag. Each resets it to false at start, endpoint and
 * fault errors set it, and outside code can set it to stop the work, in which case the returned
 * list is emptied.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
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

#endregion

namespace SL_WebServices.Clients
{
    /// <summary>
    ///     Contient le niveau de service le plus bas que nous souhaitons exposer comme service Web SOAP afin d'échanger avec
    ///     les data et récupérer des données en retour.
    /// </summary>
    public class WebServiceBrimetoFilesClient
    {
        #region PROPERTIES

        /// <summary>
        ///     Access au fichier webconfig.
        /// </summary>
        public static string SERVER_WEBSERVICE_DEFAULT = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoFilesClient"];
        /// <summary>
        /// Address used instead of the default one whenever testSSL is true. It is read from app
        /// settings when the class is first used and is null if the key is absent, in which case
        /// building the proxy throws inside its try and yields null.
        /// </summary>
        public static string SERVER_WEBSERVICE_SSL = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoFilesClientSSL"];

        /// <summary>
        /// Separate address that WebServiceExists hands to the connection check when testSSL is
        /// false; no proxy is ever built from it.
        /// </summary>
        public static string SERVER_WEBSERVICE_DEFAULT_CheckConnection = System.Configuration.ConfigurationManager.AppSettings["WebServiceBrimetoFilesClientTestConnexion"];

        /// <summary>
        /// Backing field of DefaultInstance; being public, it can also be assigned directly,
        /// bypassing the lazy creation.
        /// </summary>
        public static WebServiceBrimetoFilesClient defaultInstance;
        /// <summary>
        ///     Access au fichier web config du binding. Nom de l'adresse de connexion au service web.
        /// </summary>
        public static string SERVER_WEBSERVICEDEFAULT
        {
            // Field and property hold the same value, so setting either one changes the address
            // used by every proxy built afterwards.
            set { WebServiceBrimetoFilesClient.SERVER_WEBSERVICE_DEFAULT = value; }
            get { return WebServiceBrimetoFilesClient.SERVER_WEBSERVICE_DEFAULT; }
        }

        /// <summary>
        /// Wraps the check-connection field; a new value is used by the next WebServiceExists call
        /// without testSSL.
        /// </summary>
        public static string SERVER_WEBSERVICEDEFAULT_CheckConnection
        {
            set { WebServiceBrimetoFilesClient.SERVER_WEBSERVICE_DEFAULT_CheckConnection = value; }
            get { return WebServiceBrimetoFilesClient.SERVER_WEBSERVICE_DEFAULT_CheckConnection; }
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
        /// Created on first read, which runs the constructor and so also sets the process TLS
        /// setting; the setter can replace it, and assigning null makes the next read build a fresh
        /// instance.
        /// </summary>
        public static WebServiceBrimetoFilesClient DefaultInstance
        {
            get
            {
                if (WebServiceBrimetoFilesClient.defaultInstance == null)
                    WebServiceBrimetoFilesClient.defaultInstance = new WebServiceBrimetoFilesClient();
                return WebServiceBrimetoFilesClient.defaultInstance;
            }

            set { WebServiceBrimetoFilesClient.defaultInstance = value; }
        }

        #endregion

        #region INITIALISATION

        public WebServiceBrimetoFilesClient()
        {
            // ServicePointManager.SecurityProtocol is process-wide, so each construction makes TLS
            // 1.2 the only protocol for every HTTP connection the process opens afterwards, not
            // just this client's.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
        }

        #endregion

        #region METHODES

        /// <summary>
        /// Resolves fileName against folder and returns the absolute path only if it stays inside
        /// that folder; a null or empty folder means the current directory. Both paths are
        /// normalized by Path.GetFullPath, so with folder /data/in the name ../x resolves to
        /// /data/x, lacks the /data/in/ prefix and throws IOException. A rooted name is kept as is
        /// by Path.Combine and is rejected the same way unless it lies inside the folder.
        /// </summary>
        private static string GetPathInsideFolder(string folder, string fileName)
        {
            var baseFolder = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            var fullPath = Path.GetFullPath(Path.Combine(baseFolder, fileName));
            // Requiring the trailing separator stops a sibling such as /data/inbox from passing as
            // inside /data/in; the comparison ignores case.
            var prefix = baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString())
                ? baseFolder
                : baseFolder + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                throw new IOException("Nom de fichier hors du dossier de destination : " + fileName);
            return fullPath;
        }

        /// <summary>
        /// Builds a new client for the Files service that has not yet made any call. Any exception
        /// while building, such as a null or malformed address setting, is swallowed and yields
        /// null, so every caller must test for null before use.
        /// </summary>
        private FilesClient GetNewBrimetoFilesProxy(string userName, string password, bool testSSL = false)
        {
            FilesClient proxy = null;
            try
            {
                // The message size and buffer limits are int.MaxValue so large file downloads are
                // accepted. The reader quotas also allow large strings and arrays inside the XML,
                // so the file content can be read.
                var myBinding = new BasicHttpBinding() {
                    Name = "FilesBinding",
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
                        MaxStringContentLength = int.MaxValue,
                        MaxArrayLength = int.MaxValue,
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

                // Each build reads the static address settings afresh, so changes made through the
                // properties apply to the next proxy.
                EndpointAddress myEndpoint;
                // testSSL ignores the configured address and targets the SSL host of its own setting.
                if (testSSL)
                    myEndpoint = new EndpointAddress(SERVER_WEBSERVICE_SSL);
                else myEndpoint = new EndpointAddress(SERVER_WEBSERVICEDEFAULT);

                // An http address (a stand-in on this machine) sends the Basic credentials without TLS.
                if (myEndpoint.Uri.Scheme == Uri.UriSchemeHttp)
                    myBinding.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
                // User name and password must be set before the first call opens the channel,
                // which is why they are assigned straight after construction.
                proxy = new FilesClient(myBinding, myEndpoint);
                proxy.ClientCredentials.UserName.UserName = userName;
                proxy.ClientCredentials.UserName.Password = password;

                if (proxy.Endpoint == null)
                    proxy = null;
            }
            catch { }
            return proxy;
        }

        /// <summary>
        ///     Permet de tester l'existence du service web.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="testSSL"></param>
        /// <returns></returns>
        public bool WebServiceExists(string userName, string password, bool testSSL = false)
        {
            var result = false;

            try {
                // The proxy is built only to confirm that the settings produce a client; no call
                // is made on it, and the using block disposes it. The result comes from
                // SLWebClient.CheckConnectionSL on a URL: the SSL address with ?wsdl appended when
                // testSSL is true, otherwise the separate check-connection setting. Any exception
                // leaves false.
                using (var proxy = this.GetNewBrimetoFilesProxy(userName, password, testSSL)) {
                    if (proxy != null) {
                        if (testSSL)
                            result = SLWebClient.CheckConnectionSL(
                                SERVER_WEBSERVICE_SSL + "?wsdl");
                        else result = SLWebClient.CheckConnectionSL(SERVER_WEBSERVICEDEFAULT_CheckConnection);
                    }
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        ///     Permet de tester si nous avons réellement accès à des données.
        ///     On interroge la liste des fichiers du client : si on a un résultat, c'est que l'ensemble est bon
        /// </summary>
        public bool TestDatasAccess(string customer, string userName, string password, bool testSSL = false)
        {
            // Returns true only when one poll gets back a response whose return part is not null;
            // the file list inside it is not inspected.
            var dataAccess = false;

            try {
                //Appel du service web Brimeto
                var poll = new pollFiles();
                pollFilesResponse message = null;
                string mark = string.Empty;

                // [VALIDE TIMEZONE] PAS DE DONNEES SENSIBLES
                poll.customer = customer;

                //  ===========================================================================
                //	Création de l'instance du proxy pour appel web service
                //	===========================================================================
                var proxy = GetNewBrimetoFilesProxy(userName, password, testSSL);
                if (proxy != null) {
                    // An empty mark is sent rather than any stored poll position.
                    poll.mark = mark;

                    try {
                        message = proxy.pollFiles(poll);
                    }
                    catch (System.ServiceModel.EndpointNotFoundException epne) {
                        // An unreachable endpoint or a SOAP fault is logged and returns false at
                        // once, before the close step below.
                        LogsTool.New("EndpointNotFoundException " + epne.TargetSite.DeclaringType.FullName + "\n" +
                                     epne.TargetSite.Name +
                                     "() " + epne.Message + " " + epne.StackTrace);

                        // The endpoint is NO LONGER available.
                        return false;
                    }
                    catch (System.ServiceModel.FaultException f) {
                        LogsTool.New("FaultException An unknown exception was received. " + f.TargetSite.DeclaringType.FullName +
                                     "\n" +
                                     f.TargetSite.Name + "() " + f.Message + " " + f.StackTrace);

                        return false;
                    }
                    catch (System.ServiceModel.CommunicationException communicationException) { }
                    catch (Exception eGeneric) {
                        LogsTool.New(eGeneric.TargetSite.DeclaringType.FullName + "\n" + eGeneric.TargetSite.Name + "() " +
                                     eGeneric.Message + " " + eGeneric.StackTrace);
                    }

                    // A CommunicationException, such as a timeout, is ignored without logging and
                    // leaves message null, so the result stays false; any other exception is
                    // logged and has the same outcome.
                    if (message != null && message.@return != null)
                        dataAccess = true;

                    // Closes only a proxy that reached the Opened state; a faulted proxy is left
                    // as it is.
                    if (proxy.State == CommunicationState.Opened)
                        proxy.Close();
                }
                else LogsTool.New("WebServiceBrimetoFilesClient()\nTestsDatasAccess()\nLa valeur du proxy.EndPoint est null.");
            }
            catch { }

            return dataAccess;
        }

        /// <summary>
        /// Polls once for the file names after current_Mark without downloading anything, and
        /// returns the next mark with those names. If any of the three credentials is null or
        /// empty, no call is made and the pair is current_Mark with an empty list.
        /// </summary>
        public KeyValuePair<string, List<string>> GetJustListFilesOfMark(string accountNumber, string userName,
            string password,
            string current_Mark)
        {
            var result = new KeyValuePair<string, List<string>>();

            var vFiles = new List<string>();

            var mark = current_Mark;

            pollFiles poll = null;
            pollFilesResponse message = null;

            var noMessage = false;
            var currentTime = DateTime.Now;

            try
            {
                // Resetting the shared flag here discards any stop request made before this call;
                // a stop set during the call still empties the list.
                Disposing = false;

                // [VALIDE TIMEZONE] PAS DE DONNEES SENSIBLES
                if (!string.IsNullOrEmpty(accountNumber) && !string.IsNullOrEmpty(userName) &&
                    !string.IsNullOrEmpty(password))
                {
                    //  ===========================================================================
                    //	Création de l'instance du proxy pour appel web service
                    //	===========================================================================
                    using (var proxy = GetNewBrimetoFilesProxy(userName, password, false))
                    {
                        if (proxy != null)
                        {
                            poll = new pollFiles();
                            poll.customer = accountNumber;

                            try
                            {
                                // The mark sent is the caller's own; the server's reply carries
                                // the next one in return.mark.
                                poll.mark = mark;
                                message = proxy.pollFiles(poll);
                            }
                            catch (System.ServiceModel.EndpointNotFoundException epne)
                            {
                                LogsTool.New("EndpointNotFoundException " + epne.TargetSite.DeclaringType.FullName +
                                             "\n" + epne.TargetSite.Name +
                                             "() " + epne.Message + " " + epne.StackTrace);

                                // Endpoint and fault errors set Disposing, which blocks reading
                                // the response and empties the list, so the caller gets its own
                                // mark back.
                                noMessage = true;
                                Disposing = true;
                            }
                            catch (System.ServiceModel.FaultException f)
                            {
                                LogsTool.New(
                                    "FaultException An unknown exception was received. " +
                                    f.TargetSite.DeclaringType.FullName + "\n" +
                                    f.TargetSite.Name + "() " + f.Message + " " + f.StackTrace);

                                noMessage = true;
                                Disposing = true;
                            }
                            catch (System.ServiceModel.CommunicationException communicationException)
                            {
                                //timeout
                                try
                                {
                                    //Valeur de départ en cas de problème de communication avec le Web service
                                    currentTime = Convert.ToDateTime(mark);
                                    // On a communication error such as a timeout, the mark is
                                    // parsed as a date, moved one second later and returned with
                                    // an empty list, so the next poll starts just past the point
                                    // that failed. For example, a mark ending in :59.500 rolls
                                    // over to :00.500 of the next minute in the
                                    // yyyy-MM-ddTHH:mm:ss.fff format. A mark that cannot be parsed
                                    // is returned unchanged.
                                    currentTime = currentTime.AddSeconds(1);
                                    mark = currentTime.ToString("yyyy-MM-ddTHH:mm:ss.fff");
                                }
                                catch { }
                            }
                            catch (Exception eCurrent)
                            {
                                // Any other exception only stops the response from being used;
                                // Disposing is not set and the mark stays as passed in.
                                noMessage = true;
                            }

                            if (!Disposing && !noMessage && message != null && message.@return != null)
                            {
                                // A null or empty files array still lets the mark advance below,
                                // so an empty poll moves the position forward.
                                if (message.@return.files != null && message.@return.files.Length > 0)
                                    for (var i = 0; i < message.@return.files.Length; i++)
                                    {
                                        vFiles.Add(message.@return.files[i].name);
                                        // The flag is checked after each name so that a stop
                                        // request from elsewhere ends the copy early; the list is
                                        // then emptied below in any case.
                                        if (Disposing) break;
                                    }

                                if (!Disposing)
                                {
                                    // The server's mark replaces the caller's only when no stop
                                    // was requested, so stopping leaves the caller at its old
                                    // position.
                                    mark = message.@return.mark;
                                }
                            }
                        }
                        else
                            LogsTool.New(
                                "WebServiceBrimetoFilesClient()\nGetJustListFilesOfMark()\nLa valeur du proxy.EndPoint est null.");
                    }
                }

                // Covers every path that set Disposing, including the error handlers above; names
                // gathered so far are dropped.
                if (Disposing)
                    vFiles = new List<string>();
            }
            catch {}

            // An exception escaping the inner handlers also ends here and returns whatever mark
            // and list had been reached.
            result = new KeyValuePair<string, List<string>>(mark, vFiles);

            return result;
        }
      
        /// <summary>
        /// Polls for the files after current_Mark, retrying on timeouts, then downloads each text
        /// or binary file into pathSource and returns the server's next mark with the names
        /// written. A name is added only after its file is written, so a failed download is logged
        /// and left out while the others continue, and the mark still advances past it. Null or
        /// empty credentials skip all of this and return current_Mark with an empty list.
        /// </summary>
        public KeyValuePair<string, List<string>> GetListFilesOfMark(string accountNumber, string userName,
            string password,
            string current_Mark, string pathSource)
        {
            var result = new KeyValuePair<string, List<string>>();

            var vFiles = new List<string>();

            var mark = current_Mark;

            downloadFile download = null;
            downloadFileResponse messageDownload = null;

            pollFiles poll = null;
            pollFilesResponse message = null;

            // Retry budget: cptBug counts poll attempts, and a communication error is retried only
            // while the count is at most cpt. Attempts 1 to 100 retry and attempt 101 gives up, so
            // at most 101 polls are made.
            var cpt = 100;
            var cptBug = 0;

            var noMessage = false;
            var hasError = false;
            var currentTime = DateTime.Now;

            try
            {
                Disposing = false;

                // [VALIDE TIMEZONE] PAS DE DONNEES SENSIBLES
                if (!string.IsNullOrEmpty(accountNumber) && !string.IsNullOrEmpty(userName) &&
                    !string.IsNullOrEmpty(password))
                {
                    //  ===========================================================================
                    //	Création de l'instance du proxy pour appel web service
                    //	===========================================================================
                    using (var proxy = GetNewBrimetoFilesProxy(userName, password, false))
                    {
                        if (proxy != null)
                        {
                            poll = new pollFiles();
                            poll.customer = accountNumber;

                            // Loops only to retry after timeouts. A successful poll sets noMessage
                            // and ends the loop, while errors set hasError.
                            while (!Disposing && !noMessage && !hasError) 
                            {
                                cptBug++;
                                try
                                {
                                    poll.mark = mark;
                                    message = proxy.pollFiles(poll);
                                    noMessage = true;
                                }
                                catch (System.ServiceModel.EndpointNotFoundException epne)
                                {
                                    LogsTool.New("EndpointNotFoundException " + epne.TargetSite.DeclaringType.FullName +
                                                 "\n" + epne.TargetSite.Name +
                                                 "() " + epne.Message + " " + epne.StackTrace);

                                    // Endpoint and fault errors stop at once without retry and set
                                    // Disposing, so the list comes back empty and the server's
                                    // mark is not taken.
                                    hasError = true;
                                    Disposing = true;
                                    break;
                                }
                                catch (System.ServiceModel.FaultException f)
                                {
                                    LogsTool.New(
                                        "FaultException An unknown exception was received. " +
                                        f.TargetSite.DeclaringType.FullName + "\n" +
                                        f.TargetSite.Name + "() " + f.Message + " " + f.StackTrace);

                                    hasError = true;
                                    Disposing = true;
                                    break;
                                }
                                catch (System.ServiceModel.CommunicationException communicationException)
                                {
                                    //timeout
                                    try
                                    {
                                        if (cptBug <= cpt)
                                        {
                                            //Valeur de départ en cas de problème de communication avec le Web service
                                            currentTime = Convert.ToDateTime(mark);
                                            // Each timeout moves the mark one second later before
                                            // retrying. If the budget runs out, the mark returned
                                            // is the moved one, 100 seconds past current_Mark when
                                            // it parsed. A mark that cannot be parsed is retried
                                            // unchanged until the budget ends.
                                            currentTime = currentTime.AddSeconds(1);
                                            mark = currentTime.ToString("yyyy-MM-ddTHH:mm:ss.fff");
                                        }
                                        else
                                        {
                                            // Once the retry budget is spent, the call gives up:
                                            // hasError blocks both the downloads and the mark
                                            // update.
                                            hasError = true;
                                            break;
                                        }
                                    }
                                    catch { }
                                }
                                catch (Exception eMain)
                                {
                                    // Any other exception stops without retry; Disposing stays
                                    // false, so the mark moved by earlier timeouts, if any, is
                                    // returned with an empty list.
                                    noMessage = true;
                                    hasError = true;
                                    break;
                                }
                            }

                            // The response is used only after a successful poll. Files whose type
                            // is neither btText nor btBinary are removed from the response array
                            // itself, so they are never downloaded, yet the mark still moves past
                            // them.
                            if (!Disposing && !hasError && message != null && message.@return != null)
                            {
                                //Filter on Text message & Binary message
                                if (message.@return.files != null && message.@return.files.Length > 0)
                                    message.@return.files = message.@return.files.Where(p =>
                                                (p.type == eBrimetoMessage_type.btText ||
                                                 p.type == eBrimetoMessage_type.btBinary))
                                            .ToArray();

                                //>>>>>>>>>>>>>>>>>>>>>>>>>>> Recupération des fichiers <<<<<<<<<<<<<<<<<<<<<<<<<<<<<<
                                if (message.@return.files != null && message.@return.files.Length > 0)
                                {
                                    // One request object is reused for every file with only
                                    // fileName changed, which lets the catch below log the name of
                                    // the file that failed.
                                    download = new downloadFile();
                                    download.customer = accountNumber;

                                    for (var i = 0; i < message.@return.files.Length; i++)
                                    {
                                        try
                                        {
                                            download.fileName = message.@return.files[i].name;
                                            messageDownload = proxy.downloadFile(download);

                                            // The target path goes through GetPathInsideFolder, so
                                            // a name leading outside pathSource throws here, and
                                            // that file is logged and skipped like a failed
                                            // download.
                                            FilesTools.WriteByteArrayToFile(messageDownload.@return,
                                                GetPathInsideFolder(pathSource, download.fileName));

                                            vFiles.Add(download.fileName);
                                        }
                                        catch (Exception e)
                                        {
                                            LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" +
                                                         e.TargetSite.Name + "() " +
                                                         e.Message + " " + e.StackTrace + "\n" + download.fileName +
                                                         " " + message.@return.mark +
                                                         "\n");
                                        }

                                        // Checked after each file, whether it succeeded or not, so
                                        // a stop request ends the downloads; files already written
                                        // stay on disk while their names are dropped from the
                                        // result.
                                        if (Disposing)
                                            break;
                                    }
                                }

                                if (!Disposing)
                                {
                                    // Not advancing when stopped means the next call asks again
                                    // from the old mark.
                                    mark = message.@return.mark;
                                }
                            }
                        }
                        else
                            LogsTool.New(
                                "WebServiceBrimetoFileClient()\nGetListFilesOfMark()\nLa valeur du proxy.EndPoint est null.");
                    }
                }

                if (Disposing)
                    vFiles = new List<string>();
            }
            catch {}

            // The key is the mark to pass on the next call and the value holds the names of the
            // files written in this one.
            result = new KeyValuePair<string, List<string>>(mark, vFiles);

            return result;
        }

        #endregion
    }
}

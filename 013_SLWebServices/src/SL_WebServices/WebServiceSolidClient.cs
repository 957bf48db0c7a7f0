/*
 * Wraps a SOAP service client for identifier lookup, registration, distributor and contract data,
 * usage history, web actions and update-version data, and also keeps a local XML information file
 * up to date. Each service method builds a fresh proxy through GetNewSolidProxy, encrypts the
 * sensitive arguments with TripleDESTools, makes one call and disposes the proxy. Text replies are
 * decrypted and split on SEPFIELDS into positional fields. Most failures are swallowed or logged,
 * so callers get a default value (empty string, null, 0, EmptyValues.DATETIME or an empty list)
 * instead of an exception. The information-file methods form a chain: LoadInformationFileReload
 * reads the cached file, re-downloads it when stale, carries per-item flags over through
 * ManageInformationDatas and saves it back.
 */
#region

using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml;
using Solid.Tools.Logs;
using SL_IContainers.IObjects;
using QualaZo.IObjects;
using SL_Tools.Crypto;
using SL_Tools.Enums;
using SL_Tools.Paths;
using SL_Tools.XML;
using SL_ToolsSLV.Constants;
using SL_WebServices.ServiceReferenceSolid;

#endregion

namespace SL_WebServices
{
    /// <summary>
    /// The only state each instance keeps is the two address fields, read once at construction, so
    /// one instance can serve any number of calls; each call opens and closes its own proxy.
    /// </summary>
    public class WebServiceSolidClient
    {
        public static WebServiceSolidClient defaultInstance;
        /// <summary>
        /// Shared instance, created with the configured addresses the first time it is read while
        /// unset; the setter can swap in another instance, and setting it to null makes the next
        /// read create a new one.
        /// </summary>
        public static WebServiceSolidClient DefaultInstance
        {
            get
            {
                if (defaultInstance == null)
                    defaultInstance = new WebServiceSolidClient();

                return defaultInstance;
            }
            set { defaultInstance = value; }
        }

        #region constructor

        #endregion

        #region parameter fields

        // Adresses lues dans appSettings (WebServiceSolidClient, WebServiceSolidClientTestConnexion).
        private readonly string SOLID_SERVER_WEBSERVICEDEFAULT = System.Configuration.ConfigurationManager.AppSettings["WebServiceSolidClient"];
        /// <summary>
        /// Both values are read from appSettings once per instance; SOLID_SERVER_WEBSERVICEDEFAULT
        /// is the endpoint address that every proxy built by GetNewSolidProxy uses.
        /// </summary>
        private readonly string SOLID_SERVER_WEBSERVICEDEFAULT_CheckConnection = System.Configuration.ConfigurationManager.AppSettings["WebServiceSolidClientTestConnexion"];
        #endregion

        #region GET NEW INSTANCE OF PROXY

        /// <summary>
        /// Builds the binding in code rather than from configuration, so only the endpoint address
        /// comes from appSettings. Any exception while building (for example a missing or malformed
        /// address in the EndpointAddress constructor) is swallowed and null is returned, which is
        /// why every caller checks the proxy for null before using it.
        /// </summary>
        private ServiceSolidSoapClient GetNewSolidProxy()
        {
            ServiceSolidSoapClient currentProxy = null;
            try
            {
                //Create a basicHttpBinding
                BasicHttpBinding basicHttpBinding = new BasicHttpBinding();

                //Set Name
                basicHttpBinding.Name = "ServiceSolidSoap";

                //Set Timeout
                basicHttpBinding.CloseTimeout = new TimeSpan(0, 1, 0);
                // Open, close and send are each limited to one minute, while receive allows ten
                // minutes for slow replies.
                basicHttpBinding.OpenTimeout = new TimeSpan(0, 1, 0);
                basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 10, 0);
                basicHttpBinding.SendTimeout = new TimeSpan(0, 1, 0);

                //Set Value
                basicHttpBinding.AllowCookies = false;
                basicHttpBinding.BypassProxyOnLocal = false;
                basicHttpBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
                // Buffer and message size limits are raised to int.MaxValue, but the reader quotas
                // set below still cap a single string at 8192 characters and an array at 16384
                // items.
                basicHttpBinding.MaxBufferSize = int.MaxValue;
                basicHttpBinding.MaxBufferPoolSize = int.MaxValue;
                basicHttpBinding.MaxReceivedMessageSize = int.MaxValue;
                basicHttpBinding.MessageEncoding = WSMessageEncoding.Text;
                basicHttpBinding.TextEncoding = System.Text.Encoding.UTF8;
                basicHttpBinding.TransferMode = TransferMode.Buffered;
                basicHttpBinding.UseDefaultWebProxy = true;

                //Add quotas
                basicHttpBinding.ReaderQuotas = new XmlDictionaryReaderQuotas();
                // These quotas bound what the XML reader accepts in a reply, independently of the
                // message size limit.
                basicHttpBinding.ReaderQuotas.MaxDepth = 32;
                basicHttpBinding.ReaderQuotas.MaxStringContentLength = 8192;
                basicHttpBinding.ReaderQuotas.MaxArrayLength = 16384;
                basicHttpBinding.ReaderQuotas.MaxBytesPerRead = 4096;
                basicHttpBinding.ReaderQuotas.MaxNameTableCharCount = 16384;

                //Security
                basicHttpBinding.Security.Mode = BasicHttpSecurityMode.None;
                // With Security.Mode set to None, the transport and message credential settings
                // that follow are not applied; they only matter if the mode is changed.
                basicHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                basicHttpBinding.Security.Transport.Realm = "";
                basicHttpBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
                basicHttpBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

                //Endpoint address
                EndpointAddress endpointAddress = new EndpointAddress(SOLID_SERVER_WEBSERVICEDEFAULT);

                //Initialize the service client
                currentProxy = new ServiceSolidSoapClient(basicHttpBinding, endpointAddress);
                // A null endpoint is treated the same as a failure to build: the caller receives
                // null.
                if (currentProxy.Endpoint == null)
                    currentProxy = null;
            }
            catch (Exception)
            {                
            }

            return currentProxy;
        }

        #endregion

        #region TO GET ID

        /// <summary>
        /// Returns the service reply unchanged, or an empty string when the serial number is not
        /// positive, productCode or idpc is empty, no proxy can be built, or the call throws.
        /// </summary>
        public string GetId(Int32 serialNumber,string productCode,string idpc, bool manageSaaS)
        {
            string result = string.Empty;
            string serialNumberEcrypted = string.Empty;
            string productCodeEcrypted = string.Empty;
            string idpcEcrypted = string.Empty;
            try
            {
                if (serialNumber > 0 && !string.IsNullOrEmpty(productCode) && !string.IsNullOrEmpty(idpc))
                {
                    using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                    {
                        if (proxy != null)
                        {
                            // The serial number, product code and idpc are each encrypted before
                            // sending; manageSaaS goes as a plain bool.
                            serialNumberEcrypted = TripleDESTools.Encrypt(serialNumber.ToString());
                            productCodeEcrypted = TripleDESTools.Encrypt(productCode.ToString());
                            idpcEcrypted = TripleDESTools.Encrypt(idpc.ToString());
                            result = proxy.GetId(serialNumberEcrypted, productCodeEcrypted, idpcEcrypted, manageSaaS);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The logged text joins the declaring type, the failing method name, the message
                // and the stack trace.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }

        #endregion

        #region TO REGISTER

        /// <summary>
        /// Result_Value starts at 1 and Result_NumUpdate at 0; the caller receives these values
        /// unchanged when no proxy is available or the reply is empty, and whatever was already set
        /// when an exception is swallowed.
        /// </summary>
        public ITRegisterResult RegisterByInternet(string WSId, UIT_Register uIT_Register, string pcName, string idpc, Int32 currentNumSerial, Int32 actualNumUpdate)
        {
            ITRegisterResult result = null;
            string resultStr = string.Empty;
            string resultStrDecoded = string.Empty;
            string[] fields = null;
            Int32 currentNumSerialByProxy = 0;
            string registerWID = string.Empty;
            try
            {
                result = new ITRegisterResult();
                result.Result_NumUpdate = 0;
                result.Result_Value = 1;
                using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                {
                    if (proxy != null)
                    {
                        // idpc, the PC name and the update number are encrypted; WSId and
                        // uIT_Register are sent as they are.
                        idpc = TripleDESTools.Encrypt(idpc);
                        if (string.IsNullOrEmpty(pcName))
                            pcName = "MyPCIS";
                        if (!string.IsNullOrEmpty(pcName))
                            pcName = TripleDESTools.Encrypt(pcName);
                        string actualNumUpdateCrypted = TripleDESTools.Encrypt(actualNumUpdate.ToString());
                        resultStr = proxy.Register(WSId, uIT_Register, idpc, pcName, actualNumUpdateCrypted);
                        if (!string.IsNullOrEmpty(resultStr))
                        {
                            resultStrDecoded = TripleDESTools.Decrypt(resultStr);
                            // The decrypted reply is read by position: 0 result code, 1 update
                            // number, 2 serial number as seen by the server, 4 register id; field
                            // 3 is not read here. A non-numeric value in fields 0 to 2 makes
                            // Convert.ToInt32 throw, which the catch swallows.
                            fields = resultStrDecoded.Split(new string[] { SEPFIELDS }, StringSplitOptions.None);
                            if (fields.Length > 0)
                                result.Result_Value = Convert.ToInt32(fields[0]);
                            if (fields.Length > 1)
                                result.Result_NumUpdate = Convert.ToInt32(fields[1]);
                            if (fields.Length > 2)
                                currentNumSerialByProxy = Convert.ToInt32(fields[2]);
                            // Only a reply with at least five fields carries a register id; with
                            // fewer, registerWID stays empty and the final check downgrades a
                            // success.
                            if (fields.Length > 4)
                                registerWID = fields[4];
                            //Verify NumSerial
                            if (result.Result_Value == (Int32)ITRegisterResult.RESULTS.SUCCESS && 
                                 currentNumSerialByProxy != currentNumSerial)
                            {
                                // Each check below only runs while the result is still SUCCESS, so
                                // the first failing check decides the failure code. For example, a
                                // successful reply whose serial number is 12 while
                                // currentNumSerial is 13 becomes FAILED_TIMES_NUMSERIAL, and the
                                // update-number and register-id checks are skipped.
                                result.Result_Value = (Int32)ITRegisterResult.RESULTS.FAILED_TIMES_NUMSERIAL;
                            }                            
                            //Verify NumUpdate
                            if (result.Result_Value == (Int32)ITRegisterResult.RESULTS.SUCCESS && 
                                result.Result_NumUpdate <= 0)
                            {
                                // A success with an update number of zero or less is turned into
                                // FAILED_TIMES_UPDATES.
                                result.Result_Value = (Int32)ITRegisterResult.RESULTS.FAILED_TIMES_UPDATES;
                            }
                            //Verify RegisterWId
                            if (result.Result_Value == (Int32)ITRegisterResult.RESULTS.SUCCESS)
                            {
                                if (string.IsNullOrEmpty(registerWID))
                                {
                                    result.Result_Value = (Int32)ITRegisterResult.RESULTS.FAILED_TIMES_REGISTERWID;
                                }
                                else
                                {
                                    // Result_RegisterWId is only filled for a final success.
                                    result.Result_RegisterWId = registerWID;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Does nothing when tRegisterWId is empty; the method returns nothing and swallows every
        /// error, so the caller gets no sign of whether the confirmation reached the service.
        /// </summary>
        public void WebRegisterIsOk(string tRegisterWId, string serialNumber)
        {
            try
            {
                if (!string.IsNullOrEmpty(tRegisterWId))
                {
                    using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                    {
                        if (proxy != null)
                        {
                            proxy.RegisterIsOk(tRegisterWId, serialNumber);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Returns null unless WSId is set, the serial number is positive and the service returns
        /// an object; only FirmName and Phone are copied into the result.
        /// </summary>
        public IDistributorInfos GetDistributorInformations(string WSId, Int32 serialNumber)
        {
            IDistributorInfos result = null;
            T_DistributorW proxyResult = null;
            try
            {
                if (!string.IsNullOrEmpty(WSId) &&
                    serialNumber > 0)
                {
                    using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                    {
                        if (proxy != null)
                        {                        
                            // Only the serial number is encrypted; WSId is sent as given.
                            proxyResult = proxy.GetDistributorInformations(WSId, TripleDESTools.Encrypt(serialNumber.ToString()));
                            if (proxyResult != null)
                            {
                                result = new IDistributorInfos();
                                result.Name = proxyResult.FirmName;
                                result.Phone = proxyResult.Phone;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }

        /// <summary>
        /// Get Deadlinecontrat
        /// </summary>
        /// <param name="WSId"></param>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        public DateTime GetDtFinContrat(string WSId, Int32 serialNumber)
        {
            // EmptyValues.DATETIME is returned when the inputs are rejected, no proxy exists or
            // the call throws; otherwise the server's date is returned as received.
            DateTime result = EmptyValues.DATETIME;
            try
            {
                if (!string.IsNullOrEmpty(WSId) &&
                    serialNumber > 0)
                {
                    using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                    {
                        if (proxy != null)
                        {
                            result = proxy.GetInfoDTFC(WSId, TripleDESTools.Encrypt(serialNumber.ToString()));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Requires WSId, a positive serial number and a user name; otherwise an empty string is
        /// returned without calling the service.
        /// </summary>
        public string AddUserHistory(string WSId, string userHistoryId, string userName, Int32 eUserHistoryModules, string historyRecord, Int32 serialNumber, DateTime dateClosed, Int32 versionUsed)
        {
            string result = string.Empty;
            string encodedHistory = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(WSId) &&
                    serialNumber > 0 &&
                    !string.IsNullOrEmpty(userName))
                {
                    using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                    {
                        if (proxy != null)
                        {
                            // An empty history record is sent as an empty string rather than
                            // encrypted; userName and the serial number are always encrypted,
                            // while the other arguments go in plain form.
                            if (!string.IsNullOrEmpty(historyRecord))
                                encodedHistory = TripleDESTools.Encrypt(historyRecord);

                            result = proxy.AddUserHistory(WSId, userHistoryId, TripleDESTools.Encrypt(userName), eUserHistoryModules, encodedHistory, TripleDESTools.Encrypt(serialNumber.ToString()), dateClosed, versionUsed);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        #region TO CHECK CONNECTION TO WEB SERVICE

        /// <summary>
        /// Returns true only when the service's HelloWorld reply matches "Hello World" exactly; any
        /// failure, including a null reply making CompareTo throw, ends as false.
        /// </summary>
        public bool WebServiceExists()
        {
            bool result = false;
            try
            {
                using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                {
                    if (proxy != null)
                    {
                        string resultProxy = proxy.HelloWorld();
                        result = (resultProxy.CompareTo("Hello World") == 0);
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        #endregion

        #region TO GET ACTIONS

        /// <summary>
        /// Has no catch of its own, so proxy, network or decryption exceptions reach the caller; an
        /// empty WSId, a missing proxy or an empty reply give an empty list.
        /// </summary>
        public List<Int32> GetListWebActions(string WSId)
        {
            List<Int32> result = new List<Int32>();
            string resultStr = string.Empty;
            string[] resultStrDecrypted = null;
            Int32 resultCurrent = 0;
            if (!string.IsNullOrEmpty(WSId))
            {
                using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                {
                    if (proxy != null)
                    {
                        resultStr = proxy.GetActions(WSId);
                        if (!string.IsNullOrEmpty(resultStr))
                        {
                            resultStr = TripleDESTools.Decrypt(resultStr);
                            // Empty fields are kept by the split, so the list has one entry per
                            // field and positions line up with the reply.
                            resultStrDecrypted = resultStr.Split(new string[] { SEPFIELDS }, StringSplitOptions.None);
                            if (resultStrDecrypted.Length > 0)
                            {
                                for (int i = 0; i < resultStrDecrypted.Length; i++)
                                {
                                    resultCurrent = 0;
                                    // Blank or non-numeric fields become 0 rather than being
                                    // dropped; for example, a decrypted reply of "3$;$$;$x" gives
                                    // [3, 0, 0].
                                    if (!string.IsNullOrEmpty(resultStrDecrypted[i].Trim()))
                                    {
                                        try
                                        {
                                            if (!Int32.TryParse(resultStrDecrypted[i].Trim(), out resultCurrent))
                                            {
                                                resultCurrent = 0;
                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }

                                    result.Add(resultCurrent);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the decrypted reply fields as raw strings, empty ones included, in reply order;
        /// like GetListWebActions it lets exceptions reach the caller.
        /// </summary>
        public List<string> GetListWebActionsDatas(string WSId)
        {
            List<string> result = new List<string>();
            string resultStr = string.Empty;
            string[] resultStrDecrypted = null;
            if (!string.IsNullOrEmpty(WSId))
            {
                using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                {
                    if (proxy != null)
                    {
                        resultStr = proxy.GetActionsDatas(WSId);
                        if (!string.IsNullOrEmpty(resultStr))
                        {
                            resultStr = TripleDESTools.Decrypt(resultStr);
                            resultStrDecrypted = resultStr.Split(new string[] { SEPFIELDS }, StringSplitOptions.None);
                            if (resultStrDecrypted.Length > 0)
                            {
                                for (int i = 0; i < resultStrDecrypted.Length; i++)
                                {
                                    result.Add(resultStrDecrypted[i]);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 0: True/False, 1: Version, 2: LabelVersion, 3: DDMMYYYY
        /// </summary>
        /// <param name="webServiceProductType"></param>
        /// <returns></returns>
        public Int32 GetLastUpdateVersion(Int32 webServiceProductType)
        {
            // Returns 0 when the product type is not a defined EWebServiceProductType value, when
            // no proxy exists, when field 1 is empty or not numeric, or when anything throws.
            Int32 result = 0;
            string resultStr = string.Empty;
            string[] resultStrDecrypted = null;
            try
            {
                if (Enum.IsDefined(typeof(EWebServiceProductType), webServiceProductType))
                {
                    using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                    {
                        if (proxy != null)
                        {
                            // The product type is sent as its encrypted decimal text, and the
                            // reply is decrypted and split into the fields listed in the summary.
                            resultStr = TripleDESTools.Encrypt(webServiceProductType.ToString());
                            if (!string.IsNullOrEmpty(resultStr))
                            {
                                resultStr = proxy.GetUpdateVersionData(resultStr);
                                resultStr = TripleDESTools.Decrypt(resultStr);
                                resultStrDecrypted = resultStr.Split(new string[] { SEPFIELDS }, StringSplitOptions.None);
                                if (resultStrDecrypted.Length > 0)
                                {
                                    if (!string.IsNullOrEmpty(resultStrDecrypted[1]))
                                    {
                                        // Field 1 holds the version number; a value such as "42"
                                        // gives 42, while "4.2" fails to parse and gives 0.
                                        if (Int32.TryParse(resultStrDecrypted[1], out result))
                                        { }
                                        else
                                        {
                                            result = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// 0: True/False, 1: Version, 2: LabelVersion, 3: DDMMYYYY
        /// </summary>
        /// <param name="webServiceProductType"></param>
        /// <returns></returns>
        public DateTime GetDtLastUpdate(Int32 webServiceProductType)
        {
            // Calls the same service operation as GetLastUpdateVersion and
            // GetLastUpdateVersionLabel, so reading all three values costs three round trips.
            DateTime result = EmptyValues.DATETIME;
            string resultStr = string.Empty;
            string[] resultStrDecrypted = null;
            Int32 day = 0;
            Int32 month = 0;
            Int32 year = 0;
            try
            {
                if (Enum.IsDefined(typeof(EWebServiceProductType), webServiceProductType))
                {
                    using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                    {
                        if (proxy != null)
                        {
                            resultStr = TripleDESTools.Encrypt(webServiceProductType.ToString());
                            if (!string.IsNullOrEmpty(resultStr))
                            {
                                resultStr = proxy.GetUpdateVersionData(resultStr);
                                resultStr = TripleDESTools.Decrypt(resultStr);
                                resultStrDecrypted = resultStr.Split(new string[] { SEPFIELDS }, StringSplitOptions.None);
                                if (resultStrDecrypted.Length > 2)
                                {
                                    if (!string.IsNullOrEmpty(resultStrDecrypted[3]))
                                    {
                                        // Field 3 is expected as DDMMYYYY; after trimming it must
                                        // be exactly 8 characters, otherwise the empty date is
                                        // kept.
                                        resultStr = resultStrDecrypted[3].Trim();                                        
                                        if (resultStr.Length == 8)
                                        {
                                            // Characters 0-1 give the day, 2-3 the month and 4-7
                                            // the year; all three must parse for a date to be
                                            // built.
                                            if (Int32.TryParse(resultStr.Substring(0, 2), out day) &&
                                                Int32.TryParse(resultStr.Substring(2, 2), out month) &&
                                                Int32.TryParse(resultStr.Substring(4, 4), out year))
                                            {
                                                // Zero parts are rejected here; out-of-range values
                                                // such as day 31 with month 02 parse, but the
                                                // DateTime constructor throws and the catch keeps
                                                // EmptyValues.DATETIME.
                                                if (year > 0 && month > 0 && day > 0)
                                                {
                                                    try
                                                    {
                                                        result = new DateTime(year, month, day);
                                                    }
                                                    catch
                                                    {
                                                        result = EmptyValues.DATETIME;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                result = EmptyValues.DATETIME;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// 0: True/False, 1: Version, 2: LabelVersion, 3: DDMMYYYY
        /// </summary>
        /// <param name="webServiceProductType"></param>
        /// <returns></returns>
        public string GetLastUpdateVersionLabel(Int32 webServiceProductType)
        {
            // Returns field 2, the version label, exactly as received without trimming, or an
            // empty string when the product type is undefined, the field is empty or any step
            // fails.
            string result = "";
            string resultStr = string.Empty;
            string[] resultStrDecrypted = null;
            try
            {
                if (Enum.IsDefined(typeof(EWebServiceProductType), webServiceProductType))
                {
                    using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                    {
                        if (proxy != null)
                        {
                            resultStr = TripleDESTools.Encrypt(webServiceProductType.ToString());
                            if (!string.IsNullOrEmpty(resultStr))
                            {
                                resultStr = proxy.GetUpdateVersionData(resultStr);
                                resultStr = TripleDESTools.Decrypt(resultStr);
                                resultStrDecrypted = resultStr.Split(new string[] { SEPFIELDS }, StringSplitOptions.None);
                                if (resultStrDecrypted.Length > 2)
                                {
                                    if (!string.IsNullOrEmpty(resultStrDecrypted[2]))
                                    {
                                        result = resultStrDecrypted[2];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        #endregion

        #region TO LOAD INFORMATIONS

        /// <summary>
        /// Uses the local file as a cache that is refreshed at most once per seven days. A file
        /// last downloaded 6.5 days ago is used as is; at 7.0 days or more, or when no file can be
        /// read, it is deleted, downloaded again, reloaded and saved.
        /// </summary>
        public Informations LoadInformationFileReload(string filename, string httpLink)
        {
            Informations result = null;
            Informations informations = null;
            try
            {
                informations = LoadInformationFile(filename);
                // Age is measured from the DtDownloaded value stored inside the file, not from the
                // file's timestamp.
                if (informations == null ||
                    DateTime.Now.Subtract(informations.DtDownloaded).TotalDays >= 7.0)
                {
                    try
                    {
                        //Delete old File
                        if (System.IO.File.Exists(filename))
                            System.IO.File.Delete(filename);
                    }
                    catch
                    { }
                    //Retrieve File
                    if (!string.IsNullOrEmpty(httpLink))
                        PathTools.DownloadFile(httpLink, filename);
                    //Reload                    
                    result = LoadInformationFile(filename);
                    // The download time is stamped before saving, so the next call measures its
                    // seven days from this refresh.
                    if (result != null)
                    {
                        result.DtDownloaded = DateTime.Now;
                    }

                    //Manage CheckingActif
                    result = ManageInformationDatas(result, informations);

                    //Update
                    SaveInformationsFile(result, filename);
                }
                else
                {
                    // With no refresh, the same object is passed as both new and old, so the flag
                    // copy leaves values unchanged and only the target lists are parsed from their
                    // string forms.
                    result = ManageInformationDatas(informations, informations);
                }

                if (result != null)
                {
                    // Filename is set again on the returned object whichever branch ran.
                    result.Filename = filename;
                }

            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }

        /// <summary>
        /// Returns null when the file does not exist; if the XML reader hands back an object that
        /// is not exactly Informations, a blank Informations is returned instead, with Filename
        /// set.
        /// </summary>
        public Informations LoadInformationFile(string filename)
        {
            Informations result = null;
            Informations newObject = null;
            try
            {
                if (System.IO.File.Exists(filename))
                {
                    object anyObject = null;
                    if (System.IO.File.Exists(filename))
                    {
                        newObject = new Informations();
                        anyObject = newObject;
                        // ReadXML receives the blank object by reference and may replace it with
                        // the deserialized one.
                        XMLManagerTool.ReadXML(filename, ref anyObject, newObject.GetType());
                        if (anyObject != null)
                        {
                            if (anyObject.GetType() == typeof(Informations))
                            {
                                newObject = (Informations)anyObject;
                            }
                        }
                    }
                    result = newObject;
                    if (result != null)
                    {
                        result.Filename = filename;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }

        /// <summary>
        /// Does nothing for null informations; otherwise the old file is deleted first and the XML
        /// is written even if that delete failed, the delete error being logged with the file name.
        /// </summary>
        public void SaveInformationsFile(Informations informations, string filename)
        {
            try
            {
                if (informations != null)
                {
                    if (System.IO.File.Exists(filename))
                    {
                        try
                        {
                            System.IO.File.Delete(filename);
                        }
                        catch (Exception ex)
                        {
                            LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + " Filename=" + filename, true);
                        }
                    }
                    XMLManagerTool.WriteXML(filename, informations, informations.GetType());
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Updates the items of informations in place and returns the same instance, or null when
        /// informations is null. For each item, the first old item with the same Id provides
        /// IsChecking and Enabled; items with no match keep their own values.
        /// </summary>
        private Informations ManageInformationDatas(Informations informations, Informations informationsOld)
        {
            Informations result = informations;
            Information infoOld = null;
            try
            {
                if (result != null)
                {
                    if (result.ListInformations != null && result.ListInformations.Count > 0)
                    {
                        result.ListInformations.ForEach(info =>
                            {
                                if (informationsOld != null && informationsOld.ListInformations != null && informationsOld.ListInformations.Count > 0)
                                {
                                    infoOld = informationsOld.ListInformations.Find(inf => inf.Id == info.Id);
                                    if (infoOld != null)
                                    {
                                        info.IsChecking = infoOld.IsChecking;
                                        info.Enabled = infoOld.Enabled;
                                    }
                                }
                                // Each non-empty semicolon-separated string is parsed into its
                                // integer list; an empty string leaves the existing list
                                // untouched.
                                if (!string.IsNullOrEmpty(info.TargetListCountriesStr))
                                    info.TargetListCountries = ToInt32List(info.TargetListCountriesStr);
                                if (!string.IsNullOrEmpty(info.TargetListDistributorStr))
                                    info.TargetListDistributor = ToInt32List(info.TargetListDistributorStr);
                                if (!string.IsNullOrEmpty(info.TargetListProductCodesStr))
                                    info.TargetListProductCodes = ToInt32List(info.TargetListProductCodesStr);
                                if (!string.IsNullOrEmpty(info.TargetListSerialNumberStr))
                                    info.TargetListSerialNumber = ToInt32List(info.TargetListSerialNumberStr);
                            });
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }

        /// <summary>
        /// Splits on ';', drops empty parts and skips parts that do not parse after trimming; for
        /// example, " 12; x;;7 " gives [12, 7].
        /// </summary>
        private static List<Int32> ToInt32List(string value)
        {
            List<Int32> result = new List<Int32>();
            Int32 current = 0;
            foreach (string part in value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (Int32.TryParse(part.Trim(), out current))
                    result.Add(current);
            }

            return result;
        }

        #endregion

        #region VERSIONLIGHT2

        /// <summary>
        /// Multi-character separator used on every decrypted reply in this class; with
        /// StringSplitOptions.None, "a$;$$;$b" splits into ["a", "", "b"], so field positions stay
        /// stable.
        /// </summary>
        private const string SEPFIELDS = "$;$";
        /// <summary>
        /// Passes every argument to the service as given, with no checks and no encryption in this
        /// method, and returns the raw reply, or an empty string when no proxy exists or the call
        /// throws (the exception is logged).
        /// </summary>
        public string GetTSaaSInfoUsersWFromSerialNumberAndUser(string WSId, Int32 serialNumber2, string userName, string activeDirectoryLogin, string pswd0)
        {
            string result = string.Empty;
            try
            {
                using (ServiceSolidSoapClient proxy = GetNewSolidProxy())
                {
                    if (proxy != null)
                    {
                        result = proxy.GetTSaaSInfoUsersWFromSerialNumberAndUser(
                            WSId, serialNumber2, userName, activeDirectoryLogin, pswd0);
                    }
                }                
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }

        #endregion
    }
}

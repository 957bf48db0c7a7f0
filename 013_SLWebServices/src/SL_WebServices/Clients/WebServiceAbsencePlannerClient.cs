/*
 * Pulls driver absences as XML from a remote absence-planner HTTP API, stores them as
 * T_AbsencePlanner rows through a LINQ to SQL context, and turns rows into an MDTP file object
 * made of Othertime events. A fetch by GetListDriverAbsenceOfMark takes a timestamp marker. The
 * returned XML can be counted, and its next marker read, by GetNbAbsence. SaveDatasInDB converts
 * each absence node through CreateTAbsencePlannerFromXML, which splits spans of a day or more in
 * ManageAllDays, then reconciles the batch with the table in CreateORModifyT_AbsencePlanner.
 * CreateMDTP works on rows the caller supplies, building one event per row through
 * CreateLineInMDTP and CalculateOthertimeDestination, whose two destination counters are instance
 * fields kept between calls.
 */
using Solid.Tools.Logs;
using SL_IContainers.IObjectsDAL;
using MisaFen.IObjects;
using SL_Tools.Enums;
using SL_Tools.Paths;
using SL_Tools.XML;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;

namespace SL_WebServices.Clients
{
    /// <summary>
    /// Instance state is limited to the web client and the two MDTP destination counters. The API
    /// base URL is static, so changing it affects every instance, including DefaultInstance.
    /// </summary>
    public class WebServiceAbsencePlannerClient
    {
        public static Boolean Disposing = false;
        public static int TimeToDispose = 200;

        /// <summary>
        /// In seconds: 25200 s = 7 h (a full working day) and 12600 s = 3 h 30 (half of one).
        /// </summary>
        private const Int32 _nbMaxSecondsInDay = 25200;
        /// <summary>
        /// Used only by CalculateOthertimeDestination: a duration of at least 25200 s maps to
        /// destination 0, and a duration from 12600 s up to 25199 s gets a half-day code.
        /// </summary>
        private const Int32 _nbMaxSecondsForHalfDay = 12600;

        /// <summary>
        /// DetermineAPIUrl appends these two fragments only when the configured URL does not
        /// already contain them anywhere as a substring.
        /// </summary>
        private const string AP_API_COMMON_TYPE = "api/common/";
        private const string AP_API_VERSION_2 = "v2_1";

        /// <summary>
        /// Both paths are absolute, so SelectNodes on the root element evaluates them from the
        /// document root. They match only a root named absencePlannerExportData.
        /// </summary>
        private const string strAbsenceXPath = "/absencePlannerExportData/absences/absence";
        private const string strNextAbsencesSetMarker = "/absencePlannerExportData/timestamp";
        /// <summary>
        /// Relative path, evaluated by ManageAllDays against a single absence node to reach its
        /// per-day parts.
        /// </summary>
        private const string strPart = "parts/part";

        /// <summary>
        /// The prefix starts every generated file name (prefix + driver + index + ".dat"). The
        /// header name and version go into the MDTP header.
        /// </summary>
        private string MDTP_HEADERNAME = "MDTP";
        private string MDTP_PREFIX = "MDTP";
        private Int32 MDTP_VERSION = 107;

        /// <summary>
        /// Replaced by a new WebClient on each GetListDriverAbsenceOfMark call, so it only ever
        /// refers to the client of the latest fetch.
        /// </summary>
        System.Net.WebClient m_pWebClient;

        /// <summary>
        /// Read from the WebServiceAbsencePlannerClient application setting once, when the type is
        /// first used. If the key is missing it is null, and DetermineAPIUrl then throws a
        /// NullReferenceException. That exception is not a WebException, so it reaches the caller
        /// of the fetch.
        /// </summary>
        static public string m_strWebAPI_Url = System.Configuration.ConfigurationManager.AppSettings["WebServiceAbsencePlannerClient"];
        /// <summary>
        /// Alias over the static field, so a value set here is seen by all instances on their next
        /// fetch.
        /// </summary>
        static public string m_strWebAPIUrl
        {
            get
            {
                return m_strWebAPI_Url;
            }
            set
            {
                m_strWebAPI_Url = value;
            }
        }

        /// <summary>
        /// Destination counters that persist across CalculateOthertimeDestination calls on this
        /// instance. They are reset only when that method receives isNewday = true.
        /// </summary>
        Int32 _codeDestinationHalfDay = 0;
        Int32 _codeDestinationHourDay = 0;

        /// <summary>
        /// ServicePointManager.SecurityProtocol is process-wide, so constructing an instance
        /// switches every later .NET HTTP connection in the AppDomain to TLS 1.2. The fetch method
        /// sets it again before each request.
        /// </summary>
        public WebServiceAbsencePlannerClient()
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
        }
        public static WebServiceAbsencePlannerClient defaultInstance;

        /// <summary>
        /// Creates the shared instance on first read. Assigning null through the setter makes the
        /// next read create a fresh instance with counters at zero.
        /// </summary>
        public static WebServiceAbsencePlannerClient DefaultInstance
        {
            get
            {
                if (defaultInstance == null)
                    defaultInstance = new WebServiceAbsencePlannerClient();
                return WebServiceAbsencePlannerClient.defaultInstance;
            }
            set
            {
                WebServiceAbsencePlannerClient.defaultInstance = value;
            }
        }

        /// <summary>
        /// Appel les webservices du fournisseur jusqu'a obtenir l'ensemble des données
        /// </summary>
        /// <param name="strNextMarkerDate">Le prochain marker</param>
        /// <param name="user">L'utilisateur</param>
        /// <param name="password">Le mot de passe</param>
        /// <param name="strContent">Le contenu retourné</param>
        /// <returns>L'erreur éventuellement remontée</returns>
        public AbsencePlannerErrorEnum GetListDriverAbsenceOfMark(string strNextMarkerDate, string user, string password, ref string strContent)
        {
            // Stays Success unless a WebException occurs. On any error strContent is left as the
            // caller passed it, so callers must check the result before using the content.
            AbsencePlannerErrorEnum result = AbsencePlannerErrorEnum.Success;

            try
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                m_pWebClient = new System.Net.WebClient();
                //OBLIGATOIRE POUR LE PROXY
                m_pWebClient.UseDefaultCredentials = true;

                // UseDefaultCredentials = true installs the process identity's credentials. They
                // are replaced by explicit ones only when both user and password are non-empty, so
                // a lone user name without a password is ignored.
                if(!string.IsNullOrEmpty (user) && !string.IsNullOrEmpty(password))
                {
                    m_pWebClient.Credentials =  new System.Net.NetworkCredential(user, password);
                }

                // With a configured base that ends in "/", the request URL becomes base +
                // "api/common/v2_1/absences?timestamp=" + marker. The marker is appended exactly
                // as given.
                string webMethod = DetermineAPIUrl();
                string urlToken = "absences?timestamp=" + strNextMarkerDate;
                webMethod += urlToken;

                // Reads the whole response body into one string. The XML is parsed later by
                // GetNbAbsence or SaveDatasInDB, not here.
                Stream data = m_pWebClient.OpenRead(webMethod);
                StreamReader reader = new StreamReader(data);
                strContent = reader.ReadToEnd();

            }
            catch (System.Net.WebException ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + '\n' + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + System.Environment.NewLine + ex.InnerException, true);

                // Response is set only when the server answered. DNS, connection or timeout
                // failures leave it null and are reported as InternetError without throwing.
                if (ex.Response is System.Net.HttpWebResponse)
                {
                    switch (((System.Net.HttpWebResponse)ex.Response).StatusCode)
                    {
                        // 400 maps to NoAcces_Or_InvalidToken and 401 to Unauthorized, and both
                        // return normally. Any other HTTP status is rethrown, so the caller gets
                        // an exception rather than ErrorWithException as a return value.
                        case System.Net.HttpStatusCode.BadRequest:
                            result = AbsencePlannerErrorEnum.NoAcces_Or_InvalidToken;
                            break;
                        case System.Net.HttpStatusCode.Unauthorized:
                            result = AbsencePlannerErrorEnum.Unauthorized;
                            break;
                        default:
                            result = AbsencePlannerErrorEnum.ErrorWithException;
                            throw ex;
                    }
                }
                else
                {
                    result = AbsencePlannerErrorEnum.InternetError;
                }

            }
            return result;
        }






        /// <summary>
        /// Retourne le nombre d'absence contenues dans le content
        /// </summary>
        /// <param name="strContent"></param>
        /// <returns></returns>
        public Int32 GetNbAbsence(string strContent, ref string nextMark)
        {
            // Returns 0 for an empty list or for XML that fails to load, because the exception is
            // logged and swallowed. nextMark changes only when a timestamp element with a first
            // child is found.
            Int32 nbAbsence = 0;
            try
            {
                XmlDocument xdoc = new XmlDocument();
                // A null resolver stops LoadXml from fetching external DTDs or entities referenced
                // by the response.
                xdoc.XmlResolver = null;
                xdoc.LoadXml(strContent);

                XmlNode docRoot = xdoc.DocumentElement;
                XmlNodeList nodes_absence = null;
                XmlNodeList nodes_marker = null;

                nodes_absence = docRoot.SelectNodes(strAbsenceXPath);
                if (nodes_absence != null && nodes_absence.Count > 0)
                {
                    nbAbsence = nodes_absence.Count;
                }

                // The next marker is the value of the timestamp element's first child node,
                // normally its text. An empty timestamp element has no child, so reading it
                // throws. The exception is caught below, and the already-computed count is still
                // returned.
                nodes_marker = docRoot.SelectNodes(strNextAbsencesSetMarker);
                if (nodes_marker != null && nodes_marker.Count > 0)
                {
                    XmlNode node_marker = nodes_marker.Item(0);
                    nextMark = node_marker.FirstChild.Value;
                }
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + '\n' + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return nbAbsence;
        }

        /// <summary>
        /// Création des absences en base depuis la rêponse
        /// </summary>
        /// <param name="strContent"></param>
        /// <returns>Retourne la liste des erreurs rencontrées</returns>
        public List<ErrorAbsPlanner> SaveDatasInDB(string strContent, string SolidSpidDBConnectionString, ref Int32 nbAddedLines, ref Int32 nbDeletedLines, ref string currentMark)
        {
            
            // Result holds one entry per absence node, with a null error list when that node
            // converted cleanly. It also gets one extra entry when there are no absences, no
            // marker, or an exception. Callers must inspect each entry's error list, not just the
            // list count.
            List<ErrorAbsPlanner> ErrorList = new List<ErrorAbsPlanner>();
            List<T_AbsencePlanner> absenceList = new List<T_AbsencePlanner>();
            

            // The order matters: rows are saved before the marker is read. If the save throws,
            // control jumps to the catch and currentMark keeps its old value, so the same page is
            // fetched again next time.
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;

                xdoc.LoadXml(strContent);

                XmlNode docRoot = xdoc.DocumentElement;
                XmlNodeList nodes_absence = null;

                nodes_absence = docRoot.SelectNodes(strAbsenceXPath);
                Int32 nbAbsence = 0;

                if (nodes_absence != null && nodes_absence.Count > 0)
                {
                    // All nodes are converted before anything touches the database, so one bad
                    // node never blocks the others. A missing id attribute, however, throws here
                    // and aborts the whole batch before saving.
                    foreach (XmlNode node in nodes_absence)
                    {
                        nbAbsence += 1;
                        List<T_AbsencePlanner> AbsenceToAdd = new List<T_AbsencePlanner>();
                         

                        // Every row is stamped with the marker that was used to fetch this page,
                        // before currentMark is advanced. A node with any error contributes none
                        // of its rows, even day rows ManageAllDays already produced. An exception
                        // inside the call is only logged, so a node that throws can come back with
                        // no rows and a null error list.
                        List<AbsencePlannerErrorEnum> createError = CreateTAbsencePlannerFromXML(node, currentMark, ref AbsenceToAdd);

                        //Si on a pas d'erreur on ajoute dansl la liste des absence
                        if (createError == null)
                        {
                            absenceList.AddRange(AbsenceToAdd);
                        }

                        // A default struct has null id and null error, so a successful node is
                        // recorded with error == null.
                        ErrorAbsPlanner errorLine = default(ErrorAbsPlanner);
                        errorLine.id = "Absence id=" + node.Attributes["id"].Value;
                        errorLine.error = createError;
                        ErrorList.Add(errorLine);
                    }

                    //Si on a une liste, on essai de l'enregistrer pour peut être avoir des erreurs d'enregistrement

                        CreateORModifyT_AbsencePlanner(SolidSpidDBConnectionString, absenceList, ref nbAddedLines, ref nbDeletedLines);

                    
                }
                else
                {
                    // Reached when the page has no absence nodes. The database is not touched in
                    // this case, so the purge of confirmed cancellations in
                    // CreateORModifyT_AbsencePlanner does not run either.
                    ErrorAbsPlanner errorLine = default(ErrorAbsPlanner);
                    errorLine.id = "Pas d'absence";
                    if (errorLine.error == null)
                        errorLine.error = new List<AbsencePlannerErrorEnum>();
                    errorLine.error.Add(AbsencePlannerErrorEnum.noAbsence);

                    ErrorList.Add(errorLine);
                }

                XmlNodeList nodes_marker = null;
                // A page without a timestamp leaves currentMark unchanged and adds a WithoutMarker
                // entry, even if its absences were saved.
                nodes_marker = docRoot.SelectNodes(strNextAbsencesSetMarker);
                if (nodes_marker != null && nodes_marker.Count > 0)
                {
                    XmlNode node_marker = nodes_marker.Item(0);
                    currentMark = node_marker.FirstChild.Value;
                }
                else
                {
                    ErrorAbsPlanner errorLine = default(ErrorAbsPlanner);
                    errorLine.id = "Pas de marqueur";
                    if (errorLine.error == null)
                        errorLine.error = new List<AbsencePlannerErrorEnum>();
                    errorLine.error.Add(AbsencePlannerErrorEnum.WithoutMarker);

                    ErrorList.Add(errorLine);
                }
            }
            catch (System.Exception ex)
            {
                // This also catches exceptions rethrown from CreateORModifyT_AbsencePlanner, so
                // database failures surface only as a "Sortie en Exception" entry in the returned
                // list.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + '\n' + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                ErrorAbsPlanner errorLine = default(ErrorAbsPlanner);
                errorLine.id = "Sortie en Exception";
                if (errorLine.error == null)
                    errorLine.error = new List<AbsencePlannerErrorEnum>();
                errorLine.error.Add(AbsencePlannerErrorEnum.ErrorWithException);

                ErrorList.Add(errorLine);
            }


            return ErrorList;
        }

        /// <summary>
        /// Création du fichier MDTP à partir des donnée en base de donnée
        /// </summary>
        /// <returns></returns>
        public UIMDTP_File CreateMDTP(List<T_AbsencePlanner> listAbsence, string driver, string MdtpPath, string pathDb)
        {

            // The file object is always returned. After an exception it may hold only some of the
            // events, and possibly no header or file name, depending on where the failure
            // happened.
            var retValue = new UIMDTP_File();

            var header = new UIMDTP_Header();

            try
            {
                // PathTools.CreatePathIfNecessary receives MdtpPath even when it is empty. The
                // pathDb fallback below applies only to Folder.
                PathTools.CreatePathIfNecessary(MdtpPath);

                retValue.ListDataOthertimes = new List<UIMDTP_Data>();

                // The index is searched in MdtpPath, not in the chosen Folder. For example, with
                // driver "D7" and MDTPD71.dat already present there, the name becomes MDTPD72.dat.
                retValue.FileName = MDTP_PREFIX + driver + GetIndexForDriverMdtpFileName(MdtpPath, MDTP_PREFIX, driver, ".dat") + ".dat";

                if (!String.IsNullOrEmpty(MdtpPath))
                {
                    retValue.Folder = MdtpPath;
                }
                else
                {
                    retValue.Folder = pathDb;
                }

                header.TypeFile = MDTP_HEADERNAME;
                header.VersionNorme = MDTP_VERSION;
                header.FileConstructor = "Example Software";
                header.CheckSum = "0";

                retValue.Header = header;

                // on génère le fichier uniquement si on a des cartes
                if (listAbsence != null && listAbsence.Count > 0)
                {
                    //Ordonne la liste par Date et par opération de manière à créer le mdtp de façon ordonné
                    listAbsence = listAbsence.OrderBy(p => p.Day).OrderByDescending(p => p.Operation).ToList();

                    // The second sort becomes the primary key. LINQ sorting is stable, so rows
                    // come out by Operation descending (2, then 1, then 0) and by Day within each
                    // Operation. Cancellations are therefore written before additions.
                    foreach (T_AbsencePlanner absence in listAbsence)
                    {
                        // isNewday is always true here, so the destination counters are reset for
                        // each row. Each absence therefore gets its destination on its own, and
                        // CalculateOthertimeDestination never returns -1 on this path. A row that
                        // throws stops the loop, and later rows are left out.
                        CreateLineInMDTP(absence, pathDb, true, ref retValue);
                    }
                }

            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + '\n' + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return retValue;
        }

        #region Private methods
        /// <summary>
        /// Détermine l'url d'appel de l'api
        /// </summary>
        /// <returns></returns>
        string DetermineAPIUrl()
        {
            // An empty URL makes Last() throw InvalidOperationException, and a null URL throws
            // NullReferenceException. Worked example: a base "X/" lacks "api/common/" and becomes
            // "X/api/common/". That ends with "/", so "v2_1" is added, then a final "/", giving
            // "X/api/common/v2_1/".
            string url = m_strWebAPIUrl;

            //On enleve le slash de fin s'il y est
            if (0 == String.Compare(url.ToLower().Last().ToString(), "/"))
                url.Remove(url.Length - 1);

            //On ajoute le fragment pour les absence s'il n'y est pas
            if (!url.Contains(AP_API_COMMON_TYPE))
                url += AP_API_COMMON_TYPE;

            //On ajoute le slash obligatoire derrière AP_API_COMMON_TYPE
            if (0 != String.Compare(url.ToLower().Last().ToString(), "/"))
                url += "/";

            //On ajoute le fragment de la version de l'api à interroger
            if (!url.Contains(AP_API_VERSION_2))
                url += AP_API_VERSION_2;

            //On ajoute le slash obligatoire
            if (0 != String.Compare(url.ToLower().Last().ToString(), "/"))
                url += "/";

            return url;
        }


        /// <summary>
        /// Création de l'absence en base
        /// </summary>
        /// <param name="node"></param>
        /// <param name="current_Mark"></param>
        /// <param name="absenceList"></param>
        /// <returns></returns>
        List<AbsencePlannerErrorEnum> CreateTAbsencePlannerFromXML(XmlNode node, string current_Mark, ref List<T_AbsencePlanner> absenceList)
        {
            // Returns null only when every field was found and the status was recognised.
            // Otherwise it returns each problem found, since the checks run independently and keep
            // adding codes. Rows are appended to absenceList only in the final endDateTime step.
            List<AbsencePlannerErrorEnum> lstErrors = null;
            DateTime dtDateTimeNow = DateTime.Now;
            T_AbsencePlanner absence = new T_AbsencePlanner();

            try
            {
                DateTime startDateTime = DateTime.MinValue;
                DateTime endDateTime = DateTime.MinValue;

                absence.DateCreate = dtDateTimeNow;
                absence.AuditTimeStamp = dtDateTimeNow;
                absence.StatusUpdate = 1; //Enum StatusEnum 1 = TraitementOK
                absence.TimeStamp = dtDateTimeNow;
                absence.LastMark = current_Mark;

                string strText = string.Empty;
                //Debut de l'absence
                if (GetSubNodeText(node, "startDateTime", ref strText))
                {
                    string strDateTime = strText.Substring(0, 16);
                    DateTime.TryParse(strDateTime, out startDateTime);
                    absence.Day = startDateTime;
                }
                else
                {
                    if (lstErrors == null)
                        lstErrors = new List<AbsencePlannerErrorEnum>();
                    lstErrors.Add(AbsencePlannerErrorEnum.NoBeginDate);
                }

                //Operation
                if (GetSubNodeText(node, "status", ref strText))
                {
                    if (strText.CompareTo("APPROVED") == 0)
                    {
                        absence.Operation = 1; //Enum OperationEnum : byte { Others = 0, Add = 1, Delete = 2 }
                    }
                    else if (strText.CompareTo("CANCELED") == 0)
                    {
                        //cancel presence
                        absence.Operation = 2; //Enum OperationEnum : byte { Others = 0, Add = 1, Delete = 2 }
                    }
                    else
                    {
                        if (lstErrors == null)
                            lstErrors = new List<AbsencePlannerErrorEnum>();
                        lstErrors.Add(AbsencePlannerErrorEnum.statusError);
                    }
                }
                else
                {
                    if (lstErrors == null)
                        lstErrors = new List<AbsencePlannerErrorEnum>();
                    lstErrors.Add(AbsencePlannerErrorEnum.withoutOperation);
                }

                //Raison
                if (GetSubNodeText(node, "absenceTypeExportId", ref strText))
                {
                    absence.AbsenceCode = strText;
                }
                else
                {
                    if (lstErrors == null)
                        lstErrors = new List<AbsencePlannerErrorEnum>();
                    lstErrors.Add(AbsencePlannerErrorEnum.non_identification);
                }

                //Driver
                if (GetSubNodeText(node, "employeeExportId", ref strText))
                {
                    absence.Driver = strText;
                }
                else
                {
                    if (lstErrors == null)
                        lstErrors = new List<AbsencePlannerErrorEnum>();
                    lstErrors.Add(AbsencePlannerErrorEnum.driverError);
                }

                // Without an end date no row is produced at all, and NoEndDate is recorded.
                if (GetSubNodeText(node, "endDateTime", ref strText))
                {
                    string strDateTime = strText.Substring(0, 16);
                    DateTime.TryParse(strDateTime, out endDateTime);

                    //si la date de début est supérieur à 1 jour par rapport a la date de fin on duplique
                    if (endDateTime.Subtract(startDateTime).Days < 1)
                    {
                        //on met la durée
                        absence.Duration = (Int32)endDateTime.Subtract(startDateTime).TotalSeconds;
                        absenceList.Add(absence);
                    }
                    else
                    {
                        //On rajoute une gestion des jours chaque jours et en date de fin d'absence on créé une ligne partiel
                        List<AbsencePlannerErrorEnum> dayErrors = ManageAllDays(node, absence, ref absenceList);
                        if (dayErrors != null)
                        {
                            if (lstErrors == null)
                                lstErrors = new List<AbsencePlannerErrorEnum>();
                            lstErrors.AddRange(dayErrors);
                        }
                    }
                }
                else
                {
                    if (lstErrors == null)
                        lstErrors = new List<AbsencePlannerErrorEnum>();
                    lstErrors.Add(AbsencePlannerErrorEnum.NoEndDate);
                }
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + '\n' + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return lstErrors;
        }

        /// <summary>
        /// Enregistrement des données en base
        /// </summary>
        /// <param name="AbsenceList"></param>
        void CreateORModifyT_AbsencePlanner(string SolidSpidDBConnectionString, List<T_AbsencePlanner> AbsenceList, ref Int32 nbAddedLines, ref Int32 nbDeletedLines)
        {
            // Works in three stages against one data context: purge, reconcile deletes (each
            // submitted at once), and one final insert. Every exception is logged and rethrown to
            // SaveDatasInDB.
            try
            {
                DataClassesSpidDataContext2 db = new DataClassesSpidDataContext2(SolidSpidDBConnectionString);

                // Rows with Operation 2 and StatusUpdate 2 are cancellations that CreateLineInMDTP
                // has already written to an MDTP file. They are purged on every call, before the
                // incoming batch is looked at.
                List<T_AbsencePlanner> absenceDelList = db.T_AbsencePlanner.Where(p => (p.Operation == 2 && p.StatusUpdate == 2)).ToList();
                db.T_AbsencePlanner.DeleteAllOnSubmit(absenceDelList);
                db.SubmitChanges();

                // Only approved rows are compared against. Incoming rows are never added to this
                // list, so two identical approvals in one batch are both inserted.
                List<T_AbsencePlanner> AlreadyExistAbsenceList = db.T_AbsencePlanner.Where(p => p.Operation == 1).ToList();
                List<T_AbsencePlanner> absenceInsertList = new List<T_AbsencePlanner>();

                //Peut être fait dans le webservice de présence absence
                if (AlreadyExistAbsenceList != null && AlreadyExistAbsenceList.Count > 0)
                {
                    foreach (T_AbsencePlanner absence in AbsenceList)
                    {
                        switch (absence.Operation)
                        {
                            case 1:
                                // A row counts as already stored only when driver, code, Day,
                                // Duration and Operation all match exactly.
                                if (!AlreadyExistAbsenceList.Exists(p => p.Driver == absence.Driver && p.AbsenceCode == absence.AbsenceCode && p.Day == absence.Day && p.Duration == absence.Duration
                                    && p.Operation == absence.Operation))
                                {
                                    absenceInsertList.Add(absence);
                                    nbAddedLines += 1;
                                }
                                break;

                            case 2:
                                //fonctionnement pour suppression
                                //On verifie si une absence d'insert existe pour la supprimer
                                if (AlreadyExistAbsenceList.Exists(p => p.Driver == absence.Driver && p.AbsenceCode == absence.AbsenceCode && p.Day == absence.Day && p.Duration == absence.Duration
                                    && p.Operation == 1))
                                {
                                    nbDeletedLines += 1;

                                    // Find returns the first match, so each cancellation removes
                                    // only one of several identical approved rows.
                                    T_AbsencePlanner existingAbsence = AlreadyExistAbsenceList.Find(p => p.Driver == absence.Driver && p.AbsenceCode == absence.AbsenceCode && p.Day == absence.Day && p.Duration == absence.Duration
                                    && p.Operation == 1);
                                    // The cancellation row itself is inserted, so CreateMDTP can
                                    // later emit an Othertime event with code "0" for it.
                                    absenceInsertList.Add(absence);
                                    db.T_AbsencePlanner.DeleteOnSubmit(existingAbsence);
                                    AlreadyExistAbsenceList.Remove(existingAbsence);
                                    db.SubmitChanges();

                                    //On cherche les absences potentielles qui viennent d'être crées pour déclarer ce même conducteur et ce même jour(pour forcer la regen matin + soir),
                                    //sauf celles annulées dans ce même lot : leur propre annulation les supprime
                                    List<T_AbsencePlanner> courantConducteurAbsenceList = AlreadyExistAbsenceList.Where(p => p.Driver == absence.Driver && p.Day.Value.Date == absence.Day.Value.Date && p.ID != existingAbsence.ID
                                        && !AbsenceList.Exists(c => c.Operation == 2 && c.Driver == p.Driver && c.AbsenceCode == p.AbsenceCode && c.Day == p.Day && c.Duration == p.Duration)).ToList();

                                    // Each copy keeps the original TimeStamp and LastMark, so only
                                    // DateCreate and AuditTimeStamp show that the row was
                                    // re-queued.
                                    if (courantConducteurAbsenceList != null && courantConducteurAbsenceList.Count > 0)
                                    {
                                        foreach (T_AbsencePlanner courantAbsence in courantConducteurAbsenceList)
                                        {
                                            T_AbsencePlanner absenceCourantToInsert = new T_AbsencePlanner();
                                            absenceCourantToInsert.DateCreate = DateTime.Now;
                                            absenceCourantToInsert.AuditTimeStamp = DateTime.Now;
                                            absenceCourantToInsert.StatusUpdate = 1; //Enum StatusEnum 1 = TraitementOK
                                            absenceCourantToInsert.AbsenceCode = courantAbsence.AbsenceCode;
                                            absenceCourantToInsert.Day = courantAbsence.Day;
                                            absenceCourantToInsert.Driver = courantAbsence.Driver;
                                            absenceCourantToInsert.Duration = courantAbsence.Duration;
                                            absenceCourantToInsert.Operation = courantAbsence.Operation;
                                            absenceCourantToInsert.TimeStamp = courantAbsence.TimeStamp;
                                            absenceCourantToInsert.LastMark = courantAbsence.LastMark;

                                            absenceInsertList.Add(absenceCourantToInsert);

                                            db.T_AbsencePlanner.DeleteOnSubmit(courantAbsence);
                                            AlreadyExistAbsenceList.Remove(courantAbsence);
                                            db.SubmitChanges();
                                        }
                                    }

                                }
                                break;
                        }

                    }
                }
                else
                {
                    // With no approved rows in the table, only incoming approvals are inserted and
                    // all cancellations are ignored. nbAddedLines is assigned here rather than
                    // incremented.
                    List<T_AbsencePlanner> x = AbsenceList.Where(p => p.Operation == 1).ToList();
                    if (x != null && x.Count > 0)
                    {
                        nbAddedLines = x.Count;
                        absenceInsertList.AddRange(x);
                    }
                }

                // New approvals, cancellations and re-queued copies are all inserted in one final
                // submit. Each delete above has already been submitted on its own, so a failure
                // here keeps the deletes and loses the inserts, and goes on to the caller.
                db.T_AbsencePlanner.InsertAllOnSubmit(absenceInsertList);
                db.SubmitChanges();
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + '\n' + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                throw;
            }
        }


        /// <summary>
        /// Returns true and sets strText to the last child node's value when the child element
        /// exists, normally its text. An empty element has no child, so reading it throws, which is
        /// caught, logged and reported as false. When the element is missing, strText keeps its
        /// previous value.
        /// </summary>
        Boolean GetSubNodeText(XmlNode node, string strSubNode, ref string strText)
        {
            Boolean ok = true;
            try
            {
                XmlNode Snode = node.SelectSingleNode(strSubNode);
                if (Snode != null)
                {
                    strText = Snode.LastChild.Value;
                }
                else
                {
                    ok = false;
                }
            }
            catch (System.Exception ex)
            {
                ok = false;
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + '\n' + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ok;
        }

        /// <summary>
        /// Builds one row per parts/part element, taking Day and Duration from intervalStart and
        /// intervalEnd and the other fields from the parent absence. For example, a part from 08:00
        /// to 15:00 gives Duration 25200 s, which CalculateOthertimeDestination treats as a full
        /// day (destination 0). No parts at all gives noDayFound and no rows.
        /// </summary>
        List<AbsencePlannerErrorEnum> ManageAllDays(XmlNode node, T_AbsencePlanner absence, ref List<T_AbsencePlanner> absenceList)
        {
            List<AbsencePlannerErrorEnum> ErrorResult = null;
            string strText = string.Empty;
            DateTime dtStart = new DateTime();
            DateTime dtEnd = new DateTime();

            Boolean ok = true;
            try
            {
                XmlNodeList nodes_date = node.SelectNodes(strPart);
                if (nodes_date != null && nodes_date.Count > 0)
                {
                    foreach (XmlNode NodeDate in nodes_date)
                    {
                        T_AbsencePlanner absUpdate = new T_AbsencePlanner();

                        absUpdate.DateCreate = absence.DateCreate;
                        absUpdate.AuditTimeStamp = absence.AuditTimeStamp;
                        absUpdate.StatusUpdate = absence.StatusUpdate;
                        absUpdate.AbsenceCode = absence.AbsenceCode;
                        //Debut de l'absence
                        if (GetSubNodeText(NodeDate, "intervalStart", ref strText))
                        {
                            string strDateTime = strText.Substring(0, 16);
                            DateTime.TryParse(strDateTime, out dtStart);
                            absUpdate.Day = dtStart;
                        }
                        else
                        {
                            ok = false;
                            if (ErrorResult == null)
                                ErrorResult = new List<AbsencePlannerErrorEnum>();
                            ErrorResult.Add(AbsencePlannerErrorEnum.ErrorWithIntervalBetwwenDay);
                        }
                        absUpdate.Driver = absence.Driver;
                        if (GetSubNodeText(NodeDate, "intervalEnd", ref strText))
                        {
                            string strDateTime = strText.Substring(0, 16);
                            DateTime.TryParse(strDateTime, out dtEnd);
                            //on met la durée
                            absUpdate.Duration = (Int32)dtEnd.Subtract(dtStart).TotalSeconds;
                        }
                        else
                        {
                            ok = false;
                            if (ErrorResult == null)
                                ErrorResult = new List<AbsencePlannerErrorEnum>();
                            ErrorResult.Add(AbsencePlannerErrorEnum.ErrorWithIntervalBetwwenDay);
                        }
                        absUpdate.Operation = absence.Operation;

                        absUpdate.TimeStamp = absence.TimeStamp;
                        absUpdate.LastMark = absence.LastMark;
                        if (ok)
                        {
                            if (absenceList == null)
                                absenceList = new List<T_AbsencePlanner>();
                            absenceList.Add(absUpdate);
                        }
                    }
                }
                else
                {
                    if (ErrorResult == null)
                        ErrorResult = new List<AbsencePlannerErrorEnum>();
                    ErrorResult.Add(AbsencePlannerErrorEnum.noDayFound);
                }
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + '\n' + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ErrorResult;
        }

        /// <summary>
        /// Appends at most one Othertime event to the file. On success it marks the absence
        /// StatusUpdate 2, even when the event was skipped because the destination was -1. On
        /// failure it sets 99 and rethrows. A null Duration or Day throws here.
        /// </summary>
        void CreateLineInMDTP(T_AbsencePlanner absence, string pathDb, Boolean isNewday, ref UIMDTP_File uIMDTP_File)
        {
            try
            {
                bool addition = false;
                if (absence.Operation == 1)
                {
                    addition = true;
                }

                UIMDTP_Data MDTPData = new UIMDTP_Data();
                MDTPData.EventType = MDTPEvent.Othertime;
                MDTPData.DtEvent = absence.Day.Value;
                MDTPData.PersonIdentifier = absence.Driver;
                MDTPData.VehicleIdentifier = "";
                MDTPData.DataSource = MDTPDataSource.DataExtern;
                MDTPData.ListParamString = new List<SL_KeyValuePair<MDTPParamString, string>>();

                // An addition carries its absence code. Any other operation, including a
                // cancellation, carries "0". No code parameter is added when AbsenceCode is empty.
                if (!String.IsNullOrEmpty(absence.AbsenceCode))
                {
                    //La demande est Addition/SAIP
                    if (addition)
                        MDTPData.ListParamString.Add(new SL_KeyValuePair<MDTPParamString, string>(MDTPParamString.OthertimeCode, absence.AbsenceCode));
                    else
                        MDTPData.ListParamString.Add(new SL_KeyValuePair<MDTPParamString, string>(MDTPParamString.OthertimeCode, "0"));
                }

                //Calcul de la durée
                Int32 duration = absence.Duration.Value;

                // Only the time of day of the start is passed, and it decides between the morning
                // and afternoon codes.
                absTime resultDest = CalculateOthertimeDestination(duration, new TimeSpan(absence.Day.Value.Hour, absence.Day.Value.Minute, absence.Day.Value.Second), isNewday);

                if ((resultDest.codeDestination != -1) && (resultDest.duration != -1))
                {
                    MDTPData.ListParamInt = new List<SL_KeyValuePair<MDTPParamInt, int>>();
                    MDTPData.ListParamInt.Add(new SL_KeyValuePair<MDTPParamInt, int>(MDTPParamInt.OthertimeDestination, resultDest.codeDestination));
                    MDTPData.ListParamInt.Add(new SL_KeyValuePair<MDTPParamInt, int>(MDTPParamInt.OthertimeDuration, resultDest.duration));


                    uIMDTP_File.ListDataOthertimes.Add(MDTPData);
                }

                absence.StatusUpdate = 2;
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + '\n' + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                absence.StatusUpdate = 99;
                throw ex;
            }
        }

        /// <summary>
        /// One result line per absence node, or per batch-level problem. error == null means no
        /// problem was found.
        /// </summary>
        public struct ErrorAbsPlanner
        {
            public string id;
            public List<AbsencePlannerErrorEnum> error;
        }

        /// <summary>
        /// Destination code and duration in seconds. Both are -1 when the event must not be
        /// written.
        /// </summary>
        public struct absTime
        {
            public Int32 duration;
            public Int32 codeDestination;
        }


        /// <summary>
        /// Rules: 25200 s or more gives code 0. From 12600 s to 25199 s gives a half-day code, 1
        /// for a start before noon and 2 for a start at or after noon. Below 12600 s (negatives
        /// included) gives 3 before noon or 4 after. For example, 14400 s starting at 09:00 gives
        /// 1, and 7200 s starting at 14:00 gives 4.
        /// </summary>
        absTime CalculateOthertimeDestination(int duration, System.TimeSpan hourBeginDay, Boolean isNewday)
        {
            absTime absResult;
            absResult.duration = 0;
            absResult.codeDestination = 0;

            //par défaut ok dans le test de vérif
            bool ok = true;

            //si c'est un nouveau jour on remet à zéro le compteur
            if (isNewday)
            {
                _codeDestinationHalfDay = 0;
                _codeDestinationHourDay = 2;
            }

            //Test pour savoir si la duration atteint le maximum de la durée
            if (!(_nbMaxSecondsInDay > duration))
            {
                absResult.codeDestination = 0;
                absResult.duration = duration;
            }
            else
            {
                //Plus grand qu'une 1/2 journee et strictement inférieur à une journee
                if (!(_nbMaxSecondsForHalfDay > duration))
                {
                    // Once an afternoon half-day has set the counter to 2, further half-days for
                    // the same day return -1 until isNewday resets it. A morning half-day (counter
                    // 1) still allows another.
                    if (_codeDestinationHalfDay < 2)
                    {
                        if (hourBeginDay >= (new TimeSpan(12, 0, 0)))
                        {
                            _codeDestinationHalfDay = 2;
                        }
                        else
                        {
                            _codeDestinationHalfDay = 1;
                        }
                    }
                    else
                    {
                        ok = false;
                    }

                    if (ok)
                    {
                        absResult.codeDestination = _codeDestinationHalfDay;
                        absResult.duration = duration;
                    }
                    else
                    {
                        absResult.codeDestination = -1;
                        absResult.duration = -1;
                    }
                }
                else
                {
                    // This counter only ever holds 0, 2, 3 or 4, all below 6, so the
                    // short-duration branch always succeeds.
                    if (_codeDestinationHourDay < 6)
                    {
                        if (hourBeginDay >= (new TimeSpan(12, 0, 0)))
                        {
                            _codeDestinationHourDay = 4;
                        }
                        else
                        {
                            _codeDestinationHourDay = 3;
                        }
                    }
                    else
                    {
                        ok = false;
                    }

                    if (ok)
                    {
                        absResult.codeDestination = _codeDestinationHourDay;
                        absResult.duration = duration;
                    }
                    else
                    {
                        absResult.codeDestination = -1;
                        absResult.duration = -1;
                    }

                }
            }
            return absResult;
        }


        /// <summary>
        /// retourne l'index de l'extension du mdtp suivant(dd_MM_yyyy_index.dat)
        /// </summary>
        /// <param name="targetPath"></param>
        /// <param name="prefix"></param>
        /// <param name="driverId"></param>
        /// <param name="extension"></param>
        /// <returns></returns>
        string GetIndexForDriverMdtpFileName(string targetPath, string prefix, string driverId, string extension)
        {
            // Probes index 1, 2, 3 and so on until no file named prefix + driverId + index +
            // extension exists in targetPath, then returns that index as a string. An empty
            // targetPath probes relative to the current directory.
            string index = string.Empty;
            bool firstFound = false;
            int indexNum = 1;

            try
            {
                while (!firstFound)
                {
                    if (!File.Exists(Path.Combine(targetPath, prefix + driverId + indexNum.ToString() + extension)))
                    {
                        index = indexNum.ToString();

                        firstFound = true;
                    }
                    else
                    {
                        indexNum++;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + '\n' + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return index;
        }


        #endregion


    }
}

/*
 * Exposes document, document-type, glossary and scan-station operations as a WCF service,
 * resolving a connection for each call and handing the work to a shared ApplicationProcesses
 * object. For most calls a database name is turned into a connection string by
 * SessionProcesses.GetConnectionStringForDatabase, which gets the base string plus two static
 * lists passed by ref. Business objects such as Document and Glossary are converted to and from
 * the interface types with ObjectConverter. All state except the disposed flag is static, so every
 * instance shares the base connection string, the lookup lists, the lazily built process objects
 * and a live-instance counter. SetAppConnectionString creates the base string and both lists;
 * until then they are null. The scan methods and the two three-connection document methods catch
 * and log exceptions and return defaults, while the other methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using SL_ContractServices.Contracts;
using SL_Tools.Conversion;
using SL_Exception;
using SL_Tools.Connection;
using SL_Processes.Processes;
using SL_Business.Objects;
using SL_IContainers.IObjects;
using SL_IContainers.IObjectsDAL;
using Solid.Tools.Logs;

namespace SL_Services.Services
{
    [ExceptionBehavior]
    public class ApplicationService : IApplicationService, IDisposable
    {
        /// <summary>
        /// Base connection string that every per-database lookup starts from, and that the scan
        /// methods use as is; written by SetAppConnectionString or by the MyConnectionString
        /// setter.
        /// </summary>
        private static AppConnectionString _connStr = null;
        private static ApplicationProcesses _applicationProcesses = null;
        private static SessionProcesses _sessionProc = null;
        /// <summary>
        /// Passed by ref to every GetConnectionStringForDatabase call, so whatever that method
        /// stores here, or a list it puts in place of this one, is seen by all later calls on every
        /// instance.
        /// </summary>
        private static List<KeyValuePair<string,AppConnectionString>> _connDBList = null;
        /// <summary>
        /// Shared in the same way as _connDBList and always passed next to it in the same lookup
        /// call.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;
        /// <summary>
        /// Guards the instance counter and the teardown in Dispose, so an increment cannot
        /// interleave with the zero check.
        /// </summary>
        private static readonly object _processesLock = new object();
        /// <summary>
        /// Number of instances built and not yet disposed; Dispose tears down the shared
        /// ApplicationProcesses when it falls to zero.
        /// </summary>
        private static int _activeInstances = 0;
        /// <summary>
        /// Per-instance flag, so calling Dispose twice on one instance decrements the shared
        /// counter only once.
        /// </summary>
        private bool _isDisposed = false;

        public ApplicationService()
        {
            // Counts under the same lock Dispose takes, so a new instance is counted before any
            // teardown decision sees the counter.
            lock (_processesLock)
            {
                _activeInstances++;
            }
        }

        /// <summary>
        /// Instance property over a static field: setting it through one instance changes the base
        /// connection for all instances.
        /// </summary>
        public AppConnectionString MyConnectionString
        {
            get { return _connStr; }
            set { _connStr = value; }
        }

        /// <summary>
        /// A null or empty value is ignored and earlier state is kept; a non-empty value replaces
        /// the base string and starts both lookup lists empty, dropping entries gathered for the
        /// previous base.
        /// </summary>
        public static void SetAppConnectionString(string connValue)
        {
            if (!string.IsNullOrEmpty(connValue))
            {
                _connStr = new AppConnectionString(connValue);
                _connDBList = new List<KeyValuePair<string, AppConnectionString>>();
                _relationsBetweenDB = new List<KeyValuePair<string, string>>();
            }
        }

        /// <summary>
        /// Built on first access; after Dispose sets the field to null, the next access builds a
        /// fresh instance. The creation here runs outside _processesLock.
        /// </summary>
        public static ApplicationProcesses ApplicationProcesses
        {
            get
            {
                if (_applicationProcesses == null)
                {
                    _applicationProcesses = new ApplicationProcesses();
                }
                return _applicationProcesses;
            }
        }

        /// <summary>
        /// Same lazy creation as ApplicationProcesses, but Dispose never resets this one, so it
        /// lives for the process.
        /// </summary>
        public static SessionProcesses SessionProcesses
        {
            get
            {
                if (_sessionProc == null)
                {
                    _sessionProc = new SessionProcesses();
                }
                return _sessionProc;
            }
        }

        #region Methods

        /// <summary>
        /// Returns false without any lookup when either argument is null or empty; otherwise it
        /// checks against the FenvaRo connection for db.
        /// </summary>
        public bool IsDocumentGEDExisting(string db, string idDocument)
        {
            bool ret = false;

            if (!string.IsNullOrEmpty(db) && !string.IsNullOrEmpty(idDocument))
            {
                AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
                ret = ApplicationProcesses.IsDocumentGEDExisting(connectionString, idDocument);
            }

            return ret;
        }

        public string AddOrModifyIDocument(string db, int eSSDataType, string iD_DataDBTargetSource, string docName, string docTypeFichier, byte[] dataArray, string documentId, string documentTypeCode)
        {
            // On failure the caller gets null, so a returned id is that of a saved document.
            string ret = null;
            
            try
            {
                // All three connections are resolved for the same db, one for each database type,
                // and then passed together to the process call.
                AppConnectionString ogConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                AppConnectionString fsConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                AppConnectionString sqlConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);

                ret = ApplicationProcesses.AddOrModifyIDocument(ogConnectionString, fsConnectionString, sqlConnectionString,
                    eSSDataType, iD_DataDBTargetSource, docName, docTypeFichier, dataArray, documentId, documentTypeCode);

            }
            catch (Exception e)
            {
                // Logs the declaring type and name of the method that threw, with message and
                // stack trace, then swallows the exception so ret stays null.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Needs the same three connections as AddOrModifyIDocument; on an exception the result
        /// stays 0, which looks the same to the caller as nothing removed.
        /// </summary>
        public int DeleteNotLinkedIDocument(string db)
        {
            int ret = 0;

            try
            {
                AppConnectionString ogConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                AppConnectionString fsConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                AppConnectionString sqlConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);

                ret = ApplicationProcesses.DeleteNotLinkedIDocument(ogConnectionString, fsConnectionString, sqlConnectionString);

            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// No try block here, unlike the methods above: lookup or process exceptions go straight to
        /// the caller.
        /// </summary>
        public bool ExistDocumentOfTargetIdAndTargetType(string db, string iD_Target, byte targetType)
        {
            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationProcesses.ExistDocumentOfTargetIdAndTargetType(connectionString, iD_Target, targetType);
        }

        /// <summary>
        /// Fetches the business Document over the FenvaRo connection and converts it to the
        /// IDocument contract type before returning.
        /// </summary>
        public IDocument GetIDocumentById(string db, string iDocument)
        {
            Document document = null;
            
            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            document = ApplicationProcesses.GetDocumentById(connectionString, iDocument);
            
            return ObjectConverter.GetOutObjectFromInObject<IDocument, Document>(document);
        }

        /// <summary>
        /// Every document of the database, converted item by item from Document to IDocument.
        /// </summary>
        public List<IDocument> GetAllIDocumentOfDb(string db)
        {
            List<Document> documents = null;
            
            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            documents = ApplicationProcesses.GetAllDocumentOfDb(connectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IDocument,Document>(documents);
        }

        /// <summary>
        /// Filters by target id only; the next method adds the target type.
        /// </summary>
        public List<IDocument> GetAllIDocumentByTargetId(string db, string iD_Target)
        {
            List<Document> documents = null;

            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            documents = ApplicationProcesses.GetAllDocumentByTargetId(connectionString, iD_Target);

            return ObjectConverter.GetListObjectsOutListFromInList<IDocument, Document>(documents);
        }

        public List<IDocument> GetAllIDocumentByTargetIdAndTargetType(string db, string iD_Target, byte targetType)
        {
            List<Document> documents = null;

            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            // The process method name is used exactly as declared there.
            documents = ApplicationProcesses.GetAllDocumentByTargetIdAndTartType(connectionString, iD_Target, targetType);

            return ObjectConverter.GetListObjectsOutListFromInList<IDocument, Document>(documents);
        }

        /// <summary>
        /// Returns the id strings straight from the process call, with no conversion, filtered also
        /// by documentTypeCode.
        /// </summary>
        public List<string> GetAllIDocumentIdByTargetIdAndTargetType(string db, string iD_Target, byte targetType, string documentTypeCode)
        {
            List<string> documents = null;

            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            documents = ApplicationProcesses.GetAllDocumentIdByTargetIdAndTartType(connectionString, iD_Target, targetType, documentTypeCode);

            return documents;
        }

        /// <summary>
        /// Returns the length the process reports for one document; the local starts at 0 but is
        /// always replaced by the call's result.
        /// </summary>
        public int GetIDocumentLengthById(string db, string documentId)
        {
            int pDocumentLength = 0;
            
            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            pDocumentLength = ApplicationProcesses.GetIDocumentLengthById(connectionString, documentId);

            return pDocumentLength;
        }

        public List<IDocument> GetAllIDocumentByTargetType(string db, byte targetType)
        {
            List<Document> documents = null;

            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            documents = ApplicationProcesses.GetAllDocumentByTargetType(connectionString, targetType);

            return ObjectConverter.GetListObjectsOutListFromInList<IDocument, Document>(documents);
        }

        public List<IDocument> GetAllIDocumentByDataType(string db, byte dataType)
        {
            List<Document> documents = null;

            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            documents = ApplicationProcesses.GetAllDocumentByDataType(connectionString, dataType);
            
            return ObjectConverter.GetListObjectsOutListFromInList<IDocument, Document>(documents);
        }

        /// <summary>
        /// Document types are returned as the business type T_DocumentsType, with no interface
        /// conversion.
        /// </summary>
        public List<T_DocumentsType> GetListT_DocumentsTypeByTargetType(string db, byte eDocumentTargetType)
        {
            List<T_DocumentsType> listT_DocumentsType = null;

            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            listT_DocumentsType = ApplicationProcesses.GetListT_DocumentsTypeByTargetType(connectionString, eDocumentTargetType);

            return listT_DocumentsType;
        }

        public List<T_DocumentsType> GetListT_DocumentsType(string db)
        {
            List<T_DocumentsType> listT_DocumentsType = null;

            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            listT_DocumentsType = ApplicationProcesses.GetListT_DocumentsType(connectionString);

            return listT_DocumentsType;
        }

        /// <summary>
        /// Deletes the given types over the FenvaRo connection; nothing is returned, so failure is
        /// seen only as an exception.
        /// </summary>
        public void DeleteListT_DocumentsType(string db, List<T_DocumentsType> listT_DocumentsType)
        {
            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            ApplicationProcesses.DeleteListT_DocumentsType(connectionString, listT_DocumentsType);
        }

        /// <summary>
        /// Returns whatever list the process hands back after saving.
        /// </summary>
        public List<T_DocumentsType> SaveListT_DocumentsType(string db, List<T_DocumentsType> listT_DocumentsType)
        {
            List<T_DocumentsType> result = null;

            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            result = ApplicationProcesses.SaveListT_DocumentsType(connectionString, listT_DocumentsType);

            return result;
        }

        /// <summary>
        /// Passes the IDocument on unconverted, unlike SaveIGlossaryInDb, and returns the id string
        /// the process gives back.
        /// </summary>
        public string SaveIDocumentInDb(string db, IDocument iDocument)
        {
            string ret = string.Empty;

            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
            ret = ApplicationProcesses.SaveIDocumentInDb(connectionString, iDocument);

            return ret;
        }

        /// <summary>
        /// A null or empty input list returns a new empty list without resolving any connection.
        /// </summary>
        public List<string> SaveIDocumentListInDb(string db, List<IDocument> listIDocument)
        {
            AppConnectionString connectionString = null;
            List<string> listRet = new List<string>();

            if (listIDocument != null && listIDocument.Count > 0)
            {
                connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
                listRet = ApplicationProcesses.SaveIDocumentListInDb(connectionString, listIDocument);
            }

            return listRet;
        }

        /// <summary>
        /// Only idDocument is checked; an empty id returns false with no lookup, while db is passed
        /// on unchecked.
        /// </summary>
        public bool DeleteDocumentInDb(string db, string idDocument)
        {
            AppConnectionString connectionString = null;
            bool ret = false;

            if (!string.IsNullOrEmpty(idDocument))
            {
                connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
                ret = ApplicationProcesses.DeleteDocumentInDb(connectionString, idDocument);
            }

            return ret;
        }

        /// <summary>
        /// An empty iD_Target returns false with no lookup or delete.
        /// </summary>
        public bool DeleteDocumentByID_Target(string db, string iD_Target) 
        {
            AppConnectionString connectionString = null;
            bool ret = false;

            if (!string.IsNullOrEmpty(iD_Target))
            {
                connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
                ret = ApplicationProcesses.DeleteDocumentByID_Target(connectionString, iD_Target);
            }

            return ret;            
        }

        /// <summary>
        /// A null or empty list returns false without touching the database.
        /// </summary>
        public bool DeleteDocumentListInDb(string db, List<IDocument> listIDocument)
        {
            AppConnectionString connectionString = null;
            bool ret = false;

            if (listIDocument != null && listIDocument.Count > 0)
            {
                connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
                ret = ApplicationProcesses.DeleteDocumentListInDb(connectionString, listIDocument);
            }

            return ret;
        }

        /// <summary>
        /// Here db itself is checked: an empty name returns 0 with no lookup.
        /// </summary>
        public int ResiseDocGED(string db)
        {
            int ret = 0;

            if (!string.IsNullOrEmpty(db))
            {
                AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
                ret = ApplicationProcesses.ResiseDocGED(connectionString);
            }

            return ret;
        }
        
        /// <summary>
        /// Scan methods use the base connection string directly, not a per-database one; isForParc
        /// is passed through to pick the set of scans. Failure is logged and gives null.
        /// </summary>
        public F_SolidScan GetSolidScanByIndex(int solidScanIndex, bool isForParc)
        {
            F_SolidScan ret = null;

            try
            {
                ret = ApplicationProcesses.GetSolidScanByIndex(MyConnectionString, solidScanIndex, isForParc);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Results come back through the ref parameters, which stay as the caller set them when the
        /// index is negative, no scan is found or an exception is logged. The host name is copied
        /// whenever a scan is found, but the port is overwritten only when RemotePort is non-empty,
        /// after conversion with PrimitiveTypeConverter.ConvertToInt.
        /// </summary>
        public void GetSolidScanRemoteHostNameAndPortNumberByIndexAndSoftware(ref string solidScanRemoteHostName, ref int solidScanRemoteHostNumPort, bool isForParc, int solidScanIndex)
        {
            F_SolidScan solidScan = null;

            try
            {
                if (solidScanIndex >= 0)
                {
                    solidScan = ApplicationProcesses.GetSolidScanByIndex(MyConnectionString, solidScanIndex, isForParc);

                    if (solidScan != null)
                    {
                        solidScanRemoteHostName = solidScan.RemoteAdress;
                        if (!string.IsNullOrEmpty(solidScan.RemotePort))
                        {
                            solidScanRemoteHostNumPort = PrimitiveTypeConverter.ConvertToInt(solidScan.RemotePort);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
        }

        /// <summary>
        /// Stamps the scan with local DateTime.Now and saves it through SaveOrUpdateSolidScan,
        /// which chooses update or create from PK_SS. Any exception there is logged inside that
        /// method and never reaches the catch below.
        /// </summary>
        public void UpdateSolidScanDateLastUsed(bool isForParc, int solidScanIndex)
        {
            F_SolidScan solidScan = null;

            try
            {
                if (solidScanIndex >= 0)
                {
                    solidScan = ApplicationProcesses.GetSolidScanByIndex(MyConnectionString, solidScanIndex, isForParc);

                    if (solidScan != null)
                    {
                        solidScan.DateLastUsed = DateTime.Now;
                        SaveOrUpdateSolidScan(solidScan);
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when the process call throws.
        /// </summary>
        public List<F_SolidScan> GetAllSolidScanBySoftware(bool isForParc)
        {
            List<F_SolidScan> ret = null;

            try
            {
                ret = ApplicationProcesses.GetAllSolidScanBySoftware(MyConnectionString, isForParc);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Chooses the write by key: for example a scan with PK_SS "A1" goes to UpdateSolidScan,
        /// while one with a null or empty PK_SS goes to CreateSolidScan. A null argument returns
        /// null with no call.
        /// </summary>
        public F_SolidScan SaveOrUpdateSolidScan(F_SolidScan fSolidScan)
        {
            F_SolidScan ret = null;

            try
            {
                if (fSolidScan != null)
                {
                    if (!string.IsNullOrEmpty(fSolidScan.PK_SS))
                        ret = ApplicationProcesses.UpdateSolidScan(MyConnectionString, fSolidScan);
                    else
                        ret = ApplicationProcesses.CreateSolidScan(MyConnectionString, fSolidScan);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Glossary methods resolve the SolidDB connection, not FenvaRo. An empty or null result
        /// gives null rather than an empty list, because the conversion runs only when there is at
        /// least one item.
        /// </summary>
        public List<IGlossary> GetAllIGlossary_ByTypeGlossaryOfDB(string db, byte typeGlossary)
        {
            List<IGlossary> retListGlossary = null;
            List<Glossary> listGlossary =null;

            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listGlossary = ApplicationProcesses.GetAllGlossary_ByTypeGlossaryOfDB(connectionString, typeGlossary);

            if (listGlossary != null && listGlossary.Count > 0)
            {
                retListGlossary = ObjectConverter.GetListObjectsOutListFromInList<IGlossary, Glossary>(listGlossary);
            }

            return retListGlossary;
        }

        /// <summary>
        /// An empty glossary id returns false with no lookup.
        /// </summary>
        public bool DeleteIGlossaryByIdInDb(string db, string idGlossary)
        {
            bool ret = false;

            if (!string.IsNullOrEmpty(idGlossary))
            {
                AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                ret = ApplicationProcesses.DeleteGlossaryByIdInDb(connectionString, idGlossary);
            }

            return ret;
        }

        /// <summary>
        /// A null argument returns string.Empty; otherwise the contract object is converted to
        /// Glossary before the SolidDB connection is resolved and the save runs.
        /// </summary>
        public string SaveIGlossaryInDb(string db, IGlossary iGlossary)
        {
            string pRetIdGlossary = string.Empty;
            Glossary pGlossary = null;

            if (iGlossary != null)
            {
                pGlossary = ObjectConverter.GetOutObjectFromInObject<Glossary,IGlossary>(iGlossary);
                AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                pRetIdGlossary = ApplicationProcesses.SaveGlossaryInDb(connectionString, pGlossary);
            }

            return pRetIdGlossary;
        }

        /// <summary>
        /// Disposing the last live instance disposes the shared ApplicationProcesses.
        /// The next access to the ApplicationProcesses property then builds a new one.
        /// </summary>
        public void Dispose()
        {
            lock (_processesLock)
            {
                // A repeat Dispose on the same instance leaves without touching the counter.
                if (_isDisposed)
                    return;
                _isDisposed = true;
                _activeInstances--;

                // Example: two live instances give a count of 2; disposing the first leaves 1 and
                // does nothing else, and disposing the second reaches 0 and releases the shared
                // processes. SessionProcesses and the static lookup lists are left as they are.
                if (_activeInstances == 0 && _applicationProcesses != null)
                {
                    _applicationProcesses.Dispose();
                    _applicationProcesses = null;
                }
            }
        }

        #endregion
    }
}

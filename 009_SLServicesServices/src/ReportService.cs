/*
 * Serves reports, report fields, custom lists and letter models. Most calls pass the instance's
 * MyConnectionString to one static ReportProcesses object that is created on first use. The
 * letter-model calls use static members of that type instead. FillDataset is the exception: it
 * resolves a parc database connection through the session processes, looks up the related business
 * database in a shared relation list, and runs the given SQL on the parc connection. The
 * constructor and Dispose count live instances, and the last disposal drops the cached processes
 * object.
 */
using SL_ContractServices.Contracts;
using SL_Processes.Processes;
using SL_Tools.Connection;
using System;
using System.Collections.Generic;
using System.Data;
using SL_Exception;
using SL_IContainers.IObjects;


namespace SL_Services.Services
{
    [ExceptionBehaviorAttribute]
    public class ReportService : IReportService, IDisposable
    {
        #region Variables
        /// <summary>
        /// Per instance, unlike the static lists below, which are shared across all ReportService
        /// instances and passed by reference to the session processes.
        /// </summary>
        private AppConnectionString _connStr = null;
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;
        #endregion

        #region Properties

        #region MyConnectionString
        public AppConnectionString MyConnectionString
        {
            get { return _connStr; }
            set { _connStr = value; }
        }
        #endregion

        #region SessionProcesses
        private static SessionProcesses _sessionProc = null;

        public static SessionProcesses SessionProcesses
        {
            get 
            {
                // Created on first read and never cleared, so all instances share it for as long
                // as the type is loaded.
                if (_sessionProc == null) { _sessionProc = new SessionProcesses(); }
                return _sessionProc; 
            }
        }
        #endregion

        #region ReportProcesses
        private static ReportProcesses _reportProc = null;

        private static ReportProcesses ReportProcesses
        {
            get
            {
                // Reset to null by the last Dispose, after which this getter creates a new one.
                if (_reportProc == null) { _reportProc = new ReportProcesses(); }
                return _reportProc;
            }
        }
        #endregion

        #endregion

        #region Methods

        #region GetAllReports
        public List<IPReportList> GetAllReports()
        {
            return ReportProcesses.GetAllReports(MyConnectionString);
        }
        #endregion

        #region GetAllParcReports
        public List<IPReportList> GetAllParcReports()
        {
            return ReportProcesses.GetAllParcReports(MyConnectionString);
        }
        #endregion

        #region GetAllSolidReports
        public List<IPReportList> GetAllSolidReports()
        {
            return ReportProcesses.GetAllSolidReports(MyConnectionString);
        }
        #endregion

        #region GetIPReportCustomListById
        public IPReportCustomList GetIPReportCustomListById(string ipReportCustomListId)
        {
            return ReportProcesses.GetIPReportCustomListById(MyConnectionString, ipReportCustomListId);
        }
        #endregion

        #region GetITLetterModelById
        public ITLetterModel GetITLetterModelById(string itLetterModelId)
        {
            return ReportProcesses.GetITLetterModelById(MyConnectionString, itLetterModelId);
        }
        #endregion

        #region GetListITReportFieldsByIPReportListId
        public List<ITReportFields> GetListITReportFieldsByIPReportListId(string ipReportListId)
        {
            return ReportProcesses.GetListITReportFieldsByIPReportListId(MyConnectionString, ipReportListId);
        }
        #endregion

        #region FillDataset
        public DataSet FillDataset(string dbParc, string reqSQL)
        {
            // Resolves the parc database as SolidParcDB. The relation list is passed by reference,
            // so this call can fill the entry that the next lines look up.
            AppConnectionString connSQLParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,AppConnectionString.EDatabaseType.SolidParcDB, ref ReportService._connDBList, ref ReportService._relationsBetweenDB);

            string dbBuisiness = string.Empty;
            // The Exists check comes first because Find returns a default pair with a null Value
            // when nothing matches. If there are duplicate keys, Find takes the first.
            if ((ReportService._relationsBetweenDB != null) && (ReportService._relationsBetweenDB.Exists(kvp => kvp.Key == dbParc)))
            {
                // Example: if the list holds the pair P1→B1 and dbParc is P1, dbBuisiness becomes
                // B1. With no matching key it stays empty.
                dbBuisiness = ReportService._relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            // Resolves the related business database as SolidDB, using the same shared cache and
            // relation list. When no relation was found, the name passed in is empty.
            AppConnectionString connSQLBusiness = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbBuisiness,AppConnectionString.EDatabaseType.SolidDB, ref ReportService._connDBList, ref ReportService._relationsBetweenDB);

            // The query runs only on the parc connection. The SQL text goes through exactly as the
            // caller passed it.
            return ReportProcesses.FillDataset(connSQLParc, reqSQL);
        }
        #endregion

        #region DeleteIPReportListById
        public void DeleteIPReportListById(string ipReportListId)
        {
            ReportProcesses.DeleteIPReportListById(MyConnectionString, ipReportListId);
        }
        #endregion

        #region DeleteIPReportCustomListById
        public void DeleteIPReportCustomListById(string ipReportCustomListId)
        {
            ReportProcesses.DeleteIPReportCustomListById(MyConnectionString, ipReportCustomListId);
        }
        #endregion

        #region DeleteListITReportFields
        public void DeleteListITReportFields(List<ITReportFields> listITReportFields)
        {
            ReportProcesses.DeleteListITReportFields(MyConnectionString, listITReportFields);
        }
        #endregion

        #region AddReportToFavorites
        public string AddReportToFavorites(IPReportList ipReportList, IPReportCustomList ipReportCustomList, List<ITReportFields> listITReportFields, string paramUserID)
        {
            return ReportProcesses.AddReportToFavorites(MyConnectionString, ipReportList, ipReportCustomList, listITReportFields, paramUserID);
        }
        #endregion

        #region GetIPReportListById
        public IPReportList GetIPReportListById(string ipReportListId)
        {
            return ReportProcesses.GetIPReportListById(MyConnectionString, ipReportListId);
        }
        #endregion

        #region SaveIPReportList
        public string SaveIPReportList(IPReportList ipReportList)
        {
            return ReportProcesses.SaveIPReportList(MyConnectionString, ipReportList);
        }
        #endregion

        #region SaveListITReportFields
        public List<string> SaveListITReportFields(List<ITReportFields> listITReportFields)
        {
           List<string> liteReportFieldsIds = null;

           // A null or empty list skips the processes call entirely, and the method returns null
           // instead of an empty list.
           if (listITReportFields != null && listITReportFields.Count > 0)
           {
               liteReportFieldsIds = ReportProcesses.SaveListITReportFields(MyConnectionString, listITReportFields);
           }

           return liteReportFieldsIds;
        }
        #endregion

        #region SaveITReportFields
        public string SaveITReportFields(ITReportFields iTReportFields)
        {
            return ReportProcesses.SaveITReportFields(MyConnectionString, iTReportFields);
        }
        #endregion

        #region CreateFavoritFromSQLQuery
        public string CreateFavoritFromSQLQuery(string SQLQuery, string paramUserID, bool isParcReport)
        {
            return ReportProcesses.CreateFavoritFromSQLQuery(MyConnectionString, SQLQuery, paramUserID, isParcReport);
        }
        #endregion

        #region SaveReportCustomList
        public string SaveReportCustomList(IPReportCustomList iPReportCustomList)
        {
            return ReportProcesses.SaveReportCustomList(MyConnectionString, iPReportCustomList);
        }
        #endregion

        #region GetAllTLetterModels
        public List<ITLetterModel> GetAllTLetterModels(bool widthSolidModels, bool widthParcModels)
        {
            // Calls a static member on the process type, so the cached ReportProcesses instance is
            // neither created nor used. The two flags choose which model families are included.
            return SL_Processes.Processes.ReportProcesses.GetAllTLetterModels(MyConnectionString, widthSolidModels, widthParcModels);
        }
        #endregion

        #region SaveITLetterModel
        public string SaveITLetterModel(ITLetterModel iTLetterModel)
        {
            // Static call like GetAllTLetterModels. It returns what the processes method returns
            // for the saved model.
            return SL_Processes.Processes.ReportProcesses.SaveITLetterModel(MyConnectionString, iTLetterModel);
        }

        #endregion

        #region DeleleITLetterModel
        public bool DeleleITLetterModel(ITLetterModel iTLetterModel)
        {
            // Static call as well. The bool comes straight from the processes method.
            return SL_Processes.Processes.ReportProcesses.DeleleITLetterModel(MyConnectionString, iTLetterModel);
        }
        #endregion


        #region Dispose()
        /// <summary>
        /// Static lock that guards the instance count and the reset of the cached processes object
        /// for all ReportService instances.
        /// </summary>
        private static readonly object _procLock = new object();
        private static int _instanceCount = 0;
        /// <summary>
        /// Per instance, so each service lowers the shared count only once, however many times
        /// Dispose is called.
        /// </summary>
        private bool _disposed = false;

        public ReportService()
        {
            lock (_procLock)
            {
                _instanceCount++;
            }
        }

        public void Dispose()
        {
            lock (_procLock)
            {
                if (_disposed)
                    return;
                _disposed = true;
                _instanceCount--;
                // When the last live instance goes, the cached reference is only set to null,
                // without any Dispose call on the object. The next access through the property
                // builds a new ReportProcesses.
                if (_instanceCount == 0)
                {
                    _reportProc = null;
                }
            }
        }
        #endregion

        #endregion
    }

}

/*
 * Serves enterprise queries for a named database. Each method first resolves a SolidDB connection
 * for that database, starting from the instance's MyConnectionString, then runs the query through
 * one static EnterpriseProcesses object that is shared by all instances and created on first use.
 * The connection cache and the database relation list are static too, and passed by reference on
 * every lookup, so one instance's lookups fill them for the others. The constructor and Dispose
 * count live instances; disposing the last one disposes the shared processes object and clears it.
 */
using SL_ContractServices.Contracts;
using SL_Processes.Processes;
using SL_Tools.Connection;
using System;
using System.Collections.Generic;
using SL_Exception;
using SL_IContainers.IObjects;
using SL_Tools.Conversion;


namespace SL_Services.Services
{
    [ExceptionBehaviorAttribute]
    public class EnterpriseService : IEnterpriseService, IDisposable
    {
        #region Variables
        /// <summary>
        /// Shared by all instances. Cleared by Dispose once no instance is left, after which the
        /// next read of the property creates a new one.
        /// </summary>
        private static EnterpriseProcesses _entProc = null;
        private AppConnectionString _connStr = null;
        /// <summary>
        /// Both lists start as null and go by reference into GetConnectionStringForDatabase, so
        /// whatever that call stores in them is shared by all instances and reused on later calls.
        /// </summary>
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

        #region EnterpriseProcesses
        private static EnterpriseProcesses EnterpriseProcesses
        {
            get 
            {
                if (_entProc == null) { _entProc = new EnterpriseProcesses(); }
                return _entProc;
            }
        }
        #endregion

        #region SessionProcesses
        private static SessionProcesses _sessionProc = null;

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
        #endregion

        #endregion

        #region Methods

        #region GetAllEnterpriseOfDb
        public List<IEnterprise> GetAllEnterpriseOfDb(string db)
        {
            List<SL_Business.Objects.Enterprise> _listEnterprises = null;

            // The connection is resolved again on every call. Its starting point is this
            // instance's MyConnectionString, and its target is db as a SolidDB database.
            AppConnectionString connSQL = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref EnterpriseService._connDBList, ref EnterpriseService._relationsBetweenDB);

            _listEnterprises = EnterpriseProcesses.GetAll(connSQL);

            // The processes layer returns concrete business objects, and the converter turns them
            // into the interface-typed list that the contract returns.
            return ObjectConverter.GetListObjectsOutListFromInList<IEnterprise, SL_Business.Objects.Enterprise>(_listEnterprises);
        }
        #endregion

        #region GetAllActivatedEnterpriseOfDb
        public List<IEnterprise> GetAllActivatedEnterpriseOfDb(string db)
        {
            List<SL_Business.Objects.Enterprise> _listEnterprises = null;

            AppConnectionString connSQL = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref EnterpriseService._connDBList, ref EnterpriseService._relationsBetweenDB);

            _listEnterprises = EnterpriseProcesses.GetAllActivatedEnterpriseOfDb(connSQL);

            return ObjectConverter.GetListObjectsOutListFromInList<IEnterprise, SL_Business.Objects.Enterprise>(_listEnterprises);
        }
        #endregion

        #region GetEnterpriseCountOfDb
        public int GetEnterpriseCountOfDb(string db)
        {
            int entCount = 0;

            AppConnectionString connSQL = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref EnterpriseService._connDBList, ref EnterpriseService._relationsBetweenDB);

            // Loads the full list and counts it, so the number always matches the length of
            // GetAllEnterpriseOfDb for the same database.
            entCount = EnterpriseProcesses.GetAll(connSQL).Count;

            return entCount;
        }
        #endregion

        #region Dispose()
        private static readonly object _procLock = new object();
        private static int _instanceCount = 0;
        private bool _disposed = false;

        public EnterpriseService()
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
                // Example: three live services, each disposed once, bring the count to 0 on the
                // third call. Only that call disposes the shared processes object and sets it to
                // null.
                if (_instanceCount == 0 && _entProc != null)
                {
                    _entProc.Dispose();
                    _entProc = null;
                }
            }
        }
        #endregion
        #endregion
    }
}

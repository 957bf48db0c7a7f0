/*
 * Serves wage-related records (monthly person information, week types, contract wage settings,
 * calculation data and contract lists) by turning a database identifier into a connection string
 * and handing each read, save or delete to a shared processes object. Callers exchange
 * interface-typed objects; ObjectConverter maps them to and from the concrete business types the
 * processes layer works with. The base connection string and two lists used to resolve
 * per-database connection strings are static, so every instance shares them, and
 * SetAppConnectionString is the only place that creates those lists. The processes object is also
 * static, created on first use and disposed when the last live instance is disposed. Most methods
 * let exceptions propagate, while the last three catch them, log them and return their default
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_TOOLS = SL_Tools;

using SL_Processes.Processes;

using BriveVan.Processes;
using SL_ContractServicesTransport.Contracts;
using RenteFen.Services;
using MisaFen.IObjects;


using SL_Exception;
using SL_Tools.Conversion;
using SoltaRix.Objects;
using Solid.Tools.Logs;
using SL_Business.Objects;
using SL_IContainers.IObjectsDAL;




namespace RenteFen.Services
{

    [ExceptionBehavior]
    public class WageTrpService : IWageTrpService, IDisposable
    {
        /// <summary>
        /// Static, so it holds one value for the whole process rather than one per service
        /// instance.
        /// </summary>
        static SL_TOOLS.Connection.AppConnectionString _connStr = null;
        /// <summary>
        /// Passed by ref into every GetConnectionStringForDatabase call, so whatever that call
        /// stores or replaces here stays in place for later calls and for every instance.
        /// </summary>
        static List<KeyValuePair<string, SL_TOOLS.Connection.AppConnectionString>> _connDBList = null;
        /// <summary>
        /// Like _connDBList, this is shared across instances and handed by ref to each connection
        /// lookup.
        /// </summary>
        static List<KeyValuePair<string, string>> _relationsBetweenDB = null;

        /// <summary>
        /// Reads and writes the static field, so setting it through one instance changes the
        /// connection string seen by all instances.
        /// </summary>
        public SL_TOOLS.Connection.AppConnectionString MyConnectionString
        {
            get { return _connStr; }
            set { _connStr = value; }
        }
        /// <summary>
        /// A null or empty value changes nothing. Any non-empty value replaces the base connection
        /// string and starts both lists empty, discarding entries stored under the previous base
        /// string.
        /// </summary>
        public static void SetAppConnectionString(string connValue)
        {
            if (string.IsNullOrEmpty(connValue) == false)
            {
                _connStr = new SL_TOOLS.Connection.AppConnectionString(connValue);
                _connDBList = new List<KeyValuePair<string, SL_TOOLS.Connection.AppConnectionString>>();
                _relationsBetweenDB = new List<KeyValuePair<string, string>>();
            }
        }

        static SessionProcesses _sessionProc = null;
        /// <summary>
        /// Created on first access and then reused by every instance and every call.
        /// </summary>
        public static SessionProcesses SessionProcesses { get { if (_sessionProc == null) _sessionProc = new SessionProcesses(); return _sessionProc; } }


        /// <summary>
        /// One processes object shared by all instances; its lifetime is tied to _instanceCount
        /// rather than to any single instance.
        /// </summary>
        static WageTrpProcesses _WageProc = null;
        /// <summary>
        /// Guards _instanceCount and the disposal of _WageProc, so construction and disposal on
        /// different threads do not interleave their updates.
        /// </summary>
        static readonly object _procLock = new object();
        /// <summary>
        /// Number of constructed instances that have not yet been disposed.
        /// </summary>
        static int _instanceCount = 0;
        /// <summary>
        /// Per-instance flag that makes repeated Dispose calls on the same instance count only
        /// once.
        /// </summary>
        bool _disposed = false;

        public WageTrpService()
        {
            // Each new instance counts as a user of the shared processes object until it is
            // disposed.
            lock (_procLock) { _instanceCount++; }
        }
        /// <summary>
        /// Every method below reaches the processes layer through this getter rather than through
        /// the field.
        /// </summary>
        static WageTrpProcesses WageTrpProcesses { get { if (_WageProc == null) _WageProc = new WageTrpProcesses(); return _WageProc; } }

        /// <summary>
        /// Disposing the last live instance disposes the shared static processes object;
        /// the next call through WageTrpProcesses lazily builds a new one.
        /// </summary>
        public void Dispose()
        {
            lock (_procLock)
            {
                // Without this check, a second Dispose on the same instance would decrement the
                // count again and could dispose the object while other instances still use it.
                if (_disposed) return;
                _disposed = true;
                _instanceCount--;
                // Example: two live instances give a count of 2. Disposing the first drops it to 1
                // and nothing is disposed. Disposing the second drops it to 0 and disposes the
                // shared object.
                if (_instanceCount == 0 && _WageProc != null)
                {
                    _WageProc.Dispose();
                    _WageProc = null;
                }
            }
        }

        /// <summary>
        /// Returns null when nothing is found; otherwise returns the record converted to its
        /// interface type.
        /// </summary>
        public IRWageInter_PersonInformationMonth GetIRWageInter_PersonInformationMonthByPersonIdAndDtRefMonth(string dbSolid, string idPerson, DateTime dtRefMonth)
        {
            IRWageInter_PersonInformationMonth result = null;

            // Resolves the connection string for the given database id from the static base string
            // and cached lists.
            var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            var personInformationMonth = WageTrpProcesses.GetIRWageInter_PersonInformationMonthByPersonIdAndDtRefMonth(connStr, idPerson, dtRefMonth);
            // A record whose PkId is null or empty is treated the same as no record, so the caller
            // gets null.
            if (personInformationMonth != null && string.IsNullOrEmpty(personInformationMonth.PkId) == false)
            {
                result = SL_TOOLS.Conversion.ObjectConverter.GetOutObjectFromInObject<IRWageInter_PersonInformationMonth, RWageInter_PersonInformationMonth>(personInformationMonth);
            }
           
           
            return result;


        }

        /// <summary>
        /// Returns null, not an empty list, when the processes layer returns nothing.
        /// </summary>
        public List<IRWageInter_PersonInformationMonth> GetIRWageInter_PersonInformationMonthByPersonId(string dbSolid, string idPerson)
        {
            List<IRWageInter_PersonInformationMonth> result = null;


            var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            List<RWageInter_PersonInformationMonth> list = WageTrpProcesses.GetIRWageInter_PersonInformationMonthByPersonId(connStr, idPerson);

            if (list != null && list.Count > 0)
            {
                result = ObjectConverter.GetListObjectsOutListFromInList<IRWageInter_PersonInformationMonth, RWageInter_PersonInformationMonth>(list);
            }

            return result;
        }

        /// <summary>
        /// Does not check the input for null before resolving the connection and calling the
        /// processes layer; the returned string is whatever
        /// SaveIRWageInter_PersonInformationMonthInDb returns.
        /// </summary>
        public string SaveIRWageInter_PersonInformationMonthInDb(string dbSolid, IRWageInter_PersonInformationMonth iRWageInter_PersonInformationMonth)
        {

            var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            RWageInter_PersonInformationMonth BbizObj = ObjectConverter.GetOutObjectFromInObject<RWageInter_PersonInformationMonth, IRWageInter_PersonInformationMonth>(iRWageInter_PersonInformationMonth);

            return WageTrpProcesses.SaveIRWageInter_PersonInformationMonthInDb(connStr, iRWageInter_PersonInformationMonth);

           
        }

        /// <summary>
        /// Returns false without calling the processes layer unless the object is non-null and has
        /// a non-empty PkId.
        /// </summary>
        public bool DeleteIRWageInter_PersonInformationMonthInDb(string dbSolid, IRWageInter_PersonInformationMonth iRWageInter_PersonInformationMonth)
        {
            bool result = false;

           

            RWageInter_PersonInformationMonth BbizObj = null;

            // Unlike the other delete methods, this one resolves the connection string before
            // checking the input.
            var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);


            if (iRWageInter_PersonInformationMonth != null && string.IsNullOrEmpty(iRWageInter_PersonInformationMonth.PkId) == false)
            {
                BbizObj = ObjectConverter.GetOutObjectFromInObject<RWageInter_PersonInformationMonth, IRWageInter_PersonInformationMonth>(iRWageInter_PersonInformationMonth);

                result = WageTrpProcesses.DeleteIRWageInter_PersonInformationMonthInDb(connStr, BbizObj);

            }

            return result;



        }

        /// <summary>
        /// Returns an empty list, not null, when the database returns nothing.
        /// </summary>
        public List<IPWageInter_WeeksTypes> GetAllIPWageInter_WeeksTypesOfDB(string dbSolid)
        {
            var result = new List<IPWageInter_WeeksTypes>();

            List<PWageInter_WeeksTypes> pList = null;

            var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            pList = WageTrpProcesses.GetAllPWageInter_WeeksTypesOfDB(connStr);

			if (pList != null && pList.Count > 0)
			{
				// Sort it
				pList = pList.OrderBy(w => w.Label).ToList();

				result = SL_TOOLS.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IPWageInter_WeeksTypes, PWageInter_WeeksTypes>(pList);
			}

            return result;
        }

        /// <summary>
        /// Requires a non-null object with a non-empty PkId; otherwise it returns false and never
        /// resolves a connection.
        /// </summary>
        public bool DeleteIPWageInter_WeeksTypesInDB(string dbSolid, IPWageInter_WeeksTypes iPWageInter_WeeksTypes)
        {
            bool result = false;

            PWageInter_WeeksTypes BbizObj = null;

            if (iPWageInter_WeeksTypes != null && string.IsNullOrEmpty(iPWageInter_WeeksTypes.PkId) == false)
            {
                BbizObj = ObjectConverter.GetOutObjectFromInObject<PWageInter_WeeksTypes, IPWageInter_WeeksTypes>(iPWageInter_WeeksTypes);

                var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                result = WageTrpProcesses.DeletePWageInter_WeeksTypesInDB(connStr, BbizObj);
            }


            return result;
        }

        /// <summary>
        /// A null input returns an empty string without touching the database. There is no PkId
        /// check here, unlike the delete methods.
        /// </summary>
        public string SaveIPWageInter_WeeksTypesInDB(string dbSolid, IPWageInter_WeeksTypes iPWageInter_WeeksTypes)
        {
            string result = string.Empty;

            PWageInter_WeeksTypes BbizObj = null;

            if (iPWageInter_WeeksTypes != null)
            {
                var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                BbizObj = ObjectConverter.GetOutObjectFromInObject<PWageInter_WeeksTypes, IPWageInter_WeeksTypes>(iPWageInter_WeeksTypes);


                result = WageTrpProcesses.SavePWageInter_WeeksTypesInDB(connStr, BbizObj);
            }

            return result;
        }

        /// <summary>
        /// Returns an empty list, not null, when nothing matches the person and date range.
        /// </summary>
        public List<ITWageInter_WeeksTypes> LoadListITWageInter_WeeksTypes_ByPersonOfPeriodOfDB(string dbSolid, string personId, DateTime beginDate, DateTime endDate)
        {
            var result = new List<ITWageInter_WeeksTypes>();

            var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            // beginDate and endDate are passed through unchanged; how the range bounds are applied
            // is decided by the processes layer.
            List<TWageInter_WeeksTypes> biz = WageTrpProcesses.LoadListTWageInter_WeeksTypes_ByPersonOfPeriodOfDB(connStr, personId, beginDate, endDate);

            if (biz != null && biz.Count > 0)
            {
                result = ObjectConverter.GetListObjectsOutListFromInList<ITWageInter_WeeksTypes, TWageInter_WeeksTypes>(biz);
            }

            return result;


        }

        /// <summary>
        /// Same guard as the other deletes: a null object or an empty PkId returns false with no
        /// database call.
        /// </summary>
        public bool DeleteITWageInter_WeeksTypesInDB(string dbSolid, ITWageInter_WeeksTypes iTWageInter_WeeksTypes)
        {
            bool result = false;

            TWageInter_WeeksTypes BbizObj = null;

            if (iTWageInter_WeeksTypes != null && string.IsNullOrEmpty(iTWageInter_WeeksTypes.PkId) == false)
            {
                BbizObj = ObjectConverter.GetOutObjectFromInObject<TWageInter_WeeksTypes, ITWageInter_WeeksTypes>(iTWageInter_WeeksTypes);

                var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                result = WageTrpProcesses.DeleteTWageInter_WeeksTypesInDB(connStr, BbizObj);
            }

            return result;
        }

        /// <summary>
        /// A null input returns an empty string; any other input is converted and saved, and the
        /// processes layer's string is returned.
        /// </summary>
        public string SaveITWageInter_WeeksTypesInDB(string dbSolid, ITWageInter_WeeksTypes iTWageInter_WeeksTypes)
        {
            string result = string.Empty;

            TWageInter_WeeksTypes BbizObj = null;

            if (iTWageInter_WeeksTypes != null)
            {
                var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                BbizObj = ObjectConverter.GetOutObjectFromInObject<TWageInter_WeeksTypes, ITWageInter_WeeksTypes>(iTWageInter_WeeksTypes);

                result = WageTrpProcesses.SaveTWageInter_WeeksTypesInDB(connStr, BbizObj);
            }

            return result;
        }

        /// <summary>
        /// An empty id returns null without resolving a connection; a missing record also yields
        /// null.
        /// </summary>
        public IPContractsWageInter GetIPContractsWageInterById(string dbSolid, string id_IPContractsWageInter)
        {
            IPContractsWageInter result = null;

            PContractsWageInter biz = null;

            if (string.IsNullOrEmpty(id_IPContractsWageInter) == false)
            {

                var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                biz = WageTrpProcesses.GetPContractsWageInterById(connStr, id_IPContractsWageInter);

                if (biz != null)
                {
                    result = ObjectConverter.GetOutObjectFromInObject<IPContractsWageInter, PContractsWageInter>(biz);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns an empty string for null input; otherwise returns the string produced by
        /// SavePContractsWageInterInDB.
        /// </summary>
        public string SaveIPContractsWageInterInDB(string dbSolid, IPContractsWageInter iPContractsWageInter)
        {
            string result = string.Empty;

            PContractsWageInter biz = null;

            if (iPContractsWageInter != null)
            {
                var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                biz = ObjectConverter.GetOutObjectFromInObject<PContractsWageInter, IPContractsWageInter>(iPContractsWageInter);

                result = WageTrpProcesses.SavePContractsWageInterInDB(connStr, biz);
            }

            return result;
        }

        /// <summary>
        /// Deletes only objects that carry a non-empty PkId; any other input gives false.
        /// </summary>
        public bool DeleteIPContractsWageInterInDB(string dbSolid, IPContractsWageInter iPContractsWageInter)
        {
            bool result = false;

            PContractsWageInter biz = null;

            if (iPContractsWageInter != null && string.IsNullOrEmpty(iPContractsWageInter.PkId) == false)
            {
                biz = ObjectConverter.GetOutObjectFromInObject<PContractsWageInter, IPContractsWageInter>(iPContractsWageInter);

                var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                result = WageTrpProcesses.DeletePContractsWageInterInDB(connStr, biz);
            }


            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when no calculation data is found for the person and
        /// period.
        /// </summary>
        public List<IRCalDatasWageInter> LoadListIRCalDatasWageInter_ByPersonOfPeriod(string dbSolid, string personId, DateTime beginDate, DateTime endDate)
        {
            List<IRCalDatasWageInter> result = null;

            List<RCalDatasWageInter> list = null;

            var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            list = WageTrpProcesses.LoadListRCalDatasWageInter_ByPersonOfPeriod(connStr, personId, beginDate, endDate);

            if (list != null && list.Count > 0)
            {
                result = ObjectConverter.GetListObjectsOutListFromInList<IRCalDatasWageInter, RCalDatasWageInter>(list);
            }


            return result;
        }

        /// <summary>
        /// Null or empty input returns null. Otherwise the whole list is converted and handed to
        /// the processes layer in one call, which returns the list of strings.
        /// </summary>
        public List<string> SaveListIRCalDatasWageInterInDb(string dbSolid, List<IRCalDatasWageInter> listIRCalDatasWageInter)
        {


            List<string> result = null;

            List<RCalDatasWageInter> list = null;

            if (listIRCalDatasWageInter != null && listIRCalDatasWageInter.Count > 0)
            {
                list = ObjectConverter.GetListObjectsOutListFromInList<RCalDatasWageInter, IRCalDatasWageInter>(listIRCalDatasWageInter);

                var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                result = WageTrpProcesses.SaveListRCalDatasWageInterInDb(connStr, list);
            }


            return result;
        }

        /// <summary>
        /// Null or empty input returns false; otherwise the entire list goes to the processes layer
        /// in a single delete call.
        /// </summary>
        public bool DeleteListIRCalDatasWageInterInDb(string dbSolid, List<IRCalDatasWageInter> listIRCalDatasWageInter)
        {
            bool result = false;

            List<RCalDatasWageInter> list = null;
            if (listIRCalDatasWageInter != null && listIRCalDatasWageInter.Count > 0)
            {
                list = ObjectConverter.GetListObjectsOutListFromInList<RCalDatasWageInter, IRCalDatasWageInter>(listIRCalDatasWageInter);

                var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                result = WageTrpProcesses.DeleteListRCalDatasWageInterInDb(connStr, list);
            }

            return result;
        }

        /// <summary>
        /// An empty group id returns null without a database call. Any exception is logged and
        /// swallowed, so null can mean either no data or a failure.
        /// </summary>
        public List<KeyValuePair<string, DateTime>> GetListKvpContractsEffectDateByID_FCOG_ContractsGroups(string solidDatabaseId, string iD_FCOG_ContractsGroups)
        {
            List<KeyValuePair<string, DateTime>> result = null;

            try
            {
                if (string.IsNullOrEmpty(iD_FCOG_ContractsGroups) == false)
                {
                    var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDatabaseId, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                    result = WageTrpProcesses.GetListKvpContractsEffectDateByID_FCOG_ContractsGroups(connStr, iD_FCOG_ContractsGroups);
                }

            }
            catch (Exception ex)
            {

                // The log text is the throwing method's declaring type name, a newline, the method
                // name followed by "() ", then the message and the stack trace.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }


        /// <summary>
        /// An empty contract id returns null. Exceptions are logged in the same format as above and
        /// the method returns null.
        /// </summary>
        public List<P_ContractsOthertime> GetListP_ContractsOthertimes(string solidDatabaseId, string fContratId)
        {
            List<P_ContractsOthertime> result = null;

            try
            {
                if (string.IsNullOrEmpty(fContratId) == false)
                {
                    var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDatabaseId, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                    result = WageTrpProcesses.GetListP_ContractsOthertimes(connStr, fContratId);
                }
            }
            catch (Exception ex)
            {

                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;

        }

        /// <summary>
        /// Proceeds only when personId is set and at least one of the group name or code id is set.
        /// Example: personId "p1", empty name, code "C" proceeds; personId "p1" with both empty
        /// returns false.
        /// </summary>
        public bool SetPersonContractGroupByFContractsGroupsName(string solidDatabaseId, string personId, string fContractsGroupsName, string fContractsGroupsCodeId)
        {
            bool result = false;

            try
            {
                if (string.IsNullOrEmpty(personId) == false && (string.IsNullOrEmpty(fContractsGroupsName) == false || string.IsNullOrEmpty(fContractsGroupsCodeId) == false))
                {
                    var connStr = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDatabaseId, SL_TOOLS.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                    result = WageTrpProcesses.SetPersonContractGroupByFContractsGroupsName(connStr, personId, fContractsGroupsName, fContractsGroupsCodeId);
                }

            }
            catch (Exception ex)
            {

                // Any exception is logged here and the method returns false, the same result as
                // invalid input.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }


            return result;
        }


    }
}

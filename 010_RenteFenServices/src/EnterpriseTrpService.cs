/*
 * Turns service calls keyed by a database name into calls on a shared EnterpriseTrpProcesses
 * object, converting the returned business objects to their interface types where the contract
 * asks for them. Nearly every method first calls SessionProcesses.GetConnectionStringForDatabase.
 * That call derives a connection string from this instance's MyConnectionString, the database name
 * and a database type, and receives two static lists by reference, so those lists are shared by
 * all instances. Methods that need both a Parc database and its paired SolidDB database resolve
 * the Parc one first, then look up the paired name in _relationsBetweenDB and resolve that. A
 * static user counter, raised in the constructor and lowered in Dispose, decides when the shared
 * processes object is disposed.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using SL_Tools.Connection;
using SL_Tools.Conversion;
using SoltaRix.Objects;
using BriveVan.Processes;
using MisaFen.IObjects;
using QualaZo.IObjectsDAL;
using SL_IContainers.IObjectsDAL;
using SL_ContractServicesTransport.Contracts;
using SL_Exception;
using SL_Processes.Processes;
using SL_Business.Objects;

#endregion



namespace RenteFen.Services
{
    /// <summary>
    /// Per-instance state is only MyConnectionString and the disposed flag. The processes objects
    /// and both lookup lists are static, so every instance in the process reads and writes the same
    /// ones. The shared EnterpriseTrpProcesses is released only after every constructed instance
    /// has been disposed once, because the counter reaches zero only then.
    /// </summary>
    [ExceptionBehavior]
    public class EnterpriseTrpService : IEnterpriseTrpService, IDisposable
    {
        //*****************************Attributes****************************************

        private AppConnectionString _connStr = null;

        /// <summary>
        /// Static list of pairs of database name and connection string. Nothing in this class reads
        /// it directly. It is only passed by reference to GetConnectionStringForDatabase, which may
        /// replace the list reference because the parameter is ref, and any such change is then
        /// seen by every instance.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        /// <summary>
        /// Static pairs whose Key is matched against a Parc database name and whose Value is then
        /// resolved as a SolidDB database name. It is passed by reference to
        /// GetConnectionStringForDatabase, and the Parc methods read it right after that call, so
        /// whatever the call stored there is already visible to their lookup.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;

        #region Properties

        /// <summary>
        /// Set by the caller. Each data method reads the current value at call time and passes it
        /// unchanged as the first argument of GetConnectionStringForDatabase, so changing it
        /// between calls redirects the following calls.
        /// </summary>
        public AppConnectionString MyConnectionString
        {
            get
            {
                return _connStr;
            }
            set
            {
                _connStr = value;
            }
        }

        #endregion

        #region Singleton Objects

        #region EnterpriseProcesses

        /// <summary>
        /// Single EnterpriseTrpProcesses shared by all instances. The property below creates it
        /// lazily, and Dispose disposes and clears it once the user count drops to zero.
        /// </summary>
        private static EnterpriseTrpProcesses _entProc = null;
        /// <summary>
        /// Guards the increment in the constructor and the decrement, dispose and clear in Dispose,
        /// so two instances changing the count at the same moment cannot lose an update.
        /// </summary>
        private static readonly object _entProcLock = new object();
        /// <summary>
        /// Number of constructed instances not yet disposed. Example: creating A and B gives 2.
        /// A.Dispose gives 1 and keeps _entProc. B.Dispose gives 0 and disposes it.
        /// </summary>
        private static int _entProcUsers = 0;
        /// <summary>
        /// Kept per instance, so each instance lowers _entProcUsers at most once, however often
        /// Dispose is called on it.
        /// </summary>
        private bool _isDisposed = false;

        /// <summary>
        /// Registers this instance as a user of the shared processes object. It does not create
        /// that object; creation waits until a method first reads the EnterpriseTrpProcesses
        /// property.
        /// </summary>
        public EnterpriseTrpService()
        {
            lock (_entProcLock)
            {
                _entProcUsers++;
            }
        }

        /// <summary>
        /// Returns the shared instance. It builds a new one on first read, and again after Dispose
        /// has set the field back to null. Every data method reaches the processes layer through
        /// this property, never through the field.
        /// </summary>
        private static EnterpriseTrpProcesses EnterpriseTrpProcesses
        {
            get { return _entProc ?? (_entProc = new EnterpriseTrpProcesses()); }
        }

        #endregion
        #region SessionProcesses

        private static SessionProcesses _sessionProc = null;
        /// <summary>
        /// Lazily built on first read and shared like the processes object. Unlike that object it
        /// is public and has no user count tied to it.
        /// </summary>
        public static SessionProcesses SessionProcesses
        {
            get { return _sessionProc ?? (_sessionProc = new SessionProcesses()); }
        }

        #endregion

        #endregion

        //***********************************************************************************

        #region Enterprise

        #region Trp

        public List<IEnterpriseTrp> GetAllEnterpriseOfDb(string db)
        {
            // Resolves db as a SolidDB database, loads the list through GetAll and converts the
            // EnterpriseTrp items to the IEnterpriseTrp contract type.
            List<EnterpriseTrp> enterpriseLst = null;

            // The two static lists go by reference, so this call may replace them for every
            // instance. The same resolution step opens every method below; only the database name
            // and the database type change.
            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    db,
                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            enterpriseLst = EnterpriseTrpProcesses.GetAll(connectionStringForDb);

            return ObjectConverter.GetListObjectsOutListFromInList<IEnterpriseTrp, EnterpriseTrp>(enterpriseLst);

        }

        /// <summary>
        /// Chooses between a full reload and an incremental load. The ref flag is both input and
        /// output. It is overwritten only when nbItemsLastCount is above zero; otherwise the
        /// caller's value is kept and still steers the branch below.
        /// </summary>
        public List<IEnterpriseTrp> GetAllEnterpriseOfDb_FromDtLastLoading(string db, 
                                                                        DateTime dtLastLoading,
                                                                        int nbItemsLastCount,
                                                                        ref bool isNbItemsCountChanged)
        {
            List<EnterpriseTrp> enterpriseLst = null;

            // Resolved as SolidDB before any decision, so the shared lists may be updated even
            // when the incremental path ends up fetching nothing new.
            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(     MyConnectionString,
                                                                         db,
                                                                         AppConnectionString.EDatabaseType.SolidDB,
                                                                         ref _connDBList,
                                                                         ref _relationsBetweenDB);
            // Only a positive previous count triggers the extra count query. Zero and negative
            // counts skip it.
            if (nbItemsLastCount > 0)
            {
                int nbItemsCurrentCount = EnterpriseTrpProcesses.GetEnterpriseTrpActiveCountOfDb(connectionStringForDb);
                // Worked example: previous count 12 with 13 active now gives true; 12 with 12
                // gives false. Only the active count is compared, so a change that leaves the
                // number of active enterprises the same does not set the flag.
                isNbItemsCountChanged = !(nbItemsCurrentCount == nbItemsLastCount);
            }

            // A changed count, or a previous count of zero, loads the full activated list.
            // Otherwise the processes call keyed on dtLastLoading is used. With a negative
            // previous count the branch depends only on the flag value the caller passed in.
            if (isNbItemsCountChanged || nbItemsLastCount == 0)
            {
                enterpriseLst = EnterpriseTrpProcesses.GetAllActivatedEnterpriseOfDb(connectionStringForDb);
            }
            else
            {
                // Incremental path. It is taken only when the previous count is positive and
                // equals the current active count, for example 12 against 12, or when the previous
                // count is negative and the caller passed false.
                enterpriseLst = EnterpriseTrpProcesses.GetAllEnterpriseOfDb_FromDtLastLoading(connectionStringForDb, dtLastLoading);
            }

            // Both branches end in the same conversion, so the caller cannot tell from the result
            // type which query ran; the ref flag is the only signal of a count change.
            return ObjectConverter.GetListObjectsOutListFromInList<IEnterpriseTrp, EnterpriseTrp>(enterpriseLst);

        }

        /// <summary>
        /// Loads enterprises with the id-and-name query and applies EnterpriseTrp.ControlEmptyImage
        /// to each one before conversion. The activated id-and-name method below returns its items
        /// without that pass.
        /// </summary>
        public List<IEnterpriseTrp> GetAllEnterpriseOfDbWithIdAndName(string db)
        {
            List<EnterpriseTrp> enterpriseLst = null;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    db,
                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            enterpriseLst = EnterpriseTrpProcesses.GetAllEnterpriseOfDbWithIdAndName(connectionStringForDb);

            // The null check keeps ForEach from being called on a null result. An empty list skips
            // the pass and goes to the converter as it is.
            if (enterpriseLst != null && enterpriseLst.Count > 0)
                enterpriseLst.ForEach(e => EnterpriseTrp.ControlEmptyImage(e));

            return ObjectConverter.GetListObjectsOutListFromInList<IEnterpriseTrp, EnterpriseTrp>(enterpriseLst);

        }

        /// <summary>
        /// Same shape as GetAllEnterpriseOfDb but calls the activated query of the processes layer.
        /// Its result is the same list the incremental loader fetches on a full reload.
        /// </summary>
        public List<IEnterpriseTrp> GetAllActivatedEnterpriseOfDb(string db)
        {
            List<EnterpriseTrp> enterpriseLst = null;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    db,
                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            enterpriseLst = EnterpriseTrpProcesses.GetAllActivatedEnterpriseOfDb(connectionStringForDb);

            return ObjectConverter.GetListObjectsOutListFromInList<IEnterpriseTrp, EnterpriseTrp>(enterpriseLst);

        }

        /// <summary>
        /// Activated counterpart of the id-and-name query. Unlike
        /// GetAllEnterpriseOfDbWithIdAndName, it converts the items without the ControlEmptyImage
        /// pass.
        /// </summary>
        public List<IEnterpriseTrp> GetAllActivatedEnterpriseOfDbWithIdAndName(string db)
        {
            List<EnterpriseTrp> enterpriseLst = null;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    db,
                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            enterpriseLst = EnterpriseTrpProcesses.GetAllActivatedEnterpriseOfDbWithIdAndName(connectionStringForDb);

            return ObjectConverter.GetListObjectsOutListFromInList<IEnterpriseTrp, EnterpriseTrp>(enterpriseLst);

        }

        /// <summary>
        /// Returns the value from GetEnterpriseTrpCountOfDb, not from
        /// GetEnterpriseTrpActiveCountOfDb, which the incremental loader uses. So this value is not
        /// the one that loader compares against nbItemsLastCount.
        /// </summary>
        public int GetEnterpriseCountOfDb(string db)
        {
            int nbItems = 0;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    db,
                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            nbItems = EnterpriseTrpProcesses.GetEnterpriseTrpCountOfDb(connectionStringForDb);

            return nbItems;
        }

        /// <summary>
        /// Forwards withPhoto to the processes layer and converts the single EnterpriseTrp to
        /// IEnterpriseTrp.
        /// </summary>
        public IEnterpriseTrp GetIEnterpriseTrpById(string db, string enterpriseId, bool withPhoto)
        {
            EnterpriseTrp enterprise = null;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    db,
                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            enterprise = EnterpriseTrpProcesses.GetIEnterpriseTrpById(connectionStringForDb, enterpriseId, withPhoto);

            return ObjectConverter.GetOutObjectFromInObject<IEnterpriseTrp, EnterpriseTrp>(enterprise);

        }

        /// <summary>
        /// Calls GetEnterpriseTrpById, which takes no photo flag. It is a different processes call
        /// from GetIEnterpriseTrpById above, although both look up by the same enterpriseId.
        /// </summary>
        public IEnterpriseTrp GetById(string db, string enterpriseId)
        {
            EnterpriseTrp enterprise = null;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    db,
                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            enterprise = EnterpriseTrpProcesses.GetEnterpriseTrpById(connectionStringForDb, enterpriseId);

            return ObjectConverter.GetOutObjectFromInObject<IEnterpriseTrp, EnterpriseTrp>(enterprise);

        }

        /// <summary>
        /// The only method that checks its input before resolving a connection. A null or empty
        /// code returns string.Empty without touching the shared lists or the database.
        /// </summary>
        public string GetEnterpriseIdByCode(string solidDb, string enterpriseCode)
        {
            string enterpriseId = string.Empty;
            if (string.IsNullOrEmpty(enterpriseCode) == false)
            {
                AppConnectionString connectionStringForSolidDb =
                        SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                        solidDb,
                                                                        AppConnectionString.EDatabaseType.SolidDB,
                                                                        ref _connDBList,
                                                                        ref _relationsBetweenDB);

                // Runs only for a non-empty code, and its return value replaces the initial
                // string.Empty.
                enterpriseId = EnterpriseTrpProcesses.GetEnterpriseIdByCode(connectionStringForSolidDb,
                                                          enterpriseCode);
            }
            // Returns the id found by the processes layer, or string.Empty when no code was given.
            return enterpriseId;
        }

        #endregion
        #region Parc

        /// <summary>
        /// Needs two connections: the Parc database named by dbParc and the SolidDB database paired
        /// with it in _relationsBetweenDB. The Parc connection is resolved first and the lookup
        /// follows it, so a pair stored by that call is already visible to the lookup.
        /// </summary>
        public List<IEnterpriseParc> GetAllEnterpriseParcOfDb(string dbParc)
        {
            List<EnterpriseParc> enterpriseParcLst = null;

            AppConnectionString connectionStringForDbParc =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                dbParc,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);
            //----------Get GSln-------------------------------------
            string dbSolidName = string.Empty;
            // Exists guards Find because List.Find returns default(KeyValuePair) when nothing
            // matches, and that default has a null Value. With the guard, an unknown dbParc leaves
            // the name as string.Empty. If several pairs share the key, Find takes the first one.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
                dbSolidName = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;

            // Resolved as SolidDB from the paired name, and passed before the Parc connection in
            // the processes call. If no pair was found, the empty name goes to
            // GetConnectionStringForDatabase as it is.
            AppConnectionString connectionStringForDbSolid =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                dbSolidName,
                                                                                AppConnectionString.EDatabaseType.SolidDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);
            //-------------------------------------------------------

            enterpriseParcLst = EnterpriseTrpProcesses.GetAllEnterpriseParcOfDb(connectionStringForDbSolid, connectionStringForDbParc);

            // Converts the EnterpriseParc list to IEnterpriseParc for the contract.
            return ObjectConverter.GetListObjectsOutListFromInList<IEnterpriseParc, EnterpriseParc>(enterpriseParcLst);

        }

        /// <summary>
        /// Same two-connection resolution as GetAllEnterpriseParcOfDb, with the SolidDB connection
        /// passed first. It then hands the converter a list of three property names along with the
        /// items.
        /// </summary>
        public List<IEnterpriseParc> GetAllEnterpriseParcWithNameAndVignetteOfDb(string dbParc)
        {
            List<EnterpriseParc> enterpriseParcLst = null;

            AppConnectionString connectionStringForDbParc =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                dbParc,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);
            //----------Get GSln-------------------------------------
            string dbSolidName = string.Empty;
            // Same guarded lookup. Example: when a pair has a Key equal to dbParc, its Value
            // becomes dbSolidName; otherwise the name stays string.Empty.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
                dbSolidName = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;

            AppConnectionString connectionStringForDbSolid =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                dbSolidName,
                                                                                AppConnectionString.EDatabaseType.SolidDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);
            //-------------------------------------------------------

            enterpriseParcLst = EnterpriseTrpProcesses.GetAllEnterpriseParcWithNameAndVignetteOfDb(connectionStringForDbSolid, connectionStringForDbParc);

            // The names are read from FkBusinessObject.PkIdPropertyName, Enterprise.NameFullStr
            // and Enterprise.EnterpriseVignetteFullStr rather than written as literals, so
            // renaming those members carries through here.
            List<string> propertyNameLst = new List<string>() { FkBusinessObject.PkIdPropertyName, Enterprise.NameFullStr, Enterprise.EnterpriseVignetteFullStr };

            // The only conversion in the class that passes property names; every other list method
            // uses the overload that takes the items alone.
            return ObjectConverter.GetListObjectsOutListFromInList<IEnterpriseParc, EnterpriseParc>(enterpriseParcLst, propertyNameLst.ToArray());

        }

        /// <summary>
        /// Single-item variant of the two-connection pattern. The id goes to the processes layer
        /// after the SolidDB and Parc connections, in that order.
        /// </summary>
        public IEnterpriseParc GetEnterpriseParcByIdOfDb(string dbParc, string enterpriseID)
        {
            EnterpriseParc enterpriseParc = null;

            AppConnectionString connectionStringForDbParc =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                dbParc,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);
            //----------Get GSln-------------------------------------
            string dbSolidName = string.Empty;
            // Same first-match lookup on dbParc; no pair leaves dbSolidName empty.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
                dbSolidName = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;

            AppConnectionString connectionStringForDbSolid =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                dbSolidName,
                                                                                AppConnectionString.EDatabaseType.SolidDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);
            //-------------------------------------------------------

            enterpriseParc = EnterpriseTrpProcesses.GetEnterpriseParcByIdOfDb(connectionStringForDbSolid, connectionStringForDbParc, enterpriseID);

            // Converts the single EnterpriseParc to IEnterpriseParc.
            return ObjectConverter.GetOutObjectFromInObject<IEnterpriseParc, EnterpriseParc>(enterpriseParc);
        }

        /// <summary>
        /// Saves through both connections and returns the string from SaveEnterpriseParcInDb
        /// unchanged. The incoming IEnterpriseParc is passed on without conversion.
        /// </summary>
        public string SaveEnterpriseParcInDb(string dbParc, IEnterpriseParc enterpriseParc)
        {
            AppConnectionString connectionStringForDbParc =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                dbParc,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);
            //----------Get GSln-------------------------------------
            string dbSolidName = string.Empty;
            // The save depends on this pairing, since the SolidDB connection it produces goes to
            // the processes layer together with the Parc one.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
                dbSolidName = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;

            AppConnectionString connectionStringForDbSolid =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                dbSolidName,
                                                                                AppConnectionString.EDatabaseType.SolidDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);
            //-------------------------------------------------------

            return EnterpriseTrpProcesses.SaveEnterpriseParcInDb(connectionStringForDbSolid, connectionStringForDbParc, enterpriseParc);
        }

        /// <summary>
        /// Unlike the other Parc methods, resolves only the SolidParcDB connection and skips the
        /// paired SolidDB lookup, so _relationsBetweenDB is not read here.
        /// </summary>
        public bool DeleteEnterpriseParcInDb(string db, string enterpriseParcId)
        {
            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    db,
                                                                    AppConnectionString.EDatabaseType.SolidParcDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            // Returns the processes layer's bool unchanged.
            return EnterpriseTrpProcesses.DeleteEnterpriseParcInDb(connectionStringForDb, enterpriseParcId);
        }


        #endregion
        #region Material

        /// <summary>
        /// Counts the materials of one enterprise using the Parc database named db and its paired
        /// SolidDB database.
        /// </summary>
        public int GetMaterialCountOfEnterpriseById(string db, string idEnterprise)
        {
            int materialCount = 0;

            // db is resolved as SolidParcDB, so it names a Parc database even though the parameter
            // is only called db. The relation lookup below matches keys against that same name.
            AppConnectionString connectionStringForDbReference =
                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                         db,
                                                                         AppConnectionString.EDatabaseType.SolidParcDB,
                                                                         ref _connDBList,
                                                                         ref _relationsBetweenDB);
            //----------Get GSln-------------------------------------
            string dbSolidName = string.Empty;
            // Same Key match on db as in the Parc methods; no pair leaves dbSolidName empty.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == db))
                dbSolidName = _relationsBetweenDB.Find(kvp => kvp.Key == db).Value;

            AppConnectionString connectionStringForDbSolid =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                dbSolidName,
                                                                                AppConnectionString.EDatabaseType.SolidDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            // Argument order differs from the Parc methods: here the Parc connection comes first
            // and the SolidDB connection second. Keep that order when editing either call.
            materialCount = EnterpriseTrpProcesses.GetMaterialCountOfEnterpriseById(connectionStringForDbReference, 
                                                                                        connectionStringForDbSolid, 
                                                                                        idEnterprise);
            return materialCount;
        }

        /// <summary>
        /// Same connection steps as GetMaterialCountOfEnterpriseById. It calls the processes count
        /// whose name restricts it to materials linked with an activity.
        /// </summary>
        public int GetMaterialLinkedWithActivityCountOfEnterpriseById(string db, string idEnterprise)
        {
            int materialCount = 0;

            AppConnectionString connectionStringForDbReference =
                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                         db,
                                                                         AppConnectionString.EDatabaseType.SolidParcDB,
                                                                         ref _connDBList,
                                                                         ref _relationsBetweenDB);
            //----------Get GSln-------------------------------------
            string dbSolidName = string.Empty;
            // Example: with a pair whose Key equals db, its Value is resolved as SolidDB;
            // otherwise the empty name is passed on.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == db))
                dbSolidName = _relationsBetweenDB.Find(kvp => kvp.Key == db).Value;

            AppConnectionString connectionStringForDbSolid =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                dbSolidName,
                                                                                AppConnectionString.EDatabaseType.SolidDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            // Again the Parc connection precedes the SolidDB one.
            materialCount = EnterpriseTrpProcesses.GetMaterialLinkedWithActivityCountOfEnterpriseById(connectionStringForDbReference, 
                                                                                                           connectionStringForDbSolid,
                                                                                                           idEnterprise);
            return materialCount;
        }

        #endregion
        #region ActivityCostStructure

        /// <summary>
        /// The ActivityCostStructure and CostStructureLine methods from here on use only a
        /// SolidParcDB connection with no relation lookup, then either convert the result or return
        /// it as given.
        /// </summary>
        public List<IActivityCostStructure> GetAllActivityCostStructureOfDb(string db)
        {
            List<ActivityCostStructure> activityCostStructureList = null;

            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            activityCostStructureList = EnterpriseTrpProcesses.GetAllActivityCostStructureOfDb(connectionStringForDb);

            return ObjectConverter.GetListObjectsOutListFromInList<IActivityCostStructure, ActivityCostStructure>(activityCostStructureList);
        }

        /// <summary>
        /// Filtering by activityId is left to the processes layer. The service adds only connection
        /// resolution and conversion.
        /// </summary>
        public List<IActivityCostStructure> GetAllActivityCostStructureByIdActivityOfDb(string db, string activityId)
        {
            List<ActivityCostStructure> activityCostStructureList = null;

            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            activityCostStructureList = EnterpriseTrpProcesses.GetAllActivityCostStructureByIdActivityOfDb(connectionStringForDb, activityId);

            return ObjectConverter.GetListObjectsOutListFromInList<IActivityCostStructure, ActivityCostStructure>(activityCostStructureList);
        }

        /// <summary>
        /// Filtering by enterpriseId is left to the processes layer, as in the method above.
        /// </summary>
        public List<IActivityCostStructure> GetAllActivityCostStructureByIdEnterpriseOfDb(string db, string enterpriseId)
        {
            List<ActivityCostStructure> activityCostStructureList = null;

            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            activityCostStructureList = EnterpriseTrpProcesses.GetAllActivityCostStructureByIdEnterpriseOfDb(connectionStringForDb, enterpriseId);

            return ObjectConverter.GetListObjectsOutListFromInList<IActivityCostStructure, ActivityCostStructure>(activityCostStructureList);
        }

        /// <summary>
        /// Passes begin and end through unchanged. How the bounds are compared is decided by this
        /// processes call, which is a separate call from the exact-period variant below.
        /// </summary>
        public List<IActivityCostStructure> GetAllActivityCostStructureByIdEnterpriseInPeriodOfDb(string db, string enterpriseId,
                                                                                                    DateTime begin, DateTime end)
        {
            List<ActivityCostStructure> activityCostStructureList = null;

            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            activityCostStructureList = EnterpriseTrpProcesses.GetAllActivityCostStructureByIdEnterpriseInPeriodOfDb(connectionStringForDb, enterpriseId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IActivityCostStructure, ActivityCostStructure>(activityCostStructureList);
        }
        /// <summary>
        /// Exact-period variant. It takes the same arguments as the in-period method but goes to a
        /// different processes call, so the two must not be swapped.
        /// </summary>
        public List<IActivityCostStructure> GetAllActivityCostStructureByIdEnterpriseOnExactPeriodOfDb(string db, string enterpriseId,
                                                                        DateTime begin, DateTime end)
        {
            List<ActivityCostStructure> activityCostStructureList = null;

            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            activityCostStructureList = EnterpriseTrpProcesses.GetAllActivityCostStructureByIdEnterpriseOnExactPeriodOfDb(connectionStringForDb, enterpriseId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IActivityCostStructure, ActivityCostStructure>(activityCostStructureList);
        }

        /// <summary>
        /// Takes the operation year bounds as arguments instead of computing them, so the caller
        /// supplies which operation year counts as current.
        /// </summary>
        public List<IActivityCostStructure> GetAllActivityCostStructureForCurrentOperationYearIdEnterpriseOfDb(string db, string enterpriseId,
                                                                        DateTime enterpriseOperationBegin, DateTime enterpriseOperationEnd)
        {
            List<ActivityCostStructure> activityCostStructureList = null;

            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            activityCostStructureList = EnterpriseTrpProcesses.GetAllActivityCostStructureForCurrentOperationYearIdEnterpriseOfDb(connectionStringForDb, enterpriseId,
                                                                                                                                   enterpriseOperationBegin, enterpriseOperationEnd);

            return ObjectConverter.GetListObjectsOutListFromInList<IActivityCostStructure, ActivityCostStructure>(activityCostStructureList);
        }


        /// <summary>
        /// Returns the string result of the save unchanged. The IActivityCostStructure is passed
        /// through without conversion.
        /// </summary>
        public string SaveActivityCostStructureInDb(string db, IActivityCostStructure activityCostStructure)
        {
            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            return EnterpriseTrpProcesses.SaveActivityCostStructureInDb(connectionStringForDb, activityCostStructure);
        }

        /// <summary>
        /// The list goes to the processes layer as given, with no null or empty check here, unlike
        /// the card and budget list methods further down. The returned list of strings is passed
        /// back unchanged.
        /// </summary>
        public List<string> SaveActivityCostStructureListInDb(string db, List<IActivityCostStructure> activityCostStructureList)
        {
            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            return EnterpriseTrpProcesses.SaveActivityCostStructureListInDb(connectionStringForDb, activityCostStructureList);
        }

        /// <summary>
        /// Deletes one item by id and returns the processes bool.
        /// </summary>
        public bool DeleteActivityCostStructureInDb(string db, string activityCostStructureId)
        {
            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            return EnterpriseTrpProcesses.DeleteActivityCostStructureInDb(connectionStringForDb, activityCostStructureId);
        }

        /// <summary>
        /// Deletes by a list of ids in a single processes call instead of one call per id.
        /// </summary>
        public bool DeleteActivityCostStructureListInDb(string db, List<string> activityCostStructureIdLst)
        {
            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            return EnterpriseTrpProcesses.DeleteActivityCostStructureListInDb(connectionStringForDb, activityCostStructureIdLst);
        }

        /// <summary>
        /// Deletes the activity cost structures tied to enterpriseId through one processes call.
        /// </summary>
        public bool DeleteActivityCostStructureForEnterpriseIdInDb(string db, string enterpriseId)
        {
            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            return EnterpriseTrpProcesses.DeleteActivityCostStructureForEnterpriseIdInDb(connectionStringForDb, enterpriseId);
        }

        #endregion
        #region CostStructureLine

        /// <summary>
        /// Loads the cost structure lines of the Parc database and converts them to
        /// ICostStructureLine.
        /// </summary>
        public List<ICostStructureLine> GetAllCostStructureLineOfDb(string db)
        {
            List<CostStructureLine> costStructurelLineList = null;

            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            costStructurelLineList = EnterpriseTrpProcesses.GetAllCostStructureLineOfDb(connectionStringForDb);

            return ObjectConverter.GetListObjectsOutListFromInList<ICostStructureLine, CostStructureLine>(costStructurelLineList);
        }

        /// <summary>
        /// Enterprise-filtered variant of the method above; the filter runs in the processes layer.
        /// </summary>
        public List<ICostStructureLine> GetAllCostStructureLineByIdEnterpriseOfDb(string db, string enterpriseId)
        {
            List<CostStructureLine> costStructurelLineList = null;

            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            costStructurelLineList = EnterpriseTrpProcesses.GetAllCostStructureLineByIdEnterpriseOfDb(connectionStringForDb, enterpriseId);

            return ObjectConverter.GetListObjectsOutListFromInList<ICostStructureLine, CostStructureLine>(costStructurelLineList);
        }

        /// <summary>
        /// Returns the DateTime list from the processes layer directly, because that element type
        /// needs no interface conversion.
        /// </summary>
        public List<DateTime> GetCostOperationYearListByIdEnterpriseOfDb(string db, string enterpriseId)
        {
            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            return EnterpriseTrpProcesses.GetCostOperationYearListByIdEnterpriseOfDb(connectionStringForDb, enterpriseId);
        }

        /// <summary>
        /// Period variant; begin and end are passed through unchanged.
        /// </summary>
        public List<ICostStructureLine> GetAllCostStructureLineByIdEnterpriseInPeriodOfDb(string db, string enterpriseId,
                                                                                                    DateTime begin, DateTime end)
        {
            List<CostStructureLine> costStructurelLineList = null;

            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            costStructurelLineList = EnterpriseTrpProcesses.GetAllCostStructureLineByIdEnterpriseInPeriodOfDb(connectionStringForDb, enterpriseId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<ICostStructureLine, CostStructureLine>(costStructurelLineList);
        }

        /// <summary>
        /// Narrows by a reference month given as a DateTime. Which parts of dtRefMonth matter is
        /// decided by the processes call.
        /// </summary>
        public List<ICostStructureLine> GetAllCostStructureLineByIdEnterpriseForDtRefMonthOfDb(string db, string enterpriseId,
                                                                                                     DateTime dtRefMonth)
        {
            List<CostStructureLine> costStructurelLineList = null;

            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            costStructurelLineList = EnterpriseTrpProcesses.GetAllCostStructureLineByIdEnterpriseForDtRefMonthOfDb(connectionStringForDb, enterpriseId, dtRefMonth);

            return ObjectConverter.GetListObjectsOutListFromInList<ICostStructureLine, CostStructureLine>(costStructurelLineList);

        }

        /// <summary>
        /// Takes the operation year bounds from the caller, in the same way as the activity cost
        /// structure method of the same shape.
        /// </summary>
        public List<ICostStructureLine> GetAllCostStructureLineForCurrentOperationYearIdEnterpriseOfDb(string db, string enterpriseId,
                                                                        DateTime enterpriseOperationBegin, DateTime enterpriseOperationEnd)
        {
            List<CostStructureLine> costStructurelLineList = null;

            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            costStructurelLineList = EnterpriseTrpProcesses.GetAllCostStructureLineForCurrentOperationYearIdEnterpriseOfDb(connectionStringForDb, enterpriseId,
                                                                                                                                   enterpriseOperationBegin, enterpriseOperationEnd);

            return ObjectConverter.GetListObjectsOutListFromInList<ICostStructureLine, CostStructureLine>(costStructurelLineList);
        }


        /// <summary>
        /// Returns the string result of the save unchanged; the line is passed through without
        /// conversion.
        /// </summary>
        public string SaveCostStructureLineInDb(string db, ICostStructureLine costStructureLine)
        {
            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            return EnterpriseTrpProcesses.SaveCostStructureLineInDb(connectionStringForDb, costStructureLine);
        }

        /// <summary>
        /// As with the activity cost structure list save, the list is forwarded without a null or
        /// empty check and the result list is returned as is.
        /// </summary>
        public List<string> SaveCostStructureLineListInDb(string db, List<ICostStructureLine> costStructureLineList)
        {
            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            return EnterpriseTrpProcesses.SaveCostStructureLineListInDb(connectionStringForDb, costStructureLineList);
        }

        /// <summary>
        /// Deletes one line by id and returns the processes bool.
        /// </summary>
        public bool DeleteCostStructureLineInDb(string db, string costStructureLineId)
        {
            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            return EnterpriseTrpProcesses.DeleteCostStructureLineInDb(connectionStringForDb, costStructureLineId);
        }

        /// <summary>
        /// Deletes by a list of ids in a single processes call.
        /// </summary>
        public bool DeleteCostStructureLineListInDb(string db, List<string> costStructureLineIdLst)
        {
            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            return EnterpriseTrpProcesses.DeleteCostStructureLineListInDb(connectionStringForDb, costStructureLineIdLst);
        }

        /// <summary>
        /// Deletes the lines tied to enterpriseId through one processes call.
        /// </summary>
        public bool DeleteCostStructureLineForEnterpriseIdInDb(string db, string enterpriseId)
        {
            AppConnectionString connectionStringForDb =
                                SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                db,
                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                ref _connDBList,
                                                                                ref _relationsBetweenDB);

            return EnterpriseTrpProcesses.DeleteCostStructureLineForEnterpriseIdInDb(connectionStringForDb, enterpriseId);
        }

        #endregion

        #region FCardEnterprise

        /// <summary>
        /// The FCard methods resolve a SolidDB connection and return F_CardEnterprise objects
        /// directly, with no interface conversion.
        /// </summary>
        public List<F_CardEnterprise> GetListFCardEnterpriseByEnterpriseID(string solidDbId, string enterpriseId)
        {
            List<F_CardEnterprise> list = null;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    solidDbId,
                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            list = EnterpriseTrpProcesses.GetListFCardEnterpriseByEnterpriseID(connectionStringForDb, enterpriseId);

            return list;
        }

        /// <summary>
        /// Returns the F_CardEnterprise given back by the processes save, not the argument object.
        /// </summary>
        public F_CardEnterprise SaveFCardEnterprise(string solidDbId, F_CardEnterprise fCardEnterprise)
        {
            F_CardEnterprise fCard = null;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    solidDbId,
                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            fCard = EnterpriseTrpProcesses.SaveFCardEnterprise(connectionStringForDb, fCardEnterprise);

            return fCard;
        }

        /// <summary>
        /// Returns the processes bool; isOk starts false but is always overwritten here.
        /// </summary>
        public bool DeleteFCardEnterprise(string solidDbId, F_CardEnterprise fCardEnterprise)
        {
            bool isOk = false;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    solidDbId,
                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            isOk = EnterpriseTrpProcesses.DeleteFCardEnterprise(connectionStringForDb, fCardEnterprise);

            return isOk;
        }


        /// <summary>
        /// Resolves the connection first, then returns false without calling the processes layer
        /// when the list is null or empty. So false means either that nothing was sent or that the
        /// save reported failure.
        /// </summary>
        public bool SavedListFCardEnterprise(string solidDbId, List<F_CardEnterprise> listFCardEnterprise, string enterpriseId)
        {
            bool isOk = false;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    solidDbId,
                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            // Example: an empty list skips SaveListFCardEnterprise and the method returns the
            // initial false; a list of two items is sent in one call.
            if (listFCardEnterprise != null && listFCardEnterprise.Count > 0)
            {
                isOk = EnterpriseTrpProcesses.SaveListFCardEnterprise(connectionStringForDb, listFCardEnterprise, enterpriseId);
            }

            return isOk;
        }

        /// <summary>
        /// Same guard as the list save: a null or empty list returns false after the connection has
        /// been resolved, and the shared lists may still have been updated.
        /// </summary>
        public bool DeleteListFCardEnterprise(string solidDbId, List<F_CardEnterprise> listFCardEnterprise, string enterpriseId)
        {
            bool isOk = false;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    solidDbId,
                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            if (listFCardEnterprise != null && listFCardEnterprise.Count > 0)
            {
                isOk = EnterpriseTrpProcesses.DeleteListFCardEnterprise(connectionStringForDb, listFCardEnterprise, enterpriseId);
            }

            return isOk;
        }

        #endregion

        #region FBudgetEnterprise
        /// <summary>
        /// The budget methods resolve their database as SolidParcDB, unlike the FCard methods, so
        /// parcDbId is handled as a Parc database name.
        /// </summary>
        public List<F_BudgetEnterprise> GetListBudgetEnterpriseByEnterpriseID(string parcDbId, string enterpriseId)
        {
            List<F_BudgetEnterprise> list = null;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    parcDbId,
                                                                    AppConnectionString.EDatabaseType.SolidParcDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            list = EnterpriseTrpProcesses.GetListBudgetEnterpriseByEnterpriseID(connectionStringForDb, enterpriseId);

            return list;
        }


        /// <summary>
        /// Returns false without a processes call when the list is null or empty; otherwise it
        /// returns the bool from SavedListFBudgetEnterprise.
        /// </summary>
        public bool SavedListFBudgetEnterprise(string parcDbId, List<F_BudgetEnterprise> listFBudgetEnterprise, string enterpriseId)
        {
            bool isOk = false;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    parcDbId,
                                                                    AppConnectionString.EDatabaseType.SolidParcDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            // Example: a null list skips the save and the initial false is returned.
            if (listFBudgetEnterprise != null && listFBudgetEnterprise.Count > 0)
            {
                isOk = EnterpriseTrpProcesses.SavedListFBudgetEnterprise(connectionStringForDb, listFBudgetEnterprise, enterpriseId);
            }

            return isOk;
        }

        /// <summary>
        /// Same null or empty guard as the budget save, applied before DeleteListFBudgetEnterprise.
        /// </summary>
        public bool DeleteListFBudgetEnterprise(string parcDbId, List<F_BudgetEnterprise> listFBudgetEnterprise, string enterpriseId)
        {
            bool isOk = false;

            AppConnectionString connectionStringForDb =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                    parcDbId,
                                                                    AppConnectionString.EDatabaseType.SolidParcDB,
                                                                    ref _connDBList,
                                                                    ref _relationsBetweenDB);

            if (listFBudgetEnterprise != null && listFBudgetEnterprise.Count > 0)
            {
                isOk = EnterpriseTrpProcesses.DeleteListFBudgetEnterprise(connectionStringForDb, listFBudgetEnterprise, enterpriseId);
            }

            return isOk;
        }

        #endregion


        #endregion
        #region IDisposable

        /// <summary>
        /// A second call on the same instance returns at once, so the user count drops by exactly
        /// one per instance.
        /// </summary>
        public void Dispose()
        {
            // Only the shared company processes object is released, and only when no other
            // instance still uses it. Setting the field to null makes the property above build a
            // fresh one, so later calls on any instance still work after a Dispose.
            lock (_entProcLock)
            {
                // Checked inside the lock, so two threads disposing the same instance cannot both
                // pass the check and both lower the count.
                if (_isDisposed)
                    return;
                _isDisposed = true;
                _entProcUsers--;
                // Example: with three users, two disposals leave 1 and nothing is released; the
                // third reaches 0 and the shared object is disposed. The null check covers the
                // case where no method ever read the property, so _entProc was never created.
                if (_entProcUsers == 0 && _entProc != null)
                {
                    _entProc.Dispose();
                    _entProc = null;
                }
            }
        }


        #endregion
    }


}

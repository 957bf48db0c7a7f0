/*
 * Exposes parc-database operations as a service. Nearly every public method follows the same path:
 * it turns a database name into an AppConnectionString through
 * SessionProcesses.GetConnectionStringForDatabase, passes that connection to
 * ApplicationParcProcesses, and converts the concrete results to interface types with
 * ObjectConverter. The base connection string, the two lists passed by ref to every resolution,
 * and the lazily created process objects are static, so all instances share them. The base
 * connection must be set before other calls, and only SetAppConnectionString creates the two
 * lists. TestIntegrityParcDB is the one operation that skips resolution.
 */
using System;
using System.Collections.Generic;
using System.Data;

using SL_ContractServicesTransport.Contracts;

using SoltaRix.Objects;

using MisaFen.IObjects;
using BriveVan.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_IContainers.IObjects;
using SL_Exception;
using SL_Processes.Processes;

namespace RenteFen.Services
{
    [ExceptionBehavior]
    public partial class ApplicationParcService : IApplicationParcService, IDisposable
    {
        // PROPERTY D'INITIATION DES CHAINES DE CONNEXIONS
        public static void SetAppConnectionString(string connValue)
        {
            // A null or empty value returns at once and changes nothing. The earlier connection
            // string and lists keep whatever they held, which is nothing if they were never set.
            if (!string.IsNullOrEmpty(connValue))
            {
                // The two lists are recreated together with the base connection. Every later
                // GetConnectionStringForDatabase call therefore starts from empty lists, and
                // nothing they held for the previous base connection carries over.
                _connStr = new AppConnectionString(connValue);
                _connDBList = new List<KeyValuePair<string, AppConnectionString>>();
                _relationsBetweenDB = new List<KeyValuePair<string, string>>();
            }
        }
        /// <summary>
        /// This instance property reads and writes the static field. A value set through one
        /// instance is seen by every instance, and the next SetAppConnectionString call replaces
        /// it. Unlike SetAppConnectionString, setting it here leaves the two lists untouched.
        /// </summary>
        public AppConnectionString MyConnectionString
        {
            get { return _connStr; }
            set { _connStr = value; }
        }
        /// <summary>
        /// The object is created on first access and reused afterwards. Because the field is
        /// static, one instance serves every service object.
        /// </summary>
        private static BriveVan.Processes.ApplicationParcProcesses ApplicationParcProcesses
        {
            get
            {
                if (_appParcProc == null)
                {
                    _appParcProc = new BriveVan.Processes.ApplicationParcProcesses();
                }

                return _appParcProc;
            }
        }
        /// <summary>
        /// Uses the same create-on-first-use pattern as ApplicationParcProcesses, but is public.
        /// Other code can reach the shared helper that resolves and closes connections here.
        /// </summary>
        public static SL_Processes.Processes.SessionProcesses SessionProcesses
        {
            get
            {
                if (_sessionProc == null)
                {
                    _sessionProc = new SL_Processes.Processes.SessionProcesses();
                }

                return _sessionProc;
            }
        }

        /// <summary>
        /// Works directly on the given table and names with no connection resolution, so it does
        /// not depend on MyConnectionString. The string from the process layer is returned
        /// unchanged.
        /// </summary>
        public string TestIntegrityParcDB(DataTable dtTable, string dbName, string dbLongName)
        {
            return ApplicationParcProcesses.TestIntegrityParcDB(dtTable, dbName, dbLongName);
        }
        public IPDescriptionParc GetPDescriptionParcOfDB(string dbParc) 
        {
            PDescriptionParc obj = null;
            // Resolves dbParc as a SolidParcDB database against the base connection. The lists go
            // by ref, so this call can update the shared state that every later resolution reads.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            obj = ApplicationParcProcesses.GetPDescriptionParcOfDB(appConn);
            // Converts the concrete description into the interface type that the service contract
            // returns.
            return ObjectConverter.GetOutObjectFromInObject<IPDescriptionParc, PDescriptionParc>(obj); 
        }
        public string SavePDescriptionParcOfDB(IPDescriptionParc descripParc, string dbParc)
        {
            // Uses the same resolution as the read above, so the save targets the same parc
            // database that GetPDescriptionParcOfDB reads for the same name.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // The incoming interface object is passed as is, and the string result comes straight
            // from the process layer.
            return ApplicationParcProcesses.SavePDescriptionParcOfDB(appConn, descripParc); 
        }
        public byte InitTUsersControlsParcOfDb(
            string dbParc,
            ISoftwareConfiguration sofConfig,
            string uN,
            string ho,
            int uNb,
            uint spSN,
            int idTse,
            string currAppName)
        {
            // The parc database is resolved first, because the process call below needs the
            // resolved connection as well as the base one.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // The process layer gets both the base connection and the resolved parc connection,
            // plus every caller argument in the same order. The byte it returns is passed back
            // unchanged.
            return ApplicationParcProcesses.InitTUsersControlsParcOfDb(
                this.MyConnectionString,
                appConn,
                sofConfig,
                uN,
                ho,
                uNb,
                spSN,
                idTse,
                currAppName); 
        }
        /// <summary>
        /// Takes exactly the same arguments as InitTUsersControlsParcOfDb and resolves the
        /// connection the same way, but returns nothing. Callers get no status from this call.
        /// </summary>
        public void KillTUsersControlsParcOfDb(
            string dbParc,
            ISoftwareConfiguration sofConfig,
            string uN,
            string ho,
            int uNb, 
            uint spSN,
            int idTse,
            string currAppName) 
        {
            // Resolution here must use the same dbParc as the matching Init call so both work on
            // the same parc database.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            ApplicationParcProcesses.KillTUsersControlsParcOfDb(
                this.MyConnectionString,
                appConn,
                sofConfig,
                uN,
                ho,
                uNb, 
                spSN,
                idTse,
                currAppName);
        }
        public List<IParamParcDB> GetAllParamParcOfDb(string dbParc)
        {
            List<ParamParcDB> objList = null;
            // Resolves the parc database, then loads every parameter row through the process
            // layer.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                 ref _connDBList,
                ref _relationsBetweenDB);
            objList = ApplicationParcProcesses.GetAllParamParcOfDb(appConn);
            // Each ParamParcDB in the list is converted to IParamParcDB for the contract.
            return ObjectConverter.GetListObjectsOutListFromInList<IParamParcDB, ParamParcDB>(objList);
        }
        public IParamParcDB GetParamParcOfDb(string dbParc)
        {
            ParamParcDB obj = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, 
                ref _connDBList,
                ref _relationsBetweenDB);
            // Fetches the parameter object of the resolved parc database and converts it to its
            // interface type.
            obj = ApplicationParcProcesses.GetParamParcOfDb(appConn);
            return ObjectConverter.GetOutObjectFromInObject<IParamParcDB, ParamParcDB>(obj);
        }
        public string SaveParamParcInDb(string dbParc, IParamParcDB paramParc) 
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, 
                ref _connDBList,
                ref _relationsBetweenDB);
            // Saves one parameter object; the string returned by the process layer is handed back
            // as is.
            return ApplicationParcProcesses.SaveParamParcInDb(appConn, paramParc);
        }
        public List<string> SaveParamParcListInDb(string dbParc, List<IParamParcDB> paramParcLst) 
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // Sends the whole list to the process layer in one call; the list of strings it
            // returns is passed back unchanged.
            return ApplicationParcProcesses.SaveParamParcListInDb(appConn, paramParcLst);
        }
        public bool DeleteParamParcInDb(string dbParc, string paramParcId) 
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, 
                ref _connDBList,
                ref _relationsBetweenDB);
            // Deletes by id in the resolved database and returns the process layer's bool as is.
            return ApplicationParcProcesses.DeleteParamParcInDb(appConn, paramParcId);
        }
        public bool CloseAllConnectionsForDb(string db)
        {
            // The parc connection is resolved first. This call receives _relationsBetweenDB by ref
            // and may add to it, and the lookup below runs after it so it sees any update.
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                db,
                AppConnectionString.EDatabaseType.SolidParcDB,
                 ref _connDBList,
                ref _relationsBetweenDB);
            string centrName = string.Empty;
            // Exists guards Find because on a miss Find returns a default pair whose Value is
            // null; this way centrName stays the empty string instead. For example, with the pair
            // ("P1", "C1") stored, db "P1" gives centrName "C1". If a key appears more than once,
            // Find takes the first match.
            if (_relationsBetweenDB != null
                && _relationsBetweenDB.Exists(h => (h.Key == db)))
            {
                centrName = _relationsBetweenDB.Find(h => (h.Key == db)).Value;
            }
            // The related name is resolved as a SolidDB database, not a parc one. When no relation
            // was found, the empty name goes through this same call.
            AppConnectionString appConnStmlog = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                centrName,
                AppConnectionString.EDatabaseType.SolidDB, 
                ref _connDBList,
                ref _relationsBetweenDB);
            // Both connections go into one list so that a single SessionProcesses call closes
            // them, and its bool result is returned.
            List<AppConnectionString> appConnLst = new List<AppConnectionString>()
            {            
                appConnParc,
                appConnStmlog
            };
            return SessionProcesses.CloseAllConnectionsForDb(appConnLst); 
        }
        public List<IParcControl> GetAllParcControlOfDb(string dbParc)
        {
            List<ParcControl> objList = null;
            // Resolves the parc database, then loads all its controls.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            objList = ApplicationParcProcesses.GetAllParcControlOfDb(appConn);
            // Each ParcControl is converted to IParcControl before returning.
            return ObjectConverter.GetListObjectsOutListFromInList<IParcControl, ParcControl>(objList);
        }
        public List<IParcControl> GetAllParcControlWithLabel(string dbParc)
        {
            List<ParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, 
                dbParc, 
                AppConnectionString.EDatabaseType.SolidParcDB, 
                ref _connDBList, 
                ref _relationsBetweenDB);
            // Uses a different process query from GetAllParcControlOfDb, while resolution and
            // conversion stay the same.
            objList = ApplicationParcProcesses.GetAllParcControlWithLabel(appConn);  
            return ObjectConverter.GetListObjectsOutListFromInList<IParcControl, ParcControl>(objList);
        }
        public List<IParcControl> GetAllParcControlOfDbForTreatmentSection(string dbParc)
        {
            List<ParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // Uses the treatment-section query of the process layer; the result is converted like
            // the other control lists.
            objList = ApplicationParcProcesses.GetAllParcControlOfDbForTreatmentSection(appConn);
            
            return ObjectConverter.GetListObjectsOutListFromInList<IParcControl, ParcControl>(objList);
        }
        public List<IParcControl> GetAllParcControlByOrderId(string dbParc, string idOrder)
        {
            List<ParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // The order id is passed to the process layer as given, with no check here.
            objList = ApplicationParcProcesses.GetAllParcControlByOrderId(appConn, idOrder);
            return ObjectConverter.GetListObjectsOutListFromInList<IParcControl, ParcControl>(objList);
        }
        public List<IParcControl> GetAllParcControlByIdListOfDb(string dbParc, List<string> idLst) 
        {
            List<ParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // The id list is handed over unchanged; how empty or duplicate ids are handled depends
            // on the process layer.
            objList = ApplicationParcProcesses.GetAllParcControlByIdListOfDb(appConn, idLst);
            return ObjectConverter.GetListObjectsOutListFromInList<IParcControl, ParcControl>(objList);
        }
        public IParcControl GetParcControlById(string dbParc, string idCtrl)
        {
            ParcControl obj = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // Looks up one control by id and converts the single result to IParcControl.
            obj = ApplicationParcProcesses.GetParcControlById(appConn, idCtrl);
            return ObjectConverter.GetOutObjectFromInObject<IParcControl, ParcControl>(obj);
        }
        public List<IParcControl> GetAllParcControlByTargetTypeOfDb(string dbParc, byte targetTp)
        {
            List<ParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // The byte target type is passed straight to the process layer as the filter.
            objList = ApplicationParcProcesses.GetAllParcControlByTargetTypeOfDb(appConn, targetTp);
            return ObjectConverter.GetListObjectsOutListFromInList<IParcControl, ParcControl>(objList);
        }
        public List<IParcControl> GetAllParcControlByTargetTypeWithLabel(string dbParc, byte targetTp)
        {
            List<ParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                 ref _connDBList,
                ref _relationsBetweenDB);
            // Filters by target type like the method above, but through the labelled query.
            objList = ApplicationParcProcesses.GetAllParcControlByTargetTypeWithLabel(appConn, targetTp);
            return ObjectConverter.GetListObjectsOutListFromInList<IParcControl, ParcControl>(objList);
        }
        public List<IParcControl> GetAllParcControlByAlertTypeOfDb(string dbParc, byte alertTp)
        {
            List<ParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // The byte alert type is passed straight to the process layer as the filter, and the
            // result is converted to interface objects.
            objList = ApplicationParcProcesses.GetAllParcControlByAlertTypeOfDb(appConn, alertTp);
            return ObjectConverter.GetListObjectsOutListFromInList<IParcControl, ParcControl>(objList);
        }
        public string SaveParcControlInDb(string dbParc, IParcControl parcCtrl)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // Saves the control given as an interface; the string result comes unchanged from the
            // process layer.
            return ApplicationParcProcesses.SaveParcControlInDb(appConn, parcCtrl);
        }
        public bool DeleteParcControlInDb(string dbParc, string parcCtrlId)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // Deletes the control with the given id and returns the process layer's bool.
            return ApplicationParcProcesses.DeleteParcControlInDb(appConn, parcCtrlId);
        }

        public List<IOrderOfParcControl> GetAllOrderLinkOfDb(string dbParc, string ctrlId) 
        {
            List<OrderOfParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                 ref _connDBList,
                ref _relationsBetweenDB);
            // Loads the order links of one control id in the resolved parc database.
            objList = ApplicationParcProcesses.GetAllOrderLinkOfDb(appConn, ctrlId);
            return ObjectConverter.GetListObjectsOutListFromInList<IOrderOfParcControl, OrderOfParcControl>(objList);
        }
        public List<IOrderOfParcControl> GetAllOrderLinkWithParcControlOfDb(string dbParc, string fStoreId)
        {
            List<OrderOfParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                 ref _connDBList,
                ref _relationsBetweenDB);
            // The store id is the only filter passed with the resolved connection.
            objList = ApplicationParcProcesses.GetAllOrderLinkWithParcControlOfDb(appConn, fStoreId);
            return ObjectConverter.GetListObjectsOutListFromInList<IOrderOfParcControl, OrderOfParcControl>(objList);
        }
        public List<IOrderOfParcControl> GetAllOrderLinkWithParcControlByControlIdOfDb(string dbParc, string ctrlId, string fStoreId) 
        {
            List<OrderOfParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                 ref _connDBList,
                ref _relationsBetweenDB);
            // Combines the control id and the store id as filters in a single process call.
            objList = ApplicationParcProcesses.GetAllOrderLinkWithParcControlByControlIdOfDb(appConn, ctrlId, fStoreId);
            return ObjectConverter.GetListObjectsOutListFromInList<IOrderOfParcControl, OrderOfParcControl>(objList);
        }
        public List<IOrderOfParcControl> GetAllOrderLinkWithParcControlByControlIdListOfDb(string dbParc, List<string> ctrlIdLst, string fStoreId) 
        {
            List<OrderOfParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // Passes the list of control ids with the store id; the result is converted element by
            // element.
            objList = ApplicationParcProcesses.GetAllOrderLinkWithParcControlByControlIdListOfDb(appConn, ctrlIdLst, fStoreId);
            return ObjectConverter.GetListObjectsOutListFromInList<IOrderOfParcControl, OrderOfParcControl>(objList);
        }
        public List<IOrderOfParcControl> GetAllOrderLinkWithParcControlByOrderIdOfDb(string dbParc, string orderId)
        {
            List<OrderOfParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // Loads order links for a single order id in the resolved database.
            objList = ApplicationParcProcesses.GetAllOrderLinkWithParcControlByOrderIdOfDb(appConn, orderId);
            return ObjectConverter.GetListObjectsOutListFromInList<IOrderOfParcControl, OrderOfParcControl>(objList);
        }

        public List<IOrderOfParcControl> GetAllOrderLinkWithParcControlByOrderIdListOfDb(
            string dbParc,
            List<string> orderIdLst)
        {
            List<OrderOfParcControl> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // Passes the order id list unchanged to the process layer and converts each
            // OrderOfParcControl returned.
            objList = ApplicationParcProcesses.GetAllOrderLinkWithParcControlByOrderIdListOfDb(appConn, orderIdLst);
            return ObjectConverter.GetListObjectsOutListFromInList<IOrderOfParcControl, OrderOfParcControl>(objList);
        }

        public List<IParcFamily> GetAllParcFamilyOfDb(string dbParc)
        {
            List<ParcFamily> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // Loads every family of the resolved parc database with no filter.
            objList = ApplicationParcProcesses.GetAllParcFamilyOfDb(appConn);
            return ObjectConverter.GetListObjectsOutListFromInList<IParcFamily, ParcFamily>(objList);
        }

        /// <summary>
        /// isNbItemsCountChanged is both input and output. The method writes it only when
        /// nbItemsLastCount is above zero; otherwise the caller's value is kept and also decides
        /// the branch below.
        /// </summary>
        public List<IParcFamily> GetAllParcFamilyOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged) 
        {
            List<ParcFamily> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            // A last count of zero skips counting, because the branch below reloads everything in
            // that case anyway.
            if (nbItemsLastCount > 0)
            {
                int nowCount = ApplicationParcProcesses.GetParcFamilyCountOfDb(appConn);
                // Sets the flag true when the row count differs from the caller's last count, and
                // false when it is equal. For example, a last count of 12 and a current count of
                // 13 give true.
                isNbItemsCountChanged = !((nowCount == nbItemsLastCount)) ? true : false;
            }
            // A changed count or a zero last count means a full reload. With a last count of 12
            // and a current count of 12, the flag is false and the incremental branch runs.
            if (isNbItemsCountChanged || nbItemsLastCount == 0)
            {
                objList = ApplicationParcProcesses.GetAllParcFamilyOfDb(appConn);
            }
            else
            {
                // Incremental path: only the families the process layer selects from dtLastLoading
                // are loaded.
                objList = ApplicationParcProcesses.GetAllParcFamilyOfDb_FromDtLastLoading(appConn, dtLastLoading);
            }
             
            // Both paths convert the same way, so the caller cannot tell them apart except through
            // the flag.
            return ObjectConverter.GetListObjectsOutListFromInList<IParcFamily, ParcFamily>(objList);
        }

        public List<IParcFamily> GetAllParcFamilyActivatedOfDb(string dbParc, bool activate)
        {
            List<ParcFamily> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, 
                ref _connDBList,
                ref _relationsBetweenDB);
            // The activate flag is passed as the filter, so true and false select different
            // subsets.
            objList = ApplicationParcProcesses.GetAllParcFamilyActivatedOfDb(appConn, activate);
            return ObjectConverter.GetListObjectsOutListFromInList<IParcFamily, ParcFamily>(objList);
        }
        public List<IParcFamily> GetAllParcFamilyWithOrWithoutTireOfDb(string dbParc, bool takeTireFamilies)
        {
            List<ParcFamily> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // The bool decides whether tire families are taken, as interpreted by the process
            // layer.
            objList = ApplicationParcProcesses.GetAllParcFamilyWithOrWithoutTireOfDb(appConn, takeTireFamilies);
            return ObjectConverter.GetListObjectsOutListFromInList<IParcFamily, ParcFamily>(objList);
        }
        public List<IParcFamily> GetAllParcFamilyByFamilyMaterialOfDb(string dbParc, byte familyMaterial)
        {
            List<ParcFamily> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // Filters families by the byte material value passed through unchanged.
            objList = ApplicationParcProcesses.GetAllParcFamilyByFamilyMaterialOfDb(appConn, familyMaterial);
            return ObjectConverter.GetListObjectsOutListFromInList<IParcFamily, ParcFamily>(objList);
        }

        public List<IParcFamily> GetAllParcFamilyByFamilyMaterialAndActivateStateOfDb(string dbParc, byte familyMaterial, bool activate)
        {
            List<ParcFamily> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                  ref _connDBList,
                ref _relationsBetweenDB);
            // Applies the material and activate-state filters together in one process query.
            objList = ApplicationParcProcesses.GetAllParcFamilyByFamilyMaterialAndActivateStateOfDb(appConn, familyMaterial, activate);
            return ObjectConverter.GetListObjectsOutListFromInList<IParcFamily, ParcFamily>(objList);
        }
        public IParcFamily GetParcFamilyByIdOfDb(string dbParc, string familyId)
        {
            ParcFamily obj = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                 ref _connDBList,
                ref _relationsBetweenDB);
            // Fetches one family by id and converts it to IParcFamily.
            obj = ApplicationParcProcesses.GetParcFamilyByIdOfDb(appConn, familyId);
            return ObjectConverter.GetOutObjectFromInObject<IParcFamily, ParcFamily>(obj);
        }

        //fuel
        public IFuel GetFuelOfDbById(string dbParc, int Id)
        {
            Fuel fuelObj = null;
            // Fuel is read from the resolved parc database as well, with the same SolidParcDB
            // resolution.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                 ref _connDBList,
                ref _relationsBetweenDB);
            // The int Id is passed unchanged, and the single Fuel result is converted to IFuel
            // below.
            fuelObj = ApplicationParcProcesses.GetFuelOfDbById(appConn, Id);
            return ObjectConverter.GetOutObjectFromInObject<IFuel, Fuel>(fuelObj);
        }
        public List<IParcSubFamily> GetAllParcSubFamilyOfDb(string dbParc)
        {
            List<ParcSubFamily> objList = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);
            // Loads every sub-family of the resolved parc database and converts each one to
            // IParcSubFamily.
            objList = ApplicationParcProcesses.GetAllParcSubFamilyOfDb(appConn);
            return ObjectConverter.GetListObjectsOutListFromInList<IParcSubFamily, ParcSubFamily>(objList);
        }
    }
}

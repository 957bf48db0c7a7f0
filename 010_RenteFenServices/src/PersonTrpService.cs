/*
 * Serves person data over two kinds of database connection. For each call it turns a database id
 * into an AppConnectionString through SessionProcesses.GetConnectionStringForDatabase. It then
 * hands the work to PersonTrpProcesses, PersonParcProcesses or DeleteService and converts the
 * returned business objects into interface objects with ObjectConverter. Source-side methods
 * resolve one SolidDB connection; parc-side methods resolve the SolidParcDB connection, look up
 * the linked source database in a shared relation list, and resolve that SolidDB connection too.
 * The connection string, connection cache, relation list and process helpers are static, so every
 * instance shares them. Some methods log and return a default, others let exceptions propagate,
 * and the delete path logs and rethrows.
 */
namespace RenteFen.Services
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    using SoltaRix.Objects;
    using SL_ContractServicesTransport.Contracts;
    using SL_Exception;
    using SL_IContainers.IObjects;
    using MisaFen.IObjects;
    using BriveVan.Processes;
    using SL_Services.Services;
    using SL_Tools;
    using SL_Tools.Connection;
    using SL_Tools.Conversion;
    using SL_Tools.Enums;
    using Solid.Tools.Logs;
    using SL_ToolsSLV.Constants;
    using SL_Tools.Misc;
    using SL_Business.Objects;

    #endregion

    /// <summary>
    /// Apart from the disposal flag, the class holds no per-instance data. The connection string,
    /// connection cache, relation list and process helpers are all static fields, so every
    /// PersonTrpService works on the same state, and a change made through one instance is seen by
    /// all the others.
    /// </summary>
    [ExceptionBehavior]
    public class PersonTrpService : IPersonTrpService, IDisposable
    {
        #region Variable

        #region MyConnectionString

        /// <summary>
        /// Backing store for MyConnectionString. It starts as null and is changed only by
        /// SetAppConnectionString or by the property setter. Every connection resolved in this
        /// class starts from its current value.
        /// </summary>
        private static AppConnectionString _connStr = null;
        /// <summary>
        /// An instance property over a static field, so assigning it on one instance changes the
        /// connection for all instances. Unlike SetAppConnectionString, the setter accepts null and
        /// leaves the connection cache and relation list as they are.
        /// GetID_F_EnterpriseByPersonIdAndDate also passes this value to the PersonService it
        /// creates.
        /// </summary>
        public AppConnectionString MyConnectionString
        {
            get { return _connStr; }
            set { _connStr = value; }
        }

        /// <summary>
        /// Null or empty input is ignored, and the current connection and lists stay in place.
        /// Otherwise a new AppConnectionString is built and both shared lists are replaced with
        /// empty ones. This drops the connections and relations gathered under the previous string,
        /// and later calls resolve them again from the new value.
        /// </summary>
        public static void SetAppConnectionString(string connValue)
        {
            if (!string.IsNullOrEmpty(connValue))
            {
                _connStr = new AppConnectionString(connValue);
                // The lists must be reset together with the connection string. They are passed by
                // reference to every GetConnectionStringForDatabase call, and keeping them would
                // leave entries built under the old string in place for all instances.
                _connDBList = new List<KeyValuePair<string, AppConnectionString>>();
                _relationsBetweenDB = new List<KeyValuePair<string, string>>();
            }
        }

        #endregion

        #region DeleteService

        /// <summary>
        /// Created on first access, with this service's connection, and then shared by every
        /// instance through the static field.
        /// </summary>
        private static DeleteService _delService = null;
        /// <summary>
        /// The connection is given to the DeleteService only when it is created. A later
        /// SetAppConnectionString or MyConnectionString assignment does not reach the instance
        /// already held in _delService, and Dispose does not reset it either.
        /// </summary>
        private static DeleteService DeleteService
        {
            get
            {
                if (_delService == null)
                    _delService = new DeleteService() { MyConnectionString = _connStr };
                return _delService;
            }
        }

        #endregion

        #region PersonTrpProcesses

        private static PersonTrpProcesses _persProc = null;
        /// <summary>
        /// Created without arguments on first access. Each method passes the connection it needs on
        /// every call, so one shared instance serves any number of databases. Dispose may set the
        /// field back to null, and the next access then builds a new instance.
        /// </summary>
        private static PersonTrpProcesses PersonTrpProcesses
        {
            get
            {
                if (_persProc == null)
                    _persProc = new PersonTrpProcesses();
                return _persProc;
            }
        }

        #endregion

        #region PersonParcProcesses

        private static PersonParcProcesses _persParcProc = null;
        /// <summary>
        /// Same lazy pattern as PersonTrpProcesses. Parc-side reads, saves and deletes go through
        /// this shared instance. Dispose may reset it to null, and the next access creates a fresh
        /// one.
        /// </summary>
        private static PersonParcProcesses PersonParcProcesses
        {
            get
            {
                if (_persParcProc == null)
                    _persParcProc = new PersonParcProcesses();
                return _persParcProc;
            }
        }

        #endregion

        #region SessionProcesses

        private static SL_Processes.Processes.SessionProcesses _sessionProc = null;
        /// <summary>
        /// Public, so other code can reach the same shared object. Every method in this class uses
        /// its GetConnectionStringForDatabase to turn a database id and database type into an
        /// AppConnectionString. Dispose neither releases nor resets this instance.
        /// </summary>
        public static SL_Processes.Processes.SessionProcesses SessionProcesses
        {
            get
            {
                if (_sessionProc == null)
                    _sessionProc = new SL_Processes.Processes.SessionProcesses();
                return _sessionProc;
            }
        }

        #endregion 

        #region _connDBList

        /// <summary>
        /// Connection cache shared by all instances, keyed by string. It is passed by reference to
        /// each GetConnectionStringForDatabase call, so that call can read it, extend it or replace
        /// the list object, and every instance sees the result. It is null until
        /// SetAppConnectionString creates it.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;

        #endregion 

        #region RelationsBetweenDB

        /// <summary>
        /// Shared relation pairs. In this class, the Key is compared with a parc database id, and
        /// the Value is used as the database id for the linked SolidDB connection. Like the cache,
        /// it is passed by reference to GetConnectionStringForDatabase and reset to empty by
        /// SetAppConnectionString.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;

        #endregion 

        #endregion

        #region AddPropertiesOfAnOtherTable

        /// <summary>
        /// Returns null when solidDatabaseId, personId or codeOT is null or empty, and also when
        /// anything inside the try throws. dtMinEvent is passed through without a check. Only the
        /// SolidDB connection of solidDatabaseId is resolved for this read.
        /// </summary>
        public List<SL_IContainers.IObjectsDAL.R_CalData> GetPersonAllR_CalDataOthertimesByCodeAndDateMin(string solidDatabaseId, string personId, string codeOT, DateTime dtMinEvent)
        {
            List<SL_IContainers.IObjectsDAL.R_CalData> listOT = null;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(personId) && !string.IsNullOrEmpty(codeOT))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                    listOT = PersonTrpProcesses.GetPersonAllR_CalDataOthertimesByCodeAndDateMin(appCS4SourceFromSolidDb, personId, codeOT, dtMinEvent);
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the caller only sees the initial null. The log
                // text joins TargetSite's declaring type and name with the message and stack
                // trace. Every catch here that swallows the exception passes true to LogsTool.New;
                // the two catches that rethrow omit it.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }

            return listOT;
        }

        /// <summary>
        /// 1) db:driver_location.db in USBStick
        /// ex:
        ///     select Data from PersonInfo where PersonID='' and SolId=' '
        /// 
        /// 2) db: SL_Solid...
        /// ex:
        ///    select RegNumber from Person where pkID='' 
        ///    select PersonImg from V_Person_PkId_NameLastname_PersonImg_Fonction where pkID='' 
        ///    select Name from V_Person_PkId_NameLastname_PersonImg_Fonction where pkID='' 
        ///    select LastName from V_Person_PkId_NameLastname_PersonImg_Fonction where pkID=''
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="personId"></param>
        /// <param name="eSSDataFieldPerson"></param>
        /// <returns></returns>
        public string GetPersonInfoByESSDataField(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson)
        {
            string personInfo = string.Empty;
            try
            {
                // With an empty database id or person id, no connection is resolved and
                // string.Empty is returned. The same thing happens when the read throws, so an
                // empty result does not tell a missing field apart from a failure.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(personId))
                {
                    // The same solidDatabaseId is resolved twice: once as SolidDB and once as
                    // SolidParcDB. The process receives both connections, source first and parc
                    // second, and picks the store itself based on eSSDataFieldPerson.
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appCS4LocalFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    personInfo = PersonTrpProcesses.GetPersonInfoByESSDataField(appCS4SourceFromSolidDb, appCS4LocalFromSolidDb, personId, eSSDataFieldPerson);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }

            return personInfo;
        }

        /// <summary>
        /// The DateTime counterpart of GetPersonInfoByESSDataField. DateTime.MinValue comes back
        /// when an id is missing or an exception was logged. dataFieldInfo is not checked here and
        /// goes to the process as given, along with both connections.
        /// </summary>
        public DateTime GetPersonInfoByESSDataFieldDt(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson, string dataFieldInfo)
        {
            DateTime personInfo = DateTime.MinValue;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(personId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appCS4LocalFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    personInfo = PersonTrpProcesses.GetPersonInfoByESSDataFieldDt(appCS4SourceFromSolidDb, appCS4LocalFromSolidDb, personId, eSSDataFieldPerson, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }

            return personInfo;
        }

        /// <summary>
        /// The bool counterpart. false is returned when an id is missing, when the read throws, and
        /// whenever the process itself answers false, so a false result alone does not show which
        /// case occurred.
        /// </summary>
        public bool GetPersonInfoByESSDataFieldBool(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson, string dataFieldInfo)
        {
            bool personInfo = false;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(personId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appCS4LocalFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    personInfo = PersonTrpProcesses.GetPersonInfoByESSDataFieldBool(appCS4SourceFromSolidDb, appCS4LocalFromSolidDb, personId, eSSDataFieldPerson, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }

            return personInfo;
        }

        /// DatabaseTableDictionary.WSDriverLocation_DriverLocation_PersonInfo
        ///
        ///    select Data from PersonInfo where PersonID='' and SolId=''
        ///
        ///    @DataFieldInfo = 'Gps'
        public int SetDataTypeFileInfoPerson(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson, string value)
        {
            // Status values: 0 when solidDatabaseId or personId is empty and nothing is attempted,
            // 9 after a caught and logged exception, and otherwise whatever
            // PersonTrpProcesses.SetDataTypeFileInfoPerson returns.
            int status = 0;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(personId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appCS4LocalFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    // The process result is returned directly from inside the try. The final
                    // return of status is reached only in the skipped case (0) or the failed case
                    // (9).
                    return PersonTrpProcesses.SetDataTypeFileInfoPerson(appCS4SourceFromSolidDb, appCS4LocalFromSolidDb, personId, eSSDataFieldPerson, value);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);

                status = 9;
            }

            return status;
        }

        /// <summary>
        /// ex:
        ///     select RegNumber from Person where pkID='' 
        ///     select PersonImg from V_Person_PkId_NameLastname_PersonImg_Fonction where pkID='' 
        ///     select Name from V_Person_PkId_NameLastname_PersonImg_Fonction where pkID='' 
        ///     select LastName from V_Person_PkId_NameLastname_PersonImg_Fonction where pkID=''
        /// 
        /// DatabaseTableDictionary.WSDriverLocation_DriverLocation_PersonInfo
        ///
        /// 
        /// @DataFieldInfo = "Contract_Date_Entry"
        ///                   "Contract_Date_Leave"
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="personId"></param>
        /// <param name="eSSDataFieldPerson"></param>
        /// <param name="dataFieldInfo"></param>
        /// <returns></returns>
        public int SetDataTypeFileInfoPerson(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson, DateTime value, string dataFieldInfo)
        {
            // DateTime overload with the same status rules: 0 when an id is empty, 9 after a
            // logged exception, otherwise the process result. value and dataFieldInfo are not
            // validated here; an empty dataFieldInfo is passed on as is.
            int status = 0;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(personId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appCS4LocalFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    // Both connections are resolved from the same database id, source first and
                    // parc second, matching the argument order the process expects in all three
                    // overloads.
                    return PersonTrpProcesses.SetDataTypeFileInfoPerson(appCS4SourceFromSolidDb, appCS4LocalFromSolidDb, personId, eSSDataFieldPerson, value, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);

                // The exception is swallowed after logging; the caller learns of the failure only
                // through this status.
                status = 9;
            }

            return status;
        }

        /// <summary>
        /// ex:
        ///     select RegNumber from Person where pkID='' 
        ///     select PersonImg from V_Person_PkId_NameLastname_PersonImg_Fonction where pkID='' 
        ///     select Name from V_Person_PkId_NameLastname_PersonImg_Fonction where pkID='' 
        ///     select LastName from V_Person_PkId_NameLastname_PersonImg_Fonction where pkID=''
        /// 
        /// DatabaseTableDictionary.WSDriverLocation_DriverLocation_PersonInfo
        ///
        /// 
        /// @DataFieldInfo = @"Contract\Date_Entry"
        ///                   "Contract\Date_Leave"
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="personId"></param>
        /// <param name="eSSDataFieldPerson"></param>
        /// <param name="dataFieldInfo"></param>
        /// <returns></returns>
        public int SetDataTypeFileInfoPerson(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson, bool value, string dataFieldInfo)
        {
            // bool overload, following the same 0 / 9 / process-result rule as the string and
            // DateTime overloads. value is forwarded unchanged together with dataFieldInfo.
            int status = 0;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(personId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appCS4LocalFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    return PersonTrpProcesses.SetDataTypeFileInfoPerson(appCS4SourceFromSolidDb, appCS4LocalFromSolidDb, personId, eSSDataFieldPerson, value, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);

                status = 9;
            }

            return status;
        }

        public List<string> GetAllPersonIdListOfDb(string solidDatabaseId, DateTime dtNow, bool onlyIsActive)
        {
            // Starts as an empty list, so a missing database id or an exception yields an empty
            // list, not null. A successful call replaces it with the process result as returned,
            // including null if the process gives null. dtNow and onlyIsActive are forwarded
            // unchanged.
            List<string> ret = new List<string>();

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    ret = PersonTrpProcesses.GetAllPersonIdListOfDb(appCS4SourceFromSolidDb, dtNow, onlyIsActive);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Builds a new person record from four text values and saves it through
        /// PersonParcProcesses, returning the id it gives back. If any of the four values is empty,
        /// or anything throws, the result stays string.Empty and nothing is saved.
        /// </summary>
        public string CreatePerson(string solidDatabaseId, string lastName, string name, string serialNumber)
        {
            string personId = string.Empty;
            IPersonParc pers = null;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(lastName) &&
                    !string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(serialNumber))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appCS4LocalFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                    // The record is filled here, not by the caller. Last name, first name and
                    // serial number pass through Misc.ControlStringLength with limits of 36, 36
                    // and 15, and the person type is the fixed identifier on the next line.
                    pers = new IPersonParc();
                    pers.LastName = Misc.ControlStringLength(lastName, 36);
                    pers.Name = Misc.ControlStringLength(name, 36);
                    pers.SerialNumber = Misc.ControlStringLength(serialNumber, 15);
                    // Every person created through this method receives this same type identifier,
                    // whatever the names or serial number are.
                    pers.ID_PersonType = "a3b35e5a-cf5c-422d-aca0-43fededb72d9";
                    // DateTime.Now is read once and then copied, so DateCreate and AuditTimeStamp
                    // are equal to the tick. Two separate Now calls could differ.
                    pers.DateCreate = DateTime.Now;
                    pers.AuditTimeStamp = pers.DateCreate;
                    // Entry and leave dates are not taken from the caller. They are set to the
                    // EmptyValues bounds, DATETIME for entry and DATETIMEMAX for leave.
                    pers.DateEntry = EmptyValues.DATETIME;
                    pers.DateLeave = EmptyValues.DATETIMEMAX;

                    // The parc connection comes first and the source connection second, the same
                    // order that SavePersonParcInDb further down uses for the same process call.
                    personId = PersonParcProcesses.SavePersonParcInDb(appCS4LocalFromSolidDb, appCS4SourceFromSolidDb, pers);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }
            return personId;
        }

        public string GetPersonId(string solidDatabaseId, string personIdentifier, List<int> listESSDataField)
        {
            string personId = string.Empty;
            try
            {
                // Both the database id and the identifier must be non-empty. listESSDataField goes
                // to the process unchanged, even when null or empty, and string.Empty is returned
                // when the lookup is skipped or fails.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(personIdentifier))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appCS4LocalFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    personId = PersonTrpProcesses.GetPersonId(appCS4SourceFromSolidDb, appCS4LocalFromSolidDb, personIdentifier, listESSDataField);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }
            return personId;
        }

        /// <summary>
        /// All persons of the enterprise are loaded first. When deleteAllOrDate is true, the whole
        /// list is kept. Otherwise only persons whose DateLeave lies between beginDate and endDate
        /// are kept.
        /// Nothing is deleted unless deleteDriverKnowed is true.
        /// </summary>
        public void DeleteDriverOfEnterprise(string db, string enterpriseId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDelete, ref DateTime endDateDelete, bool deleteAllOrDate, bool deleteDriverKnowed)
        {
            AppConnectionString appCS4SourceFromSolidDb;
            List<PersonTrp> persDeleted = null;
            try
            {
                // No argument is checked before the connection is resolved. Any failure in
                // loading, filtering or deleting reaches the catch below, where it is logged and
                // thrown again, so callers of this path must handle exceptions themselves.
                appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                persDeleted = new List<PersonTrp>();
                persDeleted = PersonTrpProcesses.GetPersonTrpListByEnterprise(appCS4SourceFromSolidDb, enterpriseId);
                if (!deleteAllOrDate)
                {
                    // Both bounds are inclusive and compared at tick precision. Example: with
                    // endDate at 00:00 of a day, a DateLeave at 08:00 that same day has more ticks
                    // and is dropped, while a DateLeave of exactly 00:00 is kept.
                    persDeleted = persDeleted.Where(per => per.DateLeave.Ticks >= beginDate.Ticks && per.DateLeave.Ticks <= endDate.Ticks).ToList();
                }

                if (deleteDriverKnowed)
                {
                    // The database id, not the resolved connection, is passed on; DeletePersonList
                    // hands it to DeleteService, which uses the connection it received when it was
                    // created.
                    DeletePersonList(db, persDeleted);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace );
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the listed persons through the shared DeleteService, one id per call. A null or
        /// empty list does nothing. A failure is logged and rethrown, and ids after the failing one
        /// are not attempted.
        /// </summary>
        public void DeletePersonList(string db, List<PersonTrp> persDeleted)
        {
            List<string> idToDeletedList = null;
            bool deleteAll = false;
            bool deleteInd = false;
            bool deleteInPeriod = false;

            try
            {
                if (persDeleted != null && persDeleted.Count > 0)
                {
                    // convert pers list to ipers list
                    List<IPersonTrp> persList = ObjectConverter.GetListObjectsOutListFromInList<IPersonTrp, PersonTrp>(persDeleted);

                    DateTime dtMin = DateTime.MinValue;
                    DateTime dtMax = DateTime.MinValue;

                    // Duplicate ids are removed first, so a person listed twice is deleted only
                    // once. Example: ids A, B, A lead to two DeletePersonTrp calls, for A and then
                    // for B, in first-seen order.
                    List<string> personIdList = persList.Select(per => per.PkId).Distinct().ToList();
                    if (personIdList != null && personIdList.Count > 0)
                    {
                        for (int i = 0; i < personIdList.Count; i++)
                        {
                            idToDeletedList = new List<string>();
                            idToDeletedList.Add(personIdList[i]);
                            // DeleteService receives the database name rather than an
                            // AppConnectionString, and both date bounds are the DateTime.MinValue
                            // values declared above.
                            DeleteService.DeletePersonTrp(db, personIdList[i], dtMin, dtMax);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        ///  GetById
        /// </summary>
        /// <param name="db"></param>
        /// <param name="idPers"></param>
        /// <returns></returns>
        public IPersonTrp GetById(string db, string idPers)
        {
            PersonTrp obj = null;
            // No try block here, so connection or read failures propagate to the caller. The
            // PersonTrp found is converted to its interface type by ObjectConverter; what a null
            // result turns into is up to the converter.
            AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            obj = PersonTrpProcesses.GetById(appCS4SourceFromSolidDb, idPers);

            return ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(obj);
        }

        /// <summary>
        ///  GetIPersonTrpById
        /// </summary>
        /// <param name="db"></param>
        /// <param name="idPers"></param>
        /// <returns></returns>
        public IPersonTrp GetIPersonTrpById(string db, string idPers, bool withPhoto)
        {
            PersonTrp obj = null;
            AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // withPhoto is forwarded so the process can decide whether to load the photo.
            // Everything else matches GetById, including the lack of exception handling.
            obj = PersonTrpProcesses.GetIPersonTrpById(appCS4SourceFromSolidDb, idPers, withPhoto);

            return ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(obj);
        }

        /// <summary>
        ///  GetAllPerson
        /// </summary>
        /// <returns></returns>
        public List<IPersonTrp> GetAllPersonOfDb(string db)
        {
            List<PersonTrp> listObj = null;
            AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // Reads every person of the SolidDB database and converts the whole list. Exceptions
            // propagate to the caller.
            listObj = PersonTrpProcesses.GetAll(appCS4SourceFromSolidDb);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonTrp, PersonTrp>(listObj);
        }

        /// <summary>
        ///  GetAllActivatedPerson
        /// </summary>
        /// <returns></returns>
        public List<IPersonTrp> GetAllActivatedPersonOfDb(string db)
        {
            List<PersonTrp> listObj = null;
            AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // Same flow as GetAllPersonOfDb; which persons count as activated is decided by the
            // process.
            listObj = PersonTrpProcesses.GetAllActivatedPersonOfDb(appCS4SourceFromSolidDb);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonTrp, PersonTrp>(listObj);
        }

        /// <summary>
        ///  GetAllIPersonByListId
        /// </summary>
        /// <returns></returns>
        public List<IPersonTrp> GetAllIPersonByListId(string db, List<string> listID_Person)
        {
            List<PersonTrp> listObj = null;
            AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // listID_Person is forwarded unchanged, with no check for null or empty, and the
            // process decides the result for such lists.
            listObj = PersonTrpProcesses.GetAllPersonInListId(appCS4SourceFromSolidDb, listID_Person);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonTrp, PersonTrp>(listObj);
        }

        /// <summary>
        /// The count comes straight from the process. There is no try block, so failures propagate
        /// instead of turning into a default value as in the methods that log.
        /// </summary>
        public int GetPersonCountOfDb(string db)
        {
            AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return PersonTrpProcesses.GetPersonCountOfDb(appCS4SourceFromSolidDb);
        }

        /// <summary>
        /// The activated-person counterpart of GetPersonCountOfDb, with the same connection
        /// handling and exception behaviour.
        /// </summary>
        public int GetActivatedPersonCountOfDb(string db)
        {
            AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return PersonTrpProcesses.GetActivatedPersonCountOfDb(appCS4SourceFromSolidDb);
        }

        public List<IPersonTrp> GetAllActivatedPersonOfDbWithFullnameAndFunction(string db)
        {
            List<PersonTrp> listObj = null;
            AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonTrpProcesses.GetAllActivatedPersonOfDbWithFullnameAndFunction(appCS4SourceFromSolidDb);
            // The converter receives this list of property names together with the objects. This
            // source-side variant includes PersonImgTsl, while the parc-side full-name methods
            // mostly use PersonVignetteTsl instead and add UpdateRequiredTsl.
            var listColDB = new List<string>() {
                                                    FkBusinessObject.PkIdPropertyName,
                                                    Person.NameTsl,
                                                    Person.LastNameTsl,
                                                    Person.FonctionTsl,
                                                    Person.PersonImgTsl,
                                                    PersonTrp.ID_FE_EnterpriseTsl
                                                };

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonTrp, PersonTrp>(listObj, listColDB.ToArray());
        }

        /// <summary>
        /// Returns null when personId is empty or no card is found. db itself is not checked before
        /// its connection is resolved, and exceptions propagate.
        /// </summary>
        public IFCard GetFCardByPersonId(string db, string personId)
        {
            IFCard iFCard = null;
            FCard fcard = null;
            if (!string.IsNullOrEmpty(personId))
            {
                AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                fcard = PersonTrpProcesses.GetFCardByPersonId(appCS4SourceFromSolidDb, personId);

                // The converter is called only for a card that was found, so a missing card stays
                // null without going through ObjectConverter.
                if (fcard != null)
                {
                    iFCard = ObjectConverter.GetOutObjectFromInObject<IFCard, FCard>(fcard);
                }
            }

            return iFCard;
        }

        /// <summary>
        /// Reads the same FCard as GetFCardByPersonId but returns only its
        /// CardNumberIdentification. string.Empty is returned when personId is empty or no card
        /// exists.
        /// </summary>
        public string GetSmartCardNumberByPersonId(string db, string personId)
        {
            string smartCardNumber = string.Empty;
            FCard fcard = null;
            if (!string.IsNullOrEmpty(personId))
            {
                AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                fcard = PersonTrpProcesses.GetFCardByPersonId(appCS4SourceFromSolidDb, personId);

                if (fcard != null)
                {
                    smartCardNumber = fcard.CardNumberIdentification; 
                }
            }
            return smartCardNumber;
        }

        public string GetID_F_EnterpriseByPersonIdAndDate(string solidDB, string idPerson, DateTime dt, string id_FE_EnterpriseDefault, List<IPersonInOut> listIPersonInOut)
        {
            // The caller's default is the result unless a matching in/out period is found, so any
            // skipped branch or caught failure returns id_FE_EnterpriseDefault unchanged.
            string id_FE_Enterprise = id_FE_EnterpriseDefault;
            IPersonInOut iPersonInOut = null;
            try
            {
                // A dt that is not later than EmptyValues.DATETIME, or an empty idPerson, skips
                // the lookup entirely.
                if (dt.Ticks > EmptyValues.DATETIME.Ticks)
                {
                    if (!string.IsNullOrEmpty(idPerson))
                    {
                        // Periods are loaded only when the caller passed none and a database id is
                        // available. A list passed in, even an empty one, is used as is, so an
                        // empty list simply finds no match. The loaded list only replaces the
                        // parameter and is not handed back to the caller.
                        if (listIPersonInOut == null && !string.IsNullOrEmpty(solidDB))
                        {
                            // A short-lived PersonService gets this service's connection and is
                            // disposed by the using block right after the periods are loaded.
                            using (PersonService personSvc = new PersonService())
                            {
                                personSvc.MyConnectionString = MyConnectionString;
                                listIPersonInOut = personSvc.GetAllIPersonInOutEnterpriseByPersonID(solidDB, idPerson);
                            }
                        }

                        if (listIPersonInOut != null && listIPersonInOut.Count > 0)
                        {
                            // The first period in list order with DateEntry <= dt < midnight after
                            // DateLeave wins. The whole leave day therefore counts, while the
                            // entry time is compared exactly. Example: entry 08:00 on day D, leave
                            // 14:00 on day D+5. A dt of 23:00 on D+5 matches because the bound is
                            // 00:00 on D+6; a dt of 07:00 on D does not.
                            iPersonInOut = listIPersonInOut.Find(vio => vio.DateEntry.Ticks <= dt.Ticks && dt.Ticks < vio.DateLeave.Date.AddDays(1).Ticks);
                            if (iPersonInOut != null)
                            {
                                id_FE_Enterprise = iPersonInOut.ID_F_Enterprise;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A DateLeave on the date of DateTime.MaxValue makes AddDays(1) throw
                // ArgumentOutOfRangeException. That failure, like any other here, is logged, and
                // the default id is returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }
            

            return id_FE_Enterprise;
        }

        /// <summary>
        /// GetAddressOfDriver
        /// </summary>
        /// <param name="db"></param>
        /// <param name="idPers"></param>
        /// <returns></returns>
        public List<IAddress> GetAddressOfDriver(string db, string idPers)
        {
            List<Address> listObj = null;
            AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // Returns the addresses linked to idPers in the SolidDB database. Exceptions
            // propagate, and the list is converted element by element.
            listObj = PersonTrpProcesses.GetAddressOfDriver(appCS4SourceFromSolidDb, idPers);

            return ObjectConverter.GetListObjectsOutListFromInList<IAddress, Address>(listObj);
        }

        /// <summary>
        ///  GetAllPersonType
        /// </summary>
        /// <returns></returns>
        public List<IPersonType> GetAllPersonTypeOfDb(string db)
        {
            List<PersonType> listObj = null;
            AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // Lists every person type of the SolidDB database; the result is converted without a
            // column list.
            listObj = PersonTrpProcesses.GetAllPersonTypeOfDb(appCS4SourceFromSolidDb);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonType, PersonType>(listObj);
        }

        #endregion

        #region PersonParc

        /// <summary>
        /// IPersonTrp GetPersonParc
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idPers"></param>
        /// <returns></returns>
        public IPersonParc GetPersonParcById(string dbParc, string idPers)
        {
            var obj = (PersonParc)null;
            // Parc-side pattern: the SolidParcDB connection for dbParc is resolved first. Then the
            // relation list is searched for dbParc, and the Value found names the source database
            // whose SolidDB connection is resolved next. The search runs after the first call, so
            // it sees any relation that call added to the shared list.
            var appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            var keyValue = string.Empty;

            // Exists guards the Find. On a miss, Find would return a default KeyValuePair whose
            // Value is null, while the guard keeps keyValue at string.Empty. With duplicate keys,
            // the first entry in list order is used.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            // When no relation was found, the empty keyValue is passed to
            // GetConnectionStringForDatabase unchanged; no check stops the call.
            var appCS4SourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // Reads take the source connection first and the parc connection second;
            // SavePersonParcInDb below passes them in the reverse order.
            obj = PersonParcProcesses.GetPersonParcById(appCS4SourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb, idPers);

            return ObjectConverter.GetOutObjectFromInObject<IPersonParc, PersonParc>(obj);
        }

        /// <summary>
        ///  GetAllPerson
        /// </summary>
        /// <returns></returns>
        public List<IPersonParc> GetAllPersonParcOfDb(string dbParc)
        {
            var listObj = (List<PersonParc>)null;
            // Same two-step resolution as GetPersonParcById. Here every PersonParc of the parc
            // database is read, with the linked source connection passed first.
            var appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            var keyValue = string.Empty;

            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            var appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonParcProcesses.GetAllPersonParcOfDb(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj);
        }

        /// <summary>
        ///  EAllPersonParcOfDb
        /// </summary>
        /// <returns></returns>
        public List<IPersonParc> GetAllActivatedPersonParcOfDb(string dbParc)
        {
            var listObj = (List<PersonParc>)null;
            // The activated-only variant of GetAllPersonParcOfDb. It resolves the same two
            // connections and leaves the selection of activated persons to the process.
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            var keyValue = string.Empty;

            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonParcProcesses.GetAllActivatedPersonParcOfDb(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj);
        }

        /// <summary>
        /// EAllPersonParcOfDb_FromDtLastLoading
        /// </summary>
        /// <returns></returns>
        public List<IPersonParc> GetAllActivatedPersonParcOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading,
            int nbItemsLastCount, ref bool isNbItemsCountChanged)
        {
            var listObj = (List<PersonParc>)null;
            // Incremental loader. The caller passes back the count and loading time it saw last. A
            // full list is returned when that count is zero or the current count differs;
            // otherwise only rows since dtLastLoading are returned.
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            var keyValue = string.Empty;

            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // The count is checked only for a positive last count. For zero or negative values,
            // isNbItemsCountChanged keeps whatever the caller passed in.
            if (nbItemsLastCount > 0)
            {
                // Active persons are counted in the linked source database, not in the parc
                // database.
                var nbItems = PersonParcProcesses.GetPersonActiveCountOfDb(appCS4sourcesolidDbLinkedToDbParc);
                isNbItemsCountChanged = nbItems != nbItemsLastCount;
            }

            // Example: last count 120 and current count 121 set the flag, and the full list is
            // reloaded. Last count 120 and current 120 clear the flag, and only changes since
            // dtLastLoading are read. A last count of 0 always reloads the full list.
            if (isNbItemsCountChanged || nbItemsLastCount == 0)
            {
                listObj = PersonParcProcesses.GetAllActivatedPersonParcOfDb(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb);
            }
            else
            {
                // dtLastLoading is used only in this branch; the full reload ignores it.
                listObj = PersonParcProcesses.GetAllActivatedPersonParcOfDb_FromDtLastLoading(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb, dtLastLoading);
            }


            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj);
        }

        /// <summary>
        ///  GetAllPersonParcByIdList
        /// </summary>
        /// <returns></returns>
        public List<IPersonParc> GetAllPersonParcByIdList(string dbParc, List<string> idPers)
        {
            var listObj = (List<PersonParc>)null;
            // Reads PersonParc rows for the ids in idPers, which is forwarded unchecked, using the
            // linked source and parc connections.
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            var keyValue = string.Empty;

            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key ==  dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key ==  dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonParcProcesses.GetAllPersonParcByIdList(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb, idPers);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj);
        }

        /// <summary>
        ///  PersonParcOfDb
        /// </summary>
        /// <returns></returns>
        public List<IPersonParc> GetAllActivatedPersonParcByIdListOfDb(string dbParc, List<string> idPers)
        {
            var listObj = (List<PersonParc>)null;
            // The activated-only counterpart of GetAllPersonParcByIdList, with the same connection
            // resolution and an unchecked idPers.
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            var keyValue = string.Empty;

            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonParcProcesses.GetAllActivatedPersonParcByIdListOfDb(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb, idPers);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj);
        }

        /// <summary>
        ///  GetAllActivatedPersonParcOfDbWithFullnameAndFunction
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IPersonParc> GetAllActivatedPersonParcOfDbWithFullnameAndFunction(string dbParc)
        {
            List<PersonParc> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string keyValue = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonParcProcesses.GetAllActivatedPersonParcOfDbWithFullnameAndFunction(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb);
            // Unlike the source-side GetAllActivatedPersonOfDbWithFullnameAndFunction, this list
            // names PersonVignetteTsl instead of PersonImgTsl and adds UpdateRequiredTsl.
            var listColDB = new List<string>() {
                                                    FkBusinessObject.PkIdPropertyName,
                                                    Person.NameTsl,
                                                    Person.LastNameTsl,
                                                    Person.FonctionTsl,
                                                    Person.PersonVignetteTsl,
                                                    PersonTrp.ID_FE_EnterpriseTsl,
                                                    PersonParc.UpdateRequiredTsl
                                                };

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj, listColDB.ToArray());
        }

        /// <summary>
        ///  GetAllPersonParcByPersonTypeOfDbWithFullname
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IPersonParc> GetAllPersonParcByPersonTypeOfDbWithFullname(string dbParc, byte personType)
        {
            List<PersonParc> listObj = null;
            // personType is forwarded as a byte without validation. The converter is given a
            // shorter column list below: id, names and UpdateRequiredTsl only.
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string keyValue = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonParcProcesses.GetAllPersonParcByPersonTypeOfDbWithFullname(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb, personType);
            var listColDB = new List<string>() {
                                                    FkBusinessObject.PkIdPropertyName,
                                                    Person.NameTsl,
                                                    Person.LastNameTsl,
                                                    PersonParc.UpdateRequiredTsl
                                                };

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj,listColDB.ToArray());
        }

        /// <summary>
        ///  GetAllActivatedPersonParcByIdListOfDbWithFullnameAndFunction
        /// </summary>
        /// <returns></returns>
        public List<IPersonParc> GetAllActivatedPersonParcByIdListOfDbWithFullnameAndFunction(string dbParc, List<string> idPers)
        {
            List<PersonParc> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string keyValue = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonParcProcesses.GetAllActivatedPersonParcByIdListOfDbWithFullnameAndFunction(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb, idPers);
            // This id-list variant names PersonImgTsl rather than the PersonVignetteTsl used by
            // GetAllActivatedPersonParcOfDbWithFullnameAndFunction; the other columns are the
            // same.
            var listColDB = new List<string>() {
                                                    FkBusinessObject.PkIdPropertyName,
                                                    Person.NameTsl,
                                                    Person.LastNameTsl,
                                                    Person.FonctionTsl,
                                                    Person.PersonImgTsl,
                                                    PersonTrp.ID_FE_EnterpriseTsl,
                                                    PersonParc.UpdateRequiredTsl
                                                };

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj, listColDB.ToArray());
        }

        /// <summary>
        ///  PersonParcCountOfDb
        /// </summary>
        /// <returns></returns>
        public int GetPersonParcCountOfDb(string dbParc)
        {
            // The parc connection is resolved first for the relation it records; the persons are
            // counted in the source database linked to dbParc, where GetAllPersonParcOfDb lists them.
            SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // If dbParc has no relation, keyValue stays string.Empty and the count runs against
            // whatever connection is resolved for it.
            string keyValue = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // The count comes from PersonTrpProcesses.GetPersonCountOfDb, the same call
            // GetPersonCountOfDb makes for a SolidDB id, here applied to the linked source
            // connection.
            return PersonTrpProcesses.GetPersonCountOfDb(appCS4sourcesolidDbLinkedToDbParc);
        }

        /// <summary>
        ///  savePersonParcInDb
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="pers"></param>
        /// <returns></returns>
        public string SavePersonParcInDb(string dbParc, IPersonParc pers)
        {
            // The save needs both stores: the parc connection for dbParc and the SolidDB
            // connection of the source database linked to it.
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string keyValue = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // The parc connection comes first here, the reverse of the read methods. The returned
            // string is whatever id the process reports for the saved person.
            return PersonParcProcesses.SavePersonParcInDb(appCS4ParcFromParcDb, appCS4sourcesolidDbLinkedToDbParc, pers);
        }

        /// <summary>
        /// to manage competence of driver,...
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public List<IPersonParcControl> GetAllPersonParcControlOfDb(string db)
        {
            List<PersonParcControl> listObj = null;
            // Control records live only in the parc database, so no relation lookup or source
            // connection is needed for this and the following control methods.
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonParcProcesses.GetAllPersonParcControlOfDb(appCS4ParcFromParcDb);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParcControl, PersonParcControl>(listObj);
        }

        /// <summary>
        /// to manage competence of driver,...
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idCtrl"></param>
        /// <returns></returns>
        public IPersonParcControl GetPersonParcControlById(string dbParc, string idCtrl)
        {
            PersonParcControl obj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Converts the single control record found by idCtrl; exceptions propagate.
            obj = PersonParcProcesses.GetPersonParcControlById(appCS4ParcFromParcDb, idCtrl);

            return ObjectConverter.GetOutObjectFromInObject<IPersonParcControl, PersonParcControl>(obj);
        }

        /// <summary>
        /// to manage competence of driver,...
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="ctrlParcId"></param>
        /// <returns></returns>
        public List<IPersonParcControl> GetAllPersonParcControlByControlTypeIdOfDb(string dbParc, string ctrlParcId)
        {
            List<PersonParcControl> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // ctrlParcId is forwarded unchecked; the process filters control records by that
            // control type.
            listObj = PersonParcProcesses.GetAllPersonParcControlByControlTypeIdOfDb(appCS4ParcFromParcDb, ctrlParcId);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParcControl, PersonParcControl>(listObj);
        }

        /// <summary>
        /// to manage competence of driver,...
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="personId"></param>
        /// <returns></returns>
        public List<IPersonParcControl> GetAllPersonParcControlOfPerson(string dbParc, string personId)
        {
            List<PersonParcControl> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Returns the control records of one person from the parc database only.
            listObj = PersonParcProcesses.GetAllPersonParcControlOfPerson(appCS4ParcFromParcDb, personId);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParcControl, PersonParcControl>(listObj);
        }

        /// <summary>
        /// SavePersonParcControlInDb
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="persPCtrl"></param>
        /// <returns></returns>
        public string  SavePersonParcControlInDb(string dbParc, IPersonParcControl persPCtrl)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Returns the id string reported by the process for the saved control record;
            // persPCtrl goes through without conversion or checks.
            return PersonParcProcesses.SavePersonParcControlInDb(appCS4ParcFromParcDb, persPCtrl);
        }

        #region Mechanician
        /// <summary>
        /// GetAllMechanicianOfDb
        /// </summary>
        /// <returns></returns>
        public List<IPersonParc> GetAllMechanicianOfDb(string dbParc)
        {
            List<PersonParc> listObj = null;
            // Mechanicians are read with the same two connections as other parc persons: the parc
            // connection of dbParc and the linked source connection.
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string keyValue = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonParcProcesses.GetAllMechanicianOfDb(appCS4sourcesolidDb, appCS4ParcFromParcDb);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj);
        }

        /// <summary>
        /// GetAllMechanicianOfDb_FromDtLastLoading
        /// </summary>
        /// <returns></returns>
        public List<IPersonParc> GetAllMechanicianOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading,
            int nbItemsLastCount, ref bool isNbItemsCountChanged)
        {
            var listObj = (List<PersonParc>)null;
            // Same incremental rule as GetAllActivatedPersonParcOfDb_FromDtLastLoading, applied to
            // mechanicians. A positive last count is compared with the current active count, and a
            // change or a zero count forces a full reload.
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            var keyValue = string.Empty;

            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            if (nbItemsLastCount > 0)
            {
                // The counting call takes the parc connection first and the source second, the
                // opposite order from the two list calls below.
                var nbItems = PersonParcProcesses.GetMechanicianActiveCountOfDb(appCS4ParcFromParcDb, appCS4sourcesolidDbLinkedToDbParc);
                isNbItemsCountChanged = nbItems != nbItemsLastCount;
            }

            if (isNbItemsCountChanged || nbItemsLastCount == 0)
            {
                listObj = PersonParcProcesses.GetAllMechanicianOfDb(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb);
            }
            else
            {
                // Only rows loaded since dtLastLoading are returned here, so the caller must merge
                // them into the list it already holds.
                listObj = PersonParcProcesses.GetAllMechanicianOfDb_FromDtLastLoading(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb, dtLastLoading);
            }


            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj);
        }

        /// <summary>
        /// GetAllActivatedPersonWithoutMechanicianOfDbWithFullnameAndFunction
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IPersonParc> GetAllActivatedPersonWithoutMechanicianOfDbWithFullnameAndFunction(string dbParc)
        {
            List<PersonParc> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string keyValue = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // Persons other than mechanicians, with the same column list as the activated
            // full-name parc query.
            listObj = PersonParcProcesses.GetAllActivatedPersonWithoutMechanicianOfDbWithFullnameAndFunction(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb);
            var listColDB = new List<string>() {
                                                    FkBusinessObject.PkIdPropertyName,
                                                    Person.NameTsl,
                                                    Person.LastNameTsl,
                                                    Person.FonctionTsl,
                                                    Person.PersonVignetteTsl,
                                                    PersonTrp.ID_FE_EnterpriseTsl,
                                                    PersonParc.UpdateRequiredTsl
                                                };

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj, listColDB.ToArray());
        }

        /// <summary>
        /// GetAllActivatedMechanicianOfDbWithFullnameAndFunction
        /// </summary>
        /// <returns></returns>
        public List<IPersonParc> GetAllActivatedMechanicianOfDbWithFullnameAndFunction(string dbParc)
        {
            List<PersonParc> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string keyValue = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonParcProcesses.GetAllActivatedMechanicianOfDbWithFullnameAndFunction(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb);
            // The only column list in this class that adds WorkDayDurationTsl; the other
            // properties match the parc full-name lists.
            var listColDB = new List<string>() {
                                                    FkBusinessObject.PkIdPropertyName,
                                                    Person.NameTsl,
                                                    Person.LastNameTsl,
                                                    Person.FonctionTsl,
                                                    Person.PersonVignetteTsl,
                                                    PersonTrp.ID_FE_EnterpriseTsl,
                                                    PersonParc.UpdateRequiredTsl,
                                                    PersonParc.WorkDayDurationTsl
                                                };

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj, listColDB.ToArray());
        }

        /// <summary>
        /// GetAllActivatedWorkshopManagersOfDbWithFullnameAndFunction
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IPersonParc> GetAllActivatedWorkshopManagersOfDbWithFullnameAndFunction(string dbParc)
        {
            List<PersonParc> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string keyValue = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                keyValue = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appCS4sourcesolidDbLinkedToDbParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, keyValue, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // Workshop managers, converted with the same column list as
            // GetAllActivatedPersonWithoutMechanicianOfDbWithFullnameAndFunction.
            listObj = PersonParcProcesses.GetAllActivatedWorkshopManagersOfDbWithFullnameAndFunction(appCS4sourcesolidDbLinkedToDbParc, appCS4ParcFromParcDb);
            var listColDB = new List<string>() {
                                                    FkBusinessObject.PkIdPropertyName,
                                                    Person.NameTsl,
                                                    Person.LastNameTsl,
                                                    Person.FonctionTsl,
                                                    Person.PersonVignetteTsl,
                                                    PersonTrp.ID_FE_EnterpriseTsl,
                                                    PersonParc.UpdateRequiredTsl
                                                };

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonParc, PersonParc>(listObj, listColDB.ToArray());
        }

        #endregion

        /// <summary>
        /// GetAllPersonMonthChargedPayOfDb
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayOfDb(string dbParc)
        {
            List<PersonMonthChargedPay> listObj = null;
            // Month charged pay records are kept in the parc database only, so this and the
            // following pay methods resolve a single SolidParcDB connection.
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonParcProcesses.GetAllPersonMonthChargedPayOfDb(appCS4ParcFromParcDb);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonMonthChargedPay, PersonMonthChargedPay>(listObj);
        }

        /// <summary>
        /// GetAllPersonMonthChargedPayInPeriodOfDb
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
        {
            List<PersonMonthChargedPay> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // begin and end are forwarded as given; how the period bounds are applied is decided
            // by the process.
            listObj = PersonParcProcesses.GetAllPersonMonthChargedPayInPeriodOfDb(appCS4ParcFromParcDb, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonMonthChargedPay, PersonMonthChargedPay>(listObj);
        }

        /// <summary>
        /// GetPersonMonthChargedPayById
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idMonthChargedPay"></param>
        /// <returns></returns>
        public IPersonMonthChargedPay GetPersonMonthChargedPayById(string dbParc, string idMonthChargedPay)
        {
            PersonMonthChargedPay obj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Looks up one pay record by id and converts it; exceptions propagate.
            obj = PersonParcProcesses.GetPersonMonthChargedPayById(appCS4ParcFromParcDb, idMonthChargedPay);

            return ObjectConverter.GetOutObjectFromInObject<IPersonMonthChargedPay, PersonMonthChargedPay>(obj);
        }

        /// <summary>
        /// IPersonMonthChargedPay
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idMonthChargedPayLst"></param>
        /// <returns></returns>
        public List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayByIdList(string dbParc, List<string> idMonthChargedPayLst)
        {
            List<PersonMonthChargedPay> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // idMonthChargedPayLst is forwarded without checks for null, empty or duplicate ids.
            listObj = PersonParcProcesses.GetAllPersonMonthChargedPayByIdList(appCS4ParcFromParcDb, idMonthChargedPayLst);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonMonthChargedPay, PersonMonthChargedPay>(listObj);
        }

        /// <summary>
        /// GetAllPersonMonthChargedPayByDriverId
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idDriver"></param>
        /// <returns></returns>
        public List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverId(string dbParc, string idDriver)
        {
            List<PersonMonthChargedPay> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Pay records of a single driver id in the parc database.
            listObj = PersonParcProcesses.GetAllPersonMonthChargedPayByDriverId(appCS4ParcFromParcDb, idDriver);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonMonthChargedPay, PersonMonthChargedPay>(listObj);
        }

        /// <summary>
        /// GetAllPersonMonthChargedPayByDriverIdInPeriod
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idDriver"></param>
        /// <returns></returns>
        public List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverIdInPeriod(string dbParc, string idDriver, DateTime begin, DateTime end)
        {
            List<PersonMonthChargedPay> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Combines the driver filter with the begin/end period, both forwarded unchanged.
            listObj = PersonParcProcesses.GetAllPersonMonthChargedPayByDriverIdInPeriod(appCS4ParcFromParcDb, idDriver, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonMonthChargedPay, PersonMonthChargedPay>(listObj);
        }

        /// <summary>
        /// GetAllPersonMonthChargedPayByDriverIdList
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idPers"></param>
        /// <returns></returns>
        public List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverIdList(string dbParc, List<string> idPers)
        {
            List<PersonMonthChargedPay> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Pay records for several drivers at once; idPers is forwarded unchecked.
            listObj = PersonParcProcesses.GetAllPersonMonthChargedPayByDriverIdList(appCS4ParcFromParcDb, idPers);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonMonthChargedPay, PersonMonthChargedPay>(listObj);
        }

        /// <summary>
        /// GetAllPersonMonthChargedPayByDriverIdListInPeriod
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idPers"></param>
        /// <returns></returns>
        public List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverIdListInPeriod(string dbParc, List<string> idPers, DateTime begin, DateTime end)
        {
            List<PersonMonthChargedPay> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Several drivers restricted to a period; the bounds go to the process as given.
            listObj = PersonParcProcesses.GetAllPersonMonthChargedPayByDriverIdListInPeriod(appCS4ParcFromParcDb, idPers, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonMonthChargedPay, PersonMonthChargedPay>(listObj);
        }

        /// <summary>
        /// GetAllPersonMonthChargedPayByDriverIdListAndStartOrFinishInPeriod
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idPers"></param>
        /// <returns></returns>
        public List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverIdListAndStartOrFinishInPeriod(string dbParc, List<string> idPers, DateTime begin, DateTime end)
        {
            List<PersonMonthChargedPay> listObj = null;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // As the name states, the match rule is on start or finish falling in the period, and
            // that test is applied by the process.
            listObj = PersonParcProcesses.GetAllPersonMonthChargedPayByDriverIdListAndStartOrFinishInPeriod(appCS4ParcFromParcDb, idPers, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IPersonMonthChargedPay, PersonMonthChargedPay>(listObj);
        }

        /// <summary>
        /// MonthChargedPay to save
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="persMonthPay"></param>
        /// <returns></returns>
        public string SavePersonMonthChargedPayInDb(string dbParc, IPersonMonthChargedPay persMonthPay)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The interface object is passed to the process without conversion, and the id it
            // reports for the saved record is returned.
            return PersonParcProcesses.SavePersonMonthChargedPayInDb(appCS4ParcFromParcDb, persMonthPay);
        }

        /// <summary>
        /// MonthChargedPay to save
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="persMonthPay"></param>
        /// <returns></returns>
        public List<string> SavePersonMonthChargedPayListInDb(string dbParc, List<IPersonMonthChargedPay> persMonthPay)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Saves the whole list in one process call and returns the ids it reports; the list is
            // not checked here.
            return PersonParcProcesses.SavePersonMonthChargedPayListInDb(appCS4ParcFromParcDb, persMonthPay);
        }

        /// <summary>
        /// DeletePersonMonthChargedPayInDb
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="id"></param>
        public bool DeletePersonMonthChargedPayInDb(string dbParc, string id)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The bool result is the process answer for deleting the record with this id.
            return PersonParcProcesses.DeletePersonMonthChargedPayInDb(appCS4ParcFromParcDb, id);
        }

        /// <summary>
        /// DeletePersonMonthChargedPayByIdListInDb
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idList"></param>
        public bool DeletePersonMonthChargedPayByIdListInDb(string dbParc, List<string> idList)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Deletes by a list of record ids in one call; the list goes through unchecked.
            return PersonParcProcesses.DeletePersonMonthChargedPayByIdListInDb(appCS4ParcFromParcDb, idList);
        }

        /// <summary>
        /// DeletePersonMonthChargedPayByDriverIdListInDb
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idPersLst"></param>
        /// <returns></returns>
        public bool DeletePersonMonthChargedPayByDriverIdListInDb(string dbParc, List<string> idPersLst)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Deletes all pay records of the listed drivers through a single process call.
            return PersonParcProcesses.DeletePersonMonthChargedPayByDriverIdListInDb(appCS4ParcFromParcDb, idPersLst);
        }

        #endregion

        #region Driver Licence

        /// <summary>
        /// A person licence is read from the SolidDB database through PersonTrpProcesses, while the
        /// DriverLicence methods below use the parc database through PersonParcProcesses.
        /// </summary>
        public IPersonLicence GetPersonLicenceByLicenceId(string db, string licenceId)
        {
            PersonLicence obj = null;
            AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            obj = PersonTrpProcesses.GetPersonLicenceByLicenceId(appCS4SourceFromSolidDb, licenceId);
            return ObjectConverter.GetOutObjectFromInObject<IPersonLicence, PersonLicence>(obj);
        }

        /// <summary>
        /// DriverLicences
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="driverId"></param>
        /// <returns></returns>
        public List<IDriverLicence> GetAllDriverLicenceByDriverId(string dbParc, string driverId)
        {
            List<DriverLicence> listObj = null;
            // All licences of one driver, read from the parc database only.
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObj = PersonParcProcesses.GetAllDriverLicenceByDriverId(appCS4ParcFromParcDb, driverId);

            return ObjectConverter.GetListObjectsOutListFromInList<IDriverLicence, DriverLicence>(listObj);
        }

        /// <summary>
        /// DriverLicence
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="driverLicenceId"></param>
        /// <returns></returns>
        public IDriverLicence GetDriverLicenceById(string dbParc, string driverLicenceId)
        {
            DriverLicence obj = null;

            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // A single driver licence by id, converted to its interface type.
            obj = PersonParcProcesses.GetDriverLicenceById(appCS4ParcFromParcDb, driverLicenceId);

            return ObjectConverter.GetOutObjectFromInObject<IDriverLicence, DriverLicence>(obj);
        }

        /// <summary>
        /// SaveDriverLicenceInDb
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="driverLicence"></param>
        /// <returns></returns>
        public string SaveDriverLicenceInDb(string dbParc, IDriverLicence driverLicence)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Returns the id reported by the process for the saved licence; the interface object
            // is passed unconverted.
            return PersonParcProcesses.SaveDriverLicenceInDb(appCS4ParcFromParcDb, driverLicence);
        }

        /// <summary>
        /// SaveDriverLicenceListInDb
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="driverLicenceList"></param>
        /// <returns></returns>
        public List<string> SaveDriverLicenceListInDb(string dbParc, List<IDriverLicence> driverLicenceList)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Saves the list in one call and returns the reported ids.
            return PersonParcProcesses.SaveDriverLicenceListInDb(appCS4ParcFromParcDb, driverLicenceList);
        }

        /// <summary>
        /// DeleteDriverLicenceInDb
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="driverLicenceId"></param>
        public bool DeleteDriverLicenceInDb(string dbParc, string driverLicenceId)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The bool is the process answer for deleting this licence id.
            return PersonParcProcesses.DeleteDriverLicenceInDb(appCS4ParcFromParcDb, driverLicenceId);
        }

        /// <summary>
        /// DeleteDriverLicenceListInDb
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="driverLicenceList"></param>
        /// <returns></returns>
        public bool DeleteDriverLicenceListInDb(string dbParc, List<IDriverLicence> driverLicenceList)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Deletes the listed licence objects in one process call.
            return PersonParcProcesses.DeleteDriverLicenceListInDb(appCS4ParcFromParcDb, driverLicenceList);
        }

        #endregion

        #region Calc Rate

        /// <summary>
        /// GetIdF_AgreementExpensesGroupsInSourceTable
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="agreementExpensesGroupsName"></param>
        /// <returns></returns>
        public string GetIdF_AgreementExpensesGroupsInSourceTable(string solidDatabaseId, string agreementExpensesGroupsName)
        {
            // An empty group name returns string.Empty before any connection is resolved. An empty
            // database id or a logged failure returns null. The two outcomes can therefore be told
            // apart by empty versus null.
            string agmntId = null;
            try
            {
                if (string.IsNullOrEmpty(agreementExpensesGroupsName))
                {
                    return string.Empty;
                }

                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    agmntId = PersonTrpProcesses.GetIdF_AgreementExpensesGroupsInSourceTable(appCS4SourceFromSolidDb, agreementExpensesGroupsName);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }

            return agmntId;
        }

        /// <summary>
        /// GetIdF_AgreementBonusesGroupsInSourceTable
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="agreementBonusesGroupsName"></param>
        /// <returns></returns>
        public string GetIdF_AgreementBonusesGroupsInSourceTable(string solidDatabaseId, string agreementBonusesGroupsName)
        {
            // Bonus-group counterpart of GetIdF_AgreementExpensesGroupsInSourceTable, with the
            // same empty-versus-null results.
            string agmntId = null;
            try
            {
                if (string.IsNullOrEmpty(agreementBonusesGroupsName))
                {
                    return string.Empty;
                }

                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    agmntId = PersonTrpProcesses.GetIdF_AgreementBonusesGroupsInSourceTable(appCS4SourceFromSolidDb, agreementBonusesGroupsName);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }

            return agmntId;
        }

        /// <summary>
        /// UpdateOrCreateGPIDBPerson
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="iPersonTrp"></param>
        /// <param name="iAddress"></param>
        /// <returns></returns>
        public bool UpdateOrCreateGPIDBPerson(string solidDatabaseId, IPersonTrp iPersonTrp, IAddress iAddress)
        {
            // Only the database id is checked; iPersonTrp and iAddress go to the process as given,
            // and false comes back when the id is empty or anything throws.
            bool isCorrectOperation = false;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appCS4LocalFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    // Both connections come from the same database id, source first and parc
                    // second.
                    isCorrectOperation = PersonTrpProcesses.UpdateOrCreateGPIDBPerson(appCS4SourceFromSolidDb, appCS4LocalFromSolidDb, iPersonTrp, iAddress);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }

            return isCorrectOperation;
        }

        /// <summary>
        /// Only solidDatabaseId is checked; personId is forwarded even when empty. Failures are
        /// logged, and nothing tells the caller whether the call did anything.
        /// </summary>
        public void AffectInOutPersonActivityForPeriod(string solidDatabaseId, string personId)
        {
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appCS4LocalFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    PersonTrpProcesses.AffectInOutPersonActivityForPeriod(appCS4SourceFromSolidDb, appCS4LocalFromSolidDb, personId);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// The card creation call receives the source connection and the caller's values. Like
        /// AffectInOutPersonActivityForPeriod, it reports nothing back, and failures only reach the
        /// log.
        /// </summary>
        public void CreateFCardByCardNumberIdentification(string solidDatabaseId, string personId, string lastname, string firstname, string cardNumberIdentification, bool notCreateIfPersonHaveAlreadySmartcard)
        {
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appCS4LocalFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    PersonTrpProcesses.CreateFCardByCardNumberIdentification(appCS4SourceFromSolidDb, personId, lastname, firstname, cardNumberIdentification, notCreateIfPersonHaveAlreadySmartcard);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Returns false when the inputs are incomplete or anything throws, and otherwise the
        /// process answer.
        /// </summary>
        public bool SetPersonEnterprise(string solidDatabaseId, string personId, string matricule, string enterpriseCode, DateTime dtEntry, DateTime dtLeave)
        {
            bool isCorrectOperation = false;
            try
            {
                // A database id and an enterprise code are required, plus at least one of personId
                // or matricule. Example: an empty personId with a non-empty matricule still
                // proceeds, while both empty skips the call.
                if (!string.IsNullOrEmpty(solidDatabaseId) && (!string.IsNullOrEmpty(personId) || !string.IsNullOrEmpty(matricule)) && !string.IsNullOrEmpty(enterpriseCode))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appCS4LocalFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    isCorrectOperation = PersonTrpProcesses.SetPersonEnterprise(appCS4SourceFromSolidDb, appCS4LocalFromSolidDb, personId, matricule, enterpriseCode, dtEntry, dtLeave);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }

            return isCorrectOperation;
        }

        #endregion

        #region PersonUnavailability

        /// <summary>
        /// Unavailability records are read from the parc connection but through PersonTrpProcesses;
        /// this holds for every method in this group.
        /// </summary>
        public List<IPersonUnavailability> GetAllPersonUnavailabilityOfDb(string db)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ObjectConverter.GetListObjectsOutListFromInList<IPersonUnavailability, PersonUnavailability>(PersonTrpProcesses.GetAllPersonUnavailabilityOfDb(appCS4ParcFromParcDb));
        }

        /// <summary>
        /// begin and end are forwarded as given; the period test is applied by the process.
        /// </summary>
        public List<IPersonUnavailability> GetAllPersonUnavailabilityInPeriodOfDb(string db, DateTime begin, DateTime end)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ObjectConverter.GetListObjectsOutListFromInList<IPersonUnavailability, PersonUnavailability>(PersonTrpProcesses.GetAllPersonUnavailabilityInPeriodOfDb(appCS4ParcFromParcDb, begin, end));
        }

        /// <summary>
        /// Get all personUnavailability by the ID of P_Unavailability
        /// </summary>
        /// <param name="db"></param>
        /// <param name="idPUnavailability"></param>
        /// <returns></returns>
        public List<IPersonUnavailability> GetAllPersonUnavailabilityByPUnavailability(string db, string idPUnavailability)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Filters by the id of one P_Unavailability record, which is passed on unchecked.
            return ObjectConverter.GetListObjectsOutListFromInList<IPersonUnavailability, PersonUnavailability>(PersonTrpProcesses.GetAllPersonUnavailabilityByPUnavailability(appCS4ParcFromParcDb, idPUnavailability));
        }

        /// <summary>
        /// Get all personUnavailability by the list of ID of P_Unavailability
        /// </summary>
        /// <param name="db"></param>
        /// <param name="listIPUnavailability"></param>
        /// <returns></returns>
        public List<IPersonUnavailability> GetAllPersonUnavailabilityByListPUnavailability(string db, List<IPUnavailability> listIPUnavailability)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Passes the interface objects themselves, not their ids, to the process.
            return ObjectConverter.GetListObjectsOutListFromInList<IPersonUnavailability, PersonUnavailability>(PersonTrpProcesses.GetAllPersonUnavailabilityByListPUnavailability(appCS4ParcFromParcDb, listIPUnavailability));
        }

        public List<IPersonUnavailability> GetAllPersonUnavailabilityByMechanicianInPeriodOfDb(string db, DateTime begin, DateTime end, string mechanicianId)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // The mechanician filter and the period are combined in the process; no argument is
            // checked here.
            return ObjectConverter.GetListObjectsOutListFromInList<IPersonUnavailability, PersonUnavailability>(PersonTrpProcesses.GetAllPersonUnavailabilityByMechanicianInPeriodOfDb(appCS4ParcFromParcDb, begin, end, mechanicianId));
        }

        public List<IPersonUnavailability> GetAllPersonUnavailabilityByMechanicianId(string db, string idMechanician)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // All unavailabilities of one mechanician id, read from the parc database.
            return ObjectConverter.GetListObjectsOutListFromInList<IPersonUnavailability, PersonUnavailability>(PersonTrpProcesses.GetAllPersonUnavailabilityByMechanicianId(appCS4ParcFromParcDb, idMechanician));
        }

        public List<IPersonUnavailability> GetAllPersonUnavailabilityByListMechanicianId(string db, List<string> listIdMechanician)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Several mechanician ids at once; the list is forwarded without checks.
            return ObjectConverter.GetListObjectsOutListFromInList<IPersonUnavailability, PersonUnavailability>(PersonTrpProcesses.GetAllPersonUnavailabilityByListMechanicianId(appCS4ParcFromParcDb, listIdMechanician));
        }

        public List<IPersonUnavailability> GetAllPersonUnavailabilityByListMechanicianIdInPeriodOfDb(string db, List<string> listIdMechanician, DateTime begin, DateTime end)
        {
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Several mechanicians restricted to a period, in one process call.
            return ObjectConverter.GetListObjectsOutListFromInList<IPersonUnavailability, PersonUnavailability>(PersonTrpProcesses.GetAllPersonUnavailabilityByListMechanicianIdInPeriodOfDb(appCS4ParcFromParcDb, listIdMechanician, begin, end));
        }

        /// <summary>
        /// Returns the id reported by the process for the saved record; no checks are made on the
        /// input.
        /// </summary>
        public string SavePersonUnavailabilityInDb(string db, IPersonUnavailability personUnavailability)
        {
            string itemId = string.Empty;
            AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            itemId = PersonTrpProcesses.SavePersonUnavailabilityInDb(appCS4ParcFromParcDb, personUnavailability);
            return itemId;
        }


        public List<string> SavePersonUnavailabilityListInDb(string db, List<IPersonUnavailability> listIPersonUnavailability)
        {
            List<string> resList = new List<string>();
            // A null or empty list returns an empty list without resolving a connection, so
            // nothing is written.
            if (listIPersonUnavailability != null && listIPersonUnavailability.Count > 0)
            {
                AppConnectionString appCS4ParcFromParcDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                resList = PersonTrpProcesses.SavePersonUnavailabilityListInDb(appCS4ParcFromParcDb, listIPersonUnavailability);
            }
            return resList;
        }

        /// <summary>
        /// Returns false without touching the database when the id is empty; otherwise it returns
        /// the process answer.
        /// </summary>
        public bool DeletePersonUnavailabilityInDb(string db, string idPersonUnavailability)
        {
            bool isOK = false;
            if (!string.IsNullOrEmpty(idPersonUnavailability))
            {
                // The connection requested is the SolidParcDB one, as in every other
                // unavailability method, whatever the variable name says.
                AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                isOK = PersonTrpProcesses.DeletePersonUnavailabilityInDb(appCS4SourceFromSolidDb, idPersonUnavailability);
            }
            return isOK;
        }
        
        /// <summary>
        /// A null or empty list returns false before any connection is resolved.
        /// </summary>
        public bool DeletePersonUnavailabilityListInDb(string db, List<IPersonUnavailability> listIPersonUnavailability)
        {
            bool isOK = false;
            if (listIPersonUnavailability != null && listIPersonUnavailability.Count > 0)
            {
                AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                isOK = PersonTrpProcesses.DeletePersonUnavailabilityListInDb(appCS4SourceFromSolidDb, listIPersonUnavailability);
            }
            return isOK;
        }

        #endregion

        #region WorkTime Calc

        public string GetContractGroupIdFromPersonId(string solidDb, string personId, byte countryWage)
        {
            string idContractGroup = string.Empty;

            try
            {
                // Only personId is checked; solidDb is resolved even when empty. countryWage is
                // forwarded unchanged, and string.Empty is returned when skipped or after a logged
                // failure.
                if (!string.IsNullOrEmpty(personId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDb, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    idContractGroup = PersonTrpProcesses.GetContractGroupIdFromPersonId(appCS4SourceFromSolidDb, personId, countryWage); 
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }

            return idContractGroup;
        }


        /// <summary>
        /// Both durations come back through ref parameters. When personId is empty they keep the
        /// values the caller passed in, and after a logged failure they hold whatever was there
        /// when the exception occurred.
        /// </summary>
        public void GetPersonDurationOnDay(string solidDb, string personId, ref int personDurationOnDay, ref int personDurationHalfDay)
        {
            try
            {
                if (!string.IsNullOrEmpty(personId))
                {
                    AppConnectionString appCS4SourceFromSolidDb = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDb, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    PersonTrpProcesses.GetPersonDurationOnDay(appCS4SourceFromSolidDb, personId, ref personDurationOnDay, ref personDurationHalfDay);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                    + ex.Message + " " + ex.StackTrace, true);
            }
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Guards _instanceCount in the constructor and in Dispose, so concurrent creation and
        /// disposal keep the count consistent.
        /// </summary>
        private static readonly object _instanceLock = new object();
        /// <summary>
        /// Number of constructed instances not yet disposed; the shared process helpers are
        /// released only when it drops to zero.
        /// </summary>
        private static int _instanceCount = 0;
        /// <summary>
        /// Per-instance flag, so one instance decrements the shared count at most once.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Each new instance raises the shared count under the lock; it must be paired with one
        /// Dispose call for the helpers ever to be released.
        /// </summary>
        public PersonTrpService()
        {
            lock (_instanceLock)
            {
                _instanceCount++;
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // The process objects are static, so they are released only when the last live
            // service instance is disposed. The next access through the properties creates new
            // ones.
            lock (_instanceLock)
            {
                // A second Dispose on the same instance returns here, so the count cannot be
                // decremented twice.
                if (_disposed)
                    return;
                _disposed = true;
                // Example: three services created give a count of 3. Disposing two of them leaves
                // 1 and returns here each time. The third Dispose brings it to 0 and releases the
                // helpers.
                if (--_instanceCount > 0)
                    return;
                // Only the parc and trp process helpers are disposed and cleared. The session
                // processes and the delete service stay as they are.
                if (_persParcProc != null)
                {
                    _persParcProc.Dispose();
                    _persParcProc = null;
                }
                if (_persProc != null)
                {
                    _persProc.Dispose();
                    _persProc = null;
                }
            }
        }

        #endregion
    }
}

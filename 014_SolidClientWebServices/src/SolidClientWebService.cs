/*
 * Gives client callers read and write access to the databases behind the shared
 * MainServices.DefaultInstance proxies. It covers database and version checks, file imports,
 * time-clock events, single field values of persons, vehicles, tows, chassis and other equipment,
 * dated events and stored documents, day unavailabilities, daily activity totals and record
 * creation. Nearly every public method first calls InitSolidClientService, which starts the
 * services when needed. It then checks, in this order, that the services are started, that the
 * parameter database version is ok and that the target database version is ok, and only then
 * forwards the call to a proxy. Methods that report integer codes use 3 for an empty database id,
 * then 6, 4 and 5 for those three checks, 9 for a logged exception, and other values for invalid
 * input. The class's only mutable state is a static, lock-guarded cache of immobilization
 * parameters, shared by every instance and reloaded per database or after two minutes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Hosting;

using SL_Tools.Connection;
using SL_Tools.Enums;
using SL_Tools.Conversion;
using SL_Tools.Misc;

using SL_ToolsSLV.Constants;

using SL_IContainers.IObjects;
using SL_IContainers.IObjectsDAL;

using MisaFen.IObjects;

using Solid.Tools.Logs;

using SL_Services.Services;

namespace SolidClientWebServices
{
    public class SolidClientWebService:ISolidClientWebService
    {
        /// <summary>
        /// Keywords that GetConnectionsStringFromAppConnectionString uses to build an ADO.NET-style
        /// connection string. Each keyword is followed by '=' and a value, and the parts are
        /// separated by semicolons.
        /// </summary>
        private const string INITIAL_CATALOG = "Initial Catalog";
        private const string PASSWORD = "Password";
        private const string DATASOURCE = "Data Source";
        private const string USERID = "User ID";
        private const string INTEGRATED_SECURITY = "Integrated Security";

        /// <summary>
        /// Cached immobilization parameters of the database named in
        /// databaseIdListIPImmobilization; null until the first load. Only GetListIPImmobilization
        /// reads or replaces it, and only while holding lockListIPImmobilization.
        /// </summary>
        private static List<IPImmobilization> listIPImmobilization = null;
        /// <summary>
        /// Set two minutes back, so the cache already counts as expired at first use. The null list
        /// forces the first load anyway.
        /// </summary>
        private static DateTime dtLoadingListIPImmobilization = DateTime.Now.AddMinutes(-2);
        /// <summary>
        /// Id of the database the cached list belongs to. A request for any other id triggers a
        /// reload that replaces the cache for every caller.
        /// </summary>
        private static string databaseIdListIPImmobilization = null;
        /// <summary>
        /// Lock object that serializes every check and reload of the three cache fields above,
        /// since all instances and concurrent requests share them.
        /// </summary>
        private static readonly object lockListIPImmobilization = new object();

        /// <summary>
        /// Returns the immobilization parameter list for a database. It reloads through
        /// TreatmentProxy when the cache is null or empty, belongs to another id, or was loaded
        /// more than two minutes ago. Example: the list is loaded for database A at time t; a call
        /// for A at t+1 min reuses it, a call for A at t+3 min reloads it, and a call for B at any
        /// time reloads and evicts A's list. The caller gets the shared cached instance itself, not
        /// a copy.
        /// </summary>
        private static List<IPImmobilization> GetListIPImmobilization(string solidDatabaseId)
        {
            lock (lockListIPImmobilization)
            {
                // An empty list counts as missing, so a database with no parameters is queried
                // again on every call.
                if (listIPImmobilization == null || listIPImmobilization.Count == 0
                    || databaseIdListIPImmobilization != solidDatabaseId
                    || DateTime.Now.Subtract(dtLoadingListIPImmobilization).TotalMinutes > 2)
                {
                    // If this call throws, the timestamp and id below are not updated and the lock
                    // is released as the exception leaves the method. The next call then tries the
                    // load again.
                    listIPImmobilization = MainServices.DefaultInstance.TreatmentProxy.GetAllPImmobilizationOfDb(solidDatabaseId);
                    dtLoadingListIPImmobilization = DateTime.Now;
                    databaseIdListIPImmobilization = solidDatabaseId;
                }

                // The list is returned while the lock is still held, but the caller uses it after
                // the lock is released. A later reload for another database swaps the field but
                // does not change a list already handed out.
                return listIPImmobilization;
            }
        }
   
        #region Connections
        /// <summary>
        /// Returns true without starting the services or touching any database, so a true answer
        /// only shows that this service endpoint was reached.
        /// </summary>
        public bool TestSolidClientConnection()
        {
         
            return true;
        }
 
        #endregion

        #region DB informations
        /// <summary>
        /// Lists the databases known to the parameter database, converted from IDatabase to
        /// IDatabaseInfo. It returns the initial empty list when the services cannot start, the
        /// parameter database version is not ok, no database is found, or an exception occurs.
        /// Exceptions here are swallowed without logging.
        /// </summary>
        public List<IDatabaseInfo> GetAllDatabases()
        {
            List<IDatabaseInfo> listIDatabaseInfo = new List<IDatabaseInfo>();
            List<IDatabase> listIDatabase = null;
         
            try
            {
                // Starts the shared services on first use. Its returned string is ignored here;
                // the IsServicesStarted test below decides whether the services are usable.
                InitSolidClientService();

                // Both checks are required; if either fails, the empty list created above is
                // returned unchanged.
                if (MainServices.DefaultInstance.IsServicesStarted
                    && MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                {
                    listIDatabase = MainServices.DefaultInstance.DatabaseProxy.GetAllDatabasesOfSolidParam();

                    if (listIDatabase != null && listIDatabase.Count > 0)
                    {
                        // The converter is called only when at least one database was found, so an
                        // empty or null proxy result keeps the empty list.
                        listIDatabaseInfo = ObjectConverter.GetListObjectsOutListFromInList<IDatabaseInfo, IDatabase>(listIDatabase);
                    }
                }
            }
            catch (Exception) { }
            
            return listIDatabaseInfo;
        }
        /// <summary>
        /// Returns, as an int, the result of MainServices.IsDatabaseVersionOk for one database,
        /// called with true as its second argument. The internal checks elsewhere in this class
        /// pass false instead. 0 is returned when the id is empty, the services are not started,
        /// the parameter database version is not ok, or an exception is logged.
        /// </summary>
        public int IsDatabaseVersionOk(string databaseId)
        {
            int ret = 0;

            try
            {
                if (!string.IsNullOrEmpty(databaseId))
                {
                    InitSolidClientService();
                    
                    if (MainServices.DefaultInstance.IsServicesStarted
                        && MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                    {
                        // The enum result is cast to int, so the caller receives the member's
                        // numeric value rather than its name.
                        ret = (int)MainServices.DefaultInstance.IsDatabaseVersionOk(databaseId, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Log format shared by every logging catch block in this class: the full name of
                // the failing method's declaring type, a newline, the method name with "()", the
                // message and the stack trace, passed with the flag true.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Returns the version check of the parameter database itself as an int. Unlike most
        /// methods, it requires only that the services be started. 0 is returned when they are not
        /// or when an exception is logged.
        /// </summary>
        public int IsDatabaseParamVersionOk()
        {
            int ret = 0;

            try
            {
                InitSolidClientService();

                if (MainServices.DefaultInstance.IsServicesStarted)
                {
                    // The enum from IsDatabaseParam_VersionOk is cast to int, as in
                    // IsDatabaseVersionOk above.
                    ret = (int)MainServices.DefaultInstance.IsDatabaseParam_VersionOk();
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            
            return ret;
        }
        /// <summary>
        /// Returns the version string of one database, or an empty string when the id is empty or
        /// an exception is logged. ControlDatabaseOk is called for its side effect of starting the
        /// services; its bool result does not gate the version request that follows.
        /// </summary>
        public string GetDatabaseVersionById(string databaseId)
        {
            string ret = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(databaseId))
                {
                    ControlDatabaseOk(databaseId);

                    ret = MainServices.DefaultInstance.GetDatabaseVersionById(databaseId);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Returns the DatabaseParamVersionInfo text once the services are started, or an empty
        /// string otherwise. No version check is needed to read it.
        /// </summary>
        public string GetDatabaseParamVersionInfo()
        {
            string ret = string.Empty;

            try
            {
                InitSolidClientService();

                if (MainServices.DefaultInstance.IsServicesStarted)
                {
                    ret = MainServices.DefaultInstance.DatabaseParamVersionInfo;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        #endregion

        #region Update and Import files
        /// <summary>
        /// Forwards odometer lines to ImportExportProxy.UpdateOdometerFromSpid once both database
        /// ids pass ControlDatabaseOk. The lines and firstLineIsHeader are forwarded unchanged.
        /// Returns the proxy's string, or an empty string when a guard fails. Exceptions are
        /// swallowed without logging, so a failure looks the same to the caller as rejected input.
        /// </summary>
        public string UpdateOdometerValue(string solidDatabaseId, string solidParcDatabaseId,
                                        List<string> listOdometerLineToUpdate, bool firstLineIsHeader)
        {
            string ret = string.Empty;

            try
            {
                // The && chain stops at the first false term. ControlDatabaseOk therefore runs
                // only for non-empty ids and a non-empty list, and the parc database is checked
                // only after the main one passes.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(solidParcDatabaseId)
                    && listOdometerLineToUpdate != null && listOdometerLineToUpdate.Count > 0
                    && ControlDatabaseOk(solidDatabaseId) && ControlDatabaseOk(solidParcDatabaseId))
                {
                    ret = MainServices.DefaultInstance.ImportExportProxy.UpdateOdometerFromSpid(solidDatabaseId, solidParcDatabaseId, listOdometerLineToUpdate, firstLineIsHeader);
                }
            }
            catch (Exception)
            { }

            return ret;
        }
        /// <summary>
        /// Sends an uploaded file to ImportExportProxy.InsertFile1B_1C together with the machine
        /// name, a fixed program name and the application's physical path. Returns false when any
        /// argument is empty, the file has fewer than two bytes, the database checks fail, or an
        /// exception is logged.
        /// </summary>
        public bool InsertFile1B(string solidDatabaseId, string originalFilename, byte[] datasFile)
        {
            bool ret = false;

            string hostName = string.Empty;
            string programName = string.Empty;
            string executablePath = string.Empty;

            try
            {
                // datasFile.Length > 1 rejects both an empty array and a one-byte array.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(originalFilename)
                    && datasFile != null && datasFile.Length > 1)
                {
                    // Read before the database check, so the catch block below can add the path to
                    // its log line even when the check or the import throws.
                    executablePath = HostingEnvironment.ApplicationPhysicalPath;

                    if (ControlDatabaseOk(solidDatabaseId))
                    {
                        // The machine name and program name are sent with every import, so the
                        // proxy receives the host and program the file came through.
                        hostName = Environment.MachineName;
                        programName = "WSSolidClient";

                        // The proxy's bool becomes the return value, so false can mean a rejected
                        // file as well as a failed guard.
                        ret = MainServices.DefaultInstance.ImportExportProxy.InsertFile1B_1C(solidDatabaseId, originalFilename, datasFile, hostName, programName, executablePath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Adds executablePath to the usual log text. It is empty when the failure happened
                // before the path was read.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + Environment.NewLine + "executablePath=" + executablePath, true);
            }

            return ret;
        }
        /// <summary>
        /// Same flow as InsertFile1B, but through ImportFileMDTP and without the application path.
        /// Exceptions are swallowed without logging and give false.
        /// </summary>
        public bool ImportFileMDTP(string solidDatabaseId, string originalFilename, byte[] datasFile)
        {
            bool ret = false;

            string hostName = string.Empty;
            string programName = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(originalFilename)
                    && datasFile != null && datasFile.Length > 1
                    && ControlDatabaseOk(solidDatabaseId))
                {
                    hostName = Environment.MachineName;
                    programName = "WSSolidClient";
                   
                    ret = MainServices.DefaultInstance.ImportExportProxy.ImportFileMDTP(solidDatabaseId, originalFilename, datasFile, hostName, programName);
                }
            }
            catch (Exception) { }

            return ret;
        }
        #endregion

        #region B_Bolid

        #region B_Bolid Télégeste
        /// <summary>
        /// Fill in the b_bolid db table with the list of event declarations and return a list of incorrectly declared cards
        /// </summary>
        public List<string> InsertListIOOClockSettingsToDB(string solidDatabaseId, List<IOOClockClockingLog> listOOClockClockingLog)
        {
            // Card numbers that could not be resolved to a person. Each appears at most once, and
            // this list is the return value. It is empty when every card resolved or when the
            // input was rejected.
            List<string> ret = new List<string>();
            // Both event-definition lists are locals that start null, so the test further down is
            // true on every call and both are fetched from ActivityProxy each time.
            List<IPBolidEvent> listPBolidEventIn = null;
            List<IPBolidEvent> listPBolidEventOut = null;
            IPBolidEvent iPBolidEventIn = null;
            IPBolidEvent iPBolidEventOut = null;
            // Per-call map from card number to person id, so each distinct card is looked up
            // through GetPersonId at most once per call.
            Dictionary<string, string> dictCardNumberPersonId = new Dictionary<string, string>();
            string personId = string.Empty;
            IBolidEvent iBolidEvent = null;
            // Events to save. They are collected inside the loop and written in a single
            // SaveIBolidEventListInDb call at the end.
            List<IBolidEvent> listIBolidEvent = new List<IBolidEvent>();
			
            try
            {
                // A null or empty log list, or an empty database id, returns the empty list with
                // nothing written.
                if (!string.IsNullOrEmpty(solidDatabaseId) && listOOClockClockingLog != null && listOOClockClockingLog.Count > 0)
                {   
                    InitSolidClientService();
                    
					if (MainServices.DefaultInstance.IsServicesStarted
                        && MainServices.DefaultInstance.IsDatabaseParamVersionOk)
					{
						if (listPBolidEventIn == null || listPBolidEventIn.Count == 0
							|| listPBolidEventOut == null || listPBolidEventOut.Count == 0)
						{
							// Only the first definition of each message type is used. If either
							// type has none, no event is written and the returned list stays
							// empty.
							listPBolidEventIn = MainServices.DefaultInstance.ActivityProxy.GetAllIPBolidEventByEBolidMessageType(solidDatabaseId, EBolidMessageType.TimeClockIn);
							listPBolidEventOut = MainServices.DefaultInstance.ActivityProxy.GetAllIPBolidEventByEBolidMessageType(solidDatabaseId, EBolidMessageType.TimeClockOut);
							
							if (listPBolidEventIn != null && listPBolidEventIn.Count > 0)
                            {
                                iPBolidEventIn = listPBolidEventIn[0];
                            }

                            if (listPBolidEventOut != null && listPBolidEventOut.Count > 0)
                            {
                                iPBolidEventOut = listPBolidEventOut[0];
                            }
						}

                        // Both definitions are needed, because ClockState selects one of them for
                        // each entry.
                        if (iPBolidEventIn != null && iPBolidEventOut != null)
                        {
                            listOOClockClockingLog.ForEach(oOClockClockingLog =>
                            {
                                // Entries without a card number are skipped and are not reported
                                // in the returned list.
                                if (!string.IsNullOrEmpty(oOClockClockingLog.CardNumber))
                                {
                                    // Reset for each entry, because the variable is shared by
                                    // every iteration of the lambda; otherwise a person id from
                                    // the previous entry could carry over.
                                    personId = string.Empty;

                                    // Resolution order: a cached person id is used first; a card
                                    // already reported as unknown is not looked up again;
                                    // otherwise GetPersonId is called and its result is either
                                    // cached or the card is reported. Example: cards X, Y, X with
                                    // X known and Y unknown give one lookup for X and one for Y,
                                    // and the result is [Y].
                                    if (dictCardNumberPersonId.ContainsKey(oOClockClockingLog.CardNumber))
                                    {
                                        personId = dictCardNumberPersonId[oOClockClockingLog.CardNumber];
                                    }
                                    else if (!ret.Contains(oOClockClockingLog.CardNumber))
                                    {
                                        personId = GetPersonId(solidDatabaseId, oOClockClockingLog.CardNumber);

                                        if (!string.IsNullOrEmpty(personId))
                                        {
                                            dictCardNumberPersonId.Add(oOClockClockingLog.CardNumber, personId);
                                        }
                                        else
                                        {
                                            ret.Add(oOClockClockingLog.CardNumber);
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(personId))
                                    {
                                        // Only states 1 and 2 produce an event, and any other
                                        // state is dropped silently. State 1 maps to the clock-out
                                        // definition and state 2 to the clock-in definition.
                                        if (oOClockClockingLog.ClockState == 1 || oOClockClockingLog.ClockState == 2)
                                        {
                                            iBolidEvent = new IBolidEvent();

                                            iBolidEvent.ID_Person = personId;
                                            if (oOClockClockingLog.ClockState == 1)
                                                iBolidEvent.ID_P_BolidEvent = iPBolidEventOut.PkId;
                                            else iBolidEvent.ID_P_BolidEvent = iPBolidEventIn.PkId;
                                            iBolidEvent.DateEvent = oOClockClockingLog.Date;
                                            // DateTreatment is set to a fixed constant rather than
                                            // the current time, and is written as given.
                                            iBolidEvent.DateTreatment = new DateTime(1900,1,1,0,0,1);

                                            // An event whose date, person and definition already
                                            // exist in the database is not added, so sending the
                                            // same log again does not repeat events that are
                                            // already stored.
                                            if (!MainServices.DefaultInstance.ActivityProxy.IsIBolidEventExist(solidDatabaseId, iBolidEvent.DateEvent,
                                                                                                               iBolidEvent.ID_Person, iBolidEvent.ID_P_BolidEvent))
                                            {
                                                listIBolidEvent.Add(iBolidEvent);
                                            }
                                        }                               
                                    }
                                }
                            });
                            
                            if (listIBolidEvent != null && listIBolidEvent.Count > 0)
                            {
                                // Nothing is saved when every entry was skipped, unresolved or
                                // already present.
                                MainServices.DefaultInstance.ActivityProxy.SaveIBolidEventListInDb(solidDatabaseId, listIBolidEvent);
                            }
                        }
					}                    					
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        #endregion

        #endregion

        #region DataType
        /// <summary>
        /// Returns the ids of active records of one kind, chosen by comparing the integer
        /// eSSDataType with ESSDataType members. DateTime.Now and true are passed to every proxy
        /// call. A value that matches none of the five kinds, or any failed check, gives an empty
        /// list; exceptions are logged.
        /// </summary>
        public List<string> GetAllActiveDataTypeID(string solidDatabaseId, int eSSDataType)
        {
            List<string> ret = new List<string>();

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    InitSolidClientService();

                    // The three checks are combined into one condition here, so unlike the coded
                    // methods this one cannot tell the caller which check failed.
                    if (MainServices.DefaultInstance.IsServicesStarted
                        && MainServices.DefaultInstance.IsDatabaseParamVersionOk
                        && MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                    {
                        switch (eSSDataType)
                        {
                            case (int)ESSDataType.Chassis: ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetAllChassisIdListOfDb(solidDatabaseId, DateTime.Now, true);
                                break;
                            case (int)ESSDataType.OtherEquipment: ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetAllOtherEquipmentIdListOfDb(solidDatabaseId, DateTime.Now, true);
                                break;
                            case (int)ESSDataType.Person: ret = MainServices.DefaultInstance.PersonTrpProxy.GetAllPersonIdListOfDb(solidDatabaseId, DateTime.Now, true);
                                break;
                            case (int)ESSDataType.Tow: ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetAllTowIdListOfDb(solidDatabaseId, DateTime.Now, true);
                                break;
                            case (int)ESSDataType.Vehicle: ret = MainServices.DefaultInstance.VehicleTrpProxy.GetAllVehicleIdListOfDB(solidDatabaseId, DateTime.Now, true);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Looks up the id of a record of the given kind by a search identifier, optionally limited
        /// to one field type. Errors go into ReturnError: 1 for an unknown kind, 8 for an empty
        /// identifier or no match, 3, 6, 4 and 5 for the database id and service checks, and 9 for
        /// a logged exception.
        /// </summary>
        public Object.DataTypeFileInfo GetDataTypeID(string solidDatabaseId, int eSSDataType, string searchIdentifier, int eSSDataField)
        {
            Object.DataTypeFileInfo ret = new Object.DataTypeFileInfo();
            ESSDataType essDataType = ESSDataType.Person;
            List<int> listEITypes = null;

            try
            {
                // Only a positive eSSDataField becomes a one-element filter list; 0 or less leaves
                // listEITypes null for the proxy.
                if (eSSDataField > 0)
                {
                    listEITypes = new List<int>() { eSSDataField };
                }

                // Checks run in a fixed order, and each later check runs only while ReturnError is
                // still 0, so the first failure found is the one reported.
                ret.ReturnError = ValidESSDataType(eSSDataType, ref essDataType);

                if (ret.ReturnError == 0 && string.IsNullOrEmpty(searchIdentifier))
                {
                    ret.ReturnError = 8;
                }

                if (ret.ReturnError == 0)
                {
                    if (!string.IsNullOrEmpty(solidDatabaseId))
                    {
                        InitSolidClientService();

                        if (MainServices.DefaultInstance.IsServicesStarted)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                {
                                    // The validated enum, not the raw integer, selects the proxy
                                    // call. Each kind uses the lookup method of the proxy that
                                    // owns it: PersonTrpProxy, VehicleTrpProxy or
                                    // ApplicationParcServiceProxy.
                                    switch (essDataType)
                                    {
                                        case ESSDataType.Chassis: ret.ValueStr = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetChassisId(solidDatabaseId, searchIdentifier, listEITypes);
                                            break;
                                        case ESSDataType.OtherEquipment: ret.ValueStr = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetOtherEquipmentId(solidDatabaseId, searchIdentifier, listEITypes);
                                            break;
                                        case ESSDataType.Person: ret.ValueStr = MainServices.DefaultInstance.PersonTrpProxy.GetPersonId(solidDatabaseId, searchIdentifier, listEITypes);
                                            break;
                                        case ESSDataType.Tow: ret.ValueStr = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetTowId(solidDatabaseId, searchIdentifier, listEITypes);
                                            break;
                                        case ESSDataType.Vehicle: ret.ValueStr = MainServices.DefaultInstance.VehicleTrpProxy.GetVehicleId(solidDatabaseId, searchIdentifier, listEITypes);
                                            break;
                                        default: ret.ReturnError = 1;
                                            break;
                                    }

                                    // A null or empty id from the proxy is reported as 8, the same
                                    // code as an empty search identifier, so the caller cannot
                                    // tell the two apart.
                                    if (string.IsNullOrEmpty(ret.ValueStr))
                                    {
                                        ret.ReturnError = 8;
                                    }
                                }
                                else
                                {
                                    ret.ReturnError = 5;
                                }
                            }
                            else
                            {
                                ret.ReturnError = 4;
                            }
                        }
                        else
                        {
                            ret.ReturnError = 6;
                        }
                    }
                    else
                    {
                        ret.ReturnError = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                ret.ReturnError = 9;
            }

            return ret;
        }
        /// <summary>
        /// Reads one field of one record and returns it in the DataTypeFileInfo slot that matches
        /// the field's type: ValueStr, ValueDatetime, ValueInt, ValueFloat or ValueBool. The kind
        /// and field are validated first, then dataTypeID must be non-empty (otherwise 7), then the
        /// database id and the three service checks run. Reading is delegated to one
        /// GetDataTypeFileInfo* helper per kind, and the helper's result replaces ret entirely.
        /// </summary>
        public Object.DataTypeFileInfo GetDataTypeFileInfo(string solidDatabaseId, int eSSDataType, int eSSDataField, string dataFieldInfo, string dataTypeID)
        {
            Object.DataTypeFileInfo ret = new Object.DataTypeFileInfo();
            ESSDataType essDataType = ESSDataType.Person;
            // A field variable is declared for every kind. ValidESSDataField sets only the one
            // that matches the kind, and only that one is read below.
            ESSDataFieldPerson essDataFieldPerson = ESSDataFieldPerson.InOutEnterprise;
            ESSDataFieldVehicle essDataFieldVehicle = ESSDataFieldVehicle.InOutEnterprise;
            ESSDataFieldTow essDataFieldTow = ESSDataFieldTow.Code;
            ESSDataFieldChassis essDataFieldChassis = ESSDataFieldChassis.VRN;
            ESSDataFieldOtherEquipment essDataFieldOtherEquipment = ESSDataFieldOtherEquipment.IdentifierParc;

            try
            {
                ret.ReturnError = ValidESSDataType(eSSDataType, ref essDataType);

                if (ret.ReturnError == 0)
                {
                    // The field is validated only when the kind was valid, because
                    // ValidESSDataField chooses its field enum by the converted kind.
                    ret.ReturnError = ValidESSDataField(eSSDataField, essDataType, ref essDataFieldPerson,
                                                        ref essDataFieldVehicle, ref essDataFieldTow, ref essDataFieldChassis, ref essDataFieldOtherEquipment, dataFieldInfo);
                }

                // An empty record id gives 7 only when both earlier validations passed, keeping
                // the first-failure rule.
                if (ret.ReturnError == 0 && string.IsNullOrEmpty(dataTypeID))
                {
                    ret.ReturnError = 7;
                }

                if (ret.ReturnError == 0)
                {
                    if (!string.IsNullOrEmpty(solidDatabaseId))
                    {
                        InitSolidClientService();

                        if (MainServices.DefaultInstance.IsServicesStarted)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                {
                                    switch (essDataType)
                                    {
                                        // The helper's object replaces ret, so on success
                                        // ReturnError is whatever a new DataTypeFileInfo starts
                                        // with. A field the helper does not list makes it return
                                        // null, and this method then returns null as well.
                                        case ESSDataType.Chassis: ret = GetDataTypeFileInfoChassis(solidDatabaseId, dataTypeID, essDataFieldChassis, dataFieldInfo);
                                            break;
                                        case ESSDataType.OtherEquipment: ret = GetDataTypeFileInfoOtherEquipment(solidDatabaseId, dataTypeID, essDataFieldOtherEquipment, dataFieldInfo);
                                            break;
                                        case ESSDataType.Person: ret = GetDataTypeFileInfoPerson(solidDatabaseId, dataTypeID, essDataFieldPerson, dataFieldInfo);
                                            break;
                                        case ESSDataType.Tow: ret = GetDataTypeFileInfoTow(solidDatabaseId, dataTypeID, essDataFieldTow, dataFieldInfo);
                                            break;
                                        case ESSDataType.Vehicle: ret = GetDataTypeFileInfoVehicle(solidDatabaseId, dataTypeID, essDataFieldVehicle, dataFieldInfo);
                                            break;
                                        default: ret.ReturnError = 1;
                                            break;
                                    }
                                }
                                else
                                {
                                    ret.ReturnError = 5;
                                }
                            }
                            else
                            {
                                ret.ReturnError = 4;
                            }
                        }
                        else
                        {
                            ret.ReturnError = 6;
                        }
                    }
                    else
                    {
                        ret.ReturnError = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                ret.ReturnError = 9;
            }

            return ret;
        }
        /// <summary>
        /// Reads one person field through PersonTrpProxy, choosing the string, DateTime or bool
        /// getter by field, as grouped by the comments in the switch. dataFieldInfo is not passed
        /// to the string getter. Any other field, such as Othertimes or GED, leaves ret null.
        /// Exceptions are rethrown to GetDataTypeFileInfo, which logs them and sets 9 on its own
        /// object.
        /// </summary>
        private Object.DataTypeFileInfo GetDataTypeFileInfoPerson(string solidDatabaseId, string dataTypeID, ESSDataFieldPerson eSSDataFieldPerson, string dataFieldInfo)
        {
            Object.DataTypeFileInfo ret = null;

            try
            {
                switch (eSSDataFieldPerson)
                {
                    // string
                    case ESSDataFieldPerson.InOutEnterprise:
                    case ESSDataFieldPerson.Identifier:
                    case ESSDataFieldPerson.LastName:
                    case ESSDataFieldPerson.Name:
                    case ESSDataFieldPerson.SerialNumber:
                    case ESSDataFieldPerson.SmartcardNumber:
                    case ESSDataFieldPerson.Telephone:
                    case ESSDataFieldPerson.TelMobile:
                    case ESSDataFieldPerson.Address1:
                    case ESSDataFieldPerson.Address2:
                    case ESSDataFieldPerson.PostCode:
                    case ESSDataFieldPerson.City:
                    case ESSDataFieldPerson.StrFree1:
                    case ESSDataFieldPerson.StrFree2:
                    case ESSDataFieldPerson.StrFree3:
                    case ESSDataFieldPerson.StrFree4:
                    case ESSDataFieldPerson.SSN:
                    case ESSDataFieldPerson.BoardComputerCardId:
                    case ESSDataFieldPerson.QualificationCardNumber:
                    case ESSDataFieldPerson.LicenceNumber:
                        {
                            // A result object is created only inside a matched case, which is why
                            // an unmatched field yields null.
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueStr = MainServices.DefaultInstance.PersonTrpProxy.GetPersonInfoByESSDataField(solidDatabaseId, dataTypeID, eSSDataFieldPerson);
                        }
                        break;
                    // datetime
                    case ESSDataFieldPerson.BirthDay:
                    case ESSDataFieldPerson.DateSeniority:
                    case ESSDataFieldPerson.DateLastReadingCard:
                    case ESSDataFieldPerson.DateWageClosing:
                    case ESSDataFieldPerson.ControlDateSolid:
                    case ESSDataFieldPerson.DateEntry:
                    case ESSDataFieldPerson.DateLeave:
                    case ESSDataFieldPerson.LicenceDeliveryDate:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueDatetime = MainServices.DefaultInstance.PersonTrpProxy.GetPersonInfoByESSDataFieldDt(solidDatabaseId, dataTypeID, eSSDataFieldPerson, dataFieldInfo);
                        }
                        break;
                    // bool?
                    case ESSDataFieldPerson.Inactive:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueBool = MainServices.DefaultInstance.PersonTrpProxy.GetPersonInfoByESSDataFieldBool(solidDatabaseId, dataTypeID, eSSDataFieldPerson, dataFieldInfo);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// Reads one vehicle field through VehicleTrpProxy, with separate getters for string,
        /// DateTime, int, double and bool fields; dataFieldInfo is passed to each of them. Fields
        /// outside these groups, such as Indisponibilities or GED, leave ret null. Exceptions go
        /// back to GetDataTypeFileInfo.
        /// </summary>
        private Object.DataTypeFileInfo GetDataTypeFileInfoVehicle(string solidDatabaseId, string dataTypeID, ESSDataFieldVehicle essDataFieldVehicle, string dataFieldInfo)
        {
            Object.DataTypeFileInfo ret = null;

            try
            {
                switch (essDataFieldVehicle)
                {
                    // string
                    case ESSDataFieldVehicle.InOutEnterprise:
                    case ESSDataFieldVehicle.VRN:
                    case ESSDataFieldVehicle.Code:
                    case ESSDataFieldVehicle.GCGenre:
                    case ESSDataFieldVehicle.OldVRN:
                    case ESSDataFieldVehicle.VIN:
                    case ESSDataFieldVehicle.Financing_RentalContractNumber:
                    case ESSDataFieldVehicle.Telephone:
                    case ESSDataFieldVehicle.CommunityLicense:
                    case ESSDataFieldVehicle.GCEuroStandard:
                    case ESSDataFieldVehicle.GCEquipmentType:
                    case ESSDataFieldVehicle.IdentifierParc:
                    case ESSDataFieldVehicle.GCIdenficationNumberE:
                    case ESSDataFieldVehicle.BoardComputerId:
                    case ESSDataFieldVehicle.Brand:
                    case ESSDataFieldVehicle.Description:
                    case ESSDataFieldVehicle.FFChampsCLT1:
                    case ESSDataFieldVehicle.FFChampsCLT2:
                    case ESSDataFieldVehicle.FFChampsCLT3:
                    case ESSDataFieldVehicle.FFChampsCLT4:
                    case ESSDataFieldVehicle.FFChampsCLT5:
                    case ESSDataFieldVehicle.FFChampsCLT6:
                    case ESSDataFieldVehicle.FFChampsCLT7:
                    case ESSDataFieldVehicle.FFChampsCLT8:
                    case ESSDataFieldVehicle.Comments:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueStr = MainServices.DefaultInstance.VehicleTrpProxy.GetVehicleInfoByESSDataField(solidDatabaseId, dataTypeID, essDataFieldVehicle, dataFieldInfo);
                        }
                        break;
                    // datetime
                    case ESSDataFieldVehicle.DateLastReadingTachy:
                    case ESSDataFieldVehicle.DateUpdateOdometer:
                    case ESSDataFieldVehicle.DateOldVRN:
                    case ESSDataFieldVehicle.DateUpdateUsingHour:
                    case ESSDataFieldVehicle.GCFirstReleaseDate:
                    case ESSDataFieldVehicle.GCAcquisitionDate:
                    case ESSDataFieldVehicle.Financing_FirstMonthDate:
                    case ESSDataFieldVehicle.Financing_LastMonthDate:
                    case ESSDataFieldVehicle.DateEntry:
                    case ESSDataFieldVehicle.DateLeave:
                    case ESSDataFieldVehicle.ControlDateSolid:
                    case ESSDataFieldVehicle.ControlDateParc:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueDatetime = MainServices.DefaultInstance.VehicleTrpProxy.GetVehicleInfoByESSDataFieldDt(solidDatabaseId, dataTypeID, essDataFieldVehicle, dataFieldInfo);
                        }
                        break;
                    // int
                    case ESSDataFieldVehicle.KmEntree:
                    case ESSDataFieldVehicle.ControlKmSolid:
                    case ESSDataFieldVehicle.OdometerKm:
                    case ESSDataFieldVehicle.ControlKmParc:
                    case ESSDataFieldVehicle.ControlHourParc:
                    case ESSDataFieldVehicle.GCPTRA:
                    case ESSDataFieldVehicle.GCPTAC:
                    case ESSDataFieldVehicle.GCAdministrativePower:
                    case ESSDataFieldVehicle.NbrEssieu:
                    case ESSDataFieldVehicle.UsingHour:
                    case ESSDataFieldVehicle.GCSeatingNumber:
                    case ESSDataFieldVehicle.GCPVN:
                    case ESSDataFieldVehicle.FFTractMaxPalettes:
                    case ESSDataFieldVehicle.FFTractChargeUtile:
                    case ESSDataFieldVehicle.Financing_MonthlyNumber:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueInt = MainServices.DefaultInstance.VehicleTrpProxy.GetVehicleInfoByESSDataFieldInt(solidDatabaseId, dataTypeID, essDataFieldVehicle, dataFieldInfo);
                        }
                        break;
                    // float
                    case ESSDataFieldVehicle.Financing_YearRate:
                    case ESSDataFieldVehicle.Financing_PurchasePrice:
                    case ESSDataFieldVehicle.Financing_BorrowedAmount:
                    case ESSDataFieldVehicle.FFTractMaxPoids:
                    case ESSDataFieldVehicle.FFTractMaxML:
                    case ESSDataFieldVehicle.Financing_MonthAmount:
                    case ESSDataFieldVehicle.Financing_ResaleValue:
                    case ESSDataFieldVehicle.FFTractMaxM3:
                        {
                            ret = new Object.DataTypeFileInfo();
                            // The double getter's result goes into ValueFloat, the slot used for
                            // every floating-point field.
                            ret.ValueFloat = MainServices.DefaultInstance.VehicleTrpProxy.GetVehicleInfoByESSDataFieldDouble(solidDatabaseId, dataTypeID, essDataFieldVehicle, dataFieldInfo);
                        }
                        break;
                    // bool?
                    case ESSDataFieldVehicle.Inactive:
                    case ESSDataFieldVehicle.FFMoyenTechnique:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueBool = MainServices.DefaultInstance.VehicleTrpProxy.GetVehicleInfoByESSDataFieldBool(solidDatabaseId, dataTypeID, essDataFieldVehicle, dataFieldInfo);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// Reads one tow field through ApplicationParcServiceProxy with one getter per value type.
        /// Fields not listed, such as Indisponibilities or GED, leave ret null, and exceptions go
        /// back to the caller.
        /// </summary>
        private Object.DataTypeFileInfo GetDataTypeFileInfoTow(string solidDatabaseId, string dataTypeID, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            Object.DataTypeFileInfo ret = null;

            try
            {
                switch (eSSDataFieldTow)
                {
                    // string
                    case ESSDataFieldTow.Code:
                    case ESSDataFieldTow.VRN:
                    case ESSDataFieldTow.Brand:
                    case ESSDataFieldTow.Comments:
                    case ESSDataFieldTow.OldVRN:
                    case ESSDataFieldTow.IdentifierParc:
                    case ESSDataFieldTow.BoardComputerId:
                    case ESSDataFieldTow.FFChampsCLTR1:
                    case ESSDataFieldTow.FFChampsCLTR2:
                    case ESSDataFieldTow.FFChampsCLTR3:
                    case ESSDataFieldTow.FFChampsCLTR4:
                    case ESSDataFieldTow.FFChampsCLTR5:
                    case ESSDataFieldTow.FFChampsCLTR6:
                    case ESSDataFieldTow.FFChampsCLTR7:
                    case ESSDataFieldTow.FFChampsCLTR8:
                    case ESSDataFieldTow.Financing_RentalContractNumber:
                    case ESSDataFieldTow.InOutEnterprise:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueStr = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetTowInfoByESSDataField(solidDatabaseId, dataTypeID, eSSDataFieldTow, dataFieldInfo);
                        }
                        break;
                    // datetime
                    case ESSDataFieldTow.ControlDateParc:
                    case ESSDataFieldTow.DateOldVRN:
                    case ESSDataFieldTow.GCFirstReleaseDate:
                    case ESSDataFieldTow.GCAcquisitionDate:
                    case ESSDataFieldTow.Financing_FirstMonthDate:
                    case ESSDataFieldTow.Financing_LastMonthDate:
                    case ESSDataFieldTow.DateEntry:
                    case ESSDataFieldTow.DateLeave:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueDatetime = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetTowInfoByESSDataFieldDt(solidDatabaseId, dataTypeID, eSSDataFieldTow, dataFieldInfo);
                        }
                        break;
                    // int
                    case ESSDataFieldTow.ControlKmParc:
                    case ESSDataFieldTow.ControlHourParc:
                    case ESSDataFieldTow.OdometerKm:
                    case ESSDataFieldTow.UsingHour:
                    case ESSDataFieldTow.GCPTRA:
                    case ESSDataFieldTow.Financing_MonthlyNumber:
                    case ESSDataFieldTow.InsideLength:
                    case ESSDataFieldTow.NbrEssieu:
                    case ESSDataFieldTow.KmEntree:
                    case ESSDataFieldTow.GCPTAC:
                    case ESSDataFieldTow.GCPVN:
                    case ESSDataFieldTow.MaxVolumeCharge:
                    case ESSDataFieldTow.FFRemorMaxPalettes:
                    case ESSDataFieldTow.FFRemorNbPalettes:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueInt = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetTowInfoByESSDataFieldInt(solidDatabaseId, dataTypeID, eSSDataFieldTow, dataFieldInfo);

                            // int to double
                            try
                            {
                                // Integer fields of a tow are also copied into ValueFloat, so a
                                // caller reading ValueFloat sees the same number; for example 12
                                // becomes 12.0. The vehicle, chassis and other-equipment readers
                                // do not do this.
                                ret.ValueFloat = ret.ValueInt;
                            }
                            catch
                            {
                                ret.ValueFloat = (double)0;
                            }
                        }
                        break;
                    // float
                    case ESSDataFieldTow.Financing_PurchasePrice:
                    case ESSDataFieldTow.Financing_BorrowedAmount:
                    case ESSDataFieldTow.Financing_YearRate:
                    case ESSDataFieldTow.Financing_MonthAmount:
                    case ESSDataFieldTow.FFRemorMaxML:
                    case ESSDataFieldTow.Financing_ResaleValue:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueFloat = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetTowInfoByESSDataFieldDouble(solidDatabaseId, dataTypeID, eSSDataFieldTow, dataFieldInfo);
                        }
                        break;
                    // bool?
                    case ESSDataFieldTow.FFMoyenTechnique:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueBool = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetTowInfoByESSDataFieldBool(solidDatabaseId, dataTypeID, eSSDataFieldTow, dataFieldInfo);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// Reads one chassis field. Only four string fields, ControlDateParc and the two control
        /// counters are handled; every other field returns null. The string getter takes no
        /// dataFieldInfo.
        /// </summary>
        private Object.DataTypeFileInfo GetDataTypeFileInfoChassis(string solidDatabaseId, string dataTypeID, ESSDataFieldChassis essDataFieldChassis, string dataFieldInfo)
        {
            Object.DataTypeFileInfo ret = null;

            try
            {
                switch (essDataFieldChassis)
                {
                    // string
                    case ESSDataFieldChassis.VRN:
                    case ESSDataFieldChassis.OldVRN:
                    case ESSDataFieldChassis.Code:
                    case ESSDataFieldChassis.IdentifierParc:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueStr = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetChassisInfoByESSDataField(solidDatabaseId, dataTypeID, essDataFieldChassis);
                        }
                        break;
                    // datetime
                    case ESSDataFieldChassis.ControlDateParc:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueDatetime = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetChassisInfoByESSDataFieldDt(solidDatabaseId, dataTypeID, essDataFieldChassis, dataFieldInfo);
                        }
                        break;
                    // int
                    case ESSDataFieldChassis.ControlKmParc:
                    case ESSDataFieldChassis.ControlHourParc:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueInt = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetChassisInfoByESSDataFieldInt(solidDatabaseId, dataTypeID, essDataFieldChassis, dataFieldInfo);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// Same pattern for other equipment: IdentifierParc and Name as strings, ControlDateParc as
        /// a date and the two control counters as integers. Other fields return null.
        /// </summary>
        private Object.DataTypeFileInfo GetDataTypeFileInfoOtherEquipment(string solidDatabaseId, string dataTypeID, ESSDataFieldOtherEquipment essDataFieldOtherEquipment, string dataFieldInfo)
        {
            Object.DataTypeFileInfo ret = null;

            try
            {
                switch (essDataFieldOtherEquipment)
                {
                    // string
                    case ESSDataFieldOtherEquipment.IdentifierParc:
                    case ESSDataFieldOtherEquipment.Name:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueStr = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetOtherEquipmentInfoByESSDataField(solidDatabaseId, dataTypeID, essDataFieldOtherEquipment);
                        }
                        break;
                    // datetime
                    case ESSDataFieldOtherEquipment.ControlDateParc:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueDatetime = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetOtherEquipmentInfoByESSDataFieldDt(solidDatabaseId, dataTypeID, essDataFieldOtherEquipment, dataFieldInfo);
                        }
                        break;
                    // int
                    case ESSDataFieldOtherEquipment.ControlKmParc:
                    case ESSDataFieldOtherEquipment.ControlHourParc:
                        {
                            ret = new Object.DataTypeFileInfo();
                            ret.ValueInt = MainServices.DefaultInstance.ApplicationParcServiceProxy.GetOtherEquipmentInfoByESSDataFieldInt(solidDatabaseId, dataTypeID, essDataFieldOtherEquipment, dataFieldInfo);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        #endregion

        #region DataTypeEvent
        /// <summary>
        /// Fills the given DataTypeEventInfo with the bytes, name and file type of the document
        /// whose id is iD_DataDBTargetSource, and returns that same object. A null event object or
        /// an empty document id returns the input with no error set. A document that is not found
        /// also leaves the object unchanged.
        /// </summary>
        public Object.DataTypeEventInfo GetGEDDocumentByObjectId(string solidDatabaseId, string iD_DataDBTargetSource, Object.DataTypeEventInfo dataTypeEventInfo)
        {
            Object.DataTypeEventInfo ret = dataTypeEventInfo;
            IDocument iDocument = null;

            try
            {
                if (!string.IsNullOrEmpty(iD_DataDBTargetSource) && ret != null)
                {
                    if (!string.IsNullOrEmpty(solidDatabaseId))
                    {
                        InitSolidClientService();

                        if (MainServices.DefaultInstance.IsServicesStarted)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                {
                                    // The document is read by id alone; solidDatabaseId only
                                    // selects the database.
                                    iDocument = MainServices.DefaultInstance.ApplicationServiceProxy.GetIDocumentById(solidDatabaseId, iD_DataDBTargetSource);

                                    if (iDocument != null)
                                    {
                                        ret.DataArray = iDocument.Data;
                                        ret.GEDName = iDocument.Name;

                                        // DataType 0 is labelled JPG and 1 PDF. Any other value
                                        // leaves GEDTypeFichier as the caller sent it.
                                        if (iDocument.DataType == 0)
                                        {
                                            ret.GEDTypeFichier = "JPG";
                                        }
                                        else if (iDocument.DataType == 1)
                                        {
                                            ret.GEDTypeFichier = "PDF";
                                        }
                                    }
                                }
                                else
                                {
                                    ret.ReturnError = 5;
                                }
                            }
                            else
                            {
                                ret.ReturnError = 4;
                            }
                        }
                        else
                        {
                            ret.ReturnError = 6;
                        }
                    }
                    else
                    {
                        ret.ReturnError = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                // The null test stops the catch block from throwing again when no event object was
                // given.
                if (ret != null)
                {
                    ret.ReturnError = 9;
                }
            }

            return ret;
        }
        /// <summary>
        /// Returns true only when both ids are non-empty, all checks pass and
        /// ApplicationServiceProxy reports that the document exists. Every failure, including a
        /// logged exception, reads as false.
        /// </summary>
        public bool IsDocumentGEDExisting(string solidDatabaseId, string iD_Document)
        {
            bool ret = false;

            try
            {
                if (!string.IsNullOrEmpty(iD_Document) && !string.IsNullOrEmpty(solidDatabaseId))
                {
                    InitSolidClientService();

                    if (MainServices.DefaultInstance.IsServicesStarted
                        && MainServices.DefaultInstance.IsDatabaseParamVersionOk
                        && MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                    {
                        ret = MainServices.DefaultInstance.ApplicationServiceProxy.IsDocumentGEDExisting(solidDatabaseId, iD_Document);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Lists the dated events of one record for one field: othertime entries for a person,
        /// unavailability periods for vehicles and tows, and stored documents for every kind.
        /// dtMinEvent is passed to every helper query. The result is the helper's list, which is
        /// null when nothing is found, or a one-element list that carries only a ReturnError when
        /// validation, a check or the code fails.
        /// </summary>
        public List<Object.DataTypeEventInfo> GetListDataTypeEventInfo(string solidDatabaseId, int eSSDataType, int eSSDataField,
                                                                        string dataFieldInfo, string dataTypeID, DateTime dtMinEvent)
        {
            List<Object.DataTypeEventInfo> ret = new List<Object.DataTypeEventInfo>();
            // Holds the extra registration-certificate documents that are merged into ret below.
            List<Object.DataTypeEventInfo> retAdd = new List<Object.DataTypeEventInfo>();
            ESSDataType essDataType = ESSDataType.Person;
            ESSDataFieldPerson essDataFieldPerson = ESSDataFieldPerson.InOutEnterprise;
            ESSDataFieldVehicle essDataFieldVehicle = ESSDataFieldVehicle.InOutEnterprise;
            ESSDataFieldTow essDataFieldTow = ESSDataFieldTow.Code;
            ESSDataFieldChassis essDataFieldChassis = ESSDataFieldChassis.VRN;
            ESSDataFieldOtherEquipment essDataFieldOtherEquipment = ESSDataFieldOtherEquipment.IdentifierParc;
            int returnError = 0;

            try
            {
                // Validation follows the same order and codes as GetDataTypeFileInfo, but the code
                // is kept in a local, because the result is a list rather than one object.
                returnError = ValidESSDataType(eSSDataType, ref essDataType);

                if (returnError == 0)
                {
                    returnError = ValidESSDataField(eSSDataField, essDataType, ref essDataFieldPerson, ref essDataFieldVehicle,
                                                    ref essDataFieldTow, ref essDataFieldChassis, ref essDataFieldOtherEquipment, dataFieldInfo);
                }

                // 7 marks an empty record id, given only when kind and field were both valid.
                if (returnError == 0 && string.IsNullOrEmpty(dataTypeID))
                {
                    returnError = 7;
                }

                if (returnError == 0)
                {
                    if (!string.IsNullOrEmpty(solidDatabaseId))
                    {
                        InitSolidClientService();

                        if (MainServices.DefaultInstance.IsServicesStarted)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                {
                                    // For each kind, only the fields listed here start a query.
                                    // Any other valid field leaves ret as the empty list created
                                    // above, which is returned as success with no events.
                                    switch (essDataType)
                                    {
                                        case ESSDataType.Chassis:
                                            if (essDataFieldChassis == ESSDataFieldChassis.GED)
                                            {
                                                // Each kind's documents are found under its own
                                                // document target type: ChassisFile, OtherFile,
                                                // DriverFile, TowFile or VehicleFile.
                                                ret = GetListDataTypeEventInfoGEDByEDocumentTargetType(solidDatabaseId, dataTypeID, dataFieldInfo, dtMinEvent,
                                                                                                       (byte)EDocumentTargetType.ChassisFile);
                                            }
                                            break;
                                        case ESSDataType.OtherEquipment:
                                            if (essDataFieldOtherEquipment == ESSDataFieldOtherEquipment.GED)
                                            {
                                                ret = GetListDataTypeEventInfoGEDByEDocumentTargetType(solidDatabaseId, dataTypeID, dataFieldInfo, dtMinEvent, 
                                                                                                       (byte)EDocumentTargetType.OtherFile);
                                            }
                                            break;
                                        case ESSDataType.Person:
                                            if (essDataFieldPerson == ESSDataFieldPerson.Othertimes)
                                            {
                                                // Othertime events need dataFieldInfo, the code to
                                                // match; ValidESSDataField has already rejected an
                                                // empty value with 2.
                                                ret = GetListDataTypeEventInfoPerson(solidDatabaseId, dataTypeID, essDataFieldPerson, dataFieldInfo, dtMinEvent);
                                            }
                                            else if (essDataFieldPerson == ESSDataFieldPerson.GED)
                                            {
                                                ret = GetListDataTypeEventInfoGEDByEDocumentTargetType(solidDatabaseId, dataTypeID, dataFieldInfo, dtMinEvent,
                                                                                                       (byte)EDocumentTargetType.DriverFile);
                                            }
                                            break;
                                        case ESSDataType.Tow:
                                            if (essDataFieldTow == ESSDataFieldTow.Indisponibilities)
                                            {
                                                // Tow and vehicle unavailabilities share one helper,
                                                // which filters by material id and code only.
                                                ret = GetListDataTypeEventInfoIndisponibilityMaterial(solidDatabaseId, dataTypeID, dataFieldInfo, dtMinEvent);
                                            }
                                            else if (essDataFieldTow == ESSDataFieldTow.GED)
                                            {
                                                ret = GetListDataTypeEventInfoGEDByEDocumentTargetType(solidDatabaseId, dataTypeID, dataFieldInfo, dtMinEvent,
                                                                                                       (byte)EDocumentTargetType.TowFile);
                                            }
                                            break;
                                        case ESSDataType.Vehicle:
                                            if (essDataFieldVehicle == ESSDataFieldVehicle.Indisponibilities)
                                            {
                                                ret = GetListDataTypeEventInfoIndisponibilityMaterial(solidDatabaseId, dataTypeID, dataFieldInfo, dtMinEvent);
                                            }
                                            else if (essDataFieldVehicle == ESSDataFieldVehicle.GED)
                                            {
                                                ret = GetListDataTypeEventInfoGEDByEDocumentTargetType(solidDatabaseId, dataTypeID, dataFieldInfo, dtMinEvent,
                                                                                                       (byte)EDocumentTargetType.VehicleFile);
                                            }
                                            break;
                                        default: returnError = 1;
                                            break;
                                    }

                                    // ValidESSDataField sets essDataFieldVehicle only when the
                                    // kind is Vehicle; for other kinds it keeps the starting value
                                    // given above. When it is GED, documents of type
                                    // RegistrationCertificate are appended to the vehicle's own
                                    // documents.
                                    if (returnError == 0 && essDataFieldVehicle == ESSDataFieldVehicle.GED)
                                    {
                                        retAdd = GetListDataTypeEventInfoGEDByEDocumentTargetType(solidDatabaseId, dataTypeID, dataFieldInfo, dtMinEvent,
                                                                                                  (byte)EDocumentTargetType.RegistrationCertificate);

                                        if (retAdd != null && retAdd.Count > 0)
                                        {
                                            // A helper returns null when it finds nothing, so the
                                            // list is created before the extra documents are
                                            // appended.
                                            if (ret == null)
                                            {
                                                ret = new List<Object.DataTypeEventInfo>();
                                            }

                                            ret.AddRange(retAdd);
                                        }
                                    }
                                }
                                else
                                {
                                    returnError = 5;
                                }
                            }
                            else
                            {
                                returnError = 4;
                            }
                        }
                        else
                        {
                            returnError = 6;
                        }
                    }
                    else
                    {
                        returnError = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                returnError = 9;
            }

            // On any error the partial result is discarded and replaced by one element whose
            // ReturnError holds the code. For example, an empty dataTypeID gives [ { ReturnError =
            // 7 } ].
            if (returnError != 0)
            {
                ret = new List<Object.DataTypeEventInfo> {
                                                            new Object.DataTypeEventInfo() { ReturnError = returnError }
                                                         };
            }

            return ret;
        }
        /// <summary>
        /// Turns a person's calendar day records into othertime events for one code. Each record
        /// can yield up to seven events, one per slot (complete day, morning, afternoon, and four
        /// additional slots) whose short code equals dataFieldInfo, ignoring case. Returns null
        /// when dataFieldInfo is empty or no record is found. Exceptions propagate to the caller.
        /// </summary>
        private List<Object.DataTypeEventInfo> GetListDataTypeEventInfoPerson(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson,
                                                                              string dataFieldInfo, DateTime dtMinEvent)
        {
            List<Object.DataTypeEventInfo> ret = null;
            List<R_CalData> listRCalData = null;
            Object.DataTypeEventInfo dataTypeEventInfo = null;

            try
            {
                if (!string.IsNullOrEmpty(dataFieldInfo))
                {
                    // Only Othertimes fetches records. For any other field listRCalData stays null
                    // and the method returns null.
                    switch (eSSDataFieldPerson)
                    {
                        case ESSDataFieldPerson.Othertimes:
                            // The proxy already filters by code and by dtMinEvent; the slot
                            // comparisons below decide which slots of each returned day become
                            // events.
                            listRCalData = MainServices.DefaultInstance.PersonTrpProxy.GetPersonAllR_CalDataOthertimesByCodeAndDateMin(solidDatabaseId, personId, dataFieldInfo, dtMinEvent);
                            break;
                    }

                    if (listRCalData != null && listRCalData.Count > 0)
                    {
                        ret = new List<Object.DataTypeEventInfo>();

                        listRCalData.ForEach(rCalData =>
                        {
                            // Slots are tested independently. A day on which two slots carry the
                            // same code gives two events with the same IdObject and DtBegin but a
                            // different DataType.
                            if (string.Compare(rCalData.OT_ID_ATO_CompleteDayStrShort, dataFieldInfo, true) == 0)
                            {
                                dataTypeEventInfo = new Object.DataTypeEventInfo();
                            
                                dataTypeEventInfo.ReturnError = 0;
                                dataTypeEventInfo.ErrorInfo = string.Empty;
                                // Every event from this helper is typed Othertime, and DataType
                                // records which slot of the day it came from.
                                dataTypeEventInfo.EventType = (int)ESSSynchroEventType.Othertime;
                                dataTypeEventInfo.DataType = (int)ESSSynchroEventsDataType.CompleteDay;
                                dataTypeEventInfo.IdObject = rCalData.PK_RCD;
                                dataTypeEventInfo.DtBegin = rCalData.Day;
                                if (rCalData.OT_ID_ATO_CompleteDayDuration != null)
                                {
                                    // A null duration becomes 0, which gives an event that ends
                                    // when it begins.
                                    dataTypeEventInfo.Duration = rCalData.OT_ID_ATO_CompleteDayDuration.Value;
                                }
                                else
                                {
                                    dataTypeEventInfo.Duration = 0;
                                }
                                // DtEnd is DtBegin plus Duration seconds. For example, a day
                                // record at midnight with a duration of 14400 gives an event that
                                // ends at 04:00.
                                dataTypeEventInfo.DtEnd = dataTypeEventInfo.DtBegin.AddSeconds(dataTypeEventInfo.Duration);

                                ret.Add(dataTypeEventInfo);
                            }
                            
                            if (string.Compare(rCalData.OT_ID_ATO_MorningStrShort, dataFieldInfo, true) == 0)
                            {
                                dataTypeEventInfo = new Object.DataTypeEventInfo();
                            
                                dataTypeEventInfo.ReturnError = 0;
                                dataTypeEventInfo.ErrorInfo = string.Empty;
                                dataTypeEventInfo.EventType = (int)ESSSynchroEventType.Othertime;
                                dataTypeEventInfo.DataType = (int)ESSSynchroEventsDataType.Morning;
                                dataTypeEventInfo.IdObject = rCalData.PK_RCD;
                                dataTypeEventInfo.DtBegin = rCalData.Day;
                                if (rCalData.OT_ID_ATO_MorningDuration != null)
                                {
                                    dataTypeEventInfo.Duration = rCalData.OT_ID_ATO_MorningDuration.Value;
                                }
                                else
                                {
                                    dataTypeEventInfo.Duration = 0;
                                }
                                dataTypeEventInfo.DtEnd = dataTypeEventInfo.DtBegin.AddSeconds(dataTypeEventInfo.Duration);

                                ret.Add(dataTypeEventInfo);
                            }
                            
                            if (string.Compare(rCalData.OT_ID_ATO_AfternoonStrShort, dataFieldInfo, true) == 0)
                            {
                                dataTypeEventInfo = new Object.DataTypeEventInfo();
                            
                                dataTypeEventInfo.ReturnError = 0;
                                dataTypeEventInfo.ErrorInfo = string.Empty;
                                dataTypeEventInfo.EventType = (int)ESSSynchroEventType.Othertime;
                                dataTypeEventInfo.DataType = (int)ESSSynchroEventsDataType.Afternoon;
                                dataTypeEventInfo.IdObject = rCalData.PK_RCD;
                                dataTypeEventInfo.DtBegin = rCalData.Day;
                                if (rCalData.OT_ID_ATO_AfternoonDuration != null)
                                {
                                    dataTypeEventInfo.Duration = rCalData.OT_ID_ATO_AfternoonDuration.Value;
                                }
                                else
                                {
                                    dataTypeEventInfo.Duration = 0;
                                }
                                dataTypeEventInfo.DtEnd = dataTypeEventInfo.DtBegin.AddSeconds(dataTypeEventInfo.Duration);

                                ret.Add(dataTypeEventInfo);
                            }
                            
                            if (string.Compare(rCalData.OT_ID_ATO_Additional1StrShort, dataFieldInfo, true) == 0)
                            {
                                dataTypeEventInfo = new Object.DataTypeEventInfo();
                            
                                dataTypeEventInfo.ReturnError = 0;
                                dataTypeEventInfo.ErrorInfo = string.Empty;
                                dataTypeEventInfo.EventType = (int)ESSSynchroEventType.Othertime;
                                dataTypeEventInfo.DataType = (int)ESSSynchroEventsDataType.Additional1;
                                dataTypeEventInfo.IdObject = rCalData.PK_RCD;
                                dataTypeEventInfo.DtBegin = rCalData.Day;
                                // The additional slots read their durations from
                                // OT_Duration_Additional*, not from OT_ID_ATO_*Duration fields
                                // like the first three slots.
                                if (rCalData.OT_Duration_Additional1 != null)
                                {
                                    dataTypeEventInfo.Duration = rCalData.OT_Duration_Additional1.Value;
                                }
                                else
                                {
                                    dataTypeEventInfo.Duration = 0;
                                }
                                dataTypeEventInfo.DtEnd = dataTypeEventInfo.DtBegin.AddSeconds(dataTypeEventInfo.Duration);

                                ret.Add(dataTypeEventInfo);
                            }
                            
                            if (string.Compare(rCalData.OT_ID_ATO_Additional2StrShort, dataFieldInfo, true) == 0)
                            {
                                dataTypeEventInfo = new Object.DataTypeEventInfo();
                            
                                dataTypeEventInfo.ReturnError = 0;
                                dataTypeEventInfo.ErrorInfo = string.Empty;
                                dataTypeEventInfo.EventType = (int)ESSSynchroEventType.Othertime;
                                dataTypeEventInfo.DataType = (int)ESSSynchroEventsDataType.Additional2;
                                dataTypeEventInfo.IdObject = rCalData.PK_RCD;
                                dataTypeEventInfo.DtBegin = rCalData.Day;
                                if (rCalData.OT_Duration_Additional2 != null)
                                {
                                    dataTypeEventInfo.Duration = rCalData.OT_Duration_Additional2.Value;
                                }
                                else
                                {
                                    dataTypeEventInfo.Duration = 0;
                                }
                                dataTypeEventInfo.DtEnd = dataTypeEventInfo.DtBegin.AddSeconds(dataTypeEventInfo.Duration);

                                ret.Add(dataTypeEventInfo);
                            }
                            
                            if (string.Compare(rCalData.OT_ID_ATO_Additional3StrShort, dataFieldInfo, true) == 0)
                            {
                                dataTypeEventInfo = new Object.DataTypeEventInfo();
                            
                                dataTypeEventInfo.ReturnError = 0;
                                dataTypeEventInfo.ErrorInfo = string.Empty;
                                dataTypeEventInfo.EventType = (int)ESSSynchroEventType.Othertime;
                                dataTypeEventInfo.DataType = (int)ESSSynchroEventsDataType.Additional3;
                                dataTypeEventInfo.IdObject = rCalData.PK_RCD;
                                dataTypeEventInfo.DtBegin = rCalData.Day;
                                if (rCalData.OT_Duration_Additional3 != null)
                                {
                                    dataTypeEventInfo.Duration = rCalData.OT_Duration_Additional3.Value;
                                }
                                else
                                {
                                    dataTypeEventInfo.Duration = 0;
                                }
                                dataTypeEventInfo.DtEnd = dataTypeEventInfo.DtBegin.AddSeconds(dataTypeEventInfo.Duration);

                                ret.Add(dataTypeEventInfo);
                            }
                            
                            if (string.Compare(rCalData.OT_ID_ATO_Additional4StrShort, dataFieldInfo, true) == 0)
                            {
                                dataTypeEventInfo = new Object.DataTypeEventInfo();
                            
                                dataTypeEventInfo.ReturnError = 0;
                                dataTypeEventInfo.ErrorInfo = string.Empty;
                                dataTypeEventInfo.EventType = (int)ESSSynchroEventType.Othertime;
                                dataTypeEventInfo.DataType = (int)ESSSynchroEventsDataType.Additional4;
                                dataTypeEventInfo.IdObject = rCalData.PK_RCD;
                                dataTypeEventInfo.DtBegin = rCalData.Day;
                                if (rCalData.OT_Duration_Additional4 != null)
                                {
                                    dataTypeEventInfo.Duration = rCalData.OT_Duration_Additional4.Value;
                                }
                                else
                                {
                                    dataTypeEventInfo.Duration = 0;
                                }
                                dataTypeEventInfo.DtEnd = dataTypeEventInfo.DtBegin.AddSeconds(dataTypeEventInfo.Duration);

                                ret.Add(dataTypeEventInfo);
                            }
                        });                    
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// Converts the immobilizations of one material that carry a given code, from dtMinEvent
        /// on, into Periode events of type Indisponibility. Returns null when none are found.
        /// Exceptions are logged here, not rethrown, so the caller still reports success.
        /// </summary>
        private List<Object.DataTypeEventInfo> GetListDataTypeEventInfoIndisponibilityMaterial(string solidDatabaseId, string dataTypeID, string dataFieldInfo,
                                                                                               DateTime dtMinEvent)
        {
            List<Object.DataTypeEventInfo> ret = null;
            List<R_Immobilization> listIImmobilization = null;
            Object.DataTypeEventInfo dataTypeEventInfo = null;

            try
            {
                // VehicleTrpProxy serves this query for tows as well as vehicles, since only the
                // material id distinguishes them here.
                listIImmobilization = MainServices.DefaultInstance.VehicleTrpProxy.GetMaterialAllR_ImmobilizationByCodeAndDateMin(solidDatabaseId, dataTypeID, dataFieldInfo, dtMinEvent);

                if (listIImmobilization != null && listIImmobilization.Count > 0)
                {
                    ret = new List<Object.DataTypeEventInfo>();

                    listIImmobilization.ForEach(rImmobilization =>
                    {   
                        dataTypeEventInfo = new Object.DataTypeEventInfo();

                        dataTypeEventInfo.ReturnError = 0;
                        dataTypeEventInfo.ErrorInfo = string.Empty;
                        dataTypeEventInfo.EventType = (int)ESSSynchroEventType.Indisponibility;
                        dataTypeEventInfo.DataType = (int)ESSSynchroEventsDataType.Periode;
                        dataTypeEventInfo.IdObject = rImmobilization.PK_IM;
                        // Begin, end and duration are read with .Value. A record that lacks one of
                        // them throws; the catch logs it, and the events built before that record
                        // are returned.
                        dataTypeEventInfo.DtBegin = rImmobilization.BeginImmobilization.Value;
                        dataTypeEventInfo.DtEnd = rImmobilization.EndImmobilization.Value;
                        dataTypeEventInfo.Duration = rImmobilization.Duration.Value;

                        ret.Add(dataTypeEventInfo);
                    });                    
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Lists, as GED events, the documents attached to one target under the given document
        /// target type, with dataFieldInfo passed to the proxy query. Each event carries the
        /// document id, a single timestamp taken at the start as both begin and end, and the
        /// document's length in Duration. Returns null when there is no document; exceptions are
        /// logged and the list built so far is returned.
        /// </summary>
        private List<Object.DataTypeEventInfo> GetListDataTypeEventInfoGEDByEDocumentTargetType(string solidDatabaseId, string dataTypeID, 
                                                                                                string dataFieldInfo, DateTime dtMinEvent, byte eDocumentTargetType)
        {
            List<Object.DataTypeEventInfo> ret = null;
            List<string> listIDocumentId = null;
            Object.DataTypeEventInfo dataTypeEventInfo = null;
            // Read once, so every event of one call has an identical begin and end.
            DateTime dtNow = DateTime.Now;

            try
            {
                listIDocumentId = MainServices.DefaultInstance.ApplicationServiceProxy.GetAllIDocumentIdByTargetIdAndTargetType(solidDatabaseId, dataTypeID, eDocumentTargetType, dataFieldInfo);

                if (listIDocumentId != null && listIDocumentId.Count > 0)
                {
                    ret = new List<Object.DataTypeEventInfo>();

                    listIDocumentId.ForEach(tDocumentId =>
                    {
                        dataTypeEventInfo = new Object.DataTypeEventInfo();

                        dataTypeEventInfo.ReturnError = 0;
                        dataTypeEventInfo.ErrorInfo = string.Empty;
                        dataTypeEventInfo.EventType = (int)ESSSynchroEventType.GED;
                        // Every document is typed as Image here, whatever format it was stored in.
                        dataTypeEventInfo.DataType = (int)EDocumentDataType.Image;
                        dataTypeEventInfo.IdObject = tDocumentId;
                        dataTypeEventInfo.DtBegin = dtNow;
                        dataTypeEventInfo.DtEnd = dtNow;
                        // One extra proxy call per document fetches its length, which is stored in
                        // Duration.
                        dataTypeEventInfo.Duration = MainServices.DefaultInstance.ApplicationServiceProxy.GetIDocumentLengthById(solidDatabaseId, tDocumentId);

                        ret.Add(dataTypeEventInfo);
                    });
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Removes an item that was previously synchronised to the target side: a stored document
        /// for GED events, an othertime slot for a person, or an unavailability for a vehicle or
        /// tow. Nothing is returned, so each failure is either dropped silently or only logged.
        /// </summary>
        public void RemoveTargetDataFromR_SynchroEvent(string solidDatabaseId, int eSSDataType, string iD_DataDBTargetSource, string idDataObject,
                                                       byte eSSSynchroEventType, byte eSSSynchroEventsDataType,
                                                       DateTime dtBegin, DateTime dtEnd, int duration)
        {
            int returnError = 0;
            ESSDataType essDataType = ESSDataType.Person;

            try
            {
                // All of these must hold before anything runs: non-empty database, source and
                // object ids, a positive kind and event type, and a dtBegin later than the empty
                // date constant. Otherwise the call does nothing.
                if (!string.IsNullOrEmpty(solidDatabaseId) && eSSDataType > 0 && eSSSynchroEventType > 0
                    && !string.IsNullOrEmpty(iD_DataDBTargetSource) && !string.IsNullOrEmpty(idDataObject)
                    && dtBegin.Ticks > EmptyValues.DATETIME.Ticks)
                {
                    // Invalid kinds stop here with code 1, which is not reported to the caller.
                    returnError = ValidESSDataType(eSSDataType, ref essDataType);

                    if (returnError == 0)
                    {
                        // Persons accept only Othertime and GED events, and vehicles only
                        // Indisponibility and GED. Tows, chassis and other equipment are not
                        // restricted here; the switch below ignores the event types it does not
                        // handle.
                        if (essDataType == ESSDataType.Person && eSSSynchroEventType != (int)ESSSynchroEventType.Othertime
                            && eSSSynchroEventType != (int)ESSSynchroEventType.GED)
                        {
                            returnError = 2;
                        }

                        if (essDataType == ESSDataType.Vehicle && eSSSynchroEventType != (int)ESSSynchroEventType.Indisponibility
                            && eSSSynchroEventType != (int)ESSSynchroEventType.GED)
                        {
                            returnError = 2;
                        }
                    }

                    if (returnError == 0)
                    {
                        if (!string.IsNullOrEmpty(solidDatabaseId))
                        {
                            InitSolidClientService();

                            if (MainServices.DefaultInstance.IsServicesStarted)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                                {
                                    if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                    {
                                        switch (essDataType)
                                        {
                                            case ESSDataType.Chassis:
                                                if (eSSSynchroEventType == (int)ESSSynchroEventType.GED)
                                                {
                                                    // For documents, idDataObject is the document id to
                                                    // delete. RemoveTargetDataGED runs the service
                                                    // checks again before deleting.
                                                    RemoveTargetDataGED(solidDatabaseId, idDataObject);
                                                }
                                                break;
                                            case ESSDataType.OtherEquipment:
                                                if (eSSSynchroEventType == (int)ESSSynchroEventType.GED)
                                                {
                                                    RemoveTargetDataGED(solidDatabaseId, idDataObject);
                                                }
                                                break;
                                            case ESSDataType.Person:
                                                if (eSSSynchroEventType == (int)ESSSynchroEventType.Othertime)
                                                {
                                                    // The source id is passed as the person id, along
                                                    // with the slot type, day range and duration.
                                                    RemoveTargetDataOthertimesFromR_SynchroEvent(solidDatabaseId, iD_DataDBTargetSource, eSSSynchroEventsDataType,
                                                                                                 dtBegin, dtEnd, duration);
                                                }
                                                else if (eSSSynchroEventType == (int)ESSSynchroEventType.GED)
                                                {
                                                    RemoveTargetDataGED(solidDatabaseId, idDataObject);
                                                }
                                                break;
                                            case ESSDataType.Tow:
                                                if (eSSSynchroEventType == (int)ESSSynchroEventType.Indisponibility)
                                                {
                                                    // Tow and vehicle use the same helper and differ
                                                    // only in the material model passed, Tow or Motor.
                                                    RemoveTargetDataIndisponibilityFromR_SynchroEvent(solidDatabaseId, iD_DataDBTargetSource, idDataObject, 
                                                        (byte)EMaterialModel.Tow, eSSSynchroEventsDataType, dtBegin, dtEnd, duration);
                                                }
                                                else if (eSSSynchroEventType == (int)ESSSynchroEventType.GED)
                                                {
                                                    RemoveTargetDataGED(solidDatabaseId, idDataObject);
                                                }
                                                break;
                                            case ESSDataType.Vehicle:
                                                if (eSSSynchroEventType == (int)ESSSynchroEventType.Indisponibility)
                                                {
                                                    RemoveTargetDataIndisponibilityFromR_SynchroEvent(solidDatabaseId, iD_DataDBTargetSource, idDataObject, (byte)EMaterialModel.Motor,
                                                                                                      eSSSynchroEventsDataType, dtBegin, dtEnd, duration);
                                                }
                                                else if (eSSSynchroEventType == (int)ESSSynchroEventType.GED)
                                                {
                                                    RemoveTargetDataGED(solidDatabaseId, idDataObject);
                                                }
                                                break;
                                            default: returnError = 1;
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        returnError = 5;
                                    }
                                }
                                else
                                {
                                    returnError = 4;
                                }
                            }
                            else
                            {
                                returnError = 6;
                            }
                        }
                        else
                        {
                            returnError = 3;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        /// <summary>
        /// Deletes one document after running the service checks again. It returns 3, 6, 4 or 5
        /// when a check fails and 0 otherwise, including when documentId is empty and nothing is
        /// deleted. Callers in this class do not read the returned code.
        /// </summary>
        private int RemoveTargetDataGED(string solidDatabaseId, string documentId)
        {
            int ret = 0;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    InitSolidClientService();

                    if (MainServices.DefaultInstance.IsServicesStarted)
                    {
                        if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                            {
                                if (!string.IsNullOrEmpty(documentId))
                                {
                                    MainServices.DefaultInstance.ApplicationServiceProxy.DeleteDocumentInDb(solidDatabaseId, documentId);
                                }
                            }
                            else
                            {
                                ret = 5;
                            }
                        }
                        else
                        {
                            ret = 4;
                        }
                    }
                    else
                    {
                        ret = 6;
                    }
                }
                else
                {
                    ret = 3;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Clears one othertime slot of a person by writing an entry with an empty code through
        /// SetPersonsUnavailability, which applies the same contract lookups as a normal write. The
        /// day is dtBegin without its time part, and the duration is the one given.
        /// </summary>
        private void RemoveTargetDataOthertimesFromR_SynchroEvent(string solidDatabaseId, string personId, byte eSSSynchroEventsDataType,
                                                                  DateTime dtBegin, DateTime dtEnd, int duration)
        {
            Object.DataUPerson dataUPerson = null;

            try
            {
                 dataUPerson = new Object.DataUPerson();

                dataUPerson.personDataTypeID = personId;
                dataUPerson.Day = dtBegin.Date;
                dataUPerson.Duration = duration;
                // The empty code is what the write below stores for this slot, in place of the
                // previous code.
                dataUPerson.Code = string.Empty;

                // Each accepted event data type is copied unchanged into DayPosition. For None and
                // Periode, DayPosition keeps the value of a new DataUPerson, and
                // SetPersonsUnavailability skips the row unless that value lies between
                // CompleteDay and Additional4.
                switch (eSSSynchroEventsDataType)
                {
                    case (int)ESSSynchroEventsDataType.Additional1:
                        {
                            dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.Additional1;
                        }
                        break;
                    case (int)ESSSynchroEventsDataType.Additional2:
                        {
                            dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.Additional2;
                        }
                        break;
                    case (int)ESSSynchroEventsDataType.Additional3:
                        {
                            dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.Additional3;
                        }
                        break;
                    case (int)ESSSynchroEventsDataType.Additional4:
                        {
                            dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.Additional4;
                        }
                        break;
                    case (int)ESSSynchroEventsDataType.Afternoon:
                        {
                            dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.Afternoon;
                        }
                        break;
                    case (int)ESSSynchroEventsDataType.CompleteDay:
                        {
                            dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.CompleteDay;
                        }
                        break;
                    case (int)ESSSynchroEventsDataType.Morning:
                        {
                            dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.Morning;
                        }
                        break;
                    case (int)ESSSynchroEventsDataType.None:
                    case (int)ESSSynchroEventsDataType.Periode:
                        {
                        }
                        break;
                }

                SetPersonsUnavailability(solidDatabaseId, new List<Object.DataUPerson> { dataUPerson });
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        /// <summary>
        /// Clears a material unavailability. A Morning or Afternoon slot is rewritten with an empty
        /// code through SetMaterialsUnavailability, a Periode deletes the immobilization record
        /// named by idDataObject, and None or CompleteDay do nothing.
        /// </summary>
        private void RemoveTargetDataIndisponibilityFromR_SynchroEvent(string solidDatabaseId, string materialId, string idDataObject, byte eMaterialModel,
                                                                       byte eSSSynchroEventsDataType, DateTime dtBegin, DateTime dtEnd, int duration)
        {
            Object.DataUMaterial dataUMaterial = null;

            try
            {
                // The first switch builds the entry only for the two half-day types, and the
                // second switch reads it only in those same cases, so it is never used while null.
                switch (eSSSynchroEventsDataType)
                {
                    case (int)ESSSynchroEventsDataType.Morning:
                    case (int)ESSSynchroEventsDataType.Afternoon:
                        {
                            dataUMaterial = new Object.DataUMaterial();

                            dataUMaterial.MaterialDataTypeID = materialId;
                            dataUMaterial.Day = dtBegin.Date;
                            dataUMaterial.MaterialModel = eMaterialModel;
                            // An empty code makes SetMaterialsUnavailability write parameter id 0
                            // and an empty label into the chosen slot.
                            dataUMaterial.CodeUnavailability = string.Empty;
                        }
                        break;
                }

                switch (eSSSynchroEventsDataType)
                {
                    case (int)ESSSynchroEventsDataType.Afternoon:
                        {
                            dataUMaterial.DayPosition = (int)ESSSynchroEventsDataType.Afternoon;

                            SetMaterialsUnavailability(solidDatabaseId, new List<Object.DataUMaterial> { dataUMaterial });
                        }
                        break;
                    case (int)ESSSynchroEventsDataType.Morning:
                        {
                            dataUMaterial.DayPosition = (int)ESSSynchroEventsDataType.Morning;

                            SetMaterialsUnavailability(solidDatabaseId, new List<Object.DataUMaterial> { dataUMaterial });
                        }
                        break;
                    case (int)ESSSynchroEventsDataType.None:
                    case (int)ESSSynchroEventsDataType.CompleteDay:
                        {                            
                        }
                        break;
                    case (int)ESSSynchroEventsDataType.Periode:
                        {
                            // Periode events are removed through their immobilization record
                            // rather than through a calendar slot.
                            RemoveTargetDataIRImmobilizationFromR_SynchroEvent(solidDatabaseId, materialId, idDataObject, eMaterialModel, 
                                                                               eSSSynchroEventsDataType, dtBegin, dtEnd, duration);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        /// <summary>
        /// Deletes one immobilization of a material, then recomputes the material's calendar days
        /// from the deleted record using the cached parameter list. The record is read before
        /// deletion, so its period is still known for the recompute. Nothing happens when the
        /// record is not found or has no key.
        /// </summary>
        private void RemoveTargetDataIRImmobilizationFromR_SynchroEvent(string solidDatabaseId, string materialId, string idImmobilization, byte eMaterialModel,
                                                                        byte eSSSynchroEventsDataType, DateTime dtBegin, DateTime dtEnd, int duration)
        {
            IRImmobilization iRImmobilization = null;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(materialId) && !string.IsNullOrEmpty(idImmobilization))
                {
                    // Looked up by its own id; materialId is only checked to be non-empty.
                    iRImmobilization = MainServices.DefaultInstance.TreatmentProxy.GetImmobilizationOfMaterialByIdInDB(solidDatabaseId, idImmobilization);

                    if (iRImmobilization != null && !string.IsNullOrEmpty(iRImmobilization.PkId))
                    {
                        MainServices.DefaultInstance.TreatmentProxy.DeleteImmobilizationInDb(solidDatabaseId, idImmobilization);            
						
						List<IPImmobilization> listIPImmobilizationOfDb = GetListIPImmobilization(solidDatabaseId);

                        // The recompute receives the record as it was read before deletion, with
                        // the flag true and the shared cached parameter list.
                        MainServices.DefaultInstance.TreatmentProxy.CreateOrUpdateRCalDatasMaterialFromListIRImmobilization(solidDatabaseId, new List<IRImmobilization>() { iRImmobilization },
                                                                                                                            true, listIPImmobilizationOfDb);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        /// <summary>
        /// Returns the key of the saved record, an empty string when nothing was saved (null for a
        /// document), or "error" followed by the code, for example "error7". Code 18 means no event
        /// object was given.
        /// </summary>
        public string SetDataTypeEventInfo(string solidDatabaseId, int eSSDataType, int eSSDataField, string iD_DataDBTargetSource,
                                           Object.DataTypeEventInfo dataTypeEventInfo, string dataFieldInfo)
        {
            string ret = string.Empty;
            int returnError = 0;
            ESSDataType essDataType = ESSDataType.Person;
            ESSDataFieldPerson essDataFieldPerson = ESSDataFieldPerson.InOutEnterprise;
            ESSDataFieldVehicle essDataFieldVehicle = ESSDataFieldVehicle.InOutEnterprise;
            ESSDataFieldTow essDataFieldTow = ESSDataFieldTow.Code;
            ESSDataFieldChassis essDataFieldChassis = ESSDataFieldChassis.VRN;
            ESSDataFieldOtherEquipment essDataFieldOtherEquipment = ESSDataFieldOtherEquipment.IdentifierParc;

            try
            {
                returnError = ValidESSDataType(eSSDataType, ref essDataType);

                if (returnError == 0)
                {
                    returnError = ValidESSDataField(eSSDataField, essDataType, ref essDataFieldPerson, ref essDataFieldVehicle,
                                                    ref essDataFieldTow, ref essDataFieldChassis, ref essDataFieldOtherEquipment, dataFieldInfo);
                }

                // iD_DataDBTargetSource is the id of the record the event belongs to; when it is
                // empty the result is "error7".
                if (returnError == 0 && string.IsNullOrEmpty(iD_DataDBTargetSource))
                {
                    returnError = 7;
                }

                if (returnError == 0 && dataTypeEventInfo == null)
                {
                    returnError = 18;
                }

                if (returnError == 0)
                {
                    if (!string.IsNullOrEmpty(solidDatabaseId))
                    {
                        InitSolidClientService();

                        if (MainServices.DefaultInstance.IsServicesStarted)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                {
                                    switch (essDataType)
                                    {
                                        case ESSDataType.Chassis:
                                            // Documents for every kind go through
                                            // AddOrModifyIDocument with the integer kind, the
                                            // document name, type and bytes, the existing id from
                                            // IdObject, and dataFieldInfo. The proxy's string
                                            // becomes the result.
                                            if (essDataFieldChassis == ESSDataFieldChassis.GED)
                                            {
                                                ret = MainServices.DefaultInstance.ApplicationServiceProxy.AddOrModifyIDocument(solidDatabaseId, eSSDataType, iD_DataDBTargetSource,
                                                                                                                                dataTypeEventInfo.GEDName, dataTypeEventInfo.GEDTypeFichier, dataTypeEventInfo.DataArray,
                                                                                                                                dataTypeEventInfo.IdObject, dataFieldInfo);
                                            }
                                            break;
                                        case ESSDataType.OtherEquipment:
                                            if (essDataFieldOtherEquipment == ESSDataFieldOtherEquipment.GED)
                                            {
                                                ret = MainServices.DefaultInstance.ApplicationServiceProxy.AddOrModifyIDocument(solidDatabaseId, eSSDataType, iD_DataDBTargetSource,
                                                                                                                                dataTypeEventInfo.GEDName, dataTypeEventInfo.GEDTypeFichier, dataTypeEventInfo.DataArray,
                                                                                                                                dataTypeEventInfo.IdObject, dataFieldInfo);
                                            }
                                            break;
                                        case ESSDataType.Person:
                                            if (essDataFieldPerson == ESSDataFieldPerson.Othertimes)
                                            {
                                                // Othertime writes always return an empty string
                                                // here, because
                                                // SetDataTypeEventOthertimesFromR_SynchroEvent never
                                                // assigns its result.
                                                ret = SetDataTypeEventOthertimesFromR_SynchroEvent(solidDatabaseId, iD_DataDBTargetSource, dataTypeEventInfo, dataFieldInfo);
                                            }
                                            else if (essDataFieldPerson == ESSDataFieldPerson.GED)
                                            {
                                                ret = MainServices.DefaultInstance.ApplicationServiceProxy.AddOrModifyIDocument(solidDatabaseId, eSSDataType, iD_DataDBTargetSource,
                                                                                                                                dataTypeEventInfo.GEDName, dataTypeEventInfo.GEDTypeFichier, dataTypeEventInfo.DataArray,
                                                                                                                                dataTypeEventInfo.IdObject, dataFieldInfo);
                                            }
                                            break;
                                        case ESSDataType.Tow:
                                            if (essDataFieldTow == ESSDataFieldTow.Indisponibilities)
                                            {
                                                // Tow and vehicle unavailabilities share one helper,
                                                // which receives the material model Tow or Motor and
                                                // returns the saved key.
                                                ret = SetDataTypeEventIndisponibilityFromR_SynchroEvent(solidDatabaseId, iD_DataDBTargetSource, dataTypeEventInfo, dataFieldInfo,
                                                                                                        (byte)EMaterialModel.Tow);
                                            }
                                            else if (essDataFieldTow == ESSDataFieldTow.GED)
                                            {
                                                ret = MainServices.DefaultInstance.ApplicationServiceProxy.AddOrModifyIDocument(solidDatabaseId, eSSDataType, iD_DataDBTargetSource,
                                                                                                                                dataTypeEventInfo.GEDName, dataTypeEventInfo.GEDTypeFichier, dataTypeEventInfo.DataArray,
                                                                                                                                dataTypeEventInfo.IdObject, dataFieldInfo);
                                            }
                                            break;
                                        case ESSDataType.Vehicle:
                                            if (essDataFieldVehicle == ESSDataFieldVehicle.Indisponibilities)
                                            {
                                                ret = SetDataTypeEventIndisponibilityFromR_SynchroEvent(solidDatabaseId, iD_DataDBTargetSource, dataTypeEventInfo, dataFieldInfo,
                                                                                                        (byte)EMaterialModel.Motor);
                                            }
                                            else if (essDataFieldVehicle == ESSDataFieldVehicle.GED)
                                            {
                                                ret = MainServices.DefaultInstance.ApplicationServiceProxy.AddOrModifyIDocument(solidDatabaseId, eSSDataType, iD_DataDBTargetSource,
                                                                                                                                dataTypeEventInfo.GEDName, dataTypeEventInfo.GEDTypeFichier, dataTypeEventInfo.DataArray,
                                                                                                                                dataTypeEventInfo.IdObject, dataFieldInfo);
                                            }
                                            break;
                                        default: returnError = 1;
                                            break;
                                    }
                                }
                                else
                                {
                                    returnError = 5;
                                }
                            }
                            else
                            {
                                returnError = 4;
                            }
                        }
                        else
                        {
                            returnError = 6;
                        }
                    }
                    else
                    {
                        returnError = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                returnError = 9;
            }

            // A positive code replaces whatever the dispatch returned; for example, a failed
            // version check gives "error5".
            if (returnError > 0)
            {
                ret = "error" + returnError.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Writes one othertime slot of a person from an event. The day is DtBegin including any
        /// time part, the code is dataFieldInfo, and DayPosition comes from the event's DataType.
        /// The method returns an empty string in every case, and SetPersonsUnavailability's code is
        /// not passed on.
        /// </summary>
        private string SetDataTypeEventOthertimesFromR_SynchroEvent(string solidDatabaseId, string personId, Object.DataTypeEventInfo dataTypeEventInfo,
                                                                    string dataFieldInfo)
        {
            string ret = string.Empty;
            Object.DataUPerson dataUPerson = null;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(personId) && dataTypeEventInfo != null
                    && !string.IsNullOrEmpty(dataFieldInfo))
                {
                    dataUPerson = new Object.DataUPerson();

                    dataUPerson.personDataTypeID = personId;
                    // Unlike the removal path, the time of day is kept here;
                    // SetPersonsUnavailability passes Day on as given.
                    dataUPerson.Day = dataTypeEventInfo.DtBegin;
                    dataUPerson.Duration = dataTypeEventInfo.Duration;
                    dataUPerson.Code = dataFieldInfo;

                    // None and Periode leave DayPosition as a new DataUPerson holds it, so the
                    // write below skips the row unless that value is a valid slot.
                    switch (dataTypeEventInfo.DataType)
                    {
                        case (int)ESSSynchroEventsDataType.Additional1:
                            {
                                dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.Additional1;
                            }
                            break;
                        case (int)ESSSynchroEventsDataType.Additional2:
                            {
                                dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.Additional2;
                            }
                            break;
                        case (int)ESSSynchroEventsDataType.Additional3:
                            {
                                dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.Additional3;
                            }
                            break;
                        case (int)ESSSynchroEventsDataType.Additional4:
                            {
                                dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.Additional4;
                            }
                            break;
                        case (int)ESSSynchroEventsDataType.Afternoon:
                            {
                                dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.Afternoon;
                            }
                            break;
                        case (int)ESSSynchroEventsDataType.CompleteDay:
                            {
                                dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.CompleteDay;
                            }
                            break;
                        case (int)ESSSynchroEventsDataType.Morning:
                            {
                                dataUPerson.DayPosition = (int)ESSSynchroEventsDataType.Morning;
                            }
                            break;
                        case (int)ESSSynchroEventsDataType.None:
                        case (int)ESSSynchroEventsDataType.Periode:
                            {
                            }
                            break;
                    }

                    SetPersonsUnavailability(solidDatabaseId, new List<Object.DataUPerson> { dataUPerson });
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Creates or updates an immobilization of a material from an event and returns the saved
        /// key. It returns an empty string when a guard fails, the code is unknown, the save
        /// returns no key, or an exception is logged. The event's code, dataFieldInfo, must equal a
        /// parameter Code exactly, with case significant.
        /// </summary>
        private string SetDataTypeEventIndisponibilityFromR_SynchroEvent(string solidDatabaseId, string materialId, Object.DataTypeEventInfo dataTypeEventInfo,
                                                                         string dataFieldInfo, byte eMaterialModel)
        {
            string ret = string.Empty;
            IRImmobilization iRImmobilization = null;
            IPImmobilization iPImmobilization = null;
            List<IRImmobilization> listIRImmobilization = null;
            string pkId = string.Empty;
            
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(materialId)
                    && dataTypeEventInfo != null && !string.IsNullOrEmpty(dataFieldInfo))
                {       
                    // The immobilization parameter list is a static cache shared by all calls. It
                    // is reloaded from the given database when empty, loaded for another database,
                    // or once its load time is more than two minutes old.
                    List<IPImmobilization> listIPImmobilizationOfDb = GetListIPImmobilization(solidDatabaseId);

                    // An unknown code leaves iPImmobilization null, and the method then returns an
                    // empty string without saving.
                    iPImmobilization = listIPImmobilizationOfDb.Find(p => string.Compare(p.Code, dataFieldInfo) == 0);

                    if (iPImmobilization != null)
                    {
                        if (!string.IsNullOrEmpty(dataTypeEventInfo.IdObject))
                        {   
                            // An existing record is looked up first by the event's IdObject.
                            // Failing that, among the material's records that begin or end within
                            // the event's period, the one that begins exactly at DtBegin is taken.
                            iRImmobilization = MainServices.DefaultInstance.TreatmentProxy.GetImmobilizationOfMaterialByIdInDB(solidDatabaseId, dataTypeEventInfo.IdObject);
                        }

                        if (iRImmobilization == null)
                        {
                            listIRImmobilization = MainServices.DefaultInstance.TreatmentProxy.GetAllImmobilizationByMaterialIdBeginningOrEndingInPeriodOfDb
                                                        (solidDatabaseId, materialId, dataTypeEventInfo.DtBegin, dataTypeEventInfo.DtEnd);

                            if (listIRImmobilization != null && listIRImmobilization.Count > 0)
                            {
                                // The begin time must match to the tick; a record that only
                                // overlaps the period is not reused, and a new one is created
                                // instead.
                                iRImmobilization = listIRImmobilization.Find(r => r.BeginImmobilization == dataTypeEventInfo.DtBegin);
                            }
                        }
                        
                        // A record that was found keeps its own parameter id; only a new record
                        // takes the parameter matched above.
                        if (iRImmobilization == null || string.IsNullOrEmpty(iRImmobilization.PkId))
                        {
                            iRImmobilization = new IRImmobilization();

                            iRImmobilization.ID_Material = materialId;
                            iRImmobilization.MaterialModel = eMaterialModel;
                            iRImmobilization.ID_PImmobilization = iPImmobilization.ID_PI;
                        }

                        // Begin, end and audit time are overwritten on both new and existing
                        // records.
                        iRImmobilization.AuditTimeStamp = DateTime.Now;
                        iRImmobilization.BeginImmobilization = dataTypeEventInfo.DtBegin;
                        iRImmobilization.EndImmobilization = dataTypeEventInfo.DtEnd;

                        iRImmobilization.Duration = 0;

                        // Duration is in whole seconds and stays 0 unless the end is after the
                        // begin. For example, 08:00 to 12:30 gives 16200, while an end equal to or
                        // before the begin gives 0.
                        if (iRImmobilization.EndImmobilization.Ticks > iRImmobilization.BeginImmobilization.Ticks)
                        {
                            iRImmobilization.Duration = (int)iRImmobilization.EndImmobilization.Subtract(iRImmobilization.BeginImmobilization).TotalSeconds;
                        }

                        pkId = MainServices.DefaultInstance.TreatmentProxy.SaveImmobilizationInDB(solidDatabaseId, iRImmobilization);

                        if (!string.IsNullOrEmpty(pkId))
                        {
                            ret = pkId;
                            iRImmobilization.PkId = pkId;

                            // After the save, the key is copied onto the record so the calendar
                            // recompute works with the stored record. The recompute uses the
                            // shared parameter list fetched above.
                            MainServices.DefaultInstance.TreatmentProxy.CreateOrUpdateRCalDatasMaterialFromListIRImmobilization(solidDatabaseId, new List<IRImmobilization>() { iRImmobilization },
                                                                                                                                true, listIPImmobilizationOfDb);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Writes one field of one record from the matching DataTypeFileInfo slot and returns 0 or
        /// a code. Validation runs as in GetDataTypeFileInfo, then 7 for an empty dataTypeID and 11
        /// for a null DataTypeFileInfo, then the database id and service checks. The per-kind
        /// setters return 12 for an empty or out-of-range value and 10 for a field they do not
        /// write.
        /// </summary>
        public int SetDataTypeFileInfo(string solidDatabaseId, int eSSDataType, int eSSDataField, string dataTypeID,
                                       Object.DataTypeFileInfo dataTypeFileInfo, string dataFieldInfo)
        {
            int ret = 0;
            ESSDataType essDataType = ESSDataType.Person;
            ESSDataFieldPerson essDataFieldPerson = ESSDataFieldPerson.InOutEnterprise;
            ESSDataFieldVehicle essDataFieldVehicle = ESSDataFieldVehicle.InOutEnterprise;
            ESSDataFieldTow essDataFieldTow = ESSDataFieldTow.Code;
            ESSDataFieldChassis essDataFieldChassis = ESSDataFieldChassis.VRN;
            ESSDataFieldOtherEquipment essDataFieldOtherEquipment = ESSDataFieldOtherEquipment.IdentifierParc;

            try
            {
                // ret holds each stage's code, so the first non-zero code stops later stages and
                // is the value returned.
                ret = ValidESSDataType(eSSDataType, ref essDataType);

                if (ret == 0)
                {
                    ret = ValidESSDataField(eSSDataField, essDataType, ref essDataFieldPerson, ref essDataFieldVehicle,
                                            ref essDataFieldTow, ref essDataFieldChassis, ref essDataFieldOtherEquipment, dataFieldInfo);
                }

                if (ret == 0 && string.IsNullOrEmpty(dataTypeID))
                {
                    ret = 7;
                }

                // Checked before the setters run, because they read dataTypeFileInfo's slots
                // without testing it for null.
                if (ret == 0 && dataTypeFileInfo == null)
                {
                    ret = 11;
                }

                if (ret == 0)
                {
                    if (!string.IsNullOrEmpty(solidDatabaseId))
                    {
                        InitSolidClientService();

                        if (MainServices.DefaultInstance.IsServicesStarted)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                {
                                    switch (essDataType)
                                    {
                                        case ESSDataType.Chassis: ret = SetDataTypeFileInfoChassis(solidDatabaseId, dataTypeID, essDataFieldChassis, dataTypeFileInfo, dataFieldInfo);
                                            break;
                                        case ESSDataType.OtherEquipment: ret = SetDataTypeFileInfoOtherEquipment(solidDatabaseId, dataTypeID, essDataFieldOtherEquipment, dataTypeFileInfo, dataFieldInfo);
                                            break;
                                        case ESSDataType.Person: ret = SetDataTypeFileInfoPerson(solidDatabaseId, dataTypeID, essDataFieldPerson, dataTypeFileInfo, dataFieldInfo);
                                            break;
                                        case ESSDataType.Tow: ret = SetDataTypeFileInfoTow(solidDatabaseId, dataTypeID, essDataFieldTow, dataTypeFileInfo, dataFieldInfo);
                                            break;
                                        case ESSDataType.Vehicle: ret = SetDataTypeFileInfoVehicle(solidDatabaseId, dataTypeID, essDataFieldVehicle, dataTypeFileInfo, dataFieldInfo);
                                            break;
                                        default: ret = 1;
                                            break;
                                    }
                                }
                                else
                                {
                                    ret = 5;
                                }
                            }
                            else
                            {
                                ret = 4;
                            }
                        }
                        else
                        {
                            ret = 6;
                        }
                    }
                    else
                    {
                        ret = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                ret = 9;
            }

            return ret;
        }
        /// <summary>
        /// Writes one person field. Strings are trimmed and rejected with 12 when nothing remains,
        /// dates must lie between the empty and maximum date constants inclusive, and Inactive is
        /// written as given. SerialNumber and SmartcardNumber can be read by
        /// GetDataTypeFileInfoPerson but are not listed here, so writing them returns 10.
        /// Exceptions are rethrown to SetDataTypeFileInfo, which logs them and returns 9.
        /// </summary>
        private int SetDataTypeFileInfoPerson(string solidDatabaseId, string dataTypeID, ESSDataFieldPerson eSSDataFieldPerson,
                                              Object.DataTypeFileInfo dataTypeFileInfo, string dataFieldInfo)
        {
            int ret = 0;
            string valueStr = string.Empty;

            try
            {
                switch (eSSDataFieldPerson)
                {
                    // string
                    case ESSDataFieldPerson.InOutEnterprise:
                    case ESSDataFieldPerson.LastName:
                    case ESSDataFieldPerson.Telephone:
                    case ESSDataFieldPerson.TelMobile:
                    case ESSDataFieldPerson.Address1:
                    case ESSDataFieldPerson.Address2:
                    case ESSDataFieldPerson.PostCode:
                    case ESSDataFieldPerson.City:
                    case ESSDataFieldPerson.StrFree1:
                    case ESSDataFieldPerson.StrFree2:
                    case ESSDataFieldPerson.StrFree3:
                    case ESSDataFieldPerson.StrFree4:
                    case ESSDataFieldPerson.Identifier:
                    case ESSDataFieldPerson.Name:
                    case ESSDataFieldPerson.SSN:
                    case ESSDataFieldPerson.BoardComputerCardId:
                    case ESSDataFieldPerson.QualificationCardNumber:
                    case ESSDataFieldPerson.LicenceNumber:
                        {
                            valueStr = string.Empty;

                            // Example: "  AB12 " is stored as "AB12", while null, "" or "   " all
                            // give 12.
                            if (!string.IsNullOrEmpty(dataTypeFileInfo.ValueStr))
                            {
                                valueStr = dataTypeFileInfo.ValueStr.Trim();
                            }

                            if (!string.IsNullOrEmpty(valueStr))
                            {
                                // The proxy's code is returned directly, so a non-zero value from
                                // it reaches the caller unchanged.
                                ret = MainServices.DefaultInstance.PersonTrpProxy.SetDataTypeFileInfoPerson(solidDatabaseId, dataTypeID, eSSDataFieldPerson, valueStr);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // DateTime
                    case ESSDataFieldPerson.BirthDay:
                    case ESSDataFieldPerson.DateSeniority:
                    case ESSDataFieldPerson.DateLastReadingCard:
                    case ESSDataFieldPerson.DateWageClosing:
                    case ESSDataFieldPerson.ControlDateSolid:
                    case ESSDataFieldPerson.DateEntry:
                    case ESSDataFieldPerson.DateLeave:
                    case ESSDataFieldPerson.LicenceDeliveryDate:
                        {
                            // Both bounds are inclusive, so the empty date constant itself is
                            // accepted here, whereas SetPersonsUnavailability requires a day
                            // strictly after it.
                            if (dataTypeFileInfo.ValueDatetime.Ticks >= EmptyValues.DATETIME.Ticks
                                && dataTypeFileInfo.ValueDatetime.Ticks <= EmptyValues.DATETIMEMAX.Ticks)
                            {
                                ret = MainServices.DefaultInstance.PersonTrpProxy.SetDataTypeFileInfoPerson(solidDatabaseId, dataTypeID, eSSDataFieldPerson,
                                                                                                            dataTypeFileInfo.ValueDatetime, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // bool
                    case ESSDataFieldPerson.Inactive:
                        {
                            ret = MainServices.DefaultInstance.PersonTrpProxy.SetDataTypeFileInfoPerson(solidDatabaseId, dataTypeID, eSSDataFieldPerson,
                                                                                                        dataTypeFileInfo.ValueBool, dataFieldInfo);
                        }
                        break;
                    default: ret = 10;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// Writes one vehicle field with the same trimming and date rules as the person setter, and
        /// every vehicle setter call also passes dataFieldInfo. Integer, double and bool values are
        /// forwarded from ValueInt, ValueFloat and ValueBool. Fields outside the listed groups,
        /// such as Indisponibilities or GED, return 10.
        /// </summary>
        private int SetDataTypeFileInfoVehicle(string solidDatabaseId, string dataTypeID, ESSDataFieldVehicle eSSDataFieldVehicle,
                                              Object.DataTypeFileInfo dataTypeFileInfo, string dataFieldInfo)
        {
            int ret = 0;
            string valueStr = string.Empty;

            try
            {
                switch (eSSDataFieldVehicle)
                {
                    // string
                    case ESSDataFieldVehicle.VRN:
                    case ESSDataFieldVehicle.GCGenre:
                    case ESSDataFieldVehicle.InOutEnterprise:
                    case ESSDataFieldVehicle.Code:
                    case ESSDataFieldVehicle.OldVRN:
                    case ESSDataFieldVehicle.VIN:
                    case ESSDataFieldVehicle.Financing_RentalContractNumber:
                    case ESSDataFieldVehicle.Telephone:
                    case ESSDataFieldVehicle.CommunityLicense:
                    case ESSDataFieldVehicle.GCEuroStandard:
                    case ESSDataFieldVehicle.GCEquipmentType:
                    case ESSDataFieldVehicle.IdentifierParc:
                    case ESSDataFieldVehicle.GCIdenficationNumberE:
                    case ESSDataFieldVehicle.BoardComputerId:
                    case ESSDataFieldVehicle.Brand:
                    case ESSDataFieldVehicle.Description:
                    case ESSDataFieldVehicle.FFChampsCLT1:
                    case ESSDataFieldVehicle.FFChampsCLT2:
                    case ESSDataFieldVehicle.FFChampsCLT3:
                    case ESSDataFieldVehicle.FFChampsCLT4:
                    case ESSDataFieldVehicle.FFChampsCLT5:
                    case ESSDataFieldVehicle.FFChampsCLT6:
                    case ESSDataFieldVehicle.FFChampsCLT7:
                    case ESSDataFieldVehicle.FFChampsCLT8:
                    case ESSDataFieldVehicle.Comments:
                        {
                            valueStr = string.Empty;

                            if (!string.IsNullOrEmpty(dataTypeFileInfo.ValueStr))
                            {
                                valueStr = dataTypeFileInfo.ValueStr.Trim();
                            }

                            if (!string.IsNullOrEmpty(valueStr))
                            {
                                ret = MainServices.DefaultInstance.VehicleTrpProxy.SetDataTypeFileInfoVehicle(solidDatabaseId, dataTypeID, eSSDataFieldVehicle, valueStr, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // DateTime
                    case ESSDataFieldVehicle.DateLastReadingTachy:
                    case ESSDataFieldVehicle.DateUpdateOdometer:
                    case ESSDataFieldVehicle.DateOldVRN:
                    case ESSDataFieldVehicle.DateUpdateUsingHour:
                    case ESSDataFieldVehicle.GCFirstReleaseDate:
                    case ESSDataFieldVehicle.GCAcquisitionDate:
                    case ESSDataFieldVehicle.Financing_FirstMonthDate:
                    case ESSDataFieldVehicle.Financing_LastMonthDate:
                    case ESSDataFieldVehicle.DateEntry:
                    case ESSDataFieldVehicle.DateLeave:
                    case ESSDataFieldVehicle.ControlDateSolid:
                    case ESSDataFieldVehicle.ControlDateParc:
                        {
                            if (dataTypeFileInfo.ValueDatetime.Ticks >= EmptyValues.DATETIME.Ticks
                                && dataTypeFileInfo.ValueDatetime.Ticks <= EmptyValues.DATETIMEMAX.Ticks)
                            {
                                ret = MainServices.DefaultInstance.VehicleTrpProxy.SetDataTypeFileInfoVehicle(solidDatabaseId, dataTypeID, eSSDataFieldVehicle,
                                                                                                              dataTypeFileInfo.ValueDatetime, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // int
                    case ESSDataFieldVehicle.KmEntree:
                    case ESSDataFieldVehicle.ControlKmSolid:
                    case ESSDataFieldVehicle.OdometerKm:
                    case ESSDataFieldVehicle.ControlKmParc:
                    case ESSDataFieldVehicle.ControlHourParc:
                    case ESSDataFieldVehicle.GCPTRA:
                    case ESSDataFieldVehicle.GCPTAC:
                    case ESSDataFieldVehicle.GCAdministrativePower:
                    case ESSDataFieldVehicle.NbrEssieu:
                    case ESSDataFieldVehicle.UsingHour:
                    case ESSDataFieldVehicle.GCSeatingNumber:
                    case ESSDataFieldVehicle.GCPVN:
                    case ESSDataFieldVehicle.FFTractMaxPalettes:
                    case ESSDataFieldVehicle.FFTractChargeUtile:
                    case ESSDataFieldVehicle.Financing_MonthlyNumber:
                        {
                            if (dataTypeFileInfo.ValueInt >= int.MinValue
                                && dataTypeFileInfo.ValueInt <= int.MaxValue)
                            {
                                ret = MainServices.DefaultInstance.VehicleTrpProxy.SetDataTypeFileInfoVehicle(solidDatabaseId, dataTypeID, eSSDataFieldVehicle,
                                                                                                              dataTypeFileInfo.ValueInt, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // float
                    case ESSDataFieldVehicle.Financing_YearRate:
                    case ESSDataFieldVehicle.Financing_PurchasePrice:
                    case ESSDataFieldVehicle.Financing_BorrowedAmount:
                    case ESSDataFieldVehicle.FFTractMaxPoids:
                    case ESSDataFieldVehicle.FFTractMaxML:
                    case ESSDataFieldVehicle.Financing_MonthAmount:
                    case ESSDataFieldVehicle.Financing_ResaleValue:
                    case ESSDataFieldVehicle.FFTractMaxM3:
                        {
                            if (dataTypeFileInfo.ValueFloat >= double.MinValue
                                && dataTypeFileInfo.ValueFloat <= double.MaxValue)
                            {
                                ret = MainServices.DefaultInstance.VehicleTrpProxy.SetDataTypeFileInfoVehicle(solidDatabaseId, dataTypeID, eSSDataFieldVehicle,
                                                                                                              dataTypeFileInfo.ValueFloat, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // bool
                    case ESSDataFieldVehicle.Inactive:
                    case ESSDataFieldVehicle.FFMoyenTechnique:
                        {
                            ret = MainServices.DefaultInstance.VehicleTrpProxy.SetDataTypeFileInfoVehicle(solidDatabaseId, dataTypeID, eSSDataFieldVehicle,
                                                                                                          dataTypeFileInfo.ValueBool, dataFieldInfo);
                        }
                        break;
                    default: ret = 10;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// Writes a chassis field: four string fields, ControlDateParc and the two control
        /// counters; anything else returns 10. The string setter takes no dataFieldInfo.
        /// </summary>
        private int SetDataTypeFileInfoChassis(string solidDatabaseId, string dataTypeID, ESSDataFieldChassis eSSDataFieldChassis,
                                               Object.DataTypeFileInfo dataTypeFileInfo, string dataFieldInfo)
        {
            int ret = 0;
            string valueStr = string.Empty;

            try
            {
                switch (eSSDataFieldChassis)
                {
                    // string
                    case ESSDataFieldChassis.VRN:
                    case ESSDataFieldChassis.OldVRN:
                    case ESSDataFieldChassis.Code:
                    case ESSDataFieldChassis.IdentifierParc:
                        {
                            valueStr = string.Empty;

                            if (!string.IsNullOrEmpty(dataTypeFileInfo.ValueStr))
                            {
                                valueStr = dataTypeFileInfo.ValueStr.Trim();
                            }

                            if (!string.IsNullOrEmpty(valueStr))
                            {
                                ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.SetDataTypeFileInfoChassis(solidDatabaseId, dataTypeID, eSSDataFieldChassis, valueStr);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // DateTime
                    case ESSDataFieldChassis.ControlDateParc:
                        {
                            if (dataTypeFileInfo.ValueDatetime.Ticks >= EmptyValues.DATETIME.Ticks
                                && dataTypeFileInfo.ValueDatetime.Ticks <= EmptyValues.DATETIMEMAX.Ticks)
                            {
                                ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.SetDataTypeFileInfoChassis(solidDatabaseId, dataTypeID, eSSDataFieldChassis,
                                                                                                                          dataTypeFileInfo.ValueDatetime, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // int
                    case ESSDataFieldChassis.ControlKmParc:
                    case ESSDataFieldChassis.ControlHourParc:
                        {
                            if (dataTypeFileInfo.ValueInt >= int.MinValue
                                && dataTypeFileInfo.ValueInt <= int.MaxValue)
                            {
                                ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.SetDataTypeFileInfoChassis(solidDatabaseId, dataTypeID, eSSDataFieldChassis,
                                                                                                                          dataTypeFileInfo.ValueInt, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    default: ret = 10;
                        break;
                }  
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// Writes an other-equipment field: IdentifierParc or Name as trimmed strings,
        /// ControlDateParc as a date and the two control counters as integers. Anything else
        /// returns 10.
        /// </summary>
        private int SetDataTypeFileInfoOtherEquipment(string solidDatabaseId, string dataTypeID, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment,
                                               Object.DataTypeFileInfo dataTypeFileInfo, string dataFieldInfo)
        {
            int ret = 0;
            string valueStr = string.Empty;

            try
            {
                switch (eSSDataFieldOtherEquipment)
                {
                    // string
                    case ESSDataFieldOtherEquipment.IdentifierParc:
                    case ESSDataFieldOtherEquipment.Name:
                        {
                            valueStr = string.Empty;

                            if(!string.IsNullOrEmpty(dataTypeFileInfo.ValueStr))
                            {
                                valueStr = dataTypeFileInfo.ValueStr.Trim();
                            }

                            if (!string.IsNullOrEmpty(valueStr))
                            {
                                ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.SetDataTypeFileInfoOtherEquipment(solidDatabaseId, dataTypeID, eSSDataFieldOtherEquipment, valueStr);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // DateTime
                    case ESSDataFieldOtherEquipment.ControlDateParc:
                        {
                            if (dataTypeFileInfo.ValueDatetime.Ticks >= EmptyValues.DATETIME.Ticks
                                && dataTypeFileInfo.ValueDatetime.Ticks <= EmptyValues.DATETIMEMAX.Ticks)
                            {
                                ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.SetDataTypeFileInfoOtherEquipment(solidDatabaseId, dataTypeID, eSSDataFieldOtherEquipment,
                                                                                                                                 dataTypeFileInfo.ValueDatetime, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // int
                    case ESSDataFieldOtherEquipment.ControlKmParc:
                    case ESSDataFieldOtherEquipment.ControlHourParc:
                        {
                            if (dataTypeFileInfo.ValueInt >= int.MinValue
                                && dataTypeFileInfo.ValueInt <= int.MaxValue)
                            {
                                ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.SetDataTypeFileInfoOtherEquipment(solidDatabaseId, dataTypeID, eSSDataFieldOtherEquipment,
                                                                                                                                 dataTypeFileInfo.ValueInt, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    default: ret = 10;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// Writes a tow field by the same rules and passes dataFieldInfo to every setter.
        /// FFMoyenTechnique is the only bool field accepted for a tow.
        /// </summary>
        private int SetDataTypeFileInfoTow(string solidDatabaseId, string dataTypeID, ESSDataFieldTow eSSDataFieldTow,
                                           Object.DataTypeFileInfo dataTypeFileInfo, string dataFieldInfo)
        {
            int ret = 0;
            string valueStr = string.Empty;

            try
            {
                switch (eSSDataFieldTow)
                {
                    // string
                    case ESSDataFieldTow.Code:
                    case ESSDataFieldTow.VRN:
                    case ESSDataFieldTow.Brand:
                    case ESSDataFieldTow.Comments:
                    case ESSDataFieldTow.OldVRN:
                    case ESSDataFieldTow.IdentifierParc:
                    case ESSDataFieldTow.BoardComputerId:
                    case ESSDataFieldTow.FFChampsCLTR1:
                    case ESSDataFieldTow.FFChampsCLTR2:
                    case ESSDataFieldTow.FFChampsCLTR3:
                    case ESSDataFieldTow.FFChampsCLTR4:
                    case ESSDataFieldTow.FFChampsCLTR5:
                    case ESSDataFieldTow.FFChampsCLTR6:
                    case ESSDataFieldTow.FFChampsCLTR7:
                    case ESSDataFieldTow.FFChampsCLTR8:
                    case ESSDataFieldTow.Financing_RentalContractNumber:
                    case ESSDataFieldTow.InOutEnterprise:
                        {
                            valueStr = string.Empty;

                            if (!string.IsNullOrEmpty(dataTypeFileInfo.ValueStr))
                            {
                                valueStr = dataTypeFileInfo.ValueStr.Trim();
                            }

                            if (!string.IsNullOrEmpty(valueStr))
                            {
                                ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.SetDataTypeFileInfoTow(solidDatabaseId, dataTypeID, eSSDataFieldTow,
                                             valueStr, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // DateTime
                    case ESSDataFieldTow.ControlDateParc:
                    case ESSDataFieldTow.DateOldVRN:
                    case ESSDataFieldTow.GCFirstReleaseDate:
                    case ESSDataFieldTow.GCAcquisitionDate:
                    case ESSDataFieldTow.Financing_FirstMonthDate:
                    case ESSDataFieldTow.Financing_LastMonthDate:
                    case ESSDataFieldTow.DateEntry:
                    case ESSDataFieldTow.DateLeave:
                        {
                            if (dataTypeFileInfo.ValueDatetime.Ticks >= EmptyValues.DATETIME.Ticks
                               && dataTypeFileInfo.ValueDatetime.Ticks <= EmptyValues.DATETIMEMAX.Ticks)
                            {
                                ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.SetDataTypeFileInfoTow(solidDatabaseId, dataTypeID, eSSDataFieldTow,
                                                                                                                      dataTypeFileInfo.ValueDatetime, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // int
                    case ESSDataFieldTow.ControlKmParc:
                    case ESSDataFieldTow.ControlHourParc:
                    case ESSDataFieldTow.OdometerKm:
                    case ESSDataFieldTow.UsingHour:
                    case ESSDataFieldTow.GCPTRA:
                    case ESSDataFieldTow.Financing_MonthlyNumber:
                    case ESSDataFieldTow.InsideLength:
                    case ESSDataFieldTow.NbrEssieu:
                    case ESSDataFieldTow.KmEntree:
                    case ESSDataFieldTow.GCPTAC:
                    case ESSDataFieldTow.GCPVN:
                    case ESSDataFieldTow.MaxVolumeCharge:
                    case ESSDataFieldTow.FFRemorMaxPalettes:
                    case ESSDataFieldTow.FFRemorNbPalettes:
                        {
                            if (dataTypeFileInfo.ValueInt >= int.MinValue
                                && dataTypeFileInfo.ValueInt <= int.MaxValue)
                            {
                                ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.SetDataTypeFileInfoTow(solidDatabaseId, dataTypeID, eSSDataFieldTow,
                                                                                                                      dataTypeFileInfo.ValueInt, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // float
                    case ESSDataFieldTow.Financing_PurchasePrice:
                    case ESSDataFieldTow.Financing_BorrowedAmount:
                    case ESSDataFieldTow.Financing_YearRate:
                    case ESSDataFieldTow.Financing_MonthAmount:
                    case ESSDataFieldTow.FFRemorMaxML:
                    case ESSDataFieldTow.Financing_ResaleValue:
                        {
                            if (dataTypeFileInfo.ValueFloat >= double.MinValue
                                && dataTypeFileInfo.ValueFloat <= double.MaxValue)
                            {
                                ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.SetDataTypeFileInfoTow(solidDatabaseId, dataTypeID, eSSDataFieldTow,
                                                                                                                      dataTypeFileInfo.ValueFloat, dataFieldInfo);
                            }
                            else
                            {
                                ret = 12;
                            }
                        }
                        break;
                    // bool
                    case ESSDataFieldTow.FFMoyenTechnique:
                        {
                            ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.SetDataTypeFileInfoTow(solidDatabaseId, dataTypeID, eSSDataFieldTow,
                                                                                                                  dataTypeFileInfo.ValueBool, dataFieldInfo);
                        }
                        break;
                    default: ret = 10;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        #endregion

        #region Indispo Agent
        /// <summary>
        /// Lists, per person and day, the unavailability slots that the ActivityProxy query reports
        /// as changed since dateLastSynchro, within dtBegin to dtEnd and limited to the given
        /// codes. Records are sorted by person, then by day, and each yields one DataUPerson per
        /// slot that has both a code and a positive duration. On error the code is written into the
        /// first element, or into a single new element when the list is empty.
        /// </summary>
        public List<Object.DataUPerson> GetAllDaysPersonUnavailabilityChanged(string solidDatabaseId, DateTime dateLastSynchro, string personDataTypeID,
                                                                              DateTime dtBegin, DateTime dtEnd, List<string> listUnavailabilityCodes)
        {
            List<Object.DataUPerson> ret = new List<Object.DataUPerson>();
            int returnError = 0;
            List<IRCalDatas> listIRCalDatas = null;

            try
            {
                // The person id is checked before the database id, so an empty person id gives 7
                // even when the database id is also empty.
                if (string.IsNullOrEmpty(personDataTypeID))
                {
                    returnError = 7;
                }

                if (returnError == 0)
                {
                    if (!string.IsNullOrEmpty(solidDatabaseId))
                    {
                        InitSolidClientService();

                        if (MainServices.DefaultInstance.IsServicesStarted)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                {
                                    listIRCalDatas = MainServices.DefaultInstance.ActivityProxy.GetAllRCalDatasPersonUnavailabilityChangedPartial(solidDatabaseId,
                                                                                                                                   dateLastSynchro,
                                                                                                                                   personDataTypeID,
                                                                                                                                   dtBegin, dtEnd,
                                                                                                                                   listUnavailabilityCodes);
                                    
                                    if (listIRCalDatas != null && listIRCalDatas.Count > 0)
                                    {
                                        // Sorting puts all days of one person together in date
                                        // order, so callers receive the entries grouped by person.
                                        listIRCalDatas = listIRCalDatas.OrderBy(r => r.ID_F_Person).ThenBy(r => r.Day).ToList();

                                        listIRCalDatas.ForEach(r =>
                                        {
                                            // Records without a person id, or with a day not after
                                            // the empty date constant, are skipped silently.
                                            if (!string.IsNullOrEmpty(r.ID_F_Person))
                                            {
                                                if (r.Day.Ticks > EmptyValues.DATETIME.Ticks)
                                                {
                                                    // A slot is emitted only when its code is non-empty
                                                    // and its duration is above 0. For example, a
                                                    // morning code with duration 0 is left out while an
                                                    // afternoon code with 14400 is kept.
                                                    if (!string.IsNullOrEmpty(r.OT_ID_ATO_CompleteDayStrShort)
                                                        && r.OT_ID_ATO_CompleteDayDuration > 0)
                                                    {
                                                        ret.Add(new Object.DataUPerson()
                                                        {
                                                            personDataTypeID = r.ID_F_Person,
                                                            Day = r.Day,
                                                            DayPosition = (int)ESSSynchroEventsDataType.CompleteDay,
                                                            Code = r.OT_ID_ATO_CompleteDayStrShort,
                                                            Duration = r.OT_ID_ATO_CompleteDayDuration
                                                        });
                                                    }

                                                    if (!string.IsNullOrEmpty(r.OT_ID_ATO_MorningStrShort)
                                                        && r.OT_ID_ATO_MorningDuration > 0)
                                                    {
                                                        ret.Add(new Object.DataUPerson()
                                                        {
                                                            personDataTypeID = r.ID_F_Person,
                                                            Day = r.Day,
                                                            DayPosition = (int)ESSSynchroEventsDataType.Morning,
                                                            Code = r.OT_ID_ATO_MorningStrShort,
                                                            Duration = r.OT_ID_ATO_MorningDuration
                                                        });
                                                    }

                                                    if (!string.IsNullOrEmpty(r.OT_ID_ATO_AfternoonStrShort)
                                                        && r.OT_ID_ATO_AfternoonDuration > 0)
                                                    {
                                                        ret.Add(new Object.DataUPerson()
                                                        {
                                                            personDataTypeID = r.ID_F_Person,
                                                            Day = r.Day,
                                                            DayPosition = (int)ESSSynchroEventsDataType.Afternoon,
                                                            Code = r.OT_ID_ATO_AfternoonStrShort,
                                                            Duration = r.OT_ID_ATO_AfternoonDuration
                                                        });
                                                    }

                                                    if (!string.IsNullOrEmpty(r.OT_ID_ATO_Additional1StrShort)
                                                        && r.OT_Duration_Additional1 > 0)
                                                    {
                                                        ret.Add(new Object.DataUPerson()
                                                        {
                                                            personDataTypeID = r.ID_F_Person,
                                                            Day = r.Day,
                                                            DayPosition = (int)ESSSynchroEventsDataType.Additional1,
                                                            Code = r.OT_ID_ATO_Additional1StrShort,
                                                            Duration = r.OT_Duration_Additional1
                                                        });
                                                    }

                                                    if (!string.IsNullOrEmpty(r.OT_ID_ATO_Additional2StrShort)
                                                        && r.OT_Duration_Additional2 > 0)
                                                    {
                                                        ret.Add(new Object.DataUPerson()
                                                        {
                                                            personDataTypeID = r.ID_F_Person,
                                                            Day = r.Day,
                                                            DayPosition = (int)ESSSynchroEventsDataType.Additional2,
                                                            Code = r.OT_ID_ATO_Additional2StrShort,
                                                            Duration = r.OT_Duration_Additional2
                                                        });
                                                    }

                                                    if (!string.IsNullOrEmpty(r.OT_ID_ATO_Additional3StrShort)
                                                        && r.OT_Duration_Additional3 > 0)
                                                    {
                                                        ret.Add(new Object.DataUPerson()
                                                        {
                                                            personDataTypeID = r.ID_F_Person,
                                                            Day = r.Day,
                                                            DayPosition = (int)ESSSynchroEventsDataType.Additional3,
                                                            Code = r.OT_ID_ATO_Additional3StrShort,
                                                            Duration = r.OT_Duration_Additional3
                                                        });
                                                    }

                                                    if (!string.IsNullOrEmpty(r.OT_ID_ATO_Additional4StrShort)
                                                        && r.OT_Duration_Additional4 > 0)
                                                    {
                                                        ret.Add(new Object.DataUPerson()
                                                        {
                                                            personDataTypeID = r.ID_F_Person,
                                                            Day = r.Day,
                                                            DayPosition = (int)ESSSynchroEventsDataType.Additional4,
                                                            Code = r.OT_ID_ATO_Additional4StrShort,
                                                            Duration = r.OT_Duration_Additional4
                                                        });
                                                    }
                                                }
                                            }
                                        });
                                    }
                                }
                                else
                                {
                                    returnError = 5;
                                }
                            }
                            else
                            {
                                returnError = 4;
                            }
                        }
                        else
                        {
                            returnError = 6;
                        }
                    }
                    else
                    {
                        returnError = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                returnError = 9;
            }

            // Error codes are set before any entry is added, except in the catch path. There, the
            // entries built before the exception remain, and the first of them carries 9.
            if (returnError > 0)
            {
                if (ret != null && ret.Count > 0)
                {
                    ret[0].ReturnError = returnError;
                }
                else
                {
                    ret = new List<Object.DataUPerson>();
                    ret.Add(new Object.DataUPerson { ReturnError = returnError });
                }
            }

            return ret;
        }
        /// <summary>
        /// Returns one slot of a person's calendar on day dt, chosen by dayPosition. It returns
        /// null when the record is missing, has no person id or an empty day, or dayPosition is not
        /// a known slot; none of these cases sets an error. Unlike the list method, the slot is
        /// returned even when its code is empty or its duration is 0.
        /// </summary>
        public Object.DataUPerson GetDayPersonUnavailability(string solidDatabaseId, string personDataTypeID, DateTime dt, int dayPosition)
        {
            Object.DataUPerson ret = null;
            int returnError = 0;
            IRCalDatas iRCalDatas = null;

            try
            {
                if (string.IsNullOrEmpty(personDataTypeID))
                {
                    returnError = 7;
                }

                if (returnError == 0)
                {
                    if (!string.IsNullOrEmpty(solidDatabaseId))
                    {
                        InitSolidClientService();

                        if (MainServices.DefaultInstance.IsServicesStarted)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                {
                                    // dt is passed as given; the proxy receives the time part too.
                                    iRCalDatas = MainServices.DefaultInstance.ActivityProxy.GetRCalDatasPersonUnavailabilityPartial(solidDatabaseId, personDataTypeID, dt);

                                    if (iRCalDatas != null && !string.IsNullOrEmpty(iRCalDatas.ID_F_Person))
                                    {
                                        if (iRCalDatas.Day.Ticks > EmptyValues.DATETIME.Ticks)
                                        {
                                            // These are independent ifs, and at most one matches,
                                            // because each compares dayPosition with a different
                                            // slot value.
                                            if (dayPosition == (int)ESSSynchroEventsDataType.CompleteDay)
                                            {
                                                ret = new Object.DataUPerson()
                                                {
                                                    personDataTypeID = iRCalDatas.ID_F_Person,
                                                    Day = iRCalDatas.Day,
                                                    DayPosition = (int)ESSSynchroEventsDataType.CompleteDay,
                                                    Code = iRCalDatas.OT_ID_ATO_CompleteDayStrShort,
                                                    Duration = iRCalDatas.OT_ID_ATO_CompleteDayDuration
                                                };
                                            }

                                            if (dayPosition == (int)ESSSynchroEventsDataType.Morning)
                                            {
                                                ret = new Object.DataUPerson()
                                                {
                                                    personDataTypeID = iRCalDatas.ID_F_Person,
                                                    Day = iRCalDatas.Day,
                                                    DayPosition = (int)ESSSynchroEventsDataType.Morning,
                                                    Code = iRCalDatas.OT_ID_ATO_MorningStrShort,
                                                    Duration = iRCalDatas.OT_ID_ATO_MorningDuration
                                                };
                                            }

                                            if (dayPosition == (int)ESSSynchroEventsDataType.Afternoon)
                                            {
                                                ret = new Object.DataUPerson()
                                                {
                                                    personDataTypeID = iRCalDatas.ID_F_Person,
                                                    Day = iRCalDatas.Day,
                                                    DayPosition = (int)ESSSynchroEventsDataType.Afternoon,
                                                    Code = iRCalDatas.OT_ID_ATO_AfternoonStrShort,
                                                    Duration = iRCalDatas.OT_ID_ATO_AfternoonDuration
                                                };
                                            }

                                            if (dayPosition == (int)ESSSynchroEventsDataType.Additional1)
                                            {
                                                ret = new Object.DataUPerson()
                                                {
                                                    personDataTypeID = iRCalDatas.ID_F_Person,
                                                    Day = iRCalDatas.Day,
                                                    DayPosition = (int)ESSSynchroEventsDataType.Additional1,
                                                    Code = iRCalDatas.OT_ID_ATO_Additional1StrShort,
                                                    Duration = iRCalDatas.OT_Duration_Additional1
                                                };
                                            }

                                            if (dayPosition == (int)ESSSynchroEventsDataType.Additional2)
                                            {
                                                ret = new Object.DataUPerson()
                                                {
                                                    personDataTypeID = iRCalDatas.ID_F_Person,
                                                    Day = iRCalDatas.Day,
                                                    DayPosition = (int)ESSSynchroEventsDataType.Additional2,
                                                    Code = iRCalDatas.OT_ID_ATO_Additional2StrShort,
                                                    Duration = iRCalDatas.OT_Duration_Additional2
                                                };
                                            }

                                            if (dayPosition == (int)ESSSynchroEventsDataType.Additional3)
                                            {
                                                ret = new Object.DataUPerson()
                                                {
                                                    personDataTypeID = iRCalDatas.ID_F_Person,
                                                    Day = iRCalDatas.Day,
                                                    DayPosition = (int)ESSSynchroEventsDataType.Additional3,
                                                    Code = iRCalDatas.OT_ID_ATO_Additional3StrShort,
                                                    Duration = iRCalDatas.OT_Duration_Additional3
                                                };
                                            }

                                            if (dayPosition == (int)ESSSynchroEventsDataType.Additional4)
                                            {
                                                ret = new Object.DataUPerson()
                                                {
                                                    personDataTypeID = iRCalDatas.ID_F_Person,
                                                    Day = iRCalDatas.Day,
                                                    DayPosition = (int)ESSSynchroEventsDataType.Additional4,
                                                    Code = iRCalDatas.OT_ID_ATO_Additional4StrShort,
                                                    Duration = iRCalDatas.OT_Duration_Additional4
                                                };
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    returnError = 5;
                                }
                            }
                            else
                            {
                                returnError = 4;
                            }
                        }
                        else
                        {
                            returnError = 6;
                        }
                    }
                    else
                    {
                        returnError = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                returnError = 9;
            }

            // Any code is carried in ReturnError of the returned object, which is created empty
            // when no slot was read.
            if (returnError > 0)
            {
                if (ret != null)
                {
                    ret.ReturnError = returnError;
                }
                else
                {
                    ret = new Object.DataUPerson();
                    ret.ReturnError = returnError;
                }
            }

            return ret;
        }
        /// <summary>
        /// Writes person calendar slots from a batch, grouping the rows by person. For each
        /// distinct person it finds the contract group, the effective dates of its contracts and
        /// the person's day and half-day durations. Then, for each row, it finds the contract in
        /// effect on that day and its othertime settings before calling
        /// SetRCalDatasPersonUnavailability. Returns 0, a check code (3, 6, 4, 5), 16 when the
        /// database has no P_ParamDB, or 9 once any row fails or an exception is logged.
        /// </summary>
        public int SetPersonsUnavailability(string solidDatabaseId, List<Object.DataUPerson> listDataUPerson)
        {
            int ret = 0;
            int personDurationOnDay = 0;
            int personDurationHalfDay = 0;
            int averageAbsenceDayDuration = 0;
            int averageAbsenceHalfDayDuration = 0;
            List<string> listPersonId = null;
            List<Object.DataUPerson> listDataUPersonOfPersonId = null;
            P_ParamDB pParamDB = null;
            List<KeyValuePair<string, DateTime>> listKvpContractsEffectDate = null;
            string personID_FCOG_ContractsGroups = string.Empty;
            string fContractId = string.Empty;
            byte countryWage = 0;
            List<DateTime> listEffectDate = null;
            DateTime contractEffectDate = DateTime.MinValue;
            List<P_ContractsOthertime> listP_ContractsOthertime = null;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    InitSolidClientService();

                    if (MainServices.DefaultInstance.IsServicesStarted)
                    {
                        if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                            {
                                // pParamDB is a local that starts null, so it is read from the
                                // database on every call.
                                if (pParamDB == null)
                                {
                                    pParamDB = MainServices.DefaultInstance.DatabaseProxy.GetPParamDBOfDb(solidDatabaseId);
                                }

                                // A missing parameter row, or one without a key, gives 16 before
                                // any person is looked at.
                                if (pParamDB != null && !string.IsNullOrEmpty(pParamDB.PK_PDB))
                                {
                                    // A null or empty batch returns 0 after the checks, with
                                    // nothing written.
                                    if (listDataUPerson != null && listDataUPerson.Count > 0)
                                    {
                                        // Distinct person ids in first-seen order. Each id
                                        // triggers its own contract lookups once, however many
                                        // rows it has.
                                        listPersonId = listDataUPerson.Select(fp => fp.personDataTypeID).Distinct().ToList();

                                        if (listPersonId != null && listPersonId.Count > 0)
                                        {
                                            // The country wage value is read once per call and
                                            // used in every person's contract group lookup.
                                            countryWage = MainServices.DefaultInstance.DatabaseProxy.GetCountryWageOfDb(solidDatabaseId, pParamDB.ID_PC_CountryWage);

                                            listPersonId.ForEach(personId =>
                                            {
                                                personID_FCOG_ContractsGroups = MainServices.DefaultInstance.PersonTrpProxy.GetContractGroupIdFromPersonId(solidDatabaseId,
                                                                                                                                                        personId,
                                                                                                                                                        countryWage);           

                                                // A person with no contract group, or whose group
                                                // has no contract dates, has all rows skipped
                                                // without changing ret.
                                                if (!string.IsNullOrEmpty(personID_FCOG_ContractsGroups))
                                                {
                                                    // Reset for each person, because the variable is
                                                    // shared by the whole loop; otherwise a person
                                                    // without dates would reuse the previous person's
                                                    // list.
                                                    listEffectDate = null;
                                                    
                                                    listKvpContractsEffectDate = MainServices.DefaultInstance.WageTrpService.GetListKvpContractsEffectDateByID_FCOG_ContractsGroups(solidDatabaseId,
                                                                                                                                                                                    personID_FCOG_ContractsGroups);

                                                    if (listKvpContractsEffectDate != null && listKvpContractsEffectDate.Count > 0)
                                                    {
                                                        listEffectDate = listKvpContractsEffectDate.Select(kvp => kvp.Value).ToList();
                                                    }

                                                    if (listEffectDate != null && listEffectDate.Count > 0)
                                                    {
                                                        // The four durations are reset for each person. The
                                                        // two average values stay 0 and are passed as 0 to
                                                        // the calendar write.
                                                        personDurationOnDay = 0;
                                                        personDurationHalfDay = 0;
                                                        averageAbsenceDayDuration = 0;
                                                        averageAbsenceHalfDayDuration = 0;
                                                        
                                                        // Fills the person's day and half-day durations by
                                                        // reference; they stay 0 if the proxy leaves them
                                                        // untouched.
                                                        MainServices.DefaultInstance.PersonTrpProxy.GetPersonDurationOnDay(solidDatabaseId, personId,
                                                                                                                            ref personDurationOnDay, ref personDurationHalfDay);
                                                        
                                                        // Rows are matched by exact, case-sensitive id
                                                        // equality, the same comparison Distinct used above.
                                                        listDataUPersonOfPersonId  = listDataUPerson.FindAll(dataUPerson => dataUPerson.personDataTypeID == personId);

                                                        if (listDataUPersonOfPersonId != null && listDataUPersonOfPersonId.Count > 0)
                                                        {
                                                            listDataUPersonOfPersonId.ForEach(dataUPerson =>
                                                            {
                                                                // A row is written only when its person id is set,
                                                                // its DayPosition is a slot of ESSSynchroEventsDataType
                                                                // (1 whole day to 7), handed to the calendar from 0,
                                                                // and its Day lies strictly between the empty date
                                                                // and the maximum date. Any other row is skipped
                                                                // without changing the return code.
                                                                if (!string.IsNullOrEmpty(dataUPerson.personDataTypeID)
                                                                    && (dataUPerson.DayPosition >= (int)ESSSynchroEventsDataType.CompleteDay && dataUPerson.DayPosition <= (int)ESSSynchroEventsDataType.Additional4)
                                                                    && dataUPerson.Day.Ticks > EmptyValues.DATETIME.Ticks
                                                                    && dataUPerson.Day.Ticks < EmptyValues.DATETIMEMAX.Ticks)
                                                                {
                                                                    // Saved before this row's result overwrites ret, for
                                                                    // the rule applied after the write.
                                                                    int retPrevious = ret;

                                                                    // Picks, from the contract dates, the one that
                                                                    // applies to the row's day, with true as the third
                                                                    // argument. The result is compared with
                                                                    // DateTime.MinValue below, which counts as no date.
                                                                    contractEffectDate = SL_Tools.Misc.Misc.GetDtEffectInList(listEffectDate, dataUPerson.Day, true);

                                                                    // The chosen date must also appear among the
                                                                    // contract pairs. If two contracts share that date,
                                                                    // Find takes the first one.
                                                                    if (contractEffectDate.Ticks != DateTime.MinValue.Ticks
                                                                        && listKvpContractsEffectDate.Exists(kvp => kvp.Value.Ticks == contractEffectDate.Ticks))
                                                                    {
                                                                        fContractId = listKvpContractsEffectDate.Find(kvp => kvp.Value.Ticks == contractEffectDate.Ticks).Key;

                                                                        if (!string.IsNullOrEmpty(fContractId))
                                                                        {
                                                                            // The othertime settings are loaded again for each
                                                                            // row, even when consecutive rows fall under the
                                                                            // same contract.
                                                                            listP_ContractsOthertime = MainServices.DefaultInstance.WageTrpService.GetListP_ContractsOthertimes(solidDatabaseId, fContractId);

                                                                            if (listP_ContractsOthertime != null && listP_ContractsOthertime.Count > 0)
                                                                            {
                                                                                ret = MainServices.DefaultInstance.ActivityProxy.SetRCalDatasPersonUnavailability(solidDatabaseId, dataUPerson.personDataTypeID,
                                                                                                 dataUPerson.Day, dataUPerson.DayPosition - (int)ESSSynchroEventsDataType.CompleteDay, dataUPerson.Duration, dataUPerson.Code,
                                                                                                 personDurationOnDay, personDurationHalfDay, averageAbsenceDayDuration,
                                                                                                 averageAbsenceHalfDayDuration, pParamDB, listP_ContractsOthertime);
                                                                            }
                                                                            else
                                                                            {
                                                                                ret = 15;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            ret = 14;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        ret = 14;
                                                                    }

                                                                    // Any non-zero result for a row, from the calendar
                                                                    // write or from codes 14 and 15 above, is reported
                                                                    // to the caller as 9. Once a row has failed, 9 is
                                                                    // kept even if later rows succeed.
                                                                    if (ret > 0 || retPrevious > 0)
                                                                    {
                                                                        ret = 9;
                                                                    }
                                                                }
                                                            });
                                                        }
                                                    }
                                                }
                                            });
                                        }
                                    }
                                }
                                else
                                {
                                    ret = 16;
                                }
                            }
                            else
                            {
                                ret = 5;
                            }
                        }
                        else
                        {
                            ret = 4;
                        }
                    }
                    else
                    {
                        ret = 6;
                    }
                }
                else
                {
                    ret = 3;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                ret = 9;
            }

            return ret;
        }
        #endregion

        #region Plan10d Plan14d
        /// <summary>
        /// Converts the integer kind to ESSDataType through the ref argument. Returns 0 for the
        /// five handled kinds (Person, Vehicle, Tow, Chassis, OtherEquipment) and 1 for any other
        /// value. The enum variable is set even when 1 is returned, so callers must test the code
        /// before using it.
        /// </summary>
        private int ValidESSDataType(int eSSDataType, ref ESSDataType eSSDataType1)
        {
            int ret = 0;

            try
            {
                try
                {
                    eSSDataType1 = (ESSDataType)eSSDataType;

                    switch (eSSDataType1)
                    {
                        case ESSDataType.Person:
                        case ESSDataType.Vehicle:
                        case ESSDataType.Tow:
                        case ESSDataType.Chassis:
                        case ESSDataType.OtherEquipment:
                            {
                            }
                            break;
                        default: ret = 1;
                            break;
                    }
                }
                catch
                {
                    ret = 1;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Converts the integer field to the field enum of the given kind and sets only that kind's
        /// ref argument. Returns 2 when the field is one of the kind's listed control fields
        /// (control date, kilometre or hour fields, plus Othertimes for persons) and dataFieldInfo
        /// is empty, and 1 for an unknown kind. A field value outside the enum is not rejected
        /// here; it reaches the per-kind switches, which return null on read and 10 on write.
        /// </summary>
        private int ValidESSDataField(int eSSDataField, ESSDataType eSSDataType1, ref ESSDataFieldPerson eSSDataFieldPerson, ref ESSDataFieldVehicle eSSDataFieldVehicle,
                                      ref ESSDataFieldTow eSSDataFieldTow, ref ESSDataFieldChassis eSSDataFieldChassis, ref ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment,
                                      string dataFieldInfo)
        {
            int ret = 0;

            try
            {
                try
                {
                    switch (eSSDataType1)
                    {
                        case ESSDataType.Chassis:
                            {
                                try
                                {
                                    eSSDataFieldChassis = (ESSDataFieldChassis)eSSDataField;

                                    switch (eSSDataFieldChassis)
                                    {
                                        case ESSDataFieldChassis.ControlDateParc:
                                        case ESSDataFieldChassis.ControlKmParc:
                                        case ESSDataFieldChassis.ControlHourParc:
                                            {
                                                // Only these fields need dataFieldInfo; for every
                                                // other field an empty value is accepted.
                                                if (string.IsNullOrEmpty(dataFieldInfo))
                                                {
                                                    ret = 2;
                                                }
                                            }
                                            break;
                                    }
                                }
                                catch
                                {
                                    ret = 2;
                                }
                            }
                            break;
                        case ESSDataType.OtherEquipment:
                            {
                                try
                                {
                                    eSSDataFieldOtherEquipment = (ESSDataFieldOtherEquipment)eSSDataField;

                                    switch (eSSDataFieldOtherEquipment)
                                    {
                                        case ESSDataFieldOtherEquipment.ControlDateParc:
                                        case ESSDataFieldOtherEquipment.ControlKmParc:
                                        case ESSDataFieldOtherEquipment.ControlHourParc:
                                            {
                                                if (string.IsNullOrEmpty(dataFieldInfo))
                                                {
                                                    ret = 2;
                                                }
                                            }
                                            break;
                                    }
                                }
                                catch
                                {
                                    ret = 2;
                                }
                            }
                            break;
                        case ESSDataType.Person:
                            {
                                try
                                {
                                    eSSDataFieldPerson = (ESSDataFieldPerson)eSSDataField;

                                    switch (eSSDataFieldPerson)
                                    {
                                        case ESSDataFieldPerson.ControlDateSolid:
                                        case ESSDataFieldPerson.Othertimes:
                                            {
                                                if (string.IsNullOrEmpty(dataFieldInfo))
                                                {
                                                    ret = 2;
                                                }
                                            }
                                            break;
                                    }
                                }
                                catch
                                {
                                    ret = 2;
                                }
                            }
                            break;
                        case ESSDataType.Tow:
                            {
                                try
                                {
                                    eSSDataFieldTow = (ESSDataFieldTow)eSSDataField;

                                    switch (eSSDataFieldTow)
                                    {
                                        case ESSDataFieldTow.ControlDateParc:
                                        case ESSDataFieldTow.ControlKmParc:
                                        case ESSDataFieldTow.ControlHourParc:
                                            {
                                                if (string.IsNullOrEmpty(dataFieldInfo))
                                                {
                                                    ret = 2;
                                                }
                                            }
                                            break;
                                    }
                                }
                                catch
                                {
                                    ret = 2;
                                }
                            }
                            break;
                        case ESSDataType.Vehicle:
                            {
                                try
                                {
                                    eSSDataFieldVehicle = (ESSDataFieldVehicle)eSSDataField;

                                    switch (eSSDataFieldVehicle)
                                    {
                                        case ESSDataFieldVehicle.ControlDateSolid:
                                        case ESSDataFieldVehicle.ControlKmSolid:
                                        case ESSDataFieldVehicle.ControlDateParc:
                                        case ESSDataFieldVehicle.ControlKmParc:
                                        case ESSDataFieldVehicle.ControlHourParc:
                                            {
                                                if (string.IsNullOrEmpty(dataFieldInfo))
                                                {
                                                    ret = 2;
                                                }
                                            }
                                            break;
                                    }
                                }
                                catch
                                {
                                    ret = 2;
                                }
                            }
                            break;
                        default: ret = 1;
                            break;
                    }
                }
                catch
                {
                    ret = 1;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        #endregion

        #region Private
        /// <summary>
        /// Returns the string produced by InitSolidClientService: the result of StartServices on
        /// the first start, otherwise a connection string built from the session. Exceptions give
        /// an empty string.
        /// </summary>
        private string GetConnectionString()
        {
            string ret = string.Empty;

            try
            {
                ret = InitSolidClientService();
            }
            catch (Exception) { }

            return ret;
        }
        /// <summary>
        /// Starts the shared services when they are not running and returns the string from
        /// StartServices. When they already run, it returns a connection string rebuilt from
        /// SessionService.GetAppConnectionString. Exceptions are swallowed and give an empty
        /// string, so callers detect failure through IsServicesStarted rather than through this
        /// result.
        /// </summary>
        private string InitSolidClientService()
        {
            string ret = string.Empty;

            try
            {
                // The first request in the process pays for the start; later requests only rebuild
                // the string.
                if (!MainServices.DefaultInstance.IsServicesStarted)
                {
                    ret = MainServices.DefaultInstance.StartServices();
                }
                else
                {
                    ret = GetConnectionsStringFromAppConnectionString(SessionService.GetAppConnectionString());
                }
            }
            catch
            {
            }

            return ret;
        }
        /// <summary>
        /// True only when databaseId is non-empty, the services start or already run, the parameter
        /// database version is ok, and IsDatabaseVersionOk called with false returns
        /// VersionControlOk. Exceptions are logged and give false.
        /// </summary>
        private bool ControlDatabaseOk(string databaseId)
        {
            bool ret = false;

            try
            {
                if (!string.IsNullOrEmpty(databaseId))
                {
                    InitSolidClientService();

                    if (MainServices.DefaultInstance.IsServicesStarted
                        && MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                    {
                        ret = MainServices.DefaultInstance.IsDatabaseVersionOk(databaseId, false) == EControlDatabaseVersion.VersionControlOk;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Builds a connection string from Data Source, then Initial Catalog when a database name
        /// is set, then either Integrated Security=True or User ID and Password, with every value
        /// trimmed. Example: server " srv ", database "db", user "u", password "p" and no Windows
        /// authentication give "Data Source=srv;Initial Catalog=db;User ID=u;Password=p". An empty
        /// server name, or a null appConnectionString, returns an empty string.
        /// </summary>
        private string GetConnectionsStringFromAppConnectionString(AppConnectionString appConnectionString)
        {
            StringBuilder stringBuilderDataSource = new StringBuilder();
            StringBuilder stringBuilderDataBase = new StringBuilder();
            StringBuilder stringBuilderInformation = new StringBuilder();
            string ret = string.Empty;
            string dataBaseName = string.Empty;
            string userId = string.Empty;
            string password = string.Empty;
            string dataSource = string.Empty;
            bool windowsAuthentification = false;

            try
            {
                if (appConnectionString != null)
                {
                    windowsAuthentification = appConnectionString.WindowsAuthentification;
                    userId = appConnectionString.UserName;
                    password = appConnectionString.UserPassword;
                    dataBaseName = appConnectionString.DataBaseName;
                    dataSource = appConnectionString.ServerName;
                }

                // Trim is called on each value. A null server name, database name, user or
                // password throws here or below, the catch logs it, and the result stays the empty
                // string because ret is assigned only at the end.
                if (!string.IsNullOrEmpty(dataSource.Trim()))
                {
                    stringBuilderDataSource.Append(DATASOURCE + "=");
                    stringBuilderDataSource.Append(dataSource.Trim());
                    stringBuilderDataSource.Append(";");

                    if (windowsAuthentification)
                    {
                        stringBuilderInformation.Append(INTEGRATED_SECURITY + "=True");
                        stringBuilderInformation.Append(";");
                    }
                    else
                    {
                        stringBuilderInformation.Append(USERID + "=");
                        stringBuilderInformation.Append(userId.Trim());
                        stringBuilderInformation.Append(";");
                        stringBuilderInformation.Append(PASSWORD + "=");
                        // The password part has no trailing semicolon, unlike the other parts, so
                        // the string ends with the password value.
                        stringBuilderInformation.Append(password.Trim());
                    }

                    if (!string.IsNullOrEmpty(dataBaseName.Trim()))
                    {
                        stringBuilderDataBase.Append(INITIAL_CATALOG + "=");
                        stringBuilderDataBase.Append(dataBaseName.Trim());
                        stringBuilderDataBase.Append(";");

                        ret = stringBuilderDataSource.ToString() + stringBuilderDataBase.ToString() + stringBuilderInformation.ToString();
                    }
                    else
                    {
                        ret = stringBuilderDataSource.ToString() + stringBuilderInformation.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Resolves a card number or other identifier to a person id through
        /// PersonTrpProxy.GetPersonId with a null field filter. Returns an empty string when either
        /// argument is empty or an exception is logged.
        /// </summary>
        private string GetPersonId(string solidDatabaseId, string personIdentifier)
        {
            string ret = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(personIdentifier))
                {
                    ret = MainServices.DefaultInstance.PersonTrpProxy.GetPersonId(solidDatabaseId, personIdentifier, null);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        #endregion

        #region  Indispo Véhicule
        /// <summary>
        /// Lists the half-day unavailabilities of materials that changed in the parc database,
        /// sorted by material and then by day. Each record yields a Morning entry, an Afternoon
        /// entry or both, wherever the short label is non-empty. Every entry carries MaterialModel
        /// All. Error reporting follows GetAllDaysPersonUnavailabilityChanged.
        /// </summary>
        public List<Object.DataUMaterial> GetAllDaysMaterialUnavailabilityChanged(string solidParcDatabaseId, DateTime dateLastSynchro, string materialDataTypeID,
                                                                                  DateTime dtBegin, DateTime dtEnd, List<string> listUnavailabilityCodes)
        {
            List<Object.DataUMaterial> ret = new List<Object.DataUMaterial>();
            int returnError = 0;
            List<IRCalDatasMaterial> listIRCalDatasMaterial = null;

            try
            {
                if (string.IsNullOrEmpty(materialDataTypeID))
                {
                    returnError = 7;
                }

                if (returnError == 0)
                {
                    if (!string.IsNullOrEmpty(solidParcDatabaseId))
                    {
                        InitSolidClientService();

                        if (MainServices.DefaultInstance.IsServicesStarted)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidParcDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                {
                                    listIRCalDatasMaterial = MainServices.DefaultInstance.TreatmentProxy.GetAllRCalDatasMaterialUnavailabilityChanged(solidParcDatabaseId,
                                                                                                                                                       dateLastSynchro,
                                                                                                                                                       materialDataTypeID,
                                                                                                                                                       dtBegin, dtEnd,
                                                                                                                                                       listUnavailabilityCodes);
                                    
                                    if (listIRCalDatasMaterial != null && listIRCalDatasMaterial.Count > 0)
                                    {
                                        listIRCalDatasMaterial = listIRCalDatasMaterial.OrderBy(r => r.ID_F_Material).ThenBy(r => r.Day).ToList();

                                        listIRCalDatasMaterial.ForEach(r =>
                                        {
                                            if (!string.IsNullOrEmpty(r.ID_F_Material))
                                            {
                                                if (r.Day.Ticks > EmptyValues.DATETIME.Ticks)
                                                {
                                                    if (!string.IsNullOrEmpty(r.ID_PI_MorningLabelShort))
                                                    {
                                                        ret.Add(new Object.DataUMaterial()
                                                        {
                                                            MaterialDataTypeID = r.ID_F_Material,
                                                            MaterialModel = (byte)EMaterialModel.All,
                                                            Day = r.Day,
                                                            CodeUnavailability = r.ID_PI_MorningLabelShort,
                                                            DayPosition = (int)ESSSynchroEventsDataType.Morning
                                                        });
                                                    }

                                                    if (!string.IsNullOrEmpty(r.ID_PI_AfternoonLabelShort))
                                                    {
                                                        ret.Add(new Object.DataUMaterial()
                                                        {
                                                            MaterialDataTypeID = r.ID_F_Material,
                                                            MaterialModel = (byte)EMaterialModel.All,
                                                            Day = r.Day,
                                                            CodeUnavailability = r.ID_PI_AfternoonLabelShort,
                                                            DayPosition = (int)ESSSynchroEventsDataType.Afternoon
                                                        });
                                                    }
                                                }
                                            }
                                        });
                                    }
                                }
                                else
                                {
                                    returnError = 5;
                                }
                            }
                            else
                            {
                                returnError = 4;
                            }
                        }
                        else
                        {
                            returnError = 6;
                        }
                    }
                    else
                    {
                        returnError = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                returnError = 9;
            }

            if (returnError > 0)
            {
                if (ret != null && ret.Count > 0)
                {
                    ret[0].ReturnError = returnError;
                }
                else
                {
                    ret = new List<Object.DataUMaterial>();
                    ret.Add(new Object.DataUMaterial { ReturnError = returnError });
                }
            }

            return ret;
        }
        /// <summary>
        /// Returns the morning or afternoon unavailability of one material on the date part of dt.
        /// It returns null when the record is missing, has no material id or day, or dayPostion is
        /// neither Morning nor Afternoon. The lookup uses only the material id and day, and the
        /// result carries MaterialModel All.
        /// </summary>
        public Object.DataUMaterial GetDayMaterialUnavailability(string solidParcDatabaseId, string materialDataTypeID, byte materialModel, DateTime dt, int dayPostion)
        {
            Object.DataUMaterial ret = null;
            int returnError = 0;
            IRCalDatasMaterial iRCalDatasMaterial = null;

            try
            {
                if (string.IsNullOrEmpty(materialDataTypeID))
                {
                    returnError = 7;
                }

                if (returnError == 0)
                {
                    if (!string.IsNullOrEmpty(solidParcDatabaseId))
                    {
                        InitSolidClientService();

                        if (MainServices.DefaultInstance.IsServicesStarted)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidParcDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                {
                                    iRCalDatasMaterial = MainServices.DefaultInstance.TreatmentProxy.GetRCalDatasMaterialByMaterialIdOfDay(solidParcDatabaseId,
                                                                                                                                           materialDataTypeID,
                                                                                                                                           dt.Date);

                                    if (iRCalDatasMaterial != null && !string.IsNullOrEmpty(iRCalDatasMaterial.ID_F_Material))
                                    {
                                        if (iRCalDatasMaterial.Day.Ticks > EmptyValues.DATETIME.Ticks)
                                        {
                                            if (dayPostion == (int)ESSSynchroEventsDataType.Morning)
                                            {
                                                ret = new Object.DataUMaterial()
                                                {
                                                    MaterialDataTypeID = iRCalDatasMaterial.ID_F_Material,
                                                    MaterialModel = (byte)EMaterialModel.All,
                                                    Day = iRCalDatasMaterial.Day,
                                                    CodeUnavailability = iRCalDatasMaterial.ID_PI_MorningLabelShort,
                                                    DayPosition = (int)ESSSynchroEventsDataType.Morning
                                                };
                                            }

                                            if (dayPostion == (int)ESSSynchroEventsDataType.Afternoon)
                                            {
                                                ret = new Object.DataUMaterial()
                                                {
                                                    MaterialDataTypeID = iRCalDatasMaterial.ID_F_Material,
                                                    MaterialModel = (byte)EMaterialModel.All,
                                                    Day = iRCalDatasMaterial.Day,
                                                    CodeUnavailability = iRCalDatasMaterial.ID_PI_AfternoonLabelShort,
                                                    DayPosition = (int)ESSSynchroEventsDataType.Afternoon
                                                };
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    returnError = 5;
                                }
                            }
                            else
                            {
                                returnError = 4;
                            }
                        }
                        else
                        {
                            returnError = 6;
                        }
                    }
                    else
                    {
                        returnError = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                returnError = 9;
            }

            if (returnError > 0)
            {
                if (ret != null)
                {
                    ret.ReturnError = returnError;
                }
                else
                {
                    ret = new Object.DataUMaterial();
                    ret.ReturnError = returnError;
                }
            }

            return ret;
        }
        /// <summary>
        /// Writes material half-day unavailabilities from a batch into the parc database. Rows are
        /// grouped by distinct material id. Each valid row resolves its code to an immobilization
        /// parameter by short label, loads or creates the material's calendar record for that day,
        /// sets the morning slot, the afternoon slot or both, and saves it. Returns 0, a check
        /// code, 17 for an unknown code, or 9 after a failed save or a logged exception.
        /// </summary>
        public int SetMaterialsUnavailability(string solidParcDatabaseId, List<Object.DataUMaterial> listDataUMaterial)
        {
            int ret = 0;
            List<string> listMaterialDataTypeId = null;
            List<Object.DataUMaterial> listDataUMaterialOfMaterialId = null;
            IRCalDatasMaterial iRCalDatasMaterial = null;
            List<IPImmobilization> listIPImmobilization = null;
            IPImmobilization iPImmobilization = null;
            string pkId = string.Empty;

            try
            {
                // A null or empty batch returns 0 without starting the services or running any
                // check.
                if (listDataUMaterial != null && listDataUMaterial.Count > 0)
                {
                    if (!string.IsNullOrEmpty(solidParcDatabaseId))
                    {
                        InitSolidClientService();

                        if (MainServices.DefaultInstance.IsServicesStarted)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidParcDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                {
                                    // Distinct material ids in first-seen order; each one's rows
                                    // are then processed in batch order.
                                    listMaterialDataTypeId = listDataUMaterial.Select(fp => fp.MaterialDataTypeID).Distinct().ToList();

                                    if (listMaterialDataTypeId != null && listMaterialDataTypeId.Count > 0)
                                    {
                                        // The parameter list is read directly here, not through
                                        // the shared cache. When it is empty, no row is written
                                        // and 0 is returned.
                                        listIPImmobilization = MainServices.DefaultInstance.TreatmentProxy.GetAllPImmobilizationOfDb(solidParcDatabaseId);

                                        if (listIPImmobilization != null && listIPImmobilization.Count > 0)
                                        {
                                            listMaterialDataTypeId.ForEach(materialId =>
                                            {
                                                listDataUMaterialOfMaterialId = listDataUMaterial.FindAll(dataUMaterial => dataUMaterial.MaterialDataTypeID == materialId);

                                                if (listDataUMaterialOfMaterialId != null && listDataUMaterialOfMaterialId.Count > 0)
                                                {
                                                    listDataUMaterialOfMaterialId.ForEach(dataUMaterial =>
                                                    {
                                                        // Rows without a material id, with a day outside the
                                                        // open range between the empty and maximum date
                                                        // constants, or with a position other than
                                                        // CompleteDay, Morning or Afternoon are skipped
                                                        // without affecting ret.
                                                        if (!string.IsNullOrEmpty(dataUMaterial.MaterialDataTypeID)
                                                            && dataUMaterial.Day.Ticks > EmptyValues.DATETIME.Ticks
                                                            && dataUMaterial.Day.Ticks < EmptyValues.DATETIMEMAX.Ticks
                                                            && (dataUMaterial.DayPosition == (int)ESSSynchroEventsDataType.CompleteDay
                                                                || dataUMaterial.DayPosition == (int)ESSSynchroEventsDataType.Morning
                                                                || dataUMaterial.DayPosition == (int)ESSSynchroEventsDataType.Afternoon))
                                                        {
                                                            if (!string.IsNullOrEmpty(dataUMaterial.CodeUnavailability))
                                                            {
                                                                // Codes are matched against LabelShort ignoring
                                                                // case, whereas
                                                                // SetDataTypeEventIndisponibilityFromR_SynchroEvent
                                                                // matches Code with case significant.
                                                                iPImmobilization = listIPImmobilization.Find(p => string.Compare(p.LabelShort, dataUMaterial.CodeUnavailability, true) == 0);
                                                            }
                                                            else 
                                                            {
                                                                // An empty code builds a clearing parameter with id
                                                                // 0 and an empty label, so the chosen slots are
                                                                // emptied rather than filled.
                                                                iPImmobilization = new IPImmobilization();

                                                                iPImmobilization.ID_PI = 0;
                                                                iPImmobilization.LabelShort = string.Empty;
                                                            }

                                                            if (iPImmobilization != null)
                                                            {
                                                                // The day is used as given, time part included,
                                                                // whereas GetDayMaterialUnavailability looks up
                                                                // dt.Date.
                                                                iRCalDatasMaterial = MainServices.DefaultInstance.TreatmentProxy.GetRCalDatasMaterialByMaterialIdOfDay(solidParcDatabaseId,
                                                                                                                                                             dataUMaterial.MaterialDataTypeID,
                                                                                                                                                             dataUMaterial.Day);

                                                                if (iRCalDatasMaterial == null)
                                                                {
                                                                    // When no record exists for that day, a new one is
                                                                    // created with only the material id and day; slots
                                                                    // not chosen below keep the values of a new
                                                                    // IRCalDatasMaterial.
                                                                    iRCalDatasMaterial = new IRCalDatasMaterial();

                                                                    iRCalDatasMaterial.ID_F_Material = dataUMaterial.MaterialDataTypeID;
                                                                    iRCalDatasMaterial.Day = dataUMaterial.Day;
                                                                }

                                                                // CompleteDay writes the same parameter to both
                                                                // halves. Morning or Afternoon touches only its own
                                                                // half and leaves the other half as stored.
                                                                if (dataUMaterial.DayPosition == (int)ESSSynchroEventsDataType.CompleteDay)
                                                                {
                                                                    iRCalDatasMaterial.ID_PI_Morning = iPImmobilization.ID_PI;
                                                                    iRCalDatasMaterial.ID_PI_MorningLabelShort = iPImmobilization.LabelShort;
                                                                    iRCalDatasMaterial.ID_PI_Afternoon = iPImmobilization.ID_PI;
                                                                    iRCalDatasMaterial.ID_PI_AfternoonLabelShort = iPImmobilization.LabelShort;
                                                                }
                                                                else if (dataUMaterial.DayPosition == (int)ESSSynchroEventsDataType.Morning)
                                                                {
                                                                    iRCalDatasMaterial.ID_PI_Morning = iPImmobilization.ID_PI;
                                                                    iRCalDatasMaterial.ID_PI_MorningLabelShort = iPImmobilization.LabelShort;
                                                                }
                                                                else if (dataUMaterial.DayPosition == (int)ESSSynchroEventsDataType.Afternoon)
                                                                {
                                                                    iRCalDatasMaterial.ID_PI_Afternoon = iPImmobilization.ID_PI;
                                                                    iRCalDatasMaterial.ID_PI_AfternoonLabelShort = iPImmobilization.LabelShort;
                                                                }

                                                                // Each row is saved on its own, so earlier rows stay
                                                                // written even if a later row fails.
                                                                pkId = MainServices.DefaultInstance.TreatmentProxy.SaveRCalDatasMaterialInDB(solidParcDatabaseId, iRCalDatasMaterial);

                                                                if (string.IsNullOrEmpty(pkId))
                                                                {
                                                                    ret = 9;
                                                                }

                                                                // Once ret is non-zero, every later saved row turns
                                                                // it into 9. Example: a row with an unknown code
                                                                // sets 17; if a later row is saved, ret becomes 9.
                                                                // So 17 is returned only when no later row reaches
                                                                // the save.
                                                                if (ret > 0)
                                                                {
                                                                    ret = 9;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                ret = 17;
                                                            }
                                                        }
                                                    });
                                                }
                                            });
                                        }
                                    }
                                }
                                else
                                {
                                    ret = 5;
                                }
                            }
                            else
                            {
                                ret = 4;
                            }
                        }
                        else
                        {
                            ret = 6;
                        }
                    }
                    else
                    {
                        ret = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                ret = 9;
            }

            return ret;
        }
        #endregion

        #region Create items
        /// <summary>
        /// Creates a person in the database and returns the proxy's id. Returns an empty string
        /// when any of the four strings is empty, a check fails or an exception is logged.
        /// </summary>
        public string CreatePerson(string solidDatabaseId, string lastName, string name, string serialNumber)
        {
            string ret = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(lastName) && !string.IsNullOrEmpty(name)
                    && !string.IsNullOrEmpty(serialNumber))
                {   
                    InitSolidClientService();

                    if (MainServices.DefaultInstance.IsServicesStarted
                        && MainServices.DefaultInstance.IsDatabaseParamVersionOk
                        && MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                    {
                        ret = MainServices.DefaultInstance.PersonTrpProxy.CreatePerson(solidDatabaseId, lastName, name, serialNumber);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Creates a vehicle. vrn and code are required, while identifiantParc is passed on even
        /// when empty.
        /// </summary>
        public string CreateVehicle(string solidDatabaseId, string vrn, string code, string identifiantParc)
        {
            string ret = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vrn) && !string.IsNullOrEmpty(code))
                {
                    InitSolidClientService();

                    if (MainServices.DefaultInstance.IsServicesStarted
                        && MainServices.DefaultInstance.IsDatabaseParamVersionOk
                        && MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                    {
                        ret = MainServices.DefaultInstance.VehicleTrpProxy.CreateVehicle(solidDatabaseId, vrn, code, identifiantParc);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Creates a tow with the same guards as CreateVehicle, through
        /// ApplicationParcServiceProxy.
        /// </summary>
        public string CreateTow(string solidDatabaseId, string vrn, string code, string identifiantParc)
        {
            string ret = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vrn) && !string.IsNullOrEmpty(code))
                {
                    InitSolidClientService();

                    if (MainServices.DefaultInstance.IsServicesStarted
                        && MainServices.DefaultInstance.IsDatabaseParamVersionOk
                        && MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                    {
                        ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.CreateTow(solidDatabaseId, vrn, code, identifiantParc);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        #endregion

        #region Cumuls
        /// <summary>
        /// Returns the activity totals of a person or vehicle for the calendar day of dtBegin. Tow,
        /// Chassis and OtherEquipment pass ValidESSDataType but fall to the default case and get 1.
        /// The per-kind helpers catch their own exceptions, so an exception inside them is logged
        /// there and not reported as 9.
        /// </summary>
        public Object.DataCumul GetDataCumul(string solidDatabaseId, int eSSDataType, string dataTypeID, DateTime dtBegin)
        {
            Object.DataCumul ret = new Object.DataCumul();
            ESSDataType essDataType = ESSDataType.Person;

            try
            {
                ret.ReturnError = ValidESSDataType(eSSDataType, ref essDataType);

                if (ret.ReturnError == 0 && string.IsNullOrEmpty(dataTypeID))
                {
                    ret.ReturnError = 7;
                }

                if (ret.ReturnError == 0)
                {
                    if (!string.IsNullOrEmpty(solidDatabaseId))
                    {
                        InitSolidClientService();

                        if (MainServices.DefaultInstance.IsServicesStarted)
                        {
                            if (MainServices.DefaultInstance.IsDatabaseParamVersionOk)
                            {
                                if (MainServices.DefaultInstance.IsDatabaseVersionOk(solidDatabaseId, false) == EControlDatabaseVersion.VersionControlOk)
                                {
                                    switch (essDataType)
                                    {
                                        case ESSDataType.Person: ret = GetDataCumulPerson(solidDatabaseId, dataTypeID, dtBegin);
                                            break;
                                        case ESSDataType.Vehicle: ret = GetDataCumulVehicle(solidDatabaseId, dataTypeID, dtBegin);
                                            break;
                                        default: ret.ReturnError = 1;
                                            break;
                                    }
                                }
                                else
                                {
                                    ret.ReturnError = 5;
                                }
                            }
                            else
                            {
                                ret.ReturnError = 4;
                            }
                        }
                        else
                        {
                            ret.ReturnError = 6;
                        }
                    }
                    else
                    {
                        ret.ReturnError = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                ret.ReturnError = 9;
            }

            return ret;
        }
        /// <summary>
        /// Reads the person's activity records for the whole calendar day of dtBegin and copies the
        /// totals from the first record only. Example: dtBegin at 14:35 gives a window from
        /// 00:00:00 to 23:59:59 of that date. ReturnError stays 13 when no record exists, and the
        /// odometer values are always 0 for a person.
        /// </summary>
        private Object.DataCumul GetDataCumulPerson(string solidDatabaseId, string personId, DateTime dtBegin)
        {
            Object.DataCumul ret = new Object.DataCumul();
            IRCalActivity rCalActivity = null;
            List<IRCalActivity> listIRCalActivity = null;

            try
            {
                // 13 is set first, so it remains the answer unless a record is found and copied
                // below.
                ret.ReturnError = 13;

                listIRCalActivity = MainServices.DefaultInstance.ActivityProxy.GetAllRCalActivityByIdDriverInPeriodWithoutChronoOfDb(solidDatabaseId, personId, dtBegin.Date,
                                                                                                                                     dtBegin.Date.AddDays(1).AddSeconds(-1));

                if (listIRCalActivity != null && listIRCalActivity.Count > 0)
                {
                    rCalActivity = listIRCalActivity[0];

                    if (rCalActivity != null)
                    {
                        ret.ReturnError = 0;
                        ret.DtBegin = rCalActivity.BeginDate;
                        ret.DtEnd = rCalActivity.EndTime;
                        ret.Driving = rCalActivity.TotalDriving;
                        ret.Working = rCalActivity.TotalWorking;
                        ret.Waiting = rCalActivity.TotalWaiting;
                        ret.DoubleCrew = rCalActivity.TotalDoubleCrew;
                        ret.Resting = rCalActivity.TotalRest;
                        // Night is the sum of the morning and evening night times. Service adds
                        // driving, working, waiting and double-crew time and leaves out rest.
                        // Example: 300 + 120 + 60 + 0 gives a Service of 480.
                        ret.Night = rCalActivity.TotalNightTimesMorning + rCalActivity.TotalNightTimesEvening;
                        ret.Service = ret.Driving + ret.Working + ret.Waiting + ret.DoubleCrew;
                        ret.KmTraveled = rCalActivity.TotalKm;
                        ret.OdometerStart = 0;
                        ret.OdometerEnd = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Vehicle counterpart of GetDataCumulPerson: the same one-day window and first-record
        /// rule, with odometer start and end copied from the record.
        /// </summary>
        private Object.DataCumul GetDataCumulVehicle(string solidDatabaseId, string vehicleId, DateTime dtBegin)
        {
            Object.DataCumul ret = new Object.DataCumul();
            IRCalActivityVehicle rCalActivityVehicle = null;
            List<IRCalActivityVehicle> listIRCalActivityVehicle = null;

            try
            {
                ret.ReturnError = 13;

                listIRCalActivityVehicle = MainServices.DefaultInstance.ActivityProxy.GetAllRCalActivityVehicleByIdVehicleInPeriodWithoutChronoOfDb(solidDatabaseId, vehicleId, dtBegin.Date,
                                                                                                                                                    dtBegin.Date.AddDays(1).AddSeconds(-1));

                if (listIRCalActivityVehicle != null && listIRCalActivityVehicle.Count > 0)
                {
                    rCalActivityVehicle = listIRCalActivityVehicle[0];

                    if (rCalActivityVehicle != null)
                    {
                        ret.ReturnError = 0;
                        ret.DtBegin = rCalActivityVehicle.BeginDate;
                        ret.DtEnd = rCalActivityVehicle.EndTime;
                        ret.Driving = rCalActivityVehicle.TotalDriving;
                        ret.Working = rCalActivityVehicle.TotalWorking;
                        ret.Waiting = rCalActivityVehicle.TotalWaiting;
                        ret.DoubleCrew = rCalActivityVehicle.TotalDoubleCrew;
                        ret.Resting = rCalActivityVehicle.TotalRest;
                        ret.Night = rCalActivityVehicle.TotalNightTimesMorning + rCalActivityVehicle.TotalNightTimesEvening;
                        ret.Service = ret.Driving + ret.Working + ret.Waiting + ret.DoubleCrew;
                        ret.KmTraveled = rCalActivityVehicle.TotalKm;
                        ret.OdometerStart = rCalActivityVehicle.OdometerStart;
                        ret.OdometerEnd = rCalActivityVehicle.OdometerEnd;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        #endregion

        #region E_Tac
        /// <summary>
        /// Updates or creates a person, with its address, through PersonTrpProxy after
        /// ControlDatabaseOk. Returns false when the database id is empty, the person is null, the
        /// checks fail or an exception is logged. iAddress is not tested here and is forwarded as
        /// given.
        /// </summary>
        public bool UpdateOrCreateGPIDBPerson(string solidDatabaseId, IPersonTrp iPersonTrp, IAddress iAddress)
        {
            bool ret = false;
          
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && iPersonTrp!=null && ControlDatabaseOk(solidDatabaseId))
                {
                    ret = MainServices.DefaultInstance.PersonTrpProxy.UpdateOrCreateGPIDBPerson(solidDatabaseId, iPersonTrp, iAddress);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Vehicle counterpart of UpdateOrCreateGPIDBPerson, without an address.
        /// </summary>
        public bool UpdateOrCreateGPIDBVehicle(string solidDatabaseId, IVehicle iVehicle)
        {
            bool ret = false;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && iVehicle != null && ControlDatabaseOk(solidDatabaseId))
                {
                    ret = MainServices.DefaultInstance.VehicleTrpProxy.UpdateOrCreateGPIDBVehicle(solidDatabaseId, iVehicle);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Returns the id of an expenses agreement group found by name, or an empty string on any
        /// failed guard or logged exception.
        /// </summary>
        public string GetIdF_AgreementExpensesGroupsInSourceTable(string solidDatabaseId, string agreementExpensesGroupsName)
        {
            string ret = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(agreementExpensesGroupsName) && ControlDatabaseOk(solidDatabaseId))
                {
                    ret = MainServices.DefaultInstance.PersonTrpProxy.GetIdF_AgreementExpensesGroupsInSourceTable(solidDatabaseId, agreementExpensesGroupsName);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Same lookup for bonuses agreement groups, through the same proxy and guards.
        /// </summary>
        public string GetIdF_AgreementBonusesGroupsInSourceTable(string solidDatabaseId, string agreementBonusesGroupsName)
        {
            string ret = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(agreementBonusesGroupsName) && ControlDatabaseOk(solidDatabaseId))
                {
                    ret = MainServices.DefaultInstance.PersonTrpProxy.GetIdF_AgreementBonusesGroupsInSourceTable(solidDatabaseId, agreementBonusesGroupsName);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }


        /// <summary>
        /// Sets the enterprise of a person identified by personId or by matricule, at least one of
        /// which must be non-empty; the entry and leave dates are forwarded as given. Returns false
        /// on any failed guard or logged exception.
        /// </summary>
        public bool SetPersonEnterprise(string solidDatabaseId, string personId, string matricule, string enterpriseCode, DateTime dtEntry, DateTime dtLeave)
        {
            bool ret = false;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    if (!string.IsNullOrEmpty(personId) || !string.IsNullOrEmpty(matricule))
                    {
                        if (!string.IsNullOrEmpty(enterpriseCode) && ControlDatabaseOk(solidDatabaseId))
                        {
                            ret = MainServices.DefaultInstance.PersonTrpProxy.SetPersonEnterprise(solidDatabaseId, personId, matricule, enterpriseCode, dtEntry, dtLeave);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Vehicle counterpart of SetPersonEnterprise, with the vehicle identified by vehicleId or
        /// vrn.
        /// </summary>
        public bool SetVehicleEnterprise(string solidDatabaseId, string vehicleId, string vrn, string enterpriseCode, DateTime dtEntry, DateTime dtLeave)
        {
            bool ret = false;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    if (!string.IsNullOrEmpty(vehicleId) || !string.IsNullOrEmpty(vrn))
                    {
                        if (!string.IsNullOrEmpty(enterpriseCode) && ControlDatabaseOk(solidDatabaseId))
                        {
                            ret = MainServices.DefaultInstance.VehicleTrpProxy.SetVehicleEnterprise(solidDatabaseId, vehicleId, vrn, enterpriseCode, dtEntry, dtLeave);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        /// <summary>
        /// Tow counterpart of SetPersonEnterprise, with the tow identified by towId or vrn, through
        /// ApplicationParcServiceProxy.
        /// </summary>
        public bool SetTowEnterprise(string solidDatabaseId, string towId, string vrn, string enterpriseCode, DateTime dtEntry, DateTime dtLeave)
        {
            bool ret = false;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    if (!string.IsNullOrEmpty(towId) || !string.IsNullOrEmpty(vrn))
                    {
                        if (!string.IsNullOrEmpty(enterpriseCode) && ControlDatabaseOk(solidDatabaseId))
                        {
                            ret = MainServices.DefaultInstance.ApplicationParcServiceProxy.SetTowEnterprise(solidDatabaseId, towId, vrn, enterpriseCode, dtEntry, dtLeave);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
        #endregion
    }
}

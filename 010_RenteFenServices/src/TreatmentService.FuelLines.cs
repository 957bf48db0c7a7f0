/*
 * Exposes gate-line, fuel-line, fuel-station and hardware-control operations for the database
 * named by dbParc. Each public method first resolves a connection string through
 * SessionProcesses.GetConnectionStringForDatabase, passing the instance fields _connDBList and
 * _relationsBetweenDB by ref so that the resolver can update the state they share across calls,
 * and then hands the work to the TreatmentProcesses method of matching purpose. Reads that yield
 * concrete GateLine, FuelLine, FuelStation or HardwareControl objects go through ObjectConverter
 * so that callers receive the interface types. Saves, deletes, existence checks and date lists are
 * returned exactly as TreatmentProcesses gives them. Only the three-argument
 * DoWorkUpdateHardwareControlTodayOfDb resolves a second connection, for the dbSecurite database
 * that _relationsBetweenDB pairs with dbParc.
 */
using System;
using System.Collections.Generic;
using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using BriveVan.Processes;
using MisaFen.IObjects;
using SL_Tools.Conversion;

using SL_Exception;
using SL_Processes.Processes;
using SL_Tools.Connection;

namespace RenteFen.Services
{
    public partial class TreatmentService : ITreatmentService, IDisposable
    {

        #region Methods

        #region GateLine Methods

        #region DataBase

        /// <summary>
        /// Fetches the gate lines whose VRN is in vrnList within begin..end and converts the
        /// concrete GateLine list to IGateLine. The list and dates are forwarded unchanged, so
        /// filtering rules and bounds inclusivity are decided by TreatmentProcesses.
        /// </summary>
        public List<IGateLine> GetAllGateLineByVehicleVRNListInPeriodOfDb(String dbParc, List<String> vrnList, DateTime begin, DateTime end)
        {
            List<GateLine> outObject = null;
            // Every method here resolves its connection the same way, with
            // EDatabaseType.SolidParcDB for dbParc. Because _connDBList and _relationsBetweenDB
            // are passed by ref, whatever this call leaves in them is what later calls on the same
            // instance see, including the dbSecurite lookup in
            // DoWorkUpdateHardwareControlTodayOfDb.
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllGateLineByVehicleVRNListInPeriodOfDb(connectionString, vrnList, begin, end);
            // The converter's result is returned with no null or empty check here. GetAllFuelOfDb
            // is the one list read in this file that guards the process result before converting
            // it.
            return ObjectConverter.GetListObjectsOutListFromInList<IGateLine, GateLine>(outObject);
        }

        /// <summary>
        /// Single-record read by id. The concrete GateLine is turned into IGateLine by
        /// GetOutObjectFromInObject, the single-object counterpart of the list converter.
        /// </summary>
        public IGateLine GetGateLineById(String dbParc, String idGateLine)
        {
            GateLine outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetGateLineById(connectionString, idGateLine);
            return ObjectConverter.GetOutObjectFromInObject<IGateLine, GateLine>(outObject);
        }

        /// <summary>
        /// Returns the dates TreatmentProcesses reports for the vehicle's gate lines. DateTime
        /// needs no interface conversion, so the list passes straight through.
        /// </summary>
        public List<DateTime> GetAllGateLineOfVehicleForCalendarColor(String dbParc, String vehicleId)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.GetAllGateLineOfVehicleForCalendarColor(connectionString,vehicleId);
        }

        /// <summary>
        /// The IGateLine is forwarded as an interface with no conversion to GateLine, and the
        /// returned string is whatever SaveGateLineInDb yields.
        /// </summary>
        public String SaveGateLineInDb(String dbParc, IGateLine gateLine)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveGateLineInDb(connectionString, gateLine);
        }

        /// <summary>
        /// Batch save with one resolved connection for the whole list; the returned strings come
        /// from SaveGateLineListInDb as they are.
        /// </summary>
        public List<String> SaveGateLineListInDb(String dbParc, List<IGateLine> gateLineList)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveGateLineListInDb(connectionString, gateLineList);
        }
        
        /// <summary>
        /// Delete by id. The Boolean is TreatmentProcesses' own result and is not reinterpreted
        /// here.
        /// </summary>
        public Boolean DeleteGateLineInDb(String dbParc, String idGateLine)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.DeleteGateLineInDb(connectionString, idGateLine);
        }

        /// <summary>
        /// Batch delete that takes the objects themselves rather than ids, forwarded as IGateLine.
        /// </summary>
        public Boolean DeleteGateLineListInDb(String dbParc, List<IGateLine> gateLineList)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.DeleteGateLineListInDb(connectionString, gateLineList);
        }

        /// <summary>
        /// Existence check keyed on VRN, IDVehicle and day together. How those three combine (any
        /// or all) is decided inside TreatmentProcesses.
        /// </summary>
        public Boolean IsExistingGateLineInDb(String dbParc, String VRN,String IDVehicle, DateTime day)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.IsExistingGateLineInDb(connectionString,VRN, IDVehicle,  day);
        }

        #endregion DataBase

        #endregion GateLine Methods

        #region FuelLine Methods

        #region DataBase

        /// <summary>
        /// Unlike the other list reads, this returns null rather than a converted list when the
        /// process gives null or no rows. For example, zero fuels gives outObject.Count == 0, the
        /// conversion is skipped and outObjectList stays null, so callers must check for null
        /// before iterating.
        /// </summary>
        public List<IFuel> GetAllFuelOfDb(String dbParc)
        {
            List<IFuel> outObjectList = null;
            List<Fuel> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelOfDb(connectionString);
            if (outObject != null && outObject.Count > 0)
            {
                outObjectList = ObjectConverter.GetListObjectsOutListFromInList<IFuel, Fuel>(outObject);
            }
            return outObjectList;
        }

        /// <summary>
        /// Reads every fuel line of the database with no period or vehicle filter, converted to
        /// IFuelLine.
        /// </summary>
        public List<IFuelLine> GetAllFuelLineOfDb(String dbParc)
        {
            List<FuelLine> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelLineOfDb(connectionString);
            return ObjectConverter.GetListObjectsOutListFromInList<IFuelLine, FuelLine>(outObject);
        }

        /// <summary>
        /// withoutFMSBuscan is passed through unchanged to the period query, as in every fuel-line
        /// read that takes it.
        /// </summary>
        public List<IFuelLine> GetAllFuelLineInPeriodOfDb(String dbParc, DateTime begin, DateTime end, Boolean withoutFMSBuscan)
        {
            List<FuelLine> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelLineInPeriodOfDb(connectionString, begin, end, withoutFMSBuscan);
            return ObjectConverter.GetListObjectsOutListFromInList<IFuelLine, FuelLine>(outObject);
        }

        /// <summary>
        /// Fuel lines of one vehicle across all dates, converted to IFuelLine.
        /// </summary>
        public List<IFuelLine> GetAllFuelLineByVehicleIdOfDb(String dbParc, String vehicleId, Boolean withoutFMSBuscan)
        {
            List<FuelLine> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelLineByVehicleIdOfDb(connectionString, vehicleId, withoutFMSBuscan);
            return ObjectConverter.GetListObjectsOutListFromInList<IFuelLine, FuelLine>(outObject);
        }
        /// <summary>
        /// Same shape as the vehicle read, but filtered by stationId.
        /// </summary>
        public List<IFuelLine> GetAllFuelLineByStationIdOfDb(String dbParc, String stationId, Boolean withoutFMSBuscan)
        {
            List<FuelLine> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelLineByStationIdOfDb(connectionString, stationId, withoutFMSBuscan);
            return ObjectConverter.GetListObjectsOutListFromInList<IFuelLine, FuelLine>(outObject);
        }

        /// <summary>
        /// Period read for one vehicle that calls the OnTakingTime variant of the process. The
        /// sibling method below calls a different process method with the same arguments, so the
        /// two can differ in which date they filter on.
        /// </summary>
        public List<IFuelLine> GetAllFuelLineByVehicleIdInPeriodOnTakingTimeOfDb(String dbParc, String vehicleId, DateTime begin, DateTime end, Boolean withoutFMSBuscan)
        {
            List<FuelLine> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelLineByVehicleIdInPeriodOnTakingTimeOfDb(connectionString, vehicleId, begin, end, withoutFMSBuscan);
            return ObjectConverter.GetListObjectsOutListFromInList<IFuelLine, FuelLine>(outObject);
        }

        /// <summary>
        /// Period read for one vehicle through GetAllFuelLineByVehicleIdInPeriodOfDb, with the same
        /// arguments as the OnTakingTime variant above.
        /// </summary>
        public List<IFuelLine> GetAllFuelLineByVehicleIdInPeriodOfDb(String dbParc, String vehicleId, DateTime begin, DateTime end, Boolean withoutFMSBuscan)
        {
            List<FuelLine> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelLineByVehicleIdInPeriodOfDb(connectionString, vehicleId, begin, end, withoutFMSBuscan);
            return ObjectConverter.GetListObjectsOutListFromInList<IFuelLine, FuelLine>(outObject);
        }

        /// <summary>
        /// Filters on an inputSourceType byte in place of the withoutFMSBuscan flag. The byte is
        /// forwarded without any range check.
        /// </summary>
        public List<IFuelLine> GetAllFuelLineByVehicleIdAndInputSourceTypeInPeriodOfDb(String dbParc, String vehicleId, Byte inputSourceType, DateTime begin, DateTime end)
        {
            List<FuelLine> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelLineByVehicleIdAndInputSourceTypeInPeriodOfDb(connectionString, vehicleId, inputSourceType, begin, end);
            return ObjectConverter.GetListObjectsOutListFromInList<IFuelLine, FuelLine>(outObject);
        }

        /// <summary>
        /// Multi-vehicle read. The id list is forwarded as is, so an empty or null list is handled
        /// by TreatmentProcesses.
        /// </summary>
        public List<IFuelLine> GetAllFuelLineByVehicleIdListOfDb(String dbParc, List<String> vehicleIdList, Boolean withoutFMSBuscan)
        {
            List<FuelLine> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelLineByVehicleIdListOfDb(connectionString, vehicleIdList, withoutFMSBuscan);
            return ObjectConverter.GetListObjectsOutListFromInList<IFuelLine, FuelLine>(outObject);
        }

        /// <summary>
        /// Multi-vehicle read limited to begin..end, with the withoutFMSBuscan flag passed through.
        /// </summary>
        public List<IFuelLine> GetAllFuelLineByVehicleIdListInPeriodOfDb(String dbParc, List<String> vehicleIdList, DateTime begin, DateTime end, Boolean withoutFMSBuscan)
        {
            List<FuelLine> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelLineByVehicleIdListInPeriodOfDb(connectionString, vehicleIdList, begin, end, withoutFMSBuscan);
            return ObjectConverter.GetListObjectsOutListFromInList<IFuelLine, FuelLine>(outObject);
        }

        /// <summary>
        /// Multi-vehicle, period and input-source filter combined. This one, like its
        /// single-vehicle counterpart, has no withoutFMSBuscan argument.
        /// </summary>
        public List<IFuelLine> GetAllFuelLineByVehicleIdListAndInputSourceTypeInPeriodOfDb(String dbParc, List<String> vehicleIdList, Byte inputSourceType, DateTime begin, DateTime end)
        {
            List<FuelLine> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelLineByVehicleIdListAndInputSourceTypeInPeriodOfDb(connectionString, vehicleIdList, inputSourceType, begin, end);
            return ObjectConverter.GetListObjectsOutListFromInList<IFuelLine, FuelLine>(outObject);
        }

        /// <summary>
        /// Dates of the vehicle's fuel lines, returned directly like the gate-line calendar method,
        /// with withoutFMSBuscan also applied.
        /// </summary>
        public List<DateTime> GetAllFuelLineOfVehicleForCalendarColor(String dbParc, String vehicleId, Boolean withoutFMSBuscan)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.GetAllFuelLineOfVehicleForCalendarColor(connectionString, vehicleId, withoutFMSBuscan);
        }

        /// <summary>
        /// Returns groups keyed by int, each holding the fuel lines the process found for
        /// materialId before dt. The result is never null: an empty or null materialId returns an
        /// empty list without resolving any connection.
        /// </summary>
        public List<KeyValuePair<int, List<IFuelLine>>> GetListPreviousFuelLineOdometerByProductCode(String dbParc, String materialId, DateTime dt)
        {
            List<KeyValuePair<int, List<IFuelLine>>> outObjectList = new List<KeyValuePair<int, List<IFuelLine>>>();
            List<KeyValuePair<int, List<FuelLine>>> outObject = null;
            List<IFuelLine> outObjectListTemp = null;
            if (!String.IsNullOrEmpty(materialId))
            {
                var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                outObject = TreatmentProcesses.GetListPreviousFuelLineOdometerByProductCode(connectionString, materialId, dt);
                // A null or empty process result also leaves the empty list, so the caller only
                // has to handle Count == 0.
                if (outObject != null && outObject.Count > 0)
                {
                    for (int i = 0; i < outObject.Count; i++)
                    {
                        // The reset has to come first in each pass. Without it, a group with no
                        // lines would reuse the previous group's converted list. For example,
                        // process output [(1,[a,b]), (2,[])] must become [(1,[a',b']), (2,null)],
                        // not [(1,[a',b']), (2,[a',b'])].
                        outObjectListTemp = null;
                        // Only non-null, non-empty groups are converted. An empty group comes out
                        // with a null value, not an empty list.
                        if (outObject[i].Value != null && outObject[i].Value.Count > 0)
                        {
                            outObjectListTemp = ObjectConverter.GetListObjectsOutListFromInList<IFuelLine, FuelLine>(outObject[i].Value);
                        }
                        // Every group is added, including those with null values, in the process's
                        // order and with its key unchanged, so the output has as many entries as
                        // outObject.
                        outObjectList.Add(new KeyValuePair<int, List<IFuelLine>>(outObject[i].Key, outObjectListTemp));
                    }
                }
            }
            return outObjectList;
        }

        /// <summary>
        /// Single fuel line by id, converted from FuelLine to IFuelLine.
        /// </summary>
        public IFuelLine GetFuelLineById(String dbParc, String idFuelLine)
        {
            FuelLine outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetFuelLineById(connectionString, idFuelLine);
            return ObjectConverter.GetOutObjectFromInObject<IFuelLine, FuelLine>(outObject);
        }
        /// <summary>
        /// Saves one IFuelLine as given, without conversion, and returns the string from
        /// SaveFuelLineInDb.
        /// </summary>
        public String SaveFuelLineInDb(String dbParc, IFuelLine fuelLine)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveFuelLineInDb(connectionString, fuelLine);
        }
        /// <summary>
        /// Batch save over one resolved connection. The returned list is SaveFuelLineListInDb's
        /// result, unchanged.
        /// </summary>
        public List<String> SaveFuelLineListInDb(String dbParc, List<IFuelLine> fuelLineList)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveFuelLineListInDb(connectionString, fuelLineList);
        }
        /// <summary>
        /// Deletes by id and returns the process's Boolean.
        /// </summary>
        public Boolean DeleteFuelLineInDb(String dbParc, String idFuelLine)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.DeleteFuelLineInDb(connectionString, idFuelLine);
        }
        /// <summary>
        /// Batch delete that takes the IFuelLine objects rather than their ids.
        /// </summary>
        public Boolean DeleteFuelLineListInDb(String dbParc, List<IFuelLine> fuelLineList)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.DeleteFuelLineListInDb(connectionString, fuelLineList);
        }
        /// <summary>
        /// Checks for a fuel line matching VRN, idVehicle and takingTime. It returns only a flag;
        /// GetExistingFuelLineByVRNOrIdVehicle below returns the record itself.
        /// </summary>
        public Boolean IsExistingFuelLineInDb(String dbParc, String VRN, String idVehicle, DateTime takingTime)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.IsExistingFuelLineInDb(connectionString, VRN, idVehicle, takingTime);
        }
        /// <summary>
        /// Returns the matching fuel line as IFuelLine rather than a Boolean. The local needs no
        /// initializer because it is assigned before conversion.
        /// </summary>
        public IFuelLine GetExistingFuelLineByVRNOrIdVehicle(String dbParc, String VRN, String idVehicle,  DateTime takingTime)
        {
            FuelLine outObject;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetExistingFuelLineByVRNOrIdVehicle(connectionString, VRN, idVehicle, takingTime);
            return ObjectConverter.GetOutObjectFromInObject<IFuelLine, FuelLine>(outObject);
        }
        #endregion DataBase

        #endregion FuelLine Methods

        #region FuelStation

        /// <summary>
        /// Station search by label, converted to IFuelStation. Matching rules for label are those
        /// of TreatmentProcesses.
        /// </summary>
        public List<IFuelStation> GetAllFuelStationBySearchOfDb(String dbParc,  String label)
        {
            List<FuelStation> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelStationBySearchOfDb(connectionString, label);
            return ObjectConverter.GetListObjectsOutListFromInList<IFuelStation, FuelStation>(outObject);
        }

        /// <summary>
        /// The public name ends in InDb, but it calls GetAllFuelStationOfDb in TreatmentProcesses.
        /// </summary>
        public List<IFuelStation> GetAllFuelStationInDb(String dbParc)
        {
            List<FuelStation> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllFuelStationOfDb(connectionString);
            return ObjectConverter.GetListObjectsOutListFromInList<IFuelStation, FuelStation>(outObject);
        }
        /// <summary>
        /// Saves an IFuelStation as given and returns the process's string.
        /// </summary>
        public String SaveFuelStationInDb(String dbParc, IFuelStation fuelStation)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveFuelStationInDb(connectionString, fuelStation);
        }
        /// <summary>
        /// Deletes a station by the id in idPFuelStation and returns the process's Boolean.
        /// </summary>
        public Boolean DeleteFuelStationInDb(String dbParc, String idPFuelStation)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.DeleteFuelStationInDb(connectionString, idPFuelStation);
        }
        #endregion FuelStation

        #region Alert Methods

        #region DataBase
        /// <summary>
        /// Saves a list of hardware controls through SaveListHardwareControl and returns its
        /// strings unchanged.
        /// </summary>
        public List<String> SaveListHardwareControlOfDb(String dbParc, List<IHardwareControl> listHardwareControl)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveListHardwareControl(connectionString,listHardwareControl);
        }

        /// <summary>
        /// Convenience overload that always passes false for alertesToRepairOrder.
        /// </summary>
        public void DoWorkUpdateHardwareControlTodayOfDb(String dbParc,  DateTime today)
        {
            DoWorkUpdateHardwareControlTodayOfDb(dbParc,  today, false);
        }
        /// <summary>
        /// Needs two connections: one for dbParc and one for the database that _relationsBetweenDB
        /// pairs with it, resolved as EDatabaseType.SolidDB.
        /// </summary>
        public void DoWorkUpdateHardwareControlTodayOfDb(String dbParc, DateTime today, Boolean alertesToRepairOrder)
        {
            // The dbParc connection is resolved before the lookup below. Because that call gets
            // _relationsBetweenDB by ref, the lookup reads the list as this call left it.
            var connectionStringParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            var dbSecurite = String.Empty;
            // Exists guards Find: when no pair has Key == dbParc, Find would return a default
            // pair. With the guard, dbSecurite stays String.Empty instead. If several pairs share
            // the key, Find takes the first.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(j => j.Key == dbParc))
            {
                dbSecurite = _relationsBetweenDB.Find(j => j.Key == dbParc).Value;
            }
            // dbSecurite is resolved the same way as dbParc, even when no relation was found and
            // it is still String.Empty.
            var connectionStringSecurite = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSecurite, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            
            // Both connection strings, today and the flag go to TreatmentProcesses in a single
            // call. All the work happens there.
            TreatmentProcesses.DoWorkUpdateHardwareControlTodayOfDb(connectionStringParc,connectionStringSecurite, today, alertesToRepairOrder);
        }

        /// <summary>
        /// Single hardware control by idAlert, converted from HardwareControl to IHardwareControl.
        /// </summary>
        public IHardwareControl GetHardwareControlByIdOfDb(String dbParc, String idAlert)
        {
            HardwareControl outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetHardwareControlByIdOfDb(connectionString, idAlert);
            return ObjectConverter.GetOutObjectFromInObject<IHardwareControl, HardwareControl>(outObject);
        }

        /// <summary>
        /// All hardware controls linked to idParcControl, converted to the interface list.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlByIdParcControlOfDb(String dbParc, String idParcControl)
        {
            List<HardwareControl> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllHardwareControlByIdParcControlOfDb(connectionString, idParcControl);
            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(outObject);
        }

        /// <summary>
        /// Controls the process selects as due on today, converted to IHardwareControl.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlToDealTodayOfDb(String dbParc,  DateTime today)
        {
            List<HardwareControl> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllHardwareControlToDealTodayOfDb(connectionString, today);
            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(outObject);
        }

        /// <summary>
        /// All controls in begin..end, converted to IHardwareControl.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlInPeriodOfDb(String dbParc,  DateTime begin, DateTime end)
        {
            List<HardwareControl> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllHardwareControlInPeriodOfDb(connectionString, begin, end);
            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(outObject);
        }

        /// <summary>
        /// Same period read, but through the NotValidated process method, which decides what counts
        /// as not validated.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlNotValidatedInPeriodOfDb(String dbParc,  DateTime begin, DateTime end)
        {
            List<HardwareControl> outObject = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            outObject = TreatmentProcesses.GetAllHardwareControlNotValidatedInPeriodOfDb(connectionString, begin, end);
            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(outObject);
        }

        /// <summary>
        /// Unlike DoWorkUpdateHardwareControlTodayOfDb, this update uses only the dbParc connection
        /// and returns nothing.
        /// </summary>
        public void UpdateCalculateLevelDateForAllHardwareControlOfDb(String dbParc, DateTime today)
        {
            var connectionStringParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            
            TreatmentProcesses.UpdateCalculateLevelDateForAllHardwareControlOfDb(connectionStringParc, today);
        }

        #endregion DataBase
        #endregion Alert Methods


        #endregion Methods
    }
}

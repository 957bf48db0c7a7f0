/*
 * Exposes database-scoped reads, saves and deletes for several kinds of expense records, plus
 * per-vehicle odometer lookups over a date period. Data methods get an AppConnectionString from
 * SessionProcesses.GetConnectionStringForDatabase, passing the service's MyConnectionString, a
 * database name, a database type and two static lists by reference, so the call can replace those
 * lists for every instance at once. Incoming interface lists are converted to concrete types with
 * ObjectConverter before going to static TreatmentProcesses methods, and concrete results are
 * converted back to interface lists on reads. Null or empty input short-circuits to null, false or
 * (0, 0) without calling TreatmentProcesses.
 */
using System.Collections.Generic;
using SL_Exception;
using SL_Processes.Processes;
using BriveVan.Processes;
using SL_Tools.Connection;
using SL_ContractServicesTransport.Contracts;
using SoltaRix.Objects;
using MisaFen.IObjects;
using SL_Tools.Conversion;
using System;

namespace RenteFen.Services
{
    public partial class TreatmentService : ITreatmentService, IDisposable
    {
        #region Members

        #region _connStr

        private static AppConnectionString _connStr = null;

        #endregion
        #region _treatProc

        /// <summary>
        /// Static, so one TreatmentProcesses instance is shared by every TreatmentService object;
        /// in this file it is only touched by Dispose, which releases it and resets it to null.
        /// </summary>
        private static TreatmentProcesses _treatProc = null;

        #endregion
        #region _sessionProc

        private static SessionProcesses _sessionProc = null;

        #endregion
        #region _connDBList

        /// <summary>
        /// Static and initially null, so one list is shared by every instance of the service. Each
        /// data method passes it by ref to GetConnectionStringForDatabase, which may assign a
        /// different list; any such assignment is then what all later calls from any instance
        /// receive.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;

        #endregion
        #region _relationsBetweenDB

        /// <summary>
        /// Shared the same way as _connDBList: static, null until GetConnectionStringForDatabase
        /// assigns it through the ref parameter, and the assigned list is then handed back on every
        /// later lookup from any instance.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;
        #endregion
        #endregion

        #region Methods

        #region KCC_Fuel

        #region public SaveListKCC_Fuel()

        /// <summary>
        /// Returns null when listIKCC_Fuel is null or has no items; otherwise converts the whole
        /// list at once and returns whatever string list TreatmentProcesses.SaveListKCC_Fuel
        /// produces for it, so a null result does not by itself show which case occurred.
        /// </summary>
        public List<string> SaveListKCC_Fuel(string dbParc, List<IKCC_Fuel> listIKCC_Fuel)
        {
            List<string> listKCC_Fuel = null;
            List<KCC_Fuel> listKCC_FuelConverted = null;

            // The connection is resolved before the input is checked, so a call with an empty or
            // null list still performs the lookup and can still replace the shared static lists.
            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            // Count > 0 is tested after the null check, so a null list never throws here; both
            // cases leave listKCC_Fuel at its initial null.
            if (listIKCC_Fuel != null && listIKCC_Fuel.Count > 0)
            {
                // The first generic argument is the element type produced and the second the
                // element type read, so this turns IKCC_Fuel items into KCC_Fuel items for the
                // process layer; reads below swap the order.
                listKCC_FuelConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_Fuel, IKCC_Fuel>(
                        listIKCC_Fuel);
                listKCC_Fuel = TreatmentProcesses.SaveListKCC_Fuel(connDB, listKCC_FuelConverted);
            }
            return listKCC_Fuel;
        }

        #endregion
        #region public DeleteListKCC_Fuel()

        /// <summary>
        /// Gives false both for null or empty input and for a false result from
        /// TreatmentProcesses.DeleteListKCC_Fuel; true is only possible when at least one item was
        /// sent to the process layer.
        /// </summary>
        public bool DeleteListKCC_Fuel(string dbParc, List<IKCC_Fuel> listIKCC_Fuel)
        {
            bool resultDomainKCC_Fuel = false;
            List<KCC_Fuel> listKCC_FuelConverted = null;

            // As in the save methods, the lookup runs before the guard, so even a no-op delete
            // resolves the SolidParcDB connection.
            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (listIKCC_Fuel != null && listIKCC_Fuel.Count > 0)
            {
                listKCC_FuelConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_Fuel, IKCC_Fuel>(
                        listIKCC_Fuel);
                // The whole converted list goes to the process layer in one call, and its bool is
                // returned unchanged.
                resultDomainKCC_Fuel = TreatmentProcesses.DeleteListKCC_Fuel(connDB, listKCC_FuelConverted);
            }
            return resultDomainKCC_Fuel;
        }

        #endregion
        #endregion
        #region KCC_Gates

        #region public GetListKCC_GatesByMaterialIdAndDtRefMonth()

        /// <summary>
        /// Reads gate records for one material and reference month from the named parc database. A
        /// null or empty materialId returns null at once; unlike the save and delete methods, the
        /// connection lookup sits inside that guard, so nothing is resolved in that case.
        /// </summary>
        public List<IKCC_Gates> GetListKCC_GatesByMaterialIdAndDtRefMonth(string dbParc, string materialId, DateTime dtRefMonth)
        {
            List<IKCC_Gates> listKCC_Gates = null;
            List<KCC_Gates> listKCC_GatesConverted = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                // The lookup is reached only with a non-empty materialId, so the shared static
                // lists are left alone on rejected reads.
                AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                    MyConnectionString,
                    dbParc,
                    AppConnectionString.EDatabaseType.SolidParcDB,
                    ref _connDBList,
                    ref _relationsBetweenDB);

                // dtRefMonth is forwarded exactly as received; this method does not trim it to the
                // start of a month or check its range.
                listKCC_GatesConverted = TreatmentProcesses.GetListKCC_GatesByMaterialIdAndDtRefMonth(connDB, materialId, dtRefMonth);
                // A null from the process layer is returned as null; any non-null list is
                // converted concrete-to-interface, the reverse order of generic arguments from the
                // save path.
                if (listKCC_GatesConverted != null)
                    listKCC_Gates = ObjectConverter.GetListObjectsOutListFromInList<IKCC_Gates, KCC_Gates>(listKCC_GatesConverted);
            }
            return listKCC_Gates;
        }

        #endregion
        #region public SaveListKCC_Gates()

        /// <summary>
        /// Same flow as SaveListKCC_Fuel for gate records: resolve the connection, return null for
        /// null or empty input, otherwise convert to KCC_Gates and return the process layer's
        /// string list.
        /// </summary>
        public List<string> SaveListKCC_Gates(string dbParc, List<IKCC_Gates> listIKCC_Gates)
        {
            List<string> listKCC_Gates = null;
            List<KCC_Gates> listKCC_GatesConverted = null;

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            // With listIKCC_Gates empty, for example, the method still resolved connDB above but
            // returns null here without calling SaveListKCC_Gates.
            if (listIKCC_Gates != null && listIKCC_Gates.Count > 0)
            {
                listKCC_GatesConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_Gates, IKCC_Gates>(
                        listIKCC_Gates);
                listKCC_Gates = TreatmentProcesses.SaveListKCC_Gates(connDB, listKCC_GatesConverted);
            }
            return listKCC_Gates;
        }

        #endregion
        #region public DeleteListKCC_Gates()

        /// <summary>
        /// Returns false for null or empty input without reaching TreatmentProcesses; otherwise
        /// returns the process layer's result for the converted KCC_Gates list.
        /// </summary>
        public bool DeleteListKCC_Gates(string dbParc, List<IKCC_Gates> listIKCC_Gates)
        {
            bool resultDomainKCC_Gates = false;
            List<KCC_Gates> listKCC_GatesConverted = null;

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (listIKCC_Gates != null && listIKCC_Gates.Count > 0)
            {
                listKCC_GatesConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_Gates, IKCC_Gates>(
                        listIKCC_Gates);
                resultDomainKCC_Gates = TreatmentProcesses.DeleteListKCC_Gates(connDB, listKCC_GatesConverted);
            }
            return resultDomainKCC_Gates;
        }

        #endregion
        #endregion
        #region KCC_Insurance

        #region public GetListKCC_InsuranceByMaterialIdAndDtRefMonth()

        /// <summary>
        /// Insurance counterpart of the gate read: null or empty materialId gives null and skips
        /// the connection lookup; otherwise the rows for that material and month come back as
        /// IKCC_Insurance items, or null if the process layer returns null.
        /// </summary>
        public List<IKCC_Insurance> GetListKCC_InsuranceByMaterialIdAndDtRefMonth(string dbParc, string materialId, DateTime dtRefMonth)
        {
            List<IKCC_Insurance> listKCC_Insurance = null;
            List<KCC_Insurance> listKCC_InsuranceConverted = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                    MyConnectionString,
                    dbParc,
                    AppConnectionString.EDatabaseType.SolidParcDB,
                    ref _connDBList,
                    ref _relationsBetweenDB);

                listKCC_InsuranceConverted = TreatmentProcesses.GetListKCC_InsuranceByMaterialIdAndDtRefMonth(connDB, materialId, dtRefMonth);
                // The converter is only called with a non-null list, so it never has to handle
                // null input on this path.
                if (listKCC_InsuranceConverted != null)
                    listKCC_Insurance = ObjectConverter.GetListObjectsOutListFromInList<IKCC_Insurance, KCC_Insurance>(listKCC_InsuranceConverted);
            }
            return listKCC_Insurance;
        }

        #endregion
        #region public SaveListKCC_Insurance()

        /// <summary>
        /// Returns null for null or empty input, otherwise the strings returned by
        /// TreatmentProcesses.SaveListKCC_Insurance for the converted list; the connection lookup
        /// happens in both cases.
        /// </summary>
        public List<string> SaveListKCC_Insurance(string dbParc, List<IKCC_Insurance> listIKCC_Insurance)
        {
            List<string> listKCC_Insurance = null;
            List<KCC_Insurance> listKCC_InsuranceConverted = null;

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (listIKCC_Insurance != null && listIKCC_Insurance.Count > 0)
            {
                listKCC_InsuranceConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_Insurance, IKCC_Insurance>(
                        listIKCC_Insurance);
                listKCC_Insurance = TreatmentProcesses.SaveListKCC_Insurance(connDB, listKCC_InsuranceConverted);
            }
            return listKCC_Insurance;
        }

        #endregion
        #region public DeleteListKCC_Insurance()

        /// <summary>
        /// Deletes the given insurance records in one call; false comes back both for null or empty
        /// input and for a false result from the process layer.
        /// </summary>
        public bool DeleteListKCC_Insurance(string dbParc, List<IKCC_Insurance> listIKCC_Insurance)
        {
            bool resultDomainKCC_Insurance = false;
            List<KCC_Insurance> listKCC_InsuranceConverted = null;

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (listIKCC_Insurance != null && listIKCC_Insurance.Count > 0)
            {
                listKCC_InsuranceConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_Insurance, IKCC_Insurance>(
                        listIKCC_Insurance);
                resultDomainKCC_Insurance = TreatmentProcesses.DeleteListKCC_Insurance(connDB, listKCC_InsuranceConverted);
            }
            return resultDomainKCC_Insurance;
        }

        #endregion
        #endregion
        #region KCC_Maintenance

        #region public GetListKCC_MaintenanceByMaterialIdAndDtRefMonth()

        /// <summary>
        /// Maintenance read with the same rules as the other reads: an empty materialId yields null
        /// without touching the shared connection lists, and a null from the process layer also
        /// yields null.
        /// </summary>
        public List<IKCC_Maintenance> GetListKCC_MaintenanceByMaterialIdAndDtRefMonth(string dbParc, string materialId, DateTime dtRefMonth)
        {
            List<IKCC_Maintenance> listKCC_Maintenance = null;
            List<KCC_Maintenance> listKCC_MaintenanceConverted = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                 MyConnectionString,
                 dbParc,
                 AppConnectionString.EDatabaseType.SolidParcDB,
                 ref _connDBList,
                 ref _relationsBetweenDB);

                // The process method receives the concrete-connection object plus the raw
                // materialId and dtRefMonth; no other filtering happens in this method.
                listKCC_MaintenanceConverted = TreatmentProcesses.GetListKCC_MaintenanceByMaterialIdAndDtRefMonth(connDB, materialId, dtRefMonth);
                if (listKCC_MaintenanceConverted != null)
                    listKCC_Maintenance = ObjectConverter.GetListObjectsOutListFromInList<IKCC_Maintenance, KCC_Maintenance>(listKCC_MaintenanceConverted);
            }
            return listKCC_Maintenance;
        }

        #endregion
        #region public SaveListKCC_Maintenance()

        /// <summary>
        /// Converts the incoming IKCC_Maintenance list to KCC_Maintenance and returns the process
        /// layer's string list, or null when the input is null or empty.
        /// </summary>
        public List<string> SaveListKCC_Maintenance(string dbParc, List<IKCC_Maintenance> listIKCC_Maintenance)
        {
            List<string> listKCC_Maintenance = null;
            List<KCC_Maintenance> listKCC_MaintenanceConverted = null;

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (listIKCC_Maintenance != null && listIKCC_Maintenance.Count > 0)
            {
                listKCC_MaintenanceConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_Maintenance, IKCC_Maintenance>(
                        listIKCC_Maintenance);
                listKCC_Maintenance = TreatmentProcesses.SaveListKCC_Maintenance(connDB, listKCC_MaintenanceConverted);
            }
            return listKCC_Maintenance;
        }

        #endregion
        #region public DeleteListKCC_Maintenance()

        /// <summary>
        /// Returns false without calling the process layer when listIKCC_Maintenance is null or
        /// empty; the SolidParcDB connection is still resolved first.
        /// </summary>
        public bool DeleteListKCC_Maintenance(string dbParc, List<IKCC_Maintenance> listIKCC_Maintenance)
        {
            bool resultDomainKCC_Maintenance = false;
            List<KCC_Maintenance> listKCC_MaintenanceConverted = null;

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (listIKCC_Maintenance != null && listIKCC_Maintenance.Count > 0)
            {
                listKCC_MaintenanceConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_Maintenance, IKCC_Maintenance>(
                        listIKCC_Maintenance);
                resultDomainKCC_Maintenance = TreatmentProcesses.DeleteListKCC_Maintenance(connDB, listKCC_MaintenanceConverted);
            }
            return resultDomainKCC_Maintenance;
        }

        #endregion
        #endregion
        #region KCC_MaintenanceContract

        #region public GetListKCC_MaintenanceContractByMaterialIdAndDtRefMonth()

        /// <summary>
        /// Reads maintenance contract records for one material and month; a null or empty
        /// materialId returns null before any connection lookup.
        /// </summary>
        public List<IKCC_MaintenanceContract> GetListKCC_MaintenanceContractByMaterialIdAndDtRefMonth(string dbParc, string materialId, DateTime dtRefMonth)
        {
            List<IKCC_MaintenanceContract> listKCC_MaintenanceContract = null;
            List<KCC_MaintenanceContract> listKCC_MaintenanceContractConverted = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                    MyConnectionString,
                    dbParc,
                    AppConnectionString.EDatabaseType.SolidParcDB,
                    ref _connDBList,
                    ref _relationsBetweenDB);

                listKCC_MaintenanceContractConverted =
                    TreatmentProcesses.GetListKCC_MaintenanceContractByMaterialIdAndDtRefMonth(connDB, materialId, dtRefMonth);
                // Only a non-null process result is converted to IKCC_MaintenanceContract items;
                // otherwise the initial null is returned.
                if (listKCC_MaintenanceContractConverted != null)
                    listKCC_MaintenanceContract =
                        ObjectConverter.GetListObjectsOutListFromInList<IKCC_MaintenanceContract, KCC_MaintenanceContract>(listKCC_MaintenanceContractConverted);
            }
            return listKCC_MaintenanceContract;
        }

        #endregion
        #region public SaveListKCC_MaintenanceContract()

        /// <summary>
        /// Save path for maintenance contracts: lookup first, then the null-or-empty guard, then
        /// one conversion and one process call whose string list is returned as is.
        /// </summary>
        public List<string> SaveListKCC_MaintenanceContract(string dbParc, List<IKCC_MaintenanceContract> listIKCC_MaintenanceContract)
        {
            List<string> listKCC_MaintenanceContract = null;
            List<KCC_MaintenanceContract> listKCC_MaintenanceContractConverted = null;

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (listIKCC_MaintenanceContract != null && listIKCC_MaintenanceContract.Count > 0)
            {
                listKCC_MaintenanceContractConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_MaintenanceContract, IKCC_MaintenanceContract>(
                        listIKCC_MaintenanceContract);
                listKCC_MaintenanceContract = TreatmentProcesses.SaveListKCC_MaintenanceContract(connDB, listKCC_MaintenanceContractConverted);
            }
            return listKCC_MaintenanceContract;
        }

        #endregion
        #region public DeleteListKCC_MaintenanceContract()

        /// <summary>
        /// Gives false for null or empty input and otherwise the bool from
        /// DeleteListKCC_MaintenanceContract for the whole converted list.
        /// </summary>
        public bool DeleteListKCC_MaintenanceContract(string dbParc, List<IKCC_MaintenanceContract> listIKCC_MaintenanceContract)
        {
            bool resultDomainKCC_MaintenanceContract = false;
            List<KCC_MaintenanceContract> listKCC_MaintenanceContractConverted = null;

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (listIKCC_MaintenanceContract != null && listIKCC_MaintenanceContract.Count > 0)
            {
                listKCC_MaintenanceContractConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_MaintenanceContract, IKCC_MaintenanceContract>(
                        listIKCC_MaintenanceContract);
                resultDomainKCC_MaintenanceContract = TreatmentProcesses.DeleteListKCC_MaintenanceContract(connDB, listKCC_MaintenanceContractConverted);
            }
            return resultDomainKCC_MaintenanceContract;
        }

        #endregion
        #endregion
        #region KCC_OtherExpenses

        #region public GetListKCC_OtherExpensesByMaterialIdAndDtRefMonth()

        /// <summary>
        /// Reads other-expense records for a material and reference month; empty materialId returns
        /// null, and a null process result also returns null.
        /// </summary>
        public List<IKCC_OtherExpenses> GetListKCC_OtherExpensesByMaterialIdAndDtRefMonth(string dbParc, string materialId, DateTime dtRefMonth)
        {
            List<IKCC_OtherExpenses> listKCC_OtherExpenses = null;
            List<KCC_OtherExpenses> listKCC_OtherExpensesConverted = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                  MyConnectionString,
                  dbParc,
                  AppConnectionString.EDatabaseType.SolidParcDB,
                  ref _connDBList,
                  ref _relationsBetweenDB);

                listKCC_OtherExpensesConverted =
                    TreatmentProcesses.GetListKCC_OtherExpensesByMaterialIdAndDtRefMonth(connDB, materialId, dtRefMonth);
                if (listKCC_OtherExpensesConverted != null)
                    listKCC_OtherExpenses =
                        ObjectConverter.GetListObjectsOutListFromInList<IKCC_OtherExpenses, KCC_OtherExpenses>(listKCC_OtherExpensesConverted);
            }
            return listKCC_OtherExpenses;
        }

        #endregion
        #region public SaveListKCC_OtherExpenses()

        /// <summary>
        /// Converts the IKCC_OtherExpenses list and returns the strings from
        /// SaveListKCC_OtherExpenses; null or empty input returns null after the connection has
        /// already been resolved.
        /// </summary>
        public List<string> SaveListKCC_OtherExpenses(string dbParc, List<IKCC_OtherExpenses> listIKCC_OtherExpenses)
        {
            List<string> listKCC_OtherExpenses = null;
            List<KCC_OtherExpenses> listKCC_OtherExpensesConverted = null;

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (listIKCC_OtherExpenses != null && listIKCC_OtherExpenses.Count > 0)
            {
                listKCC_OtherExpensesConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_OtherExpenses, IKCC_OtherExpenses>(
                        listIKCC_OtherExpenses);
                listKCC_OtherExpenses = TreatmentProcesses.SaveListKCC_OtherExpenses(connDB, listKCC_OtherExpensesConverted);
            }
            return listKCC_OtherExpenses;
        }

        #endregion
        #region public DeleteListKCC_OtherExpenses()

        /// <summary>
        /// Returns false when there is nothing to delete, otherwise the process layer's result for
        /// the converted KCC_OtherExpenses list.
        /// </summary>
        public bool DeleteListKCC_OtherExpenses(string dbParc, List<IKCC_OtherExpenses> listIKCC_OtherExpenses)
        {
            bool resultDomainKCC_OtherExpenses = false;
            List<KCC_OtherExpenses> listKCC_OtherExpensesConverted = null;

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (listIKCC_OtherExpenses != null && listIKCC_OtherExpenses.Count > 0)
            {
                listKCC_OtherExpensesConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_OtherExpenses, IKCC_OtherExpenses>(
                        listIKCC_OtherExpenses);
                resultDomainKCC_OtherExpenses = TreatmentProcesses.DeleteListKCC_OtherExpenses(connDB, listKCC_OtherExpensesConverted);
            }
            return resultDomainKCC_OtherExpenses;
        }

        #endregion
        #endregion
        #region KCC_Sinisters

        #region public GetListKCC_SinistersByMaterialIdAndDtRefMonth()

        /// <summary>
        /// Reads sinister records for a material and reference month; as in the other reads, the
        /// connection is resolved only once materialId is known to be non-empty.
        /// </summary>
        public List<IKCC_Sinisters> GetListKCC_SinistersByMaterialIdAndDtRefMonth(string dbParc, string materialId, DateTime dtRefMonth)
        {
            List<IKCC_Sinisters> listKCC_Sinisters = null;
            List<KCC_Sinisters> listKCC_SinistersConverted = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                    MyConnectionString,
                    dbParc,
                    AppConnectionString.EDatabaseType.SolidParcDB,
                    ref _connDBList,
                    ref _relationsBetweenDB);

                listKCC_SinistersConverted = TreatmentProcesses.GetListKCC_SinistersByMaterialIdAndDtRefMonth(connDB, materialId, dtRefMonth);
                if (listKCC_SinistersConverted != null)
                    listKCC_Sinisters = ObjectConverter.GetListObjectsOutListFromInList<IKCC_Sinisters, KCC_Sinisters>(listKCC_SinistersConverted);
            }
            return listKCC_Sinisters;
        }

        #endregion
        #region public SaveListKCC_Sinisters()

        /// <summary>
        /// Saves sinister records with the same guard and conversion as the other save methods;
        /// null or empty input returns null.
        /// </summary>
        public List<string> SaveListKCC_Sinisters(string dbParc, List<IKCC_Sinisters> listIKCC_Sinisters)
        {
            List<string> listKCC_Sinisters = null;
            List<KCC_Sinisters> listKCC_SinistersConverted = null;

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (listIKCC_Sinisters != null && listIKCC_Sinisters.Count > 0)
            {
                listKCC_SinistersConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_Sinisters, IKCC_Sinisters>(
                        listIKCC_Sinisters);
                listKCC_Sinisters = TreatmentProcesses.SaveListKCC_Sinisters(connDB, listKCC_SinistersConverted);
            }
            return listKCC_Sinisters;
        }

        #endregion
        #region public DeleteListKCC_Sinisters()

        /// <summary>
        /// Deletes sinister records in one process call; false is returned both when the input list
        /// is null or empty and when the process layer reports false.
        /// </summary>
        public bool DeleteListKCC_Sinisters(string dbParc, List<IKCC_Sinisters> listIKCC_Sinisters)
        {
            bool resultDomainKCC_Sinisters = false;
            List<KCC_Sinisters> listKCC_SinistersConverted = null;

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (listIKCC_Sinisters != null && listIKCC_Sinisters.Count > 0)
            {
                listKCC_SinistersConverted =
                    ObjectConverter.GetListObjectsOutListFromInList<KCC_Sinisters, IKCC_Sinisters>(
                        listIKCC_Sinisters);
                resultDomainKCC_Sinisters = TreatmentProcesses.DeleteListKCC_Sinisters(connDB, listKCC_SinistersConverted);
            }
            return resultDomainKCC_Sinisters;
        }

        #endregion
        #endregion

        #region Methods Others

        #region public GetOdometerMinMaxFromTInsertExtractInPeriodAndIdVehicule()

        /// <summary>
        /// Unlike the parc methods, this resolves dbSolid as a SolidDB connection, making it the
        /// only method here that uses that database type. The result starts as (0, 0) and stays so
        /// for a null or empty idVehicle, so (0, 0) may mean either that or a process result of
        /// zeros.
        /// </summary>
        public KeyValuePair<int, int> GetOdometerMinMaxFromTInsertExtractInPeriodAndIdVehicule(string dbSolid, DateTime dtBegin, DateTime dtEnd, string idVehicle)
        {
            KeyValuePair<int, int> result = new KeyValuePair<int, int>(0, 0);

            // The lookup runs before the idVehicle check, so even a call that returns the default
            // pair resolves the connection and may replace the shared lists.
            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbSolid,
                AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            // dtBegin and dtEnd are forwarded unchecked; this method does not test that dtBegin
            // precedes dtEnd.
            if (!string.IsNullOrEmpty(idVehicle))
                result = TreatmentProcesses.GetOdometerMinMaxFromTInsertExtractInPeriodAndIdVehicule(connDB, dtBegin, dtEnd, idVehicle);
            return result;
        }

        #endregion
        #region public GetOdometerMinMaxFromRFuelLineInPeriodAndIdVehicule()

        /// <summary>
        /// Same pattern against the parc database: (0, 0) for a null or empty idVehicle, otherwise
        /// the int pair returned by the process method for the vehicle and period.
        /// </summary>
        public KeyValuePair<int, int> GetOdometerMinMaxFromRFuelLineInPeriodAndIdVehicule(string dbParc, DateTime dtBegin, DateTime dtEnd, string idVehicle)
        {
            KeyValuePair<int, int> result = new KeyValuePair<int, int>(0, 0);

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (!string.IsNullOrEmpty(idVehicle))
                result = TreatmentProcesses.GetOdometerMinMaxFromRFuelLineInPeriodAndIdVehicule(connDB, dtBegin, dtEnd, idVehicle);
            return result;
        }

        #endregion
        #region public GetOdometerMinMaxFromRGateLineInPeriodAndIdVehicule()

        /// <summary>
        /// The only odometer lookup here whose pair holds doubles; the default is still (0, 0),
        /// returned when idVehicle is null or empty.
        /// </summary>
        public KeyValuePair<double, double> GetOdometerMinMaxFromRGateLineInPeriodAndIdVehicule(string dbParc, DateTime dtBegin, DateTime dtEnd, string idVehicle)
        {
            KeyValuePair<double, double> result = new KeyValuePair<double, double>(0, 0);

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (!string.IsNullOrEmpty(idVehicle))
                result = TreatmentProcesses.GetOdometerMinMaxFromRGateLineInPeriodAndIdVehicule(connDB, dtBegin, dtEnd, idVehicle);
            
            return result;
        }

        #endregion
        #region public GetOdometerMinMaxFromRPeriodKilometerDataInPeriodAndIdVehicule()

        /// <summary>
        /// Parc-database odometer lookup from period kilometer data; returns (0, 0) for a null or
        /// empty idVehicle and otherwise passes the vehicle id and both dates through unchanged.
        /// </summary>
        public KeyValuePair<int, int> GetOdometerMinMaxFromRPeriodKilometerDataInPeriodAndIdVehicule(string dbParc, DateTime dtBegin, DateTime dtEnd, string idVehicle)
        {
            KeyValuePair<int, int> result = new KeyValuePair<int, int>(0, 0);

            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString,
                dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            if (!string.IsNullOrEmpty(idVehicle))
                result = TreatmentProcesses.GetOdometerMinMaxFromRPeriodKilometerDataInPeriodAndIdVehicule(connDB, dtBegin, dtEnd, idVehicle);

            return result;
        }

        #endregion

        #endregion

        /// <summary>
        /// Releases the static _treatProc, which every instance shares, so disposing any one
        /// service object clears it for all of them; setting it to null afterwards makes a repeated
        /// Dispose do nothing. The data methods above call TreatmentProcesses through the type
        /// name, not through _treatProc.
        /// </summary>
        public void Dispose()
        {
            if (_treatProc != null)
            {
                _treatProc.Dispose();
                _treatProc = null;
            }
        }
        #endregion
    }
}

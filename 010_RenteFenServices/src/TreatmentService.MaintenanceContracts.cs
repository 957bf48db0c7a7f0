/*
 * Exposes the free-field, parc status, maintenance contract and maintenance operations of
 * TreatmentService as thin pass-throughs to the static TreatmentProcesses layer. Every method
 * first resolves a database name with SessionProcesses.GetConnectionStringForDatabase. It combines
 * MyConnectionString with that name and a database type: SolidDB for the free-field methods and
 * SolidParcDB for all the others. It also passes _connDBList and _relationsBetweenDB by ref, so
 * the resolver can update that per-instance state for later calls. The resulting
 * AppConnectionString goes, with the remaining arguments, to the matching TreatmentProcesses
 * method. Reads that return domain objects then map the concrete result to its interface type
 * through ObjectConverter, and the Maintenance list reads wrap that mapping between two
 * ControlFields passes.
 */
using System;
using System.Collections.Generic;
using SL_Tools.Connection;
using SoltaRix.Objects;
using MisaFen.IObjects;
using SL_Processes.Processes;
using BriveVan.Processes;
using SL_ContractServicesTransport.Contracts;
using SL_Exception;
using SL_Tools.Conversion;

namespace RenteFen.Services
{
    public partial class TreatmentService : ITreatmentService, IDisposable
    {
        #region I Methods Implementation


        #region Freefield Texts

        /// <summary>
        /// Liste de ThemeS selon le DB spécifié
        /// </summary>
        /// <param name="dbSolid"></param>
        /// <returns></returns>
        public List<IFreeFieldThemeS> GetAllFreeFieldSThemeOfDb(string dbSolid)
        {
            // The name is resolved here on every call. The ref arguments let the resolver update
            // _connDBList and _relationsBetweenDB, which every method in this class passes the
            // same way, so what one call records is seen by the next.
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid,
                AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // Maps the concrete FreeFieldThemeS list from the process layer to the
            // IFreeFieldThemeS list the service contract exposes. What comes back for a database
            // without themes is whatever the converter yields for the process result.
            return ObjectConverter.GetListObjectsOutListFromInList<IFreeFieldThemeS, FreeFieldThemeS>(
                TreatmentProcesses.GetAllFreeFieldThemeSOfDb(tmpConnString));
        }

        /// <summary>
        /// Liste de ThemeS selon le DB spécifié et le modèle
        /// de cible spécifié.
        /// </summary>
        /// <param name="dbSolid"></param>
        /// <param name="targetType"></param>
        /// <returns></returns>
        public List<IFreeFieldThemeS> GetAllFreeFieldSThemeByTargetTypeModelOfDb(string dbSolid, byte targetType)
        {
            // Resolution is identical to the unfiltered theme read, including SolidDB as the type;
            // only the process call below differs, by adding the target-type filter.
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // targetType is a byte, so only values 0 to 255 can be asked for. It is forwarded
            // unchanged, and the filtering itself is done by TreatmentProcesses.
            return ObjectConverter.GetListObjectsOutListFromInList<IFreeFieldThemeS, FreeFieldThemeS>(
                TreatmentProcesses.GetAllFreeFieldThemeSByTargetTypeOfDb(tmpConnString, targetType));
        }

        /// <summary>
        /// FreeFieldTheme selon le DB spécifié
        /// </summary>
        /// <param name="dbSolid"></param>
        /// <returns></returns>
        public IFreeFieldThemeS GetFreeFieldThemeSByIdOfDb(string dbSolid, string themeId)
        {
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid,
                AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // Single-object counterpart of the list mapping: the theme found by themeId is mapped
            // to IFreeFieldThemeS, and the case of no matching id is left to the process result
            // and the converter.
            return ObjectConverter.GetOutObjectFromInObject<IFreeFieldThemeS, FreeFieldThemeS>(
                TreatmentProcesses.GetFreeFieldThemeSByIdOfDb(tmpConnString, themeId));
        }

        /// <summary>
        /// Saves a theme into the SolidDB database named by dbSolid. The interface object is handed
        /// to the process layer without conversion, and its string result is returned untouched.
        /// </summary>
        public string SaveFreeFieldThemeSInDb(string dbSolid, IFreeFieldThemeS freeFieldThemeS)
        {
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.SaveFreeFieldThemeSInDb(tmpConnString, freeFieldThemeS);
        }

        /// <summary>
        /// Deletes the theme with the given id. The bool comes straight from TreatmentProcesses, so
        /// its meaning for an unknown id is decided there.
        /// </summary>
        public bool DeleteFreeFieldThemeSInDb(string dbSolid, string idFreeFieldThemeS)
        {
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteFreeFieldThemeSInDb(tmpConnString, idFreeFieldThemeS);
        }

        /// <summary>
        /// Lists the RFreeFieldS entries attached to one target in the SolidDB database, mapped to
        /// IRFreeFieldS the same way the theme lists are.
        /// </summary>
        public List<IRFreeFieldS> GetAllRFreeFieldSByIdTarget(string dbSolid, string idTarget)
        {
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IRFreeFieldS, RFreeFieldS>(
                TreatmentProcesses.GetAllRFreeFieldSByIdTarget(tmpConnString, idTarget));
        }

        /// <summary>
        /// Adds a date filter to the by-target read. targetDate is forwarded as given, so any
        /// time-of-day part and its DateTimeKind reach the process layer unchanged.
        /// </summary>
        public List<IRFreeFieldS> GetAllRFreeFieldSByIdTargetAndTargetDate(string dbSolid, string idTarget, DateTime targetDate)
        {
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IRFreeFieldS, RFreeFieldS>(
                TreatmentProcesses.GetAllRFreeFieldSByIdTargetAndTargetDate(tmpConnString, idTarget, targetDate));
        }

        /// <summary>
        /// Looks up one entry by free-field id and target id. Both are strings, so swapping the two
        /// arguments still compiles; the order must match the process method.
        /// </summary>
        public IRFreeFieldS GetRFreeFieldSByIFreeFieldSId_IdTarget(string dbSolid, string iFreeFieldSId, string targetId)
        {
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetOutObjectFromInObject<IRFreeFieldS, RFreeFieldS>(
                TreatmentProcesses.GetRFreeFieldSByIFreeFieldSId_IdTarget(tmpConnString, iFreeFieldSId, targetId));
        }

        /// <summary>
        /// Same lookup narrowed by dateTarget; as with the other date filters, the value is not
        /// normalised before it is forwarded.
        /// </summary>
        public IRFreeFieldS GetRFreeFieldSByIFreeFieldSId_IdTarget_DateTarget(string dbSolid, string iFreeFieldSId, string targetId,
            DateTime dateTarget)
        {
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
              dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetOutObjectFromInObject<IRFreeFieldS, RFreeFieldS>(
                TreatmentProcesses.GetRFreeFieldSByIFreeFieldSId_IdTarget_DateTarget(tmpConnString, iFreeFieldSId, targetId, dateTarget));
        }

        /// <summary>
        /// Saves an RFreeFieldS through TreatmentProcesses.SaveRFreeFieldS and returns its string
        /// result as is, with no conversion of the interface object.
        /// </summary>
        public string SaveRFreeFieldSInDb(string dbSolid, IRFreeFieldS rFreeFieldS)
        {
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
              dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.SaveRFreeFieldS(tmpConnString, rFreeFieldS);
        }

        #endregion

        #region Parc

        #region ParcAdministrativeStatus


        /// <summary>
        /// From here on, every method passes EDatabaseType.SolidParcDB with a dbParc name instead
        /// of SolidDB. A method added to these regions has to keep that type, or its name will be
        /// paired with the other database type.
        /// </summary>
        public List<IParcAdministrativeStatus> GetAllParcAdministrativeStatusOfDb(string dbParc)
        {
            List<ParcAdministrativeStatus> res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetAllParcAdministrativeStatusOfDb(tmpConnString);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetListObjectsOutListFromInList<IParcAdministrativeStatus, ParcAdministrativeStatus>(res);
        }

        /// <summary>
        /// Fetches one administrative status by its string id; GetParcAdministrativeStatusByCode
        /// looks one up by a byte code instead.
        /// </summary>
        public IParcAdministrativeStatus GetParcAdministrativeStatusById(string dbParc, string idStatus)
        {
            ParcAdministrativeStatus res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetParcAdministrativeStatusById(tmpConnString, idStatus);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetOutObjectFromInObject<IParcAdministrativeStatus, ParcAdministrativeStatus>(res);
        }

        /// <summary>
        /// Codes are bytes in the range 0 to 255. A caller holding an int must cast, and in an
        /// unchecked context (byte)256 becomes 0, which would look up a different status.
        /// </summary>
        public IParcAdministrativeStatus GetParcAdministrativeStatusByCode(string dbParc, byte code)
        {
            ParcAdministrativeStatus res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetParcAdministrativeStatusByCode(tmpConnString, code);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetOutObjectFromInObject<IParcAdministrativeStatus, ParcAdministrativeStatus>(res);
        }

        /// <summary>
        /// Saves an administrative status. The interface instance goes straight to the process
        /// layer; no conversion to ParcAdministrativeStatus happens in this method.
        /// </summary>
        public string SaveParcAdministrativeStatusInDb(string dbParc, IParcAdministrativeStatus adminStatus)
        {
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            return TreatmentProcesses.SaveParcAdministrativeStatusInDb(tmpConnString, adminStatus);
        }

        /// <summary>
        /// Deletes by id and returns the bool from the process layer unchanged.
        /// </summary>
        public bool DeleteParcAdministrativeStatusInDb(string dbParc, string idStatus)
        {
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            return TreatmentProcesses.DeleteParcAdministrativeStatusInDb(tmpConnString, idStatus);
        }

        #endregion

        #region ParcOperationStatus


        /// <summary>
        /// The operation-status region mirrors the administrative-status one method for method, and
        /// adds a list save.
        /// </summary>
        public List<IParcOperationStatus> GetAllParcOperationStatusOfDb(string dbParc)
        {
            List<ParcOperationStatus> res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetAllParcOperationStatusOfDb(tmpConnString);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetListObjectsOutListFromInList<IParcOperationStatus, ParcOperationStatus>(res);
        }

        /// <summary>
        /// Fetches one operation status by id and maps it to IParcOperationStatus, as in the
        /// administrative-status lookup.
        /// </summary>
        public IParcOperationStatus GetParcOperationStatusById(string dbParc, string idStatus)
        {
            ParcOperationStatus res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetParcOperationStatusById(tmpConnString, idStatus);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetOutObjectFromInObject<IParcOperationStatus, ParcOperationStatus>(res);
        }

        /// <summary>
        /// Byte code lookup with the same 0 to 255 range as the administrative-status code; the
        /// value is forwarded without validation.
        /// </summary>
        public IParcOperationStatus GetParcOperationStatusByCode(string dbParc, byte code)
        {
            ParcOperationStatus res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetParcOperationStatusByCode(tmpConnString, code);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetOutObjectFromInObject<IParcOperationStatus, ParcOperationStatus>(res);
        }

        /// <summary>
        /// Saves a single operation status and returns the process layer's string result.
        /// </summary>
        public string SaveParcOperationStatusInDb(string dbParc, IParcOperationStatus opStat)
        {
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            return TreatmentProcesses.SaveParcOperationStatusInDb(tmpConnString, opStat);
        }

        /// <summary>
        /// Saves the whole list in one call, so every item uses the single connection string
        /// resolved above. The returned List&lt;string&gt; comes from the process layer, which
        /// defines its order and length relative to opStatList.
        /// </summary>
        public List<string> SaveParcOperationStatusListInDb(string dbParc, List<IParcOperationStatus> opStatList)
        {
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            return TreatmentProcesses.SaveParcOperationStatusListInDb(tmpConnString, opStatList);
        }

        /// <summary>
        /// Deletes one operation status by id and returns the bool from the process layer.
        /// </summary>
        public bool DeleteParcOperationStatusInDb(string dbParc, string idStatus)
        {
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            return TreatmentProcesses.DeleteParcOperationStatusInDb(tmpConnString, idStatus);
        }

        #endregion

        #region MaintenanceContract


        /// <summary>
        /// Returns every maintenance contract of the dbParc database. The reads below apply the
        /// same conversion, narrowed to a third, a period, a material model, one material id or a
        /// list of material ids.
        /// </summary>
        public List<IMaintenanceContract> GetAllMaintenanceContractOfDb(string dbParc)
        {
            List<MaintenanceContract> res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetAllMaintenanceContractOfDb(tmpConnString);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetListObjectsOutListFromInList<IMaintenanceContract, MaintenanceContract>(res);
        }

        /// <summary>
        /// idThird is forwarded unchanged; the filtering on it is done in TreatmentProcesses.
        /// </summary>
        public List<IMaintenanceContract> GetAllMaintenanceContractOfThirdDb(string dbParc, string idThird)
        {
            List<MaintenanceContract> res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetAllMaintenanceContractOfThirdDb(tmpConnString, idThird);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetListObjectsOutListFromInList<IMaintenanceContract, MaintenanceContract>(res);
        }

        /// <summary>
        /// begin and end are passed in that order, and nothing here checks that begin precedes end.
        /// Whether the bounds are inclusive is decided by the process layer.
        /// </summary>
        public List<IMaintenanceContract> GetAllMaintenanceContractInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
        {
            List<MaintenanceContract> res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetAllMaintenanceContractInPeriodOfDb(tmpConnString, begin, end);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetListObjectsOutListFromInList<IMaintenanceContract, MaintenanceContract>(res);
        }

        /// <summary>
        /// materialModel is a byte, like the status codes, and is forwarded without a range check.
        /// </summary>
        public List<IMaintenanceContract> GetAllMaintenanceContractByMaterialModelOfDb(string dbParc, byte materialModel)
        {
            List<MaintenanceContract> res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetAllMaintenanceContractByMaterialModelOfDb(tmpConnString, materialModel);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetListObjectsOutListFromInList<IMaintenanceContract, MaintenanceContract>(res);
        }

        /// <summary>
        /// Contracts of a single material; use the ByMaterialIdListOfDb variant to ask for several
        /// ids in one call.
        /// </summary>
        public List<IMaintenanceContract> GetAllMaintenanceContractByMaterialIdOfDb(string dbParc, string idMaterial)
        {
            List<MaintenanceContract> res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetAllMaintenanceContractByMaterialIdOfDb(tmpConnString, idMaterial);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetListObjectsOutListFromInList<IMaintenanceContract, MaintenanceContract>(res);
        }

        /// <summary>
        /// Combines the material-id and period filters. The arguments stay in the order idMaterial,
        /// begin, end, as in the process method.
        /// </summary>
        public List<IMaintenanceContract> GetAllMaintenanceContractByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end)
        {
            List<MaintenanceContract> res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetAllMaintenanceContractByMaterialIdInPeriodOfDb(tmpConnString, idMaterial, begin, end);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetListObjectsOutListFromInList<IMaintenanceContract, MaintenanceContract>(res);
        }

        /// <summary>
        /// List&lt;string&gt; is a reference type, so idMaterials reaches the process layer without
        /// being copied or deduplicated here. Empty or repeated ids are handled there.
        /// </summary>
        public List<IMaintenanceContract> GetAllMaintenanceContractByMaterialIdListOfDb(string dbParc, List<string> idMaterials)
        {
            List<MaintenanceContract> res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetAllMaintenanceContractByMaterialIdListOfDb(tmpConnString, idMaterials);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetListObjectsOutListFromInList<IMaintenanceContract, MaintenanceContract>(res);
        }

        /// <summary>
        /// Fetches one contract by id and maps it to IMaintenanceContract.
        /// </summary>
        public IMaintenanceContract GetMaintenanceContractById(string dbParc, string idMaintenanceCnt)
        {
            MaintenanceContract res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetMaintenanceContractById(tmpConnString, idMaintenanceCnt);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetOutObjectFromInObject<IMaintenanceContract, MaintenanceContract>(res);
        }

        /// <summary>
        /// Returns the contract that TreatmentProcesses selects for the material on dayDate. Any
        /// choice among several contracts is made there, and the result is mapped like the id
        /// lookup.
        /// </summary>
        public IMaintenanceContract GetActualMaintenanceContractForMaterialIdOfDb(string dbParc,
            string idMaterial, DateTime dayDate)
        {
            MaintenanceContract res = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            res = TreatmentProcesses.GetActualMaintenanceContractForMaterialIdOfDb(tmpConnString, idMaterial, dayDate);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            return ObjectConverter.GetOutObjectFromInObject<IMaintenanceContract, MaintenanceContract>(res);
        }

        /// <summary>
        /// Saves one contract, passing the interface object through and returning the process
        /// layer's string.
        /// </summary>
        public string SaveMaintenanceContractInDb(string dbParc, IMaintenanceContract maintCnt)
        {
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            return TreatmentProcesses.SaveMaintenanceContractInDb(tmpConnString, maintCnt);
        }

        /// <summary>
        /// List save that shares one resolved connection string across all the contracts, like
        /// SaveParcOperationStatusListInDb.
        /// </summary>
        public List<string> SaveMaintenanceContractListInDb(string dbParc, List<IMaintenanceContract> maintCntLst)
        {
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            return TreatmentProcesses.SaveMaintenanceContractListInDb(tmpConnString, maintCntLst);
        }

        /// <summary>
        /// Deletes one contract by id and returns the process layer's bool.
        /// </summary>
        public bool DeleteMaintenanceContractInDb(string dbParc, string idMaintenanceCnt)
        {
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            return TreatmentProcesses.DeleteMaintenanceContractInDb(tmpConnString, idMaintenanceCnt);
        }

        /// <summary>
        /// Unlike the single delete, this takes the contract objects rather than ids, and it
        /// returns one bool for the whole list.
        /// </summary>
        public bool DeleteMaintenanceContractListInDb(string dbParc, List<IMaintenanceContract> idMaintenanceCntLst)
        {
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            return TreatmentProcesses.DeleteMaintenanceContractListInDb(tmpConnString, idMaintenanceCntLst);
        }

        #endregion

        #region Maintenance

        /// <summary>
        /// DateTime is not nullable, so the process layer can report "no maintenance found" only as
        /// some DateTime value or as an exception. OperationStatusRealised is a string forwarded
        /// unchanged.
        /// </summary>
        public DateTime GetMaxDateMaintenanceOfMaterial(string dbParc, string materialId, string OperationStatusRealised)
        {
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.GetMaxDateMaintenanceOfMaterial(tmpConnString, materialId, OperationStatusRealised);
        }

        /// <summary>
        /// Returns the reference strings straight from the process layer. Plain strings have no
        /// interface type, so there is no conversion step.
        /// </summary>
        public List<string> GetAllReferenceForMaintenance(string dbParc)
        {
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.GetAllReferenceForMaintenance(tmpConnString);
        }

        /// <summary>
        /// Returns the dates for one material exactly as TreatmentProcesses produces them; no
        /// sorting or de-duplication happens here.
        /// </summary>
        public List<DateTime> GetAllMaintenanceOfVehicleForCalendarColor(string dbParc, string materialId)
        {
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.GetAllMaintenanceOfVehicleForCalendarColor(tmpConnString, materialId);
        }

        /// <summary>
        /// Liste de tous les Maintenance selon le DB spécifié
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IMaintenance> GetAllMaintenanceOfDb(string dbParc)
        {
            // lst holds the concrete Maintenance list and iLst the converted one. The steps run in
            // a fixed order: ControlFields on lst, conversion, then ControlFields on iLst. Every
            // Maintenance list read in this region repeats those three steps.
            List<Maintenance> lst = null;
            List<IMaintenance> iLst = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            lst = TreatmentProcesses.GetAllMaintenanceOfDb(tmpConnString);

            // Controle les champs avant le transfert
            Maintenance.ControlFields(lst);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            iLst = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(lst);

            // Controle
            IMaintenance.ControlFields(iLst);

            // Callers receive iLst after both control passes, never lst itself.
            return iLst;
        }

        /// <summary>
        /// Liste Maintenances activés pour planifier (disponibles)
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IMaintenance> GetAllActivatedPlanningMaintenanceOfDb(string dbParc)
        {
            // Same three-step flow as GetAllMaintenanceOfDb, but it reads the maintenances the
            // process layer returns as activated for planning.
            List<Maintenance> lst = null;
            List<IMaintenance> iLst = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            lst = TreatmentProcesses.GetAllActivatedPlanningMaintenanceOfDb(tmpConnString);

            // Controle les champs avant le transfert
            Maintenance.ControlFields(lst);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            iLst = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(lst);

            // Controle
            IMaintenance.ControlFields(iLst);

            // Returned after both control passes, like the unfiltered read.
            return iLst;
        }

        /// <summary>
        /// Returns plain strings from the process layer, so unlike the Maintenance reads it has no
        /// ControlFields or conversion step.
        /// </summary>
        public List<string> GetAllThirdHaveExecutedMaintenanceOfDb(string dbParc)
        {
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.GetAllThirdHaveExecutedMaintenanceOfDb(tmpConnString);
        }

        /// <summary>
        /// type is a byte forwarded as the filter. The control, convert, control sequence matches
        /// the unfiltered read.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceByTypeOfDb(string dbParc, byte type)
        {
            List<Maintenance> lst = null;
            List<IMaintenance> iLst = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            lst = TreatmentProcesses.GetAllMaintenanceByTypeOfDb(tmpConnString, type);

            // Controle les champs avant le transfert
            Maintenance.ControlFields(lst);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            iLst = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(lst);

            // Controle
            IMaintenance.ControlFields(iLst);

            return iLst;
        }

        /// <summary>
        /// Combines the activated-planning read and the type filter in a single process call,
        /// followed by the same control and conversion steps.
        /// </summary>
        public List<IMaintenance> GetAllActivatedPlanningMaintenanceByTypeOfDb(string dbParc, byte type)
        {
            List<Maintenance> lst = null;
            List<IMaintenance> iLst = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            lst = TreatmentProcesses.GetAllActivatedPlanningMaintenanceByTypeOfDb(tmpConnString, type);

            // Controle les champs avant le transfert
            Maintenance.ControlFields(lst);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            iLst = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(lst);

            // Controle
            IMaintenance.ControlFields(iLst);

            return iLst;
        }

        /// <summary>
        /// Adds a begin and end period to the by-type read. The dates are forwarded unchanged, and
        /// the result passes both ControlFields steps before it is returned.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceByTypeInPeriodOfDb(string dbParc, byte type, DateTime begin, DateTime end)
        {
            List<Maintenance> lst = null;
            List<IMaintenance> iLst = null;
            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.1
            AppConnectionString tmpConnString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Execution Method
            lst = TreatmentProcesses.GetAllMaintenanceByTypeInPeriodOfDb(tmpConnString, type, begin, end);

            // Controle les champs avant le transfert
            Maintenance.ControlFields(lst);

            // STRATEGY-CONNECTIONSTRING-TO-CLIENT.2
            iLst = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(lst);

            // Controle
            IMaintenance.ControlFields(iLst);

            // Each of the five Maintenance list reads in this region ends the same way, by
            // returning iLst after the interface-side control.
            return iLst;
        }

        #endregion

        #endregion


        #endregion
    }
}

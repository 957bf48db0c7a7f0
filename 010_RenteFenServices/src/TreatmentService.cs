using System;
using System.Collections.Generic;
using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using IObjectsDAL = SL_IContainers.IObjectsDAL;
using MisaFen.IObjects;
using SL_Processes.Processes;
using BriveVan.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;

namespace RenteFen.Services
{
    [SL_Exception.ExceptionBehavior]
    public partial class TreatmentService : ITreatmentService, IDisposable
    {
        #region dedicate Predicate

        /// <summary>
        /// Define the criteria to find Objects status ProductivUnit by Code
        /// </summary>
        private static Predicate<ParcOperationStatus> _findParcOperationStatusByCode =
            delegate(ParcOperationStatus parcOperationStatus)
            {
                // Matches only statuses whose Code equals EStatusCodeCheck.ProductUnit; it is
                // static, so one delegate instance serves every service instance.
                return parcOperationStatus.Code == (byte)SL_Tools.Enums.EOperationStatus.PreAffected;
            };

        #endregion

        #region dedicated Properties

        /// <summary>
        /// App Connection String property
        /// </summary>
        public AppConnectionString MyConnectionString
        {
            // Reads the static connection string, so every TreatmentService instance sees the same
            // value.
            get { return _connStr; }
            // Writes the static field: assigning through one instance changes the base connection
            // for all instances and for later requests.
            set { _connStr = value; }
        }

        /// <summary>
        /// Treatment processes property
        /// </summary>
        private static TreatmentProcesses TreatmentProcesses
        {
            get
            {
                // Created on first access and then reused by all instances, because the backing
                // field is static.
                if (_treatProc == null)
                {
                    _treatProc = new TreatmentProcesses();
                }
                return _treatProc;
            }
        }

        /// <summary>
        /// Session information process property
        /// </summary>
        public static SessionProcesses SessionProcesses
        {
            get
            {
                // Created on first access and then shared; every method resolves its database
                // through this single instance.
                if (_sessionProc == null)
                {
                    _sessionProc = new SessionProcesses();
                }
                return _sessionProc;
            }
        }

        /// <summary>
        /// app connection string
        /// </summary>
        public static void SetAppConnectionString(string connValue)
        {
            // A null or empty value is ignored, leaving any earlier connection string and its
            // caches untouched.
            if (!string.IsNullOrEmpty(connValue))
            {
                // Replaces the base connection that every GetConnectionStringForDatabase call in
                // this class starts from.
                _connStr = new AppConnectionString(connValue);
                // The per-database connection cache is emptied together with the base string.
                // Otherwise entries built from the previous base string would still be handed out.
                _connDBList = new List<KeyValuePair<string, AppConnectionString>>();
                // The database relation cache is reset for the same reason. Both lists are passed
                // by ref to SessionProcesses, which can fill them on later calls.
                _relationsBetweenDB = new List<KeyValuePair<string, string>>();
            }
        }

        #endregion

        #region service F_Workshop, C_WorkshopLink

        ///修理グループ、リンク - DLL
        public IObjectsDAL.F_Workshop CreateOneWorkshopAndStoreIfNotExist(string dbParc)
        {
            // This operation spans two databases, so both connections are resolved for the same
            // dbParc before the process call.
            AppConnectionString conn, connSolid;
            // The GPAO connection for the parc is resolved from the shared base string. The shared
            // lists are passed by ref so the result and any relation found can be stored for later
            // calls.
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // The Solid database linked to the same parc is resolved through the same shared
            // caches.
            connSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // Both connections go to the process layer, which decides whether a workshop and store
            // must be created.
            return (TreatmentProcesses.CreateOneWorkshopAndStoreIfNotExist(conn, connSolid));
        }
        ///修理グループ - DLL
        public List<IObjectsDAL.F_Workshop> GetAllF_Workshop(string dbParc)
        {
            // Workshops are read from the parc's GPAO database only.
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.GetAllF_Workshop(conn);
        }
        ///修理グループ - Post
        public List<string> SaveListFWorkshopInDb(string dbParc, List<IObjectsDAL.F_Workshop> listF_Workshop)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveListFWorkshopInDb(conn, listF_Workshop);
        }
        ///修理グループ - Delete
        public bool DeleteListFWorkshopInDb(string dbParc, List<IObjectsDAL.F_Workshop> listF_Workshop)
        {
            // Deleting workshops needs the Solid connection as well as the GPAO one, because the
            // process call receives both.
            AppConnectionString conn, connSolid;
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // The Solid connection is resolved after the GPAO one. Both use the same by-ref
            // caches, so an entry added by the first call is visible to the second.
            connSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteListFWorkshopInDb(conn, connSolid, listF_Workshop);
        }
        ///修理グループのリンク - Gets
        public List<IObjectsDAL.C_WorkshopLink> GetAllCWorkshopLinkByWorkshopId(string dbParc, string fWorkshopId, byte eWorshopLinkType)
        {
            // eWorshopLinkType is passed through unchanged as a byte; any filtering by link type
            // happens in the process layer.
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.GetAllCWorkshopLinkByWorkshopId(conn, fWorkshopId, eWorshopLinkType);
        }
        ///修理グループのリンク - GetsByLinkId
        public List<IObjectsDAL.C_WorkshopLink> GetAllCWorkshopLinkByLinkId(string dbParc, string linkId)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.GetAllCWorkshopLinkByLinkId(conn, linkId);
        }
        ///Enterprise link with group-workshop 
        public void LinkEnterpriseToOneWorkshop(string dbParc, string enterpriseId)
        {
            AppConnectionString conn;
            // Linking an enterprise uses only the GPAO connection, and the method returns nothing
            // to the caller.
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            TreatmentProcesses.LinkEnterpriseToOneWorkshop(conn, enterpriseId);
        }
        ///修理グループのリンク - Save
        public List<string> SaveListCWorkshopLinkInDb(string dbParc, List<IObjectsDAL.C_WorkshopLink> listC_WorkshopLink)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveListCWorkshopLinkInDb(conn, listC_WorkshopLink);
        }
        ///修理グループのリンク - Delete
        public bool DeleteListCWorkshopLinkInDb(string dbParc, List<IObjectsDAL.C_WorkshopLink> listC_WorkshopLink)
        {
            AppConnectionString conn;
            // Link deletion by list touches only GPAO, unlike workshop and store deletion, which
            // also take a Solid connection.
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteListCWorkshopLinkInDb(conn, listC_WorkshopLink);
        }
        ///修理グループ-リンク削除 - Delete - DLL
        public bool DeleteListCWorkshopLinkByWorkshopId(string dbParc, string fWorkshopId)
        {
            AppConnectionString conn;
            // Removes the links of one workshop by its identifier; the workshop row itself is not
            // passed here.
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteListCWorkshopLinkByWorkshopId(conn, fWorkshopId);
        }
        ///修理リンク - Delete - DLL
        public bool DeleteListCWorkshopLinkByLinkId(string dbParc, string id_Link)
        {
            AppConnectionString conn;
            // Removes links by the linked object's identifier, whatever workshop they belong to.
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteListCWorkshopLinkByLinkId(conn, id_Link);
        }
        #endregion

        #region service F_Store
        ///倉庫 - gets
        public List<IObjectsDAL.F_Store> GetAllF_Store(string dbParc)
        {
            // Stores are read from the parc's GPAO database.
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.GetAllF_Store(conn);
        }
        ///倉庫 - Post
        public List<string> SaveListFStoreInDb(string dbParc, List<IObjectsDAL.F_Store> listF_Store)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveListFStoreInDb(conn, listF_Store);
        }
        ///倉庫 - Delete 
        public bool DeleteListFStoreInDb(string dbParc, List<IObjectsDAL.F_Store> listF_Store)
        {
            // Store deletion, like workshop deletion, needs both the GPAO and the Solid
            // connection.
            AppConnectionString conn, connSolid;
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // The Solid connection comes from the same dbParc, so both sides of the deletion refer
            // to the same parc.
            connSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteListFStoreInDb(conn, connSolid, listF_Store);
        }
        #endregion

        #region service PVAT, PVATRates

        /// Get: SSLV - Gets
        /// <summary>
        /// Get all VAT defined in a parc
        /// </summary>
        /// <param name="dbParc">Database name of the parc</param>
        /// <returns>All VAT list in parc, or null if none</returns>
        public List<IPVAT> GetAllPVATOfDb(string dbParc)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The concrete PVAT list from the process layer is converted to the IPVAT interface
            // list that the contract exposes.
            return ObjectConverter.GetListObjectsOutListFromInList<IPVAT, PVAT>(TreatmentProcesses.GetPAllVATOfDb(conn));
        }
        /// Get: SSLV - Get
        /// <summary>
        /// Get a VAT based by identifier in a parc
        /// </summary>
        /// <param name="dbParc">Database name of the parc</param>
        /// <param name="idPVAT">VAT identifier</param>
        /// <returns>VAT selected, or null if does not exist</returns>
        public IPVAT GetPVATByIdOfDb(string dbParc, string idPVAT)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Converts the single PVAT from the process layer into its IPVAT form before returning
            // it.
            return ObjectConverter.GetOutObjectFromInObject<IPVAT, PVAT>(TreatmentProcesses.GetPVATByIdOfDb(conn, idPVAT));
        }
        /// Post: SSLV - SaveData
        /// <summary>
        /// Save a VAT in a parc, and all VAT rates according to the VAT sent in parameter
        /// </summary>
        /// <param name="dbParc">Database name of the parc</param>
        /// <param name="pVAT">vat to save</param>
        /// <returns>Identifier of the record created or updated</returns>
        public string SavePVATInDb(string dbParc, IPVAT pVAT)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // The IPVAT is handed on unchanged; saving its related rates is left to the process
            // layer.
            return TreatmentProcesses.SavePVATInDb(conn, pVAT);
        }
        /// Delete: SSLV - Delete
        /// <summary>
        /// Delete a VAT in a parc
        /// </summary>
        /// <param name="dbParc">Database name of the parc</param>
        /// <param name="idPVAT">Vat identifier to delete</param>
        /// <returns>True if record is deleted, else false</returns>
        public bool DeletePVATInDb(string dbParc, string idPVAT)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.DeletePVATInDb(conn, idPVAT);
        }
        /// Post: SSLV - SaveList
        /// <summary>
        /// Save a VAT list odf VAT in a parc
        /// </summary>
        /// <param name="dbParc">Database name of the parc</param>
        /// <param name="vatList">Vat list to save</param>
        /// <returns>List of identifiers of the records saved</returns>
        public List<string> SavePVATListInDb(string dbParc, List<IPVAT> vatList)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Returns the identifiers reported by the process layer for the saved list.
            return TreatmentProcesses.SavePVATListInDb(conn, vatList);
        }
        /// Get: SSLV - GetAllSelectedItem
        /// <summary>
        /// Get a list of VAT rates which idl is in the idl list parameter
        /// </summary>
        /// <param name="dbParc">Database name on the current parc</param>
        /// <param name="idPVATRatesList">List of identifiers to find in database</param>
        /// <returns>List of VAT rates corresponding</returns>
        public List<IPVATRates> GetAllPVATRatesFromIdListOfDb(string dbParc, List<string> idPVATRatesList)
        {
            // Starts as null and is filled only by the process call below; the converter receives
            // whatever that call returns.
            List<PVATRates> tmpListVatRates = null;
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Only rates whose identifiers are in idPVATRatesList are requested.
            tmpListVatRates = TreatmentProcesses.GetAllPVATRatesFromIdListOfDb(conn, idPVATRatesList);

            // Converts the concrete PVATRates list into the IPVATRates list the contract exposes.
            return ObjectConverter.GetListObjectsOutListFromInList<IPVATRates, PVATRates>(tmpListVatRates);
        }
        /// Get: SSLV - Gets
        /// <summary>
        /// Get all VAT rates of a parc
        /// </summary>
        /// <param name="dbParc">Database name of the parc</param>
        /// <returns>List of VAT rates</returns>
        public List<IPVATRates> GetAllPVATRatesOfDb(string dbParc)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IPVATRates, PVATRates>(TreatmentProcesses.GetAllPVATRatesOfDb(conn));
        }
        /// Get: SSLV - GetAllInPeriod extend DB 
        /// <summary>
        ///ご請求Sheet：Tous les taux ポストes à la maintenance ( ne récupère plus les taux des VAT supprimées)
        /// </summary>
        public List<IPVATRates> GetAllPVATRatesInPeriodOfDb(string dbParc, DateTime beginMaintenance)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // beginMaintenance is passed through unchanged; the period selection is made in the
            // process layer.
            return ObjectConverter.GetListObjectsOutListFromInList<IPVATRates, PVATRates>(TreatmentProcesses.GetAllPVATRatesInPeriodOfDb(conn, beginMaintenance));
        }
        /// Get: SSLV - GetById
        /// <summary>
        /// Get a VAT rate based on a VAT rate identified in parameter
        /// </summary>
        /// <param name="dbParc">Database name of the parc</param>
        /// <param name="idPVATRates">Identifier of the VAT rate to get</param>
        /// <returns>VAT rate slected</returns>
        public IPVATRates GetPVATRatesByIdOfDb(string dbParc, string idPVATRates)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Converts the single rate into its interface form before returning it.
            return ObjectConverter.GetOutObjectFromInObject<IPVATRates, PVATRates>(TreatmentProcesses.GetPVATRatesByIdOfDb(conn, idPVATRates));
        }
        /// Get: SSLV - GetAllListByIDVAT
        /// <summary>
        /// Get all VAT rates based on a vat identifier
        /// </summary>
        /// <param name="dbParc">Database name of the parc</param>
        /// <param name="idPVAT">Identifier of the VAT where rates are searched</param>
        /// <returns>List of VAT rates</returns>
        public List<IPVATRates> GetAllPVATRatesByIdPVATOfDb(string dbParc, string idPVAT)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Returns only the rates that belong to the given VAT identifier, converted to
            // interface objects.
            return ObjectConverter.GetListObjectsOutListFromInList<IPVATRates, PVATRates>(TreatmentProcesses.GetAllPVATRatesByIdPVATOfDb(conn, idPVAT));
        }
        /// Post: SSLV - SaveData
        /// <summary>
        /// Save a VAT rate in a parc
        /// </summary>
        /// <param name="dbParc">Database name of the parc</param>
        /// <param name="pVATRates">Vat rate to save</param>
        /// <returns>Identifier of the record created or updated</returns>
        public string SavePVATRatesInDb(string dbParc, IPVATRates pVATRates)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SavePVATRatesInDb(conn, pVATRates);
        }
        /// Delete: SSLV - Delete
        /// <summary>
        /// Delete a VAT rates in a parc
        /// </summary>
        /// <param name="dbParc">Database name of the parc</param>
        /// <param name="idPVATRates">Vat rate identifier to delete</param>
        /// <returns>True if record is deleted, else false</returns>
        public bool DeletePVATRatesInDb(string dbParc, string idPVATRates)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.DeletePVATRatesInDb(conn, idPVATRates);
        }
        #endregion

        #region ご依頼 - Demande

        /// Get: Messagerie - GetsByName
        /// <summary>
        /// Get all material request list in GPAO DB
        /// </summary>
        /// <param name="dbParc">Database name on the current parc</param>
        /// <returns>List of material request in GPAO DB</returns>
        public List<IRMaterialRequest> GetAllRMaterialRequestInDb(string dbParc)
        {
            AppConnectionString conn;
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Material requests are read from GPAO and converted to the interface type.
            return ObjectConverter.GetListObjectsOutListFromInList<IRMaterialRequest, RMaterialRequest>(TreatmentProcesses.GetAllRMaterialRequestInDb(conn));
        }
        /// Get: Messagerie - GetsByRefVehicle
        /// <summary>
        /// Get material request list in GPAO DB by Id vehicle
        /// </summary>
        /// <param name="dbParc">Database name on the current parc</param>
        /// <param name="idVehicle">Identifier of the vehicle for which Emails are researched</param>
        /// <returns>List of material request in GPAO DB</returns>
        public List<IRMaterialRequest> GetAllRMaterialRequestByIdVehicleInDb(string dbParc, string idVehicle)
        {
            AppConnectionString conn;
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IRMaterialRequest, RMaterialRequest>(TreatmentProcesses.GetAllRMaterialRequestByIdVehicleInDb(conn, idVehicle));
        }
        /// Get: Messagerie - GetsbyIsArchived
        /// <summary>
        /// Get material request list in GPAO DB by value of request perfermed
        /// </summary>
        /// <param name="dbParc">Database name on the current parc</param>
        /// <param name="requestPerformed">Value of request perfermed</param>
        /// <returns>List of material request in GPAO DB</returns>
        public List<IRMaterialRequest> GetAllRMaterialRequestByRequestPerformedInDb(string dbParc, bool requestPerformed)
        {
            AppConnectionString conn;
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // requestPerformed is passed as given, so the same method serves both performed and
            // pending requests.
            return ObjectConverter.GetListObjectsOutListFromInList<IRMaterialRequest, RMaterialRequest>(TreatmentProcesses.GetAllRMaterialRequestByRequestPerformedInDb(conn, requestPerformed));
        }

        /// Post: Messagerie - SaveList
        /// <summary>
        /// Save or update list of material request
        /// </summary>
        /// <param name="dbParc">Database name on the current parc</param>
        /// <param name="listMaterialRequest">List of material request to save</param>
        /// <returns>List of Identifier to give in output for update an output list in present</returns>
        public List<string> SaveListMaterialRequestInDb(string dbParc, List<IRMaterialRequest> listMaterialRequest)
        {
            AppConnectionString conn;
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The returned identifiers let the caller update its own list after the save.
            return TreatmentProcesses.SaveListMaterialRequest(conn, listMaterialRequest);
        }
        /// Delete: Messagerie - SaveList
        /// <summary>
        /// Delete material request list in GPAO DB
        /// </summary>
        /// <param name="dbParc">Database name on the current parc</param>
        /// <param name="listMaterialRequest">List of material request to delete</param>
        /// <returns>True if delete operation done, else False</returns>
        public bool DeleteListMaterialRequest(string dbParc, List<IRMaterialRequest> listMaterialRequest)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The whole list is handed to the process layer in one call, and a single bool is
            // returned for it.
            return TreatmentProcesses.DeleteListMaterialRequest(conn, listMaterialRequest);
        }

        #endregion 

        #region 依頼明細 - Vérification Maintenance
        /// Get: CheckListRepairOrder - GetById
        /// <summary>
        /// Get all CheckListRepairOrders list in GPAO DB
        /// </summary>
        /// <param name="dbParc">Database name on the current parc</param>
        /// <param name="idRepairOrder">Identifier of repair order for search</param>
        /// <returns>List of CCheckListRepairOrders in GPAO DB</returns>
        public List<ICCheckListRepairOrder> GetAllCCheckListRepairOrderByIdRepairOrderOfDb(string dbParc, string idRepairOrder)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Checklist rows are read from GPAO for a single repair order.
            return ObjectConverter.GetListObjectsOutListFromInList<ICCheckListRepairOrder, CCheckListRepairOrder>(TreatmentProcesses.GetAllCCheckListRepairOrderInDbByIdRepairorder(conn, idRepairOrder));
        }
        /// Get: CheckListRepairOrder - Get
        /// <summary>
        /// Get a check list based on routine which is check from solid BD implement in repair order
        /// </summary>
        /// <param name="dbParc">Database name on the current parc</param>
        /// <param name="idRepairOrder">Identifier of repair order to search</param>
        /// <param name="idDocument">Identifier of check list is save in Solid DB for each repair order</param>
        /// <returns>Result of the check list search</returns>
        public bool GetAllCCheckListRepairOrderInDbByIdRepairOrderAndIdDocument(string dbParc, string idRepairOrder, string idDocument)
        {
            AppConnectionString conn;
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Returns a bool, not a list: the result of the search for this repair order and
            // document pair.
            return TreatmentProcesses.GetAllCCheckListRepairOrderInDbByIdRepairOrderAndIdDocument(conn, idRepairOrder, idDocument);
        }
        /// Post: CheckListRepairOrder - Save
        /// <summary>
        /// Save CCheckList repair order in GPAO DB
        /// </summary>
        /// <param name="dbParc">Database name on the current parc</param>
        /// <param name="checkListRepairOrder">Check list concern to save</param>
        /// <returns>Unique ID of checklist register</returns>
        public string SaveCCheckListRepairOrderInDb(string dbParc, ICCheckListRepairOrder checkListRepairOrder)
        {
            AppConnectionString conn;
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Returns the identifier of the saved checklist entry.
            return TreatmentProcesses.SaveCCheckListRepairOrderInDb(conn, checkListRepairOrder);
        }
        /// <summary>
        /// Save all check list repair order in GPAO DB
        /// </summary>
        /// <param name="dbParc">Database name on the current parc</param>
        /// <param name="checkListRepairOrderList">Check list repair order concern to save</param>
        /// <returns>List ID of checklist register</returns>
        public List<string> SaveCCheckListRepairOrderListInDb(string dbParc, List<ICCheckListRepairOrder> checkListRepairOrderList)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Saves the whole list through one process call and returns the identifiers of the
            // records saved.
            return TreatmentProcesses.SaveCCheckListRepairOrderListInDb(conn, checkListRepairOrderList);
        }
        /// Delete: CheckListRepairOrder - Delete
        /// <summary>
        /// Delete CCheckList repair order in GPAO DB
        /// </summary>
        /// <param name="dbParc">Database name on the current parc</param>
        /// <param name="idRepairOrder">Check list order repair identifier concern to delete</param>
        /// <param name="idDocument">Identifier document of check list concern to delete</param>
        /// <returns>True si le enregistrement POSTe pour cette CCheckList de réparation a été supprimé</returns>
        public bool DeleteCCheckListRepairOrderInDb(string dbParc, string idRepairOrder, string idDocument)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // A checklist entry is identified by both the repair order and the document
            // identifier.
            return TreatmentProcesses.DeleteCCheckListRepairOrderInDb(conn, idRepairOrder, idDocument);
        }

        #endregion

        #region service FreeFieldTheme-FreeField-FreeFieldS

        #region FreeFieldTheme and FreeField service
        /// 依頼実績：フリー入力PVAT,モデルPVAT： gets
        /// <summary>
        /// Get the description of all FreeField of a database
        /// </summary>
        /// <param name="dbParc">Database name</param>
        /// <returns>The description of FreeField</returns>
        public List<IFreeField> GetAllFreeFieldByIdThemOfDb(string dbParc, string idFreeFieldTheme, bool isSolidParc)
        {
            AppConnectionString conn;

            // Always reads from GPAO; isSolidParc does not change the database chosen here.
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IFreeField, FreeField>(TreatmentProcesses.GetAllFreeFieldByIDFreeFielThemeOfDb(conn, idFreeFieldTheme));
        }
        /// 依頼実績：フリー入力PVAT,モデルPVAT： post
        /// <summary>
        /// Save or update a FreeField of a database
        /// </summary>
        /// <param name="dbParc">Database name</param>
        /// <param name="freeField">The FreeField description to save or update</param>
        /// <returns>Identifier of the FreeField saved or updated</returns>
        public string SaveFreeFieldInDb(string dbParc, IFreeField freeField)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Returns the identifier of the FreeField created or updated.
            return TreatmentProcesses.SaveFreeFieldInDb(conn, freeField);
        }
        /// 依頼実績：フリー入力PVAT,モデルPVAT： deletes
        /// <summary>
        /// Delete a FreeField of a database
        /// </summary>
        /// <param name="dbParc">Database name</param>
        /// <param name="idFreeField">The FreeField identifier to delete</param>
        /// <returns>True if FreeField is deleted, else False</returns>
        public bool DeleteFreeFieldInDb(string dbParc, string idFreeField, bool isSolidParc)
        {
            AppConnectionString conn;

            // The database depends on the flag: true selects the GPAO connection, false selects
            // the Solid one.
            if (isSolidParc)
            {
                conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            }
            else
            {
                conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            }
            // isSolidParc is also passed to the process layer along with the connection chosen
            // above.
            return TreatmentProcesses.DeleteFreeFieldInDb(conn, idFreeField, isSolidParc);
        }
        /// 依頼実績：フリー入力PVAT,モデルPVAT： gets
        /// <summary>
        /// Get list of theme free field for a specific material model
        /// </summary>
        /// <returns>List of theme fields defined</returns>
        public List<IFreeFieldTheme> GetAllFreeFieldThemeByMaterialModelOfDb(string dbParc, byte materialModel)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // materialModel is a byte and is passed on unchanged to select the themes.
            return ObjectConverter.GetListObjectsOutListFromInList<IFreeFieldTheme, FreeFieldTheme>(TreatmentProcesses.GetAllFreeFieldThemeByMaterialModelOfDb(conn, materialModel));
        }
        /// Get: フリー入力PVAT,モデルPVAT - Get
        public IFreeFieldTheme GetFreeFieldThemeByIdOfDb(string dbParc, string themeId)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Converts the single theme into its IFreeFieldTheme form.
            return ObjectConverter.GetOutObjectFromInObject<IFreeFieldTheme, FreeFieldTheme>(TreatmentProcesses.GetFreeFieldThemeByIdOfDb(conn, themeId));
        }
        /// Post: フリー入力PVAT,モデルPVAT - Save
        /// <summary>
        /// Save or update a theme free field in a parc
        /// </summary>
        /// <param name="dbParc">Database name</param>
        /// <param name="freeFieldTheme">Theme free field information</param>
        /// <returns>Identifier of the FreeFieldTheme saved or updated</returns>
        public string SaveFreeFieldThemeInDb(string dbParc, IFreeFieldTheme freeFieldTheme)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Returns the identifier of the theme saved or updated.
            return TreatmentProcesses.SaveFreeFieldThemeInDb(conn, freeFieldTheme);
        }
        /// Delete: フリー入力PVAT,モデルPVAT - Delete
        /// <summary>
        /// Delete a FreeFieldTheme of a database
        /// </summary>
        /// <param name="dbParc">Database name</param>
        /// <param name="idFreeFieldTheme">The FreeFieldTheme identifier concern by an parc material model to delete</param>
        /// <returns>True if FreeFieldTheme is deleted, else false</returns>
        public bool DeleteFreeFieldThemeInDb(string dbParc, string idFreeFieldTheme)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Theme deletion uses only the GPAO connection.
            return TreatmentProcesses.DeleteFreeFieldThemeInDb(conn, idFreeFieldTheme);
        }
        /// 依頼実績：フリー入力PVAT,モデルPVAT： gets
        /// <summary>
        /// Get all in database RFreeField For idMaterial
        /// </summary>
        /// <returns>List of theme fields defined</returns>
        public List<IRFreeField> GetAllRFreeFieldByIdMaterial(string dbParc, string idMaterial)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // RFreeField values are read from GPAO for one material identifier.
            return ObjectConverter.GetListObjectsOutListFromInList<IRFreeField, RFreeField>(TreatmentProcesses.GetAllRFreeFieldByIdMaterial(conn, idMaterial));
        }
        /// 依頼実績：フリー入力PVAT,モデルPVAT： post
        /// <summary>
        /// ご依頼 .. 依頼読み取りService - SaveModelPvatFreeEntryPvatModelPvatRead 
        /// Save or update a RFreeField For idMaterial
        /// </summary>
        /// <param name="dbParc">Database name</param>
        /// <param name="rFreeField">Free field information to save</param>
        /// <returns>Identifier of the created or updated RFreeField</returns>
        public string SaveRFreeFieldInDb(string dbParc, IRFreeField rFreeField)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Returns the identifier of the RFreeField created or updated.
            return TreatmentProcesses.SaveRFreeField(conn, rFreeField);
        }
        #endregion

        #region FreeFieldS service

        /// service FreeFieldS - in table dbo.FreeFieldS - ご依頼 - post
        /// <summary>
        /// Get the description of all FreeFieldS of a database
        /// </summary>
        /// <param name="dbSolid">Database name solid</param>
        /// <returns>The description of FreeField</returns>
        public List<IFreeFieldS> GetAllFreeFieldSOfDb(string dbSolid)
        {
            AppConnectionString conn;
            // The FreeFieldS methods take a Solid database name and always resolve the Solid
            // connection type, never GPAO.
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IFreeFieldS, FreeFieldS>(TreatmentProcesses.GetAllFreeFieldSOfDb(conn));
        }

        /// service FreeFieldS - in table dbo.FreeFieldS - ご依頼 - post
        /// <summary>
        /// Get the description of one or all FreeFieldS by idFreeFieldThemeS
        /// </summary>
        /// <param name="dbSolid">Database name solid</param>
        /// <param name="idFreeFieldThemeS">id FreeFieldThemeS</param>
        /// <returns>The description of FreeFieldS</returns>
        public List<IFreeFieldS> GetAllFreeFieldSByIdThemOfDb(string dbSolid, string idFreeFieldThemeS)
        {
            AppConnectionString conn;
            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // Returns the FreeFieldS entries for the given theme identifier, converted to
            // interface objects.
            return ObjectConverter.GetListObjectsOutListFromInList<IFreeFieldS, FreeFieldS>(TreatmentProcesses.GetAllFreeFieldSByIDFreeFielThemeSOfDb(conn, idFreeFieldThemeS));
        }

        /// service FreeFieldS - in table dbo.FreeFieldS - ご依頼 - post
        /// <summary>
        /// Save or update a FreeFieldS of a database
        /// </summary>
        /// <param name="dbSolid">Database name solid</param>
        /// <param name="freeFieldS">The FreeField description to save or update</param>
        /// <returns>Identifier of the FreeFieldS saved or updated</returns>
        public string SaveFreeFieldSInDb(string dbSolid, IFreeFieldS freeFieldS)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            // Saving goes to the Solid database, unlike FreeField, which is saved in GPAO.
            return TreatmentProcesses.SaveFreeFieldSInDb(conn, freeFieldS);
        }

        /// service FreeFieldS - in table dbo.FreeFieldS - ご依頼 - post
        /// <summary>
        /// Delete a FreeFieldS of a database
        /// </summary>
        /// <param name="dbSolid">Database name solid</param>
        /// <param name="idFreeFieldS">freeFieldS.Id concern to delete</param>
        /// <returns>True if FreeField is deleted, else False</returns>
        public bool DeleteFreeFieldSInDb(string dbSolid, string idFreeFieldS)
        {
            AppConnectionString conn;

            conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            // Deletion is made in the Solid database by the FreeFieldS identifier.
            return TreatmentProcesses.DeleteFreeFieldSInDb(conn, idFreeFieldS);
        }

        #endregion

        #endregion
    }
}

/*
 * Removes a vehicle and the records tied to it across two databases, the SolidDB session data and
 * the SolidParcDB fleet data, by resolving a connection string per database and handing each
 * deletion to a process object. DeleteVehicleList drives the whole cascade for each vehicle: first
 * the tacho, card, disk and MDTP updaters, then the per-table Delete and Update helpers, then the
 * vehicle row and finally its group. Connection state lives in static fields shared by every
 * instance. SetAppConnectionString must run first to set the base connection and empty the
 * database caches, which each GetConnectionStringForDatabase call then reads and may change
 * through ref. The delete and session process objects are likewise created once on first use and
 * reused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SL_ContractServicesTransport.Contracts;
using SoltaRix.Objects;
using SL_Tools.Connection;
using BriveVan.Processes;
using SL_Processes.Processes;

namespace RenteFen.Services
{
    public partial class DeleteService : IDeleteService, IDisposable
    {
        /// <summary>
        /// Created on first access and then reused; because the getter is static and writes
        /// _deleteProc, the single instance is shared by every DeleteService.
        /// </summary>
        private static DeleteProcesses DeleteProcesses
        {
            get
            {
                if (_deleteProc == null)
                {
                    _deleteProc = new DeleteProcesses();
                }

                return _deleteProc;
            }
        }

        /// <summary>
        /// Same lazy pattern as DeleteProcesses; every connection lookup in this class goes through
        /// the one SessionProcesses it holds.
        /// </summary>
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

        /// <summary>
        /// Reads and writes the static _connStr that SetAppConnectionString also assigns, so
        /// setting it on one instance changes the base connection for all instances and for every
        /// later lookup.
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

        /// <summary>
        /// A null or empty value returns without touching anything, keeping the previous connection
        /// and caches. A non-empty value builds a new base connection and starts both the
        /// per-database connection list and the database relation list empty, so no entry cached
        /// under the old base remains in them.
        /// </summary>
        public static void SetAppConnectionString(string connValue)
        {
            if (!string.IsNullOrEmpty(connValue))
            {
                _connStr = new AppConnectionString(connValue);
                _connDBList = new List<KeyValuePair<string, AppConnectionString>>();
                _relationsBetweenDB = new List<KeyValuePair<string, string>>();
            }
        }



        /// <summary>
        /// Resolves the SolidDB connection for the named database and lets DeleteProcesses store
        /// the delete trace record; the string it returns is passed straight through to the caller.
        /// </summary>
        public string SaveDeleteTraceUserInDB(MisaFen.IObjects.ITDTU dtuForDelete, string db)
        {
            AppConnectionString connStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            return DeleteProcesses.SaveDeleteTraceUserInDB(connStr, dtuForDelete);
        }

        /// <summary>
        /// Collects every tacho of the given vehicles, the source data of each tacho, the tacho
        /// files linked to that source data and the vehicles' calendar activities, then deletes the
        /// groups selected by the three flags. beginDateDel and endDateDel come back as set by
        /// InitialiserDateOfCalculRCalForCardDate from the activities found, overwriting the values
        /// the caller passed in.
        /// </summary>
        public void DeleteTachoOfVehicleList(string db, List<string> vehicleId, DateTime beginDate, DateTime endDate,
            ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteTacho,
            bool deleteTachosFile, bool deleteTachoActivities)
        {
            List<DSourceData> tmpSourceDataList = null;

            try
            {
                List<FTacho> tachosList = new List<FTacho>();

                List<DSourceData> sourceDataList = new List<DSourceData>();

                List<DTachoData> tachoDataList = new List<DTachoData>();

                List<TCalActivity> tCalActivitiesList = new List<TCalActivity>();

                DateTime rcalFirstDate = beginDateDel;
                DateTime rcalLastDate = endDateDel;
                BriveVan.Processes.VehicleTrpProcesses vehTrpProc = new BriveVan.Processes.VehicleTrpProcesses();

                // Resolved once and reused for every fetch and delete in this method, so all of
                // them go to the same SolidDB database.
                AppConnectionString connStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);


                tachosList = new List<FTacho>();
                // With a null or empty id list no tacho is fetched, tachosList stays empty, and
                // the source data and tacho file lists stay empty too, so the flagged deletes
                // below receive empty lists.
                if ((null != vehicleId) && vehicleId.Count > 0)
                {
                    tachosList = vehTrpProc.GetAllTachoByListVehicleId(connStr, vehicleId);
                }
                if ((null != tachosList) && (tachosList.Count > 0))
                {
                    sourceDataList = new List<DSourceData>();
                    // Source data is gathered tacho by tacho into one list, and a tacho returning
                    // null or nothing adds nothing. Example: three tachos yielding 2, 0 and 4 rows
                    // give a list of 6, and tacho files are then looked up for those 6 in a single
                    // call.
                    for (int i = 0; i < tachosList.Count; i++)
                    {
                        tmpSourceDataList = vehTrpProc.GetAllSourceDataByidTacho(connStr, tachosList[i].PkId);

                        if ((null != tmpSourceDataList) && (tmpSourceDataList.Count > 0))
                        {
                            sourceDataList.AddRange(tmpSourceDataList);
                        }
                    }

                    tachoDataList = vehTrpProc.GetTachoFileOfVehicle(connStr, sourceDataList);
                }

                // Activities are fetched for the vehicle ids even when no tacho was found, and are
                // sorted by BeginDate before being handed on, so the date helper receives them in
                // ascending order.
                tCalActivitiesList = vehTrpProc.GetAllTCalActivitiesList(connStr, vehicleId);
                tCalActivitiesList = tCalActivitiesList.OrderBy(tca => tca.BeginDate).ToList();

                vehTrpProc.InitialiserDateOfCalculRCalForCardDate(tCalActivitiesList, TCalActivity.BeginDateFullStr, TCalActivity.EndDateFullStr, ref beginDateDel, ref endDateDel);

                bool boolResult = false;

                // Consents tied to the vehicles are removed before the tacho rows themselves.
                if (deleteTacho)
                {
                    vehTrpProc.DeleteAllTConsentByVehicleID(connStr, vehicleId);

                    boolResult = vehTrpProc.DeleteTachoListInDb(connStr, tachosList);
                }

                // Source data rows go before the tacho file rows built from them; both lists are
                // the ones gathered above, so they are empty if no tacho was found.
                if (deleteTachosFile)
                {
                    boolResult = vehTrpProc.DeleteSourceDataListInDb(connStr, sourceDataList);

                    boolResult = vehTrpProc.DeleteTachoDataListInDb(connStr, tachoDataList);
                }

                if (deleteTachoActivities)
                {
                    boolResult = vehTrpProc.DeleteTCalActivityListInDb(connStr, tCalActivitiesList);
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type's full name, a newline, the failing method name followed
                // by "() ", the message and the stack trace, then rethrows to the caller.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

        }

        /// <summary>
        /// Runs the full deletion cascade one vehicle at a time, handling each vehicle's dependents
        /// before the vehicle row itself. A failure on any vehicle is logged and rethrown, which
        /// stops the loop, so vehicles earlier in the list stay processed and later ones are left
        /// untouched.
        /// </summary>
        public void DeleteVehicleList(string db, List<VehicleTrp> vehDeleted)
        {
            List<string> vehicleId = null;

            try
            {
                // beginDateDel and endDateDel go by ref into every Update/Delete call below and are
                // never reset between vehicles, so each call starts from whatever dates the previous
                // call left in them.
                DateTime beginDateDel = DateTime.MinValue;
                DateTime endDateDel = DateTime.MinValue;

                // Duplicate PkIds collapse to one entry, so a vehicle listed twice is processed
                // once; a null vehDeleted throws here and ends in the catch below.
                List<string> vehicleIdList = vehDeleted.Select(veh => veh.PkId).Distinct().ToList();

                for (int i = 0; ((null != vehicleIdList) && (i < vehicleIdList.Count)); i++)
                {
                    vehicleId = new List<string>();
                    vehicleId.Add(vehicleIdList[i]);

                    // The card, disk, MDTP and tacho steps run on a fresh DeleteService that is
                    // disposed at the end of each pass, while the remaining helpers run on this
                    // instance; both see the same static connection state. All four of those steps
                    // are called with MinValue begin and end dates and every boolean set to true.
                    using (DeleteService deltSrv = new DeleteService())
                    {
                        //Mise  jour pour Card 
                        deltSrv.UpdateCardsLinkedToVehicle(db, vehicleIdList[i], DateTime.MinValue, DateTime.MinValue, ref beginDateDel, ref endDateDel, true, true);

                        //Mise  jour pour D disques
                        deltSrv.UpdateDisksLinkedToVehicle(db, vehicleIdList[i], DateTime.MinValue, DateTime.MinValue, ref beginDateDel, ref endDateDel, true, true);

                        //Mise  jour pour D DataMdtp
                        deltSrv.UpdateMDTPLinkedToVehicle(db, vehicleIdList[i], DateTime.MinValue, DateTime.MinValue, ref beginDateDel, ref endDateDel, true, true);

                        //Mise  jour pour Tacho
                        deltSrv.DeleteTachoOfVehicle(db, vehicleIdList[i], DateTime.MinValue, DateTime.MinValue, ref beginDateDel, ref endDateDel, true, true, true, true);


                        //Mise  jour pour VehicleParc
                        bool deleteVehParc = DeleteVehicleParc(db, vehicleIdList[i]);

                        //Mise  jour pour AssociatedMaterial
                        DeleteAssociatedMaterial(db, vehicleIdList[i]);

                        //Mise  jour pour AccreditedCard
                        DeleteAccreditiveCard(db, vehicleIdList[i]);

                        //Mise  jour pour AggregateWarranty          
                        DeleteAggregateWarranty(db, vehicleIdList[i]);

                        //Mise  jour pour HardwareControl          
                        DeleteHardwareControle(db, vehicleIdList[i]);

                        //Mise  jour pour Insurance
                        DeleteInsurance(db, vehicleIdList[i]);

                        ///Mise à jour pour Other
                        DeleteOtherExpensesToDeleteVehicle(db, vehicleIdList[i]);

                        ///Mise à jour pour Maintenance
                        DeleteMaintenanceContract(db, vehicleIdList[i]);

                        ///Mise à jour pour Tank
                        DeleteTank(db, vehicleIdList[i]);

                        ///Mise à jour pour Immobilization
                        DeleteImmobilization(db, vehicleIdList[i]);

                        ///Mise à jour pour Sinister
                        DeleteSinister(db, vehicleIdList[i]);

                        ///Mise à jour pour RCalDatasMaterial
                        DeleteRCalDatasMaterial(db, vehicleIdList[i]);

                        ///Mise à jour pour KilometerCostCalcul
                        DeleteKilometerCostCalcul(db, vehicleIdList[i]);

                        ///Mise à jour pour Document
                        DeleteDocumentByID_Target(db, vehicleIdList[i]);

                        ///Mise à jour pour FuelLine
                        UpdateFuelLine(db, vehicleIdList[i]);

                        ///Mise à jour pour GateLine
                        UpdateGateLine(db, vehicleIdList[i]);

                        ///Mise à jour pour KilometerCostCalcul
                        UpdateKilometerCostCalcul(db, vehicleIdList[i]);

                        ///Mise à jour pour BusinessLine
                        UpdateBusinessLine(db, vehicleIdList[i]);

                        ///Mise à jour pour OtherExpense
                        UpdateOtherExpenses(db, vehicleIdList[i]);

                        ///Mise à jour pour Maintenance
                        DeleteMaintenance(db, vehicleIdList[i]);

                        ///Mise à jour pour PeriodKilometerData
                        UpdatePeriodKilometerData(db, vehicleIdList[i]);

                        ///Mise à jour pour WorkingTimesCalcul
                        UpdateWorkingTimesCalcul(db, vehicleIdList[i]);

                        //Mise  jour pour l'objet
                        bool deleteVeh = DeleteVehicleTrp(db, vehicleIdList[i]);

                        //Suppression du VehicleGroup
                        if (deleteVeh)
                        {
                            // The group is removed only when DeleteVehicleTrp reports success, so
                            // if the vehicle was not found or its id is empty, the false result
                            // leaves the group in place.
                            DeleteVehicleGroup(db, vehicleIdList[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Same logging format as in DeleteTachoOfVehicleList before the rethrow.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Returns false for an empty id or for a vehicle that GetById cannot find, and otherwise
        /// the result of the delete by PkId. Documents targeting the vehicle are removed first,
        /// even when the vehicle lookup then finds nothing.
        /// </summary>
        public bool DeleteVehicleTrp(string db, string vehiclePkId)
        {
            bool boolResult = false;
            AppConnectionString connStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            if (!string.IsNullOrEmpty(vehiclePkId))
            {
                ///Delete Document
                DeleteDocumentByID_Target(db, vehiclePkId);

                BriveVan.Processes.VehicleTrpProcesses vehTrpProc = new BriveVan.Processes.VehicleTrpProcesses();
                VehicleTrp vehicleDel = vehTrpProc.GetById(connStr, vehiclePkId);

                if (null != vehicleDel)
                {
                    boolResult = vehTrpProc.DeleteVehicleTrpById(connStr, vehicleDel.PkId);
                }
            }

            return boolResult;
        }

        /// <summary>
        /// Looks the parc record up with both the SolidDB and SolidParcDB connections but deletes
        /// it through the SolidParcDB one only, returning false when the id is empty or nothing is
        /// found.
        /// </summary>
        public bool DeleteVehicleParc(string db, string vehiclePkId)
        {
            bool boolResult = false;
            AppConnectionString connStrSessionData = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            if (!string.IsNullOrEmpty(vehiclePkId))
            {
                BriveVan.Processes.VehicleParcProcesses vehParcProc = new BriveVan.Processes.VehicleParcProcesses();
                VehicleParc vehParcDel = vehParcProc.GetVehicleParcById(connStrSessionData, connStrParc, vehiclePkId);

                if (null != vehParcDel)
                {
                    boolResult = vehParcProc.DeleteVehicleParcById(connStrParc, vehParcDel.PkId);
                }
            }

            return boolResult;
        }

        public bool DeleteVehicleGroup(string db, string vehiclePkId)
        {
            bool boolResult = false;
            AppConnectionString connStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            if (!string.IsNullOrEmpty(vehiclePkId))
            {
                BriveVan.Processes.VehicleTrpProcesses vehTrpProc = new BriveVan.Processes.VehicleTrpProcesses();
                boolResult = vehTrpProc.DeleteVehicleGroupById(connStr, vehiclePkId);
            }

            return boolResult;
        }

        /// <summary>
        /// Unlike its neighbours, this passes the id to the process without an empty check and
        /// returns whatever the process reports, against the SolidParcDB connection.
        /// </summary>
        public bool DeleteAssociatedMaterial(string db, string vehiclePkId)
        {
            bool boolResult = false;
            BriveVan.Processes.VehicleTrpProcesses vehTrpProc = new BriveVan.Processes.VehicleTrpProcesses();
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            boolResult = vehTrpProc.DeleteAssociatedMaterialForMaterialIdInDb(connStrParc, vehiclePkId);
            return boolResult;
        }

        /// <summary>
        /// Fetches the vehicle's accredited cards from the SolidParcDB database, converts them to
        /// the interface list the delete call takes, and deletes them in one call. Returns false
        /// when nothing is found or when the conversion yields no items.
        /// </summary>
        public bool DeleteAccreditiveCard(string db, string vehiclePkId)
        {
            bool boolResult = false;
            BriveVan.Processes.ApplicationParcProcesses appParcProc = new BriveVan.Processes.ApplicationParcProcesses();
            AppConnectionString connStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            List<FAccreditedCard> faccreditedCardsList = new List<FAccreditedCard>();
            faccreditedCardsList = appParcProc.GetAllAccreditedCardByMaterialIdOfDb(connStr, vehiclePkId);

            if ((null != faccreditedCardsList) && (faccreditedCardsList.Count > 0))
            {
                List<MisaFen.IObjects.IFAccreditedCard> faccreditedCardsListFinal = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IFAccreditedCard, FAccreditedCard>(faccreditedCardsList);

                if ((null != faccreditedCardsListFinal) && (faccreditedCardsListFinal.Count > 0))
                {
                    boolResult = appParcProc.DeleteAccreditedCardListInDb(connStr, faccreditedCardsListFinal);
                }

            }

            return boolResult;
        }

        /// <summary>
        /// Same fetch, convert and delete sequence as DeleteAccreditiveCard, applied to aggregate
        /// warranties; returns false when the vehicle has none.
        /// </summary>
        public bool DeleteAggregateWarranty(string db, string vehiclePkId)
        {
            bool boolResult = false;
            BriveVan.Processes.ApplicationParcProcesses appParcProc = new BriveVan.Processes.ApplicationParcProcesses();
            AppConnectionString connStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            List<FAggregateWarranty> fAggregateWarrantyList = new List<FAggregateWarranty>();
            fAggregateWarrantyList = appParcProc.GetAllAggregateWarrantyByMaterialIdOfDb(connStr, vehiclePkId);

            if ((null != fAggregateWarrantyList) && (fAggregateWarrantyList.Count > 0))
            {
                List<MisaFen.IObjects.IFAggregateWarranty> fAggregateWarrantyListFinal = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IFAggregateWarranty, FAggregateWarranty>(fAggregateWarrantyList);

                if ((null != fAggregateWarrantyListFinal) && (fAggregateWarrantyListFinal.Count > 0))
                {
                    boolResult = appParcProc.DeleteAggregateWarrantyListInDb(connStr, fAggregateWarrantyListFinal);
                }

            }

            return boolResult;
        }

        /// <summary>
        /// Hardware controls are fetched through VehicleParcProcesses rather than
        /// ApplicationParcProcesses, but follow the same convert-then-delete steps and return false
        /// when the vehicle has none.
        /// </summary>
        public bool DeleteHardwareControle(string db, string vehiclePkId)
        {
            bool boolResult = false;
            BriveVan.Processes.VehicleParcProcesses vehicleParcProc = new BriveVan.Processes.VehicleParcProcesses();
            AppConnectionString connStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            List<HardwareControl> hardwareControlsList = new List<HardwareControl>();
            hardwareControlsList = vehicleParcProc.GetAllHardwareControlOfVehicle(connStr, vehiclePkId);

            if ((null != hardwareControlsList) && (hardwareControlsList.Count > 0))
            {
                List<MisaFen.IObjects.IHardwareControl> hardwareControlsListFinal = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IHardwareControl, HardwareControl>(hardwareControlsList);

                if ((null != hardwareControlsListFinal) && (hardwareControlsListFinal.Count > 0))
                {
                    boolResult = vehicleParcProc.DeleteHardwareControlListInDb(connStr, hardwareControlsListFinal);
                }
            }

            return boolResult;
        }
    }
}

/*
 * Detaches or deletes the records tied to one vehicle or material id before that vehicle is
 * removed. Most methods resolve a SolidParcDB connection for the named database through
 * SessionProcesses, using the shared MyConnectionString, _connDBList and _relationsBetweenDB
 * fields. Delete methods load the linked rows, convert them to the MisaFen interface types, hand
 * the list to a process class for deletion and return a Boolean. Update methods clear the row's
 * link field instead, save the rows and return the strings that the save call returns.
 * DeleteMaintenance also calls DeleteDocumentByID_Target, which uses a FenvaRo connection, for
 * each maintenance it removes.
 */
#region Using directives
using System;
using System.Collections.Generic;

using SL_ToolsSLV.Constants;
using SL_ContractServicesTransport.Contracts;

using SL_Tools.Connection;
using SL_Tools.Conversion;

using SoltaRix.Objects;

using BriveVan.Processes;
using SL_Processes.Processes;


using MisaFen.IObjects;
#endregion

namespace RenteFen.Services
{
    public partial class DeleteService : IDeleteService, IDisposable
    {
        #region IDeleteService Members

        #region DeleteService

        /// <summary>
        /// Deletes every insurance that GetAllInsuranceByMaterialIdOfDb returns for vehiclePkId.
        /// Returns false when no row is found, when the conversion gives nothing, or when the
        /// process call returns false, so a false result alone does not tell "nothing to delete"
        /// from a failed delete.
        /// </summary>
        public Boolean DeleteInsurance(String db, String vehiclePkId)
        {
            Boolean isDeleted = false;
            VehicleParcProcesses p_VehicleParcProcesses = new VehicleParcProcesses();
            // _connDBList and _relationsBetweenDB are passed by ref, so this call may replace
            // those shared fields, and every later call on the same service instance sees the
            // replaced values. Each method in this file repeats the lookup for its own call.
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<Insurance> _ListInsurancesByIdVehicle = new List<Insurance>();
            // The fetched list replaces the local one and may be null, which is why the next test
            // checks for null as well as for a count.
            _ListInsurancesByIdVehicle = p_VehicleParcProcesses.GetAllInsuranceByMaterialIdOfDb(appConnectionStringCal, vehiclePkId);
            // A null or empty result skips the conversion and the delete, and the method returns
            // its initial false.
            if (_ListInsurancesByIdVehicle != null && _ListInsurancesByIdVehicle.Count > 0)
            {
                // The process layer takes lists of the MisaFen interface types, so the SoltaRix
                // objects are converted first. A null or empty converter result is treated the
                // same as finding no rows.
                List<MisaFen.IObjects.IInsurance> _ListIInsuranceByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IInsurance, Insurance>(_ListInsurancesByIdVehicle);
                if (_ListIInsuranceByIdVehicle != null && _ListIInsuranceByIdVehicle.Count > 0)
                {
                    // The delete call's Boolean becomes the method's result without any further
                    // check.
                    isDeleted = p_VehicleParcProcesses.DeleteInsuranceListInDb(appConnectionStringCal, _ListIInsuranceByIdVehicle);
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Keeps the insurances but unlinks them from the vehicle by clearing ID_Material and
        /// saving them. Returns an empty list when no insurance is found; otherwise it returns
        /// whatever SaveInsuranceListInDb returns.
        /// </summary>
        public List<String> UpdateInsurance(String db, String vehiclePkId)
        {
            List<String> isUpdated = new List<String>();
            VehicleParcProcesses p_VehicleParcProcesses = new VehicleParcProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<Insurance> _ListInsurancesByIdVehicle = new List<Insurance>();
            _ListInsurancesByIdVehicle = p_VehicleParcProcesses.GetAllInsuranceByMaterialIdOfDb(appConnectionStringCal, vehiclePkId);
            if (_ListInsurancesByIdVehicle != null && _ListInsurancesByIdVehicle.Count > 0)
            {
                // Sets ID_Material to a C# null literal, while the other Update methods here
                // assign EmptyValues.STRING_TO_NULL. The change is made before conversion, so the
                // list passed to the save is built from the changed objects.
                _ListInsurancesByIdVehicle.ForEach(il => il.ID_Material = null);

                List<MisaFen.IObjects.IInsurance> _ListIInsuranceByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IInsurance, Insurance>(_ListInsurancesByIdVehicle);
                if (_ListIInsuranceByIdVehicle != null && _ListIInsuranceByIdVehicle.Count > 0)
                {
                    // The save result replaces the empty list created at the start, and it is
                    // returned to the caller unchanged.
                    isUpdated = p_VehicleParcProcesses.SaveInsuranceListInDb(appConnectionStringCal, _ListIInsuranceByIdVehicle);
                }
            }
            return isUpdated;
        }

        /// <summary>
        /// Deletes the maintenance contracts that GetAllMaintenanceContractByMaterialIdOfDb returns
        /// for vehiclePkId, using TreatmentProcesses for both the fetch and the delete. It follows
        /// the same false-on-empty rule as DeleteInsurance.
        /// </summary>
        public Boolean DeleteMaintenanceContract(String db, String vehiclePkId)
        {
            Boolean isDeleted = false;
            TreatmentProcesses p_TreatmentProcesses = new TreatmentProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<MaintenanceContract> _listMaintenanceContractsByVehicleId = new List<MaintenanceContract>();
            _listMaintenanceContractsByVehicleId = p_TreatmentProcesses.GetAllMaintenanceContractByMaterialIdOfDb(appConnectionStringCal, vehiclePkId);
            if (_listMaintenanceContractsByVehicleId != null && _listMaintenanceContractsByVehicleId.Count > 0)
            {
                // The second generic argument is fully qualified as
                // SoltaRix.Objects.MaintenanceContract. It must match the element type of the
                // fetched list for the conversion to compile.
                List<MisaFen.IObjects.IMaintenanceContract> _listIMaintenanceContractsByVehicleId = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IMaintenanceContract, SoltaRix.Objects.MaintenanceContract>(_listMaintenanceContractsByVehicleId);
                if (_listIMaintenanceContractsByVehicleId != null && _listIMaintenanceContractsByVehicleId.Count > 0)
                {
                    isDeleted = p_TreatmentProcesses.DeleteMaintenanceContractListInDb(appConnectionStringCal, _listIMaintenanceContractsByVehicleId);
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Deletes the tanks that GetAllTankByMaterialId returns for vehiclePkId through
        /// ApplicationParcProcesses, with the same fetch, convert and delete pattern and a false
        /// result when no tank is found.
        /// </summary>
        public Boolean DeleteTank(String db, String vehiclePkId)
        {
            Boolean isDeleted = false;
            ApplicationParcProcesses p_ApplicationParcProcesses = new ApplicationParcProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<Tank> _ListTanksByIdVehicle = new List<Tank>();
            _ListTanksByIdVehicle = p_ApplicationParcProcesses.GetAllTankByMaterialId(appConnectionStringCal, vehiclePkId);
            if (_ListTanksByIdVehicle != null && _ListTanksByIdVehicle.Count > 0)
            {
                List<MisaFen.IObjects.ITank> _ListITanksByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.ITank, SoltaRix.Objects.Tank>(_ListTanksByIdVehicle);
                if (_ListITanksByIdVehicle != null && _ListITanksByIdVehicle.Count > 0)
                {
                    isDeleted = p_ApplicationParcProcesses.DeleteTankListInDb(appConnectionStringCal, _ListITanksByIdVehicle);
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Deletes the other-expense rows that GetAllOtherExpensesFromMaterialIdOfDb returns for
        /// vehiclePkId. UpdateOtherExpenses fetches the same rows and unlinks them instead of
        /// removing them.
        /// </summary>
        public Boolean DeleteOtherExpensesToDeleteVehicle(String db, String vehiclePkId)
        {
            Boolean isDeleted = false;
            ApplicationParcProcesses p_ApplicationParcProcesses = new ApplicationParcProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<OtherExpense> _ListOtherExpensesByIdVehicle = new List<OtherExpense>();
            _ListOtherExpensesByIdVehicle = p_ApplicationParcProcesses.GetAllOtherExpensesFromMaterialIdOfDb(appConnectionStringCal, vehiclePkId);
            if (_ListOtherExpensesByIdVehicle != null && _ListOtherExpensesByIdVehicle.Count > 0)
            {
                List<MisaFen.IObjects.IOtherExpenses> _ListIOtherExpensesByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IOtherExpenses, SoltaRix.Objects.OtherExpense>(_ListOtherExpensesByIdVehicle);
                if (_ListIOtherExpensesByIdVehicle != null && _ListIOtherExpensesByIdVehicle.Count > 0)
                {
                    isDeleted = p_ApplicationParcProcesses.DeleteOtherExpenseListInDb(appConnectionStringCal, _ListIOtherExpensesByIdVehicle);
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Deletes the immobilizations returned for materialID. This parameter fills the same role
        /// that vehiclePkId fills in the other methods, and it is passed to
        /// GetAllImmobilizationByMaterialIdOfDb.
        /// </summary>
        public Boolean DeleteImmobilization(String db, String materialID)
        {
            Boolean isDeleted = false;
            TreatmentProcesses p_TreatmentProcesses = new TreatmentProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<RImmobilization> _listImmobilizationsByVehicleId = new List<RImmobilization>();
            _listImmobilizationsByVehicleId = p_TreatmentProcesses.GetAllImmobilizationByMaterialIdOfDb(appConnectionStringCal, materialID);
            if (_listImmobilizationsByVehicleId != null && _listImmobilizationsByVehicleId.Count > 0)
            {
                List<MisaFen.IObjects.IRImmobilization> _listIImmobilizationsByVehicleId = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IRImmobilization, SoltaRix.Objects.RImmobilization>(_listImmobilizationsByVehicleId);
                if (_listIImmobilizationsByVehicleId != null && _listIImmobilizationsByVehicleId.Count > 0)
                {
                    isDeleted = p_TreatmentProcesses.DeleteImmobilizationListInDb(appConnectionStringCal, _listIImmobilizationsByVehicleId);
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Uses a single process call that deletes by material id, with no fetch or conversion
        /// first. The result is whatever that call returns, so it can be false even when nothing
        /// was linked.
        /// </summary>
        public Boolean DeleteRCalDatasMaterial(String db, String materialId)
        {
            Boolean isDeleted = false;
            TreatmentProcesses p_TreatmentProcesses = new TreatmentProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            isDeleted = p_TreatmentProcesses.DeleteeRCalDatasMaterialByMaterialIdInDb(appConnectionStringCal, materialId);
            return isDeleted;
        }

        /// <summary>
        /// Deletes kilometer cost rows by material id in one TreatmentProcesses call, passing true
        /// as the extra Boolean argument. UpdateKilometerCostCalcul unlinks the same kind of rows
        /// instead of deleting them.
        /// </summary>
        public Boolean DeleteKilometerCostCalcul(String db, String materialId)
        {
            Boolean isDeleted = false;
            TreatmentProcesses p_TreatmentProcesses = new TreatmentProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            isDeleted = p_TreatmentProcesses.DeleteKilometerCostCalculMaterialIdInDb(appConnectionStringCal, materialId, true);
            return isDeleted;
        }

        /// <summary>
        /// A null or empty iD_Target returns false right away, without resolving a connection. This
        /// is the only method here that asks for the FenvaRo database type, and it calls
        /// ApplicationProcesses statically instead of creating a process instance.
        /// </summary>
        public Boolean DeleteDocumentByID_Target(String db, String iD_Target)
        {
            Boolean isDeleted = false;
            if (!String.IsNullOrEmpty(iD_Target))
            {
                AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
                isDeleted = ApplicationProcesses.DeleteDocumentByID_Target(appConnectionStringCal, iD_Target);
            }
            return isDeleted;
        }

        /// <summary>
        /// Deletes the sinisters that GetAllSinistersByIdHardwareOfDb returns for vehiclePkId. It
        /// returns false when none are found or when the delete call returns false.
        /// </summary>
        public Boolean DeleteSinister(String db, String vehiclePkId)
        {
            Boolean isDeleted = false;
            ApplicationParcProcesses p_ApplicationParcProcesses = new ApplicationParcProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<Sinister> _ListSinistersByIdVehicle = new List<Sinister>();
            _ListSinistersByIdVehicle = p_ApplicationParcProcesses.GetAllSinistersByIdHardwareOfDb(appConnectionStringCal, vehiclePkId);
            if (_ListSinistersByIdVehicle != null && _ListSinistersByIdVehicle.Count > 0)
            {
                List<MisaFen.IObjects.ISinister> _ListISinistersByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.ISinister, SoltaRix.Objects.Sinister>(_ListSinistersByIdVehicle);
                if (_ListISinistersByIdVehicle != null && _ListISinistersByIdVehicle.Count > 0)
                {
                    isDeleted = p_ApplicationParcProcesses.DeleteSinisterListInDb(appConnectionStringCal, _ListISinistersByIdVehicle);
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Unlinks the vehicle's sinisters by setting ID_Hardware to EmptyValues.STRING_TO_NULL and
        /// saving them. Returns an empty list when nothing is found; otherwise it returns the
        /// strings from SaveSinisterListInDb.
        /// </summary>
        public List<String> UpdateSinister(String db, String vehiclePkId)
        {
            List<String> isUpdated = new List<String>();
            ApplicationParcProcesses p_ApplicationParcProcesses = new ApplicationParcProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<Sinister> _ListSinistersByIdVehicle = new List<Sinister>();
            _ListSinistersByIdVehicle = p_ApplicationParcProcesses.GetAllSinistersByIdHardwareOfDb(appConnectionStringCal, vehiclePkId);
            if (_ListSinistersByIdVehicle != null && _ListSinistersByIdVehicle.Count > 0)
            {
                // The link field is changed on the fetched objects before conversion, so the
                // converted list passed to the save is built from the changed objects.
                _ListSinistersByIdVehicle.ForEach(sl => sl.ID_Hardware = EmptyValues.STRING_TO_NULL);

                List<MisaFen.IObjects.ISinister> _ListISinistersByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.ISinister, SoltaRix.Objects.Sinister>(_ListSinistersByIdVehicle);
                if (_ListISinistersByIdVehicle != null && _ListISinistersByIdVehicle.Count > 0)
                {
                    isUpdated = p_ApplicationParcProcesses.SaveSinisterListInDb(appConnectionStringCal, _ListISinistersByIdVehicle);
                }
            }
            return isUpdated;
        }

        /// <summary>
        /// Unlinks the gate lines fetched by vehicle id, clearing ID_Vehicle and saving them
        /// through TreatmentProcesses. Returns an empty list when no gate line matches.
        /// </summary>
        public List<String> UpdateGateLine(String db, String vehiclePkId)
        {
            List<String> isUpdated = new List<String>();
            TreatmentProcesses p_TreatmentProcesses = new TreatmentProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<GateLine> _ListGatelinesByIdVehicle = new List<GateLine>();
            _ListGatelinesByIdVehicle = p_TreatmentProcesses.GetAllGateLineByVehicleIdOfDb(appConnectionStringCal, vehiclePkId);
            if (_ListGatelinesByIdVehicle != null && _ListGatelinesByIdVehicle.Count > 0)
            {
                _ListGatelinesByIdVehicle.ForEach(gl => gl.ID_Vehicle = EmptyValues.STRING_TO_NULL);

                List<MisaFen.IObjects.IGateLine> _ListIGatelinesByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IGateLine, SoltaRix.Objects.GateLine>(_ListGatelinesByIdVehicle);
                if (_ListIGatelinesByIdVehicle != null && _ListIGatelinesByIdVehicle.Count > 0)
                {
                    isUpdated = p_TreatmentProcesses.SaveGateLineListInDb(appConnectionStringCal, _ListIGatelinesByIdVehicle);
                }
            }
            return isUpdated;
        }

        /// <summary>
        /// Unlinks the fuel lines fetched by vehicle id, clearing ID_Vehicle and saving them.
        /// Returns an empty list when there are none.
        /// </summary>
        public List<String> UpdateFuelLine(String db, String vehiclePkId)
        {
            List<String> isUpdated = new List<String>();
            TreatmentProcesses p_TreatmentProcesses = new TreatmentProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<FuelLine> _ListFuellinesByIdVehicle = new List<FuelLine>();
            // Unlike the other fetches here, this one takes a third Boolean argument, passed as
            // false.
            _ListFuellinesByIdVehicle = p_TreatmentProcesses.GetAllFuelLineByVehicleIdOfDb(appConnectionStringCal, vehiclePkId, false);
            if (_ListFuellinesByIdVehicle != null && _ListFuellinesByIdVehicle.Count > 0)
            {
                _ListFuellinesByIdVehicle.ForEach(fl => fl.ID_Vehicle = EmptyValues.STRING_TO_NULL);

                List<MisaFen.IObjects.IFuelLine> _ListIFuellinesByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IFuelLine, SoltaRix.Objects.FuelLine>(_ListFuellinesByIdVehicle);
                if (_ListIFuellinesByIdVehicle != null && _ListIFuellinesByIdVehicle.Count > 0)
                {
                    isUpdated = p_TreatmentProcesses.SaveFuelLineListInDb(appConnectionStringCal, _ListIFuellinesByIdVehicle);
                }
            }
            return isUpdated;
        }

        /// <summary>
        /// Unlinks the period kilometer data rows found for vehiclePkId by clearing ID_Material,
        /// then saves them with SavePeriodKilometerDataListInDb. Returns an empty list when no rows
        /// are found.
        /// </summary>
        public List<String> UpdatePeriodKilometerData(String db, String vehiclePkId)
        {
            List<String> isUpdated = new List<String>();
            TreatmentProcesses p_TreatmentProcesses = new TreatmentProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<RPeriodKilometerData> _ListRPeriodsKilometerDataByIdVehicle = new List<RPeriodKilometerData>();
            _ListRPeriodsKilometerDataByIdVehicle = p_TreatmentProcesses.GetAllPeriodKilometerDataByMaterialIdOfDb(appConnectionStringCal, vehiclePkId);
            if (_ListRPeriodsKilometerDataByIdVehicle != null && _ListRPeriodsKilometerDataByIdVehicle.Count > 0)
            {
                _ListRPeriodsKilometerDataByIdVehicle.ForEach(pkd => pkd.ID_Material = EmptyValues.STRING_TO_NULL);

                List<MisaFen.IObjects.IRPeriodKilometerData> _ListIRPeriodsKilometerDataByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IRPeriodKilometerData, SoltaRix.Objects.RPeriodKilometerData>(_ListRPeriodsKilometerDataByIdVehicle);
                if (_ListIRPeriodsKilometerDataByIdVehicle != null && _ListIRPeriodsKilometerDataByIdVehicle.Count > 0)
                {
                    isUpdated = p_TreatmentProcesses.SavePeriodKilometerDataListInDb(appConnectionStringCal, _ListIRPeriodsKilometerDataByIdVehicle);
                }
            }
            return isUpdated;
        }

        /// <summary>
        /// Unlinks the kilometer cost rows whose ID_Material equals vehiclePkId and returns the
        /// strings from SaveKilometerCostListInDb, or an empty list when nothing matches.
        /// </summary>
        public List<String> UpdateKilometerCostCalcul(String db, String vehiclePkId)
        {
            List<String> isUpdated = new List<String>();
            TreatmentProcesses p_TreatmentProcesses = new TreatmentProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<KilometerCostCalcul> _ListKilometerCostCalculsByIdVehicle = new List<KilometerCostCalcul>();
            _ListKilometerCostCalculsByIdVehicle = p_TreatmentProcesses.GetAllKilometerCostCalculOfDb(appConnectionStringCal);
            // Unlike the other updates, this loads every kilometer cost row of the database and
            // keeps those whose ID_Material equals vehiclePkId by ordinal, case-sensitive string
            // equality. A null table result is not filtered, and the test below skips it.
            if (_ListKilometerCostCalculsByIdVehicle != null)
                _ListKilometerCostCalculsByIdVehicle = _ListKilometerCostCalculsByIdVehicle.FindAll(kcc => kcc.ID_Material == vehiclePkId);
            if (_ListKilometerCostCalculsByIdVehicle != null && _ListKilometerCostCalculsByIdVehicle.Count > 0)
            {
                // Runs only on the filtered rows. For example, if the table holds three rows and
                // two have ID_Material "V1", a call with "V1" clears and saves those two, and the
                // third row is never passed to the save.
                _ListKilometerCostCalculsByIdVehicle.ForEach(kcc => kcc.ID_Material = EmptyValues.STRING_TO_NULL);

                List<MisaFen.IObjects.IKilometerCostCalcul> _ListIKilometerCostCalculsByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IKilometerCostCalcul, SoltaRix.Objects.KilometerCostCalcul>(_ListKilometerCostCalculsByIdVehicle);
                if (_ListIKilometerCostCalculsByIdVehicle != null && _ListIKilometerCostCalculsByIdVehicle.Count > 0)
                {
                    isUpdated = p_TreatmentProcesses.SaveKilometerCostListInDb(appConnectionStringCal, _ListIKilometerCostCalculsByIdVehicle);
                }
            }
            return isUpdated;
        }

        /// <summary>
        /// Unlinks business lines fetched by ID_Hardware, clearing that field through
        /// VehicleTrpProcesses and saving them. Returns an empty list when none are found.
        /// </summary>
        public List<String> UpdateBusinessLine(String db, String vehiclePkId)
        {
            List<String> isUpdated = new List<String>();
            VehicleTrpProcesses p_VehicleTrpProcesses = new VehicleTrpProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<BusinessLine> _ListBusinessLinesByIdVehicle = new List<BusinessLine>();
            _ListBusinessLinesByIdVehicle = p_VehicleTrpProcesses.GetAllBusinessLineByIdHardwareOfDb(appConnectionStringCal, vehiclePkId);
            if (_ListBusinessLinesByIdVehicle != null && _ListBusinessLinesByIdVehicle.Count > 0)
            {
                _ListBusinessLinesByIdVehicle.ForEach(bl => bl.ID_Hardware = EmptyValues.STRING_TO_NULL);

                List<MisaFen.IObjects.IBusinessLine> _ListIBusinessLinesByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IBusinessLine, SoltaRix.Objects.BusinessLine>(_ListBusinessLinesByIdVehicle);
                if (_ListIBusinessLinesByIdVehicle != null && _ListIBusinessLinesByIdVehicle.Count > 0)
                {
                    isUpdated = p_VehicleTrpProcesses.SaveBusinessLineListInDb(appConnectionStringCal, _ListIBusinessLinesByIdVehicle);
                }
            }
            return isUpdated;
        }

        /// <summary>
        /// Fetches the same business lines as UpdateBusinessLine but deletes them instead of
        /// unlinking them. It returns false when none exist.
        /// </summary>
        public Boolean DeleteBusinessLine(String db, String vehiclePkId)
        {
            Boolean isDeleted = false;
            VehicleTrpProcesses p_VehicleTrpProcesses = new VehicleTrpProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<BusinessLine> _ListBusinessLinesByIdVehicle = new List<BusinessLine>();
            _ListBusinessLinesByIdVehicle = p_VehicleTrpProcesses.GetAllBusinessLineByIdHardwareOfDb(appConnectionStringCal, vehiclePkId);
            if (_ListBusinessLinesByIdVehicle != null && _ListBusinessLinesByIdVehicle.Count > 0)
            {
                List<MisaFen.IObjects.IBusinessLine> _ListIBusinessLinesByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IBusinessLine, SoltaRix.Objects.BusinessLine>(_ListBusinessLinesByIdVehicle);
                if (_ListIBusinessLinesByIdVehicle != null && _ListIBusinessLinesByIdVehicle.Count > 0)
                {
                    isDeleted = p_VehicleTrpProcesses.DeleteBusinessLineListInDb(appConnectionStringCal, _ListIBusinessLinesByIdVehicle);
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Unlinks other expenses fetched with GetAllOtherExpensesFromMaterialIdOfDb by setting
        /// their ID_Hardware to EmptyValues.STRING_TO_NULL, then saves them. Returns an empty list
        /// when there are none.
        /// </summary>
        public List<String> UpdateOtherExpenses(String db, String vehiclePkId)
        {
            List<String> isUpdated = new List<String>();
            ApplicationParcProcesses p_ApplicationParcProcesses = new ApplicationParcProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<OtherExpense> _ListOtherExpenselinesByIdVehicle = new List<OtherExpense>();
            List<MisaFen.IObjects.IOtherExpenses> _ListIOtherExpenselinesByIdVehicle = new List<MisaFen.IObjects.IOtherExpenses>();
            _ListOtherExpenselinesByIdVehicle = p_ApplicationParcProcesses.GetAllOtherExpensesFromMaterialIdOfDb(appConnectionStringCal, vehiclePkId);
            if (_ListOtherExpenselinesByIdVehicle != null && _ListOtherExpenselinesByIdVehicle.Count > 0)
            {
                _ListOtherExpenselinesByIdVehicle.ForEach(oel => oel.ID_Hardware = EmptyValues.STRING_TO_NULL);

                // The interface list created before the fetch is replaced here, so when nothing is
                // fetched that initial empty list is never used.
                _ListIOtherExpenselinesByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IOtherExpenses, SoltaRix.Objects.OtherExpense>(_ListOtherExpenselinesByIdVehicle);
                if (_ListIOtherExpenselinesByIdVehicle != null && _ListIOtherExpenselinesByIdVehicle.Count > 0)
                {
                    isUpdated = p_ApplicationParcProcesses.SaveOtherExpensesListInDb(appConnectionStringCal, _ListIOtherExpenselinesByIdVehicle);
                }
            }
            return isUpdated;
        }

        /// <summary>
        /// Unlinks the vehicle's maintenances by clearing ID_Material and saving them. Unlike
        /// DeleteMaintenance, it leaves their attached documents in place.
        /// </summary>
        public List<String> UpdateMaintenance(String db, String vehiclePkId)
        {
            List<String> isUpdated = new List<String>();
            TreatmentProcesses p_TreatmentProcesses = new TreatmentProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<Maintenance> _ListMaintenanceslinesByIdVehicle = new List<Maintenance>();
            List<MisaFen.IObjects.IMaintenance> _ListIMaintenancelinesByIdVehicle = new List<MisaFen.IObjects.IMaintenance>();
            _ListMaintenanceslinesByIdVehicle = p_TreatmentProcesses.GetAllMaintenanceByVehicleIdOfDb(appConnectionStringCal, vehiclePkId);
            if (_ListMaintenanceslinesByIdVehicle != null && _ListMaintenanceslinesByIdVehicle.Count > 0)
            {
                _ListMaintenanceslinesByIdVehicle.ForEach(ml => ml.ID_Material = EmptyValues.STRING_TO_NULL);

                _ListIMaintenancelinesByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IMaintenance, SoltaRix.Objects.Maintenance>(_ListMaintenanceslinesByIdVehicle);
                if (_ListIMaintenancelinesByIdVehicle != null && _ListIMaintenancelinesByIdVehicle.Count > 0)
                {
                    isUpdated = p_TreatmentProcesses.SaveMaintenanceListInDb(appConnectionStringCal, _ListIMaintenancelinesByIdVehicle);
                }
            }
            return isUpdated;
        }

        /// <summary>
        /// Deletes the vehicle's maintenances and then the documents attached to each of them. The
        /// Boolean returned comes only from the maintenance delete.
        /// </summary>
        public Boolean DeleteMaintenance(String db, String vehiclePkId)
        {
            Boolean isDeleted = false;
            TreatmentProcesses p_TreatmentProcesses = new TreatmentProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<Maintenance> _ListMaintenanceslinesByIdVehicle = new List<Maintenance>();
            List<MisaFen.IObjects.IMaintenance> _ListIMaintenancelinesByIdVehicle = new List<MisaFen.IObjects.IMaintenance>();
            _ListMaintenanceslinesByIdVehicle = p_TreatmentProcesses.GetAllMaintenanceByVehicleIdOfDb(appConnectionStringCal, vehiclePkId);
            if (_ListMaintenanceslinesByIdVehicle != null && _ListMaintenanceslinesByIdVehicle.Count > 0)
            {
                _ListIMaintenancelinesByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IMaintenance, SoltaRix.Objects.Maintenance>(_ListMaintenanceslinesByIdVehicle);
                if (_ListIMaintenancelinesByIdVehicle != null && _ListIMaintenancelinesByIdVehicle.Count > 0)
                {
                    // The document loop below runs after this call whatever Boolean it returns, so
                    // documents can still be removed when the maintenance delete reports false.
                    isDeleted = p_TreatmentProcesses.DeleteMaintenanceListInDb(appConnectionStringCal, _ListIMaintenancelinesByIdVehicle);
                    // Delete RSpentDocument : supp des documents attachés à l'entretien.
                    for (int i = 0; i < _ListIMaintenancelinesByIdVehicle.Count; i++)
                    {
                        // Entries that are null or have an empty PkId are skipped. For example,
                        // with three maintenances, one of them having an empty PkId, two document
                        // deletions are made.
                        if (_ListIMaintenancelinesByIdVehicle[i] != null && !String.IsNullOrEmpty(_ListIMaintenancelinesByIdVehicle[i].PkId))
                        {
                            // The result of this call is ignored. Each call also resolves its own
                            // FenvaRo connection, which can update the shared connection fields
                            // again.
                            DeleteDocumentByID_Target(db, _ListIMaintenancelinesByIdVehicle[i].PkId);
                        }
                    }
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Loads every working-time row of the database, keeps those whose ID_Material equals
        /// vehiclePkId, clears that field and saves them. Returns an empty list when the table is
        /// empty or nothing matches.
        /// </summary>
        public List<String> UpdateWorkingTimesCalcul(String db, String vehiclePkId)
        {
            List<String> isUpdated = new List<String>();
            TreatmentProcesses p_TreatmentProcesses = new TreatmentProcesses();
            AppConnectionString appConnectionStringCal = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            List<WorkingTimesCalcul> _ListWorkingTimesCalculsByIdVehicle = new List<WorkingTimesCalcul>();
            List<MisaFen.IObjects.IWorkingTimesCalcul> _ListIWorkingTimesCalculsByIdVehicle = new List<MisaFen.IObjects.IWorkingTimesCalcul>();
            _ListWorkingTimesCalculsByIdVehicle = p_TreatmentProcesses.GetAllWorkingTimesCalculOfDb(appConnectionStringCal);
            if (_ListWorkingTimesCalculsByIdVehicle != null && _ListWorkingTimesCalculsByIdVehicle.Count > 0)
            {
                // The filter runs inside the count test, so it only runs on a non-empty table. If
                // no row matches, the list becomes empty, the ForEach does nothing, and the count
                // test after conversion stops the save.
                _ListWorkingTimesCalculsByIdVehicle = _ListWorkingTimesCalculsByIdVehicle.FindAll(ml => ml.ID_Material == vehiclePkId);
                _ListWorkingTimesCalculsByIdVehicle.ForEach(ml => ml.ID_Material = EmptyValues.STRING_TO_NULL);

                _ListIWorkingTimesCalculsByIdVehicle = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IWorkingTimesCalcul, SoltaRix.Objects.WorkingTimesCalcul>(_ListWorkingTimesCalculsByIdVehicle);
                if (_ListIWorkingTimesCalculsByIdVehicle != null && _ListIWorkingTimesCalculsByIdVehicle.Count > 0)
                {
                    // The save result replaces the initial empty list and is returned as is.
                    isUpdated = p_TreatmentProcesses.SaveWorkingTimesListInDb(appConnectionStringCal, _ListIWorkingTimesCalculsByIdVehicle);
                }
            }
            return isUpdated;
        }

        #endregion
        #endregion
    }
}

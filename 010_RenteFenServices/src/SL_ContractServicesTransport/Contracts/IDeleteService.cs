using System.Collections.Generic;
using System.ServiceModel;
using System;
using BriveVan.Processes;
using MisaFen.IObjects;
using SL_Business.Objects;
using SL_Exception;
using SL_Processes.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_Tools.Files;
using SL_ToolsSLV.Constants;
using Solid.Tools.Logs;
using SoltaRix.Objects;

namespace SL_ContractServicesTransport.Contracts
{
    /// <summary>
    /// Contract of the WCF service DeleteService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IDeleteService
    {
        [OperationContract]
        Boolean DeleteInsurance(String db, String vehiclePkId);

        [OperationContract]
        List<String> UpdateInsurance(String db, String vehiclePkId);

        [OperationContract]
        Boolean DeleteMaintenanceContract(String db, String vehiclePkId);

        [OperationContract]
        Boolean DeleteTank(String db, String vehiclePkId);

        [OperationContract]
        Boolean DeleteOtherExpensesToDeleteVehicle(String db, String vehiclePkId);

        [OperationContract]
        Boolean DeleteImmobilization(String db, String materialID);

        [OperationContract]
        Boolean DeleteRCalDatasMaterial(String db, String materialId);

        [OperationContract]
        Boolean DeleteKilometerCostCalcul(String db, String materialId);

        [OperationContract]
        Boolean DeleteDocumentByID_Target(String db, String iD_Target);

        [OperationContract]
        Boolean DeleteSinister(String db, String vehiclePkId);

        [OperationContract]
        List<String> UpdateSinister(String db, String vehiclePkId);

        [OperationContract]
        List<String> UpdateGateLine(String db, String vehiclePkId);

        [OperationContract]
        List<String> UpdateFuelLine(String db, String vehiclePkId);

        [OperationContract]
        List<String> UpdatePeriodKilometerData(String db, String vehiclePkId);

        [OperationContract]
        List<String> UpdateKilometerCostCalcul(String db, String vehiclePkId);

        [OperationContract]
        List<String> UpdateBusinessLine(String db, String vehiclePkId);

        [OperationContract]
        Boolean DeleteBusinessLine(String db, String vehiclePkId);

        [OperationContract]
        List<String> UpdateOtherExpenses(String db, String vehiclePkId);

        [OperationContract]
        List<String> UpdateMaintenance(String db, String vehiclePkId);

        [OperationContract]
        Boolean DeleteMaintenance(String db, String vehiclePkId);

        [OperationContract]
        List<String> UpdateWorkingTimesCalcul(String db, String vehiclePkId);

        [OperationContract]
        void UpdateCardsLinkedToVehicle(string db, string vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool updateCardActivities);

        [OperationContract]
        void UpdateCardsLinkedToVehicleList(string db, List<string> vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool updateCardActivities);

        [OperationContract]
        void UpdateDisksLinkedToVehicle(string db, string vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool updateDisk);

        [OperationContract]
        void UpdateDisksLinkedToVehicleList(string db, List<String> vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool updateCardActivities);

        [OperationContract]
        bool DeleteAssociatedMaterialOfPerson(string db, string personPkId);

        [OperationContract]
        bool DeleteSinisterOfPerson(string db, string personPkId);

        [OperationContract]
        bool DeleteAccreditiveCardOfPerson(string db, string personPkId);

        [OperationContract]
        bool DeleteDriverLicence(string db, string personId);

        [OperationContract]
        bool DeleteOtherExpensesOfPerson(string db, string personPkId);

        [OperationContract]
        bool DeletePersonUnavailability(string db, string personPkId);

        [OperationContract]
        bool DeletePersonMonthChargedPay(string db, string personPkId);

        [OperationContract]
        bool DeleteArticleMovingOfPerson(string db, string personPkId);

        [OperationContract]
        void DeleteCardsOfDriver(string db, string driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteCard, bool deleteCardsFile, bool deleteCardActivities);

        [OperationContract]
        bool DeleteCardsOfDriverList(string db, List<string> driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteCard, bool deleteCardsFile, bool deleteCardActivities);

        [OperationContract]
        bool DeleteDisksOfDriverList(string db, List<string> driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteDisk, bool updateDisksDSDInDataBase);

        [OperationContract]
        void DeleteDisksOfDriver(string db, string driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteDisk);

        [OperationContract]
        void DeleteMDTPOfDriver(string db, string driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteMDTP, bool deleteMDTPActivities);

        [OperationContract]
        bool DeleteMDTPOfDriverList(string db, List<string> driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteMDTP, bool deleteMDTPActivities, bool updateMdtpDSDInDataBase);

        [OperationContract]
        bool DeleteConsentOfDriver(string db, string driverId);

        [OperationContract]
        void DeleteTachoOfDriver(string db, string driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteTachoActivities);

        [OperationContract]
        void DeleteTachoOfDriverList(string db, List<string> driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteTachoActivities);

        [OperationContract]
        bool DeleteRExpensesOfDriver(string db, string driverId);

        [OperationContract]
        bool DeleteRBonusesOfDriver(string db, string driverId);

        [OperationContract]
        bool DeleteRCalDatasOfDriver(string db, string driverId);

        [OperationContract]
        bool DeleteTInsertExtractOfDriver(string db, string driverId);

        [OperationContract]
        bool DeleteTInsertExtractOfDriverList(string db, List<string> driverId);

        [OperationContract]
        void DeleteManualActivitiesOfDriver(string db, string driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteManual);

        [OperationContract]
        void DeleteManualActivitiesOfDriverMultiples(string db, string driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteInsExt);

        [OperationContract]
        void DeleteManualActivitiesOfDriverList(string db, List<string> driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteManual);

        [OperationContract]
        void DeleteRCalNotLinkedWithTCalOfDriver(string db, string idDriver, DateTime beginDateDelete, DateTime endDateDelete);

        [OperationContract]
        void DeleteRCalNotLinkedWithTCalOfDriverList(string db, List<string> idDriver, DateTime beginDateDelete, DateTime endDateDelete);

        [OperationContract]
        void PrepareAllTCalActivitiesOfDriver(string db, string driverId, DateTime beginDateDelete, DateTime endDateDelete, bool dealManual);

        [OperationContract]
        void PrepareAllTCalActivitiesOfDriverList(string db, List<string> driverId, DateTime beginDateDelete, DateTime endDateDelete, bool dealManual);

        [OperationContract]
        void DeletePersonList(string db, List<PersonTrp> persDeleted);

        [OperationContract]
        void DeleteInfringementParametersOfEnterprise(string db, string enterpriseId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDelete, ref DateTime endDateDelete, bool deleteAllOrDate, bool deletePInfringementOfEnt);

        [OperationContract]
        void DeleteVehicleOfEnterprise(string db, string enterpriseId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDelete, ref DateTime endDateDelete, bool deleteAllOrDate, bool deleteVehicleKnowed);

        [OperationContract]
        void DeleteDriverOfEnterprise(string db, string enterpriseId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDelete, ref DateTime endDateDelete, bool deleteAllOrDate, bool deleteDriverKnowed);

        [OperationContract]
        bool DeleteEnterpriseParc(string db, string entrepriseId);

        [OperationContract]
        bool DeleteEnterpriseTrp(string db, string enterpriseId);

        [OperationContract]
        string SaveDeleteTraceUserInDB(MisaFen.IObjects.ITDTU dtuForDelete, string db);

        [OperationContract]
        void DeleteTachoOfVehicleList(string db, List<string> vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteTacho, bool deleteTachosFile, bool deleteTachoActivities);

        [OperationContract]
        void DeleteVehicleList(string db, List<VehicleTrp> vehDeleted);

        [OperationContract]
        bool DeleteVehicleTrp(string db, string vehiclePkId);

        [OperationContract]
        bool DeleteVehicleParc(string db, string vehiclePkId);

        [OperationContract]
        bool DeleteVehicleGroup(string db, string vehiclePkId);

        [OperationContract]
        bool DeleteAssociatedMaterial(string db, string vehiclePkId);

        [OperationContract]
        bool DeleteAccreditiveCard(string db, string vehiclePkId);

        [OperationContract]
        bool DeleteAggregateWarranty(string db, string vehiclePkId);

        [OperationContract]
        bool DeleteHardwareControle(string db, string vehiclePkId);

        [OperationContract]
        void UpdateMDTPLinkedToVehicle(string db, string vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool updateMDTPActivities);

        [OperationContract]
        void UpdateMDTPLinkedToVehicleList(string db, List<string> vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool updateMDTPActivities);

        [OperationContract]
        void DeleteTachoOfVehicle(string db, string vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteTacho, bool deleteTachosFile, bool deleteTachoActivities);

        [OperationContract]
        bool DeleteAllFuelLine(string db);

        [OperationContract]
        bool DeleteAllGateLine(string db);

        [OperationContract]
        bool DeleteAllKmLine(string db);

        [OperationContract(Name = "DeleteKilometerCostCalcul2")]
        bool DeleteKilometerCostCalcul(string db);

        [OperationContract]
        bool DeletePersonParc(string db, string personPkId);

        [OperationContract]
        bool DeleteListPersonParc(string db, List<string> personPkId);

        [OperationContract]
        bool DeletePersonTrp(string db, string personPkId, DateTime beginDateDelete, DateTime endDateDelete);

        [OperationContract]
        bool DeleteListPersonTrp(string db, List<string> personPkId, DateTime beginDateDelete, DateTime endDateDelete);

        [OperationContract]
        bool DeleteMaintenanceOfPerson(string db, string personPkId);

    }
}

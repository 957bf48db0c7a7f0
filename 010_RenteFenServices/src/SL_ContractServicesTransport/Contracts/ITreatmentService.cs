using IObjectsDAL = SL_IContainers.IObjectsDAL;
using MisaFen.IObjects;
using SL_IContainers.IObjects;
using SL_Tools.Enums;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace SL_ContractServicesTransport.Contracts
{
    /// <summary>
    /// Contract of the WCF service TreatmentService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface ITreatmentService
    {
        [OperationContract]
        string SaveMaintenanceGroupInDB(string dbParc, IRMaintenanceGroup maintenanceGroup);

        [OperationContract]
        List<string> SaveMaintenanceGroupListInDb(string dbParc, List<IRMaintenanceGroup> maintenanceGroupLst);

        [OperationContract]
        bool DeleteMaintenanceGroupInDb(string dbParc, string idMaintenanceGroup);

        [OperationContract]
        bool DeleteMaintenanceGroupListInDb(string dbParc, List<IRMaintenanceGroup> maintenanceGroupLst);

        [OperationContract]
        List<ICMaintenanceGroupLinks> GetAllMaintenanceLinksOfMaintenanceGroupDb(string dbParc, string idMaintGrp);

        [OperationContract]
        List<ICMaintenanceGroupLinks> GetAllMaintenanceLinksOfMaintenanceGroupListDb(string dbParc, List<string> idMaintGrpLst);

        [OperationContract]
        List<ICMaintenanceGroupLinks> GetAllMaintenanceLinksOfMaintenanceListDb(string dbParc, List<string> idMaintLst);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceOfMaintenanceGroupDb(string dbParc, string idMaintGrp);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceOfMaintenanceGroupByIdInPeriodOfDb(string dbParc, string idMaintGrp, DateTime begin, DateTime end);

        [OperationContract]
        List<string> SaveMaintenanceGroupsLinksInDb(string dbParc, List<ICMaintenanceGroupLinks> maintGrpLinksLst);

        [OperationContract]
        bool DeleteMaintenanceGroupsLinksInDb(string dbParc, string idMaintGrp);

        [OperationContract]
        bool DeleteMaintenanceGroupsLinksOfMaintenanceInDb(string dbParc, string idMaint);

        [OperationContract]
        bool DeleteMaintenanceGroupLinksListInDb(string dbParc, List<ICMaintenanceGroupLinks> maintGrpLinksLst);

        [OperationContract]
        List<IRMaintenanceCause> GetAllMaintenanceCauseOfDb(string dbParc);

        [OperationContract]
        List<IRMaintenanceCause> GetAllMaintenanceCauseOfMaintenanceDb(string dbParc, string idMaintenance);

        [OperationContract]
        List<IRMaintenanceCause> GetAllMaintenanceCauseOfMaintenanceGroupDb(string dbParc, string idMaintGroup);

        [OperationContract]
        List<IRMaintenanceCause> GetAllMaintenanceCauseInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IRMaintenanceCause> GetAllMaintenanceCauseByMaintenanceIdInPeriodOfDb(string dbParc, string idMaintenance, DateTime begin, DateTime end);

        [OperationContract]
        List<IRMaintenanceCause> GetAllMaintenanceCauseByMaintenanceGroupIdInPeriodOfDb(string dbParc, string idMaintGroup, DateTime begin, DateTime end);

        [OperationContract]
        List<IRMaintenanceCause> GetAllMaintenanceCauseByMaintenanceIdListOfDb(string dbParc, List<string> idMaintenance);

        [OperationContract]
        List<IRMaintenanceCause> GetAllMaintenanceCauseByMaintenanceGroupIdListOfDb(string dbParc, List<string> idMaintGrp);

        [OperationContract]
        List<IRMaintenanceCause> GetMaintenanceCauseByIdListInDB(string dbParc, List<string> idMaintenanceCause);

        [OperationContract]
        IRMaintenanceCause GetMaintenanceCauseOfMaterialByIdInDB(string dbParc, string idMaintenanceCause);

        [OperationContract]
        string SaveMaintenanceCauseInDB(string dbParc, IRMaintenanceCause maintenanceCause);

        [OperationContract]
        List<string> SaveMaintenanceCauseListInDb(string dbParc, List<IRMaintenanceCause> maintenanceCauseLst);

        [OperationContract]
        bool DeleteMaintenanceCauseInDb(string dbParc, string idMaintenanceCause);

        [OperationContract]
        bool DeleteMaintenanceCauseListInDb(string dbParc, List<IRMaintenanceCause> idMaintenanceCauseLst);

        [OperationContract]
        List<IMechanicianPlanning> GetAllMechanicianPlanningOfDb(string dbParc);

        [OperationContract]
        List<IMechanicianPlanning> GetAllMechanicianPlanningInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IMechanicianPlanning> GetAllMechanicianPlanningByMaintenance(string dbParc, string idMaintenance);

        [OperationContract]
        List<IMechanicianPlanning> GetAllMechanicianPlanningByListMaintenance(string dbParc, List<IMaintenance> listIMaintenance);

        [OperationContract]
        List<IMechanicianPlanning> GetAllMechanicianPlanningByListMaintenanceId(string dbParc, List<string> listIMaintenanceId);

        [OperationContract]
        List<IMechanicianPlanning> GetAllMechanicianPlanningByMechanicianInPeriodOfDb(string dbParc, DateTime begin, DateTime end, string mechanicianId);

        [OperationContract]
        List<IMechanicianPlanning> GetAllMechanicianPlanningByMechanicianId(string dbParc, string idMechanician);

        [OperationContract]
        string SaveMechanicianPlanningInDb(string dbParc, IMechanicianPlanning mechanicianPlanning);

        [OperationContract]
        List<string> SaveMechanicianPlanningListInDb(string dbParc, List<IMechanicianPlanning> listIMechanicianPlanning);

        [OperationContract]
        bool DeleteMechanicianPlanningInDb(string dbParc, string idMechanicianPlanning);

        [OperationContract]
        bool DeleteMechanicianPlanningListInDb(string dbParc, List<IMechanicianPlanning> listIMechanicianPlanning);

        [OperationContract]
        List<SL_IContainers.IObjects.IPUnavailability> GetAllPUnavailabilityOfDb(string db);

        [OperationContract]
        SL_IContainers.IObjects.IPUnavailability GetPUnavailabilityById(string db, string idIPUnavailability);

        [OperationContract]
        string SaveIPUnavailabilityInDb(string db, SL_IContainers.IObjects.IPUnavailability iPUnavailability);

        [OperationContract]
        List<string> SaveIPUnavailabilityListInDb(string db, List<SL_IContainers.IObjects.IPUnavailability> listIPUnavailability);

        [OperationContract]
        bool DeleteIPUnavailabilityListInDb(string db, List<SL_IContainers.IObjects.IPUnavailability> listIPUnavailability);

        [OperationContract]
        List<DateTime> GetAllDataDatesForCalendarOfDb(String dbParc, List<int> dataTypesLst);

        [OperationContract]
        Int32 ControlAddressLinked(String databaseSolid_Id, String databaseSolidParc_Id);

        [OperationContract]
        IAddress GetAddressByEAddressLinkType(String dbSolid, String linkId, Byte eAddressLinkType, Boolean createAddressIfNotExist);

        [OperationContract]
        void DeleteAllAddressByEAddressLinkType(String dbSolid, String linkId, Byte eAddressLinkType);

        [OperationContract]
        List<MisaFen.IObjects.ISelectedMaterial> GetAllSelectedMaterialOfDb(String dbParc);

        [OperationContract]
        MisaFen.IObjects.ISelectedMaterial GetSelectedMaterialByIdOfDb(String dbParc, String idSelectedMaterial);

        [OperationContract]
        List<MisaFen.IObjects.ISelectedMaterial> GetAllSelectedMaterialByMaterialType(String dbParc, Byte materialType);

        [OperationContract]
        String SaveSelectedMaterialInDb(String dbParc, MisaFen.IObjects.ISelectedMaterial iSelectedMaterial);

        [OperationContract]
        Boolean DeleteSelectedMaterialInDb(String dbParc, String idSelectedMaterial);

        [OperationContract]
        void AffectInOutVehicleActivityForPeriod(String solidDatabaseId, String vehicleId, String enterpriseId, DateTime dtEntry, DateTime dtLeave);

        [OperationContract]
        void AffectInOutTowActivityForPeriod(String solidDatabaseId, String towId, String enterpriseId, DateTime dtEntry, DateTime dtLeave);

        [OperationContract]
        MisaFen.IObjects.IKCC_DistributionKeys GetKCC_DistributionKeyByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_DistributionKey(String dbParc, List<MisaFen.IObjects.IKCC_DistributionKeys> listIKCC_DistributionKeys);

        [OperationContract]
        Boolean DeleteListKCC_DistributionKey(String dbParc, List<MisaFen.IObjects.IKCC_DistributionKeys> listIKCC_DistributionKeys);

        [OperationContract]
        List<MisaFen.IObjects.IKCC_AdditionalKmCost> GetListKCC_AdditionalKmCostByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_AdditionalKmCost(String dbParc, List<MisaFen.IObjects.IKCC_AdditionalKmCost> listIKCC_AdditionalKmCost);

        [OperationContract]
        Boolean DeleteListKCC_AdditionalKmCost(String dbParc, List<MisaFen.IObjects.IKCC_AdditionalKmCost> listIKCC_AdditionalKmCost);

        [OperationContract]
        List<MisaFen.IObjects.IKCC_AssosiatedMaterial> GetListKCC_AssosiatedMaterialByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_AssosiatedMaterial(String dbParc, List<MisaFen.IObjects.IKCC_AssosiatedMaterial> listIKCC_AssosiatedMaterial);

        [OperationContract]
        Boolean DeleteListKCC_AssosiatedMaterial(String dbParc, List<MisaFen.IObjects.IKCC_AssosiatedMaterial> listIKCC_AssosiatedMaterial);

        [OperationContract]
        List<MisaFen.IObjects.IKCC_CostStructure> GetListKCC_CostStructureByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_CostStructure(String dbParc, List<MisaFen.IObjects.IKCC_CostStructure> listIKCC_CostStructure);

        [OperationContract]
        Boolean DeleteListKCC_CostStructure(String dbParc, List<MisaFen.IObjects.IKCC_CostStructure> listIKCC_CostStructure);

        [OperationContract]
        List<MisaFen.IObjects.IKCC_DriverCost> GetListKCC_DriverCostByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_DriverCost(String dbParc, List<MisaFen.IObjects.IKCC_DriverCost> listIKCC_DriverCost);

        [OperationContract]
        Boolean DeleteListKCC_DriverCost(String dbParc, List<MisaFen.IObjects.IKCC_DriverCost> listIKCC_DriverCost);

        [OperationContract]
        List<MisaFen.IObjects.IKCC_Financing> GetListKCC_FinancingByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_Financing(String dbParc, List<MisaFen.IObjects.IKCC_Financing> listIKCC_Financing);

        [OperationContract]
        Boolean DeleteListKCC_Financing(String dbParc, List<MisaFen.IObjects.IKCC_Financing> listIKCC_Financing);

        [OperationContract]
        List<MisaFen.IObjects.IKCC_Fuel> GetListKCC_FuelByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_Fuel(string dbParc, List<IKCC_Fuel> listIKCC_Fuel);

        [OperationContract]
        bool DeleteListKCC_Fuel(string dbParc, List<IKCC_Fuel> listIKCC_Fuel);

        [OperationContract]
        List<IKCC_Gates> GetListKCC_GatesByMaterialIdAndDtRefMonth(string dbParc, string materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_Gates(string dbParc, List<IKCC_Gates> listIKCC_Gates);

        [OperationContract]
        bool DeleteListKCC_Gates(string dbParc, List<IKCC_Gates> listIKCC_Gates);

        [OperationContract]
        List<IKCC_Insurance> GetListKCC_InsuranceByMaterialIdAndDtRefMonth(string dbParc, string materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_Insurance(string dbParc, List<IKCC_Insurance> listIKCC_Insurance);

        [OperationContract]
        bool DeleteListKCC_Insurance(string dbParc, List<IKCC_Insurance> listIKCC_Insurance);

        [OperationContract]
        List<IKCC_Maintenance> GetListKCC_MaintenanceByMaterialIdAndDtRefMonth(string dbParc, string materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_Maintenance(string dbParc, List<IKCC_Maintenance> listIKCC_Maintenance);

        [OperationContract]
        bool DeleteListKCC_Maintenance(string dbParc, List<IKCC_Maintenance> listIKCC_Maintenance);

        [OperationContract]
        List<IKCC_MaintenanceContract> GetListKCC_MaintenanceContractByMaterialIdAndDtRefMonth(string dbParc, string materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_MaintenanceContract(string dbParc, List<IKCC_MaintenanceContract> listIKCC_MaintenanceContract);

        [OperationContract]
        bool DeleteListKCC_MaintenanceContract(string dbParc, List<IKCC_MaintenanceContract> listIKCC_MaintenanceContract);

        [OperationContract]
        List<IKCC_OtherExpenses> GetListKCC_OtherExpensesByMaterialIdAndDtRefMonth(string dbParc, string materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_OtherExpenses(string dbParc, List<IKCC_OtherExpenses> listIKCC_OtherExpenses);

        [OperationContract]
        bool DeleteListKCC_OtherExpenses(string dbParc, List<IKCC_OtherExpenses> listIKCC_OtherExpenses);

        [OperationContract]
        List<IKCC_Sinisters> GetListKCC_SinistersByMaterialIdAndDtRefMonth(string dbParc, string materialId, DateTime dtRefMonth);

        [OperationContract]
        List<string> SaveListKCC_Sinisters(string dbParc, List<IKCC_Sinisters> listIKCC_Sinisters);

        [OperationContract]
        bool DeleteListKCC_Sinisters(string dbParc, List<IKCC_Sinisters> listIKCC_Sinisters);

        [OperationContract]
        KeyValuePair<int, int> GetOdometerMinMaxFromTInsertExtractInPeriodAndIdVehicule(string dbSolid, DateTime dtBegin, DateTime dtEnd, string idVehicle);

        [OperationContract]
        KeyValuePair<int, int> GetOdometerMinMaxFromRFuelLineInPeriodAndIdVehicule(string dbParc, DateTime dtBegin, DateTime dtEnd, string idVehicle);

        [OperationContract]
        KeyValuePair<double, double> GetOdometerMinMaxFromRGateLineInPeriodAndIdVehicule(string dbParc, DateTime dtBegin, DateTime dtEnd, string idVehicle);

        [OperationContract]
        KeyValuePair<int, int> GetOdometerMinMaxFromRPeriodKilometerDataInPeriodAndIdVehicule(string dbParc, DateTime dtBegin, DateTime dtEnd, string idVehicle);

        [OperationContract]
        List<IFreeFieldThemeS> GetAllFreeFieldSThemeOfDb(string dbSolid);

        [OperationContract]
        List<IFreeFieldThemeS> GetAllFreeFieldSThemeByTargetTypeModelOfDb(string dbSolid, byte targetType);

        [OperationContract]
        IFreeFieldThemeS GetFreeFieldThemeSByIdOfDb(string dbSolid, string themeId);

        [OperationContract]
        string SaveFreeFieldThemeSInDb(string dbSolid, IFreeFieldThemeS freeFieldThemeS);

        [OperationContract]
        bool DeleteFreeFieldThemeSInDb(string dbSolid, string idFreeFieldThemeS);

        [OperationContract]
        List<IRFreeFieldS> GetAllRFreeFieldSByIdTarget(string dbSolid, string idTarget);

        [OperationContract]
        List<IRFreeFieldS> GetAllRFreeFieldSByIdTargetAndTargetDate(string dbSolid, string idTarget, DateTime targetDate);

        [OperationContract]
        IRFreeFieldS GetRFreeFieldSByIFreeFieldSId_IdTarget(string dbSolid, string iFreeFieldSId, string targetId);

        [OperationContract]
        IRFreeFieldS GetRFreeFieldSByIFreeFieldSId_IdTarget_DateTarget(string dbSolid, string iFreeFieldSId, string targetId, DateTime dateTarget);

        [OperationContract]
        string SaveRFreeFieldSInDb(string dbSolid, IRFreeFieldS rFreeFieldS);

        [OperationContract]
        List<IParcAdministrativeStatus> GetAllParcAdministrativeStatusOfDb(string dbParc);

        [OperationContract]
        IParcAdministrativeStatus GetParcAdministrativeStatusById(string dbParc, string idStatus);

        [OperationContract]
        IParcAdministrativeStatus GetParcAdministrativeStatusByCode(string dbParc, byte code);

        [OperationContract]
        string SaveParcAdministrativeStatusInDb(string dbParc, IParcAdministrativeStatus adminStatus);

        [OperationContract]
        bool DeleteParcAdministrativeStatusInDb(string dbParc, string idStatus);

        [OperationContract]
        List<IParcOperationStatus> GetAllParcOperationStatusOfDb(string dbParc);

        [OperationContract]
        IParcOperationStatus GetParcOperationStatusById(string dbParc, string idStatus);

        [OperationContract]
        IParcOperationStatus GetParcOperationStatusByCode(string dbParc, byte code);

        [OperationContract]
        string SaveParcOperationStatusInDb(string dbParc, IParcOperationStatus opStat);

        [OperationContract]
        List<string> SaveParcOperationStatusListInDb(string dbParc, List<IParcOperationStatus> opStatList);

        [OperationContract]
        bool DeleteParcOperationStatusInDb(string dbParc, string idStatus);

        [OperationContract]
        List<IMaintenanceContract> GetAllMaintenanceContractOfDb(string dbParc);

        [OperationContract]
        List<IMaintenanceContract> GetAllMaintenanceContractOfThirdDb(string dbParc, string idThird);

        [OperationContract]
        List<IMaintenanceContract> GetAllMaintenanceContractInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenanceContract> GetAllMaintenanceContractByMaterialModelOfDb(string dbParc, byte materialModel);

        [OperationContract]
        List<IMaintenanceContract> GetAllMaintenanceContractByMaterialIdOfDb(string dbParc, string idMaterial);

        [OperationContract]
        List<IMaintenanceContract> GetAllMaintenanceContractByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenanceContract> GetAllMaintenanceContractByMaterialIdListOfDb(string dbParc, List<string> idMaterials);

        [OperationContract]
        IMaintenanceContract GetMaintenanceContractById(string dbParc, string idMaintenanceCnt);

        [OperationContract]
        IMaintenanceContract GetActualMaintenanceContractForMaterialIdOfDb(string dbParc, string idMaterial, DateTime dayDate);

        [OperationContract]
        string SaveMaintenanceContractInDb(string dbParc, IMaintenanceContract maintCnt);

        [OperationContract]
        List<string> SaveMaintenanceContractListInDb(string dbParc, List<IMaintenanceContract> maintCntLst);

        [OperationContract]
        bool DeleteMaintenanceContractInDb(string dbParc, string idMaintenanceCnt);

        [OperationContract]
        bool DeleteMaintenanceContractListInDb(string dbParc, List<IMaintenanceContract> idMaintenanceCntLst);

        [OperationContract]
        DateTime GetMaxDateMaintenanceOfMaterial(string dbParc, string materialId, string OperationStatusRealised);

        [OperationContract]
        List<string> GetAllReferenceForMaintenance(string dbParc);

        [OperationContract]
        List<DateTime> GetAllMaintenanceOfVehicleForCalendarColor(string dbParc, string materialId);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceOfDb(string dbParc);

        [OperationContract]
        List<IMaintenance> GetAllActivatedPlanningMaintenanceOfDb(string dbParc);

        [OperationContract]
        List<string> GetAllThirdHaveExecutedMaintenanceOfDb(string dbParc);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByTypeOfDb(string dbParc, byte type);

        [OperationContract]
        List<IMaintenance> GetAllActivatedPlanningMaintenanceByTypeOfDb(string dbParc, byte type);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByTypeInPeriodOfDb(string dbParc, byte type, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllActivatedPlanningMaintenanceByTypeAndMaterialIdListInPeriodOfDb(string dbParc, List<string> idMaterials, Byte type, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllActivatedPlanningMaintenanceByTypeRepairOrderIsLstAndMaterialIdListInPeriodOfDb(string dbParc, List<string> idMaterials, List<string> idRepairOrders, Byte type, DateTime begin, DateTime end, bool isDisplayOperationStatus1, bool isDisplayOperationStatus2, bool isDisplayOperationStatus3, bool isDisplayOperationStatus4, bool isDisplayAdministrativeStatus1, bool isDisplayAdministrativeStatus2, bool isDisplayAdministrativeStatus3, bool isDisplayAdministrativeStatus4, bool isDisplayAdministrativeStatus5, string fStoreId);

        [OperationContract]
        List<IMaintenance> GetAllActivatedPlanningMaintenanceByTypeInPeriodOfDb(string dbParc, Byte type, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByMaterialModelOfDb(string dbParc, Byte materialModel);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByVehicleIdOfDb(string dbParc, string idVehicle);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByVehicleIdAndMechanicianIdOfDb(string dbParc, string idVehicle, string idMechanician);

        [OperationContract]
        List<IMaintenance> GetAllHistoryMaintenanceByMaterialIdOfDb(string dbParc, string idMaterial);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByVehicleIdInPeriodOfDb(string dbParc, string idVehicle, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByVehicleIdAndMechanicianIdInPeriodOfDb(string dbParc, string idVehicle, string idMechanician, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByVehicleIdListOfDb(string dbParc, List<string> idVehicles);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByVehicleIdListAndMechanicianIdListOfDb(string dbParc, List<string> idVehicles, List<string> idMechanicians);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByAlertsIdListOfDb(string dbParc, List<string> idAlerts);

        [OperationContract]
        bool SetStartAndProvided_AlertInformation(ref IHardwareControl iHardwareControl, ref IParcControl iParcControl);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByHardwareControlIdAndMaterialId(string dbParc, string idHardwareControl, string idMaterial, bool withPartialCol);

        [OperationContract]
        int GetNbMaintenanceByHardwareControlId(string dbParc, string idHardwareControl);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByVehicleIdListInPeriodOfDb(string dbParc, List<string> idVehicles, DateTime begin, DateTime end, string fStoreId, bool displayModeBilling);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByVehicleIdListAndMechanicianIdListInPeriodOfDb(string dbParc, List<string> idVehicles, List<string> idMechanicians, DateTime begin, DateTime end);

        [OperationContract]
        int CountAllMaintenanceByRepairOrderIdOfDb(string dbParc, string idRepairOrder);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByRepairOrderIdOfDb(string dbParc, string idRepairOrder);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByRepairOrderIdInPeriodOfDb(string dbParc, string idRepairOrder, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByRepairOrderIdListOfDb(string dbParc, List<string> idRepairOrders);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByRepairOrderIdListInPeriodOfDb(string dbParc, List<string> idRepairOrders, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByOperationStatusIdOfDb(string dbParc, string idOperationStatus);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByOperationStatusIdInPeriodOfDb(string dbParc, string idOperationStatus, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByOperationStatusIdAndMaterialIdListInPeriodOfDb(string dbParc, string idOperationStatus, List<string> idVehicles, DateTime begin, DateTime end, string fStoreId);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceNotRealizedByMaterialIdListInPeriodOfDb(string dbParc, string idOperationStatusRealized, List<string> idVehicles, DateTime begin, DateTime end, string fStoreId);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByOperationStatusIdListOfDb(string dbParc, List<string> idOperationStatus);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByOperationStatusIdListInPeriodOfDb(string dbParc, List<string> idOperationStatus, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByAdministrativeStatusIdOfDb(string dbParc, string idAdministrativeStatus);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByAdministrativeStatusIdInPeriodOfDb(string dbParc, string idAdministrativeStatus, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByAdministrativeStatusIdAndMaterialIdListInPeriodOfDb(string dbParc, string idAdministrativeStatus, List<string> idVehicles, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByBillNumberWithoutCurrentMaintenanceIdOfDb(string dbParc, string billNumber, string currentMaintenanceId);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByAdministrativeStatusIdListOfDb(string dbParc, List<string> idAdministrativeStatus);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByAdministrativeStatusIdListInPeriodOfDb(string dbParc, List<string> idAdministrativeStatus, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceInPeriodListOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceNotRealizedInPeriodOfDb(string dbParc, string idOperationStatusRealized, DateTime begin, DateTime end);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceInPeriodByThirdSirenOrNameAndIdentParcAndVRNAndAdministrativeStatusAndInvoiceIdListOfDb(string dbParc, DateTime begin, DateTime end, string thirdNameOrSiren, string identifiantParc, string VRN, List<byte> administrativeStatusList, string invoiceId);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceInPeriodByThirdIdAndInvoiceStatus(string dbParc, DateTime begin, DateTime end, string idThird, byte invoiceStatus);

        [OperationContract]
        List<IMaintenance> GetAllMaintenanceByInvoiceIdList(string dbParc, List<string> idInvoicesList);

        [OperationContract]
        IMaintenance GetMaintenanceById(string dbParc, string idMaintenance);

        [OperationContract]
        double GetMaintenanceAmountRealizedOfMonthByEnterpriseID(string dbParc, string enterpriseId, DateTime dtRefMonth, string iD_OperationStatusRealized);

        [OperationContract]
        double GetMaintenanceAmountRealizedEndMonthByEnterpriseID(string dbParc, string enterpriseId, DateTime dtRefMonth, string iD_OperationStatusRealized);

        [OperationContract]
        string SaveMaintenanceInDb(string dbParc, IMaintenance maint);

        [OperationContract]
        List<string> SaveMaintenanceListInDb(string dbParc, List<IMaintenance> maint);

        [OperationContract]
        bool DeleteMaintenanceInDb(string dbParc, string idMaintenance);

        [OperationContract]
        bool DeleteMaintenanceListInDb(string dbParc, List<IMaintenance> listIMaintenance);

        [OperationContract]
        List<ICMaintenance_FHardwareControl> GetAllCMaintenanceFHardwareControlOfFHardwareControl(string dbParc, string fHardwareControlId);

        [OperationContract]
        List<ICMaintenance_FHardwareControl> GetAllCMaintenanceFHardwareControlOfMaintenance(string dbParc, string maintenanceId);

        [OperationContract]
        List<ICMaintenance_FHardwareControl> GetAllCMaintenanceFHardwareControlByHardwareControlListId(string dbParc, List<string> listHardwareControlId);

        [OperationContract]
        List<string> SaveC_Maintenance_FHardwareControlListInDb(string dbParc, List<ICMaintenance_FHardwareControl> listICMaintenance_FHardwareControl);

        [OperationContract]
        bool DeleteC_Maintenance_FHardwareControlListInDb(string dbParc, List<ICMaintenance_FHardwareControl> listICMaintenance_FHardwareControl);

        [OperationContract]
        List<IRepairOrder> GetAllRepairOrderOfDb(string dbParc, string fStoreId);

        [OperationContract]
        List<IRepairOrder> GetAllRepairOrderByTypeOfDb(string dbParc, byte orderTp, string fStoreId);

        [OperationContract]
        List<IRepairOrder> GetRepairOrderByIdList(string dbParc, List<string> idOrderLst);

        [OperationContract]
        List<IRepairOrder> GetAllRepairOrderByControlId(string dbParc, string idControl, string fStoreId);

        [OperationContract]
        IRepairOrder GetRepairOrderById(string dbParc, string idOrder);

        [OperationContract]
        IRepairOrder GetRepairOrderByIdWithLabelAndNumber(string dbParc, string idOrder);

        [OperationContract]
        IRepairOrder GetRepairOrderByLabelByStoreId(string dbParc, byte eRepairOrderType, string label, string fStoreId);

        [OperationContract]
        string SaveRepairOrderInDb(string dbParc, IRepairOrder repairOrder);

        [OperationContract]
        bool DeleteRepairOrderInDb(string dbParc, string idOrder);

        [OperationContract]
        List<IRepairOrderLine> GetAllRepairOrderLineOfDb(string dbParc);

        [OperationContract]
        List<IRepairOrderLine> GetAllRepairOrderLineByRepairOrderIdOfDb(string dbParc, string repairOrderId);

        [OperationContract]
        List<IRepairOrderLine> GetAllRepairOrderLineByRepairOrderIdListOfDb(string dbParc, List<string> repairOrderIdList);

        [OperationContract]
        IRepairOrderLine GetRepairOrderLineById(string dbParc, string idOrderLine);

        [OperationContract]
        string SaveRepairOrderLineInDb(string dbParc, IRepairOrderLine repairOrderLine);

        [OperationContract]
        bool DeleteRepairOrderLineInDb(string dbParc, string idOrderLine);

        [OperationContract]
        bool DeleteRepairOrderLineOfRepairOrderInDb(string dbParc, string idOrder);

        [OperationContract]
        List<string> SaveRepairOrderLineListInDb(string dbParc, List<IRepairOrderLine> repairOrderLine);

        [OperationContract]
        List<IRRepairOrderLine> GetAllRRepairOrderLineOfDb(string dbParc);

        [OperationContract]
        List<IRRepairOrderLine> GetAllRRepairOrderLineByMaintenanceIdOfDb(string dbParc, string maintenanceId);

        [OperationContract]
        List<IRRepairOrderLine> GetAllRRepairOrderLineByMaintenanceIdListOfDb(string dbParc, List<string> maintenanceIdList);

        [OperationContract]
        IRRepairOrderLine GetRRepairOrderLineById(string dbParc, string idOrderLine);

        [OperationContract]
        string SaveRRepairOrderLineInDb(string dbParc, IRRepairOrderLine iRRepairOrderLine);

        [OperationContract]
        bool DeleteRRepairOrderLineInDb(string dbParc, string idRROrderLine);

        [OperationContract]
        bool DeleteRRepairOrderLineOfMaintenanceInDb(string dbParc, string idMaintenance);

        [OperationContract]
        List<string> SaveRRepairOrderLineListInDb(string dbParc, List<IRRepairOrderLine> listIRRepairOrderLine);

        [OperationContract]
        List<IRegionFR> GetAllRegionFRInDb(string dbParc);

        [OperationContract]
        List<IRegionRateFR> GetAllRegionRateFRByeffectDate(string dbParc, DateTime effectDate, byte eTIPPTarget);

        [OperationContract]
        List<DateTime> GetListRegionRateFREffectDate(string dbParc, byte eTIPPTarget);

        [OperationContract]
        bool SaveListRegionRateFROfDb(string dbParc, List<IRegionRateFR> listRegionRateFR);

        [OperationContract]
        bool DeleteListRegionRateFROfDb(string dbParc, List<IRegionRateFR> listRegionRateFR);

        [OperationContract]
        List<IGateLine> GetAllGateLineOfDb(string dbParc);

        [OperationContract]
        List<IGateLine> GetAllGateLineInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IGateLine> GetAllGateLineByVehicleIdOfDb(string dbParc, string vehicleId);

        [OperationContract]
        List<IGateLine> GetAllGateLineByVehicleIdInPeriodOfDb(string dbParc, string vehicleId, DateTime begin, DateTime end);

        [OperationContract]
        List<IGateLine> GetAllGateLineByVehicleIdListOfDb(string dbParc, List<string> vehicleIdList);

        [OperationContract]
        List<IGateLine> GetAllGateLineByVehicleIdListInPeriodOfDb(string dbParc, List<string> vehicleIdList, DateTime begin, DateTime end);

        [OperationContract]
        List<IGateLine> GetAllGateLineByVehicleVRNOfDb(string dbParc, string vrn);

        [OperationContract]
        List<IGateLine> GetAllGateLineByVehicleVRNInPeriodOfDb(string dbParc, string vrn, DateTime begin, DateTime end);

        [OperationContract]
        List<IGateLine> GetAllGateLineByVehicleVRNListOfDb(string dbParc, List<string> vrnList);

        [OperationContract]
        List<IGateLine> GetAllGateLineByVehicleVRNListInPeriodOfDb(String dbParc, List<String> vrnList, DateTime begin, DateTime end);

        [OperationContract]
        IGateLine GetGateLineById(String dbParc, String idGateLine);

        [OperationContract]
        List<DateTime> GetAllGateLineOfVehicleForCalendarColor(String dbParc, String vehicleId);

        [OperationContract]
        String SaveGateLineInDb(String dbParc, IGateLine gateLine);

        [OperationContract]
        List<String> SaveGateLineListInDb(String dbParc, List<IGateLine> gateLineList);

        [OperationContract]
        Boolean DeleteGateLineInDb(String dbParc, String idGateLine);

        [OperationContract]
        Boolean DeleteGateLineListInDb(String dbParc, List<IGateLine> gateLineList);

        [OperationContract]
        Boolean IsExistingGateLineInDb(String dbParc, String VRN, String IDVehicle, DateTime day);

        [OperationContract]
        List<IFuel> GetAllFuelOfDb(String dbParc);

        [OperationContract]
        List<IFuelLine> GetAllFuelLineOfDb(String dbParc);

        [OperationContract]
        List<IFuelLine> GetAllFuelLineInPeriodOfDb(String dbParc, DateTime begin, DateTime end, Boolean withoutFMSBuscan);

        [OperationContract]
        List<IFuelLine> GetAllFuelLineByVehicleIdOfDb(String dbParc, String vehicleId, Boolean withoutFMSBuscan);

        [OperationContract]
        List<IFuelLine> GetAllFuelLineByStationIdOfDb(String dbParc, String stationId, Boolean withoutFMSBuscan);

        [OperationContract]
        List<IFuelLine> GetAllFuelLineByVehicleIdInPeriodOnTakingTimeOfDb(String dbParc, String vehicleId, DateTime begin, DateTime end, Boolean withoutFMSBuscan);

        [OperationContract]
        List<IFuelLine> GetAllFuelLineByVehicleIdInPeriodOfDb(String dbParc, String vehicleId, DateTime begin, DateTime end, Boolean withoutFMSBuscan);

        [OperationContract]
        List<IFuelLine> GetAllFuelLineByVehicleIdAndInputSourceTypeInPeriodOfDb(String dbParc, String vehicleId, Byte inputSourceType, DateTime begin, DateTime end);

        [OperationContract]
        List<IFuelLine> GetAllFuelLineByVehicleIdListOfDb(String dbParc, List<String> vehicleIdList, Boolean withoutFMSBuscan);

        [OperationContract]
        List<IFuelLine> GetAllFuelLineByVehicleIdListInPeriodOfDb(String dbParc, List<String> vehicleIdList, DateTime begin, DateTime end, Boolean withoutFMSBuscan);

        [OperationContract]
        List<IFuelLine> GetAllFuelLineByVehicleIdListAndInputSourceTypeInPeriodOfDb(String dbParc, List<String> vehicleIdList, Byte inputSourceType, DateTime begin, DateTime end);

        [OperationContract]
        List<DateTime> GetAllFuelLineOfVehicleForCalendarColor(String dbParc, String vehicleId, Boolean withoutFMSBuscan);

        [OperationContract]
        List<KeyValuePair<int, List<IFuelLine>>> GetListPreviousFuelLineOdometerByProductCode(String dbParc, String materialId, DateTime dt);

        [OperationContract]
        IFuelLine GetFuelLineById(String dbParc, String idFuelLine);

        [OperationContract]
        String SaveFuelLineInDb(String dbParc, IFuelLine fuelLine);

        [OperationContract]
        List<String> SaveFuelLineListInDb(String dbParc, List<IFuelLine> fuelLineList);

        [OperationContract]
        Boolean DeleteFuelLineInDb(String dbParc, String idFuelLine);

        [OperationContract]
        Boolean DeleteFuelLineListInDb(String dbParc, List<IFuelLine> fuelLineList);

        [OperationContract]
        Boolean IsExistingFuelLineInDb(String dbParc, String VRN, String idVehicle, DateTime takingTime);

        [OperationContract]
        IFuelLine GetExistingFuelLineByVRNOrIdVehicle(String dbParc, String VRN, String idVehicle, DateTime takingTime);

        [OperationContract]
        List<IFuelStation> GetAllFuelStationBySearchOfDb(String dbParc, String label);

        [OperationContract]
        List<IFuelStation> GetAllFuelStationInDb(String dbParc);

        [OperationContract]
        String SaveFuelStationInDb(String dbParc, IFuelStation fuelStation);

        [OperationContract]
        Boolean DeleteFuelStationInDb(String dbParc, String idPFuelStation);

        [OperationContract]
        List<String> SaveListHardwareControlOfDb(String dbParc, List<IHardwareControl> listHardwareControl);

        [OperationContract]
        void DoWorkUpdateHardwareControlTodayOfDb(String dbParc, DateTime today);

        [OperationContract(Name = "DoWorkUpdateHardwareControlTodayOfDb2")]
        void DoWorkUpdateHardwareControlTodayOfDb(String dbParc, DateTime today, Boolean alertesToRepairOrder);

        [OperationContract]
        IHardwareControl GetHardwareControlByIdOfDb(String dbParc, String idAlert);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlByIdParcControlOfDb(String dbParc, String idParcControl);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlToDealTodayOfDb(String dbParc, DateTime today);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlInPeriodOfDb(String dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlNotValidatedInPeriodOfDb(String dbParc, DateTime begin, DateTime end);

        [OperationContract]
        void UpdateCalculateLevelDateForAllHardwareControlOfDb(String dbParc, DateTime today);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlByHardwareIdListOfDb(string dbParc, List<string> matIdList);

        [OperationContract]
        List<IHardwareControl> GetAllActivatedHardwareControlByHardwareIdListAndParcControlIdInPeriodOfDb(string dbParc, List<string> matIdList, DateTime begin, DateTime end, string parcControlId);

        [OperationContract]
        List<IHardwareControl> GetAllActivatedHardwareControlByHardwareIdAndParcControlIdInPeriodOfDb(string dbParc, string idHardware, string parcControlId);

        [OperationContract]
        void DeleteListIHardwareControlToDB(string dbParc, List<IHardwareControl> listIHardwareControl);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlByHardwareIdListAndParcControlIdInPeriodOfDb(string dbParc, List<string> matIdList, DateTime begin, DateTime end, string parcControlId);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlByHardwareIdListAndParcControlIdListInPeriodOfDb(string dbParc, List<string> matIdList, DateTime begin, DateTime end, List<string> parcControlIdLst, EAlertType alertType);

        [OperationContract]
        List<IHardwareControl> GetAllActivatedHardwareControlByHardwareIdListAndParcControlIdListInPeriodOfDb(string dbParc, List<string> matIdList, DateTime begin, DateTime end, List<string> parcControlIdLst);

        [OperationContract]
        List<IHardwareControl> GetAllActivatedHardwareControlByHardwareIdListInPeriodOfDb(string dbParc, List<string> matIdList, DateTime begin, DateTime end);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlByHardwareIdListInPeriodOfDb(string dbParc, List<string> matIdList, DateTime begin, DateTime end);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlByHardwareIdOfDb(string dbParc, string matId);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlByControlTypeIdListOfDb(string dbParc, List<string> ctrlParcId, DateTime begin, DateTime end);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlByControlTypeIdInPeriodOfDb(string dbParc, string ctrlParcId, DateTime begin, DateTime end);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlByHardwareIdInPeriodOfDb(string dbParc, string matId, DateTime begin, DateTime end);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlByHardwareIdAndParcControlIdInPeriodOfDb(string dbParc, string matId, DateTime begin, DateTime end, string parcControlId);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlNotLinkedWithMaintenanceByHardwareIdListOfDb(string dbParc, List<string> matIdList);

        [OperationContract(Name = "GetAllHardwareControlNotLinkedWithMaintenanceByHardwareIdListOfDb2")]
        List<IHardwareControl> GetAllHardwareControlNotLinkedWithMaintenanceByHardwareIdListOfDb(string dbParc, List<string> matIdList, bool alertesToRepairOrder);

        [OperationContract]
        void CreateAutoMaintenanceIfNecessary(string dbParc, List<IHardwareControl> ctrlAlert, List<IParcControl> ctrlConfig, DateTime today, List<IVehicleParc> vehicles, List<ITow> tows, List<IChassis> chassis, List<IOtherEquipment> others);

        [OperationContract]
        List<IKilometerCostCalcul> GetAllKilometerCostCalculOfDb(string dbParc);

        [OperationContract]
        List<IKilometerCostCalcul> GetAllKilometerCostCalculInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IKilometerCostCalcul> GetAllKilometerCostCalculByEnterpriseIdInPeriodOfDb(string dbParc, string enterpriseId, DateTime begin, DateTime end);

        [OperationContract]
        List<IKilometerCostCalcul> GetAllKilometerCostCalculInPeriodOfDbByMaterialIdList(string dbParc, List<string> materialIdLst, DateTime begin, DateTime end);

        [OperationContract]
        List<IKilometerCostCalcul> GetAllForecastKilometerCostCalculForOperationYearByMaterialIdList(string dbParc, List<string> idMaterialLst, DateTime beginOp, DateTime endOp, bool isOverExploitYear, bool isSinceBeginExploitYear);

        [OperationContract]
        IKilometerCostCalcul GetKilometerCostCalculById(string dbParc, string idKcc);

        [OperationContract]
        IKilometerCostCalcul GetKilometerCostCalculByMaterialIdAndBeginCalcul(string dbParc, string idMaterial, DateTime beginCalcul);

        [OperationContract]
        IKilometerCostCalcul GetAverageForecastKilometerCostCalculForOperationYear(string dbParc, DateTime beginOp, DateTime endOp);

        [OperationContract]
        string SaveKilometerCostInDb(string dbParc, IKilometerCostCalcul crkCost);

        [OperationContract]
        List<string> SaveKilometerCostListInDb(string dbParc, List<IKilometerCostCalcul> crkCostLst);

        [OperationContract]
        List<IParamKilometerCostCalcul> GetAllParamKilometerCostCalculOfDb(string dbParc);

        [OperationContract]
        IParamKilometerCostCalcul GetParamKilometerCostCalculById(string dbParc, string idKcc);

        [OperationContract]
        string SaveParamKilometerCostInDb(string dbParc, IParamKilometerCostCalcul iParamKilometerCostCalcul);

        [OperationContract]
        bool DeleteParamKilometerCostInDb(string dbParc, string idParamKilometerCostCalcul);

        [OperationContract]
        List<IWorkingTimesCalcul> GetAllWorkingTimesCalculOfDb(string dbParc);

        [OperationContract]
        IWorkingTimesCalcul GetWorkingTimesCalculById(string dbParc, string idWtc);

        [OperationContract]
        IWorkingTimesCalcul GetWorkingTimesCalculTodayByMaterialId(string dbParc, string idMaterial);

        [OperationContract]
        void CalculateWorkingTimes(string dbParc, DateTime beginExploitYear, DateTime beginPer, DateTime endPer, DateTime calculDt, byte calculMode);

        [OperationContract]
        List<string> SaveOrderOfParcControlListInDb(string dbParc, List<IOrderOfParcControl> orderOfParcControlList);

        [OperationContract]
        bool DeleteOrderOfParcControlListInDb(string dbParc, List<IOrderOfParcControl> orderOfParcControlList);

        [OperationContract]
        bool DeleteOrderOfParcControlListByRepairOrderIdInDb(string dbParc, string repairOrderId);

        [OperationContract]
        bool DeleteOrderOfParcControlInDb(string dbParc, IOrderOfParcControl orderOfParcControl);

        [OperationContract]
        List<IInvoice> GetAllInvoicesOfDb(string dbParc);

        [OperationContract]
        List<IInvoice> GetAllInvoicesByStatusOfDb(string dbParc, byte status);

        [OperationContract]
        List<IInvoice> GetAllInvoicesByIdThird(string dbParc, string idThird);

        [OperationContract]
        List<IInvoice> GetAllInvoicesInPeriod(string dbParc, DateTime dtBegin, DateTime dtEnd);

        [OperationContract]
        List<IInvoice> GetAllInvoicesInPeriodByStatusAndIdThirdOfDb(string dbParc, DateTime dtBegin, DateTime dtEnd, string idThird);

        [OperationContract]
        IInvoice GetInvoiceById(string dbParc, string idInvoice);

        [OperationContract]
        string SaveInvoiceInDb(string dbParc, IInvoice invoice);

        [OperationContract]
        bool DeleteInvoiceInDb(string dbParc, string idInvoice);

        [OperationContract]
        DateTime CalculateInvoiceDate(DateTime startDate, EFinalDateCalculType calculType, int finalDateValue);

        [OperationContract]
        List<DateTime> GetAllPeriodKilometerDataOfVehicleForCalendarColor(string dbParc, string materialId);

        [OperationContract]
        List<IRPeriodKilometerData> GetAllPeriodKilometerDataOfDb(string dbParc);

        [OperationContract]
        List<IRPeriodKilometerData> GetAllPeriodKilometerDataInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialIdOfDb(string dbParc, string materialId);

        [OperationContract]
        List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialIdInPeriodOfDb(string dbParc, string materialId, DateTime begin, DateTime end);

        [OperationContract]
        int GetPreviousIRPeriodKilometerDataOdometerFinished(string dbParc, string materialId, DateTime dt);

        [OperationContract]
        List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialIdListOfDb(string dbParc, List<string> materialIdList);

        [OperationContract]
        List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialIdListInPeriodOfDb(string dbParc, List<string> materialIdList, DateTime begin, DateTime end);

        [OperationContract]
        List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialModelOfDb(string dbParc, byte model);

        [OperationContract]
        List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialModelInPeriodOfDb(string dbParc, byte model, DateTime begin, DateTime end);

        [OperationContract]
        List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialModelListOfDb(string dbParc, List<byte> modelList);

        [OperationContract]
        List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialModelListInPeriodOfDb(string dbParc, List<byte> modelList, DateTime begin, DateTime end);

        [OperationContract]
        IRPeriodKilometerData GetPeriodKilometerDataById(string dbParc, string idPeriodKmData);

        [OperationContract]
        string SavePeriodKilometerDataInDb(string dbParc, IRPeriodKilometerData periodKmData);

        [OperationContract]
        List<string> SavePeriodKilometerDataListInDb(string dbParc, List<IRPeriodKilometerData> periodKmDataList);

        [OperationContract]
        bool DeletePeriodKilometerDataInDb(string dbParc, string idPeriodKmData);

        [OperationContract]
        bool DeletePeriodKilometerDataListInDb(string dbParc, List<IRPeriodKilometerData> periodKmDataList);

        [OperationContract]
        bool DeleteKilometerCostCalculListInDb(string dbParc, List<IKilometerCostCalcul> listIKilometerCostCalcul);

        [OperationContract]
        bool DeleteKilometerCostCalculByDtRefMonthAndMaterialIdInDb(string dbParc, DateTime dtRefMonth, string materialId, bool deleteAllKCCTables);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationBySyncStatus(string dbParc, byte syncStatus);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationOfDb(string dbParc);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationOfMaintenanceDb(string dbParc, string idMaintenance);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        IRImmobilization GetImmobilizationOneDayByMaterialIdOfDb(string dbParc, string materialId, DateTime dtCurrent);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationByMaterialIdBeginningOrEndingInPeriodOfDb(string dbParc, string materialId, DateTime begin, DateTime end);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationBeginningOrEndingInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationByMaterialModelOfDb(string dbParc, byte materialModel);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationByMaterialIdOfDb(string dbParc, string idMaterial);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationOfMaintenanceGroupDb(string dbParc, string idMaintGroup);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationByID_PImmobilizationOfDb(string dbParc, byte iD_PImmobilization);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationByMaintenanceGroupIdInPeriodOfDb(string dbParc, string idMaintGroup, DateTime begin, DateTime end);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationByMaintenanceGroupIdListOfDb(string dbParc, List<string> idMaintGrp);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationByMaintenanceIdOfDb(string dbParc, string idMaintenance);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationByMaterialIdListOfDb(string dbParc, List<string> idMaterials);

        [OperationContract]
        List<IRImmobilization> GetAllImmobilizationByMaintenanceIdListOfDb(string dbParc, List<string> idMaintenance);

        [OperationContract]
        List<IRImmobilization> GetImmobilizationByIdListInDB(string dbParc, List<string> idImmobilization);

        [OperationContract]
        IRImmobilization GetImmobilizationOfMaterialByIdInDB(string dbParc, string idImmobilization);

        [OperationContract]
        string SaveImmobilizationInDB(string dbParc, IRImmobilization immobilization);

        [OperationContract]
        List<string> SaveImmobilizationListInDb(string dbParc, List<IRImmobilization> immobilizationLst);

        [OperationContract]
        bool DeleteImmobilizationInDb(string dbParc, string idImmobilization);

        [OperationContract]
        bool DeleteImmobilizationListInDb(string dbParc, List<IRImmobilization> idImmobilizationLst);

        [OperationContract]
        List<IRCalDatasMaterial> GetAllRCalDatasMaterialInDb(string dbParc);

        [OperationContract]
        List<IRCalDatasMaterial> GetAllRCalDatasMaterialByMaterialIdfDb(string dbParc, string idMaterial);

        [OperationContract]
        List<IRCalDatasMaterial> GetAllRCalDatasMaterialByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end);

        [OperationContract]
        IRCalDatasMaterial GetRCalDatasMaterialByMaterialIdOfDay(string dbParc, string idMaterial, DateTime dt);

        [OperationContract]
        string SaveRCalDatasMaterialInDB(string dbParc, IRCalDatasMaterial iRCalDatasMaterial);

        [OperationContract]
        List<string> SaveRCalDatasMaterialListInDb(string dbParc, List<IRCalDatasMaterial> listIRCalDatasMaterial);

        [OperationContract]
        bool DeleteRCalDatasMaterialListInDb(string dbParc, List<IRCalDatasMaterial> listIRCalDatasMaterial);

        [OperationContract]
        void CreateOrUpdateRCalDatasMaterialFromListIRImmobilization(string dbParc, List<IRImmobilization> listIRImmobilization, bool isForDelete, List<IPImmobilization> listIPImmobilization);

        [OperationContract]
        List<IRCalDatasMaterial> GetAllRCalDatasMaterialUnavailabilityChanged(string dbParc, DateTime dateLastSynchro, string materialDataTypeID, DateTime dtBegin, DateTime dtEnd, List<string> listUnavailabilityCodes);

        [OperationContract]
        List<IPImmobilization> GetAllPImmobilizationOfDb(string dbParc);

        [OperationContract]
        List<string> SavePImmobilizationListInDb(string dbParc, List<IPImmobilization> listIPImmobilization);

        [OperationContract]
        bool DeletePImmobilizationListInDb(string dbParc, List<IPImmobilization> listIPImmobilization);

        [OperationContract]
        List<IRMaintenanceGroup> GetAllMaintenanceGroupOfDb(string dbParc);

        [OperationContract]
        List<IRMaintenanceGroup> GetAllMaintenanceGroupInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IRMaintenanceGroup> GetAllMaintenanceGroupByMaterialIdOfDb(string dbParc, string idMaterial);

        [OperationContract]
        List<IRMaintenanceGroup> GetAllMaintenanceGroupByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end);

        [OperationContract]
        List<IRMaintenanceGroup> GetAllMaintenanceGroupByMaterialIdListOfDb(string dbParc, List<string> idMaterials);

        [OperationContract]
        List<IRMaintenanceGroup> GetAllMaintenanceGroupByMaintenanceIdListOfDb(string dbParc, List<string> idMaintenances);

        [OperationContract]
        List<IRMaintenanceGroup> GetMaintenanceGroupByIdListInDB(string dbParc, List<string> idMaintGroupLst);

        [OperationContract]
        IRMaintenanceGroup GetMaintenanceGroupByIdInDB(string dbParc, string idMaintenanceGroup);

        [OperationContract]
        IObjectsDAL.F_Workshop CreateOneWorkshopAndStoreIfNotExist(string dbParc);

        [OperationContract]
        List<IObjectsDAL.F_Workshop> GetAllF_Workshop(string dbParc);

        [OperationContract]
        List<string> SaveListFWorkshopInDb(string dbParc, List<IObjectsDAL.F_Workshop> listF_Workshop);

        [OperationContract]
        bool DeleteListFWorkshopInDb(string dbParc, List<IObjectsDAL.F_Workshop> listF_Workshop);

        [OperationContract]
        List<IObjectsDAL.C_WorkshopLink> GetAllCWorkshopLinkByWorkshopId(string dbParc, string fWorkshopId, byte eWorshopLinkType);

        [OperationContract]
        List<IObjectsDAL.C_WorkshopLink> GetAllCWorkshopLinkByLinkId(string dbParc, string linkId);

        [OperationContract]
        void LinkEnterpriseToOneWorkshop(string dbParc, string enterpriseId);

        [OperationContract]
        List<string> SaveListCWorkshopLinkInDb(string dbParc, List<IObjectsDAL.C_WorkshopLink> listC_WorkshopLink);

        [OperationContract]
        bool DeleteListCWorkshopLinkInDb(string dbParc, List<IObjectsDAL.C_WorkshopLink> listC_WorkshopLink);

        [OperationContract]
        bool DeleteListCWorkshopLinkByWorkshopId(string dbParc, string fWorkshopId);

        [OperationContract]
        bool DeleteListCWorkshopLinkByLinkId(string dbParc, string id_Link);

        [OperationContract]
        List<IObjectsDAL.F_Store> GetAllF_Store(string dbParc);

        [OperationContract]
        List<string> SaveListFStoreInDb(string dbParc, List<IObjectsDAL.F_Store> listF_Store);

        [OperationContract]
        bool DeleteListFStoreInDb(string dbParc, List<IObjectsDAL.F_Store> listF_Store);

        [OperationContract]
        List<IPVAT> GetAllPVATOfDb(string dbParc);

        [OperationContract]
        IPVAT GetPVATByIdOfDb(string dbParc, string idPVAT);

        [OperationContract]
        string SavePVATInDb(string dbParc, IPVAT pVAT);

        [OperationContract]
        bool DeletePVATInDb(string dbParc, string idPVAT);

        [OperationContract]
        List<string> SavePVATListInDb(string dbParc, List<IPVAT> vatList);

        [OperationContract]
        List<IPVATRates> GetAllPVATRatesFromIdListOfDb(string dbParc, List<string> idPVATRatesList);

        [OperationContract]
        List<IPVATRates> GetAllPVATRatesOfDb(string dbParc);

        [OperationContract]
        List<IPVATRates> GetAllPVATRatesInPeriodOfDb(string dbParc, DateTime beginMaintenance);

        [OperationContract]
        IPVATRates GetPVATRatesByIdOfDb(string dbParc, string idPVATRates);

        [OperationContract]
        List<IPVATRates> GetAllPVATRatesByIdPVATOfDb(string dbParc, string idPVAT);

        [OperationContract]
        string SavePVATRatesInDb(string dbParc, IPVATRates pVATRates);

        [OperationContract]
        bool DeletePVATRatesInDb(string dbParc, string idPVATRates);

        [OperationContract]
        List<IRMaterialRequest> GetAllRMaterialRequestInDb(string dbParc);

        [OperationContract]
        List<IRMaterialRequest> GetAllRMaterialRequestByIdVehicleInDb(string dbParc, string idVehicle);

        [OperationContract]
        List<IRMaterialRequest> GetAllRMaterialRequestByRequestPerformedInDb(string dbParc, bool requestPerformed);

        [OperationContract]
        List<string> SaveListMaterialRequestInDb(string dbParc, List<IRMaterialRequest> listMaterialRequest);

        [OperationContract]
        bool DeleteListMaterialRequest(string dbParc, List<IRMaterialRequest> listMaterialRequest);

        [OperationContract]
        List<ICCheckListRepairOrder> GetAllCCheckListRepairOrderByIdRepairOrderOfDb(string dbParc, string idRepairOrder);

        [OperationContract]
        bool GetAllCCheckListRepairOrderInDbByIdRepairOrderAndIdDocument(string dbParc, string idRepairOrder, string idDocument);

        [OperationContract]
        string SaveCCheckListRepairOrderInDb(string dbParc, ICCheckListRepairOrder checkListRepairOrder);

        [OperationContract]
        List<string> SaveCCheckListRepairOrderListInDb(string dbParc, List<ICCheckListRepairOrder> checkListRepairOrderList);

        [OperationContract]
        bool DeleteCCheckListRepairOrderInDb(string dbParc, string idRepairOrder, string idDocument);

        [OperationContract]
        List<IFreeField> GetAllFreeFieldByIdThemOfDb(string dbParc, string idFreeFieldTheme, bool isSolidParc);

        [OperationContract]
        string SaveFreeFieldInDb(string dbParc, IFreeField freeField);

        [OperationContract]
        bool DeleteFreeFieldInDb(string dbParc, string idFreeField, bool isSolidParc);

        [OperationContract]
        List<IFreeFieldTheme> GetAllFreeFieldThemeByMaterialModelOfDb(string dbParc, byte materialModel);

        [OperationContract]
        IFreeFieldTheme GetFreeFieldThemeByIdOfDb(string dbParc, string themeId);

        [OperationContract]
        string SaveFreeFieldThemeInDb(string dbParc, IFreeFieldTheme freeFieldTheme);

        [OperationContract]
        bool DeleteFreeFieldThemeInDb(string dbParc, string idFreeFieldTheme);

        [OperationContract]
        List<IRFreeField> GetAllRFreeFieldByIdMaterial(string dbParc, string idMaterial);

        [OperationContract]
        string SaveRFreeFieldInDb(string dbParc, IRFreeField rFreeField);

        [OperationContract]
        List<IFreeFieldS> GetAllFreeFieldSOfDb(string dbSolid);

        [OperationContract]
        List<IFreeFieldS> GetAllFreeFieldSByIdThemOfDb(string dbSolid, string idFreeFieldThemeS);

        [OperationContract]
        string SaveFreeFieldSInDb(string dbSolid, IFreeFieldS freeFieldS);

        [OperationContract]
        bool DeleteFreeFieldSInDb(string dbSolid, string idFreeFieldS);

    }
}

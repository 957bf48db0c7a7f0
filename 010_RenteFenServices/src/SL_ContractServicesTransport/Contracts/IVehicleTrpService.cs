using System.Collections.Generic;
using System.ServiceModel;
using System;
using BriveVan.Processes;
using MisaFen.IObjects;
using SL_Business.Objects;
using SL_Exception;
using SL_IContainers.IObjects;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_Tools.Misc;
using Solid.Tools.Logs;
using SoltaRix.Objects;

namespace SL_ContractServicesTransport.Contracts
{
    /// <summary>
    /// Contract of the WCF service VehicleTrpService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IVehicleTrpService
    {
        [OperationContract]
        string SearchVehicleWithSameVRNInDB(string dbParc, string VRN, string idVehicle, bool reactiveVehi);

        [OperationContract]
        byte GetPImmobilization_ID_PI_ByCode(string solidDatabaseId, string code);

        [OperationContract]
        List<R_CalDatasMaterial> GetMaterialAllR_CalDatasMaterialByCodeAndDateMin(string solidDatabaseId, string materialId, string code, DateTime dtMinEvent);

        [OperationContract]
        List<R_Immobilization> GetMaterialAllR_ImmobilizationByCodeAndDateMin(string solidDatabaseId, string materialId, string code, DateTime dtMinEvent);

        [OperationContract]
        string GetVehicleInfoByESSDataField(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo);

        [OperationContract]
        DateTime GetVehicleInfoByESSDataFieldDt(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo);

        [OperationContract]
        int GetVehicleInfoByESSDataFieldInt(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo);

        [OperationContract]
        bool GetVehicleInfoByESSDataFieldBool(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo);

        [OperationContract]
        double GetVehicleInfoByESSDataFieldDouble(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo);

        [OperationContract]
        int SetDataTypeFileInfoVehicle(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string valueStr, string dataFieldInfo);

        [OperationContract(Name = "SetDataTypeFileInfoVehicle2")]
        int SetDataTypeFileInfoVehicle(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, DateTime value, string dataFieldInfo);

        [OperationContract(Name = "SetDataTypeFileInfoVehicle3")]
        int SetDataTypeFileInfoVehicle(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, int value, string dataFieldInfo);

        [OperationContract(Name = "SetDataTypeFileInfoVehicle4")]
        int SetDataTypeFileInfoVehicle(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, bool value, string dataFieldInfo);

        [OperationContract(Name = "SetDataTypeFileInfoVehicle5")]
        int SetDataTypeFileInfoVehicle(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, double value, string dataFieldInfo);

        [OperationContract]
        List<string> GetAllVehicleIdListOfDB(string solidDatabaseId, DateTime dtNow, bool onlyIsActive);

        [OperationContract]
        IVehicleTrp GetByVRNOrVINOrIdParc(string db, string idVeh);

        [OperationContract]
        Dictionary<string, string> GetListID_VehicleByListVehicleIdParc(string db, List<string> listParcIdentifier);

        [OperationContract]
        string GetVehicleId(string solidDatabaseId, string vehicleIdentifier, List<int> listESSDataField);

        [OperationContract]
        int GetOdometerValueFromDate(string dbSolid, string vehicleId, int odometerDefautltValue, DateTime dtRef);

        [OperationContract]
        string CreateVehicle(string solidDatabaseId, string vrn, string code, string identifiantParc);

        [OperationContract]
        IVehicleTrp GetById(string db, string idVeh);

        [OperationContract]
        IVehicleTrp GetByIdWithVRN(string db, string idVeh);

        [OperationContract]
        IVehicleTrp GetByVRN(string db, string VRN);

        [OperationContract]
        List<IVehicleTrp> GetAllVehicleOfDb(string db);

        [OperationContract]
        List<IVehicleTrp> GetAllIVehicleTrpByIdList(string db, List<string> listVehicleTrpId);

        [OperationContract]
        List<IVehicleTrp> GetAllActivatedVehicleOfDb(string db);

        [OperationContract]
        List<IVehicleTrp> GetAllActivatedVehicleOfDbWithVRNAndVIN(string db);

        [OperationContract]
        int GetVehicleCountOfDb(string db);

        [OperationContract]
        int GetCountOfVehicleByEnterpriseId(string db, string idEnterprise);

        [OperationContract]
        int GetActivatedVehicleCountOfDb(string db);

        [OperationContract]
        int GetActivatedVehicleCountOfDbByEnterpriseId(string db, string idEnterprise);

        [OperationContract]
        void DeleteVehicleOfEnterprise(string db, string enterpriseId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDelete, ref DateTime endDateDelete, bool deleteAllOrDate, bool deleteVehicleKnowed);

        [OperationContract]
        string GetID_F_EnterpriseByVehicleIdAndDate(string solidDB, string idVehicle, DateTime dt, string id_FE_EnterpriseDefault, List<IVehicleInOut> listIVehicleInOut);

        [OperationContract]
        IVehicleParc GetVehicleParcById(string dbParc, string idVeh);

        [OperationContract]
        string GetParamKilometerCostCalculIdOfVehicle(string dbParc, string idVehicle);

        [OperationContract]
        List<IVehicleParc> GetAllVehicleParcOfDb(string dbParc);

        [OperationContract]
        List<IVehicleParc> GetAllActivatedVehicleParcPartialOfDb(string dbParc, bool completeAllTowBadgeInfo, bool withVignette);

        [OperationContract]
        List<IVehicleParc> GetAllActivatedVehicleParcPartialOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged, bool completeAllTowBadgeInfo, bool withVignette);

        [OperationContract]
        List<IVehicleParc> GetAllActivatedVehicleParcPartialByIdListOfDb(string dbParc, List<string> idVehicleList, bool withVignette);

        [OperationContract]
        List<IVehicleParc> GetAllGrayCardVehicleParcByIdListOfDb(string dbParc, List<string> idVehicleList);

        [OperationContract]
        List<IVehicleParc> GetAllActivatedVehicleParcOfDbWithVRNAndVIN(string dbParc);

        [OperationContract]
        List<IVehicleParc> GetAllActivatedVehicleParcByIdListOfDbWithVRNAndVIN(string dbParc, List<string> idVehicleList);

        [OperationContract]
        List<IVehicleParc> GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNAndVIN(string dbParc);

        [OperationContract]
        List<IVehicleParc> GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(string dbParc);

        [OperationContract]
        List<IVehicleParc> GetAllActivatedVehicleParcOfDbForTreatmentSection(string dbParc);

        [OperationContract]
        List<IVehicleParc> GetAllActivatedVehicleParcNotAffectedOfDbWithParcPropertiesVRNAndVIN(string dbParc);

        [OperationContract]
        List<IVehicleParc> GetAllVehicleParcOfDbWithParcPropertiesVRNAndVIN(string dbParc);

        [OperationContract]
        List<IVehicleParc> GetAllActivatedVehicleParcOfEnterpriseOfDbWithParcPropertiesVRNAndVIN(string dbParc, string idEnterprise);

        [OperationContract]
        string SaveVehicleParcInDb(string dbParc, IVehicleParc veh);

        [OperationContract]
        List<string> SaveVehicleParcListInDb(string dbParc, List<IVehicleParc> vehList);

        [OperationContract]
        List<string> SaveVehicleParcListOnlySpecifiedPropertiesInDb(string dbParc, List<IVehicleParc> vehList, List<string> propSavedLst);

        [OperationContract]
        bool IsVehicleTIPPActivated(string dbParc, DateTime dtBeginSemester, DateTime dtEndSemester, byte tIPPParameter, string iD_Financing, IFinancing iFinancing, string iD_GrayCard, IGrayCard iGrayCard);

        [OperationContract]
        void SetTIPPActivatedFromListVehicleID(string dbParc, DateTime dtBeginSemester, DateTime dtEndSemester, List<string> listVehicleID);

        [OperationContract]
        bool UpdateOrCreateGPIDBVehicle(string solidDatabaseId, IVehicle iVehicle);

        [OperationContract]
        bool SetVehicleEnterprise(string solidDatabaseId, string vehicleId, string vrn, string enterpriseCode, DateTime dtEntry, DateTime dtLeave);

        [OperationContract]
        bool DoVehicleFusion(string dbSolid, string dbParc, IVehicle iVehicleNew, IVehicle iVehicleOld);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlOfDb(string dbParc);

        [OperationContract]
        IHardwareControl GetHardwareControlById(string dbParc, string idCtrl);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlByControlTypeIdOfDb(string dbParc, string ctrlParcId);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlOfVehicle(string dbParc, string vehicleId);

        [OperationContract]
        List<IHardwareControl> GetAllHardwareControlByControlTypeIdListOfDb(string dbParc, List<string> ctrlParcId);

        [OperationContract]
        List<IHardwareControl> GetAllActivatedHardwareControlByControlTypeIdListInPeriodOfDb(string dbParc, List<string> ctrlParcId, DateTime begin, DateTime end);

        [OperationContract]
        List<IHardwareControl> GetAllNotPerformedHardwareControlByControlTypeIdOfDb(string dbParc, string ctrlParcId);

        [OperationContract]
        List<IHardwareControl> GetAllNotPerformedHardwareControlByControlTypeIdInPeriodOfDb(string dbParc, string ctrlParcId, DateTime begin, DateTime end);

        [OperationContract]
        List<IHardwareControl> GetAllNotPerformedHardwareControlByControlTypeIdListOfDb(string dbParc, List<string> ctrlParcId);

        [OperationContract]
        List<IHardwareControl> GetAllNotPerformedHardwareControlByControlTypeIdListInPeriodOfDb(string dbParc, List<string> ctrlParcId, DateTime begin, DateTime end);

        [OperationContract]
        string SaveHardwareControlInDb(string dbParc, IHardwareControl hardCtrl, bool replaceExisting);

        [OperationContract]
        List<string> SaveHardwareControlListInDb(string dbParc, List<IHardwareControl> hardCtrlLst, bool replaceExisting);

        [OperationContract]
        bool DeleteHardwareControlInDb(string dbParc, string hardCtrlId);

        [OperationContract]
        bool DeleteHardwareControlListInDb(string dbParc, List<IHardwareControl> hardCtrlLst);

        [OperationContract]
        bool DeleteHardwareControlForMaterialIdInDb(string dbParc, string materialId);

        [OperationContract]
        int DDoubleVehicleHardwareControlInDb(string dbParc);

        [OperationContract]
        List<ISinister> GetAllSinisterByVehicleIdInDB(string dbParc, string idVeh);

        [OperationContract]
        List<ISinister> GetAllSinisterByVehicleIdListInDB(string dbParc, List<string> idVeh);

        [OperationContract]
        string SaveSinisterInDB(string dbParc, ISinister sinister);

        [OperationContract]
        List<IFinancing> GetAllFinancingOfDb(string dbParc);

        [OperationContract]
        List<IFinancing> GetAllFinancingByThirdIdInDB(string dbParc, string idThird);

        [OperationContract]
        List<string> GetAllMaterialIDListByFinancingIdListAndMaterialModelInDB(string dbParc, List<string> idFinancing, byte materialModel);

        [OperationContract]
        List<IFinancing> GetFinancingByIdListInDB(string dbParc, List<string> idFinancing);

        [OperationContract]
        IFinancing GetFinancingOfVehicleByIdInDB(string dbParc, string idFinancing);

        [OperationContract]
        string LoadIFinancingIdFromMaterialIdAndMaterialModel(string dbParc, string materialId, byte materialModel);

        [OperationContract]
        string SaveFinancingInDB(string dbParc, IFinancing financing);

        [OperationContract]
        bool DeleteFinancingInDB(string dbParc, string idFinancing);

        [OperationContract]
        List<ITacho> GetAllTachoOfDb(string db);

        [OperationContract]
        ITacho GetTachoById(string db, string idTacho);

        [OperationContract]
        ITacho GetTachoByVehicleId(string db, string idVehicle);

        [OperationContract]
        string SaveTachoInDb(string db, ITacho tacho);

        [OperationContract]
        bool DeleteTachoInDb(string db, string tachoId);

        [OperationContract]
        List<IGrayCard> GetAllGrayCardOfDb(string dbParc);

        [OperationContract]
        List<IGrayCard> GetAllGrayCardByIdListOfDb(string dbParc, List<string> idLst);

        [OperationContract]
        IGrayCard GetGrayCardById(string dbParc, string idGrayCard);

        [OperationContract]
        string SaveGrayCardInDb(string dbParc, IGrayCard grayCard);

        [OperationContract]
        bool DeleteGrayCardInDb(string dbParc, string grayCardId);

        [OperationContract]
        string GetGrayCardIdFromMaterialIdAndMaterialModelInDB(string dbParc, string materialId, byte materialModel);

        [OperationContract]
        byte GetEnergyTypeFromIdGrayCard(string dbParc, string idGrayCard);

        [OperationContract]
        List<IInsurance> GetAllInsuranceOfDb(string dbParc);

        [OperationContract]
        List<IInsurance> GetAllInsuranceOfThirdDb(string dbParc, string idThird);

        [OperationContract]
        List<IInsurance> GetAllInsuranceInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IInsurance> GetAllInsuranceByMaterialModelOfDb(string dbParc, byte materialModel);

        [OperationContract]
        List<IInsurance> GetAllInsuranceByMaterialIdOfDb(string dbParc, string idMaterial);

        [OperationContract]
        List<IInsurance> GetAllInsuranceByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end);

        [OperationContract]
        List<IInsurance> GetAllInsuranceByMaterialIdListOfDb(string dbParc, List<string> idMaterials);

        [OperationContract]
        List<IInsurance> GetInsuranceByIdListInDB(string dbParc, List<string> idInsurance);

        [OperationContract]
        IInsurance GetInsuranceOfVehicleByIdInDB(string dbParc, string idInsurance);

        [OperationContract]
        string SaveInsuranceInDB(string dbParc, IInsurance insurance);

        [OperationContract]
        List<string> SaveInsuranceListInDb(string dbParc, List<IInsurance> insuranceLst);

        [OperationContract]
        bool DeleteInsuranceInDb(string dbParc, string idInsurance);

        [OperationContract]
        bool DeleteInsuranceListInDb(string dbParc, List<IInsurance> idInsuranceLst);

        [OperationContract]
        List<IPBrandTrp> GetAllBrandOfDb(string db);

        [OperationContract]
        IPBrandTrp GetBrandById(string db, string idBrand);

        [OperationContract]
        string GetListMaterialUsingModel(string solidDb, byte equipmentType, string pModelId, bool fromSolidParc);

        [OperationContract]
        string GetListMaterialUsingBrand(string solidDb, byte equipmentType, string pBrandId, bool fromSolidParc);

        [OperationContract]
        List<IPBrandTrp> GetAllBrandByEquipmentTypeIdOfDb(string db, byte equipmentType);

        [OperationContract]
        List<IPBrandTrp> GetAllBrandByEquipmentTypeAndIdListOfDb(string db, List<string> idBrandLst, byte equipmentType);

        [OperationContract]
        string SaveBrandInDb(string db, IPBrandTrp brand);

        [OperationContract]
        List<string> SaveBrandListInDb(string db, List<IPBrandTrp> brand);

        [OperationContract]
        List<IPModelTrp> GetAllModelOfDb(string db);

        [OperationContract]
        IPModelTrp GetModelById(string db, string idModel);

        [OperationContract]
        List<IPModelTrp> GetAllModelByBrandIdOfDb(string db, string brandId);

        [OperationContract]
        List<IPModelTrp> GetAllModelByBrandIdListOfDb(string db, List<string> brandIdList);

        [OperationContract]
        string SaveModelInDb(string db, IPModelTrp model);

        [OperationContract]
        List<string> SaveModelListInDb(string db, List<IPModelTrp> model);

        [OperationContract]
        bool DeleteModelListInDb(string dbSolid, List<IPModelTrp> listIPModelTrp);

        [OperationContract]
        bool DeleteBrandListInDb(string dbSolid, List<IPBrandTrp> listIPBrandTrp);

        [OperationContract]
        void SaveBrandModelVehicle(string solidDB, string vehicleId, string brandId, string modelId);

        [OperationContract]
        List<IAssociatedMaterial> GetAllAssociatedMaterialOfDb(string db);

        [OperationContract]
        List<IAssociatedMaterial> GetAllAssociatedMaterialInPeriod(string db, DateTime begin, DateTime end);

        [OperationContract]
        List<IAssociatedMaterial> GetAllAssociatedMaterialByIdHardwareInPeriod(string db, string materialId, DateTime begin, DateTime end);

        [OperationContract]
        List<IAssociatedMaterial> GetAllAssociatedMaterialByID_AttachedHardwareInPeriod(string db, string materialId, DateTime begin, DateTime end);

        [OperationContract]
        List<IAssociatedMaterial> GetAllAssociatedMaterialByIDHardware(string db, string idhardware);

        [OperationContract]
        List<IAssociatedMaterial> GetAllMainAssociatedMaterialByIDHardware(string db, string idhardware);

        [OperationContract]
        List<IAssociatedMaterial> GetAllMainAndAttachedMaterialByIDHarware(string db, string idhardware);

        [OperationContract]
        List<IAssociatedMaterial> GetAllAssociatedMaterialByIDHardwareListWithoutEndDateAndInputSourceType(string db, List<string> idhardwareLst, byte inputSource);

        [OperationContract]
        string SaveAssociatedMaterialInDb(string db, IAssociatedMaterial associatedMaterial);

        [OperationContract]
        bool DeleteAssociatedMaterialInDb(string db, string associatedMaterialId);

        [OperationContract]
        bool DeleteAssociatedMaterialForMaterialIdInDb(string db, string materialId);

        [OperationContract]
        List<string> SaveAssociatedMaterialListInDb(string db, List<IAssociatedMaterial> associatedMaterialsLst);

        [OperationContract]
        List<IBusinessLine> GetAllBusinessLineOfDb(string db);

        [OperationContract]
        List<IBusinessLine> GetAllBusinessLineByIdHardwareOfDb(string db, string idhardware);

        [OperationContract]
        List<IBusinessLine> GetAllBusinessLineByIdHardwareAndYearOfDb(string db, string idhardware, int year);

        [OperationContract]
        string SaveBusinessLineInDb(string db, IBusinessLine businessLine);

        [OperationContract]
        List<string> SaveBusinessLineListInDb(string db, List<IBusinessLine> businessLinesLst);

        [OperationContract]
        bool DeleteBusinessLineInDb(string db, string businessLineId);

        [OperationContract]
        bool DeleteBusinessLineForMaterialIdInDb(string db, string materialId);

    }
}

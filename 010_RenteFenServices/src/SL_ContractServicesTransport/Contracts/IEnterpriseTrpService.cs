using System.Collections.Generic;
using System.ServiceModel;
using System;
using BriveVan.Processes;
using MisaFen.IObjects;
using SL_Business.Objects;
using SL_Exception;
using QualaZo.IObjectsDAL;
using SL_IContainers.IObjectsDAL;
using SL_Processes.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SoltaRix.Objects;

namespace SL_ContractServicesTransport.Contracts
{
    /// <summary>
    /// Contract of the WCF service EnterpriseTrpService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IEnterpriseTrpService
    {
        [OperationContract]
        List<IEnterpriseTrp> GetAllEnterpriseOfDb(string db);

        [OperationContract]
        List<IEnterpriseTrp> GetAllEnterpriseOfDb_FromDtLastLoading(string db, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged);

        [OperationContract]
        List<IEnterpriseTrp> GetAllEnterpriseOfDbWithIdAndName(string db);

        [OperationContract]
        List<IEnterpriseTrp> GetAllActivatedEnterpriseOfDb(string db);

        [OperationContract]
        List<IEnterpriseTrp> GetAllActivatedEnterpriseOfDbWithIdAndName(string db);

        [OperationContract]
        int GetEnterpriseCountOfDb(string db);

        [OperationContract]
        IEnterpriseTrp GetIEnterpriseTrpById(string db, string enterpriseId, bool withPhoto);

        [OperationContract]
        IEnterpriseTrp GetById(string db, string enterpriseId);

        [OperationContract]
        string GetEnterpriseIdByCode(string solidDb, string enterpriseCode);

        [OperationContract]
        List<IEnterpriseParc> GetAllEnterpriseParcOfDb(string dbParc);

        [OperationContract]
        List<IEnterpriseParc> GetAllEnterpriseParcWithNameAndVignetteOfDb(string dbParc);

        [OperationContract]
        IEnterpriseParc GetEnterpriseParcByIdOfDb(string dbParc, string enterpriseID);

        [OperationContract]
        string SaveEnterpriseParcInDb(string dbParc, IEnterpriseParc enterpriseParc);

        [OperationContract]
        bool DeleteEnterpriseParcInDb(string db, string enterpriseParcId);

        [OperationContract]
        int GetMaterialCountOfEnterpriseById(string db, string idEnterprise);

        [OperationContract]
        int GetMaterialLinkedWithActivityCountOfEnterpriseById(string db, string idEnterprise);

        [OperationContract]
        List<IActivityCostStructure> GetAllActivityCostStructureOfDb(string db);

        [OperationContract]
        List<IActivityCostStructure> GetAllActivityCostStructureByIdActivityOfDb(string db, string activityId);

        [OperationContract]
        List<IActivityCostStructure> GetAllActivityCostStructureByIdEnterpriseOfDb(string db, string enterpriseId);

        [OperationContract]
        List<IActivityCostStructure> GetAllActivityCostStructureByIdEnterpriseInPeriodOfDb(string db, string enterpriseId, DateTime begin, DateTime end);

        [OperationContract]
        List<IActivityCostStructure> GetAllActivityCostStructureByIdEnterpriseOnExactPeriodOfDb(string db, string enterpriseId, DateTime begin, DateTime end);

        [OperationContract]
        List<IActivityCostStructure> GetAllActivityCostStructureForCurrentOperationYearIdEnterpriseOfDb(string db, string enterpriseId, DateTime enterpriseOperationBegin, DateTime enterpriseOperationEnd);

        [OperationContract]
        string SaveActivityCostStructureInDb(string db, IActivityCostStructure activityCostStructure);

        [OperationContract]
        List<string> SaveActivityCostStructureListInDb(string db, List<IActivityCostStructure> activityCostStructureList);

        [OperationContract]
        bool DeleteActivityCostStructureInDb(string db, string activityCostStructureId);

        [OperationContract]
        bool DeleteActivityCostStructureListInDb(string db, List<string> activityCostStructureIdLst);

        [OperationContract]
        bool DeleteActivityCostStructureForEnterpriseIdInDb(string db, string enterpriseId);

        [OperationContract]
        List<ICostStructureLine> GetAllCostStructureLineOfDb(string db);

        [OperationContract]
        List<ICostStructureLine> GetAllCostStructureLineByIdEnterpriseOfDb(string db, string enterpriseId);

        [OperationContract]
        List<DateTime> GetCostOperationYearListByIdEnterpriseOfDb(string db, string enterpriseId);

        [OperationContract]
        List<ICostStructureLine> GetAllCostStructureLineByIdEnterpriseInPeriodOfDb(string db, string enterpriseId, DateTime begin, DateTime end);

        [OperationContract]
        List<ICostStructureLine> GetAllCostStructureLineByIdEnterpriseForDtRefMonthOfDb(string db, string enterpriseId, DateTime dtRefMonth);

        [OperationContract]
        List<ICostStructureLine> GetAllCostStructureLineForCurrentOperationYearIdEnterpriseOfDb(string db, string enterpriseId, DateTime enterpriseOperationBegin, DateTime enterpriseOperationEnd);

        [OperationContract]
        string SaveCostStructureLineInDb(string db, ICostStructureLine costStructureLine);

        [OperationContract]
        List<string> SaveCostStructureLineListInDb(string db, List<ICostStructureLine> costStructureLineList);

        [OperationContract]
        bool DeleteCostStructureLineInDb(string db, string costStructureLineId);

        [OperationContract]
        bool DeleteCostStructureLineListInDb(string db, List<string> costStructureLineIdLst);

        [OperationContract]
        bool DeleteCostStructureLineForEnterpriseIdInDb(string db, string enterpriseId);

        [OperationContract]
        List<F_CardEnterprise> GetListFCardEnterpriseByEnterpriseID(string solidDbId, string enterpriseId);

        [OperationContract]
        F_CardEnterprise SaveFCardEnterprise(string solidDbId, F_CardEnterprise fCardEnterprise);

        [OperationContract]
        bool DeleteFCardEnterprise(string solidDbId, F_CardEnterprise fCardEnterprise);

        [OperationContract]
        bool SavedListFCardEnterprise(string solidDbId, List<F_CardEnterprise> listFCardEnterprise, string enterpriseId);

        [OperationContract]
        bool DeleteListFCardEnterprise(string solidDbId, List<F_CardEnterprise> listFCardEnterprise, string enterpriseId);

        [OperationContract]
        List<F_BudgetEnterprise> GetListBudgetEnterpriseByEnterpriseID(string parcDbId, string enterpriseId);

        [OperationContract]
        bool SavedListFBudgetEnterprise(string parcDbId, List<F_BudgetEnterprise> listFBudgetEnterprise, string enterpriseId);

        [OperationContract]
        bool DeleteListFBudgetEnterprise(string parcDbId, List<F_BudgetEnterprise> listFBudgetEnterprise, string enterpriseId);

    }
}

using System.Collections.Generic;
using System.ServiceModel;
using System;
using BriveVan.Processes;
using MisaFen.IObjects;
using SL_Business.Objects;
using SL_Exception;
using SL_IContainers.IObjectsDAL;
using SL_Processes.Processes;
using SL_Tools.Conversion;
using Solid.Tools.Logs;
using SoltaRix.Objects;

namespace SL_ContractServicesTransport.Contracts
{
    /// <summary>
    /// Contract of the WCF service WageTrpService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IWageTrpService
    {
        [OperationContract]
        IRWageInter_PersonInformationMonth GetIRWageInter_PersonInformationMonthByPersonIdAndDtRefMonth(string dbSolid, string idPerson, DateTime dtRefMonth);

        [OperationContract]
        List<IRWageInter_PersonInformationMonth> GetIRWageInter_PersonInformationMonthByPersonId(string dbSolid, string idPerson);

        [OperationContract]
        string SaveIRWageInter_PersonInformationMonthInDb(string dbSolid, IRWageInter_PersonInformationMonth iRWageInter_PersonInformationMonth);

        [OperationContract]
        bool DeleteIRWageInter_PersonInformationMonthInDb(string dbSolid, IRWageInter_PersonInformationMonth iRWageInter_PersonInformationMonth);

        [OperationContract]
        List<IPWageInter_WeeksTypes> GetAllIPWageInter_WeeksTypesOfDB(string dbSolid);

        [OperationContract]
        bool DeleteIPWageInter_WeeksTypesInDB(string dbSolid, IPWageInter_WeeksTypes iPWageInter_WeeksTypes);

        [OperationContract]
        string SaveIPWageInter_WeeksTypesInDB(string dbSolid, IPWageInter_WeeksTypes iPWageInter_WeeksTypes);

        [OperationContract]
        List<ITWageInter_WeeksTypes> LoadListITWageInter_WeeksTypes_ByPersonOfPeriodOfDB(string dbSolid, string personId, DateTime beginDate, DateTime endDate);

        [OperationContract]
        bool DeleteITWageInter_WeeksTypesInDB(string dbSolid, ITWageInter_WeeksTypes iTWageInter_WeeksTypes);

        [OperationContract]
        string SaveITWageInter_WeeksTypesInDB(string dbSolid, ITWageInter_WeeksTypes iTWageInter_WeeksTypes);

        [OperationContract]
        IPContractsWageInter GetIPContractsWageInterById(string dbSolid, string id_IPContractsWageInter);

        [OperationContract]
        string SaveIPContractsWageInterInDB(string dbSolid, IPContractsWageInter iPContractsWageInter);

        [OperationContract]
        bool DeleteIPContractsWageInterInDB(string dbSolid, IPContractsWageInter iPContractsWageInter);

        [OperationContract]
        List<IRCalDatasWageInter> LoadListIRCalDatasWageInter_ByPersonOfPeriod(string dbSolid, string personId, DateTime beginDate, DateTime endDate);

        [OperationContract]
        List<string> SaveListIRCalDatasWageInterInDb(string dbSolid, List<IRCalDatasWageInter> listIRCalDatasWageInter);

        [OperationContract]
        bool DeleteListIRCalDatasWageInterInDb(string dbSolid, List<IRCalDatasWageInter> listIRCalDatasWageInter);

        [OperationContract]
        List<KeyValuePair<string, DateTime>> GetListKvpContractsEffectDateByID_FCOG_ContractsGroups(string solidDatabaseId, string iD_FCOG_ContractsGroups);

        [OperationContract]
        List<P_ContractsOthertime> GetListP_ContractsOthertimes(string solidDatabaseId, string fContratId);

        [OperationContract]
        bool SetPersonContractGroupByFContractsGroupsName(string solidDatabaseId, string personId, string fContractsGroupsName, string fContractsGroupsCodeId);

    }
}

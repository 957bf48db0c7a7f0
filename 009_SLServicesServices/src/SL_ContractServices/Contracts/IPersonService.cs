using System.Collections.Generic;
using System.ServiceModel;
using SL_IContainers.IObjects;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service PersonService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IPersonService
    {
        [OperationContract]
        List<IPerson> GetAllPersonOfDb(string db);

        [OperationContract]
        int GetPersonCountOfDb(string db);

        [OperationContract]
        List<IPerson> GetAllActivatedPersonOfDb(string db);

        [OperationContract]
        List<IAddress> GetAddressOfDriver(string db, string idPers);

        [OperationContract]
        List<IPersonType> GetAllPersonTypeOfDb(string db);

        [OperationContract]
        List<IPersonInOut> GetAllIPersonInOutEnterpriseByEnterpriseID(string solidDB, string enterpriseId);

        [OperationContract]
        List<IPersonInOut> GetAllIPersonInOutEnterpriseByPersonID(string solidDB, string personId);

        [OperationContract]
        List<string> SaveListPersonInOutEnterprise(string solidDB, List<IPersonInOut> listIPersonInOut);

        [OperationContract]
        bool DeleteListPersonInOutEnterprise(string solidDB, List<IPersonInOut> listIPersonInOut);

        [OperationContract]
        List<IPersonInOut> GetAllIPersonInOutEnterprise(string solidDB);
    }
}

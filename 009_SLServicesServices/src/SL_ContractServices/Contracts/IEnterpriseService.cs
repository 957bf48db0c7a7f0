using System.Collections.Generic;
using System.ServiceModel;
using SL_IContainers.IObjects;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service EnterpriseService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IEnterpriseService
    {
        [OperationContract]
        List<IEnterprise> GetAllEnterpriseOfDb(string db);

        [OperationContract]
        List<IEnterprise> GetAllActivatedEnterpriseOfDb(string db);

        [OperationContract]
        int GetEnterpriseCountOfDb(string db);
    }
}

using System.Collections.Generic;
using System.ServiceModel;
using SL_IContainers.IObjects;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service ConnectionHostPoolService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IConnectionHostPoolService
    {
        [OperationContract]
        List<IConnectionHost> GetAllConnectionHosts();

        [OperationContract]
        List<IConnectionHost> GetAllConnectionHostsToDB(string databaseId);

        [OperationContract]
        IConnectionHost GetConnectionHostByHostId(string sessionHostId);

        [OperationContract]
        IConnectionHost AddConnectionHost(string sessionHostId, string databaseId);

        [OperationContract]
        string SaveConnectionHost(IConnectionHost connHost);

        [OperationContract]
        int DeleteConnectionHost(IConnectionHost connHost);

        [OperationContract]
        int DeleteConnectionHostForHost(string sessionHostId);

        [OperationContract]
        int DeleteConnectionHostForDatabase(string databaseId);
    }
}

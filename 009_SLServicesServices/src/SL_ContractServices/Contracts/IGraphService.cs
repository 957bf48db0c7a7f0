using System.Collections.Generic;
using System.ServiceModel;
using SL_IContainers.IObjects;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service GraphService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IGraphService
    {
        [OperationContract]
        List<ITGraph> GetAllGraphs();

        [OperationContract]
        List<ITGraph> GetAllParcGraphs();

        [OperationContract]
        List<ITGraph> GetAllSolidGraphs();

        [OperationContract]
        string SaveITGraph(ITGraph iTGraph);

        [OperationContract]
        List<ITGraphParams> GetAllITGraphParamsByGraphId(string tGraphId);

        [OperationContract]
        List<string> SaveListITGraphParams(List<ITGraphParams> listITGraphParams);

        [OperationContract]
        bool DeleteListITGraphParams(List<ITGraphParams> listITGraphParams);

        [OperationContract]
        bool DeleteITGraph(ITGraph iTGraph);
    }
}

using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using SL_IContainers.IObjects;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service ReportService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IReportService
    {
        [OperationContract]
        List<IPReportList> GetAllReports();

        [OperationContract]
        List<IPReportList> GetAllParcReports();

        [OperationContract]
        List<IPReportList> GetAllSolidReports();

        [OperationContract]
        IPReportCustomList GetIPReportCustomListById(string ipReportCustomListId);

        [OperationContract]
        ITLetterModel GetITLetterModelById(string itLetterModelId);

        [OperationContract]
        List<ITReportFields> GetListITReportFieldsByIPReportListId(string ipReportListId);

        [OperationContract]
        DataSet FillDataset(string dbParc, string reqSQL);

        [OperationContract]
        void DeleteIPReportListById(string ipReportListId);

        [OperationContract]
        void DeleteIPReportCustomListById(string ipReportCustomListId);

        [OperationContract]
        void DeleteListITReportFields(List<ITReportFields> listITReportFields);

        [OperationContract]
        string AddReportToFavorites(IPReportList ipReportList, IPReportCustomList ipReportCustomList, List<ITReportFields> listITReportFields, string paramUserID);

        [OperationContract]
        IPReportList GetIPReportListById(string ipReportListId);

        [OperationContract]
        string SaveIPReportList(IPReportList ipReportList);

        [OperationContract]
        List<string> SaveListITReportFields(List<ITReportFields> listITReportFields);

        [OperationContract]
        string SaveITReportFields(ITReportFields iTReportFields);

        [OperationContract]
        string CreateFavoritFromSQLQuery(string SQLQuery, string paramUserID, bool isParcReport);

        [OperationContract]
        string SaveReportCustomList(IPReportCustomList iPReportCustomList);

        [OperationContract]
        List<ITLetterModel> GetAllTLetterModels(bool widthSolidModels, bool widthParcModels);

        [OperationContract]
        string SaveITLetterModel(ITLetterModel iTLetterModel);

        [OperationContract]
        bool DeleleITLetterModel(ITLetterModel iTLetterModel);
    }
}

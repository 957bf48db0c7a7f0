using System;
using System.Collections.Generic;
using System.ServiceModel;
using QualaZo.IObjects;
using SL_IContainers.IObjects;
using SL_WebServices;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service VersionService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IVersionService
    {
        [OperationContract]
        string GetId(int serialNumber, string productCode, string idpc, bool manageSaaS);

        [OperationContract]
        ITRegisterResult RegisterByInternet(string WSId, ITRegister iT_RegisterSrc, string pcName, int actualNumUpdate, string idpc, int currentNumSerial);

        [OperationContract]
        void WebRegisterIsOk(string tRegisterWId, string serialNumber);

        [OperationContract]
        IDistributorInfos GetDistributorInformations(string WSId, int serialNumber);

        [OperationContract]
        DateTime GetDtFinContrat(string WSId, int serialNumber);

        [OperationContract]
        string AddUserHistory(string WSId, string userHistoryId, string userName, int eUserHistoryModules, string historyRecord, int serialNumber, DateTime dateClosed, int versionUsed);

        [OperationContract]
        bool WebServiceExists();

        [OperationContract]
        List<int> GetListWebActions(string WSId);

        [OperationContract]
        List<string> GetListWebActionsDatas(string WSId);

        [OperationContract]
        int GetLastUpdateVersion(int webServiceProductType);

        [OperationContract]
        DateTime GetDtLastUpdate(int webServiceProductType);

        [OperationContract]
        string GetLastUpdateVersionLabel(int webServiceProductType);

        [OperationContract]
        Informations LoadInformationFileReload(string filename, string httpLink);

        [OperationContract]
        Informations LoadInformationFile(string filename);

        [OperationContract]
        void SaveInformationsFile(Informations informations, string filename);

        [OperationContract]
        string GetTSaaSInfoUsersWFromSerialNumberAndUser(string WSId, int serialNumber2, string userName, string activeDirectoryLogin, string pswd0);
    }
}

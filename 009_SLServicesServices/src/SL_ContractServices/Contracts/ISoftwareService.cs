using System;
using System.ServiceModel;
using SL_IContainers.IObjects;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service SoftwareService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface ISoftwareService
    {
        [OperationContract]
        ISoftwareConfiguration Initialise(string currentAppPath, string appName, string dbVersion);

        [OperationContract]
        ISoftwareConfiguration InitialiseWithSpecificConfigFile(string currentAppPath, string configFileName, string appName, string dbVersion, Boolean applicationIxdaLioIsSolid);

        [OperationContract(Name = "InitialiseWithSpecificConfigFile2")]
        ISoftwareConfiguration InitialiseWithSpecificConfigFile(string currentAppPath, string configFileName, string appName, string dbVersion, byte eApplicationIxdaLio);

        [OperationContract(Name = "InitialiseWithSpecificConfigFile3")]
        ISoftwareConfiguration InitialiseWithSpecificConfigFile(string currentAppPath, string configFileName, string appName, string dbVersion, byte eApplicationIxdaLio, string solidDatabasesManagerAppPath);

        [OperationContract]
        string GetCurrentMainConnectionFile();

        [OperationContract]
        void SaveLastGetWebActions(DateTime dt);

        [OperationContract]
        void SaveConnectionStringParam(string connectionStringParam);

        [OperationContract]
        void WSActiveDesActive(bool wsUpdateOn, bool wsUpdateOff, bool wsMaintOn, bool wsMaintOff, bool wsBannerOn, bool wsBannerOff, bool wsInformationOn, bool wsInformationOff, bool wsSaaSOn, bool wsSaaSOff);

        [OperationContract]
        bool SaveNewPassword(string pswd);

        [OperationContract]
        void SaveModeFullActiveDirectory(int value);

        [OperationContract]
        bool SaveNewDatabaseFolder(string databaseFolder);

        [OperationContract]
        void LaunchEnvironmentAnalyser(double speedWrite, double speedRead);

        [OperationContract]
        bool TestUserAccessToSolidConfig();
    }
}

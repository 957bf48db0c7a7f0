using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ServiceModel;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service DatabaseToolsService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IDatabaseToolsService
    {
        [OperationContract]
        bool ActiveXp_cmdshellOnServer(string connectionString);

        [OperationContract]
        List<string> GetListOfFiles(string rootOnServer, string connectionString);

        [OperationContract]
        DateTime GetDateOfBackupFile(string backupfile);

        [OperationContract]
        List<string> GetListServerName(bool addLocalSQLServer);

        [OperationContract]
        List<string> GetListDatabasesFromServer(string serverName, string userName, string userPassword, bool windowsAuthentification, string databaseFilter);

        [OperationContract]
        void GetConnectionInfoFromConnectionString(string connectionString, ref string serverName, ref bool windowsAuthentification, ref string userName, ref string userPswd, ref string databaseName);

        [OperationContract]
        string GetConnectionsStringFromConnectionInfo(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName);

        [OperationContract]
        bool TableExistOnDatabase(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string tableName);

        [OperationContract]
        bool TestConnexion(string serverName, bool windowsAuthentification, string userName, string userPassword, string databaseName);

        [OperationContract]
        bool DatabaseExistOnServer(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName);

        [OperationContract]
        string GetServerNameFromConnectionString(string connectionString);

        [OperationContract]
        SqlConnectionStringBuilder GetSqlConnectionStringBuilderFromConnectionString(string ConnectionStringParam);

        [OperationContract]
        bool CreateUserAdminOnServer(string userAdminName, string userAdminPswd, string connectionString);

        [OperationContract]
        bool SearchUserAdminOnServer(string userAdminName, string connectionString);

        [OperationContract]
        List<string> GetListOfDataBasesName(string databaseFilter, bool endsWith, string connectionString);

        [OperationContract]
        List<string> GetListOfDataBasesNameWithFiltersList(List<string> databaseFilters, bool endsWith);
    }
}

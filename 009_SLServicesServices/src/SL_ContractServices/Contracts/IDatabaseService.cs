using System;
using System.Collections.Generic;
using System.ServiceModel;
using MisaFen.BusinessObject;
using QualaZo.IObjects;
using SL_Business.Objects;
using SL_IContainers.IObjects;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SoltaRix.Objects;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service DatabaseService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IDatabaseService
    {
        [OperationContract]
        IDescription LoadIDescriptionOfSolidDb(string db);

        [OperationContract]
        string SaveIDescriptionInSolidDb(string db, IDescription iDescription);

        [OperationContract]
        IDescriptionA LoadIDescriptionAOfFenvaRo(string db);

        [OperationContract]
        string SaveIDescriptionAInFenvaRo(string db, IDescriptionA iDescriptionA);

        [OperationContract]
        IDescriptionPA LoadIDescriptionPAOfSolidParc(string db);

        [OperationContract]
        string SaveIDescriptionPAInSolidParc(string db, IDescriptionPA iDescriptionPA);

        [OperationContract]
        IDescriptionTMP LoadIDescriptionTMPOfSolidTemp(string db);

        [OperationContract]
        string SaveIDescriptionTMPInSolidTemp(string db, IDescriptionTMP iDescriptionTMP);

        [OperationContract]
        IDescriptionP LoadIDescriptionPOfSolidParam();

        [OperationContract]
        string SaveIDescriptionPInSolidParam(IDescriptionP iDescriptionP);

        [OperationContract]
        List<IDatabase> GetAllDatabasesOfSolidParam();

        [OperationContract]
        ConnectionTestResult TestNewConnectionSolidParam(string serverName, bool windowsAuthentification, string userName, string userPswd, ref int dbVersion, ref bool canNotUpdateDatabase);

        [OperationContract]
        ConnectionTestResult TestNewConnectionSolidSpid(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, ref int dbVersion, ref bool canNotUpdateDatabase);

        [OperationContract]
        ConnectionTestResult TestNewConnectionToDatabase(string serverName, bool windowsAuthentification, string userName, string userPswd, ref int dbVersion, string databaseName, ref bool canNotUpdateDatabase);

        [OperationContract]
        bool DBActions(byte whatToDo, string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string pathIncludeScripts, string pathIncludeScriptsUpdates, string pathIncludeScriptsMaintenance, string connectionStringSolidParam);

        [OperationContract]
        bool CreateReportsGenerics(string connectionStringSolidDBParam, string pathIncludeScripts);

        [OperationContract]
        bool DBActionsSPID(byte whatToDo, string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string pathIncludeScripts, string pathIncludeScriptsUpdates, string pathIncludeScriptsMaintenance);

        [OperationContract]
        bool DeleteAllSolidDB(string serverName, bool windowsAuthentification, string userName, string userPswd);

        [OperationContract]
        string CreateSolidDBxxx(string databaseLongName, string pathIncludeScripts, string connectionString, List<IDatabaseSettings> listIDatabaseSettings);

        [OperationContract]
        string CreateSolidParcDBxxx(string databaseLongName, string solidDatabaseName, bool addParcToExistingSolidDB, string pathIncludeScripts, string connectionString, List<IDatabaseSettings> listIDatabaseSettings);

        [OperationContract]
        string CreateSolidSPIDxxx(string pathIncludeScripts, string connectionString, int primaryFileInitialSizeMo, int primaryFileGrowthSizeMo, int logFileInitialSizeMo, int logFileGrowthSizeMo);

        [OperationContract]
        bool ModifDatabase(string iDatabaseId, string databaseLongName, string databaseShortName, string serverName, string userNameDatabase, string userPasswordDatabase, bool windowsAuthentificationDatabase);

        [OperationContract]
        bool AttachDatabase(string databaseFilePath, string databaseShortName, string databaseLongName, string serverName, string userName, string userPswd, string completePath, string sharedPath, bool windowsAuthentification, string pathIncludeScripts);

        [OperationContract]
        bool AttachDatabaseParc(string databaseFilePath, string databaseShortName, string databaseLongName, string serverName, string userName, string userPswd, string completePath, string sharedPath, bool windowsAuthentification, string pathIncludeScripts);

        [OperationContract]
        bool DetachDatabase(string idDatabase);

        [OperationContract]
        List<ISplitData> GetListISplitData(string idDatabase);

        [OperationContract]
        ISplitData SearchSplitData(string idDatabase, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd);

        [OperationContract]
        ISplitData SplitData(string idDatabase, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd);

        [OperationContract]
        bool DeleteDatabase(string databaseShortName, string connectionStringSrc);

        [OperationContract]
        bool DetachDatabaseFileToServer(string idFDatabase, bool detachFileToSQLServer);

        [OperationContract]
        List<string> GetExistingDatabases(string baseName, string serverName, bool windowsAuthentification, string userName, string userPassword);

        [OperationContract]
        IDatabase GetDataBaseByShortName(string dbShortName, string serverName);

        [OperationContract]
        IDatabase GetDatabaseById(string databaseId);

        [OperationContract]
        List<string> GetOnlyBackupOfSpecificDatabase(List<string> existingBackupFiles, string baseName);

        [OperationContract]
        bool DoBackupSolidDB(string backupRootOnServer, string baseName, string serverName, bool windowsAuthentification, string userName, string userPassword, int BackupMaxDBFilesCount, List<string> existingBackupFiles);

        [OperationContract]
        bool DoBackup(string backupRootOnServer, string backupRootDuplicate, string baseName, string serverName, bool windowsAuthentification, string userName, string userPwd, int BackupMaxDBFilesCount, List<string> backupFiles);

        [OperationContract]
        bool DoBackupSolidParcDB(string backupRootOnServer, string backupRootDuplicate, string baseName, string serverName, bool windowsAuthentification, string userName, string userPassword, int BackupMaxDBFilesCount, List<string> existingBackupFiles);

        [OperationContract]
        void DoBackupDuplicateDB(string backupRootOnServer, string backupRootDuplicate, string baseName, int BackupMaxDBFilesCount);

        [OperationContract]
        void CloseAllConnections(bool solidDB, bool solidParam);

        [OperationContract]
        bool DoRestoreBackupSolidDB(string backupRootOnServer, string restoredFile, string baseName, string serverName, bool windowsAuthentification, string userName, string userPassword, int BackupMaxDBFilesCount, bool isWorkingForSolidParc);

        [OperationContract]
        string TestIntegrityOfDB(string dbName, string dbLongName, string serverName, bool windowsAuthentification, string userName, string userPassword);

        [OperationContract]
        void LaunchSpeedDatabaseTest(ref double speedWrite, ref double speedRead, string datababasePkId, AppConnectionString.EDatabaseType databaseType);

        [OperationContract]
        void DeleteSpeedDatabaseTest(string datababasePkId, AppConnectionString.EDatabaseType databaseType);

        [OperationContract]
        string GetSolidDatabaseIdFromParcDatabaseId(string parcDatabaseId, string serverName);

        [OperationContract]
        string GetParcDatabaseIdFromSolidDatabaseId(string solidDatabaseId, string serverName);

        [OperationContract]
        bool DbUpdate(int numVersionInput, string parcDBId, string solidDBId);

        [OperationContract]
        List<string> GetDatabasePurgeScriptsFiles(bool purgeSolidDB, bool purgeSolidParc, string pathDbPurgeScripts);

        [OperationContract]
        bool ExecutePurgeScriptWidthDeadline(DateTime purgeDate, int dbNumber, string scriptFileName);

        [OperationContract]
        P_ParamDB GetPParamDBOfDb(string solidDBId);

        [OperationContract]
        byte GetCountryWageOfDb(string solidDBId, string id_P_Countries);

        [OperationContract]
        bool RecalculDatabasesIndexesSPID(string connectionStringSolidSPID, string pathIncludeScriptsMaintenance);

        [OperationContract]
        bool RecalculDatabasesIndexesSolid(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string pathIncludeScriptsMaintenance);

        [OperationContract]
        bool DoDatabaseShrinkDB(string connectionString, string databaseName);

        [OperationContract]
        bool DoDatabaseShrinkDBSolid(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName);

        [OperationContract]
        void DeleteHistoryTablesDBSolid(string serverName, bool windowsAuthentification, string userName, string userPswd, string databaseName, string pathIncludeScripts);

        [OperationContract]
        List<Document> LoadDocumentsListOfFenvaRo(string db);

        [OperationContract]
        bool DeleteDocumentsInArchiSolid(string db, List<Document> idDocumentList, ref List<string> errorList);

        [OperationContract]
        Person GetCurrentPerson(string db, string idDriver);

        [OperationContract]
        Vehicle GetCurrentVehicle(string db, string idVehicle);

        [OperationContract]
        SoltaRix.Objects.Chassis GetCurrentChassis(string db, string idChassis);

        [OperationContract]
        Tow GetCurrentTow(string db, string idTow);

        [OperationContract]
        OtherEquipment GetCurrentOtherEquipment(string db, string idOtherEquipment);
    }
}

using System;
using System.Collections.Generic;
using System.ServiceModel;
using MisaFen.IObjects;
using SL_IContainers.IObjects;
using SL_Tools.Enums;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service SessionService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface ISessionService
    {
        [OperationContract]
        List<ILogin> GetAllLogins();

        [OperationContract]
        List<ILogin> GetAllLoginsByIParamUserId(string IParamUserId);

        [OperationContract]
        List<ILogin> GetAllLoginsByIGroupUsersId(string IGroupUsersId);

        [OperationContract]
        List<ILogin> GetAllLoginsByIDatabaseId(string IDatabaseId);

        [OperationContract]
        List<IDatabase> GetAllDatabases(string nameFormat);

        [OperationContract]
        List<IDatabase> GetAllDatabaseByIdList(List<string> listDatabaseId);

        [OperationContract]
        List<IParamUser> GetAllUsers();

        [OperationContract]
        List<IParamUser> GetAllParamUserByIDatabaseId(string IDatabaseId);

        [OperationContract]
        bool IsExistUser(string userName, string userInitials);

        [OperationContract]
        string CreateUser(string userName, string userInitials, string actDirLogin, string actDirGroup);

        [OperationContract]
        bool EditUser(string userId, string userName, string userInitials, string actDirLogin, string actDirGroup);

        [OperationContract]
        bool DeleteUser(string userName);

        [OperationContract]
        int VerifyAccess(string pwdInput, string loginId);

        [OperationContract]
        string SaveDatabase(IDatabase iDatabase);

        [OperationContract]
        List<string> SaveDatabaseList(List<IDatabase> iDatabaseList);

        [OperationContract]
        string SaveILoginInDb(ILogin ilogin);

        [OperationContract]
        bool SaveILoginListInDb(List<ILogin> listILogin);

        [OperationContract]
        void AddUserOnDataBase(IParamUser iParamUser, string password, long profil, List<String> listDatabase, string idGroup, string idFEnvironnement);

        [OperationContract]
        void DeleteUserOnDatabase(List<ILogin> listILogin, string idGroup);

        [OperationContract]
        IParamUser GetParamUserById(string userId);

        [OperationContract]
        IParamUser GetParamUserByActiveDirectoryLogin(string activeDirectoryLogin);

        [OperationContract]
        IHost GetHost(string idHost, string hostName);

        [OperationContract]
        string SaveHost(IHost host);

        [OperationContract]
        void DeleteIFReportGroupUsersListInDb(List<IFReportGroupUsers> listIFReportGroupUsers);

        [OperationContract]
        bool DeleteFReportGroupUsersInDb(string fReportGroupUsersId);

        [OperationContract]
        List<IFReportGroupUsers> LoadAllIFReportGroupUsersofDB(string idDatabase);

        [OperationContract]
        List<string> GetAllIFReportGroupUsersIdFromGroupUsersId(string groupUsersId);

        [OperationContract]
        string SaveIFReportGroupUsers(IFReportGroupUsers iFReportGroupUsers);

        [OperationContract]
        bool SaveIFReportGroupUsersListInDb(List<IFReportGroupUsers> listIFReportGroupUsers);

        [OperationContract]
        List<IGroupUsers> GetAllGroupUsers();

        [OperationContract]
        List<IGroupUsers> GetAllGroupUsersOfDB(string idDatabase);

        [OperationContract]
        IGroupUsers GetGroupUsersById(string groupId);

        [OperationContract]
        List<IGroupUsers> GetAllGroupUsersByIdList(List<string> listGroupUsersId);

        [OperationContract]
        string SaveGroupUsersInDb(IGroupUsers group);

        [OperationContract]
        bool DeleteGroupUsersInDb(string groupId);

        [OperationContract]
        List<IProfileCategory> GetAllParcProfileCategory();

        [OperationContract]
        List<IProfileCategory> GetAllSolidProfileCategory();

        [OperationContract]
        void DeleteGroupsOnDatabase(List<IGroupUsers> listIGroupUsers);

        [OperationContract]
        string SaveIMonitoringUser(string db);

        [OperationContract(Name = "SaveIMonitoringUser2")]
        string SaveIMonitoringUser(string db, IMonitoringUser iMonitoringUser);

        [OperationContract]
        bool SaveIMonitoringUserList(string db, List<IMonitoringUser> iMonitoringUserList);

        [OperationContract]
        IParcParamUser GetParamParcUserById(string id);

        [OperationContract]
        IParcParamUser GetParamParcUserByID_F_ParamUser(string id_F_ParamUser);

        [OperationContract]
        IParamUser GetParamParcUserByName(string nameUser);

        [OperationContract]
        string SaveParamParcUserInDb(IParcParamUser parcUser);

        [OperationContract]
        string SaveParamUserInDb(IParamUser iParamUser);

        [OperationContract]
        ILogin GetLoginByParamUserIdAndDatabaseId(string idUser, string idDb);

        [OperationContract]
        ILogin GetLoginById(string loginId);

        [OperationContract]
        string SaveIUserHistory(string solidDBId, IUserHistory iUserHistory);

        [OperationContract]
        string AddUserHistory(string solidDBId, string userName, EUserHistoryModules eUserHistoryModules, string historyRecord);

        [OperationContract]
        void DeleteAllIUserHistoryBeforeDate(string solidDBId, DateTime dtRef);

        [OperationContract]
        void DeleteAllIUserHistoryFromUserName(string solidDBId, string userName);
    }
}

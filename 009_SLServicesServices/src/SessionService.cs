using System;
using System.Collections.Generic;
using System.Linq;
using Solid.Tools.Logs;

using SL_ContractServices.Contracts;
using SL_ContractServices;

using SL_IContainers.IObjects;

using SL_Business;
using SL_Business.Objects;
using SL_Exception;
using SoltaRix;
using SoltaRix.Objects;

using MisaFen.IObjects;

using SL_Processes.Processes;

using SL_Tools.Enums;
using SL_Tools.Connection;

using SL_Tools.Conversion;
using SL_Tools.Misc;

namespace SL_Services.Services
{
    /// <summary>
    /// Services des objets de type SilverLight.
    /// Ils sont accédés par la couche WCF
    /// Ils accèdent à la couche Process
    /// </summary>
    [ExceptionBehavior]
    public class SessionService : ISessionService, IDisposable
    {
        #region VARIABLES

        #region Statiques

        // Mémorise la chaine de connexion (OK)
        private static AppConnectionString _connStr = null;
        // Mémorise le processus (OK)
        private static SessionProcesses _sessionProc = null;

        #endregion

        // Rechargement de la configuration des connexions externes
        private bool _reinit = true;

        // Liste des connexions en cours
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        /// <summary>
        /// Like _connDBList, this is only created by SetAppConnectionString. Until that method
        /// receives a non-empty value it stays null, and that null is passed by ref to
        /// GetConnectionStringForDatabase. Both lists are shared by every instance and every call;
        /// GetConnectionStringForDatabase reads and changes them under its lock.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;

        #endregion

        #region PROPRIETES

        /// <summary>
        /// Chaine de connexion
        /// </summary>
        public AppConnectionString MyConnectionString
        {
            // This is the static field, so getting or setting it through any instance reads or
            // replaces the connection string used by every SessionService instance.
            get { return _connStr; }
            set { _connStr = value; }
        }

        /// <summary>
        /// Utilisé pour recharger le fichier de config des connections
        /// </summary>
        public bool ReInit
        {
            // ReInit is per instance and defaults to true. It is only read by SaveILoginInDb and
            // SaveILoginListInDb, which pass it on to the process layer.
            get { return _reinit; }
            set { _reinit = value; }
        }
        #endregion

        /// <summary>
        /// Méthode également retrouvé sur AppProcesses. (Ok)
        /// Créé une chaine de connexion avec les paramètres qui lui sont transmis.
        /// </summary>
        /// <param name="connValue">Chaine de connexion transmise depuis WCF</param>
        public static void SetAppConnectionString(string connValue)
        {
            // A null or empty value leaves the previous connection string and the two lists as
            // they were. It does not reset them to null.
            if (!string.IsNullOrEmpty(connValue))
            {
                _connStr = new AppConnectionString(connValue);
                // A new non-empty connection string throws away both the connection list and the
                // database relation list. Every later GetConnectionStringForDatabase call
                // therefore starts from empty lists.
                _connDBList = new List<KeyValuePair<string, AppConnectionString>>();
                _relationsBetweenDB = new List<KeyValuePair<string, string>>();
            }
        }

        /// <summary>
        /// Méthode statique retrouvée dans AppProcesses. (OK)
        /// </summary>
        /// <returns></returns>
        public static AppConnectionString GetAppConnectionString()
        {
            return _connStr;
        }

        /// <summary>
        /// (OK)
        /// </summary>
        public static SessionProcesses SessionProcesses
        {
            get
            {
                // This lazy creation takes no lock. Two first calls made at the same time can each
                // build their own SessionProcesses, and only the last one assigned is kept.
                if (_sessionProc == null)
                {
                    _sessionProc = new SessionProcesses(); // Prépare l'objet qui va permettre de retrouver la chaine de connexion
                }
                return _sessionProc;
            }
        }

        #region I_Objects

        /// <summary>
        /// Méthode retrouvée dans [ConnectionHostPoolServiceClient] (Ok)
        /// Récupère tous les logins, sans le mot de passe.
        /// </summary>
        /// <returns></returns>
        public List<ILogin> GetAllLogins()
        {
            #region VARIABLES

            List<SL_Business.Objects.Login> login = null;

            #endregion


            List<string> listProp = new List<string>();
            listProp.AddRange(Login.AllPropertiesTsl);
            // The property list is copied before PswdTsl is removed, so Login.AllPropertiesTsl
            // itself is left unchanged. The list passed to the converter therefore never includes
            // the password property.
            listProp.Remove(Login.PswdTsl); // Enlève des propriétés sélectionnées. Ici : [Password] ne doit pas être sélectionné !

            login = SessionProcesses.GetAllLogins(this.MyConnectionString);

            // The login lists of a user, a group or a database below leave the password out the
            // same way; GetLoginByParamUserIdAndDatabaseId and GetLoginById convert every
            // property, including the password one.
            return ObjectConverter.GetListObjectsOutListFromInList<ILogin, SL_Business.Objects.Login>(login, listProp.ToArray());
        }

        public List<ILogin> GetAllLoginsByIParamUserId(string IParamUserId)
        {
            List<SL_Business.Objects.Login> login = null;
            List<string> listProp = new List<string>(Login.AllPropertiesTsl);
            listProp.Remove(Login.PswdTsl); // [Password] ne doit pas être renvoyé, comme dans GetAllLogins
            login = SessionProcesses.GetAllLoginsByIParamUserId(this.MyConnectionString, IParamUserId);
            return ObjectConverter.GetListObjectsOutListFromInList<ILogin, SL_Business.Objects.Login>(login, listProp.ToArray());
        }

        public List<ILogin> GetAllLoginsByIGroupUsersId(string IGroupUsersId)
        {
            List<SL_Business.Objects.Login> login = null;
            List<string> listProp = new List<string>(Login.AllPropertiesTsl);
            listProp.Remove(Login.PswdTsl); // [Password] ne doit pas être renvoyé, comme dans GetAllLogins
            login = SessionProcesses.GetAllLoginsByIGroupUsersId(this.MyConnectionString, IGroupUsersId);
            var result = ObjectConverter.GetListObjectsOutListFromInList<ILogin, SL_Business.Objects.Login>(login, listProp.ToArray());
            return result;
        }

        public List<ILogin> GetAllLoginsByIDatabaseId(string IDatabaseId)
        {
            List<SL_Business.Objects.Login> login = null;       
            List<string> listProp = new List<string>(Login.AllPropertiesTsl);
            listProp.Remove(Login.PswdTsl); // [Password] ne doit pas être renvoyé, comme dans GetAllLogins
            login = SessionProcesses.GetAllLoginsByIDatabaseId(this.MyConnectionString, IDatabaseId);
            var result = ObjectConverter.GetListObjectsOutListFromInList<ILogin, SL_Business.Objects.Login>(login, listProp.ToArray());
            return result;
        }

        public List<IDatabase> GetAllDatabases(string nameFormat)
        {
            List<SL_Business.Objects.Database> iDatabases = null;

            iDatabases = SessionProcesses.GetAllDatabases(this.MyConnectionString, nameFormat);

            return ObjectConverter.GetListObjectsOutListFromInList<IDatabase, Database>(iDatabases);
        }

        /// <summary>
        /// Méthode utilisée dans la fenêtre EditionUsers.xaml (Ok)
        /// </summary>
        /// <param name="listDatabaseId"></param>
        /// <returns></returns>
        public List<IDatabase> GetAllDatabaseByIdList(List<string> listDatabaseId)
        {
            #region VARIABLES

            List<Database> listDatabases = null;

            #endregion

            listDatabases = SessionProcesses.GetAllDatabaseByIdList(this.MyConnectionString, listDatabaseId);

            var result = ObjectConverter.GetListObjectsOutListFromInList<IDatabase, Database>(listDatabases);

            return (result);
        }

        public List<IParamUser> GetAllUsers()
        {
            List<ParamUser> listLogins = null;

            listLogins = SessionProcesses.GetAllUsers(this.MyConnectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<SL_IContainers.IObjects.IParamUser, SL_Business.Objects.ParamUser>(listLogins);
        }

        public List<IParamUser> GetAllParamUserByIDatabaseId(string IDatabaseId)
        {
            List<ParamUser> listLogins = null;

            listLogins = SessionProcesses.GetAllParamUserByIDatabaseId(this.MyConnectionString, IDatabaseId);

            return ObjectConverter.GetListObjectsOutListFromInList<SL_IContainers.IObjects.IParamUser, SL_Business.Objects.ParamUser>(listLogins);
        }

        /// <summary>
        /// Recherche un identifiant dans la base de données.
        /// On associe des recherches : si les identifiants nom et initiales correspondent à un utilisateur alors on renvoi true.
        /// Non utilisé dans le [AuthentificationModule]. Voir la méthode [VerifyAccess(string pwdInput, string loginId)]
        /// </summary>
        /// <param name="userName">Nom d'utilisateur.</param>
        /// <param name="userInitials">Code initial d'utilisateur.</param>
        /// <returns></returns>
        public bool IsExistUser(string userName, string userInitials)
        {
            return SessionProcesses.IsExistUser(this.MyConnectionString, userName, userInitials);
        }

        /// <summary>
        /// Créé un nouvel utilisateur. Return l'Id de l'utilisateur.
        /// </summary>
        /// <param name="userName">Nom d'utilisateur</param>
        /// <param name="userInitials">Code initiale d'utilisateur</param>
        /// <returns>Retourn l'Id de l'utilisateur si il a été crée.</returns>
        public string CreateUser(string userName, string userInitials, string actDirLogin, string actDirGroup)
        {
            return SessionProcesses.CreateUser(this.MyConnectionString, userName, userInitials, actDirLogin, actDirGroup);
        }

        public bool EditUser(string userId, string userName, string userInitials, string actDirLogin, string actDirGroup)
        {
            return SessionProcesses.EditUser(this.MyConnectionString, userId, userName, userInitials, actDirLogin, actDirGroup);
        }

        /// <summary>
        /// Méthode utilisé dans EditUsers.xaml.cs (Ok)
        /// </summary>
        /// <param name="userName"></param>        
        /// <returns></returns>
        public bool DeleteUser(string userName)
        {
            return SessionProcesses.DeleteUser(this.MyConnectionString, userName);
        }

        /// <summary>
        /// Vérifie que le mot de passe correspond bien à l'utilisateur et nous dit quel profil est associé à l'utlisateur
        /// </summary>
        /// <param name="pwdInput">Mot de passe (hash)</param>
        /// <param name="loginId">Identification de l'utilisateur</param>
        /// <returns>Return un int correspondant à un profil défini dans l'énumération [ProfilAccess].</returns>
        public int VerifyAccess(string pwdInput, string loginId)
        {
            return SessionProcesses.VerifyAccess(this.MyConnectionString, pwdInput, loginId);
        }

        /// <summary>
        /// Permet d'ajouter ou de créer une Database dans la base de données
        /// </summary>
        /// <param name="iDatabase"></param>
        /// <returns></returns>
        public string SaveDatabase(IDatabase iDatabase)
        {
            string saveDatabase = null;
            Database databaseBiz = null;

            // Transmettre en couche Process        
            databaseBiz = ObjectConverter.GetOutObjectFromInObject<Database, IDatabase>(iDatabase);

            saveDatabase = SessionProcesses.SaveDatabase(this.MyConnectionString, databaseBiz);

            return (saveDatabase);
        }

        public List<string> SaveDatabaseList(List<IDatabase> iDatabaseList)
        {
            List<string> columnValueDatabaseIdList = null;
            List<Database> databaseBizList = null;

            // Transmettre en couche Process        
            databaseBizList = ObjectConverter.GetListObjectsOutListFromInList<Database, IDatabase>(iDatabaseList);

            columnValueDatabaseIdList = SessionProcesses.SaveDatabaseList(this.MyConnectionString, databaseBizList);

            return (columnValueDatabaseIdList);
        }

        /// <summary>
        /// Méthode utilisé dans PoolServices/ConnectionHostPoolService.cs [SaveLoginInDb()] (Ok)
        /// </summary>
        /// <param name="ilogin"></param>
        /// <returns></returns>
        public string SaveILoginInDb(ILogin ilogin)
        {
            #region VARIABLES

            string ret = string.Empty;

            #endregion


            // A null login is skipped without any error and nothing is saved.
            if (ilogin != null)
            {
                var paramLogin = ObjectConverter.GetOutObjectFromInObject<SL_Business.Objects.Login, ILogin>(ilogin);

                ret = SessionProcesses.SaveLoginInDb(this.MyConnectionString, paramLogin, this._reinit);
                
            }

            return ret;
        }

        /// <summary>
        /// Méthode utilisé par l'appel WCF dans SaveLoginInDb et dans ConnectionHostPoolService.cs [SaveLoginListInDb] (Ok)
        /// </summary>
        /// <param name="listILogin"></param>
        /// <returns></returns>
        public bool SaveILoginListInDb(List<ILogin> listILogin)
        {
            bool saveLoginListInDb = false;
            List<Login> listLoginBiz = null;

            // For a null or empty list the process layer is never called and the result is false.
            // A caller cannot tell this case apart from a failed save.
            if ((listILogin != null) && (listILogin.Count > 0))
            {
                listLoginBiz = ObjectConverter.GetListObjectsOutListFromInList<Login, ILogin>(listILogin);

                saveLoginListInDb = SessionProcesses.SaveLoginListInDb(this.MyConnectionString, listLoginBiz, this._reinit);
            }

            return (saveLoginListInDb);
        }

        /// <summary>
        /// Méthode utilisée pour gérer l'ajout d'utilisateur sur une Database dans la fenêtre CreateUsers.xaml
        /// </summary>
        /// <param name="iParamUser"> Une classe transitoire, contenant les informations utilisateurs </param>
        /// <param name="password"> Mot de passe de l'utilisateur, crypté </param>
        /// <param name="profil"> Le niveau d'accès sur cette base de données </param>
        /// <param name="listDatabase"> Une liste de chaine de caractères contenant l'ID des databases </param>
        /// <param name="idGroup"> ID du ProfileGroup sur les rapports, à mettre à null si ce n'est pas souhaité</param>
        /// <param name="idFEnvironnement"> ID du FEnvironnement sur les rapports, à mettre à null si ce n'est pas souhaité</param>
        /// <returns></returns>
        public void AddUserOnDataBase(IParamUser iParamUser, string password, long profil, List<String> listDatabase, string idGroup, string idFEnvironnement)
        {
            
            SessionProcesses.AddUserOnDataBase(this.MyConnectionString, iParamUser, password, profil, listDatabase, idGroup, idFEnvironnement);
        }

        /// <summary>
        /// Méthode utilisé par appel WCF dans EditUser.xaml.cs (Ok)
        /// </summary>
        /// <param name="listILogin"></param>
        public void DeleteUserOnDatabase(List<ILogin> listILogin, string idGroup)
        {
            List<SL_Business.Objects.Login> listLogin = ObjectConverter.GetListObjectsOutListFromInList<Login, ILogin>(listILogin);
            SessionProcesses.DeleteUserOnDatabase(this.MyConnectionString, listLogin, idGroup);
        }

        /// <summary>
        /// Méthode utilisée dans CreateUser.xml.cs (Ok)
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public IParamUser GetParamUserById(string userId)
        {
            ParamUser paramUserBiz = null;

            paramUserBiz = SessionProcesses.GetParamUserById(this.MyConnectionString, userId);

            return ObjectConverter.GetOutObjectFromInObject<IParamUser, ParamUser>(paramUserBiz);
        }

        public IParamUser GetParamUserByActiveDirectoryLogin(string activeDirectoryLogin)
        {
            var paramUserBiz = SessionProcesses.GetParamUserByActiveDirectoryLogin(MyConnectionString, activeDirectoryLogin);

            return ObjectConverter.GetOutObjectFromInObject<IParamUser, ParamUser>(paramUserBiz);
        }

        /// <summary>
        /// Recherche un host et le renvoie, null s'il n'existe pas (Ok)
        /// </summary>
        /// <param name="idHost"></param>
        /// <param name="hostName"></param>
        /// <returns></returns>
        public IHost GetHost(string idHost, string hostName)
        {
            IHost iHost = null;

            // Recherche d'un host dans la hosttable
            Host HostTmp = SessionProcesses.GetHost(this.MyConnectionString, idHost, hostName);
           
            // When the host is not found, null is returned directly and the converter is not
            // called.
            if (HostTmp != null)
            {
                iHost = ObjectConverter.GetOutObjectFromInObject<IHost, Host>(HostTmp);
            }

            return iHost;
        }

        /// <summary>
        /// Méthode utilisé dans le module Authentification et dans ConnectionHostPoolService.cs [SaveHost()] (Ok)
        /// </summary>
        /// <param name="host"></param>
        /// <returns></returns>
        public string SaveHost(IHost host)
        {
            string idHost = null;
            
            idHost = SessionProcesses.SaveHost(this.MyConnectionString, host);        
            

            return idHost;
        }

        #region FReportGroupUsers

        /// <summary>
        /// Méthode utlisé dans EditUser.xaml.cs [DeleteSelectedUser()] (Ok)
        /// </summary>
        /// <param name="listIFReportGroupUsers"></param>
        public void DeleteIFReportGroupUsersListInDb(List<IFReportGroupUsers> listIFReportGroupUsers)
        {
            List<FReportGroupUsers> listFReportGroupUsersBiz = null;

            try
            {
                // For a null or empty list nothing is deleted and no error is raised.
                if ((listIFReportGroupUsers != null) && (listIFReportGroupUsers.Count > 0))
                {
                    // Transforme la liste IFReportGroupUsers en liste FReportGroupUsers
                    listFReportGroupUsersBiz = ObjectConverter.GetListObjectsOutListFromInList<FReportGroupUsers, IFReportGroupUsers>(listIFReportGroupUsers);

                    // Suppression physique de l'enregistrements en table des FReportGroupUsers 
                    SessionProcesses.DeleteFReportGroupUsersListInDb(this.MyConnectionString, listFReportGroupUsersBiz);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and then swallowed, so the caller sees a normal return
                // even when the deletion failed. Building the log text reads
                // ex.TargetSite.DeclaringType, which is null for some exceptions; in that case the
                // catch block itself throws.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Méthode utilisée dans la fenêtre EditUser.xaml.cs (Ok)
        /// </summary>
        /// <param name="fReportGroupUsersId"></param>
        /// <returns></returns>
        public bool DeleteFReportGroupUsersInDb(string fReportGroupUsersId)
        {
            return SessionProcesses.DeleteFReportGroupUsersInDb(this.MyConnectionString, fReportGroupUsersId);
        }

        public List<IFReportGroupUsers> LoadAllIFReportGroupUsersofDB(string idDatabase)
        {
            List<IFReportGroupUsers> listIFReportGroupUsers = null;
            List<FReportGroupUsers> listFReportGroupUsersBiz = null;

            // For a null or empty idDatabase the method returns null without querying the process
            // layer.
            if (!string.IsNullOrEmpty(idDatabase))
            {
                listFReportGroupUsersBiz = SessionProcesses.LoadAllFReportGroupUsersofDB(this.MyConnectionString, idDatabase);

                // When the process layer returns an empty list, the result is null and not an
                // empty list. Callers must check for null in both cases.
                if ((listFReportGroupUsersBiz != null) && (listFReportGroupUsersBiz.Count > 0))
                {
                    listIFReportGroupUsers = ObjectConverter.GetListObjectsOutListFromInList<IFReportGroupUsers, FReportGroupUsers>(listFReportGroupUsersBiz);
                }
            }

            return (listIFReportGroupUsers);
        }

        /// <summary>
        /// Méthode utilisée dans le module Authentification AuthenticationModule.cs [AuthentifyLogin(Login login)] (Ok)
        /// </summary>
        /// <param name="groupUsersId"></param>
        /// <returns></returns>
        public List<string> GetAllIFReportGroupUsersIdFromGroupUsersId(string groupUsersId)
        {
            List<string> listIFReportGroupUsers = null;

            // For a null or empty group id the result is null and the process layer is not called.
            if (!string.IsNullOrEmpty(groupUsersId))
            {
                listIFReportGroupUsers = SessionProcesses.GetAllIFReportGroupUsersIdFromGroupUsersId(this.MyConnectionString, groupUsersId);
            }

            return (listIFReportGroupUsers);
        }

        /// <summary>
        /// Méthode utilisé par appel WCF (Ok)
        /// </summary>
        /// <param name="iFReportGroupUsers"></param>
        /// <returns></returns>
        public string SaveIFReportGroupUsers(IFReportGroupUsers iFReportGroupUsers)
        {     
            return SessionProcesses.SaveIFReportGroupUsers(this.MyConnectionString, iFReportGroupUsers);
        }

        /// <summary>
        /// Méthode utilisé par appel WCF dans EditUsers.xaml.cs
        /// </summary>
        /// <param name="listIFReportGroupUsers"></param>
        /// <returns></returns>
        public bool SaveIFReportGroupUsersListInDb(List<IFReportGroupUsers> listIFReportGroupUsers)
        {
            bool saveIFReportGroupUsersListInDb = false;
            List<FReportGroupUsers> listFReportGroupUsersBiz = null;

            if ((listIFReportGroupUsers != null) && (listIFReportGroupUsers.Count > 0))
            {
                // Transforme la liste IFReportGroupUsers en liste FReportGroupUsers
                listFReportGroupUsersBiz = ObjectConverter.GetListObjectsOutListFromInList<FReportGroupUsers, IFReportGroupUsers>(listIFReportGroupUsers);

                saveIFReportGroupUsersListInDb = SessionProcesses.SaveIFReportGroupUsersListInDb(this.MyConnectionString, listFReportGroupUsersBiz);
            }

            return (saveIFReportGroupUsersListInDb);
        }

        #endregion

        #region GroupUsers

        /// <summary>
        /// Méthode utilisée dans EditUser.xaml.cs [GetiGroupById(string groupId] (Ok)
        /// </summary>
        /// <returns></returns>
        public List<IGroupUsers> GetAllGroupUsers()
        {
            List<GroupUsers> groups = null;

            groups = SessionProcesses.GetAllGroupUsers(this.MyConnectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IGroupUsers, GroupUsers>(groups);
        }

        public List<IGroupUsers> GetAllGroupUsersOfDB(string idDatabase)
        {
            List<GroupUsers> groups = null;

            groups = SessionProcesses.GetAllGroupUsersOfDB(this.MyConnectionString, idDatabase);

            return ObjectConverter.GetListObjectsOutListFromInList<IGroupUsers, GroupUsers>(groups);
        }

        /// <summary>
        /// Méthode utiliséé dans le module Authentification [ AuthenticationModule.cs ] (Ok)
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public IGroupUsers GetGroupUsersById(string groupId)
        {
            GroupUsers groups = null;

            groups = SessionProcesses.GetGroupUsersById(this.MyConnectionString, groupId);

            return ObjectConverter.GetOutObjectFromInObject<IGroupUsers, GroupUsers>(groups);
        }

        /// <summary>
        /// Méthode utilisée dans la fenêtre EditUser.xaml.cs (Ok)
        /// </summary>
        /// <param name="listGroupUsersId"></param>
        /// <returns></returns>
        public List<IGroupUsers> GetAllGroupUsersByIdList(List<string> listGroupUsersId)
        {
            List<GroupUsers> groups = null;

            groups = SessionProcesses.GetAllGroupUsersByIdList(this.MyConnectionString, listGroupUsersId);

            return ObjectConverter.GetListObjectsOutListFromInList<IGroupUsers, GroupUsers>(groups);
        }

        /// <summary>
        /// Méthode utilisée dans la classe ClientMachine.cs [CreateUsers()]
        /// </summary>
        /// <param name="group"></param>
        /// <returns></returns>
        public string SaveGroupUsersInDb(IGroupUsers group)
        {
            return SessionProcesses.SaveGroupUsersInDb(this.MyConnectionString, group);
        }

        /// <summary>
        /// Méthode utilisée dans la fenêtre EditUser.xaml.cs [DeleteSelectedUser()] (Ok)
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public bool DeleteGroupUsersInDb(string groupId)
        {
            return SessionProcesses.DeleteGroupUsersInDb(this.MyConnectionString, groupId);
        }

        #endregion

        #region PROFILES

        public List<IProfileCategory> GetAllParcProfileCategory()
        {
            return SessionProcesses.GetAllParcProfileCategory();
        }

        /// <summary>
        /// Utilisé dans la fenêtre EditUser.xaml.cs [DeleteSelectedUser()]
        /// </summary>
        /// <returns></returns>
        public List<IProfileCategory> GetAllSolidProfileCategory()
        {
            return SessionProcesses.GetAllSolidProfileCategory();
        }

        /// <summary>
        /// Méthode utilisé dans EditUser.xaml.cs [DeleteGroup()] (Ok)
        /// </summary>
        /// <param name="listIGroupUsers"></param>
        public void DeleteGroupsOnDatabase(List<IGroupUsers> listIGroupUsers)
        {
            List<GroupUsers> listGroupUsersBiz = null;

            try
            {
                
                listGroupUsersBiz = ObjectConverter.GetListObjectsOutListFromInList<GroupUsers, IGroupUsers>(listIGroupUsers);
                SessionProcesses.DeleteGroupsOnDatabase(this.MyConnectionString, listGroupUsersBiz);
            }
            catch (Exception excep)
            {
                // Unlike the report-group deletion above, this exception is logged and then
                // rethrown. The caller does see the failure.
                LogsTool.New(excep.TargetSite.DeclaringType.FullName + "\n" + excep.TargetSite.Name + "() " + excep.Message + " " + excep.StackTrace);
                // Rethrowing with `throw excep;` resets the stack trace that the caller receives.
                // The log line above still contains the original trace.
                throw excep;
            }

         
            
        }

        #endregion

        #region Monitoring

        /// <summary>
        /// Méthode utilisée par appel WCF dans MonitoringLogs.xaml.cs et dans MonitoringUser.cs
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>

        public string SaveIMonitoringUser(string db)
        {
            string idMonitoringUser = String.Empty;
            // The monitoring entry is written through the Logs-type connection that
            // GetConnectionStringForDatabase resolves for db. That call can update the shared
            // static lists through the ref parameters.
            AppConnectionString connString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB,
                                                                                                ref _connDBList, ref _relationsBetweenDB);

            // Preparation de l'objet en récupérant les informations "statiques" de la DB
            var iMonitoringUser = new IMonitoringUser();
            // All four values come from the static Misc members, not from the db argument. They
            // therefore describe whatever session and target Misc holds at the moment of the call.
            iMonitoringUser.ID_UserSession = Misc.UserSessionId;
            iMonitoringUser.ID_Target = Misc.PkIdTarget;
            iMonitoringUser.ID_E_Target = Misc.PkIdEnumTarget;
            iMonitoringUser.AudiTimeStamp = Misc.AudiTimeStamp;

            // AudiTimeStamp is not part of this check. If any of the three ids is empty, nothing
            // is saved and the empty string is returned, even though the connection lookup above
            // has already run.
            if (!String.IsNullOrEmpty(Misc.UserSessionId) &&
                (!String.IsNullOrEmpty(Misc.PkIdTarget)) &&
                (!String.IsNullOrEmpty(Misc.PkIdEnumTarget)))
            {
                idMonitoringUser = SessionProcesses.SaveMonitoringUserInDb(connString, iMonitoringUser);
            }

            return (idMonitoringUser);
        }

        /// <summary>
        /// Unlike the overload above, this one saves the caller's object as given, with no check on
        /// its ids.
        /// </summary>
        public string SaveIMonitoringUser(string db, IMonitoringUser iMonitoringUser)
        {
            AppConnectionString connString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB,
                                                                                    ref _connDBList, ref _relationsBetweenDB);
            return SessionProcesses.SaveMonitoringUserInDb(connString, iMonitoringUser);
        }

        public bool SaveIMonitoringUserList(string db, List<IMonitoringUser> iMonitoringUserList)
        {
            AppConnectionString connString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB,
                                                                                    ref _connDBList, ref _relationsBetweenDB);
            return SessionProcesses.SaveMonitoringUserListInDb(connString, iMonitoringUserList);
        }

        #endregion

        #region Transport

        /// <summary>
        /// Méthode utilisée dans ClientMachine.cs [GetSolidDatabaseByTransportLogin] et dans la fenêtre TransportDatabaseBorderG.xml.cs [GetIParamParcUserById(string idParamUser)] (Ok)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IParcParamUser GetParamParcUserById(string id)
        {
            ParcParamUser biz = null;

            biz = SessionProcesses.GetParamParcUserById(this.MyConnectionString, id);
            // Vérification de la cohérence des données
            ParcParamUser.ControlFields(new List<ParcParamUser>() { biz });

            return ObjectConverter.GetOutObjectFromInObject<IParcParamUser, ParcParamUser>(biz);
        }

        /// <summary>
        /// Méthode utilisée dans TransportDatabaseBorderG.xaml.cs [GetIParamParcUserByID_F_ParamUser(string idParamUser)] (Ok)
        /// </summary>
        /// <param name="id_F_ParamUser"></param>
        /// <returns></returns>
        public IParcParamUser GetParamParcUserByID_F_ParamUser(string id_F_ParamUser)
        {
            ParcParamUser biz = null;

            biz = SessionProcesses.GetParamParcUserByID_F_ParamUser(this.MyConnectionString, id_F_ParamUser);
            // Vérification de la cohérence des données
            ParcParamUser.ControlFields(new List<ParcParamUser>() { biz });

            return ObjectConverter.GetOutObjectFromInObject<IParcParamUser, ParcParamUser>(biz);
        }

        /// <summary>
        /// Méthode utilisée dans Transport.cs [GetSolidDatabaseByTransportLogin(string transportLogin)] et dans la fenêtre UploadWindow.xaml.cs
        /// et dans la fenêtre TransportDatabaseBorderG.xml.cs [GetIParamUserByName(string nameUser)] (Ok)
        /// </summary>
        /// <param name="nameUser"></param>
        /// <returns></returns>
        public IParamUser GetParamParcUserByName(string nameUser)
        {
            ParamUser biz = null;

            biz = SessionProcesses.GetParamParcUserByName(this.MyConnectionString, nameUser);

            return ObjectConverter.GetOutObjectFromInObject<IParamUser, ParamUser>(biz);
        }

        /// <summary>
        /// Enregistre le ParcParamUser en base (Ok)
        /// </summary>
        /// <param name="parcUser"></param>
        /// <returns></returns>
        public string SaveParamParcUserInDb(IParcParamUser parcUser)
        {
            return SessionProcesses.SaveParamParcUserInDb(this.MyConnectionString, parcUser);
        }

        #endregion

        #endregion

        #region PARAM_USER

        /// <summary>
        /// Méthode utilisée dans fichier ClientMachine.cs [CreateConnectionHostFromTransportIfNeeded()] (Ok)
        /// </summary>
        /// <param name="iParamUser"></param>
        /// <returns></returns>
        public string SaveParamUserInDb(IParamUser iParamUser)
        {
            return SessionProcesses.SaveParamUserInDb(this.MyConnectionString, iParamUser);
        }

        #endregion

        #region LOGIN

        /// <summary>
        /// Méthode utilisée dans fichier ClientMachine.cs : [ via le MainModule.cs ]
        /// </summary>
        /// <param name="idUser"></param>
        /// <param name="idDb"></param>
        /// <returns></returns>
        public ILogin GetLoginByParamUserIdAndDatabaseId(string idUser, string idDb)
        {
            Login biz = SessionProcesses.GetLoginByParamUserIdAndDatabaseId(this.MyConnectionString, idUser, idDb);

            return ObjectConverter.GetOutObjectFromInObject<ILogin, Login>(biz);
        }

        /// <summary>
        /// Méthode utilisée dans fichier ClientMachine.cs : [ via le MainModule.cs ]
        /// </summary>
        /// <param name="loginId"></param>
        /// <returns></returns>
        public ILogin GetLoginById(string loginId)
        {
            Login biz = SessionProcesses.GetLoginById(this.MyConnectionString, loginId);

            return ObjectConverter.GetOutObjectFromInObject<ILogin, Login>(biz);
        }

        #endregion

        #region Histoire de session

        /// <summary>
        /// Méthode utilisée par appel WCF dans EditUser.xaml.cs et dans MonitoringUser.cs
        /// </summary>
        /// <param name="solidDBId"></param>
        /// <param name="iUserHistory"></param>
        /// <returns></returns>

        public string SaveIUserHistory(string solidDBId, IUserHistory iUserHistory)
        {
            string userHistoryId = String.Empty;
            // User history goes through the Connection-type connection, while monitoring uses the
            // Logs type.
            AppConnectionString connString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDBId, AppConnectionString.EDatabaseType.SolidDB,
                                                                                        ref _connDBList, ref _relationsBetweenDB);

            userHistoryId = SessionProcesses.SaveIUserHistory(connString, iUserHistory);
            return (userHistoryId);
        }


        /// <summary>
        /// Méthode utilisée par appel WCF dans EditUser.xaml.cs et dans MonitoringUser.cs
        /// </summary>
        /// <param name="solidDBId"></param>
        /// <param name="userName"></param>
        /// <param name="eUserHistoryModules"></param>
        /// <param name="historyRecord"></param>
        /// <returns></returns>

        public string AddUserHistory(string solidDBId, string userName, EUserHistoryModules eUserHistoryModules, string historyRecord)
        {
            string userHistoryId = string.Empty;


            // For an empty database id, the method neither resolves a connection nor saves
            // anything, and returns an empty string.
            if (!string.IsNullOrEmpty(solidDBId))
            {
                AppConnectionString connString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDBId, AppConnectionString.EDatabaseType.SolidDB,
                                                                                        ref _connDBList, ref _relationsBetweenDB);

                IUserHistory iUserHistory = null;
                // Preparation de l'objet en récupérant les informations "statiques" de la DB
                if (!String.IsNullOrEmpty(userName) &&
                    (eUserHistoryModules != EUserHistoryModules.None))
                {
                    iUserHistory = new IUserHistory();
                    iUserHistory.UserName = userName;
                    // Ajoute du module qui a été ouvert par l'utilisateur
                    iUserHistory.Module = (int)eUserHistoryModules;
                    // DateClosed and AuditTimeStamp share the same local-time value, both taken
                    // from a single DateTime.Now read.
                    iUserHistory.DateClosed = DateTime.Now;
                    iUserHistory.AuditTimeStamp = iUserHistory.DateClosed;
                    if(String.IsNullOrEmpty(historyRecord))
                    {
                        // A null or empty record is replaced by a single space, so an empty string
                        // is never stored.
                        historyRecord = " ";
                    }

                    iUserHistory.HistoryRecord = historyRecord;

                    userHistoryId = SessionProcesses.SaveIUserHistory(connString, iUserHistory);
                }
            }
            return (userHistoryId);
        }

        
        /// <summary>
        /// Méthode utilisée par appel WCF dans MonitoringUser.cs
        /// </summary>
        /// <param name="solidDBId"></param>
        /// <param name="dtRef"></param>
        public void DeleteAllIUserHistoryBeforeDate(string solidDBId, DateTime dtRef)
        {
            // Here solidDBId is not checked for being empty, unlike in AddUserHistory. It goes
            // straight to the connection lookup.
            AppConnectionString connString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDBId, AppConnectionString.EDatabaseType.SolidDB,
                                                                                        ref _connDBList, ref _relationsBetweenDB);
            SessionProcesses.DeleteAllIUserHistoryBeforeDate(connString, dtRef);
        }

        public void DeleteAllIUserHistoryFromUserName(string solidDBId, string userName)
        {
            AppConnectionString connString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDBId, AppConnectionString.EDatabaseType.SolidDB,
                                                                                        ref _connDBList, ref _relationsBetweenDB);
            SessionProcesses.DeleteAllIUserHistoryFromUserName(connString, userName);
        }
        #endregion

        #region METHODES

        #region IDisposable

        private static readonly object _procLock = new object();
        private static int _instanceCount = 0;
        private bool _disposed = false;

        public SessionService()
        {
            lock (_procLock)
            {
                _instanceCount++;
            }
        }

        /// <summary>
        /// Classe Dispose()
        /// </summary>
        public void Dispose()
        {
            // _sessionProc is static and shared by all instances, so only the last live service
            // instance disposes it. The next access to SessionProcesses then builds a new one.
            lock (_procLock)
            {
                if (_disposed)
                    return;
                _disposed = true;
                _instanceCount--;
                if (_instanceCount == 0 && _sessionProc != null)
                {
                    _sessionProc.Dispose();
                    // Setting the field to null is what lets the SessionProcesses getter create a
                    // fresh instance later. Without it, a disposed object would be handed out again.
                    _sessionProc = null;
                }
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Each instance keeps its own connection string, unlike SessionService where it is static. The
    /// processes object is still shared by every instance, so only the last live instance's Dispose
    /// disposes it.
    /// </summary>
    [ExceptionBehavior]
    public class ConnectionHostPoolService : IConnectionHostPoolService, IDisposable
    {
        #region VARIABLES

        #region Statiques

        // Mémorise la chaine de connexion
        private AppConnectionString _connStr = null;
        // Mémorise le processus (OK)
        private static ConnectionHostProcesses _connHostProc = null;

        #endregion

        #endregion

        #region PROPRIETES

        public AppConnectionString MyConnectionString
        {
            get { return _connStr; }
            set { _connStr = value; }
        }

        public static ConnectionHostProcesses ConnectionHostProcesses
        {
            get
            {
                // This lazy creation takes no lock either. Concurrent first calls can each create
                // an instance, and only the last one assigned is kept.
                if (_connHostProc == null)
                {
                    _connHostProc = new ConnectionHostProcesses(); // Prépare l'objet qui va permettre de retrouver la chaine de connexion
                }
                return _connHostProc;
            }
        }

        #endregion

        #region METHODES

        #region I_Objects

        public List<IConnectionHost> GetAllConnectionHosts()
        {
            List<ConnectionHost> givenList = null;

            givenList = ConnectionHostProcesses.GetAllConnectionHosts(this.MyConnectionString);

            return (ObjectConverter.GetListObjectsOutListFromInList<IConnectionHost, ConnectionHost>(givenList));
        }

        public List<IConnectionHost> GetAllConnectionHostsToDB(string databaseId)
        {
            List<ConnectionHost> givenList = null;

            givenList = ConnectionHostProcesses.GetAllConnectionHostsToDB(this.MyConnectionString, databaseId);

            return (ObjectConverter.GetListObjectsOutListFromInList<IConnectionHost, ConnectionHost>(givenList));
        }

        public IConnectionHost GetConnectionHostByHostId(string sessionHostId)
        {
            IConnectionHost returnIConnHost = null;
            ConnectionHost retConnHostPrc = null;

            retConnHostPrc = ConnectionHostProcesses.GetConnectionHostByHostId(this.MyConnectionString, sessionHostId);
            // The converter only runs on a found host. A missing host gives null.
            if (retConnHostPrc != null)
            {
                returnIConnHost = ObjectConverter.GetOutObjectFromInObject<IConnectionHost, ConnectionHost>(retConnHostPrc);
            }

            return (returnIConnHost);
        }

        public IConnectionHost AddConnectionHost(string sessionHostId, string databaseId)
        {
            #region VARIABLES

            ConnectionHost givenList = null;

            #endregion

            // Ajout de la nouvelle database en not in DB pour le host spécifé
            givenList = ConnectionHostProcesses.AddConnectionHost(this.MyConnectionString, sessionHostId, databaseId);

            return (ObjectConverter.GetOutObjectFromInObject<IConnectionHost, ConnectionHost>(givenList));
        }

        public string SaveConnectionHost(IConnectionHost connHost)
        {
            return ConnectionHostProcesses.SaveConnectionHost(this.MyConnectionString, connHost);
        }

        public int DeleteConnectionHost(IConnectionHost connHost)
        {
            // The interface object is converted to the business type before the deletion.
            // SaveConnectionHost, by contrast, passes the interface object on unchanged.
            ConnectionHost connHostBiz = ObjectConverter.GetOutObjectFromInObject<ConnectionHost, IConnectionHost>(connHost);
            return ConnectionHostProcesses.DeleteConnectionHost(this.MyConnectionString, connHostBiz);
        }

        public int DeleteConnectionHostForHost(string sessionHostId)
        {
            return ConnectionHostProcesses.DeleteConnectionHostForHost(this.MyConnectionString, sessionHostId);
        }
        public int DeleteConnectionHostForDatabase(string databaseId)
        {
            return ConnectionHostProcesses.DeleteConnectionHostForDatabase(this.MyConnectionString, databaseId);
        }

        #endregion

        #region IDisposable

        private static readonly object _procLock = new object();
        private static int _instanceCount = 0;
        private bool _disposed = false;

        public ConnectionHostPoolService()
        {
            lock (_procLock)
            {
                _instanceCount++;
            }
        }

        /// <summary>
        /// Classe Dispose()
        /// </summary>
        public void Dispose()
        {
            // _connHostProc is static and used by every ConnectionHostPoolService instance, so
            // only the last live instance disposes it.
            lock (_procLock)
            {
                if (_disposed)
                    return;
                _disposed = true;
                _instanceCount--;
                if (_instanceCount == 0 && _connHostProc != null)
                {
                    _connHostProc.Dispose();
                    _connHostProc = null;
                }
            }
        }

        #endregion

        #endregion
    }
}

/*
 * Provides the data access for user sessions: user accounts, logins per database, hosts, databases
 * and their connection strings, user groups, report-group links, monitoring rows, user history,
 * and the profile category trees used to grant access rights. Every database call goes through one
 * of the static FkBusinessObjectDao properties, each built on first read and bound to one business
 * type, so all instances share the same DAOs until Dispose clears some of them. Stored login
 * passwords carry a leading '~' in front of a TripleDES-encrypted body; the read methods strip
 * that marker and decrypt, and the save methods add it unless reinit keeps the text as given.
 * ControlSettings pads a new user's settings bytes and fills in toolbar defaults before the user
 * is saved. Connection strings for paired databases are resolved under a static lock and cached in
 * the lists the caller passes by ref.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows;
using Solid.Tools.Logs;
using SL_Business.Objects;
using SL_DAL;
using SL_IContainers.IObjects;
using SL_Tools;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Crypto;
using SL_Tools.Enums;
using SL_Tools.Misc;


namespace SL_Processes.Processes
{
    /// <summary>
    /// SessionProcesses construction
    /// </summary>
    public class SessionProcesses : IDisposable
    {


        /// <summary>
        /// One DAO per business type, held in static fields so that every SessionProcesses instance
        /// and every static method in the class reuses the same object. Each field starts null and
        /// is built the first time its property below is read. Dispose sets only some of these
        /// fields back to null, so the others keep their instances for the life of the process.
        /// </summary>
        private static FkBusinessObjectDao _loginDao = null;
        private static FkBusinessObjectDao _databaseDao = null;
        private static FkBusinessObjectDao _userDao = null;
        private static FkBusinessObjectDao _connHostDao = null;
        private static FkBusinessObjectDao _hostDao = null;
        private static FkBusinessObjectDao _FReportGroupUsersDao = null;
        private static FkBusinessObjectDao _groupUsersDao = null;
        private static FkBusinessObjectDao _paramParcUserDao = null;
        private static FkBusinessObjectDao _paramUserDao = null;
        private static FkBusinessObjectDao _monitoringUserDao = null;
        private static FkBusinessObjectDao _UserHistoryDao = null;

        /// <summary>
        /// Fixed length that ControlSettings pads the user settings array to. The highest offset
        /// ControlSettings writes is 52: the group at 45 spans three bytes spaced 3 apart, and its
        /// second pass at 46 touches 46, 49 and 52. Every default write therefore falls inside the
        /// 54 bytes.
        /// </summary>
        private int NbSettingsByteItems = 54;
        /// <summary>
        /// contains the user Settings
        /// </summary>
        public byte[] Settings { get; set; }

        #region "Construction/Initialisation"
        //******************************************************************
        public SessionProcesses() 
        {
            InitSessionProcesses();
        }
        //******************************************************************
        public void InitSessionProcesses()
        {
        }
        #endregion

        /// <summary>
        /// Lazy getter. The first read creates the DAO and binds it to Login through
        /// InitFkBusinessObjectDao, and every later read returns the same static instance. Each DAO
        /// property below follows this same pattern with its own business type, so the first use of
        /// any of them pays the initialisation cost once.
        /// </summary>
        public static FkBusinessObjectDao LoginDao
        {
            get
            {
                if (_loginDao == null)
                {
                    _loginDao = new FkBusinessObjectDao();
                    _loginDao.InitFkBusinessObjectDao<Login>();
                }
                return _loginDao;
            }
        }

        /// <summary>
        /// Bound to Database. The static GetAllDatabases, SaveDatabaseList and the
        /// connection-string lookups read through it, so it must work without any instance state.
        /// </summary>
        public static FkBusinessObjectDao DatabaseDao
        {
            get
            {
                if (_databaseDao == null)
                {
                    _databaseDao = new FkBusinessObjectDao();
                    _databaseDao.InitFkBusinessObjectDao<Database>();
                }
                return _databaseDao;
            }
        }

        /// <summary>
        /// Bound to ParamUser, the same type as ParamUserDao below, but kept in its own field.
        /// GetAllUsers reads through this DAO, while the create, edit, delete and lookup paths use
        /// ParamUserDao.
        /// </summary>
        public static FkBusinessObjectDao UserDao
        {
            get
            {
                if (_userDao == null)
                {
                    _userDao = new FkBusinessObjectDao();
                    _userDao.InitFkBusinessObjectDao<ParamUser>();
                }
                return _userDao;
            }
        }

        /// <summary>
        /// Bound to ConnectionHost and built on first read, like the other DAO properties.
        /// </summary>
        public static FkBusinessObjectDao ConnectionHostDao
        {
            get
            {
                if (_connHostDao == null)
                {
                    _connHostDao = new FkBusinessObjectDao();
                    _connHostDao.InitFkBusinessObjectDao<ConnectionHost>();
                }
                return _connHostDao;
            }
        }

        /// <summary>
        /// Bound to Host. GetHost and SaveHost read and write through it.
        /// </summary>
        public static FkBusinessObjectDao HostDao
        {
            get
            {
                if (_hostDao == null)
                {
                    _hostDao = new FkBusinessObjectDao();
                    _hostDao.InitFkBusinessObjectDao<Host>();
                }
                return _hostDao;
            }
        }

        /// <summary>
        /// Bound to FReportGroupUsers. It is used by the save, delete and load methods for the
        /// links between report groups and user groups.
        /// </summary>
        public static FkBusinessObjectDao FReportGroupUsersDao
        {
            get
            {
                if (_FReportGroupUsersDao == null)
                {
                    _FReportGroupUsersDao = new FkBusinessObjectDao();
                    _FReportGroupUsersDao.InitFkBusinessObjectDao<FReportGroupUsers>();
                }
                return _FReportGroupUsersDao;
            }
        }

        /// <summary>
        /// Bound to GroupUsers. It is used by the group listing, save and delete methods, including
        /// the cascade in DeleteGroupsOnDatabase.
        /// </summary>
        public static FkBusinessObjectDao GroupUsersDao
        {
            get
            {
                if (_groupUsersDao == null)
                {
                    _groupUsersDao = new FkBusinessObjectDao();
                    _groupUsersDao.InitFkBusinessObjectDao<GroupUsers>();
                }
                return _groupUsersDao;
            }
        }

        /// <summary>
        /// Bound to ParcParamUser. The two ParcParamUser reads pass their result through
        /// ParcParamUserControlSettings before returning it.
        /// </summary>
        public static FkBusinessObjectDao ParamParcUserDao
        {
            get
            {
                if (_paramParcUserDao == null)
                {
                    _paramParcUserDao = new FkBusinessObjectDao();
                    _paramParcUserDao.InitFkBusinessObjectDao<ParcParamUser>();
                }
                return _paramParcUserDao;
            }
        }

        /// <summary>
        /// Bound to ParamUser. This is the DAO that CreateUser, EditUser, DeleteUser and
        /// SaveParamUserInDb go through.
        /// </summary>
        public static FkBusinessObjectDao ParamUserDao
        {
            get
            {
                if (_paramUserDao == null)
                {
                    _paramUserDao = new FkBusinessObjectDao();
                    _paramUserDao.InitFkBusinessObjectDao<ParamUser>();
                }
                return _paramUserDao;
            }
        }

        /// <summary>
        /// Bound to MonitoringUser. The single-row and list saves both filter out rows that lack
        /// any of their three ids before they reach it.
        /// </summary>
        public static FkBusinessObjectDao MonitoringUserDao
        {
            get
            {
                if (_monitoringUserDao == null)
                {
                    _monitoringUserDao = new FkBusinessObjectDao();
                    _monitoringUserDao.InitFkBusinessObjectDao<MonitoringUser>();
                }
                return _monitoringUserDao;
            }
        }

        /// <summary>
        /// Bound to UserHistory. It is also used by the two static bulk delete methods.
        /// </summary>
        public static FkBusinessObjectDao UserHistoryDao
        {
            get
            {
                if (_UserHistoryDao == null)
                {
                    _UserHistoryDao = new FkBusinessObjectDao();
                    _UserHistoryDao.InitFkBusinessObjectDao<UserHistory>();
                }
                return _UserHistoryDao;
            }
        }

        /// <summary>
        /// Loads every Login row and decrypts each password in place before returning the list. A
        /// password starting with '~' is the encrypted form that SaveLoginInDb writes when reinit
        /// is false: the marker is cut off and the remainder goes to TripleDESTools.Decrypt. Any
        /// other value, including null or empty, is returned exactly as stored. A null or empty DAO
        /// result is returned unchanged.
        /// </summary>
        public List<Login> GetAllLogins(AppConnectionString appCon) { 
            List<Login> listLogins = null;

            listLogins = LoginDao.GetAll<Login>(appCon);
            if (listLogins != null && listLogins.Count>0) { 
                listLogins.ForEach(login => {
                    // Substring(0, 1) is only reached after the IsNullOrEmpty test, so it always
                    // has at least one character to read. For a stored '~abc', the call decrypts
                    // 'abc' and the login object now holds the plaintext.
                    if (!string.IsNullOrEmpty(login.Pswd) && login.Pswd.Substring(0, 1) == "~")
                        login.Pswd = TripleDESTools.Decrypt(login.Pswd.Substring(1));
                });

            }

            return listLogins; }

        /// <summary>
        /// Works the same way as GetAllLogins but keeps only the logins whose ID_F_ParamUser equals
        /// the given user id; passwords marked with '~' are decrypted in place.
        /// </summary>
        public List<Login> GetAllLoginsByIParamUserId(AppConnectionString appConn, string IParamUserId)
        {
            List<Login> listLogins = null;

            listLogins = LoginDao.GetAllByCriteria<Login>(appConn, Login.ID_F_ParamUserFullStr, IParamUserId);
            if (listLogins != null && listLogins.Count > 0)
            {
                listLogins.ForEach(login =>
                {
                    if (!string.IsNullOrEmpty(login.Pswd) && login.Pswd.Substring(0, 1) == "~")
                        login.Pswd = TripleDESTools.Decrypt(login.Pswd.Substring(1));
                });
            }

            return listLogins;
        }

        /// <summary>
        /// Works the same way as GetAllLogins but keeps only the logins whose ID_F_GroupUsers
        /// equals the given group id; passwords marked with '~' are decrypted in place.
        /// </summary>
        public List<Login> GetAllLoginsByIGroupUsersId(AppConnectionString appConn, string IGroupUsersId)
        {
            List<Login> listLogins = null;

            listLogins = LoginDao.GetAllByCriteria<Login>(appConn, Login.ID_F_GroupUsersFullStr, IGroupUsersId);
            if (listLogins != null && listLogins.Count > 0)
            {
                listLogins.ForEach(login =>
                {
                    if (!string.IsNullOrEmpty(login.Pswd) && login.Pswd.Substring(0, 1) == "~")
                        login.Pswd = TripleDESTools.Decrypt(login.Pswd.Substring(1));
                });
            }

            return listLogins;
        }

        /// <summary>
        /// Works the same way as GetAllLogins but keeps only the logins whose ID_F_Database equals
        /// the given database id; passwords marked with '~' are decrypted in place.
        /// </summary>
        public List<Login> GetAllLoginsByIDatabaseId(AppConnectionString appConn, string IDatabaseId)
        {
            List<Login> listLogins = null;

            listLogins = LoginDao.GetAllByCriteria<Login>(appConn, Login.ID_F_DatabaseFullStr, IDatabaseId);
            if (listLogins != null && listLogins.Count > 0)
            {
                listLogins.ForEach(login =>
                {
                    if (!string.IsNullOrEmpty(login.Pswd) && login.Pswd.Substring(0, 1) == "~")
                        login.Pswd = TripleDESTools.Decrypt(login.Pswd.Substring(1));
                });
            }

            return listLogins;
        }

        /// <summary>
        /// Returns every ParamUser through UserDao, with no filtering and no ordering applied here.
        /// </summary>
        public List<ParamUser> GetAllUsers(AppConnectionString appCon)
        {
            return UserDao.GetAll<ParamUser>(appCon);
        }

        /// <summary>
        /// Returns the users that have a login on the given database. ParamUser rows are joined to
        /// Login rows where the user key F_ParamUser.PK_Pm equals the login's ID_F_ParamUser. The
        /// result is filtered on the login's ID_F_Database and sorted by user name ascending. The
        /// key column is added to the selected properties next to all ParamUser properties, so the
        /// join column comes back with each row.
        /// </summary>
        public List<ParamUser> GetAllParamUserByIDatabaseId(AppConnectionString appConn, string IDatabaseId)
        {
            List<string> lProperties = new List<string>();
            lProperties.AddRange(ParamUser.AllPropertiesFullStr);
            lProperties.Add("F_ParamUser.PK_Pm");

            Dictionary<string, string> innerJoinTable = new Dictionary<string, string>();
            // The join condition is split in two: the key holds the left column and the value
            // holds ' = ' followed by the login column. Both are passed as given to GetWithJoin.
            innerJoinTable.Add("F_ParamUser.PK_Pm", " = " + Login.ID_F_ParamUserFullStr);

            Dictionary<string, object> dicProperties = new Dictionary<string, object>();
            dicProperties.Add(Login.ID_F_DatabaseFullStr, IDatabaseId);

            List<string> orderParams = new List<string> { ParamUser.UserNameFullStr + " asc" };

            return ParamUserDao.GetWithJoin<ParamUser>(appConn, lProperties, innerJoinTable, dicProperties, null, orderParams, false).ToList();
        }

        /// <summary>
        /// Returns true when a ParamUser with exactly this user name is found, and false when the
        /// lookup returns null. A lookup failure is not turned into false: it is logged and
        /// rethrown to the caller.
        /// </summary>
        public bool IsExistUser(AppConnectionString appConn, string userName, string userInitials)
        {
            bool isExist = false;
            ParamUser paramUser = null;

            try
            {
                paramUser = ParamUserDao.GetByCriteria<ParamUser>(appConn, ParamUser.UserNameFullStr, userName);

                isExist = paramUser == null ? false : true;
            }
            catch (Exception ex)
            {
                // The log line holds the declaring type and name of the throwing method, then the
                // message and the stack trace. The same format is used by the other methods here
                // that log and rethrow.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return isExist;
        }

        /// <summary>
        /// Creates a ParamUser only when no user with this name exists. It returns the new primary
        /// key, or an empty string when the name is already taken, the save fails, or an exception
        /// is thrown; exceptions are logged and not rethrown. A new user gets default interface
        /// colours stored as ARGB ints, the current UI language, and a settings array that
        /// ControlSettings pads and fills with toolbar defaults. The final settings are also kept
        /// in this instance's Settings property.
        /// </summary>
        public string CreateUser(AppConnectionString appConn, string userName, string userInitials, string actDirLogin, string actDirGroup)
        {
            string userId = string.Empty;
            ParamUser paramUser = null;
            IParamUser iParamUser = null;
            try
            {
                paramUser = ParamUserDao.GetByCriteria<ParamUser>(appConn, ParamUser.UserNameFullStr, userName);
                if (paramUser == null)
                {
                    paramUser = new ParamUser();
                    paramUser.UserName = userName;
                    paramUser.ActiveDirectoryLogin = actDirLogin;
                    paramUser.ActiveDirectoryGroup = actDirGroup;
                    paramUser.Initial = userInitials;
                    paramUser.InterfaceBackcolor = Color.White.ToArgb();
                    paramUser.InterfaceControlBackColor = Color.OldLace.ToArgb();
                    paramUser.InterfaceControlForeColor = Color.Black.ToArgb();
                    paramUser.InterfaceForeColor = Color.Black.ToArgb();
                    // A one-byte zero array is enough as the seed. ControlSettings pads any
                    // shorter array with zeros, every group is then all zero, and so every default
                    // is written. For [0] the result is 54 bytes with 255 at offsets 0, 1, 3, 6,
                    // 9, 10, 12, 15, 18, 21, 27, 30, 33, 36, 39, 42, 45, 46, 48, 49, 51 and 52,
                    // and 0 everywhere else.
                    byte[] defVal = new byte[1];
                    paramUser.Settings = defVal;
                    // A property cannot be passed by ref, so Settings is copied into a local
                    // first. ControlSettings replaces its ref parameter with a new, longer array
                    // when it pads, so that new array must be written back to paramUser.Settings
                    // afterwards.
                    var paramSettings = paramUser.Settings;
                    ControlSettings(ref paramSettings);
                    paramUser.Settings = paramSettings;
                    Settings = paramUser.Settings;
                    paramUser.Language = Languages.Language.CurrentLanguage;

                    // The entity is converted to its IParamUser form, and SaveParamUserInDb
                    // converts it back before saving. The returned id therefore comes from the
                    // object that SaveParamUserInDb saves, not from paramUser here.
                    iParamUser = ObjectConverter.GetOutObjectFromInObject<IParamUser, ParamUser>(paramUser);

                    userId = SaveParamUserInDb(appConn, iParamUser);
                }
            }
            catch (Exception ex)
            {
                // CreateUser and EditUser log only the message and the source, and do not rethrow.
                // They report failure through their return value instead.
                LogsTool.New(ex.Message + Environment.NewLine + ex.Source);
            }
            return userId;
        }

        /// <summary>
        /// Loads the user by the primary key column F_ParamUser.PK_Pm and overwrites the name, the
        /// initials and the two Active Directory fields. Every other column, such as colours,
        /// settings and language, is kept as loaded. The user is then saved through
        /// SaveParamUserInDb. The method returns true only when that save yields a non-empty id; a
        /// missing user, a failed save or a logged exception all give false.
        /// </summary>
        public bool EditUser(AppConnectionString appConn, string userId, string userName, string userInitials, string actDirLogin, string actDirGroup)
        {
            string paramUserId = string.Empty;
            ParamUser paramUser = null;
            IParamUser iParamUser = null;
            try
            {
                paramUser = ParamUserDao.GetByCriteria<ParamUser>(appConn, "F_ParamUser.PK_Pm", userId);
                if (paramUser != null)
                {
                    paramUser.UserName = userName;
                    paramUser.ActiveDirectoryLogin = actDirLogin;
                    paramUser.ActiveDirectoryGroup = actDirGroup;
                    paramUser.Initial = userInitials;

                    iParamUser = ObjectConverter.GetOutObjectFromInObject<IParamUser, ParamUser>(paramUser);

                    paramUserId = SaveParamUserInDb(appConn, iParamUser);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.Message + Environment.NewLine + ex.Source);
            }
            return !string.IsNullOrEmpty(paramUserId);
        }
        /// <summary>
        /// Deletes a user found by name together with all of its Login rows. Logins are deleted
        /// first, and the ParamUser row is deleted only when that step succeeded or there were no
        /// logins to delete. A failed login delete therefore leaves the user in place and returns
        /// false. An unknown name returns false without any delete. Exceptions are logged and
        /// rethrown.
        /// </summary>
        public bool DeleteUser(AppConnectionString appConn, string userName)
        {
            ParamUser paramUser = null;
            List<Login> logins = null;
            bool delOk = false;
            try
            {
                paramUser = ParamUserDao.GetByCriteria<ParamUser>(appConn, ParamUser.UserNameFullStr, userName);
                if (paramUser != null)
                {
                    logins = LoginDao.GetAllByCriteria<Login>(appConn, Login.ID_F_ParamUserFullStr, paramUser.PkId);
                    if (logins.Count > 0)
                    {
                        delOk = LoginDao.DeleteList<Login>(appConn, ref logins);
                    }
                    else
                    {
                        delOk = true;
                    }

                    if (delOk)
                    {
                        delOk = ParamUserDao.Delete<ParamUser>(paramUser, appConn);
                    }
                }
                
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return delOk;
        }

        /// <summary>
        /// 
        /// configuration des settings
        /// 
        /// </summary>
        /// <param name="p"></param>
        public void ControlSettings(ref byte[] p)
        {
            // Pads the settings array to NbSettingsByteItems zero bytes, then writes default
            // values into each toolbar group whose bytes are all still zero. Each group starts at
            // sIndex; GetNbToolBarIndex gives how many bytes it spans, spaced 3 apart. Most groups
            // are processed at sIndex and again at sIndex + 1. Bytes the user has already set
            // survive, because a group containing any non-zero byte fails the zero-sum test in
            // ControlSettingsButtonVisibleState. An array longer than 54 bytes keeps its length.
            // Exceptions are logged and rethrown.
            int sIndex;
            List<byte> lstTmpBytes = new List<byte>(); 
            try
            {
                // Example: a 10-byte array gets 44 zero bytes appended and keeps its first 10
                // bytes in place. p is then replaced by the new array, which is why the parameter
                // is passed by ref.
                if (p.Length < NbSettingsByteItems)
                {
                    lstTmpBytes = p.ToList<byte>();

                    for (int i = 0; i < (NbSettingsByteItems - p.Length); i++)
                    {
                        lstTmpBytes.Add(0); 
                    }
                    p = lstTmpBytes.ToArray();
                }
                
                
                //Premier bouton nouveau maitrise dument necessaire en version solid
                sIndex = 0;
                // Both calls pass GetNbToolBarIndex(sIndex), so the sIndex + 1 pass always uses
                // the same byte count as the first pass. Here the count is 1: byte 0 becomes 255
                // if it is 0, and then byte 1 does the same.
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex, 0, 255, 0, 0, 0, 0);
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex + 1, 0, 255, 0, 0, 0, 0);


                //Retour a l'accueil visible par defaut 
                sIndex = 3;
                    // The count is 2 for offset 3, so bytes 3 and 6 are summed. When both are 0,
                    // both become 255 through valueMin1 and valueMin2. Unlike the other groups,
                    // this one has no second pass at offset 4.
                    ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex, 0, 255, 255, 0, 0, 0);

                //bouton Rapport
                sIndex = 9;
                // The count is 1, so byte 9 and then byte 10 each become 255 when they are zero.
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex, 0, 255, 0, 0, 0, 0);
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex + 1, 0, 255, 0, 0, 0, 0);


                ////bouton IniScolaire
                sIndex = 12;
                // The second pass writes 0 into byte 13 only when it is already 0, so only byte 12
                // can change. The groups at 15, 18 and 27 repeat this same shape.
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex, 0, 255, 0, 0, 0, 0);
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex + 1, 0, 0, 0, 0, 0, 0);


                ////bouton MinScolaire
                sIndex = 15;
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex, 0, 255, 0, 0, 0, 0);
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex + 1, 0, 0, 0, 0, 0, 0);


                ////bouton CirScolaire
                sIndex = 18;
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex, 0, 255, 0, 0, 0, 0);
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex + 1, 0, 0, 0, 0, 0, 0);


                ////bouton DecScolaire
                sIndex = 21;
                // The count is 2 here. Bytes 21 and 24 are tested together; when both are zero
                // they are set to 255 and 0. The second pass over 22 and 25 writes only zeros, so
                // those bytes stay as they were.
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex, 0, 255, 0, 0, 0, 0);
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex + 1, 0, 0, 0, 0, 0, 0);


                ////bouton ProScolaire
                sIndex = 27;
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex, 0, 255, 0, 0, 0, 0);
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex + 1, 0, 0, 0, 0, 0, 0);


                ////bouton AmbScolaire
                sIndex = 30;
                // The count is 5. Bytes 30, 33, 36, 39 and 42 are summed and, when all are 0, all
                // are set to 255; this is the one call that uses all five valueMin arguments. The
                // pass at 31 covers 31, 34, 37, 40 and 43 and writes only zeros.
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex, 0, 255, 255, 255, 255, 255);
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex + 1, 0, 0, 0, 0, 0, 0);


                ////bouton PfvScolaire
                sIndex = 45;
                // The count is 3. Bytes 45, 48 and 51 become 255 when all are zero, and the pass
                // at 46 does the same for 46, 49 and 52. 52 is the highest offset written, which
                // is why 54 bytes suffice. valueMin4 and valueMin5 are ignored because only three
                // bytes are visited.
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex, 0, 255, 255, 255, 0, 0);
                ControlSettingsButtonVisibleState(ref p, GetNbToolBarIndex(sIndex), sIndex + 1, 0, 255, 255, 255, 0, 0);
            }
            catch (Exception ex)
            {
                
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            

            
        }

        /// <param name="p"></param>
        /// <param name="nbIndex"></param>
        /// <param name="sIndexStart"></param>
        /// <param name="valueTest"></param>
        /// <param name="valueMin1"></param>
        /// <param name="valueMin2"></param>
        /// <param name="valueMin3"></param>
        /// <param name="valueMin4"></param>
        /// <param name="valueMin5"></param>
        public void ControlSettingsButtonVisibleState(ref byte[] p, int nbIndex,  int sIndexStart, int valueTest, byte valueMin1, byte valueMin2, byte valueMin3, byte valueMin4, byte valueMin5)
        {
            // Tests one toolbar group and fills it only when it is untouched. The method adds
            // p[sIndexStart], p[sIndexStart + 3] and so on for nbIndex bytes into an int and
            // compares the total with valueTest. Bytes are never negative, so a valueTest of 0,
            // the only value ControlSettings passes, matches only when every byte of the group is
            // 0. On a match, byte i of the group receives valueMin1 to valueMin5 in order; with
            // nbIndex above 5, all bytes are summed but only five are written. sIndexStart + 3 *
            // (nbIndex - 1) must lie inside p.
            int offset = sIndexStart;
            int testValue = 0;
            try
            {
                for (int i = 0; i < nbIndex; i++)
                {
                    // Example: sIndexStart 3 and nbIndex 2 read p[3] and p[6]. Values 0 and 0 sum
                    // to 0, so the group is filled; values 0 and 255 sum to 255, so it is skipped.
                    testValue += p[sIndexStart + i * 3];
                }

                if (testValue == valueTest)
                {
                    for (int i = 0; i < nbIndex; i++)
                    {
                        // The switch maps a position inside the group to its argument: i = 0
                        // writes valueMin1 at sIndexStart, i = 1 writes valueMin2 three bytes
                        // further on, and so on up to i = 4.
                        switch (i)
                        {
                            case 0:
                                p[sIndexStart + i * 3] = valueMin1;
                                break;
                            case 1:
                                p[sIndexStart + i * 3] = valueMin2;
                                break;
                            case 2:
                                p[sIndexStart + i * 3] = valueMin3;
                                break;
                            case 3:
                                p[sIndexStart + i * 3] = valueMin4;
                                break;
                            case 4:
                                p[sIndexStart + i * 3] = valueMin5;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            

            
        }

        /// <param name="sIndex"></param>
        /// <returns></returns>
        public int GetNbToolBarIndex(int sIndex)
        {
            // Maps a group's start offset to the number of bytes the group spans. The result is 2
            // for 3 and 21, 5 for 30, 3 for 45, and 1 for 0, 9, 12, 15, 18, 27 and any offset not
            // listed. The tests are independent ifs, but the offsets are distinct, so at most one
            // of them matches. ControlSettings always passes the group start, even for the sIndex
            // + 1 pass, so those +1 offsets never reach this lookup.
            int nbindex = 1;
            try
            {
                if (sIndex == 0) nbindex = 1;
                if (sIndex == 3) nbindex = 2;
                if (sIndex == 9) nbindex = 1;
                if (sIndex == 12) nbindex = 1;
                if (sIndex == 15) nbindex = 1;
                if (sIndex == 18) nbindex = 1;
                if (sIndex == 21) nbindex = 2;
                if (sIndex == 27) nbindex = 1;
                if (sIndex == 30) nbindex = 5;
                if (sIndex == 45) nbindex = 3;
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            
            return nbindex;
        }

        /// <summary>
        /// Looks a host up by primary key when idHost is given. Only when idHost is null or empty
        /// does it fall back to matching Host.PCNameFullStr against hostName. When both are empty,
        /// it returns null without a database call. Example: idHost '' and hostName 'PC1' runs the
        /// name query.
        /// </summary>
        public Host GetHost(AppConnectionString appCon, string idHost, string hostName)
        {
            Host host = null;

            if (!string.IsNullOrEmpty(idHost))
            {
                host = HostDao.GetById<Host>(appCon, idHost);
            }
            else
                if (!string.IsNullOrEmpty(hostName))
                {
                    host = HostDao.GetByCriteria<Host>(appCon, Host.PCNameFullStr, hostName);
                }

            return host;
        }

        //******************************************************************
        /// <summary>
        /// 
        /// Vérification du mot de passe en clair ou crypté
        /// retourne 0 si Ok
        /// retourne 1 si le login est null
        /// retourne 2 si le mot de passe n'est pas valide
        /// 
        /// </summary>
        /// <param name="pwdInput"></param>
        /// <param name="loginId"></param>
        /// <returns></returns>
        public int VerifyAccess(AppConnectionString appCon, string pwdInput, string loginId)
        {
            // Reads the login by id and compares the typed password with the stored one. It
            // returns 1 when the login is missing or its stored password is null or empty. For a
            // stored value marked with '~', the body is decrypted first. If the decrypted text
            // equals the default password literal, the result is 2 whatever was typed. If it
            // equals pwdInput, the result is 0. Any other decrypted text leaves the initial -1.
            int retVerify = -1;
            Login login = LoginDao.GetById<Login>(appCon, loginId);

            if (login != null && !string.IsNullOrEmpty(login.Pswd))
            {
                string pwdDecrypt = string.Empty;
                // '~' is the marker that SaveLoginInDb (with reinit false) and SaveLoginListInDb
                // put in front of the TripleDES output, so only such values are decrypted here.
                if (login.Pswd.Substring(0, 1).Equals("~"))
                {
                    pwdDecrypt = TripleDESTools.Decrypt(login.Pswd.Substring(1));
                }
                else
                {
                    retVerify = 2;
                }

                // The default literal is what SaveLoginInDb stores for an empty password on
                // reinit, and SaveLoginListInDb encrypts it when reinit is true. A login whose
                // decrypted password is still that literal is answered with 2.
                if (!pwdDecrypt.Equals("solid"))
                {
                    if (pwdDecrypt.Equals(pwdInput))
                    {
                        retVerify = 0;
                    }
                }
                else
                {
                    retVerify = 2;
                }
            }
            else
            {
                retVerify = 1;
            }
            return retVerify;
        }


        //******************************************************************
        /// <param name="host"></param>
        /// <returns></returns>
        public string SaveHost(AppConnectionString appCon, IHost host)
        {
            // Converts the IHost to a Host entity, saves it, and returns the key read back from
            // the saved object. An empty string means that the conversion gave null or that Save
            // returned false. Save takes the entity by ref, so PkId is read from whatever object
            // the DAO left in dataHost.
            string strRetHostId = string.Empty;

            Host dataHost = ObjectConverter.GetOutObjectFromInObject<Host, IHost>(host);

            if (dataHost != null)
            {
                if (HostDao.Save<Host>(ref dataHost, appCon))
                {
                    strRetHostId = dataHost.PkId;
                }
            }

            return strRetHostId;
        }

        public bool CloseAllConnectionsForDb(List<AppConnectionString> dbConnListClosed)
        {
            // Passes the list of connection strings straight to the static
            // FkBusinessObjectDao.CloseAllConnectionsForDb and returns its result unchanged.
            return FkBusinessObjectDao.CloseAllConnectionsForDb(dbConnListClosed);
        }

        public ParcParamUser GetParamParcUserById(AppConnectionString appCon, string idUser)
        {

            // Loads by primary key and returns null when no row matches. A found row has its
            // Settings brought to at least ParcUserSettings.NBMAXITEMS bytes, so Settings is never
            // null or short on the returned object.
            ParcParamUser ppu = ParamParcUserDao.GetById<ParcParamUser>(appCon, idUser);

            if (ppu != null)
            {
                ParcParamUserControlSettings(ref ppu);
            }

            return ppu;
        }


        /// <param name="id_F_ParamUser"></param>
        /// <returns></returns>
        public ParcParamUser GetParamParcUserByID_F_ParamUser(AppConnectionString appCon, string id_F_ParamUser)
        { 
            // Unlike the read by id, this method never returns null. When no row links to the
            // ParamUser, it returns a new unsaved ParcParamUser with only ID_F_ParamUser set, and
            // its null Settings becomes an all-zero array of NBMAXITEMS bytes. A found row gets
            // the same Settings padding.
            ParcParamUser paramUser = ParamParcUserDao.GetByCriteria<ParcParamUser>(appCon, ParcParamUser.ID_F_ParamUserFullStr, id_F_ParamUser);

            if (paramUser == null)
            {
                paramUser = new ParcParamUser();
                paramUser.ID_F_ParamUser = id_F_ParamUser;
            }

            if (paramUser != null)
            {
                ParcParamUserControlSettings(ref paramUser);
            }

            return paramUser; 
        }

        /// <param name="idUser"></param>
        /// <returns></returns>
        public ParamUser GetParamUserById(AppConnectionString appCon, string idUser)
        {

            // No settings padding happens here, unlike the ParcParamUser reads, so Settings comes
            // back exactly as stored.
            ParamUser User = ParamUserDao.GetById<ParamUser>(appCon, idUser);
            
            return User;
        }


        /// <param name="activeDirectoryLogin"></param>
        /// <returns></returns>
        public ParamUser GetParamUserByActiveDirectoryLogin(AppConnectionString appCon, string activeDirectoryLogin)
        {
            // A null or empty login returns null without running a query. Otherwise the method
            // returns the user whose Active Directory login equals the given text.
            ParamUser paramUser = null;

            if (!string.IsNullOrEmpty(activeDirectoryLogin))
            {
                paramUser = ParamUserDao.GetByCriteria<ParamUser>(appCon, ParamUser.ActiveDirectoryLoginFullStr, activeDirectoryLogin);
            }

            return paramUser;
        }

        /// <param name="idUser"></param>
        /// <param name="idDb"></param>
        /// <returns></returns>
        public Login GetLoginByParamUserIdAndDatabaseId(AppConnectionString appCon, string idUser, string idDb)
        {
            // Returns the first login that matches both the user and the database, with a '~'
            // password decrypted in place. When none matches, it returns a new unsaved Login
            // carrying the two ids and no password, so callers always receive an object.
            Login login = null;


            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add(Login.ID_F_ParamUserFullStr, idUser);
            // The second key carries the text 'and (' in front of the column name. GetByParams
            // receives both keys exactly as written here; GetAllConnectionString uses the same key
            // form.
            dicParams.Add("and ("+Login.ID_F_DatabaseFullStr, idDb);
            List<Login> logins = LoginDao.GetByParams<Login>(appCon, null, null, dicParams, null, null);

            if (logins != null && logins.Count > 0)
            {
                 login = logins.First();
                 if (!string.IsNullOrEmpty(login.Pswd) && login.Pswd.Substring(0, 1) == "~")
                     login.Pswd = TripleDESTools.Decrypt(login.Pswd.Substring(1));
            }
            else
            {
                login = new Login();
                login.ID_F_ParamUser = idUser;
                login.ID_F_Database = idDb;
            }

            return login;
        }


        /// <param name="idUser"></param>
        /// <returns></returns>
        public List<Login> GetLoginByParamUserId(AppConnectionString appCon, string idUser)
        {
            
            // Filters logins on the user id only. Unlike the other login reads, it returns
            // passwords exactly as stored, with any '~' marker and encrypted body intact.
            // AddUserOnDataBase copies that stored form as it is.
            List<Login> logins = null;
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add(Login.ID_F_ParamUserFullStr, idUser);
           
            logins = LoginDao.GetByParams<Login>(appCon, null, null, dicParams, null, null);

            return logins;
        }

        /// <param name="loginId"></param>
        /// <returns></returns>
        public Login GetLoginById(AppConnectionString appCon, string loginId)
        {

            Login login = null;

            // Applies the same '~' decryption as GetAllLogins. A login loaded here holds
            // plaintext, so saving it again through SaveLoginInDb with reinit false encrypts it
            // once more into the stored form.
            login = LoginDao.GetById<Login>(appCon, loginId);
            
            if (login != null)
            {
                if (!string.IsNullOrEmpty(login.Pswd) && login.Pswd.Substring(0, 1) == "~")
                    login.Pswd = TripleDESTools.Decrypt(login.Pswd.Substring(1));
            }

            return login;
        }

        /// <param name="nameUser"></param>
        /// <returns></returns>
        public ParamUser GetParamParcUserByName(AppConnectionString appCon, string nameUser)
        {

            // Reads through ParamUserDao and returns the first ParamUser with exactly this user
            // name. When none exists, it returns a new unsaved ParamUser holding only that name,
            // so the result is never null.
            ParamUser ppu = null;
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add(ParamUser.UserNameFullStr, nameUser);
            List<ParamUser> listParcUsers = ParamUserDao.GetByParams<ParamUser>(appCon, null, null, dicParams, null, null);

            if (listParcUsers != null && listParcUsers.Count > 0)
            {
                ppu = listParcUsers.First();
            }
            else 
            {
                ppu = new ParamUser();
                ppu.UserName = nameUser;
            }
            return ppu;
        }

        /// <param name="paramParcUser"></param>
        private void ParcParamUserControlSettings(ref ParcParamUser paramParcUser)
        {
            // Brings Settings to at least NBMAXITEMS bytes. A null array becomes an all-zero array
            // of that size, and a shorter array is copied into a new zero-padded one. Example:
            // three stored bytes 5, 0, 7 give a result that starts 5, 0, 7 and is zero up to
            // NBMAXITEMS. A longer array is left as it is.
            if (paramParcUser != null)
            {
                if (paramParcUser.Settings == null)
                {
                    paramParcUser.Settings = new byte[ParcUserSettings.NBMAXITEMS];
                    for (int i = 0; i < paramParcUser.Settings.Length; i++)
                    {
                        paramParcUser.Settings[i] = 0;
                    }
                }

                if (paramParcUser.Settings.Length < ParcUserSettings.NBMAXITEMS)
                {

                    byte[] tmpArray = new byte[ParcUserSettings.NBMAXITEMS];
                    for (int i = 0; i < tmpArray.Length; i++)
                    {
                        if (i < paramParcUser.Settings.Length)
                        {
                            tmpArray[i] = paramParcUser.Settings[i];
                        }
                        else
                            tmpArray[i] = 0;
                    }

                    paramParcUser.Settings = tmpArray;

                }
            }
            
        }

        /// <param name="parcUser"></param>
        /// <returns></returns>
        public string SaveParamParcUserInDb(AppConnectionString appCon, MisaFen.IObjects.IParcParamUser parcUser)
        {
            // Converts the interface object to a ParcParamUser and saves it through
            // ParamParcUserDao. It returns the PkId, or an empty string when the conversion gives
            // null or the save fails. No settings padding is applied on this path, so the bytes
            // are stored as received.
            string retParcUserId = string.Empty;

            ParcParamUser parcParamUser = ObjectConverter.GetOutObjectFromInObject<ParcParamUser, MisaFen.IObjects.IParcParamUser>(parcUser);

            if (parcParamUser != null)
            {
                if (ParamParcUserDao.Save<ParcParamUser>(ref parcParamUser, appCon))
                {
                    retParcUserId = parcParamUser.PkId;
                }
            }

            return retParcUserId;
        }

        /// <param name="iParamUser"></param>
        /// <returns></returns>
        public string SaveParamUserInDb(AppConnectionString appCon, IParamUser iParamUser)
        {
            // This is the shared save path for CreateUser and EditUser. It converts the IParamUser
            // to a ParamUser, saves it through ParamUserDao and returns the resulting PkId, or an
            // empty string on a null conversion or a failed save. EditUser treats that empty
            // string as failure.
            string retParamUserId = string.Empty;

            ParamUser paramUser = ObjectConverter.GetOutObjectFromInObject<ParamUser, IParamUser>(iParamUser);

            if (paramUser != null)
            {
                if (ParamUserDao.Save<ParamUser>(ref paramUser, appCon))
                {
                    retParamUserId = paramUser.PkId;
                }
            }

            return retParamUserId;
        }

        /// <summary>
        /// Creates one Login per database id for the given user, all with the same profile, group
        /// and environment. Each new login's password is the stored form of the user's first
        /// existing login, re-read on every pass, or empty when the user has none. SaveLoginInDb
        /// runs with reinit true, so that text is saved unchanged and an empty one becomes the
        /// default literal. Example: a user with no logins and two databases gets the literal on
        /// the first pass; the second pass finds that login and copies its value. An exception is
        /// logged, ends the loop and is not rethrown.
        /// </summary>
        public void AddUserOnDataBase(AppConnectionString appConn, IParamUser iParamUser, string password, long profil, List<string> listDatabase, string idGroup, string idFEnvironnement)
        {
            try
            {
                foreach (string databaseId in listDatabase)
                {
                    Login ilog = new Login();
                    List<Login> lstLogin = GetLoginByParamUserId(appConn, iParamUser.PkId);
                    if (lstLogin != null && lstLogin.Count > 0)
                    {
                        ilog.Pswd = lstLogin[0].Pswd;
                    }
                    else
                    {
                        ilog.Pswd = "";
                    }

                    ilog.ID_F_Environnement = idFEnvironnement;
                    ilog.Profile = profil;
                    ilog.ID_F_Database = databaseId;
                    ilog.ID_F_ParamUser = iParamUser.PkId;
                    ilog.ID_F_GroupUsers = idGroup;

                    SaveLoginInDb(appConn, ilog, true); 
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <param name="appConn"></param>
        /// <param name="listLogin"></param>
        /// <param name="idGroup"></param>
        public void DeleteUserOnDatabase(AppConnectionString appConn, List<Login> listLogin, string idGroup)
        {
            // Blanks each login's ID_F_GroupUsers in memory, then deletes all the given Login rows
            // in a single DeleteList call. Because the list objects are changed in place, the
            // caller sees the cleared group ids as well. Exceptions, including the one raised for
            // a null list, are logged and rethrown.
            try
            {
                listLogin.ForEach(param =>
                {
                    param.ID_F_GroupUsers = string.Empty;

                });

                LoginDao.DeleteList<Login>(appConn, ref listLogin);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }



        /// <param name="monitUserList"></param>
        /// <returns></returns>
        public bool SaveMonitoringUserListInDb(AppConnectionString appConn, List<IMonitoringUser> monitUserList)
        {
            // Converts the interface list to entities and keeps only the rows with a non-empty
            // ID_UserSession, ID_Target and ID_E_Target. The remaining rows are saved in one
            // SaveList call. Example: in a list of three where one row lacks ID_Target, two rows
            // are saved. When no row remains, the method returns false without touching the
            // database.
            bool saveOk = false;
            List<MonitoringUser> listMonitUser = ObjectConverter.GetListObjectsOutListFromInList<MonitoringUser, IMonitoringUser>(monitUserList);

            if (listMonitUser != null && listMonitUser.Count>0)
            {
                listMonitUser = listMonitUser.FindAll(mu => !string.IsNullOrEmpty(mu.ID_UserSession) && !string.IsNullOrEmpty(mu.ID_Target) && !string.IsNullOrEmpty(mu.ID_E_Target));

            }
            if (listMonitUser != null && listMonitUser.Count > 0)
            {
                saveOk = MonitoringUserDao.SaveList<MonitoringUser>(appConn, ref listMonitUser);
            }
            return saveOk;
            
        }


        /// <param name="monitUser"></param>
        /// <returns></returns>
        public string SaveMonitoringUserInDb(AppConnectionString appConn, IMonitoringUser monitUser)
        {
            // Applies the same three-id rule to a single row. A row that is missing any of the ids
            // is not saved and yields an empty string, just like a failed conversion or a failed
            // save.
            string retMonitUserId = string.Empty;

            MonitoringUser monitU = ObjectConverter.GetOutObjectFromInObject<MonitoringUser, IMonitoringUser>(monitUser);

            if (monitU != null && (!string.IsNullOrEmpty(monitU.ID_UserSession) && !string.IsNullOrEmpty(monitU.ID_Target) && !string.IsNullOrEmpty(monitU.ID_E_Target)))
            {
                if (MonitoringUserDao.Save<MonitoringUser>(ref monitU, appConn))
                {
                    retMonitUserId = monitU.PkId;
                }
            }

            return retMonitUserId;
        }

        /// <param name="nameFormat"></param>
        /// <returns></returns>
        public static List<Database> GetAllDatabases(SL_Tools.Connection.AppConnectionString appCon, string nameFormat)
        {
            // Static method that returns the databases whose ShortName starts with nameFormat,
            // comparing both sides after ToUpper, so 'ab' matches 'ABC1' and 'abx'. An empty
            // nameFormat keeps every row. Distinct relies on Database's own equality, which for a
            // class without an override is reference equality.
            List<Database> listDatabase = new List<Database>();

            listDatabase = DatabaseDao.GetAll<Database>(appCon);

            listDatabase = listDatabase.FindAll(db => db.ShortName.ToUpper().StartsWith(nameFormat.ToUpper())).Distinct().ToList();

            return listDatabase;
        }

        public List<Database> GetAllDatabaseByIdList(AppConnectionString appConn, List<string> listDatabaseId)
        {
            // Builds a where-in clause over F_Database.PK_Dt from the id list and passes it to
            // GetByParams under the ' where ' key. Each id is wrapped in single quotes with any
            // inner quotes doubled, and a null id becomes an empty literal. Example: ids a and b'c
            // produce " where F_Database.PK_Dt in ( 'a','b''c'" followed by the fixed closing
            // text. A null or empty list returns null without a query.
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            StringBuilder sbWhereIn = new StringBuilder();
            sbWhereIn.Append(" where F_Database.PK_Dt in ( ");
            string junction = string.Empty;

            List<Database> listDb = null;
            if (listDatabaseId != null && listDatabaseId.Count > 0)
            {
                foreach (string id in listDatabaseId)
                {
                    sbWhereIn.Append(junction);
                    sbWhereIn.Append("'");
                    sbWhereIn.Append((id ?? string.Empty).Replace("'", "''"));
                    sbWhereIn.Append("'");
                    // The comma becomes the junction after the first id has been appended, so ids
                    // end up separated by single commas with none before the first one or after
                    // the last.
                    if (string.IsNullOrEmpty(junction))
                    {
                        junction = ",";
                    }
                }
                // The closing text is appended once, after the last id, and the whole clause
                // string is then stored as a single value under the ' where ' key.
                sbWhereIn.Append("_)_");
                dicParams.Add(" where ", sbWhereIn.ToString());

                listDb = DatabaseDao.GetByParams<Database>(appConn, null, null, dicParams, null, null);
            }

            return listDb;

        }

        /// <param name="database"></param>
        /// <returns></returns>
        public static string SaveDatabase(AppConnectionString appCon, Database database)
        {
            // Static single-row wrapper around SaveDatabaseList. It returns the saved row's PkId,
            // or an empty string when the save fails. The local variable is named dbName, but it
            // holds that key.
            List<Database> dblstTmp = new List<Database>();
            List<string> listDbName = new List<string>();
            string dbName = string.Empty;

            dblstTmp.Add(database);

            listDbName = SaveDatabaseList(appCon, dblstTmp);

            if (listDbName != null && listDbName.Count > 0)
            {
                dbName = listDbName[0].ToString();
            }

            return dbName;
        }

        /// <param name="dbList"></param>
        /// <returns></returns>
        public static List<string> SaveDatabaseList(AppConnectionString appCon, List<Database> dbList)
        {
            // Saves the whole list in one SaveList call and returns the PkIds in list order, read
            // from the list that the DAO leaves behind the ref. It returns null when the input is
            // null or the save returns false.
            List<string> dbPkReturned = null;

            if (dbList != null)
            {
                if (DatabaseDao.SaveList<SL_Business.Objects.Database>(appCon, ref dbList))
                {
                    dbPkReturned = dbList.Select(adr => adr.PkId).ToList();
                }
            }

            return dbPkReturned;
        }

        /// <param name="dbPk"></param>
        /// <returns></returns>
        public List<KeyValuePair<string, AppConnectionString>> GetAllConnectionString(AppConnectionString appCon, string dbPk)
        {
            // Overload that starts with an empty list of relation pairs and discards it after the
            // call, so the caller receives only the connection list.
            List<KeyValuePair<string, string>> listRelationsBetweenDB = new List<KeyValuePair<string, string>>();
            return GetAllConnectionString(appCon, dbPk, ref listRelationsBetweenDB);
        }

        /// <param name="dbPk"></param>
        /// <param name="relationsBetweenDB"></param>
        /// <returns></returns>
        public List<KeyValuePair<string, AppConnectionString>> GetAllConnectionString(AppConnectionString appCon, string dbPk, ref List<KeyValuePair<string, string>> relationsBetweenDB)
        {
            // Builds the connection list for a database and its paired counterpart. When the
            // database is found, the first entry is the database itself, keyed by its PkId. Its
            // type is read from ShortName: a SolidDB asks for the matching SolidParcDB name and a
            // SolidParcDB asks for the matching SolidDB name. A row with that name on the same
            // server, when present, becomes the second entry. A missing database returns an empty
            // list and leaves relationsBetweenDB untouched.
            List<KeyValuePair<string, AppConnectionString>> listConnRet = new List<KeyValuePair<string, AppConnectionString>>();
            Database database = DatabaseDao.GetById<Database>(appCon, dbPk);


            if (database != null)
            {
                AppConnectionString dbConn = new AppConnectionString(database.Server, database.ShortName, database.UserName, database.Password, database.WindowsAuthentication);
                listConnRet.Add(new KeyValuePair<string, AppConnectionString>(database.PkId, dbConn));

                AppConnectionString connRet = null;

                string dbAccessShortName = string.Empty;
                AppConnectionString.EDatabaseType dbAccessType = AppConnectionString.GetDatabaseTypeFromShortName(database.ShortName);
                // For any type other than these two, dbAccessShortName stays as the empty string
                // when it is used in the query below.
                if (dbAccessType == AppConnectionString.EDatabaseType.SolidDB)
                {
                    dbAccessShortName = AppConnectionString.GetDBShortNameCorresponding(database.ShortName, dbAccessType, AppConnectionString.EDatabaseType.SolidParcDB);
                }
                else if (dbAccessType == AppConnectionString.EDatabaseType.SolidParcDB)
                {
                    dbAccessShortName = AppConnectionString.GetDBShortNameCorresponding(database.ShortName, dbAccessType, AppConnectionString.EDatabaseType.SolidDB);
                }

                List<string> lProperties = new List<string>();
                lProperties.AddRange(Database.AllPropertiesFullStr);
                Dictionary<string, object> dicProperties = new Dictionary<string, object>();
                dicProperties.Add(Database.ServerFullStr, database.Server);
                // Uses the same 'and (' key form as GetLoginByParamUserIdAndDatabaseId; the filter
                // is the source server together with the counterpart's short name.
                dicProperties.Add("and ("+Database.ShortNameFullStr, dbAccessShortName);
                List<Database> dbList = DatabaseDao.GetByParams<Database>(appCon, lProperties, null, dicProperties, null, null);

                if (dbList != null && dbList.Count > 0)
                {
                    SL_Business.Objects.Database dbCor = dbList.First();
                    // The counterpart connection takes the source database's server, and its short
                    // name and credentials come from the counterpart row. The query already
                    // filtered on that server, so both servers are the same.
                    connRet = new AppConnectionString(database.Server, dbCor.ShortName, dbCor.UserName, dbCor.Password, dbCor.WindowsAuthentication);
                    listConnRet.Add(new KeyValuePair<string, AppConnectionString>(dbCor.PkId, connRet));
                }

                if (relationsBetweenDB == null)
                {
                    relationsBetweenDB = new List<KeyValuePair<string, string>>();
                }

                // Example: database A of type SolidDB whose counterpart row has key B gives the
                // list [(A, connA), (B, connB)], and the relations gain (A, B) and (B, A). Last()
                // gives key B here.
                if (listConnRet.Count > 1)
                {
                    relationsBetweenDB.Add(new KeyValuePair<string, string>(dbPk, listConnRet.Last().Key));
                    relationsBetweenDB.Add(new KeyValuePair<string, string>(listConnRet.Last().Key, dbPk));
                }

            }

            return listConnRet;
        }

     

        /// <summary>
        /// Returns the connection string of the target type for database dbPk, using the caller's
        /// ref lists as a cache and filling them on a miss. A hit is a cached entry keyed by dbPk,
        /// or by a database related to dbPk in relationsBetweenDB, whose short name resolves to
        /// targetType. On a miss, the database and its counterpart are loaded through
        /// GetAllConnectionString, merged into both lists, and the method calls itself to read from
        /// the enlarged cache. Any exception is swallowed, and the method returns what it has,
        /// possibly null.
        /// </summary>
        public AppConnectionString GetConnectionStringForDatabase(AppConnectionString conServer, string dbPk, AppConnectionString.EDatabaseType targetType, ref List<KeyValuePair<string, AppConnectionString>> connectionList, ref List<KeyValuePair<string, string>> relationsBetweenDB)
        {
            AppConnectionString appConWanted = null;

            // The lock object and the recursion flag are static, so only one lookup runs at a time
            // across all instances. Monitor locks are re-entrant for the thread that owns them,
            // which lets the recursive call below enter again without blocking; each call's
            // finally block exits once for its own Enter.
            System.Threading.Monitor.Enter(_connectionListLock);
            try
            {

                if (!string.IsNullOrEmpty(dbPk))
                {

                    // A default KeyValuePair has a null Key, which the IsNullOrEmpty tests below
                    // treat as not found.
                    KeyValuePair<string, AppConnectionString> kvp1 = new KeyValuePair<string, AppConnectionString>();
                    KeyValuePair<string, AppConnectionString> kvp2 = new KeyValuePair<string, AppConnectionString>();
                    if (connectionList != null)
                    {
                        // kvp1 is the first entry for dbPk of any type, and kvp2 is the first
                        // entry for dbPk whose short name resolves to targetType. After the merge
                        // below, one key can hold several entries of different types.
                        kvp1 = connectionList.Find(kvp => kvp.Key == dbPk);
                        kvp2 = connectionList.Find(kvp => kvp.Key == dbPk && AppConnectionString.GetDatabaseTypeFromShortName(kvp.Value.DataBaseName) == targetType);
                    }


                    if (string.IsNullOrEmpty(kvp2.Key))
                    {
                        if (relationsBetweenDB != null)
                        {
                            // When there is no direct hit, the relation pairs whose Key is dbPk
                            // give the partner ids, and the cache is searched for a partner's
                            // entry of the target type. Example: with pairs (A, B) and (B, A) and
                            // a target matching B's short name, a lookup for A returns B's
                            // connection.
                            List<KeyValuePair<string, string>> kvpRelationDBLst = relationsBetweenDB.FindAll(rel => rel.Key == dbPk);

                            if (kvpRelationDBLst != null && kvpRelationDBLst.Count > 0)
                            {
                                kvp2 = connectionList.Find(kvp => kvpRelationDBLst.Exists(kv => kv.Value == kvp.Key) && AppConnectionString.GetDatabaseTypeFromShortName(kvp.Value.DataBaseName) == targetType);
                            }
                        }
                    }


                    // A cache hit needs kvp1 or kvp2 to have a key and a short name of the target
                    // type. kvp1 is used when its own type matches, and kvp2 is used otherwise.
                    if (connectionList != null && (!string.IsNullOrEmpty(kvp1.Key) && AppConnectionString.GetDatabaseTypeFromShortName(kvp1.Value.DataBaseName) == targetType || !string.IsNullOrEmpty(kvp2.Key) && AppConnectionString.GetDatabaseTypeFromShortName(kvp2.Value.DataBaseName) == targetType))
                    {
                        if (AppConnectionString.GetDatabaseTypeFromShortName(kvp1.Value.DataBaseName) == targetType)
                        {
                            appConWanted = kvp1.Value;
                        }
                        else
                        {
                            appConWanted = kvp2.Value;
                        }

                    }
                    else
                    {
                        // Miss path. kvpConLinksList starts null; GetAllConnectionString creates
                        // it once the database is found, and it then holds the freshly built
                        // relation pairs.
                        List<KeyValuePair<string, string>> kvpConLinksList = null;
                        List<KeyValuePair<string, AppConnectionString>> lstCorDbs = GetAllConnectionString(conServer, dbPk, ref kvpConLinksList);
                        if (lstCorDbs != null && lstCorDbs.Count > 0)
                        {
                            if (connectionList == null)
                            {
                                connectionList = new List<KeyValuePair<string, AppConnectionString>>();
                            }

                            foreach (KeyValuePair<string, AppConnectionString> item in lstCorDbs)
                            {
                                // New keys are simply appended. An existing key gets nothing more
                                // unless it has no target-type entry, the target is a type other
                                // than SolidDB, SolidParcDB or Unknown, and the loaded entry is a
                                // SolidDB. In that case an extra entry is added under the same
                                // key, with the short name GetDBShortNameCorresponding gives for
                                // the target and the loaded server and credentials.
                                if (!connectionList.Exists(kvp => kvp.Key == item.Key))
                                {
                                    connectionList.Add(item);
                                }
                                else
                                {
                                    if (!connectionList.Exists(kvp => kvp.Key == item.Key && AppConnectionString.GetDatabaseTypeFromShortName(kvp.Value.DataBaseName) == targetType))
                                    {
                                        if (targetType != AppConnectionString.EDatabaseType.SolidDB && targetType != AppConnectionString.EDatabaseType.SolidParcDB && targetType != AppConnectionString.EDatabaseType.Unknown && AppConnectionString.GetDatabaseTypeFromShortName(item.Value.DataBaseName) == AppConnectionString.EDatabaseType.SolidDB)
                                        {
                                            string dbName = AppConnectionString.GetDBShortNameCorresponding(item.Value.DataBaseName, AppConnectionString.EDatabaseType.SolidDB, targetType);

                                            AppConnectionString appCon = new AppConnectionString(item.Value.ServerName, dbName, item.Value.UserName, item.Value.UserPassword, item.Value.WindowsAuthentification);
                                            connectionList.Add(new KeyValuePair<string, AppConnectionString>(item.Key, appCon));
                                            // Clearing the flag here lets the self-call below run,
                                            // even when this pass is already the nested one.
                                            _GetConnectionStringForDatabaseRecursive = false;
                                        }
                                    }
                                }
                            }


                            if (relationsBetweenDB == null)
                            {
                                relationsBetweenDB = new List<KeyValuePair<string, string>>();
                            }

                            // Relation pairs are merged without duplicates, comparing both Key and
                            // Value, so repeated lookups do not grow the caller's list.
                            foreach (KeyValuePair<string, string> kvp3 in kvpConLinksList)
                            {
                                if (!relationsBetweenDB.Exists(kvpC => kvpC.Key == kvp3.Key && kvpC.Value == kvp3.Value))
                                {
                                    relationsBetweenDB.Add(kvp3);
                                }
                            }

                            // When the flag is clear, it is set and the method calls itself with
                            // the enlarged lists, which can now satisfy the cache test. When the
                            // flag is set, it is cleared and no further call is made, which ends
                            // the chain.
                            if (!_GetConnectionStringForDatabaseRecursive)
                            {
                                _GetConnectionStringForDatabaseRecursive = true;
                                appConWanted = GetConnectionStringForDatabase(conServer, dbPk, targetType, ref connectionList, ref relationsBetweenDB);
                            }
                            else
                            {
                                _GetConnectionStringForDatabaseRecursive = false;
                            }

                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Resetting the flag in finally leaves it clear for the next lookup, even after an
                // exception or a nested call. The lock is released last, after the flag is reset.
                _GetConnectionStringForDatabaseRecursive = false;
                System.Threading.Monitor.Exit(_connectionListLock);
            }
            return appConWanted;
        }
        /// <summary>
        /// Static recursion guard for GetConnectionStringForDatabase; it is read and written only
        /// between Monitor.Enter and Monitor.Exit on the lock below.
        /// </summary>
        private static bool _GetConnectionStringForDatabaseRecursive = false;
        // The lists given by ref are the static lists of a service, shared by all its calls, and the
        // flag above is shared by every call: one lookup at a time.
        private static readonly object _connectionListLock = new object();

        /// <param name="targetType"></param>
        /// <param name="connectionList"></param>
        /// <returns></returns>
        public AppConnectionString GetConnectionForDatabaseType(AppConnectionString.EDatabaseType targetType, List<KeyValuePair<string, AppConnectionString>> connectionList)
        {
            // Returns the first cached connection of the target type, whatever its key. With no
            // match, Find yields a default pair whose Value is null, and a null or empty list also
            // gives null.
            AppConnectionString appConWanted = null;

            if (connectionList != null && connectionList.Count > 0)
            {
                appConWanted = connectionList.Find(kvp4 => AppConnectionString.GetDatabaseTypeFromShortName(kvp4.Value.DataBaseName) == targetType).Value;
            }

            return appConWanted;
        }

        /// <param name="login"></param>
        /// <param name="reinit"></param>
        /// <returns></returns>
        public string SaveLoginInDb(AppConnectionString appCon, Login login, bool reinit)
        {
            // Saves one login and returns its PkId, or an empty string for a null login or a
            // failed save. With reinit true, the password is stored as given without encryption,
            // and an empty one is replaced by the default literal. With reinit false, the text is
            // stored as '~' plus the TripleDES output. Example: reinit false with 'abc' stores '~'
            // followed by Encrypt('abc'); reinit true with '' stores the literal. The change is
            // made on the caller's object.
            string retIdLogin = string.Empty;

            if (login != null)
            {
                if (reinit)
                {
                    if (string.IsNullOrEmpty(login.Pswd))
                        login.Pswd = "solid";
                }
                else {
                    login.Pswd = "~" + TripleDESTools.Encrypt(login.Pswd);
                }

                if (LoginDao.Save<Login>(ref login, appCon))
                {
                    retIdLogin = login.PkId;
                }
            }

            return retIdLogin;
        }

        /// <param name="listLogin"></param>
        /// <param name="reinit"></param>
        /// <returns></returns>
        public bool SaveLoginListInDb(AppConnectionString appCon, List<Login> listLogin, bool reinit)
        {
            // List form of the login save, with a different reinit rule. Every password is
            // encrypted with the '~' marker, except when reinit is true and the password is not
            // the default literal; in that case it is kept as given. So with reinit true only the
            // logins holding the literal are encrypted, and with reinit false all are. A null or
            // empty list returns false without a save.
            bool retSaveOk = false;

            if (listLogin != null && listLogin.Count > 0)
            {

                listLogin.ForEach(iLog =>
                {
                    if (reinit && iLog.Pswd != "solid")
                    {
                        iLog.Pswd = iLog.Pswd;
                    }
                    else {
                        iLog.Pswd = "~" + TripleDESTools.Encrypt(iLog.Pswd);
                    }
                });


                retSaveOk = LoginDao.SaveList<Login>(appCon, ref listLogin);
            }
            return retSaveOk;
        }

        /// <param name="appConn"></param>
        /// <param name="listFReportGroupUsers"></param>
        public void DeleteFReportGroupUsersListInDb(AppConnectionString appConn, List<FReportGroupUsers> listFReportGroupUsers)
        {
            // Deletes the given report-group links in one call, and does nothing for a null or
            // empty list. Errors are logged with the extra true argument to LogsTool.New and are
            // not rethrown, so the caller gets no sign of a failure.
            try
            {
                if (listFReportGroupUsers != null && listFReportGroupUsers.Count > 0)
                {
                    FReportGroupUsersDao.DeleteList<FReportGroupUsers>(appConn, ref listFReportGroupUsers);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

        }

        /// <param name="fReportGroupUsersId"></param>
        /// <returns></returns>
        public bool DeleteFReportGroupUsersInDb(AppConnectionString appCon, string fReportGroupUsersId)
        {
            // Deletes the rows whose primary key column F_ReportGroupUsers.PK_FRGU equals the
            // given id, and returns the DAO's result.
            return FReportGroupUsersDao.DeleteAllByCriteria<FReportGroupUsers>(appCon, "F_ReportGroupUsers.PK_FRGU", fReportGroupUsersId);
        }

        /// <param name="appConn"></param>
        /// <param name="listFReportGroupUsers"></param>
        /// <returns></returns>
        public bool SaveIFReportGroupUsersListInDb(AppConnectionString appConn, List<FReportGroupUsers> listFReportGroupUsers)
        {
            // Returns false for a null or empty list without calling the DAO; otherwise it returns
            // the result of a single SaveList call.
            bool retSaveOk = false;

            if (listFReportGroupUsers != null && listFReportGroupUsers.Count > 0)
            {
                retSaveOk = FReportGroupUsersDao.SaveList<FReportGroupUsers>(appConn, ref listFReportGroupUsers);
            }

            return retSaveOk;
        }

        /// <param name="appCon"></param>
        /// <param name="iFReportGroupUsers"></param>
        /// <returns></returns>
        public string SaveIFReportGroupUsers(AppConnectionString appCon, IFReportGroupUsers iFReportGroupUsers)
        {
            // Converts and saves one link, returning its PkId, or an empty string when the
            // conversion gives null or the save fails.
            string savedId =string.Empty;

            FReportGroupUsers fReportGroupUsers = ObjectConverter.GetOutObjectFromInObject<FReportGroupUsers, IFReportGroupUsers>(iFReportGroupUsers);

            if (fReportGroupUsers != null)
            {
                if (FReportGroupUsersDao.Save<FReportGroupUsers>(ref fReportGroupUsers, appCon))
                {
                    savedId = fReportGroupUsers.PkId;
                }
            }

            return savedId;
        }


        /// <param name="appCon"></param>
        /// <returns></returns>
        public List<FReportGroupUsers> LoadAllFReportGroupUsersofDB(AppConnectionString appCon, string idDatabase)
        {
            // Returns every report-group link whose ID_F_Database equals idDatabase, materialised
            // into a new list.
            List<FReportGroupUsers> l =  FReportGroupUsersDao.GetAllByCriteria<FReportGroupUsers>(appCon, FReportGroupUsers.ID_F_DatabaseFullStr, idDatabase).ToList();
            return l;
        }

        
        /// <param name="appCon"></param>
        /// <param name="groupUsersId"></param>
        /// <returns></returns>
        public List<string> GetAllIFReportGroupUsersIdFromGroupUsersId(AppConnectionString appCon, string groupUsersId)
        {
            // Collects the distinct ID_FRGU_Parent values of the links that belong to one user
            // group. Example: three links with parents p1, p1 and p2 give p1 and p2. The method
            // returns null, not an empty list, for an empty group id or for a group with no links.
            List<string> IFReportsGrpUsersIdList = null;

            if (!string.IsNullOrEmpty(groupUsersId))
            {
                List<FReportGroupUsers> IFReportGrpUsersSel = FReportGroupUsersDao.GetAllByCriteria<FReportGroupUsers>(appCon, FReportGroupUsers.ID_F_GroupUsersFullStr, groupUsersId).ToList();

                if (IFReportGrpUsersSel != null && IFReportGrpUsersSel.Count > 0)
                {
                    IFReportsGrpUsersIdList = IFReportGrpUsersSel.Select(g => g.ID_FRGU_Parent).Distinct().ToList();
                }
            }

            return IFReportsGrpUsersIdList;

        }

        /// <param name="appCon"></param>
        /// <returns></returns>
        public List<GroupUsers> GetAllGroupUsers(AppConnectionString appCon)
        {
            // Loads every group and sorts the result by GroupName in memory after the DAO call.
            return GroupUsersDao.GetAll<GroupUsers>(appCon).OrderBy(grp=>grp.GroupName).ToList();
        }

        public List<GroupUsers> GetAllGroupUsersOfDB(AppConnectionString appCon, string idDatabase)
        {
            // Loads the groups whose ID_F_Database equals idDatabase and sorts them by GroupName
            // in memory.
            return GroupUsersDao.GetAllByCriteria<GroupUsers>(appCon, GroupUsers.ID_F_DatabaseFullStr, idDatabase).OrderBy(grp => grp.GroupName).ToList();
        }

        /// <param name="appConn"></param>
        /// <param name="listGroupUsersId"></param>
        /// <returns></returns>
        public List<GroupUsers> GetAllGroupUsersByIdList(AppConnectionString appConn, List<string> listGroupUsersId)
        {
            // Builds the same where-in clause as GetAllDatabaseByIdList, over F_GroupUsers.PK_FGU,
            // with the same quote doubling. A null or empty id list returns null without a query.
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            StringBuilder sbWhereIn = new StringBuilder();
            sbWhereIn.Append(" where F_GroupUsers.PK_FGU in ( ");
            string junction = string.Empty;

            List<GroupUsers> listGroup = null;
            if (listGroupUsersId != null && listGroupUsersId.Count > 0)
            {
                foreach (string id in listGroupUsersId)
                {
                    sbWhereIn.Append(junction);
                    sbWhereIn.Append("'");
                    sbWhereIn.Append((id ?? string.Empty).Replace("'", "''"));
                    sbWhereIn.Append("'");
                    if (string.IsNullOrEmpty(junction))
                    {
                        junction = ",";
                    }
                }
                sbWhereIn.Append("_)_");
                dicParams.Add(" where ", sbWhereIn.ToString());

                listGroup = GroupUsersDao.GetByParams<GroupUsers>(appConn, null, null, dicParams, null, null);
            }

            return listGroup;

        }

        /// <param name="appConn"></param>
        /// <param name="listGroupUsers"></param>
        public void DeleteGroupsOnDatabase(AppConnectionString appConn, List<GroupUsers> listGroupUsers)
        {
            // For each group, deletes its logins and removes each of its report-list entries from
            // favourites through ReportProcesses. After that loop, all the groups are deleted in
            // one DeleteList call, which sits outside the null and empty check and always runs.
            // Exceptions are logged and rethrown. A failure inside the loop leaves the earlier
            // groups' logins already deleted and no group deleted.
            List<Login> listLogin = null;
            List<PReportList> listPReportListTmpGroup = null;
            try
            {
                if (listGroupUsers != null && listGroupUsers.Count>0)
                {
                    listGroupUsers.ForEach(gu =>
                    {
                        listLogin = LoginDao.GetAllByCriteria<Login>(appConn, Login.ID_F_GroupUsersFullStr, gu.PkId);

                        if (listLogin != null && listLogin.Count > 0)
                        {
                            LoginDao.DeleteList<Login>(appConn, ref listLogin);
                        }

                        // The arguments true and null are passed as given to
                        // GetReportListAllByGroupUserId. Each returned item's PkId is then removed
                        // from favourites one call at a time.
                        listPReportListTmpGroup = ReportProcesses.GetReportListAllByGroupUserId(appConn, gu.PkId, true, null);
                        if (listPReportListTmpGroup != null && listPReportListTmpGroup.Count > 0)
                        {
                            for (int i = 0; i < listPReportListTmpGroup.Count; i++)
                            {
                                ReportProcesses.RemoveReportToFavorites(appConn, listPReportListTmpGroup[i].PkId);
                            }

                        }

                    });

                    
                }
                GroupUsersDao.DeleteList<GroupUsers>(appConn, ref listGroupUsers);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            
        }

        public GroupUsers GetGroupUsersById(AppConnectionString appCon, string groupId)
        {
            return GroupUsersDao.GetById<GroupUsers>(appCon, groupId);
        }


        /// <param name="group"></param>
        /// <returns></returns>
        public string SaveGroupUsersInDb(AppConnectionString appCon, IGroupUsers group)
        {
            // Converts the interface object to a GroupUsers entity and saves it. It returns the
            // group's PkId, or an empty string when the conversion gives null or the save fails.
            string retGroupId = string.Empty;

            GroupUsers groupUsers = ObjectConverter.GetOutObjectFromInObject<GroupUsers, IGroupUsers>(group);

            if (groupUsers != null)
            {
                if (GroupUsersDao.Save<GroupUsers>(ref groupUsers, appCon))
                {
                    retGroupId = groupUsers.PkId;
                }
            }

            return retGroupId;
        }

        /// <param name="groupId"></param>
        /// <returns></returns>
        public bool DeleteGroupUsersInDb(AppConnectionString appCon, string groupId)
        {
            // Deletes the rows whose primary key column F_GroupUsers.PK_FGU equals groupId. Unlike
            // DeleteGroupsOnDatabase, it does not touch the group's logins or favourites.
            return GroupUsersDao.DeleteAllByCriteria<GroupUsers>(appCon, "F_GroupUsers.PK_FGU", groupId);
        }

        //**********
        public List<IProfileCategory> GetAllParcProfileCategory()
        {
            // Builds one IProfileCategory for each EParcProfileCategory value that the switch
            // names, in the order Enum.GetValues returns them. Each category gets a fixed category
            // id and its groups. HomePage gets -1, which GetParcProfileCategory treats as always
            // accessible. Enum values with no case are skipped. Exceptions are logged, and the
            // categories built so far are returned.
            List<IProfileCategory> profileCategories = new List<IProfileCategory>();

            try
            {
                // EParcProfileCategory.GetValues is the static Enum.GetValues reached through the
                // enum type, so each value of the enum is visited once.
                foreach (EParcProfileCategory profileCategory in EParcProfileCategory.GetValues(typeof(EParcProfileCategory)))
                {
                    switch (profileCategory)
                    {
                        case EParcProfileCategory.HomePage:
                            
                            profileCategories.Add(GetParcProfileCategory(EParcProfileCategory.HomePage, -1));
                            break;

                        case EParcProfileCategory.Seizures:
                            profileCategories.Add(GetParcProfileCategory(EParcProfileCategory.Seizures, 4));
                            break;
                        case EParcProfileCategory.Treatment:
                            profileCategories.Add(GetParcProfileCategory(EParcProfileCategory.Treatment, 54));
                            break;
                        case EParcProfileCategory.Reports:
                            profileCategories.Add(GetParcProfileCategory(EParcProfileCategory.Reports, 75));
                            break;
                        case EParcProfileCategory.Graphs:
                            profileCategories.Add(GetParcProfileCategory(EParcProfileCategory.Graphs, 77));
                            break;
                        case EParcProfileCategory.FactoryCost:
                            profileCategories.Add(GetParcProfileCategory(EParcProfileCategory.FactoryCost, 256));
                            break;
                        case EParcProfileCategory.Parameters:
                            profileCategories.Add(GetParcProfileCategory(EParcProfileCategory.Parameters, 83));
                            break;

                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }

            return profileCategories;
        }



        public List<IProfileCategory> GetAllSolidProfileCategory()
        {
            // Follows the same pattern for ESolidProfileCategory. HomePage, Files and Generals use
            // -1, so they are marked accessible with their access toggle hidden; the other
            // categories get fixed ids. Exceptions are logged, and the list built so far is
            // returned.
            List<IProfileCategory> profileCategories = new List<IProfileCategory>();

            try
            {
                foreach (ESolidProfileCategory profileCategory in ESolidProfileCategory.GetValues(typeof(ESolidProfileCategory)))
                {
                    switch (profileCategory)
                    {
                        case ESolidProfileCategory.HomePage:
                            profileCategories.Add(GetSolidProfileCategory(ESolidProfileCategory.HomePage, -1));
                            break;

                        case ESolidProfileCategory.Archivage:
                            profileCategories.Add(GetSolidProfileCategory(ESolidProfileCategory.Archivage, 5));
                            break;

                        case ESolidProfileCategory.Files:
                            profileCategories.Add(GetSolidProfileCategory(ESolidProfileCategory.Files, -1));
                            break;

                        case ESolidProfileCategory.Exploitation:
                            profileCategories.Add(GetSolidProfileCategory(ESolidProfileCategory.Exploitation, 24));
                            break;

                        case ESolidProfileCategory.Infringements:
                            profileCategories.Add(GetSolidProfileCategory(ESolidProfileCategory.Infringements, 34));
                            break;

                        case ESolidProfileCategory.Reports:
                            profileCategories.Add(GetSolidProfileCategory(ESolidProfileCategory.Reports, 36));
                            break;

                        case ESolidProfileCategory.Graphs:
                            profileCategories.Add(GetSolidProfileCategory(ESolidProfileCategory.Graphs, 38));
                            break;

                        case ESolidProfileCategory.Wage:
                            profileCategories.Add(GetSolidProfileCategory(ESolidProfileCategory.Wage, 40));
                            break;
                        case ESolidProfileCategory.Parameters:
                            profileCategories.Add(GetSolidProfileCategory(ESolidProfileCategory.Parameters, 41));
                            break;
                        case ESolidProfileCategory.Generals:
                            profileCategories.Add(GetSolidProfileCategory(ESolidProfileCategory.Generals, -1));
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }

            return profileCategories;
        }

        /// <param name="cat"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        private IProfileCategory GetParcProfileCategory(EParcProfileCategory cat, int id)
        {
            // Creates the category with its name and groups. An id of -1 forces AccessState to
            // true and hides the access toggle. Any other id leaves AccessState at its default and
            // shows the toggle. TotalControlStateVisibility is Visible in both cases.
            IProfileCategory iPC = new IProfileCategory();

            iPC.CategoryId = id;
            iPC.CategoryName = ProfileEnumsTools.GetParcProfileCategoryName(cat);
            iPC.Groups = GetParcProfileGroupsForCategory(cat);
            if (id == -1)
            {
                iPC.AccessState = true;
                iPC.AccessStateVisibility = Visibility.Hidden;
                iPC.TotalControlStateVisibility = Visibility.Visible;
            }
            else
            {
                iPC.AccessStateVisibility = Visibility.Visible;
                iPC.TotalControlStateVisibility = Visibility.Visible;
            }


            return iPC;
        }

        /// <param name="cat"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        private IProfileCategory GetSolidProfileCategory(ESolidProfileCategory cat, int id)
        {
            // Solid counterpart of GetParcProfileCategory, with the same -1 rule. The name comes
            // from GetSolidProfileCategoryName and the groups from
            // GetSolidProfileGroupsForCategory.
            IProfileCategory iPC = new IProfileCategory();

            iPC.CategoryId = id;
            iPC.CategoryName = ProfileEnumsTools.GetSolidProfileCategoryName(cat);
            iPC.Groups = GetSolidProfileGroupsForCategory(cat);
            if (id == -1)
            {
                iPC.AccessState = true;
                iPC.AccessStateVisibility = Visibility.Hidden;
                iPC.TotalControlStateVisibility = Visibility.Visible;
            }
            else
            {
                iPC.AccessStateVisibility = Visibility.Visible;
                iPC.TotalControlStateVisibility = Visibility.Visible;
            }


            return iPC;
        }

        /// <param name="cat"></param>
        /// <returns></returns>
        private List<IProfileGroup> GetSolidProfileGroupsForCategory(ESolidProfileCategory cat)
        {
            // Lists the profile groups of one Solid category. Every group here wraps exactly one
            // profile, and the group id is the ESolidProfileGroup member with the same name as
            // that profile. The list is sorted by GroupName before it is returned, so the order
            // written in the switch does not reach callers. A category with no case returns an
            // empty list. Exceptions are logged and rethrown.
            List<IProfileGroup> groups = new List<IProfileGroup>();

            List<ESolidProfile> profiles = null;

            try
            {
                switch (cat)
                {
                    case ESolidProfileCategory.HomePage:

                        profiles = new List<ESolidProfile> { ESolidProfile.AdminEdit };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.AdminEdit, profiles));
                        break;

                    case ESolidProfileCategory.Archivage:

                        profiles = new List<ESolidProfile> { ESolidProfile.ClasBigFou };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasBigFou, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasBulletinsVal };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasBulletinsVal, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasContratMeteo };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasContratMeteo, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasCourbeConso };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasCourbeConso, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasCpteRendu };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasCpteRendu, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasEnvoieOperation };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasEnvoieOperation, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasEvent };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasEvent, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasFactClient };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasFactClient, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasFactEnergie };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasFactEnergie, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasFacture };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasFacture, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasConfigProg };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasConfigProg, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasListeFact };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasListeFact, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasMoteurFactory };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasMoteurFactory, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasOrdoFich };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasOrdoFich, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasOrdoInter };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasOrdoInter, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasParamSAS };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasParamSAS, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasParcSolaire };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasParcSolaire, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasPCVInter };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasPCVInter, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasPCVVal };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasPCVVal, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasSummary };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasSummary, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.ClasSynthese };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.ClasSynthese, profiles));
                        break;

                    case ESolidProfileCategory.Files:
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaBtnEdit };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaBtnEdit, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaCritere };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaCritere, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaEdit };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaEdit, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaBtnNew };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaBtnNew, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaBtnDelete };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaBtnDelete, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaBtnCopy };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaBtnCopy, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaCritereEdit };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaCritereEdit, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaEditView };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaEditView, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaBtnSave };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaBtnSave, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaCritereNew };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaCritereNew, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaEditPrint };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaEditPrint, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaExport };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaExport, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaImport };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaImport, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaModele };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaModele, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaModeleEdit };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaModeleEdit, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaFiltre };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaFiltre, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaFiltreEdit };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaFiltreEdit, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaColonne };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaColonne, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaColonneEdit };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaColonneEdit, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaTri };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaTri, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaGroupe };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaGroupe, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaCalcul };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaCalcul, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaPartage };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaPartage, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaPartageEdit };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaPartageEdit, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaBtnView };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaBtnView, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaCritereView };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaCritereView, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaEditCreate };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaEditCreate, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaRequete };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaRequete, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaRequeteEdit };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaRequeteEdit, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaGraphique };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaGraphique, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaGraphiqueEdit };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaGraphiqueEdit, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EbaPlanification };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EbaPlanification, profiles));
                        break;

                    case ESolidProfileCategory.Exploitation:
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtEtat };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtEtat, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtHistBloc };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtHistBloc, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtPrioEvt };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtPrioEvt, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtPrioPC };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtPrioPC, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtRepart };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtRepart, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtReseau };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtReseau, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtRetardDecl };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtRetardDecl, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtType };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtType, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtHist };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtHist, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtCategorie };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtCategorie, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtAlerte };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtAlerte, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtExport };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtExport, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtDeblocage };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtDeblocage, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtPlanning };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtPlanning, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtNotification };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtNotification, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtSynthese };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtSynthese, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.EvtArchive };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.EvtArchive, profiles));
                        break;

                    case ESolidProfileCategory.Infringements:
                        profiles = new List<ESolidProfile> { ESolidProfile.FactAct };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.FactAct, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.FactAchat };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.FactAchat, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.FactClient };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.FactClient, profiles));
                        break;

                    case ESolidProfileCategory.Reports:
                        profiles = new List<ESolidProfile> { ESolidProfile.GestHC };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.GestHC, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.GestMRev };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.GestMRev, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.GestMre };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.GestMre, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.GestMrp };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.GestMrp, profiles));
                        break;

                    case ESolidProfileCategory.Graphs:
                        profiles = new List<ESolidProfile> { ESolidProfile.MeteoAlimEdit };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.MeteoAlimEdit, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.MeteoAlim };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.MeteoAlim, profiles));
                        break;

                    case ESolidProfileCategory.Wage:
                        profiles = new List<ESolidProfile> { ESolidProfile.PseudoAchat };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.PseudoAchat, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.PseudoInit };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.PseudoInit, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.PseudoReCalc };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.PseudoReCalc, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.PseudoConf };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.PseudoConf, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.PseudoPropodist };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.PseudoPropodist, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.PseudoPropodistImp };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.PseudoPropodistImp, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.PseudoSomme };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.PseudoSomme, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.PseudoComptaSynchro };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.PseudoComptaSynchro, profiles));
                        break;

                    case ESolidProfileCategory.Parameters:
                        profiles = new List<ESolidProfile> { ESolidProfile.TransAdresse};
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransAdresse, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.TransCat };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransCat, profiles));
                        profiles = new List<ESolidProfile> {  ESolidProfile.TransComment};
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransComment, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.TransCompteurPart };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransCompteurPart, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.TransCCTA };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransCCTA, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.TransChauffageUrbain };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransChauffageUrbain, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.TransClient };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransClient, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.TransConcessionAPS };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransConcessionAPS, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.TransDecompte };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransDecompte, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.TransDecoupage };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransDecoupage, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.TransDepart };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransDepart, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.TransDicoImport };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransDicoImport, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.TransEchange };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransEchange, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.TransEnergieAssur };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.TransEnergieAssur, profiles));
                        break;

                    case ESolidProfileCategory.Generals:
                        profiles = new List<ESolidProfile> { ESolidProfile.UtilDisplay };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.UtilDisplay, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.UtilDpRw };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.UtilDpRw, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.UtilMajEdit};
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.UtilMajEdit, profiles));
                        profiles = new List<ESolidProfile> { ESolidProfile.UtilMajView };
                        groups.Add(GetSolidProfileGroup((int)ESolidProfileGroup.UtilMajView, profiles));
                        break;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            if (groups != null && groups.Count > 0)
            {
                groups = groups.OrderBy(g => g.GroupName).ToList();
            }

            return groups;
        }

        /// <summary>
        /// Parc counterpart of the Solid version. Here groups bundle one to four profiles, and
        /// GetParcProfileGroup derives each group's mode from that count. The list is sorted by
        /// GroupName before it is returned. Exceptions are logged and swallowed, so a failure part
        /// way through returns the groups added so far, still sorted.
        /// </summary>
        private List<IProfileGroup> GetParcProfileGroupsForCategory(EParcProfileCategory cat)
        {
            List<IProfileGroup> groups = new List<IProfileGroup>();

            List<EParcProfile> profiles = null;

            try
            {
                switch (cat)
                {
                    case EParcProfileCategory.HomePage:

                        profiles = new List<EParcProfile> { EParcProfile.AdminModule };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminModule, profiles));
                        break;

                    case EParcProfileCategory.Seizures:
                        // A four-profile group such as this one becomes a ControlReadUpdateDelete
                        // group with its profile list visible. A single-profile group, like the
                        // next one, becomes AccessOnly.
                        profiles = new List<EParcProfile> { EParcProfile.ClasPCVConsulter, EParcProfile.ClasPCVGenerer, EParcProfile.ClasPCVImprimer, EParcProfile.ClasPCVModifier };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasPCV_cattab1, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasContratMeteoFalcon  };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasContratMeteoFalcon, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasParametrageSAS, EParcProfile.ClasParametragecategorietab2, EParcProfile.ClasParametrageDesTelemesure, EParcProfile.ClasParametragemodeproposition };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasParametrage_cattab3, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.EbaCategorieView, EParcProfile.EbaCategorieModify, EParcProfile.EbaCategorieDelete, EParcProfile.EbaCategorieCreate};
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.Eba_cat5, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasEnvoieOperation, EParcProfile.ClasEnvoieOperationCancel, EParcProfile.ClasEnvoieOperationValider, EParcProfile.ClasEnvoieOperationConsulter };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasEnvoieOperation_cat9, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactEnergie, EParcProfile.FactEnergieCancel, EParcProfile.FactEnergieValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactEnergie_cat11, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminTechnique, EParcProfile.AdminTechniqueCancel, EParcProfile.AdminTechniqueValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminTechnique_cat12, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactRappelerUneRelevePeriode, EParcProfile.FactRappelerUneRelevePeriodeCancel, EParcProfile.FactRappelerUneRelevePeriodeValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactRappelerUneRelevePeriode_cat54, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactProgressiveDePeriode, EParcProfile.FactProgressiveDePeriodeCancel, EParcProfile.FactProgressiveDePeriodeValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactProgressiveDePeriode_cat55, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactTransformationDEnergie, EParcProfile.FactTransformationDEnergieCancel, EParcProfile.FactTransformationDEnergieValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactTransformationDEnergie_cat56, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactCompteursRenouvelables, EParcProfile.FactCompteursRenouvelablesCancel, EParcProfile.FactCompteursRenouvelablesValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactCompteursRenouvelables_cat57, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasModuleDeDisCo, EParcProfile.ClasModuleDeDisCoCancel, EParcProfile.ClasModuleDeDisCoValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasModuleDeDisCo_cat46, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.SirocoFichieresultatretourmodulemeteo, EParcProfile.SirocoFichieresultatretourmodulemeteoCancel, EParcProfile.SirocoFichieresultatretourmodulemeteoValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.SirocoFichieresultatretourmodulemeteo_cat78, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasModuleMeteoIntelligent, EParcProfile.ClasMeteoIntelligentCancel, EParcProfile.ClasMeteoIntelligentValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasModuleMeteoIntelligent_cat47, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasMoteurFactory, EParcProfile.ClasMoteurFactoryCancel, EParcProfile.ClasMoteurFactoryValider, EParcProfile.ClasMoteurFactoryConfigurer };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasMoteurFactory_cat11, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactCalculDeGain, EParcProfile.FactCalculDeGainConsulter, EParcProfile.FactCalculDeGainEnregistrer };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactCalculDeGain_cat0, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasParcSolaire, EParcProfile.ClasParcSolaireCancel, EParcProfile.ClasParcSolaireValider, EParcProfile.ClasParcSolaireConfiguration };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasParcSolaire_cat14, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasOrdoInter, EParcProfile.ClasOrdoInterCancel, EParcProfile.ClasOrdoInterValider, EParcProfile.ClasOrdo };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasOrdoInter_cat13, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactProcessus, EParcProfile.FactProcessusDupliquer, EParcProfile.FactProcessusSimulation, EParcProfile.FactProcessusResimulation };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactProcessus_cat52, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasOrdoView };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasOrdoView, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactPersonnalisation, EParcProfile.FactPersonnalisationCancel, EParcProfile.FactPersonnalisationValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactPersonnalisation_cat22, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactInitialisation, EParcProfile.FactInitialisationCancel, EParcProfile.FactInitialisationValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactInitialisation_cat23, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.UtilParcPar, EParcProfile.UtilParcPic, EParcProfile.UtilPilotage, EParcProfile.UtilSynthese };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.UtilePILOTAGE_cat0, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasPCVInter, EParcProfile.ClasPCVInterCancel, EParcProfile.ClasPCVInterValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasPCVInter_cat15, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminUtilisateurAChoisir, EParcProfile.AdminUtilisateurAChoisirCancel, EParcProfile.AdminUtilisateurAChoisirValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminUtilisateurAChoisir_cat26, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminParametrageGes, EParcProfile.AdminParametrageGesCancel, EParcProfile.AdminParametrageGesValider};
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminParametrageGes_cat68, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.UtilRajouterConsommationETLsi, EParcProfile.UtilRajouterConsommationETLsiCancel, EParcProfile.UtilRajouterConsommationETLsiValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.UtilRajouterConsommationETLsi_cat84, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminUtilisateur, EParcProfile.AdminParametrejaspilotage, EParcProfile.AdminUtilisateurCancel, EParcProfile.AdminUtilisateurValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminUtilisateur_cat53, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.UtilFonctionsMathematiques, EParcProfile.UtilFonctionsMathematiquesCancel, EParcProfile.UtilFonctionsMathematiquesValider, EParcProfile.UtilFonctionsMathematiquesUtilisation };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.UtilFonctionsMathematiques, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.UtilExportation, EParcProfile.UtilExportationCancel, EParcProfile.UtilExportationValider, EParcProfile.UtilExportationConsulter };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.UtilExportation, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.UtilMajDateHeureDesReleves };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.UtilMajDateHeureDesReleves, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminErreursUtilisateur };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminErreursUtilisateur, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminAuditUtilisateur };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminAuditUtilisateur, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminMessageDAdministrationARecevoir };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminMessageDAdministrationARecevoir, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminMessageDAdministrationEnvoyer };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminMessageDAdministrationEnvoyer, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.SasMessageAValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.SasMessageAValider_cat31, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.UtilConfiguration };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.UtilConfiguration, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminUtilisateurConnecte };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminUtilisateurConnecte, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminUtilisateurConsulter };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminUtilisateurConsulter, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminUtilisateurImprimer };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminUtilisateurImprimer, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminUtilisateurMail };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminUtilisateurMail, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminUtilisateurModifier };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminUtilisateurModifier, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminUtilisateurSupprimer };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminUtilisateurSupprimer, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasPCVGenere };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasPCVGenere, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.UtilAChoisir, EParcProfile.UtilAChoisirCancel, EParcProfile.UtilAChoisirValider, EParcProfile.UtilAChoisirConsulter };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.UtilAChoisir, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.UtilConfigurationPeririodique, EParcProfile.UtilConfigurationPeririodiqueCancel, EParcProfile.UtilConfigurationPeririodiqueValider, EParcProfile.UtilConfigurationPeririodiqueConsulter };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.UtilConfigurationPeririodique, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasPCVSynchro };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasPCVSynchro, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasSynthese, EParcProfile.ClasSyntheseCancel, EParcProfile.ClasSyntheseValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasSynthese_cat108, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminMessageDAdministration, EParcProfile.AdminMessageDAdministrationAValider, EParcProfile.AdminMessageDAdministrationArchiver };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminMessageDAdministration_cat30, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminErreurUtilisateur };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminErreurUtilisateur_cat28, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminJournal, EParcProfile.AdminJournalCancel, EParcProfile.AdminJournalValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminJournal, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminAudiUtilisateur };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminAudiUtilisateur_cat29, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminMessageDAdministrationLire };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminMessageDAdministration_cat29, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminParametrageTelemesures, EParcProfile.AdminParametrageTelemesuresCancel, EParcProfile.AdminParametrageTelemesuresValider, EParcProfile.AdminParametrageTelemesuresConsulter };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminParametrageTelemesures, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasPCVModifierTab1 };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasPCVModifierTab1, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasPCVSynchroTab1 };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasPCVSynchroTab1, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.Spmt_Plan };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.Spmt_Plan, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.Spmt_Facture };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.Spmt_Facture, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.Spmt_Synchro };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.Spmt_Synchro, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.Spmt_Virement };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.Spmt_virement_group, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminUtilisateurAnnuler, EParcProfile.AdminUtilisateurRetablir };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminUtilisateurCancel_cat25, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasSuivi, EParcProfile.ClasSuiviCancel, EParcProfile.ClasSuiviValider, EParcProfile.ClasSuiviConsulter };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasSuivi, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.UtilEnvoiMail };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.UtilEnvoiMail, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasImport, EParcProfile.ClasImportValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasImport, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.ClasExport, EParcProfile.ClasExportCancel, EParcProfile.ClasExportValider, EParcProfile.ClasExportConsulter };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.ClasExport, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.UtilSauvegarde, EParcProfile.UtilSauvegardeValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.UtilSauvegarde, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.UtilPlanification, EParcProfile.UtilPlanificationCancel, EParcProfile.UtilPlanificationValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.UtilPlanification, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.UtilArchivage };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.UtilArchivage, profiles));

                        break;

                    case EParcProfileCategory.Treatment:
                        profiles = new List<EParcProfile> { EParcProfile.CorrespondantEau };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.CorrespondantEau_cat34, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.EauReleve };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.EauReleve, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.EauConsommation };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.EauConsommation, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.EauParametrage };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.EauParametrage, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.EauUtilisateur };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.EauUtilisateur, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.AdminParametrage, EParcProfile.AdminParametrageConsulter, EParcProfile.AdminParametrageLancer };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.AdminParametrage_cat26_cat27, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.EauFacturation, EParcProfile.EauFacturationCancel, EParcProfile.EauFacturationValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.EauFacturation, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.EauCompteur, EParcProfile.EauCompteurCancel, EParcProfile.EauCompteurValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.EauCompteur, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.EauIntervention, EParcProfile.EauInterventionCancel, EParcProfile.EauInterventionValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.EauIntervention, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.EauExport };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.EauExport, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.EauSynthese };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.EauSynthese, profiles));
                        break;

                    case EParcProfileCategory.Reports:
                        profiles = new List<EParcProfile> { EParcProfile.FactPersonelListe };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactPersonelListe, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactPersonelCalcul, EParcProfile.FactPersonelCalculValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactPersonelCalcul, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactPersonelEdition };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactPersonelEdition, profiles));
                        break;

                    case EParcProfileCategory.Graphs:
                        profiles = new List<EParcProfile> { EParcProfile.FactCompteursFactures };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactCompteursFactures_cat41, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.EventeVenduesOuNonReperees, EParcProfile.EventeVenduesOuNonRepereesValider };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.EventeVenduesOuNonReperees_cat5, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactClienteleExport };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactClienteleExport, profiles));
                        break;

                    case EParcProfileCategory.Parameters:
                        profiles = new List<EParcProfile> { EParcProfile.FactGesRentabilite };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactGesRentabilite_cat9, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactGesProcessusGestion };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactGesProcessusGestion_cat24, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactGesCompteursMiseEnService };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactGesCompteursMiseEnService_cat73, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactGesCompteursMisEnRetrait };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactGesCompteursMisEnRetrait_cat74, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactGesCompteursMisEnRemplacement };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactGesCompteursMisEnRemplacement_cat75, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactGesMEICalculCommerciaux, EParcProfile.FactGesMEIImpressionRecap, EParcProfile.FactGesMEIImpressionCalcul };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactGesMEICalculCommerciaux_cat11, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactGesFichiersGestion };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactGesFichiersGestion_cat77, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactGesMembresRemuneration };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactGesMembresRemuneration_cat76, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactGesMAYPondererValider, EParcProfile.FactGesMAYExporterListe, EParcProfile.FactGesMAYEditerListe };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactGesMAYPondererValider_cat9, profiles));
                        profiles = new List<EParcProfile> { EParcProfile.FactGesMDEAValorisationCalcul, EParcProfile.FactGesMDEACalcul, EParcProfile.FactGesMDEADetailsDesTV };
                        groups.Add(GetParcProfileGroup((int)EParcProfileGroup.FactGesMDEA_cat4, profiles));
                        break;

                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }

            if (groups != null && groups.Count > 0)
            {
                groups = groups.OrderBy(g => g.GroupName).ToList();
            }

            return groups;
        }

 

        /// <param name="id"></param>
        /// <param name="profiles"></param>
        /// <returns></returns>
        private IProfileGroup GetParcProfileGroup(int id, List<EParcProfile> profiles)
        {
            // Sets the group mode from the profile count: one profile gives AccessOnly with the
            // profile list collapsed, and more than one gives ControlReadUpdateDelete with the
            // list visible. The name comes from the EParcProfileGroup member with this id. An id
            // of -1 or an empty list returns a blank IProfileGroup with none of these fields set.
            IProfileGroup iPG = new IProfileGroup();

            if (id != -1 && profiles.Count == 1)
            {
                iPG.GroupId = id;
                iPG.GroupMode = EProfileMode.AccessOnly;
                iPG.GroupName = ProfileEnumsTools.GetParcProfileGroupName((EParcProfileGroup)id);
                iPG.ActivateLabel = ProfileEnumsTools.GetProfileModeName(EProfileMode.AccessOnly);
                iPG.ProfileVisibilityList = Visibility.Collapsed;
                iPG.ProfilesList = GetParcProfileListOfGroup(profiles);
            }
            else if (id != -1 && profiles != null && profiles.Count > 1)
            {
                iPG.GroupId = id;
                iPG.GroupMode = EProfileMode.ControlReadUpdateDelete;
                iPG.GroupName = ProfileEnumsTools.GetParcProfileGroupName((EParcProfileGroup)id);
                iPG.ActivateLabel = ProfileEnumsTools.GetProfileModeName(EProfileMode.ControlReadUpdateDelete);
                iPG.ProfileVisibilityList = Visibility.Visible;
                iPG.ProfilesList = GetParcProfileListOfGroup(profiles);
            }



            return iPG;
        }

        /// <param name="id"></param>
        /// <param name="profiles"></param>
        /// <returns></returns>
        private IProfileGroup GetSolidProfileGroup(int id, List<ESolidProfile> profiles)
        {
            // Uses the same two modes as the Parc version, but the group name is looked up by
            // casting the id to ESolidProfile, and the profile list stays collapsed in both
            // branches. Every call in this file passes a one-item list, so AccessOnly is the only
            // mode produced here.
            IProfileGroup iPG = new IProfileGroup();


            if (id != -1 && profiles.Count == 1)
            {
                iPG.GroupId = id;
                iPG.GroupMode = EProfileMode.AccessOnly;
                iPG.GroupName = ProfileEnumsTools.GetSolidProfileName((ESolidProfile)id);
                iPG.ActivateLabel = ProfileEnumsTools.GetProfileModeName(EProfileMode.AccessOnly);
                iPG.ProfileVisibilityList = Visibility.Collapsed;
                iPG.ProfilesList = GetSolidProfileListOfGroup(profiles);
            }
            else if (id != -1 && profiles != null && profiles.Count >= 1)
            {
                iPG.GroupId = id;
                iPG.GroupMode = EProfileMode.ControlReadUpdateDelete;
                iPG.GroupName = ProfileEnumsTools.GetSolidProfileName((ESolidProfile)id);
                iPG.ActivateLabel = ProfileEnumsTools.GetProfileModeName(EProfileMode.ControlReadUpdateDelete);
                iPG.ProfileVisibilityList = Visibility.Collapsed;
                iPG.ProfilesList = GetSolidProfileListOfGroup(profiles);
            }



            return iPG;
        }

        /// <param name="profiles"></param>
        /// <returns></returns>
        private List<IProfile> GetParcProfileListOfGroup(List<EParcProfile> profiles)
        {
            // Maps each profile to an IProfile whose id is the enum's integer value and whose name
            // is the interface name, keeping the list order. Null or empty input gives an empty
            // list.
            List<IProfile> iPL = new List<IProfile>();

            if (profiles != null && profiles.Count > 0)
            {
                IProfile iLut = null;
                for (int i = 0; i < profiles.Count; i++)
                {
                    iLut = new IProfile();
                    iLut.ProfileId = (int)profiles.ElementAt(i);
                    iLut.ProfileName = ProfileEnumsTools.GetParcProfileNameForInterface(profiles.ElementAt(i));
                    iPL.Add(iLut);
                }
            }
            return iPL;
        }

        /// <param name="profiles"></param>
        /// <returns></returns>
        private List<IProfile> GetSolidProfileListOfGroup(List<ESolidProfile> profiles)
        {
            // Solid counterpart of GetParcProfileListOfGroup. It uses
            // GetSolidProfileNameForInterface for the names and follows the same ordering and
            // empty-input rule.
            List<IProfile> iPL = new List<IProfile>();

            if (profiles != null && profiles.Count > 0)
            {
                IProfile iLut = null;
                for (int i = 0; i < profiles.Count; i++)
                {
                    iLut = new IProfile();
                    iLut.ProfileId = (int)profiles.ElementAt(i);
                    iLut.ProfileName = ProfileEnumsTools.GetSolidProfileNameForInterface(profiles.ElementAt(i));
                    iPL.Add(iLut);
                }
            }
            return iPL;
        }
        //**********

        /// <param name="solidConn"></param>
        /// <param name="iUserHistory"></param>
        /// <returns></returns>
        public string SaveIUserHistory(AppConnectionString solidConn, IUserHistory iUserHistory)
        {
            // Null input returns an empty string without touching the database. Otherwise the
            // method converts the object, saves it through UserHistoryDao, and returns the saved
            // PkId or an empty string when the save fails.
            string idUserHistory = string.Empty;
            UserHistory userH = null;

            if (iUserHistory != null)
            {
                userH = ObjectConverter.GetOutObjectFromInObject<UserHistory, IUserHistory>(iUserHistory);
                if (UserHistoryDao.Save<UserHistory>(ref userH, solidConn))
                {
                    idUserHistory = userH.PkId;
                }
            }

            return idUserHistory;
        }

        /// <param name="solidConn"></param>
        /// <param name="dtRef"></param>
        public static void DeleteAllIUserHistoryBeforeDate(AppConnectionString solidConn, DateTime dtRef)
        {
            // Static method. The comparison is carried in the key, which is the DateClosed column
            // followed by ' < ', so the rows removed are those whose closing date is earlier than
            // dtRef.
            Dictionary<string, object> whereParams = new Dictionary<string, object>();
            whereParams.Add(UserHistory.DateClosedFullStr + " < ", dtRef);
            UserHistoryDao.DeleteAllWithParams<UserHistory>(solidConn, whereParams);
        }

        /// <param name="solidConn"></param>
        /// <param name="userName"></param>
        public static void DeleteAllIUserHistoryFromUserName(AppConnectionString solidConn, string userName)
        {
            // Static method that deletes every history row whose UserName equals the given name.
            Dictionary<string, object> whereParams = new Dictionary<string, object>();
            whereParams.Add(UserHistory.UserNameFullStr, userName);
            UserHistoryDao.DeleteAllWithParams<UserHistory>(solidConn, whereParams);
        }

        /// <summary>
        /// Clears five of the static DAO fields: login, database, user, connection host and host.
        /// The next read of those properties builds fresh DAOs. The group, report-group, parc user,
        /// param user, monitoring and history DAOs keep their instances. Because the fields are
        /// static, disposing one instance affects every other instance.
        /// </summary>
        public void Dispose()
        {
            _loginDao = null;
            _databaseDao = null;
            _userDao = null;
            _connHostDao = null;
            _hostDao = null;
        }

       

    }
}

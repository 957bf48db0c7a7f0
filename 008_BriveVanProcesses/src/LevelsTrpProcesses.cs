/*
 * Wraps one data-access object per entity type (FLevel, PLevel, FActivity, FGroup, FEnvironnement,
 * and the CPersonGroup, CVehicleGroup and CFEnvironnementFLevel rows that tie persons, vehicles
 * and levels to groups or environments) behind methods that read, save, insert and delete those
 * entities through an AppConnectionString the caller passes in. Each DAO sits in a static field
 * and is built and bound to its entity type on first property access. After that it is shared by
 * every caller and every instance of the class. Many methods check for null or empty input and
 * return an empty list, an empty string, false, 0 or null without calling the DAO. The link-row
 * queries join to F_Group or F_Level so they can filter by activity, person, vehicle or
 * environment. Vehicle-group saves first look up an existing vehicle/group pair, so saving the
 * same pair again returns the stored id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SL_Business;
using SL_Business.Objects;
using Solid.Tools.Logs;
using SL_Tools;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_DAL;
using SoltaRix.Objects;
using MisaFen.IObjects;

namespace BriveVan.Processes
{
    public class LevelsTrpProcesses : IDisposable
    {
        #region Fields
        /// <summary>
        /// Backing fields for the DAO properties below. They are static, so one DAO per entity type
        /// is shared by all instances and static callers, and each stays null until its property is
        /// first read.
        /// </summary>
        private static FkBusinessObjectDao _FLevelsDao = null;
        private static FkBusinessObjectDao _PLevelsDao = null;
        private static FkBusinessObjectDao _FActivityDao = null;
        private static FkBusinessObjectDao _FGroupDao = null;
        private static FkBusinessObjectDao _CPersonGroupDao = null;
        private static FkBusinessObjectDao _CVehicleGroupDao = null;
        private static FkBusinessObjectDao _FEnvironnementDao = null;
        private static FkBusinessObjectDao _CFEnvironnementFLevelDao = null;
        #endregion

        #region Properties
        /// <summary>
        /// Builds the FLevel DAO on first read and calls InitFkBusinessObjectDao&lt;FLevel&gt;()
        /// before handing it out, so the DAO is bound to FLevel before any query runs. Later reads
        /// return the same object until Dispose nulls the field, and the next read then builds a
        /// fresh one.
        /// </summary>
        public static FkBusinessObjectDao FLevelDao
        {
            get
            {
                if (_FLevelsDao == null)
                {
                    _FLevelsDao = new FkBusinessObjectDao();
                    _FLevelsDao.InitFkBusinessObjectDao<FLevel>();
                }
                return _FLevelsDao;
            }
        }

        /// <summary>
        /// Same lazy create-then-bind pattern as FLevelDao, bound to PLevel. Nothing in this class
        /// resets it.
        /// </summary>
        public static FkBusinessObjectDao PLevelDao
        {
            get
            {
                if (_PLevelsDao == null)
                {
                    _PLevelsDao = new FkBusinessObjectDao();
                    _PLevelsDao.InitFkBusinessObjectDao<PLevel>();
                }
                return _PLevelsDao;
            }
        }

        /// <summary>
        /// Lazily built DAO bound to FActivity and kept for the life of the process.
        /// </summary>
        public static FkBusinessObjectDao FActivityDao
        {
            get
            {
                if (_FActivityDao == null)
                {
                    _FActivityDao = new FkBusinessObjectDao();
                    _FActivityDao.InitFkBusinessObjectDao<FActivity>();
                }
                return _FActivityDao;
            }
        }

        /// <summary>
        /// Lazily built DAO bound to FGroup. It is also used for the FGroup join queries keyed by
        /// person or vehicle.
        /// </summary>
        public static FkBusinessObjectDao FGroupDao
        {
            get
            {
                if (_FGroupDao == null)
                {
                    _FGroupDao = new FkBusinessObjectDao();
                    _FGroupDao.InitFkBusinessObjectDao<FGroup>();
                }
                return _FGroupDao;
            }
        }

        /// <summary>
        /// Lazily built DAO bound to CPersonGroup, the rows pairing a person id with a group id.
        /// </summary>
        public static FkBusinessObjectDao CPersonGroupDao
        {
            get
            {
                if (_CPersonGroupDao == null)
                {
                    _CPersonGroupDao = new FkBusinessObjectDao();
                    _CPersonGroupDao.InitFkBusinessObjectDao<CPersonGroup>();
                }
                return _CPersonGroupDao;
            }
        }

        /// <summary>
        /// Lazily built DAO bound to CVehicleGroup, the rows pairing a vehicle id with a group id.
        /// </summary>
        public static FkBusinessObjectDao CVehicleGroupDao
        {
            get
            {
                if (_CVehicleGroupDao == null)
                {
                    _CVehicleGroupDao = new FkBusinessObjectDao();
                    _CVehicleGroupDao.InitFkBusinessObjectDao<CVehicleGroup>();
                }
                return _CVehicleGroupDao;
            }
        }

        /// <summary>
        /// Lazily built DAO bound to FEnvironnement.
        /// </summary>
        public static FkBusinessObjectDao FEnvironnementDao
        {
            get
            {
                if (_FEnvironnementDao == null)
                {
                    _FEnvironnementDao = new FkBusinessObjectDao();
                    _FEnvironnementDao.InitFkBusinessObjectDao<FEnvironnement>();
                }
                return _FEnvironnementDao;
            }
        }

        /// <summary>
        /// Lazily built DAO bound to CFEnvironnementFLevel, the rows pairing an environment id with
        /// a level id.
        /// </summary>
        public static FkBusinessObjectDao CFEnvironnementFLevelDao
        {
            get
            {
                if (_CFEnvironnementFLevelDao == null)
                {
                    _CFEnvironnementFLevelDao = new FkBusinessObjectDao();
                    _CFEnvironnementFLevelDao.InitFkBusinessObjectDao<CFEnvironnementFLevel>();
                }
                return _CFEnvironnementFLevelDao;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Holds no instance state, because every DAO is static and built on demand. The instance
        /// is only needed to reach the non-static methods.
        /// </summary>
        public LevelsTrpProcesses()
        {
            InitLevelsTrpProcesses();
        }

        public void InitLevelsTrpProcesses()
        {

        }
        #endregion

        #region PLevel Process
        /// <summary>
        /// Passes the id straight to the DAO with no empty check. Whatever GetById yields for an
        /// unknown id is returned unchanged.
        /// </summary>
        public static PLevel GetPLevelById(AppConnectionString appConn, string idPLevel)
        {
            return PLevelDao.GetById<PLevel>(appConn, idPLevel);
        }

        /// <summary>
        /// ToList copies the DAO result into a new List, so the caller can change it without
        /// touching the DAO's result.
        /// </summary>
        public static List<PLevel> GetAllPLevelOfDb(AppConnectionString appConn)
        {
            return PLevelDao.GetAll<PLevel>(appConn).ToList();
        }

        /// <summary>
        /// Returns an empty list when the input is null or empty, or when SaveList reports failure,
        /// so an empty result does not tell those cases apart. Because the list is passed by ref,
        /// the ids are read from whatever list the DAO leaves in the parameter after saving. The
        /// caller's own variable is not repointed if the DAO swaps the list; only changes to the
        /// shared objects reach the caller.
        /// </summary>
        public static List<string> SaveListPLevel(AppConnectionString appConn, List<PLevel> listPLevel)
        {
            List<string> newIdsLst = new List<string>();

            if (listPLevel != null && listPLevel.Count > 0)
            {
                if (PLevelDao.SaveList<PLevel>(appConn, ref listPLevel))// + enregistre les Pk (PkId) data base generated
                {
                    newIdsLst = listPLevel.Select(obj => obj.PkId).ToList();
                }
            }
            return newIdsLst;
        }

        /// <summary>
        /// Goes straight to Insert with no null check and returns nothing. The caller gets no
        /// status, and any reassignment of the ref parameter by the DAO is not seen by the caller.
        /// </summary>
        public static void InsertPLevelWithPkId(AppConnectionString appConn, PLevel pLevel)
        {
            PLevelDao.Insert(ref pLevel, appConn);
        }

        /// <summary>
        /// Returns false without calling the DAO for a null or empty list; otherwise returns the
        /// DAO's result.
        /// </summary>
        public static bool DeleteListPLevel(AppConnectionString appConn, List<PLevel> listPLevel)
        { 
            bool retour = false;

            if (listPLevel != null && listPLevel.Count > 0)
            {
                retour = PLevelDao.DeleteList(appConn, ref listPLevel);
            }
            return retour;
        }
        #endregion

        #region FLevel Process
        /// <summary>
        /// FLevel counterpart of GetPLevelById, with no check on the id.
        /// </summary>
        public static FLevel GetFLevelById(AppConnectionString appConn, string idFLevel)
        {
            return FLevelDao.GetById<FLevel>(appConn, idFLevel);
        }

        public static List<FLevel> GetAllFLevelOfDb(AppConnectionString appConn)
        {
            return FLevelDao.GetAll<FLevel>(appConn).ToList();
        }

        /// <summary>
        /// Same flow as SaveListPLevel: an empty result covers null input, empty input and a failed
        /// save alike.
        /// </summary>
        public static List<string> SaveListFLevel(AppConnectionString appConn, List<FLevel> listFLevel)
        {
            List<string> newIdsLst = new List<string>();

            if (listFLevel != null && listFLevel.Count > 0)
            {
                if (FLevelDao.SaveList<FLevel>(appConn, ref listFLevel))// + enregistre les Pk (PkId) data base generated
                {
                    newIdsLst = listFLevel.Select(obj => obj.PkId).ToList();
                }
            }
            return newIdsLst;
        }

        /// <summary>
        /// Inserts with no null check and no status returned.
        /// </summary>
        public static void InsertFLevelWithPkId(AppConnectionString appConn, FLevel fLevel)
        {
            FLevelDao.Insert(ref fLevel, appConn);
        }

        /// <summary>
        /// Returns false without a DAO call for a null or empty list.
        /// </summary>
        public static bool DeleteListFLevel(AppConnectionString appConn, List<FLevel> listFLevel)
        {
            bool retour = false;

            if (listFLevel != null && listFLevel.Count > 0)
            {
                retour = FLevelDao.DeleteList(appConn, ref listFLevel);
            }
            return retour;
        }
        #endregion

        #region FActivity Process
        /// <summary>
        /// Passes the id through to the FActivity DAO unchanged.
        /// </summary>
        public static FActivity GetFActivityById(AppConnectionString appConn, string idFActivity)
        {
            return FActivityDao.GetById<FActivity>(appConn, idFActivity);
        }

        public static List<FActivity> GetAllFActivityOfDb(AppConnectionString appConn)
        {
            return FActivityDao.GetAll<FActivity>(appConn).ToList();
        }

        /// <summary>
        /// Same all-or-nothing flow as the other SaveList wrappers: either every PkId comes back in
        /// list order, or the list is empty.
        /// </summary>
        public static List<string> SaveListFActivity(AppConnectionString appConn, List<FActivity> listFActivity)
        {
            List<string> newIdsLst = new List<string>();

            if (listFActivity != null && listFActivity.Count > 0)
            {
                if (FActivityDao.SaveList<FActivity>(appConn, ref listFActivity))// + enregistre les Pk (PkId) data base generated
                {
                    newIdsLst = listFActivity.Select(obj => obj.PkId).ToList();
                }
            }
            return newIdsLst;
        }

        /// <summary>
        /// Instance method, unlike the static list saves. The parameter has the same name as its
        /// type: inside the body, FActivity as a value means the parameter, while in
        /// Save&lt;FActivity&gt; it names the type. Returns string.Empty for null input or a failed
        /// save, otherwise the PkId left on the object after Save.
        /// </summary>
        public string SaveFActivity(AppConnectionString appConn, FActivity FActivity)
        {
            string newId = string.Empty;

            if (FActivity != null)
            {
                if (FActivityDao.Save<FActivity>(ref FActivity, appConn))// + enregistre les Pk (PkId) data base generated
                {
                    newId = FActivity.PkId;
                }
            }
            return newId;
        }

        /// <summary>
        /// Returns false without a DAO call for a null or empty list.
        /// </summary>
        public static bool DeleteListFActivity(AppConnectionString appConn, List<FActivity> listFActivity)
        {
            bool retour = false;

            if (listFActivity != null && listFActivity.Count > 0)
            {
                retour = FActivityDao.DeleteList(appConn, ref listFActivity);
            }
            return retour;
        }
        /// <summary>
        /// Inserts with no null check; the caller gets no result.
        /// </summary>
        public static void InsertFActivityWithPkId(AppConnectionString appConn, FActivity fActivity)
        {
            FActivityDao.Insert<FActivity>(ref fActivity, appConn);
        }
        #endregion

        #region FGroup Process
        public static FGroup GetFGroupById(AppConnectionString appConn, string idFGroup)
        {
            return FGroupDao.GetById<FGroup>(appConn, idFGroup);
        }

        /// <summary>
        /// Same pattern as SaveFActivity: the parameter shadows the FGroup type name, and
        /// string.Empty means null input or a failed save.
        /// </summary>
        public string SaveFGroup(AppConnectionString appConn, FGroup FGroup)
        {
            string newId = string.Empty;

            if (FGroup != null)
            {
                if (FGroupDao.Save<FGroup>(ref FGroup, appConn))// + enregistre les Pk (PkId) data base generated
                {
                    newId = FGroup.PkId;
                }
            }
            return newId;
        }

        /// <summary>
        /// Instance method returning a fresh List copy of every FGroup row.
        /// </summary>
        public List<FGroup> GetAllFGroupOfDb(AppConnectionString appConn)
        {
            return FGroupDao.GetAll<FGroup>(appConn).ToList();
        }

        /// <summary>
        /// Asks the DAO for rows whose group-type column matches groupType. The DAO result is
        /// returned as is, with no ToList copy.
        /// </summary>
        public List<FGroup> GetAllFGroupByGroupTypeOfDb(AppConnectionString appConn, byte groupType)
        {
            return FGroupDao.GetAllByCriteria<FGroup>(appConn, FGroup.GroupTypeFullStr, groupType);
        }

        /// <summary>
        /// Same all-or-nothing flow as the other SaveList wrappers.
        /// </summary>
        public static List<string> SaveListFGroup(AppConnectionString appConn, List<FGroup> listFGroup)
        {
            List<string> newIdsLst = new List<string>();

            if (listFGroup != null && listFGroup.Count > 0)
            {
                if (FGroupDao.SaveList<FGroup>(appConn, ref listFGroup))// + enregistre les Pk (PkId) data base generated
                {
                    newIdsLst = listFGroup.Select(obj => obj.PkId).ToList();
                }
            }
            return newIdsLst;
        }

        public static void InsertFGroupWithPkId(AppConnectionString appConn, FGroup fGroup)
        {
            FGroupDao.Insert<FGroup>(ref fGroup, appConn);
        }

        /// <summary>
        /// Returns false without a DAO call for a null or empty list.
        /// </summary>
        public static bool DeleteListFGroup(AppConnectionString appConn, List<FGroup> listFGroup)
        {
            bool retour = false;

            if (listFGroup != null && listFGroup.Count > 0)
            {
                retour = FGroupDao.DeleteList(appConn, ref listFGroup);
            }
            return retour;
        }
        #endregion

        #region CPersonGroup Process
        public List<CPersonGroup> GetAllCPersonGroupOfDb(AppConnectionString appConn)
        {
            return CPersonGroupDao.GetAll<CPersonGroup>(appConn).ToList();
        }

        /// <summary>
        /// Returns an empty list, and runs no query, when personId is null or empty. Otherwise it
        /// fetches the rows whose person column equals personId.
        /// </summary>
        public List<CPersonGroup> GetAllCPersonGroupByPersonId(AppConnectionString appConn, string personId)
        {
            List<CPersonGroup> listCPersonGroup = new List<CPersonGroup>();

            if (!string.IsNullOrEmpty(personId))
            {
                listCPersonGroup = CPersonGroupDao.GetAllByCriteria<CPersonGroup>(appConn, CPersonGroup.ID_FP_PersonFullStr, personId).ToList();
            }
            return listCPersonGroup;
        }

        /// <summary>
        /// Each join entry maps a CPersonGroup column to the rest of its ON expression, linking the
        /// row's group id to F_Group.PK_FG. The where filter is on FGroup's activity column, which
        /// only the joined table has, so the join is what lets an activity id select person-group
        /// rows. idActivity is passed without an empty check.
        /// </summary>
        public List<CPersonGroup> GetAllCPersonGroupsByActivityIdOfDb(AppConnectionString parcConn, string idActivity)
        {
            Dictionary<string, string> listWithJoinPaires = new Dictionary<string, string>();
            listWithJoinPaires.Add(CPersonGroup.ID_FG_GroupFullStr, " = F_Group.PK_FG");

            Dictionary<string, object> whereParams = new Dictionary<string, object>();
            whereParams.Add(FGroup.ID_F_ActivityFullStr, idActivity);

            return CPersonGroupDao.GetWithJoin<CPersonGroup>(parcConn, null, listWithJoinPaires, whereParams, null, null);
        }

        /// <summary>
        /// Builds the IN clause as text instead of a parameter. Each id is wrapped in quotes with
        /// inner single quotes doubled, and a null id becomes an empty quoted string. The delimiter
        /// is empty before the first id and a comma after it. Example: ids "12" and "O'K" give "
        /// where &lt;person column&gt; in ( '12','O''K'" before the closing token is added. Returns
        /// null, not an empty list, when idPersonLst is null or empty.
        /// </summary>
        public List<CPersonGroup> GetAllCPersonGroupsByPersonIdListOfDb(AppConnectionString parcConn, List<string> idPersonLst)
        {
            List<CPersonGroup> listCPersonGroup = null;

            if (idPersonLst != null && idPersonLst.Count > 0)
            {
                Dictionary<string, object> whereParams = new Dictionary<string, object>();

                StringBuilder sbWhere = new StringBuilder();
                sbWhere.Append(" where " + CPersonGroup.ID_FP_PersonFullStr + " in ( ");

                string del = string.Empty;
                foreach (string id in idPersonLst)
                {
                    sbWhere.Append(del);
                    sbWhere.Append("'");
                    sbWhere.Append((id ?? string.Empty).Replace("'", "''"));
                    sbWhere.Append("'");
                    if (string.IsNullOrEmpty(del))
                    {
                        del = ",";
                    }
                }
                sbWhere.Append("_)_");

                // The whole hand-built clause travels as the value under the " where " key, and
                // GetByParams receives no other filters.
                whereParams.Add(" where ", sbWhere.ToString());

                listCPersonGroup = CPersonGroupDao.GetByParams<CPersonGroup>(parcConn, null, null, whereParams, null, null);
            }
            return listCPersonGroup;
        }

        /// <summary>
        /// Selects every FGroup column and joins F_Group.PK_FG to the CPersonGroup group column, so
        /// filtering on the person column returns the groups that person belongs to. Returns an
        /// empty list without a query when personId is null or empty.
        /// </summary>
        public List<FGroup> GetAllFGroupByPersonId(AppConnectionString appConn, string personId)
        {
            List<FGroup> listFGroup = new List<FGroup>();

            if (!string.IsNullOrEmpty(personId))
            {
                List<String> propertiesList = new List<string>();
                propertiesList.AddRange(FGroup.AllPropertiesFullStr);

                Dictionary<string, string> listWithJoinPaires = new Dictionary<string, string>();
                listWithJoinPaires.Add("F_Group.PK_FG", " = " + CPersonGroup.ID_FG_GroupFullStr);

                Dictionary<string, object> whereParams = new Dictionary<string, object>();
                whereParams.Add(CPersonGroup.ID_FP_PersonFullStr, personId);

                listFGroup = FGroupDao.GetWithJoin<FGroup>(appConn, propertiesList, listWithJoinPaires, whereParams, null, null, false).ToList();
            }
            return listFGroup;
        }

        /// <summary>
        /// Converts the interface object to a concrete CPersonGroup with ObjectConverter before
        /// saving, because the DAO works on the concrete type. Returns the saved PkId, or
        /// string.Empty when conversion gives null or Save fails. Unlike the vehicle-group save,
        /// nothing checks whether the same person/group pair already exists.
        /// </summary>
        public string SaveCPersonGroupInDb(AppConnectionString parcConn, ICPersonGroup cpersonGroup)
        {
            string newId = string.Empty;
            bool retour = false;

            var outCPersonGroup = ObjectConverter.GetOutObjectFromInObject<CPersonGroup, ICPersonGroup>(cpersonGroup);
            if (outCPersonGroup != null)
            {
                retour = CPersonGroupDao.Save<CPersonGroup>(ref outCPersonGroup, parcConn);

                if (retour)
                {
                    newId = outCPersonGroup.PkId;
                }
            }
            return newId;
        }

        /// <summary>
        /// A single SaveList call with no duplicate check. All PkIds come back on success; an empty
        /// list comes back on failure or on empty input.
        /// </summary>
        public List<string> SaveListCPersonGroup(AppConnectionString appConn, List<CPersonGroup> listCPersonGroup)
        {
            List<string> newIdsLst = new List<string>();

            if (listCPersonGroup != null && listCPersonGroup.Count > 0)
            {
                if (CPersonGroupDao.SaveList<CPersonGroup>(appConn, ref listCPersonGroup))// + enregistre les Pk (PkId) data base generated
                {
                    newIdsLst = listCPersonGroup.Select(obj => obj.PkId).ToList();
                }
            }
            return newIdsLst;
        }

        public void InsertCPersonGroupWithPkId(AppConnectionString appConn, CPersonGroup cPersonGroup)
        {
            CPersonGroupDao.Insert<CPersonGroup>(ref cPersonGroup, appConn);
        }

        /// <summary>
        /// Returns false without a DAO call for a null or empty list.
        /// </summary>
        public bool DeleteListCPersonGroup(AppConnectionString appConn, List<CPersonGroup> listCPersonGroup)
        {
            bool retour = false;

            if (listCPersonGroup != null && listCPersonGroup.Count > 0)
            {
                retour = CPersonGroupDao.DeleteList(appConn, ref listCPersonGroup);
            }
            return retour;
        }

        /// <summary>
        /// Deletes every link row whose person column equals personId. There is no empty check
        /// before calling the DAO.
        /// </summary>
        public bool DeleteCPersonGroupsForPersonIdInDb(AppConnectionString parcConn, string personId)
        {
            return CPersonGroupDao.DeleteAllByCriteria<CPersonGroup>(parcConn, CPersonGroup.ID_FP_PersonFullStr, personId);
        }

        /// <summary>
        /// Deletes every link row whose group column equals groupId. There is no empty check before
        /// calling the DAO.
        /// </summary>
        public bool DeleteCPersonGroupsForGroupIdInDb(AppConnectionString parcConn, string groupId)
        {
            return CPersonGroupDao.DeleteAllByCriteria<CPersonGroup>(parcConn, CPersonGroup.ID_FG_GroupFullStr, groupId);
        }
        #endregion

        #region CVehicleGroup Process
        public List<CVehicleGroup> GetAllCVehicleGroupOfDb(AppConnectionString appConn)
        {
            return CVehicleGroupDao.GetAll<CVehicleGroup>(appConn).ToList();
        }

        /// <summary>
        /// Returns an empty list, and runs no query, when vehicleId is null or empty.
        /// </summary>
        public List<CVehicleGroup> GetAllCVehicleGroupByVehicleId(AppConnectionString appConn, string vehicleId)
        {
            List<CVehicleGroup> listCVehicleGroup = new List<CVehicleGroup>();

            if (!string.IsNullOrEmpty(vehicleId))
            {
                listCVehicleGroup = CVehicleGroupDao.GetAllByCriteria<CVehicleGroup>(appConn, CVehicleGroup.ID_FV_VehicleFullStr, vehicleId).ToList();
            }
            return listCVehicleGroup;
        }

        /// <summary>
        /// Returns an empty list, and runs no query, when groupId is null or empty.
        /// </summary>
        public List<CVehicleGroup> GetAllCVehicleGroupByGroupId(AppConnectionString appConn, string groupId)
        {
            List<CVehicleGroup> listCVehicleGroup = new List<CVehicleGroup>();

            if (!string.IsNullOrEmpty(groupId))
            {
                listCVehicleGroup = CVehicleGroupDao.GetAllByCriteria<CVehicleGroup>(appConn, CVehicleGroup.ID_FG_GroupFullStr, groupId).ToList();
            }
            return listCVehicleGroup;
        }

        /// <summary>
        /// Vehicle counterpart of the person activity query: joining to F_Group makes the activity
        /// column available for the where filter. idActivity is not checked for empty.
        /// </summary>
        public List<CVehicleGroup> GetAllCVehicleGroupByActivityIdOfDb(AppConnectionString parcConn, string idActivity)
        {
            Dictionary<string, string> listWithJoinPaires = new Dictionary<string, string>();
            listWithJoinPaires.Add(CVehicleGroup.ID_FG_GroupFullStr, " = F_Group.PK_FG");

            Dictionary<string, object> whereParams = new Dictionary<string, object>();
            whereParams.Add(FGroup.ID_F_ActivityFullStr, idActivity);

            return CVehicleGroupDao.GetWithJoin<CVehicleGroup>(parcConn, null, listWithJoinPaires, whereParams, null, null);
        }

        /// <summary>
        /// Joins each link row to F_Group for the activity filter and to F_Vehicle for the Inactive
        /// flag, then keeps rows whose vehicle has Inactive false. Keys after the first carry their
        /// own "and (" prefix, as in the other multi-condition queries here. The result counts link
        /// rows, not distinct vehicles, so a vehicle in two groups of the same activity adds 2.
        /// Returns 0 without a query for an empty idActivity.
        /// </summary>
        public int GetVehicleCountOfActivityIdOfDb(AppConnectionString parcConn, string idActivity)
        {
            int count = 0;

            if (!string.IsNullOrEmpty(idActivity))
            {
                Dictionary<string, string> listWithJoinPaires = new Dictionary<string, string>();
                listWithJoinPaires.Add(CVehicleGroup.ID_FG_GroupFullStr, " = F_Group.PK_FG");
                listWithJoinPaires.Add(CVehicleGroup.ID_FV_VehicleFullStr, " = F_Vehicle.PK_FV");

                Dictionary<string, object> whereParams = new Dictionary<string, object>();
                whereParams.Add(FGroup.ID_F_ActivityFullStr, idActivity);
                whereParams.Add("and (" + Vehicle.InactiveFullStr, false);

                List<CVehicleGroup> listCVehicleGroup = CVehicleGroupDao.GetWithJoin<CVehicleGroup>(parcConn, null, listWithJoinPaires, whereParams, null, null);
                count = listCVehicleGroup.Count;
            }
            return count;
        }

        /// <summary>
        /// Same query as GetVehicleCountOfActivityIdOfDb with an extra filter on the vehicle's
        /// enterprise column. Both ids must be non-empty, or the result is 0 with no query.
        /// </summary>
        public int GetVehicleCountOfActivityIdInEnterpriseOfDb(AppConnectionString parcConn, string idActivity, string idEnterprise)
        {
            int count = 0;

            if (!string.IsNullOrEmpty(idActivity) && !string.IsNullOrEmpty(idEnterprise))
            {
                Dictionary<string, string> listWithJoinPaires = new Dictionary<string, string>();
                listWithJoinPaires.Add(CVehicleGroup.ID_FG_GroupFullStr, " = F_Group.PK_FG");
                listWithJoinPaires.Add(CVehicleGroup.ID_FV_VehicleFullStr, " = F_Vehicle.PK_FV");

                Dictionary<string, object> whereParams = new Dictionary<string, object>();
                whereParams.Add(FGroup.ID_F_ActivityFullStr, idActivity);
                whereParams.Add("and (" + Vehicle.ID_FE_EnterpriseFullStr, idEnterprise);
                whereParams.Add("and (" + Vehicle.InactiveFullStr, false);

                List<CVehicleGroup> listCVehicleGroup = CVehicleGroupDao.GetWithJoin<CVehicleGroup>(parcConn, null, listWithJoinPaires, whereParams, null, null);
                count = listCVehicleGroup.Count;
            }
            return count;
        }

        /// <summary>
        /// Builds the same quoted, comma-separated IN text as the person version, with single
        /// quotes doubled and null ids turned into empty strings. Returns null when idVehicleLst is
        /// null or empty.
        /// </summary>
        public List<CVehicleGroup> GetAllCVehicleGroupByVehicleIdListOfDb(AppConnectionString parcConn, List<string> idVehicleLst)
        {
            List<CVehicleGroup> listCVehicleGroup = null;

            if (idVehicleLst != null && idVehicleLst.Count > 0)
            {
                Dictionary<string, object> whereParams = new Dictionary<string, object>();

                StringBuilder sbWhere = new StringBuilder();
                sbWhere.Append(" where " + CVehicleGroup.ID_FV_VehicleFullStr + " in ( ");

                string del = string.Empty;
                foreach (string id in idVehicleLst)
                {
                    sbWhere.Append(del);
                    sbWhere.Append("'");
                    sbWhere.Append((id ?? string.Empty).Replace("'", "''"));
                    sbWhere.Append("'");
                    if (string.IsNullOrEmpty(del))
                    {
                        del = ",";
                    }
                }
                sbWhere.Append("_)_");

                whereParams.Add(" where ", sbWhere.ToString());

                listCVehicleGroup = CVehicleGroupDao.GetByParams<CVehicleGroup>(parcConn, null, null, whereParams, null, null);
            }
            return listCVehicleGroup;
        }

        /// <summary>
        /// Joins F_Group.PK_FG to the CVehicleGroup group column and filters on the vehicle column,
        /// giving every FGroup the vehicle is linked to. Returns an empty list when vehicleId is
        /// null or empty.
        /// </summary>
        public List<FGroup> GetAllFGroupByVehicleId(AppConnectionString appConn, string vehicleId)
        {
            List<FGroup> listFGroup = new List<FGroup>();

            if (!string.IsNullOrEmpty(vehicleId))
            {
                List<String> propertiesList = new List<string>();
                propertiesList.AddRange(FGroup.AllPropertiesFullStr);

                Dictionary<string, string> listWithJoinPaires = new Dictionary<string, string>();
                listWithJoinPaires.Add("F_Group.PK_FG", " = " + CVehicleGroup.ID_FG_GroupFullStr);

                Dictionary<string, object> whereParams = new Dictionary<string, object>();
                whereParams.Add(CVehicleGroup.ID_FV_VehicleFullStr, vehicleId);

                listFGroup = FGroupDao.GetWithJoin<FGroup>(appConn, propertiesList, listWithJoinPaires, whereParams, null, null, false).ToList();
            }
            return listFGroup;
        }

        /// <summary>
        /// The result starts as the input's own PkId, so that id comes back when either foreign id
        /// is empty or conversion yields null. Null input gives string.Empty. Once converted, the
        /// call resolves to the CVehicleGroup overload below, because the argument's static type is
        /// the concrete class; this is not recursion. That overload does the duplicate check.
        /// Exceptions are logged and swallowed, and whatever newId held at that moment is returned.
        /// </summary>
        public string SaveCVehicleGroupInDb(AppConnectionString parcConn, ICVehicleGroup cvehicleGroup)
        {
            string newId = string.Empty;
            CVehicleGroup outCVehicleGroup = null;

            try
            {
                if (cvehicleGroup != null)
                {
                    newId = cvehicleGroup.PkId;

                    if (!string.IsNullOrEmpty(cvehicleGroup.ID_FG_Group) && !string.IsNullOrEmpty(cvehicleGroup.ID_FV_Vehicle))
                    {
                        outCVehicleGroup = ObjectConverter.GetOutObjectFromInObject<CVehicleGroup, ICVehicleGroup>(cvehicleGroup);
                        if (outCVehicleGroup != null)
                        {
                            newId = SaveCVehicleGroupInDb(parcConn, outCVehicleGroup);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // The log line is the declaring type's full name, a newline, the failing method's
                // name, the message and the stack trace.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            return newId;
        }

        /// <summary>
        /// Loads every vehicle-group row and, for each row, collects all rows with the same vehicle
        /// id and group id. The first match is kept and the rest are queued for deletion and
        /// removed from the in-memory list, so they are not visited again. Example: A(v1,g1),
        /// B(v1,g2), C(v1,g1), D(v1,g1) queue C and D, leave A and B, and return 2. IDs are
        /// compared with string ==, so ids differing only in case are not treated as the same pair.
        /// </summary>
        public int DDoubleCVehicleGroupInDb(AppConnectionString parcConn)
        {
            int retour = 0;
            List<CVehicleGroup> listCVehicleGroupSrc = null;
            List<CVehicleGroup> listCVehicleGroupDouble = null;
            List<CVehicleGroup> listCVehicleGroupDoubleRemove = new List<CVehicleGroup>();

            try
            {
                listCVehicleGroupSrc = CVehicleGroupDao.GetAll<CVehicleGroup>(parcConn);

                if (listCVehicleGroupSrc != null && listCVehicleGroupSrc.Count > 0)
                {
                    for (int i = 0; i < listCVehicleGroupSrc.Count; i++)
                    {
                        listCVehicleGroupDouble = listCVehicleGroupSrc.FindAll(vg => vg.ID_FV_Vehicle == listCVehicleGroupSrc[i].ID_FV_Vehicle && vg.ID_FG_Group == listCVehicleGroupSrc[i].ID_FG_Group);

                        if (listCVehicleGroupDouble != null && listCVehicleGroupDouble.Count > 1)
                        {
                            for (int j = 1; j < listCVehicleGroupDouble.Count; j++)
                            {
                                listCVehicleGroupDoubleRemove.Add(listCVehicleGroupDouble[j]);
                                listCVehicleGroupSrc.Remove(listCVehicleGroupDouble[j]);
                            }
                            // After removals, stepping i back makes the loop look at the same row
                            // again. That row now has a single match, so the loop moves on without
                            // skipping the row that slid into the next position.
                            i--;
                        }
                    }

                    if (listCVehicleGroupDoubleRemove != null && listCVehicleGroupDoubleRemove.Count > 0)
                    {
                        // The count is taken before the delete runs and DeleteList's result is not
                        // checked, so the return value is the number of rows queued, not a
                        // confirmed number deleted. If DeleteList throws, the error is logged and
                        // this count is still returned.
                        retour = listCVehicleGroupDoubleRemove.Count;
                        CVehicleGroupDao.DeleteList<CVehicleGroup>(parcConn, ref listCVehicleGroupDoubleRemove);
                    }
                }
            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            return retour;
        }

        /// <summary>
        /// Find-or-create. When both foreign ids are set and a row with that vehicle/group pair
        /// already exists, the first existing PkId is returned and nothing is written, so other
        /// field values on the input are not saved. Otherwise the row is saved and its new PkId
        /// returned. If Save fails or either id is empty, the input's own PkId comes back. A null
        /// lookup result, for example after a logged lookup error, is treated as no match and leads
        /// to a save.
        /// </summary>
        public string SaveCVehicleGroupInDb(AppConnectionString parcConn, CVehicleGroup cvehicleGroup)
        {
            string id = string.Empty;
            bool retour = false;
            List<CVehicleGroup> listCVehicleGroup = null;

            try
            {
                if (cvehicleGroup != null)
                {
                    id = cvehicleGroup.PkId;

                    if (!string.IsNullOrEmpty(cvehicleGroup.ID_FG_Group) && !string.IsNullOrEmpty(cvehicleGroup.ID_FV_Vehicle))
                    {
                        listCVehicleGroup = GetListCVehicleGroupByVehicleIdAndGroupId(parcConn, cvehicleGroup.ID_FV_Vehicle, cvehicleGroup.ID_FG_Group);

                        if (listCVehicleGroup != null && listCVehicleGroup.Count > 0)
                        {
                            id = listCVehicleGroup[0].PkId;
                        }
                        else
                        {
                            retour = CVehicleGroupDao.Save<CVehicleGroup>(ref cvehicleGroup, parcConn);

                            if (retour)
                            {
                                id = cvehicleGroup.PkId;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            return id;
        }

        /// <summary>
        /// Filters on both the vehicle and group columns; the second key carries the "and ("
        /// prefix. Returns null when either id is null or empty, or when the query throws, since
        /// the exception is logged and swallowed.
        /// </summary>
        public List<CVehicleGroup> GetListCVehicleGroupByVehicleIdAndGroupId(AppConnectionString parcConn, string idVehicle, string idGroup)
        {
            List<CVehicleGroup> listCVehicleGroup = null;
            try
            {
                if (!string.IsNullOrEmpty(idVehicle) && !string.IsNullOrEmpty(idGroup))
                {
                    Dictionary<string, object> whereParams = new Dictionary<string, object>();
                    whereParams.Add(CVehicleGroup.ID_FV_VehicleFullStr, idVehicle);
                    whereParams.Add("and (" + CVehicleGroup.ID_FG_GroupFullStr, idGroup);

                    listCVehicleGroup = CVehicleGroupDao.GetByParams<CVehicleGroup>(parcConn, null, null, whereParams, null, null);
                }
            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            return listCVehicleGroup;
        }

        /// <summary>
        /// Saves item by item through the find-or-create overload, unlike the single SaveList calls
        /// elsewhere. The result has one entry per input item in the same order, so one failure
        /// does not empty the result. Example: a new pair and an already stored pair give the new
        /// id and the existing id.
        /// </summary>
        public List<string> SaveListCVehicleGroup(AppConnectionString appConn, List<CVehicleGroup> listCVehicleGroup)
        {
            List<string> newIdsLst = new List<string>();
            string newId = string.Empty;

            if (listCVehicleGroup != null && listCVehicleGroup.Count > 0)
            {
                for (int i = 0; i < listCVehicleGroup.Count; i++)
                {
                    newId = SaveCVehicleGroupInDb(appConn, listCVehicleGroup[i]);
                    newIdsLst.Add(newId);
                }
            }
            return newIdsLst;
        }

        /// <summary>
        /// Inserts directly, skipping the duplicate-pair check that SaveCVehicleGroupInDb performs.
        /// </summary>
        public void InsertCVehicleGroupWithPkId(AppConnectionString appConn, CVehicleGroup cVehicleGroup)
        {
            CVehicleGroupDao.Insert<CVehicleGroup>(ref cVehicleGroup, appConn);
        }

        /// <summary>
        /// Returns false without a DAO call for a null or empty list.
        /// </summary>
        public bool DeleteListCVehicleGroup(AppConnectionString appConn, List<CVehicleGroup> listCVehicleGroup)
        {
            bool retour = false;

            if (listCVehicleGroup != null && listCVehicleGroup.Count > 0)
            {
                retour = CVehicleGroupDao.DeleteList(appConn, ref listCVehicleGroup);
            }
            return retour;
        }

        /// <summary>
        /// Deletes every link row for the vehicle. There is no empty check before calling the DAO.
        /// </summary>
        public bool DeleteCVehicleGroupsForVehicleIdInDb(AppConnectionString parcConn, string vehicleId)
        {
            return CVehicleGroupDao.DeleteAllByCriteria<CVehicleGroup>(parcConn, CVehicleGroup.ID_FV_VehicleFullStr, vehicleId);
        }

        /// <summary>
        /// Deletes every link row for the group. There is no empty check before calling the DAO.
        /// </summary>
        public bool DeleteCVehicleGroupsForGroupIdInDb(AppConnectionString parcConn, string groupId)
        {
            return CVehicleGroupDao.DeleteAllByCriteria<CVehicleGroup>(parcConn, CVehicleGroup.ID_FG_GroupFullStr, groupId);
        }
        #endregion

        #region FEnvironnement Process
        /// <summary>
        /// Passes the id through to the FEnvironnement DAO unchanged.
        /// </summary>
        public static FEnvironnement GetFEnvironnementById(AppConnectionString appConn, string idFEnvironnement)
        {
            return FEnvironnementDao.GetById<FEnvironnement>(appConn, idFEnvironnement);
        }

        public static List<FEnvironnement> GetAllFEnvironnementOfDb(AppConnectionString appConn)
        {
            return FEnvironnementDao.GetAll<FEnvironnement>(appConn).ToList();
        }

        /// <summary>
        /// Same all-or-nothing flow as the other SaveList wrappers.
        /// </summary>
        public static List<string> SaveListFEnvironnement(AppConnectionString appConn, List<FEnvironnement> listFEnvironnement)
        {
            List<string> newIdsLst = new List<string>();

            if (listFEnvironnement != null && listFEnvironnement.Count > 0)
            {
                if (FEnvironnementDao.SaveList<FEnvironnement>(appConn, ref listFEnvironnement))// + enregistre les Pk (PkId) data base generated
                {
                    newIdsLst = listFEnvironnement.Select(obj => obj.PkId).ToList();
                }
            }
            return newIdsLst;
        }

        public static void InsertFEnvironnementWithPkId(AppConnectionString appConn, FEnvironnement fEnvironnement)
        {
            FEnvironnementDao.Insert(ref fEnvironnement, appConn);
        }

        /// <summary>
        /// Returns false without a DAO call for a null or empty list.
        /// </summary>
        public static bool DeleteListFEnvironnement(AppConnectionString appConn, List<FEnvironnement> listFEnvironnement)
        {
            bool retour = false;

            if (listFEnvironnement != null && listFEnvironnement.Count > 0)
            {
                retour = FEnvironnementDao.DeleteList(appConn, ref listFEnvironnement);
            }
            return retour;
        }
        #endregion

        #region CFEnvironnementFLevel Process
        /// <summary>
        /// Returns an empty list, and runs no query, when idFEnvironnement is null or empty.
        /// </summary>
        public static List<CFEnvironnementFLevel> GetListCFEnvironnementFLevelByFEnvironnementId(AppConnectionString appConn, string idFEnvironnement)
        {
            List<CFEnvironnementFLevel> listCFEnvironnementFLevel = new List<CFEnvironnementFLevel>();

            if (!string.IsNullOrEmpty(idFEnvironnement))
            {
                listCFEnvironnementFLevel = CFEnvironnementFLevelDao.GetAllByCriteria<CFEnvironnementFLevel>(appConn, CFEnvironnementFLevel.ID_F_EnvironnementFullStr, idFEnvironnement);
            }
            return listCFEnvironnementFLevel;
        }

        /// <summary>
        /// Same all-or-nothing flow as the other SaveList wrappers.
        /// </summary>
        public static List<string> SaveListCFEnvironnementFLevel(AppConnectionString appConn, List<CFEnvironnementFLevel> listCFEnvironnementFLevel)
        {
            List<string> newIdsLst = new List<string>();

            if (listCFEnvironnementFLevel != null && listCFEnvironnementFLevel.Count > 0)
            {
                if (CFEnvironnementFLevelDao.SaveList<CFEnvironnementFLevel>(appConn, ref listCFEnvironnementFLevel))// + enregistre les Pk (PkId) data base generated
                {
                    newIdsLst = listCFEnvironnementFLevel.Select(obj => obj.PkId).ToList();
                }
            }
            return newIdsLst;
        }

        public static void InsertCFEnvironnementFLevelWithPkId(AppConnectionString appConn, CFEnvironnementFLevel cFEnvironnementFLevel)
        {
            CFEnvironnementFLevelDao.Insert<CFEnvironnementFLevel>(ref cFEnvironnementFLevel, appConn);
        }

        /// <summary>
        /// Returns false without a DAO call for a null or empty list.
        /// </summary>
        public static bool DeleteListCFEnvironnementFLevel(AppConnectionString appConn, List<CFEnvironnementFLevel> listCFEnvironnementFLevel)
        {
            bool retour = false;

            if (listCFEnvironnementFLevel != null && listCFEnvironnementFLevel.Count > 0)
            {
                retour = CFEnvironnementFLevelDao.DeleteList(appConn, ref listCFEnvironnementFLevel);
            }
            return retour;
        }

        /// <summary>
        /// Calls DeleteAll with no filter, so every environment-level row is removed, not only
        /// those of one environment.
        /// </summary>
        public static bool DeleteAllICFEnvironnementFLevelOfDb(AppConnectionString appConn)
        {
            bool retour = false;

            retour = CFEnvironnementFLevelDao.DeleteAll<CFEnvironnementFLevel>(appConn);

            return retour;
        }
        #endregion

        #region Specific
        /// <summary>
        /// Runs an Insert, not an update, and only when the row is non-null and carries a non-empty
        /// PkId. Otherwise it does nothing and reports nothing.
        /// </summary>
        public static void UpdateICFEnvironnementFLevelPkId(AppConnectionString appConn, CFEnvironnementFLevel cFEnvironnementFLevel)
        {
            if (cFEnvironnementFLevel != null && !String.IsNullOrEmpty(cFEnvironnementFLevel.PkId))
            {
                CFEnvironnementFLevelDao.Insert<CFEnvironnementFLevel>(ref cFEnvironnementFLevel, appConn);
            }
        }

        /// <summary>
        /// Selects every FLevel column and joins F_Level.PK_FL to the link row's level column, then
        /// filters on the link row's environment column, so the result is the levels attached to
        /// one environment. The empty list created first is always replaced by the query result,
        /// and the id is not checked for empty.
        /// </summary>
        public static List<FLevel> GetAllIFLevelByFEnvironnementId(AppConnectionString appConn, string idFEnvironnement)
        {
            List<FLevel> listFLevel = new List<FLevel>();

            List<String> propertiesList = new List<string>();
            propertiesList.AddRange(FLevel.AllPropertiesFullStr);

            Dictionary<string, string> listWithJoinPaires = new Dictionary<string, string>();
            listWithJoinPaires.Add("F_Level.PK_FL", " = " + CFEnvironnementFLevel.ID_F_LevelFullStr);

            Dictionary<string, object> whereParams = new Dictionary<string, object>();
            whereParams.Add(CFEnvironnementFLevel.ID_F_EnvironnementFullStr, idFEnvironnement);

            listFLevel = FLevelDao.GetWithJoin<FLevel>(appConn, propertiesList, listWithJoinPaires, whereParams, null, null, false).ToList();

            return listFLevel;
        }

        /// <summary>
        /// Returns a fresh List copy of every environment-level row.
        /// </summary>
        public static List<CFEnvironnementFLevel> GetAllCFEnvironnementFLevelOfDb(AppConnectionString appConn)
        {
            return CFEnvironnementFLevelDao.GetAll<CFEnvironnementFLevel>(appConn).ToList();
        }

        /// <summary>
        /// Follows the same steps as SaveListCFEnvironnementFLevel: all PkIds on success, otherwise
        /// an empty list.
        /// </summary>
        public static List<string> SaveListICFEnvironnementFLevelOfDb(AppConnectionString appConn, List<CFEnvironnementFLevel> listCFEnvironnementFLevel)
        {
            List<string> newIdsLst = new List<string>();

            if (listCFEnvironnementFLevel != null && listCFEnvironnementFLevel.Count > 0)
            {
                if (CFEnvironnementFLevelDao.SaveList<CFEnvironnementFLevel>(appConn, ref listCFEnvironnementFLevel))// + enregistre les Pk (PkId) data base generated
                {
                    newIdsLst = listCFEnvironnementFLevel.Select(obj => obj.PkId).ToList();
                }
            }
            return newIdsLst;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Only the static FLevel DAO field is reset, and because it is static this affects every
        /// instance and static caller. The next FLevelDao read builds and binds a new DAO, while
        /// the other DAOs stay as they are.
        /// </summary>
        public void Dispose()
        {
            _FLevelsDao = null;
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using SL_Business.Objects;
using SoltaRix.Objects;
using SL_DAL;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SL_Tools.Connection;
using System.Data.SqlClient;
using SL_Tools.Conversion;
using SL_Tools.Enums;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region Public Methods

        #region MaintenanceCause

        /// <summary>
        /// Process to get a list of IMaintenanceCause object of periods from DB.
        /// </summary>
        /// <param name="parcConn">Instance of database.</param>
        /// <param name="begin">Start datetime.</param>
        /// <param name="end">End datetime.</param>
        /// <returns>return null if any problem during request</returns>
        public List<RMaintenanceCause> GetAllMaintenanceCauseInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            #region Code

            var dic = new Dictionary<string, Object>();
            // A list value whose first item is " between " is read as a range, with begin and end
            // as the bounds.
            var periode = new List<Object>{" between ", begin, end };
            dic.Add(RMaintenanceCause.RequestDateFullStr, periode);

            // Rows are sorted by request date, oldest first.
            var orderbyLst = new List<string> { RMaintenanceCause.RequestDateFullStr + " asc" };

            return MaintenanceCauseDao.GetByParams<RMaintenanceCause>(parcConn, null, null, dic, null, orderbyLst);
            #endregion
        }


        /// <summary>
        /// Process to get a list of IMaintenanceCause object of periods for MaintenanceById from DB.
        /// </summary>
        /// <param name="parcConn">Instance of database.</param>
        /// <param name="idMaintenance">id Maintenance.</param>
        /// <param name="begin">Start datetime.</param>
        /// <param name="end">End datetime.</param>
        /// <returns>return null if any problem during request</returns>
        public List<RMaintenanceCause> GetAllMaintenanceCauseByMaintenanceIdInPeriodOfDb(AppConnectionString parcConn, string idMaintenance, DateTime begin, DateTime end)
        {
            #region Code

            var dic = new Dictionary<string, Object>();
            var periode = new List<Object> { " between ", begin, end };
            dic.Add(RMaintenanceCause.ID_MaintenanceFullStr, idMaintenance);
            // A key that starts with "and (" adds a further condition to the previous one. The
            // parenthesis in the key is left to the GetByParams criteria builder to close.
            dic.Add("and (" + RMaintenanceCause.RequestDateFullStr, periode);

            var orderbyLst = new List<string> { RMaintenanceCause.RequestDateFullStr + " asc" };

            return MaintenanceCauseDao.GetByParams<RMaintenanceCause>(parcConn, null, null, dic, null, orderbyLst);
            #endregion
        }

        public List<RMaintenanceCause> GetAllMaintenanceCauseByMaintenanceGroupIdInPeriodOfDb(AppConnectionString parcConn, string idMaintGroup, DateTime begin, DateTime end)
        {
            #region Code

            var dic = new Dictionary<string, Object>();
            var periode = new List<Object> { " between ", begin, end };
            dic.Add(RMaintenanceCause.ID_MaintenanceGroupFullStr, idMaintGroup);
            dic.Add("and (" + RMaintenanceCause.RequestDateFullStr, periode);

            var orderbyLst = new List<string> { RMaintenanceCause.RequestDateFullStr + " asc" };

            return MaintenanceCauseDao.GetByParams<RMaintenanceCause>(parcConn, null, null, dic, null, orderbyLst);
            #endregion
        }

        public List<RMaintenanceCause> GetAllMaintenanceCauseByMaintenanceIdListOfDb(AppConnectionString parcConn, List<string> idMaintenance)
        {
            #region Code

            List<RMaintenanceCause> maintenanceCauseLst = null;

            // When the list is null or empty, no query is run and null is returned. Callers cannot
            // tell this apart from a failed request.
            if (idMaintenance != null && idMaintenance.Count > 0)
            {
                var dic = new Dictionary<string, Object>();
                var strBlr = new StringBuilder();
                // The key " where " tells GetByParams to take this whole string as a raw clause.
                // It is not treated as a column name with a value to compare against.
                strBlr.Append(" where " + RMaintenanceCause.ID_MaintenanceFullStr + " in ( ");
                string separateur = string.Empty;
                foreach (string id in idMaintenance)
                {
                    strBlr.Append(separateur);
                    strBlr.Append("'");
                    // Each id becomes a quoted SQL literal with single quotes doubled, so an id
                    // such as O'Neil becomes 'O''Neil'. A null id becomes '' and matches only an
                    // empty key.
                    strBlr.Append((id ?? string.Empty).Replace("'", "''"));
                    strBlr.Append("'");

                    // The separator is empty only before the first id, so the ids come out as
                    // 'a','b','c' with no leading comma.
                    if (string.IsNullOrEmpty(separateur))
                        separateur = ",";
                }

                // The closing token "_)_" is kept exactly as written, because the GetByParams
                // criteria builder receives it with the rest of the " where " clause. The same
                // closing token is used by every id-list query in this class.
                strBlr.Append("_)_");
                dic.Add(" where ", strBlr.ToString());

                var orderbyLst = new List<string> { RMaintenanceCause.RequestDateFullStr + " asc" };

                maintenanceCauseLst = MaintenanceCauseDao.GetByParams<RMaintenanceCause>(parcConn, null, null, dic, null, orderbyLst);
            }
            
            return maintenanceCauseLst;
            #endregion
        }

        public List<RMaintenanceCause> GetAllMaintenanceCauseByMaintenanceGroupIdListOfDb(AppConnectionString parcConn, List<string> idMaintGrp)
        {
            #region Code

            List<RMaintenanceCause> maintenanceCauseLst = null;

            // Uses the same raw IN clause building as the list query above, but on the maintenance
            // group column. A null or empty list returns null.
            if (idMaintGrp != null && idMaintGrp.Count > 0)
            {
                var dic = new Dictionary<string, Object>();
                var strBlr = new StringBuilder();
                strBlr.Append(" where " + RMaintenanceCause.ID_MaintenanceGroupFullStr + " in ( ");
                string separateur = string.Empty;
                foreach (string id in idMaintGrp)
                {
                    strBlr.Append(separateur);
                    strBlr.Append("'");
                    strBlr.Append((id ?? string.Empty).Replace("'", "''"));
                    strBlr.Append("'");

                    if (string.IsNullOrEmpty(separateur))
                        separateur = ",";
                }

                strBlr.Append("_)_");
                dic.Add(" where ", strBlr.ToString());

                var orderbyLst = new List<string> { RMaintenanceCause.RequestDateFullStr + " asc" };

                maintenanceCauseLst = MaintenanceCauseDao.GetByParams<RMaintenanceCause>(parcConn, null, null, dic, null, orderbyLst);
            }

            return maintenanceCauseLst;
            #endregion
        }
        /// <summary>
        /// Process to get a list of RMaintenanceCause objects by their Ids from DB.
        /// </summary>
        /// <param name="parcConn">Instance of database.</param>
        /// <param name="idMaintenanceCause">Ids of maintenance causes.</param>
        /// <returns>null if any problem during request.</returns>
        public List<RMaintenanceCause> GetMaintenanceCauseByIdListInDB(AppConnectionString parcConn, List<string> idMaintenanceCause)
        {
            #region Code

            List<RMaintenanceCause> maintenanceCauseLst = null;

            // Uses the same IN clause pattern on the PK_RMC column. A null or empty list returns
            // null without a query.
            if (idMaintenanceCause != null && idMaintenanceCause.Count > 0)
            {
                var dic = new Dictionary<string, Object>();
                var strBlr = new StringBuilder();
                strBlr.Append(" where R_MaintenanceCause.PK_RMC in ( ");
                string separateur = string.Empty;
                foreach (string id in idMaintenanceCause)
                {
                    strBlr.Append(separateur);
                    strBlr.Append("'");
                    strBlr.Append((id ?? string.Empty).Replace("'", "''"));
                    strBlr.Append("'");

                    if (string.IsNullOrEmpty(separateur))
                        separateur = ",";
                }

                strBlr.Append("_)_");
                dic.Add(" where ", strBlr.ToString());

                var orderbyLst = new List<string> { RMaintenanceCause.RequestDateFullStr + " asc" };

                maintenanceCauseLst = MaintenanceCauseDao.GetByParams<RMaintenanceCause>(parcConn, null, null, dic, null, orderbyLst);
            }

            return maintenanceCauseLst;
            #endregion
        }
        /// <summary>
        /// Process to get a RMaintenanceCause object of maintenance cause by his Id from DB.
        /// </summary>
        /// <param name="parcConn">Instance of database.</param>
        /// <param name="idMaintenanceCause">Id of maintenance cause.</param>
        /// <returns>null if any problem during request.</returns>
        public RMaintenanceCause GetMaintenanceCauseOfMaterialByIdInDB(AppConnectionString parcConn, string idMaintenanceCause)
        {
            #region Code

            return MaintenanceCauseDao.GetById<RMaintenanceCause>(parcConn, idMaintenanceCause);

            #endregion
        }
        /// <summary>
        /// Process to save IMaintenanceCause in DB.
        /// </summary>
        /// <param name="parcConn">Instance of the database.</param>
        /// <param name="maintenanceCause">IMaintenanceCause object to saved.</param>
        /// <returns>Empty string if any problem during the request, otherwise the saved id.</returns>
        public string SaveMaintenanceCauseInDB(AppConnectionString parcConn, IRMaintenanceCause maintenanceCause)
        {
            #region Code

            string result = string.Empty;
            var isSaved = false;

            // When conversion gives null, nothing is saved and an empty string is returned.
            RMaintenanceCause maintenanceCauseOut = ObjectConverter.GetOutObjectFromInObject<RMaintenanceCause, IRMaintenanceCause>(maintenanceCause);

            if (maintenanceCauseOut != null)
            {
                // Save takes the object by ref, so PkId is read after the call. This is how a
                // newly generated id comes back to the caller.
                isSaved = MaintenanceCauseDao.Save(ref maintenanceCauseOut, parcConn);
                if (isSaved)
                    result = maintenanceCauseOut.PkId;
            }

            return result;

            #endregion
        }

        /// <summary>
        /// Process to save a list of IMaintenanceCause in DB.
        /// </summary>
        /// <param name="parcConn">Instance of the database.</param>
        /// <param name="maintenanceCauseLst">IMaintenanceCause objects to saved.</param>
        /// <returns>Empty list if any problem during the request, otherwise the saved ids.</returns>
        public List<string> SaveMaintenanceCauseListInDb(AppConnectionString parcConn, List<IRMaintenanceCause> maintenanceCauseLst)
        {
            #region Code

            List<string> result = new List<string>();

            var maintenanceCauseOut = ObjectConverter.GetListObjectsOutListFromInList<RMaintenanceCause, IRMaintenanceCause>(maintenanceCauseLst);

            if (maintenanceCauseOut != null)
            {
                // The ids are read only when the whole SaveList call reports success. Otherwise
                // the result is an empty list.
                if (MaintenanceCauseDao.SaveList(parcConn, ref maintenanceCauseOut))
                    result = (from mc in maintenanceCauseOut select mc.PkId).ToList();
            }

            return result;

            #endregion
        }

        /// <summary>
        /// Process to delete maintenanceCause in db.
        /// </summary>
        /// <param name="parcConn">Instance of database.</param>
        /// <param name="idMaintenanceCause">Id of maintenance cause to deleted.</param>
        /// <returns>False if any problem during the request.</returns>
        public bool DeleteMaintenanceCauseInDb(AppConnectionString parcConn, string idMaintenanceCause)
        {
            #region Code

            bool isDeleted = false;

            // A null or empty id returns false and no delete is run.
            if (!string.IsNullOrEmpty(idMaintenanceCause))
                isDeleted = MaintenanceCauseDao.DeleteAllByCriteria<RMaintenanceCause>(parcConn, "R_MaintenanceCause.PK_RMC", idMaintenanceCause);

            return isDeleted;

            #endregion
        }

        /// <summary>
        /// Process to delete IMaintenanceCause in db.
        /// </summary>
        /// <param name="parcConn">Instance of database.</param>
        /// <param name="idMaintenanceCauseLst">I maintenance causes to deleted.</param>
        /// <returns>False if any problem during the request.</returns>
        public bool DeleteMaintenanceCauseListInDb(AppConnectionString parcConn, List<IRMaintenanceCause> idMaintenanceCauseLst)
        {
            #region Code

            bool isDeleted = false;

            var maintenanceCauses = ObjectConverter.GetListObjectsOutListFromInList<RMaintenanceCause, IRMaintenanceCause>(idMaintenanceCauseLst);

            // A null or empty converted list returns false and nothing is deleted.
            if (maintenanceCauses != null && maintenanceCauses.Count > 0)
                isDeleted = MaintenanceCauseDao.DeleteList(parcConn, ref maintenanceCauses);

            return isDeleted;

            #endregion
        }

        #endregion

        #region MechanicianPlanning

        /// <summary>
        /// Process to get a list of mechanician planning object from DB.
        /// </summary>
        /// <param name="appConn">Instance of db.</param>
        /// <returns>null if any problem during the request.</returns>
        public List<MechanicianPlanning> GetAllMechanicianPlanningOfDb(AppConnectionString appConn)
        {
            #region Code

            // The ToList call on the DAO result would throw if GetAll returned null.
            return MechanicianPlanningDao.GetAll<MechanicianPlanning>(appConn).ToList();

            #endregion
        }

        /// <summary>
        /// Process to get a list of mechanician planning object from DB from a period.
        /// </summary>
        /// <param name="appConn">Instance of db.</param>
        /// <param name="begin">Start of research.</param>
        /// <param name="end">End of research.</param>
        /// <returns>null if any problem during the request.</returns>
        public List<MechanicianPlanning> GetAllMechanicianPlanningInPeriodOfDb(AppConnectionString appConn, DateTime begin, DateTime end)
        {
            #region Code

            var dic = new Dictionary<string, Object>();
            // Both conditions test DateBegin. A planning that begins before begin is excluded even
            // if it is still running during the period.
            dic.Add(MechanicianPlanning.DateBeginFullStr + " <= ", end);
            dic.Add("and (" + MechanicianPlanning.DateBeginFullStr + " >= ", begin);

            return MechanicianPlanningDao.GetByParams<MechanicianPlanning>(appConn, null, null, dic, null, null);

            #endregion
        }

        /// <summary>
        /// Process to get a list of mechanician planning object from DB for a maintenance.
        /// </summary>
        /// <param name="appConn">Instance of db.</param>
        /// <param name="idMaintenance">Id of maintenance.</param>
        /// <returns>null if any problem during the request.</returns>
        public List<MechanicianPlanning> GetAllMechanicianPlanningByMaintenance(AppConnectionString appConn, string idMaintenance)
        {
            #region Code

            var dic = new Dictionary<string, Object>();
            dic.Add(MechanicianPlanning.ID_MaintenanceFullStr, idMaintenance);

            return MechanicianPlanningDao.GetByParams<MechanicianPlanning>(appConn, null, null, dic, null, null);

            #endregion
        }

        /// <summary>
        /// Process to get a list of mechanician planning object from DB from a list of maintenance.
        /// </summary>
        /// <param name="parcConn">Instance of database.</param>
        /// <param name="listIMaintenance">Maintenance list.</param>
        /// <returns>null if any problem during the request.</returns>
        public static List<MechanicianPlanning> GetAllMechanicianPlanningByListMaintenance(AppConnectionString parcConn, List<IMaintenance> listIMaintenance)
        {
            #region Code

            List<MechanicianPlanning> mechanicianPlannings = null;

            // The IN clause is built from each maintenance's PkId. A null list or an empty list
            // returns null. A null element in the list would throw when its PkId is read.
            if (listIMaintenance != null && listIMaintenance.Count > 0)
            {
                var dic = new Dictionary<string, Object>();
                var strBlr = new StringBuilder();
                strBlr.Append(" where " + MechanicianPlanning.ID_MaintenanceFullStr + " in ( ");
                string separateur = string.Empty;
                foreach (IMaintenance iMaintenance in listIMaintenance)
                {
                    strBlr.Append(separateur);
                    strBlr.Append("'");
                    strBlr.Append((iMaintenance.PkId ?? string.Empty).Replace("'", "''"));
                    strBlr.Append("'");

                    if (string.IsNullOrEmpty(separateur))
                        separateur = ",";
                }

                strBlr.Append("_)_");
                dic.Add(" where ", strBlr.ToString());

                var orderbyLst = new List<string> { MechanicianPlanning.DateBeginFullStr + " asc" };

                mechanicianPlannings = MechanicianPlanningDao.GetByParams<MechanicianPlanning>(parcConn, null, null, dic, null, orderbyLst);
            }

            return mechanicianPlannings;

            #endregion
        }

        /// <summary>
        /// Process to get a list of mechanician planning object from DB from a list of maintenance ids.
        /// </summary>
        /// <param name="parcConn">Instance of database.</param>
        /// <param name="listIMaintenanceId">Maintenance id list.</param>
        /// <returns>null if any problem during the request.</returns>
        public static List<MechanicianPlanning> GetAllMechanicianPlanningByListMaintenanceId(AppConnectionString parcConn, List<string> listIMaintenanceId)
        {
            #region Code

            List<MechanicianPlanning> mechanicianPlannings = null;

            // Uses the same IN clause pattern on maintenance ids, ordered by begin date. A null or
            // empty list returns null.
            if (listIMaintenanceId != null && listIMaintenanceId.Count > 0)
            {
                var dic = new Dictionary<string, Object>();
                var strBlr = new StringBuilder();
                strBlr.Append(" where " + MechanicianPlanning.ID_MaintenanceFullStr + " in ( ");
                string separateur = string.Empty;
                foreach (string id in listIMaintenanceId)
                {
                    strBlr.Append(separateur);
                    strBlr.Append("'");
                    strBlr.Append((id ?? string.Empty).Replace("'", "''"));
                    strBlr.Append("'");

                    if (string.IsNullOrEmpty(separateur))
                        separateur = ",";
                }

                strBlr.Append("_)_");
                dic.Add(" where ", strBlr.ToString());

                var orderbyLst = new List<string> { MechanicianPlanning.DateBeginFullStr + " asc" };

                mechanicianPlannings = MechanicianPlanningDao.GetByParams<MechanicianPlanning>(parcConn, null, null, dic, null, orderbyLst);
            }

            return mechanicianPlannings;

            #endregion
        }

        /// <summary>
        /// Process to get a list of mechanician planning object from DB for a mechanician.
        /// </summary>
        /// <param name="appConn">Instance of db.</param>
        /// <param name="begin">Start of research.</param>
        /// <param name="end">End of research.</param>
        /// <param name="mechanicianId">Mechanician Id.</param>
        /// <returns>null if any problem during the request.</returns>
        public List<MechanicianPlanning> GetAllMechanicianPlanningByMechanicianInPeriodOfDb(AppConnectionString appConn, DateTime begin, DateTime end, string mechanicianId)
        {
            #region Code

            var dicCriteria = new Dictionary<string, Object>();
            dicCriteria.Add(MechanicianPlanning.ID_MechanicianFullStr, mechanicianId);
            // Bounds are inclusive at both ends. Only plannings whose begin date falls inside
            // [begin, end] for this mechanician are returned.
            dicCriteria.Add("and (" + MechanicianPlanning.DateBeginFullStr + " >= ", begin);
            dicCriteria.Add("and (" + MechanicianPlanning.DateBeginFullStr + " <= ", end);

            return MechanicianPlanningDao.GetByParams<MechanicianPlanning>(appConn, null, null, dicCriteria, null, null);

            #endregion
        }

        /// <summary>
        /// Process to get a list of mechanician planning object from DB for a mechanician.
        /// </summary>
        /// <param name="appConn">Instance of db.</param>
        /// <param name="idMechanician">Id of mechanician.</param>
        /// <returns>null if any problem during the request.</returns>
        public List<MechanicianPlanning> GetAllMechanicianPlanningByMechanicianId(AppConnectionString appConn, string idMechanician)
        {
            #region Code

            var dicCriteria = new Dictionary<string, Object>();
            dicCriteria.Add(MechanicianPlanning.ID_MechanicianFullStr, idMechanician);

            return MechanicianPlanningDao.GetByParams<MechanicianPlanning>(appConn, null, null, dicCriteria, null, null);

            #endregion
        }


        /// <summary>
        /// Process to save mechanician planning in DB.
        /// </summary>
        /// <param name="parcConn">Instance of the database.</param>
        /// <param name="mechanicianPlanning">MechanicianPlanning object to saved.</param>
        /// <returns>Empty string if any problem during the request, otherwise the saved id.</returns>
        public string SaveMechanicianPlanningInDb(AppConnectionString parcConn, IMechanicianPlanning mechanicianPlanning)
        {
            #region Code

            var result = string.Empty;

            var mecPlanOut = ObjectConverter.GetOutObjectFromInObject<MechanicianPlanning, IMechanicianPlanning>(mechanicianPlanning);
            
            if (mecPlanOut != null)
            {
                if (MechanicianPlanningDao.Save(ref mecPlanOut, parcConn))
                    result = mecPlanOut.PkId;
            }

            return result;

            #endregion
        }

        /// <summary>
        /// Process to save mechanician planning in DB.
        /// </summary>
        /// <param name="parcConn">Instance of the database.</param>
        /// <param name="listIMechanicianPlanning">MechanicianPlanning objects to saved.</param>
        /// <returns>Empty list if any problem during the request, otherwise the saved ids.</returns>
        public List<string> SaveMechanicianPlanningListInDb(AppConnectionString parcConn, List<IMechanicianPlanning> listIMechanicianPlanning)
        {
            #region Code

            var result = new List<string>();

            var mecPlanningsOut = ObjectConverter.GetListObjectsOutListFromInList<MechanicianPlanning, IMechanicianPlanning>(listIMechanicianPlanning);

            if (mecPlanningsOut != null)
            {
                // This passes the converted concrete list to the overload below, which saves it
                // and returns the ids.
                result = SaveMechanicianPlanningListInDb(parcConn, mecPlanningsOut);
            }

            return result;

            #endregion
        }


        /// <summary>
        /// Process to save mechanician planning in DB.
        /// </summary>
        /// <param name="parcConn">Instance of the database.</param>
        /// <param name="listMechanicianPlanningSavedLst">MechanicianPlanning object to saved.</param>
        /// <returns>Empty list if any problem during the request, otherwise the saved ids.</returns>
        public List<string> SaveMechanicianPlanningListInDb(AppConnectionString parcConn, List<MechanicianPlanning> listMechanicianPlanningSavedLst)
        {
            #region Code

            var result = new List<string>();

            if (listMechanicianPlanningSavedLst != null)
            {
                // The list is saved in one call. Its PkIds are collected only when the call
                // succeeds, and an empty list is returned on failure.
                if (MechanicianPlanningDao.SaveList<MechanicianPlanning>(parcConn, ref listMechanicianPlanningSavedLst))
                    result = listMechanicianPlanningSavedLst.Select(obj => obj.PkId).ToList();
            }

            return result;

            #endregion
        }

        /// <summary>
        /// Process to delete mechanician planning in db.
        /// </summary>
        /// <param name="parcConn">Instance of database.</param>
        /// <param name="idMechanicianPlanning">Id of mechanician planning to deleted.</param>
        /// <returns>False if any problem during the request.</returns>
        public bool DeleteMechanicianPlanningInDb(AppConnectionString parcConn, string idMechanicianPlanning)
        {
            #region Code

            var isDeleted = false;

            // A null or empty id returns false without reaching the DAO.
            if (!string.IsNullOrEmpty(idMechanicianPlanning))
                isDeleted = MechanicianPlanningDao.DeleteAllByCriteria<MechanicianPlanning>(
                    parcConn, "R_MechanicianPlanning.PK_MP", idMechanicianPlanning);

            return isDeleted;

            #endregion
        }

        /// <summary>
        /// Process to delete IMechanicianPlanning in db.
        /// </summary>
        /// <param name="parcConn">Instance of database.</param>
        /// <param name="listIMechanicianPlanning">I mechanician plannings to deleted.</param>
        /// <returns>False if any problem during the request.</returns>
        public bool DeleteMechanicianPlanningListInDb(AppConnectionString parcConn, List<IMechanicianPlanning> listIMechanicianPlanning)
        {
            #region Code

            var isDeleted = false;

            var mechanicianPlannings = ObjectConverter.GetListObjectsOutListFromInList<MechanicianPlanning, IMechanicianPlanning>(listIMechanicianPlanning);

            // An empty converted list returns false without calling DeleteList.
            if (mechanicianPlannings != null && mechanicianPlannings.Count > 0)
                isDeleted = MechanicianPlanningDao.DeleteList(parcConn, ref mechanicianPlannings);

            return isDeleted;

            #endregion
        }

        #endregion

        #region PUnavailabilitys

        /// <summary>
        /// Process to get a list of PUnavialability object from DB.
        /// </summary>
        /// <param name="appConn">Instance of db.</param>
        /// <returns>null if any problem during the request.</returns>
        public List<PUnavailability> GetAllPUnavailabilityOfDb(AppConnectionString appConn)
        {
            #region Code

            // The second argument is passed as false to the DAO's GetAll.
            return PUnavailabilityDao.GetAll<PUnavailability>(appConn, false);

            #endregion
        }

        public PUnavailability GetPUnavailabilityById(AppConnectionString appConn, string idPUnavailability)
        {
            #region Code

            PUnavailability pUnavailability = null;

            // A null or empty id returns null without a query.
            if (!string.IsNullOrEmpty(idPUnavailability))
                pUnavailability = PUnavailabilityDao.GetById<PUnavailability>(appConn, idPUnavailability);

            return pUnavailability;

            #endregion
        }

        /// <summary>
        /// Process to save unavailability in Db.
        /// </summary>
        /// <param name="parcConn">Instance of connection.</param>
        /// <param name="iPUnavailability">Instance of object to saved.</param>
        /// <returns>Empty string if any problem during the process, otherwise the saved id.</returns>
        public string SaveIPUnavailabilityInDb(AppConnectionString parcConn, IPUnavailability iPUnavailability)
        {
            #region Code

            var result = string.Empty;
            var isSaved = false;

            var pu = ObjectConverter.GetOutObjectFromInObject<PUnavailability, IPUnavailability>(iPUnavailability);

            if (pu != null)
            {
                // Save takes the object by ref, so the saved PkId is read from pu afterwards.
                isSaved = PUnavailabilityDao.Save(ref pu, parcConn);
                if (isSaved)
                    result = pu.PkId;
            }

            return result;

            #endregion
        }

        /// <summary>
        /// Process to save unavailability in Db.
        /// </summary>
        /// <param name="parcConn">Instance of connection.</param>
        /// <param name="listIPUnavailability">Instances of objects to saved.</param>
        /// <returns>Empty list if any problem during the process, otherwise the saved ids.</returns>
        public List<string> SaveIPUnavailabilityListInDb(AppConnectionString parcConn, List<IPUnavailability> listIPUnavailability)
        {
            #region Code

            var result = new List<string>();

            var pus = ObjectConverter.GetListObjectsOutListFromInList<PUnavailability, IPUnavailability>(listIPUnavailability);

            if (pus != null)
            {
                // The ids are returned only when the whole list is saved. Otherwise the result is
                // an empty list.
                if (PUnavailabilityDao.SaveList(parcConn, ref pus))
                    result = (from pu in pus select pu.PkId).ToList();
            }

            return result;

            #endregion
        }

        /// <summary>
        /// Process to delete IUnavailability in db.
        /// </summary>
        /// <param name="parcConn">Instance of database.</param>
        /// <param name="listIPUnavailability">I unavailabilitys to deleted.</param>
        /// <returns>False if any problem during the request.</returns>
        public bool DeleteIPUnavailabilityListInDb(AppConnectionString parcConn, List<IPUnavailability> listIPUnavailability)
        {
            #region Code

            bool isDeleted = false;

            var pus = ObjectConverter.GetListObjectsOutListFromInList<PUnavailability, IPUnavailability>(listIPUnavailability);

            // Unlike the other list deletes in this class, an empty converted list is still passed
            // on to DeleteList.
            if (pus != null)
                isDeleted = PUnavailabilityDao.DeleteList(parcConn, ref pus);

            return isDeleted;

            #endregion
        }

        #endregion

        #region Get Data Calendar

        /// <summary>
        /// Builds the list of days that have events for the given data types. Each integer in
        /// dataTypesLst must be a value of EParcDataCalendarType. The result is never null.
        /// </summary>
        public List<DateTime> GetAllDataDatesForCalendarOfDb(AppConnectionString parcConn, List<int> dataTypesLst)
        {
            #region Code

            var result = new List<DateTime>();

            if (dataTypesLst != null && dataTypesLst.Count > 0)
            {
                // The variable is declared outside the loop, so it keeps the previous list until a
                // case sets it again. Every defined enum value needs its own case, or the default
                // branch would add the last source's dates a second time.
                List<DateTime> lstdates = null;
                foreach (var dataType in dataTypesLst)
                {
                    // Integers that are not defined in EParcDataCalendarType are skipped without
                    // error. An empty or null list of types gives an empty result, not null.
                    if (Enum.IsDefined(typeof(EParcDataCalendarType), dataType))
                    {
                        switch ((EParcDataCalendarType)dataType)
                        {
                            case EParcDataCalendarType.Alerts:
                                lstdates = GetAllDataDatesForCalendarOfAlertsOfDb(parcConn);
                                break;
                            case EParcDataCalendarType.Maintenances:
                                lstdates = GetAllDataDatesForCalendarOfMaintenancesOfDb(parcConn);
                                break;
                            case EParcDataCalendarType.Sinisters:
                                lstdates = GetAllDataDatesForCalendarOfSinistersOfDb(parcConn);
                                break;
                            case EParcDataCalendarType.Immobilizations:
                                lstdates = GetAllDataDatesForCalendarOfImmobilizationsOfDb(parcConn);
                                break;
                            default:
                                break;
                        }
                        if (lstdates != null && lstdates.Count > 0)
                            result.AddRange(lstdates);
                    }
                }

                // Two or more sources can return the same day, and a source can repeat one.
                // Distinct keeps a single entry per DateTime value. It compares full values, so
                // two times on the same day stay separate entries.
                result = result.Distinct().ToList();
            }

            return result;

            #endregion
        }

        /// <summary>
        /// Process to get a list of dates for immobilizations in db.
        /// </summary>
        /// <param name="parcConn">Instance of database.</param>
        /// <returns>Empty list if nothing is found.</returns>
        private List<DateTime> GetAllDataDatesForCalendarOfImmobilizationsOfDb(AppConnectionString parcConn)
        {
            #region Code

            var result = new List<DateTime>();

            // DISTINCT on the begin column makes the database return each begin date once, so the
            // list holds no duplicate dates from this source.
            var lstProprities = new List<string> { "DISTINCT " + RImmobilization.BeginImmobilizationFullStr };

            var dic = new Dictionary<string, Object>();
            // This filter drops rows whose begin date is NULL, so every returned item has a begin
            // date to put on the calendar.
            dic.Add(RImmobilization.BeginImmobilizationFullStr + " <> ", DBNull.Value);

            // The cutoff is December 31 of the current year, moved back eleven years. For example,
            // when DateTime.Now falls in 2024, it is 31/12/2013, and only immobilizations that
            // begin strictly after that date are returned. The "FiveYear" in the variable name
            // does not match this range. Changing AddYears changes how far back the calendar can
            // mark days.
            DateTime dtFiveYearCalendar = new DateTime(DateTime.Now.Year, 12, 31);
            dtFiveYearCalendar = dtFiveYearCalendar.AddYears(-11);
            dic.Add("and (" + RImmobilization.BeginImmobilizationFullStr + " > ", dtFiveYearCalendar);
            
            var dem = ImmobilizationDao.GetByParams<RImmobilization>(parcConn,
                lstProprities,
                true,
                null,
                dic,
                null,
                null,
                true);

            if (dem != null && dem.Count > 0)
            {
                // Only the begin date of each immobilization is kept. Days after the first day of
                // an immobilization are not marked on the calendar.
                result = dem.Select(sin => sin.BeginImmobilization).ToList();
            }

            return result;

            #endregion
        }

        #endregion

        #endregion
    }
}

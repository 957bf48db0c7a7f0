/*
 * Reads, filters, saves and deletes BolidEvent rows and their PBolidEvent parent records through
 * two FkBusinessObjectDao instances. Both DAOs are created on first use and kept in static fields,
 * so every instance of the class shares them. Simple lookups go through GetAll, GetById or
 * GetAllByCriteria, while the period and list queries build a where dictionary or a raw SQL where
 * string for GetByParams. AffectInOutPersonActivityForPeriodT_BolidEvent chains these: it loads
 * one person's events for whole days through the list query, sets their enterprise id, then writes
 * them back through SaveBolidEventListInDb.
 */
namespace BriveVan.Processes
{
    using SoltaRix.Objects;
    using SL_DAL;
    using SL_Tools;
    using SL_Tools.Connection;
    using SL_Tools.Enums;
    using SL_ToolsSLV.Constants;
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;

    public class BolidProcesses : IDisposable
    {
        #region Lazy fields

        /// <summary>
        /// Static, so the DAO built by the first instance is reused by all later instances; it
        /// stays null until BolidEventDao is first read.
        /// </summary>
        private static FkBusinessObjectDao _bolidEventDao = null;
        private static FkBusinessObjectDao _pBolidEventDao = null;

        #endregion

        #region Properties

        public static FkBusinessObjectDao BolidEventDao
        {
            get
            {
                if (_bolidEventDao == null)
                {
                    // The DAO is bound to BolidEvent before it is stored and returned, so callers
                    // never get an uninitialised instance.
                    _bolidEventDao = new FkBusinessObjectDao();
                    _bolidEventDao.InitFkBusinessObjectDao<BolidEvent>();
                }
                return _bolidEventDao;
            }
        }

        public static FkBusinessObjectDao PBolidEventDao
        {
            get
            {
                if (_pBolidEventDao == null)
                {
                    _pBolidEventDao = new FkBusinessObjectDao();
                    _pBolidEventDao.InitFkBusinessObjectDao<PBolidEvent>();
                }
                return _pBolidEventDao;
            }
        }

        #endregion

        public BolidProcesses()
        {
            InitBolidProcesses();
        }

        public void InitBolidProcesses()
        {
        }

        public List<BolidEvent> GetAllBolidEventOfDb(AppConnectionString appConn)
        {
            // The DAO returns rows unsorted and the sort by DateEvent happens in memory after the
            // full table has been loaded.
            return BolidEventDao.GetAll<BolidEvent>(appConn).OrderBy(be => be.DateEvent).ToList();
        }

        public List<BolidEvent> GetAllBolidEventWithDateEventInPeriodOfDb(AppConnectionString appConn, DateTime begin, DateTime end)
        {
            Dictionary<string, object> dicWhere = new Dictionary<string, object>();
            // The list holds the operator text followed by the two bounds, so BETWEEN keeps events
            // dated exactly at begin or at end.
            List<object> valuesWhere = new List<object>() { " between ", begin, end};
            dicWhere.Add(BolidEvent.DateEventFullStr, valuesWhere);
            List<string> orderBy = new List<string>() { BolidEvent.DateEventFullStr + " asc" };

            return BolidEventDao.GetByParams<BolidEvent>(appConn, null, null, dicWhere, null, orderBy);
        }

        /// <summary>
        /// Same query shape as the DateEvent version, but both the filter and the ascending sort
        /// use DateTreatment.
        /// </summary>
        public List<BolidEvent> GetAllBolidEventWithDateTreatmentInPeriodOfDb(AppConnectionString appConn, DateTime begin, DateTime end)
        {
            Dictionary<string, object> dicWhere = new Dictionary<string, object>();
            List<object> valuesWhere = new List<object>() { " between ", begin, end };
            dicWhere.Add(BolidEvent.DateTreatmentFullStr, valuesWhere);
            List<string> orderBy = new List<string>() { BolidEvent.DateTreatmentFullStr + " asc" };

            return BolidEventDao.GetByParams<BolidEvent>(appConn, null, null, dicWhere, null, orderBy);
        }

        public BolidEvent GetBolidEventById(AppConnectionString appCon, string idBolidEvent)
        {
            return BolidEventDao.GetById<BolidEvent>(appCon, idBolidEvent);
        }

        /// <summary>
        /// Returns true when at least one row matches the event date, the PBolidEvent id and the
        /// person id together.
        /// </summary>
        public bool IsBolidEventExist(AppConnectionString appConn, DateTime dtEvent, string personId, string pBolidEventId)
        {
            bool result = false;
            List<BolidEvent> listObj = null;

            // Only the primary key column is selected, because the method needs to know whether a
            // row exists, not what it contains.
            List<string> select = new List<string>() { "T_BolidEvent.PK_TBE" };
            Dictionary<string, object> dicWhere = new Dictionary<string, object>();
            dicWhere.Add(BolidEvent.DateEventFullStr, dtEvent);
            // The second and third keys carry an "and (" prefix before the column name, so the
            // connector text is part of the key handed to GetByParams.
            dicWhere.Add("and (" + BolidEvent.ID_P_BolidEventFullStr, pBolidEventId);
            dicWhere.Add("and (" + BolidEvent.ID_PersonFullStr, personId);

            listObj = BolidEventDao.GetByParams<BolidEvent>(appConn, select, null, dicWhere, null, null);
            if (listObj != null && listObj.Count > 0)
            {
                result = true;
            }
            return result;
        }

        public List<BolidEvent> GetAllBolidEventByID_P_BolidEvent(AppConnectionString appConn, string iD_P_PBolidEvent)
        {
            return BolidEventDao.GetAllByCriteria<BolidEvent>(appConn, BolidEvent.ID_P_BolidEventFullStr, iD_P_PBolidEvent);
        }

        public List<BolidEvent> GetAllBolidEventByID_Person(AppConnectionString appConn, string iD_Person)
        {
            return BolidEventDao.GetAllByCriteria<BolidEvent>(appConn, BolidEvent.ID_PersonFullStr, iD_Person);
        }

        /// <summary>
        /// Returns null, not an empty list, when the id list is null or empty, and no query runs in
        /// that case.
        /// </summary>
        public List<BolidEvent> GetAllBolidEventByID_PersonListInPeriodOfDb(AppConnectionString appConn, List<string> listID_Person, DateTime begin, DateTime end)
        {
            List<BolidEvent> result = null;
            if (listID_Person != null && listID_Person.Count > 0)
            {
                Dictionary<string, object> dicWhere = new Dictionary<string, object>();
                StringBuilder sbWhere = new StringBuilder();
                // The whole condition is built as one SQL string, with the "_(_" and "_)_" markers
                // written as they stand around the id list and the date range.
                sbWhere.Append(" where _(_" + BolidEvent.ID_PersonFullStr + " in ( ");
                string separator = string.Empty;
                foreach (string personId in listID_Person)
                {
                    sbWhere.Append(separator);
                    sbWhere.Append("'");
                    // Single quotes are doubled, so an id O'Neil becomes 'O''Neil'; a null id
                    // becomes ''.
                    sbWhere.Append((personId ?? string.Empty).Replace("'", "''"));
                    sbWhere.Append("'");
                    // The first id is written with no separator and every later id is preceded by
                    // a comma, so ids a and b give 'a','b'.
                    if (string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                sbWhere.Append("_)_and (");
                // Both bounds are written with the yyyy-MM-dd HH:mm:ss pattern, which is the
                // layout that CONVERT style 120 reads back into a DATETIME.
                sbWhere.Append(BolidEvent.DateEventFullStr + " between "
                    + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                    + " and "
                    + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") +  "',120")
                    + "_)_");
                sbWhere.Append("_)_");
                // The finished clause goes under the " where " key instead of a column key, so
                // GetByParams receives the raw text rather than a column and its values.
                dicWhere.Add(" where ", sbWhere.ToString());
                List<string> orderBy = new List<string>() { BolidEvent.DateEventFullStr + " asc" };
                result = BolidEventDao.GetByParams<BolidEvent>(appConn, null, null, dicWhere, null, orderBy);
            }
            return result;
        }

        public List<BolidEvent> GetAllBolidEventByID_Vehicule(AppConnectionString appConn, string iD_Vehicule)
        {
            return BolidEventDao.GetAllByCriteria<BolidEvent>(appConn, BolidEvent.ID_VehiculeFullStr, iD_Vehicule);
        }

        public bool DeleteBolidEventInDb(AppConnectionString appConn, string bolidEventId)
        {
            // Deletes by the primary key column, so at most the one event with that id is removed.
            return BolidEventDao.DeleteAllByCriteria<BolidEvent>(appConn, "T_BolidEvent.PK_TBE", bolidEventId);
        }

        public bool DeleteBolidEventListInDb(AppConnectionString appConn, List<BolidEvent> listBolidEvent)
        {
            bool result = false;
            // A null or empty list returns false without calling the DAO.
            if (listBolidEvent != null && listBolidEvent.Count > 0)
            {
                result = BolidEventDao.DeleteList<BolidEvent>(appConn, ref listBolidEvent);
            }
            return result;
        }

        public string SaveBolidEventInDb(AppConnectionString appConn, BolidEvent bolidEvent)
        {
            string result = string.Empty;

            if (bolidEvent != null)
            {
                if (BolidEventDao.Save<BolidEvent>(ref bolidEvent, appConn))
                {
                    // The object is passed by ref, so the PkId read here is the one the DAO set
                    // during the save; the method returns an empty string when the object is null
                    // or the save fails.
                    result = bolidEvent.PkId;
                }
            }
            return result;
        }

        public List<string> SaveBolidEventListInDb(AppConnectionString appConn, List<BolidEvent> listBolidEvent)
        {
            List<string> result = new List<string>();

            if (listBolidEvent != null)
            {
                if (BolidEventDao.SaveList<BolidEvent>(appConn, ref listBolidEvent))
                {
                    // Ids are read from the list after SaveList, which may have replaced it
                    // through ref, and come out in list order; the method returns an empty list
                    // when the input is null or the save fails.
                    result = listBolidEvent.Select(obj => obj.PkId).ToList();
                }
            }
            return result;
        }


        public void AffectInOutPersonActivityForPeriodT_BolidEvent(AppConnectionString appConn, string personId, DateTime beginDate, DateTime endDate, string enterpriseId)
        {
            try
            {
                List<BolidEvent> listT_BolidEvent = null;

                // Nothing happens when the person id is empty or when begin falls on a later day
                // than end; the times of day are ignored in this check.
                if (!string.IsNullOrEmpty(personId) && beginDate.Date <= endDate.Date)
                {
                    // The range is widened to whole days: begin at 08:15 becomes midnight of that
                    // day and end at 17:30 becomes 23:59:59 of its day.
                    listT_BolidEvent = GetAllBolidEventByID_PersonListInPeriodOfDb(appConn, new List<string>() { personId }, beginDate.Date, endDate.Date.AddDays(1).AddSeconds(-1));
                    if (listT_BolidEvent != null && listT_BolidEvent.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(enterpriseId))
                        {
                            listT_BolidEvent.ForEach(r => r.ID_F_Enterprise = enterpriseId);
                        }
                        else
                        {
                            // Without an enterprise id, every event gets
                            // EmptyValues.STRING_TO_NULL instead of keeping its current value.
                            listT_BolidEvent.ForEach(r => r.ID_F_Enterprise = EmptyValues.STRING_TO_NULL);
                        }
                        // The list of saved ids is discarded, so the caller cannot see whether the
                        // save succeeded.
                        SaveBolidEventListInDb(appConn, listT_BolidEvent);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with its declaring type, method, message and stack trace
                // and then swallowed, so the caller gets no error.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
        }

        #region P_BolidEvent

        public List<PBolidEvent> GetAllPBolidEventOfDb(AppConnectionString appConn)
        {
            // Unlike GetAllBolidEventOfDb, this result is not sorted.
            return PBolidEventDao.GetAll<PBolidEvent>(appConn).ToList();
        }

        public PBolidEvent GetPBolidEventById(AppConnectionString appCon, string idPBolidEvent)
        {
            return PBolidEventDao.GetById<PBolidEvent>(appCon, idPBolidEvent);
        }

        public List<PBolidEvent> GetAllPBolidEventByCode(AppConnectionString appConn, string code)
        {
            return PBolidEventDao.GetAllByCriteria<PBolidEvent>(appConn, PBolidEvent.CodeFullStr, code);
        }

        public List<PBolidEvent> GetAllPBolidEventByCodeList(AppConnectionString appConn, List<string> listCode)
        {

            Dictionary<string, object> dicWhere = new Dictionary<string, object>();
            StringBuilder sbWhere = new StringBuilder();
            sbWhere.Append(" where " + PBolidEvent.CodeFullStr + " in ( ");

            string separator = string.Empty;
            List<PBolidEvent> result = null;

            // With a null or empty code list, the prepared where text is never used and the method
            // returns null.
            if (listCode != null && listCode.Count > 0)
            {
                foreach (string bolidMessageCode in listCode)
                {
                    // Codes are quoted and escaped the same way as the person ids in the
                    // BolidEvent list query: a code O'K becomes 'O''K'.
                    sbWhere.Append(separator + "'" + (bolidMessageCode ?? string.Empty).Replace("'", "''") + "'");
                    if (string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                sbWhere.Append("_)_");
                dicWhere.Add(" where ", sbWhere.ToString());
                result = PBolidEventDao.GetByParams<PBolidEvent>(appConn, null, null, dicWhere, null, null);
            }
            return result;
        }

        public List<PBolidEvent> GetAllPBolidEventByEBolidMessageType(AppConnectionString appConn, EBolidMessageType bolidMessageType)
        {
            // The enum is cast to byte because that value is what the criterion compares with the
            // type column.
            return PBolidEventDao.GetAllByCriteria<PBolidEvent>(appConn, PBolidEvent.IdTypeFullStr, (byte)bolidMessageType);
        }

        public List<PBolidEvent> GetAllPBolidEventByIdSoftwareTarget(AppConnectionString appConn, EApplicationIxdaLio applicationIxdaLio)
        {
            List<PBolidEvent> result = null;
            List<PBolidEvent> listPBolidEvent2 = null;

            // For a specific target the result is that target's rows followed by the rows whose
            // target is 0; for None it is every PBolidEvent row.
            if (applicationIxdaLio != EApplicationIxdaLio.None)
            {
                result = PBolidEventDao.GetAllByCriteria<PBolidEvent>(appConn, PBolidEvent.IdSoftwareTargetFullStr, (byte)applicationIxdaLio);
                listPBolidEvent2 = PBolidEventDao.GetAllByCriteria<PBolidEvent>(appConn, PBolidEvent.IdSoftwareTargetFullStr, (byte)0);
            }
            else
            {
                listPBolidEvent2 = this.GetAllPBolidEventOfDb(appConn);
            }
            if (result == null)
            {
                // In the None case the first list was never loaded, so an empty list is created
                // here to receive the full table.
                result = new List<PBolidEvent>();
            }
            result.AddRange(listPBolidEvent2);

            return result;
        }

        public bool DeletePBolidEventInDb(AppConnectionString appConn, string pBolidEventId)
        {
            // Deletes by the P_BolidEvent primary key column, so at most the one record with that
            // id is removed.
            return PBolidEventDao.DeleteAllByCriteria<PBolidEvent>(appConn, "P_BolidEvent.PK_PBE", pBolidEventId);
        }

        public bool DeletePBolidEventListInDb(AppConnectionString appConn, List<PBolidEvent> listPBolidEvent)
        {
            bool result = false;
            if (listPBolidEvent != null && listPBolidEvent.Count > 0)
            {
                // The list is passed by ref, so the DAO may replace the caller's local copy of the
                // list.
                result = PBolidEventDao.DeleteList<PBolidEvent>(appConn, ref listPBolidEvent);
            }
            return result;
        }

        public string SavePBolidEventInDb(AppConnectionString appConn, PBolidEvent pBolidEvent)
        {
            string result = string.Empty;

            if (pBolidEvent != null)
            {
                if (PBolidEventDao.Save<PBolidEvent>(ref pBolidEvent, appConn))
                {
                    result = pBolidEvent.PkId;
                }
            }
            return result;
        }

        public List<string> SavePBolidEventListInDb(AppConnectionString appConn, List<PBolidEvent> listPBolidEvent)
        {
            List<string> result = new List<string>();

            if (listPBolidEvent != null)
            {
                if (PBolidEventDao.SaveList<PBolidEvent>(appConn, ref listPBolidEvent))
                {
                    result = listPBolidEvent.Select(obj => obj.PkId).ToList();
                }
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Does nothing; the static DAOs stay alive for later instances.
        /// </summary>
        public void Dispose()
        {
        }
    }
}

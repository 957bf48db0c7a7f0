/*
 * Reads, saves and deletes activity rows, per-vehicle activity rows and per-person day rows
 * through three data-access objects that are created on first use and shared as static fields.
 * Most query methods fill a dictionary of column keys and filter values, add an optional column
 * list and a sort on the begin date, and pass them to GetByParams. The ID-list variants instead
 * build one condition string from escaped, quoted IDs. SetRCalDatasPersonUnavailability loads or
 * creates a day row and writes one of seven slots. It then zeroes every total, rebuilds the totals
 * through GetDayOthertime_OthertimesByTypeDuration, DealOthertimeSecondes and
 * AddNbDayForIdAtoOthertime, fills the hundred buckets using the map from SetDictOT_Duration, and
 * saves the row. The day-row and calculation methods catch and log any exception and return the
 * value they hold at that point; the activity query, save, delete and day-count methods have no
 * handler, so their exceptions reach the caller.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using System.Text;
using System.Data;
using System.Data.Linq;

    using SL_ToolsSLV.Constants;

    using SL_Tools.Connection;
    using SL_Tools.Conversion;

    using SL_Business.Objects;

    using SoltaRix.Objects;

    using SL_IContainers.IObjectsDAL;

    using MisaFen.IObjects;

    using SL_DAL;

namespace BriveVan.Processes
{
    public partial class ActivityProcesses : IDisposable
    {
        #region DAO

            /// <summary>
            /// Backing field for ActivityDao. It is static, so every ActivityProcesses instance
            /// shares the one DAO once the getter has created it. It stays null until that first
            /// access.
            /// </summary>
            private static FkBusinessObjectDao _activityDao = null;
            /// <summary>
            /// Backing field for ActivityVehicleDao. It is static and starts null, and is filled on
            /// the first read of the property, like the activity DAO above.
            /// </summary>
            private static FkBusinessObjectDao _activityVehicleDao = null;
            /// <summary>
            /// Backing field for RCalDatasDao. It is used only by the day-row methods near the end
            /// of this class. It is created on first access and then kept for every instance.
            /// </summary>
            private static FkBusinessObjectDao _RCalDatasDao = null;

            /// <summary>
            /// Returns the DAO bound to RCalActivity, building it on the first call. Every activity
            /// query, save and delete below goes through this property rather than the field, so
            /// none of them sees a null DAO.
            /// </summary>
            public static FkBusinessObjectDao ActivityDao
            {
                get
                {
                    if (_activityDao == null)
                    {
                        _activityDao = new FkBusinessObjectDao();
			            // Initialization with the entity type follows construction at once and
			            // happens only inside this null branch. A DAO is never handed out before
			            // InitFkBusinessObjectDao has run for RCalActivity.
			            _activityDao.InitFkBusinessObjectDao<RCalActivity>();
                    }

                    return _activityDao;
                }
            }

            /// <summary>
            /// Same lazy pattern as ActivityDao, bound to RCalActivityVehicle. It serves every
            /// method in the Activity Vehicle region.
            /// </summary>
            public static FkBusinessObjectDao ActivityVehicleDao
            {
                get
                {
                    if (_activityVehicleDao == null)
                    {
                        _activityVehicleDao = new FkBusinessObjectDao();
			            // The type argument must match the entity the callers query. Initializing
			            // this DAO with another type would bind every vehicle-activity call to the
			            // wrong entity.
			            _activityVehicleDao.InitFkBusinessObjectDao<RCalActivityVehicle>();
                    }

                    return _activityVehicleDao;
                }
            }

            /// <summary>
            /// Same lazy pattern, bound to RCalDatas. It is read by the unavailability queries and
            /// by SetRCalDatasPersonUnavailability for both loading and saving the day row.
            /// </summary>
            public static FkBusinessObjectDao RCalDatasDao
            {
                get
                {
                    if (_RCalDatasDao == null)
                    {
                        _RCalDatasDao = new FkBusinessObjectDao();
			            _RCalDatasDao.InitFkBusinessObjectDao<RCalDatas>();
                    }

                    return _RCalDatasDao;
                }
            }

        #endregion DAO
        /// <summary>
        /// The constructor delegates to InitActivityProcesses, which has an empty body. No
        /// per-instance state is prepared, and the DAOs are still created only on their first
        /// property read.
        /// </summary>
        public ActivityProcesses()
        {
            InitActivityProcesses();
        }

        public void InitActivityProcesses()
        {
  
        }

        /// <summary>
        /// Doubles every single quote so that an ID can sit inside a quoted literal in a hand-built
        /// condition string. For example, a'b becomes a''b. A null input returns null rather than
        /// an empty string, and null appends nothing to a StringBuilder.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// Loads every activity row through GetAll and sorts the rows by BeginDate in memory with
        /// LINQ, oldest first. No filter is applied, so the cost grows with the whole table.
        /// </summary>
        public List<RCalActivity> GetAllRCalActivityOfDb(AppConnectionString solidConn)
        {
            return ActivityDao.GetAll<RCalActivity>(solidConn).OrderBy(rca => rca.BeginDate).ToList();
        }

        /// <summary>
        /// Asks for activities whose begin date and end time both lie in the given interval. The
        /// filter travels as dictionary entries to GetByParams, and the result is sorted on the
        /// begin-date column in ascending order.
        /// </summary>
        public List<RCalActivity> GetAllRCalActivityInPeriodOfDb(AppConnectionString solidConn, DateTime begin, DateTime end)
        {
            Dictionary<string, object> paramsGet = new Dictionary<string, object>();
            // One list carries the operator text followed by the lower and upper bounds, in that
            // order. The same list object is reused for both date columns below, so both columns
            // get identical bounds.
            List<object> intervalDate = new List<object>() { " between ", begin, end };
            paramsGet.Add(RCalActivity.BeginDateFullStr, intervalDate);
            // The end-time key carries an "and (" prefix. This file uses that form for every
            // condition after the first in a dictionary, and the first key has no prefix. The
            // prefix also keeps the key distinct, because Dictionary.Add throws on a repeated key.
            paramsGet.Add("and (" + RCalActivity.EndTimeFullStr, intervalDate);

            // The sort is passed as raw text, the column name plus " asc". The database does the
            // ordering here, unlike the in-memory OrderBy used by the GetAll variants.
            List<string> orderBy = new List<string>() { RCalActivity.BeginDateFullStr + " asc" };

            // Passes null in the column-list position, where the WithoutChrono variants pass a
            // trimmed list. It also passes null in the two positions this file never fills.
            return ActivityDao.GetByParams<RCalActivity>(solidConn, null, null, paramsGet, null, orderBy);
        }

        /// <summary>
        /// Filters on the person column with a single criterion and then sorts by BeginDate in
        /// memory. It is the same shape as GetAllRCalActivityOfDb, with a filter added.
        /// </summary>
        public List<RCalActivity> GetAllRCalActivityByIdDriverOfDb(AppConnectionString solidConn, string driverId)
        {
            return ActivityDao.GetAllByCriteria<RCalActivity>(solidConn, RCalActivity.ID_F_PersonFullStr, driverId).OrderBy(rca => rca.BeginDate).ToList();
        }

        /// <summary>
        /// Combines a person filter with the same begin/end interval used by the period query
        /// above. The person key comes first, so it has no "and (" prefix, and both date keys get
        /// one.
        /// </summary>
        public List<RCalActivity> GetAllRCalActivityByIdDriverInPeriodOfDb(AppConnectionString parcConn, string driverId, DateTime begin, DateTime end)
        {
            Dictionary<string, object> paramsGet = new Dictionary<string, object>();
            List<object> intervalDate = new List<object>() { " between ", begin, end };
            // The person ID goes in as an object value, not as text merged into SQL. This differs
            // from the ID-list variants below, which quote and escape each ID themselves.
            paramsGet.Add(RCalActivity.ID_F_PersonFullStr, driverId);
            paramsGet.Add("and (" + RCalActivity.BeginDateFullStr, intervalDate);
            paramsGet.Add("and (" + RCalActivity.EndTimeFullStr, intervalDate);

            List<string> orderBy = new List<string>() { RCalActivity.BeginDateFullStr + " asc" };

            return ActivityDao.GetByParams<RCalActivity>(parcConn, null, null, paramsGet, null, orderBy);
        }


        /// <summary>
        /// Returns a person's activities without the Chrono column. The column list is every
        /// property except Chrono, so the returned objects leave that value unset while every other
        /// field is filled.
        /// </summary>
        public List<RCalActivity> GetAllRCalActivityByIdDriverWithoutChronoOfDb(AppConnectionString parcConn, string driverId)
        {
            List<string> propertyList = new List<string>();
            // The list starts as a copy of AllPropertiesFullStr, so removing Chrono below does not
            // change the shared static list. List.Remove drops only the first matching entry.
            propertyList.AddRange(RCalActivity.AllPropertiesFullStr);
            propertyList.Remove(RCalActivity.ChronoFullStr);

            Dictionary<string, object> paramsGet = new Dictionary<string, object>();
            paramsGet.Add(RCalActivity.ID_F_PersonFullStr, driverId);

            List<string> orderBy = new List<string>() { RCalActivity.BeginDateFullStr + " asc" };

            // Unlike the plain person query, this one sorts on the database side. It also passes
            // the trimmed column list in the second argument.
            return ActivityDao.GetByParams<RCalActivity>(parcConn, propertyList, null, paramsGet, null, orderBy);
        }

        /// <summary>
        /// Combines the Chrono-less column list, the person filter and the begin/end interval. It
        /// is built from the same pieces as the two methods above.
        /// </summary>
        public List<RCalActivity> GetAllRCalActivityByIdDriverInPeriodWithoutChronoOfDb(AppConnectionString parcConn, string driverId, DateTime begin, DateTime end)
        {
            List<string> propertyList = new List<string>();
            propertyList.AddRange(RCalActivity.AllPropertiesFullStr);
            propertyList.Remove(RCalActivity.ChronoFullStr);

            Dictionary<string, object> paramsGet = new Dictionary<string, object>();
            paramsGet.Add(RCalActivity.ID_F_PersonFullStr, driverId);
            List<object> intervalDate = new List<object>() { " between ", begin, end };
            paramsGet.Add("and (" + RCalActivity.BeginDateFullStr, intervalDate);
            paramsGet.Add("and (" + RCalActivity.EndTimeFullStr, intervalDate);

            List<string> orderBy = new List<string>() { RCalActivity.BeginDateFullStr + " asc" };

            return ActivityDao.GetByParams<RCalActivity>(parcConn, propertyList, null, paramsGet, null, orderBy);
        }


        /// <summary>
        /// Builds an IN condition over several person IDs. A null or empty list returns null
        /// without querying, so callers must handle null as well as an empty result.
        /// </summary>
        public List<RCalActivity> GetAllRCalActivityByIdDriverListOfDb(AppConnectionString parcConn, List<string> driverIdLst)
        {
            List<RCalActivity> ret = null;
            // This guard also keeps the loop from producing an empty IN list. An empty IN list
            // would not be a valid condition.
            if (driverIdLst != null && driverIdLst.Count > 0)
            {
                Dictionary<string, object> paramsGet = new Dictionary<string, object>();

                StringBuilder cond = new StringBuilder();
                // The condition text starts with its own " where " and the opening of the IN list.
                // The list is closed with the "_)_" marker at the end.
                cond.Append(" where " + RCalActivity.ID_F_PersonFullStr + " in ( ");

                // The separator is empty for the first ID and becomes Constantes.CaractereVirgule
                // after it, so n IDs get n−1 separators. For example, three IDs give ID,
                // separator, ID, separator, ID.
                string appendChar = string.Empty;
                foreach (string driverId in driverIdLst)
                {
                    cond.Append(appendChar);
                    // Each ID is wrapped in Constantes.CaractereGuillementSimple on both sides,
                    // with the escaped value between them. The escaping matters because an
                    // unescaped quote inside an ID would end the literal early.
                    cond.Append(Constantes.CaractereGuillementSimple);
                    cond.Append(EscapeSqlValue(driverId));
                    cond.Append(Constantes.CaractereGuillementSimple);
                    // The separator is set once, after the first ID. Later passes find it already
                    // non-empty and leave it unchanged.
                    if (string.IsNullOrEmpty(appendChar))
                    {
                        appendChar = Constantes.CaractereVirgule;
                    }
                }

                // The IN list is closed with the "_)_" marker rather than a bare parenthesis. Keep
                // these markers exactly as written when editing, because GetByParams receives the
                // text as is.
                cond.Append("_)_");

                // The whole condition, including its own leading " where ", is stored under one "
                // where " key. GetByParams therefore receives the ID filter as a single prebuilt
                // string.
                paramsGet.Add(" where ", cond.ToString());

                List<string> orderBy = new List<string>() { RCalActivity.BeginDateFullStr + " asc" };

                ret = ActivityDao.GetByParams<RCalActivity>
                                    (
                                        parcConn
                                        , null
                                        , null
                                        , paramsGet
                                        , null
                                        , orderBy
                                    );
            }

            return ret;
        }

        /// <summary>
        /// Extends the ID-list condition with two date ranges written straight into the text. The
        /// person IDs, the begin-date range and the end-time range are joined with AND, so a row
        /// needs all three to match.
        /// </summary>
        public List<RCalActivity> GetAllRCalActivityByIdDriverListInPeriodOfDb(AppConnectionString parcConn, List<string> driverIdLst, DateTime begin, DateTime end)
        {
            List<RCalActivity> ret = null;
            if (driverIdLst != null && driverIdLst.Count > 0)
            {
                Dictionary<string, object> paramsGet = new Dictionary<string, object>();

                StringBuilder cond = new StringBuilder();
                // This variant opens with a "_(_" marker before the IN list. That marker is
                // balanced by the extra "_)_" appended after both date clauses.
                cond.Append(" where _(_" + RCalActivity.ID_F_PersonFullStr + " in ( ");

                string appendChar = string.Empty;
                foreach (string driverId in driverIdLst)
                {
                    cond.Append(appendChar);
                    cond.Append(Constantes.CaractereGuillementSimple);
                    cond.Append(EscapeSqlValue(driverId));
                    cond.Append(Constantes.CaractereGuillementSimple);
                    if (string.IsNullOrEmpty(appendChar))
                    {
                        appendChar = Constantes.CaractereVirgule;
                    }
                }

                cond.Append("_)_");
                cond.Append("and (");
                // Each bound is formatted as yyyy-MM-dd HH:mm:ss and wrapped in CONVERT(DATETIME,
                // '…', 120). Style 120 is SQL Server's canonical year-first layout, which matches
                // that pattern. Fractions of a second in begin or end are dropped by the format.
                cond.Append(RCalActivity.BeginDateFullStr
                            + " between "
                            + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                            + " and "
                            + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                            + "_)_");
                // The end-time clause reuses the same two bounds as the begin-date clause. An
                // activity that starts inside the interval but ends after it is therefore not
                // returned.
                cond.Append("and (");
                cond.Append(RCalActivity.EndTimeFullStr
                            + " between "
                            + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                            + " and "
                            + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                            + "_)_");
                // Closes the group opened by "_(_" at the start. Removing either marker leaves the
                // two unbalanced.
                cond.Append("_)_");

                paramsGet.Add(" where ", cond.ToString());

                List<string> orderBy = new List<string>() { RCalActivity.BeginDateFullStr + " asc" };

                ret = ActivityDao.GetByParams<RCalActivity>
                                    (
                                        parcConn
                                        , null
                                        , null
                                        , paramsGet
                                        , null
                                        , orderBy
                                    );
            }

            return ret;
        }

        /// <summary>
        /// The ID-list query with the Chrono column left out. It returns null for a null or empty
        /// list, just like the version that loads every column.
        /// </summary>
        public List<RCalActivity> GetAllRCalActivityByIdDriverListWithoutChronoOfDb(AppConnectionString parcConn, List<string> driverIdLst)
        {
            List<RCalActivity> ret = null;
            if (driverIdLst != null && driverIdLst.Count > 0)
            {
                // The column list is built only inside the guard, so an empty input costs no
                // allocation. It is passed as the second argument of GetByParams below.
                List<string> propertyList = new List<string>();
                propertyList.AddRange(RCalActivity.AllPropertiesFullStr);
                propertyList.Remove(RCalActivity.ChronoFullStr);

                Dictionary<string, object> paramsGet = new Dictionary<string, object>();

                StringBuilder cond = new StringBuilder();
                cond.Append(" where " + RCalActivity.ID_F_PersonFullStr + " in ( ");

                string appendChar = string.Empty;
                foreach (string driverId in driverIdLst)
                {
                    cond.Append(appendChar);
                    cond.Append(Constantes.CaractereGuillementSimple);
                    cond.Append(EscapeSqlValue(driverId));
                    cond.Append(Constantes.CaractereGuillementSimple);
                    if (string.IsNullOrEmpty(appendChar))
                    {
                        appendChar = Constantes.CaractereVirgule;
                    }
                }

                cond.Append("_)_");

                paramsGet.Add(" where ", cond.ToString());

                List<string> orderBy = new List<string>() { RCalActivity.BeginDateFullStr + " asc" };

                ret = ActivityDao.GetByParams<RCalActivity>
                                    (
                                        parcConn
                                        , propertyList
                                        , null
                                        , paramsGet
                                        , null
                                        , orderBy
                                    );
            }

            return ret;
        }

        /// <summary>
        /// Combines all three variations: several person IDs, both date ranges as literal CONVERT
        /// clauses, and no Chrono column.
        /// </summary>
        public List<RCalActivity> GetAllRCalActivityByIdDriverListInPeriodWithoutChronoOfDb(AppConnectionString parcConn, List<string> driverIdLst, DateTime begin, DateTime end)
        {
            List<RCalActivity> ret = null;
            if (driverIdLst != null && driverIdLst.Count > 0)
            {
                List<string> propertyList = new List<string>();
                propertyList.AddRange(RCalActivity.AllPropertiesFullStr);
                propertyList.Remove(RCalActivity.ChronoFullStr);

                Dictionary<string, object> paramsGet = new Dictionary<string, object>();

                StringBuilder cond = new StringBuilder();
                // Same "_(_" … "_)_" grouping as the other period variant with an ID list. The
                // closing marker is the final append, just before the condition is stored.
                cond.Append(" where _(_" + RCalActivity.ID_F_PersonFullStr + " in ( ");

                string appendChar = string.Empty;
                foreach (string driverId in driverIdLst)
                {
                    cond.Append(appendChar);
                    cond.Append(Constantes.CaractereGuillementSimple);
                    cond.Append(EscapeSqlValue(driverId));
                    cond.Append(Constantes.CaractereGuillementSimple);
                    if (string.IsNullOrEmpty(appendChar))
                    {
                        appendChar = Constantes.CaractereVirgule;
                    }
                }

                cond.Append("_)_");
                cond.Append("and (");
                cond.Append(RCalActivity.BeginDateFullStr + " between "
                            + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                            + " and "
                            + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                            + "_)_");
                cond.Append("and (");
                cond.Append(RCalActivity.EndTimeFullStr + " between "
                            + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                            + " and "
                            + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                            + "_)_");
                // Closing marker for the outer group. Everything from the IN list through both
                // date clauses sits inside it.
                cond.Append("_)_");

                paramsGet.Add(" where ", cond.ToString());

                List<string> orderBy = new List<string>() { RCalActivity.BeginDateFullStr + " asc" };

                ret = ActivityDao.GetByParams<RCalActivity>
                                    (
                                        parcConn
                                        , propertyList
                                        , null
                                        , paramsGet
                                        , null
                                        , orderBy
                                    );
            }

            return ret;
        }


        /// <summary>
        /// Converts the interface object to the concrete entity and saves it. It returns the
        /// entity's PkId when the save succeeds. An empty string means either the conversion
        /// produced null or Save returned false.
        /// </summary>
        public string SaveRCalActivityInDb(AppConnectionString parcConn, IRCalActivity activity)
        {
            string ret = string.Empty;

            // The DAO works on the concrete RCalActivity type, so the incoming interface instance
            // is converted first. The object that gets saved is the converted one, not the
            // argument.
            RCalActivity rca = ObjectConverter.GetOutObjectFromInObject<RCalActivity, IRCalActivity>(activity);

            if (rca != null)
            {
                // The entity is passed by ref, and PkId is read only after Save returns true.
                // Reading it from rca rather than from activity is what lets a key set by Save
                // reach the caller.
                if (ActivityDao.Save<RCalActivity>(ref rca, parcConn))
                {
                    ret = rca.PkId;
                }
            }
            return ret;
        }


        /// <summary>
        /// The list form of the save above. It returns the PkId values of the saved list in list
        /// order, or null when conversion yields null or SaveList reports failure.
        /// </summary>
        public List<string> SaveRCalActivityListInDb(AppConnectionString parcConn, List<IRCalActivity> activityList)
        {
            List<string> ret = null;

            // The whole list is converted in one call before saving. A null result skips the save
            // and returns null.
            List<RCalActivity> listRca = ObjectConverter.GetListObjectsOutListFromInList<RCalActivity, IRCalActivity>(activityList);

            if (listRca != null)
            {
                // The list is passed by ref, and the IDs are read only on success. On failure the
                // caller gets null, not a partial list of IDs.
                if (ActivityDao.SaveList<RCalActivity>(parcConn, ref listRca))
                {
                    // Projects PkId from the list after SaveList has run, so keys set during the
                    // save appear in the result.
                    ret = listRca.Select(obj => obj.PkId).ToList();
                }
            }
            return ret;
        }


        /// <summary>
        /// Deletes by primary key using the literal column name, not a FullStr constant as the
        /// other criteria do. The result is whatever DeleteAllByCriteria reports.
        /// </summary>
        public bool DeleteRCalActivityInDb(AppConnectionString parcConn, string activityId)
        {
            return ActivityDao.DeleteAllByCriteria<RCalActivity>(parcConn, "R_CalActivity.PK_RCA", activityId);
        }

        /// <summary>
        /// Deletes every activity row whose person column equals driverId. It takes the same
        /// single-criterion path as the delete by key above.
        /// </summary>
        public bool DeleteRCalActivityForDriverIdInDb(AppConnectionString parcConn, string driverId)
        {
            return ActivityDao.DeleteAllByCriteria<RCalActivity>(parcConn, RCalActivity.ID_F_PersonFullStr, driverId);
        }


        #region Activity Vehicle

            /// <summary>
            /// The vehicle-activity counterpart of GetAllRCalActivityOfDb. It loads every row and
            /// sorts by BeginDate in memory.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleOfDb(AppConnectionString parcConn)
            {
                return ActivityVehicleDao.GetAll<RCalActivityVehicle>(parcConn).OrderBy(rca => rca.BeginDate).ToList();
            }

            /// <summary>
            /// Applies the same begin/end interval to the begin-date and end-time columns of the
            /// vehicle-activity table. It sorts ascending on the begin date in the query.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
            {
                Dictionary<string, object> paramsGet = new Dictionary<string, object>();
                List<object> intervalDate = new List<object>() { " between ", begin, end };
                paramsGet.Add(RCalActivityVehicle.BeginDateFullStr, intervalDate);
                // Same "and (" prefix rule as the activity version. The first key stays bare and
                // the later ones carry the prefix.
                paramsGet.Add("and (" + RCalActivityVehicle.EndTimeFullStr, intervalDate);

                List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                return ActivityVehicleDao.GetByParams<RCalActivityVehicle>(parcConn, null, null, paramsGet, null, orderBy);
            }

            /// <summary>
            /// Single-criterion lookup on the person column, sorted in memory by BeginDate.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverOfDb(AppConnectionString parcConn, string driverId)
            {
                return ActivityVehicleDao.GetAllByCriteria<RCalActivityVehicle>(parcConn, RCalActivityVehicle.ID_F_PersonFullStr, driverId).OrderBy(rca => rca.BeginDate).ToList();
            }

            /// <summary>
            /// Same as the person lookup, but on the vehicle column.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleOfDb(AppConnectionString parcConn, string vehicleId)
            {
                return ActivityVehicleDao.GetAllByCriteria<RCalActivityVehicle>(parcConn, RCalActivityVehicle.ID_F_VehicleFullStr, vehicleId).OrderBy(rca => rca.BeginDate).ToList();
            }

            /// <summary>
            /// The person filter plus both date ranges, taken from one shared interval list.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverInPeriodOfDb(AppConnectionString parcConn, string driverId, DateTime begin, DateTime end)
            {
                Dictionary<string, object> paramsGet = new Dictionary<string, object>();
                List<object> intervalDate = new List<object>() { " between ", begin, end };
                paramsGet.Add(RCalActivityVehicle.ID_F_PersonFullStr, driverId);
                paramsGet.Add("and (" + RCalActivityVehicle.BeginDateFullStr, intervalDate);
                paramsGet.Add("and (" + RCalActivityVehicle.EndTimeFullStr, intervalDate);

                List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                return ActivityVehicleDao.GetByParams<RCalActivityVehicle>(parcConn, null, null, paramsGet, null, orderBy);
            }

            /// <summary>
            /// The vehicle filter plus both date ranges. The vehicle key is first and bare, and
            /// both date keys get the "and (" prefix.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleInPeriodOfDb(AppConnectionString parcConn, string vehicleId, DateTime begin, DateTime end)
            {
                Dictionary<string, object> paramsGet = new Dictionary<string, object>();
                List<object> intervalDate = new List<object>() { " between ", begin, end };
                paramsGet.Add(RCalActivityVehicle.ID_F_VehicleFullStr, vehicleId);
                paramsGet.Add("and (" + RCalActivityVehicle.BeginDateFullStr, intervalDate);
                paramsGet.Add("and (" + RCalActivityVehicle.EndTimeFullStr, intervalDate);

                List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                return ActivityVehicleDao.GetByParams<RCalActivityVehicle>(parcConn, null, null, paramsGet, null, orderBy);
            }


            /// <summary>
            /// Person filter with every column except Chrono. It sorts in the query rather than in
            /// memory.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverWithoutChronoOfDb(AppConnectionString parcConn, string driverId)
            {
                List<string> propertyList = new List<string>();
                propertyList.AddRange(RCalActivityVehicle.AllPropertiesFullStr);
                propertyList.Remove(RCalActivityVehicle.ChronoFullStr);

                Dictionary<string, object> paramsGet = new Dictionary<string, object>();
                paramsGet.Add(RCalActivityVehicle.ID_F_PersonFullStr, driverId);

                List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                return ActivityVehicleDao.GetByParams<RCalActivityVehicle>(parcConn, propertyList, null, paramsGet, null, orderBy);
            }

            /// <summary>
            /// Vehicle filter with every column except Chrono.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleWithoutChronoOfDb(AppConnectionString parcConn, string vehicleId)
            {
                List<string> propertyList = new List<string>();
                propertyList.AddRange(RCalActivityVehicle.AllPropertiesFullStr);
                propertyList.Remove(RCalActivityVehicle.ChronoFullStr);

                Dictionary<string, object> paramsGet = new Dictionary<string, object>();
                paramsGet.Add(RCalActivityVehicle.ID_F_VehicleFullStr, vehicleId);

                List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                return ActivityVehicleDao.GetByParams<RCalActivityVehicle>(parcConn, propertyList, null, paramsGet, null, orderBy);
            }

            /// <summary>
            /// Person filter, Chrono-less columns and the begin/end interval on both date columns.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverInPeriodWithoutChronoOfDb(AppConnectionString parcConn, string driverId, DateTime begin, DateTime end)
            {
                List<string> propertyList = new List<string>();
                propertyList.AddRange(RCalActivityVehicle.AllPropertiesFullStr);
                propertyList.Remove(RCalActivityVehicle.ChronoFullStr);

                Dictionary<string, object> paramsGet = new Dictionary<string, object>();
                paramsGet.Add(RCalActivityVehicle.ID_F_PersonFullStr, driverId);
                List<object> intervalDate = new List<object>() { " between ", begin, end };
                paramsGet.Add("and (" + RCalActivityVehicle.BeginDateFullStr, intervalDate);
                paramsGet.Add("and (" + RCalActivityVehicle.EndTimeFullStr, intervalDate);

                List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                return ActivityVehicleDao.GetByParams<RCalActivityVehicle>(parcConn, propertyList, null, paramsGet, null, orderBy);
            }

            /// <summary>
            /// Vehicle filter, Chrono-less columns and the begin/end interval on both date columns.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleInPeriodWithoutChronoOfDb(AppConnectionString parcConn, string vehicleId, DateTime begin, DateTime end)
            {
                List<string> propertyList = new List<string>();
                propertyList.AddRange(RCalActivityVehicle.AllPropertiesFullStr);
                propertyList.Remove(RCalActivityVehicle.ChronoFullStr);

                Dictionary<string, object> paramsGet = new Dictionary<string, object>();
                paramsGet.Add(RCalActivityVehicle.ID_F_VehicleFullStr, vehicleId);
                List<object> intervalDate = new List<object>() { " between ", begin, end };
                paramsGet.Add("and (" + RCalActivityVehicle.BeginDateFullStr, intervalDate);
                paramsGet.Add("and (" + RCalActivityVehicle.EndTimeFullStr, intervalDate);

                List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                return ActivityVehicleDao.GetByParams<RCalActivityVehicle>(parcConn, propertyList, null, paramsGet, null, orderBy);
            }


            /// <summary>
            /// Builds the same quoted, escaped IN condition as the activity version, but for the
            /// vehicle-activity table. It returns null for a null or empty list.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverListOfDb(AppConnectionString parcConn, List<string> driverIdLst)
            {
                List<RCalActivityVehicle> ret = null;
                if (driverIdLst != null && driverIdLst.Count > 0)
                {
                    Dictionary<string, object> paramsGet = new Dictionary<string, object>();

                    StringBuilder cond = new StringBuilder();
                    cond.Append(" where " + RCalActivityVehicle.ID_F_PersonFullStr + " in ( ");

                    string appendChar = string.Empty;
                    foreach (string driverId in driverIdLst)
                    {
                        cond.Append(appendChar);
                        cond.Append(Constantes.CaractereGuillementSimple);
                        cond.Append(EscapeSqlValue(driverId));
                        cond.Append(Constantes.CaractereGuillementSimple);
                        if (string.IsNullOrEmpty(appendChar))
                        {
                            appendChar = Constantes.CaractereVirgule;
                        }
                    }

                    cond.Append("_)_");

                    paramsGet.Add(" where ", cond.ToString());

                    List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                    ret = ActivityVehicleDao.GetByParams<RCalActivityVehicle>
                                        (
                                            parcConn
                                            , null
                                            , null
                                            , paramsGet
                                            , null
                                            , orderBy
                                        );
                }

                return ret;
            }

            /// <summary>
            /// The IN condition over vehicle IDs. Here each quote, ID and quote is added in a
            /// single Append, which produces the same text as the four separate Appends used
            /// elsewhere.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleListOfDb(AppConnectionString parcConn, List<string> vehicleIdLst)
            {
                List<RCalActivityVehicle> ret = null;
                if (vehicleIdLst != null && vehicleIdLst.Count > 0)
                {
                    Dictionary<string, object> paramsGet = new Dictionary<string, object>();

                    StringBuilder cond = new StringBuilder();
                    cond.Append(" where " + RCalActivityVehicle.ID_F_VehicleFullStr + " in ( ");

                    string appendChar = string.Empty;
                    foreach (string vehicleId in vehicleIdLst)
                    {
                        // The separator prefix, the opening quote, the escaped ID and the closing
                        // quote are joined before appending. For the first ID the prefix is empty.
                        cond.Append(appendChar + Constantes.CaractereGuillementSimple
                                    + EscapeSqlValue(vehicleId) + Constantes.CaractereGuillementSimple);
                        if (string.IsNullOrEmpty(appendChar))
                        {
                            appendChar = Constantes.CaractereVirgule;
                        }
                    }

                    cond.Append("_)_");

                    paramsGet.Add(" where ", cond.ToString());

                    List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                    ret = ActivityVehicleDao.GetByParams<RCalActivityVehicle>
                                        (
                                            parcConn
                                            , null
                                            , null
                                            , paramsGet
                                            , null
                                            , orderBy
                                        );
                }

                return ret;
            }

            /// <summary>
            /// Person-ID list plus literal CONVERT date clauses for the vehicle-activity table. The
            /// grouping follows the activity version with its "_(_" and "_)_" markers.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverListInPeriodOfDb(AppConnectionString parcConn, List<string> driverIdLst, DateTime begin, DateTime end)
            {
                List<RCalActivityVehicle> ret = null;
                if (driverIdLst != null && driverIdLst.Count > 0)
                {
                    Dictionary<string, object> paramsGet = new Dictionary<string, object>();

                    StringBuilder cond = new StringBuilder();
                    // The opening "_(_" marker here must stay paired with the final "_)_" append
                    // below.
                    cond.Append(" where _(_" + RCalActivityVehicle.ID_F_PersonFullStr + " in ( ");

                    string appendChar = string.Empty;
                    foreach (string driverId in driverIdLst)
                    {
                        cond.Append(appendChar + Constantes.CaractereGuillementSimple
                                    + EscapeSqlValue(driverId) + Constantes.CaractereGuillementSimple);
                        if (string.IsNullOrEmpty(appendChar))
                        {
                            appendChar = Constantes.CaractereVirgule;
                        }
                    }

                    cond.Append("_)_");
                    cond.Append("and (");
                    // The begin-date range uses the CONVERT style-120 form, with each bound
                    // formatted to whole seconds.
                    cond.Append(RCalActivityVehicle.BeginDateFullStr
                                + " between "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + " and "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + "_)_");
                    cond.Append("and (");
                    cond.Append(RCalActivityVehicle.EndTimeFullStr
                                + " between "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + " and "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + "_)_");
                    cond.Append("_)_");

                    paramsGet.Add(" where ", cond.ToString());

                    List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                    ret = ActivityVehicleDao.GetByParams<RCalActivityVehicle>
                                        (
                                            parcConn
                                            , null
                                            , null
                                            , paramsGet
                                            , null
                                            , orderBy
                                        );
                }

                return ret;
            }

            /// <summary>
            /// Vehicle-ID list plus both date clauses. It is the vehicle counterpart of the
            /// previous method.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleListInPeriodOfDb(AppConnectionString parcConn, List<string> vehicleIdLst, DateTime begin, DateTime end)
            {
                List<RCalActivityVehicle> ret = null;
                if (vehicleIdLst != null && vehicleIdLst.Count > 0)
                {
                    Dictionary<string, object> paramsGet = new Dictionary<string, object>();

                    StringBuilder cond = new StringBuilder();
                    cond.Append(" where _(_" + RCalActivityVehicle.ID_F_VehicleFullStr + " in ( ");

                    string appendChar = string.Empty;
                    foreach (string vehicleId in vehicleIdLst)
                    {
                        cond.Append(appendChar + Constantes.CaractereGuillementSimple
                                    + EscapeSqlValue(vehicleId) + Constantes.CaractereGuillementSimple);
                        if (string.IsNullOrEmpty(appendChar))
                        {
                            appendChar = Constantes.CaractereVirgule;
                        }
                    }

                    cond.Append("_)_");
                    cond.Append("and (");
                    // Same literal range on the begin-date column. The end-time clause below
                    // reuses the same bounds.
                    cond.Append(RCalActivityVehicle.BeginDateFullStr
                                + " between "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + " and "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + "_)_");
                    cond.Append("and (");
                    cond.Append(RCalActivityVehicle.EndTimeFullStr
                                + " between "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + " and "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + "_)_");
                    cond.Append("_)_");

                    paramsGet.Add(" where ", cond.ToString());

                    List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                    ret = ActivityVehicleDao.GetByParams<RCalActivityVehicle>
                                        (
                                            parcConn
                                            , null
                                            , null
                                            , paramsGet
                                            , null
                                            , orderBy
                                        );
                }

                return ret;
            }


            /// <summary>
            /// Returns only key, vehicle, person and the four totals for one vehicle's rows whose
            /// Day lies between begin and end, inclusive on both sides. A null or empty vehicleId
            /// returns null without querying.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehiclePartialByVehicleIdInPeriodOfDb(AppConnectionString parcConn, string vehicleId, DateTime begin, DateTime end)
            {
                List<RCalActivityVehicle> ret = null;

                // The empty check stops the query from running with an empty value. The caller
                // then receives null, not an empty list.
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    // The key column is named literally, and the other columns come from FullStr
                    // constants. Every field outside this list is left unset on the returned
                    // objects.
                    List<string> propertyList = new List<string> { "R_CalActivityVehicle.PK_RCAV", RCalActivityVehicle.ID_F_VehicleFullStr,
                                                                    RCalActivityVehicle.ID_F_PersonFullStr, RCalActivityVehicle.TotalDrivingFullStr,
                                                                    RCalActivityVehicle.TotalDoubleCrewFullStr, RCalActivityVehicle.TotalWorkingFullStr,
                                                                    RCalActivityVehicle.TotalWaitingFullStr };
                    
                    Dictionary<string, object> paramsGet = new Dictionary<string, object>();
                    paramsGet.Add(RCalActivityVehicle.ID_F_VehicleFullStr, vehicleId);
                    // The operator is part of the key, so two conditions on the same Day column
                    // get distinct keys. Without " <= " and " >= " the second Add would throw on a
                    // duplicate key.
                    paramsGet.Add("and (" + RCalActivityVehicle.DayFullStr + " <= ", end);
                    paramsGet.Add("and (" + RCalActivityVehicle.DayFullStr + " >= ", begin);
                    // No sort list is passed, so the rows come back in whatever order the query
                    // yields.
                    ret = ActivityVehicleDao.GetByParams<RCalActivityVehicle>(parcConn, propertyList, null, paramsGet, null, null);
                }

                return ret;
            }

            /// <summary>
            /// Same partial load as the vehicle version, filtered on the person column instead.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehiclePartialByPersonIdInPeriodOfDb(AppConnectionString parcConn, string personId, DateTime begin, DateTime end)
            {
                List<RCalActivityVehicle> ret = null;

                if (!string.IsNullOrEmpty(personId))
                {
                    List<string> propertyList = new List<string> { "R_CalActivityVehicle.PK_RCAV", RCalActivityVehicle.ID_F_VehicleFullStr,
                                                                    RCalActivityVehicle.ID_F_PersonFullStr, RCalActivityVehicle.TotalDrivingFullStr,
                                                                    RCalActivityVehicle.TotalDoubleCrewFullStr, RCalActivityVehicle.TotalWorkingFullStr,
                                                                    RCalActivityVehicle.TotalWaitingFullStr };
                    
                    Dictionary<string, object> paramsGet = new Dictionary<string, object>();
                    paramsGet.Add(RCalActivityVehicle.ID_F_PersonFullStr, personId);
                    paramsGet.Add("and (" + RCalActivityVehicle.DayFullStr + " <= ", end);
                    paramsGet.Add("and (" + RCalActivityVehicle.DayFullStr + " >= ", begin);
                    // No sort is requested, and the range on Day is inclusive on both ends, as in
                    // the vehicle version.
                    ret = ActivityVehicleDao.GetByParams<RCalActivityVehicle>(parcConn, propertyList, null, paramsGet, null, null);
                }

                return ret;
            }


            /// <summary>
            /// Person-ID list with every column but Chrono, returning null for a null or empty
            /// list.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverListWithoutChronoOfDb(AppConnectionString parcConn, List<string> driverIdLst)
            {
                List<RCalActivityVehicle> ret = null;
                if (driverIdLst != null && driverIdLst.Count > 0)
                {
                    List<string> propertyList = new List<string>();
                    propertyList.AddRange(RCalActivityVehicle.AllPropertiesFullStr);
                    propertyList.Remove(RCalActivityVehicle.ChronoFullStr);

                    Dictionary<string, object> paramsGet = new Dictionary<string, object>();

                    StringBuilder cond = new StringBuilder();
                    cond.Append(" where " + RCalActivityVehicle.ID_F_PersonFullStr + " in ( ");
                    string appendChar = string.Empty;
                    foreach (string driverId in driverIdLst)
                    {
                        cond.Append(appendChar);
                        cond.Append(Constantes.CaractereGuillementSimple);
                        cond.Append(EscapeSqlValue(driverId));
                        cond.Append(Constantes.CaractereGuillementSimple);
                        if (string.IsNullOrEmpty(appendChar))
                        {
                            appendChar = Constantes.CaractereVirgule;
                        }
                    }

                    cond.Append("_)_");

                    paramsGet.Add(" where ", cond.ToString());

                    List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                    ret = ActivityVehicleDao.GetByParams<RCalActivityVehicle>
                                        (
                                            parcConn
                                            , propertyList
                                            , null
                                            , paramsGet, null, orderBy
                                        );
                }

                return ret;
            }

            /// <summary>
            /// Vehicle-ID list with every column but Chrono, returning null for a null or empty
            /// list.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleListWithoutChronoOfDb(AppConnectionString parcConn, List<string> vehicleIdLst)
            {
                List<RCalActivityVehicle> ret = null;
                if (vehicleIdLst != null && vehicleIdLst.Count > 0)
                {
                    List<string> propertyList = new List<string>();
                    propertyList.AddRange(RCalActivityVehicle.AllPropertiesFullStr);
                    propertyList.Remove(RCalActivityVehicle.ChronoFullStr);

                    Dictionary<string, object> paramsGet = new Dictionary<string, object>();

                    StringBuilder cond = new StringBuilder();
                    cond.Append(" where " + RCalActivityVehicle.ID_F_VehicleFullStr + " in ( ");
                    string appendChar = string.Empty;
                    foreach (string vehicleId in vehicleIdLst)
                    {
                        cond.Append(appendChar);
                        cond.Append(Constantes.CaractereGuillementSimple);
                        cond.Append(EscapeSqlValue(vehicleId));
                        cond.Append(Constantes.CaractereGuillementSimple);
                        if (string.IsNullOrEmpty(appendChar))
                        {
                            appendChar = Constantes.CaractereVirgule;
                        }
                    }

                    cond.Append("_)_");

                    paramsGet.Add(" where ", cond.ToString());

                    List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                    ret = ActivityVehicleDao.GetByParams<RCalActivityVehicle>
                                        (
                                            parcConn
                                            , propertyList
                                            , null
                                            , paramsGet, null, orderBy
                                        );
                }

                return ret;
            }

            /// <summary>
            /// Person-ID list, Chrono-less columns and the literal begin-date and end-time ranges.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverListInPeriodWithoutChronoOfDb(AppConnectionString parcConn, List<string> driverIdLst, DateTime begin, DateTime end)
            {
                List<RCalActivityVehicle> ret = null;
                if (driverIdLst != null && driverIdLst.Count > 0)
                {
                    List<string> propertyList = new List<string>();
                    propertyList.AddRange(RCalActivityVehicle.AllPropertiesFullStr);
                    propertyList.Remove(RCalActivityVehicle.ChronoFullStr);

                    Dictionary<string, object> paramsGet = new Dictionary<string, object>();

                    StringBuilder cond = new StringBuilder();
                    cond.Append(" where _(_" + RCalActivityVehicle.ID_F_PersonFullStr + " in ( ");

                    string appendChar = string.Empty;
                    foreach (string driverId in driverIdLst)
                    {
                        cond.Append(appendChar);
                        cond.Append(Constantes.CaractereGuillementSimple);
                        cond.Append(EscapeSqlValue(driverId));
                        cond.Append(Constantes.CaractereGuillementSimple);
                        if (string.IsNullOrEmpty(appendChar))
                        {
                            appendChar = Constantes.CaractereVirgule;
                        }
                    }

                    cond.Append("_)_");
                    cond.Append("and (");
                    cond.Append(RCalActivityVehicle.BeginDateFullStr + " between "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + " and "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + "_)_");
                    cond.Append("and (");
                    cond.Append(RCalActivityVehicle.EndTimeFullStr + " between "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + " and "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + "_)_");
                    cond.Append("_)_");

                    paramsGet.Add(" where ", cond.ToString());

                    List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                    ret = ActivityVehicleDao.GetByParams<RCalActivityVehicle>
                                        (
                                            parcConn
                                            , propertyList
                                            , null
                                            , paramsGet, null, orderBy
                                        );
                }


                return ret;
            }

            /// <summary>
            /// Vehicle-ID list, Chrono-less columns and both literal ranges. Each range is built in
            /// two Appends, but the resulting text matches the other period variants.
            /// </summary>
            public List<RCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleListInPeriodWithoutChronoOfDb(AppConnectionString parcConn, List<string> vehicleIdLst, DateTime begin, DateTime end)
            {
                List<RCalActivityVehicle> ret = null;
                if (vehicleIdLst != null && vehicleIdLst.Count > 0)
                {
                    List<string> propertyList = new List<string>();
                    propertyList.AddRange(RCalActivityVehicle.AllPropertiesFullStr);
                    propertyList.Remove(RCalActivityVehicle.ChronoFullStr);

                    Dictionary<string, object> paramsGet = new Dictionary<string, object>();

                    StringBuilder cond = new StringBuilder();
                    cond.Append(" where _(_" + RCalActivityVehicle.ID_F_VehicleFullStr + " in ( ");

                    string appendChar = string.Empty;
                    foreach (string vehicleId in vehicleIdLst)
                    {
                        cond.Append(appendChar);
                        cond.Append(Constantes.CaractereGuillementSimple);
                        cond.Append(EscapeSqlValue(vehicleId));
                        cond.Append(Constantes.CaractereGuillementSimple);
                        if (string.IsNullOrEmpty(appendChar))
                        {
                            appendChar = Constantes.CaractereVirgule;
                        }
                    }

                    cond.Append("_)_");
                    cond.Append("and (");
                    // The first half of the begin-date range ends at " and ". The upper bound and
                    // the closing marker are appended in the next call.
                    cond.Append(RCalActivityVehicle.BeginDateFullStr + " between "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + " and ");
                    // Completes the begin-date range with the upper bound and the closing "_)_".
                    // The split across two Appends does not change the final string.
                    cond.Append("CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + "_)_");
                    cond.Append("and (");
                    cond.Append(RCalActivityVehicle.EndTimeFullStr + " between "
                                + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + " and ");
                    cond.Append("CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                                + "_)_");
                    cond.Append("_)_");

                    paramsGet.Add(" where ", cond.ToString());

                    List<string> orderBy = new List<string>() { RCalActivityVehicle.BeginDateFullStr + " asc" };

                    ret = ActivityVehicleDao.GetByParams<RCalActivityVehicle>
                                        (
                                            parcConn
                                            , propertyList
                                            , null
                                            , paramsGet
                                            , null
                                            , orderBy
                                        );
                }

                return ret;
            }

            /// <summary>
            /// Saves one vehicle-activity row and returns its PkId. It returns an empty string when
            /// conversion yields null or Save returns false.
            /// </summary>
            public string SaveRCalActivityVehicleInDb(AppConnectionString parcConn, IRCalActivityVehicle activity)
            {
                string ret = string.Empty;

                // The interface object is converted to the concrete entity that the DAO expects,
                // and only the converted copy is saved.
                RCalActivityVehicle activityOut = ObjectConverter.GetOutObjectFromInObject<RCalActivityVehicle, IRCalActivityVehicle>(activity);

                if (activityOut != null)
                {
                    // The ref parameter lets Save update activityOut, which is why PkId is read
                    // from it after success.
                    if (ActivityVehicleDao.Save<RCalActivityVehicle>(ref activityOut, parcConn))
                    {
                        ret = activityOut.PkId;
                    }
                }
                return ret;
            }



            /// <summary>
            /// Saves a list of vehicle-activity rows and returns their PkId values in list order.
            /// It returns null on failed conversion or a failed SaveList.
            /// </summary>
            public List<string> SaveRCalActivityVehicleListInDb(AppConnectionString parcConn, List<IRCalActivityVehicle> activityList)
            {
                List<string> ret = null;

                List<RCalActivityVehicle> listRca = ObjectConverter.GetListObjectsOutListFromInList<RCalActivityVehicle, IRCalActivityVehicle>(activityList);

                if (listRca != null)
                {
                    // IDs are collected only on success, so a failed save never yields a partial
                    // ID list.
                    if (ActivityVehicleDao.SaveList<RCalActivityVehicle>(parcConn, ref listRca))
                    {
                        ret = listRca.Select(obj => obj.PkId).ToList();
                    }
                }
                return ret;
            }





            /// <summary>
            /// Deletes by primary key using the literal key column name.
            /// </summary>
            public bool DeleteRCalActivityVehicleInDb(AppConnectionString parcConn, string activityId)
            {
                return ActivityVehicleDao.DeleteAllByCriteria<RCalActivityVehicle>(parcConn, "R_CalActivityVehicle.PK_RCAV", activityId);
            }

            /// <summary>
            /// Removes every vehicle-activity row linked to the given person.
            /// </summary>
            public bool DeleteRCalActivityVehicleForDriverIdInDb(AppConnectionString parcConn, string driverId)
            {
                return ActivityVehicleDao.DeleteAllByCriteria<RCalActivityVehicle>(parcConn, RCalActivityVehicle.ID_F_PersonFullStr, driverId);
            }

            /// <summary>
            /// Removes every vehicle-activity row linked to the given vehicle.
            /// </summary>
            public bool DeleteRCalActivityVehicleForVehicleIdInDb(AppConnectionString parcConn, string vehicleId)
            {
                return ActivityVehicleDao.DeleteAllByCriteria<RCalActivityVehicle>(parcConn, RCalActivityVehicle.ID_F_VehicleFullStr, vehicleId);
            }

        #endregion Activity Vehicle



        /// <summary>
        /// Counts distinct days in the range on which the vehicle shows any recorded time. Rows
        /// whose four totals add up to zero do not count. For example, rows on days A, A and B with
        /// positive sums give 2, and an extra all-zero row on day C still gives 2.
        /// </summary>
        public int GetNbDaysActivityFromRCalActivityVehicleInPeriodAndIdVehicle(AppConnectionString dbConnSolid, DateTime dtBegin, DateTime dtEnd, string idVehicle)
        {
            // The count stays 0 when the query returns null, returns no rows, or every row sums to
            // zero.
            int ret = 0;

            List<RCalActivityVehicle> listRCaV = null;

            // Only the key, the Day and the four totals are loaded, which is all the filter and
            // the distinct count need.
            List<string> propertyList = new List<string> { "R_CalActivityVehicle.PK_RCAV", RCalActivityVehicle.DayFullStr, RCalActivityVehicle.TotalDoubleCrewFullStr, RCalActivityVehicle.TotalDrivingFullStr, RCalActivityVehicle.TotalWaitingFullStr, RCalActivityVehicle.TotalWorkingFullStr };
            
            Dictionary<string, object> paramsGet = new Dictionary<string, object>();
            paramsGet.Add(RCalActivityVehicle.ID_F_VehicleFullStr, idVehicle);
            // The Day range is inclusive on both ends. The vehicle ID is not checked for empty, so
            // an empty ID still runs the query.
            paramsGet.Add("and (" + RCalActivityVehicle.DayFullStr + " <= ", dtEnd);
            paramsGet.Add("and (" + RCalActivityVehicle.DayFullStr + " >= ", dtBegin);

            listRCaV = ActivityVehicleDao.GetByParams<RCalActivityVehicle>(dbConnSolid, propertyList, null, paramsGet, null, null);

            if (listRCaV != null && listRCaV.Count > 0)
            {
                // A row is kept when driving, double-crew, waiting and working together exceed
                // zero. For example, totals 0, 0, 0 and 5 give a sum of 5, so the row stays.
                listRCaV = listRCaV.FindAll(r => (r.TotalDriving + r.TotalDoubleCrew + r.TotalWaiting + r.TotalWorking) > 0).ToList();
            }

            if (listRCaV != null && listRCaV.Count > 0)
            {
                // Distinct works on the full Day value. Two rows with the same date but different
                // time parts count as two days.
                ret = listRCaV.Select(r => r.Day).Distinct().Count();
            }

            return ret;
        }


        /// <summary>
        /// Returns person day rows changed after dateLastSynchro that carry an absence code.
        /// Optional person and day bounds narrow the query, and the code match is done in memory.
        /// On an exception it logs and returns whatever list it held, which may be null.
        /// </summary>
        public List<RCalDatas> GetAllRCalDatasPersonUnavailabilityChangedPartial(AppConnectionString solidConn, DateTime dateLastSynchro
                                                                                , string personId, DateTime dtBegin, DateTime dtEnd
                                                                                , List<string> listUnavailabilityCodes)
        {
            List<RCalDatas> listRCD = null;

            List<string> propertyList;
            Dictionary<string, object> paramsGet;

            try
            {
                // Loads the key, person, Day and, for each of the seven slots, its code string and
                // duration. The integer slot IDs are not in this list.
                propertyList = new List<string> { "R_CalDatas.PK_RCD", RCalDatas.ID_F_PersonFullStr, RCalDatas.DayFullStr,
                                                      RCalDatas.OT_ID_ATO_CompleteDayStrShortFullStr, RCalDatas.OT_ID_ATO_CompleteDayDurationFullStr,
                                                      RCalDatas.OT_ID_ATO_MorningStrShortFullStr, RCalDatas.OT_ID_ATO_MorningDurationFullStr,
                                                      RCalDatas.OT_ID_ATO_AfternoonStrShortFullStr, RCalDatas.OT_ID_ATO_AfternoonDurationFullStr,
                                                      RCalDatas.OT_ID_ATO_Additional1StrShortFullStr, RCalDatas.OT_Duration_Additional1FullStr,
                                                      RCalDatas.OT_ID_ATO_Additional2StrShortFullStr, RCalDatas.OT_Duration_Additional2FullStr,
                                                      RCalDatas.OT_ID_ATO_Additional3StrShortFullStr, RCalDatas.OT_Duration_Additional3FullStr,
                                                      RCalDatas.OT_ID_ATO_Additional4StrShortFullStr, RCalDatas.OT_Duration_Additional4FullStr
                                                  };


                paramsGet = new Dictionary<string, object>();
                // The change filter compares the audit timestamp strictly greater than
                // dateLastSynchro. A row stamped exactly at that instant is not returned again.
                paramsGet.Add(RCalDatas.AuditTimeStampFullStr + " > ", dateLastSynchro);
                
                // A null or empty personId leaves the person condition out, so the query covers
                // every person.
                if (!string.IsNullOrEmpty(personId))
                {
                    paramsGet.Add("and (" + RCalDatas.ID_F_PersonFullStr, personId);
                }

                // A day bound is added only when the date is later than EmptyValues.DATETIME.
                // Passing that value or an earlier one leaves the range open on that side.
                if (dtBegin.Ticks > EmptyValues.DATETIME.Ticks)
                {
                    paramsGet.Add("and (" + RCalDatas.DayFullStr + " >= ", dtBegin);
                }

                // The same rule applies to the upper bound, and each bound is independent, so a
                // one-sided range is possible.
                if (dtEnd.Ticks > EmptyValues.DATETIME.Ticks)
                {
                    paramsGet.Add("and (" + RCalDatas.DayFullStr + " <= ", dtEnd);
                }

                // The query uses the day-row DAO with no sort. Filtering by code happens below,
                // after the rows are loaded.
                listRCD = RCalDatasDao.GetByParams<RCalDatas>(solidConn, propertyList, null, paramsGet, null, null);

                if (listRCD != null && listRCD.Count > 0)
                {
                    // With a non-empty code list, a row is kept only if one of its seven code
                    // strings matches a listed code. With a null or empty list, any row carrying a
                    // code in any slot is kept.
                    if (listUnavailabilityCodes != null && listUnavailabilityCodes.Count > 0)
                    {
                        // Each slot's code string is compared with every listed code through
                        // string.Compare, using Constantes.CaseInsensitive as the mode. A row
                        // passes when any slot matches any code. For example, a row with only a
                        // morning code that matches is kept.
                        listRCD = listRCD.FindAll(    r =>    listUnavailabilityCodes.Exists(c => string.Compare(c, r.OT_ID_ATO_CompleteDayStrShort, Constantes.CaseInsensitive) == 0)

                                                         || listUnavailabilityCodes.Exists(c => string.Compare(c, r.OT_ID_ATO_MorningStrShort, Constantes.CaseInsensitive) == 0)
                                                         || listUnavailabilityCodes.Exists(c => string.Compare(c, r.OT_ID_ATO_AfternoonStrShort, Constantes.CaseInsensitive) == 0)

                                                         || listUnavailabilityCodes.Exists(c => string.Compare(c, r.OT_ID_ATO_Additional1StrShort, Constantes.CaseInsensitive) == 0)
                                                         || listUnavailabilityCodes.Exists(c => string.Compare(c, r.OT_ID_ATO_Additional2StrShort, Constantes.CaseInsensitive) == 0)
                                                         || listUnavailabilityCodes.Exists(c => string.Compare(c, r.OT_ID_ATO_Additional3StrShort, Constantes.CaseInsensitive) == 0)
                                                         || listUnavailabilityCodes.Exists(c => string.Compare(c, r.OT_ID_ATO_Additional4StrShort, Constantes.CaseInsensitive) == 0)
                                            );
                    }
                    else
                    {
                        // The negated AND keeps rows where at least one of the first six code
                        // strings is non-empty. The trailing OR also keeps rows whose fourth
                        // additional code is non-empty. Together, a row passes when any of the
                        // seven codes is set.
                        listRCD = listRCD.FindAll(    r =>    !(string.IsNullOrEmpty(r.OT_ID_ATO_CompleteDayStrShort)
                                                             && string.IsNullOrEmpty(r.OT_ID_ATO_MorningStrShort)
                                                             && string.IsNullOrEmpty(r.OT_ID_ATO_AfternoonStrShort)

                                                             && string.IsNullOrEmpty(r.OT_ID_ATO_Additional1StrShort)
                                                             && string.IsNullOrEmpty(r.OT_ID_ATO_Additional2StrShort)
                                                             && string.IsNullOrEmpty(r.OT_ID_ATO_Additional3StrShort))
                                                             || !string.IsNullOrEmpty(r.OT_ID_ATO_Additional4StrShort)
                                            );
                    }
                }
            }
            catch (Exception elg)
            {
                // The log line is built from the declaring type and method of the throwing site,
                // the message and the stack trace. The exception goes no further.
                Solid.Tools.Logs.LogsTool.New(elg.TargetSite.DeclaringType.FullName + Constantes.CaractereRetourLigne + elg.TargetSite.Name + "() "
                                                        + elg.Message + Constantes.CaractereEspace
                                                        + elg.StackTrace, true);
            }

            // On success this is the filtered list. On an exception it is whatever listRCD held
            // when the throw happened.
            return listRCD;
        }

        /// <summary>
        /// Returns the first row for the person on day dt that carries any absence code, loaded
        /// with the same partial columns as the method above. It returns null for an empty
        /// personId, for a date not later than EmptyValues.DATETIME, for no match, or on an
        /// exception.
        /// </summary>
        public RCalDatas GetRCalDatasPersonUnavailabilityPartial(AppConnectionString solidConn, string personId, DateTime dt)
        {
            RCalDatas ret = null;
            List<RCalDatas> listRCD = null;

            List<string> propertyList;
            Dictionary<string, object> paramsGet;

            try
            {
                // Both guards must pass before any query runs. Otherwise ret stays null.
                if (!string.IsNullOrEmpty(personId))
                {
                    if (dt.Ticks > EmptyValues.DATETIME.Ticks)
                    {
                        propertyList = new List<string> { "R_CalDatas.PK_RCD", RCalDatas.ID_F_PersonFullStr, RCalDatas.DayFullStr,
                                                          RCalDatas.OT_ID_ATO_CompleteDayStrShortFullStr, RCalDatas.OT_ID_ATO_CompleteDayDurationFullStr,
                                                          RCalDatas.OT_ID_ATO_MorningStrShortFullStr, RCalDatas.OT_ID_ATO_MorningDurationFullStr,
                                                          RCalDatas.OT_ID_ATO_AfternoonStrShortFullStr, RCalDatas.OT_ID_ATO_AfternoonDurationFullStr,
                                                          RCalDatas.OT_ID_ATO_Additional1StrShortFullStr, RCalDatas.OT_Duration_Additional1FullStr,
                                                          RCalDatas.OT_ID_ATO_Additional2StrShortFullStr, RCalDatas.OT_Duration_Additional2FullStr,
                                                          RCalDatas.OT_ID_ATO_Additional3StrShortFullStr, RCalDatas.OT_Duration_Additional3FullStr,
                                                          RCalDatas.OT_ID_ATO_Additional4StrShortFullStr, RCalDatas.OT_Duration_Additional4FullStr
                                                      };

                        paramsGet = new Dictionary<string, object>();
                        // Day is matched against dt as given, including any time part.
                        // SetRCalDatasPersonUnavailability uses dt.Date for the same lookup.
                        paramsGet.Add(RCalDatas.DayFullStr, dt);
                        paramsGet.Add("and (" + RCalDatas.ID_F_PersonFullStr, personId);

                        listRCD = RCalDatasDao.GetByParams<RCalDatas>(solidConn, propertyList, null, paramsGet, null, null);

                        if (listRCD != null && listRCD.Count > 0)
                        {
                            // Keeps rows with at least one slot code set, by the same rule as the
                            // no-code-list branch above.
                            listRCD = listRCD.FindAll(    r =>    !(string.IsNullOrEmpty(r.OT_ID_ATO_CompleteDayStrShort)
                                                                 && string.IsNullOrEmpty(r.OT_ID_ATO_MorningStrShort)
                                                                 && string.IsNullOrEmpty(r.OT_ID_ATO_AfternoonStrShort)

                                                                 && string.IsNullOrEmpty(r.OT_ID_ATO_Additional1StrShort)
                                                                 && string.IsNullOrEmpty(r.OT_ID_ATO_Additional2StrShort)
                                                                 && string.IsNullOrEmpty(r.OT_ID_ATO_Additional3StrShort))
                                                                 || !string.IsNullOrEmpty(r.OT_ID_ATO_Additional4StrShort));
                        }

                        if (listRCD != null && listRCD.Count > 0)
                        {
                            // When several rows match, only the first is returned, in the order
                            // GetByParams produced.
                            ret = listRCD[0];
                        }
                    }
                }
            }
            catch (Exception elg)
            {
                Solid.Tools.Logs.LogsTool.New(elg.TargetSite.DeclaringType.FullName + Constantes.CaractereRetourLigne + elg.TargetSite.Name + "() "
                                                        + elg.Message + Constantes.CaractereEspace
                                                        + elg.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Writes one absence slot on a person's day row, recomputes all of the row's totals and
        /// saves it. It returns 0 when it finishes or skips, 15 when the code matches no contract
        /// entry, and 9 after an exception. The caller's duration is used only for positions 3 to
        /// 6.
        /// </summary>
        public int SetRCalDatasPersonUnavailability(AppConnectionString solidConn, string personId, DateTime dt
                                                        , int dayPosition, int duration, string othertimeShortStr
                                                        , int personDurationOnDay, int personDurationHalfDay
                                                        , int averageAbsenceDayDuration, int averageAbsenceHalfDayDuration
                                                        , P_ParamDB pParamDB
                                                        , List<P_ContractsOthertime> listPContractsOthertime)
        {
            // ret is changed only by the unmatched-code branch and by the catch block. Every skip
            // path, such as an empty personId, returns 0 without saving.
            int ret = 0;

            int id_ATO;
            int durationOT;
            string importStrShort;

            RCalDatas rCalDatas;
            List<RCalDatas> listRCD;
            P_ContractsOthertime pContractsOthertime;

            try
            {
                rCalDatas = null;
                listRCD = null;

                pContractsOthertime = null;
                id_ATO = 0;
                durationOT = 0;
                importStrShort = string.Empty;

                // An empty personId skips everything and returns 0, so no row is read or written.
                if (!string.IsNullOrEmpty(personId))
                {

                    // A contract list is required. Without one no code can be resolved and no
                    // totals computed, so the method returns 0 untouched.
                    if (listPContractsOthertime != null && listPContractsOthertime.Count > 0)
                    {                        
                        // The date must lie strictly between EmptyValues.DATETIME and
                        // EmptyValues.DATETIMEMAX. A date equal to either limit is skipped, with 0
                        // returned.
                        if (dt.Ticks > EmptyValues.DATETIME.Ticks && dt.Ticks < EmptyValues.DATETIMEMAX.Ticks)
                        {
                            rCalDatas = null;
                            listRCD = null;

                            Dictionary<string, object> paramsGet = new Dictionary<string, object>();
                            // The day is matched on dt.Date, so a time part in dt does not create
                            // a separate row.
                            paramsGet.Add(RCalDatas.DayFullStr, dt.Date);
                            paramsGet.Add("and (" + RCalDatas.ID_F_PersonFullStr, personId);

                            // Null in the column-list position, where the partial queries pass a
                            // column list. The whole row is needed because every total on it is
                            // rewritten and saved.
                            listRCD = RCalDatasDao.GetByParams<RCalDatas>(solidConn, null, null, paramsGet, null, null);

                            if (listRCD != null && listRCD.Count > 0)
                            {
                                // If more than one row exists for that person and day, only the
                                // first is updated.
                                rCalDatas = listRCD[0];
                            }

                            // A new row is created only when there is a code to write. Clearing a
                            // slot on a day with no row does nothing and returns 0.
                            if (rCalDatas == null && !string.IsNullOrEmpty(othertimeShortStr))
                            {
                                rCalDatas = new RCalDatas();
                                rCalDatas.Day = dt.Date;
                                rCalDatas.ID_F_Person = personId;
                            }

                            // Null here means no row existed and the code was empty, so there is
                            // nothing to clear.
                            if (rCalDatas != null)
                            {
                                // Positions 0 to 6 select the complete-day, morning, afternoon and
                                // four additional slots, as the switch below shows. Any other
                                // position changes nothing, saves nothing and returns 0.
                                if (dayPosition >= 0 && dayPosition <= 6)
                                {
                                    // A non-empty code is resolved against the contract list. An
                                    // empty code clears the chosen slot in the else branch.
                                    if (!string.IsNullOrEmpty(othertimeShortStr))
                                    {
                                        // The display short code is tried first, and the import
                                        // short code only if no entry matched. Both comparisons
                                        // use string.Compare with Constantes.CaseInsensitive.
                                        pContractsOthertime = listPContractsOthertime.Find(p => string.Compare(p.ShowStrShort, othertimeShortStr, Constantes.CaseInsensitive) == 0);
                                        if (pContractsOthertime == null)
                                        {
                                            // The fallback lets a caller pass the import short
                                            // code. Because the display code is stored below, the
                                            // saved slot holds the display code either way.
                                            pContractsOthertime = listPContractsOthertime.Find(p => string.Compare(p.ImportStrShort, othertimeShortStr, Constantes.CaseInsensitive) == 0);
                                        }

                                        if (pContractsOthertime != null)
                                        {
                                            id_ATO = pContractsOthertime.ID_ATO;
                                            // importStrShort takes the display code, not the text
                                            // the caller passed. The bucket pass later groups
                                            // durations by this stored string.
                                            importStrShort = pContractsOthertime.ShowStrShort;

                                            // Position 0 uses the full-day person and average
                                            // durations. Positions 1 and 2 use the half-day
                                            // values. Positions 3 to 6 take the caller's duration.
                                            if (dayPosition == 0)
                                            {
                                                durationOT = GetOTDuration(id_ATO, true, personDurationOnDay, averageAbsenceDayDuration, pContractsOthertime);
                                            }
                                            else if (dayPosition == 1)
                                            {
                                                // For half-day slots the half-day average goes into
                                                // GetOTDuration's averageAbsenceDayDuration
                                                // parameter, and false selects DurationHalfDay as
                                                // the fallback.
                                                durationOT = GetOTDuration(id_ATO, false, personDurationHalfDay, averageAbsenceHalfDayDuration, pContractsOthertime);
                                            }
                                            else if (dayPosition == 2)
                                            {
                                                durationOT = GetOTDuration(id_ATO, false, personDurationHalfDay, averageAbsenceHalfDayDuration, pContractsOthertime);
                                            }
                                            else
                                            {
                                                // Only a duration from 0 to 86399 is accepted.
                                                // Anything else leaves durationOT at 0, while the ID
                                                // and code are still written to the additional slot.
                                                if (duration >= 0 && duration < 86400)
                                                {
                                                    durationOT = duration;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // No contract entry matched either short code. Setting
                                            // 15 skips the write, the recompute and the save, so
                                            // the row in the database is unchanged.
                                            ret = 15;
                                        }
                                    }
                                    else
                                    {
                                        // Clearing a slot writes ID 0, duration 0 and an empty
                                        // code into the chosen position before the recompute.
                                        id_ATO = 0;
                                        durationOT = 0;
                                        importStrShort = string.Empty;
                                    }

                                    // Only a resolved code or a clear reaches this point. The
                                    // unmatched case set ret to 15 and skips it.
                                    if (ret == 0)
                                    {
                                        // Each position writes its own ID, duration and code
                                        // fields. The other six slots keep the values loaded from
                                        // the database or those of a new row.
                                        switch (dayPosition)
                                        {
                                            case 0:
                                                rCalDatas.OT_ID_ATO_CompleteDay = id_ATO;
                                                rCalDatas.OT_ID_ATO_CompleteDayDuration = durationOT;
                                                rCalDatas.OT_ID_ATO_CompleteDayStrShort = importStrShort;
                                                break;

                                            case 1:
                                                rCalDatas.OT_ID_ATO_Morning = id_ATO;
                                                rCalDatas.OT_ID_ATO_MorningDuration = durationOT;
                                                rCalDatas.OT_ID_ATO_MorningStrShort = importStrShort;
                                                break;

                                            case 2:
                                                rCalDatas.OT_ID_ATO_Afternoon = id_ATO;
                                                rCalDatas.OT_ID_ATO_AfternoonDuration = durationOT;
                                                rCalDatas.OT_ID_ATO_AfternoonStrShort = importStrShort;
                                                break;

                                            case 3:
                                                rCalDatas.OT_ID_ATO_Additional1 = id_ATO;
                                                rCalDatas.OT_Duration_Additional1 = durationOT;
                                                rCalDatas.OT_ID_ATO_Additional1StrShort = importStrShort;
                                                break;

                                            case 4:
                                                rCalDatas.OT_ID_ATO_Additional2 = id_ATO;
                                                rCalDatas.OT_Duration_Additional2 = durationOT;
                                                rCalDatas.OT_ID_ATO_Additional2StrShort = importStrShort;
                                                break;

                                            case 5:
                                                rCalDatas.OT_ID_ATO_Additional3 = id_ATO;
                                                rCalDatas.OT_Duration_Additional3 = durationOT;
                                                rCalDatas.OT_ID_ATO_Additional3StrShort = importStrShort;
                                                break;

                                            case 6:
                                                rCalDatas.OT_ID_ATO_Additional4 = id_ATO;
                                                rCalDatas.OT_Duration_Additional4 = durationOT;
                                                rCalDatas.OT_ID_ATO_Additional4StrShort = importStrShort;
                                                break;
                                        }

                                        // Every derived total is zeroed before recomputing, so
                                        // values from the old row state cannot survive into the
                                        // save.
                                        rCalDatas.OT_Paid = 0;
                                        rCalDatas.OT_NotPaid = 0;
                                        rCalDatas.OT_Overtimes = 0;
                                        rCalDatas.OT_OvertimesQuota = 0;
                                        rCalDatas.OT_RecuperationRest = 0;
                                        rCalDatas.OT_CompensatoryRest = 0;

                                        // All hundred buckets are cleared here. They are refilled
                                        // only when pParamDB is non-null, so with a null pParamDB
                                        // the row is saved with every bucket at 0.
                                        rCalDatas.OT_001_Duration = 0;
                                        rCalDatas.OT_002_Duration = 0;
                                        rCalDatas.OT_003_Duration = 0;
                                        rCalDatas.OT_004_Duration = 0;
                                        rCalDatas.OT_005_Duration = 0;
                                        rCalDatas.OT_006_Duration = 0;
                                        rCalDatas.OT_007_Duration = 0;
                                        rCalDatas.OT_008_Duration = 0;
                                        rCalDatas.OT_009_Duration = 0;
                                        rCalDatas.OT_010_Duration = 0;
                                        rCalDatas.OT_011_Duration = 0;
                                        rCalDatas.OT_012_Duration = 0;
                                        rCalDatas.OT_013_Duration = 0;
                                        rCalDatas.OT_014_Duration = 0;
                                        rCalDatas.OT_015_Duration = 0;
                                        rCalDatas.OT_016_Duration = 0;
                                        rCalDatas.OT_017_Duration = 0;
                                        rCalDatas.OT_018_Duration = 0;
                                        rCalDatas.OT_019_Duration = 0;
                                        rCalDatas.OT_020_Duration = 0;
                                        rCalDatas.OT_021_Duration = 0;
                                        rCalDatas.OT_022_Duration = 0;
                                        rCalDatas.OT_023_Duration = 0;
                                        rCalDatas.OT_024_Duration = 0;
                                        rCalDatas.OT_025_Duration = 0;
                                        rCalDatas.OT_026_Duration = 0;
                                        rCalDatas.OT_027_Duration = 0;
                                        rCalDatas.OT_028_Duration = 0;
                                        rCalDatas.OT_029_Duration = 0;
                                        rCalDatas.OT_030_Duration = 0;
                                        rCalDatas.OT_031_Duration = 0;
                                        rCalDatas.OT_032_Duration = 0;
                                        rCalDatas.OT_033_Duration = 0;
                                        rCalDatas.OT_034_Duration = 0;
                                        rCalDatas.OT_035_Duration = 0;
                                        rCalDatas.OT_036_Duration = 0;
                                        rCalDatas.OT_037_Duration = 0;
                                        rCalDatas.OT_038_Duration = 0;
                                        rCalDatas.OT_039_Duration = 0;
                                        rCalDatas.OT_040_Duration = 0;
                                        rCalDatas.OT_041_Duration = 0;
                                        rCalDatas.OT_042_Duration = 0;
                                        rCalDatas.OT_043_Duration = 0;
                                        rCalDatas.OT_044_Duration = 0;
                                        rCalDatas.OT_045_Duration = 0;
                                        rCalDatas.OT_046_Duration = 0;
                                        rCalDatas.OT_047_Duration = 0;
                                        rCalDatas.OT_048_Duration = 0;
                                        rCalDatas.OT_049_Duration = 0;
                                        rCalDatas.OT_050_Duration = 0;
                                        rCalDatas.OT_051_Duration = 0;
                                        rCalDatas.OT_052_Duration = 0;
                                        rCalDatas.OT_053_Duration = 0;
                                        rCalDatas.OT_054_Duration = 0;
                                        rCalDatas.OT_055_Duration = 0;
                                        rCalDatas.OT_056_Duration = 0;
                                        rCalDatas.OT_057_Duration = 0;
                                        rCalDatas.OT_058_Duration = 0;
                                        rCalDatas.OT_059_Duration = 0;
                                        rCalDatas.OT_060_Duration = 0;
                                        rCalDatas.OT_061_Duration = 0;
                                        rCalDatas.OT_062_Duration = 0;
                                        rCalDatas.OT_063_Duration = 0;
                                        rCalDatas.OT_064_Duration = 0;
                                        rCalDatas.OT_065_Duration = 0;
                                        rCalDatas.OT_066_Duration = 0;
                                        rCalDatas.OT_067_Duration = 0;
                                        rCalDatas.OT_068_Duration = 0;
                                        rCalDatas.OT_069_Duration = 0;
                                        rCalDatas.OT_070_Duration = 0;
                                        rCalDatas.OT_071_Duration = 0;
                                        rCalDatas.OT_072_Duration = 0;
                                        rCalDatas.OT_073_Duration = 0;
                                        rCalDatas.OT_074_Duration = 0;
                                        rCalDatas.OT_075_Duration = 0;
                                        rCalDatas.OT_076_Duration = 0;
                                        rCalDatas.OT_077_Duration = 0;
                                        rCalDatas.OT_078_Duration = 0;
                                        rCalDatas.OT_079_Duration = 0;
                                        rCalDatas.OT_080_Duration = 0;
                                        rCalDatas.OT_081_Duration = 0;
                                        rCalDatas.OT_082_Duration = 0;
                                        rCalDatas.OT_083_Duration = 0;
                                        rCalDatas.OT_084_Duration = 0;
                                        rCalDatas.OT_085_Duration = 0;
                                        rCalDatas.OT_086_Duration = 0;
                                        rCalDatas.OT_087_Duration = 0;
                                        rCalDatas.OT_088_Duration = 0;
                                        rCalDatas.OT_089_Duration = 0;
                                        rCalDatas.OT_090_Duration = 0;
                                        rCalDatas.OT_091_Duration = 0;
                                        rCalDatas.OT_092_Duration = 0;
                                        rCalDatas.OT_093_Duration = 0;
                                        rCalDatas.OT_094_Duration = 0;
                                        rCalDatas.OT_095_Duration = 0;
                                        rCalDatas.OT_096_Duration = 0;
                                        rCalDatas.OT_097_Duration = 0;
                                        rCalDatas.OT_098_Duration = 0;
                                        rCalDatas.OT_099_Duration = 0;
                                        rCalDatas.OT_100_Duration = 0;


                                        // The guard at the top already ensured a non-empty
                                        // contract list, so on this path the totals are always
                                        // recomputed.
                                        if (listPContractsOthertime != null && listPContractsOthertime.Count > 0)
                                        {
                                            // Any slot ID, including slots the caller did not
                                            // touch, is set to 0 when no contract entry has that
                                            // ID. Only the ID fields are reset; the code strings
                                            // and durations are left, so the bucket pass below
                                            // still counts them.
                                            if (!listPContractsOthertime.Exists(pco => pco.ID_ATO == rCalDatas.OT_ID_ATO_CompleteDay))
                                            {
                                                rCalDatas.OT_ID_ATO_CompleteDay = 0;
                                            }

                                            if (!listPContractsOthertime.Exists(pco => pco.ID_ATO == rCalDatas.OT_ID_ATO_Afternoon))
                                            {
                                                rCalDatas.OT_ID_ATO_Afternoon = 0;
                                            }

                                            if (!listPContractsOthertime.Exists(pco => pco.ID_ATO == rCalDatas.OT_ID_ATO_Morning))
                                            {
                                                rCalDatas.OT_ID_ATO_Morning = 0;
                                            }

                                            if (!listPContractsOthertime.Exists(pco => pco.ID_ATO == rCalDatas.OT_ID_ATO_Additional1))
                                            {
                                                rCalDatas.OT_ID_ATO_Additional1 = 0;
                                            }

                                            if (!listPContractsOthertime.Exists(pco => pco.ID_ATO == rCalDatas.OT_ID_ATO_Additional2))
                                            {
                                                rCalDatas.OT_ID_ATO_Additional2 = 0;
                                            }

                                            if (!listPContractsOthertime.Exists(pco => pco.ID_ATO == rCalDatas.OT_ID_ATO_Additional3))
                                            {
                                                rCalDatas.OT_ID_ATO_Additional3 = 0;
                                            }

                                            if (!listPContractsOthertime.Exists(pco => pco.ID_ATO == rCalDatas.OT_ID_ATO_Additional4))
                                            {
                                                rCalDatas.OT_ID_ATO_Additional4 = 0;
                                            }

                                            // Each of the six calls sets exactly one category
                                            // flag, giving six passes over the same row. An entry
                                            // flagged both Paid and Overtimes adds its duration to
                                            // OT_Paid and to OT_Overtimes.
                                            rCalDatas.OT_Paid = GetDayOthertime_OthertimesByTypeDuration(rCalDatas.Day.Date, rCalDatas, true, false, false, false, false, false
                                                                                                                , personDurationOnDay, personDurationHalfDay
                                                                                                                , averageAbsenceDayDuration, averageAbsenceHalfDayDuration
                                                                                                                , listPContractsOthertime);
                                            // takeOTNoPaid matches entries whose Paid flag is
                                            // false, so every recognised slot lands in exactly one
                                            // of OT_Paid and OT_NotPaid.
                                            rCalDatas.OT_NotPaid = GetDayOthertime_OthertimesByTypeDuration(rCalDatas.Day.Date, rCalDatas, false, true, false, false, false, false
                                                                                                                , personDurationOnDay, personDurationHalfDay
                                                                                                                , averageAbsenceDayDuration, averageAbsenceHalfDayDuration
                                                                                                                , listPContractsOthertime);
                                            rCalDatas.OT_Overtimes = GetDayOthertime_OthertimesByTypeDuration(rCalDatas.Day.Date, rCalDatas, false, false, true, false, false, false
                                                                                                                , personDurationOnDay, personDurationHalfDay
                                                                                                                , averageAbsenceDayDuration, averageAbsenceHalfDayDuration
                                                                                                                , listPContractsOthertime);
                                            rCalDatas.OT_OvertimesQuota = GetDayOthertime_OthertimesByTypeDuration(rCalDatas.Day.Date, rCalDatas, false, false, false, true, false, false
                                                                                                                , personDurationOnDay, personDurationHalfDay
                                                                                                                , averageAbsenceDayDuration, averageAbsenceHalfDayDuration
                                                                                                                , listPContractsOthertime);
                                            rCalDatas.OT_RecuperationRest = GetDayOthertime_OthertimesByTypeDuration(rCalDatas.Day.Date, rCalDatas, false, false, false, false, true, false
                                                                                                                , personDurationOnDay, personDurationHalfDay
                                                                                                                , averageAbsenceDayDuration, averageAbsenceHalfDayDuration
                                                                                                                , listPContractsOthertime);
                                            rCalDatas.OT_CompensatoryRest = GetDayOthertime_OthertimesByTypeDuration(rCalDatas.Day.Date, rCalDatas, false, false, false, false, false, true
                                                                                                                , personDurationOnDay, personDurationHalfDay
                                                                                                                , averageAbsenceDayDuration, averageAbsenceHalfDayDuration
                                                                                                                , listPContractsOthertime);
                                        }

                                        // The bucket pass needs the code-to-bucket map built from
                                        // pParamDB. Without it the buckets stay at 0.
                                        if (pParamDB != null)
                                        {
                                            Dictionary<string, int> dict_OT_Duration;

                                            Dictionary<string, int> dict_ID_ATO_UserDuration = new Dictionary<string, int>();

                                            // The map gives each configured code string a bucket
                                            // number from 1 to 100, following the order of
                                            // pParamDB's ID_RCalDatas_OT fields.
                                            dict_OT_Duration = SetDictOT_Duration(pParamDB);


                                            // p walks the same seven slots as the write switch:
                                            // complete day, morning, afternoon, then additional 1
                                            // to 4.
                                            for (int p = 0; p < 7; p++)
                                            {
                                                importStrShort = string.Empty;
                                                // The duration parameter is reused as a scratch
                                                // variable. The caller's value was already consumed
                                                // when the slot was written above.
                                                duration = 0;

                                                #region Set Holiday Period
                                                    switch (p)
                                                    {
                                                        case 0:
                                                            importStrShort = rCalDatas.OT_ID_ATO_CompleteDayStrShort;
                                                            duration = rCalDatas.OT_ID_ATO_CompleteDayDuration;
                                                            break;
                                                        case 1:
                                                            importStrShort = rCalDatas.OT_ID_ATO_MorningStrShort;
                                                            duration = rCalDatas.OT_ID_ATO_MorningDuration;
                                                            break;
                                                        case 2:
                                                            importStrShort = rCalDatas.OT_ID_ATO_AfternoonStrShort;
                                                            duration = rCalDatas.OT_ID_ATO_AfternoonDuration;
                                                            break;
                                                        case 3:
                                                            importStrShort = rCalDatas.OT_ID_ATO_Additional1StrShort;
                                                            duration = rCalDatas.OT_Duration_Additional1;
                                                            break;
                                                        case 4:
                                                            importStrShort = rCalDatas.OT_ID_ATO_Additional2StrShort;
                                                            duration = rCalDatas.OT_Duration_Additional2;
                                                            break;
                                                        case 5:
                                                            importStrShort = rCalDatas.OT_ID_ATO_Additional3StrShort;
                                                            duration = rCalDatas.OT_Duration_Additional3;
                                                            break;
                                                        case 6:
                                                            importStrShort = rCalDatas.OT_ID_ATO_Additional4StrShort;
                                                            duration = rCalDatas.OT_Duration_Additional4;
                                                            break;
                                                    }

                                                    // Slots with no code contribute nothing, so a
                                                    // cleared slot adds no duration to any bucket.
                                                    if (!string.IsNullOrEmpty(importStrShort))
                                                    {
                                                        // Durations are summed per code string across slots.
                                                        // For example, a morning and an afternoon both coded
                                                        // the same way with 14400 each give one entry of
                                                        // 28800. The dictionary uses the default
                                                        // case-sensitive key comparison.
                                                        if (!dict_ID_ATO_UserDuration.Keys.Contains(importStrShort))
                                                        {
                                                            dict_ID_ATO_UserDuration.Add(importStrShort, duration);
                                                        }
                                                        else
                                                        {
                                                            dict_ID_ATO_UserDuration[importStrShort] = dict_ID_ATO_UserDuration[importStrShort] + duration;
                                                        }
                                                    }
                                                #endregion Set Holiday Period
                                            }

                                            // Each distinct code is added once, with its summed
                                            // duration, to the bucket the map assigns it.
                                            foreach (KeyValuePair<string, int> kvp_ID_ATO_UserDuration in dict_ID_ATO_UserDuration)
                                            {
                                                duration = kvp_ID_ATO_UserDuration.Value;

                                                // A code absent from the map adds nothing to any
                                                // bucket. Its duration is still counted in the
                                                // category totals computed earlier.
                                                if (!string.IsNullOrEmpty(kvp_ID_ATO_UserDuration.Key) && dict_OT_Duration.ContainsKey(kvp_ID_ATO_UserDuration.Key))
                                                {
                                                    // The bucket number selects the field.
                                                    // SetDictOT_Duration only produces numbers 1 to 100,
                                                    // so every mapped code hits one of these cases. For
                                                    // example, a code mapped to 3 with 28800 raises
                                                    // OT_003_Duration by 28800.
                                                    switch (dict_OT_Duration[kvp_ID_ATO_UserDuration.Key])
                                                    {
                                                        case 1:
                                                            rCalDatas.OT_001_Duration += duration;
                                                            break;
                                                        case 2:
                                                            rCalDatas.OT_002_Duration += duration;
                                                            break;
                                                        case 3:
                                                            rCalDatas.OT_003_Duration += duration;
                                                            break;
                                                        case 4:
                                                            rCalDatas.OT_004_Duration += duration;
                                                            break;
                                                        case 5:
                                                            rCalDatas.OT_005_Duration += duration;
                                                            break;
                                                        case 6:
                                                            rCalDatas.OT_006_Duration += duration;
                                                            break;
                                                        case 7:
                                                            rCalDatas.OT_007_Duration += duration;
                                                            break;
                                                        case 8:
                                                            rCalDatas.OT_008_Duration += duration;
                                                            break;
                                                        case 9:
                                                            rCalDatas.OT_009_Duration += duration;
                                                            break;
                                                        case 10:
                                                            rCalDatas.OT_010_Duration += duration;
                                                            break;
                                                        case 11:
                                                            rCalDatas.OT_011_Duration += duration;
                                                            break;
                                                        case 12:
                                                            rCalDatas.OT_012_Duration += duration;
                                                            break;
                                                        case 13:
                                                            rCalDatas.OT_013_Duration += duration;
                                                            break;
                                                        case 14:
                                                            rCalDatas.OT_014_Duration += duration;
                                                            break;
                                                        case 15:
                                                            rCalDatas.OT_015_Duration += duration;
                                                            break;
                                                        case 16:
                                                            rCalDatas.OT_016_Duration += duration;
                                                            break;
                                                        case 17:
                                                            rCalDatas.OT_017_Duration += duration;
                                                            break;
                                                        case 18:
                                                            rCalDatas.OT_018_Duration += duration;
                                                            break;
                                                        case 19:
                                                            rCalDatas.OT_019_Duration += duration;
                                                            break;
                                                        case 20:
                                                            rCalDatas.OT_020_Duration += duration;
                                                            break;
                                                        case 21:
                                                            rCalDatas.OT_021_Duration += duration;
                                                            break;
                                                        case 22:
                                                            rCalDatas.OT_022_Duration += duration;
                                                            break;
                                                        case 23:
                                                            rCalDatas.OT_023_Duration += duration;
                                                            break;
                                                        case 24:
                                                            rCalDatas.OT_024_Duration += duration;
                                                            break;
                                                        case 25:
                                                            rCalDatas.OT_025_Duration += duration;
                                                            break;
                                                        case 26:
                                                            rCalDatas.OT_026_Duration += duration;
                                                            break;
                                                        case 27:
                                                            rCalDatas.OT_027_Duration += duration;
                                                            break;
                                                        case 28:
                                                            rCalDatas.OT_028_Duration += duration;
                                                            break;
                                                        case 29:
                                                            rCalDatas.OT_029_Duration += duration;
                                                            break;
                                                        case 30:
                                                            rCalDatas.OT_030_Duration += duration;
                                                            break;
                                                        case 31:
                                                            rCalDatas.OT_031_Duration += duration;
                                                            break;
                                                        case 32:
                                                            rCalDatas.OT_032_Duration += duration;
                                                            break;
                                                        case 33:
                                                            rCalDatas.OT_033_Duration += duration;
                                                            break;
                                                        case 34:
                                                            rCalDatas.OT_034_Duration += duration;
                                                            break;
                                                        case 35:
                                                            rCalDatas.OT_035_Duration += duration;
                                                            break;
                                                        case 36:
                                                            rCalDatas.OT_036_Duration += duration;
                                                            break;
                                                        case 37:
                                                            rCalDatas.OT_037_Duration += duration;
                                                            break;
                                                        case 38:
                                                            rCalDatas.OT_038_Duration += duration;
                                                            break;
                                                        case 39:
                                                            rCalDatas.OT_039_Duration += duration;
                                                            break;
                                                        case 40:
                                                            rCalDatas.OT_040_Duration += duration;
                                                            break;
                                                        case 41:
                                                            rCalDatas.OT_041_Duration += duration;
                                                            break;
                                                        case 42:
                                                            rCalDatas.OT_042_Duration += duration;
                                                            break;
                                                        case 43:
                                                            rCalDatas.OT_043_Duration += duration;
                                                            break;
                                                        case 44:
                                                            rCalDatas.OT_044_Duration += duration;
                                                            break;
                                                        case 45:
                                                            rCalDatas.OT_045_Duration += duration;
                                                            break;
                                                        case 46:
                                                            rCalDatas.OT_046_Duration += duration;
                                                            break;
                                                        case 47:
                                                            rCalDatas.OT_047_Duration += duration;
                                                            break;
                                                        case 48:
                                                            rCalDatas.OT_048_Duration += duration;
                                                            break;
                                                        case 49:
                                                            rCalDatas.OT_049_Duration += duration;
                                                            break;
                                                        case 50:
                                                            rCalDatas.OT_050_Duration += duration;
                                                            break;
                                                        case 51:
                                                            rCalDatas.OT_051_Duration += duration;
                                                            break;
                                                        case 52:
                                                            rCalDatas.OT_052_Duration += duration;
                                                            break;
                                                        case 53:
                                                            rCalDatas.OT_053_Duration += duration;
                                                            break;
                                                        case 54:
                                                            rCalDatas.OT_054_Duration += duration;
                                                            break;
                                                        case 55:
                                                            rCalDatas.OT_055_Duration += duration;
                                                            break;
                                                        case 56:
                                                            rCalDatas.OT_056_Duration += duration;
                                                            break;
                                                        case 57:
                                                            rCalDatas.OT_057_Duration += duration;
                                                            break;
                                                        case 58:
                                                            rCalDatas.OT_058_Duration += duration;
                                                            break;
                                                        case 59:
                                                            rCalDatas.OT_059_Duration += duration;
                                                            break;
                                                        case 60:
                                                            rCalDatas.OT_060_Duration += duration;
                                                            break;
                                                        case 61:
                                                            rCalDatas.OT_061_Duration += duration;
                                                            break;
                                                        case 62:
                                                            rCalDatas.OT_062_Duration += duration;
                                                            break;
                                                        case 63:
                                                            rCalDatas.OT_063_Duration += duration;
                                                            break;
                                                        case 64:
                                                            rCalDatas.OT_064_Duration += duration;
                                                            break;
                                                        case 65:
                                                            rCalDatas.OT_065_Duration += duration;
                                                            break;
                                                        case 66:
                                                            rCalDatas.OT_066_Duration += duration;
                                                            break;
                                                        case 67:
                                                            rCalDatas.OT_067_Duration += duration;
                                                            break;
                                                        case 68:
                                                            rCalDatas.OT_068_Duration += duration;
                                                            break;
                                                        case 69:
                                                            rCalDatas.OT_069_Duration += duration;
                                                            break;
                                                        case 70:
                                                            rCalDatas.OT_070_Duration += duration;
                                                            break;
                                                        case 71:
                                                            rCalDatas.OT_071_Duration += duration;
                                                            break;
                                                        case 72:
                                                            rCalDatas.OT_072_Duration += duration;
                                                            break;
                                                        case 73:
                                                            rCalDatas.OT_073_Duration += duration;
                                                            break;
                                                        case 74:
                                                            rCalDatas.OT_074_Duration += duration;
                                                            break;
                                                        case 75:
                                                            rCalDatas.OT_075_Duration += duration;
                                                            break;
                                                        case 76:
                                                            rCalDatas.OT_076_Duration += duration;
                                                            break;
                                                        case 77:
                                                            rCalDatas.OT_077_Duration += duration;
                                                            break;
                                                        case 78:
                                                            rCalDatas.OT_078_Duration += duration;
                                                            break;
                                                        case 79:
                                                            rCalDatas.OT_079_Duration += duration;
                                                            break;
                                                        case 80:
                                                            rCalDatas.OT_080_Duration += duration;
                                                            break;
                                                        case 81:
                                                            rCalDatas.OT_081_Duration += duration;
                                                            break;
                                                        case 82:
                                                            rCalDatas.OT_082_Duration += duration;
                                                            break;
                                                        case 83:
                                                            rCalDatas.OT_083_Duration += duration;
                                                            break;
                                                        case 84:
                                                            rCalDatas.OT_084_Duration += duration;
                                                            break;
                                                        case 85:
                                                            rCalDatas.OT_085_Duration += duration;
                                                            break;
                                                        case 86:
                                                            rCalDatas.OT_086_Duration += duration;
                                                            break;
                                                        case 87:
                                                            rCalDatas.OT_087_Duration += duration;
                                                            break;
                                                        case 88:
                                                            rCalDatas.OT_088_Duration += duration;
                                                            break;
                                                        case 89:
                                                            rCalDatas.OT_089_Duration += duration;
                                                            break;
                                                        case 90:
                                                            rCalDatas.OT_090_Duration += duration;
                                                            break;
                                                        case 91:
                                                            rCalDatas.OT_091_Duration += duration;
                                                            break;
                                                        case 92:
                                                            rCalDatas.OT_092_Duration += duration;
                                                            break;
                                                        case 93:
                                                            rCalDatas.OT_093_Duration += duration;
                                                            break;
                                                        case 94:
                                                            rCalDatas.OT_094_Duration += duration;
                                                            break;
                                                        case 95:
                                                            rCalDatas.OT_095_Duration += duration;
                                                            break;
                                                        case 96:
                                                            rCalDatas.OT_096_Duration += duration;
                                                            break;
                                                        case 97:
                                                            rCalDatas.OT_097_Duration += duration;
                                                            break;
                                                        case 98:
                                                            rCalDatas.OT_098_Duration += duration;
                                                            break;
                                                        case 99:
                                                            rCalDatas.OT_099_Duration += duration;
                                                            break;
                                                        case 100:
                                                            rCalDatas.OT_100_Duration += duration;
                                                            break;
                                                    } 
                                                }
                                            }
                                        }
                                        // The save runs after the write and the full recompute, on
                                        // the loaded or newly created row. Its boolean result is
                                        // not checked, so ret stays 0 whatever Save reports.
                                        RCalDatasDao.Save<RCalDatas>(ref rCalDatas, solidConn);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception elg)
            {
                Solid.Tools.Logs.LogsTool.New(elg.TargetSite.DeclaringType.FullName + Constantes.CaractereRetourLigne + elg.TargetSite.Name + "() "
                                                        + elg.Message + Constantes.CaractereEspace
                                                        + elg.StackTrace, true);
                // 9 marks an exception. Steps after the throw point do not run, which includes the
                // Save if the throw came earlier.
                ret = 9;
            }

            return ret;
        }

        #region internal

        /// <summary>
        /// Maps each non-empty ID_RCalDatas_OT001 to OT100 value of pParamDB to its position number
        /// from 1 to 100. A null pParamDB yields an empty map.
        /// </summary>
        internal Dictionary<string, int> SetDictOT_Duration(P_ParamDB pParamDB)
        {
            Dictionary<string, int> ret = new Dictionary<string, int>();

            // counter tracks the field position and is raised before every test, so position N
            // always maps to N even when earlier fields are empty.
            int counter = 0;
            try
            {
                if (pParamDB != null)
                {
                    #region Set dict
                    counter++;
                    // Empty values are skipped, and a value already present keeps its first,
                    // lowest position. For example, OT001 empty, OT002 "A" and OT003 "A" give
                    // {"A": 2}.
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT001) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT001)) ret.Add(pParamDB.ID_RCalDatas_OT001, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT002) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT002)) ret.Add(pParamDB.ID_RCalDatas_OT002, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT003) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT003)) ret.Add(pParamDB.ID_RCalDatas_OT003, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT004) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT004)) ret.Add(pParamDB.ID_RCalDatas_OT004, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT005) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT005)) ret.Add(pParamDB.ID_RCalDatas_OT005, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT006) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT006)) ret.Add(pParamDB.ID_RCalDatas_OT006, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT007) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT007)) ret.Add(pParamDB.ID_RCalDatas_OT007, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT008) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT008)) ret.Add(pParamDB.ID_RCalDatas_OT008, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT009) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT009)) ret.Add(pParamDB.ID_RCalDatas_OT009, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT010) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT010)) ret.Add(pParamDB.ID_RCalDatas_OT010, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT011) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT011)) ret.Add(pParamDB.ID_RCalDatas_OT011, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT012) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT012)) ret.Add(pParamDB.ID_RCalDatas_OT012, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT013) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT013)) ret.Add(pParamDB.ID_RCalDatas_OT013, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT014) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT014)) ret.Add(pParamDB.ID_RCalDatas_OT014, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT015) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT015)) ret.Add(pParamDB.ID_RCalDatas_OT015, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT016) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT016)) ret.Add(pParamDB.ID_RCalDatas_OT016, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT017) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT017)) ret.Add(pParamDB.ID_RCalDatas_OT017, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT018) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT018)) ret.Add(pParamDB.ID_RCalDatas_OT018, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT019) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT019)) ret.Add(pParamDB.ID_RCalDatas_OT019, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT020) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT020)) ret.Add(pParamDB.ID_RCalDatas_OT020, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT021) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT021)) ret.Add(pParamDB.ID_RCalDatas_OT021, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT022) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT022)) ret.Add(pParamDB.ID_RCalDatas_OT022, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT023) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT023)) ret.Add(pParamDB.ID_RCalDatas_OT023, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT024) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT024)) ret.Add(pParamDB.ID_RCalDatas_OT024, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT025) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT025)) ret.Add(pParamDB.ID_RCalDatas_OT025, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT026) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT026)) ret.Add(pParamDB.ID_RCalDatas_OT026, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT027) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT027)) ret.Add(pParamDB.ID_RCalDatas_OT027, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT028) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT028)) ret.Add(pParamDB.ID_RCalDatas_OT028, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT029) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT029)) ret.Add(pParamDB.ID_RCalDatas_OT029, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT030) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT030)) ret.Add(pParamDB.ID_RCalDatas_OT030, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT031) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT031)) ret.Add(pParamDB.ID_RCalDatas_OT031, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT032) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT032)) ret.Add(pParamDB.ID_RCalDatas_OT032, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT033) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT033)) ret.Add(pParamDB.ID_RCalDatas_OT033, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT034) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT034)) ret.Add(pParamDB.ID_RCalDatas_OT034, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT035) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT035)) ret.Add(pParamDB.ID_RCalDatas_OT035, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT036) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT036)) ret.Add(pParamDB.ID_RCalDatas_OT036, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT037) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT037)) ret.Add(pParamDB.ID_RCalDatas_OT037, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT038) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT038)) ret.Add(pParamDB.ID_RCalDatas_OT038, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT039) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT039)) ret.Add(pParamDB.ID_RCalDatas_OT039, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT040) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT040)) ret.Add(pParamDB.ID_RCalDatas_OT040, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT041) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT041)) ret.Add(pParamDB.ID_RCalDatas_OT041, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT042) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT042)) ret.Add(pParamDB.ID_RCalDatas_OT042, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT043) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT043)) ret.Add(pParamDB.ID_RCalDatas_OT043, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT044) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT044)) ret.Add(pParamDB.ID_RCalDatas_OT044, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT045) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT045)) ret.Add(pParamDB.ID_RCalDatas_OT045, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT046) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT046)) ret.Add(pParamDB.ID_RCalDatas_OT046, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT047) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT047)) ret.Add(pParamDB.ID_RCalDatas_OT047, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT048) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT048)) ret.Add(pParamDB.ID_RCalDatas_OT048, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT049) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT049)) ret.Add(pParamDB.ID_RCalDatas_OT049, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT050) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT050)) ret.Add(pParamDB.ID_RCalDatas_OT050, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT051) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT051)) ret.Add(pParamDB.ID_RCalDatas_OT051, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT052) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT052)) ret.Add(pParamDB.ID_RCalDatas_OT052, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT053) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT053)) ret.Add(pParamDB.ID_RCalDatas_OT053, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT054) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT054)) ret.Add(pParamDB.ID_RCalDatas_OT054, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT055) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT055)) ret.Add(pParamDB.ID_RCalDatas_OT055, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT056) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT056)) ret.Add(pParamDB.ID_RCalDatas_OT056, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT057) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT057)) ret.Add(pParamDB.ID_RCalDatas_OT057, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT058) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT058)) ret.Add(pParamDB.ID_RCalDatas_OT058, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT059) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT059)) ret.Add(pParamDB.ID_RCalDatas_OT059, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT060) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT060)) ret.Add(pParamDB.ID_RCalDatas_OT060, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT061) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT061)) ret.Add(pParamDB.ID_RCalDatas_OT061, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT062) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT062)) ret.Add(pParamDB.ID_RCalDatas_OT062, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT063) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT063)) ret.Add(pParamDB.ID_RCalDatas_OT063, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT064) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT064)) ret.Add(pParamDB.ID_RCalDatas_OT064, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT065) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT065)) ret.Add(pParamDB.ID_RCalDatas_OT065, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT066) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT066)) ret.Add(pParamDB.ID_RCalDatas_OT066, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT067) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT067)) ret.Add(pParamDB.ID_RCalDatas_OT067, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT068) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT068)) ret.Add(pParamDB.ID_RCalDatas_OT068, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT069) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT069)) ret.Add(pParamDB.ID_RCalDatas_OT069, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT070) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT070)) ret.Add(pParamDB.ID_RCalDatas_OT070, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT071) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT071)) ret.Add(pParamDB.ID_RCalDatas_OT071, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT072) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT072)) ret.Add(pParamDB.ID_RCalDatas_OT072, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT073) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT073)) ret.Add(pParamDB.ID_RCalDatas_OT073, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT074) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT074)) ret.Add(pParamDB.ID_RCalDatas_OT074, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT075) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT075)) ret.Add(pParamDB.ID_RCalDatas_OT075, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT076) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT076)) ret.Add(pParamDB.ID_RCalDatas_OT076, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT077) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT077)) ret.Add(pParamDB.ID_RCalDatas_OT077, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT078) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT078)) ret.Add(pParamDB.ID_RCalDatas_OT078, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT079) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT079)) ret.Add(pParamDB.ID_RCalDatas_OT079, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT080) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT080)) ret.Add(pParamDB.ID_RCalDatas_OT080, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT081) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT081)) ret.Add(pParamDB.ID_RCalDatas_OT081, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT082) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT082)) ret.Add(pParamDB.ID_RCalDatas_OT082, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT083) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT083)) ret.Add(pParamDB.ID_RCalDatas_OT083, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT084) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT084)) ret.Add(pParamDB.ID_RCalDatas_OT084, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT085) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT085)) ret.Add(pParamDB.ID_RCalDatas_OT085, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT086) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT086)) ret.Add(pParamDB.ID_RCalDatas_OT086, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT087) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT087)) ret.Add(pParamDB.ID_RCalDatas_OT087, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT088) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT088)) ret.Add(pParamDB.ID_RCalDatas_OT088, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT089) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT089)) ret.Add(pParamDB.ID_RCalDatas_OT089, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT090) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT090)) ret.Add(pParamDB.ID_RCalDatas_OT090, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT091) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT091)) ret.Add(pParamDB.ID_RCalDatas_OT091, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT092) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT092)) ret.Add(pParamDB.ID_RCalDatas_OT092, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT093) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT093)) ret.Add(pParamDB.ID_RCalDatas_OT093, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT094) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT094)) ret.Add(pParamDB.ID_RCalDatas_OT094, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT095) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT095)) ret.Add(pParamDB.ID_RCalDatas_OT095, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT096) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT096)) ret.Add(pParamDB.ID_RCalDatas_OT096, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT097) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT097)) ret.Add(pParamDB.ID_RCalDatas_OT097, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT098) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT098)) ret.Add(pParamDB.ID_RCalDatas_OT098, counter);
                    counter++;
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT099) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT099)) ret.Add(pParamDB.ID_RCalDatas_OT099, counter);
                    counter++;
                    // The last test uses counter 100, so the largest bucket number the map can
                    // hold is 100, matching the highest case in the bucket switch.
                    if (!string.IsNullOrEmpty(pParamDB.ID_RCalDatas_OT100) && !ret.ContainsKey(pParamDB.ID_RCalDatas_OT100)) ret.Add(pParamDB.ID_RCalDatas_OT100, counter); 
                    #endregion Set dict
                }
            }
            catch (Exception elg)
            {
                // On an exception the entries added so far are kept and returned, so the map may
                // cover only the leading fields.
                Solid.Tools.Logs.LogsTool.New(elg.TargetSite.DeclaringType.FullName + Constantes.CaractereRetourLigne + elg.TargetSite.Name + "() "
                                                        + elg.Message + Constantes.CaractereEspace
                                                        + elg.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Get othertime duration
        /// </summary>
        /// <param name="durationDay">if true duration of day, else duration of half a day</param>
        internal int GetOTDuration(       int id_ATO
                                        , bool durationDay
                                        , int personDuration
                                        , int averageAbsenceDayDuration
                                        , P_ContractsOthertime pContractsOthertime)
        {
            // Returns 0 when pContractsOthertime is null or an exception occurs. The checks run in
            // priority order: person duration, then a positive automatic average, then the entry's
            // fixed day or half-day duration.
            int ret = 0;

            try
            {
                if (pContractsOthertime != null)
                {
                    // DurationPerson wins over every other setting, and the person duration is
                    // returned even when it is 0.
                    if (pContractsOthertime.DurationPerson)
                    {
                        ret = personDuration;
                    }
                    else
                    {
                        // DurationAuto applies only with a positive average. For example,
                        // DurationAuto with an average of 0 falls through to DurationDay or
                        // DurationHalfDay.
                        if (pContractsOthertime.DurationAuto && averageAbsenceDayDuration > 0)
                        {
                            ret = averageAbsenceDayDuration;
                        }
                        else
                        {
                            // durationDay picks the fixed value. SetRCalDatasPersonUnavailability
                            // passes true for the complete-day slot and false for morning and
                            // afternoon.
                            if (durationDay)
                            {
                                ret = pContractsOthertime.DurationDay;
                            }
                            else
                            {
                                ret = pContractsOthertime.DurationHalfDay;
                            }
                        }
                    } 
                }
            }
            catch (Exception elg)
            {
                Solid.Tools.Logs.LogsTool.New(elg.TargetSite.DeclaringType.FullName + Constantes.CaractereRetourLigne + elg.TargetSite.Name + "() "
                                                        + elg.Message + Constantes.CaractereEspace
                                                        + elg.StackTrace, true);
            }

            return ret;
        }


        /// <summary>
        /// Sums, over every slot on the row, the durations of entries that match the requested
        /// category flags. The work is done by DealOthertimeSecondes. It returns 0 when the row has
        /// no slot ID, when the contract list is empty, or on an exception.
        /// </summary>
        internal int GetDayOthertime_OthertimesByTypeDuration(DateTime dt, RCalDatas rCalDatas
                                                                , bool takeOTPaid, bool takeOTNoPaid
                                                                , bool takeOTOvertimes, bool takeOT_OvertimesQuota
                                                                , bool takeOT_RecuperationRest, bool takeOT_CompensatoryRest
                                                                , int personDurationOnDay, int personDurationHalfDay
                                                                , int averageAbsenceDayDuration, int averageAbsenceHalfDayDuration
                                                                , List<P_ContractsOthertime> listP_ContractsOthertimes)
        {
            int ret = 0;
            Dictionary<int, decimal> durationByAto = null;

            try
            {
                // A null row or a row whose seven IDs are all 0 returns 0 at once, before any
                // contract lookup.
                if (IsIdATOExistInRCalDatas(rCalDatas))
                {
                    if (listP_ContractsOthertimes != null && listP_ContractsOthertimes.Count > 0)
                    {
                        // A fresh dictionary is built on every call, so totals from a previous
                        // category never mix into this one.
                        durationByAto = new Dictionary<int, decimal>();
                        DealOthertimeSecondes(rCalDatas, ref durationByAto, listP_ContractsOthertimes, takeOTPaid, takeOTNoPaid, takeOTOvertimes, takeOT_OvertimesQuota, takeOT_RecuperationRest, takeOT_CompensatoryRest
                                                    , personDurationOnDay, personDurationHalfDay, averageAbsenceDayDuration, averageAbsenceHalfDayDuration);

                        if (durationByAto.Count > 0)
                        {
                            // Keys are copied to a list before iterating, and the dictionary is
                            // only read inside the lambda.
                            List<int> listDuration = new List<int>(durationByAto.Keys);
                            listDuration.ForEach((id) =>
                                {
                                    // Each accumulated decimal is converted to int and added. For
                                    // example, {12: 14400, 15: 3600} gives 18000.
                                    ret += Convert.ToInt32(durationByAto[id]);
                                });

                        }
                    }
                }
            }
            catch (Exception elg)
            {
                Solid.Tools.Logs.LogsTool.New(elg.TargetSite.DeclaringType.FullName + Constantes.CaractereRetourLigne + elg.TargetSite.Name + "() "
                                                        + elg.Message + Constantes.CaractereEspace
                                                        + elg.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Deal Othertime Seconds
        /// </summary>
        /// <param name="rcd">RcalDatas</param>
        /// <param name="durationByAto">Dictionary where the durations are added or cumulated by ATO id</param>
        /// <param name="personDurationOnDay">Person duration on a day</param>
        /// <param name="personDurationHalfDay">Person duration on an half day</param>
        /// <param name="averageAbsenceDayDuration">Average absence duration for a day</param>
        /// <param name="averageAbsenceHalfDayDuration">Average absence duration for an half day</param>
        public void DealOthertimeSecondes(      RCalDatas rcd, ref Dictionary<int, decimal> durationByAto
                                              , List<P_ContractsOthertime> pOthertimes
                                              , bool takeOTPaid, bool takeOTNoPaid, bool takeOTOvertimes, bool takeOT_OvertimesQuota, bool takeOT_RecuperationRest, bool takeOT_CompensatoryRest
                                              , int personDurationOnDay, int personDurationHalfDay
                                              , int averageAbsenceDayDuration, int averageAbsenceHalfDayDuration)
        {
            // durationOnDay is shared by the three timed sections, but each assigns it before use,
            // so no value leaks from one slot to the next.
            int durationOnDay;
            P_ContractsOthertime pOt;

            try
            {
                durationOnDay = 0;

                // A null or empty contract list adds nothing. The dictionary keeps whatever it
                // already held.
                if (pOthertimes != null && pOthertimes.Count != 0)
                {
                    pOt = null;
                    #region OT_ID_ATO_CompleteDay
                    // A slot with ID 0 counts as empty and is skipped without a lookup.
                    if (rcd.OT_ID_ATO_CompleteDay != 0)
                    {
                        // Find returns the first entry with this ID. If several share an ID, only
                        // the first one's flags and durations apply.
                        pOt = pOthertimes.Find(ot => ot.ID_ATO == rcd.OT_ID_ATO_CompleteDay);
                        if (pOt != null)
                        {
                            // The filter is an OR of flag pairs. The slot counts if any requested
                            // category matches, and takeOTNoPaid matches entries whose Paid flag
                            // is false.
                            if (       (takeOTPaid && pOt.Paid)
                                    || (takeOTNoPaid && !pOt.Paid)
                                    || (takeOTOvertimes && pOt.Overtimes)
                                    || (takeOT_OvertimesQuota && pOt.OvertimesQuota)
                                    || (takeOT_RecuperationRest && pOt.RecuperationRest)
                                    || (takeOT_CompensatoryRest && pOt.CompensationRest) 
                               )
                            {
                                // The fixed full-day duration is the default. DurationPerson
                                // replaces it with the person value, and DurationAuto replaces it
                                // only when the average is positive.
                                durationOnDay = pOt.DurationDay;
                                if (pOt.DurationPerson)
                                {
                                    durationOnDay = personDurationOnDay;
                                }
                                else
                                {
                                    if (pOt.DurationAuto)
                                    {
                                        if (averageAbsenceDayDuration > 0)
                                        {
                                            durationOnDay = averageAbsenceDayDuration;
                                        }
                                    }
                                }

                                // The duration is added under the slot's ID, so slots sharing an
                                // ID add up into one entry.
                                AddNbDayForIdAtoOthertime(ref durationByAto, rcd.OT_ID_ATO_CompleteDay, durationOnDay);
                            }
                        }
                    }
                    #endregion OT_ID_ATO_CompleteDay

                    #region OT_ID_ATO_Morning
                    // The morning slot follows the same steps as the complete day but starts from
                    // the half-day values.
                    if (rcd.OT_ID_ATO_Morning != 0)
                    {

                        pOt = pOthertimes.Find(ot => ot.ID_ATO == rcd.OT_ID_ATO_Morning);
                        if (pOt != null)
                        {
                            if (       (takeOTPaid && pOt.Paid)
                                    || (takeOTNoPaid && !pOt.Paid)
                                    || (takeOTOvertimes && pOt.Overtimes)
                                    || (takeOT_OvertimesQuota && pOt.OvertimesQuota)
                                    || (takeOT_RecuperationRest && pOt.RecuperationRest)
                                    || (takeOT_CompensatoryRest && pOt.CompensationRest) 
                               )
                            {   
                                // Half-day default with the same overrides. The automatic average
                                // must be positive before it is used.
                                durationOnDay = pOt.DurationHalfDay;
                                if (pOt.DurationPerson)
                                {
                                    durationOnDay = personDurationHalfDay;
                                }
                                else
                                {
                                    if (pOt.DurationAuto)
                                    {
                                        if (averageAbsenceHalfDayDuration > 0)
                                        {
                                            durationOnDay = averageAbsenceHalfDayDuration;
                                        }
                                    }
                                }

                                AddNbDayForIdAtoOthertime(ref durationByAto, rcd.OT_ID_ATO_Morning, durationOnDay);
                            } 
                        }
                    }
                    #endregion OT_ID_ATO_Morning

                    #region OT_ID_ATO_Afternoon
                    // The afternoon slot mirrors the morning slot. If morning and afternoon share
                    // ID 7 with 14400 each, entry 7 ends at 28800.
                    if (rcd.OT_ID_ATO_Afternoon != 0)
                    {
                        pOt = pOthertimes.Find(ot => ot.ID_ATO == rcd.OT_ID_ATO_Afternoon);
                        if (pOt != null)
                        {
                            if (    (takeOTPaid && pOt.Paid)
                                    || (takeOTNoPaid && !pOt.Paid)
                                    || (takeOTOvertimes && pOt.Overtimes)
                                    || (takeOT_OvertimesQuota && pOt.OvertimesQuota)
                                    || (takeOT_RecuperationRest && pOt.RecuperationRest)
                                    || (takeOT_CompensatoryRest && pOt.CompensationRest) 
                               )
                            {
                                durationOnDay = pOt.DurationHalfDay;
                                if (pOt.DurationPerson)
                                {
                                    durationOnDay = personDurationHalfDay;
                                }
                                else
                                {
                                    if (pOt.DurationAuto)
                                    {
                                        if (averageAbsenceHalfDayDuration > 0)
                                        {
                                            durationOnDay = averageAbsenceHalfDayDuration;
                                        }
                                    }
                                }

                                AddNbDayForIdAtoOthertime(ref durationByAto, rcd.OT_ID_ATO_Afternoon, durationOnDay);
                            }

                        }
                    }
                    #endregion OT_ID_ATO_Afternoon

                    #region OT_ID_ATO_Additional1
                    // Additional slots need both a non-zero ID and a non-zero stored duration. The
                    // stored duration is used as is, with no contract or person duration applied.
                    if (rcd.OT_ID_ATO_Additional1 != 0 && rcd.OT_Duration_Additional1 != 0)
                    {
                        if (pOthertimes.Exists(ot => ot.ID_ATO == rcd.OT_ID_ATO_Additional1))
                        {
                            pOt = pOthertimes.Find(ot => ot.ID_ATO == rcd.OT_ID_ATO_Additional1);
                            if (pOt != null)
                            {
                                if (    (takeOTPaid && pOt.Paid)
                                        || (takeOTNoPaid && !pOt.Paid)
                                        || (takeOTOvertimes && pOt.Overtimes)
                                        || (takeOT_OvertimesQuota && pOt.OvertimesQuota)
                                        || (takeOT_RecuperationRest && pOt.RecuperationRest)
                                        || (takeOT_CompensatoryRest && pOt.CompensationRest) 
                                   )
                                {
                                    // The value added is the slot's own stored duration, the one
                                    // SetRCalDatasPersonUnavailability accepted only when it was
                                    // from 0 to 86399.
                                    AddNbDayForIdAtoOthertime(ref durationByAto, rcd.OT_ID_ATO_Additional1, rcd.OT_Duration_Additional1);
                                }
                            }
                        }
                    }
                    #endregion OT_ID_ATO_Additional1

                    #region OT_ID_ATO_Additional2
                    // Same rules as the first additional slot: both ID and stored duration must be
                    // non-zero.
                    if (rcd.OT_ID_ATO_Additional2 != 0 && rcd.OT_Duration_Additional2 != 0)
                    {
                        if (pOthertimes.Exists(ot => ot.ID_ATO == rcd.OT_ID_ATO_Additional2))
                        {
                            pOt = pOthertimes.Find(ot => ot.ID_ATO == rcd.OT_ID_ATO_Additional2);
                            if (pOt != null)
                            {
                                if (    (takeOTPaid && pOt.Paid)
                                        || (takeOTNoPaid && !pOt.Paid)
                                        || (takeOTOvertimes && pOt.Overtimes)
                                        || (takeOT_OvertimesQuota && pOt.OvertimesQuota)
                                        || (takeOT_RecuperationRest && pOt.RecuperationRest)
                                        || (takeOT_CompensatoryRest && pOt.CompensationRest) 
                                   )
                                {
                                    AddNbDayForIdAtoOthertime(ref durationByAto, rcd.OT_ID_ATO_Additional2, rcd.OT_Duration_Additional2);
                                }
                            }
                        }
                    }
                    #endregion OT_ID_ATO_Additional2

                    #region OT_ID_ATO_Additional3
                    // Third additional slot, handled like the first two.
                    if (rcd.OT_ID_ATO_Additional3 != 0 && rcd.OT_Duration_Additional3 != 0)
                    {
                        if (pOthertimes.Exists(ot => ot.ID_ATO == rcd.OT_ID_ATO_Additional3))
                        {
                            pOt = pOthertimes.Find(ot => ot.ID_ATO == rcd.OT_ID_ATO_Additional3);
                            if (pOt != null)
                            {
                                if (    (takeOTPaid && pOt.Paid)
                                        || (takeOTNoPaid && !pOt.Paid)
                                        || (takeOTOvertimes && pOt.Overtimes)
                                        || (takeOT_OvertimesQuota && pOt.OvertimesQuota)
                                        || (takeOT_RecuperationRest && pOt.RecuperationRest)
                                        || (takeOT_CompensatoryRest && pOt.CompensationRest) 
                                   )
                                {
                                    AddNbDayForIdAtoOthertime(ref durationByAto, rcd.OT_ID_ATO_Additional3, rcd.OT_Duration_Additional3);
                                }
                            }
                        }
                    }
                    #endregion OT_ID_ATO_Additional3

                    #region OT_ID_ATO_Additional4
                    // Fourth additional slot, the last one checked. After it the dictionary holds
                    // every matching slot's duration grouped by ID.
                    if (rcd.OT_ID_ATO_Additional4 != 0 && rcd.OT_Duration_Additional4 != 0)
                    {
                        if (pOthertimes.Exists(ot => ot.ID_ATO == rcd.OT_ID_ATO_Additional4))
                        {
                            pOt = pOthertimes.Find(ot => ot.ID_ATO == rcd.OT_ID_ATO_Additional4);
                            if (pOt != null)
                            {
                                if (    (takeOTPaid && pOt.Paid)
                                        || (takeOTNoPaid && !pOt.Paid)
                                        || (takeOTOvertimes && pOt.Overtimes)
                                        || (takeOT_OvertimesQuota && pOt.OvertimesQuota)
                                        || (takeOT_RecuperationRest && pOt.RecuperationRest)
                                        || (takeOT_CompensatoryRest && pOt.CompensationRest) 
                                   )
                                {
                                    AddNbDayForIdAtoOthertime(ref durationByAto, rcd.OT_ID_ATO_Additional4, rcd.OT_Duration_Additional4);
                                }
                            }
                        }
                    }
                    #endregion OT_ID_ATO_Additional4
                }
            }
            catch (Exception elg)
            {
                Solid.Tools.Logs.LogsTool.New(elg.TargetSite.DeclaringType.FullName + Constantes.CaractereRetourLigne + elg.TargetSite.Name + "() "
                                                        + elg.Message + Constantes.CaractereEspace
                                                        + elg.StackTrace, true);
            }
        }

        /// <summary>
        /// Adds durationAdded to the entry for idAto, creating the entry when absent. For example,
        /// adding 3600 twice to ID 4 leaves 7200. A null dictionary throws inside the try and is
        /// only logged.
        /// </summary>
        private void AddNbDayForIdAtoOthertime(ref Dictionary<int, decimal> durationByAto, int idAto, decimal durationAdded)
        {
            try
            {
                // ContainsKey decides between adding to the stored sum and creating the first
                // entry, so a repeated ID accumulates instead of throwing on Add.
                if (durationByAto.ContainsKey(idAto))
                {
                    durationByAto[idAto] = durationByAto[idAto] + durationAdded;
                }
                else
                {
                    durationByAto.Add(idAto, durationAdded);
                }
            }
            catch (Exception elg)
            {
                Solid.Tools.Logs.LogsTool.New(elg.TargetSite.DeclaringType.FullName + Constantes.CaractereRetourLigne + elg.TargetSite.Name + "() "
                                                        + elg.Message + Constantes.CaractereEspace
                                                        + elg.StackTrace, true);
            }
        }

        #endregion internal

        /// <summary>
        /// True when any of the seven slot IDs on the row is non-zero. A null row returns false.
        /// </summary>
        public bool IsIdATOExistInRCalDatas(RCalDatas rCalDatas)
        {
            bool ret = false;

            try
            {
                if (rCalDatas != null)
                {
                    // Each check runs only while no non-zero ID has been found, so the result is
                    // the OR of all seven tests.
                    ret = (rCalDatas.OT_ID_ATO_CompleteDay != 0);
                    if (!ret) ret = (rCalDatas.OT_ID_ATO_Afternoon != 0);
                    if (!ret) ret = (rCalDatas.OT_ID_ATO_Morning != 0);

                    if (!ret) ret = (rCalDatas.OT_ID_ATO_Additional1 != 0);
                    if (!ret) ret = (rCalDatas.OT_ID_ATO_Additional2 != 0);
                    if (!ret) ret = (rCalDatas.OT_ID_ATO_Additional3 != 0);
                    if (!ret) ret = (rCalDatas.OT_ID_ATO_Additional4 != 0);
                }
            }
            catch (Exception elg)
            {
                Solid.Tools.Logs.LogsTool.New(elg.TargetSite.DeclaringType.FullName + Constantes.CaractereRetourLigne + elg.TargetSite.Name + "() "
                                                        + elg.Message + Constantes.CaractereEspace
                                                        + elg.StackTrace, true);
            }

            return ret;
        }
        #region IDisposable Membres

        /// <summary>
        /// Releases nothing. The instance holds no resources of its own, and the static DAOs are
        /// left as they are.
        /// </summary>
        public void Dispose()
        { }

        #endregion

        /// <summary>
        /// Returns the largest bonus code, as an integer, among bonus rows whose EffectDate equals
        /// dateEffect. It returns 0 for a null connection, an empty connection string, no matching
        /// rows, or an exception.
        /// </summary>
        public int GetPBonusCodeMaxByDateEffect(AppConnectionString solidConn, DateTime dateEffect)
        {
            int ret = 0;
            string connectionString = string.Empty;
            List<string> listCodeStr = null;
            List<int> listCode = null;

            try
            {
                // A null connection skips the lookup entirely and returns 0.
                if (solidConn != null)
                {
                    // The connection object is turned into a plain string because the data context
                    // below is built from a connection string.
                    connectionString = DbConnectionManager.GetConnectionString(solidConn);

                    if (!string.IsNullOrEmpty(connectionString))
                    {
                        // The data context is disposed when the using block ends, including when
                        // an exception leaves it.
                        using (DataClasses1SolidDB1DataContext dc = new DataClasses1SolidDB1DataContext(connectionString))
                        {
                            // EffectDate is matched by exact equality, so a dateEffect whose time
                            // part differs from the stored value finds nothing.
                            listCodeStr = dc.P_Bonuses.Where(p => p.EffectDate == dateEffect).Select(p => p.Code).ToList();

                            if (listCodeStr != null && listCodeStr.Count > 0)
                            {
                                listCode = new List<int>();
                                // The codes are stored as text and converted to int before
                                // sorting. Sorting the strings would put "7" above "10", while
                                // sorting the converted values ranks 10 first.
                                listCodeStr.ForEach(c => listCode.Add(PrimitiveTypeConverter.ConvertToInt(c)));

                                if (listCode != null && listCode.Count > 0)
                                {
                                    // After a descending sort the first element is the maximum.
                                    // For example, 3, 10 and 7 give 10, and a negative maximum is
                                    // returned as it is.
                                    listCode = listCode.OrderByDescending(c => c).ToList();
                                    ret = listCode[0];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception elg)
            {
                // On an exception the method logs and returns the ret it holds, which is 0 unless
                // the maximum was already taken.
                Solid.Tools.Logs.LogsTool.New(elg.TargetSite.DeclaringType.FullName + Constantes.CaractereRetourLigne + elg.TargetSite.Name + "() "
                                                        + elg.Message + Constantes.CaractereEspace
                                                        + elg.StackTrace, true);
            }

            return ret;
        }
    }
}

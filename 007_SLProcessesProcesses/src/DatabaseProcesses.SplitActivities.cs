/*
 * Finds duplicated rows within a date range in several activity tables (T_Event, R_CalActivity,
 * R_CalActivityInf, R_CalActivityVehicle, R_Expenses). Each table has a GetListSplitData method
 * that builds a GROUP BY query and returns one row per key that occurs more than once, with its
 * row count in AddOn_Nb. Where a GetSplitData method exists, it turns those rows into totals on
 * the ISplitData it was given. Each SplitData method sets NbDeleted to 0 and runs the query again.
 * The ISplitData is filled in place and returned, and every method logs and swallows its
 * exceptions, so a failure shows up as a null list or as zeroed or partly set counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SoltaRix.Objects;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using MisaFen.BusinessObject;
using SL_Tools.Connection;
using SL_Tools.Request;
using Solid.Tools.Logs;

namespace SL_Processes.Processes
{
    public partial class DatabaseProcesses : IDisposable
    {
        /// <summary>
        /// Returns the T_Event duplicate groups, keyed on event code, person, vehicle, begin date,
        /// end date and driver card number, or null if building or running the query throws.
        /// </summary>
        private List<TEvent> GetListSplitDataTEvent(
            AppConnectionString appConn
            , DateTime dtBegin, DateTime dtEnd)
        {
            List<TEvent> ret = null;
            try
            {
                StringBuilder sb = new StringBuilder();
                // The count is aliased AddOn_Nb, the name the GetSplitData methods read back as
                // the number of rows sharing one key.
                sb.AppendLine("SELECT " + String.Format("count ({0})",  TEvent.ID_CodeEventFullStr) + " as AddOn_Nb");
                sb.AppendLine(" , " + TEvent.ID_CodeEventFullStr);
                sb.AppendLine(" , " + TEvent.ID_FP_PersonFullStr);
                sb.AppendLine(" , " + TEvent.ID_FV_VehicleFullStr);
                sb.AppendLine(" , " + TEvent.BeginDateFullStr);
                sb.AppendLine(" , " + TEvent.EndDateFullStr);
                sb.AppendLine(" , " + TEvent.DriverCardNumberFullStr);
                sb.AppendLine(" FROM T_Event");
                // The GROUP BY must list exactly the non-aggregated SELECT columns. A column added
                // to one list must also be added to the other, or the query fails and the method
                // returns null.
                sb.AppendLine(" GROUP BY " + TEvent.ID_CodeEventFullStr);
                sb.AppendLine(" , " + TEvent.ID_FP_PersonFullStr);
                sb.AppendLine(" , " + TEvent.ID_FV_VehicleFullStr);
                sb.AppendLine(" , " + TEvent.BeginDateFullStr);
                sb.AppendLine(" , " + TEvent.EndDateFullStr);
                sb.AppendLine(" , " + TEvent.DriverCardNumberFullStr);
                // Keeps only keys found on two or more rows, so a row whose key is unique never
                // appears in the result.
                sb.AppendLine("  having  " + String.Format("count ({0})",  TEvent.ID_CodeEventFullStr) + " > 1");
                // These date tests are appended to HAVING with "and". SQL accepts this because
                // both columns are grouped. Together they keep events that overlap the range: for
                // a range of days 1 to 31, an event running from day 28 of the previous month to
                // day 2 passes, since it ends on or after 1 and begins on or before 31.
                sb.AppendLine("and (" + TEvent.EndDateFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + ")");
                sb.AppendLine("and (" + TEvent.BeginDateFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + ")");

                string sql = sb.ToString();

                // On success the list holds one object per duplicated key. If the call throws, ret
                // stays null.
                ret = TEventDao.GetByCustomRequest<TEvent>(appConn, sql);
            }
            catch (Exception ex)
            {
                // The error is only logged and the null ret below is returned, so callers must
                // check for null rather than catch.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Sets NbDeleted to 0 and fetches the same T_Event duplicate groups. NbTotal, NbDistinct
        /// and NbToDelete are left as the caller set them.
        /// </summary>
        private ISplitData SplitData_TEvent(
            AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin, DateTime dtEnd)
        {
            List<TEvent> listSplit = null;
            try
            {
                Action<TEvent> actionToDel = null;
                // Reset before the query runs, so NbDeleted reads 0 even when the query then
                // fails.
                iSplitData.NbDeleted = 0;
                List<string> columns = new List<string>() {
                      TEvent.ID_CodeEventFullStr,
                      TEvent.ID_FP_PersonFullStr,
                      TEvent.ID_FV_VehicleFullStr,
                      TEvent.BeginDateFullStr,
                      TEvent.EndDateFullStr,
                      TEvent.DriverCardNumberFullStr,
                      TEvent.AuditTimeStampFullStr
                    };
                // Uses the same query and date filter as the counting path, so both see the same
                // set of groups for the same range.
                listSplit = GetListSplitDataTEvent(appConn
                    , dtBegin, dtEnd);
                // A null result from a failed query and an empty result from a range without
                // duplicates both skip the per-group step.
                if (listSplit != null && listSplit.Count > 0)
                    listSplit.ForEach(actionToDel);
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return iSplitData;
        }

        /// <summary>
        /// Works on the connection passed as solidConn. When DbConnectionManager yields a null or
        /// empty connection string, nothing beyond resetting NbDeleted happens and iSplitData is
        /// returned.
        /// </summary>
        private ISplitData SplitData_T_TimeClock(AppConnectionString solidConn
            , ISplitData iSplitData
            , DateTime dtBegin, DateTime dtEnd)
        {
            List<T_TimeClock> listSplit = null;
            DataClasses1SolidDB1DataContext dbSolid = null;
            try
            {
                iSplitData.NbDeleted = 0;
                string cs = DbConnectionManager.GetConnectionString(solidConn);
                if (!String.IsNullOrEmpty(cs))
                {
                    // The data context is built only after the string check, so dbSolid is still
                    // null in the finally block when no connection string was found.
                    dbSolid = new DataClasses1SolidDB1DataContext(cs);
                    listSplit = GetListSplitDataT_TimeClock(solidConn
                    , dtBegin, dtEnd);
                    if (listSplit != null && listSplit.Count > 0)
                    {
                        Action<T_TimeClock> action = null;
                        listSplit.ForEach(action);
                    }
                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            finally
            {
                // Runs after success and after a logged exception alike. It closes the context's
                // connection only if the context was created and its connection is not already
                // closed.
                if (dbSolid != null
                     && dbSolid.Connection != null
                     && dbSolid.Connection.State != ConnectionState.Closed)
                    dbSolid.Connection.Close();
            }

            return iSplitData;
        }

        /// <summary>
        /// Counts R_CalActivity duplicates in the range and writes the totals to iSplitData. If
        /// iSplitData is null, the first assignment throws, the exception is logged and null is
        /// returned.
        /// </summary>
        private ISplitData GetSplitData_RCalActivity(
            AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin, DateTime dtEnd)
        {
            try
            {
                iSplitData.NbTotal = 0;
                iSplitData.NbDistinct = 0;
                iSplitData.NbToDelete = 0;
                // The counting path sets NbDeleted to -1, while the SplitData_ methods set it to
                // 0, so the two paths leave different values.
                iSplitData.NbDeleted = -1;
                List<RCalActivity> list = GetListSplitDataRCalActivity(appConn
                    , dtBegin, dtEnd);
                if (list != null && list.Count > 0)
                {
                    // NbTotal is the number of rows in all duplicated groups and NbDistinct the
                    // number of groups. Their difference is the count of extra copies beyond one
                    // per key: groups of 3 and 2 rows give 5, 2 and 3.
                    iSplitData.NbTotal = list.Sum(s => s.AddOn_Nb);
                    iSplitData.NbDistinct = list.Count;
                    iSplitData.NbToDelete = iSplitData.NbTotal - iSplitData.NbDistinct;
                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return iSplitData;
        }

        /// <summary>
        /// Returns R_CalActivity rows grouped by person and day that occur more than once in the
        /// range, or null on error.
        /// </summary>
        private List<RCalActivity> GetListSplitDataRCalActivity(
            AppConnectionString appConn
            , DateTime dtBegin, DateTime dtEnd)
        {
            List<RCalActivity> ret = null;
            try
            {
                StringBuilder sb = new StringBuilder();
                // COUNT of a column skips NULLs. Rows with a NULL person group together but count
                // 0, so the HAVING test drops them.
                sb.AppendLine("SELECT " + String.Format("count ({0})", RCalActivity.ID_F_PersonFullStr) + " as AddOn_Nb");
                sb.AppendLine(" , " + RCalActivity.ID_F_PersonFullStr);
                sb.AppendLine(" , " + RCalActivity.DayFullStr);
                sb.AppendLine(" FROM R_CalActivity");
                sb.AppendLine(" GROUP BY " + RCalActivity.ID_F_PersonFullStr);
                sb.AppendLine(" , " + RCalActivity.DayFullStr);
                sb.AppendLine("  having  " + String.Format("count ({0})", RCalActivity.ID_F_PersonFullStr) + " > 1");
                // Both ends of the day range are inclusive, because the tests use >= and <=.
                sb.AppendLine("and (" + RCalActivity.DayFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + ")");
                sb.AppendLine("and (" + RCalActivity.DayFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + ")");

                string sql = sb.ToString();

                ret = RCalActivityDao.GetByCustomRequest<RCalActivity>(appConn, sql);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Sets NbDeleted to 0 and refetches the R_CalActivity duplicate groups. The other counters
        /// are not touched here.
        /// </summary>
        private ISplitData SplitData_RCalActivity(
            AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin, DateTime dtEnd)
        {
            List<RCalActivity> listSplit = null;
            try
            {
                Action<RCalActivity> actionToDel = null;
                iSplitData.NbDeleted = 0;
                listSplit = GetListSplitDataRCalActivity(appConn
                    , dtBegin, dtEnd);
                // The per-group step runs only for a non-null, non-empty list. Query errors are
                // already logged inside GetListSplitDataRCalActivity and arrive here as null.
                if (listSplit != null && listSplit.Count > 0)
                    listSplit.ForEach(actionToDel);
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return iSplitData;
        }

        /// <summary>
        /// Same counting as GetSplitData_RCalActivity, applied to R_CalActivityInf. Counters are
        /// zeroed first, so a failed query leaves 0, 0, 0 and -1.
        /// </summary>
        private ISplitData GetSplitData_RCalActivityInf(
            AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin, DateTime dtEnd)
        {
            try
            {
                iSplitData.NbTotal = 0;
                iSplitData.NbDistinct = 0;
                iSplitData.NbToDelete = 0;
                iSplitData.NbDeleted = -1;
                List<RCalActivityInf> list = GetListSplitDataRCalActivityInf(appConn
                    , dtBegin, dtEnd);
                if (list != null && list.Count > 0)
                {
                    // Example: two duplicated person-day pairs with AddOn_Nb of 4 and 2 give
                    // NbTotal 6, NbDistinct 2 and NbToDelete 4.
                    iSplitData.NbTotal = list.Sum(s => s.AddOn_Nb);
                    iSplitData.NbDistinct = list.Count;
                    iSplitData.NbToDelete = iSplitData.NbTotal - iSplitData.NbDistinct;
                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return iSplitData;
        }

        /// <summary>
        /// Uses the same person and day key as the R_CalActivity query, run against
        /// R_CalActivityInf.
        /// </summary>
        private List<RCalActivityInf> GetListSplitDataRCalActivityInf(
            AppConnectionString appConn
            , DateTime dtBegin, DateTime dtEnd)
        {
            List<RCalActivityInf> ret = null;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT " + String.Format("count ({0})", RCalActivityInf.ID_F_PersonFullStr) + " as AddOn_Nb");
                sb.AppendLine(" , " + RCalActivityInf.ID_F_PersonFullStr);
                sb.AppendLine(" , " + RCalActivityInf.DayFullStr);
                sb.AppendLine(" FROM R_CalActivityInf");
                sb.AppendLine(" GROUP BY " + RCalActivityInf.ID_F_PersonFullStr);
                sb.AppendLine(" , " + RCalActivityInf.DayFullStr);
                sb.AppendLine("  having  " + String.Format("count ({0})", RCalActivityInf.ID_F_PersonFullStr) + " > 1");
                sb.AppendLine("and (" + RCalActivityInf.DayFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + ")");
                sb.AppendLine("and (" + RCalActivityInf.DayFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + ")");

                string sql = sb.ToString();

                ret = RCalActivityInfDao.GetByCustomRequest<RCalActivityInf>(appConn, sql);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Sets NbDeleted to 0 and refetches the R_CalActivityInf duplicate groups for the same
        /// range.
        /// </summary>
        private ISplitData SplitData_RCalActivityInf(
            AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin, DateTime dtEnd)
        {
            List<RCalActivityInf> listSplit = null;
            try
            {
                Action<RCalActivityInf> actionToDel = null;
                iSplitData.NbDeleted = 0;
                listSplit = GetListSplitDataRCalActivityInf(appConn
                    , dtBegin, dtEnd);
                if (listSplit != null && listSplit.Count > 0)
                    listSplit.ForEach(actionToDel);
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return iSplitData;
        }

        /// <summary>
        /// Counts R_CalActivityVehicle duplicates, where the key also includes the vehicle.
        /// </summary>
        private ISplitData GetSplitData_RCalActivityVehicle(
            AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin, DateTime dtEnd)
        {
            try
            {
                iSplitData.NbTotal = 0;
                iSplitData.NbDistinct = 0;
                iSplitData.NbToDelete = 0;
                iSplitData.NbDeleted = -1;
                List<RCalActivityVehicle> list = GetListSplitDataRCalActivityVehicle(appConn
                    , dtBegin, dtEnd);
                if (list != null && list.Count > 0)
                {
                    iSplitData.NbTotal = list.Sum(s => s.AddOn_Nb);
                    iSplitData.NbDistinct = list.Count;
                    iSplitData.NbToDelete = iSplitData.NbTotal - iSplitData.NbDistinct;
                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return iSplitData;
        }

        /// <summary>
        /// The vehicle is part of the key, so one person on the same day with two different
        /// vehicles forms two groups and is not counted as a duplicate.
        /// </summary>
        private List<RCalActivityVehicle> GetListSplitDataRCalActivityVehicle(
            AppConnectionString appConn
            , DateTime dtBegin, DateTime dtEnd)
        {
            List<RCalActivityVehicle> ret = null;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT " + String.Format("count ({0})", RCalActivityVehicle.ID_F_PersonFullStr) + " as AddOn_Nb");
                sb.AppendLine(" , " + RCalActivityVehicle.ID_F_PersonFullStr);
                sb.AppendLine(" , " + RCalActivityVehicle.ID_F_VehicleFullStr);
                sb.AppendLine(" , " + RCalActivityVehicle.DayFullStr);
                sb.AppendLine(" FROM R_CalActivityVehicle");
                sb.AppendLine(" GROUP BY " + RCalActivityVehicle.ID_F_PersonFullStr);
                sb.AppendLine(" , " + RCalActivityVehicle.ID_F_VehicleFullStr);
                sb.AppendLine(" , " + RCalActivityVehicle.DayFullStr);
                // The count is on the person column, so rows with a NULL person are never
                // reported, whatever their vehicle and day.
                sb.AppendLine("  having  " + String.Format("count ({0})", RCalActivityVehicle.ID_F_PersonFullStr) + " > 1");
                sb.AppendLine("and (" + RCalActivityVehicle.DayFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + ")");
                sb.AppendLine("and (" + RCalActivityVehicle.DayFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + ")");

                string sql = sb.ToString();

                ret = RCalActivityVehicleDao.GetByCustomRequest<RCalActivityVehicle>(appConn, sql);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Sets NbDeleted to 0 and refetches the R_CalActivityVehicle duplicate groups.
        /// </summary>
        private ISplitData SplitData_RCalActivityVehicle(
            AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin, DateTime dtEnd)
        {
            List<RCalActivityVehicle> listSplit = null;
            try
            {
                Action<RCalActivityVehicle> actionToDel = null;
                iSplitData.NbDeleted = 0;
                listSplit = GetListSplitDataRCalActivityVehicle(appConn
                    , dtBegin, dtEnd);
                if (listSplit != null && listSplit.Count > 0)
                    listSplit.ForEach(actionToDel);
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return iSplitData;
        }

        /// <summary>
        /// Counts R_Expenses duplicates keyed on person, code and day. Calling this method also
        /// rewrites the Day column, through GetListSplitDataRExpenses.
        /// </summary>
        private ISplitData GetSplitData_RExpenses(
            AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin, DateTime dtEnd)
        {
            try
            {
                iSplitData.NbTotal = 0;
                iSplitData.NbDistinct = 0;
                iSplitData.NbToDelete = 0;
                iSplitData.NbDeleted = -1;
                List<RExpenses> list = GetListSplitDataRExpenses(appConn
                    , dtBegin, dtEnd);
                if (list != null && list.Count > 0)
                {
                    iSplitData.NbTotal = list.Sum(s => s.AddOn_Nb);
                    iSplitData.NbDistinct = list.Count;
                    iSplitData.NbToDelete = iSplitData.NbTotal - iSplitData.NbDistinct;
                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return iSplitData;
        }

        /// <summary>
        /// Changes stored data before reading: it truncates the time of day from R_Expenses.Day,
        /// then runs the grouping query on the truncated values.
        /// </summary>
        private List<RExpenses> GetListSplitDataRExpenses(
            AppConnectionString appConnSolid
            , DateTime dtBegin, DateTime dtEnd)
        {
            List<RExpenses> ret = null;

            string sql = string.Empty;
            try
            {
                // The UPDATE has no WHERE clause, so it changes every row in R_Expenses, not only
                // those in the date range. DATEDIFF counts whole days from day 0 and DATEADD adds
                // them back, so a value at 14:30 becomes 00:00 of the same day.
                sql = "UPDATE [dbo].[R_Expenses]";
                sql += "   SET [Day] = DATEADD(dd, 0, DATEDIFF(dd, 0, [Day]))";
                // Must run before the SELECT so that two expenses on the same day at different
                // times share one Day value and fall into one group. If it throws, the catch is
                // reached and no SELECT runs.
                DatabaseToolsProcesses.ExecuteCommandTextNoSelect(sql
                    , appConnSolid);

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT " + String.Format("count ({0})", RExpenses.ID_PersonFullStr) + " as AddOn_Nb");
                sb.AppendLine(" , " + RExpenses.ID_PersonFullStr);
                sb.AppendLine(" , " + RExpenses.CodeFullStr);
                sb.AppendLine(" , " + RExpenses.DayFullStr);
                sb.AppendLine(" FROM R_Expenses");
                sb.AppendLine(" GROUP BY " + RExpenses.ID_PersonFullStr);
                sb.AppendLine(" , " + RExpenses.CodeFullStr);
                sb.AppendLine(" , " + RExpenses.DayFullStr);
                // Keeps person, code and day combinations that appear on two or more rows.
                sb.AppendLine("  having  " + String.Format("count ({0})", RExpenses.ID_PersonFullStr) + " > 1");
                sb.AppendLine("and (" + RExpenses.DayFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + ")");
                // With Day already truncated, the range compares calendar dates. The outcome for
                // the dtEnd day itself depends on how ConvertDate renders dtEnd.
                sb.AppendLine("and (" + RExpenses.DayFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + ")");

                sql = sb.ToString();

                // Runs on the same connection that was used for the UPDATE.
                ret = RExpensesDao.GetByCustomRequest<RExpenses>(appConnSolid, sql);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Sets NbDeleted to 0 and refetches the R_Expenses groups. Because it calls
        /// GetListSplitDataRExpenses, the Day truncation UPDATE runs again here.
        /// </summary>
        private ISplitData SplitData_RExpenses(
            AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin, DateTime dtEnd)
        {
            List<RExpenses> listSplit = null;
            try
            {
                Action<RExpenses> actionToDel = null;
                iSplitData.NbDeleted = 0;
                listSplit = GetListSplitDataRExpenses(appConn
                    , dtBegin, dtEnd);
                if (listSplit != null && listSplit.Count > 0)
                    listSplit.ForEach(actionToDel);
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return iSplitData;
        }
    }
}

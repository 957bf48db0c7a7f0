/*
 * Finds duplicate rows in several tables within a date range and reports or removes them through
 * an ISplitData object. For each table a list method builds a GROUP BY query over the columns that
 * define a duplicate and keeps only groups seen more than once in the range. A preview method
 * turns those groups into total, distinct and surplus counts. A split method re-reads each group's
 * full rows and deletes one row when exactly two matching rows come back. Preview and split
 * methods write into the ISplitData passed in and return that same object, and each method
 * catches, logs and returns whatever it holds so far.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;

using SL_Tools.Request;
using SL_Tools.Connection;

using Solid.Tools.Logs;

using SL_DAL;
using SoltaRix.Objects;
using MisaFen.BusinessObject;

namespace SL_Processes.Processes
{
    public partial class DatabaseProcesses : IDisposable
    {
        #region RWageFr_PersonInformationMonth

        /// <summary>
        /// delete identiques  R_WageFr_PersonInformationMonth avec preview ; delete une des lignes en doublons
        /// </summary>     
        /// <param name="appConn"></param>
        /// <param name="iSplitData"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        private ISplitData GetSplitData_RWageFr_PersonInformationMonth(AppConnectionString appConn, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            // ret is the caller's object, not a copy, so every counter set below is already
            // visible to the caller before the return.
            var ret = iSplitData;
            List<RWageFr_PersonInformationMonth> listSplit = null;
            try
            {

                // All counters are reset first so a failed query reports zeros rather than stale
                // values. NbDeleted is set to -1, a value the split method never produces because
                // it starts at 0 and only increments, so a caller can tell a preview result from a
                // deletion result.
                ret.NbTotal = 0;
                ret.NbDistinct = 0;
                ret.NbToDelete = 0;
                ret.NbDeleted = -1;

                // The list method logs and returns null when its query throws, so a failure and an
                // empty result both leave the three counts at zero.
                listSplit = GetListSplitDataRWageFr_PersonInformationMonth(appConn, dtBegin, dtEnd);

                if (listSplit != null && listSplit.Count > 0)
                {
                    // Each group row carries its row count in AddOn_Nb. With two groups counted 2
                    // and 3, NbTotal is 5 and NbDistinct is 2.
                    ret.NbTotal = listSplit.Sum(s => s.AddOn_Nb);
                    ret.NbDistinct = listSplit.Count;
                    // NbToDelete is the number of rows beyond the first of each group: 5 - 2 = 3
                    // in the example above.
                    ret.NbToDelete = ret.NbTotal - ret.NbDistinct;

                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            // Also reached after a logged exception, in which case the counters hold whatever was
            // written before the failure.
            return ret;
        }


        /// <summary>
        /// GetListSplitDataRWageFr_PersonInformationMonth
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        private List<RWageFr_PersonInformationMonth> GetListSplitDataRWageFr_PersonInformationMonth(AppConnectionString appConn, DateTime dtBegin, DateTime dtEnd)
        {
            // Stays null if building or running the query throws, which callers treat the same as
            // no duplicates.
            List<RWageFr_PersonInformationMonth> ret = null;
            try
            {
                var request = new StringBuilder();


                // COUNT over the person column is aliased AddOn_Nb, which the preview reads back
                // from each returned object. Standard SQL COUNT(column) skips NULLs, so a group
                // whose person value is NULL counts 0 and is dropped by the HAVING test.
                request.AppendLine("SELECT " + string.Format("count ({0})", RWageFr_PersonInformationMonth.ID_PersonFullStr) + " as AddOn_Nb");
                request.AppendLine(" , " + RWageFr_PersonInformationMonth.ID_PersonFullStr);
                request.AppendLine(" , " + RWageFr_PersonInformationMonth.DtRefMonthFullStr);

                request.AppendLine(" FROM R_WageFr_PersonInformationMonth");

                // The grouping key is person plus reference month, so two rows count as duplicates
                // when they share both, whatever their other columns hold.
                request.AppendLine(" GROUP BY " + RWageFr_PersonInformationMonth.ID_PersonFullStr);
                request.AppendLine(" , " + RWageFr_PersonInformationMonth.DtRefMonthFullStr);

                // HAVING keeps groups of two or more, and the date conditions appended below join
                // it with AND. This filters whole groups by their reference month, with both
                // bounds inclusive. Because the month is part of the key, a group never mixes rows
                // inside and outside the range.
                request.AppendLine("  having  " + string.Format("count ({0})", RWageFr_PersonInformationMonth.ID_PersonFullStr) + " > 1");

                //Date
                request.AppendLine("and (" + RWageFr_PersonInformationMonth.DtRefMonthFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + ")");
                request.AppendLine("and (" + RWageFr_PersonInformationMonth.DtRefMonthFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + ")");

                var strRequest = request.ToString();

                // The returned objects hold only the selected key columns and the count, which is
                // why the split method queries the full rows again before deleting.
                ret = RWageFr_PersonInformationMonthDao.GetByCustomRequest<RWageFr_PersonInformationMonth>(appConn, strRequest);

            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            // Null on failure, otherwise the list from the DAO, one entry per duplicated group.
            return ret;
        }

        /// <summary>
        /// delete identiques  R_WageFr_PersonInformationMonth
        /// </summary>     
        /// <param name="appConn"></param>
        /// <param name="iSplitData"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        private ISplitData SplitData_RWageFr_PersonInformationMonth(AppConnectionString appConn, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {

            // The same object the caller passed. Only NbDeleted is touched here, so counts left by
            // an earlier preview stay as they were.
            var ret = iSplitData;
            List<RWageFr_PersonInformationMonth> listSplit = null;
            try
            {
                // Starts from 0 and rises by one per deleted row, unlike the -1 the preview
                // leaves.
                ret.NbDeleted = 0;

                // The groups are recomputed from current data instead of reusing a preview's list,
                // so rows changed since the preview are judged as they are now.
                listSplit = GetListSplitDataRWageFr_PersonInformationMonth(appConn, dtBegin, dtEnd);

                if (listSplit != null && listSplit.Count > 0)
                {
                    // One lookup and at most one delete per group. The try block encloses the
                    // whole loop, so an exception in one group stops the remaining groups while
                    // NbDeleted keeps the rows already removed.
                    listSplit.ForEach(s =>
                    {
                        var request = new StringBuilder();

                        request.Clear();
                        // SELECT * loads complete rows, so the comparison can check columns
                        // outside the group key and Delete receives a full object.
                        request.AppendLine("SELECT * FROM R_WageFr_PersonInformationMonth ");

                        request.AppendLine(" where ");
                        // The lookup filters on the person and the duplicated month, so only the
                        // rows of that group are returned.
                        request.AppendLine(RWageFr_PersonInformationMonth.ID_PersonFullStr + "=" + s.ID_Person);
                        request.AppendLine("and (" + RWageFr_PersonInformationMonth.DtRefMonthFullStr + " = " + SqlKeyWords.ConvertDate(s.DtRefMonth) + ")");


                        // Every returned row shares the filtered month, so this ordering does not
                        // decide which of two rows comes first.
                        request.AppendLine(" order by " + RWageFr_PersonInformationMonth.DtRefMonthFullStr + " DESC ");

                        var strRequest = request.ToString();

                        // Returns every row of this person and month in the table, not only one
                        // pair.
                        var toDelete = RWageFr_PersonInformationMonthDao.GetByCustomRequest<RWageFr_PersonInformationMonth>(appConn, strRequest);

                        // A delete happens only when exactly two rows come back and they also
                        // agree on DateBegin and DateEnd. A group of three rows, or two rows with
                        // different dates, is skipped, so NbDeleted can end below the preview's
                        // NbToDelete. For example, groups counted 2 and 3 give NbToDelete 3 but at
                        // most 1 deletion.
                        if (toDelete != null && toDelete.Count == 2
                            && toDelete[0].DtRefMonth == toDelete[1].DtRefMonth
                            && toDelete[0].DateBegin == toDelete[1].DateBegin
                            && toDelete[0].DateEnd == toDelete[1].DateEnd)
                        {

                            // The first row is removed and the second kept, so each matching pair
                            // is reduced to one row. The counter rises only when Delete returns
                            // without throwing.
                            RWageFr_PersonInformationMonthDao.Delete(toDelete[0], appConn);
                            ret.NbDeleted++;

                        }
                    });
                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }


            return ret;
        }

        #endregion //RWageFr_PersonInformationMonth







        #region TLocation

        /// <summary>
        /// delete identique TLocation avec preview ; delete une des lignes en doublons
        /// </summary>     
        /// <param name="appConn"></param>
        /// <param name="iSplitData"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        private ISplitData GetSplitData_TLocation(AppConnectionString appConn, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            // Same preview scheme for T_Location, where a duplicate is two rentals of one vehicle
            // with the same begin date. The passed object is filled in place.
            var ret = iSplitData;
            List<TLocation> listSplit = null;
            try
            {

                ret.NbTotal = 0;
                ret.NbDistinct = 0;
                ret.NbToDelete = 0;
                // -1 marks this as a preview result, since the delete pass for T_Location starts
                // its own count at 0.
                ret.NbDeleted = -1;

                listSplit = GetListSplitDataTLocation(appConn, dtBegin, dtEnd);

                if (listSplit != null && listSplit.Count > 0)
                {
                    // AddOn_Nb is the per-group row count. Three groups of 2 give NbTotal 6,
                    // NbDistinct 3 and NbToDelete 3.
                    ret.NbTotal = listSplit.Sum(s => s.AddOn_Nb);
                    ret.NbDistinct = listSplit.Count;
                    ret.NbToDelete = ret.NbTotal - ret.NbDistinct;

                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return ret;
        }


        /// <summary>
        /// GetListSplitDataTLocation
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        private List<TLocation> GetListSplitDataTLocation(AppConnectionString appConn, DateTime dtBegin, DateTime dtEnd)
        {
            List<TLocation> ret = null;
            try
            {
                var request = new StringBuilder();


                // Counts the vehicle column per group under the alias the preview sums. Under
                // standard SQL a NULL vehicle yields 0 and never passes HAVING.
                request.AppendLine("SELECT " + string.Format("count ({0})", TLocation.ID_VehiculeFullStr) + " as AddOn_Nb");
                request.AppendLine(" , " + TLocation.ID_VehiculeFullStr);
                request.AppendLine(" , " + TLocation.DateBeginFullStr);

                request.AppendLine(" FROM T_Location");

                // The key is vehicle plus begin date, so only the start of the rental defines a
                // duplicate group. The end date and registration are checked later by the split
                // method.
                request.AppendLine(" GROUP BY " + TLocation.ID_VehiculeFullStr);
                request.AppendLine(" , " + TLocation.DateBeginFullStr);

                // The range is applied to DateBegin inside HAVING, both ends inclusive. It is
                // valid there because DateBegin is a grouped column.
                request.AppendLine("  having  " + string.Format("count ({0})", TLocation.ID_VehiculeFullStr) + " > 1");

                //Date
                request.AppendLine("and (" + TLocation.DateBeginFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + ")");
                request.AppendLine("and (" + TLocation.DateBeginFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + ")");

                var strRequest = request.ToString();

                // Null is returned through the catch below when the query fails.
                ret = TLocationDao.GetByCustomRequest<TLocation>(appConn, strRequest);

            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return ret;
        }

        /// <summary>
        /// delete identique TLocation
        /// </summary>     
        /// <param name="appConn"></param>
        /// <param name="iSplitData"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        private ISplitData SplitData_TLocation(AppConnectionString appConn, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {

            var ret = iSplitData;
            List<TLocation> listSplit = null;
            try
            {
                // Only the deletion counter is reset. The preview totals on the shared object are
                // left unchanged.
                ret.NbDeleted = 0;

                // The duplicate groups are read again at call time, independent of any earlier
                // preview call.
                listSplit = GetListSplitDataTLocation(appConn, dtBegin, dtEnd);

                if (listSplit != null && listSplit.Count > 0)
                {
                    // An exception in any group ends the loop because the surrounding try covers
                    // it, keeping the deletions counted so far.
                    listSplit.ForEach(s =>
                    {
                        var request = new StringBuilder();

                        request.Clear();
                        request.AppendLine("SELECT * FROM T_Location ");

                        request.AppendLine(" where ");
                        // Selects full rows for the group's vehicle and begin date, the same two
                        // values that formed the group.
                        request.AppendLine(TLocation.ID_VehiculeFullStr + "=" + s.ID_Vehicule);
                        request.AppendLine("and (" + TLocation.DateBeginFullStr + " = " + SqlKeyWords.ConvertDate(s.DateBegin) + ")");

                        // All rows share this begin date, so the DESC ordering does not decide
                        // which row is first.
                        request.AppendLine(" order by " + TLocation.DateBeginFullStr + " DESC ");

                        var strRequest = request.ToString();

                        var toDelete = TLocationDao.GetByCustomRequest<TLocation>(appConn, strRequest);

                        // Besides the key, both rows must match on DateEnd, RegisteredCountryCode
                        // and RegistrationNumber, and there must be exactly two. Two rentals of
                        // one vehicle starting together but ending on different dates are both
                        // kept.
                        if (toDelete != null && toDelete.Count == 2
                            && toDelete[0].DateBegin == toDelete[1].DateBegin
                            && toDelete[0].DateEnd == toDelete[1].DateEnd
                            && toDelete[0].RegisteredCountryCode == toDelete[1].RegisteredCountryCode
                            && toDelete[0].RegistrationNumber == toDelete[1].RegistrationNumber)
                        {

                            // Deletes the first row of the pair and counts it, leaving one rental
                            // for that vehicle and begin date.
                            TLocationDao.Delete(toDelete[0], appConn);
                            ret.NbDeleted++;

                        }
                    });
                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }


            return ret;
        }

        #endregion //TLocation



        #region RBonuses

        /// <summary>
        /// delete identique R_Bonuses avec preview
        /// </summary>     
        /// <param name="appConn"></param>
        /// <param name="iSplitData"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        private ISplitData GetSplitData_RBonuses(AppConnectionString appConn, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            // Preview for R_Bonuses, where a duplicate is the same person, bonus and day appearing
            // more than once. The passed object is filled in place.
            var ret = iSplitData;
            List<RBonuses> listSplit = null;
            try
            {

                ret.NbTotal = 0;
                ret.NbDistinct = 0;
                ret.NbToDelete = 0;
                // -1 tells this result apart from a delete pass, which never goes below 0.
                ret.NbDeleted = -1;

                listSplit = GetListSplitDataRBonuses(appConn, dtBegin, dtEnd);

                if (listSplit != null && listSplit.Count > 0)
                {
                    // With groups counted 2, 2 and 4, NbTotal is 8, NbDistinct 3 and NbToDelete 5.
                    ret.NbTotal = listSplit.Sum(s => s.AddOn_Nb);
                    ret.NbDistinct = listSplit.Count;
                    ret.NbToDelete = ret.NbTotal - ret.NbDistinct;

                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return ret;
        }


        /// <summary>
        /// GetListSplitDataRBonuses
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        private List<RBonuses> GetListSplitDataRBonuses(AppConnectionString appConn, DateTime dtBegin, DateTime dtEnd)
        {
            List<RBonuses> ret = null;
            try
            {
                var request = new StringBuilder();


                // COUNT over the person column supplies AddOn_Nb. NULL persons count as 0 under
                // standard SQL.
                request.AppendLine("SELECT " + string.Format("count ({0})", RBonuses.ID_PersonFullStr) + " as AddOn_Nb");
                request.AppendLine(" , " + RBonuses.ID_PersonFullStr);
                request.AppendLine(" , " + RBonuses.ID_P_BonusesFullStr);
                request.AppendLine(" , " + RBonuses.DayFullStr);

                request.AppendLine(" FROM R_Bonuses");

                // A three-part key of person, bonus reference and day. Rows that differ in any of
                // the three are in separate groups.
                request.AppendLine(" GROUP BY " + RBonuses.ID_PersonFullStr);
                request.AppendLine(" , " + RBonuses.ID_P_BonusesFullStr);
                request.AppendLine(" , " + RBonuses.DayFullStr);

                // The date range is tested on Day after grouping, both bounds inclusive, which is
                // valid because Day is in the key.
                request.AppendLine("  having  " + string.Format("count ({0})", RBonuses.ID_PersonFullStr) + " > 1");

                //Date
                request.AppendLine("and (" + RBonuses.DayFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + ")");
                request.AppendLine("and (" + RBonuses.DayFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + ")");

                var strRequest = request.ToString();

                // The result is either the DAO's list or null after a logged exception.
                ret = RBonusesDao.GetByCustomRequest<RBonuses>(appConn, strRequest);

            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return ret;
        }

        /// <summary>
        /// delete identiques  R_Bonuses
        /// </summary>     
        /// <param name="appConn"></param>
        /// <param name="iSplitData"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        private ISplitData SplitData_RBonuses(AppConnectionString appConn, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {

            var ret = iSplitData;
            List<RBonuses> listSplit = null;
            try
            {
                // Starts the deletion count at 0. The other counters on the shared object keep
                // their prior values.
                ret.NbDeleted = 0;

                listSplit = GetListSplitDataRBonuses(appConn, dtBegin, dtEnd);

                if (listSplit != null && listSplit.Count > 0)
                {
                    // Each group is handled independently. A throw in one stops the loop and
                    // leaves NbDeleted at the count reached.
                    listSplit.ForEach(s =>
                    {
                        var request = new StringBuilder();

                        request.Clear();
                        request.AppendLine("SELECT * FROM R_Bonuses ");

                        request.AppendLine(" where ");
                        // The lookup filters on person, bonus and day, so only the rows of the
                        // duplicated group are returned.
                        request.AppendLine(RBonuses.ID_PersonFullStr + "=" + s.ID_Person);
                        request.AppendLine("and (" + RBonuses.ID_P_BonusesFullStr + "=" + s.ID_P_Bonuses + ")");
                        request.AppendLine("and (" + RBonuses.DayFullStr + " = " + SqlKeyWords.ConvertDate(s.Day) + ")");

                        // Day is fixed by the filter, so ordering on it leaves the order of the
                        // two rows to the database.
                        request.AppendLine(" order by " + RBonuses.DayFullStr + " DESC ");

                        var strRequest = request.ToString();

                        var toDelete = RBonusesDao.GetByCustomRequest<RBonuses>(appConn, strRequest);

                        // Exactly two rows are required, and they must also match on Type and
                        // Amount. A pair with different amounts, or any group of three, is left as
                        // it is.
                        if (toDelete != null && toDelete.Count == 2
                            && toDelete[0].Day == toDelete[1].Day
                            && toDelete[0].Type == toDelete[1].Type
                            && toDelete[0].Amount == toDelete[1].Amount)
                        {

                            // Removes one row of the matching pair and counts it.
                            RBonusesDao.Delete(toDelete[0], appConn);
                            ret.NbDeleted++;

                        }
                    });
                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }


            return ret;
        }

        #endregion //RBonuses





        #region TCalActivity

        /// <summary>
        /// delete identiques TCalActivity avec preview ; delete une des lignes en doublons
        /// </summary>     
        /// <param name="appConn"></param>
        /// <param name="iSplitData"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>  
        private ISplitData GetSplitData_TCalActivity(AppConnectionString appConn, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            // Preview for T_CalActivity, whose duplicate key spans eight columns. It fills the
            // passed object the same way as the other previews.
            var ret = iSplitData;
            List<TCalActivity> listSplit = null;
            try
            {

                ret.NbTotal = 0;
                ret.NbDistinct = 0;
                ret.NbToDelete = 0;
                ret.NbDeleted = -1;

                listSplit = GetListSplitDataTCalActivity(appConn, dtBegin, dtEnd);

                if (listSplit != null && listSplit.Count > 0)
                {
                    // Sum of per-group counts. Groups of 2 and 2 give NbTotal 4, NbDistinct 2 and
                    // NbToDelete 2.
                    ret.NbTotal = listSplit.Sum(s => s.AddOn_Nb);
                    ret.NbDistinct = listSplit.Count;
                    ret.NbToDelete = ret.NbTotal - ret.NbDistinct;

                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return ret;
        }


        /// <summary>
        /// GetListSplitDataTCalActivity
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        private List<TCalActivity> GetListSplitDataTCalActivity(AppConnectionString appConn, DateTime dtBegin, DateTime dtEnd)
        {
            List<TCalActivity> ret = null;
            try
            {
                var request = new StringBuilder();


                // The count over the person column becomes AddOn_Nb. A group with a NULL person
                // counts 0 under standard SQL and is filtered out by HAVING.
                request.AppendLine("SELECT " + string.Format("count ({0})", TCalActivity.ID_F_PersonFullStr) + " as AddOn_Nb");

                request.AppendLine(" , " + TCalActivity.ID_F_PersonFullStr);
                request.AppendLine(" , " + TCalActivity.ID_FV_VehicleFullStr);
                request.AppendLine(" , " + TCalActivity.SlotFullStr);
                request.AppendLine(" , " + TCalActivity.TypeDataSourceFullStr);
                request.AppendLine(" , " + TCalActivity.BeginDateFullStr);
                request.AppendLine(" , " + TCalActivity.EndDateFullStr);
                request.AppendLine(" , " + TCalActivity.DayFullStr);
                request.AppendLine(" , " + TCalActivity.DayDistanceFullStr);

                request.AppendLine(" FROM T_CalActivity");

                // Rows are duplicates only when all eight columns match: person, vehicle, slot,
                // data source, begin and end dates, day and day distance. Any difference places
                // them in separate groups.
                request.AppendLine(" GROUP BY " + TCalActivity.ID_F_PersonFullStr);
                request.AppendLine(" , " + TCalActivity.ID_FV_VehicleFullStr);
                request.AppendLine(" , " + TCalActivity.SlotFullStr);
                request.AppendLine(" , " + TCalActivity.TypeDataSourceFullStr);
                request.AppendLine(" , " + TCalActivity.BeginDateFullStr);
                request.AppendLine(" , " + TCalActivity.EndDateFullStr);
                request.AppendLine(" , " + TCalActivity.DayFullStr);
                request.AppendLine(" , " + TCalActivity.DayDistanceFullStr);


                // Groups of two or more are kept, and the appended conditions limit them by Day,
                // inclusive at both ends.
                request.AppendLine("  having  " + string.Format("count ({0})", TCalActivity.ID_F_PersonFullStr) + " > 1");

                //Date
                request.AppendLine("and (" + TCalActivity.DayFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + ")");
                request.AppendLine("and (" + TCalActivity.DayFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + ")");

                var strRequest = request.ToString();

                // The returned objects carry the eight key values used by the split lookup, plus
                // the count.
                ret = TCalActivityDao.GetByCustomRequest<TCalActivity>(appConn, strRequest);

            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return ret;
        }

        /// <summary>
        /// delete identiques  TCalActivity
        /// </summary>     
        /// <param name="appConn"></param>
        /// <param name="iSplitData"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        private ISplitData SplitData_TCalActivity(AppConnectionString appConn, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {

            var ret = iSplitData;
            List<TCalActivity> listSplit = null;
            try
            {
                // Only the deletion counter is reset here.
                ret.NbDeleted = 0;

                var columns = new List<string>
                {
                    TCalActivity.ID_F_PersonFullStr,
                    TCalActivity.ID_FV_VehicleFullStr,
                    TCalActivity.SlotFullStr,
                    TCalActivity.TypeDataSourceFullStr,
                    TCalActivity.AuditTimeStampFullStr,
                    TCalActivity.BeginDateFullStr,
                    TCalActivity.EndDateFullStr,
                    TCalActivity.DayFullStr,
                    TCalActivity.DayDistanceFullStr,
                };

                // Fresh duplicate groups are read at call time.
                listSplit = GetListSplitDataTCalActivity(appConn, dtBegin, dtEnd);

                if (listSplit != null && listSplit.Count > 0)
                {
                    listSplit.ForEach(s =>
                    {
                        var request = new StringBuilder();

                        request.Clear();
                        request.AppendLine("SELECT * FROM T_CalActivity ");


                        request.AppendLine(" where ");
                        // The lookup repeats each of the eight key values, so it returns only rows
                        // of this exact group.
                        request.AppendLine(TCalActivity.ID_F_PersonFullStr + "=" + s.ID_F_Person);

                        request.AppendLine("and (" + TCalActivity.ID_FV_VehicleFullStr + "=" + s.ID_FV_Vehicle + ")");
                        request.AppendLine("and (" + TCalActivity.SlotFullStr + "=" + s.Slot + ")");
                        request.AppendLine("and (" + TCalActivity.TypeDataSourceFullStr + "=" + s.TypeDataSource + ")");

                        // Date columns are compared through ConvertDate, the same conversion the
                        // list query used for its range.
                        request.AppendLine("and (" + TCalActivity.BeginDateFullStr + " = " + SqlKeyWords.ConvertDate(s.BeginDate) + ")");
                        request.AppendLine("and (" + TCalActivity.EndDateFullStr + " = " + SqlKeyWords.ConvertDate(s.EndDate) + ")");
                        request.AppendLine("and (" + TCalActivity.DayFullStr + " = " + SqlKeyWords.ConvertDate(s.Day) + ")");
                        request.AppendLine("and (" + TCalActivity.DayDistanceFullStr + "=" + s.DayDistance + ")");


                        // Day is already fixed by the filter, so this ordering does not choose
                        // which of the two rows is first.
                        request.AppendLine(" order by " + TCalActivity.DayFullStr + " DESC ");

                        var strRequest = request.ToString();

                        var toDelete = TCalActivityDao.GetByCustomRequest<TCalActivity>(appConn, strRequest);

                        // Exactly two rows are needed. The date and distance checks repeat
                        // conditions already in the filter, so in practice any group of exactly
                        // two rows qualifies, and larger groups are skipped.
                        if (toDelete != null && toDelete.Count == 2
                            && toDelete[0].BeginDate == toDelete[1].BeginDate
                            && toDelete[0].EndDate == toDelete[1].EndDate
                            && toDelete[0].Day == toDelete[1].Day
                            && toDelete[0].DayDistance == toDelete[1].DayDistance)
                        {



                            // This row alone is removed through the object DAO, and the other
                            // row of the pair is kept.
                            // The counter rises by one per deleted row.
                            TCalActivityDao.Delete(toDelete[0], appConn);
                            ret.NbDeleted++;

                        }
                    });
                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }


            return ret;
        }

        #endregion //TCalActivity




        #region TCardControl

        /// <summary>
        /// delete identiques TCardControl avec preview
        /// </summary>     
        /// <param name="appConn"></param>
        /// <param name="iSplitData"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        private ISplitData GetSplitData_TCardControl(AppConnectionString appConn, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            // Preview for T_CardControl, counting duplicate card control records in the range and
            // filling the passed object in place.
            var ret = iSplitData;
            List<TCardControl> listSplit = null;
            try
            {

                ret.NbTotal = 0;
                ret.NbDistinct = 0;
                ret.NbToDelete = 0;
                // -1 marks a preview result.
                ret.NbDeleted = -1;

                listSplit = GetListSplitDataTCardControl(appConn, dtBegin, dtEnd);

                if (listSplit != null && listSplit.Count > 0)
                {
                    // AddOn_Nb per group. A single group of 3 gives NbTotal 3, NbDistinct 1 and
                    // NbToDelete 2.
                    ret.NbTotal = listSplit.Sum(s => s.AddOn_Nb);
                    ret.NbDistinct = listSplit.Count;
                    ret.NbToDelete = ret.NbTotal - ret.NbDistinct;

                }
            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return ret;
        }


        /// <summary>
        /// GetListSplitDataTCardControl
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        private List<TCardControl> GetListSplitDataTCardControl(AppConnectionString appConn, DateTime dtBegin, DateTime dtEnd)
        {
            List<TCardControl> ret = null;
            try
            {
                var request = new StringBuilder();


                // The count over the card column is aliased AddOn_Nb. A NULL card gives a count of
                // 0 under standard SQL.
                request.AppendLine("SELECT " + string.Format("count ({0})", TCardControl.ID_FC_CardFullStr) + " as AddOn_Nb");

                request.AppendLine(" , " + TCardControl.ID_FC_CardFullStr);

                request.AppendLine(" , " + TCardControl.ControlTypeFullStr);
                request.AppendLine(" , " + TCardControl.ControlTimeFullStr);
                request.AppendLine(" , " + TCardControl.ControlCardNumber_CardTypeFullStr);
                request.AppendLine(" , " + TCardControl.ControlCardNumber_CardIssuingMemberStateFullStr);
                request.AppendLine(" , " + TCardControl.ControlCardNumber_CardNumberFullStr);

                request.AppendLine(" , " + TCardControl.VehicleRegistrationNationFullStr);
                request.AppendLine(" , " + TCardControl.VehicleRegistrationNumberFullStr);


                request.AppendLine(" , " + TCardControl.ControlDownloadPeriodBeginFullStr);
                request.AppendLine(" , " + TCardControl.ControlDownloadPeriodEndFullStr);

                request.AppendLine(" FROM T_CardControl");

                // The key covers card, control type and time, the controlled card's type, issuing
                // state and number, the vehicle registration, and the download period. Rows must
                // match on all of these to form a group.
                request.AppendLine(" GROUP BY " + TCardControl.ID_FC_CardFullStr);

                request.AppendLine(" , " + TCardControl.ControlTypeFullStr);
                request.AppendLine(" , " + TCardControl.ControlTimeFullStr);
                request.AppendLine(" , " + TCardControl.ControlCardNumber_CardTypeFullStr);
                request.AppendLine(" , " + TCardControl.ControlCardNumber_CardIssuingMemberStateFullStr);
                request.AppendLine(" , " + TCardControl.ControlCardNumber_CardNumberFullStr);

                request.AppendLine(" , " + TCardControl.VehicleRegistrationNationFullStr);
                request.AppendLine(" , " + TCardControl.VehicleRegistrationNumberFullStr);


                request.AppendLine(" , " + TCardControl.ControlDownloadPeriodBeginFullStr);
                request.AppendLine(" , " + TCardControl.ControlDownloadPeriodEndFullStr);

                // HAVING keeps repeated groups, and the appended conditions restrict them by
                // ControlTime, both bounds inclusive.
                request.AppendLine("  having  " + string.Format("count ({0})", TCardControl.ID_FC_CardFullStr) + " > 1");

                //Date
                request.AppendLine("and (" + TCardControl.ControlTimeFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + ")");
                request.AppendLine("and (" + TCardControl.ControlTimeFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + ")");

                var strRequest = request.ToString();

                // Runs the query and returns the duplicate groups.
                ret = TCardControlDao.GetByCustomRequest<TCardControl>(appConn, strRequest);

            }
            catch (Exception ex) { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            // Null when the query threw. The preview then reports zeros.
            return ret;
        }
        #endregion //TCardControl

    }
}

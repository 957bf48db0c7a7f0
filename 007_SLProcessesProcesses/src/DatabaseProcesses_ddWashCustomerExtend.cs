/*
 * Finds rows that appear more than once in several tables within a date window, and deletes from
 * the database through each table's DAO. Each table has a region with three methods. One builds a
 * grouped SQL query that returns a single object per duplicated key, with its count in AddOn_Nb.
 * One turns that result into counters on the caller's ISplitData. One walks the same result and
 * deletes through FkBusinessObjectDao, logging each object into Listing. The counting and deleting
 * methods share nothing but the ISplitData passed in, and each reruns the query, so rows changed
 * between the two calls change what the second one sees.
 */
using SL_DAL;
using SoltaRix.Objects;
using MisaFen.BusinessObject;
using SL_Tools.Request;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SL_Tools.Connection;
using Solid.Tools.Logs;
using System.Diagnostics;
using System.Data.SqlClient;

namespace SL_Processes.Processes
{
    public partial class DatabaseProcesses
    {

        #region SplitData_TInsertExtract
        /// <summary>
        /// Counts duplicates for T_InsertExtract without deleting anything. It fills NbTotal,
        /// NbDistinct and NbToDelete on the caller's object and returns that same object.
        /// </summary>
        private ISplitData GetSplitData_TInsertExtract(AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin
            , DateTime dtEnd)
        {
            // An interface-typed variable holds a reference, so every counter set through retour
            // is visible to the caller through iSplitData as well.
            ISplitData retour = iSplitData;

            List<TInsertExtract> listSplit = null;
            try
            {
                retour.NbTotal = 0;
                retour.NbDistinct = 0;
                retour.NbToDelete = 0;
                // -1 marks that no deletion has been run in this pass. SplitData_TInsertExtract
                // resets it to 0 before deleting, so the caller can tell a count-only result from
                // a result where zero rows were deleted.
                retour.NbDeleted = -1;

                // A null return means the query failed and was logged. It is treated like an empty
                // result, so all three counters stay at 0.
                listSplit = GetListSplitDataTInsertExtract(appConn, dtBegin, dtEnd);

                if (listSplit != null
                    && listSplit.Count > 0)
                {
                    // Each returned object stands for one duplicated group, with AddOn_Nb rows in
                    // it. For example, two groups of 3 and 2 rows give NbTotal 5, NbDistinct 2 and
                    // NbToDelete 3, which is the number of extra rows beyond one kept per group.
                    retour.NbTotal = listSplit.Sum(s => s.AddOn_Nb);
                    retour.NbDistinct = listSplit.Count;
                    retour.NbToDelete = retour.NbTotal - retour.NbDistinct;
                }
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }

            // On an exception the object is still returned, holding whatever counters were set
            // before the failure, for example the zeros and -1 above.
            return retour;
        }

        /// <summary>
        /// Returns one T_InsertExtract object per combination of person, vehicle, type, begin date
        /// and end date that occurs more than once. It returns null if building or running the
        /// query throws.
        /// </summary>
        private List<TInsertExtract> GetListSplitDataTInsertExtract(AppConnectionString appConn, DateTime dtBegin, DateTime dtEnd)
        {
            List<TInsertExtract> listSplit = null;

            try
            {
                StringBuilder request = new StringBuilder();

                // The row count per group is aliased AddOn_Nb, so the callers can read it back
                // from each returned object.
                request.AppendLine(@"SELECT " + string.Format("count ({0})", TInsertExtract.ID_FP_PersonFullStr) + " as AddOn_Nb");
                request.AppendLine(@" , " + TInsertExtract.ID_FP_PersonFullStr);
                request.AppendLine(@" , " + TInsertExtract.ID_FV_VehicleFullStr);
                request.AppendLine(@" , " + TInsertExtract.TypeFullStr);
                request.AppendLine(@" , " + TInsertExtract.BeginDateFullStr);
                request.AppendLine(@" , " + TInsertExtract.EndDateFullStr);

                request.AppendLine(@" FROM T_InsertExtract");
                // The GROUP BY list matches the selected key columns one for one. Adding a column
                // to one list and not the other would make the SQL invalid.
                request.AppendLine(@" GROUP BY " + TInsertExtract.ID_FP_PersonFullStr);
                request.AppendLine(@" , " + TInsertExtract.ID_FV_VehicleFullStr);
                request.AppendLine(@" , " + TInsertExtract.TypeFullStr);
                request.AppendLine(@" , " + TInsertExtract.BeginDateFullStr);
                request.AppendLine(@" , " + TInsertExtract.EndDateFullStr);
                // HAVING count > 1 keeps only keys that occur at least twice, so single rows never
                // reach the delete path.
                request.AppendLine(@"  having  " + string.Format("count ({0})", TInsertExtract.ID_FP_PersonFullStr) + " > 1");

                // These two conditions extend the HAVING clause, which works because both date
                // columns are grouped. A group is kept only when its period overlaps the window:
                // with a window of the 8th to the 20th, a group running from the 5th to the 10th
                // passes, since 10 >= 8 and 5 <= 20.
                request.AppendLine(@"and (" + TInsertExtract.EndDateFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + @")");
                request.AppendLine(@"and (" + TInsertExtract.BeginDateFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + @")");
                
                // The dates come from SqlKeyWords.ConvertDate and are concatenated into the text.
                // No parameters are used, so the whole request is a single string for the DAO.
                listSplit = TInsertExtractDao.GetByCustomRequest<TInsertExtract>(appConn
                , request.ToString()
                );
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }
            // The result is null when the catch ran, otherwise the DAO's result.
            return listSplit;
        }

        /// <summary>
        /// Deletes through FkBusinessObjectDao, once for each duplicated group found in the window.
        /// It counts successes in NbDeleted and appends a numbered line to Listing for each group
        /// handled.
        /// </summary>
        private ISplitData SplitData_TInsertExtract(AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin
            , DateTime dtEnd)
        {
            List<TInsertExtract> listSplit = null;
            ISplitData retour = iSplitData;
            

            try
            {
                // Starting at 0 replaces the -1 left by the counting method, so after this call
                // NbDeleted reflects real delete results.
                retour.NbDeleted = 0;

                // The query is run again rather than taken from the counting call, so this method
                // works on the data as it stands at delete time.
                listSplit = GetListSplitDataTInsertExtract(appConn, dtBegin, dtEnd);

                if (listSplit != null
                    && listSplit.Count > 0)
                {
                    // There is one iteration per group. A group of 3 rows therefore leads to one
                    // delete call here, not to the 2 implied by NbToDelete.
                    listSplit.ForEach(s =>
                    {
                        // Keeps only the entries of s.Info whose Name equals IsAMerge, ignoring
                        // case. The first of these is what gets passed to the delete.
                        List<BusinessObject> listForDao = new List<BusinessObject>(s.Info.Where(strParam => strParam.Name.ToLower() == TInsertExtract.IsAMerge.ToLower()));
                        // The delete runs on the server connection obtained from TInsertExtractDao
                        // for this appConn. The returned Boolean is counted but does not stop the
                        // loop.
                        Boolean isDelete = FkBusinessObjectDao.Delete(appConn, TInsertExtractDao.GetSqlServer(appConn), listForDao[0]);
                        retour.NbDeleted += (isDelete ? 1 : 0);
                        // The prefix is Listing's size before the add, so numbering continues from
                        // existing entries. For example, with an empty list the first entry starts
                        // with "0 ".
                        retour.Listing.Add(retour.Listing.Count.ToString() + " " + listForDao[0].ToString());

                    });
                }
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }

            // If an exception stops the loop, NbDeleted and Listing keep the work done before it,
            // and the partial result is returned.
            return retour;
        }
        #endregion

        #region SplitData_RInfringements
        /// <summary>
        /// Works like the T_InsertExtract counter, applied to R_Infringements.
        /// </summary>
        private ISplitData GetSplitData_RInfringements(AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin
            , DateTime dtEnd)
        {
            ISplitData retour = iSplitData;

            List<RInfringements> listSplit = null;
            try
            {
                retour.NbTotal = 0;
                retour.NbDistinct = 0;
                retour.NbToDelete = 0;
                // -1 again means that no delete pass has run yet.
                retour.NbDeleted = -1;

                listSplit = GetListSplitDataRInfringements(appConn, dtBegin, dtEnd);

                if (listSplit != null
                    && listSplit.Count > 0)
                {
                    // AddOn_Nb summed over groups gives all rows in duplicated groups. Subtracting
                    // the group count leaves the surplus, for example groups of 4 and 2 give 6 - 2
                    // = 4.
                    retour.NbTotal = listSplit.Sum(s => s.AddOn_Nb);
                    retour.NbDistinct = listSplit.Count;
                    retour.NbToDelete = retour.NbTotal - retour.NbDistinct;
                }
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }

            return retour;
        }

        /// <summary>
        /// Builds the R_Infringements duplicate query. The key is person, infringement reference,
        /// begin date and end date.
        /// </summary>
        private List<RInfringements> GetListSplitDataRInfringements(AppConnectionString appConn, DateTime dtBegin, DateTime dtEnd)
        {
            List<RInfringements> listSplit = null;

            try
            {
                StringBuilder request = new StringBuilder();

                // The count is taken over the person column, which is also a grouping key, so it
                // equals the number of rows in the group unless that column is NULL.
                request.AppendLine(@"SELECT " + string.Format("count ({0})", RInfringements.ID_PersonFullStr) + " as AddOn_Nb");
                request.AppendLine(@" , " + RInfringements.ID_PersonFullStr);
                request.AppendLine(@" , " + RInfringements.ID_PI_InfringementsFullStr);
                request.AppendLine(@" , " + RInfringements.DateBeginFullStr);
                request.AppendLine(@" , " + RInfringements.DateEndFullStr);

                request.AppendLine(@" FROM R_Infringements");
                request.AppendLine(@" GROUP BY " + RInfringements.ID_PersonFullStr);
                request.AppendLine(@" , " + RInfringements.ID_PI_InfringementsFullStr);
                request.AppendLine(@" , " + RInfringements.DateBeginFullStr);
                request.AppendLine(@" , " + RInfringements.DateEndFullStr);
                // Only keys seen more than once survive this filter.
                request.AppendLine(@"  having  " + string.Format("count ({0})", RInfringements.ID_PersonFullStr) + " > 1");

                // Groups are kept when their begin-to-end period touches the window at either end,
                // inclusively.
                request.AppendLine(@"and (" + RInfringements.DateEndFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + @")");
                request.AppendLine(@"and (" + RInfringements.DateBeginFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + @")");
                
                // Null comes back to both callers if this throws.
                listSplit = RInfringementsDao.GetByCustomRequest<RInfringements>(appConn
                            , request.ToString()
                );
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }
            return listSplit;
        }

        /// <summary>
        /// Delete pass for R_Infringements. It calls FkBusinessObjectDao once per group and counts
        /// the calls that return true.
        /// </summary>
        private ISplitData SplitData_RInfringements(AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin
            , DateTime dtEnd)
        {
            List<RInfringements> listSplit = null;
            ISplitData retour = iSplitData;
            
            try
            {
                // Resets the -1 sentinel so that successful deletes are counted from zero.
                retour.NbDeleted = 0;

                listSplit = GetListSplitDataRInfringements(appConn, dtBegin, dtEnd);

                if (listSplit != null
                    && listSplit.Count > 0)
                {
                    listSplit.ForEach(s =>
                    {
                        // The entries are filtered on RInfringements.IsAMerge, using the same
                        // case-insensitive comparison as the other tables.
                        List<BusinessObject> listForDao = new List<BusinessObject>(s.Info.Where(strParam => strParam.Name.ToLower() == RInfringements.IsAMerge.ToLower()));
                        Boolean isDelete = FkBusinessObjectDao.Delete(appConn, RInfringementsDao.GetSqlServer(appConn), listForDao[0]);
                        retour.NbDeleted += (isDelete ? 1 : 0);
                        // Each line is numbered by Listing's count at that moment, followed by the
                        // object's ToString text.
                        retour.Listing.Add(retour.Listing.Count.ToString() + " " + listForDao[0].ToString());

                    });
                }
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }

            return retour;
        }
        #endregion

        #region SplitData_REECRulesDay
        /// <summary>
        /// Counts duplicates in R_EEC_RulesDay and fills the same three counters as the other
        /// tables.
        /// </summary>
        private ISplitData GetSplitData_REECRulesDay(AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin
            , DateTime dtEnd)
        {
            ISplitData retour = iSplitData;

            List<REECRulesDay> listSplit = null;
            try
            {
                retour.NbTotal = 0;
                retour.NbDistinct = 0;
                retour.NbToDelete = 0;
                retour.NbDeleted = -1;

                listSplit = GetListSplitDataREECRulesDay(appConn, dtBegin, dtEnd);

                if (listSplit != null
                    && listSplit.Count > 0)
                {
                    // Same arithmetic as the other tables: a group of 5 adds 5 to NbTotal, 1 to
                    // NbDistinct and 4 to NbToDelete.
                    retour.NbTotal = listSplit.Sum(s => s.AddOn_Nb);
                    retour.NbDistinct = listSplit.Count;
                    retour.NbToDelete = retour.NbTotal - retour.NbDistinct;
                }
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }

            return retour;
        }

        /// <summary>
        /// The duplicate key for R_EEC_RulesDay is person, begin date and end date only. No other
        /// column separates rows that share these three values.
        /// </summary>
        private List<REECRulesDay> GetListSplitDataREECRulesDay(AppConnectionString appConn, DateTime dtBegin, DateTime dtEnd)
        {
            List<REECRulesDay> listSplit = null;

            try
            {
                StringBuilder request = new StringBuilder();

                // The AddOn_Nb alias is what the counting method sums.
                request.AppendLine(@"SELECT " + string.Format("count ({0})", REECRulesDay.ID_PersonFullStr) + " as AddOn_Nb");
                request.AppendLine(@" , " + REECRulesDay.ID_PersonFullStr);
                request.AppendLine(@" , " + REECRulesDay.DateBeginFullStr);
                request.AppendLine(@" , " + REECRulesDay.DateEndFullStr);

                // This table name is fixed in the text, while the column names come from the
                // REECRulesDay constants.
                request.AppendLine(@" FROM R_EEC_RulesDay");
                request.AppendLine(@" GROUP BY " + REECRulesDay.ID_PersonFullStr);
                request.AppendLine(@" , " + REECRulesDay.DateBeginFullStr);
                request.AppendLine(@" , " + REECRulesDay.DateEndFullStr);
                request.AppendLine(@"  having  " + string.Format("count ({0})", REECRulesDay.ID_PersonFullStr) + " > 1");

                // Same overlap test: end >= window start and begin <= window end, both inclusive.
                request.AppendLine(@"and (" + REECRulesDay.DateEndFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + @")");
                request.AppendLine(@"and (" + REECRulesDay.DateBeginFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + @")");
                
                listSplit = REECRulesDayDao.GetByCustomRequest<REECRulesDay>(appConn
                            , request.ToString()
                );
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }
            return listSplit;
        }

        /// <summary>
        /// Delete pass for R_EEC_RulesDay, with one DAO delete and one Listing entry per duplicated
        /// group.
        /// </summary>
        private ISplitData SplitData_REECRulesDay(AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin
            , DateTime dtEnd)
        {
            List<REECRulesDay> listSplit = null;
            ISplitData retour = iSplitData;
            
            try
            {
                retour.NbDeleted = 0;

                listSplit = GetListSplitDataREECRulesDay(appConn, dtBegin, dtEnd);

                if (listSplit != null
                    && listSplit.Count > 0)
                {
                    listSplit.ForEach(s =>
                    {
                        // Takes the IsAMerge entries of s.Info for this row type.
                        List<BusinessObject> listForDao = new List<BusinessObject>(s.Info.Where(strParam => strParam.Name.ToLower() == REECRulesDay.IsAMerge.ToLower()));
                        Boolean isDelete = FkBusinessObjectDao.Delete(appConn, REECRulesDayDao.GetSqlServer(appConn), listForDao[0]);
                        retour.NbDeleted += (isDelete ? 1 : 0);
                        retour.Listing.Add(retour.Listing.Count.ToString() + " " + listForDao[0].ToString());

                    });
                }
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }

            return retour;
        }
        #endregion

        #region SplitData_REECRulesDayInf
        /// <summary>
        /// Counting method for R_EEC_RulesDayInf, with the same reset of the counters to 0 and of
        /// NbDeleted to -1.
        /// </summary>
        private ISplitData GetSplitData_REECRulesDayInf(AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin
            , DateTime dtEnd)
        {
            ISplitData retour = iSplitData;

            List<REECRulesDayInf> listSplit = null;
            try
            {
                retour.NbTotal = 0;
                retour.NbDistinct = 0;
                retour.NbToDelete = 0;
                retour.NbDeleted = -1;

                listSplit = GetListSplitDataREECRulesDayInf(appConn, dtBegin, dtEnd);

                if (listSplit != null
                    && listSplit.Count > 0)
                {
                    retour.NbTotal = listSplit.Sum(s => s.AddOn_Nb);
                    retour.NbDistinct = listSplit.Count;
                    retour.NbToDelete = retour.NbTotal - retour.NbDistinct;
                }
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }

            return retour;
        }

        /// <summary>
        /// Builds the grouped query for R_EEC_RulesDayInf. The key is person, begin date and end
        /// date, the same shape as R_EEC_RulesDay but on its own table.
        /// </summary>
        private List<REECRulesDayInf> GetListSplitDataREECRulesDayInf(AppConnectionString appConn, DateTime dtBegin, DateTime dtEnd)
        {
            List<REECRulesDayInf> listSplit = null;

            try
            {
                StringBuilder request = new StringBuilder();

                request.AppendLine(@"SELECT " + string.Format("count ({0})", REECRulesDayInf.ID_PersonFullStr) + " as AddOn_Nb");
                request.AppendLine(@" , " + REECRulesDayInf.ID_PersonFullStr);
                request.AppendLine(@" , " + REECRulesDayInf.DateBeginFullStr);
                request.AppendLine(@" , " + REECRulesDayInf.DateEndFullStr);

                // Only the table name differs from the R_EEC_RulesDay query, together with the
                // column constants taken from REECRulesDayInf.
                request.AppendLine(@" FROM R_EEC_RulesDayInf");
                request.AppendLine(@" GROUP BY " + REECRulesDayInf.ID_PersonFullStr);
                request.AppendLine(@" , " + REECRulesDayInf.DateBeginFullStr);
                request.AppendLine(@" , " + REECRulesDayInf.DateEndFullStr);
                request.AppendLine(@"  having  " + string.Format("count ({0})", REECRulesDayInf.ID_PersonFullStr) + " > 1");

                request.AppendLine(@"and (" + REECRulesDayInf.DateEndFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + @")");
                request.AppendLine(@"and (" + REECRulesDayInf.DateBeginFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + @")");
                
                listSplit = REECRulesDayInfDao.GetByCustomRequest<REECRulesDayInf>(appConn
                            , request.ToString()
                );
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }
            return listSplit;
        }

        /// <summary>
        /// Delete pass for R_EEC_RulesDayInf. It uses REECRulesDayInfDao's server connection for
        /// every delete.
        /// </summary>
        private ISplitData SplitData_REECRulesDayInf(AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin
            , DateTime dtEnd)
        {
            List<REECRulesDayInf> listSplit = null;
            ISplitData retour = iSplitData;
            
            try
            {
                retour.NbDeleted = 0;

                listSplit = GetListSplitDataREECRulesDayInf(appConn, dtBegin, dtEnd);

                if (listSplit != null
                    && listSplit.Count > 0)
                {
                    listSplit.ForEach(s =>
                    {
                        // Entries are matched on REECRulesDayInf.IsAMerge without regard to case.
                        List<BusinessObject> listForDao = new List<BusinessObject>(s.Info.Where(strParam => strParam.Name.ToLower() == REECRulesDayInf.IsAMerge.ToLower()));
                        Boolean isDelete = FkBusinessObjectDao.Delete(appConn, REECRulesDayInfDao.GetSqlServer(appConn), listForDao[0]);
                        retour.NbDeleted += (isDelete ? 1 : 0);
                        retour.Listing.Add(retour.Listing.Count.ToString() + " " + listForDao[0].ToString());

                    });
                }
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }

            return retour;
        }
        #endregion

        #region SplitData_RCalDatas
        /// <summary>
        /// Counting method for R_CalDatas. It sets NbTotal, NbDistinct and NbToDelete from the
        /// groups of person and day.
        /// </summary>
        private ISplitData GetSplitData_RCalDatas(AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin
            , DateTime dtEnd)
        {
            ISplitData retour = iSplitData;

            List<RCalDatas> listSplit = null;
            try
            {
                retour.NbTotal = 0;
                retour.NbDistinct = 0;
                retour.NbToDelete = 0;
                retour.NbDeleted = -1;

                listSplit = GetListSplitDataRCalDatas(appConn, dtBegin, dtEnd);

                if (listSplit != null
                    && listSplit.Count > 0)
                {
                    retour.NbTotal = listSplit.Sum(s => s.AddOn_Nb);
                    retour.NbDistinct = listSplit.Count;
                    retour.NbToDelete = retour.NbTotal - retour.NbDistinct;
                }
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }

            return retour;
        }

        /// <summary>
        /// Unlike the other tables, R_CalDatas has a single day column, so a duplicate is two or
        /// more rows for the same person on the same day.
        /// </summary>
        private List<RCalDatas> GetListSplitDataRCalDatas(AppConnectionString appConn, DateTime dtBegin, DateTime dtEnd)
        {
            List<RCalDatas> listSplit = null;

            try
            {
                StringBuilder request = new StringBuilder();

                // Rows are counted per person, which gives the group size that the counting method
                // sums.
                request.AppendLine(@"SELECT " + string.Format("count ({0})", RCalDatas.ID_F_PersonFullStr) + " as AddOn_Nb");
                request.AppendLine(@" , " + RCalDatas.ID_F_PersonFullStr);
                request.AppendLine(@" , " + RCalDatas.DayFullStr);

                request.AppendLine(@" FROM R_CalDatas");
                request.AppendLine(@" GROUP BY " + RCalDatas.ID_F_PersonFullStr);
                request.AppendLine(@" , " + RCalDatas.DayFullStr);
                request.AppendLine(@"  having  " + string.Format("count ({0})", RCalDatas.ID_F_PersonFullStr) + " > 1");

                // With one date column, the window test becomes a plain inclusive range. For
                // example, a window from the 1st to the 31st keeps every day from the 1st through
                // the 31st.
                request.AppendLine(@"and (" + RCalDatas.DayFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + @")");
                request.AppendLine(@"and (" + RCalDatas.DayFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + @")");
                
                listSplit = RCalDatasDao.GetByCustomRequest<RCalDatas>(appConn
                            , request.ToString()
                );
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }
            return listSplit;
        }

        /// <summary>
        /// Delete pass for R_CalDatas, with one delete call per person-and-day group found in the
        /// window.
        /// </summary>
        private ISplitData SplitData_RCalDatas(AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin
            , DateTime dtEnd)
        {
            List<RCalDatas> listSplit = null;
            ISplitData retour = iSplitData;
            
            try
            {
                retour.NbDeleted = 0;

                listSplit = GetListSplitDataRCalDatas(appConn, dtBegin, dtEnd);

                if (listSplit != null
                    && listSplit.Count > 0)
                {
                    listSplit.ForEach(s =>
                    {
                        // Selects the IsAMerge entries using RCalDatas' own constant. The first of
                        // these is passed to the delete.
                        List<BusinessObject> listForDao = new List<BusinessObject>(s.Info.Where(strParam => strParam.Name.ToLower() == RCalDatas.IsAMerge.ToLower()));
                        Boolean isDelete = FkBusinessObjectDao.Delete(appConn, RCalDatasDao.GetSqlServer(appConn), listForDao[0]);
                        retour.NbDeleted += (isDelete ? 1 : 0);
                        retour.Listing.Add(retour.Listing.Count.ToString() + " " + listForDao[0].ToString());

                    });
                }
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }

            return retour;
        }
        #endregion

        #region SplitData_TEvent
        /// <summary>
        /// Counting method for T_Event. It follows the same steps as the other tables, using
        /// GetListSplitDataTEvent for the query.
        /// </summary>
        private ISplitData GetSplitData_TEvent(AppConnectionString appConn
            , ISplitData iSplitData
            , DateTime dtBegin
            , DateTime dtEnd)
        {
            ISplitData retour = iSplitData;

            List<TEvent> listSplit = null;
            try
            {
                retour.NbTotal = 0;
                retour.NbDistinct = 0;
                retour.NbToDelete = 0;
                // NbDeleted = -1 marks this as a count-only result.
                retour.NbDeleted = -1;

                listSplit = GetListSplitDataTEvent(appConn, dtBegin, dtEnd);

                if (listSplit != null
                    && listSplit.Count > 0)
                {
                    // NbTotal is all rows in duplicated T_Event groups, and NbDistinct is the
                    // number of groups.
                    retour.NbTotal = listSplit.Sum(s => s.AddOn_Nb);
                    retour.NbDistinct = listSplit.Count;
                    retour.NbToDelete = retour.NbTotal - retour.NbDistinct;
                }
            }
            catch (Exception Ex) { LogsTool.New(Ex.TargetSite.DeclaringType.FullName + @"
" + Ex.TargetSite.Name + @"() " + Ex.Message + @" " + Ex.StackTrace,true); }

            // The caller's object is returned with the counters filled in, or left at the reset
            // values if the query returned nothing or failed.
            return retour;
        }
        #endregion

    }
}

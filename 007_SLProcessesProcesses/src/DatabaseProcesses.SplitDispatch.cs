/*
 * Counts and prepares duplicate-row splits per table, and removes or detaches a customer database
 * with its companion databases. SplitData picks a handler from iSplitData.TableName. The
 * GetSplitData_ methods read groups of identical rows from a GetListSplitData query and write
 * totals into the same ISplitData object that was passed in. Every split method logs an exception
 * and returns that object without rethrowing, so counters hold whatever was set before the
 * failure. The RemoveAll methods log and rethrow, while DeleteDatabase and
 * DetachDatabaseFileToServer report a bool and always disconnect in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoltaRix.Objects;
using SL_Tools.Connection;
using Solid.Tools.Logs;
using SL_Tools.Request;

namespace SL_Processes.Processes
{
    public partial class DatabaseProcesses : IDisposable
    {
        #region SplitData spécifiques

        #region T_CardControl
        private MisaFen.BusinessObject.ISplitData SplitData_TCardControl(AppConnectionString appConn, MisaFen.BusinessObject.ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            MisaFen.BusinessObject.ISplitData ret = iSplitData;
            List<TCardControl> listSplit = null;
            try
            {
               // Set before the query, so the value stays 0 even when the query throws and is only
               // logged below.
               ret.NbDeleted = 0;
               listSplit = GetListSplitDataTCardControl(appConn, dtBegin, dtEnd);
               if (listSplit != null && listSplit.Count > 0)
               {
                   listSplit.ForEach(
                       delegate(TCardControl valTnew)
                             {
                             }
                        );
               }
            }
            catch (Exception ex)
            {
                // The log text is the declaring type's full name, a newline, then the method name,
                // message and stack trace. Nothing is rethrown, so the caller gets ret with
                // NbDeleted already reset to 0.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }
        #endregion

        #region T_Tooltips

        /// <summary>
        /// Only counts duplicate tooltip rows within the date range and deletes nothing. For
        /// example, two duplicated groups with AddOn_Nb 3 and 2 give NbTotal 5, NbDistinct 2 and
        /// NbToDelete 3, because one row of each group is kept.
        /// </summary>
        private MisaFen.BusinessObject.ISplitData GetSplitData_TTooltips(AppConnectionString appConn, MisaFen.BusinessObject.ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            MisaFen.BusinessObject.ISplitData ret = iSplitData;
            List<TTooltips> all = null;
            try
            {
                // The counters are reset first, so an empty result or a failed query reports zero
                // duplicates instead of values from an earlier call on the same object.
                ret.NbTotal = 0;
                ret.NbDistinct = 0;
                ret.NbToDelete = 0;
                // This count-only pass leaves -1, while the SplitData_ methods set NbDeleted to 0
                // before they run.
                ret.NbDeleted = -1;

                all = GetListSplitDataTTooltips(appConn, dtBegin, dtEnd);
                // The query returns null when it fails and an empty list when no group repeats,
                // and both cases keep the zero counters set above.
                if (all != null && all.Count > 0)
                {
                    // AddOn_Nb is the count alias from the query, so the sum is the number of rows
                    // in all duplicated groups, kept copies included.
                    ret.NbTotal = all.Sum(s => s.AddOn_Nb);
                    ret.NbDistinct = all.Count;
                    // Each group stands for one row that stays, so the surplus is the total minus
                    // the number of groups. For example, a single group of 4 identical rows gives
                    // 4 - 1 = 3 to delete.
                    ret.NbToDelete = ret.NbTotal - ret.NbDistinct;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Builds a GROUP BY query that returns one row per set of tooltips sharing person,
        /// activity date and memo type, with the size of the set in AddOn_Nb. Only sets with more
        /// than one row and a date inside [dtBegin, dtEnd] come back. Returns null if building or
        /// running the query throws.
        /// </summary>
        private List<TTooltips> GetListSplitDataTTooltips(AppConnectionString appConn, DateTime dtBegin, DateTime dtEnd)
        {
            List<TTooltips> ret = null;
            try
            {
                StringBuilder txtSingleSQL = new StringBuilder();
                // COUNT on a column skips NULLs, and the person id is constant inside each group.
                // A group whose person id is NULL therefore counts 0 and is removed by the HAVING
                // clause even if it repeats.
                txtSingleSQL.AppendLine("SELECT " + string.Format("count ({0})", TTooltips.ID_F_PersonFullStr) + " as AddOn_Nb");
                txtSingleSQL.AppendLine(" , " + TTooltips.ID_F_PersonFullStr);
                txtSingleSQL.AppendLine(" , " + TTooltips.ActivityDateFullStr);
                txtSingleSQL.AppendLine(" , " + TTooltips.TypeMemoFullStr);

                txtSingleSQL.AppendLine(" FROM T_Tooltips");

                // SQL requires every non-aggregated column in the SELECT list to appear here too,
                // so a column added above must also be added to this list.
                txtSingleSQL.AppendLine(" GROUP BY " + TTooltips.ID_F_PersonFullStr);
                txtSingleSQL.AppendLine(" , " + TTooltips.ActivityDateFullStr);
                txtSingleSQL.AppendLine(" , " + TTooltips.TypeMemoFullStr);

                // Keeps only groups that occur at least twice, which are the only ones the
                // counters and the split need.
                txtSingleSQL.AppendLine("  having  " + string.Format("count ({0})", TTooltips.ID_F_PersonFullStr) + " > 1");

                // The date bounds are joined to the HAVING clause with and, which works because
                // ActivityDate is a grouping column. Both bounds are inclusive, and
                // SqlKeyWords.ConvertDate turns each DateTime into the text placed in the
                // statement.
                txtSingleSQL.AppendLine("and (" + TTooltips.ActivityDateFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + ")");
                txtSingleSQL.AppendLine("and (" + TTooltips.ActivityDateFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + ")");
                string sql = txtSingleSQL.ToString();
                // The raw statement runs through the DAO, and each result row becomes a TTooltips
                // whose AddOn_Nb is read by GetSplitData_TTooltips.
                ret = TTooltipsDao.GetByCustomRequest<TTooltips>(appConn, sql);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Resets NbDeleted to 0 and fetches the same duplicated tooltip groups that
        /// GetSplitData_TTooltips counts, with the same date bounds.
        /// </summary>
        private MisaFen.BusinessObject.ISplitData SplitData_TTooltips(AppConnectionString appConn, MisaFen.BusinessObject.ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            MisaFen.BusinessObject.ISplitData ret = iSplitData;
            List<TTooltips> listSplit = null;
            try
            {
                ret.NbDeleted = 0;
                // The groups come from the same query as the count, so a split over a given date
                // range works on the groups that the count reported for that range.
                listSplit = GetListSplitDataTTooltips(appConn, dtBegin, dtEnd);
                if (listSplit != null && listSplit.Count > 0)
                {
                    listSplit.ForEach(
                        delegate(TTooltips valTnew)
                        {
                        }
                     );
                }
            }
            catch (Exception ex)
            {
                // Logged and not rethrown, so SplitData and its caller still get ret back.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        #endregion

        #region T_PlaceSpecCond

        /// <summary>
        /// Counts duplicated T_PlaceSpecCond rows in the date range the same way as the tooltip
        /// count: the sum of AddOn_Nb, the number of groups, and their difference as the rows to
        /// delete.
        /// </summary>
        private MisaFen.BusinessObject.ISplitData GetSplitData_PlaceSpecCond(AppConnectionString appConn, MisaFen.BusinessObject.ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            MisaFen.BusinessObject.ISplitData ret = iSplitData;
            List<PlaceSpecCond> all = null;
            try
            {
                ret.NbTotal = 0;
                ret.NbDistinct = 0;
                ret.NbToDelete = 0;
                // -1 matches the tooltip count; only the SplitData_ methods set NbDeleted to 0.
                ret.NbDeleted = -1;

                all = GetListSplitDataPlaceSpecCond(appConn, dtBegin, dtEnd);
                if (all != null && all.Count > 0)
                {
                    // For example, three groups of 2 rows each give NbTotal 6, NbDistinct 3 and
                    // NbToDelete 3.
                    ret.NbTotal = all.Sum(s => s.AddOn_Nb);
                    ret.NbDistinct = all.Count;
                    ret.NbToDelete = ret.NbTotal - ret.NbDistinct;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Rows count as duplicates only when all nine listed columns are equal: person, type,
        /// vehicle, condition type, entry time, GNSS time stamp, accuracy, latitude and longitude.
        /// Two entries that differ only in a coordinate stay in separate groups and are not
        /// counted. Returns null on any exception.
        /// </summary>
        private List<PlaceSpecCond> GetListSplitDataPlaceSpecCond(AppConnectionString appConn, DateTime dtBegin, DateTime dtEnd)
        {
            List<PlaceSpecCond> ret = null;
            try
            {
                StringBuilder txtSingleSQL = new StringBuilder();
                // As with tooltips, COUNT on the person id gives 0 for a group whose person id is
                // NULL, so such groups never pass the HAVING filter.
                txtSingleSQL.AppendLine("SELECT " + string.Format("count ({0})", PlaceSpecCond.ID_FP_PersonFullStr) + " as AddOn_Nb");
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.ID_FP_PersonFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.TypePSCFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.ID_FV_VehicleFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.SpecificConditionTypeFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.EntryTimeFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.EntryGnssTimeStampFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.GnssAccuracyFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.LatitudeFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.LongitudeFullStr);

                txtSingleSQL.AppendLine(" FROM T_PlaceSpecCond");

                // This list must match the nine non-aggregated SELECT columns one for one, or the
                // server rejects the statement.
                txtSingleSQL.AppendLine(" GROUP BY " + PlaceSpecCond.ID_FP_PersonFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.TypePSCFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.ID_FV_VehicleFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.SpecificConditionTypeFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.EntryTimeFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.EntryGnssTimeStampFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.GnssAccuracyFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.LatitudeFullStr);
                txtSingleSQL.AppendLine(" , " + PlaceSpecCond.LongitudeFullStr);

                txtSingleSQL.AppendLine("  having  " + string.Format("count ({0})", PlaceSpecCond.ID_FP_PersonFullStr) + " > 1");

                // The range filter applies to EntryTime, a grouping column, so it can sit in the
                // HAVING clause, and both ends are inclusive.
                txtSingleSQL.AppendLine("and (" + PlaceSpecCond.EntryTimeFullStr + " >= " + SqlKeyWords.ConvertDate(dtBegin) + ")");
                txtSingleSQL.AppendLine("and (" + PlaceSpecCond.EntryTimeFullStr + " <= " + SqlKeyWords.ConvertDate(dtEnd) + ")");
                string sql = txtSingleSQL.ToString();
                ret = PlaceSpecCondDao.GetByCustomRequest<PlaceSpecCond>(appConn, sql);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Resets NbDeleted to 0 and reads the duplicated place groups through the same query that
        /// GetSplitData_PlaceSpecCond counts.
        /// </summary>
        private MisaFen.BusinessObject.ISplitData SplitData_PlaceSpecCond(AppConnectionString appConn, MisaFen.BusinessObject.ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            MisaFen.BusinessObject.ISplitData ret = iSplitData;
            List<PlaceSpecCond> listSplit = null;
            try
            {
                ret.NbDeleted = 0;
                listSplit = GetListSplitDataPlaceSpecCond(appConn, dtBegin, dtEnd);
                if (listSplit != null && listSplit.Count > 0)
                {
                    listSplit.ForEach(
                        delegate(PlaceSpecCond valTnew)
                        {
                        }
                     );
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        #endregion

        /// <summary>
        /// Entry point for splitting. When appConn is not null and SplitThis is set, the exact,
        /// case-sensitive TableName selects the handler. In every other case, including an unknown
        /// table name, the object that was passed in is returned untouched.
        /// </summary>
        public MisaFen.BusinessObject.ISplitData SplitData(AppConnectionString appConn, MisaFen.BusinessObject.ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            MisaFen.BusinessObject.ISplitData ret = iSplitData;
            try
            {
                if (appConn != null)
                {
                    // A null iSplitData throws here. The catch logs it and returns ret, which is
                    // that same null.
                    if (iSplitData.SplitThis)
                    {
                        // The handler receives iSplitData itself and returns it, so the counters a
                        // handler writes are on the caller's own object.
                        switch (iSplitData.TableName)
                        {
                            case "R_EEC_RulesDay":
                                {
                                    ret = SplitData_REECRulesDay(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "R_EEC_RulesDayInf":
                                {
                                    ret = SplitData_REECRulesDayInf(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "R_CalDatas":
                                {
                                    ret = SplitData_RCalDatas(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "R_CalActivity":
                                {
                                    ret = SplitData_RCalActivity(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "R_CalActivityInf":
                                {
                                    ret = SplitData_RCalActivityInf(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "R_CalActivityVehicle":
                                {
                                    ret = SplitData_RCalActivityVehicle(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "R_Expenses":
                                {
                                    ret = SplitData_RExpenses(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "R_Bonuses":
                                {
                                    ret = SplitData_RBonuses(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "R_Infringements":
                                {
                                    ret = SplitData_RInfringements(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "R_WageFr_PersonInformationMonth":
                                {
                                    ret = SplitData_RWageFr_PersonInformationMonth(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "T_InsertExtract":
                                {
                                    ret = SplitData_TInsertExtract(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "T_Location":
                                {
                                    ret = SplitData_TLocation(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "T_Event":
                                {
                                    ret = SplitData_TEvent(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            // The T_PlaceSpecCond handler has no T in its method name, unlike the
                            // T_Tooltips and T_CardControl handlers below.
                            case "T_PlaceSpecCond":
                                {
                                    ret = SplitData_PlaceSpecCond(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "T_Tooltips":
                                {
                                    ret = SplitData_TTooltips(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "T_CardControl":
                                {
                                    ret = SplitData_TCardControl(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "T_CalActivity":
                                {
                                    ret = SplitData_TCalActivity(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                            case "T_TimeClock":
                                {
                                    ret = SplitData_T_TimeClock(appConn, iSplitData, dtBegin, dtEnd);
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A handler that throws past its own catch ends up here, and ret is still the
                // object passed in.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }
        #endregion

        #region RemoveAll
        /// <summary>
        /// Deletes every GroupUsers row whose database id equals idFDatabase in one criteria
        /// delete.
        /// </summary>
        private void RemoveAllGroupsOfDatabase(AppConnectionString appConn, string idFDatabase)
        {
            try
            {
                GroupUsersDao.DeleteAllByCriteria<SL_Business.Objects.GroupUsers>(appConn, SL_Business.Objects.GroupUsers.ID_F_DatabaseFullStr, idFDatabase);
            }
            catch (Exception ex)
            {
                // Unlike the split methods, this one logs and then rethrows, so the caller sees
                // the failure.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every Login row tied to idFDatabase. A failure is logged and rethrown to the
        /// caller.
        /// </summary>
        public void RemoveAllUsersOfDatabase(AppConnectionString appConn, string idFDatabase)
        {
            try
            {
                LoginDao.DeleteAllByCriteria<SL_Business.Objects.Login>(appConn, SL_Business.Objects.Login.ID_F_DatabaseFullStr, idFDatabase);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Drops the customer database and, when the name contains SOLIDDB, its archive, temporary
        /// and fleet companions. For example, SOLIDDB42 leads to FENVARO42, SOLIDTMP42 and
        /// SOLIDPARCDB42. Each step runs only while every earlier step succeeded. A database that
        /// does not exist is skipped and does not count as a failure. Returns true when nothing
        /// failed.
        /// </summary>
        public bool DeleteDatabase(string databaseShortName, string connectionStringSrc)
        {
            // Starts true so that databases that do not exist leave the result unchanged. If the
            // connection cannot be opened or is not ready, no step runs and true is returned.
            bool isOk = true;
            string databaseNameArchi = string.Empty;
            string databaseNameTmp = string.Empty;
            System.Data.Common.DbConnection connSrc = null;

            try
            {
                if (DatabaseToolsProcesses.Connect(connectionStringSrc, ref connSrc))
                {
                    if (DatabaseToolsProcesses.DbConnectionIsReady(connSrc))
                    {
                        if (isOk)
                        {
                            if (!string.IsNullOrEmpty(databaseShortName))
                            {
                                if (DatabaseToolsProcesses.DatabaseExistOnServer(databaseShortName, false, connSrc))
                                {
                                    // SQL Server refuses to drop a database that still has open
                                    // connections, so they are closed just before each drop.
                                    CloseAllConnections(databaseShortName, true, false, connSrc);
                                    isOk = DatabaseToolsProcesses.DeleteDB(databaseShortName, connSrc);
                                }
                            }
                        }
                        // A null name passes the empty check above but throws here. The catch then
                        // sets isOk to false.
                        if (databaseShortName.IndexOf("SOLIDDB") >= 0)
                        {
                            if (isOk)
                            {
                                // Replace changes every occurrence of SOLIDDB in the name, not
                                // only the first.
                                databaseNameArchi = databaseShortName.Replace("SOLIDDB", "FENVARO");
                                if (!string.IsNullOrEmpty(databaseNameArchi))
                                {
                                    if (DatabaseToolsProcesses.DatabaseExistOnServer(databaseNameArchi, false, connSrc))
                                    {
                                        CloseAllConnections(databaseNameArchi, true, false, connSrc);
                                        isOk = DatabaseToolsProcesses.DeleteDB(databaseNameArchi, connSrc);
                                    }
                                }
                            }
                            // Checks isOk again, so the temporary database is dropped only if the
                            // main and archive drops did not fail.
                            if (isOk)
                            {
                                databaseNameTmp = databaseShortName.Replace("SOLIDDB", "SOLIDTMP");
                                if (!string.IsNullOrEmpty(databaseNameTmp))
                                {
                                    if (DatabaseToolsProcesses.DatabaseExistOnServer(databaseNameTmp, false, connSrc))
                                    {
                                        CloseAllConnections(databaseNameTmp, true, false, connSrc);
                                        isOk = DatabaseToolsProcesses.DeleteDB(databaseNameTmp, connSrc);
                                    }
                                }
                            }
                        }
                        // The fleet name stays empty when the name lacks SOLIDDB, so this step is
                        // skipped for such names.
                        if (isOk)
                        {
                            if (!string.IsNullOrEmpty(databaseShortName))
                            {
                                string databaseNameParc = string.Empty;
                                if (databaseShortName.Contains("SOLIDDB"))
                                {
                                    databaseNameParc = databaseShortName.Replace("SOLIDDB", "SOLIDPARCDB");
                                }
                                if (!string.IsNullOrEmpty(databaseNameParc))
                                {
                                    if (DatabaseToolsProcesses.DatabaseExistOnServer(databaseNameParc, false, connSrc))
                                    {
                                        CloseAllConnections(databaseNameParc, true, false, connSrc);
                                        isOk = DatabaseToolsProcesses.DeleteDB(databaseNameParc, connSrc);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception counts as a failure, whichever drop had already finished.
                isOk = false;
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                // Runs on every path, including after an exception or when no drop ran.
                DatabaseToolsProcesses.Disconnect(connSrc);
            }
            return isOk;
        }

        /// <summary>
        /// Detaches the customer database record first through DetachDatabase. Only if that
        /// succeeds and detachFileToSQLServer is true does it detach the SQL Server databases: the
        /// main one, then the fleet, archive and temporary companions. isOk is false if any detach
        /// fails or an exception is thrown, otherwise it holds the result of the last operation
        /// performed. It stays false if the database record is not found.
        /// </summary>
        public bool DetachDatabaseFileToServer(AppConnectionString appConn, string idFDatabase, bool detachFileToSQLServer)
        {
            // Starts false, so a missing database record or a failed detach of the record returns
            // false without touching the server.
            bool isOk = false;
            string nameDatabaseDbf = string.Empty;
            string newshortname = string.Empty;
            string databaseNameArchi = string.Empty;
            string databaseNameTmp = string.Empty;
            string destFileName = string.Empty;
            string databaseNameParc = string.Empty;
            SL_Business.Objects.Database dbT = null;
            System.Data.Common.DbConnection connSrc = null;
            string sqlString = string.Empty;

            try
            {
                dbT = DatabaseDao.GetById<SL_Business.Objects.Database>(appConn, idFDatabase);

                if (dbT != null)
                {
                    nameDatabaseDbf = dbT.ShortName;

                    // Every server detach below depends on this result being true.
                    isOk = DetachDatabase(appConn, idFDatabase);

                    if (isOk)
                    {
                        // The connection string comes from the server, authentication mode, user,
                        // password and database name stored in appConn. It feeds both the
                        // connection used for checks and every Detach call.
                        sqlString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(appConn.ServerName, appConn.WindowsAuthentification, appConn.UserName, appConn.UserPassword, appConn.DataBaseName);
                        if (!string.IsNullOrEmpty(sqlString))
                        {
                            if (DatabaseToolsProcesses.Connect(sqlString, ref connSrc))
                            {
                                if (DatabaseToolsProcesses.DbConnectionIsReady(connSrc))
                                {
                                    // When detachFileToSQLServer is false, no server detach runs
                                    // and isOk keeps the DetachDatabase result.
                                    if (detachFileToSQLServer)
                                    {
                                        if (!string.IsNullOrEmpty(nameDatabaseDbf))
                                        {
                                            // Open connections are closed first, as in
                                            // DeleteDatabase, before the main database is
                                            // detached.
                                            CloseAllConnections(nameDatabaseDbf, true, false, connSrc);
                                           isOk = DatabaseToolsProcesses.Detach(nameDatabaseDbf, appConn.UserName, sqlString);

                                           if (nameDatabaseDbf.Contains("SOLIDDB"))
                                           {
                                               databaseNameParc = nameDatabaseDbf.Replace("SOLIDDB", "SOLIDPARCDB");
                                               if (DatabaseToolsProcesses.DatabaseExistOnServer(databaseNameParc, false, connSrc))
                                               {
                                                   CloseAllConnections(databaseNameParc, true, false, connSrc);
                                                   // The detach is evaluated before && isOk, so the
                                                   // fleet database is detached even if the main detach
                                                   // failed. The result is false if either one failed.
                                                   isOk = DatabaseToolsProcesses.Detach(databaseNameParc, appConn.UserName, sqlString) && isOk;
                                               }
                                           }
                                        }
                                    }
                                    // The archive and temporary databases are handled only when
                                    // the main and fleet detaches both succeeded.
                                    if (isOk)
                                    {
                                        if (detachFileToSQLServer)
                                        {
                                            if (!string.IsNullOrEmpty(nameDatabaseDbf))
                                            {
                                                if (nameDatabaseDbf.Contains("SOLIDDB"))
                                                {
                                                    // Takes the part after the first seven characters as
                                                    // the suffix. For example, SOLIDDB42 gives 42, so
                                                    // the companions are FENVARO42 and SOLIDTMP42.
                                                    newshortname = nameDatabaseDbf.Substring("SOLIDDB".Length, nameDatabaseDbf.Length - "SOLIDDB".Length);
                                                    databaseNameArchi = "FENVARO" + newshortname;
                                                    if (DatabaseToolsProcesses.DatabaseExistOnServer(databaseNameArchi, false, connSrc))
                                                    {
                                                        // Plain assignment is enough here because this block
                                                        // runs only while isOk is true. The result is
                                                        // therefore the same as combining it with the
                                                        // earlier steps.
                                                        isOk = DatabaseToolsProcesses.Detach(databaseNameArchi, appConn.UserName, sqlString);
                                                    }

                                                    databaseNameTmp = "SOLIDTMP" + newshortname;
                                                    if (DatabaseToolsProcesses.DatabaseExistOnServer(databaseNameTmp, false, connSrc))
                                                    {
                                                        // Combined with &&, so a failed archive detach is
                                                        // not hidden by a successful temporary detach. A
                                                        // database that does not exist is skipped and leaves
                                                        // isOk unchanged.
                                                        isOk = DatabaseToolsProcesses.Detach(databaseNameTmp, appConn.UserName, sqlString) && isOk;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the record lookup to the last detach, makes the method
                // return false.
                isOk = false;
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                // Runs on every path, including when the record was not found and no connection
                // was opened.
                DatabaseToolsProcesses.Disconnect(connSrc);
            }
            return isOk;
        }
        #endregion
    }
}

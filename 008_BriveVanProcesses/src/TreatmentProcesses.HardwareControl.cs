/*
 * Reads HardwareControl records from the parc database, filtered by hardware ids, parc control
 * ids, date windows and kilometre readings, and deletes lists of them. Most queries build one
 * where-clause string by hand: ids are passed through EscapeSqlLiteral and quoted, dates are
 * rendered with SqlKeyWords.ConvertDate, and groups are delimited by the _(_ and _)_ markers. The
 * finished string goes to HardwareCtrlDao.GetByParams as a single " where " entry, usually ordered
 * by ProvidedDate ascending. Single-id methods wrap the id in a one-item list and delegate to the
 * list versions. Two helpers work in memory: one keeps controls with no maintenance association
 * rows, the other finds a material id across four equipment lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SL_Tools.Connection;
using SL_Tools.Request;
using Solid.Tools.Logs;
using SL_Business.Objects;
using SL_Business;
using SoltaRix.Objects;
using SL_DAL;
using SL_Tools;
using SL_Tools.Enums;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region Methodes

        /// <summary>
        /// Returns the controls whose hardware id is in matIdList and whose StartDate or
        /// ProvidedDate falls within begin..end, ordered by ProvidedDate ascending. It returns
        /// null, without querying, when matIdList is null or empty. Its filter string is built
        /// exactly as in GetAllHardwareControlByHardwareIdListInPeriodOfDb.
        /// </summary>
        public List<HardwareControl> GetAllActivatedHardwareControlByHardwareIdListInPeriodOfDb(AppConnectionString parcConn, List<string> matIdList, DateTime begin, DateTime end)
        {
            List<HardwareControl> listHardwareControl = null;
            if (matIdList != null && matIdList.Count > 0)
            {
                Dictionary<string, object> searchParamsDic = new Dictionary<string, object>();
                StringBuilder builder = new StringBuilder();
                // The _(_ and _)_ markers are handed to GetByParams unchanged, and the trailing
                // comments pair them with opening and closing parentheses. Traced that way, the
                // clause reads: hardware id in (list) and (start date between, or provided date
                // between).
                builder.Append(" where _(_");
                builder.Append(HardwareControl.ID_HardwareFullStr + " in ( ");

                // The separator is empty for the first id and a comma afterwards. For example,
                // ["A","B"] gives 'A','B', with no leading or trailing comma.
                string separatorStr = string.Empty;
                foreach (string id in matIdList)
                {
                    builder.Append(separatorStr);
                    builder.Append("'" + EscapeSqlLiteral(id) + "'");

                    if (string.IsNullOrEmpty(separatorStr)) { separatorStr = ","; }
                }

                builder.Append("_)_and (");
                builder.Append("_(_"); //( parenthesis opening for all conditions concerning dates

                // SQL BETWEEN includes both bounds, so a date equal to begin or to end matches.
                // One of the two dates inside the window is enough for a row to qualify.
                builder.Append(HardwareControl.StartDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // begin < start date < end condition
                builder.Append("or (" + HardwareControl.ProvidedDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // or begin < provided date < end condition

                builder.Append("_)_"); //) parenthesis closing for all conditions concerning dates
                builder.Append("_)_");

                // The whole clause, which already starts with " where ", goes in as a single
                // dictionary entry rather than as column/value pairs.
                searchParamsDic.Add(" where ", builder.ToString());
                List<string> orderLst = new List<string>() { HardwareControl.ProvidedDateFullStr + " asc" };
                // The DAO result is returned as it comes back. Only the null/empty-list guard
                // above yields null.
                listHardwareControl = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, searchParamsDic, null, orderLst);
            }

            return listHardwareControl;
        }

        /// <summary>
        /// Builds the same hardware-list and date-window filter, with the same ordering, as
        /// GetAllActivatedHardwareControlByHardwareIdListInPeriodOfDb. It returns null when
        /// matIdList is null or empty.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlByHardwareIdListInPeriodOfDb(AppConnectionString parcConn, List<string> matIdList, DateTime begin, DateTime end)
        {
            List<HardwareControl> listHardwareControl = null;
            if (matIdList != null && matIdList.Count > 0)
            {
                Dictionary<string, object> searchParamsDic = new Dictionary<string, object>();
                StringBuilder builder = new StringBuilder();
                builder.Append(" where _(_");
                builder.Append(HardwareControl.ID_HardwareFullStr + " in ( ");

                string separatorStr = string.Empty;
                foreach (string id in matIdList)
                {
                    builder.Append(separatorStr);
                    builder.Append("'" + EscapeSqlLiteral(id) + "'");

                    if (string.IsNullOrEmpty(separatorStr)) { separatorStr = ","; }
                }

                builder.Append("_)_and (");
                builder.Append("_(_"); //( parenthesis opening for all conditions concerning dates

                builder.Append(HardwareControl.StartDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // begin < start date < end condition
                builder.Append("or (" + HardwareControl.ProvidedDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // or begin < provided date < end condition

                builder.Append("_)_"); //) parenthesis closing for all conditions concerning dates
                builder.Append("_)_");

                searchParamsDic.Add(" where ", builder.ToString());
                List<string> orderLst = new List<string>() { HardwareControl.ProvidedDateFullStr + " asc" };
                listHardwareControl = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, searchParamsDic, null, orderLst);
            }

            return listHardwareControl;
        }

        /// <summary>
        /// Unlike the list-based methods, this one has no guard and always queries. Traced through
        /// the markers, the filter is (start date between begin and end, or provided date between
        /// them) and parc control id equals ctrlParcId. Results are ordered by ProvidedDate
        /// ascending.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlByControlTypeIdInPeriodOfDb(AppConnectionString parcConn, string ctrlParcId, DateTime begin, DateTime end)
        {
            List<HardwareControl> listHardwareControl = null;
            
            Dictionary<string, object> searchParamsDic = new Dictionary<string, object>();
            StringBuilder builder = new StringBuilder();
            builder.Append(" where _(_");
            builder.Append("_(_");

            builder.Append(HardwareControl.StartDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // begin < start date < end condition
            builder.Append("or (" + HardwareControl.ProvidedDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // or begin < provided date < end condition
            
            builder.Append("_)_");
            // The equality test is appended after the date group closes, so it applies to every
            // row, whichever date matched.
            builder.Append("and (" + HardwareControl.ID_ParcControlFullStr + " = '" + EscapeSqlLiteral(ctrlParcId) + "'_)_");

            searchParamsDic.Add(" where ", builder.ToString());
            List<string> orderLst = new List<string>() { HardwareControl.ProvidedDateFullStr + " asc" };
            listHardwareControl = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, searchParamsDic, null, orderLst);
            return listHardwareControl;
        }

        /// <summary>
        /// Uses the same hardware-list and date-window clause as the first method. It then ANDs an
        /// equality on the parc control id, so only rows of that one control type are returned. It
        /// returns null when matIdList is null or empty.
        /// </summary>
        public List<HardwareControl> GetAllActivatedHardwareControlByHardwareIdListAndParcControlIdInPeriodOfDb(AppConnectionString parcConn, List<string> matIdList, DateTime begin, DateTime end, string parcControlId)
        {
            List<HardwareControl> listHardwareControl = null;
            if (matIdList != null && matIdList.Count > 0)
            {
                Dictionary<string, object> searchParamsDic = new Dictionary<string, object>();
                StringBuilder builder = new StringBuilder();
                builder.Append(" where _(_");
                builder.Append(HardwareControl.ID_HardwareFullStr + " in ( ");

                string separatorStr = string.Empty;
                foreach (string id in matIdList)
                {
                    builder.Append(separatorStr);
                    builder.Append("'" + EscapeSqlLiteral(id) + "'");

                    if (string.IsNullOrEmpty(separatorStr)) { separatorStr = ","; }
                }

                builder.Append("_)_and (");
                builder.Append("_(_"); //( parenthesis opening for all conditions concerning dates

                builder.Append(HardwareControl.StartDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // begin < start date < end condition
                builder.Append("or (" + HardwareControl.ProvidedDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // or begin < provided date < end condition

                builder.Append("_)_"); //) parenthesis closing for all conditions concerning dates
                builder.Append("_)_");
                // Appended after the outer group has closed, so the parc control condition is
                // combined with AND at the top level.
                builder.Append("and (" + HardwareControl.ID_ParcControlFullStr + " = '" + EscapeSqlLiteral(parcControlId) + "'_)_");
                searchParamsDic.Add(" where ", builder.ToString());
                List<string> orderLst = new List<string>() { HardwareControl.ProvidedDateFullStr + " asc" };
                listHardwareControl = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, searchParamsDic, null, orderLst);
            }

            return listHardwareControl;
        }

        /// <summary>
        /// Does nothing for a null or empty list. Otherwise it hands the whole list to the DAO in
        /// one call.
        /// </summary>
        public static void DeleteListHardwareControlToDB(AppConnectionString parcConn, List<HardwareControl> listHardwareControl)
        {
            if (listHardwareControl != null && listHardwareControl.Count > 0)
            {
                // The ref refers to this method's parameter. If the DAO reassigns it, the caller's
                // own variable still points to the list it passed in.
                HardwareCtrlDao.DeleteList<HardwareControl>(parcConn, ref listHardwareControl);
            }
        }

        /// <summary>
        /// Despite the method name, it takes no dates and applies no period filter. The dictionary
        /// keys here are column names mapped to plain values, not a prebuilt where string. When
        /// both ids are null or empty, it loads every HardwareControl row through GetAll.
        /// </summary>
        public static List<HardwareControl> GetAllActivatedHardwareControlByHardwareIdAndParcControlIdInPeriodOfDb(AppConnectionString parcConn, string idHardware, string parcControlId)
        {
            List<HardwareControl> listHardwareControl = null;
            Dictionary<string, object> searchParamsDic = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(idHardware) || !string.IsNullOrEmpty(parcControlId))
            {
                if (!string.IsNullOrEmpty(idHardware))
                    searchParamsDic.Add(HardwareControl.ID_HardwareFullStr, idHardware);

                // When both ids are given, the second key carries an "and (" prefix in front of
                // the column name. When only one is given, that one is added under its bare column
                // name.
                if (!string.IsNullOrEmpty(idHardware) && !string.IsNullOrEmpty(parcControlId))
                    searchParamsDic.Add("and ("+ HardwareControl.ID_ParcControlFullStr, parcControlId);
                else
                {
                    if (!string.IsNullOrEmpty(parcControlId))
                        searchParamsDic.Add(HardwareControl.ID_ParcControlFullStr, parcControlId);
                }

                listHardwareControl = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, searchParamsDic, null, null);
            }
            else
            {
                listHardwareControl = HardwareCtrlDao.GetAll<HardwareControl>(parcConn);
            }

            return listHardwareControl;
        }

        /// <summary>
        /// Builds the same filter as
        /// GetAllActivatedHardwareControlByHardwareIdListAndParcControlIdInPeriodOfDb: hardware
        /// list, date window, then an equality on parcControlId. It returns null when matIdList is
        /// null or empty.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlByHardwareIdListAndParcControlIdInPeriodOfDb(AppConnectionString parcConn, List<string> matIdList, DateTime begin, DateTime end, string parcControlId)
        {
            List<HardwareControl> listHardwareControl = null;
            if (matIdList != null && matIdList.Count > 0)
            {
                Dictionary<string, object> searchParamsDic = new Dictionary<string, object>();
                StringBuilder builder = new StringBuilder();
                builder.Append(" where _(_");
                builder.Append(HardwareControl.ID_HardwareFullStr + " in ( ");

                string separatorStr = string.Empty;
                foreach (string id in matIdList)
                {
                    builder.Append(separatorStr);
                    builder.Append("'" + EscapeSqlLiteral(id) + "'");

                    if (string.IsNullOrEmpty(separatorStr)) { separatorStr = ","; }
                }

                builder.Append("_)_and (");
                builder.Append("_(_"); //( parenthesis opening for all conditions concerning dates

                builder.Append(HardwareControl.StartDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // begin < start date < end condition
                builder.Append("or (" + HardwareControl.ProvidedDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // or begin < provided date < end condition

                builder.Append("_)_"); //) parenthesis closing for all conditions concerning dates
                builder.Append("_)_");
                builder.Append("and (" + HardwareControl.ID_ParcControlFullStr + " = '" + EscapeSqlLiteral(parcControlId) + "'_)_");
                searchParamsDic.Add(" where ", builder.ToString());
                List<string> orderLst = new List<string>() { HardwareControl.ProvidedDateFullStr + " asc" };
                listHardwareControl = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, searchParamsDic, null, orderLst);
            }

            return listHardwareControl;
        }

        /// <summary>
        /// Both matIdList and parcControlIdLst must be non-empty, otherwise null is returned. The
        /// filter always requires the hardware id in the first list, the parc control id in the
        /// second, and both ProvidedKm and StartKm above zero. The date window is added only for
        /// alert types other than TimeAlert.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlByHardwareIdListAndParcControlIdListInPeriodOfDb(AppConnectionString parcConn, List<string> matIdList, DateTime begin, DateTime end, List<string> parcControlIdLst, EAlertType alertType)
        {
            List<HardwareControl> listHardwareControl = null;
            if (matIdList != null && matIdList.Count > 0 && parcControlIdLst != null && parcControlIdLst.Count > 0)
            {
                Dictionary<string, object> searchParamsDic = new Dictionary<string, object>();
                StringBuilder builder = new StringBuilder();
                string separatorStr = string.Empty;
                // This clause opens with a plain " where " and no _(_ marker. The _)_ at 241
                // closes the literal "in (" of the hardware list.
                builder.Append(" where ");
                builder.Append(HardwareControl.ID_HardwareFullStr + " in ( ");

                foreach (string id in matIdList)
                {
                    builder.Append(separatorStr);
                    builder.Append("'" + EscapeSqlLiteral(id) + "'");

                    if (string.IsNullOrEmpty(separatorStr)) { separatorStr = ","; }
                }

                builder.Append("_)_");
                builder.Append("and (");
                builder.Append(HardwareControl.ID_ParcControlFullStr + " in ( ");

                // The separator is reset so that the second id list also starts without a comma.
                separatorStr = string.Empty;
                foreach (string id in parcControlIdLst)
                {
                    builder.Append(separatorStr);
                    builder.Append("'" + EscapeSqlLiteral(id) + "'");

                    if (string.IsNullOrEmpty(separatorStr)) { separatorStr = ","; }
                }
                builder.Append("_)_");

                // This closes the group opened by "and (" at 242, so the hardware and parc control
                // conditions form two separate ANDed terms.
                builder.Append("_)_");

                // For TimeAlert, no date condition is added and only the id and kilometre
                // conditions filter rows. Otherwise ProvidedDate must lie in the half-open window
                // [begin, end). A control provided exactly at begin is kept; one provided exactly
                // at end is dropped. StartDate is not examined here.
                if (alertType != EAlertType.TimeAlert)
                {
                    builder.Append("and (");
                    builder.Append("_(_" + HardwareControl.ProvidedDateFullStr + " >= " + SqlKeyWords.ConvertDate(begin) + "_)_");
                    builder.Append("and (" + HardwareControl.ProvidedDateFullStr + " < " + SqlKeyWords.ConvertDate(end) + "_)_"); // and provided date < end condition
                    builder.Append("_)_");
                }

                // These two kilometre conditions are appended in every case, TimeAlert included,
                // so rows with a zero or negative reading are never returned.
                builder.Append("and (" + HardwareControl.ProvidedKmFullStr + " > 0_)_");
                builder.Append("and (" + HardwareControl.StartKmFullStr + " > 0_)_");

                searchParamsDic.Add(" where ", builder.ToString());
                List<string> orderLst = new List<string>() { HardwareControl.ProvidedDateFullStr + " asc" };
                listHardwareControl = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, searchParamsDic, null, orderLst);
            }

            return listHardwareControl;
        }

        /// <summary>
        /// Requires both lists to be non-empty, otherwise it returns null. Traced through the
        /// markers, the filter is: hardware id in list, and parc control id in list, and (start
        /// date between, or provided date between, or ProvidedKm &gt; 0, or StartKm &gt; 0). A row
        /// with a positive kilometre reading therefore qualifies whatever its dates.
        /// </summary>
        public List<HardwareControl> GetAllActivatedHardwareControlByHardwareIdListAndParcControlIdListInPeriodOfDb(AppConnectionString parcConn, List<string> matIdList, DateTime begin, DateTime end, List<string> parcControlIdLst)
        {
            List<HardwareControl> listHardwareControl = null;
            if (matIdList != null && matIdList.Count > 0 && parcControlIdLst != null && parcControlIdLst.Count > 0)
            {
                Dictionary<string, object> searchParamsDic = new Dictionary<string, object>();
                StringBuilder builder = new StringBuilder();
                builder.Append(" where _(_");
                builder.Append(HardwareControl.ID_HardwareFullStr + " in ( ");

                string separatorStr = string.Empty;
                foreach (string id in matIdList)
                {
                    builder.Append(separatorStr);
                    builder.Append("'" + EscapeSqlLiteral(id) + "'");

                    if (string.IsNullOrEmpty(separatorStr)) { separatorStr = ","; }
                }

                builder.Append("_)_and (");
                builder.Append(HardwareControl.ID_ParcControlFullStr + " in ( ");

                separatorStr = string.Empty;
                foreach (string id in parcControlIdLst)
                {
                    builder.Append(separatorStr);
                    builder.Append("'" + EscapeSqlLiteral(id) + "'");

                    if (string.IsNullOrEmpty(separatorStr)) { separatorStr = ","; }
                }
                builder.Append("_)_");

                builder.Append("_)_and (");
                builder.Append("_(_"); //( parenthesis opening for all conditions concerning dates
                builder.Append(HardwareControl.StartDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // begin < start date < end condition
                // The extra _(_ after "or (" opens a group that the _)_ on the next line closes.
                // The kilometre tests that follow are OR alternatives inside the same outer group
                // as the two date tests.
                builder.Append("or (_(_" + HardwareControl.ProvidedDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // or begin < provided date < end condition
                builder.Append("_)_");

                builder.Append("or (" + HardwareControl.ProvidedKmFullStr + " > 0_)_"); // or provided km > 0 condition
                builder.Append("or (" + HardwareControl.StartKmFullStr + " > 0_)_"); // or start km > 0 condition

                builder.Append("_)_"); //) parenthesis closing for all conditions concerning dates
                builder.Append("_)_");

                searchParamsDic.Add(" where ", builder.ToString());
                List<string> orderLst = new List<string>() { HardwareControl.ProvidedDateFullStr + " asc" };
                listHardwareControl = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, searchParamsDic, null, orderLst);
            }

            return listHardwareControl;
        }

        /// <summary>
        /// Filters only on a list of parc control ids plus the StartDate/ProvidedDate window, with
        /// no hardware condition. It returns null when the list is null or empty. Unlike the
        /// others, it orders by StartDate ascending.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlByControlTypeIdListOfDb(AppConnectionString parcConn, List<string> ctrlParcId, DateTime begin, DateTime end)
        {
            List<HardwareControl> listHardwareControl = null;
            if (ctrlParcId != null && ctrlParcId.Count > 0)
            {
                Dictionary<string, object> searchParamsDic = new Dictionary<string, object>();
                StringBuilder builder = new StringBuilder();
                builder.Append(" where " + HardwareControl.ID_ParcControlFullStr + " in ( ");

                string separatorStr = string.Empty;
                foreach (string id in ctrlParcId)
                {
                    builder.Append(separatorStr);
                    builder.Append("'" + EscapeSqlLiteral(id) + "'");

                    if (string.IsNullOrEmpty(separatorStr)) { separatorStr = ","; }
                }

                builder.Append("_)_and (");
                builder.Append("_(_"); //( parenthesis opening for all conditions concerning dates

                builder.Append(HardwareControl.StartDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // begin < start date < end condition
                builder.Append("or (" + HardwareControl.ProvidedDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_"); // or begin < provided date < end condition

                // Only one _)_ follows here. The clause opens with a bare " where " rather than "
                // where _(_", so this marker closes the date group opened by "and (".
                builder.Append("_)_"); //) parenthesis closing for all conditions concerning dates


                searchParamsDic.Add(" where ", builder.ToString());
                List<string> orderLst = new List<string>() { HardwareControl.StartDateFullStr + " asc" };
                // The LINQ ToList call copies the DAO result into a new list before returning it.
                listHardwareControl = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, searchParamsDic, null, orderLst).ToList<HardwareControl>();
            }

            return listHardwareControl;
        }

        /// <summary>
        /// Single-column criteria lookup on the hardware id, with no period filter and no check on
        /// matId before querying.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlByHardwareIdOfDb(AppConnectionString parcConn, string matId)
        {
            return HardwareCtrlDao.GetAllByCriteria<HardwareControl>(parcConn, HardwareControl.ID_HardwareFullStr, matId);
        }

        /// <summary>
        /// Wraps one hardware id in a list and reuses the list-based query, so the same date window
        /// and ordering apply. A null or empty matId returns null without a query.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlByHardwareIdInPeriodOfDb(AppConnectionString parcConn, string matId, DateTime begin, DateTime end)
        {
            List<HardwareControl> listHardwareControl = null;
            if (!string.IsNullOrEmpty(matId))
            {
                List<string> matIdList = new List<string>() { matId };
                listHardwareControl = GetAllHardwareControlByHardwareIdListInPeriodOfDb(parcConn, matIdList, begin, end);
            }

            return listHardwareControl;
        }

        /// <summary>
        /// Same wrapping as above, delegating to the list version that also requires an exact parc
        /// control id match.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlByHardwareIdAndParcControlIdInPeriodOfDb(AppConnectionString parcConn, string matId, DateTime begin, DateTime end, string parcControlId)
        {
            List<HardwareControl> listHardwareControl = null;
            if (!string.IsNullOrEmpty(matId))
            {
                List<string> matIdList = new List<string>() { matId };
                listHardwareControl = GetAllHardwareControlByHardwareIdListAndParcControlIdInPeriodOfDb(parcConn, matIdList, begin, end, parcControlId);
            }

            return listHardwareControl;
        }

        /// <summary>
        /// Overload that keeps the provider-proposal exclusion on, by passing false for
        /// alertesToRepairOrder.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlNotLinkedWithMaintenanceByHardwareIdListOfDb(AppConnectionString parcConn, List<string> matIdList)
        {
            return GetAllHardwareControlNotLinkedWithMaintenanceByHardwareIdListOfDb(parcConn, matIdList, false);
        }

        /// <summary>
        /// Collects, across the given hardware ids, every control with no row in the maintenance
        /// association table. When alertesToRepairOrder is false, controls marked
        /// Is_ForMaintenanceProvider are also left out. There is no date filter. It runs one query
        /// per hardware id plus one association lookup per control found. It always returns a list,
        /// empty when nothing matches.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlNotLinkedWithMaintenanceByHardwareIdListOfDb(AppConnectionString parcConn, List<string> matIdList, bool alertesToRepairOrder)
        {
            List<HardwareControl> ret = new List<HardwareControl>();

            List<HardwareControl> listHardwareControlMaterial = null;
            List<CMaintenance_FHardwareControl> listCMaintenance_FHardwareControl = null;

            if (matIdList != null && matIdList.Count > 0)
            {
                // The ids are processed in list order, and a repeated id is queried again, so its
                // controls are added to the result once per occurrence.
                matIdList.ForEach((string matIdProof) =>
                    {
                        // Empty or null entries are skipped. For example, ["A", "", "B"] queries
                        // only A and B.
                        if (!string.IsNullOrEmpty(matIdProof))
                        {
                            // Récupération de tous les contrôles associés aux matériels
                            listHardwareControlMaterial = GetAllHardwareControlByHardwareIdOfDb(parcConn, matIdProof);

                            if (listHardwareControlMaterial != null && listHardwareControlMaterial.Count > 0)
                            {
                                foreach (HardwareControl ctrlMat in listHardwareControlMaterial)
                                {
                                    // Récupération de la table d'association entre le contrôle du matériel et les maintenances
                                    listCMaintenance_FHardwareControl = new CMaintenance_FHardwareControlDao().GetCMaintenance_FHardwareControlByIdHardwareControl_ProviderOfDb(parcConn, ctrlMat.PkId);

                                    // Si la table d'association n'existe pas et que le contrôle n'est pas une proposition du fournisseur de maintenance
                                    bool addNotExistingLinkedCtrl = false;
                                    // A control is added only when this lookup returns null or no
                                    // rows. Any existing association excludes it, whatever the
                                    // flag says.
                                    if ((listCMaintenance_FHardwareControl == null || listCMaintenance_FHardwareControl.Count == 0))
                                    {
                                        // With alertesToRepairOrder true, every unlinked control
                                        // is kept, including those proposed for the maintenance
                                        // provider.
                                        if (alertesToRepairOrder)
                                        {
                                            addNotExistingLinkedCtrl = true;
                                        }
                                        else
                                        {
                                            // With the flag false, an unlinked control is kept
                                            // only when Is_ForMaintenanceProvider compares equal
                                            // to false.
                                            if (ctrlMat.Is_ForMaintenanceProvider == false)
                                            {
                                                addNotExistingLinkedCtrl = true;
                                            }
                                        }
                                    }

                                    if (addNotExistingLinkedCtrl == true)
                                    {
                                        ret.Add(ctrlMat);
                                    }
                                }
                            }
                        }

                    });
            }

            if (ret != null && ret.Count > 0)
            {
                // The final ordering is by StartDate ascending across all hardware. OrderBy is
                // stable, so controls with equal StartDate keep the order in which they were
                // gathered.
                ret = ret.OrderBy(r => r.StartDate).ToList();
            }

            return ret;
        }

        /// <summary>
        /// Searches vehicles, then tows, then chassis, then other equipment for an item whose PkId
        /// equals materialId. It stops at the first list that matches. Because the match is on PkId
        /// itself, the result is either materialId unchanged or an empty string when nothing
        /// matches, when materialId is empty, or when every list is null or empty.
        /// </summary>
        public string GetPkIdByMaterialId(string materialId, List<VehicleParc> listVehicles, List<Tow> listTows, List<Chassis> listChassis, List<OtherEquipment> listOthers)
        {
            string id_Material_String = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(materialId))
                {
                    VehicleParc vh = null;
                    Tow tow = null;
                    Chassis ch = null;
                    OtherEquipment oe = null;

                    if (listVehicles != null && listVehicles.Count > 0)
                    {
                        // List.Find returns the first item that matches. String == compares
                        // ordinally and is case-sensitive, so "ab" does not match "AB".
                        vh = listVehicles.Find(p => p.PkId == materialId);
                        if (vh != null)
                        {
                            id_Material_String = vh.PkId;
                        }
                    }

                    // si _idMaterialString_ est vide alors on regarde dans la liste de Tow
                    if (string.IsNullOrEmpty(id_Material_String))
                    {
                        // Reached only when no vehicle matched. The same empty-result check guards
                        // the chassis and other-equipment searches below, so a later list never
                        // overrides an earlier hit.
                        if (listTows != null && listTows.Count > 0)
                        {
                            tow = listTows.Find(p => p.PkId == materialId);
                            if (tow != null)
                            {
                                id_Material_String = tow.PkId;
                            }
                        }
                    }

                    // si _idMaterialString_ est vide alors on regarde dans la liste de Chassis
                    if (string.IsNullOrEmpty(id_Material_String))
                    {
                        if (listChassis != null && listChassis.Count > 0)
                        {
                            ch = listChassis.Find(p => p.PkId == materialId);
                            if (ch != null)
                            {
                                id_Material_String = ch.PkId;
                            }
                        }
                    }

                    // si _idMaterialString_ est vide alors on regarde dans la liste de OtherEquipment
                    if (string.IsNullOrEmpty(id_Material_String))
                    {
                        if (listOthers != null && listOthers.Count > 0)
                        {
                            oe = listOthers.Find(p => p.PkId == materialId);
                            if (oe != null)
                            {
                                id_Material_String = oe.PkId;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is logged with the throwing type, method name, message and stack
                // trace, then swallowed. The method still returns whatever id had been found
                // before the failure, which is normally empty.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " +
                    e.Message + " " + e.StackTrace, true);
            }

            // Callers tell "not found" apart by testing for an empty string; null is never
            // returned.
            return id_Material_String;
        }
        // EscapeSqlLiteral : la copie construite est dans TreatmentProcesses.MaintenancePlanning.cs

        #endregion Methodes
    }
}

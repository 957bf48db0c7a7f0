/*
 * Reads and writes the database rows behind driver rule days, consents, tachograph calendar
 * activities, parc-control orders and invoices, each method taking its own connection and using no
 * shared instance state. Filters reach the DAO classes' GetByParams in one of two forms: a
 * dictionary whose keys carry the column and its operator, or a single raw clause stored under the
 * key " where ". The raw clauses for id lists quote each id after passing it through
 * EscapeSqlLiteral and join them into an IN list, and write dates as CONVERT(DATETIME, '...',
 * 120). Some readers sort their result by begin date in memory, others rely on an SQL order or
 * apply none.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;

using Solid.Tools.Logs;

using SL_Tools;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using SL_Tools.FormatStrings;

using SoltaRix.Objects;
using MisaFen.IObjects;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region public function
        #region REECRulesDayInf
        /// <summary>
        /// GetPreceedingREECRulesDayInf
        /// </summary>
        /// <param name="dbConn">object of connection</param>
        /// <param name="idDriver">id of the driver</param>
        /// <param name="beginPeriod">datetime of the begining period</param>
        /// <param name="endPeriod">datetime of the end of the period</param>
        private REECRulesDayInf GetPreceedingREECRulesDayInf(AppConnectionString dbConn, string idDriver, DateTime beginPeriod, DateTime endPeriod)
        {
            REECRulesDayInf lastDayFinishInfo = null;

            // The search window starts one day before beginPeriod; for example beginPeriod 10
            // March 00:00 gives a lower bound of 9 March 00:00, so a rule day that ended the
            // evening before the period can still be found.
            DateTime yesterday = beginPeriod.AddDays(-1);
            DateTime end = endPeriod;

            // "TOP  1" is put ahead of the column names so only the first row of the ordered
            // result comes back; with the order on DateEnd and no direction given, that is the row
            // with the earliest DateEnd in the window under the SQL default ascending order.
            List<string> selectDayInf = new List<string> { "TOP  1" };
            selectDayInf.AddRange(REECRulesDayInf.AllPropertiesFullStr);

            Dictionary<string, object> whereParamDayInf = new Dictionary<string, object>();
            whereParamDayInf.Add(REECRulesDayInf.ID_PersonFullStr, idDriver);
            // The list form carries the operator " between " followed by the two bounds, and
            // BETWEEN includes both ends.
            whereParamDayInf.Add("and (" + REECRulesDayInf.DateEndFullStr, new List<object> { " between ", yesterday, end });

            List<string> orderByDayInf = new List<string> { REECRulesDayInf.DateEndFullStr};
            List<REECRulesDayInf> reecDayInfList = REECRulesDayInfDao.GetByParams<REECRulesDayInf>(dbConn, selectDayInf, null, whereParamDayInf, null, orderByDayInf);
            // Returns null, not an empty object, when no row matches, so callers must check for
            // null.
            if(reecDayInfList.Count != 0)
                lastDayFinishInfo = reecDayInfList[0];

            return lastDayFinishInfo;
        }

        private List<REECRulesDay> LoadAllREECRulesDayOfDriverInPeriod(AppConnectionString dbConn, List<string> DriverId, DateTime BeginDateFilter, DateTime EndDateFilter)
        {
            List<REECRulesDay> REECRulesDayList = new List<REECRulesDay>();

            #region database
            // A null or empty id list skips the query and yields an empty list rather than null.
            if (DriverId != null && DriverId.Count > 0)
            {
                Dictionary<string, object> whereParam = new Dictionary<string, object>();
                StringBuilder whereClause = new StringBuilder();
                whereClause.Append(" where _(_" + REECRulesDay.ID_PersonFullStr + " in ( ");
                
                string comma = String.Empty;
                // The comma is empty for the first id and "," for every later one, so ids "A", "B"
                // give 'A','B' with no leading or trailing comma.
                foreach (string driverID in DriverId)
                {
                    whereClause.Append(comma);
                    whereClause.Append("'");
                    whereClause.Append(EscapeSqlLiteral(driverID));
                    whereClause.Append("'");
                    if (String.IsNullOrEmpty(comma))
                    {
                        comma = ",";
                    }
                }

                // Each "(" or "_(_" opened in this clause is matched by one "_)_" token: this one
                // ends the IN list, each "and (" condition closes its own, and the last one ends
                // the group opened after " where ".
                whereClause.Append("_)_");
                // Both comparisons are strict, so a rule day overlaps the filter only if it begins
                // before EndDateFilter and ends after BeginDateFilter; a day ending exactly at
                // BeginDateFilter is left out.
                whereClause.Append("and (" + REECRulesDay.DateBeginFullStr + " < " + "CONVERT({0})".Replace("{0}", "DATETIME," + @"'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(EndDateFilter) + @"'" + @",120") + "_)_");
                whereClause.Append("and (" + REECRulesDay.DateEndFullStr + " > " + "CONVERT({0})".Replace("{0}", "DATETIME," + @"'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(BeginDateFilter) + @"'" + @",120") + "_)_");
                whereClause.Append(@"_)_");

                whereParam.Add(" where ", whereClause.ToString());

                // The DAO result is sorted by DateBegin in memory, so the list order does not
                // depend on the database.
                REECRulesDayList = REECRulesDayDao.GetByParams<REECRulesDay>(dbConn, null, null, whereParam, null, null).OrderBy(reec => reec.DateBegin).ToList();
            }
            #endregion

            return REECRulesDayList;
        }

        private List<REECRulesDay> GetAllREECRulesDayOfDriverInPeriod(AppConnectionString dbConn, string DriverId, DateTime BeginDateFilter, DateTime EndDateFilter, bool dayFinishInPeriod)
        {
            Dictionary<string, object> whereParam = new Dictionary<string, object>();
            // The operator sits inside each key, which keeps the keys distinct; Dictionary.Add
            // throws if the same key is added twice.
            whereParam.Add(REECRulesDay.ID_PersonFullStr, DriverId);
            // Unlike the list version, these bounds are inclusive: a day ending exactly at
            // BeginDateFilter or beginning exactly at EndDateFilter is returned.
            whereParam.Add("and (" + REECRulesDay.DateBeginFullStr + " <= ", EndDateFilter);
            whereParam.Add("and (" + REECRulesDay.DateEndFullStr + " >= ", BeginDateFilter);

            // With dayFinishInPeriod set, days that overlap the period but end after EndDateFilter
            // are dropped; for example a day running past the end of the filter is excluded.
            if (dayFinishInPeriod)
            {
                whereParam.Add("and (" + REECRulesDay.DateEndFullStr + " <= ", EndDateFilter);
            }

            return REECRulesDayDao.GetByParams<REECRulesDay>(dbConn, null, null, whereParam, null, null).OrderBy(reec => reec.DateBegin).ToList();
        }
        #endregion

        #region TConsent
        /// <summary>
        /// DeleteConsentByDriverId
        /// </summary>
        /// <param name="driverId">id of the driver</param>
        /// <returns>bool</returns>
        public bool DeleteConsentByDriverId(AppConnectionString dbConn, string driverId)
        {
            List<TConsent> consentList = new List<TConsent> ();

            // A null or empty driverId skips everything and still returns true, as does a driver
            // with no consent rows.
            if (!String.IsNullOrEmpty(driverId))
            {
                Dictionary<string, object> whereConsentIdDriver = new Dictionary<string, object>();
                whereConsentIdDriver.Add(TConsent.ID_FP_PersonFullStr, driverId);
                consentList = TConsentDao.GetByParams<TConsent>(dbConn, TConsent.AllPropertiesFullStr, null, whereConsentIdDriver);

                if (consentList.Count > 0)
                {
                    // DeleteList receives the list by ref; on failure the driver id is logged and
                    // false is returned, which is the only path that returns false.
                    if (!TConsentDao.DeleteList(dbConn, ref consentList))
                    {
                        LogsTool.New(String.Format("Unable to delete consent for driver (id : {0})", driverId));
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion

        #region TCalActivity and TCalImportActivity
        public List<TCalActivity> GetAllTCalActivitiesFromPkIdListAndTypeDataSource(AppConnectionString dbConn, List<string> pkList, string propertyOfTCal, string typeDataSource)
        {
            //Definition
            List<TCalActivity> tcalList = new List<TCalActivity>();

            // A null or empty key list returns an empty list without querying.
            if (pkList != null && pkList.Count > 0)
            {
                //Construction objet parameter
                Dictionary<string, object> whereParam = new Dictionary<string, object>();
                StringBuilder whereClause = new StringBuilder();
                // propertyOfTCal is written into the clause as a column name and is not passed
                // through EscapeSqlLiteral, so callers pass a column name such as one of the
                // FullStr constants.
                whereClause.Append(" where _(_" + propertyOfTCal + " in ( ");

                string comma = string.Empty;
                foreach (string pk in pkList)
                {
                    whereClause.Append(comma);
                    whereClause.Append("'");
                    whereClause.Append(EscapeSqlLiteral(pk));
                    whereClause.Append("'");
                    if (string.IsNullOrEmpty(comma))
                    {
                        comma = ",";
                    }
                }

                whereClause.Append(@"_)_");
                // The data-source type is compared as a quoted string literal after escaping,
                // unlike the manual filters below, which write the Manual enum as a bare byte
                // number.
                whereClause.Append(@"and (" + TCalActivity.TypeDataSourceFullStr + @" = '" + EscapeSqlLiteral(typeDataSource) + @"'_)_");
                whereClause.Append(@"_)_");

                whereParam.Add(" where ", whereClause.ToString());

                tcalList = TCalActivityDao.GetByParams<TCalActivity>(dbConn, null, null, whereParam, null, null);
            }

            return tcalList;
        }

        public List<TCalActivity> GetAllTCalActivitiesFromPkIdListBetweenPeriod(AppConnectionString dbConn, List<string> pkList, DateTime begin, DateTime end)
        {
            //Definition
            List<TCalActivity> tcalList = new List<TCalActivity>();

            if (pkList != null && pkList.Count > 0)
            {
                //Construction objet parameter
                Dictionary<string, object> whereParam = new Dictionary<string, object>();
                StringBuilder whereClause = new StringBuilder();
                // Here the IN list always matches the activity's person column, so pkList holds
                // driver ids.
                whereClause.Append(" where _(_" + TCalActivity.ID_F_PersonFullStr + " in ( ");

                string comma = string.Empty;
                foreach (string pk in pkList)
                {
                    whereClause.Append(comma);
                    whereClause.Append("'");
                    whereClause.Append(EscapeSqlLiteral(pk));
                    whereClause.Append("'");
                    if (string.IsNullOrEmpty(comma))
                    {
                        comma = ",";
                    }
                }
                whereClause.Append(@"_)_");
                
                // The date filter is added only when both dates are after the
                // EmptyValues.DATETIME marker. If either date is that marker or earlier, every
                // activity of the listed drivers is returned whatever its date.
                if (begin.Subtract(SL_ToolsSLV.Constants.EmptyValues.DATETIME).TotalSeconds > 0 && end.Subtract(SL_ToolsSLV.Constants.EmptyValues.DATETIME).TotalSeconds > 0)
                {
                    whereClause.Append("and (" + TCalActivity.BeginDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME," + @"'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(begin) + @"'"  + @",120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME," + @"'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(end) + @"'"  + @",120") + "_)_");
                }
                whereClause.Append(@"_)_");

                whereParam.Add(" where ", whereClause.ToString());

                tcalList = TCalActivityDao.GetByParams<TCalActivity>(dbConn, null, null, whereParam, null, null);
            }

            return tcalList;
        }

        public bool SaveListTCalActivity(AppConnectionString dbConn, ref List<TCalActivity> tcalUpdated, bool isFast)
        {
            // The list is passed on by ref, so any change the DAO makes to it during the save is
            // seen by the caller; isFast is handed through unchanged.
            return TCalActivityDao.SaveList(dbConn, ref tcalUpdated, isFast);
        }


        public bool SaveListTCalActivity(AppConnectionString dbConn, ref List<TCalActivity> tcalUpdated)
        {
            return TCalActivityDao.SaveList(dbConn, ref tcalUpdated);
        }

        public bool DeleteTCalActivityListInDb(AppConnectionString dbConn, ref List<TCalActivity> tcalDeleted, bool isFast)
        {
            return TCalActivityDao.DeleteList<TCalActivity>(dbConn, ref tcalDeleted, isFast);
        }

        /// <summary>
        /// This overload takes the list by value and only passes its own parameter by ref, so a
        /// list replaced by the DAO is not seen by the caller.
        /// </summary>
        public bool DeleteTCalActivityListInDb(AppConnectionString dbConn,List<TCalActivity> tcalDeleted)
        {
            return TCalActivityDao.DeleteList(dbConn, ref tcalDeleted);
        }
        /// <summary>
        /// Get Tcal activity linked to driver (id_fp_person) between 2 dates
        /// </summary>
        /// <returns>List of TCal</returns>
        public List<TCalActivity> GetTCalOfDriverForPeriodSort(AppConnectionString dbConn, string idDriver, DateTime beginPeriod, DateTime endPeriod, bool withOutManual)
        {
            Dictionary<string, object> whereParam = new Dictionary<string, object>();
            whereParam.Add(TCalActivity.ID_F_PersonFullStr, idDriver);
            // With withOutManual set, a row is kept when its data source is not Manual or its slot
            // is CorrectedActivities, so manual rows survive only in the corrected-activities
            // slot.
            if (withOutManual)//Condition to remove from selection anomalies concerning manual tcal
            {
                whereParam.Add("and (" + "_(_"
                    + TCalActivity.TypeDataSourceFullStr + " <> ", (byte)SL_Tools.Enums.EDataTypes.Manual);
                // This key opens no new "_(_" and its "_)_" closes the group opened in the key
                // above, so both conditions form one OR group.
                whereParam.Add("or (" + TCalActivity.SlotFullStr + "_)_", (byte)SL_Tools.Enums.ECardSlot.CorrectedActivities);
            }
            // BETWEEN includes both beginPeriod and endPeriod.
            whereParam.Add("and (" + TCalActivity.BeginDateFullStr, new List<object> { " between ", beginPeriod, endPeriod });

            List<TCalActivity> tcalList = TCalActivityDao.GetByParams<TCalActivity>(dbConn, null, null, whereParam);

            // Sorting by BeginDate is done in memory after the query.
            return tcalList.OrderBy(tca => tca.BeginDate).ToList();
        }

        public List<TCalActivity> GetTCalOfDriverForPeriodSort(AppConnectionString dbConn, List<string> idDriver, DateTime begin, DateTime end , bool withOutManual)
        {
            //Definition
            List<TCalActivity> tcalList = new List<TCalActivity>();

            // Null or empty idDriver returns an empty list; this overload applies no ordering of
            // its own, unlike the single-driver version.
            if (idDriver != null && idDriver.Count > 0)
            {
                //Construction objet parameter
                Dictionary<string, object> whereParam = new Dictionary<string, object>();
                StringBuilder whereClause = new StringBuilder();
                whereClause.Append(" where _(_" + TCalActivity.ID_F_PersonFullStr + " in ( ");

                string comma = string.Empty;
                foreach (string pk in idDriver)
                {
                    whereClause.Append(comma);
                    whereClause.Append("'");
                    whereClause.Append(EscapeSqlLiteral(pk));
                    whereClause.Append("'");
                    if (string.IsNullOrEmpty(comma))
                    {
                        comma = ",";
                    }
                }
                whereClause.Append(@"_)_");

                if (withOutManual)//Condition to remove from selection anomalies concerning manual tcal
                {
                    // Same condition as the single-driver overload, written directly into the raw
                    // clause with the enum values as byte numbers.
                    whereClause.Append(@"and (" + TCalActivity.TypeDataSourceFullStr + " <> " + (byte)SL_Tools.Enums.EDataTypes.Manual + " or " + TCalActivity.SlotFullStr + " = " + (byte)SL_Tools.Enums.ECardSlot.CorrectedActivities + @"_)_");
                }

                // This works the same as the overload by pkList: when the dates are the
                // empty-date marker or before it, the period filter is left out.
                if (begin.Subtract(SL_ToolsSLV.Constants.EmptyValues.DATETIME).TotalSeconds > 0 && end.Subtract(SL_ToolsSLV.Constants.EmptyValues.DATETIME).TotalSeconds > 0)
                {
                    whereClause.Append("and (" + TCalActivity.BeginDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME," + @"'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(begin) + @"'" + @",120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME," + @"'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(end) + @"'" + @",120") + "_)_");
                }
                whereClause.Append(@"_)_");

                whereParam.Add(" where ", whereClause.ToString());

                tcalList = TCalActivityDao.GetByParams<TCalActivity>(dbConn, null, null, whereParam, null, null);
            }

            return tcalList;
        }

        public List<TCalActivity> GetManualTCalOfDriverForPeriodSort(AppConnectionString dbConn, string driverId, DateTime beginPeriod, DateTime endPeriod)
        {
            Dictionary<string, object> whereParam = new Dictionary<string, object>();
            whereParam.Add(TCalActivity.ID_F_PersonFullStr, driverId);
            // Exactly the rows that the withOutManual filter keeps out: data source Manual and
            // slot other than CorrectedActivities.
            whereParam.Add("and (" + TCalActivity.TypeDataSourceFullStr, (byte)SL_Tools.Enums.EDataTypes.Manual);
            whereParam.Add("and (" + TCalActivity.SlotFullStr + " <> ", (byte)SL_Tools.Enums.ECardSlot.CorrectedActivities);
            whereParam.Add("and (" + TCalActivity.BeginDateFullStr, new List<object> { " between ", beginPeriod, endPeriod });

            List<TCalActivity> tcalList = TCalActivityDao.GetByParams<TCalActivity>(dbConn, null, null, whereParam);

            // Sorted by BeginDate in memory, as in the other single-driver reader.
            return tcalList.OrderBy(tca => tca.BeginDate).ToList();
        }

        public List<TCalActivity> GetManualTCalOfDriverForPeriodSort(AppConnectionString dbConn, List<string> driverId, DateTime begin, DateTime end)
        {
            //Definition
            List<TCalActivity> tcalList = new List<TCalActivity>();

            // Null or empty driverId returns an empty list without querying.
            if (driverId != null && driverId.Count > 0)
            {
                //Construction objet parameter
                Dictionary<string, object> whereParam = new Dictionary<string, object>();
                StringBuilder whereClause = new StringBuilder();
                whereClause.Append(" where _(_" + TCalActivity.ID_F_PersonFullStr + " in ( ");

                string comma = string.Empty;
                foreach (string pk in driverId)
                {
                    whereClause.Append(comma);
                    whereClause.Append("'");
                    whereClause.Append(EscapeSqlLiteral(pk));
                    whereClause.Append("'");
                    if (string.IsNullOrEmpty(comma))
                    {
                        comma = ",";
                    }
                }

                whereClause.Append(@"_)_");
                // This list version filters on the Manual data source only and has no slot
                // condition, so it also returns manual rows in the CorrectedActivities slot.
                whereClause.Append(@"and (" + TCalActivity.TypeDataSourceFullStr + " = " + (byte)SL_Tools.Enums.EDataTypes.Manual + @"_)_");
                // The date range is always applied here, with no empty-date check as in the other
                // list readers, and BETWEEN includes both ends.
                whereClause.Append(@"and (" + TCalActivity.BeginDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME," + @"'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(begin) + @"'" + @",120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME," + @"'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(end) + @"'" + @",120") + "_)_");
                whereClause.Append(@"_)_");

                whereParam.Add(" where ", whereClause.ToString());

                tcalList = TCalActivityDao.GetByParams<TCalActivity>(dbConn, null, null, whereParam, null, null);
            }

            return tcalList;
        }

        private List<TCalActivity> GetTCalActivityForKmOfVehicle(AppConnectionString dbConn, List<string> idLst, DateTime beginPer, DateTime endPer)
        {
            // Starts as null and stays null when idLst is null or empty, so callers must check for
            // null, unlike the other list readers that return an empty list.
            List<TCalActivity> activityList = null;

            if (idLst != null && idLst.Count > 0)
            {
                Dictionary<string, object> whereParam = new Dictionary<string, object>();
                StringBuilder whereClause = new StringBuilder();
                // The IN list matches vehicle ids, so activities are chosen by vehicle rather than
                // by driver.
                whereClause.Append(" where _(_" + TCalActivity.ID_FV_VehicleFullStr + " in ( ");

                string comma = String.Empty;
                foreach (string vehiclePk in idLst)
                {
                    whereClause.Append(comma);
                    whereClause.Append("'");
                    whereClause.Append(EscapeSqlLiteral(vehiclePk));
                    whereClause.Append("'");
                    if (String.IsNullOrEmpty(comma))
                    {
                        comma = ",";
                    }
                }

                whereClause.Append(@"_)_and (");
                // Dates are written with the format "yyyy-MM-dd HH:mm:ss", which is the text
                // layout that CONVERT style 120 reads.
                whereClause.Append(TCalActivity.BeginDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME," + @"'" + beginPer.ToString("yyyy-MM-dd HH:mm:ss") + @"'" + @",120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME," + @"'" + endPer.ToString("yyyy-MM-dd HH:mm:ss") + @"'" + @",120") + "_)_");
                whereClause.Append(@"_)_");

                whereParam.Add(" where ", whereClause.ToString());

                // Ordering is done by SQL in ascending BeginDate, not in memory.
                List<string> orderBy = new List<string> { TCalActivity.BeginDateFullStr + " asc" };

                activityList = TCalActivityDao.GetByParams<TCalActivity>(dbConn, null, null, whereParam, null, orderBy);
            }
            return activityList;
        }
        #endregion

        #region OrderOfParcControl
        public List<string> SaveOrderOfParcControlListInDb(AppConnectionString parcConn, List<IOrderOfParcControl> ordersOfParcControlList)
        {
            List<string> idOrdersOfParcControlList = new List<string>();

            // The interface objects are converted to OrderOfParcControl objects before saving,
            // because the DAO works on that type.
            List<OrderOfParcControl> ordersOfParcControlBOList = ObjectConverter.GetListObjectsOutListFromInList<OrderOfParcControl, IOrderOfParcControl>(ordersOfParcControlList);
            if (ordersOfParcControlBOList != null)
            {
                // SaveList takes the list by ref; the PkId values are read from it after the save,
                // and an empty list is returned when the conversion gives null or the save fails.
                if (OrderOfParcControlDao.SaveList<OrderOfParcControl>(parcConn, ref ordersOfParcControlBOList))
                {
                    idOrdersOfParcControlList = ordersOfParcControlBOList.Select(obj => obj.PkId).ToList();
                }
            }

            return idOrdersOfParcControlList;
        }

        public bool DeleteOrderOfParcControlListInDb(AppConnectionString parcConn, List<IOrderOfParcControl> orderOfParcControlList)
        {
            bool isDeleted = false;

            List<OrderOfParcControl> orderOfParcControlListBO = ObjectConverter.GetListObjectsOutListFromInList<OrderOfParcControl, IOrderOfParcControl>(orderOfParcControlList);
            // Returns false without calling the DAO when the conversion gives null or an empty
            // list.
            if (orderOfParcControlListBO != null && orderOfParcControlListBO.Count > 0)
            {
                isDeleted = OrderOfParcControlDao.DeleteList<OrderOfParcControl>(parcConn, ref orderOfParcControlListBO);
            }

            return isDeleted;
        }

        public bool DeleteOrderOfParcControlListByRepairOrderIdInDb(AppConnectionString parcConn, string repairOrderId)
        {
            bool isDeleted = false;

            // Removes every row whose repair-order id equals repairOrderId and returns the DAO's
            // result.
            isDeleted = OrderOfParcControlDao.DeleteAllByCriteria<OrderOfParcControl>(parcConn, OrderOfParcControl.ID_RepairOrderFullStr, repairOrderId);

            return isDeleted;
        }

        public bool DeleteOrderOfParcControlInDb(AppConnectionString parcConn, IOrderOfParcControl orderOfParcControl)
        {
            bool isDeleted = false;

            // A null argument returns false without touching the database.
            if (orderOfParcControl != null)
            {
                Dictionary<string, object> whereParams = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                // Rows are picked by both the repair-order id and the parc-control id of the given
                // object, each compared with like after escaping.
                sb.Append(" where "
                    + OrderOfParcControl.ID_RepairOrderFullStr + " like '" + EscapeSqlLiteral(orderOfParcControl.ID_RepairOrder) + "'" +
                    "and (" + OrderOfParcControl.ID_ParcControlFullStr + " like '" + EscapeSqlLiteral(orderOfParcControl.ID_ParcControl) + "'");
                sb.Append(@"_)_");

                whereParams.Add(" where ", sb.ToString());
                isDeleted = OrderOfParcControlDao.DeleteAllWithParams<OrderOfParcControl>(parcConn,  whereParams);
            }

            return isDeleted;
        }
        #endregion
        #region Invoices
        public List<Invoice> GetAllInvoicesOfDb(AppConnectionString parcConn) {
            return InvoiceDao.GetAll<Invoice>(parcConn);
        }
        public List<Invoice> GetAllInvoicesByStatusOfDb(AppConnectionString parcConn, byte status)
        {
            // The status byte is passed to the DAO as the value of the Invoice status column.
            return InvoiceDao.GetAllByCriteria<Invoice>(parcConn, Invoice.StatusFullStr, status);
        }

        public List<Invoice> GetAllInvoicesByIdThird(AppConnectionString parcConn, string idThird)
        {
            return InvoiceDao.GetAllByCriteria<Invoice>(parcConn, Invoice.ID_ThirdFullStr, idThird);
        }

        public List<Invoice> GetAllInvoicesInPeriod(AppConnectionString parcConn, DateTime dtBegin, DateTime dtEnd)
        {
            // The list form gives an inclusive range on InvoiceDate, and the result is ordered
            // ascending by that date in SQL.
            List<object> rangeBetween = new List<object> { " between ", dtBegin, dtEnd };
            Dictionary<string, object> whereParams = new Dictionary<string, object>();
            whereParams.Add(Invoice.InvoiceDateFullStr, rangeBetween);

            List<string> orderBy = new List<string> { Invoice.InvoiceDateFullStr + " asc"};
            return InvoiceDao.GetByParams<Invoice>(parcConn, null, null, whereParams, null, orderBy);
        }

        public List<Invoice> GetAllInvoicesInPeriodByStatusAndIdThirdOfDb(AppConnectionString parcConn, DateTime dtBegin, DateTime dtEnd, string idThird) {

            Dictionary<string, object> whereParamInvoice = new Dictionary<string, object>();

            StringBuilder whereParam = new StringBuilder();
            // Filters only on the invoice date range, with both ends inclusive through BETWEEN;
            // the "and (" before the end bound is closed by the "_)_" at the end of this line.
            whereParam.Append(" where " + Invoice.InvoiceDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME," + @"'" + dtBegin.ToString("yyyy-MM-dd HH:mm:ss") + @"'" + @",120") + " and (" + "CONVERT({0})".Replace("{0}", "DATETIME," + @"'" + dtEnd.ToString("yyyy-MM-dd HH:mm:ss") + @"'" + @",120") + @"_)_");
            // The third-party condition is added only when idThird is non-null and non-empty, so
            // an empty value returns invoices of every third party in the range.
            if (!String.IsNullOrEmpty(idThird))
            {
                whereParam.Append("and (" + Invoice.ID_ThirdFullStr + " like '" + EscapeSqlLiteral(idThird) + @"'_)_");
            }
            whereParamInvoice.Add(" where ", whereParam.ToString());

            List<string> orderBy = new List<string> { Invoice.InvoiceDateFullStr + " asc" };
            return InvoiceDao.GetByParams<Invoice>(parcConn, null, null, whereParamInvoice, null, orderBy);
        }

        public Invoice GetInvoiceById(AppConnectionString parcConn, string idInvoice)
        {
            return InvoiceDao.GetById<Invoice>(parcConn, idInvoice);
        }
        #endregion
        #endregion
        // EscapeSqlValue : la copie construite est dans TreatmentProcesses.MaintenanceStatus.cs

    }
}

/*
 * Builds filtered reads of TInsertExtract, RCalActivity and REEC rule-day rows, and deletes
 * RCalActivity and REECRulesDay rows. Most reads either assemble a WHERE text in a StringBuilder
 * and pass it to the DAO's GetByParams under the " where " key, or pass column-keyed dictionary
 * entries and let the DAO build the condition. The DeleteOldREECRulesDays overloads load a
 * driver's rule days and compute their earliest begin and latest end. They then widen that period
 * through GetBeginPeriodAfterChangeActivities and GetEndPeriodAfterChangeActivities, which query
 * neighbouring rule days with GetPreceedingREECRulesDay and GetFollowingREECRulesDay, before
 * deleting the loaded rows. No instance state is read or written by these methods apart from the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SoltaRix.Objects;
using SL_ToolsSLV.Constants;
using SL_Tools.Connection;
using SL_Tools.FormatStrings;
using Solid.Tools.Logs;
using SL_DAL;

namespace BriveVan.Processes
{
    /// <summary>
    /// Contient tous les traitements des données
    /// Ne pas mettre ici les traitements des messages, ils doivent être dans <see cref="TreatmentBusiness"/>
    /// </summary>
    public partial class TreatmentProcesses : IDisposable
    {
        #region 15.1 SUPPRESSION D'ACTIVITES EN COURS MODIFIEES

        /// <summary>
        /// Retourne tous les TInsertExtract des personnes et diques supprimés
        /// </summary>
        /// <param name="dbConn">Paramètres de connexion</param>
        /// <param name="dsdOfDisksDeleted">Params DsdOfDisksDeleted </param>
        public List<TInsertExtract> GetAllTInsertExtractToDeleted(AppConnectionString dbConn,
                                                                  List<DSourceData> dsdOfDisksDeleted)
        {
            // Starts empty so a null or empty input list returns an empty list without any
            // database call.
            var tieList = new List<TInsertExtract>();
            if (dsdOfDisksDeleted != null
                && dsdOfDisksDeleted.Count > 0)
            {
                // One entry is added to the dictionary: the whole condition text, stored under the
                // " where " key.
                var dic = new Dictionary<string, object>();
                var sbrWhere = new StringBuilder();
                // The condition has three parts joined by "and": person id in a list, begin date
                // in a list, and one extract type.
                sbrWhere.Append(" where _(_" + TInsertExtract.ID_FP_PersonFullStr + " in ( ");
                var virgule = "";
                // Distinct keeps each person id once in the IN list. With A, A, B as input, the
                // list becomes 'A','B'.
                foreach (var id in dsdOfDisksDeleted
                                       .Select(dsd => dsd.Disk_ID_FP_Person)
                                       .Distinct())
                {
                    sbrWhere.Append(virgule);
                    sbrWhere.Append('\'');
                    // Single quotes inside an id are doubled, so the id stays inside its SQL
                    // string literal. A null id appends nothing, which gives the empty literal ''.
                    sbrWhere.Append(id == null ? null : id.Replace("'", "''"));
                    sbrWhere.Append('\'');
                    // The separator is empty only on the first pass. The first value gets no
                    // leading comma, and each later value is preceded by ",".
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }
                // The separator is reset before the date list starts, so its first date is not
                // preceded by a stray comma.
                sbrWhere.Append("_)_ and (" + TInsertExtract.BeginDateFullStr + " in ( ");
                virgule = "";
                // Distinct compares DateTime values by their ticks. Two dates differing only by a
                // second each get their own entry.
                foreach (var date in dsdOfDisksDeleted
                                        .Select(dsd => dsd.Disk_WorkingDate)
                                        .Distinct())
                {
                    // The Replace turns the template into CONVERT(DATETIME,'<formatted
                    // date>',120). Style 120 is SQL Server's yyyy-mm-dd hh:mi:ss layout, so the
                    // formatter's output must match that layout.
                    sbrWhere.Append(virgule
                                    + "CONVERT({0})".Replace("{0}", "DATETIME,'"
                                                                    + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(date)
                                                                    + "',120"));
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }
                // The enum is cast to byte, so its numeric value, not its name, is quoted in the
                // type test.
                sbrWhere.Append("_)__)_ and (" + TInsertExtract.TypeFullStr + " = '"
                                + (byte)TInsertExtract.EnumTInsertExtractType.RCalOrDCardActivity + "'");
                sbrWhere.Append("_)__)_");
                // The person and date lists are matched independently. A row matches when its
                // person is anywhere in the first list and its begin date is anywhere in the
                // second, even if that person and date never came from the same input item.
                dic.Add(" where ", sbrWhere.ToString());
                // With null columns and a null second argument, the DAO is given only the " where
                // " entry. The returned list replaces the empty one built above.
                tieList = TInsertExtractDao.GetByParams<TInsertExtract>(dbConn,
                                                                        null,
                                                                        null,
                                                                        dic);
            }
            return tieList;
        }

        #endregion

        #region 15.2 MODIFICATION D'ACTIVITES EN COURS MODIFIEES

        /// <summary>
        /// Retourne tous les TInsertExtract des véhicules présents dans les activités
        /// modifiées
        /// </summary>
        /// <param name="dbConn">Paramètres de connexion</param>
        /// <param name="tcalUpdated">Params TCalUpdated </param>
        public List<TInsertExtract> GetAllTInsertExtractToUpdate(AppConnectionString dbConn, List<TCalActivity> tcalUpdated)
        {
            // Same guard as the person variant: a null or empty tcalUpdated returns an empty list
            // with no query.
            var tieList = new List<TInsertExtract>();
            if (tcalUpdated != null
                && tcalUpdated.Count > 0)
            {
                Dictionary<string, object> dic = null;
                var sbrWhere = new StringBuilder();
                string virgule;
                dic = new Dictionary<string, object>();
                // Vehicles are matched by ID_FV_Vehicle, where the deletion lookup above matches
                // by person.
                sbrWhere.Append(" where _(_" + TInsertExtract.ID_FV_VehicleFullStr + " in ( ");
                virgule = string.Empty;
                foreach (var id in tcalUpdated
                                               .Select(tca => tca.ID_FV_Vehicle)
                                               .Distinct())
                {
                    sbrWhere.Append(virgule);
                    sbrWhere.Append('\'');
                    // Quotes in a vehicle id are doubled, and a null id becomes the empty literal
                    // '', as in the person list.
                    sbrWhere.Append(id == null ? null : id.Replace("'", "''"));
                    sbrWhere.Append('\'');
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }
                sbrWhere.Append("_)_ and (" + TInsertExtract.BeginDateFullStr + " in ( ");
                virgule = string.Empty;
                // Begin dates come from the TCalActivity rows themselves, deduplicated by exact
                // DateTime value.
                foreach (var date in tcalUpdated
                                     .Select(tca => tca.BeginDate)
                                     .Distinct())
                {
                    // Each date becomes CONVERT(DATETIME,'...',120), with a comma before every
                    // date after the first.
                    sbrWhere.Append(virgule
                                    + "CONVERT({0})".Replace("{0}", "DATETIME,'"
                                                                    + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(date)
                                                                    + "',120"));
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }
                // Two extract types are accepted, joined with "or" inside their own group. The
                // type test therefore applies to both alternatives before the outer "and".
                sbrWhere.Append("_)__)_ and (_(_" + TInsertExtract.TypeFullStr + " = '"
                                + (byte)TInsertExtract.EnumTInsertExtractType.VPos1stBeginOrDriverActivity + "'_)_"
                                + "or (" + TInsertExtract.TypeFullStr + " = '"
                                + (byte)TInsertExtract.EnumTInsertExtractType.VPos2ndEnd + "'_)_");
                sbrWhere.Append("_)__)_");
                // As in the deletion lookup, vehicle ids and begin dates are matched as separate
                // lists, not as pairs.
                dic.Add(" where ", sbrWhere.ToString());
                tieList = TInsertExtractDao.GetByParams<TInsertExtract>(dbConn,
                                                                        null,
                                                                        null,
                                                                        dic);
            }
            return tieList;
        }

        /// <summary>
        /// Retourne les activités d'un véhicule dans
        /// un laps de temps
        /// </summary>
        /// <param name="dbConn">Paramètres de connexion</param>
        /// <param name="takingTime">date et heure</param>
        /// <param name="idVehicle">id véhicule</param>
        public List<TInsertExtract> GetAllTInsertExtractInPeriodAndIdVehicule(AppConnectionString dbConn, DateTime takingTime, string idVehicle)
        {
            // No guard here: a null idVehicle is still placed in the filter as the vehicle value.
            var tieList = new List<TInsertExtract>();
            var dic = new Dictionary<string, object>();
            // A key that is only a column name supplies an equality filter on that column. The two
            // keys after it carry their own "and (" prefix and comparison operator.
            dic.Add(TInsertExtract.ID_FV_VehicleFullStr, idVehicle);
            // Together with the next entry, this selects extracts whose begin is at or before
            // takingTime and whose end is at or after it. For example, a row from 08:00 to 12:00
            // matches a takingTime of 10:00 but not one of 13:00.
            dic.Add(
                "and ("
                + TInsertExtract.BeginDateFullStr
                + " <= ", takingTime);
            // Dictionary.Add throws on a repeated key. The begin and end keys differ only by their
            // column name, which keeps them distinct.
            dic.Add(
                "and ("
                + TInsertExtract.EndDateFullStr
                + " >= ", takingTime
            );
            tieList = TInsertExtractDao.GetByParams<TInsertExtract>(dbConn,
                                                                    null,
                                                                    null,
                                                                    dic);
            return tieList;
        }

        /// <summary>
        /// Retourne les activités d'un chauffeur dans
        /// un laps de temps
        /// </summary>
        /// <param name="dbConn">Paramètres de connexion</param>
        /// <param name="takingTime">date et heure</param>
        /// <param name="idPerson">id chauffeur</param>
        public List<TInsertExtract> GetAllTInsertExtractInPeriodAndIdPerson(AppConnectionString dbConn, DateTime takingTime, string idPerson)
        {
            // Same covering-time lookup as the vehicle variant, filtered on the person column
            // instead.
            var tieList = new List<TInsertExtract>();
            var dic = new Dictionary<string, object>();
            dic.Add(TInsertExtract.ID_FP_PersonFullStr, idPerson);
            // Rows must start at or before takingTime and end at or after it. The boundaries are
            // included, so a row ending exactly at takingTime matches.
            dic.Add(
                "and ("
                + TInsertExtract.BeginDateFullStr
                + " <= ", takingTime);
            dic.Add(
                "and ("
                + TInsertExtract.EndDateFullStr
                + " >= ", takingTime
            );
            tieList = TInsertExtractDao.GetByParams<TInsertExtract>(dbConn,
                                                                    null,
                                                                    null,
                                                                    dic);
            return tieList;
        }

        #endregion

        #region 20.3 Envoi d'activités à Business

        /// <summary>
        /// Supprimer des RCalActivity
        /// </summary>
        /// <param name="dbConn">Paramètres de connexion</param>
        /// <param name="rcalDelete">params rcalDelete</param>
        public bool DeleteRCalActivityListInDb(AppConnectionString dbConn,
                                               List<RCalActivity> rcalDelete)
        {
            // The list is passed by ref, so the DAO may replace the caller's reference. The
            // boolean comes straight from DeleteList.
            return RCalActivityDao.DeleteList<RCalActivity>(dbConn,
                                                            ref rcalDelete);
        }

        #endregion

        #region 24.1 Recalcul des contrôles

        /// <summary>
        /// Retourne les activités en fonction des PK et de la période
        /// </summary>
        /// <param name="dbConn">DB Conn</param>
        /// <param name="pkList">liste des pk</param>
        /// <param name="begin">début</param>
        /// <param name="end">fin</param>
        /// <returns>Liste de récupérées</returns>
        public List<RCalActivity> GetRCalOfDriverFromIdListForPeriod(AppConnectionString dbConn
                                                                     , List<string> pkList
                                                                     , DateTime begin
                                                                     , DateTime end)
        {
            // Returned unchanged when pkList is null or empty, so no query runs for an empty key
            // list.
            var rcalList = new List<RCalActivity>();
            if (pkList != null
                && pkList.Count > 0)
            {
                var colList = RCalActivity.AllPropertiesFullStr;
                var dic = new Dictionary<string, object>();
                var sbrWhere = new StringBuilder();
                // Unlike the TInsertExtract lookups, the id list is not deduplicated. A repeated
                // id appears twice in the IN list, which does not change the rows matched.
                sbrWhere.Append(" where _(_" + RCalActivity.ID_F_PersonFullStr + " in ( ");
                var virgule = "";
                foreach (var id in pkList)
                {
                    sbrWhere.Append(virgule);
                    sbrWhere.Append('\'');
                    // Quotes are doubled and null ids become '', as in the other IN lists.
                    sbrWhere.Append(id == null ? null : id.Replace("'", "''"));
                    sbrWhere.Append('\'');
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }
                // This closes the id group. The date groups that follow are optional, so this must
                // stay before the check.
                sbrWhere.Append("_)_");
                // si les bornes ne sont pas des valeurs vides
                if (begin.Subtract(EmptyValues.DATETIME).TotalSeconds > 0
                    && end.Subtract(EmptyValues.DATETIME).TotalSeconds > 0)
                {
                    // Both the begin date and the end time must fall between the bounds, and
                    // BETWEEN includes both ends. Only activities lying entirely inside [begin,
                    // end] are kept: with bounds 00:00–23:59, an activity from 23:00 to 01:00 the
                    // next day is excluded.
                    sbrWhere.Append("and ("
                                    + RCalActivity.BeginDateFullStr + " between "
                                    + "CONVERT({0})".Replace("{0}", "DATETIME,'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(begin) + "',120") + " and "
                                    + "CONVERT({0})".Replace("{0}", "DATETIME,'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(end) + "',120")
                                    + "_)_");
                    sbrWhere.Append("and ("
                                    + RCalActivity.EndTimeFullStr + " between "
                                    + "CONVERT({0})".Replace("{0}", "DATETIME,'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(begin) + "',120") + " and "
                                    + "CONVERT({0})".Replace("{0}", "DATETIME,'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(end) + "',120")
                                    + "_)_");
                }
                // This closing token is appended whether or not the date groups were added. It
                // pairs with the opening token written at the start of the condition.
                sbrWhere.Append("_)_");
                dic.Add(" where ", sbrWhere.ToString());
                rcalList = RCalActivityDao.GetByParams<RCalActivity>(dbConn,
                                                                     null,
                                                                     null,
                                                                     dic);
            }
            return rcalList;
        }

        /// <summary>
        /// retourne la liste des RReCActivity pour un chauffeur sur une période dans l'ordre des dates
        /// </summary>
        /// <param name="dbConn">Params dbConn</param>
        /// <param name="idDriver">Params idConductor</param>
        /// <param name="beginPeriod">Params date de début</param>
        /// <param name="endPeriod">Params date de fin</param>
        public List<RCalActivity> GetRCalOfDriverForPeriodSort(AppConnectionString dbConn,
                                                               string idDriver,
                                                               DateTime beginPeriod,
                                                               DateTime endPeriod)
        {
            // No null or empty-list guard. The query always runs, with idDriver used as an
            // equality filter.
            var dic = new Dictionary<string, object>();
            dic.Add(RCalActivity.ID_F_PersonFullStr, idDriver);
            // The list value hands the DAO the operator " between " and both bounds, so begin
            // dates inside [beginPeriod, endPeriod] are kept, ends included.
            dic.Add("and (" + RCalActivity.BeginDateFullStr,
                    new List<object>
                    {
                        " between ",
                        beginPeriod,
                        endPeriod
                    });
            var rcalList = RCalActivityDao.GetByParams<RCalActivity>(dbConn,
                                                                     null,
                                                                     null,
                                                                     dic);
            // The rows are sorted in memory by BeginDate, whatever order the DAO returned. OrderBy
            // is stable, so rows with equal begin dates keep their fetched order.
            rcalList = rcalList.OrderBy(tca => tca.BeginDate).ToList();
            return rcalList;
        }

        #endregion

        #region fusion et global

        /// <summary>
        /// Remove all information in REEC_Rules_day for the period and driver
        /// </summary>
        /// <param name="dbConn">Database connection</param>
        /// <param name="DriverId"> Driver Id</param>
        /// <param name="BeginDateFilter"> Begin date of the period</param>
        /// <param name="EndDateFilter">End date of the period</param>
        /// <param name="dayFinishInPeriod">define if the end date is included or not</param>
        public void DeleteOldREECRulesDays(AppConnectionString dbConn, List<string> DriverId, DateTime BeginDateFilter, DateTime EndDateFilter, bool dayFinishInPeriod)
        {
            // Overload for several drivers. All their rule days are loaded in one call, then
            // handled driver by driver. Any exception is logged with the throwing method's type
            // and name and is then rethrown, so callers see the failure.
            List<REECRulesDay> reecRulesDay = null;
            var BeignDateAfter = DateTime.MinValue;
            var EndDateAfter = DateTime.MinValue;
            try
            {
                // All drivers' rule days come back from one load and are split per driver below. A
                // null result from the loader would make FindAll throw, which reaches the catch.
                reecRulesDay = LoadAllREECRulesDayOfDriverInPeriod(dbConn, DriverId, BeginDateFilter, EndDateFilter);

                List<REECRulesDay> reecRulesDayByDriv = null;
                foreach (var drivId in DriverId)
                {
                    // Each driver's rows are picked by ID_Person, then deduplicated with Distinct
                    // using the default equality of REECRulesDay.
                    reecRulesDayByDriv = reecRulesDay.FindAll(reec => reec.ID_Person == drivId).Distinct().ToList();
                    if (reecRulesDayByDriv != null
                        && reecRulesDayByDriv.Count != 0)
                    {
                        //crée le nouvelle période
                        var beginDRecDay = reecRulesDayByDriv.Select(reec => reec.DateBegin).Min();
                        // The driver's span runs from its earliest DateBegin to its latest
                        // DateEnd. For rule days D 06:00–D 18:00 and D+1 05:00–D+1 20:00, the span
                        // is D 06:00 to D+1 20:00.
                        var endDRecDay = reecRulesDayByDriv.Select(reec => reec.DateEnd).Max();
                        // verifier si la doit être changé
                        if (beginDRecDay.CompareTo(BeignDateAfter) < 0)
                        {
                            BeignDateAfter = GetBeginPeriodAfterChangeActivities(dbConn, drivId, beginDRecDay, EndDateAfter, false);
                        }
                        // The two tests together come down to endDRecDay.Date >=
                        // EndDateAfter.Date. With EndDateAfter at D 20:00, a driver end at D 10:00
                        // is recomputed, while one at D-1 23:00 is not. EndDateAfter starts at
                        // MinValue and carries over from driver to driver.
                        if (endDRecDay.CompareTo(EndDateAfter) > 0 || (endDRecDay.Date.CompareTo(EndDateAfter.Date) == 0 && endDRecDay.CompareTo(EndDateAfter) <= 0))
                        {
                            // BeignDateAfter is passed as the period begin. Since the flag is
                            // false, the end is looked up among REECRulesDay rows, not
                            // infringement rows.
                            EndDateAfter = GetEndPeriodAfterChangeActivities(dbConn, drivId, BeignDateAfter, endDRecDay, false);
                        }
                        // delete REEC_Rule_day
                        REECRulesDayDao.DeleteList(dbConn, ref reecRulesDayByDriv);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +
                             ex.TargetSite.Name + "() " +
                             ex.Message + " " +
                             ex.StackTrace,
                             true);
                throw;
            }
        }

        /// <summary>
        /// Remove all information in REEC_Rules_day for the period and driver
        /// </summary>
        /// <param name="dbConn">Database connection</param>
        /// <param name="DriverId"> Driver Id</param>
        /// <param name="BeginDateFilter"> Begin date of the period</param>
        /// <param name="EndDateFilter">End date of the period</param>
        /// <param name="dayFinishInPeriod">define if the end date is included or not</param>
        public void DeleteOldREECRulesDays(AppConnectionString dbConn, string DriverId, DateTime BeginDateFilter, DateTime EndDateFilter, bool dayFinishInPeriod)
        {
            List<REECRulesDay> reecRulesDay = null;
            DateTime BeignDateAfter = System.DateTime.MinValue;
            DateTime EndDateAfter = System.DateTime.MinValue;
            try
            {
                // This is the only overload that passes dayFinishInPeriod on, to
                // GetAllREECRulesDayOfDriverInPeriod. The list overloads use
                // LoadAllREECRulesDayOfDriverInPeriod instead.
                reecRulesDay = GetAllREECRulesDayOfDriverInPeriod(dbConn, DriverId, BeginDateFilter, EndDateFilter, dayFinishInPeriod);

                // A null or empty result leaves the table untouched, and the method returns
                // without calling either period helper.
                if (reecRulesDay != null
                    && reecRulesDay.Count != 0)
                {
                    //crée le nouvelle période
                    var beginDRecDay = reecRulesDay.Select(reec => reec.DateBegin).Min();
                    // The rows loaded for this single driver give its earliest begin and latest
                    // end, the same as each driver in the list overloads.
                    var endDRecDay = reecRulesDay.Select(reec => reec.DateEnd).Max();
                    // verifier si la doit être changé
                    if (beginDRecDay.CompareTo(BeignDateAfter) < 0)
                    {
                        BeignDateAfter = GetBeginPeriodAfterChangeActivities(dbConn, DriverId, beginDRecDay, EndDateAfter, false);
                    }
                    // Here the end is recomputed only when the latest end is strictly after
                    // EndDateAfter. There is no same-day test as in the list overloads.
                    if (endDRecDay.CompareTo(EndDateAfter) > 0)
                    {
                        // DeleteList takes the full loaded list by ref. Every row returned by the
                        // period lookup is removed, not just those whose period was widened.
                        EndDateAfter = GetEndPeriodAfterChangeActivities(dbConn, DriverId, BeignDateAfter, endDRecDay, false);
                    }
                    // delete REEC_Rule_day
                    REECRulesDayDao.DeleteList(dbConn, ref reecRulesDay);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +
                             ex.TargetSite.Name + "() " +
                             ex.Message + " " +
                             ex.StackTrace,
                             true);
                throw;
            }
        }

        /// <summary>
        /// Remove all information in REEC_Rules_day for the period and driver
        /// </summary>
        /// <param name="dbConn">Database connection</param>
        /// <param name="DriverId"> Driver Id</param>
        /// <param name="BeginDateFilter"> Begin date of the period</param>
        /// <param name="EndDateFilter">End date of the period</param>
        public void DeleteOldREECRulesDays(AppConnectionString dbConn, List<string> DriverId, DateTime BeginDateFilter, DateTime EndDateFilter)
        {
            // Same as the first list overload but without dayFinishInPeriod. Its error handling
            // also logs the exception and then rethrows it, so the caller sees the failure.
            List<REECRulesDay> reecRulesDay = null;
            var BeignDateAfter = DateTime.MinValue;
            var EndDateAfter = DateTime.MinValue;
            try
            {
                // Same per-driver flow as the first list overload: one bulk load, then a split by
                // ID_Person, span computation and deletion for each driver.
                reecRulesDay = LoadAllREECRulesDayOfDriverInPeriod(dbConn, DriverId, BeginDateFilter, EndDateFilter);

                List<REECRulesDay> reecRulesDayByDriv = null;
                foreach (var drivId in DriverId)
                {
                    reecRulesDayByDriv = reecRulesDay.FindAll(reec => reec.ID_Person == drivId).Distinct().ToList();
                    if (reecRulesDayByDriv != null
                        && reecRulesDayByDriv.Count != 0)
                    {
                        //crée le nouvelle période
                        var beginDRecDay = reecRulesDayByDriv.Select(reec => reec.DateBegin).Min();
                        var endDRecDay = reecRulesDayByDriv.Select(reec => reec.DateEnd).Max();
                        // verifier si la doit être changé
                        if (beginDRecDay.CompareTo(BeignDateAfter) < 0)
                        {
                            BeignDateAfter = GetBeginPeriodAfterChangeActivities(dbConn, drivId, beginDRecDay, EndDateAfter, false);
                        }
                        // This is the same condition as the first list overload, equivalent to
                        // comparing calendar days: any driver end on or after EndDateAfter's day
                        // is recomputed.
                        if (endDRecDay.CompareTo(EndDateAfter) > 0 || (endDRecDay.Date.CompareTo(EndDateAfter.Date) == 0 && endDRecDay.CompareTo(EndDateAfter) <= 0))
                        {
                            EndDateAfter = GetEndPeriodAfterChangeActivities(dbConn, drivId, BeignDateAfter, endDRecDay, false);
                        }
                        // delete REEC_Rule_day
                        REECRulesDayDao.DeleteList(dbConn, ref reecRulesDayByDriv);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other two overloads, the log call here omits the second argument,
                // true.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +
                             ex.TargetSite.Name + "() " +
                             ex.Message + " " +
                             ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// get the end date to have a period with complete activity day
        /// </summary>
        /// <param name="dbConn">Database connection</param>
        /// <param name="idDriver">driver Id</param>
        /// <param name="beginPeriod">Begin date of the period</param>
        /// <param name="endPeriod">End date of the period</param>
        /// <param name="calculForInfringements">define if the end date is included or not</param>
        /// <returns>new end date to have a period based on activity day</returns>
        private DateTime GetEndPeriodAfterChangeActivities(AppConnectionString dbConn, string idDriver, DateTime beginPeriod, DateTime endPeriod, bool calculForInfringements)
        {
            // This is assigned on every branch below, which the compiler requires before the
            // return.
            DateTime EndDatePeriod;
            bool alreadyDone = false;
            DateTime dateLimit = DateTime.Now;

            // The flag picks the table to probe: infringement rule days (REECRulesDayInf) when
            // true, plain rule days (REECRulesDay) when false.
            if (calculForInfringements)
            {
                REECRulesDayInf reecDayInf = GetFollowingREECRulesDayInf(dbConn, idDriver, beginPeriod, endPeriod);
                if (reecDayInf != null)
                {
                    alreadyDone = true;
                    dateLimit = reecDayInf.DateEnd;
                }
            }
            else
            {
                // The lookup returns the rule day with the latest DateBegin between beginPeriod
                // and endPeriod plus one day, or null when there is none.
                REECRulesDay reecDay = GetFollowingREECRulesDay(dbConn, idDriver, beginPeriod, endPeriod);
                if (reecDay != null)
                {
                    alreadyDone = true;
                    dateLimit = reecDay.DateEnd;
                }
            }

            bool isFind = false;
            bool isSameDate = false;

            if (alreadyDone)
            {
                // The gap is DateEnd of the found row minus endPeriod. It is positive when that
                // row finishes after the current end.
                TimeSpan span = new TimeSpan(dateLimit.Ticks - endPeriod.Ticks);

                // A row ending exactly one second after endPeriod is not treated as an extension.
                // With endPeriod D 23:59:59 and a row ending D+1 00:00:00, the gap is 1 s and
                // endPeriod is kept.
                if (dateLimit.Ticks > endPeriod.Ticks && span.TotalSeconds != 1)
                {
                    // A later end first moves the period one day past that row's end. For
                    // endPeriod D 18:00 and a row ending D+1 06:00, this gives D+2 06:00.
                    EndDatePeriod = dateLimit.AddDays(1);
                    // A second probe searches up to one day beyond the new end. If it finds a row,
                    // the end becomes that row's DateEnd; otherwise it stays at the found end plus
                    // one day.
                    var recday = GetFollowingREECRulesDay(dbConn, idDriver, beginPeriod, EndDatePeriod);

                    if (recday != null)
                    {
                        EndDatePeriod = recday.DateEnd;
                        isFind = true;
                        isSameDate = true;
                    }
                }
                else
                {
                    // A found row that does not finish later than endPeriod, or finishes exactly
                    // one second later, leaves the end unchanged.
                    EndDatePeriod = endPeriod;
                    isFind = true;
                    isSameDate = true;
                }
            }
            else
            {
                // With no rule day in the window, the requested end is returned as is.
                EndDatePeriod = endPeriod;
                isFind = true;
                isSameDate = true;
            }

            return EndDatePeriod;
        }

        /// <summary>
        /// get the next date REEC_Rule_day
        /// </summary>
        /// <param name="dbConn">Database connection</param>
        /// <param name="idDriver">driver Id</param>
        /// <param name="beginPeriod">Begin date of the period</param>
        /// <param name="endPeriod">End date of the period</param>
        /// <returns>date REEC_Rule_day</returns>
        private REECRulesDay GetFollowingREECRulesDay(AppConnectionString dbConn, string idDriver, DateTime beginPeriod, DateTime endPeriod)
        {
            REECRulesDay REECRulesDay = null;
            var begin = beginPeriod;
            // The window runs one day past endPeriod, so rule days starting up to a day after the
            // period still qualify. BETWEEN includes both ends.
            var end = endPeriod.AddDays(1);
            var columns = new List<string>();
            // "TOP  1" is placed before the column names, so the query asks for a single row
            // instead of the whole window.
            columns.Add("TOP  1");
            columns.AddRange(REECRulesDay.AllPropertiesFullStr);
            var dic = new Dictionary<string, object>();
            dic.Add(REECRulesDay.ID_PersonFullStr, idDriver);
            // Rows are filtered on DateBegin, not DateEnd. A rule day that began before
            // beginPeriod is not found even if it runs into the window.
            dic.Add("and (" + REECRulesDay.DateBeginFullStr
              , new List<object>
                {
                    " between ",
                    begin,
                    end
                });
            // Ordering by DateBegin descending makes the single row the one that starts latest in
            // the window.
            var ordersBy = new List<string>
                           {
                               REECRulesDay.DateBeginFullStr + " desc"
                           };
            var reecDayList = REECRulesDayDao.GetByParams<REECRulesDay>(dbConn,
                                                                             columns,
                                                                             null,
                                                                             dic,
                                                                             null,
                                                                             ordersBy);
            // This returns null when no row matches. Callers check for null before reading
            // DateEnd.
            if (reecDayList.Count != 0) REECRulesDay = reecDayList[0];

            return REECRulesDay;
        }

        /// <summary>
        /// get the next date infringement
        /// </summary>
        /// <param name="dbConn">Database connection</param>
        /// <param name="idDriver">driver Id</param>
        /// <param name="beginPeriod">Begin date of the period</param>
        /// <param name="endPeriod">End date of the period</param>
        /// <returns>Infringements count</returns>
        private REECRulesDayInf GetFollowingREECRulesDayInf(AppConnectionString dbConn, string idDriver, DateTime beginPeriod, DateTime endPeriod)
        {
            REECRulesDayInf REECRulesDayInf = null;
            var begin = beginPeriod;
            // Same one-day extension as the plain rule-day lookup, applied to the infringement
            // table.
            var end = endPeriod.AddDays(1);
            var columns = new List<string>();
            // The "TOP  1" entry and the descending DateBegin order select the latest-starting
            // infringement rule day in the window.
            columns.Add("TOP  1");
            columns.AddRange(REECRulesDayInf.AllPropertiesFullStr);
            var dic = new Dictionary<string, object>();
            dic.Add(REECRulesDayInf.ID_PersonFullStr, idDriver);
            dic.Add("and (" + REECRulesDayInf.DateBeginFullStr
              , new List<object>
                {
                    " between ",
                    begin,
                    end
                });
            var ordersBy = new List<string>
                           {
                               REECRulesDayInf.DateBeginFullStr + " desc"
                           };
            var reecDayInfList = REECRulesDayInfDao.GetByParams<REECRulesDayInf>(dbConn,
                                                                             columns,
                                                                             null,
                                                                             dic,
                                                                             null,
                                                                             ordersBy);
            // This returns null for an empty result, which GetEndPeriodAfterChangeActivities
            // treats as no row found.
            if (reecDayInfList.Count != 0) REECRulesDayInf = reecDayInfList[0];

            return REECRulesDayInf;
        }

        /// <summary>
        /// get the begin date to have a period with complete activity day
        /// </summary>
        /// <param name="dbConn">Database connection</param>
        /// <param name="idDriver">driver Id</param>
        /// <param name="beginPeriod">Begin date of the period</param>
        /// <param name="endPeriod">End date of the period</param>
        /// <param name="calculForInfringements">define if the end date is included or not</param>
        private DateTime GetBeginPeriodAfterChangeActivities(AppConnectionString dbConn, string idDriver, DateTime beginPeriod, DateTime endPeriod, bool calculForInfringements)
        {
            DateTime BeginDatePeriod;
            DateTime dateLimit = DateTime.Now;
            bool alreadyDone = false;
            // When the flag is false, the lookup below still yields a REECRulesDayInf, since
            // GetPreceedingREECRulesDay is declared with that type and queries REECRulesDayInfDao.
            if (calculForInfringements)
            {
                REECRulesDayInf reecDayInf = GetPreceedingREECRulesDayInf(dbConn, idDriver, beginPeriod, endPeriod);
                if (reecDayInf != null)
                {
                    alreadyDone = true;
                    dateLimit = reecDayInf.DateBegin;
                }
            }
            else
            {
                REECRulesDayInf reecDay = GetPreceedingREECRulesDay(dbConn, idDriver, beginPeriod, endPeriod);
                if (reecDay != null)
                {
                    alreadyDone = true;
                    dateLimit = reecDay.DateBegin;
                }
            }
            // When a row was found and begins before beginPeriod, the period starts at that row's
            // DateBegin.
            if (alreadyDone)
            {
                TimeSpan span = new TimeSpan(dateLimit.Ticks - beginPeriod.Ticks);

                // For beginPeriod D 08:30 and a row beginning D-1 22:00, the begin becomes D-1
                // 22:00.
                if (dateLimit.Ticks < beginPeriod.Ticks && span.TotalSeconds != 1)
                {
                    BeginDatePeriod = dateLimit;
                }
                else
                {
                    // A row starting at or after beginPeriod does not move the start. The start is
                    // rounded down to midnight, so D 08:30 becomes D 00:00.
                    BeginDatePeriod = beginPeriod.Date;
                }
            }
            else
            {
                // With no row found, the start is also rounded down to midnight of beginPeriod's
                // day.
                BeginDatePeriod = beginPeriod.Date;
            }

            return BeginDatePeriod;
        }

        /// <summary>
        /// get the previous date infringement
        /// </summary>
        /// <param name="dbConn">Database connection</param>
        /// <param name="idDriver">driver Id</param>
        /// <param name="beginPeriod">Begin date of the period</param>
        /// <param name="endPeriod">End date of the period</param>
        /// <returns>Infringement days list</returns>
        private REECRulesDayInf GetPreceedingREECRulesDay(AppConnectionString dbConn, string idDriver, DateTime beginPeriod, DateTime endPeriod)
        {
            REECRulesDayInf REECRulesDayInf = null;
            // The window starts one day before beginPeriod, so rows ending up to a day earlier
            // still qualify.
            var begin = beginPeriod.AddDays(-1);
            var end = endPeriod;
            var columns = new List<string>();
            columns.Add("TOP  1");
            // A "TOP  1" entry comes before the column list, so only one row is requested.
            columns.AddRange(REECRulesDayInf.AllPropertiesFullStr);
            var dic = new Dictionary<string, object>();
            dic.Add(REECRulesDayInf.ID_PersonFullStr, idDriver);
            // The filter is on DateEnd between beginPeriod minus one day and endPeriod, both ends
            // included.
            dic.Add("and (" + REECRulesDayInf.DateEndFullStr
              , new List<object>
                {
                    " between ",
                    begin,
                    end
                });
            // There is no "desc" here, so the ascending DateEnd order makes the single row the
            // earliest-ending one in the window.
            var ordersBy = new List<string>
                           {
                               REECRulesDayInf.DateEndFullStr
                           };
            var reecDayInfList = REECRulesDayInfDao.GetByParams<REECRulesDayInf>(dbConn,
                                                                             columns,
                                                                             null,
                                                                             dic,
                                                                             null,
                                                                             ordersBy);
            // This returns null when nothing matches; GetBeginPeriodAfterChangeActivities then
            // falls back to midnight of beginPeriod's day.
            if (reecDayInfList.Count != 0) REECRulesDayInf = reecDayInfList[0];

            return REECRulesDayInf;
        }

        #endregion
    }
}

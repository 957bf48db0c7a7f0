/*
 * Computes per-vehicle working-time records from calendar activities, and removes a driver's
 * stored expenses, bonuses and several card, disk and data records. CalculWorkingTimesForVehicle
 * sums activity times twice, once from the operating-year start and once from the period start. It
 * hands each sum to CalculateWorkingTimesForData and appends the result to the caller's list,
 * reusing the key of a matching stored record. The expense and bonus loaders build a filter on
 * driver and day range for the DAO. DeleteOldBonusesExpenses chains loading and deleting bonuses,
 * then loading and deleting expenses.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SoltaRix.Objects;
using MisaFen.IObjects;
using SL_Business.Objects;
using SL_Tools.Conversion;
using SL_DAL;
using SL_Tools.Connection;
using Solid.Tools.Logs;
using System.Text;
using SL_Tools.FormatStrings;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses:IDisposable
    {
		#region calcul temps de conduite, travail etc historisé

		/// <summary>
		/// Adds at most two records to savedWTC, both ending at endPer: one from beginExploitYear
		/// and one from beginPer. Nothing is added when currentVeh is null, when the activity list
		/// is null or empty, or when no activity starts on or after the relevant bound. savedWTC
		/// must be non-null whenever an activity qualifies, since Add is called on it directly.
		/// calculMode is passed through unchanged as the bit mask that chooses which times count.
		/// </summary>
		private void CalculWorkingTimesForVehicle(ref IVehicleParc currentVeh, ref List<WorkingTimesCalcul> savedWTC, List<WorkingTimesCalcul> existingWorks, DateTime beginExploitYear, DateTime calculDt, DateTime beginPer, DateTime endPer, List<TCalActivity> tcalActivitiesOfVeh, byte calculMode)
		{
			if (currentVeh!=null)
			{
				string idMaterial=currentVeh.PkId;
				int DFSinceBeginYear = 0, DWSinceBeginYear = 0, DSCSinceBeginYear = 0, DTSinceBeginYear = 0, DCTSinceBeginYear = 0;
				//si le position report comporte toutes les infos nécessaires
				if (tcalActivitiesOfVeh != null && tcalActivitiesOfVeh.Count > 0)
				{
					//pour wtc depuis le début d'exploit de l'année
					List<TCalActivity> tcaOrdered = tcalActivitiesOfVeh.FindAll(tca => tca.BeginDate >= beginExploitYear).OrderBy(tca => tca.BeginDate).ToList();
					if (tcaOrdered != null && tcaOrdered.Count > 0)
					{
						WorkingTimesCalcul existWtd = null;
						WorkingTimesCalcul wtc = null;
						// The day capacity counts only the activities since the start of the
						// operating year, at 86400 seconds per activity; 10 activities give
						// 864000 seconds.
						DSCSinceBeginYear = 86400 * tcaOrdered.Count;
						DFSinceBeginYear = tcaOrdered.Sum(tca => tca.TotalDriving);
						DWSinceBeginYear = tcaOrdered.Sum(tca => tca.TotalWorking);
						DTSinceBeginYear = tcaOrdered.Sum(tca => tca.TotalWaiting);
						DCTSinceBeginYear = tcaOrdered.Sum(tca => tca.TotalDoubleCrew);
						// Material model is passed as 0. A null result, which happens when the
						// summed driving is not above zero, leaves savedWTC unchanged.
						wtc = CalculateWorkingTimesForData(idMaterial, calculDt, 0, beginExploitYear, endPer, DSCSinceBeginYear, DFSinceBeginYear, DWSinceBeginYear, DTSinceBeginYear, DCTSinceBeginYear, calculMode);
						if (wtc != null)
						{
							wtc.IsSinceBeginExploitYear = true;
							//si il ne faut pas écrire en BDD récupérer l id de wtc déjà existant
							if (existingWorks != null)
							{
								// A stored record counts as the same one when period begin, period
								// end, material and the since-year flag all match. The flag is set
								// before the search, so year and period records never match each
								// other. Copying its PkId gives the new record the existing key.
								existWtd = existingWorks.Find(wtd => wtd.CalculPeriodBegin == wtc.CalculPeriodBegin && wtd.CalculPeriodEnd == wtc.CalculPeriodEnd
																				&& wtd.ID_Material == wtc.ID_Material && wtd.IsSinceBeginExploitYear == wtc.IsSinceBeginExploitYear);
								if (existWtd != null) { wtc.PkId = existWtd.PkId; }
							}
							savedWTC.Add(wtc);
						}
					}
					//pour wtc depuis le début d'exploit de la période
					List<TCalActivity> tcaPerOrdered = tcalActivitiesOfVeh.FindAll(tca => tca.BeginDate >= beginPer).OrderBy(tca => tca.BeginDate).ToList();
					if (tcaPerOrdered != null && tcaPerOrdered.Count > 0)
					{
						WorkingTimesCalcul existPerWtd = null;
						WorkingTimesCalcul wtc = null;
						// As above, the capacity counts only the activities since the start of the
						// period, the same ones as the summed times.
						DSCSinceBeginYear = 86400 * tcaPerOrdered.Count;
						DFSinceBeginYear = tcaPerOrdered.Sum(tca => tca.TotalDriving);
						DWSinceBeginYear = tcaPerOrdered.Sum(tca => tca.TotalWorking);
						DTSinceBeginYear = tcaPerOrdered.Sum(tca => tca.TotalWaiting);
						DCTSinceBeginYear = tcaPerOrdered.Sum(tca => tca.TotalDoubleCrew);
						wtc = CalculateWorkingTimesForData(idMaterial, calculDt, 0, beginPer, endPer, DSCSinceBeginYear, DFSinceBeginYear, DWSinceBeginYear, DTSinceBeginYear, DCTSinceBeginYear, calculMode);
						if (wtc != null)
						{
							// False marks the period record, which keeps it distinct from the year
							// record when beginPer equals beginExploitYear and both searches would
							// otherwise find the same stored row.
							wtc.IsSinceBeginExploitYear = false;
							//si il ne faut pas écrire en BDD récupérer l id de wtc déjà existant
							if (existingWorks != null)
							{
								existPerWtd = existingWorks.Find(wtd => wtd.CalculPeriodBegin == wtc.CalculPeriodBegin && wtd.CalculPeriodEnd == wtc.CalculPeriodEnd
																				&& wtd.ID_Material == wtc.ID_Material && wtd.IsSinceBeginExploitYear == wtc.IsSinceBeginExploitYear);
								if (existPerWtd != null) { wtc.PkId = existPerWtd.PkId; }
							}
							savedWTC.Add(wtc);
						}
					}

				}
			}
		}
		/// <summary>
		/// Returns null unless drivingTimeValue is above zero, whatever the mode. calculMode is a
		/// bit mask: 1 adds driving, 2 working, 4 waiting and 8 double crew, and negative values
		/// are skipped. Example: mode 3 with driving 7200 and working 3600 gives WTCValue 10800,
		/// and with 43200 seconds of capacity a rate of 0.25.
		/// </summary>
		private WorkingTimesCalcul CalculateWorkingTimesForData(string idMaterial, DateTime calculDt,byte matModel, DateTime begin, DateTime end, int totalTimeForDays, int drivingTimeValue, int workingTimeValue, int waitTimeValue, int crewTimeValue, byte calculMode)
		{
			WorkingTimesCalcul wtc = null;
			if (drivingTimeValue > 0)
			{
				int totalWTCUnit = 0;
				if (((calculMode) & 1) == 1 && drivingTimeValue >= 0) { totalWTCUnit += drivingTimeValue; }
				if (((calculMode) & 2) == 2 && workingTimeValue >= 0) { totalWTCUnit += workingTimeValue; }
				if (((calculMode) & 4) == 4 && waitTimeValue >= 0) { totalWTCUnit += waitTimeValue; }
				if (((calculMode) & 8) == 8 && crewTimeValue >= 0) { totalWTCUnit += crewTimeValue; }
				double UseRate = 0;
				// With no counted time or no capacity the rate stays 0, which also avoids dividing
				// by a totalTimeForDays of 0.
				if (totalWTCUnit > 0 && totalTimeForDays > 0)
				{
					// The rate is the summed times divided by the day capacity, so it grows with
					// usage; 216000 counted seconds over 864000 seconds gives 0.25.
					UseRate = (double)totalWTCUnit / totalTimeForDays;
					if (UseRate < 0) { UseRate = 0; }
				}
				wtc = new WorkingTimesCalcul();
				// AuditTimeStamp takes the local clock, while CalculateDate keeps the caller's
				// calculDt.
				wtc.AuditTimeStamp = DateTime.Now;
				wtc.CalculateDate = calculDt;
				wtc.CalculPeriodBegin = begin;
				wtc.CalculPeriodEnd = end;
				wtc.WTCValue = totalWTCUnit;
				wtc.DrivingValue = drivingTimeValue;
				wtc.WorkingValue = workingTimeValue;
				wtc.WaitingValue = waitTimeValue;
				wtc.DoubleCrewValue = crewTimeValue;
				// Rounded to two places with banker's rounding, so 0.125 becomes 0.12.
				wtc.UseRate = Math.Round(UseRate, 2, MidpointRounding.ToEven);
				wtc.ID_Material = idMaterial;
				wtc.MaterialModel = matModel;
				// True only when end is exactly one calendar year after begin, down to the time of
				// day; any shorter or longer span gives false.
				wtc.IsOverExploitYear = begin.AddYears(1).CompareTo(end) == 0;
				wtc.CalculParameters = calculMode;
			}
			return wtc;
		}
		#endregion

		#region suppression véhicule

		/// <summary>
		/// Delete the specified fCard objects.
		/// </summary>
		/// <param name="dbConn">Represents a connection string to database.</param>
		public bool DeleteListFCard(AppConnectionString dbConn, List<FCard> tcardDeleted)
		{
			// tcardDeleted is a value parameter, so if the ref call replaces the list reference,
			// the caller's variable still points to its own list. The DAO's boolean is returned
			// unchanged.
			return FCardDao.DeleteList<FCard>(dbConn, ref tcardDeleted);
		}

		/// <summary>
		/// Delete the specified dSourceData objects.
		/// </summary>
		/// <param name="dbConn">Represents a connection string to database.</param>
		public bool DeleteListDSourceData(AppConnectionString dbConn, List<DSourceData> dsdOfCardsDeleted)
		{
			return DSourceDataDao.DeleteList<DSourceData>(dbConn, ref dsdOfCardsDeleted);
		}

        /// <summary>
		/// Delete the specified dCardData objects.
		/// </summary>
		/// <param name="dbConn">Represents a connection string to database.</param>
		public bool DeleteListDCardData(AppConnectionString dbConn, List<DCardData> fileOfCardsDeleted)
		{
            return DCardDataDao.DeleteList<DCardData>(dbConn, ref fileOfCardsDeleted);
		}

        /// <summary>
        /// Delete the specified dDiskData objects.
        /// </summary>
        /// <param name="appConn">Represents a connection string to database.</param>
        public bool DeleteListDDiskData(AppConnectionString appConn, List<DDiskData> fileOfDisksDeleted)
        {
            // Same pattern as the other list deletions: the DAO result is returned as is, and any
            // reference the DAO writes back stays local to this method.
            return DDiskDataDao.DeleteList<DDiskData>(appConn, ref fileOfDisksDeleted);
        }
		/// <summary>
		/// Delete the specified tCardControl objects.
		/// </summary>
		/// <param name="dbConn">Represents a connection string to database.</param>
		public bool DeleteListTCardControl(AppConnectionString dbConn, List<TCardControl> cardCtrlDeleted)
		{
			return TCardControlDao.DeleteList<TCardControl>(dbConn, ref cardCtrlDeleted);
		}

		

		/// <summary>
        /// Delete the specified dMDTPData objects.
        /// </summary>
        /// <param name="dbConn">Represents a connection string to database.</param>
        public bool DeleteListDMDTPData(AppConnectionString dbConn, List<DMDTPData> fileOfMDTPDeleted)
        {
            return DMDTPDataDao.DeleteList<DMDTPData>(dbConn, ref fileOfMDTPDeleted);
        }
		#endregion

		#region suppression frais pour suppression de chauffeurs

		/// <summary>
        /// Delete all expenses linked to specified driverId
        /// </summary>
        public bool DeleteRExpensesOfDriver(AppConnectionString dbConn, string driverId)
        {
            // Deletes every expense row whose person column equals driverId, with no date or state
            // filter.
            string expensesIdPerson = RExpenses.ID_PersonFullStr;
            return RExpensesDao.DeleteAllByCriteria<RExpenses>(dbConn, expensesIdPerson, driverId);
        }

		/// <summary>
		/// Without deleteManual, manual expenses and those whose State has the 16 bit set are kept:
		/// State 17 is kept and State 1 is deleted. With deleteManual, every expense with a
		/// non-empty PkId is deleted. Deleted items are then removed from expes by matching PkId.
		/// </summary>
		public void DeleteAllExpenseOfDeleteDriver(AppConnectionString dbConn, string driverId, ref List<IRExpenses> expes, bool deleteManual)
        {
            try
            {
                List<RExpenses> expensesConv = null, expensesToDelete = null;
                if (expes != null && expes.Count > 0)
                {
                    expensesConv = ObjectConverter.GetListObjectsOutListFromInList<RExpenses, IRExpenses>(expes);
                    if (!deleteManual)
                    {
                        expensesToDelete = expensesConv.FindAll(exp => (!exp.Manual && (exp.State & 16) != 16)).ToList();
                    }
                    else
                    {
                        expensesToDelete = expensesConv.FindAll(exp => exp.PkId != String.Empty);
                    }
                    RExpensesDao.DeleteList<RExpenses>(dbConn, ref expensesToDelete);
                    // Amount and State are zeroed only after the DAO call, so the deletion still
                    // sees the original values.
                    expensesToDelete.ForEach(re => { re.Amount = 0; re.State = 0; });
                    List<IRExpenses> expTemp = ObjectConverter.GetListObjectsOutListFromInList<IRExpenses, RExpenses>(expensesToDelete);
                    // Matching is by PkId alone, so every entry of expes that shares a key with a
                    // deleted item is removed.
                    expes.RemoveAll(exps => expTemp.Exists(del => del.PkId == exps.PkId));
                }
            }
            catch (Exception solidExc)
            {
                // The log line holds the declaring type, the method name, the message and the
                // stack trace; the exception then propagates to the caller.
                LogsTool.New(solidExc.TargetSite.DeclaringType.FullName + "\n" + solidExc.TargetSite.Name + "() " + solidExc.Message + " " + solidExc.StackTrace);
                throw solidExc;
            }
        }

		/// <summary>
		/// Same selection, deletion and pruning as the single-driver overload; only the type of
		/// driverId differs.
		/// </summary>
		public void DeleteAllExpenseOfDeleteDriver(AppConnectionString dbConn, List<string> driverId, ref List<IRExpenses> expes, bool deleteManual)
        {
            try
            {
                List<RExpenses> expensesConv = null, expensesToDelete = null;
                if (expes != null && expes.Count != 0)
                {
                    expensesConv = ObjectConverter.GetListObjectsOutListFromInList<RExpenses, IRExpenses>(expes);
                    if (!deleteManual)
                    {
                        expensesToDelete = expensesConv.FindAll(exp => (!exp.Manual && (exp.State & 16) != 16)).ToList();
                    }
                    else
                    {
                        expensesToDelete = expensesConv.FindAll(exp => exp.PkId != String.Empty);
                    }
                    RExpensesDao.DeleteList<RExpenses>(dbConn, ref expensesToDelete);
                    expensesToDelete.ForEach(re => { re.Amount = 0; re.State = 0; });
                    List<IRExpenses> expTemp = ObjectConverter.GetListObjectsOutListFromInList<IRExpenses, RExpenses>(expensesToDelete);
                    expes.RemoveAll(exps => expTemp.Exists(deleteIDriver => deleteIDriver.PkId == exps.PkId));
                }
            }
            catch (Exception solidExc)
            {
                LogsTool.New(solidExc.TargetSite.DeclaringType.FullName + "\n" + solidExc.TargetSite.Name + "() " + solidExc.Message + " " + solidExc.StackTrace);
                throw solidExc;
            }
        }

		/// <summary>
		/// Builds one filter string, stores it under the ' where ' key and lets the DAO run it,
		/// sorted by day ascending. Single quotes in the id are doubled, so A'1 becomes 'A''1', and
		/// a null id becomes ''. The '_(_' and '_)_' tokens are kept exactly as written around each
		/// condition.
		/// </summary>
		public List<IRExpenses> LoadAllExpensesOfPeriodForDriver(AppConnectionString dbConn, string idDriver, DateTime _beginPeriod, DateTime _endPeriod, bool withOutExpensesCross)
        {
            Dictionary<string, object> recExpParams = new Dictionary<string, object>();
            StringBuilder query = new StringBuilder();
            string expensesIdPerson = RExpenses.ID_PersonFullStr;
            query.Append(" where _(_" + expensesIdPerson + " in ( ");
            query.Append("'" + (idDriver ?? string.Empty).Replace("'", "''") + "'");
            query.Append("_)_and (");
            // States 1, 2 and 4 are excluded by equality, not as bits, so a State of 3 or 5 still
            // passes.
            if (withOutExpensesCross)
            {
                query.Append(RExpenses.StateFullStr + " <> " + 1 + "_)_and (");
                query.Append(RExpenses.StateFullStr + " <> " + 2 + "_)_and (");
                query.Append(RExpenses.StateFullStr + " <> " + 4 + "_)_and (");
            }
            // Both bounds are converted with SQL Server style 120 (yyyy-mm-dd hh:mi:ss). BETWEEN
            // includes both ends, so an expense dated exactly _endPeriod is returned.
            query.Append(RExpenses.DayFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(_beginPeriod) + "',120") + " and " + 
        			"CONVERT({0})".Replace("{0}", "DATETIME,'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(_endPeriod) + "',120") + "_)_");
            query.Append("_)_");
            recExpParams.Add(" where ", query.ToString());
            List<string> orderByParams = new List<string>() { RExpenses.DayFullStr + " asc" };
            List<RExpenses> recExps = RExpensesDao.GetByParams<RExpenses>(dbConn, null, null, recExpParams, null, orderByParams);
            return ObjectConverter.GetListObjectsOutListFromInList<IRExpenses, RExpenses>(recExps);
        }

		/// <summary>
		/// A null or empty list returns an empty list without querying. Ids are quoted and
		/// comma-joined, so a and b give 'a','b'. A null id appends nothing between its quotes and
		/// yields ''.
		/// </summary>
		public List<IRExpenses> LoadAllExpensesOfPeriodForDriver(AppConnectionString dbConn, List<string> idDriver, DateTime _beginPeriod, DateTime _endPeriod, bool withOutExpensesCross)
		{
			List<IRExpenses> iexp = new List<IRExpenses>();
			if (idDriver != null && idDriver.Count > 0)
			{
				Dictionary<string, object> recExpParams = new Dictionary<string, object>();
				StringBuilder query = new StringBuilder();
				string expensesIdPerson = RExpenses.ID_PersonFullStr;
				query.Append(" where _(_" + expensesIdPerson + " in ( ");
				string delim = string.Empty;
				foreach (string id in idDriver)
				{
					query.Append(delim);
					query.Append("'");
					query.Append(id == null ? null : id.Replace("'", "''"));
					query.Append("'");
					// delim becomes a comma after the first id, so no separator precedes the first
					// value or follows the last.
					if (string.IsNullOrEmpty(delim)) { delim = ","; }
				}
				query.Append("_)_and (");
				if (withOutExpensesCross)
				{
					query.Append(RExpenses.StateFullStr + " <> " + 1 + "_)_and (");
					query.Append(RExpenses.StateFullStr + " <> " + 2 + "_)_and (");
					query.Append(RExpenses.StateFullStr + " <> " + 4 + "_)_and (");
				}
				query.Append(RExpenses.DayFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(_beginPeriod) + "',120") + " and " +
					"CONVERT({0})".Replace("{0}", "DATETIME,'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(_endPeriod) + "',120") + "_)_");
				query.Append("_)_");
				recExpParams.Add(" where ", query.ToString());
				List<string> orderByParams = new List<string>() { RExpenses.DayFullStr + " asc" };
				List<RExpenses> expes = RExpensesDao.GetByParams<RExpenses>(dbConn, null, null, recExpParams, null, orderByParams);
				iexp = ObjectConverter.GetListObjectsOutListFromInList<IRExpenses, RExpenses>(expes);
			}
			return iexp;
		}
		#endregion

		#region suppression primes pour suppression de chauffeurs

		/// <summary>
		/// Delete all bonuses linked to specified driverId
		/// </summary>
		public bool DeleteRBonusesOfDriver(AppConnectionString dbConn, string driverId)
		{
			// Removes every bonus row whose person column equals driverId, with no period filter.
			return RBonusesDao.DeleteAllByCriteria<RBonuses>(dbConn, RBonuses.ID_PersonFullStr, driverId);
		}
		
		/// <summary>
		/// Runs in a fixed order: it loads the driver's bonuses in the range and deletes them. It
		/// then loads expenses in the range with no state exclusion (false) and deletes them all,
		/// manual ones included (true). Any exception is logged and rethrown, so later steps are
		/// skipped once one fails, and earlier deletions are not undone here.
		/// </summary>
		public void DeleteOldBonusesExpenses(AppConnectionString dbConn, string DriverId, DateTime BeginDateFilter, DateTime EndDateFilter)
        {
            try
            {
                List<IRBonuses> bonusFilter = LoadAllBonusesOfPeriodForDriver(dbConn, DriverId, BeginDateFilter, EndDateFilter);
                DeleteAllBonuseOfDriverInPeriod(dbConn, DriverId, BeginDateFilter, EndDateFilter, ref bonusFilter, true);
                List<IRExpenses> expenseFilter = LoadAllExpensesOfPeriodForDriver(dbConn, DriverId, BeginDateFilter, EndDateFilter, false);
                DeleteAllExpenseOfDeleteDriver(dbConn, DriverId, ref expenseFilter, true);
            }
            catch (Exception solidExc)
            {
                LogsTool.New(solidExc.TargetSite.DeclaringType.FullName + "\n" + solidExc.TargetSite.Name + "() " + solidExc.Message + " " + solidExc.StackTrace);
                throw solidExc;
            }
        }

		/// <summary>
		/// List overload with the same order of steps; a null or empty list makes both loaders
		/// return empty lists.
		/// </summary>
		public void DeleteOldBonusesExpenses(AppConnectionString dbConn, List<string> DriverId, DateTime BeginDateFilter, DateTime EndDateFilter)
        {
            try
            {
                List<IRBonuses> bonusFilter = LoadAllBonusesOfPeriodForDriver(dbConn, DriverId, BeginDateFilter, EndDateFilter);
                DeleteAllBonuseOfDriverInPeriod(dbConn, DriverId, BeginDateFilter, EndDateFilter, ref bonusFilter, true);
                List<IRExpenses> expenseFilter = LoadAllExpensesOfPeriodForDriver(dbConn, DriverId, BeginDateFilter, EndDateFilter, false);
                DeleteAllExpenseOfDeleteDriver(dbConn, DriverId, ref expenseFilter, true);
            }
            catch (Exception solidExc)
            {
                LogsTool.New(solidExc.TargetSite.DeclaringType.FullName + "\n" + solidExc.TargetSite.Name + "() " + solidExc.Message + " " + solidExc.StackTrace);
                throw solidExc;
            }
        }

		/// <summary>
		/// Unlike the list overload, this passes the person key and a between-list of the two dates
		/// as separate dictionary entries, leaving the DAO to build the clause. The opening 'and ('
		/// sits in the key itself.
		/// </summary>
		public List<IRBonuses> LoadAllBonusesOfPeriodForDriver(AppConnectionString dbConn, string idDriver, DateTime _beginPeriod, DateTime _endPeriod)
        {
            Dictionary<string, object> recBonusParams = new Dictionary<string, object>();
			recBonusParams.Add(RBonuses.ID_PersonFullStr, idDriver);
            recBonusParams.Add("and (" + RBonuses.DayFullStr,
                new List<object>() { " between ", _beginPeriod, _endPeriod });
            List<string> orderByParams = new List<string>() { RBonuses.DayFullStr + " asc" };
            List<RBonuses> recBonus = RBonusesDao.GetByParams<RBonuses>(dbConn, null, null, recBonusParams, null, orderByParams);
            return ObjectConverter.GetListObjectsOutListFromInList<IRBonuses, RBonuses>(recBonus);
        }

		/// <summary>
		/// Same id quoting and day range as the expense list loader, with no state condition; a
		/// null or empty list returns an empty list without a query.
		/// </summary>
		public List<IRBonuses> LoadAllBonusesOfPeriodForDriver(AppConnectionString dbConn, List<string> idDriver, DateTime _beginPeriod, DateTime _endPeriod)
		{
			List<IRBonuses> ibns = new List<IRBonuses>();
			if (idDriver != null && idDriver.Count > 0)
			{
				Dictionary<string, object> recBonusParams = new Dictionary<string, object>();
				StringBuilder query = new StringBuilder();
				query.Append(" where _(_" + RBonuses.ID_PersonFullStr + " in ( ");
				string delim = string.Empty;
				foreach (string id in idDriver)
				{
					query.Append(delim);
					query.Append("'");
					query.Append(id == null ? null : id.Replace("'", "''"));
					query.Append("'");
					if (string.IsNullOrEmpty(delim)) { delim = ","; }
				}
				query.Append("_)_and (");
				query.Append(RBonuses.DayFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(_beginPeriod) + "',120") + " and " +
					"CONVERT({0})".Replace("{0}", "DATETIME,'" + FormatStringValues.DefaultInstance.GetSolidQuery_SQLDateTimeComplete(_endPeriod) + "',120") + "_)_");
				query.Append("_)_");
				recBonusParams.Add(" where ", query.ToString());
				List<string> orderByParams = new List<string>() { RBonuses.DayFullStr + " asc" };
				List<RBonuses> bonuses = RBonusesDao.GetByParams<RBonuses>(dbConn, null, null, recBonusParams, null, orderByParams);
				ibns = ObjectConverter.GetListObjectsOutListFromInList<IRBonuses, RBonuses>(bonuses);
			}
			return ibns;
		}
		#endregion

	}
}

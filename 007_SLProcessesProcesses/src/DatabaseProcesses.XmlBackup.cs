using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Runtime.Remoting.Lifetime;

using SoltaRix.Objects;

using MisaFen.BusinessObject;

using SL_Tools.Connection;

namespace SL_Processes.Processes
{
    /// <summary>
    /// DatabaseProcesses
    /// Contains separators managers of the database
    /// [B-100416-1236] Creation of SL-TaCho-Processes project, DatabaseProcesses backups and restores.
    /// </summary>
    public partial class DatabaseProcesses : IDisposable
    {
        #region Functions

        /// <summary>
        /// GetRCalActivityVehicleSplit.
        /// Delete duplicated line.
        /// This function is in a special non real time thread. 
        /// The connection string used for the real time thread must be provided.
        /// By this way, sql commands and transaction string are not mixed between threads.
        /// [B-100414-2145] Creation of GetRCalActivityVehicleSplit function.
        /// Return number of items to process.
        /// </summary>
        public static ISplitData GetRCalActivityVehicleSplit(List<string> columns, IContainer parameters, AppConnectionString appConn)
        {
            // The cast requires parameters to be a ContainerSplitData, or an InvalidCastException
            // is thrown. The returned object is the container's own CSplitData, so the counters
            // written below go onto the caller's container.
            var ret = (ISplitData)((ContainerSplitData)parameters).CSplitData;

            var listSplit = RCalActivityVehicleDao.GetForSplit<RCalActivityVehicle>(appConn, columns, parameters, null, null, null);

            ret.NbDeleted = 0;
            // When the query returns null or no rows, NbToProcess is left unchanged and only
            // NbDeleted is reset to 0.
            if ((listSplit != null) && (listSplit.Count > 0))
            {
                ret.NbToProcess = listSplit.Count;
                // List.ForEach walks the instance it was called on, so reassigning listSplit
                // inside the lambda does not change what is iterated. Every row from the first
                // query triggers a lookup of its own group. A group that was already cleaned
                // returns a single row and is skipped.
                listSplit.ForEach(reec =>
                {
                    var criteria = new List<string>
					{
						RCalActivityVehicle.ID_F_PersonFullStr,
                        RCalActivityVehicle.ID_F_VehicleFullStr,
    			        RCalActivityVehicle.DayFullStr,
						RCalActivityVehicle.AuditTimeStampFullStr
					};
                    // The first key is bare and every later key starts with "and (". The DAO reads
                    // the key text as part of the filter, so new criteria must follow the same
                    // form.
                    Dictionary<string, object> dicParameters = new Dictionary<string, object>
					{
						{RCalActivityVehicle.ID_F_PersonFullStr, reec.ID_F_Person},
                        {"and (" + RCalActivityVehicle.ID_F_VehicleFullStr, reec.ID_F_Vehicle},
                        {"and (" + RCalActivityVehicle.DayFullStr, reec.Day}
					};
                    // The columns listed in criteria are the ones fetched. AuditTimeStamp has to
                    // be among them because the sort below depends on it.
                    listSplit = RCalActivityVehicleDao.GetByParams(appConn, criteria, null, dicParameters, null, null);
                    if ((listSplit != null) && (listSplit.Count > 1))
                    {
                        // The newest AuditTimeStamp comes first and is kept; every other row of
                        // the group is deleted. For example, with 3 rows for the same person,
                        // vehicle and day, 1 is kept and 2 are deleted.
                        listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
                        listSplit.Remove(listSplit[0]);
                        RCalActivityVehicleDao.DeleteList(appConn, ref listSplit);
                        // This is counted after the kept row was removed, so NbDeleted only counts
                        // deleted rows.
                        ret.NbDeleted += listSplit.Count;
                    }
                });
            }
            return ret;
        }

        /// <summary>
		/// GetRExpensesSplit
		/// Delete duplicated line
		/// This function is in a special non real time thread. The connection string used for the real time thread must be provided.
        /// By this way, sql commands and transaction string are not mixed between threads.
		/// [B-100415-0856] Creation of GetRExpensesSplit function.
		/// Return number of items to process.
		/// </summary>
		public static ISplitData GetRExpensesSplit(List<string> columns, IContainer parameters, AppConnectionString appConn)
		{
			var ret = (ISplitData)((ContainerSplitData)parameters).CSplitData;

			var listSplit = RExpensesDao.GetForSplit<RExpenses>(appConn, columns, parameters, null, null, null);

			ret.NbDeleted = 0;
			if ((listSplit != null) && (listSplit.Count > 0))
			{
				ret.NbToProcess = listSplit.Count;
				listSplit.ForEach(reec =>
				{
					var criteria = new List<string>
					{
						RExpenses.ID_PersonFullStr,
						RExpenses.ID_P_ExpensesFullStr,
						RExpenses.DayFullStr,
						RExpenses.AuditTimeStampFullStr,
						RExpenses.StateFullStr
					};
					Dictionary<string, object> dicParameters = new Dictionary<string, object>
					{
						{RExpenses.ID_PersonFullStr, reec.ID_Person},
						{"and (" + RExpenses.CodeFullStr, reec.Code},
						{"and (" + RExpenses.DayFullStr, reec.Day}
					};
					listSplit = RExpensesDao.GetByParams(appConn, criteria, null, dicParameters, null, null);
					if ((listSplit != null) && (listSplit.Count > 1))
					{
						// The lowest State wins first, and among equal States the newest
						// AuditTimeStamp wins. For example, with States 0, 1 and 1, the State 0
						// row is kept even if it is older.
						listSplit = listSplit.OrderBy(r => r.State).ThenByDescending(r => r.AuditTimeStamp).ToList();
						listSplit.Remove(listSplit[0]);
						RExpensesDao.DeleteList(appConn, ref listSplit);
						ret.NbDeleted += listSplit.Count;
					}
				});
			}
			return ret;
		}

		/// <summary>
		/// GetRWageFr_PersonInformationMonthSplit.
		/// Delete duplicated line.
		/// This function is in a special non real time thread. The connection string used for the real time thread must be provided.
		/// By this way, sql commands and transaction string are not mixed between threads.
		/// [B-100416-1236] Creation of SL-TaCho-Processes project, DatabaseProcesses backups and restores.
		/// Return number of items to process.
		/// </summary>
		public static ISplitData GetRWageFr_PersonInformationMonthSplit(List<string> columns, IContainer parameters, AppConnectionString appConn)
		{
			var ret = (ISplitData)((ContainerSplitData)parameters).CSplitData;

			var listSplit = RWageFr_PersonInformationMonthDao.GetForSplit<RWageFr_PersonInformationMonth>(appConn, columns, parameters, null, null, null);

			ret.NbDeleted = 0;
			if ((listSplit != null) && (listSplit.Count > 0))
			{
				ret.NbToProcess = listSplit.Count;
				listSplit.ForEach(reec =>
				{
					var criteria = new List<string>
					{
						RWageFr_PersonInformationMonth.ID_PersonFullStr,
						RWageFr_PersonInformationMonth.DtRefMonthFullStr,
						RWageFr_PersonInformationMonth.DtCalculationFullStr
					};
					// A group is one person and one reference month. DtCalculation must be fetched
					// because it decides which row survives.
					Dictionary<string, object> dicParameters = new Dictionary<string, object>
					{
						{RWageFr_PersonInformationMonth.ID_PersonFullStr, reec.ID_Person},
						{"and (" + RWageFr_PersonInformationMonth.DtRefMonthFullStr, reec.DtRefMonth}
					};
					listSplit = RWageFr_PersonInformationMonthDao.GetByParams(appConn, criteria, null, dicParameters, null, null);
					if ((listSplit != null) && (listSplit.Count > 1))
					{
						// The row with the latest DtCalculation is kept.
						listSplit = listSplit.OrderByDescending(r => r.DtCalculation).ToList();
						listSplit.Remove(listSplit[0]);
						RWageFr_PersonInformationMonthDao.DeleteList(appConn, ref listSplit);
						ret.NbDeleted += listSplit.Count;
					}
				});
			}
			return ret;
		}

		/// <summary>
		/// GetTLocationSplit
		/// Delete duplicated line
		/// This function is in a special non real time thread. 
        /// The connection string used for the real time thread must be provided.
        /// By this way, sql commands and transaction string are not mixed between threads.
		/// [B-100415-0856] Creation of GetTLocationSplit function.
		/// Return number of items to process.
		/// </summary>
		public static ISplitData GetTLocationSplit(List<string> columns, IContainer parameters, AppConnectionString appConn)
		{
			var ret = (ISplitData)((ContainerSplitData)parameters).CSplitData;

			var listSplit = TLocationDao.GetForSplit<TLocation>(appConn, columns, parameters, null, null, null);

			ret.NbDeleted = 0;
			if ((listSplit != null) && (listSplit.Count > 0))
			{
				ret.NbToProcess = listSplit.Count;
				listSplit.ForEach(reec =>
				{
					var criteria = new List<string>
					{
						TLocation.ID_VehiculeFullStr,
						TLocation.DateBeginFullStr,
						TLocation.LabelFullStr
					};
					// A group is one vehicle and one DateBegin. Label is fetched only to choose
					// the survivor.
					Dictionary<string, object> dicParameters = new Dictionary<string, object>
					{
						{TLocation.ID_VehiculeFullStr, reec.ID_Vehicule},
						{"and (" + TLocation.DateBeginFullStr, reec.DateBegin}
					};
					listSplit = TLocationDao.GetByParams(appConn, criteria, null, dicParameters, null, null);
					if ((listSplit != null) && (listSplit.Count > 1))
					{
						// The survivor is the row whose Label sorts last in descending string
						// order. For example, from "A" and "B", "B" is kept.
						listSplit = listSplit.OrderByDescending(r => r.Label).ToList();
						listSplit.Remove(listSplit[0]);
						TLocationDao.DeleteList(appConn, ref listSplit);
						ret.NbDeleted += listSplit.Count;
					}
				});
			}
			return ret;
		}

		/// <summary>
		/// GetRBonusesSplit
		/// Delete duplicated line
		/// This function is in a special non real time thread.
        /// The connection string used for the real time thread must be provided.
        /// By this way, sql commands and transaction string are not mixed between threads.
		/// [B-100415-0856] Creation of GetRBonusesSplit function.
		/// Return number of items to process.
		/// </summary>
		public static ISplitData GetRBonusesSplit(List<string> columns, IContainer parameters, AppConnectionString appConn)
		{
			var ret = (ISplitData)((ContainerSplitData)parameters).CSplitData;

			var listSplit = RBonusesDao.GetForSplit<RBonuses>(appConn, columns, parameters, null, null, null);

			ret.NbDeleted = 0;
			if ((listSplit != null) && (listSplit.Count > 0))
			{
				ret.NbToProcess = listSplit.Count;
				listSplit.ForEach(reec =>
				{
					var criteria = new List<string>
					{
						RBonuses.ID_PersonFullStr,
						RBonuses.ID_P_BonusesFullStr,
						RBonuses.DayFullStr,
						RBonuses.AuditTimeStampFullStr,
						RBonuses.ManualFullStr
					};
					Dictionary<string, object> dicParameters = new Dictionary<string, object>
					{
						{RBonuses.ID_PersonFullStr, reec.ID_Person},
						{"and (" + RBonuses.ID_P_BonusesFullStr, reec.ID_P_Bonuses},
						{"and (" + RBonuses.DayFullStr, reec.Day}
					};
					listSplit = RBonusesDao.GetByParams(appConn, criteria, null, dicParameters, null, null);
					if ((listSplit != null) && (listSplit.Count > 1))
					{
						// Manual rows sort first in descending order (true before false), so a
						// manual bonus is kept over a computed one. The newest AuditTimeStamp
						// breaks ties.
						listSplit = listSplit.OrderByDescending(r => r.Manual).ThenByDescending(r => r.AuditTimeStamp).ToList();
						listSplit.Remove(listSplit[0]);
						RBonusesDao.DeleteList(appConn, ref listSplit);
						ret.NbDeleted += listSplit.Count;
					}
				});
			}
			return ret;
		}

		/// <summary>
		/// GetTCalActivitySplit
		/// Delete duplicated line
		/// This function is in a special non real time thread. 
        /// The connection string used for the real time thread must be provided.
        /// By this way, sql commands and transaction string are not mixed between threads.
		/// [B-100415-0856] Creation of GetTCalActivitySplit function.
		/// Return number of items to process.
		/// </summary>
		public static ISplitData GetTCalActivitySplit(List<string> columnsSplit, IContainer parameters, AppConnectionString appConn)
		{
			var ret = (ISplitData)((ContainerSplitData)parameters).CSplitData;

			var listSplit = TCalActivityDao.GetForSplit<TCalActivity>(appConn, columnsSplit, parameters, null, null, null);

			ret.NbDeleted = 0;
			if ((listSplit != null) && (listSplit.Count > 0))
			{
				ret.NbToProcess = listSplit.Count;
				// The fetched column list does not depend on the row, so it is built once outside
				// the loop.
				var columns = new List<string>
				{
					TCalActivity.ID_F_PersonFullStr,
					TCalActivity.ID_FV_VehicleFullStr,
					TCalActivity.SlotFullStr,
					TCalActivity.TypeDataSourceFullStr,
					TCalActivity.BeginDateFullStr,
					TCalActivity.EndDateFullStr,
					TCalActivity.DayFullStr,
                    TCalActivity.DayDistanceFullStr,
					TCalActivity.AuditTimeStampFullStr
				};
				listSplit.ForEach(reec =>
				{
					Dictionary<string, object> dicParameters = new Dictionary<string, object>
					{
						{TCalActivity.ID_F_PersonFullStr, String.IsNullOrEmpty(reec.ID_F_Person) ? DBNull.Value: (object)reec.ID_F_Person},
						{"and (" + TCalActivity.ID_FV_VehicleFullStr, String.IsNullOrEmpty(reec.ID_FV_Vehicle) ? DBNull.Value: (object)reec.ID_FV_Vehicle},
						{"and (" + TCalActivity.SlotFullStr, reec.Slot == SL_ToolsSLV.Constants.EmptyValues.INT32 ? DBNull.Value: (object)reec.Slot},
						{"and (" + TCalActivity.TypeDataSourceFullStr, reec.TypeDataSource},
						{"and (" + TCalActivity.BeginDateFullStr, reec.BeginDate},
						{"and (" + TCalActivity.EndDateFullStr, reec.EndDate},
						{"and (" + TCalActivity.DayFullStr, reec.Day},
                        {"and (" + TCalActivity.DayDistanceFullStr, reec.DayDistance}
					};
					listSplit = TCalActivityDao.GetByParams(appConn, columns, null, dicParameters, null, null);
					if ((listSplit != null) && (listSplit.Count > 1))
					{
						#region [B-100505-1731] listSplit contain the last updated line !!
						// The newest AuditTimeStamp is kept, and the other rows with identical
						// person, vehicle, slot, source, dates, day and distance are deleted.
						listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
						listSplit.Remove(listSplit[0]);
                        #endregion [B-100505-1731]
						TCalActivityDao.DeleteList(appConn, ref listSplit);
						ret.NbDeleted += listSplit.Count;
					}
				});
			}
			return ret;
		}


		/// <summary>
		/// GetTCardControlSplit
		/// Delete duplicated line
		/// This function is in a special non real time thread. 
        /// The connection string used for the real time thread must be provided.
        /// By this way, sql commands and transaction string are not mixed between threads.
		/// [B-100415-0856] Creation of GetTCardControlSplit function.
		/// Return number of items to process.
		/// </summary>
		public static ISplitData GetTCardControlSplit(List<string> columns, IContainer parameters, AppConnectionString appConn)
		{
			var ret = (ISplitData)((ContainerSplitData)parameters).CSplitData;

			var listSplit = TCardControlDao.GetForSplit<TCardControl>(appConn, columns, parameters, null, null, null);

			ret.NbDeleted = 0;
			if ((listSplit != null) && (listSplit.Count > 0))
			{
				ret.NbToProcess = listSplit.Count;
				listSplit.ForEach(reec =>
				{
					var criteria = new List<string>
					{
						TCardControl.ID_FC_CardFullStr,
						TCardControl.ControlTypeFullStr,
						TCardControl.ControlTimeFullStr,
						TCardControl.ControlCardNumber_CardTypeFullStr,
						TCardControl.AuditTimeStampFullStr,
						TCardControl.ControlCardNumber_CardIssuingMemberStateFullStr
					};
					// All ten fields must match for rows to count as duplicates. A difference in
					// any one of them keeps the rows apart.
					Dictionary<string, object> dicParameters = new Dictionary<string, object>
					{
						{TCardControl.ID_FC_CardFullStr, reec.ID_FC_Card},
						{"and (" + TCardControl.ControlTypeFullStr, reec.ControlType},
						{"and (" + TCardControl.ControlTimeFullStr, reec.ControlTime},
						{"and (" + TCardControl.ControlCardNumber_CardTypeFullStr, reec.ControlCardNumber_CardType},
						{"and (" + TCardControl.ControlCardNumber_CardIssuingMemberStateFullStr, reec.ControlCardNumber_CardIssuingMemberState},
						{"and (" + TCardControl.ControlCardNumber_CardNumberFullStr, reec.ControlCardNumber_CardNumber},
						{"and (" + TCardControl.VehicleRegistrationNationFullStr, reec.VehicleRegistrationNation},
						{"and (" + TCardControl.VehicleRegistrationNumberFullStr, reec.VehicleRegistrationNumber},
						{"and (" + TCardControl.ControlDownloadPeriodBeginFullStr, reec.ControlDownloadPeriodBegin},
						{"and (" + TCardControl.ControlDownloadPeriodEndFullStr, reec.ControlDownloadPeriodEnd}
					};
					listSplit = TCardControlDao.GetByParams(appConn, criteria, null, dicParameters, null, null);
					if ((listSplit != null) && (listSplit.Count > 1))
					{
						#region [B-100505-1741] ListSplit contain the last updated line !!
						// The newest AuditTimeStamp among matching controls survives.
						listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
						listSplit.Remove(listSplit[0]);
                        #endregion [B-100505-1741]
						TCardControlDao.DeleteList(appConn, ref listSplit);
						ret.NbDeleted += listSplit.Count;
					}
				});
			}
			return ret;
		}

		/// <summary>
		/// GetTTooltipsSplit
		/// Delete duplicated line
		/// This function is in a special non real time thread. 
        /// The connection string used for the real time thread must be provided.
        /// By this way, sql commands and transaction string are not mixed between threads.
		/// [B-100415-0856] Creation of GetTTooltipsSplit function.
		/// Return number of items to process.
		/// </summary>
		public static ISplitData GetTTooltipsSplit(List<string> columns, IContainer parameters, AppConnectionString appConn)
		{
			var ret = (ISplitData)((ContainerSplitData)parameters).CSplitData;

			var listSplit = TTooltipsDao.GetForSplit<TTooltips>(appConn, columns, parameters, null, null, null);

			ret.NbDeleted = 0;
			if ((listSplit != null) && (listSplit.Count > 0))
			{
				ret.NbToProcess = listSplit.Count;
				listSplit.ForEach(reec =>
				{
					var criteria = new List<string>
					{
						TTooltips.ID_F_PersonFullStr,
						TTooltips.ActivityDateFullStr,
						TTooltips.TypeMemoFullStr,
						TTooltips.AuditTimeStampFullStr
					};
					Dictionary<string, object> dicParameters = new Dictionary<string, object>
					{
						{TTooltips.ID_F_PersonFullStr, reec.ID_F_Person},
						{"and (" + TTooltips.ActivityDateFullStr, reec.ActivityDate},
						{"and (" + TTooltips.TypeMemoFullStr, reec.TypeMemo}
					};
					listSplit = TTooltipsDao.GetByParams(appConn, criteria, null, dicParameters, null, null);
					if ((listSplit != null) && (listSplit.Count > 1))
					{
						// Among rows with the same person, activity date and memo type, the newest
						// AuditTimeStamp survives.
						listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
						listSplit.Remove(listSplit[0]);
						TTooltipsDao.DeleteList(appConn, ref listSplit);
						ret.NbDeleted += listSplit.Count;
					}
				});
			}
			return ret;
		}

		/// <summary>
		/// GetPlaceSpecCondSplit.
		/// Delete duplicated lines.
		/// This function is in a special non real time thread. 
        /// The connection string used for the real time thread must be provided.
        /// By this way, sql commands and transaction string are not mixed between threads.
		/// [B-100415-0856] Creation of GetPlaceSpecCondSplit function.
		/// Return number of items to process.
		/// </summary>
		public static ISplitData GetPlaceSpecCondSplit(List<string> columns, IContainer parameters, AppConnectionString appConn)
		{
			var ret = (ISplitData)((ContainerSplitData)parameters).CSplitData;

			var listSplit = PlaceSpecCondDao.GetForSplit<PlaceSpecCond>(appConn, columns, parameters, null, null, null);

			ret.NbDeleted = 0;
			if ((listSplit != null) && (listSplit.Count > 0))
			{
				ret.NbToProcess = listSplit.Count;
				listSplit.ForEach(reec =>
				{
					var criteria = new List<string>
					{
						PlaceSpecCond.ID_FP_PersonFullStr,
						PlaceSpecCond.ID_FV_VehicleFullStr,
						PlaceSpecCond.TypePSCFullStr,
						PlaceSpecCond.SpecificConditionTypeFullStr,
						PlaceSpecCond.EntryTimeFullStr,
						PlaceSpecCond.AuditTimeStampFullStr,
						PlaceSpecCond.EntryGnssTimeStampFullStr,
						PlaceSpecCond.GnssAccuracyFullStr,
						PlaceSpecCond.LatitudeFullStr,
						PlaceSpecCond.LongitudeFullStr
					};
					Dictionary<string, object> dicParameters = new Dictionary<string, object>
					{
						{PlaceSpecCond.ID_FP_PersonFullStr,          String.IsNullOrEmpty(reec.ID_FP_Person) ? DBNull.Value: (object)reec.ID_FP_Person},
						{"and (" + PlaceSpecCond.ID_FP_PersonFullStr, String.IsNullOrEmpty(reec.ID_FP_Person) ? DBNull.Value: (object)reec.ID_FP_Person},
						{"and (" + PlaceSpecCond.ID_FV_VehicleFullStr, String.IsNullOrEmpty(reec.ID_FV_Vehicle) ? DBNull.Value: (object)reec.ID_FV_Vehicle},
						{"and (" + PlaceSpecCond.TypePSCFullStr, reec.TypePSC},
						{"and (" + PlaceSpecCond.SpecificConditionTypeFullStr, reec.SpecificConditionType},
						{"and (" + PlaceSpecCond.EntryTimeFullStr, reec.EntryTime},
						{"and (" + PlaceSpecCond.EntryGnssTimeStampFullStr, reec.EntryGnssTimeStamp},
						{"and (" + PlaceSpecCond.GnssAccuracyFullStr, reec.GnssAccuracy},
						{"and (" + PlaceSpecCond.LatitudeFullStr, reec.Latitude},
						{"and (" + PlaceSpecCond.LongitudeFullStr, reec.Longitude}
					};
					listSplit = PlaceSpecCondDao.GetByParams(appConn, criteria, null, dicParameters, null, null);
					if ((listSplit != null) && (listSplit.Count > 1))
					{
						#region [B-100505-1741] listSplit contain the last updated line !!
						// The newest AuditTimeStamp is kept for each place or condition group.
						listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
						listSplit.Remove(listSplit[0]);
                        #endregion [B-100505-1741]
						PlaceSpecCondDao.DeleteList(appConn, ref listSplit);
						ret.NbDeleted += listSplit.Count;
					}
				});
			}
			return ret;
		}

        /// <summary>
        /// GenerateBackupXMLFileFromDatabase
        /// Return true or false eventually Exception
        /// [B-100416-1236] Creation of SL-TaCho-Processes project, DatabaseProcesses backups and restores.
        /// [B-110418-1223] It is better to backup PParameters and Constants tables with the key list to perform an automatic restore.
        /// </summary>
        public static bool GenerateBackupXMLFileFromDatabase(List<string> tablesName, AppConnectionString appConnLocal, string dirBackup, bool isErase)
        {
            bool ret = false;
            Dictionary<string, string> dicTablesNameFileName = new Dictionary<string, string>();

            // Erase files before generate
            tablesName.ForEach(str => dicTablesNameFileName.Add(str, "SP_" + str + ".xml"));
            if (isErase)
            {
                // Files are erased before any backup is written, so a failure later leaves the old
                // files gone.
                tablesName.ForEach(str => new FileHelper.SLFileHelper().EraseFiles(dirBackup, dicTablesNameFileName[str]));
            }

            #region [B-110418-1223] Backup PParameters and Constants tables.
            if (tablesName.Exists(str => str == TSUDBDatabase.TableNames.ConstantsName))
            {
                // dirBackup is joined to the file name with no separator added, so it must already
                // end with one.
                PConstantsDao.GenerateXMLFromDataBase(dirBackup + dicTablesNameFileName[TSUDBDatabase.TableNames.ConstantsName], appConnLocal);
            }

            if (tablesName.Exists(str => str == TSUDBDatabase.TableNames.PParametersName))
            {
                // The test above uses TableNames.PParametersName, while this lookup uses
                // PParameters.TableName. Both must name the same dictionary entry.
                PParametersDao.GenerateXMLFromDataBase(dirBackup + dicTablesNameFileName[PParameters.TableName], appConnLocal);
            }
            #endregion [B-110418-1223]

            #region [B-110418-1225] PCountries and PMemberStates backup
            if (tablesName.Exists(str => str == PCountries.TableName))
            {
                var listPCountries = PCountriesDao.GetAll<PCountries>(appConnLocal);
                // A null list skips the backup file silently.
                if (listPCountries != null)
                {
                    new BackupRestore.BackupRestoreManager().BackupList(dirBackup + dicTablesNameFileName[PCountries.TableName], listPCountries);
                }
            }

            if (tablesName.Exists(str => str == PMemberStates.TableName))
            {
                var listPMemberStates = PMemberStatesDao.GetAll<PMemberStates>(appConnLocal);
                if (listPMemberStates != null)
                {
                    new BackupRestore.BackupRestoreManager().BackupList(dirBackup + dicTablesNameFileName[PMemberStates.TableName], listPMemberStates);
                }
            }
            #endregion [B-110418-1225]
            // These removals change the caller's list. Afterwards it holds only the tables backed
            // up through the generic schema writer.
            tablesName.Remove(TSUDBDatabase.TableNames.ConstantsName);
            tablesName.Remove(PParameters.TableName);
            tablesName.Remove(PCountries.TableName);
            tablesName.Remove(PMemberStates.TableName);
            if (tablesName.Count() > 0)
            {
                // When isErase is true these files were already erased above, so they are only
                // erased here in the other case.
                if (!isErase)
                {
                    tablesName.ForEach(str => new FileHelper.SLFileHelper().EraseFiles(dirBackup, dicTablesNameFileName[str]));
                }

                // One connection serves all generic tables and is disposed even if a table fails.
                using (DbConnection connAllUsers = appConnLocal.ConnectionFactory.CreateConnection())
                {
                    connAllUsers.ConnectionString = appConnLocal.SQLConnectionString;
                    connAllUsers.Open();
                    tablesName.ForEach(str =>
                        new SqlProcessGenerateXMLSchema().GenerateDataTableXMLFile(connAllUsers, dirBackup + dicTablesNameFileName[str], str));
                    connAllUsers.Close();
                    // true is returned only when at least one generic table was written. A call
                    // that lists only the four special tables returns false even though their
                    // files were written.
                    ret = true;
                }
            }
            return ret;
        }

		/// <summary>
		/// GenerateXMLFileFromWBGL
		/// Returns IContainer : CMB_Members of country list.
		/// </summary>
		public static IContainer GenerateXMLFileFromWBGL(IContainer parameters, AppConnectionString appConnLocal, string dirBackup, bool eraseIfExists)
		{
			// [B-120803-1132] Restore P_Countries, ignoring WBGL project existence. P_Countries must be supported on supervision project.
			if (eraseIfExists)
			{
				// The fixed name follows the same "SP_" + table + ".xml" pattern, so the restore
				// finds it.
				new FileHelper.SLFileHelper().EraseFiles(dirBackup, "SP_PCountries.xml");
			}
			PCountriesDao.GenerateXMLFromDataBase(dirBackup + "SP_PCountries.xml", appConnLocal);
			// The parameters come back unchanged; the only effect is the file written.
			return parameters;
		}

		/// <summary>
		/// RestoreXMLBackupFileToDatabase
		/// Return true or false eventually Exception.
		/// [B-110418-1223] It is better to backup PParameters and Constants tables with the key list to perform an automatic restore.
		/// </summary>
		public static bool RestoreXMLBackupFileToDatabase(List<string> tablesName, AppConnectionString appConnLocal, string dirBackup)
		{
			bool ret = false;
			// Inserting at index 0 in reverse gives the order PParameters, Constants,
			// PMemberStates, PCountries, followed by the caller's tables. This changes the
			// caller's list.
			tablesName.Insert(0, PCountries.TableName);
			tablesName.Insert(0, PMemberStates.TableName);
			tablesName.Insert(0, TSUDBDatabase.TableNames.ConstantsName);
			tablesName.Insert(0, PParameters.TableName);

			// The connection is opened only for a managed server with a positive IdPConnection.
			// Otherwise the variable is null, which using allows. The calls below are given
			// appConnLocal rather than this connection.
			using (DbConnection connAll = (appConnLocal.IsManageServer && (appConnLocal.IdPConnection > 0)) ? appConnLocal.ConnectionFactory.CreateConnection() : null)
			{
				if (connAll != null) { connAll.ConnectionString = appConnLocal.SQLConnectionString; connAll.Open(); }
				#region [B-110418-1223] Backup PParameters to Constants tables.
				try
				{
					// The table was just inserted, so this test always passes.
					if (tablesName.Exists(str => str == PParameters.TableName))
					{
						PParametersDao.UpdateAllXMLFileFromDatabase(dirBackup + "SP_" + PParameters.TableName + ".xml", appConnLocal);
					}

					if (tablesName.Exists(str => str == TSUDBDatabase.TableNames.ConstantsName))
					{
						PConstantsDao.UpdateAllXMLFileFromDatabase(dirBackup + "SP_" + TSUDBDatabase.TableNames.ConstantsName + ".xml", appConnLocal);
					}
				}
				#region Catch
				catch (Exception ex)
				{
					ret = false;
					// The original exception is kept as the inner exception; the message text
					// names PCountries.
					throw new BTSUDBException(BTSUDBException.CTSUExceptionID.UpdateDatabaseTable,
                        "Restore of " + PCountries.TableName + " database table with the file : " + dirBackup + "SP_" + PCountries.TableName + ".xml failed.",
						new object[] { dirBackup }, null, ex);
				}
				#endregion Catch

				// Remove drops only the first occurrence. If the caller already listed one of
				// these tables, the other copy stays and goes through the generic restore as well.
				tablesName.Remove(PParameters.TableName);
				tablesName.Remove(TSUDBDatabase.TableNames.ConstantsName);
				#endregion [B-110418-1223]

				#region [B-110418-1225] PCountries and PMemberStates backup
				try
				{
					if (tablesName.Exists(str => str == PCountries.TableName))
					{
						// The third argument is the key column used to match XML rows against
						// existing rows, and it must match the table's key.
						PCountriesDao.UpdateAllXMLFileFromDatabase(dirBackup + "SP_" + PCountries.TableName + ".xml", appConnLocal, "Id_P_Countries");
					}

					if (tablesName.Exists(str => str == PMemberStates.TableName))
					{
						// Member states are matched on Code.
						PMemberStatesDao.UpdateAllXMLFileFromDatabase(dirBackup + "SP_" + PMemberStates.TableName + ".xml", appConnLocal, "Code");
					}
				}
				#region Catch
				catch (Exception ex)
				{
					ret = false;
					throw new BTSUDBException(BTSUDBException.CTSUExceptionID.UpdateDatabaseTable,
                        "Restore of " + PCountries.TableName + "or" + PMemberStates.TableName + " database table with the file : " + dirBackup + "SP_" + PCountries.TableName + ".xml or " + "SP_" + PMemberStates.TableName + ".xml failed.",
						new object[] { dirBackup }, null, ex);
				}
				#endregion Catch

				tablesName.Remove(PCountries.TableName);
				tablesName.Remove(PMemberStates.TableName);
				#endregion [B-110418-1225] PCountries and PMemberStates backup

				try
				{
					// Tables are restored in list order and the loop stops at the first failure.
					// Tables restored before it stay restored.
					tablesName.ForEach(str =>
					     new SqlProcessGenerateXMLSchema().UpdateDataFromXMLFile(dirBackup + "SP_" + str + ".xml", appConnLocal));
					ret = true;
				}
				#region Catch
				catch (SqlInsertReferentialIntegrityException ex)
				{
					ret = false;
					throw new BOTSUDBException(BOTSUDBException.CTSUExceptionID.UpdateDatabaseTable,
                        "Restore of " + ex.TableName + " database table with the file : " + dirBackup + "SP_" + ex.TableName + ".xml failed.",
						new [] { dirBackup }, ex.GetLines(), ex);
				}
				#endregion Catch
				#region Catch
				catch (Exception ex)
				{
					ret = false;
					throw new BTSUDBException(BTSUDBException.CTSUExceptionID.UpdateDatabaseTable,
                        "Restore of database tables with these file name base : " + dirBackup + "SP_" + " failed.",
						new [] { dirBackup }, null, ex);
				}
				#endregion Catch
			}
			// This is reached only when every step succeeded, so it is always true here. Failures
			// throw instead of returning false.
			return ret;
		}

        // Dispose: declared once, in DatabaseProcesses.Maintenance.cs.

        #endregion Functions
    }
}

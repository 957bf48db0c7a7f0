using System;
using System.Collections.Generic;
using System.Linq;
using SL_Tools.Connection;
using BriveVan.Processes;
using SL_Processes.Processes;
using System.Diagnostics;
using SoltaRix.Objects;
using SL_ToolsSLV.Constants;
using SL_ContractServicesTransport.Contracts;
using SL_Tools.Enums;

namespace RenteFen.Services
{
    public partial class DeleteService : IDeleteService, IDisposable
    {
        #region Cards

        /// <summary>
        /// Process all tcas linked to vehicle using a begin and end date to init the datas to update
        /// For all tcas , vehicles will be erased and if asked we will update tcas + all matching tis
        /// Return both date for activities linked to vehicle to see the zone used
        /// </summary>
        public void UpdateCardsLinkedToVehicle(string db, string vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool updateCardActivities)
        {
            // Any failure is written to the log with the throwing type and method, then thrown
            // again, so a caller never gets a half-done call without a log entry. Nothing saved
            // before the failure is rolled back here.
            try
            {
                List<TCalActivity> lstTCalAll = new List<TCalActivity>();
                List<TCalActivity> lstTCalActivitiesRapco = null;
                //get connection
                AppConnectionString myConnectionStringWithoutVehicle = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                //get all activities
                TreatmentProcesses myTreatmentProcesses = new TreatmentProcesses();
                // Activities are read in two passes by calculation type and merged. The
                // period-type list comes first and the information-type list is appended after it.
                lstTCalAll = myTreatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(myConnectionStringWithoutVehicle, new List<string>() { vehicleId },
                        TCalActivity.ID_FV_VehicleFullStr, ((int)EDataTypes.Card).ToString()).ToList();
                lstTCalActivitiesRapco = myTreatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(myConnectionStringWithoutVehicle, new List<string>() { vehicleId },
                        TCalActivity.ID_FV_VehicleFullStr, ((int)EDataTypes.CardManual).ToString()).ToList();

                if (lstTCalActivitiesRapco != null && lstTCalActivitiesRapco.Count > 0)
                {
                    if (lstTCalAll != null && lstTCalAll.Count > 0)
                    {
                        lstTCalAll.AddRange(lstTCalActivitiesRapco);
                    }
                    else
                    {
                        // When the first list is empty, the information list itself becomes the
                        // working list instead of being copied into it.
                        lstTCalAll = lstTCalActivitiesRapco;
                    }

                }
                if (!deleteAllOrDate)
                {
                    // An activity is kept when its begin or its end falls inside the range, with
                    // both bounds inclusive. With a range from day 1 to day 10, an activity from
                    // day 0 to day 2 is kept. One from day 0 to day 15 is not, because neither of
                    // its ends lies inside.
                    lstTCalAll = lstTCalAll.Where(tca => tca.BeginDate >= beginDate && tca.BeginDate <= endDate || tca.EndDate >= beginDate && tca.EndDate <= endDate).Distinct().ToList();
                }

                // Stays empty when no activity matches, so the import-record save below receives
                // an empty list.
                List<TInsertExtract> lstTie = new List<TInsertExtract>();

                // Import records are looked up from the filtered activities before sorting. Only
                // the set of activities matters here, not their order.
                if (lstTCalAll != null && lstTCalAll.Count > 0)
                {
                    //Get all TInsertExtract for activities getted to update them
                    lstTie = myTreatmentProcesses.GetAllTInsertExtractToUpdate(myConnectionStringWithoutVehicle, lstTCalAll);
                }

                // Sorting by begin date fixes the order in which activities are saved.
                lstTCalAll = lstTCalAll.Distinct().OrderBy(tca => tca.BeginDate).ToList();

                //initialize some property to update associate
                lstTCalAll.ForEach(tca => { tca.ID_FV_Vehicle = null; });

                //We only want only good datetime the min and max one to be sure that we have everything between
                if (lstTCalAll != null && lstTCalAll.Count != 0 && updateCardActivities)
                {
                    // The widest span is computed only when the activities will actually be saved,
                    // so a dry run leaves both ref dates untouched.
                    beginDate = lstTCalAll.Min(tca => tca.BeginDate);
                    // A year below the empty-date constant counts as not set yet, and the value is
                    // taken as is. Otherwise it is replaced only by an earlier day. The result is
                    // truncated to midnight.
                    if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                    {
                        beginDateDel = beginDate.Date;
                    }

                    endDate = lstTCalAll.Max(tca => tca.EndDate);
                    // A year at or above the max empty-date constant's year counts as not set yet.
                    // Otherwise the end is replaced only by a later day.
                    if (endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.Ticks > endDateDel.Ticks)
                    {
                        // The end is pushed to the last second of its day. An activity ending at
                        // 14:30 gives 23:59:59 of that same day, so the span covers the whole
                        // final day.
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                    }
                }

                //Update or not any result
                bool res = false;
                if (updateCardActivities)
                {
                    // The property to clear is named by the text after the last dot of the vehicle
                    // column, "ID_FV_Vehicle".
                    Action<TCalActivity> m = (TCalActivity tca) =>
                    {
                        tca.GetType().GetProperty(TCalActivity.ID_FV_VehicleFullStr.Split('.').Last()).SetValue(tca, null);
                    };

                    if (lstTCalAll != null && lstTCalAll.Count > 0)
                    {
                        lstTCalAll.ForEach(m);
                    }

                    // Activities are saved before their import records. If the first save throws,
                    // the second is never reached. Only the second result is left in res.
                    res = myTreatmentProcesses.SaveListTCalActivity(myConnectionStringWithoutVehicle, ref lstTCalAll, false);
                    res = myTreatmentProcesses.SaveListTInsertExtract(myConnectionStringWithoutVehicle, ref lstTie, false);
                }

            }
            catch (Exception e)
            {
                Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                throw e;
            }
        }

        /// <summary>
        /// Process all tcas linked to vehicles using a begin and end date to init the datas to update
        /// For all tcas , vehicles will be erased and if asked we will update tcas + all matching tis
        /// </summary>
        public void UpdateCardsLinkedToVehicleList(string db, List<string> vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool updateCardActivities)
        {
            try
            {
                List<TCalActivity> lstTCalAll = new List<TCalActivity>();
                List<TCalActivity> lstTCalActivitiesRapco = null;
                //get connection
                AppConnectionString myConnectionStringWithoutVehicle = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                //get all activities
                TreatmentProcesses myTreatmentProcesses = new TreatmentProcesses();
                // The whole id list goes into one query per type, so the returned activities can
                // belong to several vehicles at once.
                lstTCalAll = myTreatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(myConnectionStringWithoutVehicle, vehicleId,
                    TCalActivity.ID_FV_VehicleFullStr, ((int)EDataTypes.Card).ToString()).ToList();
                lstTCalActivitiesRapco = myTreatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(myConnectionStringWithoutVehicle, vehicleId,
                    TCalActivity.ID_FV_VehicleFullStr, ((int)EDataTypes.CardManual).ToString()).ToList();

                if (lstTCalActivitiesRapco != null && lstTCalActivitiesRapco.Count > 0)
                {
                    if (lstTCalAll != null && lstTCalAll.Count > 0)
                    {
                        lstTCalAll.AddRange(lstTCalActivitiesRapco);
                    }
                    else
                    {
                        lstTCalAll = lstTCalActivitiesRapco;
                    }

                }
                if (!deleteAllOrDate)
                {
                    lstTCalAll = lstTCalAll.Where(tca => tca.BeginDate >= beginDate && tca.BeginDate <= endDate || tca.EndDate >= beginDate && tca.EndDate <= endDate).Distinct().ToList();
                }

                List<TInsertExtract> lstTie = new List<TInsertExtract>();

                if (lstTCalAll != null && lstTCalAll.Count > 0)
                {
                    //Get all TInsertExtract for activities getted to update them
                    lstTie = myTreatmentProcesses.GetAllTInsertExtractToUpdate(myConnectionStringWithoutVehicle, lstTCalAll);
                }

                // Distinct relies on TCalActivity equality. Without an override, it removes only
                // repeated references to the same object.
                lstTCalAll = lstTCalAll.Distinct().OrderBy(tca => tca.BeginDate).ToList();

                //initialize some property to update associate
                lstTCalAll.ForEach(tca => { tca.ID_FV_Vehicle = null; });

                //We only want only good datetime the min and max one to be sure that we have everything between
                if (lstTCalAll != null && lstTCalAll.Count != 0 && updateCardActivities)
                {
                    // The ref dates grow across repeated calls. A caller can pass the previous
                    // result back in to accumulate the span of several vehicles.
                    beginDate = lstTCalAll.Min(tca => tca.BeginDate);
                    if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                    {
                        beginDateDel = beginDate.Date;
                    }

                    endDate = lstTCalAll.Max(tca => tca.EndDate);
                    if (endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.Ticks > endDateDel.Ticks)
                    {
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                    }
                }

                //Update or not any result
                bool res = false;
                if (updateCardActivities)
                {
                    // The save runs even when the list is empty. What an empty save does is
                    // decided by TreatmentProcesses.
                    res = myTreatmentProcesses.SaveListTCalActivity(myConnectionStringWithoutVehicle, ref lstTCalAll, false);
                    res = myTreatmentProcesses.SaveListTInsertExtract(myConnectionStringWithoutVehicle, ref lstTie, false);
                }
            }
            catch (Exception e)
            {
                Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                throw e;
            }
        }

        #endregion

        #region Disks

        /// <summary>
        /// Process all tcas linked to vehicle using a begin and end date to init the datas to update
        /// For all tcas , vehicles will be erased and if asked we will update tcas + all matching tis
        /// Return both date for activities linked to vehicle to see the zone used
        /// </summary>
        public void UpdateDisksLinkedToVehicle(string db, string vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool updateDisk)
        {
            try
            {
                List<TCalActivity> lstTCalAll = new List<TCalActivity>();
                List<TCalActivity> lstTCalActivitiesRapco = null;
                //get connection
                AppConnectionString myConnectionStringWithoutVehicle = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                //get all activities
                TreatmentProcesses myTreatmentProcesses = new TreatmentProcesses();
                //get all activities
                lstTCalAll = myTreatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(myConnectionStringWithoutVehicle, new List<string>() { vehicleId },
                    TCalActivity.ID_FV_VehicleFullStr, ((int)EDataTypes.Disk).ToString()).ToList();
                // Only lstTCalAll goes on from here in this method, so the range filter, dates and
                // saves below work on the period-type activities alone.
                lstTCalActivitiesRapco = myTreatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(myConnectionStringWithoutVehicle, new List<string>() { vehicleId },
                    TCalActivity.ID_FV_VehicleFullStr, ((int)EDataTypes.CardManual).ToString()).ToList();

                if (!deleteAllOrDate)
                {
                    lstTCalAll = lstTCalAll.Where(tca => tca.BeginDate >= beginDate && tca.BeginDate <= endDate || tca.EndDate >= beginDate && tca.EndDate <= endDate).Distinct().ToList();
                }

                // This variant has no Distinct. A repeated activity would appear twice in the save
                // list.
                lstTCalAll = lstTCalAll.OrderBy(tca => tca.BeginDate).ToList();

                //initialize some property to update associate
                lstTCalAll.ForEach(tca => { tca.ID_FV_Vehicle = null; });

               
                // Unlike the card methods, the span here is computed whether or not updateDisk is
                // set, so the ref dates are always refreshed when activities exist.
                if (lstTCalAll != null && lstTCalAll.Count != 0)
                {
                   //We only want only good datetime the min and max one to be sure that we have everything between
                    beginDate = lstTCalAll.Min(tca => tca.BeginDate);
                    if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                    {
                        beginDateDel = beginDate.Date;
                    }

                    endDate = lstTCalAll.Max(tca => tca.EndDate);
                    if (endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.Ticks > endDateDel.Ticks)
                    {
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                    }
                }
                //Get all TInsertExtract for activities getted to update them
                List<TInsertExtract> lstTie = new List<TInsertExtract>();

                if (lstTCalAll != null && lstTCalAll.Count > 0)
                {
                    // Import records are fetched after the ref dates are set. The date step does
                    // not depend on them.
                    lstTie = myTreatmentProcesses.GetAllTInsertExtractToUpdate(myConnectionStringWithoutVehicle, lstTCalAll);
                }

                //Update or not any result
                bool res = false;
                // With updateDisk false, nothing is written. The caller still gets the span and
                // the in-memory changes to ID_FV_Vehicle.
                if (updateDisk)
                {
                    Action<TCalActivity> m = (TCalActivity tca) =>
                    {
                        tca.GetType().GetProperty(TCalActivity.ID_FV_VehicleFullStr.Split('.').Last()).SetValue(tca, null);
                    };

                    if (lstTCalAll != null && lstTCalAll.Count > 0)
                    {
                        lstTCalAll.ForEach(m);
                    }
                    res = myTreatmentProcesses.SaveListTCalActivity(myConnectionStringWithoutVehicle, ref lstTCalAll, false);
                    res = myTreatmentProcesses.SaveListTInsertExtract(myConnectionStringWithoutVehicle, ref lstTie, false);
                }

            }
            catch (Exception e)
            {
                Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                throw e;
            }
        }

        /// <summary>
        /// Process all tcas linked to vehicles using a begin and end date to init the datas to update
        /// For all tcas , vehicles will be erased and if asked we will update tcas + all matching tis
        /// </summary>
        public void UpdateDisksLinkedToVehicleList(string db, List<String> vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool updateCardActivities)
        {
            try
            {
                List<TCalActivity> lstTCalAll = new List<TCalActivity>();
                List<TCalActivity> lstTCalActivitiesRapco = null;
                //get connection
                AppConnectionString myConnectionStringWithoutVehicle = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                //get all activities
                TreatmentProcesses myTreatmentProcesses = new TreatmentProcesses();
                //get all activities
                lstTCalAll = myTreatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(myConnectionStringWithoutVehicle, vehicleId,
                    TCalActivity.ID_FV_VehicleFullStr, ((int)EDataTypes.Disk).ToString()).ToList();
                lstTCalActivitiesRapco = myTreatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(myConnectionStringWithoutVehicle, vehicleId,
                    TCalActivity.ID_FV_VehicleFullStr, ((int)EDataTypes.CardManual).ToString()).ToList();

                if (lstTCalActivitiesRapco != null && lstTCalActivitiesRapco.Count > 0)
                {
                    if (lstTCalAll != null && lstTCalAll.Count > 0)
                    {
                        lstTCalAll.AddRange(lstTCalActivitiesRapco);
                    }
                    else
                    {
                        lstTCalAll = lstTCalActivitiesRapco;
                    }

                }
                if (!deleteAllOrDate)
                {
                    lstTCalAll = lstTCalAll.Where(tca => tca.BeginDate >= beginDate && tca.BeginDate <= endDate || tca.EndDate >= beginDate && tca.EndDate <= endDate).Distinct().ToList();
                }
                //Get all TInsertExtract for activities getted to update them
                List<TInsertExtract> lstTie = new List<TInsertExtract>();

                if (lstTCalAll != null && lstTCalAll.Count > 0)
                {
                    lstTie = myTreatmentProcesses.GetAllTInsertExtractToUpdate(myConnectionStringWithoutVehicle, lstTCalAll);
                }

                lstTCalAll = lstTCalAll.Distinct().OrderBy(tca => tca.BeginDate).ToList();

                //initialize some property to update associate
                lstTCalAll.ForEach(tca => { tca.ID_FV_Vehicle = null; });

                //We only want only good datetime the min and max one to be sure that we have everything between
                if (lstTCalAll != null && lstTCalAll.Count != 0 && updateCardActivities)
                {
                    beginDate = lstTCalAll.Min(tca => tca.BeginDate);
                    if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                    {
                        beginDateDel = beginDate.Date;
                    }

                    endDate = lstTCalAll.Max(tca => tca.EndDate);
                    if (endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.Ticks > endDateDel.Ticks)
                    {
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                    }
                }

                //Update or not any result
                bool res = false;
                if (updateCardActivities)
                {
                    Action<TCalActivity> m = (TCalActivity tca) =>
                    {
                        tca.GetType().GetProperty(TCalActivity.ID_FV_VehicleFullStr.Split('.').Last()).SetValue(tca, null);
                    };
                    if (lstTCalAll != null && lstTCalAll.Count > 0)
                    {
                        lstTCalAll.ForEach(m);
                    }

                    res = myTreatmentProcesses.SaveListTCalActivity(myConnectionStringWithoutVehicle, ref lstTCalAll, false);
                    // lstTie is passed by ref, so the save may replace the caller-visible list
                    // instance. It is not read again in this method.
                    res = myTreatmentProcesses.SaveListTInsertExtract(myConnectionStringWithoutVehicle, ref lstTie, false);
                }
            }
            catch (Exception e)
            {
                Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                throw e;
            }
        }
        #endregion
    }
}

/*
 * Adjusts the daily activity records read from a driver card: it computes each day's driven
 * distance, drops or marks short activities according to archive auto-delete durations, merges or
 * deduplicates neighbouring activities, detects records that run past midnight, and moves
 * activities that start on another day into the next day's record while splitting the recorded
 * kilometres between the days. Each Activity_Daily_Record carries a date, an ordered activity list
 * and an activityDayDistance, and every method changes those lists and fields in place. Methods
 * that may delete or insert records take the record set and the current index by ref, so the
 * caller's loop index stays valid after the set changes. Instead of deleting activities, the code
 * often retypes them as GARBAGE. It works on neighbouring records through DealPreviousActivity and
 * DealFollowingActivity. The two distance methods catch any exception and write it to the log
 * instead of throwing it.
 */
using System;
using System.Collections.Generic;

using SL_ToolsSLV;
using SL_Tools;
using System.Windows;
using System.Linq;
using Solid.Tools.Logs;
using BaseActivitiesTypes = SL_Tools.Enums.BaseActivitiesTypes;
using EF1BDecoder = SL_Tools.Enums.EF1BDecoder;

namespace MisaFen.BusinessObject
{
    public partial class SmartCardGen2 : CardGen2
    {

        #region Driver

        ///<summary>
        ///Driver Activity Block
        ///</summary>
        public partial class Driver_Activity_Data : BlockCardGen2
        {
            public partial class Card_Driver_Activity : CardGeneric.InnerBlockClass
            {
                #region Local Specific Services



                /// <summary>
                /// Spreads each day's activityDayDistance over the days using driving seconds, in
                /// three passes over the same index-aligned per-day lists. Pass one measures
                /// counted driving seconds per day and also records the seconds that came from a
                /// co-driver slot and from activities shifted from the previous or next day. Pass
                /// two (double-crew only) removes the co-driver share from each day's distance.
                /// Pass three moves kilometres between adjacent days in proportion to the shifted
                /// seconds. Every list is indexed by day, so listDailyRecord[i] matches element i
                /// of each list.
                /// </summary>
                private void UpdateActivityDayDistance_DailyRecordOld2(List<Activity_Daily_Record> listDailyRecord, bool calculCardKmDoubleCrew)
                {
                    // Stores each day's activityDayDistance as read on entry, so that pass three
                    // still has the values from before pass two changed them.
                    List<int> listIntActivitesLenght = new List<int>();
                    // Total counted driving seconds per day, later increased by the shifted
                    // seconds of the neighbouring days.
                    List<int> listIntActivitesKmLenght = new List<int>();
                    // Seconds per day counted only through the double-crew rule, that is, manual
                    // driving in the co-driver slot.
                    List<int> listIntActivitesKmAnotherDriverLenght = new List<int>();
                    // Seconds per day of counted activities marked TimeShiftedFromPreviousDay; the
                    // matching kilometres are moved from the previous day in pass three.
                    List<int> listIntActivitesKmPrevLenght = new List<int>();
                    // Seconds per day of counted activities marked TimeShiftedFromNextDay; pass
                    // three uses them to pull kilometres from the following day.
                    List<int> listIntActivitesKmNextLenght = new List<int>();
                    
                    // Running totals for the day being scanned; they are reset at the start of
                    // each day in the first loop.
                    int totalCurrentDayLenght = 0;
                    int totalKmDayLenght = 0;
                    int totalKmPrevDayLenght = 0;
                    int totalKmNextDayLenght = 0;
                    int activityLenght = 0;
                    // Kilometres moved from the previous day to the current day in pass three.
                    int followingKmDay = 0;                
                    // Kilometres moved from the next day to the current day in pass three.
                    int previousNextKm = 0;

                    // Decimal, so the proportional co-driver reduction keeps its fraction until
                    // the final rounding.
                    Decimal ByCardKmCalc = 0;
                    
                    CardGeneric.Activity currentActivity = null;
                    // Both flags are reset for every activity, so a decision about one activity
                    // never carries over to the next.
                    bool kmToCalc = false;
                    bool calcByAnotherdriver = false;

                    try
                    {
                        // A null or empty list leaves every record untouched.
                        if (listDailyRecord != null && listDailyRecord.Count > 0)
                        {                   
                            for (int dayInd = 0; dayInd < listDailyRecord.Count; dayInd++)
                            {
                                // Added before any change, one entry per day, so this list stays
                                // aligned with listDailyRecord.
                                listIntActivitesLenght.Add(listDailyRecord[dayInd].activityDayDistance);
                                // Reset for each day; the values added to the lists below belong
                                // to this day alone.
                                totalCurrentDayLenght = 0;
                                totalKmDayLenght = 0;
                                totalKmPrevDayLenght = 0;
                                totalKmNextDayLenght = 0;

                                if (listDailyRecord[dayInd].activities != null
                                   && listDailyRecord[dayInd].activities.Count > 0)
                                {
                                    for (int actInd = 0; actInd < listDailyRecord[dayInd].activities.Count; actInd++)
                                    {
                                        #region Set activity var from actual activity in loop
                                        currentActivity = (CardGeneric.Activity)listDailyRecord[dayInd].activities[actInd];
                                        kmToCalc = false;
                                        calcByAnotherdriver = false;
                                        #endregion

                                        // ClassicDriving activities count toward the driving
                                        // seconds whatever their slot or status.
                                        if (currentActivity.BaseType == BaseActivitiesTypes.ClassicDriving )
                                        {
                                            #region Case ClassicDriving

                                            kmToCalc = true;
                                            #endregion
                                        }

                                        //Dans un équipage recalclucl dans doubleCrew et pas dans Driver
                                        if (!kmToCalc && calculCardKmDoubleCrew)
                                        {
                                            // Only with calculCardKmDoubleCrew does a
                                            // non-ClassicDriving activity with MANUAL status in
                                            // the CODRIVER slot count as driving and get flagged. Without
                                            // the flag, the flagged-seconds list stays all zeros.
                                            if (currentActivity.DrivingStatus == EF1BDecoder.MANUAL
                                                && currentActivity.Slot == EF1BDecoder.CODRIVER)
                                            {
                                                #region Case DrivingDoubleCrew

                                                kmToCalc = true;
                                                calcByAnotherdriver = true;
                                                #endregion
                                            }             
                                        }

                                        // Only counted activities get a length; all others leave
                                        // the totals unchanged.
                                        if (kmToCalc)
                                        {
                                            activityLenght = 0;
                                            // An activity lasts until the next activity starts.
                                            // The day's last activity lasts until midnight after
                                            // its own start date, so a last activity starting at
                                            // 22:30 gets 5400 seconds.
                                            if (actInd < listDailyRecord[dayInd].activities.Count - 1)
                                            {
                                                #region set length to next activity start (previous date)
                                                // The cast to int drops fractional seconds. A
                                                // following activity that starts earlier would give
                                                // a negative length, and that length is added as it
                                                // is.
                                                activityLenght = (int)(listDailyRecord[dayInd].activities[actInd + 1].DateStart).Subtract(currentActivity.DateStart).TotalSeconds;
                                                #endregion
                                            }
                                            else
                                            {
                                                #region set length to end day (next date)
                                                activityLenght = (int)(listDailyRecord[dayInd].activities[actInd].DateStart.Date).AddDays(1).Subtract(currentActivity.DateStart).TotalSeconds;
                                                #endregion
                                            }

                                            // Every counted activity adds to the day total,
                                            // co-driver driving included.
                                            totalCurrentDayLenght += activityLenght;

                                            // Only double-crew driving adds to the other-driver
                                            // seconds, which pass two then removes in proportion.
                                            if (calcByAnotherdriver)
                                            {
                                                totalKmDayLenght += activityLenght;
                                            }
                                           
                                            // Activities that stay in their own day add nothing to
                                            // the shifted totals.
                                            if (currentActivity.TimeShifted == CardGeneric.TimeShifted.TimeShiftedInCurrentDay)
                                            {
                                                #region not shifted activities
                                                #endregion
                                            }
                                            else if (currentActivity.TimeShifted == CardGeneric.TimeShifted.TimeShiftedFromPreviousDay)
                                            {
                                                #region Activities shifted from prev
                                                // These seconds belong to the previous day; they are
                                                // later added to that day's total and used to pull
                                                // its kilometres forward.
                                                totalKmPrevDayLenght += activityLenght;
                                                #endregion                                             
                                            }
                                            else if (currentActivity.TimeShifted == CardGeneric.TimeShifted.TimeShiftedFromNextDay)
                                            {
                                                #region Activities shifted from next

                                                // These seconds belong to the next day; they are
                                                // added to this day's total once more and used to
                                                // pull the next day's kilometres back.
                                                totalKmNextDayLenght += activityLenght;
                                                #endregion
                                            }
                                        }
                                    }
                                }

                                // The four lists are appended in the same order for every day,
                                // which keeps them index-aligned with listDailyRecord.
                                listIntActivitesKmAnotherDriverLenght.Add(totalKmDayLenght);
                                listIntActivitesKmLenght.Add(totalCurrentDayLenght);
                                listIntActivitesKmPrevLenght.Add(totalKmPrevDayLenght);
                                listIntActivitesKmNextLenght.Add(totalKmNextDayLenght);

                                // The first day has no earlier entry to credit.
                                if (dayInd > 0)
                                {
                                    #region Add shifted activities to total activity length
                                    // Adds the previous-day shifted seconds of this day to the
                                    // previous day's total, so that the day's share in pass three
                                    // is measured against a denominator that includes them.
                                    listIntActivitesKmLenght[dayInd - 1] = listIntActivitesKmLenght[dayInd - 1] + totalKmPrevDayLenght;
                                    #endregion
                                }

                                // Adds the next-day shifted seconds to this day's own total, which
                                // already contains them once from the loop above.
                                listIntActivitesKmLenght[dayInd] = listIntActivitesKmLenght[dayInd] + totalKmNextDayLenght;
                            }

                            // Pass two runs only for a double crew.
                            if (calculCardKmDoubleCrew)
                            {
                                //Calcul  de la distance par la carte
                                for (int dayInd = 0; dayInd < listDailyRecord.Count; dayInd++)
                                {
                                    // All three values must be positive. This skips days with no
                                    // distance or no co-driver time and keeps the division away
                                    // from zero.
                                    if (listDailyRecord[dayInd].activityDayDistance > 0
                                        && listIntActivitesKmAnotherDriverLenght[dayInd] > 0
                                        && listIntActivitesKmLenght[dayInd] > 0)
                                    {
                                        // Removes the co-driver's share of the distance. Example:
                                        // a distance of 300, 3600 co-driver seconds and 10800
                                        // total seconds give 300 - 300*3600/10800 = 200.
                                        ByCardKmCalc =  (decimal)listDailyRecord[dayInd].activityDayDistance - (decimal)listDailyRecord[dayInd].activityDayDistance * (decimal)listIntActivitesKmAnotherDriverLenght[dayInd] / (decimal)listIntActivitesKmLenght[dayInd];

                                        // Clamped so the distance never goes below zero.
                                        if (ByCardKmCalc < 0)
                                        {
                                            ByCardKmCalc = 0;
                                        }
                                        // Convert.ToInt32 on a decimal rounds to the nearest
                                        // integer, and a tie goes to the even value.
                                        listDailyRecord[dayInd].activityDayDistance = Convert.ToInt32(ByCardKmCalc);
                                    }
                                }
                            }

                            // Pass three; transfers for day i change days i-1 and i+1 as well, and
                            // later iterations see those changed values.
                            for (int dayInd = 0; dayInd < listDailyRecord.Count; dayInd++)
                            {
                                // The first day has no previous day to take kilometres from.
                                if (dayInd > 0)
                                {
                                    // Needs shifted seconds on this day and a positive original
                                    // distance and total for the previous day; the last condition
                                    // also keeps the division away from zero.
                                    if (listIntActivitesKmPrevLenght[dayInd] > 0
                                        && listIntActivitesLenght[dayInd - 1] > 0
                                        && listIntActivitesKmLenght[dayInd - 1] > 0)
                                    {
                                        // Integer math, so the result is truncated. Example: 1800
                                        // shifted seconds, an original previous-day distance of
                                        // 200 and a previous-day total of 7200 seconds give
                                        // 1800*200/7200 = 50 km.
                                        followingKmDay = listIntActivitesKmPrevLenght[dayInd] * listIntActivitesLenght[dayInd - 1] / listIntActivitesKmLenght[dayInd - 1];

                                        if (followingKmDay > 0)
                                        {
                                            #region remove from previous
                                            // The same amount is taken from the previous day and
                                            // added here; clamping at zero can make the day lose
                                            // less than followingKmDay.
                                            listDailyRecord[dayInd - 1].activityDayDistance = listDailyRecord[dayInd - 1].activityDayDistance - followingKmDay;

                                            if (listDailyRecord[dayInd - 1].activityDayDistance < 0)
                                                listDailyRecord[dayInd - 1].activityDayDistance = 0;
                                            #endregion

                                            #region add to current
                                            listDailyRecord[dayInd].activityDayDistance =
                                                listDailyRecord[dayInd].activityDayDistance + followingKmDay;

                                            if (listDailyRecord[dayInd].activityDayDistance < 0)
                                                listDailyRecord[dayInd].activityDayDistance = 0;
                                            #endregion
                                        }
                                    }
                                }

                                // The last day has no following day to pull from.
                                if (dayInd < listDailyRecord.Count - 1)
                                {
                                    // The same checks as the previous-day transfer, but made on
                                    // the next day's original distance and total.
                                    if (listIntActivitesKmNextLenght[dayInd] > 0
                                        && listIntActivitesLenght[dayInd + 1] > 0
                                        && listIntActivitesKmLenght[dayInd + 1] > 0)
                                    {
                                        // Scales this day's next-day shifted seconds by the next
                                        // day's distance per total second, truncated by integer
                                        // division.
                                        previousNextKm = listIntActivitesKmNextLenght[dayInd] * listIntActivitesLenght[dayInd + 1] / listIntActivitesKmLenght[dayInd + 1];

                                        if (previousNextKm > 0)
                                        {
                                            #region remove from next
                                            // Taken from the next day and added to the current
                                            // day, each clamped at zero.
                                            listDailyRecord[dayInd + 1].activityDayDistance = listDailyRecord[dayInd + 1].activityDayDistance - previousNextKm;

                                            if (listDailyRecord[dayInd + 1].activityDayDistance < 0)
                                                listDailyRecord[dayInd + 1].activityDayDistance = 0;
                                            #endregion

                                            #region add to current
                                            listDailyRecord[dayInd].activityDayDistance = listDailyRecord[dayInd].activityDayDistance + previousNextKm;

                                            if (listDailyRecord[dayInd].activityDayDistance < 0)
                                                listDailyRecord[dayInd].activityDayDistance = 0;
                                            #endregion                                        
                                        }
                                    }
                                }
                            }                     
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logs the declaring type, method, message and stack trace. Since the
                        // exception is swallowed, the records keep whatever changes had been made
                        // before the failure.
                        Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n"
                            + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    }

                }

                /// <summary>
                /// Sets each day's activityDayDistance to the sum of DistanceKm over its
                /// ClassicDriving activities only. A day with a null or empty activity list ends at
                /// 0, and other activity types add nothing.
                /// </summary>
                private void UpdateActivityDayDistance_DailyRecord(List<Activity_Daily_Record> listDailyRecord)
                {
                    CardGeneric.Activity currentActivity = null;

                    try
                    {
                        if (listDailyRecord != null && listDailyRecord.Count > 0)
                        {
                            for (int dayInd = 0; dayInd < listDailyRecord.Count; dayInd++)
                            {
                                // The reset makes the sum replace the stored distance instead of
                                // adding to it.
                                listDailyRecord[dayInd].activityDayDistance = 0;

                                if (listDailyRecord[dayInd].activities != null
                                   && listDailyRecord[dayInd].activities.Count > 0)
                                {
                                    for (int actInd = 0; actInd < listDailyRecord[dayInd].activities.Count; actInd++)
                                    {
                                        #region Set activity var from actual activity in loop

                                        currentActivity = (CardGeneric.Activity)listDailyRecord[dayInd].activities[actInd];

                                        #endregion

                                        // Only ClassicDriving activities carry kilometres into the
                                        // day total.
                                        if (currentActivity.BaseType == BaseActivitiesTypes.ClassicDriving)
                                        {
                                            #region Case ClassicDriving

                                            listDailyRecord[dayInd].activityDayDistance += currentActivity.DistanceKm;

                                            #endregion
                                        }
                                    }
                                }
                            }                          
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logs the failure instead of throwing it; days already processed keep
                        // their new distance.
                        Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n"
                            + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    }
                }

                /// <summary>
                /// replace activity Type where Base type follow archive configuration
                /// </summary>
                void FilterActivitiesFromArchiveFilters(ref Activity_Daily_Record dailyRecord, ref  Activity_Daily_Records_Set activityDailyRecordsSet, ref int recordSetInd,
                    bool archiveFiltersActivated, int drivingAutoDeleteDuration, int workingAutoDeleteDuration, int waitingAutoDeleteDuration)
                {
                    // Applies the archive auto-delete rules to one record of the set and does
                    // nothing when archiveFiltersActivated is false. A record whose only activity
                    // is neither Unknown nor Reserve is removed outright, with no duration check.
                    // Otherwise each activity's duration is compared with the threshold for its
                    // base type, and activities that reach it are removed (first one) or retyped
                    // GARBAGE (middle and last). Same-type neighbours in the adjacent records or
                    // in the same list are retired as well. recordSetInd is decremented whenever a
                    // record leaves the set, so a caller that then increments it lands on the
                    // record that moved into that slot.
                    int currentActivityDuration = 0;
                    int maxConfigTime = 0;

                    DateTime dayDateTime = DateTime.MinValue;
                    DateTime nextActivityDateTime = DateTime.MinValue;

                    //if interface archive configuration enabled
                    if (archiveFiltersActivated)
                    {
                        //Le record complet est autodelete
                        if (dailyRecord.activities.Count == 1
                          && dailyRecord.activities[0].BaseType != BaseActivitiesTypes.Unknown
                          && dailyRecord.activities[0].BaseType != BaseActivitiesTypes.Reserve)
                        {
                            // The previous record ends with the same base type, so its last
                            // activity is retired; passing Count makes DealPreviousActivity act on
                            // index Count-1.
                            if (recordSetInd != 0
                               && activityDailyRecordsSet.recordsSet[recordSetInd - 1].activities.Count != 0
                               && activityDailyRecordsSet.recordsSet[recordSetInd - 1].activities.Last().BaseType == dailyRecord.activities[0].BaseType)
                            {
                                DealPreviousActivity(activityDailyRecordsSet.recordsSet[recordSetInd - 1], activityDailyRecordsSet.recordsSet[recordSetInd - 1].activities.Count);
                            }

                            // The next record starts with the same base type, so its first
                            // activity is retired; passing -1 makes DealFollowingActivity act on
                            // index 0.
                            if (recordSetInd != activityDailyRecordsSet.recordsSet.Count - 1
                                && activityDailyRecordsSet.recordsSet[recordSetInd + 1].activities.Count != 0
                                && activityDailyRecordsSet.recordsSet[recordSetInd + 1].activities.First().BaseType == dailyRecord.activities[0].BaseType)
                            {
                                DealFollowingActivity(activityDailyRecordsSet.recordsSet[recordSetInd + 1], -1);
                            }

                            // The record is removed and the index stepped back, so the set keeps
                            // its order and the caller's loop does not skip the next record.
                            activityDailyRecordsSet.recordsSet.RemoveAt(recordSetInd);
                            recordSetInd--;                          

                        }
                        else
                        {
                            #region Traitement des activités à simplifier en fonction de la durée
                            // Activities are removed inside this loop, so the bound and index are
                            // read again on every pass.
                            for (int actInd = 0; actInd < dailyRecord.activities.Count; actInd++)
                            {
                                currentActivityDuration = 0;
                                maxConfigTime = 0;
                                // Rebuilds the activity's start on the record's own date from its
                                // time of day, so durations are measured within this record's day
                                // whatever date the activity carries.
                                dayDateTime = dailyRecord.activityRecordDate.Date;
                                dayDateTime = dayDateTime.AddSeconds(dailyRecord.activities[actInd].DateStart.TimeOfDay.TotalSeconds);

                                // Unknown and Reserve activities are never filtered here.
                                if (dailyRecord.activities[actInd].BaseType != BaseActivitiesTypes.Unknown
                                  && dailyRecord.activities[actInd].BaseType != BaseActivitiesTypes.Reserve)
                                {
                                    #region internal method  to get max time from enum (BaseActivity driver OUT)
                                    // Types outside this switch keep a threshold of 0, and since
                                    // durations are made non-negative they always reach it.
                                    // RestBreak uses Int32.MaxValue, so it is filtered only at
                                    // that exact duration.
                                    switch (dailyRecord.activities[actInd].BaseType)
                                    {
                                        case BaseActivitiesTypes.ClassicDriving:
                                            maxConfigTime = drivingAutoDeleteDuration;
                                            break;
                                        case BaseActivitiesTypes.Work:
                                            maxConfigTime = workingAutoDeleteDuration;
                                            break;
                                        case BaseActivitiesTypes.Availability:
                                            maxConfigTime = waitingAutoDeleteDuration;
                                            break;
                                        case BaseActivitiesTypes.RestBreak:
                                            maxConfigTime = Int32.MaxValue;
                                            break;
                                    }
                                    #endregion

                                    // The first activity runs to the next activity's time on the
                                    // record day. When it has no successor, the end stays at the
                                    // record's midnight, and the absolute value then gives its own
                                    // time of day.
                                    if (actInd == 0)
                                    {
                                        #region First (value from the end of the previous day)
                                        // Example: a first activity at 00:00 followed by one at
                                        // 06:30 gives 23400 seconds.
                                        nextActivityDateTime = dailyRecord.activityRecordDate.Date;

                                        if (actInd + 1 < dailyRecord.activities.Count)
                                            nextActivityDateTime = nextActivityDateTime.AddSeconds(dailyRecord.activities[actInd + 1].DateStart.TimeOfDay.TotalSeconds);

                                        currentActivityDuration = (int)nextActivityDateTime.Subtract(dayDateTime).TotalSeconds;

                                        // Negative durations are made positive, so an end earlier
                                        // than the start still gives a size to compare.
                                        currentActivityDuration = currentActivityDuration < 0 ? currentActivityDuration *= -1 : currentActivityDuration;

                                        // A first activity that reaches its threshold is removed,
                                        // not retyped. The previous record's last activity is
                                        // retired first when it has the same base type.
                                        if (currentActivityDuration >= maxConfigTime)
                                        {
                                            if (recordSetInd != 0
                                               && activityDailyRecordsSet.recordsSet[recordSetInd - 1].activities.Count != 0
                                               && activityDailyRecordsSet.recordsSet[recordSetInd - 1].activities.Last().BaseType == dailyRecord.activities[actInd].BaseType)
                                            {
                                                DealPreviousActivity(activityDailyRecordsSet.recordsSet[recordSetInd - 1], activityDailyRecordsSet.recordsSet[recordSetInd - 1].activities.Count);
                                            }

                                            // Stepping back makes the next activity, now at index
                                            // 0, be handled as the first one too.
                                            dailyRecord.activities.RemoveAt(actInd);
                                            actInd--;
                                        }
                                        #endregion
                                    }
                                    else if (actInd == dailyRecord.activities.Count - 1)
                                    {
                                        #region Last (value from the end of the day)

                                        // For the last activity the end is the next record's date
                                        // plus the time of its first activity, or the next
                                        // record's midnight if that record is empty. With no next
                                        // record it is midnight after this record's day.
                                        DateTime nextDayDate = recordSetInd != activityDailyRecordsSet.recordsSet.Count() - 1
                                            ? activityDailyRecordsSet.recordsSet[recordSetInd + 1].activityRecordDate.Date
                                            : dailyRecord.activityRecordDate.Date;

                                        if (recordSetInd != activityDailyRecordsSet.recordsSet.Count - 1)
                                        {
                                            if (activityDailyRecordsSet.recordsSet[recordSetInd + 1].activities.Count != 0)
                                                nextDayDate = nextDayDate.AddSeconds(activityDailyRecordsSet.recordsSet[recordSetInd + 1].activities.First().DateStart.TimeOfDay.TotalSeconds);
                                        }
                                        else
                                        {
                                            // Example: a last activity at 21:00 on the final
                                            // record gives 10800 seconds.
                                            nextDayDate = nextDayDate.AddDays(1);
                                        }

                                        currentActivityDuration = (int)nextDayDate.Subtract(dayDateTime).TotalSeconds;

                                        currentActivityDuration = currentActivityDuration < 0 ? currentActivityDuration *= -1 : currentActivityDuration;

                                        //build a data to verify with autodelete value
                                        if (currentActivityDuration >= maxConfigTime)
                                        {
                                            if (recordSetInd != activityDailyRecordsSet.recordsSet.Count - 1
                                                && activityDailyRecordsSet.recordsSet[recordSetInd + 1].activities.Count != 0
                                                && activityDailyRecordsSet.recordsSet[recordSetInd + 1].activities.First().BaseType == dailyRecord.activities[actInd].BaseType)
                                            {
                                                DealFollowingActivity(activityDailyRecordsSet.recordsSet[recordSetInd + 1], -1);
                                            }

                                            dailyRecord.activities.ElementAt(actInd).ActivityType = EF1BDecoder.GARBAGE;
                                        }

                                        #endregion
                                    }
                                    else
                                    {
                                        #region Middle

                                        // A middle activity ends where the next activity starts,
                                        // measured on the record's date.
                                        nextActivityDateTime = Convert.ToDateTime(dailyRecord.activityRecordDate).Date;

                                        //Actual local time
                                        nextActivityDateTime = nextActivityDateTime.AddSeconds(dailyRecord.activities[actInd + 1].DateStart.TimeOfDay.TotalSeconds);

                                        //day + record duration
                                        currentActivityDuration = (int)nextActivityDateTime.Subtract(dayDateTime).TotalSeconds;

                                        currentActivityDuration = currentActivityDuration < 0 ? currentActivityDuration *= -1 : currentActivityDuration;

                                        #region intermediate activities
                                        // When a middle activity reaches its threshold, it is
                                        // retyped GARBAGE along with any neighbour on either side
                                        // that has the same base type.
                                        if (currentActivityDuration >= maxConfigTime)
                                        {
                                            //replace same activities with GARBAGE
                                            if (dailyRecord.activities.ElementAt(actInd - 1).BaseType == dailyRecord.activities.ElementAt(actInd).BaseType)
                                            {
                                                dailyRecord.activities.ElementAt(actInd - 1).ActivityType = EF1BDecoder.GARBAGE;
                                            }

                                            if (dailyRecord.activities[actInd + 1].BaseType == dailyRecord.activities[actInd].BaseType)
                                            {
                                                if (actInd < dailyRecord.activities.Count - 1)
                                                {
                                                    dailyRecord.activities.ElementAt(actInd + 1).ActivityType = EF1BDecoder.GARBAGE;
                                                }
                                            }

                                            dailyRecord.activities.ElementAt(actInd).ActivityType = EF1BDecoder.GARBAGE;
                                        }
                                        #endregion

                                        #endregion
                                    }
                                }
                            }
                            #endregion

                            // Only the first-activity branch removes items, so the list can become
                            // empty only through repeated first-activity removals; then the record
                            // leaves the set and the index steps back.
                            if (dailyRecord.activities.Count == 0)
                            {
                                activityDailyRecordsSet.recordsSet.Remove(dailyRecord);
                                recordSetInd--;
                            }
                        }
                    }
                }

                /// <summary>
                /// Retires the activity at actIndex+1. It removes that activity when the one two
                /// places after actIndex is Reserve or Unknown, and otherwise retypes it GARBAGE.
                /// Example with actIndex -1: a list of [Work, Reserve] removes Work, and a list of
                /// [Work, Driving] turns Work into GARBAGE.
                /// </summary>
                private void DealFollowingActivity(Activity_Daily_Record activity_Daily_Record, int actIndex)
                {
                    if (actIndex < activity_Daily_Record.activities.Count - 2
                       && (activity_Daily_Record.activities.ElementAt(actIndex + 2).BaseType == BaseActivitiesTypes.Reserve || activity_Daily_Record.activities.ElementAt(actIndex + 2).BaseType ==
                            BaseActivitiesTypes.Unknown))
                    {
                        activity_Daily_Record.activities.RemoveAt(actIndex + 1);
                    }
                    else
                    {
                        activity_Daily_Record.activities.ElementAt(actIndex + 1).ActivityType = EF1BDecoder.GARBAGE;
                    }
                }

                /// <summary>
                /// Mirror of DealFollowingActivity: it retires the activity at actIndex-1, removing
                /// it when the one at actIndex-2 is Reserve or Unknown and retyping it GARBAGE
                /// otherwise. Called with Count, it acts on the last activity and checks the one
                /// before it, and a list of a single activity is always retyped.
                /// </summary>
                private void DealPreviousActivity(Activity_Daily_Record activity_Daily_Record, int actIndex)
                {
                    if (actIndex > 1
                       && (activity_Daily_Record.activities.ElementAt(actIndex - 2).BaseType == BaseActivitiesTypes.Reserve || activity_Daily_Record.activities.ElementAt(actIndex - 2).BaseType ==
                            BaseActivitiesTypes.Unknown))
                    {
                        activity_Daily_Record.activities.RemoveAt(actIndex - 1);
                    }
                    else
                    {
                        activity_Daily_Record.activities.ElementAt(actIndex - 1).ActivityType = EF1BDecoder.GARBAGE;
                    }
                }

                /// <summary>
                /// Merges runs of consecutive activities that share a base type by removing every
                /// later member, so the earliest start remains and its span reaches the next
                /// different activity. Example: Driving 08:00, Driving 09:00, Work 10:00 becomes
                /// Driving 08:00, Work 10:00.
                /// </summary>
                void ConcatSameFollowingActivities(ref Activity_Daily_Record activity_Daily_Record)
                {
                    for (int actInd = 0; actInd < activity_Daily_Record.activities.Count; actInd++)
                    {
                        // The last activity has no follower to compare with.
                        if (actInd != activity_Daily_Record.activities.Count - 1)
                        {
                            if (activity_Daily_Record.activities[actInd].BaseType == activity_Daily_Record.activities[actInd + 1].BaseType)
                            {
                                activity_Daily_Record.activities.RemoveAt(actInd + 1);
                                // Steps back so the same activity is compared again with its new
                                // follower, which collapses runs longer than two.
                                actInd--;
                            }
                        }
                    }
                }

                /// <summary>
                /// Removes one activity from each adjacent pair that has identical start ticks and
                /// the same TimeShifted value. By default the earlier one is removed. When the
                /// earlier has a type other than NONE and the later is NONE, the later is removed
                /// instead, so the typed entry survives. A null or empty list is left as it is.
                /// </summary>
                void DeleteDoubles(List<CardGeneric.Activity> list)
                {
                    int indexToRemove = 0;
                    bool isLastPair = false;
                    if (list != null && list.Count > 0)
                    {
                        for (int actInd = 0; actInd < list.Count - 1; actInd++)
                        {
                            if (list[actInd].DateStart.Ticks == list[actInd + 1].DateStart.Ticks
                                && list[actInd].TimeShifted == list[actInd + 1].TimeShifted)
                            {
                                // By default the earlier activity of the pair is the one removed.
                                indexToRemove = actInd;

                                if (list[actInd].ActivityType != EF1BDecoder.NONE
                                    && list[actInd + 1].ActivityType == EF1BDecoder.NONE)
                                {
                                    // When that pair is the list's final two elements, neither is
                                    // removed and the loop ends.
                                    if (actInd == list.Count - 2)
                                    {
                                        isLastPair = true;
                                    }

                                    indexToRemove = actInd + 1;
                                }

                                if (!isLastPair)
                                {
                                    // Stepping back re-compares the same position after the
                                    // removal; an index of -1 returns to 0 on the loop increment.
                                    actInd--;
                                    list.RemoveAt(indexToRemove);
                                }
                            }
                        }
                    }
                }

                /// <summary>
                /// Reports whether the activities run past midnight and, if so, writes to
                /// followinDayFirstIndex the index where the next day begins. It stops at the first
                /// hit. A last activity whose type is neither ACF0 nor GARBAGE counts as a hit at
                /// the last index. Otherwise a start hour lower than the previous start hour marks
                /// a wrap. An empty list returns false and leaves the index unchanged.
                /// </summary>
                bool RecordSpansOver24Hours(List<CardGeneric.Activity> activityList, ref int followinDayFirstIndex)
                {
                    bool recordSpansOver24Hours = false;

                    DateTime currentAddedActivityDateTime,prev;

                    int ind = 0;

                    while (!recordSpansOver24Hours && ind < activityList.Count)
                    {
                        // This test runs before the hour comparison, so a last activity of another
                        // type is a hit at its own index without any look at its hour.
                        if (ind == activityList.Count - 1 && activityList[ind].ActivityType != EF1BDecoder.ACF0 && activityList[ind].ActivityType != EF1BDecoder.GARBAGE)
                        {
                            recordSpansOver24Hours = true;
                            followinDayFirstIndex = ind;
                        }
                        else
                        {
                            if (ind != 0)
                            {
                                currentAddedActivityDateTime = activityList[ind].DateStart;
                                prev = activityList[ind - 1].DateStart;

                                // A wrap exactly at 00:00 begins the next day at that activity.
                                // Otherwise the activity before it, which crosses midnight, is
                                // taken as the start. Example: 22:10, 23:40, 01:15 gives index 1,
                                // while 22:10, 23:40, 00:00 gives index 2.
                                if (currentAddedActivityDateTime.Hour < prev.Hour)
                                {
                                    if (currentAddedActivityDateTime.Hour == 0 && currentAddedActivityDateTime.Minute == 0)
                                        followinDayFirstIndex = ind;
                                    else
                                        followinDayFirstIndex = ind - 1;

                                    recordSpansOver24Hours = true;
                                }
                            }
                        }

                        ind++;
                    }

                    if (recordSpansOver24Hours)
                    {
                        for (int actInd = activityList.Count - 1; actInd >= 0; actInd--)
                        {
                            if (activityList[actInd].ActivityType == EF1BDecoder.ACF0 && activityList[actInd].ActivityType == EF1BDecoder.GARBAGE)
                            {
                                if (activityList[actInd].DateStart.Hour < activityList[actInd - 1].DateStart.Hour)
                                {
                                    if (activityList[actInd - 1].ActivityType == EF1BDecoder.ACF0 && activityList[actInd - 1].ActivityType == EF1BDecoder.GARBAGE)
                                    {
                                        recordSpansOver24Hours = false;
                                    }
                                }
                            }
                        }
                    }

                    return recordSpansOver24Hours;
                }

                /// <summary>
                /// Normalizes records[recordSetInd] against midnight and splits its recorded
                /// kilometres. It prepends an activity at 00:00 that carries over the previous
                /// record's last activity. Activities whose start falls on another day are moved
                /// into the next record, which is created if needed and tagged
                /// TimeShiftedFromPreviousDay. The day's distance is then the share of kilometres
                /// matching the driving seconds that stay on this day. previousDayKm is passed by
                /// ref to carry the remainder from one call to the next, so records must be handled
                /// in order.
                /// </summary>
                void UpdateCurrentOrNextDailyRecordOld(List<Activity_Daily_Record> records, int recordSetInd, int startIndexActivity, ref Decimal previousDayKm)
                {                    
                    #region Variable globals

                    CardGeneric.Activity activity = null;
                    CardGeneric.Activity activity2 = null; //next nexti // add for current date change

                    CardGeneric.Activity firstNextDayActivity = null;
                    CardGeneric.Activity newNextDayActivity = null;

                    DateTime currentAddedActivityDateTime, nextAddedActivityDateTime;
                    // The record's date without time; later checks compare only its day-of-month
                    // number.
                    DateTime activityDateRecord = records[recordSetInd].activityRecordDate.Date;

                    //Specials activity
                    //begin after midnight, not crossing
                    //which begin at midnight
                    Activity_Daily_Record prevActivityDailyRecord = null;
                    Activity_Daily_Record nextActivityDailyRecord = null;

                    //Specials activity
                    //begin after midnight, not crossing
                    //which begin at midnight
                    decimal distancepreviousDay = 0;

                    Decimal driverActivityTotalTime = 0;
                    Decimal currentDayDrivingTime = 0;
                    Decimal activityTime = 0;
                    Decimal currentBasedActivityTime = 0;

                    // The record's distance as it stood on entry; the split below divides this
                    // value, not the one assigned during the call.
                    Decimal kmRecorded = (Decimal)records[recordSetInd].activityDayDistance;

                    bool recordSetDailyChanged = false;

                    // Insertion position in the next record for moved activities. It keeps their
                    // order after any leading midnight activity and starts at 0 on each call.
                    int multipleDayShiftModifier = 0;
                    bool PrevEarthCircle = false;
                    int activityListIndex = 0;
                    #endregion

                    #region Incremented activity time (shifted and / or added)

                    // A while loop, because the list grows by an insert at the start and shrinks
                    // as activities are moved, and the index is adjusted by hand.
                    while (activityListIndex < records[recordSetInd].activities.Count)
                    {
                        #region Activity times setup

                        activity = records[recordSetInd].activities[activityListIndex];

                        currentAddedActivityDateTime = activity.DateStart;

                        // An activity's duration runs to the next activity's start.
                        if (activityListIndex != records[recordSetInd].activities.Count - 1)
                        {
                            //assumption wanting the next activity is this activity starting hour
                            activity2 = records[recordSetInd].activities[activityListIndex + 1];
                            nextAddedActivityDateTime = activity2.DateStart;                         
                        }
                        else
                        {
                            //this activity is the day last one
                            //so we must create a end of day assumption
                            if (currentAddedActivityDateTime.Day == activityDateRecord.Day)
                            {
                                // A last activity on the record's day runs until 23:59:59, so one
                                // at 20:00 gets 14399 seconds.
                                nextAddedActivityDateTime = currentAddedActivityDateTime.Date.AddDays(1).AddSeconds(-1);
                            }
                            else
                            {
                                // A last activity dated on another day gets zero duration.
                                nextAddedActivityDateTime = currentAddedActivityDateTime;
                            }
                        }

                        // Truncated to whole seconds before use in the decimal math.
                        activityTime = (Decimal)(int)nextAddedActivityDateTime.Subtract(currentAddedActivityDateTime).TotalSeconds;

                        currentBasedActivityTime = activityTime;

                        #endregion

                        #region count times

                        // The total includes activities that are moved to the next day below, so
                        // the distance split sees both days' driving.
                        if (activity.BaseType == BaseActivitiesTypes.ClassicDriving)
                        {
                            driverActivityTotalTime += activityTime;
                        }

                        #endregion

                        #region activities linked to next day

                        activity2 = null; //will be assigned either case
                        firstNextDayActivity = null;

                        // Only for the first activity: an activity at this day's midnight is
                        // inserted before it.
                        if (activityListIndex == 0)
                        {
                            PrevEarthCircle = false;
                            #region First activity of the day

                            #region Previous Day

                            // The first record has no predecessor, so it always falls through to
                            // the GARBAGE placeholder.
                            if (recordSetInd != 0)
                            {
                                prevActivityDailyRecord = records[recordSetInd - 1];

                                if (prevActivityDailyRecord.activities.Count != 0)
                                {
                                    // The previous record's last activity, unless it is GARBAGE,
                                    // is copied to 00:00 of this day with its type and TimeShifted
                                    // kept, so the day opens with the ongoing activity.
                                    if (prevActivityDailyRecord.activities[prevActivityDailyRecord.activities.Count - 1].ActivityType != (EF1BDecoder.GARBAGE))
                                    {
                                        //create a duplicated record time shifted do the next day
                                        activity2 = new CardGeneric.Activity(
                                           prevActivityDailyRecord.activities[prevActivityDailyRecord.activities.Count - 1].Slot,
                                           prevActivityDailyRecord.activities[prevActivityDailyRecord.activities.Count - 1].DrivingStatus,
                                           prevActivityDailyRecord.activities[prevActivityDailyRecord.activities.Count - 1].Driver,
                                           prevActivityDailyRecord.activities[prevActivityDailyRecord.activities.Count - 1].ActivityType,
                                           prevActivityDailyRecord.activities[prevActivityDailyRecord.activities.Count - 1].ManipTachy_RealDrivingStatus,
                                           currentAddedActivityDateTime.Date,
                                           prevActivityDailyRecord.activities[prevActivityDailyRecord.activities.Count - 1].BytesData,
                                           prevActivityDailyRecord.activities[prevActivityDailyRecord.activities.Count - 1].TimeShifted
                                           );

                                        PrevEarthCircle = true;
                                    }
                                }
                            }

                            // If nothing was carried over, a GARBAGE copy of the first activity
                            // fills the day's start.
                            if (!PrevEarthCircle)
                            {
                                //create a duplicated record time shifted do the next day                                   
                                activity2 = new CardGeneric.Activity(
                                    activity.Slot,
                                    activity.DrivingStatus,
                                    activity.Driver,

                                    EF1BDecoder.GARBAGE,
                                    activity.ManipTachy_RealDrivingStatus,
                                    currentAddedActivityDateTime.Date,
                                    activity.BytesData,
                                    activity.TimeShifted
                                    );
                            }

                            // After the insert the index moves forward, so the same original
                            // activity is still processed with the duration already computed; the
                            // inserted activity is never counted in driving time.
                            records[recordSetInd].activities.Insert(activityListIndex, activity2);
                            activityListIndex++;

                            //we need to recover activity and reassign it as actual position changed in inital collection
                            activity = records[recordSetInd].activities[activityListIndex];

                            #endregion

                            #endregion
                        }

                        #endregion

                        #region Test for deletion

                        //si après avoir affecté le delta par rapport à la date de base, on est encore dans la même journée, alors pas besoin de
                        //modifier le delta en question, il est ok en fonction de la précédente journée

                        currentAddedActivityDateTime = activity.DateStart.AddSeconds((double)activityTime);

                        // Date on which the activity ends, from its start plus its computed
                        // duration.
                        currentAddedActivityDateTime = currentAddedActivityDateTime.Date;

                        DateTime checkActivityDateBuilder = activityDateRecord.Date;

                        // An activity that ends on another day counts only up to 23:59:59 of its
                        // start date. Example: 22:00 lasting 10800 seconds ends at 01:00, so 7199
                        // seconds stay on this day.
                        if (currentAddedActivityDateTime.Ticks != checkActivityDateBuilder.Ticks)
                        {
                            //Alors on va scinder l'activité sur ses deux jours d'appartenance

                            currentAddedActivityDateTime = activity.DateStart.Date;
                            //Passage journée

                            currentAddedActivityDateTime = currentAddedActivityDateTime.AddDays(1).AddSeconds(-1);

                            //Time to be summed to know how much time is realized on the previous day                                
                            currentBasedActivityTime = (decimal)(int)currentAddedActivityDateTime.Subtract(activity.DateStart).TotalSeconds;
                        }

                        #endregion

                        #region change/add/remove activity on the next day start

                        // Compares day-of-month numbers only; a mismatch means the activity
                        // belongs to the following day and is moved.
                        if (activity.DateStart.Day != activityDateRecord.Day)
                        {
                            #region if there is a next day

                            // When another record follows, the activity goes into it if its date
                            // matches, and otherwise into a new record inserted right after.
                            if (recordSetInd != records.Count - 1)
                            {
                                nextActivityDailyRecord = records[recordSetInd + 1];

                                //if there is an activity on the next day with the nex record time in local time
                                //ignore the overwriting
                                //ex 10H00 is showen on the next day
                                //We do not need to modify the day but the time. The day time for the next will be modified by the next loop

                                newNextDayActivity = new CardGeneric.Activity(
                                   activity.Slot,
                                   activity.DrivingStatus,
                                   activity.Driver,
                                   activity.ActivityType,
                                   activity.ManipTachy_RealDrivingStatus,
                                   activity.DateStart,
                                   activity.BytesData,
                                   CardGeneric.TimeShifted.TimeShiftedFromPreviousDay);

                                #region look up next day date
                                //look up next day date
                                if (nextActivityDailyRecord != null && nextActivityDailyRecord.activityRecordDate.Date.Ticks == activity.DateStart.Date.Ticks)
                                {
                                    // Only the first activity moved in this call, and only when it
                                    // does not start at midnight, gets a leading activity at the
                                    // next day's 00:00 so that day has no gap before it.
                                    if (multipleDayShiftModifier == 0)
                                    {
                                        if (activity.DateStart.Hour != 0 || activity.DateStart.Minute != 0)
                                        {
                                            #region create record with inactivty => no last record of the day not next day first inactivity

                                            // The leading activity copies the latest-starting
                                            // activity before the moved one in this record. With
                                            // no such activity, a GARBAGE copy of the first
                                            // activity is used.
                                            if (activityListIndex > 0)
                                            {
                                                //get all provins activities activities from the prev only days (from index 0 to index(on))
                                                //order it
                                                //take date(time) of first
                                                //if prev index > 0
                                                //ORDER BY DESC
                                                //take first
                                                var lastInactvicty = records[recordSetInd].activities.GetRange(0, activityListIndex).OrderByDescending(a => a.DateStart).ToList()[0];

                                                firstNextDayActivity = new CardGeneric.Activity(
                                                   lastInactvicty.Slot,
                                                   lastInactvicty.DrivingStatus,
                                                   lastInactvicty.Driver,
                                                   lastInactvicty.ActivityType,
                                                   lastInactvicty.ManipTachy_RealDrivingStatus,
                                                   activity.DateStart.Date,
                                                   lastInactvicty.BytesData,
                                                   CardGeneric.TimeShifted.TimeShiftedFromPreviousDay);
                                            }
                                            else
                                            {
                                                firstNextDayActivity = new CardGeneric.Activity(
                                                   records[recordSetInd].activities[0].Slot,
                                                   records[recordSetInd].activities[0].DrivingStatus,
                                                   records[recordSetInd].activities[0].Driver,
                                                   EF1BDecoder.GARBAGE,
                                                   records[recordSetInd].activities[0].ManipTachy_RealDrivingStatus,
                                                   activity.DateStart.Date,
                                                   records[recordSetInd].activities[0].BytesData,
                                                   CardGeneric.TimeShifted.TimeShiftedFromPreviousDay);
                                            }

                                            // Inserted at the running position, then the position
                                            // advances so the moved activity follows it.
                                            nextActivityDailyRecord.activities.Insert(multipleDayShiftModifier, firstNextDayActivity);
                                            multipleDayShiftModifier++;

                                            #endregion
                                        }
                                    }

                                    // The moved activity is inserted after anything this call
                                    // already placed at the start of the next record.
                                    nextActivityDailyRecord.activities.Insert(multipleDayShiftModifier, newNextDayActivity);

                                    multipleDayShiftModifier++;
                                }
                                else
                                {
                                    //create a separate record
                                    //no match found / create it and insert it as next record
                                    nextActivityDailyRecord = new Activity_Daily_Record();
                                    // The new record is dated the day after and copies the
                                    // presence counter and distance of the current record. Its
                                    // distance is overwritten by the split below when this day has
                                    // driving.
                                    nextActivityDailyRecord.activities = new List<CardGeneric.Activity>();
                                    nextActivityDailyRecord.activityDailyPresenceCounter = records[recordSetInd].activityDailyPresenceCounter;
                                    nextActivityDailyRecord.activityDayDistance = records[recordSetInd].activityDayDistance;
                                    nextActivityDailyRecord.activityPreviousRecordLength = records[recordSetInd].activityRecordLength;
                                    nextActivityDailyRecord.activityRecordDate = records[recordSetInd].activityRecordDate.Date.AddDays(1);
                                    nextActivityDailyRecord.activityRecordLength = 0;

                                    //use previous activity vals
                                    //start from 0 last day last activity

                                    startIndexActivity = activityListIndex - 1;

                                    // Keeps the copy index inside the list when the moved activity
                                    // sits at the front.
                                    if (startIndexActivity < 0)
                                    {
                                        startIndexActivity = 0;
                                    }

                                    // A midnight copy of the preceding activity opens the new day
                                    // before the moved activity.
                                    firstNextDayActivity = new CardGeneric.Activity(
                                       records[recordSetInd].activities[startIndexActivity].Slot,
                                       records[recordSetInd].activities[startIndexActivity].DrivingStatus,
                                       records[recordSetInd].activities[startIndexActivity].Driver,
                                       records[recordSetInd].activities[startIndexActivity].ActivityType,
                                       records[recordSetInd].activities[startIndexActivity].ManipTachy_RealDrivingStatus,
                                       activity.DateStart.Date,
                                        records[recordSetInd].activities[startIndexActivity].BytesData,
                                       CardGeneric.TimeShifted.TimeShiftedFromPreviousDay);

                                    nextActivityDailyRecord.activities.Add(firstNextDayActivity);
                                    multipleDayShiftModifier++;
                                    nextActivityDailyRecord.activities.Add(newNextDayActivity);
                                    multipleDayShiftModifier++;

                                    // Inserted right after the current record;
                                    // recordSetDailyChanged makes the distance step hand this
                                    // record the remaining kilometres.
                                    records.Insert(recordSetInd + 1, nextActivityDailyRecord);

                                    recordSetDailyChanged = true;
                                }

                                #endregion
                            }
                            else
                            {
                                #region No next day

                                //create a separate record
                                //no match found / create it and insert it as next record
                                nextActivityDailyRecord = new Activity_Daily_Record();
                                // With no following record, a new one is created for the day after
                                // and appended at the end.
                                nextActivityDailyRecord.activities = new List<CardGeneric.Activity>();
                                nextActivityDailyRecord.activityDailyPresenceCounter = records[recordSetInd].activityDailyPresenceCounter;
                                nextActivityDailyRecord.activityDayDistance = records[recordSetInd].activityDayDistance;
                                nextActivityDailyRecord.activityPreviousRecordLength = records[recordSetInd].activityRecordLength;
                                nextActivityDailyRecord.activityRecordDate = records[recordSetInd].activityRecordDate.Date.AddDays(1);
                                nextActivityDailyRecord.activityRecordLength = 0;

                                // A moved activity that does not start at midnight gets a midnight
                                // copy of the preceding activity in front of it.
                                if (activity.DateStart.Hour != 0 || activity.DateStart.Minute != 0)
                                {
                                    #region Not a new next day day record no start (incomplete day)

                                    //use previous activity vals
                                    //start from 0 last day last activity

                                    startIndexActivity = activityListIndex - 1;

                                    if (startIndexActivity < 0)
                                    {
                                        startIndexActivity = 0;
                                    }

                                    firstNextDayActivity = new CardGeneric.Activity(
                                       records[recordSetInd].activities[startIndexActivity].Slot,
                                       records[recordSetInd].activities[startIndexActivity].DrivingStatus,
                                       records[recordSetInd].activities[startIndexActivity].Driver,
                                       records[recordSetInd].activities[startIndexActivity].ActivityType,
                                       records[recordSetInd].activities[startIndexActivity].ManipTachy_RealDrivingStatus,
                                       activity.DateStart.Date,
                                       records[recordSetInd].activities[startIndexActivity].BytesData,
                                       CardGeneric.TimeShifted.TimeShiftedFromPreviousDay);

                                    nextActivityDailyRecord.activities.Add(firstNextDayActivity);
                                    multipleDayShiftModifier += 2; //both modifiers are pulled by a single +2 shift

                                    #endregion
                                }
                                else
                                {
                                    // A moved activity starting at midnight needs no leading
                                    // activity, so the position advances by one only.
                                    multipleDayShiftModifier++;
                                }

                                newNextDayActivity = new CardGeneric.Activity(
                                   activity.Slot,
                                   activity.DrivingStatus,
                                   activity.Driver,
                                   activity.ActivityType,
                                   activity.ManipTachy_RealDrivingStatus,
                                   activity.DateStart,
                                   activity.BytesData,
                                   CardGeneric.TimeShifted.TimeShiftedFromPreviousDay);


                                if (newNextDayActivity != null)
                                    nextActivityDailyRecord.activities.Add(newNextDayActivity);

                                // Appended, since this was the last record of the set.
                                records.Add(nextActivityDailyRecord);

                                recordSetDailyChanged = true;

                                #endregion
                            }

                            #endregion

                            // The moved activity leaves the current record, and the index steps
                            // back so the loop increment lands on the activity that slid into its
                            // place.
                            records[recordSetInd].activities.RemoveAt(activityListIndex);

                            activityListIndex--;
                        }
                        else
                        {
                            // Only driving that stays on this day counts toward its share, using
                            // the duration clipped at 23:59:59.
                            if (activity.BaseType == BaseActivitiesTypes.ClassicDriving)
                                currentDayDrivingTime += currentBasedActivityTime;
                        }
                        #endregion

                        activityListIndex++;
                    }

                    #endregion

                    #region Distance

                    #region Kms activées par distribution
                    // Splits the recorded kilometres by driving time. Example: 300 km, 10800 total
                    // and 7200 same-day seconds, with 20 km carried in, give 200 for this part, a
                    // day distance of 220 and 100 km carried forward.
                    if (driverActivityTotalTime != 0)
                    {
                        if (currentDayDrivingTime != 0)
                        {
                            //calc Km of the day for = Day Driving Time (cas eauto) * Km of the day / Total Driving Time == d'autres system == power cut () .../ Tab de l’activité         
                            distancepreviousDay = (decimal)Convert.ToInt32(Math.Abs(currentDayDrivingTime * kmRecorded / driverActivityTotalTime));

                            // The kilometres carried from the previous call are added to this
                            // day's share, and Convert.ToInt32 rounds the sum to the nearest
                            // integer.
                            records[recordSetInd].activityDayDistance = Convert.ToInt32(distancepreviousDay + previousDayKm);

                            // The part of this record's kilometres that belongs to driving moved
                            // to the next day.
                            previousDayKm = kmRecorded - distancepreviousDay;

                            // When this call created a next record, it receives the remainder
                            // directly and the carry is cleared, so that distance is not added
                            // twice.
                            if (recordSetDailyChanged && nextActivityDailyRecord != null)
                            {
                                nextActivityDailyRecord.activityDayDistance = (Int32)previousDayKm;

                                previousDayKm = 0;

                                int activityNextIndex = records.IndexOf(nextActivityDailyRecord);

                                records.RemoveAt(activityNextIndex);
                                records.Insert(activityNextIndex, nextActivityDailyRecord);
                            }
                        }
                        else
                        {
                            // With driving in total but none left on this day, the whole distance
                            // is carried forward, replacing the incoming carry instead of adding
                            // to it.
                            previousDayKm = (Decimal)records[recordSetInd].activityDayDistance;
                        }
                    }
                    #endregion

                    #region No activity but distance

                    //Add the km to the corrsponding record
                    else if (previousDayKm != 0) //phase 2
                    {

                        // With no driving at all, a pending carry becomes this record's distance
                        // and replaces its recorded value; with a zero carry, the record keeps its
                        // distance.
                        records[recordSetInd].activityDayDistance = Convert.ToInt32(previousDayKm);
                        previousDayKm = 0;
                    }

                    #endregion
                    #endregion                
                }

                #endregion
            }
        }

        #endregion
    }
}

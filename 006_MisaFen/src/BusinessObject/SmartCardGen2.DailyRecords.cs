/*
 * Reads the 12-byte header of a daily activity record from a card buffer, decodes it into typed
 * fields, and reorganises lists of daily records so that each record holds only activities dated
 * on its own day. The reorganising methods change the caller's List<Activity_Daily_Record> in
 * place: they move activities between records, add activities at midnight to carry the running
 * state into the next day, split a driving activity's distance across midnight, and insert new day
 * records where none exists. Small helpers check how a day ends, merge records that share a date
 * while sorting, find a long gap after an unavailable period, and raise a time shift in March.
 * ReadRecordsBuffer has to fill a record's byte arrays before FillDailyRecord decodes them. The
 * vehicles-used classes only size and pre-create their record array and expose one pointer field
 * for display.
 */
using SL_Tools.Conversion;
using SL_Tools.Enums;
using Solid.Tools.Logs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MisaFen.BusinessObject
{
    public partial class SmartCardGen2 : CardGen2
    {
        public partial class Driver_Activity_Data : CardGen2.BlockCardGen2
        {
            public partial class Card_Driver_Activity : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// Walks records[recordSetInd] and moves each activity dated on a later day into
                /// the following record, creating that record when needed. Before the first
                /// activity it inserts an opening activity at midnight. After an activity is moved,
                /// the index is stepped back so the loop looks at the same position again. The list
                /// count changes as it runs, so callers must not cache indexes into records across
                /// this call.
                /// </summary>
                private void UpdateCurrentOrNextDailyRecord(List<Activity_Daily_Record> records, int recordSetInd, int startIndexActivity, ref decimal previousDayKm)
                {
                    CardGeneric.Activity currentAct = null;
                    CardGeneric.Activity newAct = null;
                    CardGeneric.Activity newActNight = null;
                    DateTime currentActDate;
                    // Taken once from the record's own date. The day test below compares
                    // day-of-month numbers only, against this value.
                    DateTime previousRecordDate = records[recordSetInd].activityRecordDate.Date;
                    Activity_Daily_Record previousRecord = null;
                    Activity_Daily_Record nextRecord = null;
                    // Counts the activities already placed at the head of the next record. Later
                    // moved activities are inserted after them, so they keep their original order
                    // and stay ahead of that record's existing activities.
                    int nextRecordActivityNewIndex = 0;
                    int IndexPreviousActivity = 0;
                    bool isReadyPreviousActivity = false;
                    for (int indexActivity = 0; indexActivity < records[recordSetInd].activities.Count; indexActivity++)
                    {
                        currentAct = records[recordSetInd].activities[indexActivity];

                        currentActDate = currentAct.DateStart;
                        newAct = null;
                        newActNight = null;

                        // Runs only once per call: after the insert below the index is at least 1,
                        // and the later decrement never brings it back to 0 before the loop
                        // increments it.
                        if (indexActivity == 0)
                        {
                            isReadyPreviousActivity = false;
                            if (recordSetInd != 0)
                            {
                                previousRecord = records[recordSetInd - 1];
                                if (previousRecord.activities.Count != 0)
                                {
                                    // The previous record's last activity is carried into midnight
                                    // only when its type is known. The previous record is used
                                    // whatever its date is.
                                    if (previousRecord.activities[previousRecord.activities.Count - 1].ActivityType != EF1BDecoder.Unknown)
                                    {
                                        newAct = new CardGeneric.Activity(
                                        previousRecord.activities[previousRecord.activities.Count - 1].Slot,
                                        previousRecord.activities[previousRecord.activities.Count - 1].DrivingStatus,
                                        previousRecord.activities[previousRecord.activities.Count - 1].Driver,
                                        previousRecord.activities[previousRecord.activities.Count - 1].ActivityType,
                                        previousRecord.activities[previousRecord.activities.Count - 1].ManipTachy_RealDrivingStatus,
                                        currentActDate.Date,
                                        previousRecord.activities[previousRecord.activities.Count - 1].BytesData,
                                        previousRecord.activities[previousRecord.activities.Count - 1].TimeShifted);
                                        isReadyPreviousActivity = true;
                                        // The copy starts at midnight, so the previous day's last
                                        // driving activity has its duration and distance split at
                                        // that point between the original and the copy.
                                        SetRepartitionDistanceKm(previousRecord.activities[previousRecord.activities.Count - 1], newAct);
                                    }
                                }
                            }
                            // Without a usable previous activity, the day opens with an Unknown
                            // copy of its own first activity, at midnight of that activity's date.
                            if (!isReadyPreviousActivity)
                            {
                                // The first activity of the day in the record is inserted at the same time but with an unknown operation
                                newAct = new CardGeneric.Activity(
                                    currentAct.Slot,
                                    currentAct.DrivingStatus,
                                    currentAct.Driver,
                                    EF1BDecoder.Unknown,
                                    currentAct.ManipTachy_RealDrivingStatus,
                                    currentActDate.Date,
                                    currentAct.BytesData,
                                    currentAct.TimeShifted);
                            }
                            // The insert pushes the original first activity to the next slot.
                            // Incrementing the index and reloading currentAct keeps the rest of
                            // the pass on that original activity. currentActDate was already read
                            // from it.
                            records[recordSetInd].activities.Insert(indexActivity, newAct);
                            indexActivity++;
                            currentAct = records[recordSetInd].activities[indexActivity];
                        }

                        // This activity belongs to a later day than the record, so it is copied
                        // forward and then removed from this record at the end of the branch.
                        if (currentActDate.Day != previousRecordDate.Day)
                        {
                            if (recordSetInd != records.Count - 1)
                            {
                                nextRecord = records[recordSetInd + 1];
                                // The forward copy keeps driving duration, vehicle-driving flag
                                // and distance, and is marked as shifted from the previous day.
                                newAct = new CardGeneric.Activity(
                                   currentAct.Slot,
                                   currentAct.DrivingStatus,
                                   currentAct.Driver,
                                   currentAct.ActivityType,
                                   currentAct.ManipTachy_RealDrivingStatus,
                                   currentAct.DateStart,
                                   currentAct.BytesData,
                                   TimeShifted.TimeShiftedFromPreviousDay,
                                   currentAct.ActivityDurationDriving,
                                   currentAct.IsVehicleDriving, currentAct.DistanceKm);

                                // There is already a record for that day in the range of the other record
                                if (nextRecord != null && nextRecord.activityRecordDate.Date.Ticks == currentActDate.Date.Ticks)
                                {
                                    // Only the first activity moved into an existing next record
                                    // can get a midnight opener. Later ones go straight after it.
                                    if (nextRecordActivityNewIndex == 0)
                                    {
                                        // Is it a midnight or the end of previous day ?
                                        if (currentActDate.Hour != 0 || currentActDate.Minute != 0)
                                        {
                                            // No midnight opener is needed when the moved activity
                                            // itself starts exactly at 00:00.
                                            if (indexActivity > 0)
                                            {
                                                // Picks the latest-starting activity among those
                                                // still ahead of the moved one in this record. It is
                                                // copied at midnight so the next day opens with the
                                                // state that was running.
                                                CardGeneric.Activity lastActivityPreviousDay = records[recordSetInd].activities.GetRange(0, indexActivity)
                                                    .OrderByDescending(a => a.DateStart).ToList()[0];
                                                newActNight = new CardGeneric.Activity(lastActivityPreviousDay.Slot,
                                                    lastActivityPreviousDay.DrivingStatus,
                                                    lastActivityPreviousDay.Driver,
                                                    lastActivityPreviousDay.ActivityType,
                                                    lastActivityPreviousDay.ManipTachy_RealDrivingStatus,
                                                    currentActDate.Date,
                                                    lastActivityPreviousDay.BytesData);
                                            }
                                            else
                                            {
                                                // The first activity of the day in the record is inserted at the same time but with an unknown operation
                                                newActNight = new CardGeneric.Activity(
                                                records[recordSetInd].activities[0].Slot,
                                                records[recordSetInd].activities[0].DrivingStatus,
                                                records[recordSetInd].activities[0].Driver,
                                                EF1BDecoder.Unknown,
                                                records[recordSetInd].activities[0].ManipTachy_RealDrivingStatus,
                                                currentActDate.Date,
                                                records[recordSetInd].activities[0].BytesData,
                                                TimeShifted.TimeShiftedFromPreviousDay);
                                            }
                                            // The opener goes before the moved activity, so the
                                            // moved activity lands at the next index.
                                            nextRecord.activities.Insert(nextRecordActivityNewIndex, newActNight);
                                            nextRecordActivityNewIndex++;
                                        }
                                    }
                                    nextRecord.activities.Insert(nextRecordActivityNewIndex, newAct);
                                    nextRecordActivityNewIndex++;
                                }
                                else
                                {
                                    // The following record is for another date, so a new record
                                    // for the day after this one is built. It copies the presence
                                    // counter, uses this record's length as its previous-record
                                    // length, and starts with zero distance and zero length.
                                    nextRecord = new Activity_Daily_Record();
                                    nextRecord.activities = new List<CardGeneric.Activity>();
                                    nextRecord.activityDailyPresenceCounter = records[recordSetInd].activityDailyPresenceCounter;
                                    nextRecord.activityDayDistance = 0;
                                    nextRecord.activityPreviousRecordLength = records[recordSetInd].activityRecordLength;
                                    nextRecord.activityRecordDate = records[recordSetInd].activityRecordDate.Date.AddDays(1);
                                    nextRecord.activityRecordLength = 0;
                                    // Uses the activity just before the moved one as the midnight
                                    // opener, clamped to index 0. Unlike the branch above, this
                                    // path adds the opener even when the moved activity starts at
                                    // 00:00.
                                    IndexPreviousActivity = indexActivity-1;
                                    if(IndexPreviousActivity<0)
                                        IndexPreviousActivity = 0;

                                    newActNight = new CardGeneric.Activity(
                                                records[recordSetInd].activities[IndexPreviousActivity].Slot,
                                                records[recordSetInd].activities[IndexPreviousActivity].DrivingStatus,
                                                records[recordSetInd].activities[IndexPreviousActivity].Driver,
                                                records[recordSetInd].activities[IndexPreviousActivity].ActivityType,
                                                records[recordSetInd].activities[IndexPreviousActivity].ManipTachy_RealDrivingStatus,
                                                currentActDate.Date,
                                                records[recordSetInd].activities[IndexPreviousActivity].BytesData,
                                                TimeShifted.TimeShiftedFromPreviousDay);

                                    nextRecord.activities.Add(newActNight);
                                    // With two activities now in the new record, the counter is 2.
                                    // If the next activity is also dated the day after, it finds
                                    // this record at recordSetInd + 1 and is inserted at index 2
                                    // with no second opener. Example: record for the 10th,
                                    // activities at 11th 06:00 and 11th 08:00 give a new 11th
                                    // record of midnight opener, 06:00, 08:00.
                                    nextRecordActivityNewIndex++;

                                    nextRecord.activities.Add(newAct);
                                    nextRecordActivityNewIndex++;
                                    // Inserting right after the current record keeps the list in
                                    // date order without a sort.
                                    records.Insert(recordSetInd + 1, nextRecord);
                                }
                            }
                            else
                            {
                                // This is the last record, so a new one for the following day is
                                // appended. Once it is added, the current record is no longer
                                // last, and later moved activities take the existing-record path
                                // above.
                                nextRecord = new Activity_Daily_Record();
                                nextRecord.activities = new List<CardGeneric.Activity>();
                                nextRecord.activityDailyPresenceCounter = records[recordSetInd].activityDailyPresenceCounter;
                                nextRecord.activityDayDistance = 0;
                                nextRecord.activityPreviousRecordLength = records[recordSetInd].activityRecordLength;
                                nextRecord.activityRecordDate = records[recordSetInd].activityRecordDate.Date.AddDays(1);
                                nextRecord.activityRecordLength = 0;
                                // The midnight opener is added only if the moved activity does not
                                // already start at 00:00. The counter is set to match the number
                                // of activities placed in the new record: 2 with the opener, 1
                                // without.
                                if (currentActDate.Hour != 0 || currentActDate.Minute != 0)
                                {
                                    IndexPreviousActivity = indexActivity-1;
                                    if(IndexPreviousActivity<0)
                                        IndexPreviousActivity = 0;
                                    newActNight = new CardGeneric.Activity(
                                    records[recordSetInd].activities[IndexPreviousActivity].Slot,
                                    records[recordSetInd].activities[IndexPreviousActivity].DrivingStatus,
                                    records[recordSetInd].activities[IndexPreviousActivity].Driver,
                                    records[recordSetInd].activities[IndexPreviousActivity].ActivityType,
                                    records[recordSetInd].activities[IndexPreviousActivity].ManipTachy_RealDrivingStatus,
                                    currentActDate.Date,
                                    records[recordSetInd].activities[IndexPreviousActivity].BytesData,
                                    TimeShifted.TimeShiftedFromPreviousDay);
                                    nextRecord.activities.Add(newActNight);
                                    nextRecordActivityNewIndex += 2;
                                }
                                else
                                    nextRecordActivityNewIndex++;

                                newAct = new CardGeneric.Activity(
                                   currentAct.Slot,
                                   currentAct.DrivingStatus,
                                   currentAct.Driver,
                                   currentAct.ActivityType,
                                   currentAct.ManipTachy_RealDrivingStatus,
                                   currentAct.DateStart,
                                   currentAct.BytesData,
                                   TimeShifted.TimeShiftedFromPreviousDay,
                                   currentAct.ActivityDurationDriving,
                                   currentAct.IsVehicleDriving, currentAct.DistanceKm);
                                if (newAct != null)
                                    nextRecord.activities.Add(newAct);
                                records.Add(nextRecord);
                            }
                            // The moved activity is dropped from this record. The decrement
                            // cancels the loop increment, so the activity that shifted into this
                            // slot is checked next.
                            records[recordSetInd].activities.RemoveAt(indexActivity);
                            indexActivity--;
                        }
                    }
                }

                /// <summary>
                /// Moves every activity of records[recordSetInd] whose date differs from the
                /// record's date into the record for that date, which may be an existing one, one
                /// created earlier in this call, or a new one. It can add midnight copies to this
                /// record so that its day still opens with the state of the activity that left.
                /// </summary>
                private void UpdatePreviousOrCurrentDailyRecord(List<Activity_Daily_Record> records, int recordSetInd)
                {
                    DateTime dtTmp;
                    List<Activity_Daily_Record> newDay = new List<Activity_Daily_Record>();
                    // Activities are collected here and removed only after the loop, so indexes
                    // stay valid while iterating. If an exception is thrown mid-loop, the
                    // activities already appended to other records stay there.
                    List<CardGeneric.Activity> deleteActivity = new List<CardGeneric.Activity>();
                    List<CardGeneric.Activity> activitiesToKeep = new List<CardGeneric.Activity>();
                    int recordSetIndex;
                    CardGeneric.Activity act;
                    Activity_Daily_Record nRecord;
                    try
                    {
                        for (int indexActivity = 0; indexActivity < records[recordSetInd].activities.Count; indexActivity++)
                        {
                            act = records[recordSetInd].activities[indexActivity];
                            dtTmp = act.DateStart;
                            // Only activities dated off the record's own day are handled.
                            // Activities on the record's day stay where they are.
                            if (act.DateStart.Date != records[recordSetInd].activityRecordDate.Date)
                            {
                                if (records.Exists(p => p.activityRecordDate.Date == act.DateStart.Date))
                                {
                                    recordSetIndex = records.FindIndex(p => p.activityRecordDate.Date == act.DateStart.Date);
                                    // Appended at the end of the target record. Only the current
                                    // record is re-sorted below, so the target record's order is
                                    // left as it comes.
                                    records[recordSetIndex].activities.Add(act);
                                    deleteActivity.Add(act);
                                    // A midnight copy is kept only when the next activity in this
                                    // record is on a different date from the moved one. Example:
                                    // record for the 10th holding an activity on the 9th at 23:00
                                    // followed by one on the 10th at 01:00 gets a copy of the
                                    // 23:00 activity dated the 10th at 00:00. The last activity in
                                    // the list never gets a copy here.
                                    if(indexActivity+1 < records[recordSetInd].activities.Count && act.DateStart.Date !=records[recordSetInd].activities[indexActivity+1].DateStart.Date )
                                    {
                                        CardGeneric.Activity pAct = new CardGeneric.Activity(
                                        records[recordSetInd].activities[indexActivity].Slot,
                                        records[recordSetInd].activities[indexActivity].DrivingStatus,
                                        records[recordSetInd].activities[indexActivity].Driver,
                                        records[recordSetInd].activities[indexActivity].ActivityType,
                                        records[recordSetInd].activities[indexActivity].ManipTachy_RealDrivingStatus,
                                        records[recordSetInd].activityRecordDate.Date,
                                        records[recordSetInd].activities[indexActivity].BytesData,
                                        TimeShifted.TimeShiftedFromPreviousDay);
                                        activitiesToKeep.Add(pAct);
                                    }
                                }
                                else if (newDay.Exists(p => p.activityRecordDate.Date == act.DateStart.Date))
                                {
                                    recordSetIndex = newDay.FindIndex(p => p.activityRecordDate.Date == act.DateStart.Date);
                                    newDay[recordSetIndex].activities.Add(act);
                                    deleteActivity.Add(act);
                                    CardGeneric.Activity pAct = new CardGeneric.Activity(
                                    records[recordSetInd].activities[indexActivity].Slot,
                                    records[recordSetInd].activities[indexActivity].DrivingStatus,
                                    records[recordSetInd].activities[indexActivity].Driver,
                                    records[recordSetInd].activities[indexActivity].ActivityType,
                                    records[recordSetInd].activities[indexActivity].ManipTachy_RealDrivingStatus,
                                    records[recordSetInd].activityRecordDate.Date,
                                    records[recordSetInd].activities[indexActivity].BytesData,
                                    TimeShifted.TimeShiftedFromPreviousDay);
                                    activitiesToKeep.Add(pAct);
                                }
                                else
                                {
                                    // First activity for an unseen date: a new record dated on
                                    // that activity's day is built. It copies the presence
                                    // counter, uses this record's length as its previous-record
                                    // length, and starts with zero distance and length. No
                                    // midnight copy is made on this path.
                                    nRecord = new Activity_Daily_Record();
                                    nRecord.activities = new List<CardGeneric.Activity>();
                                    nRecord.activityDailyPresenceCounter = records[recordSetInd].activityDailyPresenceCounter;
                                    nRecord.activityDayDistance = 0;
                                    nRecord.activityPreviousRecordLength = records[recordSetInd].activityRecordLength;
                                    nRecord.activityRecordDate = act.DateStart.Date;
                                    nRecord.activityRecordLength = 0;
                                    nRecord.activities.Add(act);
                                    newDay.Add(nRecord);
                                    deleteActivity.Add(act);
                                }
                            }
                        }

                        // Removal compares references, so only the exact moved objects are
                        // dropped, and the midnight copies added next are never affected.
                        records[recordSetInd].activities.RemoveAll(p => deleteActivity.Exists(a => a == p));
                        records[recordSetInd].activities.AddRange(activitiesToKeep);

                        // Sorting by start time puts the midnight copies ahead of the activities
                        // of the day.
                        records[recordSetInd].activities = records[recordSetInd].activities.OrderBy(p => p.DateStart).ToList();
                        records.AddRange(newDay);
                        // The whole list is re-sorted by record date and written back with Clear
                        // and AddRange, so the caller's list object is kept and now holds the new
                        // day records in date order.
                        var sortedRecords = records.OrderBy(p => p.activityRecordDate).ToList();
                        records.Clear();
                        records.AddRange(sortedRecords);
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged with the declaring type, method, message and stack,
                        // then swallowed, so the caller carries on with whatever changes were
                        // already made.
                        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    }
                }

                /// <summary>
                /// Splits the driving time and distance of an activity that crosses midnight
                /// between it and the activity that continues it on the next day. Duration is
                /// treated as seconds, since it is set from TotalSeconds.
                /// </summary>
                private void SetRepartitionDistanceKm(CardGeneric.Activity latsActivityPreviousDay, CardGeneric.Activity firstActivityLastDay)
                {
                    int ttlDistance = 0;
                    int travelTime = 0;
                    double prevDayDuration = 0;
                    double daynDuration = 0;
                    try
                    {
                        if (latsActivityPreviousDay != null && firstActivityLastDay != null)
                        {
                            // Nothing is split unless the earlier activity has both a positive
                            // distance and a positive driving duration. This also keeps the
                            // division below from using a zero time.
                            if (latsActivityPreviousDay.DistanceKm > 0 && latsActivityPreviousDay.ActivityDurationDriving > 0)
                            {
                                travelTime = latsActivityPreviousDay.ActivityDurationDriving;
                                ttlDistance = latsActivityPreviousDay.DistanceKm;
                                DateTime dt = firstActivityLastDay.DateStart;
                                dt = dt.Date;
                                // Seconds from the earlier activity's start to midnight of the
                                // later activity's date. The remainder of the driving time belongs
                                // to the later day.
                                prevDayDuration = dt.Subtract(latsActivityPreviousDay.DateStart).TotalSeconds;
                                daynDuration = (double)travelTime - prevDayDuration;
                                // Both parts must be positive. If the activity ends before
                                // midnight or starts after it, both activities are left unchanged.
                                if (prevDayDuration > 0 && daynDuration > 0)
                                {
                                    latsActivityPreviousDay.ActivityDurationDriving = Convert.ToInt32(prevDayDuration);
                                    firstActivityLastDay.ActivityDurationDriving = Convert.ToInt32(daynDuration);
                                    // Distance is shared in proportion to time. Example: start
                                    // 22:00, duration 10800 s, 100 km gives 7200 s before midnight
                                    // and 3600 s after; 3600*100/10800 = 33.3, which
                                    // Convert.ToInt32 rounds to 33.
                                    firstActivityLastDay.DistanceKm = Convert.ToInt32(daynDuration * (double)ttlDistance / (double)travelTime);
                                    if (firstActivityLastDay.DistanceKm < 0)
                                        firstActivityLastDay.DistanceKm = 0;

                                    // The earlier day keeps the rest of the total, so the two
                                    // distances always add up to the original. In the example
                                    // above that is 100 - 33 = 67 km.
                                    latsActivityPreviousDay.DistanceKm = ttlDistance - firstActivityLastDay.DistanceKm;
                                    if (latsActivityPreviousDay.DistanceKm < 0)
                                        latsActivityPreviousDay.DistanceKm = 0;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    }
                }

                /// <summary>
                /// Tells whether the last activity of a list is a real activity on the same day.
                /// The list must not be empty: with zero activities the index becomes -1 and the
                /// indexer throws.
                /// </summary>
                private bool RecordEndsInCurrentDayWithActivity(List<CardGeneric.Activity> tmpactivities)
                {
                    int activityCount = tmpactivities.Count - 1;
                    if (activityCount != 0)
                    {
                        // If the last activity starts at an earlier hour than the one before it,
                        // the times have wrapped past midnight, so the answer is false whatever
                        // its type.
                        if (tmpactivities[activityCount].DateStart.Hour < tmpactivities[activityCount - 1].DateStart.Hour)
                            return false;
                        // Unknown and TimeChangeOldEquipment do not count as an activity. Any
                        // other type gives true.
                        if (tmpactivities[activityCount].ActivityType != EF1BDecoder.Unknown
                                          && tmpactivities[activityCount].ActivityType != EF1BDecoder.TimeChangeOldEquipment)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (tmpactivities[activityCount].ActivityType != EF1BDecoder.Unknown
                                          && tmpactivities[activityCount].ActivityType != EF1BDecoder.TimeChangeOldEquipment)
                        {
                            return true;
                        }
                    }

                    return false;
                }

                /// <summary>
                /// True only when the record before recordIndex is dated exactly one day earlier,
                /// has at least one activity, and its last activity is neither Unknown nor
                /// TimeChangeOldEquipment. Index 0, a gap of more than a day, or an empty previous
                /// record all give false.
                /// </summary>
                private bool PreceedingDayEndsWithActivity(List<Activity_Daily_Record> records, int recordIndex)
                {
                    bool retVal = false;
                    if (recordIndex != 0)
                    {
                        DateTime activityDate = records[recordIndex].activityRecordDate;
                        DateTime precedingDate = records[recordIndex - 1].activityRecordDate;
                        EF1BDecoder typeActivity;
                        if ((precedingDate.Date.AddDays(1) == activityDate.Date) && (records[recordIndex - 1].activities.Count > 0))
                        {
                            typeActivity = records[recordIndex - 1].activities[records[recordIndex - 1].activities.Count - 1].ActivityType;
                            retVal = typeActivity != EF1BDecoder.Unknown && typeActivity != EF1BDecoder.TimeChangeOldEquipment;
                        }
                    }
                    return retVal;
                }

                /// <summary>
                /// A Comparison for List.Sort that orders records by date, and also merges records
                /// while it compares them.
                /// </summary>
                private int SortDailyRecords(Activity_Daily_Record rec1, Activity_Daily_Record rec2)
                {
                    int chrono = rec1.activityRecordDate.CompareTo(rec2.activityRecordDate);
                    // When two records tie on date and Equals reports them as different, copies of
                    // rec1's activities are appended to rec2 and rec1 is emptied. Which of the two
                    // ends up empty depends on the order in which Sort calls the comparer. Only
                    // the seven fields passed to the constructor are carried into the copies.
                    if (chrono == 0 && !rec1.Equals(rec2))
                    {
                        for (int i = 0; i < rec1.activities.Count; i++)
                        {
                            rec2.activities.Add(new CardGeneric.Activity(
                                    rec1.activities[i].Slot,
                                    rec1.activities[i].DrivingStatus,
                                    rec1.activities[i].Driver,
                                    rec1.activities[i].ActivityType,
                                    rec1.activities[i].ManipTachy_RealDrivingStatus,
                                    rec1.activities[i].DateStart,
                                    rec1.activities[i].BytesData));
                        }
                        rec1.activities.Clear();
                    }
                    return chrono;
                }
                /// <summary>
                /// Returns the index of the activity that follows the first Unavailable activity
                /// whose start is followed by a gap of at least summerTimeThreshold seconds to the
                /// next activity's start. Returns 0 when there is no such gap; a match always gives
                /// at least 1, so 0 cannot be mistaken for one.
                /// </summary>
                private int CheckSummerWinterTime(List<Activity_Daily_Record> dailyrecords, int dayIndex, int summerTimeThreshold)
                {
                    int t = 0;
                    CardGeneric.Activity activity = null;
                    TimeSpan endTime;
                    CardGeneric.Activity nextActivity = null;
                    TimeSpan startTimeNextActivity;
                    bool found = false;

                    for (int thisActivity = 0; thisActivity < dailyrecords[dayIndex].activities.Count; thisActivity++)
                    {
                        // The last activity has no successor, so the scan stops before it.
                        if (thisActivity != dailyrecords[dayIndex].activities.Count - 1)
                        {
                            activity = dailyrecords[dayIndex].activities[thisActivity];
                            if (activity.BaseType == BaseActivitiesTypes.Unavailable && !found)
                            {
                                nextActivity = dailyrecords[dayIndex].activities[thisActivity + 1];
                                startTimeNextActivity = nextActivity.DateStart.TimeOfDay;
                                endTime = activity.DateStart.TimeOfDay;
                                // check if there is a gap that only exists in summer time
                                if (startTimeNextActivity.TotalSeconds - endTime.TotalSeconds >= summerTimeThreshold)
                                {
                                    // Once a gap is found, later activities are skipped by this
                                    // flag, but the loop still runs to the end.
                                    found = true;
                                    t = thisActivity + 1;
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    return t;
                }

                /// <summary>
                /// Automatic process, cannot be managed by User
                /// </summary>
                /// <param name="dailyRecord">Current daily record</param>
                /// <param name="timeShiftBase">Base time shift</param>
                private int ResetTimeShift(Activity_Daily_Record dailyRecord, int timeShiftBase)
                {
                    // Returns timeShiftBase + 1 for records dated in March and timeShiftBase
                    // unchanged for any other month. Example: base 1 gives 2 on a March record.
                    int timeShift = timeShiftBase;
                    if (dailyRecord.activityRecordDate.Month == 3)
                    {
                        timeShift = timeShiftBase + 1;
                    }
                    else
                    {
                        timeShift = timeShiftBase;
                    }
                    return timeShift;
                }

                /// <summary>
                /// Read records of daily metadata records inside buffer
                /// </summary>
                /// <param name="recordsBuffer">Records to read</param>
                /// <param name="dailyRecord">Reference to daily record object to fill</param>
                private void ReadRecordsBuffer(byte[] recordsBuffer, ref Activity_Daily_Record dailyRecord, ref int index)
                {
                    // Copies one 12-byte header into the record's byte arrays in this order:
                    // previous record length (2), record length (2), date (4), presence counter
                    // (2), day distance (2). index is advanced by ref, so the caller continues
                    // right after the header.
                    try
                    {
                        // The header is read only when at least 13 bytes remain from index.
                        // Example: with a 100-byte buffer, index 87 reads bytes 87 to 98 and
                        // leaves index at 99, while index 88 reads nothing and leaves index
                        // unchanged.
                        if (index + 12 < recordsBuffer.Length)
                        {
                            dailyRecord.PreviousRecordLength[0] = recordsBuffer[index++];
                            dailyRecord.PreviousRecordLength[1] = recordsBuffer[index++];

                            dailyRecord.RecordLength[0] = recordsBuffer[index++];
                            dailyRecord.RecordLength[1] = recordsBuffer[index++];

                            dailyRecord.RecordDate[0] = recordsBuffer[index++];
                            dailyRecord.RecordDate[1] = recordsBuffer[index++];
                            dailyRecord.RecordDate[2] = recordsBuffer[index++];
                            dailyRecord.RecordDate[3] = recordsBuffer[index++];

                            dailyRecord.DailyPresenceCounter[0] = recordsBuffer[index++];
                            dailyRecord.DailyPresenceCounter[1] = recordsBuffer[index++];

                            dailyRecord.DayDistance[0] = recordsBuffer[index++];
                            dailyRecord.DayDistance[1] = recordsBuffer[index++];
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and then thrown again, so the caller still sees the
                        // failure.
                        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                        throw ex;
                    }
                }

                /// <summary>
                /// Fill daily record, record object inside EF activity record
                /// </summary>
                /// <param name="dailyRecord">Record to fill</param>
                private void FillDailyRecord(ref Activity_Daily_Record dailyRecord)
                {
                    // Decodes the bytes that ReadRecordsBuffer stored, so it must run after that
                    // method. Lengths and day distance go through hex text to an int, and the date
                    // is decoded by CardDataDecoder.GetTimeReal.
                    dailyRecord.activityPreviousRecordLength = PrimitiveTypeConverter.HexToDecimal(PrimitiveTypeConverter.BytesToHex(dailyRecord.PreviousRecordLength));
                    dailyRecord.activityRecordLength = PrimitiveTypeConverter.HexToDecimal(PrimitiveTypeConverter.BytesToHex(dailyRecord.RecordLength));
                    dailyRecord.activityRecordDate = CardDataDecoder.GetTimeReal(dailyRecord.RecordDate);
                    // The presence counter is kept as hex text, with spaces removed, rather than
                    // as a number.
                    dailyRecord.activityDailyPresenceCounter = PrimitiveTypeConverter.BytesToHex(dailyRecord.DailyPresenceCounter).Replace(" ", "");
                    dailyRecord.activityDayDistance = PrimitiveTypeConverter.HexToDecimal(PrimitiveTypeConverter.BytesToHex(dailyRecord.DayDistance));
                }

                /// <summary>
                /// Fill Data List
                /// </summary>
                /// <returns></returns>
                public override List<CardGeneric.Data> InitDataList()
                {
                    // New list to output
                    List<CardGeneric.Data> ListData = new List<CardGeneric.Data>();

                    //new data to add to the list
                    CardGeneric.Data newdata = new CardGeneric.Data("activity Pointer Oldest Day Record", activityPointerOldestDayRecord, CardGeneric.DataCoding.HexToDecimal);
                    // Builds the display list from the two pointer byte arrays, both shown as
                    // decimal. Each Data object is disposed right after it is added and the
                    // variable is reused; the list keeps the references.
                    ListData.Add(newdata);
                    newdata.Dispose();

                    newdata = new CardGeneric.Data("activity Pointer Newest Record", activityPointerNewestRecord, CardGeneric.DataCoding.HexToDecimal);
                    ListData.Add(newdata);
                    newdata.Dispose();

                    return ListData;
                }

                /// <summary>
                /// Holds one day of activities, with its header kept in two forms: the raw byte
                /// arrays that ReadRecordsBuffer fills, and the decoded fields that FillDailyRecord
                /// sets. The reorganising methods also build records directly, setting only the
                /// decoded fields and the activity list.
                /// </summary>
                public class Activity_Daily_Record : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    /// Lists the five header fields in buffer order. The date uses the TimeReal
                    /// coding and the presence counter is shown as hex without spaces, matching how
                    /// FillDailyRecord decodes them.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        // New list to output
                        List<CardGeneric.Data> ListData = new List<CardGeneric.Data>();

                        //new data to add to the list
                        CardGeneric.Data newdata = new CardGeneric.Data("activity Previous Record Length", PreviousRecordLength, CardGeneric.DataCoding.HexToDecimal);
                        ListData.Add(newdata);
                        newdata.Dispose();

                        newdata = new CardGeneric.Data("activity Record Length", RecordLength, CardGeneric.DataCoding.HexToDecimal);
                        ListData.Add(newdata);
                        newdata.Dispose();

                        newdata = new CardGeneric.Data("activity Record Date", RecordDate, CardGeneric.DataCoding.TimeReal);
                        ListData.Add(newdata);
                        newdata.Dispose();

                        newdata = new CardGeneric.Data("activity Daily Presence Counter", DailyPresenceCounter, CardGeneric.DataCoding.HexNoSpace);
                        ListData.Add(newdata);
                        newdata.Dispose();

                        newdata = new CardGeneric.Data("activity Day Distance", DayDistance, CardGeneric.DataCoding.HexToDecimal);
                        ListData.Add(newdata);
                        newdata.Dispose();

                        return ListData;
                    }
                    /// <summary>
                    /// The reorganising methods insert into, remove from, sort and replace this
                    /// list, so other code should not hold on to it across those calls.
                    /// </summary>
                    public List<CardGeneric.Activity> activities = new List<CardGeneric.Activity>();
                    public int activityPreviousRecordLength = 0;
                    public int activityRecordLength = 0;
                    /// <summary>
                    /// Records start with the library's empty date value until FillDailyRecord or a
                    /// reorganising method sets a real date.
                    /// </summary>
                    public DateTime activityRecordDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
                    public String activityDailyPresenceCounter = "";
                    public int activityDayDistance = 0;
                    public int totalDrivingWithDoubleCrew = 0;

                    /// <summary>
                    /// The array sizes 2 + 2 + 4 + 2 + 2 add up to the 12 bytes that
                    /// ReadRecordsBuffer copies, in that same order.
                    /// </summary>
                    public byte[] PreviousRecordLength = new byte[2];
                    public byte[] RecordLength = new byte[2];
                    public byte[] RecordDate = new byte[4];
                    public byte[] DailyPresenceCounter = new byte[2];
                    public byte[] DayDistance = new byte[2];
                }
                /// <summary>
                /// Wraps a list of daily records, starting empty.
                /// </summary>
                public class Activity_Daily_Records_Set : CardGeneric.InnerBlockClass
                {
                    public List<Activity_Daily_Record> recordsSet = new List<Activity_Daily_Record>();
                }
            }
        }
        public partial class Vehicles_Used : CardGen2.BlockCardGen2
        {
            public Card_Vehicles_Used cardVehiclesUsed;

            /// <summary>
            /// The record count is passed down two levels, so the whole array of vehicle records is
            /// sized here when the block is built.
            /// </summary>
            public Vehicles_Used(int noOfCardVehicleRecords)
            {
                cardVehiclesUsed = new Card_Vehicles_Used(noOfCardVehicleRecords);
            }

            public partial class Card_Vehicles_Used : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// Raw two-byte pointer, shown as a decimal number by InitDataList.
                /// </summary>
                public byte[] vehiclePointerNewestRecord = new byte[2];

                public Card_Vehicle_Records cardVehicleRecords;
                public Card_Vehicles_Used(int noOfCardVehicleRecords)
                {
                    cardVehicleRecords = new Card_Vehicle_Records(noOfCardVehicleRecords);
                }

                /// <summary>
                /// Shows only the newest-record pointer. The vehicle records themselves are not
                /// added to this list.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    // New list to output
                    List<CardGeneric.Data> ListData = new List<CardGeneric.Data>();

                    //new data to add to the list
                    CardGeneric.Data newdata = new CardGeneric.Data("vehicle Pointer Newest Record", vehiclePointerNewestRecord, CardGeneric.DataCoding.HexToDecimal);
                    ListData.Add(newdata);
                    newdata.Dispose();

                    return ListData;
                }

                public partial class Card_Vehicle_Records : CardGeneric.InnerBlockClass
                {
                    public Card_Vehicle_Record[] cardVehicleRecord;
                    /// <summary>
                    /// Every slot is filled with a new Card_Vehicle_Record, so no entry is null
                    /// after construction. A count of 0 gives an empty array, and a negative count
                    /// makes the array allocation throw.
                    /// </summary>
                    public Card_Vehicle_Records(int noOfCardVehicleRecords)
                    {
                        cardVehicleRecord = new Card_Vehicle_Record[noOfCardVehicleRecords];
                        for (int index = 0; index < cardVehicleRecord.Length; index++)
                        {
                            cardVehicleRecord[index] = new Card_Vehicle_Record();
                        }
                    }
                }
            }

        }

    }
}

/*
 * Reworks vehicle-unit daily activity records in memory. Activities are rebuilt onto a given day
 * and slot, adjacent duplicates are dropped, and hour-shifted activities that cross midnight are
 * moved into the matching per-card, per-slot array of the next day record. A new day record is
 * appended when no next day exists. Boolean checks test whether a day's activities run past
 * midnight or end with something other than BREAK or WITHDRAWN. The methods share no fields; they
 * work on lists the caller passes in. Most of them log exceptions and return a partial result, but
 * AddActivityBySlotIntoNewList logs and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_Tools;
using SL_Tools.Enums;
using SL_ToolsSLV.Time;
using System.IO.Ports;
using SL_Tools.Conversion;
using System.Windows;
using SL_Tools.FormatStrings;
using Logs = Solid.Tools.Logs;
namespace MisaFen.BusinessObject
{
    public partial class TachoGen2 : CardGen2
    {

        #region Manoplication 
        /// <summary>
        /// Walks actsSortedByPerson in order and rebuilds each start on the date of current,
        /// keeping only the hour and minute. Each entry of the chosen slot that starts at or after
        /// insert and ends before withdrawn is copied into driverActivityList. A single WITHDRAWN
        /// marker is added once the one-minute end reaches withdrawn. Afterwards, every index that
        /// refers to a BREAK or DRIVING activity is removed from indexListNotAffectedActivities.
        /// All three lists are changed in place.
        /// </summary>
        private void AddActivityBySlotIntoNewList(ref List<CardGeneric.Activity> driverActivityList, DateTime current, DateTime insert, DateTime withdrawn, ref List<CardGeneric.Activity> actsSortedByPerson, SL_Tools.Enums.EF1BDecoder slot, ref List<int> indexListNotAffectedActivities)
        {
            try
            {
                DateTime start;
                DateTime end;
                DateTime day;
                start = new DateTime();
                end = new DateTime();
                int j = 0;
                bool one = false;
                CardGeneric.Activity sol = null;
                // The first activity is rebased before the loop only to give end a value for the
                // first loop test. An empty actsSortedByPerson throws here, and the catch below
                // logs the exception and rethrows it.
                start = actsSortedByPerson[j].DateStart;
                day = current.AddHours(start.Hour);
                start = day.AddMinutes(start.Minute);
                if (start.Hour == 23 && start.Minute == 59) { } else end = start.AddMinutes(1);
                // The test uses the end computed for the previous activity. The current iteration
                // can therefore still produce an end past withdrawn, and the closing marker below
                // relies on exactly that.
                while (end <= withdrawn && j < actsSortedByPerson.Count)
                {
                    start = actsSortedByPerson[j].DateStart;
                    day = current.Date;
                    day = day.AddHours(start.Hour);
                    // Example: current is day D and DateStart is 08:30 on any day. Then start
                    // becomes D 08:30 and end becomes D 08:31, so only the time of day of the
                    // stored activity matters.
                    start = day.AddMinutes(start.Minute);
                    if (start.Hour == 23 && start.Minute == 59) { } else end = start.AddMinutes(1);
                    // Both bounds are compared with the rebased times. end < withdrawn is strict,
                    // so an activity whose minute ends exactly at withdrawn is not copied; that
                    // case falls to the closing-marker branch instead.
                    if (start >= insert && end < withdrawn && actsSortedByPerson[j].Slot == slot)
                    {
                        // Only slot TWO marks an index as affected. For the other slots,
                        // indexListNotAffectedActivities is left for the post-loop filter alone.
                        if (slot == SL_Tools.Enums.EF1BDecoder.TWO)
                        if (indexListNotAffectedActivities.Contains(j)) indexListNotAffectedActivities.Remove(j);
                        // When the first activity copied into an empty output list does not start
                        // at midnight, a WITHDRAWN entry is placed at 00:00 of that date first.
                        // The day then begins with a defined state. Example: a first copy at 06:15
                        // is preceded by WITHDRAWN at 00:00.
                        if (driverActivityList.Count == 0 && start.TimeOfDay.TotalSeconds != 0)
                        {
                            sol = new CardGeneric.Activity(actsSortedByPerson[j].Slot, actsSortedByPerson[j].DrivingStatus, actsSortedByPerson[j].Driver, SL_Tools.Enums.EF1BDecoder.WITHDRAWN, actsSortedByPerson[j].ManipTachy_RealDrivingStatus, start.Date, new byte[1]{ 0x00},actsSortedByPerson[j].TimeShifted);
                            driverActivityList.Add(sol);
                        }
                        // The copy keeps the original DateStart and BytesData, not the rebased
                        // start. The rebased time is used only for the filtering above.
                        sol = new CardGeneric.Activity(actsSortedByPerson[j].Slot, actsSortedByPerson[j].DrivingStatus, actsSortedByPerson[j].Driver, actsSortedByPerson[j].ActivityType, actsSortedByPerson[j].ManipTachy_RealDrivingStatus, actsSortedByPerson[j].DateStart, actsSortedByPerson[j].BytesData, actsSortedByPerson[j].TimeShifted);
                        driverActivityList.Add(sol);
                        sol = null;
                    }
                    // The one flag limits this to a single WITHDRAWN marker per call, even if
                    // several later activities also end at or after withdrawn.
                    if (end >= withdrawn && !one)
                    {

                        // just always equals j. The marker is built from the activity at which the
                        // end reached withdrawn and takes that activity's original DateStart.
                        int just = 0;
                        if (j != 0) just = j;
                        sol = new CardGeneric.Activity(actsSortedByPerson[just].Slot, actsSortedByPerson[just].DrivingStatus, actsSortedByPerson[just].Driver, SL_Tools.Enums.EF1BDecoder.WITHDRAWN, actsSortedByPerson[just].ManipTachy_RealDrivingStatus, actsSortedByPerson[just].DateStart, new byte[1] { 0x00 }, actsSortedByPerson[just].TimeShifted);
                        driverActivityList.Add(sol);
                        one = true;
                    }
                    sol = null;
                    j++;
                }
                int ress = 0;
                // Indices beyond actsSortedByPerson are kept. In-range indices whose BaseType is
                // BREAK or DRIVING are removed, so the list afterwards keeps only the other base
                // types.
                for (int i = 0; i < indexListNotAffectedActivities.Count; i++)
                {
                    ress = indexListNotAffectedActivities[i];
                    if (ress < actsSortedByPerson.Count)
                        if (actsSortedByPerson[ress].BaseType == SL_Tools.Enums.BaseActivitiesTypes.BREAK || actsSortedByPerson[ress].BaseType == SL_Tools.Enums.BaseActivitiesTypes.DRIVING)
                        {
                            // Stepping i back after RemoveAt makes the element that moved into
                            // position i get checked too. Without it, two BREAK/DRIVING indices in
                            // a row would leave the second one in place.
                            indexListNotAffectedActivities.RemoveAt(i);
                            i--;
                        }
                }
            }
            catch (Exception e)
            {
                // The exception is logged with its declaring type, method name, message and stack
                // trace, and then passed on to the caller.
                Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                throw e;
            }
        }
        /// <summary>
        /// Gives back the drivercardnumber from byte array
        /// </summary>
        /// <param name="fullnumberInBytes"></param>
        /// <returns></returns>
        private string GetDriverCardNumber(byte[] fullnumberInBytes)
        {
            string res = "";
            byte[] toConvert;
            try
            {
                toConvert = new byte[14];
                // Bytes 2 to 15 of the input, 14 in all, are copied. Bytes 0 and 1 are never read.
                // An input shorter than 16 bytes throws during this copy.
                for (int j = 2; j < 16; j++)//2 to 15 included
                {
                    toConvert[j - 2] = fullnumberInBytes[j];
                }
                // An all-0xFF or all-0x00 number counts as absent and yields no hex text. Any
                // other value is turned into a hex string first.
                if (toConvert.All(b => b == 0xff) || toConvert.All(b => b == 0x00)) res = "";
                else res = PrimitiveTypeConverter.BytesToHex(toConvert);

                // The hex text is converted back to a character string, so each of the 14 bytes
                // becomes one character of the card number.
                res = PrimitiveTypeConverter.HexToString(res);
            
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown. The caller gets whatever res held at that
                // point, which is "" when the byte copy itself failed.
                Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return res;
        }
        /// <summary>
        /// Deletes doubles in activities list , for displaying dateStart in overview , that makes no senses => why ? , at that point only good , bettter performance 
        /// </summary>
        /// <param name="list"></param>
        private void DeleteDoubles(List<CardGeneric.Activity> list)
        {
            // Any exception in here is swallowed without logging. The list may then be left partly
            // deduplicated.
            try
            {
                int indexToRemove = 0;
                bool isLastPair = false;
                //no specific order must following now to preserve the previous old order before the times where adjusted to the user - cause of duplicated values => DEBUG!!!
                if (list != null && list.Count > 0)
                {
                    // Only neighbouring entries are compared, so duplicates are found only when
                    // they sit next to each other in the list's current order.
                    for (int i = 0; i < list.Count - 1; i++)
                    {
                        // Two entries count as doubles only when both the start ticks and the
                        // TimeShifted state are equal. The same minute in different shift states
                        // is kept.
                        if (list[i].DateStart.Ticks == list[i + 1].DateStart.Ticks && list[i].TimeShifted == list[i + 1].TimeShifted)
                        {
                            indexToRemove = i;
                            // By default the earlier entry of the pair is removed. When the
                            // earlier one is not REST and the later one is REST, the REST entry at
                            // i + 1 is removed instead. Example: DRIVING 08:00 then REST 08:00
                            // keeps DRIVING.
                            if (list[i].ActivityType != EF1BDecoder.REST && list[i + 1].ActivityType == EF1BDecoder.REST)
                            {//switch 
                                // When that REST-removing case hits the final pair, isLastPair
                                // stops the removal. That final pair is therefore left with both
                                // entries, and since it is the last pair the loop ends there.
                                if (i == list.Count - 2) isLastPair = true;
                                indexToRemove = i + 1;
                            }
                            if (!isLastPair)
                            {
                                // i is stepped back before removing, so after the loop's increment
                                // the same position is compared again with its new neighbour. A
                                // run of three equal entries is thereby reduced in turn.
                                i--;
                                list.RemoveAt(indexToRemove);
                            }

                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when the activity list is judged to run past midnight, and reports through
        /// followinDayFirstIndex where the next day begins. A forward scan finds the first drop in
        /// hour, or a last activity that is neither BREAK nor WITHDRAWN. A backward scan then
        /// re-checks that result. An empty list returns false and leaves the index unchanged.
        /// </summary>
        private bool RecordSpansOver24Hours(List<CardGeneric.Activity> tmpactivities, ref int followinDayFirstIndex)
        {
            bool recordSpansOver24Hours = false;
            try
            {
                int startIndex;

                // The first index whose start hour is lower than its predecessor's marks the wrap
                // past midnight.
                for (startIndex = 1; startIndex < tmpactivities.Count; startIndex++)
                {
                    DateTime currentDate = tmpactivities[startIndex].DateStart; //check below
                    DateTime previousDate = tmpactivities[startIndex - 1].DateStart; //check below
                    if (currentDate.Hour < previousDate.Hour)
                    {
                        // When the wrap lands exactly on 00:00, the next day starts at that index.
                        // Otherwise the previous activity is taken as the one carried over.
                        // Example: hours 22, 23, 01:10 give index 1, while 23:00, 00:00 give index
                        // 1 as well, because the 00:00 entry is itself at index 1.
                        if (currentDate.Hour == 0 && currentDate.Minute == 0) followinDayFirstIndex = startIndex; else followinDayFirstIndex = startIndex - 1;
                        recordSpansOver24Hours = true;
                        break;
                        //when is followinDayFirstIndex == 48 activities or greater than 48 , there can not a shifted activity be , because there are only 48 activities.
                    }
                    else if (startIndex == tmpactivities.Count - 1 && tmpactivities[startIndex].ActivityType != EF1BDecoder.WITHDRAWN && tmpactivities[startIndex].ActivityType != EF1BDecoder.BREAK)
                    {
                        // Without any hour drop, a list whose final activity is neither WITHDRAWN
                        // nor BREAK is still treated as running on, with the final index as the
                        // next day's start.
                        recordSpansOver24Hours = true;
                        followinDayFirstIndex = startIndex;
                    }
                }
                // A single activity is judged only by its type, because the loop above never runs
                // for one element.
                if (tmpactivities.Count == 1)
                {
                    if (tmpactivities[0].ActivityType != EF1BDecoder.WITHDRAWN && tmpactivities[0].ActivityType != EF1BDecoder.BREAK)
                    {
                        recordSpansOver24Hours = true;
                        followinDayFirstIndex = 0;
                    }
                }
                if (recordSpansOver24Hours)
                {
                    // The backward pass starts at the last activity and can overturn the forward
                    // result. An ongoing final activity keeps true. A trailing BREAK/WITHDRAWN run
                    // decides by the activity just before the midnight wrap.
                    startIndex = tmpactivities.Count - 1;
                    while (startIndex >= 0)   // as long as calc activities by 24h consist of multiple activities at the end, until time shift, which is acutally an Drivertime (or an abnormalDrivingtime after a time shift)  then calc activities are ok , 
                    {
                        // The last non-BREAK, non-WITHDRAWN activity found from the end confirms
                        // that the day runs on.
                        if (tmpactivities[startIndex].ActivityType != EF1BDecoder.BREAK && tmpactivities[startIndex].ActivityType != EF1BDecoder.WITHDRAWN)
                        {
                            break;//time shift is ok
                        }
                        // A wrap found inside the trailing BREAK/WITHDRAWN run means the day ended
                        // before midnight. The result then depends only on whether the activity
                        // before the wrap was an active one.
                        if (tmpactivities[startIndex].DateStart.Hour < tmpactivities[startIndex - 1].DateStart.Hour)
                        {// twice evaluation and checking before , is worthless  , cause true cascade returns ,  FALSE in the not realy behavior
                            if (tmpactivities[startIndex - 1].ActivityType != EF1BDecoder.BREAK && tmpactivities[startIndex - 1].ActivityType != EF1BDecoder.WITHDRAWN)
                            {
                                recordSpansOver24Hours = true;
                                break;
                            }
                            else
                            {
                                recordSpansOver24Hours = false;
                                break;
                            }
                        }
                        // If the whole list is BREAK/WITHDRAWN with no wrap, the index reaches 0
                        // and the lookup of index -1 throws. The catch then keeps the value set
                        // before the backward pass.
                        startIndex--;
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and not rethrown; the value reached so far is returned.
                Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return recordSpansOver24Hours;
        }

        /// <summary>
        /// Shifts every not-yet-shifted activity of one per-card array (dataIndex) of day dayIndex
        /// by timeShift hours. Each one is marked as shifted, and any activity that then falls on
        /// another calendar day is moved into the matching array of the next day record. That day
        /// record is appended to records when dayIndex is the last one. records is changed in place
        /// and may grow by one entry.
        /// </summary>
        private void UpdateCurrentOrNextDailyRecord(List<Vehicle_Activity> records, int dayIndex, int dataIndex, int startIndexActivity, bool isLastSundayOfMarchOrOctober, int timeShift, int timeShiftBase, bool summerTime)
        {
            CardGeneric.Activity activityAtDate = null;
            CardGeneric.Activity newTimeActivityInSameDay = null;
            CardGeneric.Activity toNextDayActivity = null;
            DateTime newTimeAtDate;

            // The calendar day comes from the last date-of-day-downloaded record. Activity times
            // are rebuilt on it using only their hour and minute.
            DateTime recordDate = records[dayIndex].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate.Date;
            Vehicle_Activity recordsNextDay = null;
            Vehicle_Activity recordsDayBefore = null;
            Vehicle_Activity.Vu_Activity_Daily_Record_Array recordArrayPreviousDay = null;
            Vehicle_Activity.Vu_Activity_Daily_Record_Array recordArrayNextDay = null;
            Vehicle_Activity.Vu_Activity_Daily_Record_Array recordArray = null;
            int newRecordArrayLastUpdatedIndex = 0;
            try
            {
                string removed = FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.LoSB_STATUSMGN_NEWDAYSTARTS);
                bool done = false;
                // The loop bound is re-read every pass because entries are inserted and removed
                // inside the loop, and j is moved to match each time.
                for (int j = 0; j < records[dayIndex].SortedDailyActivities[dataIndex].activities.Count; j++)
                {
                    activityAtDate = records[dayIndex].SortedDailyActivities[dataIndex].activities[j];
                    // Activities already marked as shifted are skipped, so a second call does not
                    // shift them again.
                    if (activityAtDate.TimeShifted == TimeShifted.TimeNotShifted)
                    {
                        newTimeActivityInSameDay = null;
                        toNextDayActivity = null;
                        Vehicle_Activity.Date_Of_Day_Downloaded_Date_Record_Array.Date_Of_Day_Downloaded_Date_Record midnight;
                        newTimeAtDate = recordDate.AddHours(activityAtDate.DateStart.Hour).AddMinutes(activityAtDate.DateStart.Minute);
                        // A day whose first activity starts at 00:00 gets a carry-over entry at
                        // 00:00 inserted before it, showing what was still running from the
                        // previous day. The first day in records is excluded because it has no
                        // predecessor.
                        if (newTimeAtDate.Hour == 0
                            && newTimeAtDate.Minute == 0
                            && dayIndex != 0
                            && j == 0)
                        {
                            done = false;
                            recordsDayBefore = records[dayIndex - 1];

                            if (recordsDayBefore.SortedDailyActivities.Count != 0)//Datum-Slot-records is not empty
                            {
                                // The previous day is checked at the same dataIndex position; only
                                // if its last activity there is not a BREAK is the matching array
                                // looked up by card number, slot and all-slot flag.
                                if (dataIndex < recordsDayBefore.SortedDailyActivities.Count && recordsDayBefore.SortedDailyActivities[dataIndex].activities.Count != 0)
                                    if (recordsDayBefore.SortedDailyActivities[dataIndex].activities[recordsDayBefore.SortedDailyActivities[dataIndex].activities.Count - 1].ActivityType != EF1BDecoder.BREAK) //if there is no BREAK , then new
                                    {
                                        // The carry-over copies type and data from the last
                                        // activity of the previous day's matching array but takes
                                        // the new time on this day.
                                        recordArrayPreviousDay = GetCorrespondlyDataOfSpecifiedList(recordsDayBefore.SortedDailyActivities, records[dayIndex].SortedDailyActivities[dataIndex].cardNumber, records[dayIndex].SortedDailyActivities[dataIndex].slot, records[dayIndex].SortedDailyActivities[dataIndex].IsForAllSlotOfVehicle);
                                        if (recordArrayPreviousDay != null)
                                        {
                                            if(recordArrayPreviousDay.activities.Count > 0){
                                                newTimeActivityInSameDay = new CardGeneric.Activity(recordArrayPreviousDay.activities[recordArrayPreviousDay.activities.Count - 1].Slot, recordArrayPreviousDay.activities[recordArrayPreviousDay.activities.Count - 1].DrivingStatus, recordArrayPreviousDay.activities[recordArrayPreviousDay.activities.Count - 1].Driver, recordArrayPreviousDay.activities[recordArrayPreviousDay.activities.Count - 1].ActivityType, recordArrayPreviousDay.activities[recordArrayPreviousDay.activities.Count - 1].ManipTachy_RealDrivingStatus, newTimeAtDate, recordArrayPreviousDay.activities[recordArrayPreviousDay.activities.Count - 1].BytesData, recordArrayPreviousDay.activities[recordArrayPreviousDay.activities.Count - 1].TimeShifted);
                                                done = true;
                                            }
                                        }
                                    }
                            }
                            // If no such activity was found, the carry-over is a BREAK built from
                            // the current activity.
                            if (!done)
                            {
                                newTimeActivityInSameDay = new CardGeneric.Activity(activityAtDate.Slot, activityAtDate.DrivingStatus, activityAtDate.Driver, EF1BDecoder.BREAK, activityAtDate.ManipTachy_RealDrivingStatus, newTimeAtDate, activityAtDate.BytesData, activityAtDate.TimeShifted);
                            }
                            records[dayIndex].SortedDailyActivities[dataIndex].activities.Insert(j, newTimeActivityInSameDay);
                            // j is advanced past the inserted entry, so the original activity is
                            // the one shifted below. The inserted entry is not processed again in
                            // this pass.
                            activityAtDate = records[dayIndex].SortedDailyActivities[dataIndex].activities[++j];

                        }
                        // On a summer-time last Sunday, the shift is recomputed once the loop
                        // reaches startIndexActivity. Activities before that index keep the value
                        // that was passed in.
                        if (summerTime && isLastSundayOfMarchOrOctober != false && j == startIndexActivity)
                        {//careful , maybe use j + = 1 instead , return support giving back reference und s.o.
                            timeShift = ResetTimeShift(records[dayIndex], timeShiftBase);
                        }
                        // Example: recordDate D, activity 23:30, timeShift 1 gives D+1 00:30. The
                        // calendar day changes, so the activity is moved below.
                        newTimeAtDate = newTimeAtDate.AddHours(timeShift);
                        activityAtDate.DateStart = newTimeAtDate; //timeAtDate is always only with hour and minute
                        activityAtDate.TimeShifted = TimeShifted.TimeShiftedInCurrentDay;
                        // Any change of calendar day, compared by day of month, sends the activity
                        // to the next day record.
                        if (newTimeAtDate.Day != recordDate.Day)
                        {
                            //here may an effect of the old dataperdaysort algo is 

                            activityAtDate.TimeShifted = TimeShifted.TimeShiftedFromPreviousDay;
                            // This branch applies when a later day exists. Once a new day has been
                            // appended by the else branch, records.Count grows, so for the same
                            // dayIndex later moves also come through here.
                            if (dayIndex != records.Count - 1)
                            {
                                recordsNextDay = records[dayIndex + 1];
                                toNextDayActivity = new CardGeneric.Activity(activityAtDate.Slot, activityAtDate.DrivingStatus, activityAtDate.Driver, activityAtDate.ActivityType, activityAtDate.ManipTachy_RealDrivingStatus, activityAtDate.DateStart, activityAtDate.BytesData, TimeShifted.TimeShiftedFromPreviousDay);
                                recordArrayNextDay = null;
                                if (recordsNextDay.SortedDailyActivities.Count != 0)// new code 10 April
                                {
                                    // The target array in the next day is matched by card number,
                                    // slot and all-slot flag of the current array.
                                    recordArrayNextDay = GetCorrespondlyDataOfSpecifiedList(recordsNextDay.SortedDailyActivities, records[dayIndex].SortedDailyActivities[dataIndex].cardNumber, records[dayIndex].SortedDailyActivities[dataIndex].slot, records[dayIndex].SortedDailyActivities[dataIndex].IsForAllSlotOfVehicle);
                                }
                                if (recordArrayNextDay != null)
                                {
                                    // newRecordArrayLastUpdatedIndex counts entries already placed
                                    // at the front of the next day's array during this call. The
                                    // leading midnight entry is inserted only for the first moved
                                    // activity.
                                    if (newRecordArrayLastUpdatedIndex == 0)//one time
                                    {
                                        if (j > 0)
                                        {
                                            // The leading entry repeats the type of the activity
                                            // just before the moved one, dated at midnight of that
                                            // activity's date, so the next day starts with the
                                            // state that was running.
                                            newTimeActivityInSameDay = new CardGeneric.Activity(records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].Slot, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].DrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].Driver, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].ActivityType, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].ManipTachy_RealDrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].DateStart.Date, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].BytesData, TimeShifted.TimeShiftedFromPreviousDay);
                                        }
                                        else //j = 0 and start at 00:00 with BREAK OR DRIVING_PERMITTED .. caughtPhenomenon: some driver(Card-No) activity log of next day , started at 00:00 without driving permitted 
                                        {
                                            // With no earlier activity, the leading entry is a
                                            // BREAK at midnight built from the first activity.
                                            newTimeActivityInSameDay = new CardGeneric.Activity(records[dayIndex].SortedDailyActivities[dataIndex].activities[0].Slot, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].DrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].Driver, EF1BDecoder.BREAK, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].ManipTachy_RealDrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].DateStart.Date, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].BytesData, TimeShifted.TimeShiftedFromPreviousDay);
                                        }
                                        recordArrayNextDay.activities.Insert(newRecordArrayLastUpdatedIndex, newTimeActivityInSameDay);
                                        newRecordArrayLastUpdatedIndex++;
                                    }
                                    // Moved activities are inserted in order after the entries
                                    // already placed. They stay ahead of the next day's own
                                    // activities.
                                    recordArrayNextDay.activities.Insert(newRecordArrayLastUpdatedIndex, toNextDayActivity);
                                    newRecordArrayLastUpdatedIndex++;
                                }
                                else
                                {
                                    // No matching array exists in the next day, so a new one is
                                    // created there with the current array's metadata and an empty
                                    // activity list. Later moves then find it through the lookup
                                    // above and insert after the counted entries.
                                    recordArray = new Vehicle_Activity.Vu_Activity_Daily_Record_Array();
                                    recordArray.activities = new List<CardGeneric.Activity>();
                                    recordArray.records = records[dayIndex].SortedDailyActivities[dataIndex].records;
                                    recordArray.cardNumber = records[dayIndex].SortedDailyActivities[dataIndex].cardNumber;
                                    recordArray.noOfRecords = records[dayIndex].SortedDailyActivities[dataIndex].noOfRecords;
                                    recordArray.recordSize = records[dayIndex].SortedDailyActivities[dataIndex].recordSize;
                                    recordArray.recordType = records[dayIndex].SortedDailyActivities[dataIndex].recordType;
                                    recordArray.slot = records[dayIndex].SortedDailyActivities[dataIndex].slot;
                                    recordArray.IsForAllSlotOfVehicle = records[dayIndex].SortedDailyActivities[dataIndex].IsForAllSlotOfVehicle;
                                    recordsNextDay.SortedDailyActivities.Add(recordArray);
                                    // A leading midnight entry is added only when the moved
                                    // activity does not itself start at 00:00.
                                    if (newTimeAtDate.TimeOfDay.TotalSeconds != 0)
                                    {
                                        // The previous activity's type is used when there is one;
                                        // otherwise, or when the array holds a single activity, a
                                        // BREAK from the first activity is used.
                                        if (records[dayIndex].SortedDailyActivities[dataIndex].activities.Count > 1 && j > 0 && newTimeAtDate.TimeOfDay.TotalSeconds != 0)
                                        {
                                            newTimeActivityInSameDay = new CardGeneric.Activity(records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].Slot, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].DrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].Driver, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].ActivityType, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].ManipTachy_RealDrivingStatus, newTimeAtDate.Date, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].BytesData, TimeShifted.TimeShiftedFromPreviousDay);
                                        }
                                        else
                                        {
                                            newTimeActivityInSameDay = new CardGeneric.Activity(records[dayIndex].SortedDailyActivities[dataIndex].activities[0].Slot, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].DrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].Driver, EF1BDecoder.BREAK, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].ManipTachy_RealDrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].DateStart.Date, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].BytesData, TimeShifted.TimeShiftedFromPreviousDay);
                                        }
                                        recordsNextDay.SortedDailyActivities[recordsNextDay.SortedDailyActivities.Count - 1].activities.Add(newTimeActivityInSameDay);
                                        newRecordArrayLastUpdatedIndex++;
                                    }
                                    recordsNextDay.SortedDailyActivities[recordsNextDay.SortedDailyActivities.Count - 1].activities.Add(toNextDayActivity);
                                    newRecordArrayLastUpdatedIndex++;
                                }
                            }
                            else
                            {
                                // When dayIndex is the last day, a new day record is built,
                                // despite the variable's name. Its signature, data and card-IW
                                // records are shared with the current day, and its odometer array
                                // is new.
                                recordsDayBefore = new Vehicle_Activity();
                                recordsDayBefore._signatureExists = records[dayIndex]._signatureExists;
                                recordsDayBefore._signatureVerifie = records[dayIndex]._signatureVerifie;
                                recordsDayBefore.data = records[dayIndex].data;
                                recordsDayBefore.IsSignatureValid = records[dayIndex].IsSignatureValid;
                                recordsDayBefore.odometerValueMidnightRecordArray = new Odometer_Value_Midnight_Record_Array();
                                recordsDayBefore.signature = records[dayIndex].signature;
                                recordsDayBefore.SignatureExists = records[dayIndex].SignatureExists;
                                recordsDayBefore.DateOfDayDownloaded = new Vehicle_Activity.Date_Of_Day_Downloaded_Date_Record_Array();
                                midnight = new Vehicle_Activity.Date_Of_Day_Downloaded_Date_Record_Array.Date_Of_Day_Downloaded_Date_Record();
                                // The new day's only date record is the moved activity's calendar
                                // day, stored both as a DateTime and in its 4-byte form.
                                midnight.DateOfDayDownloadedDate = newTimeAtDate.Date;
                                midnight.DateOfDayDownloaded = GMT.ConvertDateTo4Bytes(newTimeAtDate.Date);
                                recordsDayBefore.DateOfDayDownloaded.records = new Vehicle_Activity.Date_Of_Day_Downloaded_Date_Record_Array.Date_Of_Day_Downloaded_Date_Record[] { midnight };
                                recordsDayBefore.SortedDailyActivities = new List<Vehicle_Activity.Vu_Activity_Daily_Record_Array>();
                                recordsDayBefore.vuCardIWDataRecordArray = records[dayIndex].vuCardIWDataRecordArray;
                                // As in the next-day case, a per-card array copying the current
                                // array's metadata receives the moved activities.
                                recordArray = new Vehicle_Activity.Vu_Activity_Daily_Record_Array();
                                recordArray.activities = new List<CardGeneric.Activity>();
                                recordArray.records = records[dayIndex].SortedDailyActivities[dataIndex].records;
                                recordArray.cardNumber = records[dayIndex].SortedDailyActivities[dataIndex].cardNumber;
                                recordArray.noOfRecords = records[dayIndex].SortedDailyActivities[dataIndex].noOfRecords;
                                recordArray.recordSize = records[dayIndex].SortedDailyActivities[dataIndex].recordSize;
                                recordArray.recordType = records[dayIndex].SortedDailyActivities[dataIndex].recordType;
                                recordArray.slot = records[dayIndex].SortedDailyActivities[dataIndex].slot;
                                recordArray.IsForAllSlotOfVehicle = records[dayIndex].SortedDailyActivities[dataIndex].IsForAllSlotOfVehicle;
                                recordsDayBefore.SortedDailyActivities.Add(recordArray);
                                // Again, a leading entry is added only when the moved activity
                                // does not start at midnight. With j at 0 it is built from the
                                // activity itself and keeps that activity's type.
                                if (newTimeAtDate.TimeOfDay.TotalSeconds != 0)
                                {
                                    if (0 != j)
                                    {
                                        newTimeActivityInSameDay = new CardGeneric.Activity(records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].Slot, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].DrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].Driver, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].ActivityType, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].ManipTachy_RealDrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].DateStart.Date, records[dayIndex].SortedDailyActivities[dataIndex].activities[j - 1].BytesData, TimeShifted.TimeShiftedFromPreviousDay);
                                    }
                                    else
                                    {
                                        newTimeActivityInSameDay = new CardGeneric.Activity(records[dayIndex].SortedDailyActivities[dataIndex].activities[j].Slot, records[dayIndex].SortedDailyActivities[dataIndex].activities[j].DrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[j].Driver, records[dayIndex].SortedDailyActivities[dataIndex].activities[j].ActivityType, records[dayIndex].SortedDailyActivities[dataIndex].activities[j].ManipTachy_RealDrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[j].DateStart.Date, records[dayIndex].SortedDailyActivities[dataIndex].activities[j].BytesData, TimeShifted.TimeShiftedFromPreviousDay);
                                    }
                                    if (recordsDayBefore != null)
                                        recordsDayBefore.SortedDailyActivities[recordsDayBefore.SortedDailyActivities.Count - 1].activities.Add(newTimeActivityInSameDay);
                                    newRecordArrayLastUpdatedIndex++;
                                }
                                // The moved activity is added as a copy marked as shifted from the
                                // previous day; the original is removed from the current day
                                // below.
                                recordsDayBefore.SortedDailyActivities[recordsDayBefore.SortedDailyActivities.Count - 1].activities.Add(new CardGeneric.Activity(activityAtDate.Slot, activityAtDate.DrivingStatus, activityAtDate.Driver, activityAtDate.ActivityType, activityAtDate.ManipTachy_RealDrivingStatus, activityAtDate.DateStart, activityAtDate.BytesData, TimeShifted.TimeShiftedFromPreviousDay));
                                newRecordArrayLastUpdatedIndex++;
                                // The new day is appended at the end of records. For later
                                // crossings in this call, dayIndex then no longer points to the
                                // last day.
                                records.Add(recordsDayBefore);
                            }
                            // The original is removed from the current day, and j is stepped back
                            // so the activity that moves into its slot is not skipped.
                            records[dayIndex].SortedDailyActivities[dataIndex].activities.RemoveAt(j);
                            j--; //, cause of activity has changed count ! , maybe these statement is needed ??? because it remove some activity , that does already exist ..
                            //@here del old activity of the list , because there can be some double values at the end of the day.
                            //step 1 : inter change/swap if before adjust the current date is not at the first as BREAK or DRIVE
                            //step 2 : remove activity from current record
                        }
                    }
                }
            }
            catch (Exception e){Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
        }

        /// <summary>
        /// Returns the first array in list whose all-slot flag, card number and slot all match, or
        /// null if none matches. UpdateCurrentOrNextDailyRecord uses it to pair one day's array
        /// with the same card and slot on a neighbouring day.
        /// </summary>
        private Vehicle_Activity.Vu_Activity_Daily_Record_Array GetCorrespondlyDataOfSpecifiedList(List<Vehicle_Activity.Vu_Activity_Daily_Record_Array> list, string cardNumberOfDriver, CardSlot cardSlot, bool isAllForSlot)
        {

            Vehicle_Activity.Vu_Activity_Daily_Record_Array res = null;
            try
            {
                foreach (Vehicle_Activity.Vu_Activity_Daily_Record_Array arrays in list)
                {
                    // res == null keeps the first match; later matching arrays are ignored.
                    if(arrays.IsForAllSlotOfVehicle == isAllForSlot)
                        if (res == null)
                            if (arrays.cardNumber.Equals(cardNumberOfDriver))
                                if (arrays.slot == cardSlot)
                                    res = arrays;
                }
            }
            catch (Exception e)
            {
                // An exception, such as a null card number on a candidate array, is logged and the
                // match found so far is returned.
                Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return res;
        }
        /// <summary>
        /// This method returns true if the specified list contains activities within it and the last activity is not a BREAK
        /// </summary>
        /// <param name="tmpactivities"></param>
        /// <returns></returns>
        private bool RecordEndsInCurrentDayWithActivity(List<CardGeneric.Activity> tmpactivities)
        {

            bool res = false;
            try
            {
                // main is the last index. An empty list makes it -1, the lookup throws, and the
                // logged exception leaves the result false.
                int main = tmpactivities.Count - 1;
                if (main != 0)
                {
                    // A final activity whose hour is below the one before it has wrapped into the
                    // next day, so the day is not treated as ending with an activity in the
                    // current day.
                    if (tmpactivities[main].DateStart.Hour < tmpactivities[main - 1].DateStart.Hour) res = false;
                    else if (tmpactivities[main].ActivityType != EF1BDecoder.BREAK && tmpactivities[main].ActivityType != EF1BDecoder.WITHDRAWN)
                        res = true;
                    else res = false;
                }
                else
                {
                    // A single activity is judged by its type alone, with BREAK and WITHDRAWN
                    // counting as no activity.
                    if (tmpactivities[main].ActivityType != EF1BDecoder.BREAK && tmpactivities[main].ActivityType != EF1BDecoder.WITHDRAWN)
                        res = true;
                    else res = false;
                }
            }
            catch (Exception e) { Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            return res;
        }
        /// <summary>
        /// Retruns whether the day at index given back from the specified list is recognized as an usual day or it has exculsively BREAK accesses inside of it.
        /// For a tacho gen 2 file , the document ends with DATEOFDAYDOWNLOADEDRECORDARRAY and VUACTIVITYDAILYDATARECAORDARRAY
        /// The VuActivitiyDailyDataRecordArray contains the final elements and the DATEOFDAYDOWNLOADEDRECORDARRAY contains some dates , that lack VUACTIVITYDAILYDATARECAORDARRAY => undefined behavior => exception => fixed 18 May 2017
        /// Each Date has to be completely from the beginning until 00:00 and the finished by an other driving activity or a break or a resting activity => current state of tac0 = 1 BREAK in last activity is considered as false behavior => false
        /// </summary>
        /// <param name="records"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool PreceedingDayEndsWithActivity(List<Vehicle_Activity> records, int i)
        {
            bool res = false;
            EF1BDecoder stateOfActivity;
            try
            {
                // The first day has no predecessor and is always treated as preceded by an
                // activity.
                if (i == 0) res = true;
                else
                {
                    // Both days are compared by the date of their last date-of-day-downloaded
                    // record.
                    DateTime current = records[i].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate;
                    DateTime preceedingOrCurrentDayLastDate = records[i - 1].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate;
                    // Only a predecessor exactly one calendar day earlier counts. Example: days D
                    // and D+2 give false without checking any activity.
                    if (preceedingOrCurrentDayLastDate.Date.AddDays(1) == current.Date)//last driver vu activitiy record  in file from 2017-05-01 was empty - result some errors => error fixed 18 May 2017
                    {
                        // A predecessor without daily data records is treated as not ending with
                        // an activity.
                        if (records[i - 1].vuActivityDailyDataRecordArray.records != null && records[i - 1].vuActivityDailyDataRecordArray.records.Count() > 0)
                        {
                            // Only the last raw daily data record of the previous day is examined.
                            // Anything other than BREAK or WITHDRAWN means that day ended with an
                            // activity.
                            stateOfActivity = records[i - 1].vuActivityDailyDataRecordArray.records[records[i - 1].vuActivityDailyDataRecordArray.records.Count() - 1].ActivityType;
                            if (stateOfActivity != EF1BDecoder.BREAK && stateOfActivity != EF1BDecoder.WITHDRAWN) res = true;
                            else res = false;
                        }
                        else
                            res = false;
                    }
                    else res = false;
                }
            }
            catch (Exception e) { Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            // Exceptions are logged and leave the result false.
            return res;
        }
#endregion
    }
}

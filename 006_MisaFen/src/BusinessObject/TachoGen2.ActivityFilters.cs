/*
 * Cleans and regroups one downloaded day of vehicle-unit activity into per-card and no-card lists,
 * which are held in each day's SortedDailyActivities. InitCurrentSortedActivities splits a day's
 * raw activities by slot. It merges them into one list per card number using the card
 * insertion/withdrawal records, then adds shared lists for the leftover no-card and card data and
 * a derived NoCardInformationNoInfo list. GetLastExtractDate supplies an end time for a card that
 * has no withdrawal time. FilterActivitiesFromArchiveFilters works on one such list at a time,
 * blanking or removing activities whose span reaches a per-type threshold, and calls
 * DealPreviousActivity and DealFollowingActivity to adjust a neighbouring entry in the same list
 * or in the list at the same position on the adjacent day. Every method catches and logs its
 * exceptions and keeps any changes already made.
 */
#region Using Directives

using Solid.Tools;
using Solid.Tools.Logs;
using SL_ToolsSLV;
using System;
using Enums = SL_Tools.Enums;
using System.Collections.Generic;
using System.Linq;
using SL_Tools;

#endregion Using Directives

namespace MisaFen.BusinessObject
{
    public partial class TachoGen2 : CardGen2
    {
        /// <summary>
        /// Applies the archive filters to one card/slot list of day dayIndex and does nothing when
        /// archiveFiltersActivated is false. The three durations are thresholds in seconds, one per
        /// base type. dataInd is the list's position in the day's SortedDailyActivities, and the
        /// same position is read on the previous and next day to find the matching list there. Of
        /// the ref parameters, only dataInd is reassigned here; the lists are changed in place.
        /// </summary>
        private void FilterActivitiesFromArchiveFilters(
            ref Vehicle_Activity.Vu_Activity_Daily_Record_Array data, ref int dataInd,
            ref List<Vehicle_Activity> activity,
            ref int dayIndex, bool archiveFiltersActivated, int drivingAutoDeleteDuration, int workingAutoDeleteDuration,
            int waitingAutoDeleteDuration)
        {
            try
            {
                if (archiveFiltersActivated)
                {
                    // A card/slot list holding one real activity is taken out of the day's
                    // SortedDailyActivities; the other lists of the day stay. The same list of the
                    // neighbouring days is trimmed first.
                    if (data.activities.Count == 1 && data.activities[0].BaseType != Enums.BaseActivitiesTypes.ATTRAPAGE_NO_ACTIVITY
                        && data.activities[0].BaseType != Enums.BaseActivitiesTypes.PERIODSNOTRECORDED)
                    {
                        // Previous day: this applies only when the list at dataInd exists, is not
                        // empty and ends with the same base type. Passing its Count makes
                        // DealPreviousActivity target that list's last entry. The entry is removed
                        // when the one before it is not recorded or has no activity; otherwise it
                        // is set to NoInfo.
                        if (dayIndex != 0 && dataInd < activity[dayIndex - 1].SortedDailyActivities.Count && activity[dayIndex - 1].SortedDailyActivities[dataInd].activities.Count != 0 &&
                            activity[dayIndex - 1].SortedDailyActivities[dataInd].activities.Last().BaseType == data.activities[0].BaseType)
                        {
                            this.DealPreviousActivity(activity[dayIndex - 1].SortedDailyActivities[dataInd],
                                activity[dayIndex - 1].SortedDailyActivities[dataInd].activities.Count);
                        }

                        // Next day: the same check is made on the first entry. An actIndex of -1
                        // makes DealFollowingActivity target element 0 and judge it by element 1.
                        if (dayIndex != activity.Count - 1 && dataInd < activity[dayIndex + 1].SortedDailyActivities.Count && activity[dayIndex + 1].SortedDailyActivities[dataInd].activities.Count != 0
                            && activity[dayIndex + 1].SortedDailyActivities[dataInd].activities.First().BaseType == data.activities[0].BaseType)
                        {
                            this.DealFollowingActivity(activity[dayIndex + 1].SortedDailyActivities[dataInd], -1);
                        }

                        activity[dayIndex].SortedDailyActivities.Remove(data);
                        // Steps back so that a caller which increments dataInd next reaches the
                        // list that moved into this position. The caller sees the change through
                        // ref.
                        dataInd -= 1;
                    }
                    else
                    {
                        // tdpInSeconde holds the span being tested, in seconds, and
                        // autoDeleteDuration holds the threshold for the current base type. Both
                        // are reset for each activity.
                        int tdpInSeconde = 0, autoDeleteDuration = 0;
                        DateTime tempDate = DateTime.MinValue, nextTempDate = DateTime.MinValue;

                        for (int actIndex = 0; actIndex < data.activities.Count; actIndex++)
                        {
                            tdpInSeconde = 0;
                            autoDeleteDuration = 0;

                            // Each start is placed on the day's own date, which is the date of the
                            // last DateOfDayDownloaded record plus the activity's time of day, so
                            // only the clock part of DateStart counts. For example, a start at
                            // 14:05:30 gives that date plus 50730 seconds.
                            tempDate = activity[dayIndex].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate.Date;
                            tempDate = tempDate.AddSeconds(data.activities[actIndex].DateStart.TimeOfDay.TotalSeconds);

                            // Entries with no activity and periods that were not recorded are
                            // never filtered themselves. They only act as neighbours.
                            if (data.activities[actIndex].BaseType != Enums.BaseActivitiesTypes.ATTRAPAGE_NO_ACTIVITY && data.activities[actIndex].BaseType != Enums.BaseActivitiesTypes.PERIODSNOTRECORDED)
                            {
                                // CARD gets int.MaxValue, which no span measured here can reach,
                                // so card entries are never filtered. Any base type not listed
                                // keeps a threshold of 0, which every span meets.
                                switch (data.activities[actIndex].BaseType)
                                {
                                    case Enums.BaseActivitiesTypes.DRIVING:
                                        autoDeleteDuration = drivingAutoDeleteDuration;
                                        break;

                                    case Enums.BaseActivitiesTypes.WORKING:
                                        autoDeleteDuration = workingAutoDeleteDuration;
                                        break;

                                    case Enums.BaseActivitiesTypes.WAITING:
                                        autoDeleteDuration = waitingAutoDeleteDuration;
                                        break;

                                    case Enums.BaseActivitiesTypes.CARD:
                                        autoDeleteDuration = int.MaxValue;
                                        break;
                                }

                                // For the first entry, the span is the gap from its start to the
                                // start of the next entry in the same list.
                                if (actIndex == 0)
                                {
                                    // set the next date of the datas
                                    nextTempDate = activity[dayIndex].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate.Date;
                                    nextTempDate = nextTempDate.AddSeconds(data.activities[actIndex + 1].DateStart.TimeOfDay.TotalSeconds);

                                    tdpInSeconde = (int)nextTempDate.Subtract(tempDate).TotalSeconds;
                                    // The span is made positive, so a next start that is earlier
                                    // in the day counts by its size. For example, 23:50 followed
                                    // by 00:10 gives -85200, which becomes 85200 seconds.
                                    tdpInSeconde = (tdpInSeconde < 0) ? tdpInSeconde * (-1) : tdpInSeconde;

                                    // Example: a DRIVING entry at 10:00 followed by one at 10:30
                                    // spans 1800 seconds. It is filtered when
                                    // drivingAutoDeleteDuration is 1800 and kept when it is 1801.
                                    if (tdpInSeconde >= autoDeleteDuration)
                                    {
                                        //bug activity is a little long
                                        if (dayIndex != 0 && dataInd < activity[dayIndex - 1].SortedDailyActivities.Count && activity[dayIndex - 1].SortedDailyActivities[dataInd].activities.Count != 0 &&
                                            activity[dayIndex - 1].SortedDailyActivities[dataInd].activities.Last().BaseType == data.activities[actIndex].BaseType)
                                        {
                                            // Before the first entry goes, the last entry of the
                                            // previous day's matching list is blanked or removed,
                                            // as in the single-activity branch, if it has the same
                                            // base type.
                                            this.DealPreviousActivity(activity[dayIndex - 1].SortedDailyActivities[dataInd], activity[dayIndex - 1].SortedDailyActivities[dataInd].activities.Count);
                                        }

                                        // The first entry is removed rather than blanked. Stepping
                                        // actIndex back makes the loop test the new first entry,
                                        // again at index 0.
                                        data.activities.RemoveAt(actIndex);
                                        actIndex--;
                                    }
                                }
                                else if (actIndex == data.activities.Count - 1)
                                {
                                    // set the next date of the datas. only one activity existing.
                                    nextTempDate = (dayIndex != activity.Count - 1) ? activity[dayIndex + 1].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate.Date : activity[dayIndex].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate.Date;
                                    // For the last entry, the span runs to the first entry of the
                                    // next day's matching list, placed on the next day's date,
                                    // when that list exists and is not empty. Otherwise it runs to
                                    // midnight at the end of this day. For example, a last entry
                                    // at 22:00 with no next list spans 7200 seconds.
                                    if (dayIndex != activity.Count - 1 && dataInd < activity[dayIndex + 1].SortedDailyActivities.Count && activity[dayIndex + 1].SortedDailyActivities[dataInd].activities.Count != 0)
                                    {
                                        nextTempDate = nextTempDate.AddSeconds(activity[dayIndex + 1].SortedDailyActivities[dataInd].activities.First().DateStart.TimeOfDay.TotalSeconds);
                                    }
                                    else
                                    {
                                        nextTempDate = activity[dayIndex].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate.Date.AddDays(1);
                                    }

                                    tdpInSeconde = (int)nextTempDate.Subtract(tempDate).TotalSeconds;
                                    tdpInSeconde = (tdpInSeconde < 0) ? tdpInSeconde * (-1) : tdpInSeconde;

                                    if (tdpInSeconde >= autoDeleteDuration)
                                    {
                                        //bug activity is the same as the last on previous sheet
                                        if (dayIndex != activity.Count - 1 && dataInd < activity[dayIndex + 1].SortedDailyActivities.Count && activity[dayIndex + 1].SortedDailyActivities[dataInd].activities.Count != 0
                                            && activity[dayIndex + 1].SortedDailyActivities[dataInd].activities.First().BaseType == data.activities[actIndex].BaseType)
                                        {
                                            // A next-day first entry with the same base type is
                                            // adjusted before this entry is changed.
                                            this.DealFollowingActivity(activity[dayIndex + 1].SortedDailyActivities[dataInd], -1);
                                        }

                                        // A last entry that reaches the threshold stays in the
                                        // list, with its ActivityType set to NoInfo.
                                        data.activities.ElementAt(actIndex).ActivityType = Enums.EF1BDecoder.NoInfo;
                                    }
                                }
                                else
                                {
                                    // set the next date of the datas
                                    nextTempDate = activity[dayIndex].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate.Date;
                                    // For a middle entry, the span runs to the start of the next
                                    // entry in the same list.
                                    nextTempDate = nextTempDate.AddSeconds(data.activities[actIndex + 1].DateStart.TimeOfDay.TotalSeconds);

                                    tdpInSeconde = (int)nextTempDate.Subtract(tempDate).TotalSeconds;
                                    tdpInSeconde = (tdpInSeconde < 0) ? tdpInSeconde * (-1) : tdpInSeconde;

                                    if (tdpInSeconde >= autoDeleteDuration)
                                    {
                                        //bug activity is a little long
                                        if (data.activities.ElementAt(actIndex - 1).BaseType == data.activities.ElementAt(actIndex).BaseType)
                                        {
                                            // DealPreviousActivity works on index actIndex-1. It
                                            // removes that entry when the one at actIndex-2 is not
                                            // recorded or has no activity, and sets it to NoInfo
                                            // otherwise. A removal shifts the current entry down
                                            // by one, and the checks after this use the list as it
                                            // then stands.
                                            this.DealPreviousActivity(data, actIndex);
                                        }
                                        //bug activity is the same as the last on previous sheet
                                        if (data.activities[actIndex + 1].BaseType == data.activities[actIndex].BaseType)
                                        {
                                            // In the same way, the entry at actIndex+1 is removed
                                            // or blanked, judged by the entry at actIndex+2.
                                            this.DealFollowingActivity(data, actIndex);
                                        }

                                        // The previous-type test is read again after both
                                        // adjustments. An entry that matches its predecessor is
                                        // removed and the index is stepped back; otherwise the
                                        // entry is kept as NoInfo.
                                        if (data.activities.ElementAt(actIndex - 1).BaseType == data.activities.ElementAt(actIndex).BaseType)
                                        {
                                            data.activities.RemoveAt(actIndex);
                                            actIndex--;
                                        }
                                        else
                                        {
                                            data.activities.ElementAt(actIndex).ActivityType = Enums.EF1BDecoder.NoInfo;
                                        }
                                    }
                                }
                            }
                        }

                        // A list left with no entries is dropped from the day.
                        if (data.activities.Count == 0)
                        {
                            activity[dayIndex].SortedDailyActivities.Remove(data);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception, such as an index out of range, is logged with the failing
                // method's type and name and ends the pass. Changes made up to that point stay,
                // and the caller is not told.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
        }

        /// <summary>
        /// that methode deal with the following activity to change the current activity for not have discontinuty 
        /// activity. it's like remplacing the following activity.
        /// </summary>
        /// <param name="vu_Activity_Daily_Data">data that contains all activity of the specified card/slot</param>
        /// <param name="actIndex">index of the current activity needed to check other</param>
        private void DealFollowingActivity(Vehicle_Activity.Vu_Activity_Daily_Record_Array vu_Activity_Daily_Data, int actIndex)
        {
            try
            {
                // Targets entry actIndex+1. It is removed only when an entry exists two places
                // after actIndex and that entry is not recorded or has no activity; otherwise it
                // stays with ActivityType NoInfo. With actIndex -1, as used for a next day's list,
                // the target is entry 0. For example, [DRIVING, PERIODSNOTRECORDED] removes
                // DRIVING, while [DRIVING, WORKING] and [DRIVING] set it to NoInfo.
                if (actIndex < vu_Activity_Daily_Data.activities.Count - 2 && (vu_Activity_Daily_Data.activities.ElementAt(actIndex + 2).BaseType == Enums.BaseActivitiesTypes.PERIODSNOTRECORDED
                    || vu_Activity_Daily_Data.activities.ElementAt(actIndex + 2).BaseType == Enums.BaseActivitiesTypes.ATTRAPAGE_NO_ACTIVITY))
                {
                    vu_Activity_Daily_Data.activities.RemoveAt(actIndex + 1);
                }
                else
                {
                    vu_Activity_Daily_Data.activities.ElementAt(actIndex + 1).ActivityType = Enums.EF1BDecoder.NoInfo;
                }
            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
        }

        /// <summary>
        /// that methode deal with the previous activity to change the current activity for not have discontinuty 
        /// activity. it's like remplacing the previous activity.
        /// </summary>
        /// <param name="vu_Activity_Daily_Data">data that contains all activity of the specified card/slot</param>
        /// <param name="actIndex">index of the current activity needed to check other</param>
        private void DealPreviousActivity(Vehicle_Activity.Vu_Activity_Daily_Record_Array vu_Activity_Daily_Data, int actIndex)
        {
            try
            {
                // Targets entry actIndex-1. It is removed only when actIndex is above 1 and the
                // entry at actIndex-2 is not recorded or has no activity; otherwise it is set to
                // NoInfo. Passing the list's Count, as the filter does for a previous day's list,
                // targets the last entry, so [PERIODSNOTRECORDED, DRIVING] with actIndex 2 removes
                // DRIVING. An actIndex of 1 always blanks entry 0, and 0 throws, which is then
                // logged.
                if (actIndex > 1 && (vu_Activity_Daily_Data.activities.ElementAt(actIndex - 2).BaseType == Enums.BaseActivitiesTypes.PERIODSNOTRECORDED
                    || vu_Activity_Daily_Data.activities.ElementAt(actIndex - 2).BaseType == Enums.BaseActivitiesTypes.ATTRAPAGE_NO_ACTIVITY))
                {
                    vu_Activity_Daily_Data.activities.RemoveAt(actIndex - 1);
                }
                else
                {
                    vu_Activity_Daily_Data.activities.ElementAt(actIndex - 1).ActivityType = Enums.EF1BDecoder.NoInfo;
                }
            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
        }

        /// <summary>
        /// Init the sorted list of activity who will be displayed with driver and co-driver card and no activity comportment.
        /// </summary>
        /// <param name="indexOfDayActivity">index of the day of activity to sort</param>
        /// <param name="dateExtract2106">date used for a card still inserted at the extraction</param>
        private void InitCurrentSortedActivities(int indexOfDayActivity, ref DateTime dateExtract2106)
        {
            try
            {
                // Takes a new list of the day's raw activities, so removing items does not touch
                // the raw array. The Activity objects themselves are shared.
                List<Activity> lastRecordedActivityData = activity[indexOfDayActivity].vuActivityDailyDataRecordArray.activities.ToList();

                List<Activity> noCardActivityData = new List<Activity>();
                // Entries whose slot is NoCardInformation go to the no-card list and all others go
                // to the card list. Each list has a matching list of positions 0..n-1, which
                // AddActivityBySlotIntoNewList receives by ref together with the data.
                noCardActivityData = lastRecordedActivityData.FindAll(act => act.Slot == Enums.EF1BDecoder.NoCardInformation).ToList();
                List<int> noCardActivityDataIndex = new List<int>(noCardActivityData.Count);
                for (int index = 0; index < noCardActivityData.Count; index++) noCardActivityDataIndex.Add(index);

                List<Activity> cardActivityData = new List<Activity>();
                cardActivityData = lastRecordedActivityData.FindAll(act => act.Slot != Enums.EF1BDecoder.NoCardInformation).ToList();
                // A card list whose only entry is NoInfo is treated as empty. It then feeds no
                // card window, and any NoCard list created below starts empty.
                if (cardActivityData.Count == 1 && cardActivityData[0].ActivityType == Enums.EF1BDecoder.NoInfo) cardActivityData.Clear();
                List<int> cardActivityDataIndex = new List<int>(cardActivityData.Count);
                for (int index = 0; index < cardActivityData.Count; index++) cardActivityDataIndex.Add(index);

                // info about the timedate of the next iw record, only if isinsertion from 0'clock to now
                DateTime dateInsertion;
                // info about the timedate of the currentdateactivity record, only if withdrawl now to IsInsertionDate
                DateTime dateWithdrawal;
                // get the current date for update current activity to 24H00 and for all dates
                // modify comparison between current date and date selected obtained from extraction date
                DateTime currentExtractionDate = activity[indexOfDayActivity].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate.Date;

                Dictionary<DateTime, DateTime> linkTimes = new Dictionary<DateTime, DateTime>();

                // Holds one merged list per card number for this day, so several
                // insertion/withdrawal records of the same card feed a single list.
                Dictionary<string, Vehicle_Activity.Vu_Activity_Daily_Record_Array> currentCardActivity = new Dictionary<string, Vehicle_Activity.Vu_Activity_Daily_Record_Array>();

                List<Activity> currentActivities = null;

                Vehicle_Activity.Vu_Activity_Daily_Record_Array currentVu_Activity_Daily_Data = null;

                Enums.CardSlot cardSlot = default(Enums.CardSlot);

                int indexForExtract = 0;// index period who is current/inserted by extraction, and its current corresponding activityArray

                // Each insertion/withdrawal record gives a time window, and the matching raw
                // activities go into that card's list.
                foreach (Vehicle_Activity.Vu_Card_IW_Record_Array.Vu_Card_IW_Record cardIWData in activity[indexOfDayActivity].vuCardIWDataRecordArray.records)
                {
                    indexForExtract++;

                    currentVu_Activity_Daily_Data = null;
                    cardSlot = default(Enums.CardSlot);
                    currentActivities = new List<Activity>();

                    dateInsertion = CardDataDecoder.GetTimeReal(cardIWData.cardInsertionTime);
                    // The window is widened to whole minutes. The insertion time drops its
                    // seconds, and the withdrawal time moves to the start of the next minute even
                    // when its seconds are already zero. For example, 08:12:40 to 17:03:00 becomes
                    // 08:12:00 to 17:04:00.
                    dateInsertion = dateInsertion.AddSeconds(-dateInsertion.Second);
                    dateWithdrawal = CardDataDecoder.GetTimeReal(cardIWData.cardWithdrawalTime);
                    dateWithdrawal = dateWithdrawal.AddSeconds(60 - dateWithdrawal.Second);

                    // A withdrawal still on DateTime.MinValue's date (adding 60 seconds keeps it
                    // there) is taken as a card not withdrawn. The end then comes from
                    // dateExtract2106 if it is set. Otherwise GetLastExtractDate gives the end,
                    // and the assignment also stores it through ref for later records and later
                    // days. A record with a real withdrawal time clears that stored value.
                    if (dateWithdrawal.Date == DateTime.MinValue.Date)
                    {
                        dateWithdrawal = (dateExtract2106.Date != DateTime.MinValue.Date) ? dateExtract2106 : dateExtract2106 = GetLastExtractDate(indexOfDayActivity);
                    }
                    else
                    {
                        dateExtract2106 = DateTime.MinValue.Date;
                    }

                    // A record whose end is not after its start adds nothing.
                    if (dateWithdrawal > dateInsertion)
                    {
                        if (!linkTimes.ContainsKey(dateInsertion))
                        {
                            linkTimes.Add(dateInsertion, dateWithdrawal);
                        }
                        else
                        {
                            if (dateWithdrawal != linkTimes[dateInsertion] && dateWithdrawal != DateTime.MinValue)
                            {
                                linkTimes.Remove(dateInsertion);
                                linkTimes.Add(dateInsertion, dateWithdrawal);
                            }
                        }

                        // Convert.ToBoolean is false only for slot number 0, so slot 0 draws from
                        // the no-card list and any other slot draws from the card list.
                        if (!Convert.ToBoolean(cardIWData.cardSlotNumber)) // 0 === driver, 1 === passenger
                        {
                            if (noCardActivityData.Count != 0)
                            {
                                AddActivityBySlotIntoNewList(ref currentActivities, currentExtractionDate, dateInsertion, dateWithdrawal, ref noCardActivityData, Enums.EF1BDecoder.NoCardInformation, ref noCardActivityDataIndex);
                            }
                        }
                        else
                        {
                            if (cardActivityData.Count != 0)
                            {
                                AddActivityBySlotIntoNewList(ref currentActivities, currentExtractionDate, dateInsertion, dateWithdrawal, ref cardActivityData, Enums.EF1BDecoder.DriverCard, ref cardActivityDataIndex);
                            }
                        }

                        string cardNumber = GetDriverCardNumber(cardIWData.fullCardNumber.fullCardNumber);
                        // cardSlot keeps its default value for every record, so both this lookup
                        // and any list created below use that default slot.
                        currentVu_Activity_Daily_Data = GetCorrespondlyDataOfSpecifiedList(activity[indexOfDayActivity].SortedDailyActivities, cardNumber, cardSlot, false);

                        if (currentVu_Activity_Daily_Data != null && !currentCardActivity.ContainsKey(cardNumber))
                            currentCardActivity.Add(cardNumber, currentVu_Activity_Daily_Data);
                        if (currentCardActivity.ContainsKey(cardNumber))
                        {

                            byte[] activityBytes = new byte[1];
                            // activityBytes is a new one-byte array, so its byte is 0. A leading
                            // NoMoreCardInserted entry at the day's midnight whose only byte is 0
                            // is therefore dropped before the window is appended to an existing
                            // list.
                            if (currentActivities != null && currentActivities.Count > 0 && currentActivities[0].ActivityType == Enums.EF1BDecoder.NoMoreCardInserted
                                && currentActivities[0].DateStart == currentExtractionDate && currentActivities[0].BytesData.Count() == 1 && activityBytes[0] == currentActivities[0].BytesData[0])
                            {
                                currentActivities.RemoveAt(0);
                            }

                            currentCardActivity[cardNumber].activities.AddRange(currentActivities);
                        }
                        else
                        {
                            // When there is no list yet for this card, the window's activities
                            // become a new list, which is added both to the day and to the
                            // dictionary.
                            currentVu_Activity_Daily_Data = new Vehicle_Activity.Vu_Activity_Daily_Record_Array();
                            currentVu_Activity_Daily_Data.activities = currentActivities;
                            currentVu_Activity_Daily_Data.cardNumber = cardNumber;
                            currentVu_Activity_Daily_Data.slot = cardSlot;

                            activity[indexOfDayActivity].SortedDailyActivities.Add(currentVu_Activity_Daily_Data);
                            currentCardActivity.Add(cardNumber, currentVu_Activity_Daily_Data);
                        }

                        // Re-sorting by start after every append keeps entries from several
                        // windows in start order.
                        currentCardActivity[cardNumber].activities = currentCardActivity[cardNumber].activities.OrderBy(p => p.DateStart).ToList();
                    }
                }

                // verify the existing of slot NoCardInformation and set it, it's for buggy file for the moment
                Vehicle_Activity.Vu_Activity_Daily_Record_Array noCardInformationData = GetCorrespondlyDataOfSpecifiedList(activity[indexOfDayActivity].SortedDailyActivities, "", Enums.CardSlot.NoCardInformation, true);
                // The no-card entries left after all windows go into one shared NoCardInformation
                // list. It is created with an empty card number and IsForAllSlotOfVehicle when the
                // day has none, and appended to otherwise.
                if (noCardInformationData == null)
                {
                    noCardInformationData = new Vehicle_Activity.Vu_Activity_Daily_Record_Array();
                    noCardInformationData.activities = noCardActivityData;
                    noCardInformationData.slot = Enums.CardSlot.NoCardInformation;
                    noCardInformationData.cardNumber = string.Empty;
                    noCardInformationData.IsForAllSlotOfVehicle = true;
                    activity[indexOfDayActivity].SortedDailyActivities.Add(noCardInformationData);
                }
                else noCardInformationData.activities.AddRange(noCardActivityData);

                // verify the existing of slot NoCard and set it, it's for buggy file for the moment
                Vehicle_Activity.Vu_Activity_Daily_Record_Array noCardData = GetCorrespondlyDataOfSpecifiedList(activity[indexOfDayActivity].SortedDailyActivities, "", Enums.CardSlot.NoCard, true);
                // The remaining card entries are treated the same way in the shared NoCard list.
                if (noCardData == null)
                {
                    noCardData = new Vehicle_Activity.Vu_Activity_Daily_Record_Array();
                    noCardData.activities = cardActivityData;
                    noCardData.slot = Enums.CardSlot.NoCard;
                    noCardData.cardNumber = string.Empty;
                    noCardData.IsForAllSlotOfVehicle = true;
                    activity[indexOfDayActivity].SortedDailyActivities.Add(noCardData);
                }
                else noCardData.activities.AddRange(cardActivityData);

                // From the positions left in noCardActivityDataIndex, this builds a
                // NoCardInformationNoInfo list. Each remaining entry is copied with
                // CardNoInserted, and NoMoreCardInserted entries are added where a run of
                // remaining positions ends.
                if (noCardActivityDataIndex.Count != 0)
                {
                    List<Activity> noCardActivity = new List<Activity>();
                    Activity followingActivity = null;
                    Activity currentActivity = null;
                    Activity lastActivity = null;
                    for (int i = 0; i < noCardActivityDataIndex.Count; i++)
                    {
                        currentActivity = noCardActivityData[noCardActivityDataIndex[i]];
                        if (currentActivity.Slot == Enums.EF1BDecoder.NoCardInformation)
                        {
                            // Before the first copy, a NoMoreCardInserted entry at midnight of its
                            // date is added, unless the entry itself starts at midnight.
                            if (noCardActivity.Count == 0 && currentActivity.DateStart.TimeOfDay.TotalSeconds != 0)
                            {
                                Activity changeActivity = new Activity(Enums.EF1BDecoder.NoCardInformation, currentActivity.DrivingStatus, Enums.EF1BDecoder.CardNoInserted, Enums.EF1BDecoder.NoMoreCardInserted, currentActivity.ManipTachy_RealDrivingStatus, currentActivity.DateStart.Date, null, TimeShifted.TimeNotShifted);
                                noCardActivity.Add(changeActivity);
                            }

                            // An entry with no activity becomes a NoMoreCardInserted entry without
                            // bytes. Any other entry keeps its ActivityType and bytes.
                            if (currentActivity.BaseType == Enums.BaseActivitiesTypes.ATTRAPAGE_NO_ACTIVITY)
                            {
                                Activity tempActivity = new Activity(Enums.EF1BDecoder.NoCardInformation, currentActivity.DrivingStatus, Enums.EF1BDecoder.CardNoInserted, Enums.EF1BDecoder.NoMoreCardInserted, currentActivity.ManipTachy_RealDrivingStatus, currentActivity.DateStart, null, TimeShifted.TimeNotShifted);
                                noCardActivity.Add(tempActivity);
                            }
                            else
                            {
                                Activity previousActivityObject = new Activity(Enums.EF1BDecoder.NoCardInformation, currentActivity.DrivingStatus, Enums.EF1BDecoder.CardNoInserted, currentActivity.ActivityType, currentActivity.ManipTachy_RealDrivingStatus, currentActivity.DateStart, currentActivity.BytesData, TimeShifted.TimeNotShifted);
                                noCardActivity.Add(previousActivityObject);
                            }

                            // Runs are closed here for every entry except the last one of the
                            // no-card data, which the else branch handles.
                            if (noCardActivityDataIndex[i] != noCardActivityData.Count - 1)
                            {
                                if (i != noCardActivityDataIndex.Count - 1)
                                {
                                    // When the next remaining position is not adjacent, a
                                    // NoMoreCardInserted entry is placed at the start of the entry
                                    // right after this one. If that start equals the start of the
                                    // last added entry, that entry is replaced instead. For
                                    // example, remaining positions [0, 1, 4] out of six entries
                                    // add a marker at entry 2's start after position 1.
                                    if (noCardActivityDataIndex[i + 1] != noCardActivityDataIndex[i] + 1)
                                    {
                                        followingActivity = noCardActivityData[noCardActivityDataIndex[i] + 1];
                                        if (followingActivity != null && followingActivity.DateStart.Ticks != noCardActivity.Last().DateStart.Ticks)
                                        {
                                            Activity followingActivityObject = new Activity(Enums.EF1BDecoder.NoCardInformation, followingActivity.DrivingStatus, Enums.EF1BDecoder.CardNoInserted, Enums.EF1BDecoder.NoMoreCardInserted, followingActivity.ManipTachy_RealDrivingStatus, followingActivity.DateStart, null, TimeShifted.TimeNotShifted);
                                            noCardActivity.Add(followingActivityObject);
                                        }
                                        else
                                        {
                                            if (noCardActivity.Count > 0)
                                            {
                                                noCardActivity.RemoveAt(noCardActivity.Count - 1);
                                                Activity followingActivityObject = new Activity(Enums.EF1BDecoder.NoCardInformation, followingActivity.DrivingStatus, Enums.EF1BDecoder.CardNoInserted, Enums.EF1BDecoder.NoMoreCardInserted, followingActivity.ManipTachy_RealDrivingStatus, followingActivity.DateStart, null, TimeShifted.TimeNotShifted);
                                                noCardActivity.Add(followingActivityObject);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // For the last remaining position, the marker goes at the
                                    // first later entry whose start differs from this one. If
                                    // every later entry shares this start, the last entry scanned
                                    // is used. In the example, position 4 is followed by a marker
                                    // at entry 5's start.
                                    lastActivity = currentActivity;
                                    followingActivity = null;
                                    for (int j = noCardActivityDataIndex[i] + 1; j < noCardActivityData.Count; j++)
                                    {
                                        followingActivity = noCardActivityData[j];
                                        if (followingActivity.DateStart.Ticks != lastActivity.DateStart.Ticks)
                                        {
                                            break;
                                        }
                                    }

                                    if (followingActivity != null)
                                    {
                                        Activity followingActivityObject = new Activity(Enums.EF1BDecoder.NoCardInformation
                                                , followingActivity.DrivingStatus, Enums.EF1BDecoder.CardNoInserted
                                                , Enums.EF1BDecoder.NoMoreCardInserted, followingActivity.ManipTachy_RealDrivingStatus
                                                , followingActivity.DateStart, null, TimeShifted.TimeNotShifted);
                                        noCardActivity.Add(followingActivityObject);
                                    }
                                }
                            }
                            else
                            {
                                if (currentActivity != null && currentActivity.BaseType != Enums.BaseActivitiesTypes.ATTRAPAGE_NO_ACTIVITY && currentActivity.BaseType != Enums.BaseActivitiesTypes.PERIODSNOTRECORDED && currentActivity.BaseType != Enums.BaseActivitiesTypes.NONE)
                                {
                                    // When the last no-card entry is a real activity, the list is
                                    // closed with a NoMoreCardInserted entry at 23:59:59 of its
                                    // date.
                                    DateTime dateAct = currentActivity.DateStart.Date.AddDays(1).AddSeconds(-1);

                                    Activity followingActivityObject = new Activity(Enums.EF1BDecoder.NoCardInformation, currentActivity.DrivingStatus, Enums.EF1BDecoder.CardNoInserted, Enums.EF1BDecoder.NoMoreCardInserted, currentActivity.ManipTachy_RealDrivingStatus, dateAct, null, TimeShifted.TimeNotShifted);
                                    noCardActivity.Add(followingActivityObject);
                                }
                            }
                        }
                    }

                    if (noCardActivity.Count != 0)
                    {
                        // The built entries are stored in the day's NoCardInformationNoInfo list,
                        // which is created if missing and appended to otherwise.
                        Vehicle_Activity.Vu_Activity_Daily_Record_Array noCardActivityNoInfoData = GetCorrespondlyDataOfSpecifiedList(activity[indexOfDayActivity].SortedDailyActivities, "", Enums.CardSlot.NoCardInformationNoInfo, true);
                        if (noCardActivityNoInfoData == null)
                        {
                            noCardActivityNoInfoData = new Vehicle_Activity.Vu_Activity_Daily_Record_Array();
                            noCardActivityNoInfoData.activities = noCardActivity;
                            noCardActivityNoInfoData.slot = Enums.CardSlot.NoCardInformationNoInfo;
                            noCardActivityNoInfoData.cardNumber = string.Empty;
                            noCardActivityNoInfoData.IsForAllSlotOfVehicle = true;
                            activity[indexOfDayActivity].SortedDailyActivities.Add(noCardActivityNoInfoData);
                        }
                        else noCardActivityNoInfoData.activities.AddRange(noCardActivity);
                    }
                }
            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
        }

        /// <summary>
        /// Finds an end time for a card that has no withdrawal time on day indexOfDayActivity. On
        /// the last day, it uses the last current date-time of the overview data. Otherwise it uses
        /// the withdrawal time of the next day's first insertion/withdrawal record, and if that is
        /// empty too, the search moves on one day at a time by recursion. A next day without
        /// records, or an exception, gives default(DateTime).
        /// </summary>
        private DateTime GetLastExtractDate(int indexOfDayActivity)
        {
            DateTime dateinter = new DateTime();
            try
            {
                if (indexOfDayActivity + 1 == activity.Count())
                {
                    dateinter = CardDataDecoderGen2.GetTimeReal(overview.currentDateTimeRecordArray.records.Last().currentDateTime);
                }
                else
                {
                    int tempindex = indexOfDayActivity + 1;

                    if ((activity[tempindex].vuCardIWDataRecordArray.records != null) && ((activity[tempindex].vuCardIWDataRecordArray.records.Count()) > 0))
                    {
                        // Only the first record of the next day is read, and only its withdrawal
                        // time.
                        DateTime checkdate = CardDataDecoder.GetTimeReal(activity[tempindex].vuCardIWDataRecordArray.records[0].cardWithdrawalTime);

                        // Both branches act the same way. A set withdrawal time is returned, and
                        // DateTime.MinValue moves the search one day further.
                        if (activity[tempindex].vuCardIWDataRecordArray.records.Count() > 1)
                        {
                            if (checkdate != DateTime.MinValue)
                            {
                                dateinter = checkdate;
                            }
                            else
                            {
                                dateinter = GetLastExtractDate(tempindex);
                            }
                        }
                        else
                        {
                            if ((checkdate != DateTime.MinValue))
                            {
                                dateinter = checkdate;
                            }
                            else
                            {
                                return GetLastExtractDate(tempindex);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }

            return dateinter;
        }

    }
}

/*
 * Reads the vehicle-unit activity block from a byte buffer into a Vehicle_Activity object, then
 * cleans up the list of such objects per downloaded day. WriteActivity walks the buffer with the
 * cursor count in a fixed order, because the cursor is shared: the downloaded-date array, odometer
 * values, card insertion/withdrawal records, daily activity words, places, GNSS records and
 * specific conditions. Each record array reads a header of type, size and record count, then fills
 * its records in a loop. SortActivities then works on the activity list field: it orders it, keeps
 * one object per day, trims and adjusts each daily group, and merges neighbouring entries of the
 * same kind through ConcatSameFollowingActivities. Exceptions are logged and swallowed, so a
 * failure leaves the data partly filled instead of stopping the caller.
 */
using System;
using Enums = SL_Tools.Enums;
using System.Linq;
using SL_ToolsSLV.Time;
using SL_IContainers;
using SL_Tools.Enums;

namespace MisaFen.BusinessObject
{
    public partial class TachoGen2 : CardGen2
    {
         #region Activities
        /// <summary>
        /// Fills a downloaded-date record array from buffer starting at count. The header goes
        /// first: record type, size bytes and count bytes. Then InitDateOfDayDownloadedRecord is
        /// called, and records.Length after it sets how many dates are read. Each date is kept both
        /// as raw bytes and as a DateTime decoded by CardDataDecoderGen2.GetTimeReal. WriteActivity
        /// relies on the last of these dates as the day of the daily activity words.
        /// </summary>
        protected internal void WriteDateOfDayDownloadedDateRecordArray(Vehicle_Activity.Date_Of_Day_Downloaded_Date_Record_Array vri, byte[] buffer, ref int count)
        {
            // Any exception is logged with the declaring type, method name, message and stack
            // trace, and the method then returns normally. Because count is passed by ref, the
            // caller sees the cursor wherever reading stopped.
            try
            {
                WriteByte(ref vri.recordType, buffer, ref count);
                WriteByteArray(vri.recordSize, buffer, ref count, vri.recordSize.Length);
                WriteByteArray(vri.noOfRecords, buffer, ref count, vri.noOfRecords.Length);
                // Runs after the header is read and before the loop, which sizes itself on
                // records.Length rather than on the noOfRecords bytes directly.
                vri.InitDateOfDayDownloadedRecord();
                Vehicle_Activity.Date_Of_Day_Downloaded_Date_Record_Array.Date_Of_Day_Downloaded_Date_Record a;
                for (int i = 0; i < vri.records.Length; i++)
                {
                    a = null;
                    // A new record is created for each slot so that no two entries of records
                    // share one instance.
                    a = new Vehicle_Activity.Date_Of_Day_Downloaded_Date_Record_Array.Date_Of_Day_Downloaded_Date_Record();
                    WriteByteArray(a.DateOfDayDownloaded, buffer, ref count, a.DateOfDayDownloaded.Length);
                    // Decodes the raw bytes just filled for this record into the DateTime that
                    // later sorting and day comparisons use.
                    a.DateOfDayDownloadedDate = CardDataDecoderGen2.GetTimeReal(a.DateOfDayDownloaded);
                    vri.records[i] = a;
                }
            }
            catch (Exception err) { Solid.Tools.Logs.LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace, true); }
        }
        /// <summary>
        /// Write the activities of the tacho card. No method to ckeck if the card is valid.
        /// </summary>
        /// /// <param name="buffer">The buffer that will have to be filled</param>
        /// <param name="count">the position in the buffer</param>
        /// <param name="activity">the activity that must be write</param>
        private void WriteActivity(byte[] buffer, ref int count, ref Vehicle_Activity activity)
        {
            try
            {
                // Has to be read first. The daily activity loop below decodes each activity word
                // against DateOfDayDownloaded.records.Last(). If that array is empty, Last()
                // throws, and the rest of this activity is abandoned through the catch.
                WriteDateOfDayDownloadedDateRecordArray(activity.DateOfDayDownloaded, buffer, ref count);
                //OdometerValueMidnightRecordArray
                WriteOdometerValueMidnightRecordArray(activity.odometerValueMidnightRecordArray, buffer, ref count);
                //Print vuCardIWDataRecordArray 
                WriteByte(ref activity.vuCardIWDataRecordArray.recordType, buffer, ref count);
                // The card insertion/withdrawal array uses the same header layout as the other
                // arrays: type byte, size bytes, count bytes.
                WriteByteArray(activity.vuCardIWDataRecordArray.recordSize, buffer, ref count, activity.vuCardIWDataRecordArray.recordSize.Length);
                WriteByteArray(activity.vuCardIWDataRecordArray.noOfRecords, buffer, ref count, activity.vuCardIWDataRecordArray.noOfRecords.Length);
                // Must follow the header, because the loop below runs over the records array this
                // call prepares.
                activity.vuCardIWDataRecordArray.InitVuCardIWRecord();
                Vehicle_Activity.Vu_Card_IW_Record_Array.Vu_Card_IW_Record a;
                for (int i = 0; i < activity.vuCardIWDataRecordArray.records.Length; i++)
                {
                    a = null;
                    a = new Vehicle_Activity.Vu_Card_IW_Record_Array.Vu_Card_IW_Record();
                    // Each insertion/withdrawal record is read field by field in this exact order.
                    // It is names, card number and generation, expiry, insertion time and
                    // odometer, slot, withdrawal time and odometer, then the nested
                    // previous-vehicle data and the manual input flag. Reordering these calls
                    // would shift every later field.
                    WriteName(a.holderSurname, buffer, ref count);
                    WriteName(a.holderFirstNames, buffer, ref count);
                    WriteFullCardNumberAndGeneration(a.fullCardNumber, buffer, ref count);
                    WriteByteArray(a.cardExpiryDate, buffer, ref count, a.cardExpiryDate.Length);
                    WriteByteArray(a.cardInsertionTime, buffer, ref count, a.cardInsertionTime.Length);
                    WriteByteArray(a.vehicleOdometerValueAtInsertion, buffer, ref count, a.vehicleOdometerValueAtInsertion.Length);
                    WriteByte(ref a.cardSlotNumber, buffer, ref count);
                    WriteByteArray(a.cardWithdrawalTime, buffer, ref count, a.cardWithdrawalTime.Length);
                    WriteByteArray(a.vehicleOdometerValueAtWithdrawal, buffer, ref count, a.vehicleOdometerValueAtWithdrawal.Length);
                    Vehicle_Activity.Vu_Card_IW_Record_Array.Vu_Card_IW_Record.Previous_Vehicle_Info.Previous_Vehicle_Registration_Identification b = null;
                    // The previous-vehicle registration is built as its own object and only
                    // attached to the record after its three fields are read.
                    b = new Vehicle_Activity.Vu_Card_IW_Record_Array.Vu_Card_IW_Record.Previous_Vehicle_Info.Previous_Vehicle_Registration_Identification();
                    WriteVehicleRegistration(b.vehicleRegistrationIdentification, buffer, ref count);
                    WriteByteArray(b.cardWithdrawalTime, buffer, ref count, b.cardWithdrawalTime.Length);
                    WriteByte(ref b.generation, buffer, ref count);
                    a.previousVehicleInfo.previousVehicleRegistrationIdentification = b;
                    WriteByte(ref a.manualInputFlag, buffer, ref count);
                    activity.vuCardIWDataRecordArray.records[i] = a;
                }
                //Print vuActivityDailyDataRecordArray
                WriteByte(ref activity.vuActivityDailyDataRecordArray.recordType, buffer, ref count);
                WriteByteArray(activity.vuActivityDailyDataRecordArray.recordSize, buffer, ref count, activity.vuActivityDailyDataRecordArray.recordSize.Length);
                WriteByteArray(activity.vuActivityDailyDataRecordArray.noOfRecords, buffer, ref count, activity.vuActivityDailyDataRecordArray.noOfRecords.Length);
                // Prepares the records array that the loop fills with decoded activity changes.
                activity.vuActivityDailyDataRecordArray.InitActivityChangeInfos();
                for (int i = 0; i < activity.vuActivityDailyDataRecordArray.records.Length; i++)
                {
                    // Each daily activity entry is two raw bytes taken straight from the buffer,
                    // advancing count by two. With count at 100, bytes 100 and 101 are read and
                    // count becomes 102.
                    byte[] activityBytes = new byte[2];
                    activityBytes[0] = buffer[count++];
                    activityBytes[1] = buffer[count++];
                    // The two bytes are decoded with the flag true and the date of the last
                    // downloaded day, so every entry in this block is placed on that same day.
                    activity.vuActivityDailyDataRecordArray.records[i] = CardDataDecoderGen2.GetActivity(activityBytes, true, activity.DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate);
                }
                // GetActivity can leave a slot null, so null entries are dropped and the array can
                // end up shorter than the record count read from the header.
                activity.vuActivityDailyDataRecordArray.records = activity.vuActivityDailyDataRecordArray.records.Where(rec => rec != null).ToArray();

                //Print vuPlaceDailyWorkPeriodDataRecordArray
                WriteByte(ref activity.vuPlaceDailyWorkPeriodDataRecordArray.recordType, buffer, ref count);
                // Header of the place (daily work period) array, read like the others.
                WriteByteArray(activity.vuPlaceDailyWorkPeriodDataRecordArray.recordSize, buffer, ref count, activity.vuPlaceDailyWorkPeriodDataRecordArray.recordSize.Length);
                WriteByteArray(activity.vuPlaceDailyWorkPeriodDataRecordArray.noOfRecords, buffer, ref count, activity.vuPlaceDailyWorkPeriodDataRecordArray.noOfRecords.Length);
                activity.vuPlaceDailyWorkPeriodDataRecordArray.InitVuPlaceDailyWorkPeriodRecord();
                Vehicle_Activity.Vu_Place_Daily_Work_Period_Record_Array.Vu_Place_Daily_Work_Period_Record c;
                Vehicle_Activity.Vu_Place_Daily_Work_Period_Record_Array.Vu_Place_Daily_Work_Period_Record.Place_Record d;
                for (int i = 0; i < activity.vuPlaceDailyWorkPeriodDataRecordArray.records.Length; i++)
                {
                    c = null;
                    c = new Vehicle_Activity.Vu_Place_Daily_Work_Period_Record_Array.Vu_Place_Daily_Work_Period_Record();
                    // Each place record starts with the card number and generation. Then comes a
                    // nested place record: entry time, entry type, country, region, odometer and
                    // the GNSS place.
                    WriteFullCardNumberAndGeneration(c.fullCardNumber, buffer, ref count);
                    d = null;
                    d = new Vehicle_Activity.Vu_Place_Daily_Work_Period_Record_Array.Vu_Place_Daily_Work_Period_Record.Place_Record();
                    WriteByteArray(d.entryTime, buffer, ref count, d.entryTime.Length);
                    WriteByte(ref d.entryTypeDailyWorkPeriod, buffer, ref count);
                    WriteByte(ref d.dailyWorkPeriodCountry, buffer, ref count);
                    WriteByte(ref d.dailyWorkPeriodRegion, buffer, ref count);
                    WriteByteArray(d.vehicleOdometerValue, buffer, ref count, d.vehicleOdometerValue.Length);
                    // Reads timestamp, accuracy and coordinates in that order.
                    WriteEntryGNSSPlacesRecord(d.entryGNSSPlacesRecord, buffer, ref count);
                    c.placeRecord = d;
                    activity.vuPlaceDailyWorkPeriodDataRecordArray.records[i] = c;
                }
                //Print Vu_GNSS_AD_Record_Array
                WriteByte(ref activity.vuGNSSADRecordArray.recordType, buffer, ref count);
                // Header of the GNSS accumulated-driving array.
                WriteByteArray(activity.vuGNSSADRecordArray.recordSize, buffer, ref count, activity.vuGNSSADRecordArray.recordSize.Length);
                WriteByteArray(activity.vuGNSSADRecordArray.noOfRecords, buffer, ref count, activity.vuGNSSADRecordArray.noOfRecords.Length);
                activity.vuGNSSADRecordArray.InitVuGNSSADRecord();
                Vehicle_Activity.Vu_GNSS_AD_Record_Array.Vu_GNSS_AD_Record aa;
                Vehicle_Activity.Vu_GNSS_AD_Record_Array.Vu_GNSS_AD_Record.GNSSPlaceRecord bb;
                for (int i = 0; i < activity.vuGNSSADRecordArray.records.Length; i++)
                {
                    aa = null;
                    aa = new Vehicle_Activity.Vu_GNSS_AD_Record_Array.Vu_GNSS_AD_Record();
                    // Field order for each GNSS record is timestamp, driver slot card, co-driver
                    // slot card, a nested GNSS place, then odometer. The nested place is read in
                    // the middle, so it must stay between the card numbers and the odometer.
                    WriteByteArray(aa.timeStamp, buffer, ref count, aa.timeStamp.Length);
                    WriteFullCardNumberAndGeneration(aa.cardNumberAndGenDriverSlot, buffer, ref count);
                    WriteFullCardNumberAndGeneration(aa.cardNumberAndGenCodriverSlot, buffer, ref count);
                    bb = null;
                    bb = new Vehicle_Activity.Vu_GNSS_AD_Record_Array.Vu_GNSS_AD_Record.GNSSPlaceRecord();
                    // Same three-field sequence as WriteEntryGNSSPlacesRecord, read inline here
                    // into a different nested type.
                    WriteByteArray(bb.timeStamp, buffer, ref count, bb.timeStamp.Length);
                    WriteByte(ref bb.gnssAccuracy, buffer, ref count);
                    WriteGeoCoordinates(bb.geoCoordinates, buffer, ref count);

                    aa.gnssPlaceRecord = bb;

                    WriteByteArray(aa.vehiculeOdometerValue, buffer, ref count, aa.vehiculeOdometerValue.Length);
                    activity.vuGNSSADRecordArray.records[i] = aa;
                }
                //Print _Vu_Specific_Condition_Record.Specific_Condition_Record_Array 
                WriteByte(ref activity.vuSpecificConditionDataRecordArray.recordType, buffer, ref count);
                // Header of the specific-condition array, the last block read by this method.
                WriteByteArray(activity.vuSpecificConditionDataRecordArray.recordSize, buffer, ref count, activity.vuSpecificConditionDataRecordArray.recordSize.Length);
                WriteByteArray(activity.vuSpecificConditionDataRecordArray.noOfRecords, buffer, ref count, activity.vuSpecificConditionDataRecordArray.noOfRecords.Length);
                activity.vuSpecificConditionDataRecordArray.InitSpecificConditionRecord();
                Vehicle_Activity.Vu_Specific_Condition_Record_Array.Specific_Condition_Record cc;
                for (int i = 0; i < activity.vuSpecificConditionDataRecordArray.records.Length; i++)
                {
                    cc = null;
                    cc = new Vehicle_Activity.Vu_Specific_Condition_Record_Array.Specific_Condition_Record();
                    // Each specific-condition record is an entry time followed by a single
                    // condition type byte.
                    WriteByteArray(cc.entryTime, buffer, ref count, cc.entryTime.Length);
                    WriteByte(ref cc.specificConditionType, buffer, ref count);

                    activity.vuSpecificConditionDataRecordArray.records[i] = cc;
                }

            }
            catch (Exception err) { Solid.Tools.Logs.LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace, true); }
        }

        /// <summary>
        /// Write the EntryGNSSPlacesRecord of the Tacho Card
        /// </summary>
        /// <param name="egpr">EntryGNSSPlacesRecord that must be write</param>
        /// <param name="buffer">buffer of the file on write</param>
        /// <param name="count">position on buffer</param>
        private void WriteEntryGNSSPlacesRecord(Vehicle_Activity.Vu_Place_Daily_Work_Period_Record_Array.Vu_Place_Daily_Work_Period_Record.Place_Record.EntryGNSSPlacesRecord egpr, byte[] buffer, ref int count)
        {
            // Reads timestamp, accuracy byte and coordinates in sequence from the shared cursor.
            // It is used for the GNSS part of a place record.
            WriteByteArray(egpr.timeStamp, buffer, ref count, egpr.timeStamp.Length);
            WriteByte(ref egpr.gnssAccuracy, buffer, ref count);
            WriteGeoCoordinates(egpr.geoCoordinates, buffer, ref count);

        }


        /// <param name="GMTTime">In seconds.</param>
        /// <param name="summerTimeThreshold">>Threshold of the summer time change in seconds.</param>
        private void SortActivities(int GMTTime, bool summerTime, int summerTimeThreshold)
        {
            //Order the activities between the activity object
            try
            {
                // For each downloaded activity object, the decoded records are copied into the
                // activities list and ordered by start time. All later steps work on that list,
                // not on the records array.
                foreach (Vehicle_Activity a in activity)
                {
                    a.vuActivityDailyDataRecordArray.activities = a.vuActivityDailyDataRecordArray.records.ToList();
                    a.vuActivityDailyDataRecordArray.activities = a.vuActivityDailyDataRecordArray.activities.OrderBy(acti => acti.DateStart).ToList();
                }
                //Order the activity and remove doubles
                activity = activity.OrderBy(vact => vact.DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate).Distinct().ToList();

                //Remove doubles with different activities
                for (int i = 0; i < activity.Count - 1; i++)
                {
                    // Only the calendar date is compared, so two downloads of one day at different
                    // times count as the same day.
                    if (activity[i].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate.Date == activity[i + 1].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate.Date)
                    {
                        // Keeps the neighbour with more activities; on a tie the earlier one
                        // stays. Example: three objects of one day with 3, 5 and 5 activities. The
                        // first is removed, then the second of the two 5s, leaving one.
                        if (activity[i].vuActivityDailyDataRecordArray.activities.Count < activity[i + 1].vuActivityDailyDataRecordArray.activities.Count)
                        {
                            activity.RemoveAt(i);
                        }
                        else
                        {
                            activity.RemoveAt(i + 1);
                        }
                        // Stepping back re-checks the same index against its new neighbour, so
                        // runs of more than two same-day objects collapse to one.
                        i--;
                    }
                }
                //Check if last activity is out of time range.
                if (activity != null && activity.Count > 0 && activity[activity.Count - 1].vuActivityDailyDataRecordArray != null && activity[activity.Count - 1].vuActivityDailyDataRecordArray.activities != null)
                {
                    // Only the newest day is inspected, and only when it has at least one
                    // activity.
                    int activitiesCount = activity[activity.Count - 1].vuActivityDailyDataRecordArray.activities.Count;
                    if (activitiesCount > 0)
                    {
                        int firstCard = 0;
                        // Scans backward and stops at the latest activity whose Slot is
                        // DriverCard. Index 0 is never tested, but when nothing matches,
                        // firstCard stays 0 anyway.
                        for (int i = activity[activity.Count - 1].vuActivityDailyDataRecordArray.activities.Count - 1; i > 0; i--)
                        {
                            if (activity[activity.Count - 1].vuActivityDailyDataRecordArray.activities[i].Slot == Enums.EF1BDecoder.DriverCard)
                            {
                                firstCard = i;
                                i = 0;
                            }
                        }
                        // The entry found is turned into UNKNOWN when it is driving, other work,
                        // availability or crew driving. Any other type is left as it is.
                        EF1BDecoder act = activity[activity.Count - 1].vuActivityDailyDataRecordArray.activities[firstCard].ActivityType;
                        if (act == EF1BDecoder.DRIVING || act == EF1BDecoder.OTHER_WORK || act == EF1BDecoder.AVAILABILITY
                            || act == EF1BDecoder.DRIVING_CREW)
                        {
                            activity[activity.Count - 1].vuActivityDailyDataRecordArray.activities[firstCard].ActivityType = EF1BDecoder.UNKNOWN;
                        }
                    }
                }
                // State shared across the loop below. split keeps its last value between
                // iterations, and firsDateOfGeneration is updated by reference inside
                // InitCurrentSortedActivities.
                bool change = false;
                Vehicle_Activity.Vu_Activity_Daily_Record_Array data = null;
                int split = 0;
                bool summerAdd = false;
                int translateCountToLocalTime = 1;
                // Computed once from a fixed 1900-01-01 date. translateCountToLocalTime is
                // recomputed for each day from that day's download date.
                int translateTimeToLocalTime = GMT.SetTimeShift(new DateTime(1900, 1, 1), GMTTime, summerTime);
                DateTime firsDateOfGeneration = DateTime.MinValue;
                // Every object's daily groups are processed in list order. That order is the date
                // order set above, and the preceding-day check depends on it.
                for (int globalCount = 0; globalCount < activity.Count; globalCount++)
                {
                    // The inner try logs a failure for one object and moves on to the next, so one
                    // bad day does not stop the rest.
                    try
                    {
                        if (activity[globalCount].vuActivityDailyDataRecordArray.activities.Count > 0)
                        {
                            // Local time shift for this object, derived from its last download
                            // date, the GMT offset in seconds and the summer time flag.
                            translateCountToLocalTime = GMT.SetTimeShift(activity[globalCount].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate, GMTTime, summerTime);
                            // Called before SortedDailyActivities is read on the next lines.
                            InitCurrentSortedActivities(globalCount, ref firsDateOfGeneration);

                            // Check if yesterday the summer/winter time has change.
                            summerAdd = GMT.IsDateSummerWinterTimeChange(activity[globalCount].DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate);
                            // Empty daily groups are dropped, so each group handled below starts
                            // with at least one activity.
                            activity[globalCount].SortedDailyActivities = activity[globalCount].SortedDailyActivities.Where(dailyAct => dailyAct.activities.Count > 0).ToList();
                            // for each daily activity. One 1 if today/yesterday has been summer/winter time change
                            for (int daily = 0; daily < activity[globalCount].SortedDailyActivities.Count; daily++)
                            {
                                // data refers to the same object held in SortedDailyActivities.
                                // Changes to data.activities, including the reassignment in
                                // ConcatSameFollowingActivities, are seen through the list.
                                data = activity[globalCount].SortedDailyActivities[daily];

                                // If yesterday there has been a summer/winter time change, we try to adjust the current data depending on how the odometer change
                                // that was happened at the middle of the time change
                                if (summerAdd)
                                    split = CheckSummerWinterTime(activity, globalCount, data, summerTimeThreshold);

                                // Delete doubles in the activities
                                DeleteDoubles(data.activities);
                                // Reset so the trimming loop starts from a clean flag for each
                                // daily group.
                                change = false;

                                // If the preceding day doesn't ends with an activity.
                                if (!PreceedingDayEndsWithActivity(activity, globalCount))
                                {
                                    do
                                    {
                                        // Leading UNKNOWN and BREAK_REST entries are removed one
                                        // by one until another type comes first or the list is
                                        // empty. Example: [UNKNOWN, BREAK_REST, DRIVING] becomes
                                        // [DRIVING].
                                        change = (data.activities[0].ActivityType == EF1BDecoder.UNKNOWN || data.activities[0].ActivityType == EF1BDecoder.BREAK_REST);
                                        // We remove the first empty activitie of "Today" if First Activity of "Yesterday" is  empty , including day of "Yesterday".
                                        if (change)
                                            data.activities.RemoveAt(0);
                                    } while (change && data.activities.Count > 0);
                                }
                                // Groups emptied by the trimming are not passed on for updating,
                                // but they still go through the merge step.
                                if (data.activities.Count != 0)
                                {
                                    UpdateCurrentOrNextDailyRecord(activity, globalCount, daily, split, summerAdd, translateCountToLocalTime, translateTimeToLocalTime, summerTime);
                                }
                                // Runs for every daily group after the other adjustments, so
                                // merging happens on the final contents.
                                ConcatSameFollowingActivities(ref data);
                            }
                        }
                    }
                    catch (Exception err) { Solid.Tools.Logs.LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace, true); }
                }
            }
            catch (Exception err) { Solid.Tools.Logs.LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace, true); }
        }

        /// <summary>
        /// Search into the list of all activities of a Gen 2 card a fusion possibility
        /// </summary>
        /// <param name="data">data where you search the fucion possibility</param>
        private void ConcatSameFollowingActivities(ref Vehicle_Activity.Vu_Activity_Daily_Record_Array data)
        {
            // Errors are logged and the list is left as far as it got.
            try
            {
                // Sorting first makes the later entry of any equal pair the one that is removed.
                // The reassigned list is seen by the caller because data is a reference to the
                // shared daily record.
                data.activities = data.activities.OrderBy(act => act.DateStart).ToList();
                for (int i = 0; i < data.activities.Count; i++)
                {
                    // The last entry has no successor to compare with.
                    if (i != data.activities.Count - 1)
                    {
                        // Neighbours of the same BaseType are merged by removing the later one, so
                        // only the earliest of a run remains, with its fields unchanged. Example:
                        // [REST 08:00, REST 09:00, DRIVING 10:00] becomes [REST 08:00, DRIVING
                        // 10:00].
                        if (data.activities[i].BaseType == data.activities[i + 1].BaseType)
                        {
                            data.activities.RemoveAt(i + 1);
                            // Stepping back compares the kept entry with its new neighbour, so
                            // runs of any length collapse to one entry.
                            i--;
                        }
                    }
                }
            }
            catch (Exception err) { Solid.Tools.Logs.LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace, true); }
        }
        #endregion
    }
}

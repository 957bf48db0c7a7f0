/*
 * Decodes the driver activity area of a first-generation tachograph card into daily records and
 * prepares them for display. InitActivityDailyRecordsSet drives the pipeline. It reads each daily
 * record and its two-byte activity words, then sorts and cleans the records. Next it gives every
 * driving activity its share of the day's km, moves activity start times by the GMT and
 * summer-time offset, cleans the records again, and finally recomputes each day's distance. All
 * methods read and write the activityDailyRecordsSet.recordsSet list in place. Km are split before
 * the time shift, so durations are measured on the unshifted start times. The two archive-filter
 * helpers turn activities at or above a duration limit into REPOS_EXT_LIGNE, or remove them.
 */
using SL_ToolsSLV.Time;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MisaFen.BusinessObject
{
    /// <summary>
    /// Smart Card Définition (digital tachograph card generation 1) (Annex 1C Requirement 323 391)
    /// </summary>
    public partial class SmartCard : Card
    {
        public partial class Driver_Activity_Data : Card.BlockGen1
        {
            public partial class Card_Driver_Activity : InnerBlockClass
            {
                /// <summary>
                /// Appends the records decoded from recordsBuffer to
                /// activityDailyRecordsSet.recordsSet and rewrites their activities in place.
                /// GMTTime and summerTime feed the GMT offset helpers. summerTimeThreshold is a
                /// number of seconds of rest-like activity on a clock-change day. When
                /// calculCardKmDoubleCrew is false, only CONDUITE periods receive km. A failure
                /// while parsing is logged, and all later steps still run on the records read up to
                /// that point.
                /// </summary>
                public void InitActivityDailyRecordsSet(byte[] recordsBuffer, int GMTTime, bool summerTime, 
                    int summerTimeThreshold, bool calculCardKmDoubleCrew)
                {
                    // Running total of the declared record lengths read so far, so buffer_Length -
                    // ind is the read position inside the current record.
                    int ind = 0;
                    int buffer_Length = 0;
                    int i = 0;
                    // Holds the hour offset that AddHours applies to each activity of the record
                    // being shifted.
                    int j = 1;
                    Activity_Daily_Record dailyRecord = null;
                    int activity_RecordLength = 0;
                    Activity previousActivity = null;
                    DateTime dateRecordM1VBJ = DateTime.MinValue;
                    // Also reused in the cleanup loop as the flag "first activity is
                    // ACTIVITE_INCONNUE".
                    bool isLastSünday = false;
                    // Never changed in this method, so UpdateCurrentOrNextDailyRecord always
                    // receives 0.
                    int shift = 0;
                    // One two-byte buffer reused for every activity word, refilled before each
                    // GetActivity call.
                    byte[] act = new byte[2];

                    try
                    {

                        // One iteration per daily record. The loop stops once fewer than 13 bytes
                        // remain after buffer_Length; with a 100-byte buffer, reading ends when
                        // buffer_Length reaches 88.
                        do
                        {
                            dailyRecord = new Activity_Daily_Record();

                            // Advances buffer_Length past the record header, and FillDailyRecord
                            // then completes the record object, including activityRecordLength.
                            ReadRecordsBuffer(recordsBuffer, ref dailyRecord, ref buffer_Length);

                            FillDailyRecord(ref dailyRecord);

                            // Caps the declared record length at the buffer size, so a bad length
                            // larger than the buffer cannot drive the word loop past its end.
                            activity_RecordLength = recordsBuffer.Length < dailyRecord.activityRecordLength ? recordsBuffer.Length : dailyRecord.activityRecordLength;

                            // Reads words until the current record's length is used up or fewer
                            // than two bytes remain. Both conditions are needed because the last
                            // record can be cut short by the buffer end.
                            while ((buffer_Length - ind < activity_RecordLength) && !(buffer_Length > recordsBuffer.Length - 2))
                            {
                                try
                                {
                                    if (!(buffer_Length + 2 > recordsBuffer.Length))
                                    {
                                        act[0] = recordsBuffer[buffer_Length];
                                        buffer_Length++;
                                        act[1] = recordsBuffer[buffer_Length];
                                        buffer_Length++;

                                        // The record date is passed so each decoded activity gets
                                        // a full DateStart on that day from the time stored in the
                                        // word.
                                        previousActivity = CardDataDecoder.GetActivity(act, dailyRecord.activityRecordDate);
                                    }

                                    if (previousActivity != null) dailyRecord.activities.Add(previousActivity);
                                }
                                catch (Exception eq)
                                {
                                    throw eq;
                                }
                            }

                            // Moves to the next record using the declared length, not the capped
                            // one, keeping ind aligned with the record layout in the buffer.
                            ind = ind + dailyRecord.activityRecordLength;

                            // A final activity starting exactly at 00:00 is dropped when other
                            // activities exist. A day whose only activity starts at midnight keeps
                            // it.
                            if (dailyRecord.activities.Count > 1)
                            {
                                if (dailyRecord.activities.Last().DateStart.TimeOfDay.TotalSeconds == 0)
                                {
                                    dailyRecord.activities.RemoveAt(dailyRecord.activities.Count - 1);
                                }
                            }

                            // Records with no decoded activity are never stored. The counter i
                            // only counts records read.
                            if (dailyRecord.activities.Count > 0) activityDailyRecordsSet.recordsSet.Add(dailyRecord);

                            i++;
                        }
                        while (buffer_Length < recordsBuffer.Length - 12);

                    }
                    catch (Exception ef)
                    {
                        // Parsing errors end the loop quietly after logging. The records already
                        // added stay in the set and go through all the steps below.
                        Solid.Tools.Logs.LogsTool.New(ef.TargetSite.DeclaringType.FullName + "\n" + ef.TargetSite.Name + "() " + ef.Message + " " + ef.StackTrace, true);
                    }

                    // Sorting here matters because the cleanup and shift steps below look at
                    // neighbouring records by index.
                    activityDailyRecordsSet.recordsSet.Sort(SortDailyRecords);

                    // Removes empty records. x is stepped back after each removal so the element
                    // that slides into slot x is still checked.
                    for (int x = 0; x < activityDailyRecordsSet.recordsSet.Count; x++)
                    {
                        if (activityDailyRecordsSet.recordsSet[x].activities.Count == 0)
                        {
                            activityDailyRecordsSet.recordsSet.RemoveAt(x);
                            x--;
                        }
                    }

                    if (activityDailyRecordsSet.recordsSet.Count > 0)
                    {
                        if (activityDailyRecordsSet.recordsSet[activityDailyRecordsSet.recordsSet.Count - 1].activities != null)
                        {
                            int count = activityDailyRecordsSet.recordsSet[activityDailyRecordsSet.recordsSet.Count - 1].activities.Count;
                            if (count > 0)
                            {
                                // When the last activity on the card is one of these four working
                                // or driving types, it is shown as REPOS_EXT_LIGNE instead of a
                                // still-running activity.
                                switch (activityDailyRecordsSet.recordsSet[activityDailyRecordsSet.recordsSet.Count - 1].activities[count - 1].ActivityType)
                                {
                                    case SL_Tools.Enums.EF1BDecoder.ACTIVITE_LIGNE_FERRY:
                                    case SL_Tools.Enums.EF1BDecoder.ACTIVITE_AUTRE_TRAV:
                                    case SL_Tools.Enums.EF1BDecoder.ACTIVITE_CONDUITE_LIGNE:
                                    case SL_Tools.Enums.EF1BDecoder.ACTIVITE_FINMANUELL_CARTE_LONGUE:
                                        activityDailyRecordsSet.recordsSet[activityDailyRecordsSet.recordsSet.Count - 1].activities[count - 1].ActivityType = SL_Tools.Enums.EF1BDecoder.ACTIVITE_REPOS_EXT_LIGNE;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    /** définit les km pour chaque activité **/
                    foreach (Activity_Daily_Record daily in activityDailyRecordsSet.recordsSet)
                    {
                        // Durations are computed as the gap to the next start, so the activities
                        // must be in time order first.
                        daily.activities = daily.activities.OrderBy(a => a.DateStart).ToList();
                        // Also sets IsVehicleDriving and ActivityDurationDriving on every activity
                        // of the day.
                        daily.totalDrivingWithDoubleCrew = CalculTotalDrivingWithDoubleCrew(daily.activities);
                        // Without the double-crew km option, only CONDUITE periods share the day's km.
                        int kmDrivingTotal = daily.totalDrivingWithDoubleCrew;
                        if (!calculCardKmDoubleCrew)
                        {
                            // Co-driver periods flagged by CalculTotalDrivingWithDoubleCrew lose
                            // their seconds from the total and their driving flag.
                            // CalculKmActivities then skips them, and the day's km are shared
                            // among CONDUITE periods only.
                            foreach (Activity dc in daily.activities.Where(p => p.IsVehicleDriving && p.BaseType != SL_Tools.Enums.BaseActivitiesTypes.CONDUITE))
                            {
                                kmDrivingTotal -= dc.ActivityDurationDriving;
                                dc.IsVehicleDriving = false;
                                dc.ActivityDurationDriving = 0;
                            }
                        }
                        // Example: a day of 100 km with 5400 driving seconds gives an activity of
                        // 3600 seconds 66 km.
                        CalculKmActivities(daily.activities, kmDrivingTotal, daily.activityDayDistance);
                    }

                    /** Gestion du shift pour l'état actuel sur l'ecran situation actuelle (WinMidle) **/
                    bool shiftActive = false;
                    // Passed by reference to UpdateCurrentOrNextDailyRecord for every record, so
                    // its value carries from one day to the next.
                    decimal distance = 0; /** definit une distance actuelle maximum pour calculer l'etat actuel en fonction de la situation courante **/
                    // An offset for a fixed reference date. Its sign chooses which
                    // neighbour-record update runs below, and it is the argument to
                    // ResetTimeShift.
                    int timeShift = GMT.SetTimeShift(new DateTime(1900, 1, 1), GMTTime, summerTime);
                    DateTime dateDebutAnneeAlaBrindille = new DateTime(2019, 1, 1, 3, 0, 0);
                    int tempSum = 0;
                    int act_temp = 0;

                    for (int y = 0; y < activityDailyRecordsSet.recordsSet.Count; y++)
                    {
                        // Each record gets an offset for its own date, because the summer-time
                        // part of the offset can differ from day to day.
                        dailyRecord = activityDailyRecordsSet.recordsSet[y];

                        /** contient la gestion du timeShift pour chaque daily record et sous les conditions preliminaires d'utilisation d'un timeShift**/
                        j = GMT.SetTimeShift(dailyRecord.activityRecordDate, GMTTime, summerTime);                            

                        // On a clock-change day, the offset of the day before is used first.
                        // Activities after the qualifying rest period switch to the reset offset
                        // in the loop below.
                        isLastSünday = GMT.IsDateSummerWinterTimeChange(dailyRecord.activityRecordDate);

                        if (summerTime && isLastSünday)
                        {
                            j = GMT.SetTimeShift(dailyRecord.activityRecordDate.AddDays(-1), GMTTime, summerTime);
                        }

                        if (dailyRecord.activities != null && dailyRecord.activities.Count > 0)
                        {
                            /** contient le réajustement horaire des activités dans les daily record **/
                            // les activités sont réordonnées pour être cohérente 

                            dailyRecord.activities = dailyRecord.activities.OrderBy(a => a.DateStart).ToList();

                            // Looks for the first run of REPOS, INCONNUE or AUCUNE activities
                            // lasting more than summerTimeThreshold seconds. act_temp ends on the
                            // last rest-like activity seen. Example: REPOS 00:00, REPOS 02:00,
                            // CONDUITE 05:00 with a threshold of 10800 gives 18000 seconds and
                            // act_temp = 1, so the search stops at the CONDUITE.
                            if (summerTime && isLastSünday)
                            {
                                tempSum = 0;

                                for (int z = 0; z < dailyRecord.activities.Count; z++)
                                {
                                    // The last activity is skipped because its length would need
                                    // the next activity's start.
                                    if (z < dailyRecord.activities.Count - 1)
                                    {
                                        if (dailyRecord.activities[z].BaseType == SL_Tools.Enums.BaseActivitiesTypes.REPOS
                                            || dailyRecord.activities[z].BaseType == SL_Tools.Enums.BaseActivitiesTypes.INCONNUE
                                            || dailyRecord.activities[z].BaseType == SL_Tools.Enums.BaseActivitiesTypes.AUCUNE)
                                        {
                                            TimeSpan dif = dailyRecord.activities[z + 1].DateStart - dailyRecord.activities[z].DateStart;
                                            tempSum += (int)dif.TotalSeconds;

                                            act_temp = z;
                                        }
                                        else
                                        {
                                            // A run that is too short is dropped and the count
                                            // starts again at the next rest-like activity.
                                            if (tempSum > summerTimeThreshold) break;

                                            tempSum = 0;
                                        }
                                    }
                                }
                            }

                            // Makes sure ResetTimeShift runs at most once per record, on the first
                            // activity after act_temp.
                            bool simpleShift = false;

                            for (int z = 0; z < dailyRecord.activities.Count; z++)
                            {
                                // Only on clock-change days with summer time on. On other days
                                // every activity keeps the offset j computed above.
                                if ((z > act_temp && !simpleShift) && summerTime && isLastSünday)
                                {
                                    j = ResetTimeShift(dailyRecord, timeShift);
                                    simpleShift = true;
                                }

                                // j is an hour count. Every activity in the record is moved and
                                // marked as shifted within its own day.
                                dailyRecord.activities[z].DateStart = dailyRecord.activities[z].DateStart.AddHours(j);
                                dailyRecord.activities[z].TimeShifted = TimeShifted.TimeShiftedInCurrentDay;
                            }
                        }
                    }

                    /** Clean double activities **/
                    for (int y = 0; y < activityDailyRecordsSet.recordsSet.Count; y++)
                    {
                        // The shift can reorder activities, so they are sorted again before
                        // duplicates are removed.
                        dailyRecord = activityDailyRecordsSet.recordsSet[y];
                        dailyRecord.activities = dailyRecord.activities.OrderBy(a => a.DateStart).ToList();
                        DeleteDoubles(dailyRecord.activities);
                        if (dailyRecord.activities != null && dailyRecord.activities.Count > 0)
                        {
                            // Plain ACTIVITE_REPOS is folded into ACTIVITE_REPOS_EXT_LIGNE so
                            // later steps and the display see one rest type.
                            dailyRecord.activities.ForEach(delegate (Activity a)
                            {
                                if (a.ActivityType == SL_Tools.Enums.EF1BDecoder.ACTIVITE_REPOS)
                                    a.ActivityType = SL_Tools.Enums.EF1BDecoder.ACTIVITE_REPOS_EXT_LIGNE;
                            });
                        }

                        isLastSünday = false;
                        // When the day before does not end with an activity, leading
                        // ACTIVITE_INCONNUE entries are stripped until another type comes first or
                        // the list is empty.
                        if (!PreceedingDayEndsWithActivity(activityDailyRecordsSet.recordsSet, y))
                        {
                            do
                            {
                                isLastSünday = dailyRecord.activities[0].ActivityType == SL_Tools.Enums.EF1BDecoder.ACTIVITE_INCONNUE;

                                if (isLastSünday)
                                    dailyRecord.activities.RemoveAt(0);

                            } while (isLastSünday && dailyRecord.activities.Count > 0);
                        }

                        // On the most recent record, the closing activity is forced to
                        // ACTIVITE_INCONNUE unless it is already INCONNUE or REPOS_EXT_LIGNE. A
                        // record with a single activity is left as it is, because last must be
                        // above 0.
                        if (y == activityDailyRecordsSet.recordsSet.Count - 1)
                        {
                            int last = dailyRecord.activities.Count - 1;
                            if (last > 0)
                            {
                                if (!(dailyRecord.activities[last].ActivityType == SL_Tools.Enums.EF1BDecoder.ACTIVITE_INCONNUE
                                    || dailyRecord.activities[last].ActivityType == SL_Tools.Enums.EF1BDecoder.ACTIVITE_REPOS_EXT_LIGNE))
                                {
                                    dailyRecord.activities[last].ActivityType = SL_Tools.Enums.EF1BDecoder.ACTIVITE_INCONNUE;
                                }
                            }
                        }

                        //Gestion du Shift pour etat actuel en 02
                        if (timeShift >= 0)
                        {
                            // With a non-negative reference offset, activities are balanced
                            // against the same or the next record. Otherwise they are balanced
                            // against the previous or the same record. Both helpers receive the
                            // whole list and index y.
                            UpdateCurrentOrNextDailyRecord(activityDailyRecordsSet.recordsSet, y, shift, ref distance);
                        }
                        else
                        {
                            UpdatePreviousOrCurrentDailyRecord(activityDailyRecordsSet.recordsSet, y);
                        }

                        if (activityDailyRecordsSet.recordsSet[y].activities != null && activityDailyRecordsSet.recordsSet[y].activities.Count > 0)
                        {
                            // The neighbour updates can add or move activities, so the record is
                            // sorted once more.
                            activityDailyRecordsSet.recordsSet[y].activities = activityDailyRecordsSet.recordsSet[y].activities.OrderBy(a => a.DateStart).ToList();
                        }
                    }

                    // Runs last, so each day's distance is the sum of km on its CONDUITE
                    // activities after all shifting and moving.
                    UpdateActivityDayDistance_DailyRecord(activityDailyRecordsSet.recordsSet);
                }

                /// <summary>
                /// calcul les kilometres des activités en fonction des valeurs de temps
                /// </summary>
                /// <param name="listActivity"></param>
                /// <param name="totalDrivingWithDoubleCrew"></param>
                /// <param name="activityDayDistance"></param>
                private void CalculKmActivities(List<Activity> listActivity, int totalDrivingWithDoubleCrew, int activityDayDistance)
                {
                    // Splits activityDayDistance over the driving activities in proportion to
                    // ActivityDurationDriving. Each share is rounded down, and the km lost to
                    // rounding go to the longest driving activity, the first one on ties. Example:
                    // durations 3600 and 1800 with 100 km over 5400 seconds give 66 and 33, and
                    // the leftover 1 km makes the first 67. If the distance or the total is 0 or
                    // less, no DistanceKm is changed.
                    double result = 0;
                    int decompte = 0;
                    Activity longestActivity = null;
                    try
                    {
                        if (activityDayDistance > 0 && totalDrivingWithDoubleCrew > 0)
                        {
                            if (listActivity != null && listActivity.Count > 0)
                            {
                                for (int i = 0; i < listActivity.Count; i++)
                                {
                                    if (listActivity[i].IsVehicleDriving && listActivity[i].ActivityDurationDriving > 0)
                                    {
                                        // The multiplication is done in double, so duration times
                                        // distance cannot overflow int before the division.
                                        result = ((double)(listActivity[i].ActivityDurationDriving) * (double)(activityDayDistance)) / totalDrivingWithDoubleCrew;
                                        result = Math.Floor(result);

                                        listActivity[i].DistanceKm = Convert.ToInt32(result);

                                        decompte += listActivity[i].DistanceKm;

                                        if (longestActivity == null || listActivity[i].ActivityDurationDriving > longestActivity.ActivityDurationDriving)
                                        {
                                            longestActivity = listActivity[i];
                                        }
                                    }
                                }

                                if (longestActivity != null)
                                {
                                    // The leftover is only ever added, never taken away. When
                                    // totalDrivingWithDoubleCrew is smaller than the sum of the
                                    // durations, the shares can add up to more than the day
                                    // distance, and they stay that way.
                                    if (decompte < activityDayDistance)
                                    {
                                        longestActivity.DistanceKm = longestActivity.DistanceKm + (activityDayDistance - decompte);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                    }
                }

                /// <summary>
                /// Marks the driving activities of one day and returns their total length in
                /// seconds. An activity counts when its BaseType is CONDUITE, or when its
                /// DrivingStatus is ACTIVITE_FINMANUELL_CARTE_LONGUE and its Slot is CODRIVER. The
                /// list must be in time order. Errors are logged, and the total reached so far is
                /// returned.
                /// </summary>
                private int CalculTotalDrivingWithDoubleCrew(List<Activity> listActivity)
                {
                    int total = 0;
                    int time = 0;
                    Activity previousActivity = null;
                    try
                    {
                        if (listActivity != null && listActivity.Count > 0)
                        {
                            for (int i = 0; i < listActivity.Count; i++)
                            {
                                // Flags and durations are cleared for every activity first, so
                                // values from an earlier call never remain.
                                previousActivity = listActivity[i];
                                previousActivity.IsVehicleDriving = false;
                                previousActivity.ActivityDurationDriving = 0;

                                if (previousActivity.BaseType == SL_Tools.Enums.BaseActivitiesTypes.CONDUITE)
                                {
                                    previousActivity.IsVehicleDriving = true;
                                }

                                if (!previousActivity.IsVehicleDriving)
                                {
                                    if (previousActivity.DrivingStatus == SL_Tools.Enums.EF1BDecoder.ACTIVITE_FINMANUELL_CARTE_LONGUE && previousActivity.Slot == SL_Tools.Enums.EF1BDecoder.CODRIVER)
                                    {
                                        previousActivity.IsVehicleDriving = true;
                                    }
                                }

                                if (previousActivity.IsVehicleDriving)
                                {
                                    // A driving activity lasts until the next activity starts.
                                    if (i < listActivity.Count - 1)
                                    {
                                        time = (int)(listActivity[i + 1].DateStart.Subtract(previousActivity.DateStart).TotalSeconds);
                                    }
                                    else
                                    {
                                        // The day's last activity runs to midnight after its own
                                        // start date. Example: a start at 22:30 gives 5400
                                        // seconds.
                                        time = (int)(listActivity[i].DateStart.Date.AddDays(1).Subtract(previousActivity.DateStart).TotalSeconds);
                                    }

                                    previousActivity.ActivityDurationDriving = time;
                                    total += time;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                    }

                    return total;
                }

                /// <summary>
                /// Balances day distances across neighbouring records by driving seconds. It
                /// records each day's driving seconds, its co-driver seconds, and the seconds of
                /// activities shifted in from the previous or next day. With
                /// calculCardKmDoubleCrew, it takes the co-driver share off each day. It then moves
                /// km between neighbours in proportion to the shifted seconds.
                /// </summary>
                private void UpdateActivityDayDistance_DailyRecordOld2(List<Activity_Daily_Record> listDailyRecord, bool calculCardKmDoubleCrew)
                {
                    // Day distances as they were before any change, so later ratios use the
                    // original km and not values already changed.
                    List<int> listDailyDistance = new List<int>();
                    List<int> listTotalVehicleKm = new List<int>();
                    List<int> listVehicleKmWithDoubleCrew = new List<int>();
                    List<int> listTotalsPreviousActivitiesVehicleKm = new List<int>();
                    List<int> listTotalsFollowingActivitiesVehicleKm = new List<int>();
                    int vehicleKmActivityDay = 0;
                    int vehicleKmActivityDayWithDoubleCrew = 0;
                    int totalAjoutPrev_Day = 0;
                    int totalSoustraitNext_Day = 0;
                    int distanceNextDayTotalVehicleKm = 0;
                    int dayVehicleKmPrevShift = 0;
                    int dayVehicleKmNextShift = 0;
                    decimal totalKm = 0;
                    Activity act = null;
                    bool isVehicleDriving = false;
                    bool isDoubleCrew = false;
                    try
                    {
                        if (listDailyRecord != null && listDailyRecord.Count > 0)
                        {
                            for (int i = 0; i < listDailyRecord.Count; i++)
                            {
                                listDailyDistance.Add(listDailyRecord[i].activityDayDistance);

                                vehicleKmActivityDay = 0;
                                vehicleKmActivityDayWithDoubleCrew = 0;
                                totalAjoutPrev_Day = 0;
                                totalSoustraitNext_Day = 0;

                                if (listDailyRecord[i].activities != null && listDailyRecord[i].activities.Count > 0)
                                {
                                    for (int j = 0; j < listDailyRecord[i].activities.Count; j++)
                                    {
                                        act = listDailyRecord[i].activities[j];
                                        isVehicleDriving = false;
                                        isDoubleCrew = false;

                                        if (act.BaseType == SL_Tools.Enums.BaseActivitiesTypes.CONDUITE)
                                        {
                                            isVehicleDriving = true;
                                        }

                                        if (!isVehicleDriving && calculCardKmDoubleCrew)
                                        {
                                            if (act.DrivingStatus == SL_Tools.Enums.EF1BDecoder.ACTIVITE_FINMANUELL_CARTE_LONGUE && act.Slot == SL_Tools.Enums.EF1BDecoder.CODRIVER)
                                            {
                                                isVehicleDriving = true;
                                                isDoubleCrew = true;
                                            }
                                        }

                                        if (isVehicleDriving)
                                        {
                                            // Despite its name, this holds seconds: the gap to the
                                            // next activity, or to midnight for the last one.
                                            distanceNextDayTotalVehicleKm = 0;

                                            if (j < listDailyRecord[i].activities.Count - 1)
                                            {
                                                distanceNextDayTotalVehicleKm = (int)(listDailyRecord[i].activities[j + 1].DateStart.Subtract(act.DateStart).TotalSeconds);
                                            }
                                            else
                                            {
                                                distanceNextDayTotalVehicleKm = (int)(listDailyRecord[i].activities[j].DateStart.Date.AddDays(1).Subtract(act.DateStart).TotalSeconds);
                                            }

                                            vehicleKmActivityDay += distanceNextDayTotalVehicleKm;

                                            if (isDoubleCrew)
                                            {
                                                vehicleKmActivityDayWithDoubleCrew += distanceNextDayTotalVehicleKm;
                                            }

                                            // Seconds of activities moved in from the previous day
                                            // are counted apart from those moved in from the next
                                            // day. In-day shifts add nothing to either.
                                            if (act.TimeShifted == TimeShifted.TimeShiftedInCurrentDay) { }
                                            else if (act.TimeShifted == TimeShifted.TimeShiftedFromPreviousDay)
                                            {
                                                totalAjoutPrev_Day += distanceNextDayTotalVehicleKm;
                                            }
                                            else if (act.TimeShifted == TimeShifted.TimeShiftedFromNextDay)
                                            {
                                                totalSoustraitNext_Day += distanceNextDayTotalVehicleKm;
                                            }
                                        }
                                    }
                                }

                                listVehicleKmWithDoubleCrew.Add(vehicleKmActivityDayWithDoubleCrew);
                                listTotalVehicleKm.Add(vehicleKmActivityDay);

                                listTotalsPreviousActivitiesVehicleKm.Add(totalAjoutPrev_Day);
                                listTotalsFollowingActivitiesVehicleKm.Add(totalSoustraitNext_Day);

                                // The previous day's total gains the seconds that day i took from
                                // it, so both days' ratios use the same base.
                                if (i > 0)
                                {
                                    listTotalVehicleKm[i - 1] = listTotalVehicleKm[i - 1] + totalAjoutPrev_Day;
                                }

                                listTotalVehicleKm[i] = listTotalVehicleKm[i] + totalSoustraitNext_Day;

                            }

                            // Example: 300 km with 3600 co-driver seconds out of 10800 total gives
                            // 300 - 100 = 200 km. Results below 0 become 0.
                            if (calculCardKmDoubleCrew)
                            {
                                for (int i = 0; i < listDailyRecord.Count; i++)
                                {
                                    if (listDailyRecord[i].activityDayDistance > 0 && listVehicleKmWithDoubleCrew[i] > 0 && listTotalVehicleKm[i] > 0)
                                    {
                                        totalKm = listDailyRecord[i].activityDayDistance - (listDailyRecord[i].activityDayDistance * listVehicleKmWithDoubleCrew[i]) / (decimal)(listTotalVehicleKm[i]);
                                        if (totalKm < 0) totalKm = 0;
                                        listDailyRecord[i].activityDayDistance = Convert.ToInt32(totalKm);
                                    }
                                }
                            }

                            for (int i = 0; i < listDailyRecord.Count; i++)
                            {
                                if (i > 0)
                                {
                                    if (listTotalsPreviousActivitiesVehicleKm[i] > 0 && listDailyDistance[i - 1] > 0 && listTotalVehicleKm[i - 1] > 0)
                                    {
                                        // Integer division. Example: 1800 shifted seconds, 120 km
                                        // on the previous day and 7200 seconds there give 30 km
                                        // moved from day i-1 to day i.
                                        dayVehicleKmPrevShift = listTotalsPreviousActivitiesVehicleKm[i] * listDailyDistance[i - 1] / listTotalVehicleKm[i - 1];

                                        if (dayVehicleKmPrevShift > 0)
                                        {
                                            listDailyRecord[i - 1].activityDayDistance = listDailyRecord[i - 1].activityDayDistance - dayVehicleKmPrevShift;
                                            if (listDailyRecord[i - 1].activityDayDistance < 0) listDailyRecord[i - 1].activityDayDistance = 0;
                                            listDailyRecord[i].activityDayDistance = listDailyRecord[i].activityDayDistance + dayVehicleKmPrevShift;
                                            if (listDailyRecord[i].activityDayDistance < 0) listDailyRecord[i].activityDayDistance = 0;
                                        }
                                    }
                                }

                                if (i < listDailyRecord.Count - 1)
                                {
                                    if (listTotalsFollowingActivitiesVehicleKm[i] > 0 && listDailyDistance[i + 1] > 0 && listTotalVehicleKm[i + 1] > 0)
                                    {
                                        // Same transfer in the other direction: km for seconds
                                        // taken from the next day move from day i+1 to day i.
                                        dayVehicleKmNextShift = listTotalsFollowingActivitiesVehicleKm[i] * listDailyDistance[i + 1] / listTotalVehicleKm[i + 1];

                                        if (dayVehicleKmNextShift > 0)
                                        {
                                            listDailyRecord[i + 1].activityDayDistance = listDailyRecord[i + 1].activityDayDistance - dayVehicleKmNextShift;
                                            if (listDailyRecord[i + 1].activityDayDistance < 0) listDailyRecord[i + 1].activityDayDistance = 0;
                                            listDailyRecord[i].activityDayDistance = listDailyRecord[i].activityDayDistance + dayVehicleKmNextShift;
                                            if (listDailyRecord[i].activityDayDistance < 0) listDailyRecord[i].activityDayDistance = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                    }
                }

                /// <summary>
                /// Sets each record's activityDayDistance to the sum of DistanceKm over its
                /// CONDUITE activities, starting from 0. Co-driver activities do not count here
                /// even when they received km in CalculKmActivities. A record with no activities
                /// ends with 0.
                /// </summary>
                private void UpdateActivityDayDistance_DailyRecord(List<Activity_Daily_Record> listDailyRecord)
                {
                    Activity act = null;
                    try
                    {
                        if (listDailyRecord != null && listDailyRecord.Count > 0)
                        {
                            for (int i = 0; i < listDailyRecord.Count; i++)
                            {
                                listDailyRecord[i].activityDayDistance = 0;

                                if (listDailyRecord[i].activities != null && listDailyRecord[i].activities.Count > 0)
                                {
                                    for (int j = 0; j < listDailyRecord[i].activities.Count; j++)
                                    {
                                        act = listDailyRecord[i].activities[j];

                                        // Only the base type is checked, so a driving activity
                                        // whose DistanceKm was never set adds whatever value it
                                        // already holds.
                                        if (act.BaseType == SL_Tools.Enums.BaseActivitiesTypes.CONDUITE)
                                        {
                                            listDailyRecord[i].activityDayDistance = listDailyRecord[i].activityDayDistance + act.DistanceKm;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                    }
                }

                /// <summary>
                /// When archive filtering is on, removes or converts to REPOS_EXT_LIGNE those
                /// activities of the record at recordSetInd that last at least the limit for their
                /// type. It may also change the adjoining activity in the previous or next record.
                /// recordSetInd is passed by reference and lowered by one when the record is
                /// removed, so a caller that increments it next lands on the record that moved into
                /// that slot.
                /// </summary>
                private void FilterActivitiesFromArchiveFilters(ref Activity_Daily_Record dailyRecord, ref Activity_Daily_Records_Set activityDailyRecordsSet,
                    ref int recordSetInd, bool archiveFiltersActivated,
                    int drivingAutoDeleteDuration, int workingAutoDeleteDuration, int waitingAutoDeleteDuration)
                {
                    if (archiveFiltersActivated)
                    {
                        // A record with one single non-rest, non-unknown activity is removed
                        // whole, whatever its length. A matching activity at the end of the
                        // previous record or the start of the next one is first passed to the Deal
                        // helpers.
                        if (dailyRecord.activities.Count == 1 && dailyRecord.activities[0].BaseType != SL_Tools.Enums.BaseActivitiesTypes.REPOS && dailyRecord.activities[0].BaseType != SL_Tools.Enums.BaseActivitiesTypes.INCONNUE)
                        {
                            if (recordSetInd != 0)
                            {
                                if (activityDailyRecordsSet.recordsSet[recordSetInd - 1].activities.Count != 0)
                                {
                                    // DealPreviousActivity gets the activity count, so it works on
                                    // the last activity (count - 1).
                                    if (activityDailyRecordsSet.recordsSet[recordSetInd - 1].activities.Last().BaseType == dailyRecord.activities[0].BaseType)
                                    {
                                        DealPreviousActivity(activityDailyRecordsSet.recordsSet[recordSetInd - 1], activityDailyRecordsSet.recordsSet[recordSetInd - 1].activities.Count);
                                    }
                                }
                            }

                            if (recordSetInd != activityDailyRecordsSet.recordsSet.Count - 1)
                            {
                                if (activityDailyRecordsSet.recordsSet[recordSetInd + 1].activities.Count != 0)
                                {
                                    if (activityDailyRecordsSet.recordsSet[recordSetInd + 1].activities.First().BaseType == dailyRecord.activities[0].BaseType)
                                    {
                                        // An index of -1 makes DealFollowingActivity work on the
                                        // first activity of the next record.
                                        DealFollowingActivity(activityDailyRecordsSet.recordsSet[recordSetInd + 1], -1);
                                    }
                                }
                            }

                            activityDailyRecordsSet.recordsSet.RemoveAt(recordSetInd);
                            recordSetInd = recordSetInd - 1;
                        }
                        else
                        {
                            int timeInSeconds = 0;
                            int compareDurationToRef = 0;
                            DateTime dateTimeNow = DateTime.MinValue;
                            DateTime dateTimeAfter = DateTime.MinValue;
                            // REPOS and INCONNUE activities are never filtered. For the others,
                            // the duration is the absolute gap from this activity's time of day to
                            // the next activity's time of day.
                            for (int activitiesInd = 0; activitiesInd < dailyRecord.activities.Count; activitiesInd++)
                            {
                                timeInSeconds = 0;
                                compareDurationToRef = 0;
                                // Only the time of day of DateStart is kept and placed on the
                                // record date, so any date part the shift added is ignored.
                                dateTimeNow = dailyRecord.activityRecordDate.Date;
                                dateTimeNow = dateTimeNow.AddSeconds(dailyRecord.activities[activitiesInd].DateStart.TimeOfDay.TotalSeconds);
                                if (dailyRecord.activities[activitiesInd].BaseType != SL_Tools.Enums.BaseActivitiesTypes.REPOS &&
                                    dailyRecord.activities[activitiesInd].BaseType != SL_Tools.Enums.BaseActivitiesTypes.INCONNUE)
                                {
                                    // Picks the limit in seconds by base type. FERRY_TRAIN uses
                                    // int.MaxValue, so only a duration equal to it would pass. Any
                                    // other type leaves the limit at 0, and since the duration is
                                    // made positive, the test always passes.
                                    switch (dailyRecord.activities[activitiesInd].BaseType)
                                    {
                                        case SL_Tools.Enums.BaseActivitiesTypes.CONDUITE:
                                            compareDurationToRef = drivingAutoDeleteDuration;
                                            break;
                                        case SL_Tools.Enums.BaseActivitiesTypes.AUTRE:
                                            compareDurationToRef = workingAutoDeleteDuration;
                                            break;
                                        case SL_Tools.Enums.BaseActivitiesTypes.DISPONIBILITE:
                                            compareDurationToRef = waitingAutoDeleteDuration;
                                            break;
                                        case SL_Tools.Enums.BaseActivitiesTypes.FERRY_TRAIN:
                                            compareDurationToRef = int.MaxValue;
                                            break;
                                        default:
                                            break;
                                    }

                                    // The first activity is measured to the next one. If it is the
                                    // only activity, it is measured to midnight at the start of
                                    // the day, which gives its time of day in seconds once made
                                    // positive.
                                    if (activitiesInd == 0)
                                    {
                                        dateTimeAfter = dailyRecord.activityRecordDate.Date;
                                        if (activitiesInd + 1 < dailyRecord.activities.Count)
                                            dateTimeAfter = dateTimeAfter.AddSeconds(dailyRecord.activities[activitiesInd + 1].DateStart.TimeOfDay.TotalSeconds);
                                        timeInSeconds = (int)(dateTimeAfter.Subtract(dateTimeNow).TotalSeconds);
                                        timeInSeconds = timeInSeconds < 0 ? timeInSeconds * -1 : timeInSeconds;
                                        if (timeInSeconds >= compareDurationToRef)
                                        {
                                            if (recordSetInd != 0)
                                            {
                                                if (activityDailyRecordsSet.recordsSet[recordSetInd - 1].activities.Count != 0)
                                                {
                                                    if (activityDailyRecordsSet.recordsSet[recordSetInd - 1].activities.Last().BaseType == dailyRecord.activities[activitiesInd].BaseType)
                                                    {
                                                        DealPreviousActivity(activityDailyRecordsSet.recordsSet[recordSetInd - 1], activityDailyRecordsSet.recordsSet[recordSetInd - 1].activities.Count);
                                                    }
                                                }
                                            }
                                            // Removing the activity and stepping the index back
                                            // makes the new first activity get checked on the next
                                            // pass.
                                            dailyRecord.activities.RemoveAt(activitiesInd);
                                            activitiesInd--;
                                        }
                                    }
                                    else if (activitiesInd == dailyRecord.activities.Count - 1)
                                    {
                                        // The last activity runs until the first activity of the
                                        // next record, or until the end of the day when this is
                                        // the newest record.
                                        dateTimeAfter = recordSetInd != activityDailyRecordsSet.recordsSet.Count - 1 ? activityDailyRecordsSet.recordsSet[recordSetInd + 1].activityRecordDate.Date : dailyRecord.activityRecordDate.Date;
                                        if (recordSetInd != activityDailyRecordsSet.recordsSet.Count - 1)
                                        {
                                            if (activityDailyRecordsSet.recordsSet[recordSetInd + 1].activities.Count != 0)
                                                dateTimeAfter = dateTimeAfter.AddSeconds(activityDailyRecordsSet.recordsSet[recordSetInd + 1].activities.First().DateStart.TimeOfDay.TotalSeconds);
                                        }
                                        else
                                        {
                                            dateTimeAfter = dateTimeAfter.AddDays(1);
                                        }
                                        timeInSeconds = (int)(dateTimeAfter.Subtract(dateTimeNow).TotalSeconds);
                                        timeInSeconds = timeInSeconds < 0 ? timeInSeconds * -1 : timeInSeconds;
                                        if (timeInSeconds >= compareDurationToRef)
                                        {
                                            if (recordSetInd != activityDailyRecordsSet.recordsSet.Count - 1)
                                            {
                                                if (activityDailyRecordsSet.recordsSet[recordSetInd + 1].activities.Count != 0)
                                                {
                                                    if (activityDailyRecordsSet.recordsSet[recordSetInd + 1].activities.First().BaseType == dailyRecord.activities[activitiesInd].BaseType)
                                                    {
                                                        DealFollowingActivity(activityDailyRecordsSet.recordsSet[recordSetInd + 1], -1);
                                                    }
                                                }
                                            }
                                            // The last activity is not removed. It becomes
                                            // REPOS_EXT_LIGNE.
                                            dailyRecord.activities.ElementAt(activitiesInd).ActivityType = SL_Tools.Enums.EF1BDecoder.ACTIVITE_REPOS_EXT_LIGNE;
                                        }
                                    }
                                    else
                                    {
                                        // A middle activity is measured to the next activity of
                                        // the same day. When it reaches the limit, it and any
                                        // neighbour of the same base type become REPOS_EXT_LIGNE.
                                        dateTimeAfter = Convert.ToDateTime(dailyRecord.activityRecordDate).Date;
                                        dateTimeAfter = dateTimeAfter.AddSeconds(dailyRecord.activities[activitiesInd + 1].DateStart.TimeOfDay.TotalSeconds);
                                        timeInSeconds = (int)(dateTimeAfter.Subtract(dateTimeNow).TotalSeconds);
                                        timeInSeconds = timeInSeconds < 0 ? timeInSeconds * -1 : timeInSeconds;
                                        if (timeInSeconds >= compareDurationToRef)
                                        {
                                            // This neighbour is only retyped. The loop has already
                                            // passed it, so it is not tested again.
                                            if (dailyRecord.activities.ElementAt(activitiesInd - 1).BaseType == dailyRecord.activities.ElementAt(activitiesInd).BaseType)
                                            {
                                                dailyRecord.activities.ElementAt(activitiesInd - 1).ActivityType = SL_Tools.Enums.EF1BDecoder.ACTIVITE_REPOS_EXT_LIGNE;
                                            }
                                            if (dailyRecord.activities[activitiesInd + 1].BaseType == dailyRecord.activities[activitiesInd].BaseType)
                                            {
                                                if (activitiesInd < dailyRecord.activities.Count - 1)
                                                {
                                                    dailyRecord.activities.ElementAt(activitiesInd + 1).ActivityType = SL_Tools.Enums.EF1BDecoder.ACTIVITE_REPOS_EXT_LIGNE;
                                                }
                                            }
                                            dailyRecord.activities.ElementAt(activitiesInd).ActivityType = SL_Tools.Enums.EF1BDecoder.ACTIVITE_REPOS_EXT_LIGNE;
                                        }
                                    }
                                }
                            }

                            // An emptied record is removed, and recordSetInd steps back as above.
                            if (dailyRecord.activities.Count == 0)
                            {
                                activityDailyRecordsSet.recordsSet.Remove(dailyRecord);
                                recordSetInd--;
                            }
                        }
                    }
                }

                /// <summary>
                /// Handles the activity at actIndex + 1 of the given record. If the activity after
                /// it is INCONNUE or REPOS, it is removed. Otherwise it becomes REPOS_EXT_LIGNE.
                /// Example with actIndex -1: [CONDUITE, REPOS] loses the CONDUITE, and [CONDUITE,
                /// AUTRE] has the CONDUITE retyped.
                /// </summary>
                private void DealFollowingActivity(Activity_Daily_Record activity_Daily_Record, int actIndex)
                {
                    // The index check needs at least two activities after actIndex. With -1, a
                    // single-activity record is always retyped, never emptied.
                    if (actIndex < activity_Daily_Record.activities.Count - 2 &&
                        (activity_Daily_Record.activities.ElementAt(actIndex + 2).BaseType == SL_Tools.Enums.BaseActivitiesTypes.INCONNUE ||
                        activity_Daily_Record.activities.ElementAt(actIndex + 2).BaseType == SL_Tools.Enums.BaseActivitiesTypes.REPOS))
                    {
                        activity_Daily_Record.activities.RemoveAt(actIndex + 1);
                    }
                    else
                    {
                        activity_Daily_Record.activities.ElementAt(actIndex + 1).ActivityType = SL_Tools.Enums.EF1BDecoder.ACTIVITE_REPOS_EXT_LIGNE;
                    }
                }

                /// <summary>
                /// Mirror of DealFollowingActivity for the activity at actIndex - 1. Called with
                /// the activity count, it handles the last activity: the activity is removed when
                /// the one before it is INCONNUE or REPOS, and becomes REPOS_EXT_LIGNE otherwise.
                /// </summary>
                private void DealPreviousActivity(Activity_Daily_Record activity_Daily_Record, int actIndex)
                {
                    // actIndex > 1 makes sure an element at actIndex - 2 exists. A record with one
                    // activity has that activity retyped.
                    if (actIndex > 1 &&
                        (activity_Daily_Record.activities.ElementAt(actIndex - 2).BaseType == SL_Tools.Enums.BaseActivitiesTypes.INCONNUE ||
                        activity_Daily_Record.activities.ElementAt(actIndex - 2).BaseType == SL_Tools.Enums.BaseActivitiesTypes.REPOS))
                    {
                        activity_Daily_Record.activities.RemoveAt(actIndex - 1);
                    }
                    else
                    {
                        activity_Daily_Record.activities.ElementAt(actIndex - 1).ActivityType = SL_Tools.Enums.EF1BDecoder.ACTIVITE_REPOS_EXT_LIGNE;
                    }
                }
            }
        }
    }
}

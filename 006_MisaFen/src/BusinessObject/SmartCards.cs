/*
 * Reshapes the daily activity records read from a driver card so that each record holds only its
 * own calendar day and starts at midnight. Entries dated on another day are moved into the record
 * for that day, and a new record is created when none exists. Carry-over copies dated 00:00 are
 * inserted so a day begins with whatever was running when midnight passed. Distance and driving
 * time are split between the two days the carried activity covers. The records list and its
 * Activity objects are changed in place, and one older variant carries a distance remainder
 * between calls through ref previousDayKm. Comparisons of neighbouring start hours assume each
 * activity list is in start-time order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_Tools;
using System.Data;
using Solid.Tools;
using Solid.Tools.Logs;
using System.Windows;
using System.Windows.Controls;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Math.EC;
using SL_Tools.Enums;
using System.Security.Permissions;

namespace MisaFen.BusinessObject
{
    public partial class SmartCard: Card
    {
        public partial class Driver_Activity_Data: BlockGen1
        {
            public partial class Card_Driver_Activity: InnerBlockClass
            {
               
                /// <summary>
                /// Collapses each run of adjacent activities with the same BaseType into the first
                /// entry of that run. For example, [Work, Work, Work, Break] becomes [Work, Break].
                /// Only BaseType is compared, so any different ActivityType values later in a run
                /// are dropped along with those entries.
                /// </summary>
                private void ConcatSameFollowingActivities(ref Activity_Daily_Record activity_Daily_Record)
                {
                    for (int activIndex = 0; activIndex < activity_Daily_Record.activities.Count; activIndex++)
                    {
                        // The last element has no successor to compare with, and this guard keeps
                        // activIndex + 1 inside the list.
                        if (activIndex != (activity_Daily_Record.activities.Count - 1))
                        {
                            if (activity_Daily_Record.activities[activIndex].BaseType == activity_Daily_Record.activities[activIndex + 1].BaseType)
                            {
                                activity_Daily_Record.activities.RemoveAt(activIndex + 1);
                                // After the successor is removed, stepping back makes the loop
                                // test the same index again against the element that has just
                                // shifted into position + 1. This is how runs longer than two
                                // shrink to a single entry.
                                activIndex--;
                            }
                        }
                    }
                }
                /// <summary>
                /// Méthode permettant de supprimer les activités ayant originalement les mêmes horaires avec le même statut indépendamment de l'activité type
                /// Cas observé dans le fichier 160.DDD, tachy physique le 19/10/1014 à 12 :30 et à 15:00
                /// </summary>
                private void DeleteDoubles(List<Activity> list)
                {
                    // a is the index of the entry to remove from a duplicate pair. It defaults to
                    // the earlier entry of the pair.
                    int a = 0;
                    // Set only when the entry chosen for removal is the final element of the list.
                    // In that case no removal takes place.
                    bool isLastItem = false;
                    // A null or empty list is returned unchanged.
                    if (list != null && list.Count > 0)
                    {
                        // The Count - 1 bound keeps i + 1 inside the list. Count is read again on
                        // every pass, so the bound shrinks as entries are removed.
                        for (int i = 0; i < list.Count - 1; i++)
                        {
                            // Two neighbours count as duplicates when their start instants are
                            // equal to the tick and their TimeShifted flags match. ActivityType
                            // plays no part in this test.
                            if (list[i].DateStart.Ticks == list[i + 1].DateStart.Ticks &&
                                list[i].TimeShifted == list[i + 1].TimeShifted)
                            {
                                a = i;
                                // Picks which duplicate to drop. By default the earlier one goes.
                                // When the earlier entry has a real ActivityType and the later one
                                // holds the default value, the later entry is dropped so the typed
                                // entry survives. For example, [12:30 typed, 12:30 default]
                                // removes index i + 1.
                                if (list[i].ActivityType != default(EF1BDecoder) &&
                                    list[i + 1].ActivityType == default(EF1BDecoder))
                                {
                                    // When the pair is the final two entries and the later one was
                                    // chosen for removal, the flag set here leaves both entries in
                                    // place.
                                    if (i == list.Count - 2)
                                    {
                                        isLastItem = true;
                                    }
                                    a = i + 1;
                                }
                                if (!isLastItem)
                                {
                                    // Stepping back re-tests index i after the removal, so three
                                    // or more entries with the same start are reduced one pair at
                                    // a time.
                                    i--;
                                    list.RemoveAt(a);
                                }
                            }
                        }
                    }
                }
                /// <summary>
                /// Enregistrement qui commence le jour J ex: le 21 vers 23:47 et finissant le jour J+n ex: le 22 à 2:11 plus tard -->
                /// <param name="activityList">Liste ordonnée des activités du jour J - 1 </param>
                /// <param name="followinDayFirstIndex">index de la premiere activité du jour J</param>
                private bool RecordSpansOver24Hours(List<Activity> activityList, ref int followinDayFirstIndex)
                {
                    // The scan stops at the first crossing it finds, so followinDayFirstIndex
                    // describes the earliest one.
                    bool isRecordSpansOver24 = false;
                    DateTime item,item1;
                    int i = 0;
                    while (!isRecordSpansOver24 && i < activityList.Count)
                    {
                        // If the last activity is anything other than Break or DriverAvailable,
                        // the record counts as running past the end of the day, and the returned
                        // index is that last activity. For the last element this test runs before
                        // the hour comparison, so a working last entry takes priority over a
                        // midnight wrap at that same position.
                        if (i == (activityList.Count - 1) && activityList[i].ActivityType != EF1BDecoder.Break && activityList[i].ActivityType != EF1BDecoder.DriverAvailable)
                        {
                            isRecordSpansOver24 = true;
                            followinDayFirstIndex = i;
                        }
                        else {
                            // Element 0 has no predecessor, so it can only match through the
                            // last-element test above.
                            if (i != 0)
                            {
                                item = activityList[i].DateStart;
                                item1 = activityList[i - 1].DateStart;
                               
                                // Only the hour of each start is compared, not the date. A drop in
                                // hour between neighbours is read as the list wrapping past
                                // midnight. For example, with 22:10, 23:47, 02:11 the drop appears
                                // at i = 2. Since 02:11 is not 00:00, the index returned is 1, the
                                // 23:47 entry that straddles midnight. Had the third entry started
                                // at exactly 00:00, the index would be 2, the first entry of the
                                // new day.
                                if (item.Hour < item1.Hour)
                                {
                                    if (item.Hour == 0 && item.Minute == 0)
                                        followinDayFirstIndex = i;
                                    else
                                        followinDayFirstIndex = i - 1;
                                    isRecordSpansOver24 = true;
                                }
                            }
                        }
                        i++;
                    }
                    if (isRecordSpansOver24)
                    {
                        for (int j = (activityList.Count - 1); j >= 0; j--)
                        {
                            if (activityList[j].ActivityType == EF1BDecoder.Break && activityList[j].ActivityType == EF1BDecoder.DriverAvailable)
                            {
                                if (activityList[j].DateStart.Hour < activityList[j - 1].DateStart.Hour && (activityList[j - 1].ActivityType == EF1BDecoder.Break && activityList[j - 1].ActivityType == EF1BDecoder.DriverAvailable))
                                {
                                    isRecordSpansOver24 = false;
                                }
                            }
                        }
                    }
                    return isRecordSpansOver24;
                }
                /// <summary>
                /// Methode qui Met à jour un enregistrement journalier et le précédent suivant les rêgles suivantes :
                /// 1.S'il existe une activity qui s'inscrit entre deux horaires d'enregistrements contigues suivant leur date.
                /// 2.Ajoute une activité » le premier de l'enregistrement qui finit pour compléter l'enregistrement.
                /// 3.Une activitcité qui débute il y a plusieurs jours de suite et continue le premier jour suivant
                ///     Duree_Ajoute_2__Evictee : duree activité ajoute—duree passée sur le jour 1
                ///     Recopie_Activité : recopie activité a debut journée J
                ///     Duree_Passée_Jour_1  : Duree passée le jour 1 pareil complété à minuit
                ///     Duree_Ajoutee_2_Décalée : Duree ajouté—Duree Passee pour compléter journée J.
                /// </summary>
                /// <seealso cref="SmartCard.SetCardContent"/>
                /// <seealso cref="SmartCard.Driver_Activity_Data.Card_Driver_Activity.DeleteDoubles"/>
                /// <seealso cref="SmartCard.Driver_Activity_Data.Card_Driver_Activity.RecordSpansOver24Hours"/>
                /// <seealso cref="SmartCard.Driver_Activity_Data.Card_Driver_Activity.UpdateCurrentOrNextDailyRecord"/>
                 
                private void UpdateCurrentOrNextDailyRecordOld(List<Activity_Daily_Record> records, int recordSetInd, int startIndexActivity,ref decimal previousDayKm)
                {
                    // activity0 is the entry being examined and activity1 its successor or a
                    // bridging copy. newActivity is the copy moved to the following day, and
                    // previousDayLastActivity is the entry inserted at the head of the record.
                    Activity activity0 = null, activity1 = null, newActivity = null ,previousDayLastActivity=null;
                    DateTime item, item1;
                    // d is the calendar day this record stands for. Any entry whose start Day
                    // differs from d.Day is moved out of the record.
                    DateTime d = records[recordSetInd].activityRecordDate.Date;
                    Activity_Daily_Record previousRecord= null, nextRecord =null;
                    // nextPresence counts the entries this call has placed at the front of the
                    // following record, so each later move lands after the earlier ones. cumulDay
                    // totals the working seconds of every entry. cumulCurrentDay totals only the
                    // working seconds that fall inside day d.
                    int nextPresence = 0, ind = 0; decimal cumulDay=0,cumulCurrentDay=0, distancesDays = 0;
                    decimal deltaTime = 0,cumulDuree = 0;
                    // newDistance is this record's distance as it stood before the reallocation at
                    // the end of the method.
                    decimal newDistance = records[recordSetInd].activityDayDistance;
                    bool newRecordDayCreated = false;
                    var mbool=false;
                    // The incoming startIndexActivity is overwritten, so the scan always starts at
                    // 0. Count is read again on every pass because entries are inserted and
                    // removed during the loop.
                    for (startIndexActivity = 0; startIndexActivity < records[recordSetInd].activities.Count; startIndexActivity++)
                    {

                        // item keeps this entry's start time even after activity0 is re-pointed
                        // below.
                        activity0 = records[recordSetInd].activities[startIndexActivity]; item = activity0.DateStart;
                        // The duration of activity0 is taken as the gap up to the next entry's
                        // start.
                        if (startIndexActivity != (records[recordSetInd].activities.Count - 1))
                        {
                            activity1 = records[recordSetInd].activities[startIndexActivity + 1]; item1 = activity1.DateStart;
                        }
                        else
                        {
                            // The last entry has no successor. If it starts on the record's Day,
                            // it is treated as lasting until 23:59:59 of that day. Otherwise its
                            // gap is zero. For example, a last entry at 21:00 on day d gives 10799
                            // seconds.
                            if (item.Day == d.Day)
                            {
                                item1 = item.Date.AddDays(1).AddSeconds(-1);
                            }
                            else item1 = item;
                        }
                        // The gap is whole seconds, truncated by the int cast. cumulDuree starts
                        // equal to it and is cut back below when the entry runs past the day.
                        deltaTime = (int)item1.Subtract(item).TotalSeconds;
                        cumulDuree = deltaTime;
                        // Only entries whose BaseType is Work count toward the distance split at
                        // the end.
                        if (activity0.BaseType == BaseActivitiesTypes.Work)
                        {
                            cumulDay += deltaTime;
                        }
                        //Ajouter une activité break si le record ne débute pas par une activité break
                        newActivity = null;previousDayLastActivity = null;
                        // At the first entry, a leading entry dated midnight of that entry's day
                        // is inserted, so the record opens at 00:00.
                        if (startIndexActivity == 0)
                        {
                            mbool = false;
                            // For every record except the first, the leading entry continues the
                            // previous record's last activity when that activity is not a Break,
                            // keeping its type, status and TimeShifted flag. In every other case
                            // it is a Break built from the first entry's slot, driver and data.
                            if (recordSetInd != 0)
                            {
                                previousRecord = records[recordSetInd - 1];

                                if (previousRecord.activities.Count > 0)
                                {
                                    if (previousRecord.activities[previousRecord.activities.Count - 1].ActivityType != EF1BDecoder.Break)
                                    {
                                        previousDayLastActivity = new Activity(
                                            previousRecord.activities[previousRecord.activities.Count - 1].Slot,
                                            previousRecord.activities[previousRecord.activities.Count - 1].DrivingStatus,
                                            previousRecord.activities[previousRecord.activities.Count - 1].Driver,
                                            previousRecord.activities[previousRecord.activities.Count - 1].ActivityType,
                                            previousRecord.activities[previousRecord.activities.Count - 1].ManipTachy_RealDrivingStatus,
                                            item.Date,
                                            previousRecord.activities[previousRecord.activities.Count - 1].BytesData,
                                            previousRecord.activities[previousRecord.activities.Count - 1].TimeShifted
                                            );
                                        mbool = true;
                                    }
                                }
                            }
                            if (!mbool)
                            {
                                previousDayLastActivity = new Activity(
                                       activity0.Slot,
                                       activity0.DrivingStatus,
                                       activity0.Driver,
                                       EF1BDecoder.Break,
                                       activity0.ManipTachy_RealDrivingStatus,
                                       item.Date,
                                       activity0.BytesData,
                                       activity0.TimeShifted
                                       );
                            }
                            // Inserting at index 0 pushes the original first entry to index 1.
                            // Incrementing the index and re-reading activity0 keeps this pass on
                            // that original entry. The inserted entry itself is never examined by
                            // the loop.
                            records[recordSetInd].activities.Insert(startIndexActivity, previousDayLastActivity);
                            startIndexActivity++;
                            activity0 = records[recordSetInd].activities[startIndexActivity];
                        }
                        //Si la durée dépasse le jour, activity0 doit finir le jour même
                        if (item.AddSeconds((double)deltaTime).Date.Ticks != d.Date.Ticks)
                        {
                            //Enregistrement dont l'activité déborde le jour et qui se termine forcément dans la journée d'après à n_h le lendemain
                            cumulDuree = (int)item.Date.AddDays(1).AddSeconds(-1).Subtract(item).TotalSeconds;
                        }

                        //Si la date actuelle diffère du jour de l'enregistrement on crée un nouvel enregistrement à la date souhaitée
                        if (item.Day != d.Day)
                        {
                            //record existe déja et contient les mêmes horaires, on concaténe
                            if (recordSetInd != (records.Count - 1))
                            {
                                nextRecord = records[recordSetInd + 1];
                                newActivity = new Activity(
                                    activity0.Slot,
                                    activity0.DrivingStatus,
                                    activity0.Driver,
                                    activity0.ActivityType,
                                    activity0.ManipTachy_RealDrivingStatus,
                                    activity0.DateStart,
                                    activity0.BytesData,
                                    TimeShifted.TimeShiftedFromPreviousDay
                                    );
                                // The entry joins the following record only if that record is
                                // dated exactly the entry's day. Otherwise a new record dated the
                                // day after d is created and inserted between the two.
                                if (nextRecord != null && nextRecord.activityRecordDate.Date.Ticks == item.Date.Ticks)
                                {
                                    //1.Ajoute une activité Coupure—le premier de l'enregistrement qui finit pour compléter l'enregistrement.
                                    if (nextPresence == 0)
                                    {
                                        //Ajout de l'activité qui borde le record du jour actuel pour completly the day actual
                                        if (item.Hour != 0 || item.Minute != 0)
                                        {
                                            // The bridging copy repeats the latest-starting entry
                                            // among those before the current index, which includes
                                            // the leading entry inserted above. Its start is set
                                            // to midnight.
                                            if (startIndexActivity > 0)
                                            {
                                                previousDayLastActivity = (new List<Activity>(records[recordSetInd].activities.GetRange(0, startIndexActivity)).OrderByDescending(a => a.DateStart).ToList())[0];
                                                activity1 = new Activity(
                                                    previousDayLastActivity.Slot,
                                                   previousDayLastActivity.DrivingStatus,
                                                   previousDayLastActivity.Driver,
                                                   previousDayLastActivity.ActivityType,
                                                   previousDayLastActivity.ManipTachy_RealDrivingStatus,
                                                   item.Date,
                                                   previousDayLastActivity.BytesData,
                                                   TimeShifted.TimeShiftedFromPreviousDay
                                                   );
                                            }
                                            else
                                            {
                                                activity1 = new Activity(
                                                   records[recordSetInd].activities[0].Slot,
                                                   records[recordSetInd].activities[0].DrivingStatus,
                                                   records[recordSetInd].activities[0].Driver,
                                                   EF1BDecoder.Break,
                                                   records[recordSetInd].activities[0].ManipTachy_RealDrivingStatus,
                                                   item.Date,
                                                   records[recordSetInd].activities[0].BytesData,
                                                   TimeShifted.TimeShiftedFromPreviousDay
                                                   ); ;
                                            }
                                            nextRecord.activities.Insert(nextPresence, activity1);
                                            nextPresence++;
                                        }
                                    }
                                    // Inserting at nextPresence places each moved entry after
                                    // those moved earlier in this call and ahead of the record's
                                    // own entries. For example, a midnight bridge goes to position
                                    // 0, then moves at 00:40 and 01:10 go to positions 1 and 2.
                                    nextRecord.activities.Insert(nextPresence, newActivity);
                                    nextPresence++;
                                }
                                else
                                {
                                    //record n'existe pas on crée le jour suivant avec l'activité 
                                    nextRecord = new Activity_Daily_Record();
                                    nextRecord.activities = new List<Activity>();
                                    nextRecord.activityDailyPresenceCounter = records[recordSetInd].activityDailyPresenceCounter;
                                    nextRecord.activityDayDistance = records[recordSetInd].activityDayDistance;
                                    nextRecord.activityPreviousRecordLength = records[recordSetInd].activityRecordLength;
                                    nextRecord.activityRecordDate = records[recordSetInd].activityRecordDate.Date.AddDays(1);
                                    nextRecord.activityRecordLength = 0;
                                    //recopie le dernier activité jour nouveau activité J debut J
                                    ind = startIndexActivity - 1; if (ind < 0) ind = 0;
                                    activity1 = new Activity(
                                        records[recordSetInd].activities[ind].Slot,
                                       records[recordSetInd].activities[ind].DrivingStatus,
                                       records[recordSetInd].activities[ind].Driver,
                                       records[recordSetInd].activities[ind].ActivityType,
                                       records[recordSetInd].activities[ind].ManipTachy_RealDrivingStatus,
                                       item.Date,
                                       records[recordSetInd].activities[ind].BytesData,
                                       TimeShifted.TimeShiftedFromPreviousDay
                                       );
                                    nextRecord.activities.Add(activity1);
                                    nextPresence++;
                                    //Ajoute l'activité à l'enregistrement suivant
                                    nextRecord.activities.Add(newActivity);
                                    nextPresence++; records.Insert(recordSetInd + 1, nextRecord);
                                    // Tells the distance split below to give the carried remainder
                                    // to this new record.
                                    newRecordDayCreated = true;
                                }
                            }
                            else
                            {
                                // When the current record is the last, the new day is appended to
                                // the end of the list instead.
                                nextRecord = new Activity_Daily_Record();
                                nextRecord.activities = new List<Activity>();
                                nextRecord.activityDailyPresenceCounter = records[recordSetInd].activityDailyPresenceCounter;
                                nextRecord.activityDayDistance = records[recordSetInd].activityDayDistance;
                                nextRecord.activityPreviousRecordLength = records[recordSetInd].activityRecordLength;
                                nextRecord.activityRecordDate = records[recordSetInd].activityRecordDate.Date.AddDays(1);
                                nextRecord.activityRecordLength = 0;
                                // A bridging copy is added only when the moved entry does not
                                // start at midnight. nextPresence then advances by two to cover
                                // the bridge and the moved entry, or by one for the moved entry
                                // alone, matching the positions they occupy.
                                if (item.Hour != 0 || item.Minute != 0)
                                {
                                    ind = startIndexActivity - 1; if (ind < 0) ind = 0;
                                    newActivity = new Activity(
                                        records[recordSetInd].activities[ind].Slot,
                                       records[recordSetInd].activities[ind].DrivingStatus,
                                       records[recordSetInd].activities[ind].Driver,
                                       records[recordSetInd].activities[ind].ActivityType,
                                       records[recordSetInd].activities[ind].ManipTachy_RealDrivingStatus,
                                       item.Date,
                                       records[recordSetInd].activities[ind].BytesData,
                                       TimeShifted.TimeShiftedFromPreviousDay
                                       );
                                    nextRecord.activities.Add(newActivity);
                                    nextPresence += 2;
                                }
                                else
                                {
                                    nextPresence++;
                                }
                                newActivity = new Activity(
                                    activity0.Slot,
                                   activity0.DrivingStatus,
                                   activity0.Driver,
                                   activity0.ActivityType,
                                   activity0.ManipTachy_RealDrivingStatus,
                                   activity0.DateStart,
                                   activity0.BytesData,
                                     TimeShifted.TimeShiftedFromPreviousDay
                                   );
                                if (newActivity != null) nextRecord.activities.Add(newActivity);
                                // Once the record is appended, any further moved entry in this
                                // call takes the branch above, with this record as the following
                                // one.
                                records.Add(nextRecord);
                                newRecordDayCreated = true;
                            }
                            // Removing the moved entry and stepping back keeps the loop from
                            // skipping the entry that shifts into its place.
                            records[recordSetInd].activities.RemoveAt(startIndexActivity);
                            startIndexActivity--;
                        }
                        else
                        {
                            // Only work that stays inside day d counts as this day's share.
                            if (activity0.BaseType == BaseActivitiesTypes.Work)
                            {
                                cumulCurrentDay += cumulDuree;
                            }
                        }
                    }
                    //Repartit la distance entre le dernier jour et l'activité en début de journée en cours de lecture
                    if (cumulDay != 0)
                    {
                        if (cumulCurrentDay != 0)
                        {
                            // Convert.ToInt32 on a decimal rounds to the nearest integer, sending
                            // halves to the even neighbour.
                            distancesDays = Convert.ToInt32(Math.Abs(cumulCurrentDay * newDistance / cumulDay));
                            records[recordSetInd].activityDayDistance = Convert.ToInt32(distancesDays + previousDayKm);
                            previousDayKm = newDistance - distancesDays;
                            // If this call created a new day record, the remainder is written to
                            // that record and the carry is cleared.
                            if (newRecordDayCreated && nextRecord != null)
                            {
                                nextRecord.activityDayDistance = (int)previousDayKm;
                                previousDayKm = 0;
                                // The new record is removed and put back at the same index, so its
                                // position in the list does not change.
                                var IndRecord = records.IndexOf(nextRecord); records.RemoveAt(IndRecord); records.Insert(IndRecord, nextRecord);
                            }
                        }
                        else
                        {
                            // When no work falls inside day d, the carry becomes this record's own
                            // distance, and the record keeps the value it had.
                            previousDayKm = records[recordSetInd].activityDayDistance;
                        }
                    }
                    else
                    {
                        // With no work at all in this record, any carry from an earlier call is
                        // assigned here and then cleared.
                        if (previousDayKm != 0) { records[recordSetInd].activityDayDistance = Convert.ToInt32(previousDayKm); previousDayKm = 0; }
                    }
                }

                /// <summary>
                /// Methode qui Met à jour un enregistrement journalier suivant les rêgles suivantes :
                /// 1.S'il existe une activity qui s'inscrit entre deux horaires d'enregistrements contigues qui se suivent.
                /// 2.Ajoute une activité Coupure—le premier de l'enregistrement qui finit pour compléter l'enregistrement.
                /// 3.Une activitcité qui débute il y a plusieurs jours de suite et continue le premier jour suivant
                /// <seealso cref="SmartCard.SetCardContent"/>
                /// <seealso cref="SmartCard.Driver_Activity_Data.Card_Driver_Activity.DeleteDoubles"/>
                /// <seealso cref="SmartCard.Driver_Activity_Data.Card_Driver_Activity.RecordSpansOver24Hours"/>
                /// </summary>
                private void UpdateCurrentOrNextDailyRecord(List<Activity_Daily_Record> records, int recordSetInd, int startIndexActivity, ref decimal previousDayKm)
                {
                    Activity activity0 = null, activity1 = null, newActivity = null, previousDayLastActivity = null;
                    DateTime item;
                    // d is the record's day. Entries whose start Day differs from it are moved to
                    // the following day's record.
                    DateTime d = records[recordSetInd].activityRecordDate.Date;
                    Activity_Daily_Record previousRecord = null, nextRecord = null; 
                    // nextPresence counts the entries placed at the front of the following record
                    // by this call, so later moves stay in order behind them.
                    int nextPresence = 0;
                    int ind = 0;
                    // Records whether the leading entry continues the previous record's last
                    // activity rather than being a fresh Break.
                    bool previousDayCopied = false;
                    // The incoming startIndexActivity is overwritten, so the scan always starts at
                    // 0. Count is read again because entries are inserted and removed as the loop
                    // runs.
                    for (startIndexActivity = 0; startIndexActivity < records[recordSetInd].activities.Count; startIndexActivity++)
                    {
                        activity0 = records[recordSetInd].activities[startIndexActivity]; item = activity0.DateStart;
                        // Both copies are cleared on each pass so nothing built for an earlier
                        // entry leaks into this one.
                        newActivity = null;
                        activity1 = null;
                        //Ajouter une activité break si le record ne débute pas par une activité
                        if (startIndexActivity == 0)
                        {
                            previousDayCopied = false;
                            if (recordSetInd != 0)
                            {
                                previousRecord = records[recordSetInd - 1];
                                if (previousRecord.activities.Count > 0)
                                {
                                    // Only a Break in the previous record's last slot stops the
                                    // carry-over. Any other type, DriverAvailable included, is
                                    // continued into this day.
                                    if (previousRecord.activities[previousRecord.activities.Count - 1].ActivityType != EF1BDecoder.Break)
                                    {
                                        newActivity = new Activity(
                                            previousRecord.activities[previousRecord.activities.Count - 1].Slot,
                                            previousRecord.activities[previousRecord.activities.Count - 1].DrivingStatus,
                                            previousRecord.activities[previousRecord.activities.Count - 1].Driver,
                                            previousRecord.activities[previousRecord.activities.Count - 1].ActivityType,
                                            previousRecord.activities[previousRecord.activities.Count - 1].ManipTachy_RealDrivingStatus,
                                            item.Date,
                                            previousRecord.activities[previousRecord.activities.Count - 1].BytesData,
                                            previousRecord.activities[previousRecord.activities.Count - 1].TimeShifted
                                            );
                                        previousDayCopied = true;
                                        // The previous record's last activity runs on into this
                                        // day, so its driving time and distance are split between
                                        // it and the midnight copy. The entry inside the previous
                                        // record is updated in place.
                                        SetRepartitionDistanceKm(previousRecord.activities[previousRecord.activities.Count - 1], newActivity);
                                    }
                                }
                            }
                            // With no carry-over, the record opens with a Break that borrows the
                            // first entry's slot, driver and data.
                            if (!previousDayCopied)
                            {
                                newActivity = new Activity(
                                       activity0.Slot,
                                       activity0.DrivingStatus,
                                       activity0.Driver,
                                       EF1BDecoder.Break,
                                       activity0.ManipTachy_RealDrivingStatus,
                                       item.Date,
                                       activity0.BytesData,
                                       activity0.TimeShifted
                                       );
                            }
                            // The original first entry moves to index 1. The index and activity0
                            // follow it, so the inserted entry is never examined by the loop.
                            records[recordSetInd].activities.Insert(startIndexActivity, newActivity);
                            startIndexActivity++;
                            activity0 = records[recordSetInd].activities[startIndexActivity];
                        }
                        
                        //Si la date actuelle diffère du jour de l'enregistrement on crée un nouvel enregistrement à la date souhaitée
                        if (item.Day != d.Day)
                        {
                            //record existe déja et contient les mêmes horaires, on concaténe
                            if (recordSetInd != (records.Count - 1))
                            {
                                nextRecord = records[recordSetInd + 1];
                                // Besides the TimeShiftedFromPreviousDay flag, the moved copy
                                // carries ActivityDurationDriving, IsVehicleDriving and
                                // DistanceKm, so per-entry distance travels with the activity.
                                newActivity = new Activity(
                                    activity0.Slot,
                                    activity0.DrivingStatus,
                                    activity0.Driver,
                                    activity0.ActivityType,
                                    activity0.ManipTachy_RealDrivingStatus,
                                    activity0.DateStart,
                                    activity0.BytesData,
                                    TimeShifted.TimeShiftedFromPreviousDay,
                                    activity0.ActivityDurationDriving,
                                    activity0.IsVehicleDriving,
                                    activity0.DistanceKm
                                    );
                                // The target must be dated exactly the entry's day. Otherwise a
                                // new record for the day after d is inserted between the two.
                                if (nextRecord != null && nextRecord.activityRecordDate.Date.Ticks == item.Date.Ticks)
                                {
                                    //1.Ajoute une activité Coupure—le premier de l'enregistrement qui finit  pour copmléter l'enregistrement.
                                    if (nextPresence == 0)
                                    {
                                        //Ajout de l'activité qui borde le record du jour actuel pour completly the day actual
                                        if (item.Hour != 0 || item.Minute != 0)
                                        {
                                            if (startIndexActivity > 0)
                                            {
                                                // The bridge repeats the latest-starting entry among
                                                // those before the current index, which includes the
                                                // inserted leading entry. Its start is set to
                                                // midnight.
                                                previousDayLastActivity = (new List<Activity>(records[recordSetInd].activities.GetRange(0, startIndexActivity)).OrderByDescending(a => a.DateStart).ToList())[0];
                                                activity1 = new Activity(
                                                    previousDayLastActivity.Slot,
                                                   previousDayLastActivity.DrivingStatus,
                                                   previousDayLastActivity.Driver,
                                                   previousDayLastActivity.ActivityType,
                                                   previousDayLastActivity.ManipTachy_RealDrivingStatus,
                                                   item.Date,
                                                   previousDayLastActivity.BytesData
                                                   );
                                            }
                                            else
                                            {
                                                activity1 = new Activity(
                                                   records[recordSetInd].activities[0].Slot,
                                                   records[recordSetInd].activities[0].DrivingStatus,
                                                   records[recordSetInd].activities[0].Driver,
                                                   EF1BDecoder.Break,
                                                   records[recordSetInd].activities[0].ManipTachy_RealDrivingStatus,
                                                   item.Date,
                                                   records[recordSetInd].activities[0].BytesData,
                                                   TimeShifted.TimeShiftedFromPreviousDay
                                                   );
                                            }
                                            nextRecord.activities.Insert(nextPresence, activity1);
                                            nextPresence++;
                                        }
                                    }
                                    // Each moved entry goes in at nextPresence, behind the bridge
                                    // and earlier moves and ahead of the record's own entries.
                                    nextRecord.activities.Insert(nextPresence, newActivity);
                                    nextPresence++;
                                }
                                else
                                {
                                    //record n'existe pas on crée le jour suivant avec l'activité 
                                    nextRecord = new Activity_Daily_Record();
                                    nextRecord.activities = new List<Activity>();
                                    nextRecord.activityDailyPresenceCounter = records[recordSetInd].activityDailyPresenceCounter;
                                    nextRecord.activityDayDistance = 0;
                                    nextRecord.activityPreviousRecordLength = records[recordSetInd].activityRecordLength;
                                    nextRecord.activityRecordDate = records[recordSetInd].activityRecordDate.Date.AddDays(1);
                                    nextRecord.activityRecordLength = 0;
                                    //recopie le dernier activité jour nouveau activité J debut J
                                    ind = startIndexActivity - 1; if (ind < 0) ind = 0;
                                    activity1 = new Activity(
                                        records[recordSetInd].activities[ind].Slot,
                                       records[recordSetInd].activities[ind].DrivingStatus,
                                       records[recordSetInd].activities[ind].Driver,
                                       records[recordSetInd].activities[ind].ActivityType,
                                       records[recordSetInd].activities[ind].ManipTachy_RealDrivingStatus,
                                       item.Date,
                                       records[recordSetInd].activities[ind].BytesData,
                                       TimeShifted.TimeShiftedFromPreviousDay
                                       );
                                    nextRecord.activities.Add(activity1);
                                    nextPresence++;
                                    //Ajoute l'activité à l'enregistrement suivant
                                    nextRecord.activities.Add(newActivity);
                                    // Inserted right after the current record, so later moves in
                                    // this call find it as the following record, with nextPresence
                                    // already at 2.
                                    nextPresence++; records.Insert(recordSetInd + 1, nextRecord);
                                }
                            }
                            else
                            {
                                // When the current record is the last, the new day record is
                                // appended to the end of the list.
                                nextRecord = new Activity_Daily_Record();
                                nextRecord.activities = new List<Activity>();
                                nextRecord.activityDailyPresenceCounter = records[recordSetInd].activityDailyPresenceCounter;
                                nextRecord.activityDayDistance = 0;
                                nextRecord.activityPreviousRecordLength = records[recordSetInd].activityRecordLength;
                                nextRecord.activityRecordDate = records[recordSetInd].activityRecordDate.Date.AddDays(1);
                                nextRecord.activityRecordLength = 0;
                                // A bridging copy is added only when the moved entry does not
                                // start at midnight. nextPresence grows by two for bridge plus
                                // entry, or by one for the entry alone.
                                if (item.Hour != 0 || item.Minute != 0)
                                {
                                    ind = startIndexActivity - 1; if (ind < 0) ind = 0;
                                    newActivity = new Activity(
                                        records[recordSetInd].activities[ind].Slot,
                                       records[recordSetInd].activities[ind].DrivingStatus,
                                       records[recordSetInd].activities[ind].Driver,
                                       records[recordSetInd].activities[ind].ActivityType,
                                       records[recordSetInd].activities[ind].ManipTachy_RealDrivingStatus,
                                       item.Date,
                                       records[recordSetInd].activities[ind].BytesData,
                                       TimeShifted.TimeShiftedFromPreviousDay
                                       );
                                    nextRecord.activities.Add(newActivity);
                                    nextPresence += 2;
                                }
                                else
                                {
                                    nextPresence++;
                                }
                                newActivity = new Activity(
                                    activity0.Slot,
                                   activity0.DrivingStatus,
                                   activity0.Driver,
                                   activity0.ActivityType,
                                   activity0.ManipTachy_RealDrivingStatus,
                                   activity0.DateStart,
                                   activity0.BytesData,
                                     TimeShifted.TimeShiftedFromPreviousDay,
                                    activity0.ActivityDurationDriving,
                                    activity0.IsVehicleDriving,
                                    activity0.DistanceKm
                                   );
                                if (newActivity != null) nextRecord.activities.Add(newActivity);
                                // After this append, any further moved entry in the same call goes
                                // through the branch above with this record as its target.
                                records.Add(nextRecord);
                            }
                            // The original is dropped from this record. Stepping back keeps the
                            // loop from skipping the entry that shifts into its place.
                            records[recordSetInd].activities.RemoveAt(startIndexActivity);
                            startIndexActivity--;
                        }
                    }
                }
            
                /// <summary>
                /// Methode qui Met à jour un enregistrement journalier suivant les rêgles suivantes :
                /// 1.S'il existe une activité qui s'inscrit entre deux horaires d'enregistrements contigues qui se suivent.
                /// 2.Ajoute une activité Coupure—le premier de l'enregistrement qui finit pour compléter l'enregistrement.
                /// 3.Une activitcité qui débute il y a plusieurs jours de suite et continue le premier jour suivant
                /// <seealso cref="SmartCard.SetCardContent"/>
                /// <seealso cref="SmartCard.Driver_Activity_Data.Card_Driver_Activity.DeleteDoubles"/>
                /// <seealso cref="SmartCard.Driver_Activity_Data.Card_Driver_Activity.RecordSpansOver24Hours"/>
                /// </summary>
                private void UpdatePreviousOrCurrentDailyRecord(List<Activity_Daily_Record> records, int recordSetInd)
                {
                    DateTime initial;
                    Activity firstActivityLastDay = null;
                    // lastRecords holds the records created during this call, so later entries for
                    // the same day join them instead of creating duplicates.
                    List<Activity_Daily_Record> lastRecords;
                    Activity act = null;
                    lastRecords = new List<Activity_Daily_Record>();
                    // Moved entries are collected here and removed after the scan, so indices stay
                    // valid while the loop runs.
                    List<Activity> deleteActivity = new List<Activity>();
                    // Carry-over copies dated midnight of this record's day. They are added to the
                    // record after the scan.
                    List<Activity> lastActivities = new List<Activity>();
                    try
                    {
                        // d is an index into this record's activities.
                        for (int d = 0; d < records[recordSetInd].activities.Count; d++)
                        {
                            act = records[recordSetInd].activities[d];
                            initial = act.DateStart;
                            // Unlike the Day-only tests elsewhere, this compares full dates.
                            if (act.DateStart.Date != records[recordSetInd].activityRecordDate.Date)
                            {
                                //Dans le cas où l'enregistrement précédent finit par un coupure, le complèter sur la période requise
                                if (records.Exists(p => p.activityRecordDate.Date == act.DateStart.Date))
                                {

                                    int a = records.FindIndex(p => p.activityRecordDate.Date == act.DateStart.Date);
                                    records[a].activities.Add(act);
                                    deleteActivity.Add(act);
                                    // When the next entry in this record starts on a different
                                    // date, this one is the last entry of that foreign day, so a
                                    // copy dated midnight of the record's own day is queued. For
                                    // example, a record for the 22nd holding 23:47 on the 21st and
                                    // then 02:11 on the 22nd sends 23:47 to the 21st and keeps a
                                    // 00:00 copy. A last entry with no successor gets no copy.
                                    if (d + 1 < records[recordSetInd].activities.Count && act.DateStart.Date != records[recordSetInd].activities[d + 1].DateStart.Date)
                                    {
                                        firstActivityLastDay = new Activity(
                                    records[recordSetInd].activities[d].Slot,
                                    records[recordSetInd].activities[d].DrivingStatus,
                                    records[recordSetInd].activities[d].Driver,
                                    records[recordSetInd].activities[d].ActivityType,
                                    records[recordSetInd].activities[d].ManipTachy_RealDrivingStatus,
                                    records[recordSetInd].activityRecordDate.Date,
                                    records[recordSetInd].activities[d].BytesData,
                                    TimeShifted.TimeShiftedFromPreviousDay
                                    );
                                        lastActivities.Add(firstActivityLastDay);
                                     }
                                }
                                //Ou sinon creer l'enregistrement
                                else if (lastRecords.Exists(p => p.activityRecordDate.Date == act.DateStart.Date))
                                {
                                    int a = lastRecords.FindIndex(p => p.activityRecordDate.Date == act.DateStart.Date);
                                    lastRecords[a].activities.Add(act);
                                    deleteActivity.Add(act);
                                    firstActivityLastDay = new Activity(
                                records[recordSetInd].activities[d].Slot,
                                records[recordSetInd].activities[d].DrivingStatus,
                                records[recordSetInd].activities[d].Driver,
                                records[recordSetInd].activities[d].ActivityType,
                                records[recordSetInd].activities[d].ManipTachy_RealDrivingStatus,
                                records[recordSetInd].activityRecordDate.Date,
                                records[recordSetInd].activities[d].BytesData,
                                TimeShifted.TimeShiftedFromPreviousDay
                                );
                                    lastActivities.Add(firstActivityLastDay);
                                }
                                else
                                {
                                    // With no record for that date anywhere, a new one dated the
                                    // entry's date is built with distance zero and kept in
                                    // lastRecords. No carry-over copy is queued on this path.
                                    Activity_Daily_Record activityDailyRecord = new Activity_Daily_Record();
                                    activityDailyRecord.activities = new List<Activity>();
                                    activityDailyRecord.activityDailyPresenceCounter = records[recordSetInd].activityDailyPresenceCounter;
                                    activityDailyRecord.activityDayDistance = 0;
                                    activityDailyRecord.activityPreviousRecordLength = records[recordSetInd].activityRecordLength;
                                    activityDailyRecord.activityRecordDate = act.DateStart.Date;
                                    activityDailyRecord.activityRecordLength = 0;
                                    activityDailyRecord.activities.Add(act);
                                    lastRecords.Add(activityDailyRecord);
                                    deleteActivity.Add(act);
                                }
                            }
                        }
                        // Moved entries are removed and the queued copies added, then the record
                        // is sorted by start time, which puts the 00:00 copies first.
                        records[recordSetInd].activities.RemoveAll(p => deleteActivity.Contains(p));
                        records[recordSetInd].activities.AddRange(lastActivities);
                        records[recordSetInd].activities = records[recordSetInd].activities.OrderBy(p => p.DateStart).ToList();
                        // New records are merged in and every record is sorted by date. Clear
                        // followed by AddRange refills the caller's own list object. Because of
                        // the sort, recordSetInd may no longer point at the same record
                        // afterwards.
                        records.AddRange(lastRecords);
                        var sortedRecords = records.OrderBy(p => p.activityRecordDate).ToList();
                        records.Clear();
                        records.AddRange(sortedRecords);
                    }
                    catch (Exception exp)
                    {
                        // Any exception is logged with the declaring type, method name, message
                        // and stack trace. Changes already made to the records stay in place.
                        LogsTool.New(exp.TargetSite.DeclaringType.FullName + "\n" + exp.TargetSite.Name + "() " + exp.Message + " " + exp.StackTrace, true);
                    }
                }
                /// <summary>
                /// Régle le problème de répartition des distances dans le cas où les enregistrements des jours se finissent par un break et commencent par une activité
                /// </summary>
                /// <param name="latsActivityPreviousDay"></param>
                /// <param name="firstActivityLastDay"></param>
                private void SetRepartitionDistanceKm(Activity latsActivityPreviousDay, Activity firstActivityLastDay)
                {
                    // Durations here are in seconds, matching the TotalSeconds subtraction below.
                    int totalDistanceKm = 0; int dayDuration = 0; double remainingTime = 0, ActivityDurationDriving =0;
                    try
                    {
                        // Either argument being null leaves both activities unchanged.
                        if (latsActivityPreviousDay != null && firstActivityLastDay != null)
                        {
                            // The split happens only when the earlier activity has both a distance
                            // and a driving duration to share.
                            if (latsActivityPreviousDay.DistanceKm > 0 && latsActivityPreviousDay.ActivityDurationDriving > 0)
                            {
                                dayDuration = latsActivityPreviousDay.ActivityDurationDriving;
                                totalDistanceKm = latsActivityPreviousDay.DistanceKm;
                                //Plus la différnece entre la date de l'activité du jour choisi et le début de la journée
                                remainingTime = firstActivityLastDay.DateStart.Date.Subtract(latsActivityPreviousDay.DateStart).TotalSeconds;
                                // What remains of the driving duration after that span belongs to
                                // the later day.
                                ActivityDurationDriving = dayDuration - remainingTime;
                                // Both parts must be positive, meaning the driving genuinely
                                // crosses midnight. Otherwise nothing changes. For example, a
                                // start at 22:00 with 10800 seconds and 240 km gives 7200 seconds
                                // on the first day and 3600 on the second.
                                if (remainingTime > 0 && ActivityDurationDriving > 0)
                                {
                                    latsActivityPreviousDay.ActivityDurationDriving = Convert.ToInt32(remainingTime);
                                    firstActivityLastDay.ActivityDurationDriving = Convert.ToInt32(ActivityDurationDriving);
                                    // Distance is shared in proportion to time. Continuing the
                                    // example, 3600 × 240 / 10800 gives 80 km to the copy.
                                    // Convert.ToInt32 on a double rounds, with halves going to the
                                    // even neighbour.
                                    firstActivityLastDay.DistanceKm = Convert.ToInt32((ActivityDurationDriving * totalDistanceKm)/dayDuration);
                                    if (firstActivityLastDay.DistanceKm < 0)
                                        firstActivityLastDay.DistanceKm = 0;
                                    // The earlier activity keeps the rest, 160 km in the example,
                                    // so the two parts add up to the original total unless
                                    // clamping at zero applies.
                                    latsActivityPreviousDay.DistanceKm = totalDistanceKm - firstActivityLastDay.DistanceKm;
                                    if (latsActivityPreviousDay.DistanceKm < 0)
                                        latsActivityPreviousDay.DistanceKm = 0;
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Any exception is logged with the declaring type, method name, message
                        // and stack trace, and the activities keep whatever values had been
                        // written.
                        LogsTool.New(exp.TargetSite.DeclaringType.FullName + "\n" + exp.TargetSite.Name + "() " + exp.Message + " " + exp.StackTrace, true);
                    }
                }
                /// <summary>
                /// Indique si le dernier enregistrement d'une journée finit par une activité
                /// </summary>
                /// <param name="tmpactivities"></param>
                /// <returns></returns>
                private bool RecordEndsInCurrentDayWithActivity(List<Activity> tmpactivities)
                {
                    // The list must not be empty. With no entries this index is -1, and the
                    // indexing below throws.
                    int positionActivity = tmpactivities.Count - 1;
                    // With a single entry, only its type decides the result.
                    if (positionActivity != 0)
                    {
                        // A drop in start hour from the previous entry means the last entry
                        // already belongs to the next day, so the record does not end within the
                        // current day.
                        if (tmpactivities[positionActivity].DateStart.Hour < tmpactivities[positionActivity - 1].DateStart.Hour)
                            return false;
                        else
                        {
                            // Otherwise the record ends with an activity when its last entry is
                            // neither Break nor DriverAvailable.
                            if (tmpactivities[positionActivity].ActivityType != EF1BDecoder.Break && tmpactivities[positionActivity].ActivityType != EF1BDecoder.DriverAvailable)
                                return true;
                            else return false;
                        }
                    }
                    else
                    {
                        if (tmpactivities[positionActivity].ActivityType != EF1BDecoder.Break && tmpactivities[positionActivity].ActivityType != EF1BDecoder.DriverAvailable)
                            return true;
                        else return false;
                    }
                }
                /// <summary>
                /// Le jour précèdent finit par une activité
                /// </summary>
                /// <param name="records"></param>
                /// <param name="recordIndex"></param>
                /// <returns></returns>
                private bool PreceedingDayEndsWithActivity(List<Activity_Daily_Record> records, int recordIndex)
                {
                    // The first record, an earlier record that is not exactly one day before, or
                    // an empty earlier record all give false.
                    bool res = false;
                    if (recordIndex != 0)
                    {
                        DateTime current = records[recordIndex].activityRecordDate;
                        DateTime previousRecordDate = records[recordIndex - 1].activityRecordDate;
                        EF1BDecoder activityType;
                        // Only a previous record dated exactly the day before counts. A gap of one
                        // or more days returns false.
                        if (previousRecordDate.Date.AddDays(1) == current.Date && records[recordIndex - 1].activities.Count > 0)
                        {
                            activityType = records[recordIndex - 1].activities[records[recordIndex - 1].activities.Count - 1].ActivityType;
                            // True when the previous day's last entry is any type other than Break
                            // or DriverAvailable.
                            res = (activityType != EF1BDecoder.Break && activityType != EF1BDecoder.DriverAvailable) ? true : false;
                        }
                    }
                    return res;
                }
            }
            
        }
    }
}

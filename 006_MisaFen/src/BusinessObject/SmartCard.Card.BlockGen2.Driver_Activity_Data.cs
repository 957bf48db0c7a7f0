/*
 * Reads driver activity daily records from a raw buffer and prepares them for display.
 * ReadRecordsBuffer copies a 12-byte header into a record's raw byte arrays and advances a shared
 * index. FillDailyRecord then decodes those arrays into typed fields, so the two must run in that
 * order. SortDailyRecords orders records by date and, as a side effect, merges records that share
 * a date. CheckSummerWinterTime finds a long gap after an Unknown activity in a day, and
 * ResetTimeShift raises a time shift for records dated in March.
 */
using System;
using System.Collections.Generic;

using SL_Tools.Conversion;
using SL_ToolsSLV.Constants;
using SL_Tools.Enums;
using Solid.Tools.Logs;
using System.Windows;


namespace MisaFen.BusinessObject
{
    public partial class SmartCard
    {
        public partial class Driver_Activity_Data : Card.BlockGen1
        {
            public partial class Card_Driver_Activity : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// Returns the comparison of the two record dates. When the dates match and Equals
                /// reports the records as different, each of rec1's activities is copied as a new
                /// Activity onto the end of rec2's list, and rec1's list is then cleared. Comparing
                /// therefore also merges rec1 into rec2. If the emptied rec1 is compared again,
                /// nothing is moved.
                /// </summary>
                int  SortDailyRecords(Activity_Daily_Record rec1, Activity_Daily_Record rec2)
                {
                    int res = rec1.activityRecordDate.CompareTo(rec2.activityRecordDate);

                    if (res == 0 && !rec1.Equals(rec2))
                    {
                        for (int i = 0; i < rec1.activities.Count; i++)
                        {
                            rec2.activities.Add(new CardGeneric.Activity(rec1.activities[i].Slot, rec1.activities[i].DrivingStatus, rec1.activities[i].Driver, rec1.activities[i].ActivityType, rec1.activities[i].ManipTachy_RealDrivingStatus, rec1.activities[i].DateStart, rec1.activities[i].BytesData));

                        }
                        rec1.activities.Clear();
                    }

                    return res;
                }

                /// <summary>
                /// Returns the index just after the first Unknown activity of the day at dayIndex
                /// whose next activity starts at least summerTimeThreshold seconds later, or 0 when
                /// no activity qualifies; a match always gives at least 1. Example: with a
                /// threshold of 3600, an Unknown activity at 10:00 and the next at 11:30 give a gap
                /// of 5400, so the result is that activity's index plus one. Only time of day is
                /// compared, so a next start after midnight gives a negative gap.
                /// </summary>
                int CheckSummerWinterTime(List<Activity_Daily_Record> dailyrecords, int dayIndex, int summerTimeThreshold)
                {
                    int res = 0;

                    CardGeneric.Activity activity = null;
                    TimeSpan startDt;

                    CardGeneric.Activity activityNext = null;
                    TimeSpan nextStartDt;

                    bool stop = false;


                    for (int j = 0; j < dailyrecords[dayIndex].activities.Count; j++)
                    {

                        activity = dailyrecords[dayIndex].activities[j];

                        // The last activity has no successor to measure against, so it is never
                        // tested.
                        if (j != dailyrecords[dayIndex].activities.Count - 1)
                        {

                            if (activity.BaseType == BaseActivitiesTypes.Unknown && !stop)
                            {
                                activityNext = dailyrecords[dayIndex].activities[j + 1];

                                nextStartDt = activityNext.DateStart.TimeOfDay;
                                startDt = activity.DateStart.TimeOfDay;

                                if (nextStartDt.TotalSeconds - startDt.TotalSeconds >= summerTimeThreshold)
                                {
                                    // Setting stop keeps later gaps from overwriting res, so the
                                    // first match wins even though the loop keeps running.
                                    stop = true;
                                    res = j + 1;
                                }
                            }
                        }
                        else
                        {
                        }
                    }

                    return res;
                }

                /// <summary>
                /// A base of 1 gives 2 for any date in March and 1 for every other month. Only the
                /// month is checked, not the day.
                /// </summary>
                int ResetTimeShift(Activity_Daily_Record dailyRecord, int timeShiftBase)
                {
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
                /// Copies the 12 bytes starting at index into the raw arrays in field order and
                /// leaves index just past them. The copy runs only when at least 13 bytes remain
                /// from index onward. With index 0 and a 20-byte buffer, it reads bytes 0 to 11 and
                /// index becomes 12. A second call finds 24 not below 20 and changes nothing.
                /// </summary>
                void ReadRecordsBuffer(byte[] recordsBuffer, ref Activity_Daily_Record dailyRecord, ref int index)
                {
                    try
                    {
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
                        // Logs the declaring type, method name, message and stack trace of the
                        // failure, then rethrows it to the caller.
                        LogsTool.New( ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                        throw ex;
                    }
                }
                /// <summary>
                /// Decodes the arrays that ReadRecordsBuffer filled. Both lengths and the day
                /// distance go through a hex string into an int, and the date goes through
                /// CardDataDecoder.GetTimeReal. The presence counter stays a hex string with its
                /// spaces removed.
                /// </summary>
                void FillDailyRecord(ref Activity_Daily_Record dailyRecord)
                {
                    dailyRecord.activityPreviousRecordLength = Convert.ToInt32(PrimitiveTypeConverter.HexToDecimal(PrimitiveTypeConverter.BytesToHex(dailyRecord.PreviousRecordLength)));
                    dailyRecord.activityRecordLength = Convert.ToInt32(PrimitiveTypeConverter.HexToDecimal(PrimitiveTypeConverter.BytesToHex(dailyRecord.RecordLength)));
                    dailyRecord.activityRecordDate = CardDataDecoder.GetTimeReal(dailyRecord.RecordDate);
                    dailyRecord.activityDailyPresenceCounter = PrimitiveTypeConverter.BytesToHex(dailyRecord.DailyPresenceCounter).Replace(" ", "");
                    dailyRecord.activityDayDistance = Convert.ToInt32(PrimitiveTypeConverter.HexToDecimal(PrimitiveTypeConverter.BytesToHex(dailyRecord.DayDistance)));
                }


                /// <summary>
                /// Lists the oldest day record pointer and the newest record pointer, both with the
                /// HexToDecimal coding; the daily records themselves are not part of this list.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    using (CardGeneric.Data data = new CardGeneric.Data("activity Pointer Oldest Day Record", activityPointerOldestDayRecord, CardGeneric.DataCoding.HexToDecimal)) { dataList.Add(data); }
                    using (CardGeneric.Data data = new CardGeneric.Data("activity Pointer Newest Record", activityPointerNewestRecord, CardGeneric.DataCoding.HexToDecimal)) { dataList.Add(data); }

                    return dataList;
                }

                /// <summary>
                /// Each daily record keeps two views of its header: the raw byte arrays, which
                /// InitDataList displays, and the decoded typed fields, which FillDailyRecord sets
                /// from them. The activities list holds the day's entries and receives activities
                /// merged in by SortDailyRecords.
                /// </summary>
                public class Activity_Daily_Record : CardGeneric.InnerBlockClass
                {
                    public List<CardGeneric.Activity> activities = new List<CardGeneric.Activity>();
                    public int activityPreviousRecordLength = 0;
                    public int activityRecordLength = 0;
                    public DateTime activityRecordDate = EmptyValues.DATETIME;
                    public string activityDailyPresenceCounter = "";
                    public int activityDayDistance = 0;
                    public int totalDrivingWithDoubleCrew = 0;
                    public byte[] PreviousRecordLength = new byte[2] { 0, 0 };
                    public byte[] RecordLength = new byte[2] { 0, 0 };
                    public byte[] RecordDate = new byte[4] { 0, 0, 0, 0 };
                    public byte[] DailyPresenceCounter = new byte[2] { 0, 0 };
                    public byte[] DayDistance = new byte[2] { 0, 0 };

                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                        using (CardGeneric.Data data = new CardGeneric.Data("activity Previous Record Length", PreviousRecordLength, CardGeneric.DataCoding.HexToDecimal)) { dataList.Add(data); }
                        using (CardGeneric.Data data = new CardGeneric.Data("activity Record Length", RecordLength, CardGeneric.DataCoding.HexToDecimal)) { dataList.Add(data); }
                        using (CardGeneric.Data data = new CardGeneric.Data("activity Record Date", RecordDate, CardGeneric.DataCoding.TimeReal)) { dataList.Add(data); }
                        using (CardGeneric.Data data = new CardGeneric.Data("activity Daily Presence Counter", DailyPresenceCounter, CardGeneric.DataCoding.HexNoSpace)) { dataList.Add(data); }
                        using (CardGeneric.Data data = new CardGeneric.Data("activity Day Distance", DayDistance, CardGeneric.DataCoding.HexToDecimal)) { dataList.Add(data); }

                        return dataList;
                    }
                }

                public class Activity_Daily_Records_Set : CardGeneric.InnerBlockClass
                {
                    public List<Activity_Daily_Record>
                        recordsSet = new List<Activity_Daily_Record>();
                }
            }
        }
    }
}

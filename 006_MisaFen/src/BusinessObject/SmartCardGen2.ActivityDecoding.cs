/*
 * Turns decoded card blocks into labelled display entries and rebuilds a driver's daily activity
 * timeline from a raw activity buffer. Most nested block classes override InitDataList. Each
 * override flattens its fields into a list of CardGeneric.Data entries, and each entry carries a
 * DataCoding that says how its bytes are rendered. Events_Data and Faults_Data build fixed grids
 * of empty records, ready to be filled. Card_Driver_Activity.InitActivityDailyRecordsSet runs in a
 * fixed order. It parses daily records and their two-byte change records, sorts the days and drops
 * empty ones, and then computes driving durations and shares out each day's kilometres. After that
 * it applies time-zone and summer-time hour shifts, and finally cleans up the start and end of
 * each day before a last pass over day distances.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MisaFen.BusinessObject
{
    public partial class SmartCardGen2 : CardGen2
    {
        public partial class Identification : BlockCardGen2
        {
            /// <summary>
            /// Emits the workshop name and address entries first, then the holder name entries,
            /// then the preferred language, so the list order is the display order.
            /// </summary>
            public class Workshop_Card_Holder_Identification : Card_Holder_Identification_Non_Company
            {
                //===============  functions
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> list = new List<CardGeneric.Data>();
                    this.workshopName.InitDataList(ref list, "workshop Name");
                    this.workshopAddress.InitDataList(ref list, "workshop Address");
                    this.cardHolderName.InitDataList(ref list);
                    // The preferred-language bytes come from the base class and are rendered as
                    // text with HexToString.
                    CardGeneric.Data data = new CardGeneric.Data("card Holder Preferred Language", this.cardHolderPreferredLanguage, CardGeneric.DataCoding.HexToString);
                    list.Add(data);
                    data.Dispose();
                    return list;
                }

                //=============== variables

                public CardGeneric.Name workshopName = new CardGeneric.Name();
                public CardGeneric.Name workshopAddress = new CardGeneric.Name();
            }

            /// <summary>
            /// Emits the holder name entries, then the birth date through Datef.DisplayData, then
            /// the preferred language, in that order.
            /// </summary>
            public class Driver_Card_Holder_Identification : Card_Holder_Identification_Non_Company
            {
                //===============  functions
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> list = new List<CardGeneric.Data>();
                    this.cardHolderName.InitDataList(ref list);
                    cardHolderBirthDate.DisplayData(ref list, "card Holder Birth Date");
                    CardGeneric.Data data = new CardGeneric.Data("card Holder Preferred Language", this.cardHolderPreferredLanguage, CardGeneric.DataCoding.HexToString);
                    list.Add(data);
                    data.Dispose();
                    return list;
                }

                //=============== variables
                public Datef cardHolderBirthDate = new Datef();
            }

            /// <summary>
            /// Emits the issuing member state, card number, issuing authority name and three dates,
            /// in that order; each date is a 4-byte buffer decoded with TimeReal.
            /// </summary>
            public class Card_Identification : CardGeneric.InnerBlockClass
            {
                //===============  functions
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> list = new List<CardGeneric.Data>();
                    // The single member-state byte is wrapped in a one-element array because the
                    // Data entry is built from a byte array here.
                    CardGeneric.Data data = new CardGeneric.Data("card Issuing Member State", new byte[1] { this.cardIssuingMemberState }, CardGeneric.DataCoding.NationNumeric);
                    list.Add(data);
                    data.Dispose();
                    this.cardNumber.DisplayData(ref list);
                    this.cardIssuingAuthorityName.InitDataList(ref list, "card Issuing Authority Name");
                    data = new CardGeneric.Data("card Issue Date", this.cardIssueDate, CardGeneric.DataCoding.TimeReal);
                    list.Add(data);
                    data.Dispose();
                    data = new CardGeneric.Data("card Validity Begin", this.cardValidityBegin, CardGeneric.DataCoding.TimeReal);
                    list.Add(data);
                    data.Dispose();
                    data = new CardGeneric.Data("card Expiry Date", this.cardExpiryDate, CardGeneric.DataCoding.TimeReal);
                    list.Add(data);
                    data.Dispose();
                    return list;
                }

                //=============== variables

                public CardNumber cardNumber = new CardNumber();
                /// <summary>
                /// Expands into its own entries under the given label when InitDataList is called
                /// on it.
                /// </summary>
                public CardGeneric.Name cardIssuingAuthorityName = new CardGeneric.Name();
                public byte cardIssuingMemberState = 0;
                /// <summary>
                /// Each date buffer is 4 bytes long and starts zero-filled until the block is read.
                /// </summary>
                public byte[] cardIssueDate = new byte[4],
                               cardValidityBegin = new byte[4],
                               cardExpiryDate = new byte[4];
            }
        }

        /// <summary>
        /// Always emits exactly one entry, chosen by which field is set: the last download time
        /// when LastCardDownload is non-null, otherwise the calibration count rendered as a
        /// decimal.
        /// </summary>
        public class Card_Download : BlockCardGen2
        {
            //========== Functions

            //==================
            public override List<CardGeneric.Data> InitDataList()
            {
                List<CardGeneric.Data> list = new List<CardGeneric.Data>();
                CardGeneric.Data data;
                // Both byte arrays start out null, so the caller decides which case applies by
                // assigning one of them.
                if (this.LastCardDownload != null)
                {
                    data = new CardGeneric.Data("Last Card Download", this.LastCardDownload, CardGeneric.DataCoding.TimeReal);
                    list.Add(data);
                    data.Dispose();
                }
                else
                {
                    data = new CardGeneric.Data("No Of Calibrations Since Download", this.NoOfCalibrationsSinceDownload, CardGeneric.DataCoding.HexToDecimal);
                    list.Add(data);
                    data.Dispose();
                }
                return list;
            }

            //==========   Variables
            public byte[] NoOfCalibrationsSinceDownload,
                          LastCardDownload;
        }

        /// <summary>
        /// Holds a single licence-information sub-block, created with the block.
        /// </summary>
        public class Driving_Licence_Info : BlockCardGen2
        {
            /// <summary>
            /// Emits the issuing authority name entries, the issuing nation as a one-byte
            /// NationNumeric value, and the licence number rendered as text.
            /// </summary>
            public class Card_Driving_Licence_Information : CardGeneric.InnerBlockClass
            {
                //==================
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> list = new List<CardGeneric.Data>();
                    this.drivingLicenceIssuingAuthority.InitDataList(ref list, "driving Licence Issuing Authority");
                    CardGeneric.Data data = new CardGeneric.Data("driving Licence Issuing Nation", new byte[1] { this.drivingLicenceIssuingNation }, CardGeneric.DataCoding.NationNumeric);
                    list.Add(data);
                    data.Dispose();
                    data = new CardGeneric.Data("driving Licence Number", this.drivingLicenceNumber, CardGeneric.DataCoding.HexToString);
                    list.Add(data);
                    data.Dispose();
                    return list;
                }

                //==================
                public CardGeneric.Name drivingLicenceIssuingAuthority = new CardGeneric.Name();
                public byte drivingLicenceIssuingNation = 0;
                /// <summary>
                /// Fixed 16-byte buffer for the licence number, zero-filled until read.
                /// </summary>
                public byte[] drivingLicenceNumber = new byte[16];
                public CardGeneric.DataCoding drivingLicenceNumberCode = CardGeneric.DataCoding.HexToString;
            }

            //===============  Variables
           public  Card_Driving_Licence_Information cardDrivingLicenceInformation = new Card_Driving_Licence_Information();
        }

        /// <summary>
        /// Builds a grid of event records up front: 11 groups, each holding noOfEventsPerType
        /// records. For example, 6 per type gives 66 records, all with zeroed fields.
        /// </summary>
        public class Events_Data : BlockCardGen2
        {
            public Events_Data(int noOfEventsPerType)
            {
                // The per-type count is passed down so every group is sized the same.
                this.cardEventData = new Card_Event_Data(noOfEventsPerType);
            }
            //========== Variables
            public class Card_Event_Data : CardGeneric.InnerBlockClass
            {
                public Card_Event_Data(int noOfEventsPerType)
                {
                    // Eleven groups are created here, and this count is fixed in code rather than
                    // taken from a parameter.
                    this.cardEventRecords = new Card_Event_Records[] { new Events_Data.Card_Event_Data.Card_Event_Records(noOfEventsPerType),
                                                                                   new Events_Data.Card_Event_Data.Card_Event_Records(noOfEventsPerType),
                                                                                   new Events_Data.Card_Event_Data.Card_Event_Records(noOfEventsPerType),
                                                                                   new Events_Data.Card_Event_Data.Card_Event_Records(noOfEventsPerType),
                                                                                   new Events_Data.Card_Event_Data.Card_Event_Records(noOfEventsPerType),
                                                                                   new Events_Data.Card_Event_Data.Card_Event_Records(noOfEventsPerType),
                                                                                   new Events_Data.Card_Event_Data.Card_Event_Records(noOfEventsPerType),
                                                                                   new Events_Data.Card_Event_Data.Card_Event_Records(noOfEventsPerType),
                                                                                   new Events_Data.Card_Event_Data.Card_Event_Records(noOfEventsPerType),
                                                                                   new Events_Data.Card_Event_Data.Card_Event_Records(noOfEventsPerType),
                                                                                   new Events_Data.Card_Event_Data.Card_Event_Records(noOfEventsPerType) };
                }

                //========== Variables
                public class Card_Event_Records : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    /// Every slot is filled with a fresh record, so no element of the array is
                    /// null; a count of 0 gives an empty array and a negative count makes the array
                    /// allocation throw.
                    /// </summary>
                    public Card_Event_Records(int noOfEventsPerType)
                    {
                        this.cardEventRecord = new Card_Event_Records.Card_Event_Record[noOfEventsPerType];
                        for (int i = 0; i < cardEventRecord.Length; i++)
                            this.cardEventRecord[i] = new Card_Event_Records.Card_Event_Record();
                    }

                    /// <summary>
                    /// Emits the event type (one byte, EventFaultType coding), begin and end times
                    /// (4 bytes each, TimeReal), then appends the vehicle registration entries
                    /// produced by that object's own InitDataList.
                    /// </summary>
                    public class Card_Event_Record : CardGeneric.InnerBlockClass
                    {
                        //==========   
                        public override List<CardGeneric.Data> InitDataList()
                        {
                            List<CardGeneric.Data> list = new List<CardGeneric.Data>();
                            CardGeneric.Data data = new CardGeneric.Data("event Type", new byte[1] { this.eventType }, CardGeneric.DataCoding.EventFaultType);
                            list.Add(data);
                            data.Dispose();
                            data = new CardGeneric.Data("event Begin Time", this.eventBeginTime, CardGeneric.DataCoding.TimeReal);
                            list.Add(data);
                            data.Dispose();
                            data = new CardGeneric.Data("event End Time", this.eventEndTime, CardGeneric.DataCoding.TimeReal);
                            list.Add(data);
                            data.Dispose();
                            this.eventVehicleRegistration.InitDataList(ref list);
                            return list;
                        }

                        //==========   Variables
                        public byte eventType = 0;
                        public byte[] eventBeginTime = new byte[4],
                                       eventEndTime = new byte[4];
                        public CardGeneric.VehicleRegistrationIdentification eventVehicleRegistration = new CardGeneric.VehicleRegistrationIdentification();


                    }

                    //========== Variables
                    public Card_Event_Record[] cardEventRecord;
                }

                //========== Variables
                public Card_Event_Records[] cardEventRecords;

            }
            //========== Variables
            public Card_Event_Data cardEventData;


        }

        /// <summary>
        /// Same layout as Events_Data, but with only two groups of noOfFaultsPerType fault records
        /// each; for example, 3 per type gives 6 records.
        /// </summary>
        public class Faults_Data : BlockCardGen2
        {
            public Faults_Data(int noOfFaultsPerType)
            {
                this.cardFaultData = new Faults_Data.Card_Fault_Data(noOfFaultsPerType);
            }

            //====================
            public class Card_Fault_Data : CardGeneric.InnerBlockClass
            {
                public Card_Fault_Data(int noOfFaultsPerType)
                {
                    // Exactly two groups are created, each sized by the same per-type count.
                    this.cardFaultRecords = new Card_Fault_Records[] { new Faults_Data.Card_Fault_Data.Card_Fault_Records(noOfFaultsPerType),
                                                                                   new Faults_Data.Card_Fault_Data.Card_Fault_Records(noOfFaultsPerType),
                                                                                  };
                }

                //========== Variables
                public class Card_Fault_Records : CardGeneric.InnerBlockClass
                {
                    public Card_Fault_Records(int noOfFaultsPerType)
        {
                        // Slots are filled with fresh records so none is null; a count of 0 yields
                        // an empty group.
                        this.cardFaultRecord = new Card_Fault_Records.Card_Fault_Record[noOfFaultsPerType];
                        for (int i = 0; i < cardFaultRecord.Length; i++)
                            this.cardFaultRecord[i] = new Card_Fault_Records.Card_Fault_Record();
                    }

                    /// <summary>
                    /// Emits the fault type (EventFaultType), begin and end times (TimeReal), then
                    /// the vehicle registration entries, in that order.
                    /// </summary>
                    public class Card_Fault_Record : CardGeneric.InnerBlockClass
                    {
                        //==========   
                        public override List<CardGeneric.Data> InitDataList()
                        {
                            List<CardGeneric.Data> list = new List<CardGeneric.Data>();
                            CardGeneric.Data data = new CardGeneric.Data("fault Type", new byte[1] { this.faultType }, CardGeneric.DataCoding.EventFaultType);
                            list.Add(data);
                            data.Dispose();
                            data = new CardGeneric.Data("fault Begin Time", this.faultBeginTime, CardGeneric.DataCoding.TimeReal);
                            list.Add(data);
                            data.Dispose();
                            data = new CardGeneric.Data("fault End Time", this.faultEndTime, CardGeneric.DataCoding.TimeReal);
                            list.Add(data);
                            data.Dispose();
                            this.faultVehicleRegistration.InitDataList(ref list);
                            return list;
                        }

                        //==========   Variables
                        public byte faultType = 0;
                        public byte[] faultBeginTime = new byte[4],
                                       faultEndTime = new byte[4];
                        public CardGeneric.VehicleRegistrationIdentification faultVehicleRegistration = new CardGeneric.VehicleRegistrationIdentification();


                    }

                    //========== Variables
                    public Card_Fault_Record[] cardFaultRecord;
                }

                //========== Variables
                public Card_Fault_Records[] cardFaultRecords;

            }
            //========== Functions

            //========== 
            public Card_Fault_Data cardFaultData;


        }

        public partial class Driver_Activity_Data : BlockCardGen2
        {
            /// <summary>
            /// Holds the raw buffer, the two pointers and the decoded set of days.
            /// </summary>
            public Card_Driver_Activity cardDriverActivity;

            /// <summary>
            /// The length passed here sizes the raw activity buffer of the inner block.
            /// </summary>
            public Driver_Activity_Data(int activityStructureLength)
            {
                this.cardDriverActivity = new Card_Driver_Activity(activityStructureLength);
            }

            public partial class Card_Driver_Activity : CardGeneric.InnerBlockClass
            {
                public Card_Driver_Activity(int CardActivityLengthRange)
                {
                    // Raw buffer allocated at the requested length and zero-filled; it is separate
                    // from the buffer passed to InitActivityDailyRecordsSet.
                    this.activityDailyRecords = new byte[CardActivityLengthRange];
                }
                /// <summary>
                /// Both pointers are 2-byte buffers.
                /// </summary>
                public byte[] activityPointerOldestDayRecord = new byte[2],
                               activityPointerNewestRecord = new byte[2],
                               activityDailyRecords;
                /// <summary>
                /// Filled by InitActivityDailyRecordsSet, which only appends to recordsSet and
                /// never clears it, so each call adds its days to whatever is already there.
                /// </summary>
                public Activity_Daily_Records_Set activityDailyRecordsSet = new Activity_Daily_Records_Set();

                /// <summary>
                /// Parses recordsBuffer into days and then post-processes them in place. GMTTime
                /// and summerTime feed SetTimeShift. summerTimeThreshold is a number of seconds
                /// compared against stretches of accumulated activity on clock-change days.
                /// calculCardKmDoubleCrew decides whether co-driver double-crew periods take a
                /// share of each day's kilometres.
                /// </summary>
                public void InitActivityDailyRecordsSet(byte[] recordsBuffer, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
                {
                    // Start offset of the current daily record; it advances by each record's
                    // declared length and bounds how many change records are read for that day.
                    int bufferPointer = 0; //pointer le long du buffer d'enr daily
                    // Read cursor into recordsBuffer, shared by the header read and the 2-byte
                    // change-record reads.
                    int bufferReadEnd = 0;

                    int activityToKeep = 0;
                    // Hour offset added to every activity start of the day being shifted.
                    int j = 1;
                    Activity_Daily_Record activityDailyRecord = null;
                    int bufferPointerEnd = 0; //sepointer end
                    CardGeneric.Activity activity = null;
                    DateTime dateRefrence = DateTime.MinValue;
                    bool isCurrentDayUsingTZ = false;
                    int activityMachineGMTTime = 0;
                    // Reused for every change record; GetActivity receives the same two-byte array
                    // each time.
                    byte[] activityChangeRecord = new byte[2];

                    // Any exception while parsing ends parsing; days already added are kept and
                    // still go through every later step.
                    try
                    {

                        do
                        {
                            activityDailyRecord = new Activity_Daily_Record();
                            // The cursor is passed by ref so the header read can move it before
                            // the change records are read from bufferReadEnd.
                            ReadRecordsBuffer(recordsBuffer, ref activityDailyRecord, ref bufferReadEnd);
                            FillDailyRecord(ref activityDailyRecord);


                            // The record's declared length, capped at the buffer length. The inner
                            // loop reads change records while fewer than this many bytes have been
                            // read since bufferPointer and at least two bytes remain. Example: a
                            // record at offset 0 with length 24, header read leaving the cursor at
                            // 12, gives reads at 12, 14 … 22, six change records.
                            bufferPointerEnd = recordsBuffer.Length < activityDailyRecord.activityRecordLength ? recordsBuffer.Length : activityDailyRecord.activityRecordLength; // fin du buffer int ou le compteur arreete

                            // fin du buffer de all activity
                            while (bufferReadEnd - bufferPointer < bufferPointerEnd && bufferReadEnd <= recordsBuffer.Length - 2)
                            {
                                try
                                {
                                    // Keeps the two reads inside the buffer.
                                    if (bufferReadEnd + 2 <= recordsBuffer.Length) // pas besoin de ca normalemnt
                                    {
                                        activityChangeRecord[0] = recordsBuffer[bufferReadEnd++];
                                        activityChangeRecord[1] = recordsBuffer[bufferReadEnd++];
                                        // Each change record is decoded against the day's own
                                        // date, so its start time lands on that day.
                                        activity = CardDataDecoderGen2.GetActivity(activityChangeRecord, activityDailyRecord.activityRecordDate);
                                    }
                                    // Null results from the decoder are not added.
                                    if (activity != null)
                                        activityDailyRecord.activities.Add(activity);
                                }
                                catch (Exception ex)
                                {
                                    // Hands the error to the outer catch, which logs it and ends
                                    // parsing.
                                    throw ex;
                                }
                            }

                            // Moves to the next record's start. The outer loop then repeats while
                            // the cursor is more than 12 bytes before the end; for a 100-byte
                            // buffer it continues while the cursor is below 88.
                            bufferPointer += activityDailyRecord.activityRecordLength;

                            // When a day has more than one activity and the last one decoded
                            // starts exactly at 00:00, that last entry is dropped.
                            if (activityDailyRecord.activities.Count > 1 && activityDailyRecord.activities.Last().DateStart.TimeOfDay.TotalSeconds == 0)
                                activityDailyRecord.activities.RemoveAt(activityDailyRecord.activities.Count - 1);

                            // Days without any activity are never added to the set.
                            if (activityDailyRecord.activities.Count > 0)
                                this.activityDailyRecordsSet.recordsSet.Add(activityDailyRecord);
                            activityToKeep++;

                        }
                        while (bufferReadEnd < recordsBuffer.Length - 12);
                    }
                    catch (Exception ex)
                    {
                        Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                    }

                    // Orders the days with SortDailyRecords before any per-day processing that
                    // relies on neighbouring days.
                    activityDailyRecordsSet.recordsSet.Sort(SortDailyRecords);

                    for (int i = 0; i < activityDailyRecordsSet.recordsSet.Count; i++)
                    {
                        if (activityDailyRecordsSet.recordsSet[i].activities.Count == 0)
                        {
                            // Stepping the index back makes the element that moved into slot i get
                            // checked too.
                            activityDailyRecordsSet.recordsSet.RemoveAt(i);
                            i--;
                        }
                    }

                    // If the final day ends with one of the four listed marker types, that last
                    // activity is relabelled ActivityUnkwown.
                    if (activityDailyRecordsSet.recordsSet.Count > 0)
                    {
                        if (activityDailyRecordsSet.recordsSet[activityDailyRecordsSet.recordsSet.Count - 1].activities != null)
                        {
                            int lastRecordSetIndex = activityDailyRecordsSet.recordsSet[activityDailyRecordsSet.recordsSet.Count - 1].activities.Count;
                            if (lastRecordSetIndex > 0)
                            {
                                if (activityDailyRecordsSet.recordsSet[activityDailyRecordsSet.recordsSet.Count - 1].activities[lastRecordSetIndex - 1].ActivityType == SL_Tools.Enums.EF1BDecoder.FIN_REC_START_2
                                                                                                            || activityDailyRecordsSet.recordsSet[activityDailyRecordsSet.recordsSet.Count - 1].activities[lastRecordSetIndex - 1].ActivityType == SL_Tools.Enums.EF1BDecoder.DEBT_REC_END_2
                                                                                                            || activityDailyRecordsSet.recordsSet[activityDailyRecordsSet.recordsSet.Count - 1].activities[lastRecordSetIndex - 1].ActivityType == SL_Tools.Enums.EF1BDecoder.DEBT_REC_START_2
                                                                                                            || activityDailyRecordsSet.recordsSet[activityDailyRecordsSet.recordsSet.Count - 1].activities[lastRecordSetIndex - 1].ActivityType == SL_Tools.Enums.EF1BDecoder.StatutActivityDoubleCrew)
                                {
                                    activityDailyRecordsSet.recordsSet[activityDailyRecordsSet.recordsSet.Count - 1].activities[lastRecordSetIndex - 1].ActivityType = SL_Tools.Enums.EF1BDecoder.ActivityUnkwown;
                                }
                            }
                        }
                    }
            
                    
                    // For each day: sort activities by start, compute driving seconds per activity
                    // and for the day, then share the day distance among driving activities. This
                    // runs before the hour shifts below.
                    foreach (Activity_Daily_Record a in activityDailyRecordsSet.recordsSet)
                    {

                        // CalculTotalDrivingWithDoubleCrew measures each activity up to the next
                        // one's start, so the list must be in time order first.
                        a.activities = a.activities.OrderBy(activity_ => activity_.DateStart).ToList();
                        a.totalDrivingWithDoubleCrew = this.CalculTotalDrivingWithDoubleCrew(a.activities);
                        // Without the double-crew km option, only driving periods share the day's km.
                        int kmDrivingTotal = a.totalDrivingWithDoubleCrew;
                        if (!calculCardKmDoubleCrew)
                        {
                            // The activities flagged as driving that are not TimeDriving are the
                            // co-driver double-crew ones. Their seconds are taken out of the total
                            // and their flags cleared. Example: 3600 s driving plus 1800 s
                            // co-driver gives 5400, reduced to 3600.
                            foreach (CardGeneric.Activity dc in a.activities.Where(p => p.IsVehicleDriving && p.BaseType != SL_Tools.Enums.BaseActivitiesTypes.TimeDriving))
                            {
                                kmDrivingTotal -= dc.ActivityDurationDriving;
                                dc.IsVehicleDriving = false;
                                dc.ActivityDurationDriving = 0;
                            }
                        }
                        // Entries with zero driving seconds get no share, so only the remaining
                        // driving periods divide the distance.
                        this.CalculKmActivities(a.activities, kmDrivingTotal, a.activityDayDistance);
                    }


                    #region SummerTime

                    // Reused during the end-of-day cleanup as the loop condition for stripping
                    // leading FIN_REC_END_2 entries.
                    bool IsCurrentDateBelongToSummerTimePeriodStart = false;

                    // Passed by ref to UpdateCurrentOrNextDailyRecord, which may carry a value
                    // across days.
                    decimal currentTime_decimalFormat_currentTZ = 0;
                    // Shift computed for the fixed date 1900-01-01; its sign later decides which
                    // neighbouring-day update helper runs for every day.
                    int RTCTimeShift = SL_ToolsSLV.Time.GMT.SetTimeShift(new System.DateTime(1900, 1, 1), GMTTime, summerTime);

                    DateTime OnlyTimeRefenceWin2Sum = new DateTime(
                                                                        2019,
                                                                        1,
                                                                        1,
                                                                        3,
                                                                        0,
                                                                        0);

                    TimeSpan activityTimeShifte;

                    // Seconds accumulated over a run of consecutive activity, break or work
                    // entries on a clock-change day.
                    int cumulactivityTimeShifted = 0;
                    int indexActivityTimeShifte = 0;
                    // Index of the last counted entry; activities after it get the reset shift. It
                    // is not reset per day.
                    int indexRecord_ActivityTimeShifte = 0;

                    // Gives every activity of every day an hour offset, with special handling on
                    // days flagged as clock-change days.
                    for (int indexRecord = 0; indexRecord < this.activityDailyRecordsSet.recordsSet.Count; indexRecord++)
                    {
                        activityDailyRecord = this.activityDailyRecordsSet.recordsSet[indexRecord];
                        j = SL_ToolsSLV.Time.GMT.SetTimeShift(activityDailyRecord.activityRecordDate, GMTTime, summerTime);

                        // Marks the days on which the summer or winter clock change falls.
                        isCurrentDayUsingTZ = SL_ToolsSLV.Time.GMT.IsDateSummerWinterTimeChange(activityDailyRecord.activityRecordDate);

                        if (summerTime && isCurrentDayUsingTZ)
                        {
                            // On a clock-change day the previous day's offset is used first, so
                            // entries before the switch keep the old offset.
                            j = SL_ToolsSLV.Time.GMT.SetTimeShift(activityDailyRecord.activityRecordDate.AddDays(-1), GMTTime, summerTime);
                        }


                        if (activityDailyRecord.activities != null && activityDailyRecord.activities.Count > 0)
                        {
                            activityDailyRecord.activities = activityDailyRecord.activities.OrderBy(a => a.DateStart).ToList();

                            if (summerTime && isCurrentDayUsingTZ)
                            {
                                // Searches for the switch point. Activity, break and work
                                // durations (next start minus own start) are added up; when
                                // another type is met, the search stops if the sum exceeds
                                // summerTimeThreshold and otherwise restarts at zero. Example:
                                // threshold 3600, a break from 00:00 to 01:30 adds 5400, then a
                                // driving entry stops the search with index 0.
                                cumulactivityTimeShifted = 0;
                                //Chercher l'indice de l'activité a partir des quelle il faut appliquer l'heure d'etee 
                                for (indexActivityTimeShifte = 0; indexActivityTimeShifte < activityDailyRecord.activities.Count; indexActivityTimeShifte++)
                                {
                                    // The last activity is never counted, because its length needs
                                    // the next activity's start.
                                    if (indexActivityTimeShifte < activityDailyRecord.activities.Count - 1)
                                    {
                                        //Les activités qu'il faut comptabiliser pour l'heure d'été
                                        if (activityDailyRecord.activities[indexActivityTimeShifte].BaseType == SL_Tools.Enums.BaseActivitiesTypes.TimeActivity || activityDailyRecord.activities[indexActivityTimeShifte].BaseType == SL_Tools.Enums.BaseActivitiesTypes.TimeBreak || activityDailyRecord.activities[indexActivityTimeShifte].BaseType == SL_Tools.Enums.BaseActivitiesTypes.TimeWork)
                                        {
                                            activityTimeShifte = activityDailyRecord.activities[indexActivityTimeShifte + 1].DateStart - activityDailyRecord.activities[indexActivityTimeShifte].DateStart;
                                            cumulactivityTimeShifted += (int)activityTimeShifte.TotalSeconds;
                                            indexRecord_ActivityTimeShifte = indexActivityTimeShifte;
                                        }
                                        else
                                        {
                                            if (cumulactivityTimeShifted > summerTimeThreshold)
                                            {
                                                break; //Sortir de la boucle et commencer la comptabilisation de l'heure d'été
                                            }
                                            else
                                            {
                                                cumulactivityTimeShifted = 0;
                                            }
                                        }
                                    }
                                }
                            }
                            // Ensures the offset is reset at most once per day.
                            bool activityTimeShiftingBeginFlag = false;
                            for (int indexActivity = 0; indexActivity < activityDailyRecord.activities.Count; indexActivity++)
                            {

                                // The first activity after the last counted index switches j to
                                // ResetTimeShift's result, and later activities keep that new
                                // value.
                                if (indexActivity > indexRecord_ActivityTimeShifte && !activityTimeShiftingBeginFlag && summerTime && isCurrentDayUsingTZ)
                                {
                                    j = ResetTimeShift(activityDailyRecord, RTCTimeShift);
                                    activityTimeShiftingBeginFlag = true;
                                }
                                // On ordinary days every activity moves by the same j hours; each
                                // is then marked as shifted within its own day.
                                activityDailyRecord.activities[indexActivity].DateStart = activityDailyRecord.activities[indexActivity].DateStart.AddHours(j);
                                activityDailyRecord.activities[indexActivity].TimeShifted = CardGeneric.TimeShifted.TimeShiftedInCurrentDay;
                            }

                        }

                    }
                    #endregion

                    //correction des bouts 
                    for (int indexRecord = 0; indexRecord < this.activityDailyRecordsSet.recordsSet.Count; indexRecord++)
                    {
                        // Cleanup after the shifts: re-sort, remove doubles, normalise unknown
                        // types, trim the day's start and end, and reconcile with neighbouring
                        // days.
                        activityDailyRecord = this.activityDailyRecordsSet.recordsSet[indexRecord];

                        activityDailyRecord.activities = activityDailyRecord.activities.OrderBy(a => a.DateStart).ToList();
                        // Runs on the freshly sorted list, so DeleteDoubles sees entries in time
                        // order.
                        this.DeleteDoubles(activityDailyRecord.activities);

                        // Folds the Activity_Unkwown variant into ActivityUnkwown so later checks
                        // only need to test one value.
                        if (activityDailyRecord.activities != null && activityDailyRecord.activities.Count > 0)
                            activityDailyRecord.activities.ForEach(a => { if (a.ActivityType == SL_Tools.Enums.EF1BDecoder.Activity_Unkwown) a.ActivityType = SL_Tools.Enums.EF1BDecoder.ActivityUnkwown; });

                        IsCurrentDateBelongToSummerTimePeriodStart = false;
                        // When the preceding day does not end with an activity, leading
                        // FIN_REC_END_2 entries are removed one at a time until the first entry
                        // differs or the day is empty.
                        if (!this.PreceedingDayEndsWithActivity(activityDailyRecordsSet.recordsSet, indexRecord))
                        {
                            do
                            {
                                IsCurrentDateBelongToSummerTimePeriodStart = (activityDailyRecord.activities[0].ActivityType == SL_Tools.Enums.EF1BDecoder.FIN_REC_END_2);
                                if (IsCurrentDateBelongToSummerTimePeriodStart)
                                    activityDailyRecord.activities.RemoveAt(0);

                            } while (IsCurrentDateBelongToSummerTimePeriodStart && activityDailyRecord.activities.Count > 0);
                        }

                        // On the final day with at least two activities, the last entry is marked
                        // FIN_REC_END_2.
                        if (indexRecord == activityDailyRecordsSet.recordsSet.Count - 1)
                        {
                            int indexLastEvenement = activityDailyRecord.activities.Count - 1;
                            if (indexLastEvenement > 0)
                            {
                                if (activityDailyRecord.activities[indexLastEvenement].ActivityType != SL_Tools.Enums.EF1BDecoder.FIN_REC_END_2 || activityDailyRecord.activities[indexLastEvenement].ActivityType != SL_Tools.Enums.EF1BDecoder.ActivityUnkwown)
                                {
                                    activityDailyRecord.activities[indexLastEvenement].ActivityType = SL_Tools.Enums.EF1BDecoder.FIN_REC_END_2;
                                }
                            }
                        }
                        // A non-negative reference shift reconciles this day with the current or
                        // next day; a negative one uses the previous or current day instead.
                        if (RTCTimeShift >= 0)
                        {
                        this.UpdateCurrentOrNextDailyRecord(activityDailyRecordsSet.recordsSet, indexRecord, activityMachineGMTTime, ref currentTime_decimalFormat_currentTZ);
                        }
                        else
                        {
                          this.UpdatePreviousOrCurrentDailyRecord(activityDailyRecordsSet.recordsSet, indexRecord);
                        }
           

                        // Re-sorted because the update helpers may have changed or moved
                        // activities.
                        if (activityDailyRecordsSet.recordsSet[indexRecord].activities != null && activityDailyRecordsSet.recordsSet[indexRecord].activities.Count > 0)
                        {
                            activityDailyRecordsSet.recordsSet[indexRecord].activities = activityDailyRecordsSet.recordsSet[indexRecord].activities.OrderBy(a => (a.DateStart)).ToList();
                        }
                    }

                    // Final pass over all days once every day has been cleaned up.
                    this.UpdateActivityDayDistance_DailyRecord(activityDailyRecordsSet.recordsSet);
                }


                /// <summary>
                /// Shares activityDayDistance among driving activities in proportion to their
                /// driving seconds, rounding each share down and giving the leftover to the longest
                /// one. Example: 100 km with shares of 3600 s and 1800 s out of 5400 gives 66 and
                /// 33, and the missing 1 km goes to the first, making 67. Nothing is assigned when
                /// the distance or total is not positive; errors are logged.
                /// </summary>
                private void CalculKmActivities(List<CardGeneric.Activity> listActivity, int totalDrivingWithDoubleCrew, int activityDayDistance)
                {
                    System.Double itemPercentKmDouble = 0;
                    int kmTotalCalculRef = 0;


                    //choix du recursmax
                    CardGeneric.Activity activityResourcesMaximum = null;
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
                                        // Computed in double, so the product of seconds and
                                        // kilometres cannot overflow an int before dividing.
                                        itemPercentKmDouble = (double)listActivity[i].ActivityDurationDriving *  (double)activityDayDistance / totalDrivingWithDoubleCrew;
                                        itemPercentKmDouble = Math.Floor(itemPercentKmDouble);
                                        listActivity[i].DistanceKm = Convert.ToInt32(itemPercentKmDouble);
                                        kmTotalCalculRef += listActivity[i].DistanceKm;

                                        //DistanceKM
                                        if (activityResourcesMaximum == null || listActivity[i].ActivityDurationDriving > activityResourcesMaximum.ActivityDurationDriving)
                                        {
                                            activityResourcesMaximum = listActivity[i];
                                        }
                                    }

                                }
                                if (activityResourcesMaximum != null)
                                {
                                    // Flooring can only lose kilometres, so the remainder is never
                                    // negative and the day's shares add back up to the full
                                    // distance.
                                    if (kmTotalCalculRef < activityDayDistance)
                                    {
                                        activityResourcesMaximum.DistanceKm += activityDayDistance - kmTotalCalculRef;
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
                /// Clears and recomputes IsVehicleDriving and ActivityDurationDriving on every
                /// activity and returns the total driving seconds. An activity counts as driving
                /// when its base type is TimeDriving, or when it has double-crew status in the
                /// CODRIVER slot. Its duration runs to the next activity's start, so the list must
                /// be sorted by start time. If an exception occurs, it is logged and the partial
                /// total is returned.
                /// </summary>
                private int CalculTotalDrivingWithDoubleCrew(List<CardGeneric.Activity> listActivity)
                {
                    int ActivityDurationDrivingTotal = 0;
                    int ActivityDurationDrivingItem = 0;
                    CardGeneric.Activity activity = null;
                    try
                    {
                        if (listActivity != null && listActivity.Count > 0)
                        {
                            for (int i = 0; i < listActivity.Count; i++)
                            {
                                activity = listActivity[i];
                                // Flags from an earlier call are cleared first, so the result
                                // depends only on this list.
                                activity.IsVehicleDriving = false;
                                activity.ActivityDurationDriving = 0;
                                if (activity.BaseType == SL_Tools.Enums.BaseActivitiesTypes.TimeDriving)
                                {
                                    activity.IsVehicleDriving = true;
                                }
                                if (!activity.IsVehicleDriving)
                                {
                                    if (activity.DrivingStatus == SL_Tools.Enums.EF1BDecoder.StatutActivityDoubleCrew && activity.Slot == SL_Tools.Enums.EF1BDecoder.CODRIVER)
                                    {
                                        activity.IsVehicleDriving = true;
                                    }
                                }
                                if (activity.IsVehicleDriving)
                                {
                                    if (i < listActivity.Count - 1)
                                    {
                                        ActivityDurationDrivingItem = (int)listActivity[i + 1].DateStart.Subtract(activity.DateStart).TotalSeconds;
                                    }
                                    else
                                    {
                                        // The last activity runs until midnight after its own
                                        // date; one starting at 22:30 gets 5400 seconds.
                                        ActivityDurationDrivingItem = (int)listActivity[i].DateStart.Date.AddDays(1).Subtract(activity.DateStart).TotalSeconds; ;
                                    }

                                    activity.ActivityDurationDriving = ActivityDurationDrivingItem;

                                    ActivityDurationDrivingTotal += ActivityDurationDrivingItem;

                                }
                            }

                        }

                    }
                    catch (Exception e)
                    {
                        Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                    }

                    return ActivityDurationDrivingTotal;
                }

            }
        }
    }
}

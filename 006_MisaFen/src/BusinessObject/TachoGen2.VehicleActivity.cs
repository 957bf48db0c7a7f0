/*
 * Models the event/fault block and the vehicle-activity block of a second-generation download as
 * nested classes of raw byte fields. It also flattens them into ordered lists of labelled
 * CardGeneric.Data entries. Most record arrays hold a two-byte record count, a two-byte record
 * size and a one-byte record type. Their Init methods size a records array from that count, so the
 * count bytes must be filled first, and records stays null until then. An array's InitDataList
 * emits only those three header entries, while each record class builds its own list. Nested
 * structures append into a shared list through InitDataList(ref dataList), so the order of calls
 * is the order of the entries.
 */
using System;
using System.Collections.Generic;

namespace MisaFen.BusinessObject
{
    public partial class TachoGen2 : CardGen2
    {
        #region EF : Event / Fault
        public partial class EventFault : BlockTachoGen2
        {
            #region EF : VU_Event_Record_Array
            public partial class Vu_Event_Record_Array : InnerBlockClass
            {
                /// <summary>
                /// Emits the three header entries of the event array: count and size decoded as
                /// numbers, and type through the record-type coding. No Vu_Event_Record entries are
                /// added here.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    // Each entry pairs a label with raw bytes and a DataCoding that chooses how
                    // those bytes are rendered. The order of the Add calls is the order of the
                    // returned list.
                    var data = new CardGeneric.Data("no Of Records", this.noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data); data.Dispose();

                    data = new CardGeneric.Data("record Size", this.recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data); data.Dispose();

                    // recordType is a single byte, so it is wrapped in a one-byte array because
                    // every Data entry here is built from a byte array.
                    data = new CardGeneric.Data("record Type", new byte[] { this.recordType }, CardGeneric.DataCoding.RecordType);
                    dataList.Add(data); data.Dispose();

                    return dataList;
                }

                /// <summary>
                /// Two-byte record count. Where this file converts such a count through hex text,
                /// the first byte is the high part.
                /// </summary>
                public byte[] noOfRecords = new byte[2];

                /// <summary>
                /// Two-byte size of one record. It is shown in the list but sizes nothing in this
                /// code.
                /// </summary>
                public byte[] recordSize = new byte[2];

                /// <summary>
                /// One-byte record type, rendered through the RecordType coding.
                /// </summary>
                public byte recordType = 0;

                #region Classe membre: Vu_Event_Record
                /// <summary>
                /// One event: its type and purpose, begin and end times, the card numbers in the
                /// driver and co-driver slots at both ends, and the manufacturer's code and error
                /// bytes.
                /// </summary>
                public class Vu_Event_Record : InnerBlockClass
                {
                    /// <summary>
                    /// Builds entries in a fixed order: type, purpose, begin time, end time, the
                    /// four card-number blocks, similar events count, manufacturer code, error
                    /// code. The card-number blocks append straight into dataList, so their entries
                    /// sit between the times and the counts.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                        // Type and purpose use the same EventFaultType and EventFaultRecordPurpose
                        // codings as the fault record does.
                        CardGeneric.Data data = new CardGeneric.Data("Event Type", new byte[] { this.EventType }, CardGeneric.DataCoding.EventFaultType);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("event Record Purpose", new byte[] { this.eventRecordPurpose }, CardGeneric.DataCoding.EventFaultRecordPurpose);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("event Begin Time", this.eventBeginTime, CardGeneric.DataCoding.TimeReal);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("event End Time", this.eventEndTime, CardGeneric.DataCoding.TimeReal);
                        dataList.Add(data); data.Dispose();

                        // The four blocks go in as driver begin, co-driver begin, driver end,
                        // co-driver end. Swapping these calls reorders the output.
                        this.cardNumberAndGenDriverSlotBegin.InitDataList(ref dataList);
                        this.cardNumberAndGenCodriverSlotBegin.InitDataList(ref dataList);
                        this.cardNumberAndGenDriverSlotEnd.InitDataList(ref dataList);
                        this.cardNumberAndGenCodriverSlotEnd.InitDataList(ref dataList);

                        data = new CardGeneric.Data("similar Events Number", new byte[] { this.similarEventsNumber }, CardGeneric.DataCoding.Short);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("manufacturer Code", new byte[] { this.manufacturerCode }, CardGeneric.DataCoding.Short);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("manufacturer Specific Error Code", this.manufacturerSpecificErrorCode, CardGeneric.DataCoding.HexToString);
                        dataList.Add(data); data.Dispose();

                        return dataList;
                    }

                    public byte EventType = 0;

                    public byte eventRecordPurpose = 0;

                    /// <summary>
                    /// Four-byte time values, rendered through the TimeReal coding like the other
                    /// times in this file.
                    /// </summary>
                    public byte[] eventBeginTime = new byte[4];

                    public byte[] eventEndTime = new byte[4];

                    /// <summary>
                    /// Each of the four card-number fields is created with the record, so the
                    /// InitDataList calls on them never meet null.
                    /// </summary>
                    public FullCardNumberAndGeneration cardNumberAndGenDriverSlotBegin = new FullCardNumberAndGeneration();

                    public FullCardNumberAndGeneration cardNumberAndGenCodriverSlotBegin = new FullCardNumberAndGeneration();

                    public FullCardNumberAndGeneration cardNumberAndGenDriverSlotEnd = new FullCardNumberAndGeneration();

                    public FullCardNumberAndGeneration cardNumberAndGenCodriverSlotEnd = new FullCardNumberAndGeneration();

                    /// <summary>
                    /// One-byte count, rendered through the Short coding.
                    /// </summary>
                    public byte similarEventsNumber = 0;

                    public byte manufacturerCode = 0;

                    /// <summary>
                    /// Three raw bytes, shown as hex text through HexToString.
                    /// </summary>
                    public byte[] manufacturerSpecificErrorCode = new byte[3];


                }
                #endregion


            }
            #endregion

            #region EF : VU_Fault_Record_Array
            /// <summary>
            /// Fault array: the same header layout as the event array, plus a records array that
            /// InitVuFaultRecord sizes.
            /// </summary>
            public class Vu_Fault_Record_Array : InnerBlockClass
            {
                #region Fonctions

                #region Fonctions Entrantes
                /// <summary>
                /// Sizes records from noOfRecords through BitToInt32, so it must run after the
                /// count bytes are read. The new array holds null slots that must each be given a
                /// Vu_Fault_Record before use. A count of zero gives an empty array.
                /// </summary>
                public void InitVuFaultRecord()
                {
                    this.records = new Vu_Fault_Record[BitToInt32(this.noOfRecords)];
                }
                #endregion

                #region Fonctions Sortantes
                /// <summary>
                /// Header entries only: count, size and type. The fault records are listed by their
                /// own InitDataList.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    var data = new CardGeneric.Data("no Of Records", this.noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data); data.Dispose();

                    data = new CardGeneric.Data("record Size", this.recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data); data.Dispose();

                    data = new CardGeneric.Data("record Type", new byte[] { this.recordType }, CardGeneric.DataCoding.RecordType);
                    dataList.Add(data); data.Dispose();

                    return dataList;
                }
                #endregion
                #endregion

                /// <summary>
                /// Null until InitVuFaultRecord runs. After that it has one slot per counted
                /// record.
                /// </summary>
                public Vu_Fault_Record[] records;

                public byte[] noOfRecords = new byte[2];

                public byte[] recordSize = new byte[2];

                public byte recordType = 0;

                #region Classe membre: Vu_Fault_Record
                /// <summary>
                /// One fault record. It mirrors the event record but has no similar-events count.
                /// </summary>
                public class Vu_Fault_Record : InnerBlockClass
                {
                    /// <summary>
                    /// Output order: type, purpose, begin time, end time, the four card-number
                    /// blocks, manufacturer code, error code.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                        CardGeneric.Data data = new CardGeneric.Data("Fault Type", new byte[] { this.FaultType }, CardGeneric.DataCoding.EventFaultType);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("fault Record Purpose", new byte[] { this.faultRecordPurpose }, CardGeneric.DataCoding.EventFaultRecordPurpose);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("fault Begin Time", this.faultBeginTime, CardGeneric.DataCoding.TimeReal);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("fault End Time", this.faultEndTime, CardGeneric.DataCoding.TimeReal);
                        dataList.Add(data); data.Dispose();

                        // Same slot order as the event record: driver begin, co-driver begin,
                        // driver end, co-driver end.
                        this.cardNumberAndGenDriverSlotBegin.InitDataList(ref dataList);
                        this.cardNumberAndGenCodriverSlotBegin.InitDataList(ref dataList);
                        this.cardNumberAndGenDriverSlotEnd.InitDataList(ref dataList);
                        this.cardNumberAndGenCodriverSlotEnd.InitDataList(ref dataList);

                        data = new CardGeneric.Data("manufacturer Code", new byte[] { this.manufacturerCode }, CardGeneric.DataCoding.Short);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("manufacturer Specific Error Code", this.manufacturerSpecificErrorCode, CardGeneric.DataCoding.HexToString);
                        dataList.Add(data); data.Dispose();

                        return dataList;
                    }

                    public byte FaultType = 0;

                    public byte faultRecordPurpose = 0;

                    /// <summary>
                    /// Four-byte begin and end times, rendered through TimeReal.
                    /// </summary>
                    public byte[] faultBeginTime = new byte[4];

                    public byte[] faultEndTime = new byte[4];

                    public FullCardNumberAndGeneration cardNumberAndGenDriverSlotBegin = new FullCardNumberAndGeneration();

                    public FullCardNumberAndGeneration cardNumberAndGenCodriverSlotBegin = new FullCardNumberAndGeneration();

                    public FullCardNumberAndGeneration cardNumberAndGenDriverSlotEnd = new FullCardNumberAndGeneration();

                    public FullCardNumberAndGeneration cardNumberAndGenCodriverSlotEnd = new FullCardNumberAndGeneration();

                    public byte manufacturerCode = 0;

                    /// <summary>
                    /// Three raw bytes, shown as hex text.
                    /// </summary>
                    public byte[] manufacturerSpecificErrorCode = new byte[3];

                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region VA : Vehicle_Activity
        public partial class Vehicle_Activity : BlockTachoGen2
        {
            #region Classe membre VA: Date_Of_Day_Downloaded_Date_Record_Array
            /// <summary>
            /// Created together with the block, so Vehicle_Activity.InitDataList can call into it
            /// without a null check.
            /// </summary>
            public Date_Of_Day_Downloaded_Date_Record_Array DateOfDayDownloaded = new Date_Of_Day_Downloaded_Date_Record_Array();

            public partial class Date_Of_Day_Downloaded_Date_Record_Array : InnerBlockClass
            {
                #region Fonctions Entrantes
                /// <summary>
                /// Sizes records from noOfRecords through BitToInt32. The slots start as null and
                /// must be filled before use.
                /// </summary>
                public void InitDateOfDayDownloadedRecord()
                {
                    this.records = new Date_Of_Day_Downloaded_Date_Record[BitToInt32(this.noOfRecords)];
                }
                #endregion

                public Date_Of_Day_Downloaded_Date_Record[] records;
            }
            #endregion

            #region Classe membre VA: Odometer_Value_Midnight_Record_Array
            /// <summary>
            /// Also created eagerly. Its entries come first in Vehicle_Activity.InitDataList.
            /// </summary>
            public Odometer_Value_Midnight_Record_Array odometerValueMidnightRecordArray = new Odometer_Value_Midnight_Record_Array();
            #endregion

            /// <summary>
            /// Raw four-byte time value of the block.
            /// </summary>
            public byte[] timeReal = new byte[4];

            public DateTime timeRealDate;

            /// <summary>
            /// Gathers only the odometer array and then the downloaded-date array, both appending
            /// into one list. The card, daily activity, place, condition and GNSS arrays add
            /// nothing here.
            /// </summary>
            public override List<CardGeneric.Data> InitDataList()
            {
                List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                this.odometerValueMidnightRecordArray.InitDataList(ref dataList);
                this.DateOfDayDownloaded.InitDataList(ref dataList);

                return dataList;
            }

            #region Classe membre VA: Vu_Card_IW_Record_Array
            /// <summary>
            /// Created with the block, so it is never null.
            /// </summary>
            public Vu_Card_IW_Record_Array vuCardIWDataRecordArray = new Vu_Card_IW_Record_Array();

            public class Vu_Card_IW_Record_Array : InnerBlockClass
            {
                #region Fonctions Entrantes
                /// <summary>
                /// Gets the count by converting each byte of noOfRecords to hex text in array order
                /// and parsing the joined text as hex, so the first byte is the high part. For
                /// example, {0x01, 0x2C} gives 300, and records then gets 300 null slots.
                /// </summary>
                public void InitVuCardIWRecord()
                {
                    string noOfRecordsHex = "";
                    // Loops over the two count bytes in array order. Reversing this loop would
                    // swap high and low bytes.
                    for (int y = 0; y < this.noOfRecords.Length; y++)
                    {
                        noOfRecordsHex += SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(this.noOfRecords[y]);
                    }
                    int noOfRecordsDec = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(noOfRecordsHex);

                    this.records = new Vu_Card_IW_Record[noOfRecordsDec];
                }
                #endregion

                #region Fonctions Sortantes
                /// <summary>
                /// Header entries only. The IW records are not listed here.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    var data = new CardGeneric.Data("no Of Records", this.noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data); data.Dispose();

                    data = new CardGeneric.Data("record Size", this.recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data); data.Dispose();

                    data = new CardGeneric.Data("record Type", new byte[] { this.recordType }, CardGeneric.DataCoding.RecordType);
                    dataList.Add(data); data.Dispose();

                    return dataList;
                }
                #endregion

                /// <summary>
                /// Null until InitVuCardIWRecord runs.
                /// </summary>
                public Vu_Card_IW_Record[] records;

                public byte[] noOfRecords = new byte[2];

                public byte[] recordSize = new byte[2];

                public byte recordType = 0;

                #region Classe membre: Vu_Card_IW_Record
                /// <summary>
                /// One card insertion-withdrawal record: holder names, card number, expiry date,
                /// insertion and withdrawal times with odometer readings, slot number, manual input
                /// flag and the previous vehicle's details.
                /// </summary>
                public class Vu_Card_IW_Record : InnerBlockClass
                {
                    /// <summary>
                    /// Output order: surname, first names, card number entries, expiry date,
                    /// insertion time, odometer at insertion, slot number, withdrawal time,
                    /// odometer at withdrawal, manual input flag. previousVehicleInfo adds nothing
                    /// to this list.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                        // Both names share the CardGeneric.Name type, so the label is passed in to
                        // tell their entries apart.
                        this.holderSurname.InitDataList(ref dataList, "holder Surname");
                        this.holderFirstNames.InitDataList(ref dataList, "holder First Names");
                        this.fullCardNumber.InitDataList(ref dataList);

                        var data = new CardGeneric.Data("card Expiry Date", this.cardExpiryDate, CardGeneric.DataCoding.TimeReal);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("card Insertion Time", this.cardInsertionTime, CardGeneric.DataCoding.TimeReal);
                        dataList.Add(data); data.Dispose();

                        // Three-byte odometer reading rendered through the Odometer coding. The
                        // label gives the unit as km.
                        data = new CardGeneric.Data("vehicle Odometer Value At Insertion (km)", this.vehicleOdometerValueAtInsertion, CardGeneric.DataCoding.Odometer);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("card Slot Number", new byte[] { this.cardSlotNumber }, CardGeneric.DataCoding.Short);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("card Withdrawal Time", this.cardWithdrawalTime, CardGeneric.DataCoding.TimeReal);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("vehicle Odometer Value At Withdrawal (km)", this.vehicleOdometerValueAtWithdrawal, CardGeneric.DataCoding.Odometer);
                        dataList.Add(data); data.Dispose();

                        data = new CardGeneric.Data("manual Input Flag", new byte[] { this.manualInputFlag }, CardGeneric.DataCoding.Short);
                        dataList.Add(data); data.Dispose();

                        return dataList;
                    }



                    #region Classe Membre Vu_Card_IW_Record: Card_Record

                    /// <summary>
                    /// Created with the record, so the Name calls in InitDataList never meet null.
                    /// </summary>
                    public CardGeneric.Name holderSurname = new CardGeneric.Name();

                    public CardGeneric.Name holderFirstNames = new CardGeneric.Name();

                    public FullCardNumberAndGeneration fullCardNumber = new FullCardNumberAndGeneration();

                    /// <summary>
                    /// Four-byte expiry date, rendered through TimeReal.
                    /// </summary>
                    public byte[] cardExpiryDate = new byte[4];

                    #endregion


                    public byte[] cardInsertionTime = new byte[4];

                    /// <summary>
                    /// Three-byte odometer values at insertion and at withdrawal.
                    /// </summary>
                    public byte[] vehicleOdometerValueAtInsertion = new byte[3];

                    /// <summary>
                    /// One-byte slot number, shown through the Short coding.
                    /// </summary>
                    public byte cardSlotNumber = 0;

                    public byte[] cardWithdrawalTime = new byte[4];

                    public byte[] vehicleOdometerValueAtWithdrawal = new byte[3];

                    public byte manualInputFlag = 0;

                    /// <summary>
                    /// Created eagerly, so its nested registration part is always present.
                    /// </summary>
                    public Previous_Vehicle_Info previousVehicleInfo = new Previous_Vehicle_Info();

                    #region Classe membre: Previous_Vehicle_Info
                    /// <summary>
                    /// Holds the previous vehicle's registration part. That part builds its own
                    /// list of entries.
                    /// </summary>
                    public class Previous_Vehicle_Info : InnerBlockClass
                    {
                        public Previous_Vehicle_Registration_Identification previousVehicleRegistrationIdentification = new Previous_Vehicle_Registration_Identification();

                        public class Previous_Vehicle_Registration_Identification : InnerBlockClass
                        {
                            /// <summary>
                            /// Adds the registration entries first, then the withdrawal time, then
                            /// the generation. The withdrawal time is listed after the registration
                            /// even though its field is declared first.
                            /// </summary>
                            public override List<CardGeneric.Data> InitDataList()
                            {
                                List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                                this.vehicleRegistrationIdentification.InitDataList(ref dataList);
                                var data = new CardGeneric.Data("card Withdrawal Time", this.cardWithdrawalTime, CardGeneric.DataCoding.TimeReal);
                                dataList.Add(data); data.Dispose();

                                data = new CardGeneric.Data("generation", new byte[] { this.generation }, CardGeneric.DataCoding.Generation);
                                dataList.Add(data); data.Dispose();

                                return dataList;
                            }

                            public byte[] cardWithdrawalTime = new byte[4];

                            public CardGeneric.VehicleRegistrationIdentification vehicleRegistrationIdentification = new CardGeneric.VehicleRegistrationIdentification();

                            /// <summary>
                            /// One-byte generation value, rendered through the Generation coding.
                            /// </summary>
                            public byte generation = 0;
                        }
                    }
                    #endregion

                }
                #endregion
            }
            #endregion

            #region Classe membre VA: Vu_Activity_Daily_Record_Array

            /// <summary>
            /// List of daily activity arrays, kept apart from the single
            /// vuActivityDailyDataRecordArray below. It is created empty.
            /// </summary>
            public List<Vu_Activity_Daily_Record_Array> SortedDailyActivities = new List<Vu_Activity_Daily_Record_Array>();

            public Vu_Activity_Daily_Record_Array vuActivityDailyDataRecordArray = new Vu_Activity_Daily_Record_Array();

            /// <summary>
            /// Daily activity array: the usual header fields and an Activity records array. It also
            /// has fields that tag it with a card number, a card slot and an all-slots flag.
            /// </summary>
            public class Vu_Activity_Daily_Record_Array : InnerBlockClass
            {
                #region Fonctions Entrantes
                /// <summary>
                /// Counts records the same way as InitVuCardIWRecord, through hex text with the
                /// first byte high, but builds the text with a StringBuilder. The records array is
                /// then given that many null Activity slots.
                /// </summary>
                public void InitActivityChangeInfos()
                {
                    System.Text.StringBuilder noOfRecordsHex = new System.Text.StringBuilder();
                    for (int y = 0; y < this.noOfRecords.Length; y++)
                    {
                        noOfRecordsHex.Append(SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(this.noOfRecords[y]));
                    }
                    int noOfRecordsDec = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(noOfRecordsHex.ToString());

                    this.records = new CardGeneric.Activity[noOfRecordsDec];
                }
                #endregion

                #region Fonctions Sortantes
                /// <summary>
                /// Header entries only. Neither records nor activities are listed here.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();
                    var data = new CardGeneric.Data("no Of Records", this.noOfRecords, CardGeneric.DataCoding.HexToDecimal); dataList.Add(data); data.Dispose();
                    data = new CardGeneric.Data("record Size", this.recordSize, CardGeneric.DataCoding.HexToDecimal); dataList.Add(data); data.Dispose();
                    data = new CardGeneric.Data("record Type", new byte[] { this.recordType }, CardGeneric.DataCoding.RecordType); dataList.Add(data); data.Dispose();
                    return dataList;
                }


                #endregion

                /// <summary>
                /// Fixed-size array sized by InitActivityChangeInfos. It is null before that call.
                /// </summary>
                public CardGeneric.Activity[] records;

                public byte[] noOfRecords = new byte[2];

                public byte[] recordSize = new byte[2];

                public byte recordType = 0;

                /// <summary>
                /// Growable list, created empty and separate from the fixed-size records array.
                /// </summary>
                public List<CardGeneric.Activity> activities = new List<CardGeneric.Activity>();

                /// <summary>
                /// Starts as an empty string, never null.
                /// </summary>
                public string cardNumber = string.Empty;

                /// <summary>
                /// Starts at the enum's default, zero value.
                /// </summary>
                public SL_Tools.Enums.CardSlot slot = default(SL_Tools.Enums.CardSlot);

                /// <summary>
                /// Defaults to false.
                /// </summary>
                public bool IsForAllSlotOfVehicle = false;

            }
            #endregion

            #region Classe membre VA: Vu_Place_Daily_Work_Period_Record_Array

            /// <summary>
            /// Created with the block, so it is never null.
            /// </summary>
            public Vu_Place_Daily_Work_Period_Record_Array vuPlaceDailyWorkPeriodDataRecordArray = new Vu_Place_Daily_Work_Period_Record_Array();

            public class Vu_Place_Daily_Work_Period_Record_Array : InnerBlockClass
            {
                #region Fonctions Entrantes
                /// <summary>
                /// Sizes records from noOfRecords through BitToInt32, leaving null slots to be
                /// filled.
                /// </summary>
                public void InitVuPlaceDailyWorkPeriodRecord()
                {
                    this.records = new Vu_Place_Daily_Work_Period_Record[BitToInt32(this.noOfRecords)];
                }
                #endregion

                #region Fonctions Sortantes
                /// <summary>
                /// Header entries only. Place records are listed by their own InitDataList.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    var data = new CardGeneric.Data("no Of Records", this.noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data); data.Dispose();

                    data = new CardGeneric.Data("record Size", this.recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data); data.Dispose();

                    data = new CardGeneric.Data("record Type", new byte[] { this.recordType }, CardGeneric.DataCoding.RecordType);
                    dataList.Add(data); data.Dispose();

                    return dataList;
                }
                #endregion

                public Vu_Place_Daily_Work_Period_Record[] records;

                public byte[] noOfRecords = new byte[2];

                public byte[] recordSize = new byte[2];

                public byte recordType = 0;

                #region Classe membre: Vu_Place_Daily_Work_Period_Record

                /// <summary>
                /// One daily work period place record: a card number plus a Place_Record.
                /// </summary>
                public class Vu_Place_Daily_Work_Period_Record : InnerBlockClass
                {
                    /// <summary>
                    /// Emits only the card number entries. placeRecord and its GNSS part are not
                    /// added by this method.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                        this.fullCardNumber.InitDataList(ref dataList);

                        return dataList;
                    }

                    public FullCardNumberAndGeneration fullCardNumber = new FullCardNumberAndGeneration();

                    #region Structure: Place_Record
                    public Place_Record placeRecord = new Place_Record();

                    /// <summary>
                    /// A place entry with its time, entry type, country, region, odometer and GNSS
                    /// position.
                    /// </summary>
                    public class Place_Record : InnerBlockClass
                    {
                        /// <summary>
                        /// Output order: entry time, entry type, country, region, odometer.
                        /// entryGNSSPlacesRecord is not added here.
                        /// </summary>
                        public override List<CardGeneric.Data> InitDataList()
                        {
                            List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                            var data = new CardGeneric.Data("entry Time", this.entryTime, CardGeneric.DataCoding.TimeReal);
                            dataList.Add(data); data.Dispose();

                            // Each one-byte field is copied into its own array. dat is replaced
                            // with a fresh array before each reuse, so no two entries share one
                            // buffer.
                            byte[] dat = new byte[1];

                            dat[0] = this.entryTypeDailyWorkPeriod;
                            data = new CardGeneric.Data("entry Type Daily Work Period", dat, CardGeneric.DataCoding.EntryType);
                            dataList.Add(data); data.Dispose();

                            dat = new byte[1];
                            dat[0] = this.dailyWorkPeriodCountry;
                            // The country byte is rendered through NationNumeric and the region
                            // byte through Region.
                            data = new CardGeneric.Data("daily Work Period Country", dat, CardGeneric.DataCoding.NationNumeric);
                            dataList.Add(data); data.Dispose();

                            dat = new byte[1];
                            dat[0] = this.dailyWorkPeriodRegion;
                            data = new CardGeneric.Data("daily Work Period Region", dat, CardGeneric.DataCoding.Region);
                            dataList.Add(data); data.Dispose();

                            // Three-byte odometer, rendered through the Odometer coding.
                            data = new CardGeneric.Data("vehicle Odometer Value", this.vehicleOdometerValue, CardGeneric.DataCoding.Odometer);
                            dataList.Add(data); data.Dispose();

                            return dataList;
                        }

                        public byte[] entryTime = new byte[4];

                        public byte entryTypeDailyWorkPeriod = 0;

                        public byte dailyWorkPeriodCountry = 0;

                        public byte dailyWorkPeriodRegion = 0;

                        public byte[] vehicleOdometerValue = new byte[3];

                        #region GNSS
                        /// <summary>
                        /// Created with the place record, so it is never null.
                        /// </summary>
                        public EntryGNSSPlacesRecord entryGNSSPlacesRecord = new EntryGNSSPlacesRecord();

                        public class EntryGNSSPlacesRecord : InnerBlockClass
                        {
                            /// <summary>
                            /// Appends to the caller's list instead of returning one: timestamp,
                            /// then accuracy, then the entries GeoCoordinates adds.
                            /// </summary>
                            public void InitDataList(ref List<CardGeneric.Data> dataList)
                            {
                                var data = new CardGeneric.Data("TimeStamp", this.timeStamp, CardGeneric.DataCoding.TimeReal);
                                dataList.Add(data); data.Dispose();

                                data = new CardGeneric.Data("GNSS Accuracy", new byte[] { this.gnssAccuracy }, CardGeneric.DataCoding.GnssAccuracy);
                                dataList.Add(data); data.Dispose();

                                this.geoCoordinates.InitDataList(ref dataList);
                            }

                            /// <summary>
                            /// Four-byte timestamp, rendered through TimeReal.
                            /// </summary>
                            public byte[] timeStamp = new byte[4];

                            /// <summary>
                            /// One-byte accuracy, rendered through the GnssAccuracy coding.
                            /// </summary>
                            public byte gnssAccuracy = 0;

                            public GeoCoordinates geoCoordinates = new GeoCoordinates();

                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion

            }
            #endregion

            #region Classe membre VA: Vu_Specific_Condition_Record_Array

            /// <summary>
            /// Created with the block, so it is never null.
            /// </summary>
            public Vu_Specific_Condition_Record_Array vuSpecificConditionDataRecordArray = new Vu_Specific_Condition_Record_Array();

            public class Vu_Specific_Condition_Record_Array : InnerBlockClass
            {
                #region Fonctions Entrantes
                /// <summary>
                /// Counts records through hex text with the first byte high, as in
                /// InitVuCardIWRecord. The records array is then given that many null slots.
                /// </summary>
                public void InitSpecificConditionRecord()
                {
                    string noOfRecordsHex = "";
                    for (int y = 0; y < this.noOfRecords.Length; y++)
                    {
                        noOfRecordsHex += SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(this.noOfRecords[y]);
                    }
                    int noOfRecordsDec = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(noOfRecordsHex);

                    this.records = new Specific_Condition_Record[noOfRecordsDec];
                }
                #endregion

                #region Fonctions Sortantes
                /// <summary>
                /// Header entries only. Condition records are listed by their own InitDataList.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    var data = new CardGeneric.Data("no Of Records", this.noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data); data.Dispose();

                    data = new CardGeneric.Data("record Size", this.recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data); data.Dispose();

                    data = new CardGeneric.Data("record Type", new byte[] { this.recordType }, CardGeneric.DataCoding.RecordType);
                    dataList.Add(data); data.Dispose();

                    return dataList;
                }
                #endregion

                public Specific_Condition_Record[] records;

                public byte[] noOfRecords = new byte[2];

                public byte[] recordSize = new byte[2];

                public byte recordType = 0;

                #region Structure: Specific_Condition_Record
                /// <summary>
                /// One specific condition: a four-byte entry time and a one-byte condition type.
                /// </summary>
                public class Specific_Condition_Record : InnerBlockClass
                {
                    /// <summary>
                    /// Two entries: entry time, then condition type rendered through ConditionType.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                        var data = new CardGeneric.Data("entry Time", this.entryTime, CardGeneric.DataCoding.TimeReal);
                        dataList.Add(data);
                        data.Dispose();

                        data = new CardGeneric.Data("specific Condition Type", new byte[] { this.specificConditionType }, CardGeneric.DataCoding.ConditionType);
                        dataList.Add(data);
                        data.Dispose();

                        return dataList;
                    }

                    public byte[] entryTime = new byte[4];

                    public byte specificConditionType = 0;
                }
                #endregion
            }
            #endregion

            #region Classe membre VA: Vu_GNSS_AD_Record_Array

            /// <summary>
            /// Created with the block, so it is never null.
            /// </summary>
            public Vu_GNSS_AD_Record_Array vuGNSSADRecordArray = new Vu_GNSS_AD_Record_Array();

            public class Vu_GNSS_AD_Record_Array : InnerBlockClass
            {
                #region Fonctions Entrantes
                /// <summary>
                /// Sizes records from noOfRecords through BitToInt32, leaving null slots to be
                /// filled.
                /// </summary>
                public void InitVuGNSSADRecord()
                {
                    this.records = new Vu_GNSS_AD_Record[BitToInt32(this.noOfRecords)];
                }
                #endregion

                #region Fonctions Sortantes
                /// <summary>
                /// Header entries only. The GNSS records are listed by their own InitDataList.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    var data = new CardGeneric.Data("no Of Records", this.noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data); data.Dispose();

                    data = new CardGeneric.Data("record Size", this.recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data); data.Dispose();

                    data = new CardGeneric.Data("record Type", new byte[] { this.recordType }, CardGeneric.DataCoding.RecordType);
                    dataList.Add(data); data.Dispose();

                    return dataList;
                }
                #endregion

                public Vu_GNSS_AD_Record[] records;

                public byte[] noOfRecords = new byte[2];

                public byte[] recordSize = new byte[2];

                public byte recordType = 0;

                #region Classe membre: Vu_GNSS_AD_Record
                /// <summary>
                /// One record holding a timestamp, the driver and co-driver slot card numbers, a
                /// GNSS place and an odometer reading.
                /// </summary>
                public class Vu_GNSS_AD_Record : InnerBlockClass
                {
                    /// <summary>
                    /// Output order: this record's TimeStamp, driver-slot card entries,
                    /// co-driver-slot card entries, the place record's entries, then the odometer.
                    /// The place record also starts with a "TimeStamp" entry, so the list holds two
                    /// entries with that label, and this record's comes first.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                        var data = new CardGeneric.Data("TimeStamp", this.timeStamp, CardGeneric.DataCoding.TimeReal);
                        dataList.Add(data); data.Dispose();

                        this.cardNumberAndGenDriverSlot.InitDataList(ref dataList);
                        this.cardNumberAndGenCodriverSlot.InitDataList(ref dataList);

                        this.gnssPlaceRecord.InitDataList(ref dataList);

                        data = new CardGeneric.Data("vehicule Odometer Value", this.vehiculeOdometerValue, CardGeneric.DataCoding.Odometer);
                        dataList.Add(data); data.Dispose();

                        return dataList;
                    }

                    public byte[] timeStamp = new byte[4];

                    public FullCardNumberAndGeneration cardNumberAndGenDriverSlot = new FullCardNumberAndGeneration();

                    public FullCardNumberAndGeneration cardNumberAndGenCodriverSlot = new FullCardNumberAndGeneration();

                    public GNSSPlaceRecord gnssPlaceRecord = new GNSSPlaceRecord();


                    /// <summary>
                    /// Same layout and output as EntryGNSSPlacesRecord: timestamp, accuracy,
                    /// coordinates.
                    /// </summary>
                    public class GNSSPlaceRecord : InnerBlockClass
                    {
                        /// <summary>
                        /// Appends into the caller's list, which puts its entries between the card
                        /// numbers and the odometer.
                        /// </summary>
                        public void InitDataList(ref List<CardGeneric.Data> dataList)
                        {
                            var data = new CardGeneric.Data("TimeStamp", this.timeStamp, CardGeneric.DataCoding.TimeReal);
                            dataList.Add(data); data.Dispose();

                            data = new CardGeneric.Data("GNSS Accuracy", new byte[] { this.gnssAccuracy }, CardGeneric.DataCoding.GnssAccuracy);
                            dataList.Add(data); data.Dispose();

                            this.geoCoordinates.InitDataList(ref dataList);
                        }

                        public byte[] timeStamp = new byte[4];

                        public byte gnssAccuracy = 0;

                        /// <summary>
                        /// Created with the place record, so the coordinate call never meets null.
                        /// </summary>
                        public GeoCoordinates geoCoordinates = new GeoCoordinates();


                    }

                    /// <summary>
                    /// Three-byte odometer. It is declared after the nested class but emitted last
                    /// by the record's InitDataList.
                    /// </summary>
                    public byte[] vehiculeOdometerValue = new byte[3];
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}

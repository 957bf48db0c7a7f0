/*
 * Parses a vehicle-unit download buffer into typed block objects, then regroups each day's
 * activity changes by card holder and slot. ReadBufferGen1 walks the buffer by two-byte tags. Each
 * matching Write* reader advances a shared ref index, and each block's signed bytes and signature
 * are kept for later checks; a trailing tagged section goes to a SmartCard. SortActivities then
 * fills every day's SortedDailyActivities through InitCurrentSortedActivities and
 * UpdateCurrentOrNextDailyRecord, applying the time shift and moving entries past midnight into
 * the next day. File naming, speed runs and signature verification all read the state this parse
 * leaves behind.
 */
using System;
using CryptoChip;
using CryptoChip.EdsiBridge;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Solid.Tools.Logs;
using SL_Tools.Enums;
using SL_Tools.Conversion;
using SL_ToolsSLV.Time;
using MisaFen.BusinessObject;
using SL_Tools.FormatStrings;
using System.IO;
using SL_Tools.Misc;


namespace MisaFen.BusinessObject
{
    public partial class Tacho : Card
    {
        #region Inner Class
        /// <summary>
        /// Holds one run of constant speed built by GetSpeedData. Begin is the second at which the
        /// value first appeared. End is the start of the next differing sample, or, for the final
        /// run, one second after the last sample.
        /// </summary>
        public class SpeedPeriod
        {
            //=============================================================Attributes
            #region Attributes
            private DateTime begin;
            private DateTime end;
            private int speed;
            #endregion

            //=============================================================Constructor
            #region Constructor
            public SpeedPeriod(DateTime begin, DateTime end, int speed)
            {
                this.begin = begin;
                this.end = end;
                this.speed = speed;
            }
            #endregion

            //=============================================================Setters
            #region Setters
            public DateTime End
            {
                get
                {
                    return (this.end);
                }
                set
                {
                    this.end = value;
                }
            }
            public DateTime Begin
            {
                get
                {
                    return (this.begin);
                }
                set
                {
                    this.begin = value;
                }
            }
            public int Speed
            {
                get
                {
                    return (this.speed);
                }
                set
                {
                    this.speed = value;
                }
            }
            #endregion
        }
        /// <summary>
        /// Holds the technical block read by WriteTechnical. Here and in the sibling block classes,
        /// the length given to each byte array is the number of bytes the reader consumes for that
        /// field, so resizing an array shifts every later field of the parse.
        /// </summary>
        public class Technical : BlockGen1
        {
            public Vu_Calibration_Data vuCalibrationData = new Vu_Calibration_Data();
            public Sensor_Paired sensorPaired = new Sensor_Paired();
            public Vu_Identification vuIdentification = new Vu_Identification();

            /// <summary>
            /// Identity of the paired sensor. WriteTechnical fills it right after the vehicle
            /// unit's approval number: serial number first, then approval number, then first
            /// pairing date.
            /// </summary>
            public class Sensor_Paired : InnerBlockClass
            {
                public Extended_Serial_Number sensorSerialNumber = new Extended_Serial_Number();
                public byte[] sensorApprovalNumber = new byte[8];
                public byte[] sensorPairingDateFirst = new byte[4];

                /// <summary>
                /// Builds the labelled display entries for this block. Each Data pairs a label with
                /// raw bytes and the DataCoding that says how to render them, and entries keep the
                /// order in which they are added.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();

                    // Composite fields such as the serial number add their own entries through the
                    // ref list, under the label passed in.
                    sensorSerialNumber.InitDataList(ref result, "sensor Serial Number");
                    Data tmp = new Data("sensor Approval Number", sensorApprovalNumber, DataCoding.HexToString);
                    result.Add(tmp); tmp.Dispose();
                    tmp = new Data("sensor Pairing Date First", sensorPairingDateFirst, DataCoding.TimeReal);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }
            }

            /// <summary>
            /// Vehicle unit identity. The order of entries in InitDataList is a display order only:
            /// WriteTechnical reads the software identification between the serial number and the
            /// manufacturing date, and this list does not follow that order.
            /// </summary>
            public class Vu_Identification : InnerBlockClass
            {
                public static DataCoding vuPartNumberCode = DataCoding.HexToString;
                public Name vuManufacturerName = new Name();
                public Name vuManufacturerAddress = new Name();
                public byte[] vuPartNumber = new byte[16];
                public Extended_Serial_Number vuSerialNumber = new Extended_Serial_Number();
                public byte[] vuManufacturingDate = new byte[4];
                public byte[] vuApprovalNumber = new byte[8];
                
                /// <summary>
                /// Not listed by InitDataList here; InitTechnicalInnerBlocks attaches it as the
                /// single child block of this object.
                /// </summary>
                public Vu_Software_Identification vuSoftwareIdentification = new Vu_Software_Identification();

                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    vuManufacturerName.InitDataList(ref result, "vu Manufacturer Name");
                    vuManufacturerAddress.InitDataList(ref result, "vu Manufacturer Address");
                    Data tmp = new Data("vu Part Number", vuPartNumber, DataCoding.HexToString);
                    result.Add(tmp); tmp.Dispose();
                    vuSerialNumber.InitDataList(ref result, "vu Serial Number");
                    tmp = new Data("vu Manufacturing Date", vuManufacturingDate, DataCoding.TimeReal);
                    result.Add(tmp); tmp.Dispose();
                    tmp = new Data("vu Approval Number", vuApprovalNumber, DataCoding.HexToString);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }
                public class Vu_Software_Identification : InnerBlockClass
                {
                    public byte[] vuSoftwareVersion = new byte[4];
                    public byte[] vuSoftInstallationDate = new byte[4];

                    public override List<Data> InitDataList()
                    {
                        List<Data> result = new List<Data>();
                        Data tmp = new Data("vu Software Version", vuSoftwareVersion, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("vu Soft Installation Date", vuSoftInstallationDate, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        return result;
                    }
                }
            }

            /// <summary>
            /// Calibration section: a one-byte count followed by that many records, so at most 255
            /// records can be represented.
            /// </summary>
            public class Vu_Calibration_Data : InnerBlockClass
            {
                /// <summary>
                /// One calibration entry. WriteTechnical reads its fields in the order they are
                /// declared here, with the Name and registration fields consuming their own bytes
                /// through WriteName and WriteVehicleRegistration.
                /// </summary>
                public class Vu_Calibration_Record : InnerBlockClass
                {
                    public static DataCoding kConstantOfRecordingEquipmentCode = DataCoding.HexToDecimal;
                    public static DataCoding lTyreCircumferenceCode = DataCoding.HexToDecimal;
                    public static DataCoding odometerValueCode = DataCoding.Odometer;
                    public static DataCoding vinCode = DataCoding.HexToString;
                    public byte calibrationPurpose = 0;
                    public Name workshopName = new Name();
                    public Name workshopAddress = new Name();
                    public byte[] workshopCardNumber = new byte[18];
                    public byte[] workshopCardExpiryDate = new byte[4];
                    public byte[] vehicleIdentificationNumber = new byte[17];
                    public VehicleRegistrationIdentification vehicleRegistrationIdentification = new VehicleRegistrationIdentification();
                    public byte[] wVehicleCharacteristicConstant = new byte[2];
                    public byte[] kConstantOfRecordingEquipment = new byte[2];
                    public byte[] lTyreCircumference = new byte[2];
                    public byte[] tyreSize = new byte[15];
                    public byte authorisedSpeed = 0;
                    public byte[] oldOdometerValue = new byte[3];
                    public byte[] newOdometerValue = new byte[3];
                    public byte[] oldTimeValue = new byte[4];
                    public byte[] newTimeValue = new byte[4];
                    public byte[] nextCalibrationDate = new byte[4];

                    public override List<Data> InitDataList()
                    {
                        List<Data> result = new List<Data>();
                        // Data is only given byte arrays in this file, so single-byte fields are
                        // wrapped in one-element arrays.
                        Data tmp = new Data("calibration Purpose", new byte[] { calibrationPurpose }, DataCoding.CalibrationPurpose);
                        result.Add(tmp); tmp.Dispose();
                        workshopName.InitDataList(ref result, "workshop Name");
                        workshopAddress.InitDataList(ref result, "workshop Address");
                        tmp = new Data("workshop Card Number", workshopCardNumber, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("workshop Card Expiry Date", workshopCardExpiryDate, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("vehicle Identification Number", vehicleIdentificationNumber, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        vehicleRegistrationIdentification.InitDataList(ref result);
                        tmp = new Data("w Vehicle Characteristic Constant", wVehicleCharacteristicConstant, DataCoding.HexToDecimal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("k Constant Of Recording Equipment", kConstantOfRecordingEquipment, DataCoding.HexToDecimal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("l Tyre Circumference", lTyreCircumference, DataCoding.HexToDecimal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("tyre Size", tyreSize, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("authorised Speed", new byte[] { authorisedSpeed }, DataCoding.Short);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("old Odometer Value", oldOdometerValue, DataCoding.Odometer);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("new Odometer Value", newOdometerValue, DataCoding.Odometer);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("old Time Value", oldTimeValue, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("new Time Value", newTimeValue, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("next Calibration Date", nextCalibrationDate, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        return result;
                    }
                }

                /// <summary>
                /// Stays null until InitVuCalibrationRecord sizes it from the count. Code that
                /// reads it before a technical block has been parsed must allow for null, as
                /// GetDataZone does.
                /// </summary>
                public Vu_Calibration_Record[] vuCalibrationRecord = null;
                public byte noOfVuCalibrationRecords = 0;

                /// <summary>
                /// Must run after noOfVuCalibrationRecords has been read, since the array length
                /// comes from it. A count of zero gives an empty array, and the loop in
                /// WriteTechnical then reads no records.
                /// </summary>
                public void InitVuCalibrationRecord()
                {
                    this.vuCalibrationRecord = new Vu_Calibration_Record[(int)(this.noOfVuCalibrationRecords)];
                }

                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("no Of Vu Calibration Records", new byte[] { noOfVuCalibrationRecords }, DataCoding.Short);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }
            }
        }
        /// <summary>
        /// Detailed speed block: a two-byte count followed by fixed-size blocks, each holding a
        /// begin date and 60 one-byte speed samples.
        /// </summary>
        public class Speed : BlockGen1
        {
            public Vu_Detailed_Speed_Data vuDetailedSpeedData = new Vu_Detailed_Speed_Data();
            public class Vu_Detailed_Speed_Data : InnerBlockClass
            {
                public Vu_Detailed_Speed_Block[] vuDetailedSpeedBlock = null;
                public byte[] noOfSpeedBlocks = new byte[2];
                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("no Of Speed Blocks", noOfSpeedBlocks, DataCoding.HexToDecimal);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }

                /// <summary>
                /// Turns the two count bytes into an int by concatenating their hex forms, first
                /// byte most significant. Bytes 0x01 and 0x2C give "012C", which is 300 blocks.
                /// Must be called after noOfSpeedBlocks is read and before the blocks are read.
                /// </summary>
                public void InitVuDetailedSpeedBlock()
                {
                    string numberOfSpeedBlocks = "";
                    for (int i = 0; i < this.noOfSpeedBlocks.Length; i++)
                    {
                        numberOfSpeedBlocks += PrimitiveTypeConverter.ByteToHex(this.noOfSpeedBlocks[i]);
                    }
                    int speedBlockCount = PrimitiveTypeConverter.HexToDecimal(numberOfSpeedBlocks);
                    this.vuDetailedSpeedBlock = new Vu_Detailed_Speed_Block[speedBlockCount];
                }

                /// <summary>
                /// Each block takes 64 bytes of the buffer: 4 for the begin date and 60 for the
                /// per-second speeds. GetSpeedData spreads the 60 speeds one second apart from the
                /// begin date.
                /// </summary>
                public class Vu_Detailed_Speed_Block : InnerBlockClass
                {
                    public byte[] speedBlockBeginDate = new byte[4];
                    public byte[] speedsPerSecond = new byte[60];
                    public override List<Data> InitDataList()
                    {
                        List<Data> result = new List<Data>();
                        Data tmp = new Data("speed Block Begin Date", speedBlockBeginDate, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("speeds Per Second", speedsPerSecond, DataCoding.SpeedsPerSecond);
                        result.Add(tmp); tmp.Dispose();
                        return result;
                    }
                }
            }
        }
        /// <summary>
        /// Events and faults block. WriteEventFault fills its five sections in a fixed order:
        /// faults, events, overspeed control, overspeed events, then time adjustments.
        /// </summary>
        public class EventFault : BlockGen1
        {
            public Vu_Fault_Data vuFaultData = new Vu_Fault_Data();
            public Vu_Event_Data vuEventData = new Vu_Event_Data();
            public Vu_Over_Speeding_Control_Data vuOverSpeedingControlData = new Vu_Over_Speeding_Control_Data();
            public Vu_Over_Speeding_Event_Data vuOverSpeedingEventData = new Vu_Over_Speeding_Event_Data();
            public Vu_Time_Adjustment_Data vuTimeAdjustmentData = new Vu_Time_Adjustment_Data();
            

            /// <summary>
            /// Time adjustment section: a one-byte count followed by that many records. Each record
            /// holds old and new times, workshop name and address, and the workshop card number.
            /// </summary>
            public class Vu_Time_Adjustment_Data : InnerBlockClass
            {
                public class Vu_Time_Adjustment_Record : InnerBlockClass
                {
                    public byte[] oldTimeValue = new byte[4];
                    public byte[] newTimeValue = new byte[4];
                    public Name workshopName = new Name();
                    public Name workshopAddress = new Name();
                    public byte[] workshopCardNumber = new byte[18];

                    public override List<Data> InitDataList()
                    {
                        List<Data> result = new List<Data>();
                        Data tmp = new Data("old Time Value", oldTimeValue, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("new Time Value", newTimeValue, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        workshopName.InitDataList(ref result, "workshop Name");
                        workshopAddress.InitDataList(ref result, "workshop Address");

                        tmp = new Data("workshop Card Number", workshopCardNumber, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        return result;
                    }
                }
                public Vu_Time_Adjustment_Record[] vuTimeAdjustmentRecord = null;
                public byte noOfVuTimeAdjRecords = 0;

                /// <summary>
                /// Sizes the record array from the count read just before; a count of zero leaves
                /// an empty array.
                /// </summary>
                public void InitVuTimeAdjustmentRecord()
                {
                    this.vuTimeAdjustmentRecord = new Vu_Time_Adjustment_Record[(int)(this.noOfVuTimeAdjRecords)];
                }
                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("no Of Vu Time Adj Records", new byte[] { noOfVuTimeAdjRecords }, DataCoding.Short);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }
            }

            /// <summary>
            /// Overspeed events: a one-byte count, then records. These records carry only a
            /// driver-slot card number, unlike event and fault records, which carry four card
            /// numbers.
            /// </summary>
            public class Vu_Over_Speeding_Event_Data : InnerBlockClass
            {
                public class Vu_Over_Speeding_Event_Record : InnerBlockClass
                {
                    public byte eventType = 0;
                    public byte eventRecordPurpose = 0;
                    public byte[] eventBeginTime = new byte[4];
                    public byte[] eventEndTime = new byte[4];
                    public byte maxSpeedValue = 0;
                    public byte averageSpeedValue = 0;
                    public byte[] cardNumberDriverSlotBegin = new byte[18];
                    public byte similarEventsNumber = 0;

                    public override List<Data> InitDataList()
                    {
                        List<Data> result = new List<Data>();
                        Data tmp = new Data("event Type", new byte[] { eventType }, DataCoding.EventFaultType);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("event Record Purpose", new byte[] { eventRecordPurpose }, DataCoding.Short);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("event Begin Time", eventBeginTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("event End Time", eventEndTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("max Speed Value", new byte[] { maxSpeedValue }, DataCoding.Short);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("average Speed Value", new byte[] { averageSpeedValue }, DataCoding.Short);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Number Driver Slot Begin", cardNumberDriverSlotBegin, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("similar Events Number", new byte[] { similarEventsNumber }, DataCoding.Short);
                        result.Add(tmp); tmp.Dispose();
                        return result;
                    }
                }
                public Vu_Over_Speeding_Event_Record[] vuOverSpeedingEventRecord = null;
                public byte noOfVuOverSpeedingEvents = 0;

                public void InitVuOverSpeedingEventRecord()
                {
                    this.vuOverSpeedingEventRecord = new Vu_Over_Speeding_Event_Record[(int)(this.noOfVuOverSpeedingEvents)];
                }

                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("no Of Vu Over Speeding Events", new byte[] { noOfVuOverSpeedingEvents }, DataCoding.Short);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }
            }

            /// <summary>
            /// Fixed-size section with no count: two 4-byte times and a one-byte number, read
            /// between the event records and the overspeed event records.
            /// </summary>
            public class Vu_Over_Speeding_Control_Data : InnerBlockClass
            {
                public byte[] lastOverspeedControlTime = new byte[4];
                public byte[] firstOverspeedSince = new byte[4];
                public byte numberOfOverspeedSince = 0;
                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("last Overspeed Control Time", lastOverspeedControlTime, DataCoding.TimeReal);
                    result.Add(tmp); tmp.Dispose();
                    tmp = new Data("first Overspeed Since", firstOverspeedSince, DataCoding.TimeReal);
                    result.Add(tmp); tmp.Dispose();
                    tmp = new Data("number Of Overspeed Since", new byte[] { numberOfOverspeedSince }, DataCoding.Short);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }
            }

            /// <summary>
            /// Event section: a one-byte count followed by event records with begin and end times,
            /// four card numbers and a similar-events number.
            /// </summary>
            public class Vu_Event_Data : InnerBlockClass
            {
                public class Vu_Event_Record : InnerBlockClass
                {
                    public byte EventType = 0;
                    public byte eventRecordPurpose = 0;
                    public byte[] eventBeginTime = new byte[4];
                    public byte[] eventEndTime = new byte[4];
                    public byte[] cardNumberDriverSlotBegin = new byte[18];
                    public byte[] cardNumberCodriverSlotBegin = new byte[18];
                    public byte[] cardNumberDriverSlotEnd = new byte[18];
                    public byte[] cardNumberCodriverSlotEnd = new byte[18];
                    public byte similarEventsNumber = 0;

                    public override List<Data> InitDataList()
                    {
                        List<Data> result = new List<Data>();
                        Data tmp = new Data("Event Type", new byte[] { EventType }, DataCoding.EventFaultType);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("event Record Purpose", new byte[] { eventRecordPurpose }, DataCoding.EventFaultRecordPurpose);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("event Begin Time", eventBeginTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("event End Time", eventEndTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Number Driver Slot Begin", cardNumberDriverSlotBegin, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Number Co-driver Slot Begin", cardNumberCodriverSlotBegin, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Number Driver Slot End", cardNumberDriverSlotEnd, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Number Co-driver Slot End", cardNumberCodriverSlotEnd, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("similar Events Number", new byte[] { similarEventsNumber }, DataCoding.Short);
                        result.Add(tmp); tmp.Dispose();
                        return result;
                    }
                }
                public Vu_Event_Record[] vuEventRecord = null;
                public byte noOfVuEvents = 0;

                public void InitVuEventRecord()
                {
                    // Round-trips the byte through its decimal text, which yields the same value
                    // as a direct cast, so up to 255 records.
                    this.vuEventRecord = new Vu_Event_Record[byte.Parse(this.noOfVuEvents.ToString())];
                }
            }

            /// <summary>
            /// Fault section: a one-byte count followed by fault records. It is read first in the
            /// block, before the events.
            /// </summary>
            public class Vu_Fault_Data : InnerBlockClass
            {
                public class Vu_Fault_Record : InnerBlockClass
                {
                    public byte FaultType = 0;
                    public byte faultRecordPurpose = 0;
                    public byte[] faultBeginTime = new byte[4];
                    public byte[] faultEndTime = new byte[4];
                    public byte[] cardNumberDriverSlotBegin = new byte[18];
                    public byte[] cardNumberCodriverSlotBegin = new byte[18];
                    public byte[] cardNumberDriverSlotEnd = new byte[18];
                    public byte[] cardNumberCodriverSlotEnd = new byte[18];

                    public override List<Data> InitDataList()
                    {
                        List<Data> result = new List<Data>();
                        Data tmp = new Data("Fault Type", new byte[] { FaultType }, DataCoding.EventFaultType);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("fault Record Purpose", new byte[] { faultRecordPurpose }, DataCoding.EventFaultRecordPurpose);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("fault Begin Time", faultBeginTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("fault End Time", faultEndTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Number Driver Slot Begin", cardNumberDriverSlotBegin, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Number Co-driver Slot Begin", cardNumberCodriverSlotBegin, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Number Driver Slot End", cardNumberDriverSlotEnd, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Number Co-driver Slot End", cardNumberCodriverSlotEnd, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        return result;
                    }
                }
                public Vu_Fault_Record[] vuFaultRecord = null;
                public byte noOfVuFaults = 0;

                public void InitVuFaultRecord()
                {
                    this.vuFaultRecord = new Vu_Fault_Record[byte.Parse(this.noOfVuFaults.ToString())];
                }
                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("no Of Vu Faults", new byte[] { noOfVuFaults }, DataCoding.Short);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }
            }
        }
        /// <summary>
        /// One daily activity block. ReadBufferGen1 creates a new instance for each activity tag it
        /// meets. SortActivities may append further instances for days reached only by activities
        /// shifted past midnight.
        /// </summary>
        public class Vehicle_Activity : BlockGen1
        {
            public byte[] timeReal = new byte[4];
            public byte[] OdometerValueMidnight = new byte[3];
            public Vu_Card_IW_Data vuCardIWData = new Vu_Card_IW_Data();
            /// <summary>
            /// Filled during SortActivities. It holds one entry per card number found in the card
            /// insertion records, plus whole-vehicle entries for the driver slot, the co-driver
            /// slot and, when needed, the vehicle unit.
            /// </summary>
            public List<Vu_Activity_Daily_Data> SortedDailyActivities = new List<Vu_Activity_Daily_Data>();
            /// <summary>
            /// Holds the raw decoded changes for the day. Its activities list is the sorted working
            /// copy that InitCurrentSortedActivities splits into SortedDailyActivities.
            /// </summary>
            public Vu_Activity_Daily_Data vuActivityDailyData = new Vu_Activity_Daily_Data();
            public Vu_Place_Daily_Work_Period_Data vuPlaceDailyWorkPeriodData = new Vu_Place_Daily_Work_Period_Data();
            public Vu_Specific_Condition_Data vuSpecificConditionData = new Vu_Specific_Condition_Data();
            /// <summary>
            /// Decoded from timeReal in WriteActivity. Every later step uses its Date part as the
            /// calendar day of this block.
            /// </summary>
            public DateTime timeRealDate;

            public override List<Data> InitDataList()
            {
                List<Data> result = new List<Data>();
                Data tmp = new Data("time Real", timeReal, DataCoding.TimeReal);
                result.Add(tmp); tmp.Dispose();
                tmp = new Data("Odometer Value Midnight (km)", OdometerValueMidnight, DataCoding.Odometer);
                result.Add(tmp); tmp.Dispose();
                return result;
            }

            /// <summary>
            /// Specific condition section: a two-byte count followed by records of an entry time
            /// and a condition type byte.
            /// </summary>
            public class Vu_Specific_Condition_Data : InnerBlockClass
            {
                public class Specific_Condition_Record : InnerBlockClass
                {
                    public byte[] entryTime = new byte[4];
                    public byte specificConditionType = 0;
                    public override List<Data> InitDataList()
                    {
                        List<Data> result = new List<Data>();
                        Data tmp = new Data("entry Time", entryTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("specific Condition Type", new byte[] { specificConditionType }, DataCoding.ConditionType);
                        result.Add(tmp); tmp.Dispose();
                        return result;
                    }
                }
                public Specific_Condition_Record[] specificConditionRecord = null;
                public byte[] noOfSpecificConditionRecords = new byte[2];

                /// <summary>
                /// Same two-byte, first-byte-high count decoding as the speed block count; bytes
                /// 0x00 and 0x03 give "0003", which is three records.
                /// </summary>
                public void InitSpecificConditionRecord()
                {
                    string number = "";
                    for (int i = 0; i < this.noOfSpecificConditionRecords.Length; i++)
                    {
                        number += PrimitiveTypeConverter.ByteToHex(this.noOfSpecificConditionRecords[i]);
                    }
                    int nbr = PrimitiveTypeConverter.HexToDecimal(number);
                    this.specificConditionRecord = new Vu_Specific_Condition_Data.Specific_Condition_Record[nbr];
                }
                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("no Of Specific Condition Records", noOfSpecificConditionRecords, DataCoding.HexToDecimal);
                    result.Add(tmp); tmp.Dispose();

                    return result;
                }
            }

            /// <summary>
            /// Place section: a one-byte count. Each record is an 18-byte card number followed by
            /// one Place_Record.
            /// </summary>
            public class Vu_Place_Daily_Work_Period_Data : InnerBlockClass
            {
                public class Vu_Place_Daily_Work_Period_Record : InnerBlockClass
                {
                    public class Place_Record : InnerBlockClass
                    {
                        public byte[] entryTime = new byte[4];
                        public byte entryTypeDailyWorkPeriod = 0;
                        public byte dailyWorkPeriodCountry = 0;
                        public byte dailyWorkPeriodRegion = 0;
                        public byte[] vehicleOdometerValue = new byte[3];

                        public override List<Data> InitDataList()
                        {
                            List<Data> result = new List<Data>();

                            Data tmp = new Data("entry Time", entryTime, DataCoding.TimeReal);
                            result.Add(tmp); tmp.Dispose();

                            tmp = new Data("entry Type Daily Work Period", new byte[] { entryTypeDailyWorkPeriod }, DataCoding.EntryType);
                            result.Add(tmp); tmp.Dispose();
                            tmp = new Data("daily Work Period Country", new byte[] { dailyWorkPeriodCountry }, DataCoding.NationNumeric);
                            result.Add(tmp); tmp.Dispose();
                            tmp = new Data("daily Work Period Region", new byte[] { dailyWorkPeriodRegion }, DataCoding.Region);
                            result.Add(tmp); tmp.Dispose();
                            tmp = new Data("vehicle Odometer Value", vehicleOdometerValue, DataCoding.Odometer);
                            result.Add(tmp); tmp.Dispose();
                            return result;
                        }
                    }
                    public byte[] fullCardNumber = new byte[18];
                    /// <summary>
                    /// Replaced by the Place_Record built in WriteActivity. InitActivityInnerBlocks
                    /// attaches it as the record's only child block.
                    /// </summary>
                    public Place_Record placeRecord = new Place_Record();

                    public override List<Data> InitDataList()
                    {
                        List<Data> result = new List<Data>();
                        Data tmp = new Data("full Card Number", fullCardNumber, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        return result;
                    }
                }
                public Vu_Place_Daily_Work_Period_Record[] vuPlaceDailyWorkPeriodRecord = null;
                public byte noOfPlaceRecords = 0;

                /// <summary>
                /// Sized from the one-byte place count read just before it.
                /// </summary>
                public void InitVuPlaceDailyWorkPeriodRecord()
                {
                    this.vuPlaceDailyWorkPeriodRecord = new Vu_Place_Daily_Work_Period_Record[byte.Parse(this.noOfPlaceRecords.ToString())];
                }
                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("no Of Place Records", new byte[] { noOfPlaceRecords }, DataCoding.Short);
                    result.Add(tmp); tmp.Dispose();

                    return result;
                }
            }

            /// <summary>
            /// One list of activity changes. The same type serves both the raw decoded day and the
            /// per-person lists built while sorting. In those lists, cardNumber, slot and
            /// IsForAllSlotOfVehicle together form the lookup key used by
            /// GetCorrespondlyDataOfSpecifiedList.
            /// </summary>
            public class Vu_Activity_Daily_Data : InnerBlockClass
            {
                public byte[] noOfActivityChanges = new byte[2];
                /// <summary>
                /// Decoded changes in buffer order. Entries the decoder returns as null are
                /// removed, so its length can be less than the announced count.
                /// </summary>
                public Activity[] activityChangeInfos = null;
                /// <summary>
                /// Working list. SortActivities fills it from activityChangeInfos sorted by start
                /// time, and later steps add, remove and retime its entries.
                /// </summary>
                public List<Activity> activities = new List<Activity>();
                /// <summary>
                /// Empty for whole-vehicle lists; for per-person lists it holds the text returned
                /// by GetDriverCardNumber.
                /// </summary>
                public string cardNumber = string.Empty;
                public SL_Tools.Enums.CardSlot slot = CardSlot.DriverCard;
                /// <summary>
                /// True for the lists that gather every activity of a slot regardless of which card
                /// was inserted.
                /// </summary>
                public bool IsForAllSlotOfVehicle = false;
                /// <summary>
                /// Decodes the two count bytes as a first-byte-high number and allocates the array.
                /// Must run after noOfActivityChanges is read and before the two-byte activity
                /// entries are decoded.
                /// </summary>
                public void InitActivityChangeInfos()
                {
                    StringBuilder sOfActivityChanges = new StringBuilder();
                    for (int i = 0; i < this.noOfActivityChanges.Length; i++)
                    {
                        sOfActivityChanges.Append(PrimitiveTypeConverter.ByteToHex(this.noOfActivityChanges[i]));
                    }
                    int numberOfActivityChanges = PrimitiveTypeConverter.HexToDecimal(sOfActivityChanges.ToString());

                    this.activityChangeInfos = new Activity[numberOfActivityChanges];
                }

                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("no Of Activity Changes", noOfActivityChanges, DataCoding.HexToDecimal);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }
            }

            /// <summary>
            /// Card insertion and withdrawal section: a two-byte count followed by records of
            /// holder names, card number, times, odometer values, slot and previous vehicle.
            /// </summary>
            public class Vu_Card_IW_Data : InnerBlockClass
            {
                public class Vu_Card_IW_Record : InnerBlockClass
                {
                    public class Previous_Vehicle_Info : InnerBlockClass
                    {
                        public class Previous_Vehicle_Registration_Identification : InnerBlockClass
                        {
                            public byte[] cardWithdrawalTime = new byte[4];
                            public VehicleRegistrationIdentification vehicleRegistrationIdentification = new VehicleRegistrationIdentification();

                            public override List<Data> InitDataList()
                            {
                                List<Data> result = new List<Data>();
                                vehicleRegistrationIdentification.InitDataList(ref result);
                                Data tmp = new Data("card Withdrawal Time", cardWithdrawalTime, DataCoding.TimeReal);
                                result.Add(tmp); tmp.Dispose();
                                return result;
                            }
                        }
                        public Previous_Vehicle_Registration_Identification previousVehicleRegistrationIdentification = new Previous_Vehicle_Registration_Identification();
                    }

                    public Name holderSurname = new Name();
                    public Name holderFirstNames = new Name();
                    public byte[] fullCardNumber = new byte[18];
                    public byte[] cardExpiryDate = new byte[4];
                    public byte[] cardInsertionTime = new byte[4];
                    public byte[] vehicleOdometerValueAtInsertion = new byte[3];
                    /// <summary>
                    /// Read as a single byte. InitCurrentSortedActivities treats zero as the driver
                    /// slot and any other value as the co-driver slot.
                    /// </summary>
                    public byte cardSlotNumber = 0;
                    /// <summary>
                    /// Decoded in InitCurrentSortedActivities. A value that decodes to the minimum
                    /// date is taken to mean the card was still inserted, and the end of presence
                    /// is then looked up in later data.
                    /// </summary>
                    public byte[] cardWithdrawalTime = new byte[4];
                    public byte[] vehicleOdometerValueAtWithdrawal = new byte[3];
                    public Previous_Vehicle_Info previousVehicleInfo = new Previous_Vehicle_Info();
                    public byte manualInputFlag = 0;

                    public override List<Data> InitDataList()
                    {
                        List<Data> result = new List<Data>();

                        holderSurname.InitDataList(ref result, "holder Surname");
                        holderFirstNames.InitDataList(ref result, "holder First Names");

                        Data tmp = new Data("full Card Number", fullCardNumber, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Expiry Date", cardExpiryDate, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Insertion Time", cardInsertionTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("vehicle Odometer Value At Insertion (km)", vehicleOdometerValueAtInsertion, DataCoding.Odometer);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Slot Number", new byte[] { cardSlotNumber }, DataCoding.Short);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("card Withdrawal Time", cardWithdrawalTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("vehicle Odometer Value At Withdrawal (km)", vehicleOdometerValueAtWithdrawal, DataCoding.Odometer);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("manual Input Flag", new byte[] { manualInputFlag }, DataCoding.Short);
                        result.Add(tmp); tmp.Dispose();
                        return result;
                    }
                }
                public Vu_Card_IW_Record[] vuCardIWRecord = null;
                public byte[] noOfVuCardIWRecords = new byte[2];

                /// <summary>
                /// Two-byte count decoded like the other two-byte counts; the array stays null
                /// until this runs.
                /// </summary>
                public void InitVuCardIWRecord()
                {
                    string number = "";
                    for (int i = 0; i < this.noOfVuCardIWRecords.Length; i++)
                    {
                        number += PrimitiveTypeConverter.ByteToHex(this.noOfVuCardIWRecords[i]);
                    }
                    int nbr = PrimitiveTypeConverter.HexToDecimal(number);
                    this.vuCardIWRecord = new Vu_Card_IW_Data.Vu_Card_IW_Record[nbr];
                }

                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("no Of Vu Card IW Records", noOfVuCardIWRecords, DataCoding.HexToDecimal);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }
            }
        }
        /// <summary>
        /// Overview block. The first 388 bytes read for it are the two 194-byte certificates, and
        /// ReadBufferGen1 leaves them out of the bytes kept as signed data.
        /// </summary>
        public class Overview : BlockGen1
        {
            /// <summary>
            /// Both start true and are only ever set to false, by VerifyCertificates when the
            /// matching certificate fails.
            /// </summary>
            public bool memberCertifVerifie = true;
            public bool vuCertifVerifie = true;
            public byte[] memberStateCertificate = new byte[194];
            public byte[] vuCertificate = new byte[194];
            public byte[] vehicleIdentificationNumber = new byte[17];
            public DataCoding vehicleIdentificationNumberCode = DataCoding.HexToString;
            public byte[] currentDateTime = new byte[4];
            public byte cardSlotsStatus = 0;
            public VehicleRegistrationIdentification vehicleRegistrationIdentification = new VehicleRegistrationIdentification();
            public Vu_Company_Locks_Data vuCompanyLocksData = new Vu_Company_Locks_Data();
            public Vu_Control_Activity_Data vuControlActivityData = new Vu_Control_Activity_Data();
            public Vu_Downloadable_Period vuDownloadablePeriod = new Vu_Downloadable_Period();
            public Vu_Download_Activity_Data vuDownloadActivityData = new Vu_Download_Activity_Data();                        

            public override List<Data> InitDataList()
            {
                List<Data> result = new List<Data>();
                Data tmp = new Data("member State Certificate", memberStateCertificate);
                result.Add(tmp); tmp.Dispose();
                tmp = new Data("vu Certificate", vuCertificate);
                result.Add(tmp); tmp.Dispose();
                tmp = new Data("vehicle Identification Number", vehicleIdentificationNumber, DataCoding.HexToString);
                result.Add(tmp); tmp.Dispose();
                tmp = new Data("current Date Time", currentDateTime, DataCoding.TimeReal);
                result.Add(tmp); tmp.Dispose();
                tmp = new Data("card Slots Status", new byte[] { cardSlotsStatus }, DataCoding.CardSlot);
                result.Add(tmp); tmp.Dispose();
                vehicleRegistrationIdentification.InitDataList(ref result);
                return result;
            }

            public class Vu_Control_Activity_Data : InnerBlockClass
            {
                public class Vu_Control_Activity_Record : InnerBlockClass
                {
                    public byte controlType = 0;
                    public byte[] controlTime = new byte[4];
                    public byte[] controlCardNumber = new byte[18];
                    public byte[] downloadPeriodBeginTime = new byte[4];
                    public byte[] downloadPeriodEndTime = new byte[4];

                    public override List<Data> InitDataList()
                    {
                        List<Data> result = new List<Data>();
                        Data tmp = new Data("control Type", new byte[] { controlType }, DataCoding.ControlType);
                        result.Add(tmp); tmp.Dispose();

                        tmp = new Data("control Time", controlTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("control Card Number", controlCardNumber, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("download Period Begin Time", downloadPeriodBeginTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("download Period End Time", downloadPeriodEndTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        return result;
                    }
                }
                public Vu_Control_Activity_Record[] vuControlActivityRecord = null;
                public byte noOfControls = 0;

                public void InitVuControlActivityRecord()
                {
                    this.vuControlActivityRecord = new Vu_Control_Activity_Record[(int)(this.noOfControls)];
                }
                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("no Of Controls", new byte[] { noOfControls }, DataCoding.Short);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }
            }

            public class Vu_Company_Locks_Data : InnerBlockClass
            {
                public class Vu_Company_Locks_Record : InnerBlockClass
                {
                    public byte[] lockInTime = new byte[4];
                    public byte[] lockOutTime = new byte[4];
                    public Name companyName = new Name();
                    public Name companyAddress = new Name();
                    public byte[] companyCardNumber = new byte[18];

                    public override List<Data> InitDataList()
                    {
                        List<Data> result = new List<Data>();
                        Data tmp = new Data("lock In Time", lockInTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        tmp = new Data("lock Out Time", lockOutTime, DataCoding.TimeReal);
                        result.Add(tmp); tmp.Dispose();
                        companyName.InitDataList(ref result, "company Or Workshop Name");
                        companyAddress.InitDataList(ref result, "company Or Workshop Address");
                        tmp = new Data("company Card Number", companyCardNumber, DataCoding.HexToString);
                        result.Add(tmp); tmp.Dispose();
                        return result;
                    }
                }
                public Vu_Company_Locks_Record[] vuCompanyLocksRecord = null;
                public byte noOfLocks = 0;

                public void InitvuCompanyLocksRecord()
                {
                    this.vuCompanyLocksRecord = new Vu_Company_Locks_Record[Convert.ToInt32(noOfLocks)];
                }
                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("no Of Locks", new byte[] { noOfLocks }, DataCoding.Short);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }
            }

            public class Vu_Download_Activity_Data : InnerBlockClass
            {
                public byte[] downloadingTime = new byte[4];
                public byte[] fullCardNumber = new byte[18];
                public Name companyOrWorkshopName = new Name();

                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("downloading Time", downloadingTime, DataCoding.TimeReal);
                    result.Add(tmp); tmp.Dispose();
                    tmp = new Data("full Card Number", fullCardNumber, DataCoding.HexToString);
                    result.Add(tmp); tmp.Dispose();
                    companyOrWorkshopName.InitDataList(ref result, "company Or Workshop Name");
                    return result;
                }
            }

            public class Vu_Downloadable_Period : InnerBlockClass
            {
                public byte[] minDownloadableTime = new byte[4];
                public byte[] maxDownloadableTime = new byte[4];

                public override List<Data> InitDataList()
                {
                    List<Data> result = new List<Data>();
                    Data tmp = new Data("min Downloadable Time", minDownloadableTime, DataCoding.TimeReal);
                    result.Add(tmp); tmp.Dispose();
                    tmp = new Data("max Downloadable Time", maxDownloadableTime, DataCoding.TimeReal);
                    result.Add(tmp); tmp.Dispose();
                    return result;
                }
            }
        }
        #endregion

        /// <summary>
        /// File kinds chosen by GetExtension from the registration nation byte. GetExtension never
        /// returns ESM.
        /// </summary>
        public enum TachoFileExtension
        {
            V1B,
            DDD,
            TGD,
            ESM
        }

        //=================================================================Event
        #region Events
        public event EventHandler UpdateSecondProgress;
        #endregion

        //=============================================================Attributes
        #region Attributes
        public bool SmartCardFileAppended
        {
            get { return smartCardFileAppended; }
            set { smartCardFileAppended = value; }
        }
        private SmartCard _smartCard;
        public SmartCard SmartCard
        {
            get { return _smartCard; }
            set { _smartCard = value; }
        }
        /// <summary>
        /// One entry per daily activity block read. SortActivities later reorders it, keeps one
        /// block per date and extends it with shifted days.
        /// </summary>
        public List<Vehicle_Activity> activity = new List<Vehicle_Activity>();
        /// <summary>
        /// Single instances: a second block with the same tag refills these same objects, because
        /// the Init methods reallocate their arrays, so the last block read wins.
        /// </summary>
        public EventFault eventFault = new EventFault();
        public Overview overview = new Overview();
        public Speed speed = new Speed();
        public Technical technical = new Technical();
        private bool smartCardFileAppended = false;
        #endregion

        #region De/Construtor
        public Tacho()
            :base()
        {
        }
        #endregion
        /// <summary>
        /// Drops all references to the parsed blocks, the embedded smart card and the event's
        /// subscribers, then calls DisposeObj1. Failures are logged and rethrown.
        /// </summary>
        public override void DisposeObj()
        {
            try
            {
                activity = null;
                eventFault = null;
                overview = null;
                speed = null;
                technical = null;
                _smartCard = null;
                UpdateSecondProgress = null;
                this.DisposeObj1();
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }
        //=================================================================Methods

        /// <summary>
        /// Method to read th blocks contained in an array of bytes
        /// </summary>
        /// <param name="buffer">byte array to be read</param>
        /// <param name="GMTTime">Greenwich Mean Time</param>
        /// <param name="summerTime">daylight savings time</param>
        /// <param name="summerTimeThreshold">threshold for daylight saving time</param>
        /// <param name="calculCardKmDoubleCrew">calculate km in double crew</param>
        /// <returns>true if reading is successful, false otherwise</returns>
        public bool ReadBufferGen1(byte[] buffer, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
        {
            // Stays false unless the whole scan and the activity sort finish without an exception
            // escaping. Failures inside a single block are swallowed by that block's own catch and
            // do not change this result.
            bool hasSucceeded = false;
            try
            {
                Vehicle_Activity blocActivity = null;
                // A null or empty buffer returns false without touching CardBuffer or any block.
                if (buffer != null && buffer.Length > 0)
                {
                    // Kept as read so that WriteFile can write the original bytes, including any
                    // trailing smart card section.
                    this.CardBuffer = buffer;
                    int count = 0;

                    char[] alphabetbuffer = new char[buffer.Length];
                    // Converts the packets in an array of characters
                    buffer.CopyTo(alphabetbuffer, 0);
                    string alphabetbufstr = new string(alphabetbuffer);

                    // Each pass reads a two-byte tag and lets the matching reader advance count
                    // past the block. It repeats until count reaches the end of the buffer.
                    do
                    {
                        string blockTag = string.Empty;
                        int CountBeforCount = count;
                        // Builds the tag from the next two bytes as hex text. A tag cut short by
                        // the end of the buffer has fewer characters and falls to the default
                        // case.
                        for (int k = count; k < count + 2; k++)
                        {
                            if (k < buffer.Length)
                            {
                                try
                                {
                                    blockTag += PrimitiveTypeConverter.ByteToHex(buffer[k]);
                                }
                                catch (IndexOutOfRangeException ex)
                                {
                                    LogsTool.New(Languages.Strings.ATTENTION + " : " + Languages.Strings.UNKNOWNBLOCKDETECTED, true);
                                    return false;
                                }
                            }
                        }
                        // The block body starts right after the tag, so this position marks the
                        // start of the bytes the block's signature covers.
                        count += 2;
                        int CountAfterEtBeforCount = count;
                        switch (blockTag)
                        {
                            case "7601":
                                try
                                {
                                    // WriteOverview advances count to the end of the overview
                                    // fields; the signature follows immediately.
                                    WriteOverview(buffer, ref count, ref this.overview);
                                    // Skips the member state and vehicle unit certificates, 194
                                    // bytes each. The kept data therefore runs from the first byte
                                    // after them up to count.
                                    CountAfterEtBeforCount = CountAfterEtBeforCount + 388;
                                    overview.data = new byte[count - CountAfterEtBeforCount];
                                    int m = 0;
                                    for (int i = CountAfterEtBeforCount; i < count; i++)
                                    {
                                        if (i < buffer.Count())
                                        {
                                            overview.data[m] = buffer[i];
                                            m++;
                                        }
                                    }
                                    // Reads the signature that follows the block body. Its size is
                                    // the length of the block's signature array.
                                    WriteByteArray(this.overview.signature, buffer, ref count, this.overview.signature.Length);
                                }
                                catch
                                {

                                }
                                break;
                            case "7602":
                                try
                                {
                                    blocActivity = null;
                                    // A fresh object per activity block keeps each day separate.
                                    // It is added to the list only if reading, copying and the
                                    // signature read all succeed.
                                    blocActivity = new Vehicle_Activity();
                                    WriteActivity(buffer, ref count, ref blocActivity);
                                    // Copies the body bytes between the tag and the current
                                    // position. Positions beyond the buffer are skipped, and those
                                    // bytes stay zero.
                                    blocActivity.data = new byte[count - CountAfterEtBeforCount];
                                    for (int i = 0; i < (count - CountAfterEtBeforCount); i++)
                                    {
                                        if (CountAfterEtBeforCount + i < buffer.Count()) blocActivity.data[i] = buffer[CountAfterEtBeforCount + i];
                                    }
                                    WriteByteArray(blocActivity.signature, buffer, ref count, blocActivity.signature.Length);
                                    this.activity.Add(blocActivity);
                                }
                                catch
                                {

                                }
                                break;
                            case "7603":
                                try
                                {
                                    // A repeated event tag refills the same eventFault object, so
                                    // the last one read replaces earlier records.
                                    WriteEventFault(buffer, ref count, ref this.eventFault);
                                    this.eventFault.data = new byte[count - CountAfterEtBeforCount];
                                    for (int i = 0; i < (count - CountAfterEtBeforCount); i++)
                                    {
                                        if (CountAfterEtBeforCount + i < buffer.Count()) this.eventFault.data[i] = buffer[CountAfterEtBeforCount + i];
                                    }
                                    WriteByteArray(this.eventFault.signature, buffer, ref count, this.eventFault.signature.Length);
                                }
                                catch
                                {

                                }
                                break;
                            case "7604":
                                try
                                {
                                    WriteSpeed(buffer, ref count, ref this.speed);
                                    speed.data = new byte[count - CountAfterEtBeforCount];
                                    for (int i = 0; i < (count - CountAfterEtBeforCount); i++)
                                    {
                                        if (CountAfterEtBeforCount + i < buffer.Count()) this.speed.data[i] = buffer[CountAfterEtBeforCount + i];
                                    }
                                    WriteByteArray(this.speed.signature, buffer, ref count, this.speed.signature.Length);
                                }
                                catch
                                {

                                }
                                break;
                            case "7605":
                                try
                                {
                                    WriteTechnical(buffer, ref count, ref this.technical);
                                    technical.data = new byte[count - CountAfterEtBeforCount];
                                    for (int i = 0; i < (count - CountAfterEtBeforCount); i++)
                                    {
                                        if (CountAfterEtBeforCount + i < buffer.Count()) this.technical.data[i] = buffer[CountAfterEtBeforCount + i];
                                    }
                                    WriteByteArray(this.technical.signature, buffer, ref count, this.technical.signature.Length);
                                }
                                catch
                                {

                                }
                                break;
                            case "7606":
                                try
                                {
                                    // count still points just after the tag, so the smart card
                                    // reader receives every byte that follows it.
                                    ExtractSmartCard(buffer, count, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew);
                                    // The smart card section is treated as the rest of the file;
                                    // setting count to the length ends the loop.
                                    count = buffer.Length;
                                }
                                catch
                                {
                                }
                                break;
                            // An unknown tag is skipped by its two bytes only, so the scan resumes
                            // at the next byte pair.
                            default:
                                break;
                        }
                    }
                    while (count < buffer.Length);

                    // Runs once, after every block is read, because sorting compares and merges
                    // days across all activity blocks.
                    SortActivities(GMTTime, summerTime, summerTimeThreshold);
                    hasSucceeded = true;
                }

                else
                {
                    hasSucceeded = false;
                }
            }
            catch
            {
            }
            // An exception outside the per-block handlers, such as in the first sorting steps,
            // lands in the empty catch above and returns false even though the blocks were already
            // read.
            return hasSucceeded;
        }

        /// <summary>
        /// Extracts a Smart Card from a buffer of bytes
        /// </summary>
        /// <param name="buffer"> byte array from which the Smart Card is extracted</param>
        /// <param name="count">index where the Smart Card data begins</param>
        /// <param name="GMTTime">Greenwich Mean Time</param>
        /// <param name="summerTime">daylight savings time</param>
        /// <param name="summerTimeThreshold">threshold for daylight saving time</param>
        /// <param name="calculCardKmDoubleCrew">calculate km in double crew</param>
        private void ExtractSmartCard(byte[] buffer, int count, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
        {
            // Copies the bytes from count to the end into a new array for the smart card reader.
            var bufferSmartCard = buffer.Where((b, i) => i >= count).ToArray();
            this._smartCard = new SmartCard();
            // The new SmartCard replaces any earlier one even when reading fails. Only a
            // successful read sets SmartCardFileAppended.
            if (this._smartCard.ReadBuffer(bufferSmartCard, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, null))
                this.SmartCardFileAppended = true;
        }


        #region Write Blocks

        /// <summary>
        /// Reads the technical object from the buffer
        /// </summary>
        /// <param name="buffer">the buffer from which the object is read</param>
        /// <param name="count">the current buffer index</param>
        /// <param name="technical">the technical object to fill</param>
        private void WriteTechnical(byte[] buffer, ref int count, ref Technical technical)
        {
            // Reads the technical block in buffer order. Every call consumes bytes at count and
            // advances it, so the order of these calls must match the layout exactly.
            this.WriteName(technical.vuIdentification.vuManufacturerName, buffer, ref count);
            this.WriteName(technical.vuIdentification.vuManufacturerAddress, buffer, ref count);
            WriteByteArray(technical.vuIdentification.vuPartNumber, buffer, ref count, technical.vuIdentification.vuPartNumber.Length);
            // The result of WriteExtendedSerialNumber replaces the field, so the returned object
            // is the one kept.
            technical.vuIdentification.vuSerialNumber = this.WriteExtendedSerialNumber(technical.vuIdentification.vuSerialNumber, buffer, ref count);
            WriteByteArray(technical.vuIdentification.vuSoftwareIdentification.vuSoftwareVersion, buffer, ref count, technical.vuIdentification.vuSoftwareIdentification.vuSoftwareVersion.Length);
            WriteByteArray(technical.vuIdentification.vuSoftwareIdentification.vuSoftInstallationDate, buffer, ref count, technical.vuIdentification.vuSoftwareIdentification.vuSoftInstallationDate.Length);
            WriteByteArray(technical.vuIdentification.vuManufacturingDate, buffer, ref count, technical.vuIdentification.vuManufacturingDate.Length);
            WriteByteArray(technical.vuIdentification.vuApprovalNumber, buffer, ref count, technical.vuIdentification.vuApprovalNumber.Length);
            technical.sensorPaired.sensorSerialNumber = this.WriteExtendedSerialNumber(technical.sensorPaired.sensorSerialNumber, buffer, ref count);
            WriteByteArray(technical.sensorPaired.sensorApprovalNumber, buffer, ref count, technical.sensorPaired.sensorApprovalNumber.Length);
            WriteByteArray(technical.sensorPaired.sensorPairingDateFirst, buffer, ref count, technical.sensorPaired.sensorPairingDateFirst.Length);
            // The calibration count is read first, and only then is the array sized from it.
            WriteByte(ref technical.vuCalibrationData.noOfVuCalibrationRecords, buffer, ref count);
            technical.vuCalibrationData.InitVuCalibrationRecord();

            // Each record is built fresh and stored by index once all its fields are read.
            for (int i = 0; i < technical.vuCalibrationData.vuCalibrationRecord.Length; i++)
            {
                Technical.Vu_Calibration_Data.Vu_Calibration_Record record = null;
                record = new Technical.Vu_Calibration_Data.Vu_Calibration_Record();
                WriteByte(ref record.calibrationPurpose, buffer, ref count);
                this.WriteName(record.workshopName, buffer, ref count);
                this.WriteName(record.workshopAddress, buffer, ref count);
                WriteByteArray(record.workshopCardNumber, buffer, ref count, record.workshopCardNumber.Length);
                WriteByteArray(record.workshopCardExpiryDate, buffer, ref count, record.workshopCardExpiryDate.Length);
                WriteByteArray(record.vehicleIdentificationNumber, buffer, ref count, record.vehicleIdentificationNumber.Length);
                WriteVehicleRegistration(record.vehicleRegistrationIdentification, buffer, ref count);
                WriteByteArray(record.wVehicleCharacteristicConstant, buffer, ref count, record.wVehicleCharacteristicConstant.Length);
                WriteByteArray(record.kConstantOfRecordingEquipment, buffer, ref count, record.kConstantOfRecordingEquipment.Length);
                WriteByteArray(record.lTyreCircumference, buffer, ref count, record.lTyreCircumference.Length);
                WriteByteArray(record.tyreSize, buffer, ref count, record.tyreSize.Length);
                WriteByte(ref record.authorisedSpeed, buffer, ref count);
                WriteByteArray(record.oldOdometerValue, buffer, ref count, record.oldOdometerValue.Length);
                WriteByteArray(record.newOdometerValue, buffer, ref count, record.newOdometerValue.Length);
                WriteByteArray(record.oldTimeValue, buffer, ref count, record.oldTimeValue.Length);
                WriteByteArray(record.newTimeValue, buffer, ref count, record.newTimeValue.Length);
                WriteByteArray(record.nextCalibrationDate, buffer, ref count, record.nextCalibrationDate.Length);
                // A record is stored only when complete, so an exception partway through leaves
                // this slot and all later slots null.
                technical.vuCalibrationData.vuCalibrationRecord[i] = record;
            }
        }

        /// <summary>
        /// Reads the speed object from the buffer
        /// </summary>
        /// <param name="buffer">the buffer from which the object is read</param>
        /// <param name="count">the current buffer index</param>
        /// <param name="speed">the speed object to fill</param>
        private void WriteSpeed(byte[] buffer, ref int count, ref Speed speed)
        {
            // Reads the two-byte count, then sizes the block array from it; the loop then reads
            // that many 64-byte blocks.
            WriteByteArray(speed.vuDetailedSpeedData.noOfSpeedBlocks, buffer, ref count, speed.vuDetailedSpeedData.noOfSpeedBlocks.Length);
            speed.vuDetailedSpeedData.InitVuDetailedSpeedBlock();

            for (int i = 0; i < speed.vuDetailedSpeedData.vuDetailedSpeedBlock.Length; i++)
            {
                Speed.Vu_Detailed_Speed_Data.Vu_Detailed_Speed_Block block = null;
                block = new Speed.Vu_Detailed_Speed_Data.Vu_Detailed_Speed_Block();
                WriteByteArray(block.speedBlockBeginDate, buffer, ref count, block.speedBlockBeginDate.Length);
                WriteByteArray(block.speedsPerSecond, buffer, ref count, block.speedsPerSecond.Length);
                speed.vuDetailedSpeedData.vuDetailedSpeedBlock[i] = block;
            }
        }

        /// <summary>
        /// Reads the eventFault object from the buffer
        /// </summary>
        /// <param name="buffer">the buffer from which the object is read</param>
        /// <param name="count">the current buffer index</param>
        /// <param name="eventFault">the eventFault object to fill</param>
        private void WriteEventFault(byte[] buffer, ref int count, ref EventFault eventFault)
        {
            //Vu Fault data
            WriteByte(ref eventFault.vuFaultData.noOfVuFaults, buffer, ref count);
            // The fault count is a single byte, read just above, and it sizes the fault array
            // before the records are read.
            eventFault.vuFaultData.InitVuFaultRecord();

            for (int i = 0; i < eventFault.vuFaultData.vuFaultRecord.Length; i++)
            {
                EventFault.Vu_Fault_Data.Vu_Fault_Record record = null;
                record = new EventFault.Vu_Fault_Data.Vu_Fault_Record();
                WriteByte(ref record.FaultType, buffer, ref count);
                WriteByte(ref record.faultRecordPurpose, buffer, ref count);
                WriteByteArray(record.faultBeginTime, buffer, ref count, record.faultBeginTime.Length);
                WriteByteArray(record.faultEndTime, buffer, ref count, record.faultEndTime.Length);
                WriteByteArray(record.cardNumberDriverSlotBegin, buffer, ref count, record.cardNumberDriverSlotBegin.Length);
                WriteByteArray(record.cardNumberCodriverSlotBegin, buffer, ref count, record.cardNumberCodriverSlotBegin.Length);
                WriteByteArray(record.cardNumberDriverSlotEnd, buffer, ref count, record.cardNumberDriverSlotEnd.Length);
                WriteByteArray(record.cardNumberCodriverSlotEnd, buffer, ref count, record.cardNumberCodriverSlotEnd.Length);
                eventFault.vuFaultData.vuFaultRecord[i] = record;
            }

            //Vu Event data
            WriteByte(ref eventFault.vuEventData.noOfVuEvents, buffer, ref count);
            // Events follow the fault records directly, with their own one-byte count.
            eventFault.vuEventData.InitVuEventRecord();

            for (int i = 0; i < eventFault.vuEventData.vuEventRecord.Length; i++)
            {
                EventFault.Vu_Event_Data.Vu_Event_Record record = null;
                record = new EventFault.Vu_Event_Data.Vu_Event_Record();
                WriteByte(ref record.EventType, buffer, ref count);
                WriteByte(ref record.eventRecordPurpose, buffer, ref count);
                WriteByteArray(record.eventBeginTime, buffer, ref count, record.eventBeginTime.Length);
                WriteByteArray(record.eventEndTime, buffer, ref count, record.eventEndTime.Length);
                WriteByteArray(record.cardNumberDriverSlotBegin, buffer, ref count, record.cardNumberDriverSlotBegin.Length);
                WriteByteArray(record.cardNumberCodriverSlotBegin, buffer, ref count, record.cardNumberCodriverSlotBegin.Length);
                WriteByteArray(record.cardNumberDriverSlotEnd, buffer, ref count, record.cardNumberDriverSlotEnd.Length);
                WriteByteArray(record.cardNumberCodriverSlotEnd, buffer, ref count, record.cardNumberCodriverSlotEnd.Length);
                WriteByte(ref record.similarEventsNumber, buffer, ref count);
                eventFault.vuEventData.vuEventRecord[i] = record;
            }

            //Vu over speeding control data
            WriteByteArray(eventFault.vuOverSpeedingControlData.lastOverspeedControlTime, buffer, ref count, eventFault.vuOverSpeedingControlData.lastOverspeedControlTime.Length);
            WriteByteArray(eventFault.vuOverSpeedingControlData.firstOverspeedSince, buffer, ref count, eventFault.vuOverSpeedingControlData.firstOverspeedSince.Length);
            WriteByte(ref eventFault.vuOverSpeedingControlData.numberOfOverspeedSince, buffer, ref count);

            //Vu over speeding event data
            WriteByte(ref eventFault.vuOverSpeedingEventData.noOfVuOverSpeedingEvents, buffer, ref count);
            // Overspeed events come after the fixed overspeed control fields and, like faults and
            // events, start with a one-byte count.
            eventFault.vuOverSpeedingEventData.InitVuOverSpeedingEventRecord();

            for (int i = 0; i < eventFault.vuOverSpeedingEventData.vuOverSpeedingEventRecord.Length; i++)
            {
                EventFault.Vu_Over_Speeding_Event_Data.Vu_Over_Speeding_Event_Record record = null;
                record = new EventFault.Vu_Over_Speeding_Event_Data.Vu_Over_Speeding_Event_Record();
                WriteByte(ref record.eventType, buffer, ref count);
                WriteByte(ref record.eventRecordPurpose, buffer, ref count);
                WriteByteArray(record.eventBeginTime, buffer, ref count, record.eventBeginTime.Length);
                WriteByteArray(record.eventEndTime, buffer, ref count, record.eventEndTime.Length);
                WriteByte(ref record.maxSpeedValue, buffer, ref count);
                WriteByte(ref record.averageSpeedValue, buffer, ref count);
                WriteByteArray(record.cardNumberDriverSlotBegin, buffer, ref count, record.cardNumberDriverSlotBegin.Length);
                WriteByte(ref record.similarEventsNumber, buffer, ref count);
                eventFault.vuOverSpeedingEventData.vuOverSpeedingEventRecord[i] = record;
            }

            //Vu time adjustment data
            WriteByte(ref eventFault.vuTimeAdjustmentData.noOfVuTimeAdjRecords, buffer, ref count);
            // Time adjustments are the last section of the block. The caller reads the signature
            // from the position left here.
            eventFault.vuTimeAdjustmentData.InitVuTimeAdjustmentRecord();
            for (int i = 0; i < eventFault.vuTimeAdjustmentData.vuTimeAdjustmentRecord.Length; i++)
            {
                EventFault.Vu_Time_Adjustment_Data.Vu_Time_Adjustment_Record record = null;
                record = new EventFault.Vu_Time_Adjustment_Data.Vu_Time_Adjustment_Record();
                WriteByteArray(record.oldTimeValue, buffer, ref count, record.oldTimeValue.Length);
                WriteByteArray(record.newTimeValue, buffer, ref count, record.newTimeValue.Length);
                this.WriteName(record.workshopName, buffer, ref count);
                this.WriteName(record.workshopAddress, buffer, ref count);
                WriteByteArray(record.workshopCardNumber, buffer, ref count, record.workshopCardNumber.Length);
                eventFault.vuTimeAdjustmentData.vuTimeAdjustmentRecord[i] = record;
            }
        }

        /// <summary>
        /// Reads the activity object from the buffer
        /// </summary>
        /// <param name="buffer">the buffer from which the object is read</param>
        /// <param name="count">the current buffer index</param>
        /// <param name="activity">the activity object to fill</param>
        private void WriteActivity(byte[] buffer, ref int count, ref Vehicle_Activity activity)
        {
            //Time real
            WriteByteArray(activity.timeReal, buffer, ref count, activity.timeReal.Length);
            // Decoded at once, because each activity change below is decoded with this date passed
            // along.
            activity.timeRealDate = CardDataDecoder.GetTimeReal(activity.timeReal);

            //Odometer value midnight
            WriteByteArray(activity.OdometerValueMidnight, buffer, ref count, activity.OdometerValueMidnight.Length);

            //Vu card IW data
            WriteByteArray(activity.vuCardIWData.noOfVuCardIWRecords, buffer, ref count, activity.vuCardIWData.noOfVuCardIWRecords.Length);
            // Sized from the two-byte count read just above.
            activity.vuCardIWData.InitVuCardIWRecord();
            for (int i = 0; i < activity.vuCardIWData.vuCardIWRecord.Length; i++)
            {
                Vehicle_Activity.Vu_Card_IW_Data.Vu_Card_IW_Record record = null;
                record = new Vehicle_Activity.Vu_Card_IW_Data.Vu_Card_IW_Record();
                this.WriteName(record.holderSurname, buffer, ref count);
                this.WriteName(record.holderFirstNames, buffer, ref count);
                WriteByteArray(record.fullCardNumber, buffer, ref count, record.fullCardNumber.Length);
                WriteByteArray(record.cardExpiryDate, buffer, ref count, record.cardExpiryDate.Length);
                WriteByteArray(record.cardInsertionTime, buffer, ref count, record.cardInsertionTime.Length);
                WriteByteArray(record.vehicleOdometerValueAtInsertion, buffer, ref count, record.vehicleOdometerValueAtInsertion.Length);
                WriteByte(ref record.cardSlotNumber, buffer, ref count);
                WriteByteArray(record.cardWithdrawalTime, buffer, ref count, record.cardWithdrawalTime.Length);
                WriteByteArray(record.vehicleOdometerValueAtWithdrawal, buffer, ref count, record.vehicleOdometerValueAtWithdrawal.Length);
                // The previous-vehicle part of each record is read into a fresh object and then
                // attached to the record.
                Vehicle_Activity.Vu_Card_IW_Data.Vu_Card_IW_Record.Previous_Vehicle_Info.Previous_Vehicle_Registration_Identification rec = null;
                rec = new Vehicle_Activity.Vu_Card_IW_Data.Vu_Card_IW_Record.Previous_Vehicle_Info.Previous_Vehicle_Registration_Identification();

                WriteVehicleRegistration(rec.vehicleRegistrationIdentification, buffer, ref count);
                WriteByteArray(rec.cardWithdrawalTime, buffer, ref count, rec.cardWithdrawalTime.Length);
                record.previousVehicleInfo.previousVehicleRegistrationIdentification = rec;
                WriteByte(ref record.manualInputFlag, buffer, ref count);
                activity.vuCardIWData.vuCardIWRecord[i] = record;
            }

            //Vu activity daily data
            WriteByteArray(activity.vuActivityDailyData.noOfActivityChanges, buffer, ref count, activity.vuActivityDailyData.noOfActivityChanges.Length);
            // Allocates one slot per announced change before the two-byte entries are decoded.
            activity.vuActivityDailyData.InitActivityChangeInfos();

            for (int i = 0; i < activity.vuActivityDailyData.activityChangeInfos.Length; i++)
            {
                byte[] buffActivity = new byte[2];

                // Indexes the buffer directly, so a truncated buffer throws here. The exception
                // means this block is never added in ReadBufferGen1.
                buffActivity[0] = buffer[count++];
                buffActivity[1] = buffer[count++];
                // Each change is decoded from its two bytes together with the block date.
                activity.vuActivityDailyData.activityChangeInfos[i] = CardDataDecoder.GetActivity(buffActivity, true, activity.timeRealDate);

            }

            // Drops entries the decoder returned as null, so the array can end up shorter than the
            // announced count.
            activity.vuActivityDailyData.activityChangeInfos = activity.vuActivityDailyData.activityChangeInfos.Where(a => a != null).ToArray();
            //Vu placedaily work period data
            WriteByte(ref activity.vuPlaceDailyWorkPeriodData.noOfPlaceRecords, buffer, ref count);
            activity.vuPlaceDailyWorkPeriodData.InitVuPlaceDailyWorkPeriodRecord();
            for (int i = 0; i < activity.vuPlaceDailyWorkPeriodData.vuPlaceDailyWorkPeriodRecord.Length; i++)
            {
                Vehicle_Activity.Vu_Place_Daily_Work_Period_Data.Vu_Place_Daily_Work_Period_Record record = null;
                record = new Vehicle_Activity.Vu_Place_Daily_Work_Period_Data.Vu_Place_Daily_Work_Period_Record();
                WriteByteArray(record.fullCardNumber, buffer, ref count, record.fullCardNumber.Length);
                Vehicle_Activity.Vu_Place_Daily_Work_Period_Data.Vu_Place_Daily_Work_Period_Record.Place_Record rec = null;
                rec = new Vehicle_Activity.Vu_Place_Daily_Work_Period_Data.Vu_Place_Daily_Work_Period_Record.Place_Record();
                WriteByteArray(rec.entryTime, buffer, ref count, rec.entryTime.Length);
                WriteByte(ref rec.entryTypeDailyWorkPeriod, buffer, ref count);
                WriteByte(ref rec.dailyWorkPeriodCountry, buffer, ref count);
                WriteByte(ref rec.dailyWorkPeriodRegion, buffer, ref count);
                WriteByteArray(rec.vehicleOdometerValue, buffer, ref count, rec.vehicleOdometerValue.Length);
                record.placeRecord = rec;
                activity.vuPlaceDailyWorkPeriodData.vuPlaceDailyWorkPeriodRecord[i] = record;
            }

            //Vu specific condition data
            WriteByteArray(activity.vuSpecificConditionData.noOfSpecificConditionRecords, buffer, ref count, activity.vuSpecificConditionData.noOfSpecificConditionRecords.Length);
            // Specific conditions close the activity block; the signature follows.
            activity.vuSpecificConditionData.InitSpecificConditionRecord();
            for (int i = 0; i < activity.vuSpecificConditionData.specificConditionRecord.Length; i++)
            {
                Vehicle_Activity.Vu_Specific_Condition_Data.Specific_Condition_Record record = null;
                record = new Vehicle_Activity.Vu_Specific_Condition_Data.Specific_Condition_Record();
                WriteByteArray(record.entryTime, buffer, ref count, record.entryTime.Length);
                WriteByte(ref record.specificConditionType, buffer, ref count);
                activity.vuSpecificConditionData.specificConditionRecord[i] = record;
            }
        }
        #endregion

        #region Sort Activities
        /// <summary>
        /// Sort all activities
        /// </summary>
        /// <param name="GMTTime">Greenwich Mean Time</param>
        /// <param name="summerTime">daylight savings time</param>
        /// <param name="summerTimeThreshold">threshold for daylight saving time</param>
        private void SortActivities(int GMTTime, bool summerTime, int summerTimeThreshold)
        {
            // First step: build each day's working list from the decoded changes, ordered by start
            // time. OrderBy is stable, so changes with equal starts keep their buffer order.
            foreach (var dailyActivities in activity)
            {
                // ToList copies the references, so later type changes on these Activity objects
                // also show in activityChangeInfos.
                dailyActivities.vuActivityDailyData.activities = dailyActivities.vuActivityDailyData.activityChangeInfos.ToList();
                dailyActivities.vuActivityDailyData.activities = dailyActivities.vuActivityDailyData.activities.OrderBy(acti => acti.DateStart).ToList();
            }

            // Orders days by date; Distinct then drops duplicate entries according to the type's
            // equality.
            activity = activity.OrderBy(vact => vact.timeRealDate).Distinct().ToList();
            

            // Keeps only one block per calendar date: the one with more activities, or the earlier
            // one on a tie. For example, two blocks of the same day with 5 and 8 changes leave
            // only the one with 8.
            for (int i = 0; i < activity.Count - 1; i++)
            {
                if (activity[i].timeRealDate.Date == activity[i + 1].timeRealDate.Date)
                {
                    if (activity[i].vuActivityDailyData.activities.Count < activity[i + 1].vuActivityDailyData.activities.Count)
                    {
                        activity.RemoveAt(i);
                    }
                    else
                    {
                        activity.RemoveAt(i + 1);
                    }
                    // Steps back so the same index is compared again with its new neighbour after
                    // a removal. From index 0 this goes to -1, and the loop increment brings it
                    // back to 0.
                    i--;
                }
            }

            // Looks at the final day only.
            if (activity != null && activity.Count > 0)
            {
                if (activity[activity.Count - 1].vuActivityDailyData != null &&
                    activity[activity.Count - 1].vuActivityDailyData.activities != null)
                {
                    int count = activity[activity.Count - 1].vuActivityDailyData.activities.Count;
                    if (count > 0)
                    {
                        int index = 0;
                        // Searches backwards for the last driver-slot entry. The loop stops before
                        // index 0, so when no driver entry exists after it, index 0 is used
                        // whatever its slot.
                        for (int i = activity[activity.Count - 1].vuActivityDailyData.activities.Count - 1; i > 0; i--)
                        {
                            if (activity[activity.Count - 1].vuActivityDailyData.activities[i].Slot == EF1BDecoder.DriverCard)
                            {
                                index = i;
                                i = 0;
                            }
                        }
                        // If that entry is driving, work, availability or manual corrected
                        // availability, it is turned into a break; any other type is left as it
                        // is.
                        switch (activity[activity.Count - 1].vuActivityDailyData.activities[index].ActivityType)
                        {
                            case EF1BDecoder.Driving:
                            case EF1BDecoder.Work:
                            case EF1BDecoder.Available:
                            case EF1BDecoder.ManualCorrectedAvailability:
                                {
                                    // The change is made on the shared Activity object, so the
                                    // day's activityChangeInfos sees it as well.
                                    activity[activity.Count - 1].vuActivityDailyData.activities[index].ActivityType = EF1BDecoder.Break;
                                }
                                break;
                            default:
                                break;
                        }

                    }
                }
            }

            bool hasToSplitActivity = false;
            DateTime dateExtract2106 = DateTime.MinValue;
            Vehicle_Activity.Vu_Activity_Daily_Data data = null;
            // Index of the first entry after a detected clock change. CheckSummerWinterTime sets
            // it on change days, and UpdateCurrentOrNextDailyRecord only uses it when summer time
            // is on and the day is a change day.
            int timeShiftForTestingWithSmcrd = 0;
            bool isLastSundayOfMarchOrOctober = false;
            int timeShift = 1;
            // Shift computed for a fixed early reference date. ResetTimeShift uses it as the base
            // and adds an hour on March change days.
            int timeShiftBase = GMT.SetTimeShift(new DateTime(1900, 1, 1), GMTTime, summerTime);
            // Carries the end time used for cards still inserted from one day to the next.
            // InitCurrentSortedActivities reads and updates it by ref.
            DateTime extractOnGoingActivity = DateTime.MinValue;


            // Count is re-read on every pass, so days appended by UpdateCurrentOrNextDailyRecord
            // are visited too. Their own raw activity list is empty, so the check below skips
            // them, and their SortedDailyActivities stay as the previous day built them.
            for (int i = 0; i < activity.Count; i++)
            {
                try
                {
                    if (activity[i].vuActivityDailyData.activities.Count != 0)
                    {
                        // The shift is computed per day from the date, the GMT offset and the
                        // summer time flag.
                        timeShift = GMT.SetTimeShift(activity[i].timeRealDate, GMTTime, summerTime);

                        // Splits this day's working list into per-card and whole-vehicle lists.
                        // Lists already placed in this day by the previous day's midnight
                        // carry-over are merged into, not replaced.
                        InitCurrentSortedActivities(i, ref extractOnGoingActivity);

                        // Only on a date that GMT.IsDateSummerWinterTimeChange reports is the
                        // change point searched for in each list.
                        isLastSundayOfMarchOrOctober = GMT.IsDateSummerWinterTimeChange(activity[i].timeRealDate);
                        // Empty lists are discarded, so later steps can read the first element of
                        // every remaining list.
                        activity[i].SortedDailyActivities = activity[i].SortedDailyActivities.Where(dailyAct => dailyAct.activities.Count > 0).ToList();

                        for (int j = 0; j < activity[i].SortedDailyActivities.Count; j++)
                        {
                            data = activity[i].SortedDailyActivities[j];                            

                            if (isLastSundayOfMarchOrOctober)
                                timeShiftForTestingWithSmcrd = CheckSummerWinterTime(activity, i, data, summerTimeThreshold);
                            
                            // Removes entries that start at the same instant as their successor,
                            // before any retiming is done.
                            DeleteDoubles(data.activities);
                            hasToSplitActivity = false;

                            // When the previous calendar day did not end with a real activity,
                            // leading breaks and invalid entries are stripped from every list, so
                            // the day starts at its first real entry. The first day of all is
                            // exempt.
                            if (!PreceedingDayEndsWithActivity(activity, i))
                            {
                                do
                                {
                                    hasToSplitActivity = (data.activities[0].ActivityType == EF1BDecoder.Break || data.activities[0].ActivityType == EF1BDecoder.Invalid);

                                    if (hasToSplitActivity)
                                        data.activities.RemoveAt(0);
                                }
                                while ((hasToSplitActivity == true && data.activities.Count > 0));

                            }
                            // Retiming is skipped for a list emptied by the stripping above.
                            if (data.activities.Count != 0)
                            {
                                UpdateCurrentOrNextDailyRecord(activity, i, j, timeShiftForTestingWithSmcrd, isLastSundayOfMarchOrOctober, timeShift, timeShiftBase, summerTime);
                            }
                            // Merges neighbours of the same base type after retiming and
                            // carry-over have settled the order.
                            ConcatSameFollowingActivities(ref data);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Concatenate the following activities of the same type
        /// </summary>
        /// <param name="data">the object to concatenate</param>
        private void ConcatSameFollowingActivities(ref Vehicle_Activity.Vu_Activity_Daily_Data data)
        {
            // Keeps the first entry of each run of equal base type and drops the others: Work
            // 08:00, Work 09:00, Driving 10:00 becomes Work 08:00, Driving 10:00. After a removal
            // the index steps back, so the kept entry is compared with its new neighbour.
            for (int l = 0; l < data.activities.Count; l++)
            {
                if (l != data.activities.Count - 1)
                {
                    if (data.activities[l].BaseType == data.activities[l + 1].BaseType)
                    {
                        data.activities.RemoveAt(l + 1);
                        l--;
                    }
                }
            }
        }

        /// <summary>
        /// Filter the activities through filters
        /// </summary>
        /// <param name="activity">Vehicle_Activity of activities</param>
        /// <param name="data">data whose activities are  to be checked</param>
        private void FilterActivitiesFromArchiveFilters(ref Vehicle_Activity.Vu_Activity_Daily_Data data, ref int dataInd, ref List<Vehicle_Activity> activity, ref int dayIndex, bool archiveFiltersActivated, int drivingAutoDeleteDuration, int workingAutoDeleteDuration, int waitingAutoDeleteDuration)
        {
            // Does nothing unless archive filters are on. The three durations are compared with
            // differences in seconds.
            if (archiveFiltersActivated)
            {
                // A day whose list holds a single real activity is removed outright. Before that,
                // a neighbour day's adjoining entry of the same base type, in the list at the same
                // index, is turned into a break or removed.
                if (data.activities.Count == 1 && data.activities[0].BaseType != BaseActivitiesTypes.Break && data.activities[0].BaseType != BaseActivitiesTypes.Invalid)
                {
                    if (dayIndex != 0 && dataInd < activity[dayIndex - 1].SortedDailyActivities.Count && activity[dayIndex - 1].SortedDailyActivities[dataInd].activities.Count != 0 && activity[dayIndex - 1].SortedDailyActivities[dataInd].activities.Last().BaseType == data.activities[0].BaseType)
                    {
                        this.DealPreviousActivity(activity[dayIndex - 1].SortedDailyActivities[dataInd], activity[dayIndex - 1].SortedDailyActivities[dataInd].activities.Count);
                    }
                    if (dayIndex != activity.Count - 1 && dataInd < activity[dayIndex + 1].SortedDailyActivities.Count && activity[dayIndex + 1].SortedDailyActivities[dataInd].activities.Count != 0 && activity[dayIndex + 1].SortedDailyActivities[dataInd].activities.First().BaseType == data.activities[0].BaseType)
                    {
                        this.DealFollowingActivity(activity[dayIndex + 1].SortedDailyActivities[dataInd], -1);
                    }
                    // Removing the day shifts later days down. dayIndex is passed by ref and moved
                    // back by one, so an incrementing loop over days lands on the day that now
                    // holds this index.
                    activity.RemoveAt(dayIndex);
                    dayIndex = dayIndex - 1;
                }
                else
                {
                    int delay10Seconds = 0;
                    int autoDeleteDurationSeconds = 0;
                    DateTime DateAct1 = DateTime.MinValue;
                    DateTime DateAct2 = DateTime.MinValue;
                    // Each real activity lasts until the next start in the same day. The last one
                    // lasts until the first start of the next day's list at the same index, or
                    // else until the midnight after its own day.
                    for (int j = 0; j < data.activities.Count; j++)
                    {
                        delay10Seconds = 0;
                        autoDeleteDurationSeconds = 0;
                        DateAct1 = activity[dayIndex].timeRealDate.Date;
                        DateAct1 = DateAct1.AddSeconds(data.activities[j].DateStart.TimeOfDay.TotalSeconds);

                        // Breaks and invalid entries are never filtered; only real activities are
                        // measured.
                        if (data.activities[j].BaseType != BaseActivitiesTypes.Break && data.activities[j].BaseType != BaseActivitiesTypes.Invalid)
                        {
                            // Picks the threshold for the base type. Manual corrected availability
                            // gets int.MaxValue, so it never reaches it. A base type outside these
                            // four keeps 0, which any span reaches.
                            switch (data.activities[j].BaseType)
                            {
                                case BaseActivitiesTypes.Driving:
                                    {
                                        autoDeleteDurationSeconds = drivingAutoDeleteDuration;

                                        break;
                                    }
                                case BaseActivitiesTypes.Work:
                                    {
                                        autoDeleteDurationSeconds = workingAutoDeleteDuration;

                                        break;
                                    }
                                case BaseActivitiesTypes.Availability:
                                    {
                                        autoDeleteDurationSeconds = waitingAutoDeleteDuration;
                                        break;
                                    }
                                case BaseActivitiesTypes.ManualCorrectedAvailability:
                                    {
                                        autoDeleteDurationSeconds = int.MaxValue;
                                        break;
                                    }
                            }


                            // First entry: its span runs to the next entry's start, and reaching
                            // the threshold removes it, after a same-type last entry of the
                            // previous day's list at this index is dealt with. A single-entry list
                            // never gets here, since the branch above takes it, so index j + 1
                            // exists.
                            if (j == 0)
                            {
                                DateAct2 = activity[dayIndex].timeRealDate.Date;
                                DateAct2 = DateAct2.AddSeconds(data.activities[j + 1].DateStart.TimeOfDay.TotalSeconds);
                                delay10Seconds = (int)DateAct2.Subtract(DateAct1).TotalSeconds;
                                // Spans are taken as absolute values, so an entry whose successor
                                // has an earlier time of day still gets a positive span. Example:
                                // 10:00 to 10:45 is 2700 seconds, so with an 1800-second threshold
                                // the entry is acted on.
                                delay10Seconds = delay10Seconds < 0 ? delay10Seconds * -1 : delay10Seconds;
                                if (delay10Seconds >= autoDeleteDurationSeconds)
                                {
                                    if (dayIndex != 0 && dataInd < activity[dayIndex - 1].SortedDailyActivities.Count && activity[dayIndex - 1].SortedDailyActivities[dataInd].activities.Count != 0 && activity[dayIndex - 1].SortedDailyActivities[dataInd].activities.Last().BaseType == data.activities[j].BaseType)
                                        this.DealPreviousActivity(activity[dayIndex - 1].SortedDailyActivities[dataInd], activity[dayIndex - 1].SortedDailyActivities[dataInd].activities.Count);
                                    data.activities.RemoveAt(j);
                                    j--;
                                }
                            }
                            else if (j == data.activities.Count - 1)
                            {
                                // Last entry: its span runs to the first entry of the next day's
                                // list at this index, placed on the next day's date. With no such
                                // entry, it runs to the midnight ending its own day.
                                DateAct2 = (dayIndex != activity.Count - 1 ? activity[dayIndex + 1].timeRealDate.Date : activity[dayIndex].timeRealDate.Date);
                                if (dayIndex != activity.Count - 1 && dataInd < activity[dayIndex + 1].SortedDailyActivities.Count && activity[dayIndex + 1].SortedDailyActivities[dataInd].activities.Count != 0)
                                {
                                    DateAct2 = DateAct2.AddSeconds(activity[dayIndex + 1].SortedDailyActivities[dataInd].activities.First().DateStart.TimeOfDay.TotalSeconds);
                                }
                                else
                                {
                                    DateAct2 = activity[dayIndex].timeRealDate.Date.AddDays(1);
                                }
                                delay10Seconds = (int)DateAct2.Subtract(DateAct1).TotalSeconds;
                                delay10Seconds = delay10Seconds < 0 ? delay10Seconds * -1 : delay10Seconds;
                                if (delay10Seconds >= autoDeleteDurationSeconds)
                                {
                                    if (dayIndex != activity.Count - 1 && dataInd < activity[dayIndex + 1].SortedDailyActivities.Count && activity[dayIndex + 1].SortedDailyActivities[dataInd].activities.Count != 0 && activity[dayIndex + 1].SortedDailyActivities[dataInd].activities.First().BaseType == data.activities[j].BaseType)
                                        this.DealFollowingActivity(activity[dayIndex + 1].SortedDailyActivities[dataInd], -1);
                                    // The last entry is not removed but turned into a break, after
                                    // a matching first entry of the next day has been dealt with.
                                    data.activities.ElementAt(j).ActivityType = EF1BDecoder.Break;
                                }
                            }
                            else
                            {
                                // Middle entry: same-type neighbours on either side are dealt with
                                // first. The entry is then removed when its previous neighbour
                                // shares its type, or else turned into a break.
                                DateAct2 = activity[dayIndex].timeRealDate.Date;
                                DateAct2 = DateAct2.AddSeconds(data.activities[j + 1].DateStart.TimeOfDay.TotalSeconds);
                                delay10Seconds = (int)DateAct2.Subtract(DateAct1).TotalSeconds;
                                delay10Seconds = delay10Seconds < 0 ? delay10Seconds * -1 : delay10Seconds;
                                if (delay10Seconds >= autoDeleteDurationSeconds)
                                {
                                    // DealPreviousActivity and DealFollowingActivity may remove an
                                    // element, so the indices checked after these calls can point
                                    // to different entries than before.
                                    if (data.activities.ElementAt(j - 1).BaseType == data.activities.ElementAt(j).BaseType)
                                        this.DealPreviousActivity(data, j);
                                    if (data.activities[j + 1].BaseType == data.activities[j].BaseType)
                                        this.DealFollowingActivity(data, j);
                                    if (data.activities.ElementAt(j - 1).BaseType == data.activities.ElementAt(j).BaseType)
                                    {
                                        data.activities.RemoveAt(j);
                                        j--;
                                    }
                                    else { data.activities.ElementAt(j).ActivityType = EF1BDecoder.Break; }
                                }
                            }
                        }
                    }
                    // A list emptied by the filtering is removed from the day's sorted lists.
                    if (data.activities.Count == 0)
                    {
                        activity[dayIndex].SortedDailyActivities.Remove(data);
                    }
                }
            }
        }

        /// <summary>
        /// Removes or turns into a break the activity following the given index
        /// </summary>
        /// <param name="vu_Activity_Daily_Data">the Vehicle_Activity.Vu_Activity_Daily_Data holding the activities</param>
        /// <param name="actIndex">the index of the activity</param>
        private void DealFollowingActivity(Vehicle_Activity.Vu_Activity_Daily_Data vu_Activity_Daily_Data, int actIndex)
        {
            // Targets the entry at actIndex + 1. When the entry two places on is a break or
            // invalid, the target is removed; otherwise the target is turned into a break. Passing
            // -1 targets the first entry, as the callers do for the next day's list.
            if (actIndex < vu_Activity_Daily_Data.activities.Count - 2 && (vu_Activity_Daily_Data.activities.ElementAt(actIndex + 2).BaseType == BaseActivitiesTypes.Break || vu_Activity_Daily_Data.activities.ElementAt(actIndex + 2).BaseType == BaseActivitiesTypes.Invalid))
            {
                vu_Activity_Daily_Data.activities.RemoveAt(actIndex + 1);
            }
            else { vu_Activity_Daily_Data.activities.ElementAt(actIndex + 1).ActivityType = EF1BDecoder.Break; }
        }

        /// <summary>
        /// Removes or turns into a break the activity preceding the given index
        /// </summary>
        /// <param name="vu_Activity_Daily_Data">the Vehicle_Activity.Vu_Activity_Daily_Data holding the activities</param>
        /// <param name="actIndex">the index of the activity</param>
        private void DealPreviousActivity(Vehicle_Activity.Vu_Activity_Daily_Data vu_Activity_Daily_Data, int actIndex)
        {
            // Mirror of DealFollowingActivity for the entry at actIndex - 1. The target is removed
            // when actIndex is above 1 and the entry at actIndex - 2 is a break or invalid;
            // otherwise it is turned into a break. Passing the list count targets the last entry.
            if (actIndex > 1 && (vu_Activity_Daily_Data.activities.ElementAt(actIndex - 2).BaseType == BaseActivitiesTypes.Break || vu_Activity_Daily_Data.activities.ElementAt(actIndex - 2).BaseType == BaseActivitiesTypes.Invalid))
            {
                vu_Activity_Daily_Data.activities.RemoveAt(actIndex - 1);
            }
            else { vu_Activity_Daily_Data.activities.ElementAt(actIndex - 1).ActivityType = EF1BDecoder.Break; }
        }

        /// <summary>
        /// Initialize de current sorted activities
        /// </summary>
        /// <param name="indexOfDayActivity">index of the dayactivity to initialize</param>
        /// <param name="dateExtract2106">date of activity to initialize</param>
        private void InitCurrentSortedActivities(int indexOfDayActivity, ref DateTime dateExtract2106)
        {
            // Gives each inserted card the day's activities that fall in its insertion window. It
            // then adds whole-slot lists and a vehicle unit list made of driver-slot entries that
            // no card window claimed. Any exception is logged and ends the work for this day,
            // keeping the lists already added.
            try
            {
                List<Activity> tmpActivity = activity[indexOfDayActivity].vuActivityDailyData.activities.ToList();
                List<Activity> driverActivityList = new List<Activity>();
                // Driver-slot entries; every other slot counts as co-driver.
                driverActivityList = tmpActivity.FindAll(act => act.Slot == EF1BDecoder.DriverCard).ToList();
                
                // Starts with every driver index. AddActivityBySlotIntoNewList removes the indices
                // it assigns to a card, and what remains feeds the vehicle unit list below.
                List<int> indexNotAffectedActsListDriver = new List<int>(driverActivityList.Count);
                for (int j = 0; j < driverActivityList.Count; j++) indexNotAffectedActsListDriver.Add(j);

                List<Activity> coDriverActivityList = new List<Activity>();
                coDriverActivityList = tmpActivity.FindAll(act => act.Slot != EF1BDecoder.DriverCard).ToList();
                // A co-driver slot holding nothing but one break is treated as empty.
                if (coDriverActivityList.Count == 1 && coDriverActivityList[0].ActivityType == EF1BDecoder.Break) coDriverActivityList.Clear();
                List<int> indexNotAffectedActsListCodriver = new List<int>(coDriverActivityList.Count);
                for (int j = 0; j < coDriverActivityList.Count; j++) indexNotAffectedActsListCodriver.Add(j);

                DateTime beginCardInsert = DateTime.MinValue;
                DateTime endCardWithdrawn = DateTime.MinValue;
                DateTime dateOfTheCurrentActivity = this.activity[indexOfDayActivity].timeRealDate.Date;
                Dictionary<DateTime, DateTime> dicAllDatetimesPresence = new Dictionary<DateTime, DateTime>();
                Dictionary<string, Vehicle_Activity.Vu_Activity_Daily_Data> DicPersonActByNumber = new Dictionary<string, Vehicle_Activity.Vu_Activity_Daily_Data>();
                List<Activity> ResultActivitiesList = null;
                Vehicle_Activity.Vu_Activity_Daily_Data dailyData = null;
                // Never changed below, so every per-card list is keyed with the driver slot
                // whatever slot the card sat in.
                CardSlot slotToTest = CardSlot.DriverCard;
                int i = 0;
                // One pass per card insertion record of this day.
                foreach (var tacho in this.activity[indexOfDayActivity].vuCardIWData.vuCardIWRecord)
                {
                    i++;
                    dailyData = null;
                    slotToTest = CardSlot.DriverCard;
                    ResultActivitiesList = new List<Activity>();
                    beginCardInsert = CardDataDecoder.GetTimeReal(tacho.cardInsertionTime);
                    // Insertion is truncated to the start of its minute, and withdrawal is pushed
                    // to the start of the next minute. 08:30:45 becomes 08:30:00; both 12:15:20
                    // and 12:15:00 become 12:16:00.
                    beginCardInsert = beginCardInsert.AddSeconds(-beginCardInsert.Second);
                    endCardWithdrawn = CardDataDecoder.GetTimeReal(tacho.cardWithdrawalTime);
                    endCardWithdrawn = endCardWithdrawn.AddSeconds(60 - endCardWithdrawn.Second);

                    // A withdrawal still on the minimum date means the card was not withdrawn in
                    // this record. Its end is then the cached value, or else the value
                    // GetLastExtractDate finds, which is cached for the next such record. A real
                    // withdrawal clears the cache.
                    if (endCardWithdrawn.Date == DateTime.MinValue.Date)
                    {
                        if (dateExtract2106.Date != DateTime.MinValue.Date)
                            endCardWithdrawn = dateExtract2106;
                        else
                        {
                            dateExtract2106 = this.GetLastExtractDate(indexOfDayActivity);
                            endCardWithdrawn = dateExtract2106;
                        }
                    }
                    else dateExtract2106 = DateTime.MinValue.Date;

                    // Records with no positive window are ignored, including those whose end could
                    // not be found.
                    if (endCardWithdrawn > beginCardInsert)
                    {
                        if (!dicAllDatetimesPresence.ContainsKey(beginCardInsert))
                            dicAllDatetimesPresence.Add(beginCardInsert, endCardWithdrawn);
                        else
                        {
                            if (endCardWithdrawn != dicAllDatetimesPresence[beginCardInsert] && endCardWithdrawn != DateTime.MinValue)
                            {
                                dicAllDatetimesPresence.Remove(beginCardInsert);
                                dicAllDatetimesPresence.Add(beginCardInsert, endCardWithdrawn);
                            }
                        }

                        #region Preparation for determination of activities of owner of the inserted card of this day

                        // A zero slot byte selects the driver list and any other value the
                        // co-driver list; an empty list adds nothing.
                        if (Convert.ToBoolean(tacho.cardSlotNumber) == false)
                        {
                            if (driverActivityList.Count != 0)
                            {
                                this.AddActivityBySlotIntoNewList(ref ResultActivitiesList, dateOfTheCurrentActivity, beginCardInsert, endCardWithdrawn, ref driverActivityList, EF1BDecoder.DriverCard, ref indexNotAffectedActsListDriver);
                            }
                        }
                        else
                        {
                            if (coDriverActivityList.Count != 0)
                            {
                                this.AddActivityBySlotIntoNewList(ref ResultActivitiesList, dateOfTheCurrentActivity, beginCardInsert, endCardWithdrawn, ref coDriverActivityList, EF1BDecoder.CodriverCard, ref indexNotAffectedActsListCodriver);
                            }
                        }

                        string NextDayCardNumber = this.GetDriverCardNumber(tacho.fullCardNumber);

                        // Looks for an existing per-card list for this number. It may come from an
                        // earlier record of the same card or from the previous day's carry-over.
                        dailyData = GetCorrespondlyDataOfSpecifiedList(this.activity[indexOfDayActivity].SortedDailyActivities, NextDayCardNumber, slotToTest, false);
                        if (dailyData != null && !DicPersonActByNumber.ContainsKey(NextDayCardNumber))
                            DicPersonActByNumber.Add(NextDayCardNumber, dailyData);
                        if (DicPersonActByNumber.ContainsKey(NextDayCardNumber))
                        {
                            byte[] secondes = new byte[] { 0x00 };
                            // When merging, a leading placeholder is dropped: an invalid entry at
                            // midnight carrying a single zero byte, as
                            // AddActivityBySlotIntoNewList creates. This keeps the merged list
                            // from restarting at midnight.
                            if (ResultActivitiesList != null && ResultActivitiesList.Count > 0 && ResultActivitiesList[0].ActivityType == EF1BDecoder.Invalid && ResultActivitiesList[0].DateStart == dateOfTheCurrentActivity && ResultActivitiesList[0].BytesData.Count() == 1 && secondes[0] == ResultActivitiesList[0].BytesData[0])
                            {
                                ResultActivitiesList.RemoveAt(0);
                            }
                            DicPersonActByNumber[NextDayCardNumber].activities.AddRange(ResultActivitiesList);
                        }
                        else
                        {
                            // First time this card is seen: a new per-card list is added to the
                            // day's sorted lists and remembered in the dictionary.
                            dailyData = new Vehicle_Activity.Vu_Activity_Daily_Data();
                            dailyData.activities = ResultActivitiesList;
                            dailyData.cardNumber = NextDayCardNumber;
                            dailyData.slot = slotToTest;
                            this.activity[indexOfDayActivity].SortedDailyActivities.Add(dailyData);
                            DicPersonActByNumber.Add(NextDayCardNumber, dailyData);
                        }
                        // Reorders the list by TimeShifted in descending enum order, and by start
                        // time within each group.
                        DicPersonActByNumber[NextDayCardNumber].activities = DicPersonActByNumber[NextDayCardNumber].activities.OrderByDescending(p => p.TimeShifted).ThenBy(p => p.DateStart).ToList();
                        #endregion
                    }
                }

                #region IsForAllSlotOfVehicle

                // Whole-slot lists with an empty card number. An existing one, such as one created
                // by carry-over, is extended; otherwise it is created from the complete driver or
                // co-driver list.
                Vehicle_Activity.Vu_Activity_Daily_Data data = GetCorrespondlyDataOfSpecifiedList(this.activity[indexOfDayActivity].SortedDailyActivities, string.Empty, CardSlot.DriverCard, true);
                if (data == null)
                {
                    data = new Vehicle_Activity.Vu_Activity_Daily_Data();
                    data.activities = driverActivityList;
                    data.slot = CardSlot.DriverCard;
                    data.cardNumber = string.Empty;
                    data.IsForAllSlotOfVehicle = true;
                    this.activity[indexOfDayActivity].SortedDailyActivities.Add(data);
                }
                else
                {
                    data.activities.AddRange(driverActivityList);
                }
                data = GetCorrespondlyDataOfSpecifiedList(this.activity[indexOfDayActivity].SortedDailyActivities, string.Empty, CardSlot.CoDriverCard, true);
                if (data == null)
                {
                    data = new Vehicle_Activity.Vu_Activity_Daily_Data();
                    data.activities = coDriverActivityList;
                    data.slot = CardSlot.CoDriverCard;
                    data.cardNumber = string.Empty;
                    data.IsForAllSlotOfVehicle = true;
                    this.activity[indexOfDayActivity].SortedDailyActivities.Add(data);
                }
                else
                {
                    data.activities.AddRange(coDriverActivityList);
                }
                #endregion

                #region Add Vehicle Unit
                // Builds the vehicle unit list only when some driver-slot entries were not claimed
                // by any card window.
                if (indexNotAffectedActsListDriver.Count != 0)
                {
                    List<Activity> vehicleUnitList = new List<Activity>();
                    Activity tmpActivity1 = null;
                    Activity tmpActivity2 = null;
                    Activity tmpActivity3 = null;
                    Activity tmpActivity4 = null;
                    DateTime endOfDay;
                    for (i = 0; i < indexNotAffectedActsListDriver.Count; i++)
                    {
                        tmpActivity3 = driverActivityList[indexNotAffectedActsListDriver[i]];
                        if (tmpActivity3.Slot == EF1BDecoder.DriverCard)
                        {
                            // The first unclaimed entry gets a leading invalid entry at midnight
                            // when it does not itself start at midnight.
                            if ((vehicleUnitList.Count == 0 && tmpActivity3.DateStart.TimeOfDay.TotalSeconds != 0))
                            {
                                tmpActivity1 = new Activity(EF1BDecoder.DriverCard, tmpActivity3.DrivingStatus, EF1BDecoder.Unknown, EF1BDecoder.Invalid, tmpActivity3.ManipTachy_RealDrivingStatus, tmpActivity3.DateStart.Date, null, CardGeneric.TimeShifted.TimeNotShifted);
                                vehicleUnitList.Add(tmpActivity1);
                            }
                            // Unclaimed breaks are recorded as invalid entries; real activities
                            // are copied with an unknown driver.
                            if (tmpActivity3.BaseType == BaseActivitiesTypes.Break)
                            {
                                tmpActivity1 = new Activity(EF1BDecoder.DriverCard, tmpActivity3.DrivingStatus, EF1BDecoder.Unknown, EF1BDecoder.Invalid, tmpActivity3.ManipTachy_RealDrivingStatus, tmpActivity3.DateStart, null, CardGeneric.TimeShifted.TimeNotShifted);
                                vehicleUnitList.Add(tmpActivity1);
                            }
                            else
                            {
                                tmpActivity2 = new Activity(EF1BDecoder.DriverCard, tmpActivity3.DrivingStatus, EF1BDecoder.Unknown, tmpActivity3.ActivityType, tmpActivity3.ManipTachy_RealDrivingStatus, tmpActivity3.DateStart, tmpActivity3.BytesData, CardGeneric.TimeShifted.TimeNotShifted);
                                vehicleUnitList.Add(tmpActivity2);
                            }
                            // After an entry that is not the last driver entry, its end is marked
                            // by an invalid entry at the start of a later driver entry.
                            if (indexNotAffectedActsListDriver[i] != driverActivityList.Count - 1)
                            {
                                if (i != indexNotAffectedActsListDriver.Count - 1)
                                {
                                    // A jump in the unclaimed indices means the following driver
                                    // entry belongs to a card window. If that entry starts at the
                                    // same instant as the entry just added, the added entry is
                                    // replaced by the invalid marker instead of adding a second
                                    // one.
                                    if (indexNotAffectedActsListDriver[i + 1] != indexNotAffectedActsListDriver[i] + 1)
                                    {
                                        tmpActivity3 = driverActivityList[indexNotAffectedActsListDriver[i] + 1];
                                        if (!(tmpActivity3 == null || tmpActivity3.DateStart.Ticks == vehicleUnitList.Last().DateStart.Ticks))
                                        {
                                            tmpActivity1 = new Activity(EF1BDecoder.DriverCard, tmpActivity3.DrivingStatus, EF1BDecoder.Unknown, EF1BDecoder.Invalid, tmpActivity3.ManipTachy_RealDrivingStatus, tmpActivity3.DateStart, null, CardGeneric.TimeShifted.TimeNotShifted);
                                            vehicleUnitList.Add(tmpActivity1);
                                        }
                                        else
                                        {
                                            if (vehicleUnitList.Count > 0)
                                            {
                                                vehicleUnitList.RemoveAt(vehicleUnitList.Count - 1);
                                                tmpActivity1 = new Activity(EF1BDecoder.DriverCard, tmpActivity3.DrivingStatus, EF1BDecoder.Unknown, EF1BDecoder.Invalid, tmpActivity3.ManipTachy_RealDrivingStatus, tmpActivity3.DateStart, null, CardGeneric.TimeShifted.TimeNotShifted);
                                                vehicleUnitList.Add(tmpActivity1);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // For the last unclaimed entry, the end marker goes at the
                                    // first later driver entry whose start differs from this
                                    // entry's start.
                                    tmpActivity4 = tmpActivity3;
                                    tmpActivity3 = null;
                                    for (int j = indexNotAffectedActsListDriver[i] + 1; j < driverActivityList.Count; j++)
                                    {
                                        tmpActivity3 = driverActivityList[j];
                                        if (tmpActivity3.DateStart.Ticks != tmpActivity4.DateStart.Ticks)
                                        {
                                            break;
                                        }
                                    }
                                    if (tmpActivity3 != null)
                                    {
                                        tmpActivity1 = new Activity(EF1BDecoder.DriverCard, tmpActivity3.DrivingStatus, EF1BDecoder.Unknown, EF1BDecoder.Invalid, tmpActivity3.ManipTachy_RealDrivingStatus, tmpActivity3.DateStart, null, CardGeneric.TimeShifted.TimeNotShifted);
                                        vehicleUnitList.Add(tmpActivity1);
                                    }
                                }
                            }
                            else
                            {
                                // When the unclaimed entry is the day's last driver entry and a
                                // real activity, it is closed by an invalid entry at 23:59:59 of
                                // its day.
                                if (tmpActivity3 != null && (tmpActivity3.BaseType != BaseActivitiesTypes.Invalid && tmpActivity3.BaseType != BaseActivitiesTypes.Break && tmpActivity3.BaseType != BaseActivitiesTypes.Unknown))
                                {
                                    endOfDay = tmpActivity3.DateStart.Date;
                                    endOfDay = endOfDay.AddDays(1);
                                    endOfDay = endOfDay.AddSeconds(-1);
                                    tmpActivity1 = new Activity(EF1BDecoder.DriverCard, tmpActivity3.DrivingStatus, EF1BDecoder.Unknown, EF1BDecoder.Invalid, tmpActivity3.ManipTachy_RealDrivingStatus, endOfDay, null, CardGeneric.TimeShifted.TimeNotShifted);
                                    vehicleUnitList.Add(tmpActivity1);
                                }
                            }
                        }
                    }
                    // Merged into an existing vehicle unit list or added as a new whole-vehicle
                    // list.
                    if (vehicleUnitList.Count != 0)
                    {
                        data = GetCorrespondlyDataOfSpecifiedList(this.activity[indexOfDayActivity].SortedDailyActivities, string.Empty, CardSlot.VehicleUnit, true);
                        if (data == null)
                        {
                            data = new Vehicle_Activity.Vu_Activity_Daily_Data();
                            data.activities = vehicleUnitList;
                            data.slot = CardSlot.VehicleUnit;
                            data.cardNumber = string.Empty;
                            data.IsForAllSlotOfVehicle = true;
                            this.activity[indexOfDayActivity].SortedDailyActivities.Add(data);
                        }
                        else data.activities.AddRange(vehicleUnitList);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Finds the end time for a card still inserted. On the last day it is the start of that
        /// day's final activity. Otherwise it is the withdrawal time of the next day's first card
        /// record, recursing further ahead while that time decodes to the minimum date. Returns the
        /// default date when nothing is found or on error, and the caller's window then has no
        /// positive length.
        /// </summary>
        private DateTime GetLastExtractDate(int indexOfDayActivity)
        {
            DateTime result = new DateTime();
            try
            {
                if (indexOfDayActivity + 1 == this.activity.Count())
                {
                    if (this.activity.Last().vuActivityDailyData != null)
                        if (this.activity.Last().vuActivityDailyData.activities.Last() != null)
                            result = this.activity.Last().vuActivityDailyData.activities.Last().DateStart;
                }
                else
                {
                    int nextIndex = indexOfDayActivity + 1;
                    if (this.activity[nextIndex].vuCardIWData.vuCardIWRecord != null && this.activity[nextIndex].vuCardIWData.vuCardIWRecord.Count() > 0)
                    {
                        DateTime tmp = CardDataDecoder.GetTimeReal(this.activity[nextIndex].vuCardIWData.vuCardIWRecord[0].cardWithdrawalTime);
                        // Both branches act the same way whether the next day has one record or
                        // several.
                        if(this.activity[nextIndex].vuCardIWData.vuCardIWRecord.Count() > 1)
                        {
                            if (tmp != DateTime.MinValue)
                                result = tmp;
                            else
                                result = this.GetLastExtractDate(nextIndex);

                        }
                        else
                        {
                            if (tmp != DateTime.MinValue)
                                result = tmp;
                            else
                                result = this.GetLastExtractDate(nextIndex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return result;
        }

        /// <summary>
        /// Appends to driverActivityList the entries of actsSortedByPerson that fall inside the
        /// card window from insert to withdrawn, framed by invalid entries. Only the hour and
        /// minute of each entry are used, placed on current's date, and each entry is treated as
        /// lasting one minute.
        /// </summary>
        private void AddActivityBySlotIntoNewList(ref List<Activity> driverActivityList, DateTime current, DateTime insert, DateTime withdrawn, ref List<Activity> actsSortedByPerson, EF1BDecoder slot, ref List<int> indexListNotAffectedActivities)
        {
            try
            {
                DateTime dtBegin = DateTime.MinValue;
                DateTime dtEnd = DateTime.MinValue;
                int i = 0;
                bool isTestFalse = false;
                Activity act = null;
                dtBegin = actsSortedByPerson[i].DateStart;
                dtBegin = current.AddHours(dtBegin.Hour).AddMinutes(dtBegin.Minute);

                // An entry at 23:59 gets no one-minute end of its own: dtEnd keeps its previous
                // value, which for the first entry is the minimum date.
                if (!(dtBegin.Hour == 23 && dtBegin.Minute == 59)) //00:00:00
                {
                    dtEnd = dtBegin.AddMinutes(1);
                }


                // Walks the entries until one ends after the withdrawal or the list runs out.
                while (dtEnd <= withdrawn && i < actsSortedByPerson.Count)
                {
                    dtBegin = actsSortedByPerson[i].DateStart;
                    dtBegin = current.Date.AddHours(dtBegin.Hour).AddMinutes(dtBegin.Minute);
                    if (!(dtBegin.Hour == 23 && dtBegin.Minute == 59)) //00:00:00
                    {
                        dtEnd = dtBegin.AddMinutes(1);
                    }
                    // An entry is claimed when it starts at or after insertion, ends before
                    // withdrawal and sits in the requested slot.
                    if (dtBegin >= insert && dtEnd < withdrawn && actsSortedByPerson[i].Slot == slot)
                    {
                        // Only driver indices are tracked, since only the driver list feeds the
                        // vehicle unit list.
                        if (slot == EF1BDecoder.DriverCard && indexListNotAffectedActivities.Contains(i)) indexListNotAffectedActivities.Remove(i);
                        // The first claimed entry, unless it starts at midnight, is preceded by an
                        // invalid placeholder at midnight carrying one zero byte.
                        // InitCurrentSortedActivities recognises this shape when merging.
                        if (driverActivityList.Count == 0 && dtBegin.TimeOfDay.TotalSeconds != 0)
                        {
                            Activity tmpAct = new Activity(actsSortedByPerson[i].Slot, actsSortedByPerson[i].DrivingStatus, actsSortedByPerson[i].Driver, EF1BDecoder.Invalid, actsSortedByPerson[i].ManipTachy_RealDrivingStatus, dtBegin.Date, new byte[] { 0x00 }, actsSortedByPerson[i].TimeShifted);
                            driverActivityList.Add(tmpAct);
                        }
                        // The copy keeps the original DateStart, not the date built from current.
                        act = new Activity(actsSortedByPerson[i].Slot, actsSortedByPerson[i].DrivingStatus, actsSortedByPerson[i].Driver, actsSortedByPerson[i].ActivityType, actsSortedByPerson[i].ManipTachy_RealDrivingStatus, actsSortedByPerson[i].DateStart, actsSortedByPerson[i].BytesData, actsSortedByPerson[i].TimeShifted);
                        driverActivityList.Add(act);
                    }
                    // The first entry reaching the withdrawal is not claimed; instead an invalid
                    // entry at its start closes the card's period, added once only. Example: a
                    // window from 08:00 to 12:01 with entries at 07:00, 09:30, 12:00 and 13:00
                    // gives invalid 00:00, the 09:30 entry, invalid 12:00.
                    if (dtEnd >= withdrawn && !isTestFalse)
                    {
                        int p = 0;
                        if (i != 0) p = i;
                        Activity tmpAct = new Activity(actsSortedByPerson[p].Slot, actsSortedByPerson[p].DrivingStatus, actsSortedByPerson[p].Driver, EF1BDecoder.Invalid, actsSortedByPerson[p].ManipTachy_RealDrivingStatus, actsSortedByPerson[p].DateStart, new byte[] { 0x00 }, actsSortedByPerson[p].TimeShifted);
                        driverActivityList.Add(tmpAct);
                        isTestFalse = true;
                    }
                    i++;
                }
                int index = 0;
                // Unclaimed breaks and invalid entries are dropped from the index list, so only
                // real activities can reach the vehicle unit list.
                for (int j = 0; j < indexListNotAffectedActivities.Count; j++)
                {
                    index = indexListNotAffectedActivities[j];
                    if (index < actsSortedByPerson.Count && (actsSortedByPerson[index].BaseType == BaseActivitiesTypes.Break || actsSortedByPerson[index].BaseType == BaseActivitiesTypes.Invalid))
                    {
                        indexListNotAffectedActivities.RemoveAt(j);
                        j--;
                    }
                } 
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // Rethrown after logging; InitCurrentSortedActivities catches it and stops
                // building that day's lists.
                throw ex;
            }
        }

        /// <summary>
        /// Returns the driver card number in string
        /// </summary>
        /// <param name="fullnumberInBytes">The driver card number in bytes</param>
        private string GetDriverCardNumber(byte[] fullnumberInBytes)
        {
            string number = "";
            byte[] numInByt = new byte[14];
            // Uses bytes 2 to 15 of the card number, 14 bytes in all, so the array must hold at
            // least 16 bytes. The first two bytes are left out.
            for (int i = 2; i < 16; i++)
            {
                numInByt[i - 2] = fullnumberInBytes[i];
            }
            // A number of all 0xFF or all zero bytes counts as absent and is turned into an empty
            // hex string before conversion.
            if (numInByt.All(b => b == 0xff) || numInByt.All(b => b == 0x00))
                number = "";
            else
                number = PrimitiveTypeConverter.BytesToHex(numInByt);
            return (PrimitiveTypeConverter.HexToString(number));
        }

        /// <summary>
        /// Removes the activities starting at the same time as the following one
        /// </summary>
        /// <param name="list">the list of activities</param>
        private void DeleteDoubles(List<Activity> list)
        {
            // For each pair of neighbours with equal start ticks and equal TimeShifted, one is
            // removed. Normally the earlier one goes, so the later wins; when the earlier is a
            // known type and the later unknown, the unknown one goes. Example: Driving 10:00, Work
            // 10:00, Break 11:00 leaves Work 10:00, Break 11:00. Exceptions are swallowed, leaving
            // the list as far as it got.
            try
            {
                int indexToRemove = 0;
                bool isLastPair = false;
                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count - 1; i++)
                    {
                        if (list[i].DateStart.Ticks == list[i + 1].DateStart.Ticks && list[i].TimeShifted == list[i + 1].TimeShifted)
                        {
                            indexToRemove = i;
                            if (list[i].ActivityType != EF1BDecoder.Unknown && list[i + 1].ActivityType == EF1BDecoder.Unknown)
                            {
                                if (i == list.Count - 2)
                                {
                                    isLastPair = true;
                                }
                                indexToRemove = i + 1;
                            }
                            // For a final pair of a known entry followed by an unknown one,
                            // nothing is removed and the loop ends. After any removal the index
                            // steps back, so the survivor is compared again.
                            if (!isLastPair)
                            {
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
        /// Tells whether the list runs past the end of its day. A drop in hour between two entries
        /// marks the wrap; followinDayFirstIndex is then set to the later entry if it starts
        /// exactly at 00:00, or else to the entry before it. A last entry that is a real activity
        /// also counts, as does a single real entry.
        /// </summary>
        private bool RecordSpansOver24Hours(List<CardGeneric.Activity> list, ref int followinDayFirstIndex)
        {
            bool result = false;
            for (int j = 1; j < list.Count; j++)
            {
                DateTime timeActivitiesIndex = list[j].DateStart;
                DateTime timeActivitiesPreviousIndex = list[j - 1].DateStart;

                // Example: 22:00 followed by 01:00 is a drop, and since 01:00 is not 00:00, the
                // index of the 22:00 entry is reported.
                if (timeActivitiesIndex.Hour < timeActivitiesPreviousIndex.Hour)
                {
                    if (timeActivitiesIndex.Hour == 0 && timeActivitiesIndex.Minute == 0)
                        followinDayFirstIndex = j;
                    else
                        followinDayFirstIndex = j - 1;
                    result = true;
                    break;
                }
                if (j == list.Count - 1 && list[j].ActivityType != EF1BDecoder.Break && list[j].ActivityType != EF1BDecoder.Invalid)
                {
                    result = true;
                    followinDayFirstIndex = j;
                }
            }
            if (list.Count == 1)
            {
                if (list[0].ActivityType != EF1BDecoder.Break && list[0].ActivityType != EF1BDecoder.Invalid)
                {
                    result = true;
                    followinDayFirstIndex = 0;
                }
            }
            // When the result is true and the list ends in breaks, the breaks are walked back to
            // the wrap point. If the entry before the wrap is also a break or invalid, the result
            // goes back to false.
            if (result)
            {
                for (int j = list.Count - 1; j >= 0; j--)
                {
                    if (list[j].ActivityType != EF1BDecoder.Break && list[j].ActivityType != EF1BDecoder.Invalid)
                    {
                        break;
                    }
                    else
                    {
                        if (list[j].DateStart.Hour < list[j - 1].DateStart.Hour)
                        {
                            if (list[j - 1].ActivityType != EF1BDecoder.Break && list[j - 1].ActivityType != EF1BDecoder.Invalid)
                            {
                                break;
                            }
                            else
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Updates the next day
        /// </summary>
        /// <param name="records">list of Vu_Activity_Daily_Data of class Vehicle_Activity</param>
        /// <param name="dayIndex">index of day</param>
        /// <param name="dataIndex">index of data</param>
        /// <param name="startIndexActivity">start index of the activity</param>
        /// <param name="isLastSundayOfMarchOrOctober">indicates if the activity happens on last sunday of the month</param>
        /// <param name="timeShift">time shift</param>
        /// <param name="timeShiftBase">base of time shift</param>
        /// <param name="summerTime">daylight savings time</param>
        private void UpdateCurrentOrNextDailyRecord(List<Vehicle_Activity> records, int dayIndex, int dataIndex, int startIndexActivity, bool isLastSundayOfMarchOrOctober, int timeShift, int timeShiftBase, bool summerTime)
        {
            // Applies the hour shift to every entry not yet shifted in the list at dataIndex of
            // day dayIndex. Each entry the shift pushes into another calendar day is moved to the
            // next day's record, and that record or its matching list is created when absent. j
            // counts the entries already placed at the front of the next day's list, so moved
            // entries keep their order.
            Activity act1 = null;
            Activity act2 = null;
            Activity act3 = null;
            DateTime dateOfcurrentActivity = records[dayIndex].timeRealDate.Date;
            Vehicle_Activity newRecord = null;
            Vehicle_Activity.Vu_Activity_Daily_Data newDailData = null;
            Vehicle_Activity resultingDailyRecord = null;
            Vehicle_Activity.Vu_Activity_Daily_Data resultingDailyData = null;
            int j = 0;
            string dateFormatString = FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.DateAndHour);
            for (int i = 0; i < records[dayIndex].SortedDailyActivities[dataIndex].activities.Count; i++)
            {
                act1 = records[dayIndex].SortedDailyActivities[dataIndex].activities[i];
                // Entries already shifted are skipped, including those carried in from the
                // previous day.
                if (act1.TimeShifted == CardGeneric.TimeShifted.TimeNotShifted)
                {
                    act2 = null;
                    act3 = null;
                    Activity tmp = null;
                    // Only hour and minute of the stored start are kept, placed on this day's
                    // date; seconds are dropped.
                    DateTime dateIncludeTimeConverted = dateOfcurrentActivity.AddHours(act1.DateStart.Hour).AddMinutes(act1.DateStart.Minute);
                    // A first entry at exactly midnight, on any day but the first, gets a carry-in
                    // entry inserted before it. The carry-in is a copy of the last activity of the
                    // previous day's matching list when that list is found and the previous day's
                    // list at this index does not end on a break; otherwise it is a break. The
                    // index then moves on, so act1 stays the same entry.
                    if (dateIncludeTimeConverted.Hour == 0 && dateIncludeTimeConverted.Minute == 0 && dayIndex != 0 && i == 0)
                    {
                        bool isSet = false;
                        Vehicle_Activity re = records[dayIndex - 1];
                        if (re.SortedDailyActivities.Count != 0)
                        {
                            if (dataIndex < re.SortedDailyActivities.Count)
                            {
                                if (re.SortedDailyActivities[dataIndex].activities.Count != 0 && re.SortedDailyActivities[dataIndex].activities[re.SortedDailyActivities[dataIndex].activities.Count - 1].ActivityType != EF1BDecoder.Break)
                                {
                                    resultingDailyData = GetCorrespondlyDataOfSpecifiedList(re.SortedDailyActivities, records[dayIndex].SortedDailyActivities[dataIndex].cardNumber, records[dayIndex].SortedDailyActivities[dataIndex].slot, records[dayIndex].SortedDailyActivities[dataIndex].IsForAllSlotOfVehicle);
                                    if (resultingDailyData != null && resultingDailyData.activities.Count > 0)
                                    {
                                        tmp = new Activity(resultingDailyData.activities[resultingDailyData.activities.Count - 1].Slot, resultingDailyData.activities[resultingDailyData.activities.Count - 1].DrivingStatus, resultingDailyData.activities[resultingDailyData.activities.Count - 1].Driver, resultingDailyData.activities[resultingDailyData.activities.Count - 1].ActivityType, resultingDailyData.activities[resultingDailyData.activities.Count - 1].ManipTachy_RealDrivingStatus, dateIncludeTimeConverted, resultingDailyData.activities[resultingDailyData.activities.Count - 1].BytesData, resultingDailyData.activities[resultingDailyData.activities.Count - 1].TimeShifted);
                                        isSet = true;
                                    }
                                }
                            }
                        }
                        if (!isSet)
                        {
                            tmp = new Activity(act1.Slot, act1.DrivingStatus, act1.Driver, EF1BDecoder.Break, act1.ManipTachy_RealDrivingStatus, dateIncludeTimeConverted, act1.BytesData, act1.TimeShifted);
                        }
                        records[dayIndex].SortedDailyActivities[dataIndex].activities.Insert(i, tmp);
                        act1 = records[dayIndex].SortedDailyActivities[dataIndex].activities[i = i + 1];
                    }

                    // On a clock change day with summer time on, ResetTimeShift recomputes the
                    // shift on reaching the entry CheckSummerWinterTime pointed at, which is index
                    // 0 when no change point was found. timeShift is a local copy, so the new
                    // value holds for the rest of this list only.
                    if (summerTime && isLastSundayOfMarchOrOctober == true && i == startIndexActivity)
                    {
                        timeShift = ResetTimeShift(records[dayIndex], timeShiftBase);
                    }
                    // Example: an entry at 23:30 with a shift of 1 becomes 00:30 of the next day
                    // and is handled by the carry-over below.
                    dateIncludeTimeConverted = dateIncludeTimeConverted.AddHours(timeShift);
                    act1.DateStart = dateIncludeTimeConverted;
                    act1.TimeShifted = CardGeneric.TimeShifted.TimeShiftedInCurrentDay;
                    #region Changes applicable while proceeding with the next day activities
                    #region Changes applicable while parsing next day activities
                    // Day is compared rather than the full date, and any difference counts as
                    // leaving this day.
                    if (dateIncludeTimeConverted.Day != dateOfcurrentActivity.Day)
                    {
                        act1.TimeShifted = CardGeneric.TimeShifted.TimeShiftedFromPreviousDay;
                        // When a later day record exists, the entry is copied there; otherwise a
                        // new day record is built.
                        if (dayIndex != records.Count - 1)
                        {
                            resultingDailyRecord = records[dayIndex + 1];
                            act2 = new CardGeneric.Activity(act1.Slot, act1.DrivingStatus, act1.Driver, act1.ActivityType, act1.ManipTachy_RealDrivingStatus, act1.DateStart, act1.BytesData, CardGeneric.TimeShifted.TimeShiftedFromPreviousDay);
                            resultingDailyData = null;
                            // The matching list in the next day is found by the same card number,
                            // slot and whole-vehicle flag.
                            if (resultingDailyRecord.SortedDailyActivities.Count != 0)
                                resultingDailyData = GetCorrespondlyDataOfSpecifiedList(resultingDailyRecord.SortedDailyActivities, records[dayIndex].SortedDailyActivities[dataIndex].cardNumber, records[dayIndex].SortedDailyActivities[dataIndex].slot, records[dayIndex].SortedDailyActivities[dataIndex].IsForAllSlotOfVehicle);
                            #region Set dialog the next day
                            if (resultingDailyData != null)
                            {
                                // The first entry moved into an existing list is preceded by an
                                // entry dated at midnight of the earlier entry's own start date.
                                // It copies the entry before it in this list with its type, or is
                                // a break when the moved entry is the first.
                                if (j == 0)
                                {
                                    if (i > 0)
                                    {
                                        act3 = new CardGeneric.Activity(records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].Slot, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].DrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].Driver, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].ActivityType, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].ManipTachy_RealDrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].DateStart.Date, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].BytesData, CardGeneric.TimeShifted.TimeShiftedFromPreviousDay);
                                    }
                                    else
                                    {
                                        act3 = new CardGeneric.Activity(records[dayIndex].SortedDailyActivities[dataIndex].activities[0].Slot, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].DrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].Driver, EF1BDecoder.Break, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].ManipTachy_RealDrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].DateStart.Date, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].BytesData, CardGeneric.TimeShifted.TimeShiftedFromPreviousDay);
                                    }
                                    // j is raised after each insertion, so the moved entry lands
                                    // right after this opening entry and later moves follow it in
                                    // order.
                                    resultingDailyData.activities.Insert(j, act3);
                                    j++;
                                }
                                //If the day continues to the next day, then add it on the begining of the same
                                resultingDailyData.activities.Insert(j, act2);
                                j++;
                            }
                            #endregion
                            #region Set next day if new
                            else
                            {
                                //If not present, add a new day for daily records
                                newDailData = new Vehicle_Activity.Vu_Activity_Daily_Data();
                                // A new list copies the key fields of the source list, so later
                                // moves in this same call find it by lookup and insert at position
                                // j.
                                newDailData.activities = new List<Activity>();
                                newDailData.activityChangeInfos = records[dayIndex].SortedDailyActivities[dataIndex].activityChangeInfos;
                                newDailData.cardNumber = records[dayIndex].SortedDailyActivities[dataIndex].cardNumber;
                                newDailData.noOfActivityChanges = records[dayIndex].SortedDailyActivities[dataIndex].noOfActivityChanges;
                                newDailData.slot = records[dayIndex].SortedDailyActivities[dataIndex].slot;
                                newDailData.IsForAllSlotOfVehicle = records[dayIndex].SortedDailyActivities[dataIndex].IsForAllSlotOfVehicle;
                                resultingDailyRecord.SortedDailyActivities.Add(newDailData);
                                // Unless the moved entry lands exactly at midnight, an opening
                                // entry starts the new list. It is a copy of the previous entry
                                // with its type at midnight of the new day, or a break when there
                                // is no earlier entry.
                                if (!(dateIncludeTimeConverted.TimeOfDay.TotalSeconds == 0))
                                {
                                    if (records[dayIndex].SortedDailyActivities[dataIndex].activities.Count > 1 && i > 0 && dateIncludeTimeConverted.TimeOfDay.TotalSeconds != 0)
                                    {
                                        act3 = new Activity(records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].Slot, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].DrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].Driver, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].ActivityType, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].ManipTachy_RealDrivingStatus, dateIncludeTimeConverted.Date, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].BytesData, CardGeneric.TimeShifted.TimeShiftedFromPreviousDay);
                                    }
                                    else
                                    {
                                        act3 = new CardGeneric.Activity(records[dayIndex].SortedDailyActivities[dataIndex].activities[0].Slot, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].DrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].Driver, EF1BDecoder.Break, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].ManipTachy_RealDrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].DateStart.Date, records[dayIndex].SortedDailyActivities[dataIndex].activities[0].BytesData, CardGeneric.TimeShifted.TimeShiftedFromPreviousDay);
                                    }
                                    resultingDailyRecord.SortedDailyActivities[resultingDailyRecord.SortedDailyActivities.Count - 1].activities.Add(act3);
                                    j++;
                                }
                                resultingDailyRecord.SortedDailyActivities[resultingDailyRecord.SortedDailyActivities.Count - 1].activities.Add(act2);
                                j++;
                            }
                            #endregion
                        }
                        else
                        {
                            // No later day exists, so a new day record is created for the shifted
                            // date. It shares the source day's signature fields, data bytes and
                            // card insertion records and carries a one-byte zero odometer. Once it
                            // is added, further moves in this call find it as the next record.
                            newRecord = new Vehicle_Activity();
                            newRecord._signatureExists = records[dayIndex]._signatureExists;
                            newRecord._signatureVerifie = records[dayIndex]._signatureVerifie;
                            newRecord.data = records[dayIndex].data;
                            newRecord.IsSignatureValid = records[dayIndex].IsSignatureValid;
                            newRecord.OdometerValueMidnight = new byte[] { 0x00 };
                            newRecord.signature = records[dayIndex].signature;
                            newRecord.SignatureExists = records[dayIndex].SignatureExists;
                            newRecord.timeRealDate = dateIncludeTimeConverted.Date;
                            // timeReal is rebuilt from the new date, so it agrees with
                            // timeRealDate.
                            newRecord.timeReal = GMT.ConvertDateTo4Bytes(dateIncludeTimeConverted.Date);
                            newRecord.SortedDailyActivities = new List<Vehicle_Activity.Vu_Activity_Daily_Data>();
                            newRecord.vuCardIWData = records[dayIndex].vuCardIWData;
                            newDailData = new Vehicle_Activity.Vu_Activity_Daily_Data();
                            newDailData.activities = new List<Activity>();
                            newDailData.activityChangeInfos = records[dayIndex].SortedDailyActivities[dataIndex].activityChangeInfos;
                            newDailData.cardNumber = records[dayIndex].SortedDailyActivities[dataIndex].cardNumber;
                            newDailData.noOfActivityChanges = records[dayIndex].SortedDailyActivities[dataIndex].noOfActivityChanges;
                            newDailData.slot = records[dayIndex].SortedDailyActivities[dataIndex].slot;
                            newDailData.IsForAllSlotOfVehicle = records[dayIndex].SortedDailyActivities[dataIndex].IsForAllSlotOfVehicle;
                            newRecord.SortedDailyActivities.Add(newDailData);
                            if (!(dateIncludeTimeConverted.TimeOfDay.TotalSeconds == 0))
                            {
                                act3 = new CardGeneric.Activity(records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].Slot, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].DrivingStatus, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].Driver, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].ActivityType, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].ManipTachy_RealDrivingStatus, dateIncludeTimeConverted.Date, records[dayIndex].SortedDailyActivities[dataIndex].activities[i - 1].BytesData, CardGeneric.TimeShifted.TimeShiftedFromPreviousDay);
                                newRecord.SortedDailyActivities[newRecord.SortedDailyActivities.Count - 1].activities.Add(act3);
                                j++;
                            }
                            newRecord.SortedDailyActivities[newRecord.SortedDailyActivities.Count - 1].activities.Add(new CardGeneric.Activity(act1.Slot, act1.DrivingStatus, act1.Driver, act1.ActivityType, act1.ManipTachy_RealDrivingStatus, act1.DateStart, act1.BytesData, CardGeneric.TimeShifted.TimeShiftedFromPreviousDay));
                            j++;
                            // records is the list SortActivities iterates over, so its outer loop
                            // also reaches the new day.
                            records.Add(newRecord);
                        }
                        // The moved entry leaves this list, and the index steps back so the entry
                        // that slid into its place is visited.
                        records[dayIndex].SortedDailyActivities[dataIndex].activities.RemoveAt(i);
                        i--;
                        #endregion
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Returns the corresponding daily data within a list of Vehicle_Activity.Vu_Activity_Daily_Data of class Vehicle_Activity
        /// </summary>
        /// <param name="list">the list of Vehicle_Activity.Vu_Activity_Daily_Data of class Vehicle_Activity in which search in</param>
        /// <param name="cardNumberOfDriver">the card number</param>
        /// <param name="cardSlot">the card slot</param>
        /// <param name="isAllForSlot">indicates if the corresponding daily data if for all slot of vehicle</param>
        private Vehicle_Activity.Vu_Activity_Daily_Data GetCorrespondlyDataOfSpecifiedList(List<Vehicle_Activity.Vu_Activity_Daily_Data> list, string cardNumberOfDriver, CardSlot cardSlot, bool isAllForSlot)
        {
            // Returns the first list whose whole-vehicle flag, card number and slot all match, or
            // null when none does.
            Vehicle_Activity.Vu_Activity_Daily_Data corresponding = null;
            foreach (Vehicle_Activity.Vu_Activity_Daily_Data daily in list)
            {
                if (daily.IsForAllSlotOfVehicle == isAllForSlot)
                    if (corresponding == null && daily.cardNumber.Equals(cardNumberOfDriver) && daily.slot == cardSlot) corresponding = daily;
            }
            return (corresponding);
        }

        /// <summary>
        /// Indicates if a record has an activity in day ends
        /// </summary>
        /// <param name="tmpactivities">the list of activities of the record</param>
        private bool RecordEndsInCurrentDayWithActivity(List<CardGeneric.Activity> tmpactivities)
        {
            //For current day
            int count = tmpactivities.Count - 1;
            // Expects at least one entry. With several, the list ends with an activity in its own
            // day only when its last entry is a real activity and that entry's hour does not drop
            // below the previous one's.
            if (count != 0)
            {
                if (tmpactivities[count].DateStart.Hour < tmpactivities[count - 1].DateStart.Hour) return (false);
                else
                    if (tmpactivities[count].ActivityType != EF1BDecoder.Break && tmpactivities[count].ActivityType != EF1BDecoder.Invalid) return (true);
                    else return (false);
            }
            else
                if (tmpactivities[count].ActivityType != EF1BDecoder.Break && tmpactivities[count].ActivityType != EF1BDecoder.Invalid) return (true);
                else return (false);
        }

        /// <summary>
        /// Indicates if a record has an activity in day before
        /// </summary>
        /// <param name="records">List of Vehicle_Activity</param>
        /// <param name="i">index of day</param>
        private bool PreceedingDayEndsWithActivity(List<Vehicle_Activity> records, int i)
        {
            // True for the first day. Otherwise true only when the previous record is dated
            // exactly one day earlier and the last of its decoded changes, in buffer order, is a
            // real activity rather than a break or invalid entry.
            if (i == 0) return (true);
            //For starting day
            DateTime dateOfcurrentActivity = records[i].timeRealDate;
            DateTime precedingDayDate = records[i - 1].timeRealDate;
            if (precedingDayDate.Date.AddDays(1) == dateOfcurrentActivity.Date)
            {
                if (records[i - 1].vuActivityDailyData.activityChangeInfos != null && records[i - 1].vuActivityDailyData.activityChangeInfos.Count() > 0)
                {
                    if (records[i - 1].vuActivityDailyData.activityChangeInfos[records[i - 1].vuActivityDailyData.activityChangeInfos.Count() - 1].ActivityType != EF1BDecoder.Break && records[i - 1].vuActivityDailyData.activityChangeInfos[records[i - 1].vuActivityDailyData.activityChangeInfos.Count() - 1].ActivityType != EF1BDecoder.Invalid) return (true);
                    else return (false);
                }
                else return (false);
            }
            else return (false);
        }

        /// <summary>
        /// Returns the comparison result of two <see cref="Vehicle_Activity"/>.
        /// </summary>
        /// <param name="rec1">The first object to be compared.</param>
        /// <param name="rec2">The second object to be compared.</param>
        /// <returns>
        /// Less than zero if the first daily record precedes the second according to the sort,
        /// zero if both records are at the same date, and greater than zero if the second
        /// record precedes the first.
        /// </returns>
        private int SortDailyRecords(Vehicle_Activity rec1, Vehicle_Activity rec2)
        {
            // A comparison that also merges. For two different records on the same date, the first
            // one's activities are copied into the second and the first is emptied. The copies use
            // the seven-argument Activity constructor.
            int compareResult = rec1.timeRealDate.CompareTo(rec2.timeRealDate);

            if (compareResult == 0 && !rec1.Equals(rec2))
            {
                for (int i = 0; i < rec1.vuActivityDailyData.activities.Count; i++)
                {
                    rec2.vuActivityDailyData.activities.Add(new CardGeneric.Activity(rec1.vuActivityDailyData.activities[i].Slot, rec1.vuActivityDailyData.activities[i].DrivingStatus, rec1.vuActivityDailyData.activities[i].Driver, rec1.vuActivityDailyData.activities[i].ActivityType, rec1.vuActivityDailyData.activities[i].ManipTachy_RealDrivingStatus, rec1.vuActivityDailyData.activities[i].DateStart, rec1.vuActivityDailyData.activities[i].BytesData));
                }
                rec1.vuActivityDailyData.activities.Clear();
            }

            return compareResult;
        }

        /// <summary>
        /// Checks if Summer or Winter time change has occurred
        /// </summary>
        /// <param name="dailyrecords">the dailyrecord list</param>
        /// <param name="dayIndex">the day index</param>
        /// <param name="data">the data to be tested</param>
        /// <param name="summerTimeThreshold">threshold for daylight saving time</param>
        /// <returns>the index of the activity following the time change</returns>
        private int CheckSummerWinterTime(List<Vehicle_Activity> dailyrecords, int dayIndex, Vehicle_Activity.Vu_Activity_Daily_Data data, int summerTimeThreshold)
        {
            // Finds the clock change point: the first break whose next entry starts at least
            // summerTimeThreshold seconds later in the day. Returns the index of that next entry,
            // or 0 when none is found. Example: with 3600, a break at 02:00 followed by an entry
            // at 03:30 gives 5400 seconds, so the index of the 03:30 entry is returned.
            int actFound = 0;
            CardGeneric.Activity freshAct = null;
            TimeSpan freshActTimeOfDay;
            CardGeneric.Activity tempActivity = null;
            TimeSpan tempActivityTimeOfDay;
            bool foundSummerWinterTimeChange = false;
            for (int j = 0; j < data.activities.Count; j++)
            {
                tempActivity = data.activities[j];
                if (j != data.activities.Count - 1)
                {
                    if (tempActivity.BaseType == BaseActivitiesTypes.Break && !foundSummerWinterTimeChange)
                    {
                        freshAct = data.activities[j + 1];
                        freshActTimeOfDay = freshAct.DateStart.TimeOfDay;
                        tempActivityTimeOfDay = tempActivity.DateStart.TimeOfDay;
                        if (freshActTimeOfDay.TotalSeconds - tempActivityTimeOfDay.TotalSeconds >= summerTimeThreshold)
                        {
                            foundSummerWinterTimeChange = true;
                            actFound = j + 1;
                        }
                    }
                }
            }
            return actFound;
        }

        /// <summary>
        /// Resets time shift
        /// </summary>
        /// <param name="dailyRecord">the daily record</param>
        /// <param name="timeShiftBase">the time shif base</param>
        private int ResetTimeShift(Vehicle_Activity dailyRecord, int timeShiftBase)
        {
            // March days get one hour more than the base shift, and every other month gets the
            // base. With a base of 1, a March day gives 2 and an October day 1.
            int timeshift = timeShiftBase;

            if (dailyRecord.timeRealDate.Month == 3)
            {
                timeshift = timeShiftBase + 1;
            }
            else
            {
                timeshift = timeShiftBase;
            }

            return timeshift;
        }

        /// <summary>
        /// Indicates if a day contains no Activities
        /// </summary>
        /// <param name="rec">the Vehicle_Activity.Vu_Activity_Daily_Data of class Vehicle_Activity your are willing to know which is emty or less</param>
        public bool DayWithoutActivities(Vehicle_Activity.Vu_Activity_Daily_Data rec)
        {
            // A day counts as without activities when its list is empty, or holds a single entry
            // that is not driving. Any list of two or more entries counts as having activities.
            if (rec.activities.Count == 0) return (true);
            else
            {
                if (rec.activities.Count == 1)
                    if (rec.activities[0].ActivityType != EF1BDecoder.Driving) return (true);
                return (false);
            }
        }

        /// <summary>
        /// Returns the day beging time
        /// </summary>
        /// <param name="rec">the record to be checked</param>
        /// <param name="date">the date</param>
        /// <returns>the day's begin date time</returns>
        public DateTime GetDayBeginTime(Vehicle_Activity.Vu_Activity_Daily_Data rec, DateTime date)
        {
            DateTime result = default(DateTime);
            int i = 0;
            // Skips leading breaks and invalid entries; the time of day of the first real entry,
            // placed on date, is the begin. With none, the result is 23:59:59 of date. Example:
            // Break 00:00, Work 06:15 gives 06:15 of date.
            while (i < rec.activities.Count && (rec.activities[i].BaseType == BaseActivitiesTypes.Break || rec.activities[i].BaseType == BaseActivitiesTypes.Invalid))
            {
                i++;
            }
            if (i < rec.activities.Count)
            {
                DateTime tmp = Convert.ToDateTime(rec.activities[i].DateStart);
                result = date.Date.AddTicks(tmp.TimeOfDay.Ticks);
            }
            else
            {
                result = date.Date.AddDays(1).AddSeconds(-1);
            }
            return result;
        }

        /// <summary>
        /// Returns the day end time
        /// </summary>
        /// <param name="data">the record to be checked</param>
        /// <param name="date">the date</param>
        /// <returns>the day's end date time</returns>
        public DateTime GetDayEndTime(Vehicle_Activity.Vu_Activity_Daily_Data data, DateTime date)
        {
            DateTime result = default(DateTime);
            DateTime resultDate;
            int days;

            // Walks back from the last entry. A real last activity gives 23:59; otherwise the end
            // is the start of the entry that follows the last real activity. Only hour and minute
            // are kept, and with no real activity the end is midnight. Unless RecordDaysSpan
            // returns 1, 23:59:59 is returned instead. Example: Break 00:00, Driving 08:00, Break
            // 12:30 ends at 12:30.
            for (int i = data.activities.Count - 1; i >= 0; i--)
            {
                if (i == data.activities.Count - 1)
                {
                    if (data.activities[i].ActivityType != EF1BDecoder.Break && data.activities[i].ActivityType != EF1BDecoder.Invalid)
                    {
                        result = Convert.ToDateTime("23:59:59");
                        break;
                    }
                }
                if (i != 0)
                {
                    if (data.activities[i - 1].ActivityType != EF1BDecoder.Break && data.activities[i - 1].ActivityType != EF1BDecoder.Invalid)
                    {
                        result = Convert.ToDateTime(data.activities[i].DateStart);
                        break;
                    }
                }
            }
            resultDate = date.Date.AddHours(result.Hour).AddMinutes(result.Minute);
            days = RecordDaysSpan(data.activities);
            if (days == 1)
                return resultDate;
            else
                return date.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
        }

        #endregion

        #region Methods called in view

        /// <summary>
        /// Only the registration nation byte decides: 0x11 gives V1B, 0x0F gives TGD, and any other
        /// value gives DDD.
        /// </summary>
        public TachoFileExtension GetExtension()
        {
            TachoFileExtension ret;
            switch (overview.vehicleRegistrationIdentification.vehicleRegistrationNation)
            {
                case 0x11:
                    {
                        ret = TachoFileExtension.V1B;
                        break;
                    }
                case 0x0F:
                    {
                        ret = TachoFileExtension.TGD;
                        break;
                    }
                default:
                    {
                        ret = TachoFileExtension.DDD;
                        break;
                    }
            }
            return ret;
        }

        /// <summary>
        /// Gets the odometer KM of the vehicle
        /// </summary>
        public int GetOdometerKmOfVehicle()
        {
            // Needs at least two days. It reads the midnight odometer of the last day and, when
            // that parses to zero or not at all, of the day before. Days appended during sorting
            // carry a one-byte zero odometer.
            int result = 0;
            if (this.activity.Count > 1)
            {
                string test = CardDataDecoder.TranslateToString(this.activity[this.activity.Count - 1].OdometerValueMidnight, CardGeneric.DataCoding.Odometer, false);
                int.TryParse(test, out result);
                if (result == 0)
                {
                    test = CardDataDecoder.TranslateToString(this.activity[this.activity.Count - 2].OdometerValueMidnight, CardGeneric.DataCoding.Odometer, false);
                    int.TryParse(test, out result);
                }
            }
            return result;
        }

        /// <summary>
        /// For a vehicle download, the holder's last name is filled with the vehicle registration
        /// number.
        /// </summary>
        public override string GetCardHolderLastName()
        {
            return this.GetVRN();
        }
        /// <summary>
        /// Builds a file path.
        /// </summary>
        /// <param name="path">the path directory</param>
        /// <param name="readingDate">the reading date</param>
        /// <returns>returns a path</returns>
        public override string GetFileName(string path, DateTime? readingDate)
        {
            // Builds the full file path from a directory, the reading time, the registration
            // nation, the registration number and the vehicle identification number. The directory
            // is concatenated as is, so it must end with a separator.
            string stringMonth = "";
            string stringDay = "";
            string stringHour = "";
            string stringMinute = "";
            // AssignTime fills the month, day, hour and minute parts from readingDate.
            AssignTime(ref stringMonth, ref stringDay, ref stringHour, ref stringMinute, readingDate);
            #region Adding the $TEMP folder to the path if no path in input
            // An empty directory means a fixed subfolder of the user's temp path.
            if (path == "")
                path = System.IO.Path.GetTempPath() + "Solid5\\";
            #endregion
            string nation = "";
            string vrn = "";
            string vin = "";
            nation = this.GetCodeNationAlpha(this.overview.vehicleRegistrationIdentification.vehicleRegistrationNation);
            byte[] testByte = new byte[14];
            // The registration number bytes are copied into a 14-byte array, so the source must
            // not be longer than 14 bytes.
            this.overview.vehicleRegistrationIdentification.vehicleRegistrationNumber.vehicleRegNumber.CopyTo(testByte, 0);
            for (int i = 0; i < testByte.Length; i++)
            {
                vrn += PrimitiveTypeConverter.ByteToHex(testByte[i]);
            }
            // Converted from hex back to text, then trimmed and stripped of leading characters
            // with code 1, of spaces, of NUL characters and of characters not allowed in file
            // names.
            vrn = SL_Tools.Conversion.PrimitiveTypeConverter.HexToString(vrn).Trim().TrimStart(Convert.ToChar(1)).Replace(" ", "");
            vrn = vrn.Replace("\x00", "");
            vrn = RemoveInvalidFileNameChars(vrn);
            testByte = new byte[17];
            this.overview.vehicleIdentificationNumber.CopyTo(testByte, 0);
            for (int i = 0; i < testByte.Length; i++)
            {
                vin += PrimitiveTypeConverter.ByteToHex(testByte[i]);
            }
            vin = SL_Tools.Conversion.PrimitiveTypeConverter.HexToString(vin).Trim();
            vin = RemoveInvalidFileNameChars(vin);

            //Apply the file label and the right extension
            switch (this.GetExtension())
            {
                case TachoFileExtension.V1B:
                    {
                        // V1B and TGD names pad the registration number with underscores to 13
                        // characters, so "AB123" gets eight underscores added. Longer values are
                        // left as they are.
                        if (vrn.Length < 13)
                        {
                            vrn = vrn.Insert(vrn.Length, new string('_', 13 - vrn.Length));
                        }
                        // V1B drops the first two characters of the month part.
                        path = path + nation + vrn + stringMonth.Substring(2) + stringDay + stringHour + stringMinute + ".V1B";
                        break;
                    }
                case TachoFileExtension.DDD:
                    {
                        // DDD names need no padding; the registration and identification numbers
                        // are joined with underscores after the time parts.
                        path = path + "M_" + stringMonth + stringDay + stringHour + "_" + stringMinute + "_" + vrn + "_" + vin + ".DDD";


                        break;
                    }
                case TachoFileExtension.TGD:
                    {
                        if (vrn.Length < 13)
                        {
                            vrn = vrn.Insert(vrn.Length, new string('_', 13 - vrn.Length));
                        }
                        path = path + "V_" + vrn + "_" + nation + "_" + stringMonth + stringDay + stringHour + "_" + stringMinute + "_" + vin + ".TGD";
                        break;
                    }
            }
            return path;
        }

        /// <summary>
        /// Identification number and registration number joined by a semicolon.
        /// </summary>
        public override string GetCardNumber()
        {
            return this.GetVIN() + ";" + this.GetVRN();
        }

        /// <summary>
        /// Removes the characters that are not allowed in a file name
        /// </summary>
        /// <param name="value">the value to be used in a file name</param>
        private static string RemoveInvalidFileNameChars(string value)
        {
            // Null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(value))
                return value;
            char[] invalid = System.IO.Path.GetInvalidFileNameChars();
            return new string(value.Where(c => !invalid.Contains(c)).ToArray());
        }

        /// <summary>
        /// Gets the VRN using the tacho file information
        /// </summary>
        private string GetVRN()
        {
            // Errors are logged and give an empty string.
            string number = string.Empty;
            try
            {
                number = CardDataDecoder.TranslateToString(this.overview.vehicleRegistrationIdentification.vehicleRegistrationNumber.vehicleRegNumber, DataCoding.HexToString, true);
                number = Misc.RemoveSpecificCharacter(number);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return number;
        }

        /// <summary>
        /// Gets the speed data from tacho
        /// </summary>
        /// <param name="GMTTime">Greenwich Mean Time</param>
        /// <param name="summerTime">daylight savings time</param>
        public List<SpeedPeriod> GetSpeedData(int GMTTime, bool summerTime)
        {
            // Run-length encodes all per-second speeds into periods of constant speed. Samples are
            // placed one second apart from each block's begin time, converted to local time. A run
            // continues across block boundaries while the value does not change, and unparsable
            // samples are skipped without breaking a run.
            int speedCurrent = -1;
            DateTime start = new DateTime();
            List<SpeedPeriod> result = new List<SpeedPeriod>();
            string s = string.Empty;
            string line = string.Empty;
            int tmpSpeedCurrent = 0;
            DateTime lastTime = new DateTime();
            try
            {
                if (this.speed.vuDetailedSpeedData != null && this.speed.vuDetailedSpeedData.vuDetailedSpeedBlock != null)
                {
                    for (int i = 0; i < this.speed.vuDetailedSpeedData.vuDetailedSpeedBlock.Length; i++)
                    {
                        var sp = this.speed.vuDetailedSpeedData.vuDetailedSpeedBlock[i];

                        //Speeds per second
                        line = CardDataDecoder.TranslateToString(sp.speedsPerSecond, DataCoding.SpeedsPerSecond, false);
                        // The decoder renders the 60 samples as comma-separated text, which is
                        // split back into single values.
                        var tabl = line.Split(',');
                        //Speed block begin date
                        var currentTime = GMT.ComputeLocalDate(CardDataDecoder.GetTimeReal(sp.speedBlockBeginDate), false, GMTTime, summerTime);
                        for (int j = 0; j < tabl.Length; j++)
                        {
                            // Sample j of a block is placed j seconds after the block's begin
                            // time.
                            var nd = currentTime.AddSeconds(j);
                            lastTime = nd;

                            s = tabl[j];

                            if (int.TryParse(s.Trim(), out tmpSpeedCurrent))
                            {
                                if (tmpSpeedCurrent != speedCurrent)
                                {
                                    // The first parsed value only sets start and speedCurrent.
                                    if (speedCurrent != -1)
                                    {
                                        result.Add(new SpeedPeriod(start, nd, speedCurrent));
                                        start = nd;
                                        speedCurrent = tmpSpeedCurrent;
                                    }
                                    else
                                    {
                                        start = nd;
                                        speedCurrent = tmpSpeedCurrent;
                                    }
                                }
                            }
                        }
                    }
                    // The last run is closed one second after the last sample seen. Example:
                    // samples 0, 0, 5, 5, 5 from 10:00:00 give speed 0 from 10:00:00 to 10:00:02
                    // and speed 5 from 10:00:02 to 10:00:05.
                    if (speedCurrent != -1)
                        result.Add(new SpeedPeriod(start, lastTime.AddSeconds(1), speedCurrent));
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return result;
        }

        /// <summary>
        /// Gets the Data Zone value
        /// </summary>
        /// <returns>Data Zone</returns>
        public byte GetDataZone()
        {
            // Bit flags for the parts present: 0x01 activity days, 0x02 events or faults, 0x04
            // speed blocks, 0x08 calibration records. Each flag is added at most once, so the sum
            // equals a bitwise OR; activities plus speed give 0x05.
            byte zone = 0x00;

            if (activity.Count > 0)
                zone = (byte)(zone + 0x01);

            // The event and fault flag needs both arrays allocated, and then either one non-empty.
            if (this.eventFault.vuEventData.vuEventRecord != null && this.eventFault.vuFaultData.vuFaultRecord != null)
                if (this.eventFault.vuEventData.vuEventRecord.Length > 0 || this.eventFault.vuFaultData.vuFaultRecord.Length > 0)
                    zone = (byte)(zone + 0x02);

            if (this.speed.vuDetailedSpeedData.vuDetailedSpeedBlock != null && this.speed.vuDetailedSpeedData.vuDetailedSpeedBlock.Length > 0)
                zone = (byte)(zone + 0x04);

            if (this.technical.vuCalibrationData.vuCalibrationRecord != null && this.technical.vuCalibrationData.vuCalibrationRecord.Length > 0)
                zone = (byte)(zone + 0x08);
            return zone;
        }

        #endregion

        #region Methods used for binary writing.

        /// <summary>
        /// Reads the overview object from the buffer
        /// </summary>
        /// <param name="buffer">the buffer from which the object is read</param>
        /// <param name="count">the current buffer index</param>
        /// <param name="overview">the overview object to fill</param>
        private void WriteOverview(byte[] buffer, ref int count, ref Overview overview)
        {
            //Member state certificate
            WriteByteArray(overview.memberStateCertificate, buffer, ref count, overview.memberStateCertificate.Length);
            //Vu certificate
            WriteByteArray(overview.vuCertificate, buffer, ref count, overview.vuCertificate.Length);
            //VIN
            WriteByteArray(overview.vehicleIdentificationNumber, buffer, ref count, overview.vehicleIdentificationNumber.Length);
            //VRN
            WriteVehicleRegistration(overview.vehicleRegistrationIdentification, buffer, ref count);
            //Current date time
            WriteByteArray(overview.currentDateTime, buffer, ref count, overview.currentDateTime.Length);
            //Vu downloadable period
            WriteByteArray(overview.vuDownloadablePeriod.minDownloadableTime, buffer, ref count, overview.vuDownloadablePeriod.minDownloadableTime.Length);
            // The overview is read in this fixed order, each call consuming its field's bytes at
            // count. ReadBufferGen1 reads the signature from where this method stops.
            WriteByteArray(overview.vuDownloadablePeriod.maxDownloadableTime, buffer, ref count, overview.vuDownloadablePeriod.maxDownloadableTime.Length);

            //Card slots status
            WriteByte(ref overview.cardSlotsStatus, buffer, ref count);

            //Vu download activity data
            WriteByteArray(overview.vuDownloadActivityData.downloadingTime, buffer, ref count, overview.vuDownloadActivityData.downloadingTime.Length);
            WriteByteArray(overview.vuDownloadActivityData.fullCardNumber, buffer, ref count, overview.vuDownloadActivityData.fullCardNumber.Length);
            WriteName(overview.vuDownloadActivityData.companyOrWorkshopName, buffer, ref count);

            //Vu company locks data
            WriteByte(ref overview.vuCompanyLocksData.noOfLocks, buffer, ref count);
            // Company locks and then controls each start with a one-byte count that sizes their
            // record array.
            overview.vuCompanyLocksData.InitvuCompanyLocksRecord();
            for (int i = 0; i < overview.vuCompanyLocksData.vuCompanyLocksRecord.Length; i++)
            {
                Overview.Vu_Company_Locks_Data.Vu_Company_Locks_Record record = null;
                record = new Overview.Vu_Company_Locks_Data.Vu_Company_Locks_Record();
                WriteByteArray(record.lockInTime, buffer, ref count, record.lockInTime.Length);
                WriteByteArray(record.lockOutTime, buffer, ref count, record.lockOutTime.Length);
                WriteName(record.companyName, buffer, ref count);
                WriteName(record.companyAddress, buffer, ref count);
                WriteByteArray(record.companyCardNumber, buffer, ref count, record.companyCardNumber.Length);
                overview.vuCompanyLocksData.vuCompanyLocksRecord[i] = record;
            }

            //Vu control activity data
            WriteByte(ref overview.vuControlActivityData.noOfControls, buffer, ref count);
            overview.vuControlActivityData.InitVuControlActivityRecord();
            for (int i = 0; i < overview.vuControlActivityData.vuControlActivityRecord.Length; i++)
            {
                Overview.Vu_Control_Activity_Data.Vu_Control_Activity_Record record = null;
                record = new Overview.Vu_Control_Activity_Data.Vu_Control_Activity_Record();
                WriteByte(ref record.controlType, buffer, ref count);
                WriteByteArray(record.controlTime, buffer, ref count, record.controlTime.Length);
                WriteByteArray(record.controlCardNumber, buffer, ref count, record.controlCardNumber.Length);
                WriteByteArray(record.downloadPeriodBeginTime, buffer, ref count, record.downloadPeriodBeginTime.Length);
                WriteByteArray(record.downloadPeriodEndTime, buffer, ref count, record.downloadPeriodEndTime.Length);
                overview.vuControlActivityData.vuControlActivityRecord[i] = record;
            }
        }        

        #endregion

        private void secondLabelPrg_TextChanged(object sender, EventArgs e)
        {
        }

        private void TachoService_UpdateSecondProgress(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes to the default location that GetFileName uses for an empty directory; the success
        /// flag is discarded.
        /// </summary>
        public void WriteFile()
        {
            WriteFile("");
        }

        /// <summary>
        /// Writes a file
        /// </summary>
        /// <param name="path">path of the file</param>
        public bool WriteFile(string path)
        {
            // The directory argument is replaced by the full path built from the overview data.
            path = GetFileName(path, null);
            FileStream file = null;
            try
            {
                // FileMode.Create overwrites a file of the same name.
                file = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
                // Writes the buffer exactly as it was read, not the parsed objects.
                file.Write(CardBuffer, 0, CardBuffer.Length);
                file.Flush();
                file.Close();
            }
            catch (Exception ex)
            {
                LogsTool.New("Tacho, WriteFile, " + ex.Message + " " + ex.StackTrace);
                if (file != null) file.Close();
                // Any failure is logged, the stream is closed if it was opened, and false is
                // returned.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Verifies the tachograph certificates
        /// </summary>
        /// <param name="executablePath">Path of the test executable</param>
        /// <returns>True if the tachograph file contains valid signature</returns>
        public bool Verification(string executablePath)
        {
            // Certificates are checked first, and block signatures only when they pass, using the
            // vehicle unit key the certificate check yields. AllSignaturesVerified is set to
            // result in finally; an exception makes it false.
            bool result = false;
            try
            {
                EDSI.T_ISPRAKey eqt_PubKey = new EDSI.T_ISPRAKey(true);
                var executableInfo = new System.IO.FileInfo(executablePath);
                var executableLocation = executableInfo.Directory.FullName;
                // The key file is looked up in the executable's directory. When the certificate
                // chain fails with it, a second file name is tried.
                var ercaKeyFilePath = executableLocation + "\\ERCA.pk";
                // First check certification using EDSI library
                if (!VerifyCertificates(ercaKeyFilePath, ref eqt_PubKey))
                {
                    ercaKeyFilePath = executableLocation + ".\\ERCA_Test.pk";
                    if (!VerifyCertificates(ercaKeyFilePath, ref eqt_PubKey))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
                else
                {
                    result = true;
                }
                // Then check the block signatures using EDSI library
                if (result)
                {
                    // Blocks are gathered here when missing, so Verification works whether or not
                    // InitBlocks ran before.
                    if (BlocksGen1 == null || BlocksGen1.Length == 0)
                        InitBlocks();

                    for (int i = 0; i < BlocksGen1.Length; i++)
                    {
                        if (BlocksGen1[i] != null)
                        {
                            // A block with no data is cleared from the array. VerifySignature
                            // returns true for a null block, so such a block does not fail the
                            // result.
                            if (BlocksGen1[i].data == null)
                                BlocksGen1[i] = null;
                            // Every block is checked even after a failure, so
                            // CorruptedBlocksSignatures lists all failing blocks.
                            if (!VerifySignature(BlocksGen1[i], eqt_PubKey))
                                result = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New("Tacho, Verification, " + ex.Message + " " + ex.StackTrace);
                result = false;
            }
            finally
            {
                AllSignaturesVerified = result;
            }
            return result;
        }

        /// <summary>
        /// Verification of the tachograph certifications
        /// </summary>
        /// <param name="file"> the file </param>
        /// <param name="eqt_PubKey">the public key of the vehicle unit certificate</param>
        private bool VerifyCertificates(string file, ref EDSI.T_ISPRAKey eqt_PubKey)
        {
            // Verifies the chain. The root key read from the file checks the member state
            // certificate and yields the member state key. That key checks the vehicle unit
            // certificate and yields eqt_PubKey, which is used for the block signatures.
            bool result = true;
            try
            {
                EDSI.T_ISPRAKey tmpKey = new EDSI.T_ISPRAKey(true);
                EDSI.T_Esm cryptChipMemberStateCertif = new EDSI.T_Esm(true);
                EDSI.T_Certificat ercaMemberStateCertif = new EDSI.T_Certificat(true);
                EDSI.T_ISPRAKey eqt_PubKey2 = new EDSI.T_ISPRAKey(true);
                EDSI.T_Esm cryptChipVUCertif = new EDSI.T_Esm(true);
                EDSI.T_Certificat vuCertificateStrc = new EDSI.T_Certificat(true);

                EDSI.EDSI_GetERCA_PK(ref file, ref tmpKey);
                EDSI.EDSI_GetEsmFromBuffer(this.overview.memberStateCertificate, this.overview.memberStateCertificate.Length, ref cryptChipMemberStateCertif);
                EDSI.EDSI_GetCertificat(ref cryptChipMemberStateCertif, ref ercaMemberStateCertif);
                if (!EDSI.EDSI_VerifierCertificat(ref ercaMemberStateCertif, ref tmpKey, ref eqt_PubKey2))
                {
                    // The overview flags only move from true to false, so a failure with the first
                    // key file stays recorded even when the second file succeeds.
                    overview.memberCertifVerifie = false;
                    result = false;
                }
                else
                {
                    EDSI.EDSI_GetEsmFromBuffer(overview.vuCertificate, overview.vuCertificate.Length, ref cryptChipVUCertif);
                    EDSI.EDSI_GetCertificat(ref cryptChipVUCertif, ref vuCertificateStrc);
                    if (!EDSI.EDSI_VerifierCertificat(ref vuCertificateStrc, ref eqt_PubKey2, ref eqt_PubKey))
                    {
                        overview.vuCertifVerifie = false;
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New("Tacho, VerifyCertificates, " + ex.Message + " " + ex.StackTrace);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Verification of the tachograph signature
        /// </summary>
        /// <param name="block"> the block </param>
        /// <param name="eqt_PubKey">the public key used to verify the signature</param>
        private bool VerifySignature(BlockGen1 block, EDSI.T_ISPRAKey eqt_PubKey)
        {
            // Returns true for a null block. Otherwise each byte of data and of signature becomes
            // one char, each text is turned into hex, and both are passed with the key to the
            // signature check.
            bool result = true;
            try
            {
                string data = "";
                string signature = "";
                if (block != null)
                {
                    char[] tempdata = new char[block.data.Length];
                    block.data.CopyTo(tempdata, 0);
                    data = new string(tempdata);
                    data = SL_Tools.Conversion.PrimitiveTypeConverter.StringToHex(data);

                    tempdata = new char[block.signature.Length];
                    block.signature.CopyTo(tempdata, 0);
                    signature = new string(tempdata);
                    signature = SL_Tools.Conversion.PrimitiveTypeConverter.StringToHex(signature);

                    if (EDSI.EDSI_VerifierSignatureData(data, signature, eqt_PubKey))
                    {
                        // IsSignatureValid is set only when the check runs; an exception leaves it
                        // unchanged and returns false.
                        block.IsSignatureValid = true;
                    }
                    else
                    {
                        block.IsSignatureValid = false;
                        // Failing blocks are recorded by their ToString text.
                        CorruptedBlocksSignatures.Add(block.ToString());
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New("Tacho, VerifySignature, " + ex.Message + " " + ex.StackTrace);
                result = false;
            }
            return result;
        }

        #region Init data lists.
        /// <summary>
        /// Initialize the BlockGen1 array inside of the card
        /// </summary>
        public override void InitBlocks()
        {
            // Blocks are listed in this order: overview, each day of the activity list as it
            // stands after sorting, events and faults, speed, technical. Days appended during
            // sorting carry their source day's data and signature, so the same bytes are checked
            // again.
            List<BlockGen1> myList = new List<BlockGen1>();
            myList.Add(this.overview);
            foreach (var element in this.activity)
            {
                myList.Add((BlockGen1)element);
            }
            myList.Add((BlockGen1)this.eventFault);
            myList.Add(this.speed);
            myList.Add(this.technical);
            BlocksGen1 = myList.ToArray();
        }

        /// <summary>
        /// Initialize all the Blocks with the UI inner blocks
        /// </summary>
        public override void InitAllInnerBlocks()
        {
            // In each section, child blocks are attached before their parents.
            this.InitOverviewInnerBlocks();
            this.InitActivityInnerBlocks();
            this.InitEventFaultInnerBlocks();
            // Speed blocks become children of the detailed speed data, which becomes the speed
            // block's only child.
            speed.vuDetailedSpeedData.InitInnerBlocks(this.speed.vuDetailedSpeedData.vuDetailedSpeedBlock);
            speed.InitInnerBlocks(new InnerBlockClass[1] { speed.vuDetailedSpeedData });
            this.InitTechnicalInnerBlocks();
        }
        private void InitTechnicalInnerBlocks()
        {
            try
            {
                // Software identification goes under identification and calibration records under
                // calibration data; then the three sections go under the technical block.
                technical.vuIdentification.InitInnerBlocks(new InnerBlockClass[1] { technical.vuIdentification.vuSoftwareIdentification });
                technical.vuCalibrationData.InitInnerBlocks(technical.vuCalibrationData.vuCalibrationRecord);
                technical.InitInnerBlocks(new InnerBlockClass[3] { technical.vuIdentification, technical.sensorPaired, technical.vuCalibrationData });
            }
            catch (Exception ex)
            {
                LogsTool.New("Tacho, InitTechnicalInnerBlocks, " + ex.Message + " " + ex.StackTrace);
            }
        }
        private void InitEventFaultInnerBlocks()
        {
            try
            {
                // Records go under their four sections, then all five sections, including the
                // fixed overspeed control data, go under the block.
                eventFault.vuFaultData.InitInnerBlocks(eventFault.vuFaultData.vuFaultRecord);
                eventFault.vuEventData.InitInnerBlocks(eventFault.vuEventData.vuEventRecord);
                eventFault.vuOverSpeedingEventData.InitInnerBlocks(eventFault.vuOverSpeedingEventData.vuOverSpeedingEventRecord);
                eventFault.vuTimeAdjustmentData.InitInnerBlocks(eventFault.vuTimeAdjustmentData.vuTimeAdjustmentRecord);
                eventFault.InitInnerBlocks(new InnerBlockClass[5] { eventFault.vuFaultData, eventFault.vuEventData, eventFault.vuOverSpeedingControlData, eventFault.vuOverSpeedingEventData, eventFault.vuTimeAdjustmentData });
            }
            catch (Exception ex)
            {
                LogsTool.New("Tacho, InitTechnicalInnerBlocks, " + ex.Message + " " + ex.StackTrace);
            }
        }
        private void InitActivityInnerBlocks()
        {
            try
            {
                // For each day, the previous-vehicle part is attached under each card record, the
                // records under their sections, and the four sections under the day block.
                foreach (var block in this.activity)
                {
                    foreach (var record in block.vuCardIWData.vuCardIWRecord)
                    {
                        record.previousVehicleInfo.InitInnerBlocks(new InnerBlockClass[1] { record.previousVehicleInfo.previousVehicleRegistrationIdentification });
                    }

                    block.vuCardIWData.InitInnerBlocks(block.vuCardIWData.vuCardIWRecord);
                    block.vuActivityDailyData.InitInnerBlocks(block.vuActivityDailyData.activityChangeInfos);
                    foreach (var record in block.vuPlaceDailyWorkPeriodData.vuPlaceDailyWorkPeriodRecord)
                    {
                        record.InitInnerBlocks(new InnerBlockClass[1] { record.placeRecord });
                    }
                    block.vuPlaceDailyWorkPeriodData.InitInnerBlocks(block.vuPlaceDailyWorkPeriodData.vuPlaceDailyWorkPeriodRecord);
                    block.vuSpecificConditionData.InitInnerBlocks(block.vuSpecificConditionData.specificConditionRecord);
                    block.InitInnerBlocks(new InnerBlockClass[4] { block.vuCardIWData, block.vuActivityDailyData, block.vuPlaceDailyWorkPeriodData, block.vuSpecificConditionData });
                }
            }
            catch (Exception ex)
            {
                LogsTool.New("Tacho, InitTechnicalInnerBlocks, " + ex.Message + " " + ex.StackTrace);
            }
        }
        private void InitOverviewInnerBlocks()
        {
            try
            {
                // Lock and control records go under their sections, then the four overview
                // sections under the overview block.
                overview.vuCompanyLocksData.InitInnerBlocks(overview.vuCompanyLocksData.vuCompanyLocksRecord);
                overview.vuControlActivityData.InitInnerBlocks(overview.vuControlActivityData.vuControlActivityRecord);
                overview.InitInnerBlocks(new InnerBlockClass[4] { overview.vuDownloadablePeriod, overview.vuDownloadActivityData, overview.vuCompanyLocksData, overview.vuControlActivityData });
            }
            catch (Exception ex)
            {
                LogsTool.New("Tacho, InitTechnicalInnerBlocks, " + ex.Message + " " + ex.StackTrace);
            }
        }
        #endregion

        /// <summary>
        /// Gets the VIN using the tacho file information
        /// </summary>
        private string GetVIN()
        {
            // Each byte of the identification number becomes one char directly, with no hex step,
            // before RemoveSpecificCharacter is applied. Errors give an empty string.
            string number = string.Empty;
            try
            {
                char[] hexTable = new char[this.overview.vehicleIdentificationNumber.Length];
                this.overview.vehicleIdentificationNumber.CopyTo(hexTable, 0);
                number = new string(hexTable);
                number = Misc.RemoveSpecificCharacter(number);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return number;
        }
    }
}

/*
 * Declares the field layouts of several SmartCardGen2 data blocks as nested classes: vehicles
 * used, places, current usage, control, company and controller activity, specific conditions,
 * calibration, sensor installation and vehicle units. Each field is a fixed-length byte array or a
 * single byte, sized to the bytes that field holds. Blocks with a variable number of records take
 * the count in their constructor and pass it down to a records class, which allocates the array
 * and puts a new record in every slot. Each record turns its fields into display rows through
 * InitDataList, building a List<Data> of label, raw bytes and a DataCoding that selects how the
 * bytes are rendered. Nested parts append their rows into the caller's list, so the order of Add
 * calls is the order of the rows.
 */
using System;
using System.Collections.Generic;
using System.Windows;


namespace MisaFen.BusinessObject
{
    public partial class SmartCardGen2 : CardGen2
    {
        public partial class Vehicles_Used : BlockCardGen2
        {
            //---------- __________ SUB CLASS __________ ----------
            #region Card_Vehicles_Used
            public partial class Card_Vehicles_Used : InnerBlockClass
            {
                //---------- __________ SUB CLASS __________ ----------
                #region Card_Vehicle_Records
                public partial class Card_Vehicle_Records : InnerBlockClass
                {
                    //---------- __________ SUB CLASS __________ ----------
                    #region Card_Vehicle_Record
                    public class Card_Vehicle_Record : InnerBlockClass
                    {
                        #region Variables
                        /// <summary>
                        /// Three bytes per odometer reading, shown through DataCoding.HexToDecimal
                        /// as kilometres, as the row label says.
                        /// </summary>
                        public byte[] vehicleOdometerBegin = new byte[3];
                        public byte[] vehicleOdometerEnd = new byte[3];
                        /// <summary>
                        /// First and last use are four-byte times, both rendered with
                        /// DataCoding.TimeReal.
                        /// </summary>
                        public byte[] vehicleFirstUse = new byte[4];
                        public byte[] vehicleLastUse = new byte[4];
                        /// <summary>
                        /// Created inline so that InitDataList can call into it without a null
                        /// check.
                        /// </summary>
                        public VehicleRegistrationIdentification vehicleRegistration = new VehicleRegistrationIdentification();
                        /// <summary>
                        /// Two-byte counter, shown as a hex string rather than a decimal number.
                        /// </summary>
                        public byte[] vuDataBlockCounter = new byte[2];
                        /// <summary>
                        /// Seventeen bytes, rendered with DataCoding.HexToString.
                        /// </summary>
                        public byte[] vehicleIdentificationNumber = new byte[17];
                        #endregion

                        #region Methods
                        /// <summary>
                        /// Builds a fresh list on each call, so calling it twice gives two
                        /// independent lists with the same rows. Rows come out in this order:
                        /// odometer begin, odometer end, first use, last use, the registration
                        /// rows, block counter, identification number.
                        /// </summary>
                        public override List<Data> InitDataList()
                        {
                            List<Data> dataList = new List<Data>();

                            // Each row pairs a label with the field's byte array and a coding; the
                            // coding, not the array length, decides how the bytes are shown.
                            Data data = new Data("vehicle Odometer Begin (km)", vehicleOdometerBegin, DataCoding.HexToDecimal);
                            dataList.Add(data);
                            data.Dispose();

                            data = new Data("vehicle Odometer End (km)", vehicleOdometerEnd, DataCoding.HexToDecimal);
                            dataList.Add(data);
                            data.Dispose();


                            data = new Data("vehicle First Use", vehicleFirstUse, DataCoding.TimeReal);
                            dataList.Add(data);
                            data.Dispose();


                            data = new Data("vehicle Last Use", vehicleLastUse, DataCoding.TimeReal);
                            dataList.Add(data);
                            data.Dispose();

                            // The registration object appends its own rows into this same list, so
                            // they land between the last-use row and the block-counter row. Moving
                            // this call moves those rows.
                            vehicleRegistration.InitDataList(ref dataList);

                            data = new Data("vu Data Block Counter", vuDataBlockCounter, DataCoding.HexToString);
                            dataList.Add(data);
                            data.Dispose();

                            // Last row of the record, after which the list is returned with no
                            // further processing.
                            data = new Data("vehicle Identification Number", vehicleIdentificationNumber, DataCoding.HexToString);
                            dataList.Add(data);
                            data.Dispose();
                            return dataList;
                        }
                        #endregion
                    }
                    #endregion
                }

                #endregion

            }
            #endregion
        }


        /// <summary>
        /// Places block, sized by the number of place records passed to its constructor.
        /// </summary>
        public class Places : BlockCardGen2
        {

            //---------- __________ SUB CLASS __________ ----------
            #region Card_Place_Daily_Work_Period
            public Card_Place_Daily_Work_Period cardPlaceDailyWorkPeriod;
            /// <summary>
            /// The record count is passed unchanged to the daily work period part, which passes it
            /// on to Place_Records.
            /// </summary>
            public Places(int noOfCardPlaceRecords)
            {
                cardPlaceDailyWorkPeriod = new Card_Place_Daily_Work_Period(noOfCardPlaceRecords);
            }
            /// <summary>
            /// Holds the array of place records together with a two-byte pointer field, kept
            /// alongside the array.
            /// </summary>
            public class Card_Place_Daily_Work_Period : InnerBlockClass
            {
                #region Variables
                /// <summary>
                /// Allocated in the constructor, so it is non-null once the object exists.
                /// </summary>
                public Place_Records placeRecords;
                /// <summary>
                /// Two bytes, listed with DataCoding.Short.
                /// </summary>
                public byte[] placePointerNewestRecord = new byte[2];
                #endregion

                //---------- __________ CONSTRUCTOR __________ ----------
                #region Constructor
                public Card_Place_Daily_Work_Period(int noOfCardPlaceRecords)
                {
                    // A count of zero gives an empty array; a negative count makes the array
                    // allocation throw OverflowException.
                    placeRecords = new Place_Records(noOfCardPlaceRecords);
                }
                #endregion

                #region Methods
                /// <summary>
                /// Lists only the newest-record pointer. Each Place_Record in placeRecords builds
                /// its own rows through its own InitDataList.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> dataList = new List<Data>();
                    Data data = new Data("place Pointer Newest Record", placePointerNewestRecord, DataCoding.Short);
                    dataList.Add(data);
                    data.Dispose();

                    return dataList;
                }
                #endregion

                //---------- __________ SUB CLASS __________ ----------
                #region Place_Records
                public class Place_Records : InnerBlockClass
                {
                    //---------- __________ VARIABLES __________ ----------
                    #region Variables
                    public Place_Record[] placeRecord;
                    #endregion


                    //---------- __________ CONSTRUCTOR __________ ----------
                    #region Constructor
                    public Place_Records(int noOfCardPlaceRecords)
                    {
                        // The array length equals the count passed down from the Places
                        // constructor.
                        placeRecord = new Place_Record[noOfCardPlaceRecords];
                        for (int i = 0; i < placeRecord.Length; i++)
                        {
                            // Each slot gets its own Place_Record, so no element is null and no
                            // two slots share field arrays.
                            placeRecord[i] = new Place_Record();
                        }
                    }
                    #endregion

                    //---------- __________ SUB CLASS __________ ----------
                    #region Place_Record
                    public class Place_Record : InnerBlockClass
                    {
                        #region Variables
                        /// <summary>
                        /// Four-byte entry time, rendered with DataCoding.TimeReal.
                        /// </summary>
                        public byte[] entryTime = new byte[4];
                        /// <summary>
                        /// The three single-byte fields start at zero and are each wrapped in a
                        /// one-byte array when listed.
                        /// </summary>
                        public byte entryTypeDailyWorkPeriod = 0;
                        public byte dailyWorkPeriodCountry = 0;
                        public byte dailyWorkPeriodRegion = 0;
                        /// <summary>
                        /// Three-byte odometer value, shown with DataCoding.HexToDecimal.
                        /// </summary>
                        public byte[] vehicleOdometerValue = new byte[3];
                        /// <summary>
                        /// Created inline, so every place record carries a GNSS part whose rows
                        /// follow the odometer row.
                        /// </summary>
                        public EntryGNSSPlacesRecord entryGNSSPlacesRecord = new EntryGNSSPlacesRecord();
                        #endregion


                        //---------- __________ METHODS __________ ----------
                        #region Methods
                        override public List<Data> InitDataList()
                        {
                            // Rows in order: entry time, entry type, country, region, odometer,
                            // then the GNSS rows.
                            List<Data> dataList = new List<Data>();
                            Data data = new Data("entry Time", entryTime, DataCoding.TimeReal);
                            dataList.Add(data);
                            data.Dispose();
                            // A single byte is wrapped in a new one-element array because each
                            // Data entry takes a byte array.
                            data = new Data("entry Type Daily Work Period", new byte[] { entryTypeDailyWorkPeriod }, DataCoding.EntryType);
                            dataList.Add(data);
                            data.Dispose();
                            // Country uses DataCoding.NationNumeric and region uses
                            // DataCoding.Region, so the same byte width can render differently.
                            data = new Data("daily Work Period Country", new byte[] { dailyWorkPeriodCountry }, DataCoding.NationNumeric);
                            dataList.Add(data);
                            data.Dispose();
                            data = new Data("daily Work Period Region", new byte[] { dailyWorkPeriodRegion }, DataCoding.Region);
                            dataList.Add(data);
                            data.Dispose();
                            data = new Data("vehicle Odometer Value", vehicleOdometerValue, DataCoding.HexToDecimal);
                            dataList.Add(data);
                            data.Dispose();
                            // Appends the GNSS timestamp, accuracy and coordinate rows to the end
                            // of this record's list.
                            entryGNSSPlacesRecord.InitDataList(ref dataList);
                            return dataList;
                        }
                        #endregion
                    }
                    #endregion

                    #region EntryGNSSPlacesRecord
                    /// <summary>
                    /// GNSS part of a place record. It has no list of its own and only appends rows
                    /// to a list it is given.
                    /// </summary>
                    public class EntryGNSSPlacesRecord : InnerBlockClass
                    {
                        #region Variables

                        /// <summary>
                        /// Four-byte timestamp, rendered with DataCoding.TimeReal like the other
                        /// times in this block set.
                        /// </summary>
                        public byte[] timeStamp = new byte[4];
                        /// <summary>
                        /// Single byte, listed with DataCoding.GnssAccuracy.
                        /// </summary>
                        public byte gnssAccuracy = 0;
                        /// <summary>
                        /// Created inline; it appends its own rows after the accuracy row.
                        /// </summary>
                        public GeoCoordinates geoCoordinates = new GeoCoordinates();
                        #endregion

                        //---------- __________ METHODS __________ ----------
                        #region Methods
                        public void InitDataList(ref List<Data> dataList)
                        {
                            // Appends directly to the caller's list, so these rows follow whatever
                            // the caller added before the call.
                            Data data = new Data("TimeStamp", timeStamp, DataCoding.TimeReal);
                            dataList.Add(data);
                            data.Dispose();
                            data = new Data("GNSS Accuracy", new byte[] { gnssAccuracy }, DataCoding.GnssAccuracy);
                            dataList.Add(data);
                            data.Dispose();
                            geoCoordinates.InitDataList(ref dataList);
                        }
                        #endregion
                    }
                    #endregion
                }

                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Current usage block, which has no record count. Its only part is created inline with the
        /// field.
        /// </summary>
        public class Current_Usage : BlockCardGen2
        {
            
            /// <summary>
            /// A single Card_Current_Use instance, created when the block is constructed.
            /// </summary>
            public Card_Current_Use cardCurrentUse = new Card_Current_Use();


            //---------- __________ SUB CLASS __________ ----------
            #region Card_Current_Use
            public class Card_Current_Use : InnerBlockClass
            {
                #region Variables
                /// <summary>
                /// Four-byte session open time.
                /// </summary>
                public byte[] sessionOpenTime = new byte[4];
                /// <summary>
                /// Registration of the vehicle for the open session, listed through the overload
                /// that takes a label.
                /// </summary>
                public VehicleRegistrationIdentification sessionOpenVehicle = new VehicleRegistrationIdentification();
                #endregion

                #region Methods
                /// <summary>
                /// Produces two groups of rows: the session open time, then the vehicle
                /// registration rows.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> dataList = new List<Data>();
                    Data data = new Data("session Open Time", sessionOpenTime, DataCoding.TimeReal);
                    dataList.Add(data);
                    data.Dispose();
                    // Unlike the registration calls elsewhere in this document, this one passes
                    // the label "session Open Vehicle" along with the list.
                    sessionOpenVehicle.InitDataList(ref dataList, "session Open Vehicle");
                    return dataList;
                }
                #endregion
            }
            #endregion
        }


        /// <summary>
        /// Control activity block holding one Card_Control_Activity_Data_Record. The same record
        /// type is reused as the element type for controller and company activity records.
        /// </summary>
        public class Control_Activity_Data : BlockCardGen2
        {

            //---------- __________ SUB CLASS __________ ----------
            #region Card_Control_Activity_Data_Record
            public Card_Control_Activity_Data_Record cardControlActivityDataRecord = new Card_Control_Activity_Data_Record();
            /// <summary>
            /// Record of one control. Any change to its fields changes the layout of the control,
            /// controller and company activity blocks together.
            /// </summary>
            public class Card_Control_Activity_Data_Record : InnerBlockClass
            {
                #region Variables
                /// <summary>
                /// Single-byte control type, listed with DataCoding.ControlType.
                /// </summary>
                public byte controlType = 0;
                public byte[] controlTime = new byte[4];
                /// <summary>
                /// Card number part with its own InitDataList. The record's InitDataList does not
                /// list it.
                /// </summary>
                public Control_Card_Number controlCardNumber = new Control_Card_Number();
                public VehicleRegistrationIdentification controlVehicleRegistration = new VehicleRegistrationIdentification();
                /// <summary>
                /// Begin and end of the download period, each a four-byte time.
                /// </summary>
                public byte[] controlDownloadPeriodBegin = new byte[4];
                public byte[] controlDownloadPeriodEnd = new byte[4];
                #endregion

                //---------- __________ SUB CLASS __________ ----------
                #region Control_Card_Number
                public class Control_Card_Number : InnerBlockClass
                {
                    #region Variables
                    /// <summary>
                    /// Card type and issuing member state are one byte each; the card number object
                    /// adds its own rows.
                    /// </summary>
                    public byte cardType = 0;
                    public byte cardIssuingMemberState = 0;
                    public CardNumber cardNumber = new CardNumber();
                    #endregion

                    #region Methods
                    /// <summary>
                    /// Rows: card type, issuing member state, then the rows from
                    /// CardNumber.DisplayData.
                    /// </summary>
                    public override List<Data> InitDataList()
                    {
                        List<Data> dataList = new List<Data>();
                        Data data = new Data("card Type", new byte[] { cardType }, DataCoding.CardType);
                        dataList.Add(data);
                        data.Dispose();
                        data = new Data("card Issuing Member State", new byte[] { cardIssuingMemberState }, DataCoding.NationNumeric);
                        dataList.Add(data);
                        data.Dispose();
                        // CardNumber appends through DisplayData rather than an InitDataList
                        // overload, adding its rows after the member-state row.
                        cardNumber.DisplayData(ref dataList);
                        return dataList;
                    }
                    #endregion
                }
                #endregion

                #region Methods
                /// <summary>
                /// Rows in order: control type, control time, the vehicle registration rows,
                /// download period begin and end.
                /// </summary>
                override public List<Data> InitDataList()
                {
                    List<Data> dataList = new List<Data>();
                    Data data = new Data("control Type", new byte[] { controlType }, DataCoding.ControlType);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("control Time", controlTime, DataCoding.TimeReal);
                    dataList.Add(data);
                    data.Dispose();
                    // Registration rows are inserted between the control time and the download
                    // period, following the order of these calls.
                    controlVehicleRegistration.InitDataList(ref dataList);
                    data = new Data("control Download Period Begin", controlDownloadPeriodBegin, DataCoding.TimeReal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("control Download Period End", controlDownloadPeriodEnd, DataCoding.TimeReal);
                    dataList.Add(data);
                    data.Dispose();
                    return dataList;
                }
                #endregion

            }
            #endregion
        }

        /// <summary>
        /// Specific conditions block, sized by the number of condition records passed to its
        /// constructor.
        /// </summary>
        public class Specific_Conditions : BlockCardGen2
        {
            /// <summary>
            /// Wrapper holding the condition records and the newest-record pointer; created in the
            /// constructor.
            /// </summary>
            public Specifics_Conditions specificConditions;

            #region __________ CONSTRUCTOR __________
            /// <summary>
            /// The count is passed through two levels down to Specific_Condition_Records, where the
            /// array is allocated.
            /// </summary>
            public Specific_Conditions(int noOfSpecificConditionRecords)
            {
                specificConditions = new Specifics_Conditions(noOfSpecificConditionRecords);
            }
            #endregion

            #region __________ SUB CLASS __________
            #region __________ Specifics_Conditions

            /// <summary>
            /// Pairs the record array with a two-byte pointer field.
            /// </summary>
            public class Specifics_Conditions : InnerBlockClass
            {
                public Specific_Condition_Records specificConditionRecords;
                /// <summary>
                /// Two bytes, listed here with DataCoding.HexToDecimal. The place and calibration
                /// pointers use DataCoding.Short instead.
                /// </summary>
                public byte[] conditionPointerNewestRecord = new byte[2];

                public Specifics_Conditions(int noOfSpecificConditionRecords)
                {
                    specificConditionRecords = new Specific_Condition_Records(noOfSpecificConditionRecords);
                }
                /// <summary>
                /// Lists only the pointer. Each condition record provides its own rows.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> dataList = new List<Data>();
                    Data data = new Data("condition Pointer Newest Record", conditionPointerNewestRecord, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    return dataList;
                }


                #region __________ Specific_Condition_Records
                /// <summary>
                /// Owns the array of condition records.
                /// </summary>
                public class Specific_Condition_Records : InnerBlockClass
                {
                    public Specific_Condition_Record[] specCond;
                    public Specific_Condition_Records(int noOfSpecificConditionRecords)
                    {
                        // Length equals the requested count; zero gives an empty array and a
                        // negative count throws OverflowException.
                        specCond = new Specific_Condition_Record[noOfSpecificConditionRecords];
                        for (int i = 0; i < specCond.Length; i++)
                        {
                            // Each slot receives a new record, so iteration never meets a null
                            // element.
                            specCond[i] = new Specific_Condition_Record();
                        }

                    }

                    #region __________ Specific_Condition_Record
                    /// <summary>
                    /// One condition entry: a four-byte time and a one-byte type.
                    /// </summary>
                    public class Specific_Condition_Record : InnerBlockClass
                    {
                        public byte[] entryTime = new byte[4];
                        /// <summary>
                        /// Single byte, wrapped in an array and rendered with
                        /// DataCoding.ConditionType.
                        /// </summary>
                        public byte SpecificConditionType = 0;


                        /// <summary>
                        /// Two rows: entry time, then condition type.
                        /// </summary>
                        public override List<Data> InitDataList()
                        {
                            List<Data> dataList = new List<Data>();
                            Data data = new Data("entry Time", entryTime, DataCoding.TimeReal);
                            dataList.Add(data);
                            data.Dispose();
                            data = new Data("Specific Condition Type", new byte[] { SpecificConditionType }, DataCoding.ConditionType);
                            dataList.Add(data);
                            data.Dispose();
                            return dataList;
                        }
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
            #endregion
        }


        /// <summary>
        /// Controller activity block. Its records reuse
        /// Control_Activity_Data.Card_Control_Activity_Data_Record, so they have the same fields as
        /// the control activity record.
        /// </summary>
        public class Controller_Activity_Data : BlockCardGen2
        {
            /// <summary>
            /// Created in the constructor with the given record count.
            /// </summary>
            public Control_Card_Control_Activity_Data controlCardControlActivityData;
            #region __________ CONSTRUCTOR __________
            /// <summary>
            /// Forwards the count to Control_Card_Control_Activity_Data, which forwards it to
            /// Control_Activity_Records.
            /// </summary>
            public Controller_Activity_Data(int NoOfControlActivityRecords)
            {
                controlCardControlActivityData = new Control_Card_Control_Activity_Data(NoOfControlActivityRecords);
            }
            #endregion

            #region __________ SUB CLASS __________
            #region __________ Companh and Control Activity interface

            /// <summary>
            /// Holds the controller's activity records with a two-byte newest-record pointer.
            /// </summary>
            public class Control_Card_Control_Activity_Data : InnerBlockClass
            {
                public Control_Activity_Records controlActivityRecords;
                /// <summary>
                /// Two bytes, shown with DataCoding.HexToDecimal.
                /// </summary>
                public byte[] controlPointerNewestRecord = new byte[2];

                public Control_Card_Control_Activity_Data(int NoOfControlActivityRecords)
                {
                    controlActivityRecords = new Control_Activity_Records(NoOfControlActivityRecords);
                }
                /// <summary>
                /// Lists only the pointer. The records are listed through each record's own
                /// InitDataList.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> dataList = new List<Data>();
                    Data data = new Data("control Pointer Newest Record", controlPointerNewestRecord, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    return dataList;
                }

                #region __________ Control_Activity_Records
                /// <summary>
                /// Array holder with no InitDataList of its own.
                /// </summary>
                public class Control_Activity_Records : InnerBlockClass
                {
                    /// <summary>
                    /// The element type comes from the Control_Activity_Data block, not from a
                    /// class declared here.
                    /// </summary>
                    public Control_Activity_Data.Card_Control_Activity_Data_Record[] controlActivityRecord;
                    public Control_Activity_Records(int noOfControlActivityRecords)
                    {
                        // A zero count gives an empty array; a negative count throws
                        // OverflowException at allocation.
                        controlActivityRecord = new Control_Activity_Data.Card_Control_Activity_Data_Record[noOfControlActivityRecords];
                        for (int i = 0; i < controlActivityRecord.Length; i++)
                        {
                            // Every element is a new instance, so records do not share their byte
                            // arrays.
                            controlActivityRecord[i] = new Control_Activity_Data.Card_Control_Activity_Data_Record();
                        }
                    }
                }
                #endregion
            }
            #endregion
            #endregion
        }


        /// <summary>
        /// Company activity block, built the same way as the controller block and using the same
        /// record type.
        /// </summary>
        public class Company_Activity_Data : BlockCardGen2
        {
            #region __________ CONSTRUCTOR __________
            public CompanyActivityData companyActivityData;
            /// <summary>
            /// The count flows to CompanyActivityData and then to Company_Activity_Records.
            /// </summary>
            public Company_Activity_Data(int noOfCompanyActivityRecords)
            {
                companyActivityData = new CompanyActivityData(noOfCompanyActivityRecords);
            }
            #endregion

            #region __________ SUB CLASS __________
            #region __________ Companh and Control Activity interface

            /// <summary>
            /// Holds the company's activity records and a two-byte newest-record pointer.
            /// </summary>
            public class CompanyActivityData : InnerBlockClass
            {
                public Company_Activity_Records companyActivityRecords;
                /// <summary>
                /// Two bytes, rendered with DataCoding.HexToDecimal.
                /// </summary>
                public byte[] companyPointerNewestRecord = new byte[2];

                public CompanyActivityData(int noOfCompanyActivityRecords)
                {
                    companyActivityRecords = new Company_Activity_Records(noOfCompanyActivityRecords);
                }
                /// <summary>
                /// Lists only the pointer row.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> dataList = new List<Data>();
                    Data data = new Data("company Pointer Newest Record", companyPointerNewestRecord, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    return dataList;
                }


                #region __________ Company_Activity_Records
                /// <summary>
                /// Allocates and fills the array of company activity records; it has no
                /// InitDataList of its own.
                /// </summary>
                public class Company_Activity_Records : InnerBlockClass
                {
                    /// <summary>
                    /// Reuses Control_Activity_Data.Card_Control_Activity_Data_Record, so company
                    /// records have exactly the control record's fields and rows.
                    /// </summary>
                    public Control_Activity_Data.Card_Control_Activity_Data_Record[] companyActivityRecord;
                    public Company_Activity_Records(int noOfCompanyActivityRecords)
                    {
                        companyActivityRecord = new Control_Activity_Data.Card_Control_Activity_Data_Record[noOfCompanyActivityRecords];
                        for (int i = 0; i < companyActivityRecord.Length; i++)
                        {
                            companyActivityRecord[i] = new Control_Activity_Data.Card_Control_Activity_Data_Record();
                        }
                    }
                }
                #endregion
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Calibration block, sized by the number of calibration records passed to its constructor.
        /// </summary>
        public class Calibration : BlockCardGen2
        {
            #region __________ CONSTRUCTOR __________
            public Workshop_Card_Calibration_Data workshopCardCalibrationData;
            /// <summary>
            /// The count is passed down to Workshop_Card_Calibration_Data and then to
            /// Calibration_Records.
            /// </summary>
            public Calibration(int noOfCalibrationRecords)
            {
                workshopCardCalibrationData = new Workshop_Card_Calibration_Data(noOfCalibrationRecords);
            }
            #endregion

            #region __________ SUB CLASS __________
            #region __________ Workshop_Card_Calibration_Data
            /// <summary>
            /// Holds the calibration records with two two-byte header fields: a total number and a
            /// newest-record pointer.
            /// </summary>
            public class Workshop_Card_Calibration_Data : InnerBlockClass
            {
                public Calibration_Records calibrationRecords;
                /// <summary>
                /// Two bytes, shown with DataCoding.HexToDecimal.
                /// </summary>
                public byte[] calibrationTotalNumber = new byte[2];
                /// <summary>
                /// Two bytes as well, but shown with DataCoding.Short. The two header fields
                /// therefore use different codings.
                /// </summary>
                public byte[] calibrationPointerNewestRecord = new byte[2];

                public Workshop_Card_Calibration_Data(int noOfCalibrationRecords)
                {
                    calibrationRecords = new Calibration_Records(noOfCalibrationRecords);
                }
                /// <summary>
                /// Two rows: total number, then pointer. The records themselves are not included
                /// here.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> dataList = new List<Data>();
                    Data data = new Data("calibration Total Number", calibrationTotalNumber, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("calibration Pointer Newest Record", calibrationPointerNewestRecord, DataCoding.Short);
                    dataList.Add(data);
                    data.Dispose();
                    return dataList;
                }
                #region __________ Calibration_Records
                /// <summary>
                /// Allocates one Workshop_Card_Calibration_Record per requested slot.
                /// </summary>
                public class Calibration_Records : InnerBlockClass
                {
                    public Workshop_Card_Calibration_Record[] workshopCardCalibrationRecord;
                    public Calibration_Records(int noOfCalibrationRecords)
                    {
                        // A zero count gives an empty array; a negative count throws
                        // OverflowException.
                        workshopCardCalibrationRecord = new Workshop_Card_Calibration_Record[noOfCalibrationRecords];
                        for (int i = 0; i < workshopCardCalibrationRecord.Length; i++)
                        {
                            // Each slot gets its own record, including its own serial number and
                            // seal objects.
                            workshopCardCalibrationRecord[i] = new Workshop_Card_Calibration_Record();
                        }
                    }

                    #region __________ Workshop_Card_Calibration_Record
                    /// <summary>
                    /// One calibration entry. It mixes raw byte fields with nested objects that
                    /// append their own rows.
                    /// </summary>
                    public class Workshop_Card_Calibration_Record : InnerBlockClass
                    {
                        /// <summary>
                        /// Single byte, listed with DataCoding.CalibrationPurpose.
                        /// </summary>
                        public byte calibrationPurpose = 0;
                        public byte[] vehicleIdentificationNumber = new byte[17];
                        /// <summary>
                        /// Registration rows are inserted right after the identification number
                        /// row.
                        /// </summary>
                        public VehicleRegistrationIdentification vehicleRegistration = new VehicleRegistrationIdentification();
                        /// <summary>
                        /// Both the w and k constants are two bytes, shown as decimals in the units
                        /// given in their labels.
                        /// </summary>
                        public byte[] wVehicleCharacteristicConstant = new byte[2];//(pulses/km)
                        public byte[] kConstantOfRecordingEquipment = new byte[2];//(pulses/km)
                        public byte[] lTyreCircumference = new byte[2];//(mm)
                        /// <summary>
                        /// Fifteen bytes, shown as a hex string.
                        /// </summary>
                        public byte[] tyreSize = new byte[15];
                        /// <summary>
                        /// One byte, so as an unsigned value it can hold 0 to 255.
                        /// </summary>
                        public byte authorisedSpeed = 0;// (km/h)
                        /// <summary>
                        /// Old and new odometer values are three bytes each, like the odometer
                        /// fields of Card_Vehicle_Record.
                        /// </summary>
                        public byte[] oldOdometerValue = new byte[3];//(km) 
                        public byte[] newOdometerValue = new byte[3];//(km) 
                        public byte[] oldTimeValue = new byte[4];
                        public byte[] newTimeValue = new byte[4];
                        /// <summary>
                        /// Four-byte time, like the old and new time values above it.
                        /// </summary>
                        public byte[] nextCalibrationDate = new byte[4];
                        public byte[] vuPartNumber = new byte[16];
                        /// <summary>
                        /// Four Extended_Serial_Number parts, each listed under its own label
                        /// passed in by InitDataList.
                        /// </summary>
                        public Extended_Serial_Number vuSerialNumber = new Extended_Serial_Number();
                        public Extended_Serial_Number sensorSerialNumber = new Extended_Serial_Number();
                        public Extended_Serial_Number sensorGNSSSerialNumber = new Extended_Serial_Number();
                        public Extended_Serial_Number rcmSerialNumber = new Extended_Serial_Number();
                        /// <summary>
                        /// Single byte, listed with DataCoding.VuAbility.
                        /// </summary>
                        public byte VuAbility = 0;
                        /// <summary>
                        /// Created inline, but its sealRecords array is left unset here.
                        /// </summary>
                        public Seal_Data_Card sealDataCard = new Seal_Data_Card();
                        /// <summary>
                        /// Rows follow the field order above, except that the serial number groups
                        /// are listed before Vu Ability, and the seal rows come last.
                        /// </summary>
                        public override List<Data> InitDataList()
                        {
                            List<Data> dataList = new List<Data>();
                            // Single-byte fields are wrapped in one-element arrays so that every
                            // Data entry receives a byte array.
                            Data data = new Data("calibration Purpose", new byte[] { calibrationPurpose }, DataCoding.CalibrationPurpose);
                            dataList.Add(data);
                            data.Dispose();

                            data = new Data("vehicle Identification Number", vehicleIdentificationNumber, DataCoding.HexToString);
                            dataList.Add(data);
                            data.Dispose();

                            vehicleRegistration.InitDataList(ref dataList);


                            data = new Data("w Vehicle Characteristic Constant (pulses/km)", wVehicleCharacteristicConstant, DataCoding.HexToDecimal);
                            dataList.Add(data);
                            data.Dispose();

                            data = new Data("k Constant Of Recording Equipment (pulses/km)", kConstantOfRecordingEquipment, DataCoding.HexToDecimal);
                            dataList.Add(data);
                            data.Dispose();

                            data = new Data("l Tyre Circumference (mm)", lTyreCircumference, DataCoding.HexToDecimal);
                            dataList.Add(data);
                            data.Dispose();

                            data = new Data("tyre Size", tyreSize, DataCoding.HexToString);
                            dataList.Add(data);
                            data.Dispose();

                            // The speed byte is wrapped in a one-byte array and rendered with
                            // DataCoding.Short.
                            data = new Data("authorised Speed (km/h)", new byte[] { authorisedSpeed }, DataCoding.Short);
                            dataList.Add(data);
                            data.Dispose();

                            data = new Data("old Odometer Value (km)", oldOdometerValue, DataCoding.HexToDecimal);
                            dataList.Add(data);
                            data.Dispose();

                            data = new Data("new Odometer Value (km)", newOdometerValue, DataCoding.HexToDecimal);
                            dataList.Add(data);
                            data.Dispose();

                            data = new Data("old Time Value", oldTimeValue, DataCoding.TimeReal);
                            dataList.Add(data);
                            data.Dispose();

                            data = new Data("new Time Value", newTimeValue, DataCoding.TimeReal);
                            dataList.Add(data);
                            data.Dispose();

                            data = new Data("next Calibration Date", nextCalibrationDate, DataCoding.TimeReal);
                            dataList.Add(data);
                            data.Dispose();

                            data = new Data("vu Part Number", vuPartNumber, DataCoding.HexToString);
                            dataList.Add(data);
                            data.Dispose();

                            // Each serial number appends its rows under the label passed here, so
                            // the four groups stay distinguishable in one list.
                            vuSerialNumber.InitDataList(ref dataList, "vu Serial Number");
                            sensorSerialNumber.InitDataList(ref dataList, "sensor Serial Number");
                            sensorGNSSSerialNumber.InitDataList(ref dataList, "sensor GNSS Serial Number");
                            rcmSerialNumber.InitDataList(ref dataList, "rcm Serial Number");

                            // The Vu Ability row sits between the serial number groups and the
                            // seal rows.
                            data = new Data("Vu Ability", new byte[] { VuAbility }, DataCoding.VuAbility);
                            dataList.Add(data);
                            data.Dispose();

                            // Adds at most one row: the seal count, and only when it has been set.
                            sealDataCard.InitDataList(ref dataList);
                            return dataList;
                        }

                        #region __________ Seal_Data_Card
                        /// <summary>
                        /// Seal part of a calibration record: a record count and an optional array
                        /// of seal records.
                        /// </summary>
                        public class Seal_Data_Card : InnerBlockClass
                        {
                            /// <summary>
                            /// -1 marks an unset count; InitDataList adds no row while the count
                            /// keeps that value.
                            /// </summary>
                            public short noOfSealRecords = -1;
                            /// <summary>
                            /// Has no initializer, so it stays null until code assigns a
                            /// Seal_Records instance.
                            /// </summary>
                            public Seal_Records sealRecords;
                            /// <summary>
                            /// Appends to the caller's list rather than building a new one, and
                            /// adds nothing at all when the count is -1.
                            /// </summary>
                            public void InitDataList(ref List<Data> DataList)
                            {
                                // The sentinel check: a count of 0 still produces a row, only -1
                                // is skipped.
                                if (this.noOfSealRecords != -1)
                                {
                                    // The short count is cast to a single byte before being
                                    // listed.
                                    Data data = new Data("no Of Seal Records", new byte[] { (byte)noOfSealRecords }, DataCoding.Short);
                                    DataList.Add(data);
                                    data.Dispose();
                                }
                            }

                            #region __________ Seal_Records
                            /// <summary>
                            /// Allocates one Seal_Record per requested slot.
                            /// </summary>
                            public class Seal_Records : InnerBlockClass
                            {
                                public Seal_Record[] sealRecord;
                                public Seal_Records(int noOfSealRecords)
                                {
                                    // A zero count gives an empty array; a negative count throws
                                    // OverflowException.
                                    sealRecord = new Seal_Record[noOfSealRecords];
                                    for (int i = 0; i < sealRecord.Length; i++)
                                    {
                                        sealRecord[i] = new Seal_Record();
                                    }
                                }


                                #region __________ Seal_Record
                                /// <summary>
                                /// One seal: an equipment type byte and an extended seal
                                /// identifier.
                                /// </summary>
                                public class Seal_Record : InnerBlockClass
                                {
                                    public byte equipementType = 0;
                                    public Extended_Seal_Identifier extendedSealIdentifier = new Extended_Seal_Identifier();
                                    /// <summary>
                                    /// Rows: equipment type, then the manufacturer code and seal
                                    /// identifier rows.
                                    /// </summary>
                                    public override List<Data> InitDataList()
                                    {
                                        List<Data> dataList = new List<Data>();
                                        // The equipment type byte is rendered with
                                        // DataCoding.CardType.
                                        Data data = new Data("equipment Type", new byte[] { equipementType }, DataCoding.CardType);
                                        dataList.Add(data);
                                        data.Dispose();
                                        extendedSealIdentifier.InitDataList(ref dataList);
                                        return dataList;
                                    }

                                    #region __________ Extended_Seal_Identifier
                                    /// <summary>
                                    /// Holds a two-byte manufacturer code and an eight-byte seal
                                    /// identifier.
                                    /// </summary>
                                    public class Extended_Seal_Identifier : InnerBlockClass
                                    {
                                        public byte[] manufacturerCode = new byte[2];
                                        public byte[] sealIdentifier = new byte[8];
                                        /// <summary>
                                        /// Appends two hex-string rows to the caller's list.
                                        /// </summary>
                                        public void InitDataList(ref List<Data> dataList)
                                        {
                                            Data data = new Data("manufacturer Code", manufacturerCode, DataCoding.HexToString);
                                            dataList.Add(data);
                                            data.Dispose();

                                            data = new Data("seal Identifier", sealIdentifier, DataCoding.HexToString);
                                            dataList.Add(data);
                                            data.Dispose();
                                        }
                                    }
                                    #endregion
                                }
                                #endregion
                            }

                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
            #endregion
        }


        /// <summary>
        /// Sensor installation block holding two eight-byte arrays. Unlike the other blocks, it
        /// lists its rows from the block class itself.
        /// </summary>
        public class Sensor_Installation_Data : BlockCardGen2
        {
            #region __________ CONSTRUCTOR __________

            #region __________ SUB CLASS __________
            /// <summary>
            /// Created in the parameterless constructor.
            /// </summary>
            public Sensor_Installation_Sec_Data sensorInstallationSecData;
            /// <summary>
            /// Takes no record count because the block's size is fixed.
            /// </summary>
            public Sensor_Installation_Data()
            {
                sensorInstallationSecData = new Sensor_Installation_Sec_Data();
            }

            /// <summary>
            /// Two eight-byte fields with no InitDataList of its own; the enclosing block reads
            /// them directly.
            /// </summary>
            public class Sensor_Installation_Sec_Data : InnerBlockClass
            {
                public byte[] tDesKeyA = new byte[8];
                public byte[] tDesKeyB = new byte[8];
            }
            /// <summary>
            /// Two rows, each labelled with the inner object's name followed by the field name and
            /// shown as a hex string.
            /// </summary>
            public override List<Data> InitDataList()
            {
                List<Data> dataList = new List<Data>();
                Data data = new Data("sensorInstallationSecData : tDesKeyA", this.sensorInstallationSecData.tDesKeyA, DataCoding.HexToString);
                dataList.Add(data);
                data.Dispose();
                data = new Data("sensorInstallationSecData : tDesKeyB", this.sensorInstallationSecData.tDesKeyB, DataCoding.HexToString);
                dataList.Add(data);
                data.Dispose();
                return dataList;
            }
            #endregion

            #endregion
        }


        public partial class VehicleUnits_Used : BlockCardGen2
        {
            #region __________ CONSTRUCTOR __________
            #region __________ SUB CLASS __________
            public Card_Vehicles_Units_Used cardVehiclesUnitsUsed;
            /// <summary>
            /// Passes the record count unchanged to the Card_Vehicles_Units_Used constructor.
            /// </summary>
            public VehicleUnits_Used(int noOfCardVehicleUnitRecords)
            {
                this.cardVehiclesUnitsUsed = new Card_Vehicles_Units_Used(noOfCardVehicleUnitRecords);
            }
            public partial class Card_Vehicles_Units_Used : InnerBlockClass
            {
            }
            #endregion

            #endregion
        }
    }
}

/*
 * Holds the shared model and helpers for reading a tachograph card image. The base class's virtual
 * read, verification and query methods return empty or default results until a derived reader
 * overrides them. A block (BlockGeneric) owns a tree of InnerBlockClass nodes. Each node flattens
 * its fields into a list of Data entries that pair a label, raw bytes and a DataCoding telling a
 * display layer how to render them. The protected Write helpers copy bytes out of a source buffer
 * into those field arrays while advancing a shared ref cursor, so callers must call them in the
 * exact field order of the record layout. Static and instance lookups turn a nation byte into a
 * name or a three-letter code, and the daily helpers walk one day's Activity list in start order
 * to count the day span and sum seconds per activity kind.
 */
using SL_Tools;
using System;
using SL_Tools.Date;
using System.Windows;
using SL_Tools.Enums;
using System.Collections.Generic;
using SL_ToolsSLV.Constants;
using Solid.Tools.Logs;

/*
 * Elements stucts in this file are base on the APPENDIX 1 - DATA DICTIONARY - D/1.69.9
 * */

namespace MisaFen.BusinessObject
{
    // Describes a generic tachy card object
    public class CardGeneric
    {
        // Card generation: UNKNOWN, GEN1, GEN2 or GEN1_AND_2
        public byte isGeneration1 = 0;
        /// <summary>
        /// Starts as an empty list rather than null and is shared with the
        /// CorruptedBlocksSignatures property; only DisposeObj or DisposeObj1 set it to null, after
        /// which readers of the property must expect null.
        /// </summary>
        public List<string> _corruptedBlocksSignatures = new List<string>();
        /// <summary>
        /// Starts false; nothing in this class sets it, so it stays false until a caller writes it
        /// directly or through AllSignaturesVerified.
        /// </summary>
        public bool _allSignaturesVerified = false;

        #region Comparision Constant

        /// <summary>
        /// One-byte nation codes. The switch statements in GetMemberState and GetCodeNationAlpha
        /// use plain decimal labels 0 to 51 for the values 0x00 to 0x33 and refer by name only to
        /// the three high codes, so renumbering a constant here would not change those lookups.
        /// </summary>
        protected internal const byte No_information_available = 0x00;
        protected internal const byte Austria = 0x01;
        protected internal const byte Albania = 0x02;
        protected internal const byte Andorra = 0x03;
        protected internal const byte Armenia = 0x04;
        protected internal const byte Azerbaijan = 0x05;
        protected internal const byte Belgium = 0x06;
        protected internal const byte Bulgaria = 0x07;
        protected internal const byte Bosnia_Herzegovina = 0x08;
        protected internal const byte Belarus = 0x09;
        protected internal const byte Switzerland = 0x0a;
        protected internal const byte Cyprus = 0x0b;
        protected internal const byte Czech_Republic = 0x0c;
        protected internal const byte Germany = 0x0d;
        protected internal const byte Denmark = 0x0e;
        protected internal const byte Spain = 0x0f;
        protected internal const byte Estonia = 0x10;
        protected internal const byte France = 0x11;
        protected internal const byte Finland = 0x12;
        protected internal const byte Liechtenstein = 0x13;
        protected internal const byte Faeroe_Islands = 0x14;
        protected internal const byte United_Kingdom = 0x15;
        protected internal const byte Georgia = 0x16;
        protected internal const byte Greece = 0x17;
        protected internal const byte Hungary = 0x18;
        protected internal const byte Croatia = 0x19;
        protected internal const byte Italy = 0x1a;
        protected internal const byte Ireland = 0x1b;
        protected internal const byte Iceland = 0x1c;
        protected internal const byte Kazakhstan = 0x1d;
        protected internal const byte Luxembourg = 0x1e;
        protected internal const byte Lithuania = 0x1f;
        protected internal const byte Latvia = 0x20;
        protected internal const byte Malta = 0x21;
        protected internal const byte Monaco = 0x22;
        protected internal const byte Republic_Moldova = 0x23;
        protected internal const byte Macedonia = 0x24;
        protected internal const byte Norway = 0x25;
        protected internal const byte Netherlands = 0x26;
        protected internal const byte Portugal = 0x27;
        protected internal const byte Poland = 0x28;
        protected internal const byte Romania = 0x29;
        protected internal const byte San_Marino = 0x2a;
        protected internal const byte Russian_Federation = 0x2b;
        protected internal const byte Sweden = 0x2c;
        protected internal const byte Slovakia = 0x2d;
        protected internal const byte Slovenia = 0x2e;
        protected internal const byte Turkmenistan = 0x2f;
        protected internal const byte Turkey = 0x30;
        protected internal const byte Ukraine = 0x31;
        protected internal const byte Vatican_City = 0x32;
        protected internal const byte Yugoslavia = 0x33;
        //	34 - 252	RFU
        protected internal const byte European_Commonity = 0xFD;
        /// <summary>
        /// 0xFD, 0xFE and 0xFF are the only nation constants used by name as case labels below;
        /// every byte between 0x34 and 0xFC falls to the default branch of both lookups.
        /// </summary>
        protected internal const byte Rest_of_Europe = 0xFE;
        protected internal const byte Rest_of_world = 0xFF;

        #endregion

        /// <summary>
        /// Backing field of CardBuffer; it holds whatever array reference a caller assigns, and the
        /// dispose methods reset it to null.
        /// </summary>
        private byte[] cardBuffer;

        /// <summary>
        /// Blocks of the card layout; the base InitBlocks leaves this untouched, so it stays null
        /// unless an override or a caller assigns it.
        /// </summary>
        public BlockGeneric[] _blocks;
        /// <summary>
        /// Never raised in this class; the dispose methods drop every subscriber by assigning null
        /// to the underlying delegate.
        /// </summary>
        public virtual event EventHandler UpdateSecondProgress;

        /// <summary>
        /// Reads and writes the same public field, so code using either the field or the property
        /// sees one value.
        /// </summary>
        public bool AllSignaturesVerified { get => _allSignaturesVerified; set => _allSignaturesVerified = value; }

        /// <summary>
        /// Returns and stores the array reference itself, so a change to an element through the
        /// property changes _blocks too.
        /// </summary>
        public BlockGeneric[] BlocksGeneric
        {
            get { return _blocks; }
            set { _blocks = value; }
        }
        /// <summary>
        /// Exposes the same list object as the public field; a setter call replaces that field for
        /// every user.
        /// </summary>
        public List<string> CorruptedBlocksSignatures
        {
            get { return _corruptedBlocksSignatures; }
            set { _corruptedBlocksSignatures = value; }
        }




        /// <summary>
        /// Get and set pass the array reference through unchanged.
        /// </summary>
        public byte[] CardBuffer
        {
            get { return cardBuffer; }
            set { cardBuffer = value; }
        }

        #region BlockClass
        // Class that contain the common functions of block

        public class BlockGeneric
        {
            /// <summary>
            /// Public fields that back SignatureExists and IsSignatureValid; both start false and
            /// nothing here sets them, so callers that check signatures must write them.
            /// </summary>
            public bool _signatureExists = false;
            public bool _signatureVerifie = false;
            /// <summary>
            /// Null until InitInnerBlocks is called; InnerBlocks has no setter, so that method is
            /// the only way to fill it.
            /// </summary>
            private InnerBlockClass[] _innerBlocks;

            /// <summary>
            /// Each block allocates its own 128-byte signature array at construction, filled with
            /// zeros until a reader copies bytes into it.
            /// </summary>
            public byte[] signature = new byte[128];

            // This is the contructor
            public BlockGeneric()
            {
            }

            //This is the property to know if the signature exist
            public bool SignatureExists
            {
                get { return _signatureExists; }
                set { _signatureExists = value; }
            }
            //This is the property to know if the signature is valid

            public bool IsSignatureValid
            {
                get { return _signatureVerifie; }
                set { _signatureVerifie = value; }
            }
            // This is the property for all the inner blocks in the block


            public byte[] data;

            /// <summary>
            /// Returns the array handed to InitInnerBlocks, or null if that method was never
            /// called.
            /// </summary>
            public InnerBlockClass[] InnerBlocks
            {
                get { return _innerBlocks; }
            }

            // This method will return the name of the current instance type
            public override string ToString()
            {
                // GetType().ToString() gives the full type name, and nested types are joined with
                // '+'; "MisaFen.BusinessObject.CardGeneric+BlockGeneric" becomes "BlockGeneric".
                // If the name has no '+', LastIndexOf returns -1, the start index becomes 0 and
                // the whole full name is returned.
                string str = GetType().ToString();
                // return the string to the left of the plus sign
                return str.Substring(str.LastIndexOf('+') + 1);
            }

            // this method initialize the inner blocks
            public void InitInnerBlocks(params InnerBlockClass[] innerBlocks)
            {
                // Because of params, a call with no arguments stores an empty array, not null, so
                // InnerBlocks then reports zero children.
                _innerBlocks = innerBlocks;
            }

            // this method initialize the InnerBlock of the block with all the necessary elements
            public virtual List<Data> InitDataList()
            {
                // The base returns a fresh empty list on every call; derived blocks override it to
                // add their Data entries.
                return new List<Data>();
            }
        }


        #endregion

        #region InnerBlock class
        //This class is the parent Inner block class
        public class InnerBlockClass
        {
            /// <summary>
            /// Child nodes, letting an inner block hold further inner blocks to any depth; null
            /// until InitInnerBlocks or the setter assigns an array.
            /// </summary>
            private InnerBlockClass[] _innerBlocks;

            public InnerBlockClass[] InnerBlocks
            {
                get { return _innerBlocks; }
                set { _innerBlocks = value; }
            }

            // This method will return the name of the current instance type
            public override string ToString()
            {
                // Same name trimming as BlockGeneric.ToString: the text after the last '+', or the
                // full name when there is none.
                string str = GetType().ToString();
                // return the string to the left of the plus sign
                return str.Substring(str.LastIndexOf('+') + 1);
            }

            // this method initialize the inner blocks
            public void InitInnerBlocks(params InnerBlockClass[] innerBlocks)
            {
                // A call with no arguments stores an empty array, as with the params version on
                // BlockGeneric.
                _innerBlocks = innerBlocks;
            }

            // --- this function initialize the dataList with all the necessary element of the class
            public virtual List<Data> InitDataList()
            {
                // Returns a new empty list; subclasses such as Activity override it to describe
                // their fields.
                return new List<Data>();
            }
        }
        #endregion

        #region Common Structs

        // Enum to indicate what kind of data conversion to do
        // ShowDataString : to show the data as string with the value as tring, does not attempt to decode the value
        public enum DataCoding
        {
            /// <summary>
            /// Values are numbered explicitly from 0 to 29. The Data constructor that takes no
            /// coding uses Default, so inserting or renumbering a member would change how stored
            /// entries are read.
            /// </summary>
            Default = 0,    // interpret as a ASCII string
            NationNumeric = 1,
            HexToString = 2,
            TimeReal = 3,
            HexSpace = 4,
            HexNoSpace = 5,
            ManufacturerCode = 6,
            CardID = 7,
            Short = 8,
            HexToDecimal = 9,
            CalibrationPurpose = 10,
            EventFaultType = 11,
            EntryType = 12,
            Region = 13,
            ControlType = 14,
            CardType = 15,
            ConditionType = 16,
            /// <summary>
            /// Activity.InitDataList uses this coding together with preformatted text in
            /// StringData, so the raw bytes of those entries are not what gets shown.
            /// </summary>
            ShowDataString = 17,
            CardSlot = 18,
            Odometer = 19,
            EventFaultRecordPurpose = 20,
            SpeedsPerSecond = 21,
            GnssAccuracy = 22,
            Coordinate = 23,
            VuAbility = 24,
            vehicleOdometerValue = 25,
            CardStructureVersion = 26,
            RecordType = 27,
            Generation = 28,
            Consent = 29
        }

        // The Data structure : A structure to store Name, Data and Coding for data decoding
        public struct Data : IDisposable
        {
            /// <summary>
            /// Immutable once built: the fields are private and exposed only through getters, so a
            /// value is fixed by the constructor that was used.
            /// </summary>
            private string _name;
            private byte[] _bytes;
            private DataCoding _code;
            private string _data;

            /// <summary>
            /// Empty for every constructor except the four-argument one, which is the only way to
            /// attach ready-made display text.
            /// </summary>
            public string StringData { get { return _data; } }

            public string Name { get { return _name; } }

            public byte[] Bytes { get { return _bytes; } }

            public DataCoding Code { get { return _code; } }

            //constructor
            public Data(string name, byte[] bytes)
            {
                // The two-argument form falls back to DataCoding.Default, so the bytes are read as
                // ASCII text.
                _name = name;
                _bytes = bytes;
                _code = DataCoding.Default;
                _data = "";
            }
            //constructor
            public Data(string name, byte[] bytes, DataCoding code)
            {
                _name = name;
                _bytes = bytes;
                _code = code;
                _data = "";
            }

            //constructor
            public Data(byte[] bytes, DataCoding code)
            {
                // Leaves the name empty; entries made this way carry only bytes and a coding.
                _name = "";
                _bytes = bytes;
                _code = code;
                _data = "";
            }
            //constructor
            public Data(string name, byte[] bytes, DataCoding code, string data)
            {
                // Used where the value is already rendered, such as an enum's ToString in
                // Activity.InitDataList.
                _name = name;
                _bytes = bytes;
                _code = code;
                _data = data;
            }

            /// <summary>
            /// Releases nothing: it only passes a boxed copy of this struct to GC.SuppressFinalize.
            /// The Dispose calls made after each List.Add therefore leave the stored entries as
            /// they were.
            /// </summary>
            public void Dispose()
            {
                GC.SuppressFinalize(this);
            }
        }

        //This struct describes a EuropeanElectronicRegistration object (typical requirement : European Electronic Registration Identification)
        public class VehicleRegistrationIdentification
        {
            /// <summary>
            /// Single nation byte, decoded for display with NationNumeric, which matches the codes
            /// listed at the top of CardGeneric.
            /// </summary>
            public byte vehicleRegistrationNation = 0;

            /// <summary>
            /// Created up front so that WriteVehicleRegistrationNumber can fill it in place without
            /// a null check.
            /// </summary>
            public Vehicle_Registration_Number vehicleRegistrationNumber = new Vehicle_Registration_Number();

            /// <summary>
            /// WriteVehicleRegistrationNumber reads one byte into codePage and then
            /// vehicleRegNumber.Length bytes, so resizing that array changes how many buffer bytes
            /// each record consumes and shifts every field read after it.
            /// </summary>
            public class Vehicle_Registration_Number
            {
                // Code page
                public byte codePage = 0;

                // Text field, LATIN-1, left justified, padding right with spaces,12 Alphanumeric Characters
                public byte[] vehicleRegNumber = new byte[13];

                // Datacoding
                public DataCoding vehicleRegNumberCode = DataCoding.HexToString;
            }

            // --- this function add all the necessary element of the class in a list given in parameter

            public void InitDataList(ref List<Data> dataList)
            {
                // add the C.Number
                dataList.Add(new Data("Vehicle Registration : " + "vehicle Registration Nation", new byte[] { vehicleRegistrationNation }, DataCoding.NationNumeric));
                // add the C.Number codepage
                dataList.Add(new Data("Vehicle Registration : " + "vehicle Reg Number" + " : code Page", new byte[] { vehicleRegistrationNumber.codePage }, DataCoding.Short));
                // add the N.number
                dataList.Add(new Data("Vehicle Registration : " + "vehicle Reg Number" + " : Number", vehicleRegistrationNumber.vehicleRegNumber, DataCoding.HexToString));
            }


            // --- this function add all the necessary element of the class in a list given in parameter

            public void InitDataList(ref List<Data> dataList, string name)
            {
                // add the C.Number
                dataList.Add(new Data(name + " : " + "vehicle Registration Nation", new byte[] { vehicleRegistrationNation }, DataCoding.NationNumeric));
                // add the C.Number codepage
                dataList.Add(new Data(name + " : " + "vehicle Reg Number" + " : code Page", new byte[] { vehicleRegistrationNumber.codePage }, DataCoding.Short));
                // add the N.number
                dataList.Add(new Data(name + " : " + "vehicle Reg Number" + " : Number", vehicleRegistrationNumber.vehicleRegNumber, DataCoding.HexToString));
            }

        }

        // This struct describes a Name object (typical requirement : Card Holder Name, Tacho Generation Software Provider ID...);
        // Should not be applied directly, inherited only
        public class Name
        {
            /// <summary>
            /// Read first by WriteName, one byte before the name array.
            /// </summary>
            public byte codePage = 0;
            // Text field, LATIN-1, left justified, padding right with spaces, 31 Alphanumeric Characters
            public byte[] name = new byte[35];

            /// <summary>
            /// Static, so one value is shared by every Name instance; InitDataList passes
            /// HexToString directly rather than reading this field.
            /// </summary>
            public static DataCoding nameCode = DataCoding.HexToString;

            // --- this function add all the necessary element of the class in a list given in parameter
            internal void InitDataList(ref List<Data> ret, string name)
            {
                //add the codePage
                Data data = new Data(name + " : " + "code Page", new byte[] { codePage }, DataCoding.Short);
                // The list stores its own copy of the struct, so the Dispose call that follows
                // does not touch the stored entry.
                ret.Add(data);
                // Dispose only calls GC.SuppressFinalize; the variable can still be reassigned and
                // reused for the next entry.
                data.Dispose();

                // add the surname
                data = new Data(name + " : " + "name", this.name, DataCoding.HexToString);
                // Passes the name array by reference, so bytes changed in it later also show
                // through this entry's Bytes.
                ret.Add(data);
                data.Dispose();
            }
        }

        // This struct describes a Extended Serial Number object (typical requirement :  Extended Serial Number ...)
        // Should not be applied directly, inherited only
        public class Extended_Serial_Number : InnerBlockClass
        {
            /// <summary>
            /// Field sizes of 4 + 2 + 1 + 1 give the 8-byte layout read by
            /// WriteExtendedSerialNumber and rebuilt by GetExtendedSerialNumberInBytes, in that
            /// same order.
            /// </summary>
            public byte[] serialNumber = new byte[4];
            public byte[] monthYear = new byte[2];
            public byte type = 0;
            public byte manufacturerCode = 0;

            /// <summary>
            /// Static and shared across instances; InitDataList passes HexToDecimal directly for
            /// the serial number.
            /// </summary>
            public static DataCoding serialNumberCode = DataCoding.HexToDecimal;

            /// <summary>
            /// Packs the fields back into their 8-byte record order. For example, serialNumber
            /// {1,2,3,4}, monthYear {5,6}, type 7 and manufacturerCode 8 give {1,2,3,4,5,6,7,8}. If
            /// serialNumber or monthYear is replaced with a shorter array, the indexing throws
            /// IndexOutOfRangeException.
            /// </summary>
            public byte[] GetExtendedSerialNumberInBytes()
            {

                // Fixed length; bytes beyond the first four of serialNumber or the first two of
                // monthYear are never copied.
                byte[] buffer = new byte[8];

                for (int n = 0; n < 4; n++)
                {
                    buffer[n] = serialNumber[n];
                }
                // Bytes 4 and 5 hold month and year as stored, with no conversion.
                buffer[4] = monthYear[0];
                buffer[5] = monthYear[1];
                buffer[6] = type;
                buffer[7] = manufacturerCode;


                // A new array on every call, so the caller may modify it without affecting the
                // fields.
                return buffer;
            }



            /// <summary>
            /// Adds four entries in record order: serial number, month/year, type and manufacturer
            /// code. The array fields are passed by reference, while type and manufacturerCode are
            /// copied into new one-byte arrays at call time.
            /// </summary>
            public void InitDataList(ref List<Data> dataList, string name)
            {
                // add the serialNumber
                dataList.Add(new Data(name + " : " + "serial Number", serialNumber, DataCoding.HexToDecimal));

                // add the monthYear
                dataList.Add(new Data(name + " : " + "month Year", monthYear, DataCoding.HexSpace));

                //add the type                
                dataList.Add(new Data(name + " : " + "type", new byte[] { type }, DataCoding.HexToString));

                // add the manufacturer code : datacode manufacturer
                dataList.Add(new Data(name + " : " + "manufacturer Code", new byte[] { manufacturerCode }, DataCoding.ManufacturerCode));
            }
        }

        //
        public class Activity : InnerBlockClass
        {
            /* Encoding of carSlot (byte slot):
                    DRIVER=0
                    CO-DRIVER=1

                Encoding of drivingStatus (enum drivingStatus):
                    SINGLE=0
                    CREW=1

                Encoding of cardBondingStatus (enum driver):
                    CARDSTATUS_INSERTED=0
                    CARDSTATUS_NOT_INSERTED=1

                Encoding of driverStatus (enum driverStatus):
                    RESTBREAK_STATUS=0
                    AVAILABILITY_STATUS=1
                    WORK_STATUS=2
                    DRIVING_STATUS=3
                */
            // 1 byte: [note: coded on 2 bytes in DDD file]
            private EF1BDecoder slot;
            // 1 byte : [note: always "CREW" in DDD file, dummy byte]
            private EF1BDecoder drivingStatus;
            // 1 byte : [not: always "CARDSTATUS_INSERTED" in DDD file, dummy byte]
            private EF1BDecoder driver;
            // 1 byte : the Driver State: RESTBREAK/AVAILABILITY/WORKING/DRIVING
            private EF1BDecoder activity;
            /// <summary>
            /// EmptyValues.DATETIME marks that no start time is set; GetActivitiesBeginDate and
            /// GetActivitiesEndDate return the same marker in the base class.
            /// </summary>
            private DateTime _DateStart = EmptyValues.DATETIME;
            // Real driving status (CREW or SINGLE)
            private EF1BDecoder manipTachyRealDrivingStatus;

            /// <summary>
            /// Derived category of the activity, chosen by the ActivityType setter from the
            /// activity together with slot, drivingStatus and driver; BaseType can also overwrite
            /// it directly.
            /// </summary>
            private BaseActivitiesTypes _baseType;

            //This contructor
            public Activity()
            {
                // default(EF1BDecoder) is the enum's zero value, so every status starts at
                // whichever member has value 0.
                slot = default(EF1BDecoder);
                drivingStatus = default(EF1BDecoder);
                driver = default(EF1BDecoder);
                activity = default(EF1BDecoder);
                manipTachyRealDrivingStatus = default(EF1BDecoder);
                DateStart = EmptyValues.DATETIME;
                // Set explicitly because the parameterless constructor never goes through the
                // ActivityType setter.
                _baseType = BaseActivitiesTypes.UNKNOWN;
                

            }

            //This contructor is used to create a new activity object
            public Activity(EF1BDecoder slot, EF1BDecoder drivingStatus, EF1BDecoder driver, EF1BDecoder activity, EF1BDecoder manipTachy, DateTime dateStart, byte[] data)
            {
                // Slot, driving status and driver must be assigned before ActivityType, because
                // its setter reads them to choose between AVAILABLE or OTHER_WORK and CREWDRIVING.
                // Setting the activity first would classify with the zero values from the field
                // initializers.
                this.slot = slot;
                this.drivingStatus = drivingStatus;
                this.driver = driver;
                // Goes through the property rather than the field so that _baseType is derived
                // here.
                this.ActivityType = activity;
                this.manipTachyRealDrivingStatus = manipTachy;
                this.DateStart = dateStart;
                // Keeps the caller's array reference and replaces the 2-byte default from the
                // field initializer.
                this.bytesData = data;
            }

            //This contructor is used to create a new activity object
            public Activity(EF1BDecoder slot, EF1BDecoder drivingStatus, EF1BDecoder driver, EF1BDecoder activity, EF1BDecoder manipTachy, DateTime dateStart, byte[] data, TimeShifted timeShifted)
            {
                // Same ordering rule as the shorter constructor: crew-related fields first, then
                // ActivityType.
                this.slot = slot;
                this.drivingStatus = drivingStatus;
                this.driver = driver;
                this.ActivityType = activity;
                this.manipTachyRealDrivingStatus = manipTachy;
                this.DateStart = dateStart;
                this.bytesData = data;
                // Field initializers run before any constructor body, so the other constructors
                // keep TimeNotShifted.
                this.timeShifted = timeShifted;
            }

            //Use for CrewDrivingTime
            //This contructor is used to create a new activity object
            public Activity(EF1BDecoder slot, EF1BDecoder drivingStatus, EF1BDecoder driver, EF1BDecoder activity, EF1BDecoder manipTachy, DateTime dateStart, byte[] data, TimeShifted timeShifted, int activityDurationDriving, bool isVehicleDriving, int distanceKm)
            {
                // Same ordering rule; the three driving figures are stored as given, with no check
                // against each other.
                this.slot = slot;
                this.drivingStatus = drivingStatus;
                this.driver = driver;
                this.ActivityType = activity;
                this.manipTachyRealDrivingStatus = manipTachy;
                this.DateStart = dateStart;
                this.bytesData = data;
                this.timeShifted = timeShifted;
                this.ActivityDurationDriving = activityDurationDriving;
                this.IsVehicleDriving = isVehicleDriving;
                // Stored as given, with no range check; negative values are kept.
                DistanceKm = distanceKm;
            }

            //This is the property to get the distanceKM value
            /// <summary>
            /// The distance is travelled in a driving mode as recorded by the vu. It is expressed in km (kilometres).
            /// </summary>
            public int DistanceKm { get => _DistanceKm;set => _DistanceKm = value; }

            /// <summary>
            /// Type Store if the activity is a Driving or no
            /// </summary>
            public bool IsVehicleDriving { get => _IsVehicleDriving; set => _IsVehicleDriving = value; }
            /// <summary>
            /// Plain storage; nothing in this class reads it.
            /// </summary>
            public int ActivityDurationDriving { get => _ActivityDurationDriving; set => _ActivityDurationDriving = value; }

            /// <summary>
            /// The same array is attached to every Data entry that InitDataList produces.
            /// </summary>
            public byte[] BytesData { get => bytesData; set => bytesData = value; }
            /// <summary>
            /// Defaults to TimeNotShifted unless a constructor or a caller sets it.
            /// </summary>
            public TimeShifted TimeShifted { get => timeShifted; set => timeShifted = value; }
            /// <summary>
            /// GetTotalDailyRecordTimes and RecordDaysSpan read only the hour and minute of this
            /// value and ignore its date.
            /// </summary>
            public DateTime DateStart { get => _DateStart; set => _DateStart = value; }
            /// <summary>
            /// Setting this derives BaseType. For example, WORK_STATUS with slot CODRIVER,
            /// drivingStatus CREW and driver CARDSTATUS_INSERTED gives CREWDRIVING, while the same
            /// work with slot DRIVER gives OTHER_WORK. Values outside the five cases leave BaseType
            /// as it was.
            /// </summary>
            public EF1BDecoder ActivityType
            {
                get { return activity; }
                set
                {
                    activity = value;
                    switch (value)
                    {
                        case EF1BDecoder.RESTBREAK_STATUS:
                            this._baseType = BaseActivitiesTypes.REST;
                            break;
                        case EF1BDecoder.AVAILABILITY_STATUS:
                            // Crew driving needs all three conditions together: co-driver slot,
                            // CREW status and card inserted. Failing any one of them gives plain
                            // availability.
                            if (this.slot != EF1BDecoder.CODRIVER || this.drivingStatus != EF1BDecoder.CREW || this.driver != EF1BDecoder.CARDSTATUS_INSERTED)
                                this._baseType = BaseActivitiesTypes.AVAILABLE;
                            else
                                this._baseType = BaseActivitiesTypes.CREWDRIVING;
                            break;
                        case EF1BDecoder.WORK_STATUS:
                            // Same three-part test as availability; work by an inserted co-driver
                            // card in a crew is counted as crew driving.
                            if (this.slot != EF1BDecoder.CODRIVER || this.drivingStatus != EF1BDecoder.CREW || this.driver != EF1BDecoder.CARDSTATUS_INSERTED)
                                this._baseType = BaseActivitiesTypes.OTHER_WORK;
                            else
                               this._baseType = BaseActivitiesTypes.CREWDRIVING;
                            break;
                        // Driving maps to SINGLEDRIVING whatever the crew fields say.
                        case EF1BDecoder.DRIVING_STATUS:
                            this._baseType = BaseActivitiesTypes.SINGLEDRIVING;
                            break;
                        // An explicit UNKNOWN resets BaseType, unlike unlisted values, which keep
                        // the previous category.
                        case EF1BDecoder.UNKNOWN:
                            this._baseType = BaseActivitiesTypes.UNKNOWN;
                            break;
                    }
                }
            }

            /// <summary>
            /// Changing Driver, DrivingStatus or Slot does not re-run the classification; BaseType
            /// keeps the result from the last ActivityType assignment until ActivityType is set
            /// again.
            /// </summary>
            public EF1BDecoder Driver { get => driver; set => driver = value; }
            public EF1BDecoder DrivingStatus { get => drivingStatus; set => drivingStatus = value; }
            public EF1BDecoder Slot { get => slot; set => slot = value; }
            public EF1BDecoder ManipTachy_RealDrivingStatus { get => manipTachyRealDrivingStatus; set => manipTachyRealDrivingStatus = value; }
            /// <summary>
            /// Lets callers override the derived category; a later ActivityType assignment replaces
            /// the override.
            /// </summary>
            public BaseActivitiesTypes BaseType { get => _baseType; set => _baseType = value; }


            /// <summary>
            /// Declared after the properties, but as field initializers they still run before any
            /// constructor body.
            /// </summary>
            private TimeShifted timeShifted = TimeShifted.TimeNotShifted;
            /// <summary>
            /// Default two-byte buffer kept by the parameterless constructor; the other
            /// constructors replace it with their data argument.
            /// </summary>
            private byte[] bytesData = new byte[2];
            /// <summary>
            /// Zero unless the crew-driving constructor or the DistanceKm setter provides a value.
            /// </summary>
            private int _DistanceKm = 0;
            private int _ActivityDurationDriving = 0;

            private bool _IsVehicleDriving = false;

            // --- this function initialize the dataList with all the necessary element of the class
            public override List<Data> InitDataList()
            {
                // Builds five entries: slot, driving status, driver, activity and start date. All
                // of them share bytesData and use ShowDataString, so the text comes from each
                // value's ToString.
                List<Data> dataList = new List<Data>();

                Data data = new Data("slot", bytesData, DataCoding.ShowDataString, slot.ToString());
                dataList.Add(data);
                data.Dispose();

                data = new Data("driving Status", bytesData, DataCoding.ShowDataString, drivingStatus.ToString());
                dataList.Add(data);
                data.Dispose();

                data = new Data("driver", bytesData, DataCoding.ShowDataString, driver.ToString());
                dataList.Add(data);
                data.Dispose();

                data = new Data("activity", bytesData, DataCoding.ShowDataString, activity.ToString());
                dataList.Add(data);
                data.Dispose();
                                
                // DateTime.ToString uses the current culture, so the text of this entry depends on
                // the machine's regional settings.
                data = new Data("dateStart", bytesData, DataCoding.ShowDataString, this.DateStart.ToString());
                dataList.Add(data);
                data.Dispose();
                                
                // A new list on every call; the caller owns it.
                return dataList;
            }

        }


        #endregion

        #region common methods
        //Convert a byte value to the Member State String
        public static string GetMemberState(byte value)
        {
            // Maps a nation byte to an English country name. For example, 13 (0x0d) gives
            // "Germany". The three high codes come from Languages.Strings, so their text follows
            // the resource language.
            string ret = "";
            switch (value)
            {
                // Code 0 and every unlisted byte both give an empty string, so callers cannot tell
                // "no information" from an unassigned code.
                case 0:
                    {
                        ret = "";
                        break;
                    }
                case 1:
                    {
                        ret = "Austria";
                        break;
                    }
                case 2:
                    {
                        ret = "Albania";
                        break;
                    }
                case 3:
                    {
                        ret = "Andorra";
                        break;
                    }
                case 4:
                    {
                        ret = "Armenia";
                        break;
                    }
                case 5:
                    {
                        ret = "Azerbaijan";
                        break;
                    }
                case 6:
                    {
                        ret = "Belgium";
                        break;
                    }
                case 7:
                    {
                        ret = "Bulgaria";
                        break;
                    }
                case 8:
                    {
                        ret = "Bosnia Herzegovina";
                        break;
                    }
                case 9:
                    {
                        ret = "Belarus";
                        break;
                    }
                case 10:
                    {
                        ret = "Switzerland";
                        break;
                    }
                case 11:
                    {
                        ret = "Cyprus";
                        break;
                    }
                case 12:
                    {
                        ret = "Czech Republic";
                        break;
                    }
                case 13:
                    {
                        ret = "Germany";
                        break;
                    }
                case 14:
                    {
                        ret = "Denmark";
                        break;
                    }
                case 15:
                    {
                        ret = "Spain";
                        break;
                    }
                case 16:
                    {
                        ret = "Estonia";
                        break;
                    }
                case 17:
                    {
                        ret = "France";
                        break;
                    }
                case 18:
                    {
                        ret = "Finland";
                        break;
                    }
                case 19:
                    {
                        ret = "Liechtenstein";
                        break;
                    }
                case 20:
                    {
                        ret = "Faeroe Islands";
                        break;
                    }
                case 21:
                    {
                        ret = "United Kingdom";
                        break;
                    }
                case 22:
                    {
                        ret = "Georgia";
                        break;
                    }
                case 23:
                    {
                        ret = "Greece";
                        break;
                    }
                case 24:
                    {
                        ret = "Hungary";
                        break;
                    }
                case 25:
                    {
                        ret = "Croatia";
                        break;
                    }
                case 26:
                    {
                        ret = "Italy";
                        break;
                    }
                case 27:
                    {
                        ret = "Ireland";
                        break;
                    }
                case 28:
                    {
                        ret = "Iceland";
                        break;
                    }
                case 29:
                    {
                        ret = "Kazakhstan";
                        break;
                    }
                case 30:
                    {
                        ret = "Luxembourg";
                        break;
                    }
                case 31:
                    {
                        ret = "Lithuania";
                        break;
                    }
                case 32:
                    {
                        ret = "Latvia";
                        break;
                    }
                case 33:
                    {
                        ret = "Malta";
                        break;
                    }
                case 34:
                    {
                        ret = "Monaco";
                        break;
                    }
                case 35:
                    {
                        ret = "Republic Moldova";
                        break;
                    }
                case 36:
                    {
                        ret = "Macedonia";
                        break;
                    }

                case 37:
                    {
                        ret = "Norway";
                        break;
                    }
                case 38:
                    {
                        ret = "Netherlands";
                        break;
                    }
                case 39:
                    {
                        ret = "Portugal";
                        break;
                    }
                case 40:
                    {
                        ret = "Poland";
                        break;
                    }
                case 41:
                    {
                        ret = "Romania";
                        break;
                    }
                case 42:
                    {
                        ret = "San Marino";
                        break;
                    }
                case 43:
                    {
                        ret = "Russian Federation";
                        break;
                    }
                case 44:
                    {
                        ret = "Sweden";
                        break;
                    }
                case 45:
                    {
                        ret = "Slovakia";
                        break;
                    }
                case 46:
                    {
                        ret = "Slovenia";
                        break;
                    }
                case 47:
                    {
                        ret = "Turkmenistan";
                        break;
                    }
                case 48:
                    {
                        ret = "Turkey";
                        break;
                    }
                case 49:
                    {
                        ret = "Ukraine";
                        break;
                    }
                case 50:
                    {
                        ret = "Vatican City";
                        break;
                    }
                case 51:
                    {
                        ret = "Yugoslavia";
                        break;
                    }

                // The high codes use the named constants, which are compile-time constants and so
                // valid case labels.
                case European_Commonity:
                    {
                        ret = Languages.Strings.EUROPEANCOMMONITY;
                        break;
                    }
                case Rest_of_Europe:
                    {
                        ret = Languages.Strings.RESTOFEUROPE;
                        break;
                    }
                case Rest_of_world:
                    {
                        ret = Languages.Strings.RESTOFWORLD;
                        break;
                    }
                // Catches 52 to 252, the range the comment at the top of the class marks as
                // reserved.
                default:
                    {
                        ret = "";
                        break;
                    }
            }
            return ret;
        }




        //Write Vehicle Registration structure from buffer function
        protected internal void WriteVehicleRegistration(VehicleRegistrationIdentification vri, byte[] buffer, ref int count)
        {
            // Copies one nation byte and then the registration number out of buffer, starting at
            // count. With the 13-byte number array, a full read moves count on by 15; for example,
            // 10 becomes 25.
            WriteByte(ref vri.vehicleRegistrationNation, buffer, ref count);
            WriteVehicleRegistrationNumber(vri.vehicleRegistrationNumber, buffer, ref count);
        }
        //Write Vehicle Registration struct function
        protected internal void WriteVehicleRegistrationNumber(VehicleRegistrationIdentification.Vehicle_Registration_Number vri, byte[] buffer, ref int count)
        {
            // One code-page byte, then exactly vehicleRegNumber.Length bytes; the order matches
            // the layout and must not be swapped.
            WriteByte(ref vri.codePage, buffer, ref count);
            WriteByteArray(vri.vehicleRegNumber, buffer, ref count, vri.vehicleRegNumber.Length);
        }

        //Write Byte function
        protected internal void WriteByte(ref byte b, byte[] buffer, ref int count)
        {
            // Past the end of buffer, b keeps its old value and count does not move, unlike
            // WriteByteArray, which always advances.
            if (count < buffer.Length)
            {
                b = buffer[count];
                count += 1;
            }
        }

        /// <summary>
        /// Copies writeArrayLength bytes from buffer[count] into writeArray[0] onward, skipping
        /// positions beyond buffer. count always grows by the full length. For example, a 10-byte
        /// buffer with count 8 and length 4 fills only writeArray[0] and [1] and leaves count at
        /// 12, so any WriteByte after that reads nothing.
        /// </summary>
        protected internal void WriteByteArray(byte[] writeArray, byte[] buffer, ref int count, int writeArrayLength)
        {

            // writeArrayLength is trusted to fit writeArray; if it is larger, the loop throws
            // IndexOutOfRangeException.
            for (int i = 0; i < writeArrayLength; i++)
            {
                if ((count + i) < buffer.Length)
                {
                    writeArray[i] = buffer[count + i];
                }
            }
            // Advancing by the full length keeps later fields aligned to their layout offsets even
            // when the buffer is short.
            count += writeArrayLength;
        }

        /// <summary>
        /// Copies buffer[ptrStart] up to but not including buffer[writeArrayLength] into writeArray
        /// from index nitem, so writeArrayLength is an end index in buffer, not a count. For
        /// example, ptrStart 2, end 5 and nitem 10 copy buffer[2..4] into writeArray[10..12] and
        /// set nitem to 13. If ptrStart is at or past the end index, nothing is copied.
        /// </summary>
        protected internal void WriteByteArrayPartial(byte[] writeArray, ref int nitem, byte[] buffer, int ptrStart, int writeArrayLength)
        {
            try
            {
                int i = ptrStart;
                int j = nitem;
                for (; i < writeArrayLength; i++, j++)
                {
                    writeArray[j] = buffer[i];
                }
                // nitem is updated only after the whole loop, so when an index goes out of range
                // it keeps its value from before the call.
                nitem = j;
            }
            catch (Exception ex)
            {
                // Logs the declaring type, the method name, the message and the stack trace as one
                // text before passing the exception on.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                // The exception goes back to the caller after logging, so callers still have to
                // handle out-of-range copies.
                throw ex;
            }
        }

        //Convert a byte value to the Member State alpha code
        public string GetCodeNationAlpha(byte value)
        {
            // Same codes as GetMemberState, but returns a three-character code padded with
            // underscores, such as 1 giving "A__". Unlike that method it is an instance method, so
            // it needs an object to call.
            string ret = "";
            switch (value)
            {
                case 0:
                    {
                        // Unlike GetMemberState, code 0 gives "___" rather than an empty string,
                        // so the result always has three characters.
                        ret = "___";
                        break;
                    }
                case 1:
                    {
                        ret = "A__";
                        break;
                    }
                case 2:
                    {
                        ret = "AL_";
                        break;
                    }
                case 3:
                    {
                        ret = "AND";
                        break;
                    }
                case 4:
                    {
                        ret = "ARM";
                        break;
                    }
                case 5:
                    {
                        ret = "AZ_";
                        break;
                    }
                case 6:
                    {
                        ret = "B__";
                        break;
                    }
                case 7:
                    {
                        ret = "BG_";
                        break;
                    }
                case 8:
                    {
                        ret = "BIH";
                        break;
                    }
                case 9:
                    {
                        ret = "BY_";
                        break;
                    }
                case 10:
                    {
                        ret = "CH_";
                        break;
                    }
                case 11:
                    {
                        ret = "CY_";
                        break;
                    }
                case 12:
                    {
                        ret = "CZ_";
                        break;
                    }
                case 13:
                    {
                        ret = "D__";
                        break;
                    }
                case 14:
                    {
                        ret = "DK_";
                        break;
                    }
                case 15:
                    {
                        ret = "E__";
                        break;
                    }
                case 16:
                    {
                        ret = "EST";
                        break;
                    }
                case 17:
                    {
                        ret = "F__";
                        break;
                    }
                case 18:
                    {
                        ret = "FIN";
                        break;
                    }
                case 19:
                    {
                        ret = "FL_";
                        break;
                    }
                case 20:
                    {
                        ret = "FR_";
                        break;
                    }
                case 21:
                    {
                        ret = "UK_";
                        break;
                    }
                case 22:
                    {
                        ret = "GE_";
                        break;
                    }
                case 23:
                    {
                        ret = "GR_";
                        break;
                    }
                case 24:
                    {
                        ret = "H__";
                        break;
                    }
                case 25:
                    {
                        ret = "HR_";
                        break;
                    }
                case 26:
                    {
                        ret = "I__";
                        break;
                    }
                case 27:
                    {
                        ret = "IRL";
                        break;
                    }
                case 28:
                    {
                        ret = "IS_";
                        break;
                    }
                case 29:
                    {
                        ret = "KZ_";
                        break;
                    }
                case 30:
                    {
                        ret = "L__";
                        break;
                    }
                case 31:
                    {
                        ret = "LT_";
                        break;
                    }
                case 32:
                    {
                        ret = "LV_";
                        break;
                    }
                case 33:
                    {
                        ret = "M__";
                        break;
                    }
                case 34:
                    {
                        ret = "MC_";
                        break;
                    }
                case 35:
                    {
                        ret = "MD_";
                        break;
                    }
                case 36:
                    {
                        ret = "MK_";
                        break;
                    }

                case 37:
                    {
                        ret = "N__";
                        break;
                    }
                case 38:
                    {
                        ret = "NL_";
                        break;
                    }
                case 39:
                    {
                        ret = "P__";
                        break;
                    }
                case 40:
                    {
                        ret = "PL_";
                        break;
                    }
                case 41:
                    {
                        ret = "RO_";
                        break;
                    }
                case 42:
                    {
                        ret = "RSM";
                        break;
                    }
                case 43:
                    {
                        ret = "RUS";
                        break;
                    }
                case 44:
                    {
                        ret = "S__";
                        break;
                    }
                case 45:
                    {
                        ret = "SK_";
                        break;
                    }
                case 46:
                    {
                        ret = "SLO";
                        break;
                    }
                case 47:
                    {
                        ret = "TM_";
                        break;
                    }
                case 48:
                    {
                        ret = "TR_";
                        break;
                    }
                case 49:
                    {
                        ret = "UA_";
                        break;
                    }
                case 50:
                    {
                        ret = "V__";
                        break;
                    }
                case 51:
                    {
                        ret = "YU_";
                        break;
                    }
                // High codes map to "EC_", "EUR" and "WLD", which are fixed text rather than
                // localised resources.
                case European_Commonity:
                    {
                        ret = "EC_";
                        break;
                    }
                case Rest_of_Europe:
                    {
                        ret = "EUR";
                        break;
                    }
                case Rest_of_world:
                    {
                        ret = "WLD";
                        break;
                    }
                // Any code from 52 to 252 gives "___", the same as code 0.
                default:
                    {
                        ret = "___";
                        break;
                    }
            }

            return ret;
        }

        /// <summary>
        /// Splits a time into four text parts, zero-padded where needed: month 3 gives "03", day 7
        /// gives "07", and 9:05 gives hhmm "0905". yyyy has no padding.
        /// </summary>
        protected internal void AssignTime(ref string yyyy, ref string mm, ref string dd, ref string hhmm, DateTime? readingDate)
        {
            // Fallback is the current local time, used when readingDate is null or not after 1970.
            DateTime date = DateTime.Now;

            if (readingDate.HasValue)
            {
                // A year of 1970 or earlier, including DateTime.MinValue, is treated as no reading
                // date.
                if (readingDate.Value.Year > 1970)
                {
                    date = readingDate.Value;
                }
            }

            yyyy = date.Year.ToString();
            mm = date.Month.ToString("00");
            dd = date.Day.ToString("00");
            hhmm = date.Hour.ToString("00") + date.Minute.ToString("00");
        }

        //Write Name structure from buffer function
        protected internal void WriteName(Name writeName, byte[] buffer, ref int count)
        {
            // Reads one code-page byte and then name.Length bytes, 36 in all with the 35-byte name
            // array.
            WriteByte(ref writeName.codePage, buffer, ref count);
            WriteByteArray(writeName.name, buffer, ref count, writeName.name.Length);
        }

        //Write Extended_Serial_Number struct function
        protected internal Extended_Serial_Number WriteExtendedSerialNumber(Extended_Serial_Number esn, byte[] buffer, ref int count)
        {
            // Reads 8 bytes in the order serial number, month/year, type, manufacturer code, the
            // same order GetExtendedSerialNumberInBytes writes them back.
            WriteByteArray(esn.serialNumber, buffer, ref count, esn.serialNumber.Length);
            WriteByteArray(esn.monthYear, buffer, ref count, esn.monthYear.Length);
            WriteByte(ref esn.type, buffer, ref count);
            WriteByte(ref esn.manufacturerCode, buffer, ref count);
            // Returns the same object it was given, filled in place, so the return value is only a
            // convenience.
            return esn;
        }

        /// <summary>
        /// Drops the references to the buffer, blocks, signature list and event subscribers. After
        /// this call, CardBuffer, BlocksGeneric and CorruptedBlocksSignatures return null, and code
        /// that reads them must check for null.
        /// </summary>
        public virtual void DisposeObj()
        {
            try
            {
                cardBuffer = null;
                _blocks = null;
                _corruptedBlocksSignatures = null;
                UpdateSecondProgress = null;
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }
        /// <summary>
        /// Has the same body as DisposeObj; the two are separate virtual methods, so a subclass can
        /// override each one on its own.
        /// </summary>
        public virtual void DisposeObj1()
        {
            try
            {
                cardBuffer = null;
                _blocks = null;
                _corruptedBlocksSignatures = null;
                UpdateSecondProgress = null;
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// The base returns an empty name whatever the path or date; readers that know the card
        /// contents override it.
        /// </summary>
        public virtual string GetFileName(string path, DateTime? readingDate)
        {
            return "";
        }

        /// <summary>
        /// The base ignores all its arguments and returns the current local time.
        /// </summary>
        public virtual DateTime GetCardDownloadDate(string path, bool isCard, bool usePath)
        {
            return DateTime.Now;
        }




        /// <summary>
        /// The base returns an empty string, as do the other card-holder and company getters below.
        /// </summary>
        public virtual string GetCardHolderLastName()
        {
            return "";
        }

        public virtual string GetFirstNameInitials()
        {
            return "";
        }

        /// <summary>
        /// The base answers true without looking at any data.
        /// </summary>
        public virtual bool IsDriverOrTachoCard()
        {
            return true;
        }

        /// <summary>
        /// Reading and checking: the base knows no file layout, so it reads nothing and returns
        /// false; the card and tacho readers override these.
        /// </summary>
        public virtual bool ReadFile(string path, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
        {
            return false;
        }

        /// <summary>
        /// filePath is optional and defaults to null; the base returns false without reading the
        /// buffer.
        /// </summary>
        public virtual bool ReadBuffer(byte[] buffer, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew, string filePath = null)
        {
            return false;
        }

        public virtual bool ReadCardBuffer(byte[] rawData, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
        {
            return false;
        }

        /// <summary>
        /// The base returns false, so nothing counts as verified unless a subclass overrides this.
        /// </summary>
        public virtual bool Verification(string executablePath)
        {
            return false;
        }

        // Fills _blocks with the blocks of the layout
        public virtual void InitBlocks()
        {
        }

        // Fills the inner blocks of each block
        public virtual void InitAllInnerBlocks()
        {
        }

        /// <summary>
        /// Empty in the base; derived readers supply the formatted card number here and the raw one
        /// in GetRawCardNumber.
        /// </summary>
        public virtual string GetCardNumber()
        {
            return "";
        }

        public virtual string GetRawCardNumber()
        {
            return "";
        }

        public virtual string GetCompanyName()
        {
            return "";
        }

        public virtual string GetCompanyAddress()
        {
            return "";
        }

        /// <summary>
        /// Both date getters return the EmptyValues.DATETIME marker in the base, the same value an
        /// Activity starts with.
        /// </summary>
        public virtual DateTime GetActivitiesBeginDate()
        {
            return EmptyValues.DATETIME;
        }

        public virtual DateTime GetActivitiesEndDate()
        {
            return EmptyValues.DATETIME;
        }



        /// <summary>
        /// For the Month Sheet, we need to easliy record the days span 
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        protected internal int RecordDaysSpan(List<Activity> list)
        {
            // Starts at one day. Each time a start hour is lower than the one before, midnight is
            // taken as crossed and a day is added. An empty or one-entry list gives 1.
            int daySpan = 1;
            for (int n = 1; n < list.Count; n++)
            {
                DateTime dt = list[n].DateStart;
                DateTime prevDt = list[n - 1].DateStart;
                if (dt.Hour < prevDt.Hour)
                    ++daySpan;
                // If the list never wraps but its last entry is real activity rather than rest or
                // unknown, that activity is taken to run into a second day. For example, 08:00
                // DRIVING followed by 12:00 WORK gives 2.
                if (n == list.Count - 1 && list[n].ActivityType != EF1BDecoder.RESTBREAK_STATUS && list[n].ActivityType != EF1BDecoder.UNKNOWN && daySpan == 1)
                    ++daySpan;
            }

            // A two-day result is pulled back to one when the part after the wrap, and the entry
            // just before it, are only rest or unknown. For example, 08:00 DRIVING, 12:00 REST,
            // 23:00 REST, 01:00 REST first counts 2 at the 23 to 1 wrap, then drops to 1.
            if (daySpan == 2)
            {
                for (int n = (list.Count - 1); n >= 0; n--)
                {
                    // Scanning from the end, any real activity found before the wrap point keeps
                    // the two-day result.
                    if (list[n].ActivityType != EF1BDecoder.UNKNOWN && list[n].ActivityType != EF1BDecoder.RESTBREAK_STATUS)
                        break;
                    else if (list[n].DateStart.Hour < list[n - 1].DateStart.Hour)
                    {
                        // At the wrap point, real activity just before midnight keeps two days;
                        // rest or unknown there means the second day holds only rest.
                        if (list[n - 1].ActivityType != EF1BDecoder.UNKNOWN && list[n - 1].ActivityType != EF1BDecoder.RESTBREAK_STATUS)
                            break;
                        else
                        {
                            daySpan = 1;
                            break;
                        }
                    }
                }
            }

            return daySpan;
        }

        /// <summary>
        /// Adds seconds per kind to the ref totals without resetting them first, so callers must
        /// zero them. Each entry lasts from its start to the next entry's start on the given date,
        /// or to midnight. For example, 06:00 DRIVING, 08:30 WORK, 09:00 REST and 22:00 DRIVING add
        /// 9000 + 7200 to driving, 1800 to working and 46800 to rest, and set maxDrive to 9000 if
        /// it was lower.
        /// </summary>
        public void GetTotalDailyRecordTimes(ref int totalDriving, ref int totalWaiting, ref int totalWorking, ref int totalRest, ref int totalDouble, List<Activity> list, DateTime date, ref int maxDrive)
        {
            // Entries after the last real activity are trailing rest and are never counted. If the
            // list has no real activity this is -1 and the loop returns before adding anything.
            int lastDayActivity = GetLastDayActivity(list);
            int secDiff;

            DateTime dt = new DateTime();

            for (int n = 0; n < list.Count; n++)
            {
                if (n > lastDayActivity)
                    return;

                secDiff = 0;

                DateTime tmpDt = list[n].DateStart;
                // Only the hour and minute of each start are used, placed on the date passed in,
                // so the stored dates of the activities do not matter.
                if (n < list.Count - 1)
                {
                    dt = new DateTime(date.Year, date.Month, date.Day, tmpDt.Hour, tmpDt.Minute, 0);
                    DateTime nextDt = list[n + 1].DateStart;
                    DateTime dt2 = new DateTime(date.Year, date.Month, date.Day, nextDt.Hour, nextDt.Minute, 0);
                    // A next start hour lower than the current one means the next entry belongs to
                    // the following day, so the current one is cut off at midnight.
                    if (dt2.Hour < dt.Hour)
                        secDiff = (int)DateTools.DateDiff(DateTools.DateInterval.Second, dt, (dt.AddDays(1)).Date);
                    else
                        secDiff = (int)DateTools.DateDiff(DateTools.DateInterval.Second, dt, dt2);
                }
                else
                {
                    // The last entry always runs to midnight of the given date.
                    dt = new DateTime(date.Year, date.Month, date.Day, tmpDt.Hour, tmpDt.Minute, 0);
                    secDiff = (int)DateTools.DateDiff(DateTools.DateInterval.Second, dt, (dt.AddDays(1)).Date);
                }

                // Work or availability by an inserted co-driver card in a crew goes to totalDouble
                // only, matching the CREWDRIVING case in ActivityType, and is skipped by the
                // switch below.
                if (list[n].DrivingStatus == EF1BDecoder.CREW && list[n].Driver == EF1BDecoder.CARDSTATUS_INSERTED)
                {
                    if (list[n].Slot == EF1BDecoder.CODRIVER && (list[n].ActivityType == EF1BDecoder.WORK_STATUS || list[n].ActivityType == EF1BDecoder.AVAILABILITY_STATUS))
                    {
                        totalDouble += secDiff;
                        continue;
                    }
                }

                // Enum values not listed here, such as the zero value if it is none of these, add
                // nothing.
                switch (list[n].ActivityType)
                {
                    case EF1BDecoder.AVAILABILITY_STATUS:
                        totalWaiting += secDiff;
                        break;
                    case EF1BDecoder.WORK_STATUS:
                        totalWorking += secDiff;
                        break;
                    case EF1BDecoder.DRIVING_STATUS:
                        totalDriving += secDiff;
                        // maxDrive keeps the longest single driving entry in seconds, not the sum
                        // of consecutive driving entries.
                        if (secDiff > maxDrive)
                        {
                            maxDrive = secDiff;
                        }
                        break;
                    case EF1BDecoder.RESTBREAK_STATUS:
                    case EF1BDecoder.UNKNOWN:
                        // Rest at the first or last position is not counted, so the rest before
                        // the day's first activity and after its last one is left out of
                        // totalRest.
                        if (n != 0 && n != list.Count - 1 && n != lastDayActivity)
                            totalRest += secDiff;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the index of the last entry that is neither rest nor unknown, or -1 for an empty
        /// list or one with no such entry.
        /// </summary>
        public int GetLastDayActivity(List<Activity> list)
        {
            for (int n = list.Count - 1; n >= 0; n--)
            {
                if (list[n].ActivityType != EF1BDecoder.RESTBREAK_STATUS && list[n].ActivityType != EF1BDecoder.UNKNOWN)
                    return n;
            }
            return -1;
        }



        #endregion

        #region TimeShifted enum

        // Constant
        public enum TimeShifted
        {
            /// <summary>
            /// Activity starts at TimeNotShifted, the zero value; the other three values are set
            /// only by callers.
            /// </summary>
            TimeNotShifted,             //(0)    // for DateStart hh:mm not shifted
            TimeShiftedFromPreviousDay, //(1)    // for DateStart hh:mm broadcasted from previous day
            TimeShiftedInCurrentDay,    //(2)    // for DateStart hh:mm appear in current day from previous dateStart
            TimeShiftedFromNextDay      //(3)    // for DateStart hh:mm broadcasted from next day
        };

        #endregion


        /// <summary>
        /// Numbered 0 to 3 in declaration order. The isGeneration1 field holds these values as a
        /// plain byte, so moving between the two needs an explicit cast.
        /// </summary>
        public enum GenerationType
        {
            UNKNOWN,//0
            GEN1,//1
            GEN2,//2
            GEN1_AND_2,//3
        }
    }
}

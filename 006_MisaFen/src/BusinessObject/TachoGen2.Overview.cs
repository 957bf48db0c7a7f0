/*
 * Models the record arrays of a downloaded Overview block, plus a date-of-day-downloaded array, as
 * plain public fields, and turns each part into a flat list of labelled Data entries. Each array
 * holder keeps a two-byte record count, a two-byte record size, a one-byte record type and a
 * records array. That array is sized from the count by the holder's Init…Record method, so the
 * caller must fill the count bytes first, then call that method, then store each element.
 * InitDataList on a holder reports only its three header values, while InitDataList on each record
 * reports that record's own fields, sometimes by letting FullCardNumberAndGeneration or Name
 * append more entries to the same list. Overview owns one ready-made holder for each of its ten
 * record arrays and two flags that start true, and TachoFileExtension gives fixed numbers to five
 * extension names.
 */
using System;
using System.Collections.Generic;
using SL_Tools.Conversion;

namespace MisaFen.BusinessObject
{
    //**********   FILE II
    public partial class TachoGen2 : CardGen2
    {

        /********************************************************************************/



        /// <summary>
        /// Vehicle Activity File
        /// </summary>
        public partial class Vehicle_Activity : CardGen2.BlockTachoGen2
        {
          

            /// <summary>
            /// II File 
            /// </summary>
            public partial class Date_Of_Day_Downloaded_Date_Record_Array : InnerBlockClass
            {
             
           
                #region Classes
                /// <summary>
                /// Data buffer initiation.
                /// </summary>
                /// <returns></returns>
                public void InitDataList(ref List<Data> dataList)
                {
                    // Appends to the list the caller passes in instead of building and returning a
                    // new one, so these three header entries land after whatever the caller has
                    // already collected, in the order count, size, type.
                    Data data;
                    // The two count bytes go into the entry unchanged; turning them into a number
                    // is left to whatever handles the HexToDecimal coding, so this method does no
                    // arithmetic.
                    data = new Data("DateOfDayDownloaded : no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("DateOfDayDownloaded : record Size", recordSize, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    // recordType is a single byte, so it is wrapped in a new one-element array to
                    // fit the byte[] argument the Data constructor takes here.
                    data = new Data("DateOfDayDownloaded : record Type", new byte[] { recordType }, DataCoding.RecordType);
                    dataList.Add(data);
                    data.Dispose();
                }
                #endregion Classes

                #region Fields and Properties
                /// <summary>
                /// Both header fields are pre-sized to two bytes and hold zeros until filled;
                /// InitDataList reports whatever they contain at the time of the call, zeros
                /// included.
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                public byte[] recordSize = new byte[2];
                /// <summary>
                /// Starts at 0 and is reported with DataCoding.RecordType.
                /// </summary>
                public byte recordType = 0;


                /// <summary>
                /// II File 
                /// </summary>
                public class Date_Of_Day_Downloaded_Date_Record : InnerBlockClass
                {
                    /// <summary>
                    /// A DateTime kept beside the raw bytes in DateOfDayDownloaded; InitDataList
                    /// below reads the four raw bytes, not this value.
                    /// </summary>
                    public DateTime DateOfDayDownloadedDate;
                    /// <summary>
                    /// Data buffer initiation.
                    /// </summary>
                    /// <returns></returns>
                    public void InitDataList(ref List<Data> dataList)
                    {
                        // Adds exactly one entry, built from the four raw date bytes and tagged
                        // TimeReal, to the end of the list passed in.
                        Data data;
                        data = new Data("DateOfDayDownloaded", DateOfDayDownloaded, DataCoding.TimeReal);
                        dataList.Add(data);
                        data.Dispose();
                     }

                    #region Fields and Properties
                    /// <summary>
                    /// Four bytes, zero until filled; this is the only value this record
                    /// contributes to the data list.
                    /// </summary>
                    public byte[] DateOfDayDownloaded = new byte[4];
                    #endregion Fields and Properties
                
                }
                #endregion Fields and Properties
            
            }
       


        }

        /********************************************************************************/

        /// <summary>
        /// Overview File
        /// </summary>
        public class Overview : CardGen2.BlockTachoGen2
        {

            //some public fields.
            public bool memberCertifVerifie = true;
            /// <summary>
            /// Both flags start true and nothing in this file changes them.
            /// </summary>
            public bool vuCertifVerifie = true;

            //partial field instantiations.
            public Member_State_Certificate_Record_Array memberStateCertificateRecordArray =
                new Member_State_Certificate_Record_Array();
            /// <summary>
            /// Every holder is created together with the Overview, so these references are never
            /// null at start, but each holder's records array stays null until that holder's own
            /// Init…Record method runs.
            /// </summary>
            public Vu_Certificate_Record_Array vuCertificateRecordArray =
               new Vu_Certificate_Record_Array();
            public Vehicle_Identification_Number_Record_Array vehicleIdentificationNumberRecordArray =
               new Vehicle_Identification_Number_Record_Array();
            public Current_Date_Time_Record_Array currentDateTimeRecordArray =
              new Current_Date_Time_Record_Array();
            public Card_Slots_Status_Record_Array cardSlotsStatusRecordArray =
             new Card_Slots_Status_Record_Array();
            /// <summary>
            /// The field is named vehicleRegistrationIdentification although its type is the
            /// registration number record array; code reaching the registration records goes
            /// through this name.
            /// </summary>
            public Vehicle_Registration_Number_Record_Array vehicleRegistrationIdentification =
               new Vehicle_Registration_Number_Record_Array();
            public Vu_Company_Locks_Record_Array vuCompanyLocksRecordArray
                = new Vu_Company_Locks_Record_Array();
            public Vu_Control_Activity_Record_Array vuControlActivityRecordArray
                = new Vu_Control_Activity_Record_Array();
            public Vu_Downloadable_Period_Record_Array vuDownloadablePeriodRecordArray
                = new Vu_Downloadable_Period_Record_Array();
            public Vu_Download_Activity_Data_Record_Array vuDownloadActivityDataRecordArray =
              new Vu_Download_Activity_Data_Record_Array();


            ///<summary>
            /// List of vu_control_activity_record records 
            /// </summary>
            public class Vu_Control_Activity_Record_Array : InnerBlockClass
            {
                /// <summary>
                /// The count and size stay as raw two-byte arrays; only InitVuControlActivityRecord
                /// turns the count into a number, and recordSize is never converted in this class.
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                public byte[] recordSize = new byte[2];
                /// <summary>
                /// Null until InitVuControlActivityRecord runs; after that it has one slot per
                /// counted record, and each slot stays null until the caller stores a record there.
                /// </summary>
                public Vu_Control_Activity_Record[] records;
                public byte recordType = 0;

                public void InitVuControlActivityRecord()
                {
                    // Must run after noOfRecords is filled: with the initial zero bytes the array
                    // is empty, and a second call replaces the array, dropping any records already
                    // stored. A negative result from BitToInt32 would make the array creation
                    // throw OverflowException.
                    records = new Vu_Control_Activity_Record[CardGen2.BitToInt32(noOfRecords)];

                }
                #region Classes
                /// <summary>
                /// Data buffer initiation.
                /// </summary>
                /// <returns></returns>
                public override List<Data> InitDataList()
                {
                    // Builds a fresh list on each call holding only the three header entries; the
                    // records are not included, so each record's own InitDataList has to be called
                    // for its details.
                    List<Data> dataList = new List<Data>();
                    Data data;
                    data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);
                    dataList.Add(data);
                    data.Dispose();

                    return dataList;

                }
                #endregion Classes



                ///<summary>
                /// Subfile of Vu_Control_Activity_Record_Array
                /// </summary>
                public class Vu_Control_Activity_Record : InnerBlockClass
                {
                    #region Fields and Properties

                    /// <summary>
                    /// A single byte that InitDataList wraps in a one-element array and tags
                    /// ControlType.
                    /// </summary>
                    public byte controlType = 0;
                    public byte[] controlTime = new byte[4];
                    /// <summary>
                    /// Created with the record so InitDataList can always delegate to it.
                    /// </summary>
                    public FullCardNumberAndGeneration controlCardNumber = new FullCardNumberAndGeneration();
                    public byte[] downloadPeriodBeginTime = new byte[4];
                    public byte[] downloadPeriodEndTime = new byte[4];
                    #region Classes
                    /// <summary>
                    /// Data buffer initiation.
                    /// </summary>
                    /// <returns></returns>
                    public override List<Data> InitDataList()
                    {
                        Data data;
                        // Entries come out in a fixed order that differs from the field order:
                        // control type, control time, period begin, period end, and only then the
                        // card-number entries.
                        List<Data> dataList = new List<Data>();

                        data = new Data("control Type", new byte[] { controlType }, DataCoding.ControlType);  //  Bit8U
                        dataList.Add(data);
                        data.Dispose();

                        data = new Data("control Time", controlTime, DataCoding.TimeReal);
                        dataList.Add(data);
                        data.Dispose();

                        // The download period's begin and end are four raw bytes each and use the
                        // same TimeReal coding as controlTime.
                        data = new Data("download Period Begin Time", downloadPeriodBeginTime, DataCoding.TimeReal);
                        dataList.Add(data);
                        data.Dispose();

                        data = new Data("download Period End Time", downloadPeriodEndTime, DataCoding.TimeReal);
                        dataList.Add(data);
                        data.Dispose();

                        // Passing the same list by ref lets FullCardNumberAndGeneration append its
                        // own entries after the four above, so one flat list describes the whole
                        // record.
                        controlCardNumber.InitDataList(ref dataList);


                        return dataList;
                    }

                    #endregion Fields and Properties
                    #region Classes

                    #endregion Classes

                }
                #endregion Fields and Properties


            }

            ///<summary>
            /// List of vu_company_locks_record records 
            /// </summary>
            public class Vu_Company_Locks_Record_Array : InnerBlockClass
            {
                public byte[] noOfRecords = new byte[2];
                public byte[] recordSize = new byte[2];
                public Vu_Company_Locks_Record[] records;
                public byte recordType = 0;


                /// <summary>
                /// Follows the same sizing rule as the other holders: fill noOfRecords first. A
                /// zero count yields an empty but non-null array, and a repeat call discards any
                /// records already stored.
                /// </summary>
                public void InitvuCompanyLocksRecord()
                {
                    records = new Vu_Company_Locks_Record[CardGen2.BitToInt32(noOfRecords)];

                }

                #region Classes
                /// <summary>
                /// Data buffer initiation.
                /// </summary>
                /// <returns></returns>
                public override List<Data> InitDataList()
                {
                    // Returns the three header entries in count, size, type order, the same shape
                    // every holder in this file produces.
                    List<Data> dataList = new List<Data>();
                    Data data;
                    data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);
                    dataList.Add(data);
                    data.Dispose();

                    return dataList;

                }
                #endregion Classes



                ///<summary>
                /// Subfile of Vu_Company_Locks_Record_Array
                /// </summary>
                public class Vu_Company_Locks_Record : InnerBlockClass
                {
                    #region Fields and Properties

                    /// <summary>
                    /// The lock-in and lock-out times are four bytes each and are both reported
                    /// with TimeReal coding.
                    /// </summary>
                    public byte[] lockInTime = new byte[4];
                    public byte[] lockOutTime = new byte[4];
                    /// <summary>
                    /// Two separate Name objects of the same type; InitDataList tells them apart
                    /// only by the label string it hands to each.
                    /// </summary>
                    public Name companyName = new Name();
                    public Name companyAddress = new Name();
                    public FullCardNumberAndGeneration companyCardNumber = new FullCardNumberAndGeneration();


                    #region Classes
                    /// <summary>
                    /// Data buffer initiation.
                    /// </summary>
                    /// <returns></returns>
                    public override List<Data> InitDataList()
                    {
                        Data data;
                        // Order of entries: lock-in time, lock-out time, name entries, address
                        // entries, then the company card number entries.
                        List<Data> dataList = new List<Data>();

                        data = new Data("lock In Time", lockInTime, DataCoding.TimeReal);   //(Bit32U)
                        dataList.Add(data);
                        data.Dispose();

                        data = new Data("lock Out Time", lockOutTime, DataCoding.TimeReal);     //(Bit32U)
                        dataList.Add(data);
                        data.Dispose();

                        // The second argument is the label handed to Name for this field; the
                        // address below gets a different label, which is what separates the two in
                        // the output.
                        companyName.InitDataList(ref dataList, "company Or Workshop Name");

                        companyAddress.InitDataList(ref dataList, "company Or Workshop Address");

                        // The card number entries are appended last, after both Name blocks have
                        // added theirs.
                        companyCardNumber.InitDataList(ref dataList);


                        return dataList;
                    }

                    #endregion Fields and Properties
                    #region Classes

                    #endregion Classes

                }
                #endregion Fields and Properties


            }

            ///<summary>
            /// List of vu_download_activity_data_record records 
            /// </summary>
            public class Vu_Download_Activity_Data_Record_Array : InnerBlockClass
            {

                public byte[] noOfRecords = new byte[2];
                public byte[] recordSize = new byte[2];

                /// <summary>
                /// Null until InitvuDownloadActivityDataRecord sizes it from the count.
                /// </summary>
                public Vu_Download_Activity_Data[] records;
                public byte recordType = 0;


                public void InitvuDownloadActivityDataRecord()
                {
                    // Sizes records with CardGen2.BitToInt32 like most holders here; only the
                    // member-state certificate and vehicle registration holders work out the count
                    // through hex text instead.
                    records = new Vu_Download_Activity_Data[CardGen2.BitToInt32(noOfRecords)];

                }
                #region Classes
                /// <summary>
                /// Data buffer initiation.
                /// </summary>
                /// <returns></returns>
                public override List<Data> InitDataList()
                {
                    // Header entries only; a download activity record's time, card and name come
                    // from that record's own InitDataList.
                    List<Data> dataList = new List<Data>();
                    Data data;
                    data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);   //(Bit8U)
                    dataList.Add(data);
                    data.Dispose();

                    return dataList;
                }
                #endregion Classes



                ///<summary>
                /// Subfile of Vu_Download_Activity_Data_Record_Array
                /// </summary>
                public class Vu_Download_Activity_Data : InnerBlockClass
                {
                    #region Fields and Properties

                    /// <summary>
                    /// The only time field of this record, reported with TimeReal coding.
                    /// </summary>
                    public byte[] downloadingTime = new byte[4];
                    public FullCardNumberAndGeneration fullCardNumber = new FullCardNumberAndGeneration();
                    public Name companyOrWorkshopName = new Name();

                    #region Classes
                    /// <summary>
                    /// Data buffer initiation.
                    /// </summary>
                    /// <returns></returns>
                    public override List<Data> InitDataList()
                    {
                        Data data;
                        // Unlike the company-locks record, the card number entries come before the
                        // name entries here: downloading time, card number, then company or
                        // workshop name.
                        List<Data> dataList = new List<Data>();

                        data = new Data("downloading Time", downloadingTime, DataCoding.TimeReal);    // (Bit32U)
                        dataList.Add(data);
                        data.Dispose();

                        fullCardNumber.InitDataList(ref dataList);

                        // Uses the same label text as the company-locks record's name, so entries
                        // from both kinds of record carry that label.
                        companyOrWorkshopName.InitDataList(ref dataList, "company Or Workshop Name");

                        return dataList;
                    }

                    #endregion Fields and Properties
                    #region Classes

                    #endregion Classes

                }
                #endregion Fields and Properties


            }

            ///<summary>
            /// List of vu_downloadable_period_record records 
            /// </summary>
            public class Vu_Downloadable_Period_Record_Array : InnerBlockClass
            {
                public byte[] noOfRecords = new byte[2];
                public byte[] recordSize = new byte[2];
                public Vu_Downloadable_Period[] records;
                public byte recordType = 0;


                public void InitvuDownloadablePeriodRecord()
                {
                    // A zero count leaves an empty array, yet InitDataList on this holder still
                    // reports all three header entries.
                    records = new Vu_Downloadable_Period[CardGen2.BitToInt32(noOfRecords)];

                }
                #region Classes
                /// <summary>
                /// Data buffer initiation.
                /// </summary>
                /// <returns></returns>
                public override List<Data> InitDataList()
                {
                    List<Data> dataList = new List<Data>();
                    Data data;
                    data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);   //(Bit8U)
                    dataList.Add(data);
                    data.Dispose();

                    return dataList;
                }

                #endregion Classes



                ///<summary>
                /// Subfile of Vu_Downloadable_Period_Record_Array
                /// </summary>
                public class Vu_Downloadable_Period : InnerBlockClass
                {
                    #region Fields and Properties

                    /// <summary>
                    /// Lower and upper bounds of the downloadable period, four bytes each, both
                    /// zero until filled.
                    /// </summary>
                    public byte[] minDownloadableTime = new byte[4];
                    public byte[] maxDownloadableTime = new byte[4];

                    #region Classes
                    /// <summary>
                    /// Data buffer initiation.
                    /// </summary>
                    /// <returns></returns>
                    public override List<Data> InitDataList()
                    {
                        Data data;
                        // Always yields exactly two TimeReal entries, minimum first, then maximum.
                        List<Data> dataList = new List<Data>();

                        data = new Data("min Downloadable Time", minDownloadableTime, DataCoding.TimeReal);  //(Bit32U)
                        dataList.Add(data);
                        data.Dispose();

                        data = new Data("max Downloadable Time", maxDownloadableTime, DataCoding.TimeReal);  //(Bit32U)
                        dataList.Add(data);
                        data.Dispose();


                        return dataList;
                    }

                    #endregion Fields and Properties
                    #region Classes

                    #endregion Classes

                }
                #endregion Fields and Properties


            }

            ///<summary>
            /// List of member_State_certificate_record records 
            /// </summary>
            public class Member_State_Certificate_Record_Array : InnerBlockClass
            {
                public byte[] noOfRecords = new byte[2];
                public byte[] recordSize = new byte[2];
                public Member_State_Certificate_Record[] records;
                public byte recordType = 0;


                /// <summary>
                /// Unlike most holders, this one works out the count through text: each count byte
                /// becomes hex text, the pieces are joined first byte first, and the joined text is
                /// parsed back as a hexadecimal number.
                /// </summary>
                public void InitMember_State_Certificate_Record()
                {
                    string sNumberOfRecords = "";
                    for (int i = 0; i < noOfRecords.Length; i++)
                    {
                        // The first byte is appended first, so it becomes the high-order part;
                        // with two hex digits per byte, {0x01, 0x02} joins to "0102", which parses
                        // to 258.
                        sNumberOfRecords += PrimitiveTypeConverter.ByteToHex(noOfRecords[i]);
                    }
                    int iNumberOfRecords = PrimitiveTypeConverter.HexToDecimal(sNumberOfRecords);
                    // The array gets exactly that many null slots; with the initial zero bytes and
                    // two digits per byte, "0000" parses to 0 and the array is empty.
                    records = new Member_State_Certificate_Record[iNumberOfRecords];

                }
                #region Classes
                /// <summary>
                /// Data buffer initiation.
                /// </summary>
                /// <returns></returns>
                public override List<Data> InitDataList()
                {
                    // Reports only the header, in the same order as every other holder here; the
                    // certificate bytes are reported by each record.
                    List<Data> dataList = new List<Data>();
                    Data data;
                    data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);   //(Bit8U)
                    dataList.Add(data);
                    data.Dispose();

                    return dataList;
                }
                #endregion Classes



                ///<summary>
                /// Subfile of Member_State_Certificate_Record_Array
                /// </summary>
                public class Member_State_Certificate_Record : InnerBlockClass
                {
                    #region Fields and Properties

                    /// <summary>
                    /// Has no initial array, unlike the fixed-size fields elsewhere, so it stays
                    /// null until a caller assigns the certificate bytes, and its length is
                    /// whatever the caller supplies.
                    /// </summary>
                    public byte[] memberStateCertificate;

                    #region Classes
                    /// <summary>
                    /// Data buffer initiation.
                    /// </summary>
                    /// <returns></returns>
                    public override List<Data> InitDataList()
                    {
                        Data data;
                        List<Data> dataList = new List<Data>();

                        // Uses the two-argument Data constructor, so no DataCoding is given for
                        // the certificate bytes.
                        data = new Data("member State Certificate", memberStateCertificate); //(bit8u_octetstring)
                        dataList.Add(data);
                        data.Dispose();

                        return dataList;
                    }

                    #endregion Fields and Properties
                    #region Classes

                    #endregion Classes

                }
                #endregion Fields and Properties


            }
          
            ///<summary>
            /// List of vehicle_registration_identification records 
            /// </summary>
            public class Vehicle_Registration_Number_Record_Array : InnerBlockClass
            {
                public byte[] noOfRecords = new byte[2];
                public byte[] recordSize = new byte[2];
                public Vehicle_Registration_Number_Record[] records;
                public byte recordType = 0;


                /// <summary>
                /// Counts records the same way as the member-state certificate holder: hex text of
                /// each count byte, joined in order, parsed as hexadecimal.
                /// </summary>
                public void InitVehicle_Registration_Number_Record()
                {
                    string sNumberOfRecords = "";
                    for (int i = 0; i < noOfRecords.Length; i++)
                    {
                        sNumberOfRecords += PrimitiveTypeConverter.ByteToHex(noOfRecords[i]);
                    }
                    int iNumberOfRecords = PrimitiveTypeConverter.HexToDecimal(sNumberOfRecords);
                    // One null slot per counted registration; each slot is filled by the caller
                    // after this call.
                    records = new Vehicle_Registration_Number_Record[iNumberOfRecords];

                }
                #region Classes
                /// <summary>
                /// Data buffer initiation.
                /// </summary>
                /// <returns></returns>
                public override List<Data> InitDataList()
                {
                    List<Data> dataList = new List<Data>();
                    Data data;
                    data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);   //(Bit8U)
                    dataList.Add(data);
                    data.Dispose();

                    return dataList;
                }
                #endregion Classes



                ///<summary>
                /// Subfile of Vehicle_Registration_Number_Record_Array
                /// </summary>
                public class Vehicle_Registration_Number_Record : InnerBlockClass
                {
                    #region Fields and Properties

                    /// <summary>
                    /// Holds a Vehicle_Registration_Number from VehicleRegistrationIdentification,
                    /// created eagerly so InitDataList can read its codePage and vehicleRegNumber
                    /// straight away.
                    /// </summary>
                    public VehicleRegistrationIdentification.Vehicle_Registration_Number vehicleRegistrationIdentification = new VehicleRegistrationIdentification.Vehicle_Registration_Number();

                    #region Classes
                    /// <summary>
                    /// Data buffer initiation.
                    /// </summary>
                    /// <returns></returns>
                    public override List<Data> InitDataList()
                    {
                        Data data;
                        List<Data> dataList = new List<Data>();

                        // The code page byte is wrapped in a one-element array and tagged Short;
                        // the registration number follows as a second entry tagged HexToString, so
                        // the list always has exactly two entries.
                        data = new Data("Vehicle Registration : vehicle Reg Number : code Page", new byte[] { vehicleRegistrationIdentification.codePage }, DataCoding.Short);//Bit8U
                        dataList.Add(data);
                        data.Dispose();

                        data = new Data("Vehicle Registration : vehicle Reg Number : Number", vehicleRegistrationIdentification.vehicleRegNumber, DataCoding.HexToString);//(Bit8U_string)
                        dataList.Add(data);
                        data.Dispose();


                        return dataList;
                    }
                    #endregion Fields and Properties
                    #region Classes
              
                    #endregion Classes

                }
                #endregion Fields and Properties


            }
           
            ///<summary>
            /// List of vu_certificate_record records 
            /// </summary>
            public class Vu_Certificate_Record_Array : InnerBlockClass
            {
                public byte[] noOfRecords = new byte[2];
                public byte[] recordSize = new byte[2];
                public Vu_Certificate_Record[] records;
                public byte recordType = 0;


                public void Initvu_State_Certificate_Record()
                {
                    // Sizes records from the count with BitToInt32; call it only after noOfRecords
                    // is set, since it reads those bytes once and does not recompute later.
                    records = new Vu_Certificate_Record[CardGen2.BitToInt32(noOfRecords)];

                }
                #region Classes
                /// <summary>
                /// Data buffer initiation.
                /// </summary>
                /// <returns></returns>
                public override List<Data> InitDataList()
                {
                    // Builds three header entries; the certificates themselves are reported by
                    // each Vu_Certificate_Record.
                    List<Data> dataList = new List<Data>();
                    Data data;
                    data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);   //(Bit8U)
                    dataList.Add(data);
                    data.Dispose();



                    return dataList;
                }
                #endregion Classes



                ///<summary>
                /// Subfile of Vu_Certificate_Record_Array
                /// </summary>
                public class Vu_Certificate_Record : InnerBlockClass
                {
                    #region Fields and Properties

                    /// <summary>
                    /// Null until assigned, so its length is set by whoever fills it, not by this
                    /// class.
                    /// </summary>
                    public byte[] vuCertificate;

                    #region Classes
                    /// <summary>
                    /// Data buffer initiation.
                    /// </summary>
                    /// <returns></returns>
                    public override List<Data> InitDataList()
                    {
                        Data data;
                        List<Data> dataList = new List<Data>();

                        // Given no DataCoding argument, like the member-state certificate entry.
                        data = new Data("vu Certificate", vuCertificate);//(bit8u_octetstring)
                        dataList.Add(data);
                        data.Dispose();

                        return dataList;
                    }
                    #endregion Fields and Properties
                    #region Classes

                    #endregion Classes

                }
                #endregion Fields and Properties


            }
           
            ///<summary>
            /// List of vehicle_identification_number records 
            /// </summary>
            public class Vehicle_Identification_Number_Record_Array : InnerBlockClass
            {
                public byte[] noOfRecords = new byte[2];
                public byte[] recordSize = new byte[2];
                public Vehicle_Identification_Number_Record[] records;
                public byte recordType = 0;


                public void InitVehicle_Identification_Number_Record()
                {
                    // One slot per counted record, each null until filled; the holder does not
                    // check that the stored records match recordSize.
                    records = new Vehicle_Identification_Number_Record[CardGen2.BitToInt32(noOfRecords)];

                }
                #region Classes
                /// <summary>
                /// Data buffer initiation.
                /// </summary>
                /// <returns></returns>
                public override List<Data> InitDataList()
                {
                    List<Data> dataList = new List<Data>();
                    Data data;
                    data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);   //(Bit8U)
                    dataList.Add(data);
                    data.Dispose();


                    return dataList;
                }
                #endregion Classes



                ///<summary>
                /// Subfile of Vehicle_Identification_Number_Record_Array
                /// </summary>
                public class Vehicle_Identification_Number_Record : InnerBlockClass
                {
                    #region Fields and Properties

                    /// <summary>
                    /// Pre-sized to 17 bytes, the only field in this file with that length.
                    /// </summary>
                    public byte[] vehicleIdentificationNumber = new byte[17];

                    #region Classes
                    /// <summary>
                    /// Data buffer initiation.
                    /// </summary>
                    /// <returns></returns>
                    public override List<Data> InitDataList()
                    {
                        Data data;
                        List<Data> dataList = new List<Data>();

                        // The identification number bytes are passed as they are, with no
                        // DataCoding argument.
                        data = new Data("vehicle Identification Number", vehicleIdentificationNumber);//(bit8u_octetstring)
                        dataList.Add(data);
                        data.Dispose();

                        return dataList;
                    }
                    #endregion Fields and Properties
                    #region Classes

                    #endregion Classes

                }
                #endregion Fields and Properties


            }
           
            ///<summary>
            /// List of current_date_time_record records 
            /// </summary>
            public class Current_Date_Time_Record_Array : InnerBlockClass
            {
                public byte[] noOfRecords = new byte[2];
                public byte[] recordSize = new byte[2];
                public Current_Date_Time_Record[] records;
                public byte recordType = 0;


                public void InitCurrent_Date_Time_Record()
                {
                    // Same sizing step as the other BitToInt32-based holders: run it after the
                    // count is set.
                    records = new Current_Date_Time_Record[CardGen2.BitToInt32(noOfRecords)];

                }
                #region Classes
                /// <summary>
                /// Data buffer initiation.
                /// </summary>
                /// <returns></returns>
                public override List<Data> InitDataList()
                {
                    List<Data> dataList = new List<Data>();
                    Data data;
                    data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);   //(Bit8U)
                    dataList.Add(data);
                    data.Dispose();


                    return dataList;
                }
                #endregion Classes



                ///<summary>
                /// Subfile of Current_Date_Time_Record_Array
                /// </summary>
                public class Current_Date_Time_Record : InnerBlockClass
                {
                    #region Fields and Properties

                    /// <summary>
                    /// Four bytes like the other time fields, zero until filled.
                    /// </summary>
                    public byte[] currentDateTime = new byte[4];

                    #region Classes
                    /// <summary>
                    /// Data buffer initiation.
                    /// </summary>
                    /// <returns></returns>
                    public override List<Data> InitDataList()
                    {
                        Data data;
                        List<Data> dataList = new List<Data>();

                        // Unlike the other four-byte times in this file, this entry is built
                        // without the TimeReal coding.
                        data = new Data("current Date Time", currentDateTime); //(Bit32U)
                        dataList.Add(data);
                        data.Dispose();

                        return dataList;
                    }
                    #endregion Fields and Properties
                    #region Classes

                    #endregion Classes

                }
                #endregion Fields and Properties


            }
            
            ///<summary>
            /// List of card_slots_status_record records 
            /// </summary>
            public class Card_Slots_Status_Record_Array : InnerBlockClass
            {
                public byte[] noOfRecords = new byte[2];
                public byte[] recordSize = new byte[2];
                public Card_Slots_Status_Record[] records;
                public byte recordType = 0;


                public void InitCard_Slots_Status_Record()
                {
                    // Sizes records from noOfRecords; a zero count gives an empty array.
                    records = new Card_Slots_Status_Record[CardGen2.BitToInt32(noOfRecords)];

                }
                #region Classes
                /// <summary>
                /// Data buffer initiation.
                /// </summary>
                /// <returns></returns>
                public override List<Data> InitDataList()
                {
                    List<Data> dataList = new List<Data>();
                    Data data;
                    data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();
                    data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);   //(Bit8U)
                    dataList.Add(data);
                    data.Dispose();

                    

                    return dataList;
                }
                #endregion Classes



                ///<summary>
                /// Subfile of Card_Slots_Status_Record_Array
                /// </summary>
                public class Card_Slots_Status_Record : InnerBlockClass
                {
                    #region Fields and Properties

                    /// <summary>
                    /// One status byte, starting at 0.
                    /// </summary>
                    public byte cardSlotsStatus = 0;

                    #region Classes
                    /// <summary>
                    /// Data buffer initiation.
                    /// </summary>
                    /// <returns></returns>
                    public override List<Data> InitDataList()
                    {
                        Data data;
                        List<Data> dataList = new List<Data>();
                        
                        // Wrapped in a one-element array and passed without a coding, so the
                        // status becomes a single raw byte entry.
                        data = new Data("card Slots Status", new byte[] { cardSlotsStatus });     // (Bit8U)
                        dataList.Add(data);
                        data.Dispose();
                       

                        return dataList;
                    }
                    #endregion Fields and Properties
                    #region Classes

                    #endregion Classes

                }
                #endregion Fields and Properties


            }
           

        }

        /// <summary>
        /// Gives each extension name an explicit number from 0 to 4, so adding or reordering
        /// members does not change the value of the existing ones.
        /// </summary>
        public enum TachoFileExtension
        {
            V1B = 0,
            DDD = 1,
            TGD = 2,
            ESM = 3,
            V1C = 4,
        }
    }
}

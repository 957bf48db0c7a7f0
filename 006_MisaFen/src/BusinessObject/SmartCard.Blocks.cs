/*
 * Defines the serializable blocks of a smart card's stored data, nested inside SmartCard. Each
 * block keeps its raw fields as bytes or small numbers and turns them into an ordered list of
 * labelled Data entries for display. Top-level blocks derive from BlockGen1 and nested parts from
 * InnerBlockClass, and both override InitDataList to build and return a new list. Helpers such as
 * CardNumber.DisplayData, Card_Holder_Name.InitDataList and the Name, Datef and
 * VehicleRegistrationIdentification calls instead append to a list the caller passes by ref, so
 * the caller controls the order of entries. Blocks that hold records (calibration, events, faults,
 * driver activity) take a count or a byte length in their constructor, which fixes the size of
 * their arrays for the life of the object.
 */
using System;
using System.Collections.Generic;


using Languages;

using System.Runtime.Serialization;
namespace MisaFen.BusinessObject
{
    public partial class SmartCard : Card
    {
        /// <summary>
        /// Card number, shared by the identification block. One class covers both layouts, and
        /// cardConsecutiveIndex decides which one applies: -1 means the driver layout, any other
        /// value means the owner layout.
        /// </summary>
        [DataContract]
        public class CardNumber
        {
            /// <summary>
            /// Appends to the caller's list rather than building a new one, so the entries land
            /// where Card_Identification.InitDataList calls it. A driver card adds three entries
            /// (identification, replacement, renewal); any other card adds four (owner
            /// identification, consecutive index, replacement, renewal).
            /// </summary>
            public void DisplayData(ref List<Data> dataList)
            {
                Data d;
                // -1 is the field's initial value and its DefaultValue, so a number left unset
                // also takes the driver branch.
                if (cardConsecutiveIndex == -1)//driver card
                {
                    // Shows all 14 bytes of driverIdentification; ownerIdentification is ignored
                    // in this branch.
                    d = new Data("CardNumber : driver Identification", driverIdentification, DataCoding.HexToString);
                    dataList.Add(d);
                    d.Dispose();
                }
                else// company/workshop/control card
                {
                    // Shows the 13-byte ownerIdentification; driverIdentification is ignored in
                    // this branch.
                    d = new Data("CardNumber : owner Identification", ownerIdentification, DataCoding.HexToString);
                    dataList.Add(d);
                    d.Dispose();
                    // The short is cast to a single byte, so only the low byte is shown. For
                    // example, an index of 3 becomes the byte 0x03. A value above 255 would lose
                    // its high byte.
                    d = new Data("CardNumber : card Consecutive Index", new byte[] { (byte)cardConsecutiveIndex }, DataCoding.HexToString);
                    dataList.Add(d);
                    d.Dispose();
                }
                // Replacement and renewal indexes are added after either branch, so they always
                // come last in the card number entries.
                d = new Data("CardNumber : card Replacement Index", new byte[] { cardReplacementIndex }, DataCoding.HexToString);
                dataList.Add(d);
                d.Dispose();
                d = new Data("CardNumber : card Renewal Index", new byte[] { cardRenewalIndex }, DataCoding.HexToString);
                dataList.Add(d);
                d.Dispose();
            }

            /// <summary>
            /// 14-byte identification used when the card takes the driver layout.
            /// </summary>
            [DataMember]
            public byte[] driverIdentification = new byte[14];
            [DataMember]
            public byte cardReplacementIndex = 0;
            [DataMember]
            public byte cardRenewalIndex = 0;
            /// <summary>
            /// Stored as a short so that -1 can mark the driver layout, outside the byte range a
            /// real index would use.
            /// </summary>
            [DataMember]
            [System.ComponentModel.DefaultValue(-1)]
            public short cardConsecutiveIndex = -1;
            /// <summary>
            /// 13-byte identification used when the card takes the owner layout, shown together
            /// with cardConsecutiveIndex.
            /// </summary>
            [DataMember]
            public byte[] ownerIdentification = new byte[13];
            /// <summary>
            /// Static, so one value is shared by every CardNumber instance rather than stored per
            /// card.
            /// </summary>
            [DataMember]
            public static DataCoding driverIdentificationCode = DataCoding.HexToString;
        }

        /// <summary>
        /// Application identification block. Its counts tell other blocks how large to make their
        /// record arrays.
        /// </summary>
        [DataContract]
        public class Application_Identification : BlockGen1
        {
            /// <summary>
            /// Created up front, so InitDataList on the inner object can be called without a null
            /// check.
            /// </summary>
            [DataMember]
            public Driver_Card_Application_Identification CardApplicationIdentification = new Driver_Card_Application_Identification();

            /// <summary>
            /// Uses two sentinels. A short field set to -1 and a byte array left null both mean
            /// "not present", and InitDataList leaves such fields out of its list.
            /// </summary>
            [DataContract]
            public class Driver_Card_Application_Identification : InnerBlockClass
            {
                [DataMember]
                public byte typeOfTachographCardId = 0;
                [DataMember]
                public byte[] cardStructureVersion = new byte[2];
                /// <summary>
                /// Read as a per-type count. The -1 initial value keeps it out of the display until
                /// it is set.
                /// </summary>
                [DataMember]
                [System.ComponentModel.DefaultValue(-1)]
                public short noOfEventsPerType = -1;
                [DataMember]
                [System.ComponentModel.DefaultValue(-1)]
                public short noOfFaultsPerType = -1;
                /// <summary>
                /// Null until it is set. Unlike the short counts, it is shown as a multi-byte value
                /// with HexToDecimal.
                /// </summary>
                [DataMember]
                public byte[] activityStructureLength = null;
                [DataMember]
                public byte[] noOfCardVehicleRecords = null;
                [DataMember]
                [System.ComponentModel.DefaultValue(-1)]
                public short noOfCardPlaceRecords = -1;
                [DataMember]
                [System.ComponentModel.DefaultValue(-1)]
                public short noOfCalibrationRecords = -1;
                [DataMember]
                public byte[] noOfCompanyActivityRecords = null;
                [DataMember]
                public byte[] noOfControlActivityRecords = null;

                /// <summary>
                /// Always emits the card type and structure version. Every other field is added
                /// only when it differs from its sentinel, so the number of entries depends on
                /// which fields were set. For example, with only noOfEventsPerType and
                /// noOfCalibrationRecords set, the list holds four entries.
                /// </summary>
                public  override List<Data> InitDataList()
                {
                    List<Data> list = new List<Data>();
                    //Application Identification
                    Data d = new Data("type Of Tachograph Card Id", (new byte[] { typeOfTachographCardId }), DataCoding.CardID);
                    list.Add(d);
                    d.Dispose();
                    d = new Data("card Structure Version", cardStructureVersion, DataCoding.HexToString);
                    list.Add(d);
                    d.Dispose();
                    // Short counts are narrowed to one byte before display, so only values from 0
                    // to 255 show unchanged.
                    if (noOfEventsPerType != -1)
                    {
                        d = new Data("no Of Events Per Type", new byte[] { (byte)noOfEventsPerType }, DataCoding.Short);
                        list.Add(d);
                        d.Dispose();
                    }
                    if (noOfFaultsPerType != -1)
                    {
                        d = new Data("no Of Faults Per Type", new byte[] { (byte)noOfFaultsPerType }, DataCoding.Short);
                        list.Add(d);
                        d.Dispose();
                    }
                    // Array fields are passed as they are and decoded with HexToDecimal, so a
                    // two-byte array is shown as one number.
                    if (activityStructureLength != null)
                    {
                        d = new Data("activity Structure Length", activityStructureLength, DataCoding.HexToDecimal);
                        list.Add(d);
                        d.Dispose();
                    }
                    if (noOfCardVehicleRecords != null)
                    {
                        d = new Data("no Of Card Vehicle Records", noOfCardVehicleRecords, DataCoding.HexToDecimal);
                        list.Add(d);
                        d.Dispose();
                    }
                    // Same -1 sentinel test as the event and fault counts above.
                    if (noOfCardPlaceRecords != -1)
                    {
                        d = new Data("no Of Card Place Records", new byte[] { (byte)noOfCardPlaceRecords }, DataCoding.Short);
                        list.Add(d);
                        d.Dispose();
                    }
                    if (noOfCalibrationRecords != -1)
                    {
                        d = new Data("no Of Calibration Records", new byte[] { (byte)noOfCalibrationRecords }, DataCoding.Short);
                        list.Add(d);
                        d.Dispose();
                    }
                    if (noOfCompanyActivityRecords != null)
                    {
                        d = new Data("no Of Company Activity Records", noOfCompanyActivityRecords, DataCoding.HexToDecimal);
                        list.Add(d);
                        d.Dispose();
                    }
                    if (noOfControlActivityRecords != null)
                    {
                        d = new Data("no Of Control Activity Records", noOfControlActivityRecords, DataCoding.HexToDecimal);
                        list.Add(d);
                        d.Dispose();
                    }
                    // Entries appear in the order of the checks above, whichever of them are
                    // present.
                    return list;
                }
            }
        }

        /// <summary>
        /// Holds the card's own certificate as one fixed 194-byte buffer.
        /// </summary>
        [DataContract]
        public class Card_Certificate : BlockGen1
        {
            [DataMember]
            public byte[] CardCertificate = new byte[194];
            /// <summary>
            /// Defaults to true and is not part of the displayed list; it is only serialized.
            /// </summary>
            [DataMember]
            public bool certifVerifie = true;

            /// <summary>
            /// Produces a single entry. The two-argument Data constructor is used, so no DataCoding
            /// is given here, unlike the other blocks.
            /// </summary>
            public override List<Data> InitDataList()
            {
                List<Data> list = new List<Data>();
                Data d = new Data("Card Certificate", CardCertificate);
                list.Add(d);
                d.Dispose();
                return list;
            }
        }

        /// <summary>
        /// Same shape as Card_Certificate, but for the member state certificate: a 194-byte buffer
        /// and a verification flag.
        /// </summary>
        [DataContract]
        public class CA_Certificate : BlockGen1
        {
            [DataMember]
            public byte[] MemberStateCertificate = new byte[194];
            [DataMember]
            public bool certifVerifie = true;

            /// <summary>
            /// Produces one entry for the raw certificate bytes. certifVerifie is left out of the
            /// list.
            /// </summary>
            public override List<Data> InitDataList()
            {
                List<Data> list = new List<Data>();
                Data d = new Data("Member State Certificate", MemberStateCertificate);
                list.Add(d);
                d.Dispose();
                return list;
            }
        }

        /// <summary>
        /// Identification block made of a holder part and a card part. Both are created at
        /// construction, so neither is null by default.
        /// </summary>
        [DataContract]
        public class Identification : BlockGen1
        {
            /// <summary>
            /// Declared as the base holder type. A subclass instance can be assigned to choose
            /// which InitDataList runs.
            /// </summary>
            [DataMember]
            public Card_Holder_Identification cardHolderIdentification = new Card_Holder_Identification();
            [DataMember]
            public Card_Identification cardIdentification = new Card_Identification();

            /// <summary>
            /// Base of the holder variants. It holds only the preferred language and does not
            /// override InitDataList itself.
            /// </summary>
            [DataContract]
            public class Card_Holder_Identification : InnerBlockClass
            {
                [DataMember]
                public byte[] cardHolderPreferredLanguage = new byte[2];
            }

            /// <summary>
            /// Company variant. It derives straight from the base, so it has no card holder name.
            /// </summary>
            [DataContract]
            public class Company_Card_Holder_Identification : Card_Holder_Identification
            {
                [DataMember]
                public Name companyName = new Name();
                [DataMember]
                public Name companyAddress = new Name();

                /// <summary>
                /// Order of entries: company name, company address, then preferred language.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> list = new List<Data>();
                    // Company Card Holder Identification
                    companyName.InitDataList(ref list, "company Name");
                    companyAddress.InitDataList(ref list, "company Address");
                    Data d = new Data("card Holder Preferred Language", cardHolderPreferredLanguage, DataCoding.HexToString);
                    list.Add(d);
                    d.Dispose();
                    return list;
                }
            }

            /// <summary>
            /// Middle layer for every holder variant that carries a personal name (control,
            /// workshop and driver).
            /// </summary>
            [DataContract]
            public class Card_Holder_Identification_Non_Company : Card_Holder_Identification
            {
                [DataMember]
                public Card_Holder_Name cardHolderName = new Card_Holder_Name();

                /// <summary>
                /// Surname and first names, which the non-company variants display through the
                /// internal InitDataList below.
                /// </summary>
                [DataContract]
                public class Card_Holder_Name : InnerBlockClass
                {
                    [DataMember]
                    public Name holderSurname = new Name();
                    [DataMember]
                    public Name holderFirstNames = new Name();

                    /// <summary>
                    /// Internal, and takes a ref list instead of overriding InitDataList, so the
                    /// name entries are spliced into the parent's list at the point of the call.
                    /// </summary>
                    internal void InitDataList(ref List<Data> ret)
                    {
                        // Card Holder Name
                        holderSurname.InitDataList(ref ret, "holder Surname");
                        holderFirstNames.InitDataList(ref ret, "holder First Names");
                    }
                }
            }

            /// <summary>
            /// Control body variant: body name and address, plus the inherited holder name.
            /// </summary>
            [DataContract]
            public class Control_Card_Holder_Identification : Card_Holder_Identification_Non_Company
            {
                [DataMember]
                public Name controlBodyName = new Name();
                [DataMember]
                public Name controlBodyAddress = new Name();

                /// <summary>
                /// Order of entries: body name, body address, holder surname and first names, then
                /// preferred language.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> list = new List<Data>();
                    controlBodyName.InitDataList(ref list, "control Body Name");
                    controlBodyAddress.InitDataList(ref list, "control Body Address");
                    // Appends the name entries straight after the address entries in the same
                    // list.
                    cardHolderName.InitDataList(ref list);
                    Data d = new Data("card Holder Preferred Language", cardHolderPreferredLanguage, DataCoding.HexToString);
                    list.Add(d);
                    d.Dispose();
                    return list;
                }
            }

            /// <summary>
            /// Workshop variant, with the same layout as the control variant but using workshop
            /// name and address.
            /// </summary>
            [DataContract]
            public class Workshop_Card_Holder_Identification : Card_Holder_Identification_Non_Company
            {
                [DataMember]
                public Name workshopName = new Name();
                [DataMember]
                public Name workshopAddress = new Name();

                /// <summary>
                /// Order of entries: workshop name, workshop address, holder name, then preferred
                /// language.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> list = new List<Data>();
                    workshopName.InitDataList(ref list, "workshop Name");
                    workshopAddress.InitDataList(ref list, "workshop Address");
                    cardHolderName.InitDataList(ref list);
                    Data d = new Data("card Holder Preferred Language", cardHolderPreferredLanguage, DataCoding.HexToString);
                    list.Add(d);
                    d.Dispose();
                    return list;
                }
            }

            /// <summary>
            /// Driver variant, which adds a birth date to the inherited holder name.
            /// </summary>
            [DataContract]
            public class Driver_Card_Holder_Identification : Card_Holder_Identification_Non_Company
            {
                [DataMember]
                public Datef cardHolderBirthDate = new Datef();
                /// <summary>
                /// Order of entries: holder name, birth date, then preferred language. There is no
                /// organisation name or address here.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> list = new List<Data>();
                    // Driver Card Holder Identification
                    cardHolderName.InitDataList(ref list);
                    // Datef appends its own entries to the list under the given label, in the same
                    // way Name does.
                    cardHolderBirthDate.DisplayData(ref list, "card Holder Birth Date");
                    Data d = new Data("card Holder Preferred Language", cardHolderPreferredLanguage, DataCoding.HexToString);
                    list.Add(d);
                    d.Dispose();
                    return list;
                }
            }

            /// <summary>
            /// Card-level part of the identification block: card number, issuing authority, issuing
            /// state and three dates.
            /// </summary>
            [DataContract]
            public class Card_Identification : InnerBlockClass
            {
                [DataMember]
                public CardNumber cardNumber = new CardNumber();
                [DataMember]
                public Name cardIssuingAuthorityName = new Name();
                [DataMember]
                public byte cardIssuingMemberState = 0;
                [DataMember]
                public byte[] cardIssueDate = new byte[4];
                [DataMember]
                public byte[] cardValidityBegin = new byte[4];
                [DataMember]
                public byte[] cardExpiryDate = new byte[4];

                /// <summary>
                /// Order of entries: issuing member state, the three or four card number entries,
                /// authority name, issue date, validity begin, expiry date.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> list = new List<Data>();
                    // The state is stored as a single byte and shown with NationNumeric.
                    Data d = new Data("card Issuing Member State", new byte[] { cardIssuingMemberState }, DataCoding.NationNumeric);
                    list.Add(d);
                    d.Dispose();
                    // Adds either three or four entries, depending on cardConsecutiveIndex; see
                    // CardNumber.DisplayData.
                    cardNumber.DisplayData(ref list);
                    cardIssuingAuthorityName.InitDataList(ref list, "card Issuing Authority Name");
                    // The three dates are 4-byte arrays, each shown with TimeReal.
                    d = new Data("card Issue Date", cardIssueDate, DataCoding.TimeReal);
                    list.Add(d);
                    d.Dispose();
                    d = new Data("card Validity Begin", cardValidityBegin, DataCoding.TimeReal);
                    list.Add(d);
                    d.Dispose();
                    d = new Data("card Expiry Date", cardExpiryDate, DataCoding.TimeReal);
                    list.Add(d);
                    d.Dispose();
                    return list;
                }
            }
        }

        /// <summary>
        /// Holds one of two download fields. InitDataList shows exactly one entry, chosen by
        /// whether LastCardDownload is set.
        /// </summary>
        [DataContract]
        public class Card_Download : BlockGen1
        {
            [DataMember]
            public byte[] NoOfCalibrationsSinceDownload = null;
            [DataMember]
            public byte[] LastCardDownload = null;

            /// <summary>
            /// If LastCardDownload is non-null it is shown and the calibration count is skipped.
            /// Otherwise the calibration count is shown even when it is also null, because that
            /// array is passed to Data without a check.
            /// </summary>
            public override List<Data> InitDataList()
            {
                List<Data> list = new List<Data>();
                // Card Download
                if (LastCardDownload != null)
                {
                    Data d = new Data("Last Card Download", LastCardDownload, DataCoding.TimeReal);
                    list.Add(d);
                    d.Dispose();
                }
                else
                {
                    Data d = new Data("No Of Calibrations Since Download", NoOfCalibrationsSinceDownload, DataCoding.HexToDecimal);
                    list.Add(d);
                    d.Dispose();
                }
                return list;
            }
        }

        /// <summary>
        /// Driving licence block. The inner information object is created at construction.
        /// </summary>
        [DataContract]
        public class Driving_Licence_Info : BlockGen1
        {
            [DataMember]
            public Card_Driving_Licence_Information cardDrivingLicenceInformation = new Card_Driving_Licence_Information();
            [DataContract]
            public class Card_Driving_Licence_Information : InnerBlockClass
            {
                [DataMember]
                public Name drivingLicenceIssuingAuthority = new Name();
                [DataMember]
                public byte drivingLicenceIssuingNation = 0;
                [DataMember]
                public byte[] drivingLicenceNumber = new byte[16];

                /// <summary>
                /// Has no DataMember, so DataContract serialization leaves it out. InitDataList
                /// does not read it either, and passes HexToString directly.
                /// </summary>
                public DataCoding drivingLicenceNumberCode = DataCoding.HexToString;

                /// <summary>
                /// Order of entries: issuing authority name, issuing nation, licence number.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> list = new List<Data>();
                    //  Card Driving Licence Information
                    drivingLicenceIssuingAuthority.InitDataList(ref list, "driving Licence Issuing Authority");
                    Data d = new Data("driving Licence Issuing Nation", new byte[] { drivingLicenceIssuingNation }, DataCoding.NationNumeric);
                    list.Add(d);
                    d.Dispose();
                    d = new Data("driving Licence Number", drivingLicenceNumber, DataCoding.HexToString);
                    list.Add(d);
                    d.Dispose();
                    return list;
                }
            }
        }

        /// <summary>
        /// Calibration block. Its constructor takes the record count and passes it down two levels
        /// to build the record array.
        /// </summary>
        [DataContract]
        public class Calibration : BlockGen1
        {
            [DataMember]
            public Workshop_Card_Calibration_Data workshopCardCalibrationData = null;

            /// <summary>
            /// A count of 0 gives an empty record array. A negative count makes the array
            /// allocation throw.
            /// </summary>
            public Calibration(int noOfCalibrationRecords)
            {
                workshopCardCalibrationData = new Workshop_Card_Calibration_Data(noOfCalibrationRecords);
            }

            /// <summary>
            /// Holds the calibration total, a pointer to the newest record, and the record array.
            /// </summary>
            [DataContract]
            public class Workshop_Card_Calibration_Data : InnerBlockClass
            {
                [DataMember]
                public byte[] calibrationTotalNumber = new byte[2];
                [DataMember]
                public byte calibrationPointerNewestRecord = 0;

                [DataMember]
                public Calibration_Records calibrationRecords = null;

                /// <summary>
                /// The record array is built here, so calibrationRecords is null only for an
                /// instance that never ran this constructor.
                /// </summary>
                public Workshop_Card_Calibration_Data(int noOfCalibrationRecords)
                {
                    calibrationRecords = new Calibration_Records(noOfCalibrationRecords);
                }

                /// <summary>
                /// Shows only the two-byte total and the one-byte pointer. The records are not
                /// included; each record has its own InitDataList.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> list = new List<Data>();
                    // Workshop Card Calibration Data
                    Data d = new Data("calibration Total Number", calibrationTotalNumber, DataCoding.HexToDecimal);
                    list.Add(d);
                    d.Dispose();
                    d = new Data("calibration Pointer Newest Record", new byte[] { calibrationPointerNewestRecord }, DataCoding.Short);
                    list.Add(d);
                    d.Dispose();
                    return list;
                }

                /// <summary>
                /// Wrapper around the fixed-length array of calibration records.
                /// </summary>
                [DataContract]
                public class Calibration_Records : InnerBlockClass
                {
                    [DataMember]
                    public Workshop_Card_Calibration_Record[] workshopCardCalibrationRecord = null;

                    /// <summary>
                    /// Fills every slot with a new record, so no element is null after
                    /// construction. For example, a count of 5 yields five default records.
                    /// </summary>
                    public Calibration_Records(int noOfCalibrationRecords)
                    {
                        workshopCardCalibrationRecord = new Workshop_Card_Calibration_Record[noOfCalibrationRecords];
                        for (int i = 0; i < (workshopCardCalibrationRecord).Length; i++)
                        {
                            workshopCardCalibrationRecord[i] = new Workshop_Card_Calibration_Record();
                        }
                    }

                    /// <summary>
                    /// One calibration entry: vehicle identity, constants, tyre data, odometer and
                    /// time values, and equipment identifiers.
                    /// </summary>
                    [DataContract]
                    public class Workshop_Card_Calibration_Record : InnerBlockClass
                    {
                        [DataMember]
                        public byte calibrationPurpose = 0;
                        [DataMember]
                        public byte[] vehicleIdentificationNumber = new byte[17];
                        [DataMember]
                        public VehicleRegistrationIdentification vehicleRegistration = new VehicleRegistrationIdentification();
                        [DataMember]
                        public byte[] wVehicleCharacteristicConstant = new byte[2];
                        [DataMember]
                        public byte[] kConstantOfRecordingEquipment = new byte[2];
                        [DataMember]
                        public byte[] lTyreCircumference = new byte[2];
                        [DataMember]
                        public byte[] tyreSize = new byte[15];
                        [DataMember]
                        public byte authorisedSpeed = 0;
                        [DataMember]
                        public byte[] oldOdometerValue = new byte[3];
                        [DataMember]
                        public byte[] newOdometerValue = new byte[3];
                        [DataMember]
                        public byte[] oldTimeValue = new byte[4];
                        [DataMember]
                        public byte[] newTimeValue = new byte[4];
                        [DataMember]
                        public byte[] nextCalibrationDate = new byte[4];
                        [DataMember]
                        public byte[] vuPartNumber = new byte[16];
                        [DataMember]
                        public Extended_Serial_Number vuSerialNumber = new Extended_Serial_Number();
                        [DataMember]
                        public Extended_Serial_Number sensorSerialNumber = new Extended_Serial_Number();
                        /// <summary>
                        /// Builds about twenty entries in storage order. The vehicle registration
                        /// and the two serial numbers append their own entries in between.
                        /// </summary>
                        public override List<Data> InitDataList()
                        {

                            List<Data> list = new List<Data>();
                            // Workshop Card Calibration Records
                            Data d = new Data("calibration Purpose", new byte[] { calibrationPurpose }, DataCoding.CalibrationPurpose);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("vehicle Identification Number", vehicleIdentificationNumber, DataCoding.HexToString);
                            list.Add(d);
                            d.Dispose();

                            // The registration appends its entries right after the vehicle
                            // identification number.
                            vehicleRegistration.InitDataList(ref list);
                            // The two-byte w, k and l values are each shown as one number through
                            // HexToDecimal, with units in the label.
                            d = new Data("w Vehicle Characteristic Constant (pulses/km)", wVehicleCharacteristicConstant, DataCoding.HexToDecimal);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("k Constant Of Recording Equipment (pulses/km)", kConstantOfRecordingEquipment, DataCoding.HexToDecimal);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("l Tyre Circumference (mm)", lTyreCircumference, DataCoding.HexToDecimal);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("tyre Size", tyreSize, DataCoding.HexToString);
                            list.Add(d);
                            d.Dispose();
                            // The speed is a single byte, so it is shown with Short.
                            d = new Data("authorised Speed (km/h)", new byte[] { authorisedSpeed }, DataCoding.Short);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("old Odometer Value (km)", oldOdometerValue, DataCoding.HexToDecimal);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("new Odometer Value (km)", newOdometerValue, DataCoding.HexToDecimal);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("old Time Value", oldTimeValue, DataCoding.TimeReal);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("new Time Value", newTimeValue, DataCoding.TimeReal);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("next Calibration Date", nextCalibrationDate, DataCoding.TimeReal);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("vu Part Number", vuPartNumber, DataCoding.HexToString);
                            list.Add(d);
                            d.Dispose();
                            // The serial numbers append their entries at the end, the VU number
                            // before the sensor number.
                            vuSerialNumber.InitDataList(ref list, "vu Serial Number");
                            sensorSerialNumber.InitDataList(ref list, "sensor Serial Number");
                            return list;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Holds the two 8-byte arrays of the sensor installation data and lists both as hex
        /// strings.
        /// </summary>
        [DataContract]
        public class Sensor_Installation_Data : BlockGen1
        {
            [DataMember]
            public Sensor_Installation_Sec_Data sensorInstallationSecData = null;
            /// <summary>
            /// Creates the inner object so that InitDataList can read its arrays without a null
            /// check.
            /// </summary>
            public Sensor_Installation_Data()
            {
                sensorInstallationSecData = new Sensor_Installation_Sec_Data();
            }

            /// <summary>
            /// Order of entries: tDesKeyA, then tDesKeyB. Each label is prefixed with the inner
            /// field name.
            /// </summary>
            public override List<Data> InitDataList()
            {
                List<Data> list = new List<Data>();
                Data d = new Data("sensorInstallationSecData : tDesKeyA", sensorInstallationSecData.tDesKeyA, DataCoding.HexToString);
                list.Add(d);
                d.Dispose();
                d = new Data("sensorInstallationSecData : tDesKeyB", sensorInstallationSecData.tDesKeyB, DataCoding.HexToString);
                list.Add(d);
                d.Dispose();
                return list;
            }

            [DataContract]
            public class Sensor_Installation_Sec_Data : InnerBlockClass
            {
                [DataMember]
                public byte[] tDesKeyA = new byte[8];
                [DataMember]
                public byte[] tDesKeyB = new byte[8];
            }
        }

        /// <summary>
        /// Events block. The constructor takes the per-type count used to size every event group.
        /// </summary>
        [DataContract]
        public class Events_Data : BlockGen1
        {
            [DataMember]
            public Card_Event_Data cardEventData = null;
            /// <summary>
            /// Passes the count on unchanged. Each of the six groups gets this many records.
            /// </summary>
            public Events_Data(int noOfEventsPerType)
            {
                cardEventData = new Card_Event_Data(noOfEventsPerType);
            }

            [DataContract]
            public class Card_Event_Data : InnerBlockClass
            {
                [DataMember]
                public Card_Event_Records[] cardEventRecords = null;

                /// <summary>
                /// Always builds exactly six groups of the same size. For example, a count of 12
                /// gives 6 × 12 = 72 event records.
                /// </summary>
                public Card_Event_Data(int noOfEventsPerType)
                {
                    cardEventRecords = new Card_Event_Records[] {    new Card_Event_Records(noOfEventsPerType),
					                                                    new Card_Event_Records(noOfEventsPerType),
					                                                    new Card_Event_Records(noOfEventsPerType),
					                                                    new Card_Event_Records(noOfEventsPerType),
					                                                    new Card_Event_Records(noOfEventsPerType),
					                                                    new Card_Event_Records(noOfEventsPerType)
				                                                    };
                }

                [DataContract]
                public class Card_Event_Records : InnerBlockClass
                {
                    [DataMember]
                    public Card_Event_Record[] cardEventRecord = null;

                    /// <summary>
                    /// Fills every slot with a default record, so each group has noOfEventsPerType
                    /// non-null records.
                    /// </summary>
                    public Card_Event_Records(int noOfEventsPerType)
                    {
                        cardEventRecord = new Card_Event_Record[noOfEventsPerType];
                        for (int i = 0; i < cardEventRecord.Length; i++)
                        {
                            cardEventRecord[i] = new Card_Event_Record();
                        }
                    }

                    /// <summary>
                    /// One event: a type byte, begin and end times, and the registration of the
                    /// vehicle involved.
                    /// </summary>
                    [DataContract]
                    public class Card_Event_Record : InnerBlockClass
                    {
                        [DataMember]
                        public byte eventType = 0;
                        [DataMember]
                        public byte[] eventBeginTime = new byte[4];
                        [DataMember]
                        public byte[] eventEndTime = new byte[4];
                        [DataMember]
                        public VehicleRegistrationIdentification eventVehicleRegistration = new VehicleRegistrationIdentification();

                        /// <summary>
                        /// Order of entries: event type, begin time, end time, then the
                        /// registration entries appended by VehicleRegistrationIdentification.
                        /// </summary>
                        public override List<Data> InitDataList()
                        {
                            List<Data> list = new List<Data>();
                            Data d = new Data("event Type", new byte[] { eventType }, DataCoding.EventFaultType);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("event Begin Time", eventBeginTime, DataCoding.TimeReal);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("event End Time", eventEndTime, DataCoding.TimeReal);
                            list.Add(d);
                            d.Dispose();
                            eventVehicleRegistration.InitDataList(ref list);
                            return list;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Faults block. It follows the events block's layout but has two groups instead of six.
        /// </summary>
        [DataContract]
        public class Faults_Data : BlockGen1
        {
            [DataMember]
            public Card_Fault_Data cardFaultData = null;

            /// <summary>
            /// Passes the per-type count on unchanged to both fault groups.
            /// </summary>
            public Faults_Data(int noOfFaultsPerType)
            {
                cardFaultData = new Card_Fault_Data(noOfFaultsPerType);
            }

            [DataContract]
            public class Card_Fault_Data : InnerBlockClass
            {
                [DataMember]
                public Card_Fault_Records[] cardFaultRecords = null;

                /// <summary>
                /// Always builds exactly two groups of the same size. For example, a count of 24
                /// gives 2 × 24 = 48 fault records.
                /// </summary>
                public Card_Fault_Data(int noOfFaultsPerType)
                {
                    cardFaultRecords = new Card_Fault_Records[] {    new Card_Fault_Records(noOfFaultsPerType),
					                                                    new Card_Fault_Records(noOfFaultsPerType)
				                                                    };
                }

                [DataContract]
                public class Card_Fault_Records : InnerBlockClass
                {
                    [DataMember]
                    public Card_Fault_Record[] cardFaultRecord = null;

                    /// <summary>
                    /// Fills every slot with a default record, so no element of the group is null.
                    /// </summary>
                    public Card_Fault_Records(int noOfFaultsPerType)
                    {
                        cardFaultRecord = new Card_Fault_Record[noOfFaultsPerType];
                        for (int i = 0; i < cardFaultRecord.Length; i++)
                        {
                            cardFaultRecord[i] = new Card_Fault_Record();
                        }
                    }

                    /// <summary>
                    /// One fault, in the same layout as Card_Event_Record: type, begin and end
                    /// times, and the vehicle registration.
                    /// </summary>
                    [DataContract]
                    public class Card_Fault_Record : InnerBlockClass
                    {
                        [DataMember]
                        public byte faultType = 0;

                        [DataMember]
                        public byte[] faultBeginTime = new byte[4];

                        [DataMember]
                        public byte[] faultEndTime = new byte[4];

                        [DataMember]
                        public VehicleRegistrationIdentification faultVehicleRegistration = new VehicleRegistrationIdentification();

                        /// <summary>
                        /// Order of entries: fault type, begin time, end time, then the
                        /// registration entries.
                        /// </summary>
                        public override List<Data> InitDataList()
                        {
                            List<Data> list = new List<Data>();
                            Data d = new Data("fault Type", new byte[] { faultType }, DataCoding.EventFaultType);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("fault Begin Time", faultBeginTime, DataCoding.TimeReal);
                            list.Add(d);
                            d.Dispose();
                            d = new Data("fault End Time", faultEndTime, DataCoding.TimeReal);
                            list.Add(d);
                            d.Dispose();
                            faultVehicleRegistration.InitDataList(ref list);
                            return list;
                        }
                    }
                }
            }
        }

        [DataContract]
        public partial class Driver_Activity_Data : BlockGen1
        {
            /// <summary>
            /// Created by the constructor with a buffer sized from the activity structure length.
            /// </summary>
            [DataMember]
            public Card_Driver_Activity cardDriverActivity = null;
            /// <summary>
            /// The length passed in becomes the exact size of the raw daily records buffer. For
            /// example, 100 gives a 100-byte array.
            /// </summary>
            public Driver_Activity_Data(int activityStructureLength)
            {
                cardDriverActivity = new Card_Driver_Activity(activityStructureLength);
            }

            [DataContract]
            public partial class Card_Driver_Activity : InnerBlockClass
            {
                /// <summary>
                /// Two-byte pointer, kept as raw bytes like the newest record pointer below.
                /// </summary>
                [DataMember]
                public byte[] activityPointerOldestDayRecord = new byte[2];
                [DataMember]
                public byte[] activityPointerNewestRecord = new byte[2];
                /// <summary>
                /// Raw byte buffer whose length is fixed by the constructor. It stays null only if
                /// that constructor is bypassed.
                /// </summary>
                [DataMember]
                public byte[] activityDailyRecords = null;
                /// <summary>
                /// Created up front, separately from the raw buffer, so it is not null even before
                /// any parsing.
                /// </summary>
                [DataMember]
                public Activity_Daily_Records_Set activityDailyRecordsSet = new Activity_Daily_Records_Set();

                /// <summary>
                /// Sizes only the raw buffer. The two pointers keep their initial two-byte arrays.
                /// </summary>
                public Card_Driver_Activity(int CardActivityLengthRange)
                {
                    activityDailyRecords = new byte[CardActivityLengthRange];
                }
            }
        }
    }
}

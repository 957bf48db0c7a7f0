/*
 * Holds one record of parameter values as a WCF data contract. Each setting lives in a private
 * backing field and is exposed through a public property marked DataMember, so
 * DataContractSerializer reads and writes it by property name. The class does no validation,
 * conversion or computation: getters return the stored value and setters store what they receive.
 * Value-type members start at their defaults (0, false, DateTime.MinValue), and string and byte[]
 * members start as null until assigned. No member reads or changes another, so properties can be
 * set in any order, and every consistency rule between them belongs to the code that fills or
 * reads the object.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The contract namespace and name are set explicitly, so the element name and namespace on the
    /// wire stay the same even if the C# namespace or class is renamed. Changing either string
    /// breaks exchange with any peer still expecting the old values. Because the class opts in with
    /// DataContract, only members marked DataMember are serialized. With no Order given, the
    /// serializer writes them in alphabetical order of their names, not in the order they appear in
    /// this file.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IParamSolidDB")]
    public class IParamSolidDB
    {

        /// <summary>
        /// The constructor does nothing. DataContractSerializer does not run constructors when it
        /// rebuilds an instance, so any defaults added here or as field initializers would apply
        /// only to objects created with new, not to deserialized ones. A deserialized object
        /// carries exactly what the message held, plus type defaults for anything absent.
        /// </summary>
        public IParamSolidDB()
        {
        }

        /// <summary>
        /// Backing fields have no access modifier and are therefore private. Only the properties
        /// carry DataMember, so serialization goes through each getter and setter, and field names
        /// such as _PkId never appear on the wire.
        /// </summary>
        string _PkId;
        /// <summary>
        /// No Name is given to DataMember, so the element takes the property name as written, here
        /// PkId. Renaming this or any other property changes the contract. The value is a plain
        /// string with no check for null, empty or duplicate keys across instances.
        /// </summary>
        [DataMember]
        public string PkId
        {
            get { return _PkId; }
            set { _PkId = value; }
        }
        /// <summary>
        /// Stored as an unchecked string. Null, empty or any text is accepted and passed through
        /// serialization unchanged. Nothing here ties it to ID_PC_CountryWage below, so the two can
        /// hold the same or unrelated values.
        /// </summary>
        string _ID_PC_Country;
        [DataMember]
        public string ID_PC_Country
        {
            get { return _ID_PC_Country; }
            set { _ID_PC_Country = value; }
        }
        /// <summary>
        /// Independent of ID_PC_Country. Setting one never updates the other, so a caller that
        /// expects them to match must assign both.
        /// </summary>
        string _ID_PC_CountryWage;
        [DataMember]
        public string ID_PC_CountryWage
        {
            get { return _ID_PC_CountryWage; }
            set { _ID_PC_CountryWage = value; }
        }
        /// <summary>
        /// The byte type limits the value to 0 through 255, and the setter adds no narrower range.
        /// A caller converting a larger number must cast. For example, (byte)300 in an unchecked
        /// context stores 44, because 300 minus 256 is 44, and that 44 is what gets serialized.
        /// </summary>
        byte _FirstDayOfWeek;
        [DataMember]
        public byte FirstDayOfWeek
        {
            get { return _FirstDayOfWeek; }
            set { _FirstDayOfWeek = value; }
        }
        /// <summary>
        /// Held as a raw byte rather than an enum, so any value from 0 to 255 deserializes without
        /// error, even one that no reader recognises.
        /// </summary>
        byte _ShowVehicleBy;
        [DataMember]
        public byte ShowVehicleBy
        {
            get { return _ShowVehicleBy; }
            set { _ShowVehicleBy = value; }
        }
        /// <summary>
        /// A double accepts negative values, zero, NaN and the infinities without complaint.
        /// Whatever is set is serialized as is, so any range check must happen before assignment or
        /// after reading.
        /// </summary>
        double _FuelPriceByLitre;
        [DataMember]
        public double FuelPriceByLitre
        {
            get { return _FuelPriceByLitre; }
            set { _FuelPriceByLitre = value; }
        }
        /// <summary>
        /// Any int is kept, including zero and negative numbers. There is no lower or upper bound
        /// at this level.
        /// </summary>
        int _NbTimes_EEC_Rules;
        [DataMember]
        public int NbTimes_EEC_Rules
        {
            get { return _NbTimes_EEC_Rules; }
            set { _NbTimes_EEC_Rules = value; }
        }
        /// <summary>
        /// The unit of this delay is not fixed by this class. It is a bare int, and its meaning
        /// lies with the code that reads it. It has no link to DelayAlarmCard or
        /// DelayAlarmValidityCard.
        /// </summary>
        int _DelayAlarmTacho;
        [DataMember]
        public int DelayAlarmTacho
        {
            get { return _DelayAlarmTacho; }
            set { _DelayAlarmTacho = value; }
        }
        /// <summary>
        /// Stored independently of DelayAlarmTacho. Changing one leaves the other as it was.
        /// </summary>
        int _DelayAlarmCard;
        [DataMember]
        public int DelayAlarmCard
        {
            get { return _DelayAlarmCard; }
            set { _DelayAlarmCard = value; }
        }
        /// <summary>
        /// The two orange thresholds are separate ints. Nothing checks them against each other or
        /// against the alarm delays above, so a threshold larger, smaller or equal to a delay is
        /// equally accepted.
        /// </summary>
        int _ThresholdTachoOrange;
        [DataMember]
        public int ThresholdTachoOrange
        {
            get { return _ThresholdTachoOrange; }
            set { _ThresholdTachoOrange = value; }
        }
        /// <summary>
        /// Companion to ThresholdTachoOrange, with the same lack of range or ordering checks.
        /// </summary>
        int _ThresholdCardOrange;
        [DataMember]
        public int ThresholdCardOrange
        {
            get { return _ThresholdCardOrange; }
            set { _ThresholdCardOrange = value; }
        }
        /// <summary>
        /// A string that remains null until assigned. Because DataMember does not set IsRequired, a
        /// message that omits this element still deserializes, leaving null here.
        /// </summary>
        string _MDTP_Management_FoundFiles;
        [DataMember]
        public string MDTP_Management_FoundFiles
        {
            get { return _MDTP_Management_FoundFiles; }
            set { _MDTP_Management_FoundFiles = value; }
        }
        /// <summary>
        /// A DateTime left unset stays DateTime.MinValue and is still serialized, so readers cannot
        /// tell an unset stamp from one explicitly set to MinValue. No conversion between local
        /// time and UTC happens in this class.
        /// </summary>
        DateTime _AuditTimeStamp;
        [DataMember]
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        /// <summary>
        /// An int with no range check. The class never combines it with SummerTime or
        /// SummerTimeThreshold, so any adjustment derived from those three values is computed by
        /// the caller.
        /// </summary>
        int _GMTTime;
        [DataMember]
        public int GMTTime
        {
            get { return _GMTTime; }
            set { _GMTTime = value; }
        }
        /// <summary>
        /// Defaults to false when never set or when absent from an incoming message. Setting it has
        /// no effect on GMTTime.
        /// </summary>
        bool _SummerTime;
        [DataMember]
        public bool SummerTime
        {
            get { return _SummerTime; }
            set { _SummerTime = value; }
        }
        /// <summary>
        /// Stored independently of SummerTime. It is kept and serialized even while SummerTime is
        /// false.
        /// </summary>
        int _SummerTimeThreshold;
        [DataMember]
        public int SummerTimeThreshold
        {
            get { return _SummerTimeThreshold; }
            set { _SummerTimeThreshold = value; }
        }
        /// <summary>
        /// Just another serialized int. The class never compares or increments it on assignment, so
        /// code that relies on it to detect changes must maintain it itself.
        /// </summary>
        int _Version;
        [DataMember]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// The getter hands out the stored array reference itself, and the setter keeps the
        /// caller's reference. Writing into the returned array therefore changes this object's
        /// contents, and so does later writing into an array that was passed in. Length is not
        /// checked, and null is allowed.
        /// </summary>
        byte[] _TCalActivityIndexIsActive;
        [DataMember]
        public byte[] TCalActivityIndexIsActive
        {
            get { return _TCalActivityIndexIsActive; }
            set { _TCalActivityIndexIsActive = value; }
        }
        /// <summary>
        /// A plain string that may be null or empty. No format or content is enforced.
        /// </summary>
        string _PCParamManager;
        [DataMember]
        public string PCParamManager
        {
            get { return _PCParamManager; }
            set { _PCParamManager = value; }
        }
        /// <summary>
        /// Begin and End are independent ints. Nothing requires Begin to be less than End, so a
        /// reader must handle Begin greater than End, and Begin equal to End, as well as the
        /// ordinary case.
        /// </summary>
        int _NightTimeBegin;
        [DataMember]
        public int NightTimeBegin
        {
            get { return _NightTimeBegin; }
            set { _NightTimeBegin = value; }
        }
        /// <summary>
        /// Assigning this does not adjust NightTimeBegin. The pair is only as consistent as the
        /// caller makes it.
        /// </summary>
        int _NightTimeEnd;
        [DataMember]
        public int NightTimeEnd
        {
            get { return _NightTimeEnd; }
            set { _NightTimeEnd = value; }
        }
        /// <summary>
        /// Kept as a raw byte, not an enum. Any value from 0 to 255 round-trips, whether or not it
        /// matches a known kind.
        /// </summary>
        byte _CompanyTypeTruckOrBus;
        [DataMember]
        public byte CompanyTypeTruckOrBus
        {
            get { return _CompanyTypeTruckOrBus; }
            set { _CompanyTypeTruckOrBus = value; }
        }
        /// <summary>
        /// Unrelated in code to CompanyTypeTruckOrBus. Either can be set without the other, and no
        /// combination is rejected.
        /// </summary>
        byte _CompanyTypeName;
        [DataMember]
        public byte CompanyTypeName
        {
            get { return _CompanyTypeName; }
            set { _CompanyTypeName = value; }
        }
        /// <summary>
        /// The day, week and month thresholds are three separate ints. No ordering among them is
        /// enforced, so a month threshold smaller than the day threshold is stored as given.
        /// </summary>
        int _ThresholdAlerteDay;
        [DataMember]
        public int ThresholdAlerteDay
        {
            get { return _ThresholdAlerteDay; }
            set { _ThresholdAlerteDay = value; }
        }
        /// <summary>
        /// Same rules as ThresholdAlerteDay: any int, including zero or negative, with no
        /// comparison to the other two.
        /// </summary>
        int _ThresholdAlerteWeek;
        [DataMember]
        public int ThresholdAlerteWeek
        {
            get { return _ThresholdAlerteWeek; }
            set { _ThresholdAlerteWeek = value; }
        }
        /// <summary>
        /// Last of the three alert thresholds. Like the others, it defaults to 0 when never set.
        /// </summary>
        int _ThresholdAlerteMonth;
        [DataMember]
        public int ThresholdAlerteMonth
        {
            get { return _ThresholdAlerteMonth; }
            set { _ThresholdAlerteMonth = value; }
        }
        /// <summary>
        /// The XMDTPLonger values are four unrelated ints. The class applies none of them, and each
        /// can be zero or negative.
        /// </summary>
        int _XMDTPLongerEventThreshold;
        [DataMember]
        public int XMDTPLongerEventThreshold
        {
            get { return _XMDTPLongerEventThreshold; }
            set { _XMDTPLongerEventThreshold = value; }
        }
        /// <summary>
        /// Independent of XMDTPLongerEventThreshold. Changing one does not change the others.
        /// </summary>
        int _XMDTPLongerDrivingTime;
        [DataMember]
        public int XMDTPLongerDrivingTime
        {
            get { return _XMDTPLongerDrivingTime; }
            set { _XMDTPLongerDrivingTime = value; }
        }
        /// <summary>
        /// Stored and serialized as given, with no upper bound beyond int's range.
        /// </summary>
        int _XMDTPLongerWorkTime;
        [DataMember]
        public int XMDTPLongerWorkTime
        {
            get { return _XMDTPLongerWorkTime; }
            set { _XMDTPLongerWorkTime = value; }
        }
        /// <summary>
        /// Last of the XMDTPLonger group, and it follows the same rules as the other three.
        /// </summary>
        int _XMDTPLongerWaitingTime;
        [DataMember]
        public int XMDTPLongerWaitingTime
        {
            get { return _XMDTPLongerWaitingTime; }
            set { _XMDTPLongerWaitingTime = value; }
        }
        /// <summary>
        /// A bool that defaults to false. The class does not consult it when any other member is
        /// read or set.
        /// </summary>
        bool _XMDTPTakeEventBeforeLastArchiveDate;
        [DataMember]
        public bool XMDTPTakeEventBeforeLastArchiveDate
        {
            get { return _XMDTPTakeEventBeforeLastArchiveDate; }
            set { _XMDTPTakeEventBeforeLastArchiveDate = value; }
        }
        /// <summary>
        /// An opaque byte array. DataContractSerializer writes byte[] as a base64 string, so the
        /// payload grows by about a third on the wire. As with the other arrays here, the stored
        /// reference is shared with callers, and null is allowed.
        /// </summary>
        byte[] _ParametersArray;
        [DataMember]
        public byte[] ParametersArray
        {
            get { return _ParametersArray; }
            set { _ParametersArray = value; }
        }
        /// <summary>
        /// ID_RCalDatas_OT001 through OT100 are exactly one hundred separate string properties
        /// rather than an array. Each is its own element on the wire, and code that walks the
        /// series must name every property or use reflection. Adding an OT101 means adding a new
        /// member and so changing the contract.
        /// </summary>
        string _ID_RCalDatas_OT001;
        [DataMember]
        public string ID_RCalDatas_OT001
        {
            get { return _ID_RCalDatas_OT001; }
            set { _ID_RCalDatas_OT001 = value; }
        }
        /// <summary>
        /// Any of the hundred entries may be null, independently of the others. Nothing requires
        /// them to be filled in sequence or to be distinct, so gaps and duplicate values are kept
        /// exactly as given.
        /// </summary>
        string _ID_RCalDatas_OT002;
        [DataMember]
        public string ID_RCalDatas_OT002
        {
            get { return _ID_RCalDatas_OT002; }
            set { _ID_RCalDatas_OT002 = value; }
        }
        string _ID_RCalDatas_OT003;
        [DataMember]
        public string ID_RCalDatas_OT003
        {
            get { return _ID_RCalDatas_OT003; }
            set { _ID_RCalDatas_OT003 = value; }
        }
        string _ID_RCalDatas_OT004;
        [DataMember]
        public string ID_RCalDatas_OT004
        {
            get { return _ID_RCalDatas_OT004; }
            set { _ID_RCalDatas_OT004 = value; }
        }
        string _ID_RCalDatas_OT005;
        [DataMember]
        public string ID_RCalDatas_OT005
        {
            get { return _ID_RCalDatas_OT005; }
            set { _ID_RCalDatas_OT005 = value; }
        }
        string _ID_RCalDatas_OT006;
        [DataMember]
        public string ID_RCalDatas_OT006
        {
            get { return _ID_RCalDatas_OT006; }
            set { _ID_RCalDatas_OT006 = value; }
        }
        string _ID_RCalDatas_OT007;
        [DataMember]
        public string ID_RCalDatas_OT007
        {
            get { return _ID_RCalDatas_OT007; }
            set { _ID_RCalDatas_OT007 = value; }
        }
        string _ID_RCalDatas_OT008;
        [DataMember]
        public string ID_RCalDatas_OT008
        {
            get { return _ID_RCalDatas_OT008; }
            set { _ID_RCalDatas_OT008 = value; }
        }
        string _ID_RCalDatas_OT009;
        [DataMember]
        public string ID_RCalDatas_OT009
        {
            get { return _ID_RCalDatas_OT009; }
            set { _ID_RCalDatas_OT009 = value; }
        }
        string _ID_RCalDatas_OT010;
        [DataMember]
        public string ID_RCalDatas_OT010
        {
            get { return _ID_RCalDatas_OT010; }
            set { _ID_RCalDatas_OT010 = value; }
        }
        string _ID_RCalDatas_OT011;
        [DataMember]
        public string ID_RCalDatas_OT011
        {
            get { return _ID_RCalDatas_OT011; }
            set { _ID_RCalDatas_OT011 = value; }
        }
        string _ID_RCalDatas_OT012;
        [DataMember]
        public string ID_RCalDatas_OT012
        {
            get { return _ID_RCalDatas_OT012; }
            set { _ID_RCalDatas_OT012 = value; }
        }
        string _ID_RCalDatas_OT013;
        [DataMember]
        public string ID_RCalDatas_OT013
        {
            get { return _ID_RCalDatas_OT013; }
            set { _ID_RCalDatas_OT013 = value; }
        }
        string _ID_RCalDatas_OT014;
        [DataMember]
        public string ID_RCalDatas_OT014
        {
            get { return _ID_RCalDatas_OT014; }
            set { _ID_RCalDatas_OT014 = value; }
        }
        string _ID_RCalDatas_OT015;
        [DataMember]
        public string ID_RCalDatas_OT015
        {
            get { return _ID_RCalDatas_OT015; }
            set { _ID_RCalDatas_OT015 = value; }
        }
        string _ID_RCalDatas_OT016;
        [DataMember]
        public string ID_RCalDatas_OT016
        {
            get { return _ID_RCalDatas_OT016; }
            set { _ID_RCalDatas_OT016 = value; }
        }
        string _ID_RCalDatas_OT017;
        [DataMember]
        public string ID_RCalDatas_OT017
        {
            get { return _ID_RCalDatas_OT017; }
            set { _ID_RCalDatas_OT017 = value; }
        }
        string _ID_RCalDatas_OT018;
        [DataMember]
        public string ID_RCalDatas_OT018
        {
            get { return _ID_RCalDatas_OT018; }
            set { _ID_RCalDatas_OT018 = value; }
        }
        string _ID_RCalDatas_OT019;
        [DataMember]
        public string ID_RCalDatas_OT019
        {
            get { return _ID_RCalDatas_OT019; }
            set { _ID_RCalDatas_OT019 = value; }
        }
        string _ID_RCalDatas_OT020;
        [DataMember]
        public string ID_RCalDatas_OT020
        {
            get { return _ID_RCalDatas_OT020; }
            set { _ID_RCalDatas_OT020 = value; }
        }
        string _ID_RCalDatas_OT021;
        [DataMember]
        public string ID_RCalDatas_OT021
        {
            get { return _ID_RCalDatas_OT021; }
            set { _ID_RCalDatas_OT021 = value; }
        }
        string _ID_RCalDatas_OT022;
        [DataMember]
        public string ID_RCalDatas_OT022
        {
            get { return _ID_RCalDatas_OT022; }
            set { _ID_RCalDatas_OT022 = value; }
        }
        string _ID_RCalDatas_OT023;
        [DataMember]
        public string ID_RCalDatas_OT023
        {
            get { return _ID_RCalDatas_OT023; }
            set { _ID_RCalDatas_OT023 = value; }
        }
        string _ID_RCalDatas_OT024;
        [DataMember]
        public string ID_RCalDatas_OT024
        {
            get { return _ID_RCalDatas_OT024; }
            set { _ID_RCalDatas_OT024 = value; }
        }
        string _ID_RCalDatas_OT025;
        [DataMember]
        public string ID_RCalDatas_OT025
        {
            get { return _ID_RCalDatas_OT025; }
            set { _ID_RCalDatas_OT025 = value; }
        }
        string _ID_RCalDatas_OT026;
        [DataMember]
        public string ID_RCalDatas_OT026
        {
            get { return _ID_RCalDatas_OT026; }
            set { _ID_RCalDatas_OT026 = value; }
        }
        string _ID_RCalDatas_OT027;
        [DataMember]
        public string ID_RCalDatas_OT027
        {
            get { return _ID_RCalDatas_OT027; }
            set { _ID_RCalDatas_OT027 = value; }
        }
        string _ID_RCalDatas_OT028;
        [DataMember]
        public string ID_RCalDatas_OT028
        {
            get { return _ID_RCalDatas_OT028; }
            set { _ID_RCalDatas_OT028 = value; }
        }
        string _ID_RCalDatas_OT029;
        [DataMember]
        public string ID_RCalDatas_OT029
        {
            get { return _ID_RCalDatas_OT029; }
            set { _ID_RCalDatas_OT029 = value; }
        }
        string _ID_RCalDatas_OT030;
        [DataMember]
        public string ID_RCalDatas_OT030
        {
            get { return _ID_RCalDatas_OT030; }
            set { _ID_RCalDatas_OT030 = value; }
        }
        string _ID_RCalDatas_OT031;
        [DataMember]
        public string ID_RCalDatas_OT031
        {
            get { return _ID_RCalDatas_OT031; }
            set { _ID_RCalDatas_OT031 = value; }
        }
        string _ID_RCalDatas_OT032;
        [DataMember]
        public string ID_RCalDatas_OT032
        {
            get { return _ID_RCalDatas_OT032; }
            set { _ID_RCalDatas_OT032 = value; }
        }
        string _ID_RCalDatas_OT033;
        [DataMember]
        public string ID_RCalDatas_OT033
        {
            get { return _ID_RCalDatas_OT033; }
            set { _ID_RCalDatas_OT033 = value; }
        }
        string _ID_RCalDatas_OT034;
        [DataMember]
        public string ID_RCalDatas_OT034
        {
            get { return _ID_RCalDatas_OT034; }
            set { _ID_RCalDatas_OT034 = value; }
        }
        string _ID_RCalDatas_OT035;
        [DataMember]
        public string ID_RCalDatas_OT035
        {
            get { return _ID_RCalDatas_OT035; }
            set { _ID_RCalDatas_OT035 = value; }
        }
        string _ID_RCalDatas_OT036;
        [DataMember]
        public string ID_RCalDatas_OT036
        {
            get { return _ID_RCalDatas_OT036; }
            set { _ID_RCalDatas_OT036 = value; }
        }
        string _ID_RCalDatas_OT037;
        [DataMember]
        public string ID_RCalDatas_OT037
        {
            get { return _ID_RCalDatas_OT037; }
            set { _ID_RCalDatas_OT037 = value; }
        }
        string _ID_RCalDatas_OT038;
        [DataMember]
        public string ID_RCalDatas_OT038
        {
            get { return _ID_RCalDatas_OT038; }
            set { _ID_RCalDatas_OT038 = value; }
        }
        string _ID_RCalDatas_OT039;
        [DataMember]
        public string ID_RCalDatas_OT039
        {
            get { return _ID_RCalDatas_OT039; }
            set { _ID_RCalDatas_OT039 = value; }
        }
        string _ID_RCalDatas_OT040;
        [DataMember]
        public string ID_RCalDatas_OT040
        {
            get { return _ID_RCalDatas_OT040; }
            set { _ID_RCalDatas_OT040 = value; }
        }
        string _ID_RCalDatas_OT041;
        [DataMember]
        public string ID_RCalDatas_OT041
        {
            get { return _ID_RCalDatas_OT041; }
            set { _ID_RCalDatas_OT041 = value; }
        }
        string _ID_RCalDatas_OT042;
        [DataMember]
        public string ID_RCalDatas_OT042
        {
            get { return _ID_RCalDatas_OT042; }
            set { _ID_RCalDatas_OT042 = value; }
        }
        string _ID_RCalDatas_OT043;
        [DataMember]
        public string ID_RCalDatas_OT043
        {
            get { return _ID_RCalDatas_OT043; }
            set { _ID_RCalDatas_OT043 = value; }
        }
        string _ID_RCalDatas_OT044;
        [DataMember]
        public string ID_RCalDatas_OT044
        {
            get { return _ID_RCalDatas_OT044; }
            set { _ID_RCalDatas_OT044 = value; }
        }
        string _ID_RCalDatas_OT045;
        [DataMember]
        public string ID_RCalDatas_OT045
        {
            get { return _ID_RCalDatas_OT045; }
            set { _ID_RCalDatas_OT045 = value; }
        }
        string _ID_RCalDatas_OT046;
        [DataMember]
        public string ID_RCalDatas_OT046
        {
            get { return _ID_RCalDatas_OT046; }
            set { _ID_RCalDatas_OT046 = value; }
        }
        string _ID_RCalDatas_OT047;
        [DataMember]
        public string ID_RCalDatas_OT047
        {
            get { return _ID_RCalDatas_OT047; }
            set { _ID_RCalDatas_OT047 = value; }
        }
        string _ID_RCalDatas_OT048;
        [DataMember]
        public string ID_RCalDatas_OT048
        {
            get { return _ID_RCalDatas_OT048; }
            set { _ID_RCalDatas_OT048 = value; }
        }
        string _ID_RCalDatas_OT049;
        [DataMember]
        public string ID_RCalDatas_OT049
        {
            get { return _ID_RCalDatas_OT049; }
            set { _ID_RCalDatas_OT049 = value; }
        }
        /// <summary>
        /// This sits halfway through the series. Every entry has the same unchecked string getter
        /// and setter, so a change to the behaviour of one, such as trimming or validation, would
        /// have to be repeated in all one hundred.
        /// </summary>
        string _ID_RCalDatas_OT050;
        [DataMember]
        public string ID_RCalDatas_OT050
        {
            get { return _ID_RCalDatas_OT050; }
            set { _ID_RCalDatas_OT050 = value; }
        }
        string _ID_RCalDatas_OT051;
        [DataMember]
        public string ID_RCalDatas_OT051
        {
            get { return _ID_RCalDatas_OT051; }
            set { _ID_RCalDatas_OT051 = value; }
        }
        string _ID_RCalDatas_OT052;
        [DataMember]
        public string ID_RCalDatas_OT052
        {
            get { return _ID_RCalDatas_OT052; }
            set { _ID_RCalDatas_OT052 = value; }
        }
        string _ID_RCalDatas_OT053;
        [DataMember]
        public string ID_RCalDatas_OT053
        {
            get { return _ID_RCalDatas_OT053; }
            set { _ID_RCalDatas_OT053 = value; }
        }
        string _ID_RCalDatas_OT054;
        [DataMember]
        public string ID_RCalDatas_OT054
        {
            get { return _ID_RCalDatas_OT054; }
            set { _ID_RCalDatas_OT054 = value; }
        }
        string _ID_RCalDatas_OT055;
        [DataMember]
        public string ID_RCalDatas_OT055
        {
            get { return _ID_RCalDatas_OT055; }
            set { _ID_RCalDatas_OT055 = value; }
        }
        string _ID_RCalDatas_OT056;
        [DataMember]
        public string ID_RCalDatas_OT056
        {
            get { return _ID_RCalDatas_OT056; }
            set { _ID_RCalDatas_OT056 = value; }
        }
        string _ID_RCalDatas_OT057;
        [DataMember]
        public string ID_RCalDatas_OT057
        {
            get { return _ID_RCalDatas_OT057; }
            set { _ID_RCalDatas_OT057 = value; }
        }
        string _ID_RCalDatas_OT058;
        [DataMember]
        public string ID_RCalDatas_OT058
        {
            get { return _ID_RCalDatas_OT058; }
            set { _ID_RCalDatas_OT058 = value; }
        }
        string _ID_RCalDatas_OT059;
        [DataMember]
        public string ID_RCalDatas_OT059
        {
            get { return _ID_RCalDatas_OT059; }
            set { _ID_RCalDatas_OT059 = value; }
        }
        string _ID_RCalDatas_OT060;
        [DataMember]
        public string ID_RCalDatas_OT060
        {
            get { return _ID_RCalDatas_OT060; }
            set { _ID_RCalDatas_OT060 = value; }
        }
        string _ID_RCalDatas_OT061;
        [DataMember]
        public string ID_RCalDatas_OT061
        {
            get { return _ID_RCalDatas_OT061; }
            set { _ID_RCalDatas_OT061 = value; }
        }
        string _ID_RCalDatas_OT062;
        [DataMember]
        public string ID_RCalDatas_OT062
        {
            get { return _ID_RCalDatas_OT062; }
            set { _ID_RCalDatas_OT062 = value; }
        }
        string _ID_RCalDatas_OT063;
        [DataMember]
        public string ID_RCalDatas_OT063
        {
            get { return _ID_RCalDatas_OT063; }
            set { _ID_RCalDatas_OT063 = value; }
        }
        string _ID_RCalDatas_OT064;
        [DataMember]
        public string ID_RCalDatas_OT064
        {
            get { return _ID_RCalDatas_OT064; }
            set { _ID_RCalDatas_OT064 = value; }
        }
        string _ID_RCalDatas_OT065;
        [DataMember]
        public string ID_RCalDatas_OT065
        {
            get { return _ID_RCalDatas_OT065; }
            set { _ID_RCalDatas_OT065 = value; }
        }
        string _ID_RCalDatas_OT066;
        [DataMember]
        public string ID_RCalDatas_OT066
        {
            get { return _ID_RCalDatas_OT066; }
            set { _ID_RCalDatas_OT066 = value; }
        }
        string _ID_RCalDatas_OT067;
        [DataMember]
        public string ID_RCalDatas_OT067
        {
            get { return _ID_RCalDatas_OT067; }
            set { _ID_RCalDatas_OT067 = value; }
        }
        string _ID_RCalDatas_OT068;
        [DataMember]
        public string ID_RCalDatas_OT068
        {
            get { return _ID_RCalDatas_OT068; }
            set { _ID_RCalDatas_OT068 = value; }
        }
        string _ID_RCalDatas_OT069;
        [DataMember]
        public string ID_RCalDatas_OT069
        {
            get { return _ID_RCalDatas_OT069; }
            set { _ID_RCalDatas_OT069 = value; }
        }
        string _ID_RCalDatas_OT070;
        [DataMember]
        public string ID_RCalDatas_OT070
        {
            get { return _ID_RCalDatas_OT070; }
            set { _ID_RCalDatas_OT070 = value; }
        }
        string _ID_RCalDatas_OT071;
        [DataMember]
        public string ID_RCalDatas_OT071
        {
            get { return _ID_RCalDatas_OT071; }
            set { _ID_RCalDatas_OT071 = value; }
        }
        string _ID_RCalDatas_OT072;
        [DataMember]
        public string ID_RCalDatas_OT072
        {
            get { return _ID_RCalDatas_OT072; }
            set { _ID_RCalDatas_OT072 = value; }
        }
        string _ID_RCalDatas_OT073;
        [DataMember]
        public string ID_RCalDatas_OT073
        {
            get { return _ID_RCalDatas_OT073; }
            set { _ID_RCalDatas_OT073 = value; }
        }
        string _ID_RCalDatas_OT074;
        [DataMember]
        public string ID_RCalDatas_OT074
        {
            get { return _ID_RCalDatas_OT074; }
            set { _ID_RCalDatas_OT074 = value; }
        }
        string _ID_RCalDatas_OT075;
        [DataMember]
        public string ID_RCalDatas_OT075
        {
            get { return _ID_RCalDatas_OT075; }
            set { _ID_RCalDatas_OT075 = value; }
        }
        string _ID_RCalDatas_OT076;
        [DataMember]
        public string ID_RCalDatas_OT076
        {
            get { return _ID_RCalDatas_OT076; }
            set { _ID_RCalDatas_OT076 = value; }
        }
        string _ID_RCalDatas_OT077;
        [DataMember]
        public string ID_RCalDatas_OT077
        {
            get { return _ID_RCalDatas_OT077; }
            set { _ID_RCalDatas_OT077 = value; }
        }
        string _ID_RCalDatas_OT078;
        [DataMember]
        public string ID_RCalDatas_OT078
        {
            get { return _ID_RCalDatas_OT078; }
            set { _ID_RCalDatas_OT078 = value; }
        }
        string _ID_RCalDatas_OT079;
        [DataMember]
        public string ID_RCalDatas_OT079
        {
            get { return _ID_RCalDatas_OT079; }
            set { _ID_RCalDatas_OT079 = value; }
        }
        string _ID_RCalDatas_OT080;
        [DataMember]
        public string ID_RCalDatas_OT080
        {
            get { return _ID_RCalDatas_OT080; }
            set { _ID_RCalDatas_OT080 = value; }
        }
        string _ID_RCalDatas_OT081;
        [DataMember]
        public string ID_RCalDatas_OT081
        {
            get { return _ID_RCalDatas_OT081; }
            set { _ID_RCalDatas_OT081 = value; }
        }
        string _ID_RCalDatas_OT082;
        [DataMember]
        public string ID_RCalDatas_OT082
        {
            get { return _ID_RCalDatas_OT082; }
            set { _ID_RCalDatas_OT082 = value; }
        }
        string _ID_RCalDatas_OT083;
        [DataMember]
        public string ID_RCalDatas_OT083
        {
            get { return _ID_RCalDatas_OT083; }
            set { _ID_RCalDatas_OT083 = value; }
        }
        string _ID_RCalDatas_OT084;
        [DataMember]
        public string ID_RCalDatas_OT084
        {
            get { return _ID_RCalDatas_OT084; }
            set { _ID_RCalDatas_OT084 = value; }
        }
        string _ID_RCalDatas_OT085;
        [DataMember]
        public string ID_RCalDatas_OT085
        {
            get { return _ID_RCalDatas_OT085; }
            set { _ID_RCalDatas_OT085 = value; }
        }
        string _ID_RCalDatas_OT086;
        [DataMember]
        public string ID_RCalDatas_OT086
        {
            get { return _ID_RCalDatas_OT086; }
            set { _ID_RCalDatas_OT086 = value; }
        }
        string _ID_RCalDatas_OT087;
        [DataMember]
        public string ID_RCalDatas_OT087
        {
            get { return _ID_RCalDatas_OT087; }
            set { _ID_RCalDatas_OT087 = value; }
        }
        string _ID_RCalDatas_OT088;
        [DataMember]
        public string ID_RCalDatas_OT088
        {
            get { return _ID_RCalDatas_OT088; }
            set { _ID_RCalDatas_OT088 = value; }
        }
        string _ID_RCalDatas_OT089;
        [DataMember]
        public string ID_RCalDatas_OT089
        {
            get { return _ID_RCalDatas_OT089; }
            set { _ID_RCalDatas_OT089 = value; }
        }
        string _ID_RCalDatas_OT090;
        [DataMember]
        public string ID_RCalDatas_OT090
        {
            get { return _ID_RCalDatas_OT090; }
            set { _ID_RCalDatas_OT090 = value; }
        }
        string _ID_RCalDatas_OT091;
        [DataMember]
        public string ID_RCalDatas_OT091
        {
            get { return _ID_RCalDatas_OT091; }
            set { _ID_RCalDatas_OT091 = value; }
        }
        string _ID_RCalDatas_OT092;
        [DataMember]
        public string ID_RCalDatas_OT092
        {
            get { return _ID_RCalDatas_OT092; }
            set { _ID_RCalDatas_OT092 = value; }
        }
        string _ID_RCalDatas_OT093;
        [DataMember]
        public string ID_RCalDatas_OT093
        {
            get { return _ID_RCalDatas_OT093; }
            set { _ID_RCalDatas_OT093 = value; }
        }
        string _ID_RCalDatas_OT094;
        [DataMember]
        public string ID_RCalDatas_OT094
        {
            get { return _ID_RCalDatas_OT094; }
            set { _ID_RCalDatas_OT094 = value; }
        }
        string _ID_RCalDatas_OT095;
        [DataMember]
        public string ID_RCalDatas_OT095
        {
            get { return _ID_RCalDatas_OT095; }
            set { _ID_RCalDatas_OT095 = value; }
        }
        string _ID_RCalDatas_OT096;
        [DataMember]
        public string ID_RCalDatas_OT096
        {
            get { return _ID_RCalDatas_OT096; }
            set { _ID_RCalDatas_OT096 = value; }
        }
        string _ID_RCalDatas_OT097;
        [DataMember]
        public string ID_RCalDatas_OT097
        {
            get { return _ID_RCalDatas_OT097; }
            set { _ID_RCalDatas_OT097 = value; }
        }
        string _ID_RCalDatas_OT098;
        [DataMember]
        public string ID_RCalDatas_OT098
        {
            get { return _ID_RCalDatas_OT098; }
            set { _ID_RCalDatas_OT098 = value; }
        }
        string _ID_RCalDatas_OT099;
        [DataMember]
        public string ID_RCalDatas_OT099
        {
            get { return _ID_RCalDatas_OT099; }
            set { _ID_RCalDatas_OT099 = value; }
        }
        /// <summary>
        /// Three-digit zero padding keeps the series in numeric order under the serializer's
        /// alphabetical member ordering. OT099 sorts before OT100 as text, whereas unpadded names
        /// would put OT10 before OT2.
        /// </summary>
        string _ID_RCalDatas_OT100;
        [DataMember]
        public string ID_RCalDatas_OT100
        {
            get { return _ID_RCalDatas_OT100; }
            set { _ID_RCalDatas_OT100 = value; }
        }
        /// <summary>
        /// A plain int. The class does not interpret it as flags or as a count, and it has no
        /// relation in code to DataSettingsBonuses or DataSettingsExpenses.
        /// </summary>
        int _DataSettingsInfringements;
        [DataMember]
        public int DataSettingsInfringements
        {
            get { return _DataSettingsInfringements; }
            set { _DataSettingsInfringements = value; }
        }
        /// <summary>
        /// ArchiveShowBegin and ArchiveShowEnd are separate DateTimes, and both default to
        /// MinValue. Nothing checks that Begin precedes End, so an empty or inverted window can be
        /// stored and must be handled by the reader.
        /// </summary>
        DateTime _ArchiveShowBegin;
        [DataMember]
        public DateTime ArchiveShowBegin
        {
            get { return _ArchiveShowBegin; }
            set { _ArchiveShowBegin = value; }
        }
        /// <summary>
        /// Setting this does not move ArchiveShowBegin. If the window needs to be consistent, the
        /// caller must assign both values.
        /// </summary>
        DateTime _ArchiveShowEnd;
        [DataMember]
        public DateTime ArchiveShowEnd
        {
            get { return _ArchiveShowEnd; }
            set { _ArchiveShowEnd = value; }
        }
        /// <summary>
        /// A third alarm delay, stored apart from DelayAlarmTacho and DelayAlarmCard. No relation
        /// among the three is enforced.
        /// </summary>
        int _DelayAlarmValidityCard;
        [DataMember]
        public int DelayAlarmValidityCard
        {
            get { return _DelayAlarmValidityCard; }
            set { _DelayAlarmValidityCard = value; }
        }
        /// <summary>
        /// An int stored and serialized as given. It is independent of DataSettingsInfringements
        /// and DataSettingsExpenses.
        /// </summary>
        int _DataSettingsBonuses;
        [DataMember]
        public int DataSettingsBonuses
        {
            get { return _DataSettingsBonuses; }
            set { _DataSettingsBonuses = value; }
        }
        /// <summary>
        /// Follows the same rules as DataSettingsBonuses.
        /// </summary>
        int _DataSettingsExpenses;
        [DataMember]
        public int DataSettingsExpenses
        {
            get { return _DataSettingsExpenses; }
            set { _DataSettingsExpenses = value; }
        }
        /// <summary>
        /// Each DuplicateTrans...To byte has a Coef double with a matching name further down, but
        /// the class does not link them. Setting a target leaves its coefficient untouched, and the
        /// reverse holds too.
        /// </summary>
        byte _DuplicateTransDrivingTo;
        [DataMember]
        public byte DuplicateTransDrivingTo
        {
            get { return _DuplicateTransDrivingTo; }
            set { _DuplicateTransDrivingTo = value; }
        }
        /// <summary>
        /// A raw byte from 0 to 255 with no enum behind it, so any value deserializes.
        /// </summary>
        byte _DuplicateTransWorkingTo;
        [DataMember]
        public byte DuplicateTransWorkingTo
        {
            get { return _DuplicateTransWorkingTo; }
            set { _DuplicateTransWorkingTo = value; }
        }
        /// <summary>
        /// Independent of the other four DuplicateTrans targets. Any of them may hold the same
        /// value.
        /// </summary>
        byte _DuplicateTransWaitingTo;
        [DataMember]
        public byte DuplicateTransWaitingTo
        {
            get { return _DuplicateTransWaitingTo; }
            set { _DuplicateTransWaitingTo = value; }
        }
        /// <summary>
        /// Stored and serialized unchanged, like the other DuplicateTrans targets.
        /// </summary>
        byte _DuplicateTransRestingTo;
        [DataMember]
        public byte DuplicateTransRestingTo
        {
            get { return _DuplicateTransRestingTo; }
            set { _DuplicateTransRestingTo = value; }
        }
        /// <summary>
        /// Last of the five targets, and it follows the same rules as the others.
        /// </summary>
        byte _DuplicateTransDoubleTo;
        [DataMember]
        public byte DuplicateTransDoubleTo
        {
            get { return _DuplicateTransDoubleTo; }
            set { _DuplicateTransDoubleTo = value; }
        }
        /// <summary>
        /// A double accepted without checks. Zero, negative values and NaN are all stored, so a
        /// reader that multiplies by it gets whatever sign or NaN was set.
        /// </summary>
        double _DuplicateTransDrivingCoef;
        [DataMember]
        public double DuplicateTransDrivingCoef
        {
            get { return _DuplicateTransDrivingCoef; }
            set { _DuplicateTransDrivingCoef = value; }
        }
        /// <summary>
        /// Independent of the other coefficients. An unset coefficient reads as 0.0, not 1.0.
        /// </summary>
        double _DuplicateTransWorkingCoef;
        [DataMember]
        public double DuplicateTransWorkingCoef
        {
            get { return _DuplicateTransWorkingCoef; }
            set { _DuplicateTransWorkingCoef = value; }
        }
        /// <summary>
        /// Same rules as the other DuplicateTrans coefficients.
        /// </summary>
        double _DuplicateTransWaitingCoef;
        [DataMember]
        public double DuplicateTransWaitingCoef
        {
            get { return _DuplicateTransWaitingCoef; }
            set { _DuplicateTransWaitingCoef = value; }
        }
        /// <summary>
        /// Stored as given. No coefficient here is normalised or checked against its matching byte
        /// target.
        /// </summary>
        double _DuplicateTransRestingCoef;
        [DataMember]
        public double DuplicateTransRestingCoef
        {
            get { return _DuplicateTransRestingCoef; }
            set { _DuplicateTransRestingCoef = value; }
        }
        /// <summary>
        /// Last coefficient of the group. It defaults to 0.0 when never set or when absent from a
        /// message.
        /// </summary>
        double _DuplicateTransDoubleCoef;
        [DataMember]
        public double DuplicateTransDoubleCoef
        {
            get { return _DuplicateTransDoubleCoef; }
            set { _DuplicateTransDoubleCoef = value; }
        }
        /// <summary>
        /// A bool defaulting to false. The class does not clear or reset any TransAuto value when
        /// this flag changes.
        /// </summary>
        bool _TransAutoUsed;
        [DataMember]
        public bool TransAutoUsed
        {
            get { return _TransAutoUsed; }
            set { _TransAutoUsed = value; }
        }
        /// <summary>
        /// The TransAutoR_ values below are kept and serialized whether this flag is true or false.
        /// Turning it off does not clear them, so they come back unchanged if it is turned on
        /// again.
        /// </summary>
        bool _TransAutoRemoval;
        [DataMember]
        public bool TransAutoRemoval
        {
            get { return _TransAutoRemoval; }
            set { _TransAutoRemoval = value; }
        }
        /// <summary>
        /// A raw byte with no enum, so any value from 0 to 255 is accepted.
        /// </summary>
        byte _TransAutoR_Activity;
        [DataMember]
        public byte TransAutoR_Activity
        {
            get { return _TransAutoR_Activity; }
            set { _TransAutoR_Activity = value; }
        }
        /// <summary>
        /// An int that may be zero or negative. No unit or bound is applied here.
        /// </summary>
        int _TransAutoR_Duration;
        [DataMember]
        public int TransAutoR_Duration
        {
            get { return _TransAutoR_Duration; }
            set { _TransAutoR_Duration = value; }
        }
        /// <summary>
        /// Defaults to false. It is independent of TransAutoRemoval in code.
        /// </summary>
        bool _TransAutoR_BetweenPeriods;
        [DataMember]
        public bool TransAutoR_BetweenPeriods
        {
            get { return _TransAutoR_BetweenPeriods; }
            set { _TransAutoR_BetweenPeriods = value; }
        }
        /// <summary>
        /// Stored even when TransAutoR_BetweenPeriods is false. The class never blanks it.
        /// </summary>
        byte _TransAutoR_BetweenPeriodsActivity;
        [DataMember]
        public byte TransAutoR_BetweenPeriodsActivity
        {
            get { return _TransAutoR_BetweenPeriodsActivity; }
            set { _TransAutoR_BetweenPeriodsActivity = value; }
        }
        /// <summary>
        /// This array is separate from TCalActivityIndexIsActive. Assigning one does not copy into
        /// or resize the other. If the same array instance is assigned to both, a write through
        /// either property shows through the other.
        /// </summary>
        byte[] _TCalActivityIndexIsActiveInf;
        [DataMember]
        public byte[] TCalActivityIndexIsActiveInf
        {
            get { return _TCalActivityIndexIsActiveInf; }
            set { _TCalActivityIndexIsActiveInf = value; }
        }
        /// <summary>
        /// An int tolerance with no bound. Zero and negative values are stored as given.
        /// </summary>
        int _XMDTPWhileNoOthersDataToleranceDuration;
        [DataMember]
        public int XMDTPWhileNoOthersDataToleranceDuration
        {
            get { return _XMDTPWhileNoOthersDataToleranceDuration; }
            set { _XMDTPWhileNoOthersDataToleranceDuration = value; }
        }
        /// <summary>
        /// An unset value stays DateTime.MinValue and is serialized like any other date. Readers
        /// cannot tell "not set" from an explicit MinValue.
        /// </summary>
        DateTime _DateBeginDataAcquisition;
        [DataMember]
        public DateTime DateBeginDataAcquisition
        {
            get { return _DateBeginDataAcquisition; }
            set { _DateBeginDataAcquisition = value; }
        }
        /// <summary>
        /// Stored as given, with no check of format, emptiness or existence. Null is allowed.
        /// </summary>
        string _File1BDestination;
        [DataMember]
        public string File1BDestination
        {
            get { return _File1BDestination; }
            set { _File1BDestination = value; }
        }
        /// <summary>
        /// This pair is separate from NightTimeBegin and NightTimeEnd. Neither pair is copied from
        /// or checked against the other, and nothing requires Begin to be less than End.
        /// </summary>
        int _NightTimePenibilityBegin;
        [DataMember]
        public int NightTimePenibilityBegin
        {
            get { return _NightTimePenibilityBegin; }
            set { _NightTimePenibilityBegin = value; }
        }
        /// <summary>
        /// Setting this does not change NightTimePenibilityBegin or the NightTime pair. Any
        /// ordering or overlap rule is left to the caller.
        /// </summary>
        int _NightTimePenibilityEnd;
        [DataMember]
        public int NightTimePenibilityEnd
        {
            get { return _NightTimePenibilityEnd; }
            set { _NightTimePenibilityEnd = value; }
        }
    }
}

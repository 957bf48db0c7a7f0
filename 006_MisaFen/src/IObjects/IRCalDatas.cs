/*
 * Holds one record per person and day as a plain data carrier for DataContractSerializer. It
 * groups identifiers, the day, several slot codes with begin dates and durations, day flags,
 * counters, expense and bonus amounts, a hundred numbered duration counters and a free comment.
 * Nothing in the class computes or checks anything: each public property reads or writes one
 * private field, and the serializer sees only the properties marked [DataMember]. Data comes in
 * through deserialization or through callers setting properties, and goes out through reading them
 * or serializing the object. No call order is required, and any value left unset keeps its type
 * default.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The explicit Namespace and Name fix the contract identity. Renaming the C# class or moving
    /// it to another namespace leaves the wire name IRCalDatas in MisaFen.IObjects unchanged, while
    /// editing either string breaks exchange with any peer that still expects the old one. No
    /// DataMember sets Order, so DataContractSerializer writes members in ordinal alphabetical
    /// order of their property names, not in the declaration order below. No member sets
    /// IsRequired, so incoming data may omit any member.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IRCalDatas")]
    public class IRCalDatas
    {
        /// <summary>
        /// The backing fields carry no [DataMember], so the serializer never sees them; only the
        /// properties further down are in the contract. On deserialization DataContractSerializer
        /// fills the object without running a constructor, so every field starts at its type
        /// default: null for strings, 0 for numbers, false for bools and DateTime.MinValue for
        /// dates.
        /// </summary>
        string pkId;
        /// <summary>
        /// Kept as a string like pkId with no format or length check, so null, empty or any text is
        /// accepted and round-tripped exactly as given.
        /// </summary>
        string id_F_Person;
        /// <summary>
        /// When unset this reads as DateTime.MinValue, which cannot be told apart from a date
        /// explicitly set to that value. No conversion to local or UTC happens here; the Kind is
        /// whatever the caller or the serializer supplied.
        /// </summary>
        DateTime day;

        /// <summary>
        /// Three slot ids named for the complete day, morning and afternoon. Each has a matching
        /// ...Duration field and ...StrShort field further down. Nothing in the class keeps these
        /// in step, so changing an id leaves its duration and short text untouched.
        /// </summary>
        int ot_Id_Ato_CompleteDay;
        int ot_Id_Ato_Morning;
        int ot_Id_Ato_Afternoon;

        /// <summary>
        /// Four extra slots numbered 1 to 4, each spread over an id here plus a begin date, a
        /// duration and a short string below. The parts line up by name only; for example, slot 3
        /// is ot_Id_Ato_Additional3, ot_BeginDate_Additional3, ot_Duration_Additional3 and
        /// ot_Id_Ato_Additional3StrShort.
        /// </summary>
        int ot_Id_Ato_Additional1;
        int ot_Id_Ato_Additional2;
        int ot_Id_Ato_Additional3;
        int ot_Id_Ato_Additional4;

        /// <summary>
        /// Begin dates exist for morning, afternoon and the four extra slots. DateTime is not
        /// nullable here, so DateTime.MinValue is the only form an unset begin date can take.
        /// </summary>
        DateTime ot_BeginDate_Morning;
        DateTime ot_BeginDate_Afternoon;
        DateTime ot_BeginDate_Additional1;
        DateTime ot_BeginDate_Additional2;
        DateTime ot_BeginDate_Additional3;
        DateTime ot_BeginDate_Additional4;

        /// <summary>
        /// Durations for the extra slots are plain ints with no unit stated and no range check.
        /// Negative numbers and zero are stored as given, and zero is also what an unset or omitted
        /// member deserializes to.
        /// </summary>
        int ot_Duration_Additional1;
        int ot_Duration_Additional2;
        int ot_Duration_Additional3;
        int ot_Duration_Additional4;

        /// <summary>
        /// Two day flags; false is both the explicit value and the default when the member is
        /// missing from incoming data.
        /// </summary>
        bool returnedDisk;
        bool controledDay;

        /// <summary>
        /// Stored and exposed as an int count with no bounds check, so negative values pass through
        /// unchanged.
        /// </summary>
        int vaccationNb;

        /// <summary>
        /// Counters for the day kept as independent ints. The class never derives one from another
        /// or checks that they add up, so any totals have to be computed outside it.
        /// </summary>
        int ot_Paid;
        int ot_NotPaid;
        int ot_Overtimes;
        int ot_OvertimesQuota;
        int ot_Compensatoryrest;
        int ot_Recuperationrest;
        /// <summary>
        /// Durations of the three main slots, kept apart from the extra-slot durations above but
        /// following the same int rules: no unit, no range check, and 0 when unset.
        /// </summary>
        int ot_Id_Ato_CompleteDayDuration;
        int ot_Id_Ato_MorningDuration;
        int ot_Id_Ato_AfternoonDuration;


        /// <summary>
        /// Short text for each of the seven slot ids. Strings are reference values, so a null here
        /// stays null through serialization rather than turning into an empty string.
        /// </summary>
        string ot_Id_Ato_CompleteDayStrShort;
        string ot_Id_Ato_MorningStrShort;
        string ot_Id_Ato_AfternoonStrShort;
        string ot_Id_Ato_Additional1StrShort;
        string ot_Id_Ato_Additional2StrShort;
        string ot_Id_Ato_Additional3StrShort;
        string ot_Id_Ato_Additional4StrShort;

        /// <summary>
        /// Expense amounts as double, grouped into morning, still and evening with national,
        /// international and unique-meal variants, plus night and manual. Binary floating point
        /// means sums of these can show rounding; for example, 0.1 + 0.2 yields 0.30000000000000004
        /// rather than exactly 0.3.
        /// </summary>
        double exp_MorningNational;
        double exp_MorningInternational;
        double exp_MorningUniqueMeal;
        double exp_StillNational;
        double exp_StillInternational;
        double exp_StillUniqueMeal;
        double exp_EveningNational;
        double exp_EveningInternational;
        double exp_EveningUniqueMeal;
        double exp_Night;
        double exp_Manual;
        /// <summary>
        /// Two bonus amounts. The names are used exactly as spelled, and the property name
        /// Bonus_Manuel is the element name on the wire.
        /// </summary>
        double bonus_Manuel;
        double bonus_Auto;

        /// <summary>
        /// One hundred numbered duration counters, 001 to 100, held as separate fields rather than
        /// an array, so each one is a distinct contract member. Zero padding keeps ordinal sorting
        /// equal to numeric order: OT_002_Duration sorts before OT_010_Duration, whereas unpadded
        /// names would put OT_10 before OT_2.
        /// </summary>
        int ot_001_Duration;
        int ot_002_Duration;
        int ot_003_Duration;
        int ot_004_Duration;
        int ot_005_Duration;
        int ot_006_Duration;
        int ot_007_Duration;
        int ot_008_Duration;
        int ot_009_Duration;
        int ot_010_Duration;
        int ot_011_Duration;
        int ot_012_Duration;
        int ot_013_Duration;
        int ot_014_Duration;
        int ot_015_Duration;
        int ot_016_Duration;
        int ot_017_Duration;
        int ot_018_Duration;
        int ot_019_Duration;
        int ot_020_Duration;
        int ot_021_Duration;
        int ot_022_Duration;
        int ot_023_Duration;
        int ot_024_Duration;
        int ot_025_Duration;
        int ot_026_Duration;
        int ot_027_Duration;
        int ot_028_Duration;
        int ot_029_Duration;
        int ot_030_Duration;
        int ot_031_Duration;
        int ot_032_Duration;
        int ot_033_Duration;
        int ot_034_Duration;
        int ot_035_Duration;
        int ot_036_Duration;
        int ot_037_Duration;
        int ot_038_Duration;
        int ot_039_Duration;
        int ot_040_Duration;
        int ot_041_Duration;
        int ot_042_Duration;
        int ot_043_Duration;
        int ot_044_Duration;
        int ot_045_Duration;
        int ot_046_Duration;
        int ot_047_Duration;
        int ot_048_Duration;
        int ot_049_Duration;
        int ot_050_Duration;

        /// <summary>
        /// Second half of the numbered counters. The blank line above is only layout; these fields
        /// follow the same rules as 001 to 050.
        /// </summary>
        int ot_051_Duration;
        int ot_052_Duration;
        int ot_053_Duration;
        int ot_054_Duration;
        int ot_055_Duration;
        int ot_056_Duration;
        int ot_057_Duration;
        int ot_058_Duration;
        int ot_059_Duration;
        int ot_060_Duration;
        int ot_061_Duration;
        int ot_062_Duration;
        int ot_063_Duration;
        int ot_064_Duration;
        int ot_065_Duration;
        int ot_066_Duration;
        int ot_067_Duration;
        int ot_068_Duration;
        int ot_069_Duration;
        int ot_070_Duration;
        int ot_071_Duration;
        int ot_072_Duration;
        int ot_073_Duration;
        int ot_074_Duration;
        int ot_075_Duration;
        int ot_076_Duration;
        int ot_077_Duration;
        int ot_078_Duration;
        int ot_079_Duration;
        int ot_080_Duration;
        int ot_081_Duration;
        int ot_082_Duration;
        int ot_083_Duration;
        int ot_084_Duration;
        int ot_085_Duration;
        int ot_086_Duration;
        int ot_087_Duration;
        int ot_088_Duration;
        int ot_089_Duration;
        int ot_090_Duration;
        int ot_091_Duration;
        int ot_092_Duration;
        int ot_093_Duration;
        int ot_094_Duration;
        int ot_095_Duration;
        int ot_096_Duration;
        int ot_097_Duration;
        int ot_098_Duration;
        int ot_099_Duration;
        int ot_100_Duration;

        /// <summary>
        /// Enterprise reference kept as an unchecked string, like id_F_Person; nothing in the class
        /// relates the two.
        /// </summary>
        string id_F_Enterprise;

        /// <summary>
        /// An int amount paired by name with the free text in serviceDurationInAdditionDescription.
        /// The two are stored independently, so a description can exist with a zero amount and the
        /// other way round.
        /// </summary>
        int serviceDurationInAddition;
        string serviceDurationInAdditionDescription;
        /// <summary>
        /// Holds whatever time stamp a caller assigns; nothing in this class updates it when other
        /// fields change.
        /// </summary>
        DateTime auditTimeStamp;

        /// <summary>
        /// Night expense split into national and international, separate from exp_Night above; the
        /// class does not relate the three values.
        /// </summary>
        double exp_NightNational;
        double exp_NightInternational;

        /// <summary>
        /// Three quota counters, ints with the same defaults and the same lack of checks as the
        /// other counters.
        /// </summary>
        int ot_QuotaCR;
        int ot_QuotaCRReplacement;
        int ot_QuotaCRNight;

        /// <summary>
        /// Free-text comment for the day; null until something assigns it.
        /// </summary>
        string commentDay;

        /// <summary>
        /// Each property from here on has [DataMember] with no Name, so the contract element is the
        /// property name itself, not the field name. Renaming a property changes the wire format
        /// even if its field stays the same. Each getter and setter only reads or writes its one
        /// backing field, with no validation, events or side effects. Removing a setter would stop
        /// DataContractSerializer from filling that member.
        /// </summary>
        [DataMember]
        public String PkId
        {
            get { return pkId; }
            set { pkId = value; }
        }

        [DataMember]
        public String ID_F_Person
        {
            get { return id_F_Person; }
            set { id_F_Person = value; }
        }

        /// <summary>
        /// DateTime is an immutable struct, so assigning it copies the value; later changes to the
        /// caller's variable never reach this property.
        /// </summary>
        [DataMember]
        public DateTime Day
        {
            get { return day; }
            set { day = value; }
        }

        /// <summary>
        /// The ATO id properties return the stored int unchanged. Because 0 is both the default and
        /// a legal stored value, reading 0 does not show whether an id was ever set.
        /// </summary>
        [DataMember]
        public int OT_ID_ATO_CompleteDay
        {
            get { return ot_Id_Ato_CompleteDay; }
            set { ot_Id_Ato_CompleteDay = value; }
        }

        [DataMember]
        public int OT_ID_ATO_Morning
        {
            get { return ot_Id_Ato_Morning; }
            set { ot_Id_Ato_Morning = value; }
        }

        [DataMember]
        public int OT_ID_ATO_Afternoon
        {
            get { return ot_Id_Ato_Afternoon; }
            set { ot_Id_Ato_Afternoon = value; }
        }

        [DataMember]
        public int OT_ID_ATO_Additional1
        {
            get { return ot_Id_Ato_Additional1; }
            set { ot_Id_Ato_Additional1 = value; }
        }

        [DataMember]
        public int OT_ID_ATO_Additional2
        {
            get { return ot_Id_Ato_Additional2; }
            set { ot_Id_Ato_Additional2 = value; }
        }

        [DataMember]
        public int OT_ID_ATO_Additional3
        {
            get { return ot_Id_Ato_Additional3; }
            set { ot_Id_Ato_Additional3 = value; }
        }

        [DataMember]
        public int OT_ID_ATO_Additional4
        {
            get { return ot_Id_Ato_Additional4; }
            set { ot_Id_Ato_Additional4 = value; }
        }

        /// <summary>
        /// DataContractSerializer writes a DateTime with a marker for its Kind: Utc values get a Z
        /// suffix, Local values an offset, and Unspecified values neither. On reading, a Local
        /// value is converted to the reader's local time zone, so begin dates can shift between
        /// machines in different zones.
        /// </summary>
        [DataMember]
        public DateTime OT_BeginDate_Morning
        {
            get { return ot_BeginDate_Morning; }
            set { ot_BeginDate_Morning = value; }
        }

        [DataMember]
        public DateTime OT_BeginDate_Afternoon
        {
            get { return ot_BeginDate_Afternoon; }
            set { ot_BeginDate_Afternoon = value; }
        }

        [DataMember]
        public DateTime OT_BeginDate_Additional1
        {
            get { return ot_BeginDate_Additional1; }
            set { ot_BeginDate_Additional1 = value; }
        }

        [DataMember]
        public DateTime OT_BeginDate_Additional2
        {
            get { return ot_BeginDate_Additional2; }
            set { ot_BeginDate_Additional2 = value; }
        }

        [DataMember]
        public DateTime OT_BeginDate_Additional3
        {
            get { return ot_BeginDate_Additional3; }
            set { ot_BeginDate_Additional3 = value; }
        }

        [DataMember]
        public DateTime OT_BeginDate_Additional4
        {
            get { return ot_BeginDate_Additional4; }
            set { ot_BeginDate_Additional4 = value; }
        }

        /// <summary>
        /// On the wire these four durations sort as OT_Duration_Additional1 to 4, apart from the
        /// OT_ID_ATO_... ids of the same slots, because ordering uses the full property name.
        /// </summary>
        [DataMember]
        public int OT_Duration_Additional1
        {
            get { return ot_Duration_Additional1; }
            set { ot_Duration_Additional1 = value; }
        }

        [DataMember]
        public int OT_Duration_Additional2
        {
            get { return ot_Duration_Additional2; }
            set { ot_Duration_Additional2 = value; }
        }

        [DataMember]
        public int OT_Duration_Additional3
        {
            get { return ot_Duration_Additional3; }
            set { ot_Duration_Additional3 = value; }
        }

        [DataMember]
        public int OT_Duration_Additional4
        {
            get { return ot_Duration_Additional4; }
            set { ot_Duration_Additional4 = value; }
        }

        /// <summary>
        /// Read and written straight through; the property name ReturnedDisk is what the contract
        /// uses.
        /// </summary>
        [DataMember]
        public bool ReturnedDisk
        {
            get { return returnedDisk; }
            set { returnedDisk = value; }
        }

        /// <summary>
        /// The contract uses the spelling ControledDay, so any peer must send and expect that exact
        /// name.
        /// </summary>
        [DataMember]
        public bool ControledDay
        {
            get { return controledDay; }
            set { controledDay = value; }
        }

        [DataMember]
        public int VaccationNb
        {
            get { return vaccationNb; }
            set { vaccationNb = value; }
        }

        /// <summary>
        /// OT_Paid, OT_NotPaid, OT_Overtimes and OT_OvertimesQuota are independent ints; setting
        /// one never adjusts another.
        /// </summary>
        [DataMember]
        public int OT_Paid
        {
            get { return ot_Paid; }
            set { ot_Paid = value; }
        }

        [DataMember]
        public int OT_NotPaid
        {
            get { return ot_NotPaid; }
            set { ot_NotPaid = value; }
        }

        [DataMember]
        public int OT_Overtimes
        {
            get { return ot_Overtimes; }
            set { ot_Overtimes = value; }
        }

        [DataMember]
        public int OT_OvertimesQuota
        {
            get { return ot_OvertimesQuota; }
            set { ot_OvertimesQuota = value; }
        }

        /// <summary>
        /// The contract name is OT_CompensatoryRest with a capital R, while the field is
        /// ot_Compensatoryrest. Only the property spelling matters for serialization, and the same
        /// holds for OT_RecuperationRest below.
        /// </summary>
        [DataMember]
        public int OT_CompensatoryRest
        {
            get { return ot_Compensatoryrest; }
            set { ot_Compensatoryrest = value; }
        }

        [DataMember]
        public int OT_RecuperationRest
        {
            get { return ot_Recuperationrest; }
            set { ot_Recuperationrest = value; }
        }

        /// <summary>
        /// Main-slot durations are exposed apart from their ids. Reading OT_ID_ATO_MorningDuration
        /// gives only the stored value, not anything looked up from OT_ID_ATO_Morning.
        /// </summary>
        [DataMember]
        public int OT_ID_ATO_CompleteDayDuration
        {
            get { return ot_Id_Ato_CompleteDayDuration; }
            set { ot_Id_Ato_CompleteDayDuration = value; }
        }

        [DataMember]
        public int OT_ID_ATO_MorningDuration
        {
            get { return ot_Id_Ato_MorningDuration; }
            set { ot_Id_Ato_MorningDuration = value; }
        }

        [DataMember]
        public int OT_ID_ATO_AfternoonDuration
        {
            get { return ot_Id_Ato_AfternoonDuration; }
            set { ot_Id_Ato_AfternoonDuration = value; }
        }

        /// <summary>
        /// The setter keeps the caller's string instance as is. .NET strings are immutable, so that
        /// instance cannot change under this object afterwards.
        /// </summary>
        [DataMember]
        public string OT_ID_ATO_CompleteDayStrShort
        {
            get { return ot_Id_Ato_CompleteDayStrShort; }
            set { ot_Id_Ato_CompleteDayStrShort = value; }
        }

        [DataMember]
        public string OT_ID_ATO_MorningStrShort
        {
            get { return ot_Id_Ato_MorningStrShort; }
            set { ot_Id_Ato_MorningStrShort = value; }
        }

        [DataMember]
        public string OT_ID_ATO_AfternoonStrShort
        {
            get { return ot_Id_Ato_AfternoonStrShort; }
            set { ot_Id_Ato_AfternoonStrShort = value; }
        }

        [DataMember]
        public string OT_ID_ATO_Additional1StrShort
        {
            get { return ot_Id_Ato_Additional1StrShort; }
            set { ot_Id_Ato_Additional1StrShort = value; }
        }

        [DataMember]
        public string OT_ID_ATO_Additional2StrShort
        {
            get { return ot_Id_Ato_Additional2StrShort; }
            set { ot_Id_Ato_Additional2StrShort = value; }
        }

        [DataMember]
        public string OT_ID_ATO_Additional3StrShort
        {
            get { return ot_Id_Ato_Additional3StrShort; }
            set { ot_Id_Ato_Additional3StrShort = value; }
        }

        [DataMember]
        public string OT_ID_ATO_Additional4StrShort
        {
            get { return ot_Id_Ato_Additional4StrShort; }
            set { ot_Id_Ato_Additional4StrShort = value; }
        }

        /// <summary>
        /// Expense properties return the stored double unchanged; NaN and infinities are accepted
        /// as well, since nothing checks them.
        /// </summary>
        [DataMember]
        public double EXP_MorningNational
        {
            get { return exp_MorningNational; }
            set { exp_MorningNational = value; }
        }

        [DataMember]
        public double EXP_MorningInternational
        {
            get { return exp_MorningInternational; }
            set { exp_MorningInternational = value; }
        }

        [DataMember]
        public double EXP_MorningUniqueMeal
        {
            get { return exp_MorningUniqueMeal; }
            set { exp_MorningUniqueMeal = value; }
        }

        [DataMember]
        public double EXP_StillNational
        {
            get { return exp_StillNational; }
            set { exp_StillNational = value; }
        }

        [DataMember]
        public double EXP_StillInternational
        {
            get { return exp_StillInternational; }
            set { exp_StillInternational = value; }
        }

        [DataMember]
        public double EXP_StillUniqueMeal
        {
            get { return exp_StillUniqueMeal; }
            set { exp_StillUniqueMeal = value; }
        }

        [DataMember]
        public double EXP_EveningNational
        {
            get { return exp_EveningNational; }
            set { exp_EveningNational = value; }
        }

        [DataMember]
        public double EXP_EveningInternational
        {
            get { return exp_EveningInternational; }
            set { exp_EveningInternational = value; }
        }

        [DataMember]
        public double EXP_EveningUniqueMeal
        {
            get { return exp_EveningUniqueMeal; }
            set { exp_EveningUniqueMeal = value; }
        }

        [DataMember]
        public double EXP_Night
        {
            get { return exp_Night; }
            set { exp_Night = value; }
        }

        [DataMember]
        public double EXP_Manual
        {
            get { return exp_Manual; }
            set { exp_Manual = value; }
        }

        /// <summary>
        /// Bonus_Manuel and Bonus_Auto are stored side by side but never combined or compared
        /// inside this class.
        /// </summary>
        [DataMember]
        public double Bonus_Manuel
        {
            get { return bonus_Manuel; }
            set { bonus_Manuel = value; }
        }

        [DataMember]
        public double Bonus_Auto
        {
            get { return bonus_Auto; }
            set { bonus_Auto = value; }
        }

        /// <summary>
        /// Each numbered duration property maps one-to-one to the field with the same number; for
        /// example, OT_042_Duration reads and writes only ot_042_Duration.
        /// </summary>
        [DataMember]
        public int OT_001_Duration
        {
            get { return ot_001_Duration; }
            set { ot_001_Duration = value; }
        }

        [DataMember]
        public int OT_002_Duration
        {
            get { return ot_002_Duration; }
            set { ot_002_Duration = value; }
        }

        [DataMember]
        public int OT_003_Duration
        {
            get { return ot_003_Duration; }
            set { ot_003_Duration = value; }
        }

        [DataMember]
        public int OT_004_Duration
        {
            get { return ot_004_Duration; }
            set { ot_004_Duration = value; }
        }

        [DataMember]
        public int OT_005_Duration
        {
            get { return ot_005_Duration; }
            set { ot_005_Duration = value; }
        }

        [DataMember]
        public int OT_006_Duration
        {
            get { return ot_006_Duration; }
            set { ot_006_Duration = value; }
        }

        [DataMember]
        public int OT_007_Duration
        {
            get { return ot_007_Duration; }
            set { ot_007_Duration = value; }
        }

        [DataMember]
        public int OT_008_Duration
        {
            get { return ot_008_Duration; }
            set { ot_008_Duration = value; }
        }

        [DataMember]
        public int OT_009_Duration
        {
            get { return ot_009_Duration; }
            set { ot_009_Duration = value; }
        }

        [DataMember]
        public int OT_010_Duration
        {
            get { return ot_010_Duration; }
            set { ot_010_Duration = value; }
        }

        [DataMember]
        public int OT_011_Duration
        {
            get { return ot_011_Duration; }
            set { ot_011_Duration = value; }
        }

        [DataMember]
        public int OT_012_Duration
        {
            get { return ot_012_Duration; }
            set { ot_012_Duration = value; }
        }

        [DataMember]
        public int OT_013_Duration
        {
            get { return ot_013_Duration; }
            set { ot_013_Duration = value; }
        }

        [DataMember]
        public int OT_014_Duration
        {
            get { return ot_014_Duration; }
            set { ot_014_Duration = value; }
        }

        [DataMember]
        public int OT_015_Duration
        {
            get { return ot_015_Duration; }
            set { ot_015_Duration = value; }
        }

        [DataMember]
        public int OT_016_Duration
        {
            get { return ot_016_Duration; }
            set { ot_016_Duration = value; }
        }

        [DataMember]
        public int OT_017_Duration
        {
            get { return ot_017_Duration; }
            set { ot_017_Duration = value; }
        }

        [DataMember]
        public int OT_018_Duration
        {
            get { return ot_018_Duration; }
            set { ot_018_Duration = value; }
        }

        [DataMember]
        public int OT_019_Duration
        {
            get { return ot_019_Duration; }
            set { ot_019_Duration = value; }
        }

        [DataMember]
        public int OT_020_Duration
        {
            get { return ot_020_Duration; }
            set { ot_020_Duration = value; }
        }

        [DataMember]
        public int OT_021_Duration
        {
            get { return ot_021_Duration; }
            set { ot_021_Duration = value; }
        }

        [DataMember]
        public int OT_022_Duration
        {
            get { return ot_022_Duration; }
            set { ot_022_Duration = value; }
        }

        [DataMember]
        public int OT_023_Duration
        {
            get { return ot_023_Duration; }
            set { ot_023_Duration = value; }
        }

        [DataMember]
        public int OT_024_Duration
        {
            get { return ot_024_Duration; }
            set { ot_024_Duration = value; }
        }

        [DataMember]
        public int OT_025_Duration
        {
            get { return ot_025_Duration; }
            set { ot_025_Duration = value; }
        }

        [DataMember]
        public int OT_026_Duration
        {
            get { return ot_026_Duration; }
            set { ot_026_Duration = value; }
        }

        [DataMember]
        public int OT_027_Duration
        {
            get { return ot_027_Duration; }
            set { ot_027_Duration = value; }
        }

        [DataMember]
        public int OT_028_Duration
        {
            get { return ot_028_Duration; }
            set { ot_028_Duration = value; }
        }

        [DataMember]
        public int OT_029_Duration
        {
            get { return ot_029_Duration; }
            set { ot_029_Duration = value; }
        }

        [DataMember]
        public int OT_030_Duration
        {
            get { return ot_030_Duration; }
            set { ot_030_Duration = value; }
        }

        [DataMember]
        public int OT_031_Duration
        {
            get { return ot_031_Duration; }
            set { ot_031_Duration = value; }
        }

        [DataMember]
        public int OT_032_Duration
        {
            get { return ot_032_Duration; }
            set { ot_032_Duration = value; }
        }

        [DataMember]
        public int OT_033_Duration
        {
            get { return ot_033_Duration; }
            set { ot_033_Duration = value; }
        }

        [DataMember]
        public int OT_034_Duration
        {
            get { return ot_034_Duration; }
            set { ot_034_Duration = value; }
        }

        [DataMember]
        public int OT_035_Duration
        {
            get { return ot_035_Duration; }
            set { ot_035_Duration = value; }
        }

        [DataMember]
        public int OT_036_Duration
        {
            get { return ot_036_Duration; }
            set { ot_036_Duration = value; }
        }

        [DataMember]
        public int OT_037_Duration
        {
            get { return ot_037_Duration; }
            set { ot_037_Duration = value; }
        }

        [DataMember]
        public int OT_038_Duration
        {
            get { return ot_038_Duration; }
            set { ot_038_Duration = value; }
        }

        [DataMember]
        public int OT_039_Duration
        {
            get { return ot_039_Duration; }
            set { ot_039_Duration = value; }
        }

        [DataMember]
        public int OT_040_Duration
        {
            get { return ot_040_Duration; }
            set { ot_040_Duration = value; }
        }

        [DataMember]
        public int OT_041_Duration
        {
            get { return ot_041_Duration; }
            set { ot_041_Duration = value; }
        }

        [DataMember]
        public int OT_042_Duration
        {
            get { return ot_042_Duration; }
            set { ot_042_Duration = value; }
        }

        [DataMember]
        public int OT_043_Duration
        {
            get { return ot_043_Duration; }
            set { ot_043_Duration = value; }
        }

        [DataMember]
        public int OT_044_Duration
        {
            get { return ot_044_Duration; }
            set { ot_044_Duration = value; }
        }

        [DataMember]
        public int OT_045_Duration
        {
            get { return ot_045_Duration; }
            set { ot_045_Duration = value; }
        }

        [DataMember]
        public int OT_046_Duration
        {
            get { return ot_046_Duration; }
            set { ot_046_Duration = value; }
        }

        [DataMember]
        public int OT_047_Duration
        {
            get { return ot_047_Duration; }
            set { ot_047_Duration = value; }
        }

        [DataMember]
        public int OT_048_Duration
        {
            get { return ot_048_Duration; }
            set { ot_048_Duration = value; }
        }

        [DataMember]
        public int OT_049_Duration
        {
            get { return ot_049_Duration; }
            set { ot_049_Duration = value; }
        }

        [DataMember]
        public int OT_050_Duration
        {
            get { return ot_050_Duration; }
            set { ot_050_Duration = value; }
        }

        /// <summary>
        /// Declared between OT_050 and OT_051, but declaration position has no effect on the wire
        /// because members are sorted by name. ServiceDurationInAddition is written after every OT_
        /// member, since S sorts after O.
        /// </summary>
        [DataMember]
        public int ServiceDurationInAddition
        {
            get { return serviceDurationInAddition; }
            set { serviceDurationInAddition = value; }
        }

        /// <summary>
        /// AuditTimeStamp is the first member on the wire, because A is the lowest leading letter
        /// among all the property names in the contract.
        /// </summary>
        [DataMember]
        public DateTime AuditTimeStamp
        {
            get { return auditTimeStamp; }
            set { auditTimeStamp = value; }
        }

        /// <summary>
        /// The second batch of numbered properties works like the first; 051 to 100 are ordinary
        /// contract members in the same name-sorted sequence.
        /// </summary>
        [DataMember]
        public int OT_051_Duration
        {
            get { return ot_051_Duration; }
            set { ot_051_Duration = value; }
        }

        [DataMember]
        public int OT_052_Duration
        {
            get { return ot_052_Duration; }
            set { ot_052_Duration = value; }
        }

        [DataMember]
        public int OT_053_Duration
        {
            get { return ot_053_Duration; }
            set { ot_053_Duration = value; }
        }

        [DataMember]
        public int OT_054_Duration
        {
            get { return ot_054_Duration; }
            set { ot_054_Duration = value; }
        }

        [DataMember]
        public int OT_055_Duration
        {
            get { return ot_055_Duration; }
            set { ot_055_Duration = value; }
        }

        [DataMember]
        public int OT_056_Duration
        {
            get { return ot_056_Duration; }
            set { ot_056_Duration = value; }
        }

        [DataMember]
        public int OT_057_Duration
        {
            get { return ot_057_Duration; }
            set { ot_057_Duration = value; }
        }

        [DataMember]
        public int OT_058_Duration
        {
            get { return ot_058_Duration; }
            set { ot_058_Duration = value; }
        }

        [DataMember]
        public int OT_059_Duration
        {
            get { return ot_059_Duration; }
            set { ot_059_Duration = value; }
        }

        [DataMember]
        public int OT_060_Duration
        {
            get { return ot_060_Duration; }
            set { ot_060_Duration = value; }
        }

        [DataMember]
        public int OT_061_Duration
        {
            get { return ot_061_Duration; }
            set { ot_061_Duration = value; }
        }

        [DataMember]
        public int OT_062_Duration
        {
            get { return ot_062_Duration; }
            set { ot_062_Duration = value; }
        }

        [DataMember]
        public int OT_063_Duration
        {
            get { return ot_063_Duration; }
            set { ot_063_Duration = value; }
        }

        [DataMember]
        public int OT_064_Duration
        {
            get { return ot_064_Duration; }
            set { ot_064_Duration = value; }
        }

        [DataMember]
        public int OT_065_Duration
        {
            get { return ot_065_Duration; }
            set { ot_065_Duration = value; }
        }

        [DataMember]
        public int OT_066_Duration
        {
            get { return ot_066_Duration; }
            set { ot_066_Duration = value; }
        }

        [DataMember]
        public int OT_067_Duration
        {
            get { return ot_067_Duration; }
            set { ot_067_Duration = value; }
        }

        [DataMember]
        public int OT_068_Duration
        {
            get { return ot_068_Duration; }
            set { ot_068_Duration = value; }
        }

        [DataMember]
        public int OT_069_Duration
        {
            get { return ot_069_Duration; }
            set { ot_069_Duration = value; }
        }

        [DataMember]
        public int OT_070_Duration
        {
            get { return ot_070_Duration; }
            set { ot_070_Duration = value; }
        }

        [DataMember]
        public int OT_071_Duration
        {
            get { return ot_071_Duration; }
            set { ot_071_Duration = value; }
        }

        [DataMember]
        public int OT_072_Duration
        {
            get { return ot_072_Duration; }
            set { ot_072_Duration = value; }
        }

        [DataMember]
        public int OT_073_Duration
        {
            get { return ot_073_Duration; }
            set { ot_073_Duration = value; }
        }

        [DataMember]
        public int OT_074_Duration
        {
            get { return ot_074_Duration; }
            set { ot_074_Duration = value; }
        }

        [DataMember]
        public int OT_075_Duration
        {
            get { return ot_075_Duration; }
            set { ot_075_Duration = value; }
        }

        [DataMember]
        public int OT_076_Duration
        {
            get { return ot_076_Duration; }
            set { ot_076_Duration = value; }
        }

        [DataMember]
        public int OT_077_Duration
        {
            get { return ot_077_Duration; }
            set { ot_077_Duration = value; }
        }

        [DataMember]
        public int OT_078_Duration
        {
            get { return ot_078_Duration; }
            set { ot_078_Duration = value; }
        }

        [DataMember]
        public int OT_079_Duration
        {
            get { return ot_079_Duration; }
            set { ot_079_Duration = value; }
        }

        [DataMember]
        public int OT_080_Duration
        {
            get { return ot_080_Duration; }
            set { ot_080_Duration = value; }
        }

        [DataMember]
        public int OT_081_Duration
        {
            get { return ot_081_Duration; }
            set { ot_081_Duration = value; }
        }

        [DataMember]
        public int OT_082_Duration
        {
            get { return ot_082_Duration; }
            set { ot_082_Duration = value; }
        }

        [DataMember]
        public int OT_083_Duration
        {
            get { return ot_083_Duration; }
            set { ot_083_Duration = value; }
        }

        [DataMember]
        public int OT_084_Duration
        {
            get { return ot_084_Duration; }
            set { ot_084_Duration = value; }
        }

        [DataMember]
        public int OT_085_Duration
        {
            get { return ot_085_Duration; }
            set { ot_085_Duration = value; }
        }

        [DataMember]
        public int OT_086_Duration
        {
            get { return ot_086_Duration; }
            set { ot_086_Duration = value; }
        }

        [DataMember]
        public int OT_087_Duration
        {
            get { return ot_087_Duration; }
            set { ot_087_Duration = value; }
        }

        [DataMember]
        public int OT_088_Duration
        {
            get { return ot_088_Duration; }
            set { ot_088_Duration = value; }
        }

        [DataMember]
        public int OT_089_Duration
        {
            get { return ot_089_Duration; }
            set { ot_089_Duration = value; }
        }

        [DataMember]
        public int OT_090_Duration
        {
            get { return ot_090_Duration; }
            set { ot_090_Duration = value; }
        }

        [DataMember]
        public int OT_091_Duration
        {
            get { return ot_091_Duration; }
            set { ot_091_Duration = value; }
        }

        [DataMember]
        public int OT_092_Duration
        {
            get { return ot_092_Duration; }
            set { ot_092_Duration = value; }
        }

        [DataMember]
        public int OT_093_Duration
        {
            get { return ot_093_Duration; }
            set { ot_093_Duration = value; }
        }

        [DataMember]
        public int OT_094_Duration
        {
            get { return ot_094_Duration; }
            set { ot_094_Duration = value; }
        }

        [DataMember]
        public int OT_095_Duration
        {
            get { return ot_095_Duration; }
            set { ot_095_Duration = value; }
        }

        [DataMember]
        public int OT_096_Duration
        {
            get { return ot_096_Duration; }
            set { ot_096_Duration = value; }
        }

        [DataMember]
        public int OT_097_Duration
        {
            get { return ot_097_Duration; }
            set { ot_097_Duration = value; }
        }

        [DataMember]
        public int OT_098_Duration
        {
            get { return ot_098_Duration; }
            set { ot_098_Duration = value; }
        }

        [DataMember]
        public int OT_099_Duration
        {
            get { return ot_099_Duration; }
            set { ot_099_Duration = value; }
        }

        /// <summary>
        /// The last numbered counter. DataContractSerializer skips incoming elements whose names
        /// are not in the contract, and this class does not implement IExtensibleDataObject, so
        /// such extra data is dropped rather than kept for a round trip.
        /// </summary>
        [DataMember]
        public int OT_100_Duration
        {
            get { return ot_100_Duration; }
            set { ot_100_Duration = value; }
        }
        /// <summary>
        /// A plain string like ID_F_Person, serialized under the name ID_F_Enterprise; nothing
        /// links the two identifiers.
        /// </summary>
        [DataMember]
        public string ID_F_Enterprise
        {
            get { return id_F_Enterprise; }
            set { id_F_Enterprise = value; }
        }

        /// <summary>
        /// Stays null unless set, independent of the ServiceDurationInAddition number it sits
        /// beside.
        /// </summary>
        [DataMember]
        public string ServiceDurationInAdditionDescription
        {
            get { return serviceDurationInAdditionDescription; }
            set { serviceDurationInAdditionDescription = value; }
        }

        [DataMember]
        public double EXP_NightNational
        {
            get { return exp_NightNational; }
            set { exp_NightNational = value; }
        }

        [DataMember]
        public double EXP_NightInternational
        {
            get { return exp_NightInternational; }
            set { exp_NightInternational = value; }
        }

        /// <summary>
        /// Quota properties return the stored ints. Together with OT_OvertimesQuota they are
        /// separate values with no shared total kept anywhere in the class.
        /// </summary>
        [DataMember]
        public int OT_QuotaCR
        {
            get { return ot_QuotaCR; }
            set { ot_QuotaCR = value; }
        }

        [DataMember]
        public int OT_QuotaCRReplacement
        {
            get { return ot_QuotaCRReplacement; }
            set { ot_QuotaCRReplacement = value; }
        }

        [DataMember]
        public int OT_QuotaCRNight
        {
            get { return ot_QuotaCRNight; }
            set { ot_QuotaCRNight = value; }
        }

        /// <summary>
        /// Accepts any text, including null or empty. The serializer writes null as a nil element
        /// rather than an empty one, so the two stay distinct after a round trip.
        /// </summary>
        [DataMember]
        public string CommentDay
        {
            get { return commentDay; }
            set { commentDay = value; }
        }
    }
}

/*
 * Holds one row of the R_CalDatas table as an in-memory record. It has a private backing field per
 * column with a starting value, a public property per field that reads and writes it unchanged,
 * and two families of static name strings: bare column names (…Tsl) and the same names prefixed
 * with the table (…FullStr). Each family is also gathered into a list. Construction gives the base
 * FkBusinessObject the table name, the key column and a per-instance list of bare names. The
 * static strings and lists are built once, in written order, before the first instance exists, and
 * every instance shares them; all other state belongs to the instance.
 */
using System;
using SL_ToolsSLV.Constants;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// FkBusinessObject supplies the members that are assigned here but declared elsewhere:
    /// TableName, PrimaryKey and _allPropertiesSaving. Beyond storage the class has no behaviour of
    /// its own, so loading, saving and any combining of rows happen in code that uses it, keyed by
    /// the name strings declared at the bottom. IDisposable is met by an empty Dispose. An instance
    /// can therefore be the subject of a using statement, but nothing is released when the block
    /// ends.
    /// </summary>
    public class RCalDatas : SL_Business.Objects.FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Handed to base.TableName during construction. Each …FullStr value and
        /// PrimaryKeyWithTableName repeat this text as a typed-out literal rather than building on
        /// the constant, so renaming the table means editing all of them together. Otherwise
        /// DayFullStr, for example, would keep reading "R_CalDatas.Day" while TableName changed. As
        /// a public const, the value is copied at compile time into any other assembly that reads
        /// it, and such an assembly keeps the old text until it is rebuilt.
        /// </summary>
        public const string DatatableName = "R_CalDatas";
        /// <summary>
        /// Private, and passed to base.PrimaryKey in InitRCalDatas, so other classes reach the key
        /// column only through that base member or through PrimaryKeyWithTableName. The key column
        /// has no backing field, property or …Tsl string in this class. AllPropertiesTsl refers to
        /// the key through FkBusinessObject.PkIdPropertyName instead, a name whose value the base
        /// class decides.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_RCD";
        /// <summary>
        /// Table name, a dot, then key column, the same shape as the …FullStr strings: "R_CalDatas"
        /// + "." + "PK_RCD" gives exactly this literal. It is one written literal, not a
        /// concatenation of the two constants above, so it keeps its text if either of them changes
        /// and has to be updated by hand alongside them. Being const, it is also inlined into other
        /// assemblies at their compile time.
        /// </summary>
        public const string PrimaryKeyWithTableName = "R_CalDatas.PK_RCD";

        //variable privee pour proprietes
        private string _ID_F_Person = EmptyValues.STRING;
        /// <summary>
        /// Field initializers like these run before any constructor code, so every field already
        /// holds its starting value when InitRCalDatas executes. _Day starts at
        /// EmptyValues.DATETIME rather than default(DateTime); to tell whether a day was ever
        /// assigned, compare with that marker rather than with a hard-coded date. Any time-of-day
        /// part of a stored value is kept, because neither this field nor the Day setter trims it
        /// to a date.
        /// </summary>
        private DateTime _Day = EmptyValues.DATETIME;
        /// <summary>
        /// Three int slots, CompleteDay, Morning and Afternoon, start at 0. Each has companions
        /// with the same suffix declared further down: an …ATO_…Duration int and an …ATO_…StrShort
        /// string. Nothing in this class keeps a slot and its companions in step. Assigning
        /// OT_ID_ATO_Morning = 5 leaves OT_ID_ATO_MorningDuration and OT_ID_ATO_MorningStrShort at
        /// whatever they held before, so code that wants the three consistent must assign all three
        /// itself.
        /// </summary>
        private int _OT_ID_ATO_CompleteDay = 0;
        private int _OT_ID_ATO_Morning = 0;
        private int _OT_ID_ATO_Afternoon = 0;
        /// <summary>
        /// Four Additional slots, numbered 1 to 4, reappear in four groups of fields: this ID, a
        /// begin date (_OT_BeginDate_AdditionalN), a duration (_OT_Duration_AdditionalN) and a
        /// short string (_OT_ID_ATO_AdditionalNStrShort). The digit in the name is the only link
        /// between them. For instance, Additional3's begin date and Additional3's duration are
        /// separate fields that code has to pair up by matching that digit, since no structure here
        /// groups them.
        /// </summary>
        private int _OT_ID_ATO_Additional1 = 0;
        private int _OT_ID_ATO_Additional2 = 0;
        private int _OT_ID_ATO_Additional3 = 0;
        private int _OT_ID_ATO_Additional4 = 0;
        /// <summary>
        /// Begin dates exist only for Morning, Afternoon and Additional1 to 4; the CompleteDay slot
        /// has an ID, a duration and a short string but no begin date field. Each begin date starts
        /// at EmptyValues.DATETIME, so one that was never assigned reads back as that marker. Code
        /// that does date arithmetic with a begin date should first test it against the marker, or
        /// it will compute from the placeholder value.
        /// </summary>
        private DateTime _OT_BeginDate_Morning = EmptyValues.DATETIME;
        private DateTime _OT_BeginDate_Afternoon = EmptyValues.DATETIME;
        private DateTime _OT_BeginDate_Additional1 = EmptyValues.DATETIME;
        private DateTime _OT_BeginDate_Additional2 = EmptyValues.DATETIME;
        private DateTime _OT_BeginDate_Additional3 = EmptyValues.DATETIME;
        private DateTime _OT_BeginDate_Additional4 = EmptyValues.DATETIME;
        /// <summary>
        /// Durations for the four Additional slots are plain ints starting at 0. No unit is fixed
        /// anywhere in this class, so a duration means whatever the code that writes it intends.
        /// Negative values are accepted as well, because the matching properties store any int
        /// without a range check.
        /// </summary>
        private int _OT_Duration_Additional1 = 0;
        private int _OT_Duration_Additional2 = 0;
        private int _OT_Duration_Additional3 = 0;
        private int _OT_Duration_Additional4 = 0;
        /// <summary>
        /// The two flags take their starting values from different places: _ReturnedDisk from the
        /// literal false, _ControledDay from EmptyValues.BOOLEAN. On a fresh instance ControledDay
        /// therefore equals whatever that shared constant holds, while ReturnedDisk is simply
        /// false.
        /// </summary>
        private bool _ReturnedDisk = false;
        private bool _ControledDay = EmptyValues.BOOLEAN;
        /// <summary>
        /// _VaccationNb is the only int field here seeded from EmptyValues.INT32; every other int
        /// field in the class starts at literal 0.
        /// </summary>
        private int _VaccationNb = EmptyValues.INT32;
        /// <summary>
        /// Six int counters, _OT_Paid to _OT_RecuperationRest, start at 0 and are independent. No
        /// member of this class adds them, caps one by another, or checks _OT_Overtimes against
        /// _OT_OvertimesQuota, so any such rule lives with the caller. The three quota fields whose
        /// names start with _OT_QuotaCR are declared much further down, after the numbered series,
        /// and are unrelated to these six in this class.
        /// </summary>
        private int _OT_Paid = 0;
        private int _OT_NotPaid = 0;
        private int _OT_Overtimes = 0;
        private int _OT_OvertimesQuota = 0;
        private int _OT_CompensatoryRest = 0;
        private int _OT_RecuperationRest = 0;
        /// <summary>
        /// Durations for the CompleteDay, Morning and Afternoon slots are kept here, apart from the
        /// Additional ones above and under another naming pattern: OT_ID_ATO_MorningDuration, not
        /// OT_Duration_Morning. A text search for one pattern misses the other. Like the Additional
        /// durations, these are ints starting at 0 with no unit or range enforced.
        /// </summary>
        private int _OT_ID_ATO_CompleteDayDuration = 0;
        private int _OT_ID_ATO_MorningDuration = 0;
        private int _OT_ID_ATO_AfternoonDuration = 0;
        /// <summary>
        /// Seven short strings start at EmptyValues.STRING, one per slot: CompleteDay, Morning,
        /// Afternoon and Additional1 to 4. Their setters store whatever they are given, null
        /// included. Code reading them after an assignment should therefore allow for null before
        /// calling string members such as Length or Trim.
        /// </summary>
        private string _OT_ID_ATO_CompleteDayStrShort = EmptyValues.STRING;
        private string _OT_ID_ATO_MorningStrShort = EmptyValues.STRING;
        private string _OT_ID_ATO_AfternoonStrShort = EmptyValues.STRING;
        private string _OT_ID_ATO_Additional1StrShort = EmptyValues.STRING;
        private string _OT_ID_ATO_Additional2StrShort = EmptyValues.STRING;
        private string _OT_ID_ATO_Additional3StrShort = EmptyValues.STRING;
        private string _OT_ID_ATO_Additional4StrShort = EmptyValues.STRING;
        /// <summary>
        /// The _EXP_ doubles come as Morning, Still and Evening groups of three (National,
        /// International, UniqueMeal), followed by Night and Manual. All start at 0 and are stored
        /// independently. Being double, sums built from them carry binary rounding: 0.1 + 0.2
        /// evaluates to 0.30000000000000004. Totals are therefore best compared with a tolerance,
        /// or rounded before display, rather than tested with ==.
        /// </summary>
        private double _EXP_MorningNational = 0;
        private double _EXP_MorningInternational = 0;
        private double _EXP_MorningUniqueMeal = 0;
        private double _EXP_StillNational = 0;
        private double _EXP_StillInternational = 0;
        private double _EXP_StillUniqueMeal = 0;
        private double _EXP_EveningNational = 0;
        private double _EXP_EveningInternational = 0;
        private double _EXP_EveningUniqueMeal = 0;
        private double _EXP_Night = 0;
        private double _EXP_Manual = 0;
        /// <summary>
        /// _Bonus_Manuel and _Bonus_Auto are separate doubles starting at 0. Nothing here combines
        /// them or gives one precedence over the other, so a caller wanting a single figure has to
        /// choose between them or add them itself.
        /// </summary>
        private double _Bonus_Manuel = 0;
        private double _Bonus_Auto = 0;
        /// <summary>
        /// Numbered int slots _OT_001_Duration to _OT_100_Duration form one series split in two:
        /// 001 to 050 here, then _ServiceDurationInAddition and _AuditTimeStamp, then 051 to 100.
        /// AllPropertiesFullStr follows the same order, so a slot's position there is not its
        /// number alone. OT_001 sits at index 51 and OT_050 at 100. OT_051 sits at 103, not 101,
        /// because the two other columns come in between.
        /// </summary>
        private int _OT_001_Duration = 0;
        private int _OT_002_Duration = 0;
        private int _OT_003_Duration = 0;
        private int _OT_004_Duration = 0;
        private int _OT_005_Duration = 0;
        private int _OT_006_Duration = 0;
        private int _OT_007_Duration = 0;
        private int _OT_008_Duration = 0;
        private int _OT_009_Duration = 0;
        private int _OT_010_Duration = 0;
        private int _OT_011_Duration = 0;
        private int _OT_012_Duration = 0;
        private int _OT_013_Duration = 0;
        private int _OT_014_Duration = 0;
        private int _OT_015_Duration = 0;
        private int _OT_016_Duration = 0;
        private int _OT_017_Duration = 0;
        private int _OT_018_Duration = 0;
        private int _OT_019_Duration = 0;
        private int _OT_020_Duration = 0;
        private int _OT_021_Duration = 0;
        private int _OT_022_Duration = 0;
        private int _OT_023_Duration = 0;
        private int _OT_024_Duration = 0;
        private int _OT_025_Duration = 0;
        private int _OT_026_Duration = 0;
        private int _OT_027_Duration = 0;
        private int _OT_028_Duration = 0;
        private int _OT_029_Duration = 0;
        private int _OT_030_Duration = 0;
        private int _OT_031_Duration = 0;
        private int _OT_032_Duration = 0;
        private int _OT_033_Duration = 0;
        private int _OT_034_Duration = 0;
        private int _OT_035_Duration = 0;
        private int _OT_036_Duration = 0;
        private int _OT_037_Duration = 0;
        private int _OT_038_Duration = 0;
        private int _OT_039_Duration = 0;
        private int _OT_040_Duration = 0;
        private int _OT_041_Duration = 0;
        private int _OT_042_Duration = 0;
        private int _OT_043_Duration = 0;
        private int _OT_044_Duration = 0;
        private int _OT_045_Duration = 0;
        private int _OT_046_Duration = 0;
        private int _OT_047_Duration = 0;
        private int _OT_048_Duration = 0;
        private int _OT_049_Duration = 0;
        private int _OT_050_Duration = 0;
        /// <summary>
        /// _ServiceDurationInAddition is an int starting at 0 that sits between the two halves of
        /// the numbered series without being one of them. Its text companion,
        /// _ServiceDurationInAdditionDescription, is declared much further down. The pair is linked
        /// only by name, so changing the number leaves the description untouched, and the reverse.
        /// </summary>
        private int _ServiceDurationInAddition = 0;
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        /// <summary>
        /// The second half of the numbered series starts here and runs without gaps to
        /// _OT_100_Duration. All hundred slots share one type and starting value, so the
        /// three-digit number in the name is the only thing that tells one slot from another.
        /// </summary>
        private int _OT_051_Duration = 0;
        private int _OT_052_Duration = 0;
        private int _OT_053_Duration = 0;
        private int _OT_054_Duration = 0;
        private int _OT_055_Duration = 0;
        private int _OT_056_Duration = 0;
        private int _OT_057_Duration = 0;
        private int _OT_058_Duration = 0;
        private int _OT_059_Duration = 0;
        private int _OT_060_Duration = 0;
        private int _OT_061_Duration = 0;
        private int _OT_062_Duration = 0;
        private int _OT_063_Duration = 0;
        private int _OT_064_Duration = 0;
        private int _OT_065_Duration = 0;
        private int _OT_066_Duration = 0;
        private int _OT_067_Duration = 0;
        private int _OT_068_Duration = 0;
        private int _OT_069_Duration = 0;
        private int _OT_070_Duration = 0;
        private int _OT_071_Duration = 0;
        private int _OT_072_Duration = 0;
        private int _OT_073_Duration = 0;
        private int _OT_074_Duration = 0;
        private int _OT_075_Duration = 0;
        private int _OT_076_Duration = 0;
        private int _OT_077_Duration = 0;
        private int _OT_078_Duration = 0;
        private int _OT_079_Duration = 0;
        private int _OT_080_Duration = 0;
        private int _OT_081_Duration = 0;
        private int _OT_082_Duration = 0;
        private int _OT_083_Duration = 0;
        private int _OT_084_Duration = 0;
        private int _OT_085_Duration = 0;
        private int _OT_086_Duration = 0;
        private int _OT_087_Duration = 0;
        private int _OT_088_Duration = 0;
        private int _OT_089_Duration = 0;
        private int _OT_090_Duration = 0;
        private int _OT_091_Duration = 0;
        private int _OT_092_Duration = 0;
        private int _OT_093_Duration = 0;
        private int _OT_094_Duration = 0;
        private int _OT_095_Duration = 0;
        private int _OT_096_Duration = 0;
        private int _OT_097_Duration = 0;
        private int _OT_098_Duration = 0;
        private int _OT_099_Duration = 0;
        /// <summary>
        /// Each numbered slot is an int, so a caller adding many of them can pass int.MaxValue
        /// (2,147,483,647). For example, 100 slots each at 30,000,000 add up to 3,000,000,000,
        /// which in C#'s default unchecked arithmetic wraps to -1,294,967,296. Accumulating into a
        /// long keeps such a total exact. Nothing here limits the size of a single slot.
        /// </summary>
        private int _OT_100_Duration = 0;
        /// <summary>
        /// _ID_F_Enterprise is a string like _ID_F_Person, and the two are independent: nothing
        /// here ties a person value to an enterprise value, and either can be assigned without the
        /// other.
        /// </summary>
        private string _ID_F_Enterprise = EmptyValues.STRING;
        /// <summary>
        /// Free text paired by name with _ServiceDurationInAddition; this class applies no length
        /// limit and no trimming to it.
        /// </summary>
        private string _ServiceDurationInAdditionDescription = EmptyValues.STRING;
        /// <summary>
        /// _EXP_NightNational and _EXP_NightInternational are separate from _EXP_Night declared
        /// above. Setting either does not update _EXP_Night, and _EXP_Night is not derived from
        /// them, so the three can disagree. They start at 0 like the other _EXP_ doubles.
        /// </summary>
        private double _EXP_NightNational = 0;
        private double _EXP_NightInternational = 0;
        /// <summary>
        /// Three quota ints start at 0 and stand apart from _OT_OvertimesQuota and the other
        /// counters declared earlier; nothing in this class relates them to one another.
        /// </summary>
        private int _OT_QuotaCR = 0;
        private int _OT_QuotaCRReplacement = 0;
        private int _OT_QuotaCRNight = 0;
        /// <summary>
        /// _CommentDay is free text starting at EmptyValues.STRING. It is the last field declared,
        /// and its FullStr and Tsl names are likewise the last entries of AllPropertiesFullStr and
        /// AllPropertiesTsl.
        /// </summary>
        private string _CommentDay = EmptyValues.STRING;

        /// <summary>
        /// Public and parameterless, so generic code with a new() constraint, or creation through
        /// reflection, can build an instance. It takes no values: a new instance holds only the
        /// field starting values, and the caller fills in the rest through the properties.
        /// </summary>
        public RCalDatas()
        {
            // C# runs this class's field initializers, then the base constructor, then this body.
            // InitRCalDatas therefore sees fully seeded fields and runs after FkBusinessObject's
            // own construction. Any TableName, PrimaryKey or _allPropertiesSaving value the base
            // constructor sets is replaced here.
            InitRCalDatas();
        }

        /// <summary>
        /// Sets the three pieces of state the base class keeps for this row type. It builds a new
        /// List for _allPropertiesSaving on every call, so each instance owns its own list, and
        /// adding to or removing from one instance's list leaves every other instance unchanged.
        /// The list is filled from the …Tsl strings, which are already assigned, because static
        /// initializers complete before the first instance constructor runs.
        /// </summary>
        private void InitRCalDatas()
        {
            //propriete de base
            base.TableName = DatatableName;
            // base.PrimaryKey receives the bare column name held in PrimaryKeyColumn, not the
            // table-qualified PrimaryKeyWithTableName. The order of this line relative to the
            // TableName assignment makes no difference within this method, because neither line
            // reads the other's value.
            base.PrimaryKey = PrimaryKeyColumn;

            //propriete par default
            this._allPropertiesSaving = new List<string>
                                        {
                                            ID_F_PersonTsl,
                                            DayTsl,
                                            OT_ID_ATO_CompleteDayTsl,
                                            OT_ID_ATO_MorningTsl,
                                            OT_ID_ATO_AfternoonTsl,
                                            OT_ID_ATO_Additional1Tsl,
                                            OT_ID_ATO_Additional2Tsl,
                                            OT_ID_ATO_Additional3Tsl,
                                            OT_ID_ATO_Additional4Tsl,
                                            OT_BeginDate_MorningTsl,
                                            OT_BeginDate_AfternoonTsl,
                                            OT_BeginDate_Additional1Tsl,
                                            OT_BeginDate_Additional2Tsl,
                                            OT_BeginDate_Additional3Tsl,
                                            OT_BeginDate_Additional4Tsl,
                                            OT_Duration_Additional1Tsl,
                                            OT_Duration_Additional2Tsl,
                                            OT_Duration_Additional3Tsl,
                                            OT_Duration_Additional4Tsl,
                                            ReturnedDiskTsl,
                                            ControledDayTsl,
                                            VaccationNbTsl,
                                            OT_PaidTsl,
                                            OT_NotPaidTsl,
                                            OT_OvertimesTsl,
                                            OT_OvertimesQuotaTsl,
                                            OT_CompensatoryRestTsl,
                                            OT_RecuperationRestTsl,
                                            OT_ID_ATO_CompleteDayDurationTsl,
                                            OT_ID_ATO_MorningDurationTsl,
                                            OT_ID_ATO_AfternoonDurationTsl,
                                            OT_ID_ATO_CompleteDayStrShortTsl,
                                            OT_ID_ATO_MorningStrShortTsl,
                                            OT_ID_ATO_AfternoonStrShortTsl,
                                            OT_ID_ATO_Additional1StrShortTsl,
                                            OT_ID_ATO_Additional2StrShortTsl,
                                            OT_ID_ATO_Additional3StrShortTsl,
                                            OT_ID_ATO_Additional4StrShortTsl,
                                            EXP_MorningNationalTsl,
                                            EXP_MorningInternationalTsl,
                                            EXP_MorningUniqueMealTsl,
                                            EXP_StillNationalTsl,
                                            EXP_StillInternationalTsl,
                                            EXP_StillUniqueMealTsl,
                                            EXP_EveningNationalTsl,
                                            EXP_EveningInternationalTsl,
                                            EXP_EveningUniqueMealTsl,
                                            EXP_NightTsl,
                                            EXP_ManualTsl,
                                            Bonus_ManuelTsl,
                                            Bonus_AutoTsl,
                                            OT_001_DurationTsl,
                                            OT_002_DurationTsl,
                                            OT_003_DurationTsl,
                                            OT_004_DurationTsl,
                                            OT_005_DurationTsl,
                                            OT_006_DurationTsl,
                                            OT_007_DurationTsl,
                                            OT_008_DurationTsl,
                                            OT_009_DurationTsl,
                                            OT_010_DurationTsl,
                                            OT_011_DurationTsl,
                                            OT_012_DurationTsl,
                                            OT_013_DurationTsl,
                                            OT_014_DurationTsl,
                                            OT_015_DurationTsl,
                                            OT_016_DurationTsl,
                                            OT_017_DurationTsl,
                                            OT_018_DurationTsl,
                                            OT_019_DurationTsl,
                                            OT_020_DurationTsl,
                                            OT_021_DurationTsl,
                                            OT_022_DurationTsl,
                                            OT_023_DurationTsl,
                                            OT_024_DurationTsl,
                                            OT_025_DurationTsl,
                                            OT_026_DurationTsl,
                                            OT_027_DurationTsl,
                                            OT_028_DurationTsl,
                                            OT_029_DurationTsl,
                                            OT_030_DurationTsl,
                                            OT_031_DurationTsl,
                                            OT_032_DurationTsl,
                                            OT_033_DurationTsl,
                                            OT_034_DurationTsl,
                                            OT_035_DurationTsl,
                                            OT_036_DurationTsl,
                                            OT_037_DurationTsl,
                                            OT_038_DurationTsl,
                                            OT_039_DurationTsl,
                                            OT_040_DurationTsl,
                                            OT_041_DurationTsl,
                                            OT_042_DurationTsl,
                                            OT_043_DurationTsl,
                                            OT_044_DurationTsl,
                                            OT_045_DurationTsl,
                                            OT_046_DurationTsl,
                                            OT_047_DurationTsl,
                                            OT_048_DurationTsl,
                                            OT_049_DurationTsl,
                                            OT_050_DurationTsl,
                                            ServiceDurationInAdditionTsl,
                                            AuditTimeStampTsl,
                                            OT_051_DurationTsl,
                                            OT_053_DurationTsl,
                                            OT_054_DurationTsl,
                                            OT_052_DurationTsl,
                                            OT_055_DurationTsl,
                                            OT_056_DurationTsl,
                                            OT_057_DurationTsl,
                                            OT_058_DurationTsl,
                                            OT_059_DurationTsl,
                                            OT_060_DurationTsl,
                                            OT_061_DurationTsl,
                                            OT_062_DurationTsl,
                                            OT_063_DurationTsl,
                                            OT_064_DurationTsl,
                                            OT_065_DurationTsl,
                                            OT_066_DurationTsl,
                                            OT_067_DurationTsl,
                                            OT_068_DurationTsl,
                                            OT_069_DurationTsl,
                                            OT_070_DurationTsl,
                                            OT_071_DurationTsl,
                                            OT_072_DurationTsl,
                                            OT_073_DurationTsl,
                                            OT_074_DurationTsl,
                                            OT_075_DurationTsl,
                                            OT_076_DurationTsl,
                                            OT_077_DurationTsl,
                                            OT_078_DurationTsl,
                                            OT_079_DurationTsl,
                                            OT_080_DurationTsl,
                                            OT_081_DurationTsl,
                                            OT_082_DurationTsl,
                                            OT_083_DurationTsl,
                                            OT_084_DurationTsl,
                                            OT_085_DurationTsl,
                                            OT_086_DurationTsl,
                                            OT_087_DurationTsl,
                                            OT_088_DurationTsl,
                                            OT_089_DurationTsl,
                                            OT_090_DurationTsl,
                                            OT_091_DurationTsl,
                                            OT_092_DurationTsl,
                                            OT_093_DurationTsl,
                                            OT_094_DurationTsl,
                                            OT_095_DurationTsl,
                                            OT_096_DurationTsl,
                                            OT_097_DurationTsl,
                                            OT_098_DurationTsl,
                                            OT_099_DurationTsl,
                                            OT_100_DurationTsl,
                                            ID_F_EnterpriseTsl,
                                            ServiceDurationInAdditionDescriptionTsl,
                                            EXP_NightNationalTsl,
                                            EXP_NightInternationaTsl
                                        };
        }

        //proprietes
        public string ID_F_Person
        {
            // Each property from ID_F_Person to CommentDay is a bare pass-through to its backing
            // field. The getter returns the field, and the setter stores value with no range
            // check, null check, trimming or change notification. Assigning a property therefore
            // never throws here, and never affects any other property or field of the instance.
            get { return _ID_F_Person; }
            // For ID_F_Person the setter keeps the string reference it is given, null included.
            // Strings are immutable, so the caller cannot later alter the stored text through its
            // own reference; only a new assignment changes it.
            set { _ID_F_Person = value; }
        }
        /// <summary>
        /// Day is a DateTime struct, so reading it yields a copy. obj.Day.AddDays(1) computes a new
        /// value and changes nothing stored. The stored day moves only when the result goes back
        /// through the setter, as in obj.Day = obj.Day.AddDays(1).
        /// </summary>
        public DateTime Day
        {
            get { return _Day; }
            set { _Day = value; }
        }
        /// <summary>
        /// OT_ID_ATO_CompleteDay, OT_ID_ATO_Morning and OT_ID_ATO_Afternoon read and write their
        /// fields independently. A row can therefore carry a CompleteDay value and Morning or
        /// Afternoon values at the same time; this class does not make them exclusive or clear one
        /// when another is set.
        /// </summary>
        public int OT_ID_ATO_CompleteDay
        {
            get { return _OT_ID_ATO_CompleteDay; }
            set { _OT_ID_ATO_CompleteDay = value; }
        }
        public int OT_ID_ATO_Morning
        {
            get { return _OT_ID_ATO_Morning; }
            set { _OT_ID_ATO_Morning = value; }
        }
        public int OT_ID_ATO_Afternoon
        {
            get { return _OT_ID_ATO_Afternoon; }
            set { _OT_ID_ATO_Afternoon = value; }
        }
        /// <summary>
        /// The four Additional properties accept any int, including 0, which is also their starting
        /// value. After construction, an unassigned slot and a slot deliberately set to 0 look the
        /// same to any reader.
        /// </summary>
        public int OT_ID_ATO_Additional1
        {
            get { return _OT_ID_ATO_Additional1; }
            set { _OT_ID_ATO_Additional1 = value; }
        }
        public int OT_ID_ATO_Additional2
        {
            get { return _OT_ID_ATO_Additional2; }
            set { _OT_ID_ATO_Additional2 = value; }
        }
        public int OT_ID_ATO_Additional3
        {
            get { return _OT_ID_ATO_Additional3; }
            set { _OT_ID_ATO_Additional3 = value; }
        }
        public int OT_ID_ATO_Additional4
        {
            get { return _OT_ID_ATO_Additional4; }
            set { _OT_ID_ATO_Additional4 = value; }
        }
        /// <summary>
        /// Begin dates are full DateTime values independent of Day. OT_BeginDate_Morning can hold a
        /// date other than Day's, and nothing here checks that it falls on the same calendar day or
        /// that Morning begins before Afternoon.
        /// </summary>
        public DateTime OT_BeginDate_Morning
        {
            get { return _OT_BeginDate_Morning; }
            set { _OT_BeginDate_Morning = value; }
        }
        public DateTime OT_BeginDate_Afternoon
        {
            get { return _OT_BeginDate_Afternoon; }
            set { _OT_BeginDate_Afternoon = value; }
        }
        public DateTime OT_BeginDate_Additional1
        {
            get { return _OT_BeginDate_Additional1; }
            set { _OT_BeginDate_Additional1 = value; }
        }
        public DateTime OT_BeginDate_Additional2
        {
            get { return _OT_BeginDate_Additional2; }
            set { _OT_BeginDate_Additional2 = value; }
        }
        public DateTime OT_BeginDate_Additional3
        {
            get { return _OT_BeginDate_Additional3; }
            set { _OT_BeginDate_Additional3 = value; }
        }
        public DateTime OT_BeginDate_Additional4
        {
            get { return _OT_BeginDate_Additional4; }
            set { _OT_BeginDate_Additional4 = value; }
        }
        /// <summary>
        /// Setting OT_Duration_Additional1 does not touch OT_BeginDate_Additional1 or
        /// OT_ID_ATO_Additional1. No end date is stored or derived here, so any span covered by a
        /// slot has to be worked out by the caller from the begin date and the duration.
        /// </summary>
        public int OT_Duration_Additional1
        {
            get { return _OT_Duration_Additional1; }
            set { _OT_Duration_Additional1 = value; }
        }
        public int OT_Duration_Additional2
        {
            get { return _OT_Duration_Additional2; }
            set { _OT_Duration_Additional2 = value; }
        }
        public int OT_Duration_Additional3
        {
            get { return _OT_Duration_Additional3; }
            set { _OT_Duration_Additional3 = value; }
        }
        public int OT_Duration_Additional4
        {
            get { return _OT_Duration_Additional4; }
            set { _OT_Duration_Additional4 = value; }
        }
        /// <summary>
        /// ReturnedDisk reads false on a fresh instance, and setting it true or false has no side
        /// effect on ControledDay or on any other member.
        /// </summary>
        public bool ReturnedDisk
        {
            get { return _ReturnedDisk; }
            set { _ReturnedDisk = value; }
        }
        /// <summary>
        /// ControledDay returns EmptyValues.BOOLEAN until assigned. A bool has no third state, so a
        /// fresh instance cannot be told apart from one explicitly set to that same value.
        /// </summary>
        public bool ControledDay
        {
            get { return _ControledDay; }
            set { _ControledDay = value; }
        }
        /// <summary>
        /// VaccationNb returns EmptyValues.INT32 until assigned, and the setter accepts any int,
        /// the marker value included. Code that treats the marker as "not set" should not store it
        /// as a real count, or the count will read as unassigned.
        /// </summary>
        public int VaccationNb
        {
            get { return _VaccationNb; }
            set { _VaccationNb = value; }
        }
        /// <summary>
        /// OT_Paid, OT_NotPaid and the four counters after it map one to one onto their fields.
        /// Reading a counter never computes anything, so each value stays exactly as last assigned,
        /// even when related counters change.
        /// </summary>
        public int OT_Paid
        {
            get { return _OT_Paid; }
            set { _OT_Paid = value; }
        }
        public int OT_NotPaid
        {
            get { return _OT_NotPaid; }
            set { _OT_NotPaid = value; }
        }
        public int OT_Overtimes
        {
            get { return _OT_Overtimes; }
            set { _OT_Overtimes = value; }
        }
        public int OT_OvertimesQuota
        {
            get { return _OT_OvertimesQuota; }
            set { _OT_OvertimesQuota = value; }
        }
        public int OT_CompensatoryRest
        {
            get { return _OT_CompensatoryRest; }
            set { _OT_CompensatoryRest = value; }
        }
        public int OT_RecuperationRest
        {
            get { return _OT_RecuperationRest; }
            set { _OT_RecuperationRest = value; }
        }
        /// <summary>
        /// OT_ID_ATO_CompleteDayDuration and its Morning and Afternoon siblings are stored values,
        /// not computed from begin dates or other durations. A caller that changes a slot's ID
        /// keeps the duration stored for the old ID until it assigns a new one.
        /// </summary>
        public int OT_ID_ATO_CompleteDayDuration
        {
            get { return _OT_ID_ATO_CompleteDayDuration; }
            set { _OT_ID_ATO_CompleteDayDuration = value; }
        }
        public int OT_ID_ATO_MorningDuration
        {
            get { return _OT_ID_ATO_MorningDuration; }
            set { _OT_ID_ATO_MorningDuration = value; }
        }
        public int OT_ID_ATO_AfternoonDuration
        {
            get { return _OT_ID_ATO_AfternoonDuration; }
            set { _OT_ID_ATO_AfternoonDuration = value; }
        }
        /// <summary>
        /// The …StrShort properties are stored strings, not looked up from the matching ID.
        /// OT_ID_ATO_CompleteDay = 3 does not change OT_ID_ATO_CompleteDayStrShort, which still
        /// returns whatever was last assigned, or EmptyValues.STRING on a fresh instance.
        /// </summary>
        public string OT_ID_ATO_CompleteDayStrShort
        {
            get { return _OT_ID_ATO_CompleteDayStrShort; }
            set { _OT_ID_ATO_CompleteDayStrShort = value; }
        }
        public string OT_ID_ATO_MorningStrShort
        {
            get { return _OT_ID_ATO_MorningStrShort; }
            set { _OT_ID_ATO_MorningStrShort = value; }
        }
        public string OT_ID_ATO_AfternoonStrShort
        {
            get { return _OT_ID_ATO_AfternoonStrShort; }
            set { _OT_ID_ATO_AfternoonStrShort = value; }
        }
        public string OT_ID_ATO_Additional1StrShort
        {
            get { return _OT_ID_ATO_Additional1StrShort; }
            set { _OT_ID_ATO_Additional1StrShort = value; }
        }
        public string OT_ID_ATO_Additional2StrShort
        {
            get { return _OT_ID_ATO_Additional2StrShort; }
            set { _OT_ID_ATO_Additional2StrShort = value; }
        }
        public string OT_ID_ATO_Additional3StrShort
        {
            get { return _OT_ID_ATO_Additional3StrShort; }
            set { _OT_ID_ATO_Additional3StrShort = value; }
        }
        public string OT_ID_ATO_Additional4StrShort
        {
            get { return _OT_ID_ATO_Additional4StrShort; }
            set { _OT_ID_ATO_Additional4StrShort = value; }
        }
        /// <summary>
        /// EXP_MorningNational and the other _EXP_ properties store any double, negative values and
        /// NaN included. NaN compares unequal even to itself, and a sum containing one NaN stays
        /// NaN: 5.0 + double.NaN is NaN. A single such value therefore poisons any total a caller
        /// builds from these properties.
        /// </summary>
        public double EXP_MorningNational
        {
            get { return _EXP_MorningNational; }
            set { _EXP_MorningNational = value; }
        }
        public double EXP_MorningInternational
        {
            get { return _EXP_MorningInternational; }
            set { _EXP_MorningInternational = value; }
        }
        public double EXP_MorningUniqueMeal
        {
            get { return _EXP_MorningUniqueMeal; }
            set { _EXP_MorningUniqueMeal = value; }
        }
        public double EXP_StillNational
        {
            get { return _EXP_StillNational; }
            set { _EXP_StillNational = value; }
        }
        public double EXP_StillInternational
        {
            get { return _EXP_StillInternational; }
            set { _EXP_StillInternational = value; }
        }
        public double EXP_StillUniqueMeal
        {
            get { return _EXP_StillUniqueMeal; }
            set { _EXP_StillUniqueMeal = value; }
        }
        public double EXP_EveningNational
        {
            get { return _EXP_EveningNational; }
            set { _EXP_EveningNational = value; }
        }
        public double EXP_EveningInternational
        {
            get { return _EXP_EveningInternational; }
            set { _EXP_EveningInternational = value; }
        }
        public double EXP_EveningUniqueMeal
        {
            get { return _EXP_EveningUniqueMeal; }
            set { _EXP_EveningUniqueMeal = value; }
        }
        public double EXP_Night
        {
            get { return _EXP_Night; }
            set { _EXP_Night = value; }
        }
        public double EXP_Manual
        {
            get { return _EXP_Manual; }
            set { _EXP_Manual = value; }
        }
        /// <summary>
        /// Bonus_Manuel and Bonus_Auto have separate setters. Assigning one never resets the other,
        /// so a caller that recalculates Bonus_Auto keeps any Bonus_Manuel already stored.
        /// </summary>
        public double Bonus_Manuel
        {
            get { return _Bonus_Manuel; }
            set { _Bonus_Manuel = value; }
        }
        public double Bonus_Auto
        {
            get { return _Bonus_Auto; }
            set { _Bonus_Auto = value; }
        }
        /// <summary>
        /// The hundred numbered properties cannot be addressed by number in this class. Code that
        /// wants slot n has to name the property, either written out or built as text. With n = 7,
        /// formatting n with three digits gives "OT_" + "007" + "_Duration", which equals the value
        /// of OT_007_DurationTsl. Without the zero padding, "OT_7_Duration" matches no property.
        /// </summary>
        public int OT_001_Duration
        {
            get { return _OT_001_Duration; }
            set { _OT_001_Duration = value; }
        }
        public int OT_002_Duration
        {
            get { return _OT_002_Duration; }
            set { _OT_002_Duration = value; }
        }
        public int OT_003_Duration
        {
            get { return _OT_003_Duration; }
            set { _OT_003_Duration = value; }
        }
        public int OT_004_Duration
        {
            get { return _OT_004_Duration; }
            set { _OT_004_Duration = value; }
        }
        public int OT_005_Duration
        {
            get { return _OT_005_Duration; }
            set { _OT_005_Duration = value; }
        }
        public int OT_006_Duration
        {
            get { return _OT_006_Duration; }
            set { _OT_006_Duration = value; }
        }
        public int OT_007_Duration
        {
            get { return _OT_007_Duration; }
            set { _OT_007_Duration = value; }
        }
        public int OT_008_Duration
        {
            get { return _OT_008_Duration; }
            set { _OT_008_Duration = value; }
        }
        public int OT_009_Duration
        {
            get { return _OT_009_Duration; }
            set { _OT_009_Duration = value; }
        }
        public int OT_010_Duration
        {
            get { return _OT_010_Duration; }
            set { _OT_010_Duration = value; }
        }
        public int OT_011_Duration
        {
            get { return _OT_011_Duration; }
            set { _OT_011_Duration = value; }
        }
        public int OT_012_Duration
        {
            get { return _OT_012_Duration; }
            set { _OT_012_Duration = value; }
        }
        public int OT_013_Duration
        {
            get { return _OT_013_Duration; }
            set { _OT_013_Duration = value; }
        }
        public int OT_014_Duration
        {
            get { return _OT_014_Duration; }
            set { _OT_014_Duration = value; }
        }
        public int OT_015_Duration
        {
            get { return _OT_015_Duration; }
            set { _OT_015_Duration = value; }
        }
        public int OT_016_Duration
        {
            get { return _OT_016_Duration; }
            set { _OT_016_Duration = value; }
        }
        public int OT_017_Duration
        {
            get { return _OT_017_Duration; }
            set { _OT_017_Duration = value; }
        }
        public int OT_018_Duration
        {
            get { return _OT_018_Duration; }
            set { _OT_018_Duration = value; }
        }
        public int OT_019_Duration
        {
            get { return _OT_019_Duration; }
            set { _OT_019_Duration = value; }
        }
        public int OT_020_Duration
        {
            get { return _OT_020_Duration; }
            set { _OT_020_Duration = value; }
        }
        public int OT_021_Duration
        {
            get { return _OT_021_Duration; }
            set { _OT_021_Duration = value; }
        }
        public int OT_022_Duration
        {
            get { return _OT_022_Duration; }
            set { _OT_022_Duration = value; }
        }
        public int OT_023_Duration
        {
            get { return _OT_023_Duration; }
            set { _OT_023_Duration = value; }
        }
        public int OT_024_Duration
        {
            get { return _OT_024_Duration; }
            set { _OT_024_Duration = value; }
        }
        public int OT_025_Duration
        {
            get { return _OT_025_Duration; }
            set { _OT_025_Duration = value; }
        }
        public int OT_026_Duration
        {
            get { return _OT_026_Duration; }
            set { _OT_026_Duration = value; }
        }
        public int OT_027_Duration
        {
            get { return _OT_027_Duration; }
            set { _OT_027_Duration = value; }
        }
        public int OT_028_Duration
        {
            get { return _OT_028_Duration; }
            set { _OT_028_Duration = value; }
        }
        public int OT_029_Duration
        {
            get { return _OT_029_Duration; }
            set { _OT_029_Duration = value; }
        }
        public int OT_030_Duration
        {
            get { return _OT_030_Duration; }
            set { _OT_030_Duration = value; }
        }
        public int OT_031_Duration
        {
            get { return _OT_031_Duration; }
            set { _OT_031_Duration = value; }
        }
        public int OT_032_Duration
        {
            get { return _OT_032_Duration; }
            set { _OT_032_Duration = value; }
        }
        public int OT_033_Duration
        {
            get { return _OT_033_Duration; }
            set { _OT_033_Duration = value; }
        }
        public int OT_034_Duration
        {
            get { return _OT_034_Duration; }
            set { _OT_034_Duration = value; }
        }
        public int OT_035_Duration
        {
            get { return _OT_035_Duration; }
            set { _OT_035_Duration = value; }
        }
        public int OT_036_Duration
        {
            get { return _OT_036_Duration; }
            set { _OT_036_Duration = value; }
        }
        public int OT_037_Duration
        {
            get { return _OT_037_Duration; }
            set { _OT_037_Duration = value; }
        }
        public int OT_038_Duration
        {
            get { return _OT_038_Duration; }
            set { _OT_038_Duration = value; }
        }
        public int OT_039_Duration
        {
            get { return _OT_039_Duration; }
            set { _OT_039_Duration = value; }
        }
        public int OT_040_Duration
        {
            get { return _OT_040_Duration; }
            set { _OT_040_Duration = value; }
        }
        public int OT_041_Duration
        {
            get { return _OT_041_Duration; }
            set { _OT_041_Duration = value; }
        }
        public int OT_042_Duration
        {
            get { return _OT_042_Duration; }
            set { _OT_042_Duration = value; }
        }
        public int OT_043_Duration
        {
            get { return _OT_043_Duration; }
            set { _OT_043_Duration = value; }
        }
        public int OT_044_Duration
        {
            get { return _OT_044_Duration; }
            set { _OT_044_Duration = value; }
        }
        public int OT_045_Duration
        {
            get { return _OT_045_Duration; }
            set { _OT_045_Duration = value; }
        }
        public int OT_046_Duration
        {
            get { return _OT_046_Duration; }
            set { _OT_046_Duration = value; }
        }
        public int OT_047_Duration
        {
            get { return _OT_047_Duration; }
            set { _OT_047_Duration = value; }
        }
        public int OT_048_Duration
        {
            get { return _OT_048_Duration; }
            set { _OT_048_Duration = value; }
        }
        public int OT_049_Duration
        {
            get { return _OT_049_Duration; }
            set { _OT_049_Duration = value; }
        }
        public int OT_050_Duration
        {
            get { return _OT_050_Duration; }
            set { _OT_050_Duration = value; }
        }
        /// <summary>
        /// ServiceDurationInAddition comes between OT_050_Duration and OT_051_Duration in
        /// declaration order but is not a numbered slot. A loop over the names OT_001_Duration to
        /// OT_100_Duration never reaches it.
        /// </summary>
        public int ServiceDurationInAddition
        {
            get { return _ServiceDurationInAddition; }
            set { _ServiceDurationInAddition = value; }
        }
        /// <summary>
        /// AuditTimeStamp is settable like any other property, and nothing here refreshes it when
        /// other properties change. Its value reflects only the last direct assignment, or
        /// EmptyValues.DATETIME if there was none.
        /// </summary>
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        public int OT_051_Duration
        {
            get { return _OT_051_Duration; }
            set { _OT_051_Duration = value; }
        }
        public int OT_052_Duration
        {
            get { return _OT_052_Duration; }
            set { _OT_052_Duration = value; }
        }
        public int OT_053_Duration
        {
            get { return _OT_053_Duration; }
            set { _OT_053_Duration = value; }
        }
        public int OT_054_Duration
        {
            get { return _OT_054_Duration; }
            set { _OT_054_Duration = value; }
        }
        public int OT_055_Duration
        {
            get { return _OT_055_Duration; }
            set { _OT_055_Duration = value; }
        }
        public int OT_056_Duration
        {
            get { return _OT_056_Duration; }
            set { _OT_056_Duration = value; }
        }
        public int OT_057_Duration
        {
            get { return _OT_057_Duration; }
            set { _OT_057_Duration = value; }
        }
        public int OT_058_Duration
        {
            get { return _OT_058_Duration; }
            set { _OT_058_Duration = value; }
        }
        public int OT_059_Duration
        {
            get { return _OT_059_Duration; }
            set { _OT_059_Duration = value; }
        }
        public int OT_060_Duration
        {
            get { return _OT_060_Duration; }
            set { _OT_060_Duration = value; }
        }
        public int OT_061_Duration
        {
            get { return _OT_061_Duration; }
            set { _OT_061_Duration = value; }
        }
        public int OT_062_Duration
        {
            get { return _OT_062_Duration; }
            set { _OT_062_Duration = value; }
        }
        public int OT_063_Duration
        {
            get { return _OT_063_Duration; }
            set { _OT_063_Duration = value; }
        }
        public int OT_064_Duration
        {
            get { return _OT_064_Duration; }
            set { _OT_064_Duration = value; }
        }
        public int OT_065_Duration
        {
            get { return _OT_065_Duration; }
            set { _OT_065_Duration = value; }
        }
        public int OT_066_Duration
        {
            get { return _OT_066_Duration; }
            set { _OT_066_Duration = value; }
        }
        public int OT_067_Duration
        {
            get { return _OT_067_Duration; }
            set { _OT_067_Duration = value; }
        }
        public int OT_068_Duration
        {
            get { return _OT_068_Duration; }
            set { _OT_068_Duration = value; }
        }
        public int OT_069_Duration
        {
            get { return _OT_069_Duration; }
            set { _OT_069_Duration = value; }
        }
        public int OT_070_Duration
        {
            get { return _OT_070_Duration; }
            set { _OT_070_Duration = value; }
        }
        public int OT_071_Duration
        {
            get { return _OT_071_Duration; }
            set { _OT_071_Duration = value; }
        }
        public int OT_072_Duration
        {
            get { return _OT_072_Duration; }
            set { _OT_072_Duration = value; }
        }
        public int OT_073_Duration
        {
            get { return _OT_073_Duration; }
            set { _OT_073_Duration = value; }
        }
        public int OT_074_Duration
        {
            get { return _OT_074_Duration; }
            set { _OT_074_Duration = value; }
        }
        public int OT_075_Duration
        {
            get { return _OT_075_Duration; }
            set { _OT_075_Duration = value; }
        }
        public int OT_076_Duration
        {
            get { return _OT_076_Duration; }
            set { _OT_076_Duration = value; }
        }
        public int OT_077_Duration
        {
            get { return _OT_077_Duration; }
            set { _OT_077_Duration = value; }
        }
        public int OT_078_Duration
        {
            get { return _OT_078_Duration; }
            set { _OT_078_Duration = value; }
        }
        public int OT_079_Duration
        {
            get { return _OT_079_Duration; }
            set { _OT_079_Duration = value; }
        }
        public int OT_080_Duration
        {
            get { return _OT_080_Duration; }
            set { _OT_080_Duration = value; }
        }
        public int OT_081_Duration
        {
            get { return _OT_081_Duration; }
            set { _OT_081_Duration = value; }
        }
        public int OT_082_Duration
        {
            get { return _OT_082_Duration; }
            set { _OT_082_Duration = value; }
        }
        public int OT_083_Duration
        {
            get { return _OT_083_Duration; }
            set { _OT_083_Duration = value; }
        }
        public int OT_084_Duration
        {
            get { return _OT_084_Duration; }
            set { _OT_084_Duration = value; }
        }
        public int OT_085_Duration
        {
            get { return _OT_085_Duration; }
            set { _OT_085_Duration = value; }
        }
        public int OT_086_Duration
        {
            get { return _OT_086_Duration; }
            set { _OT_086_Duration = value; }
        }
        public int OT_087_Duration
        {
            get { return _OT_087_Duration; }
            set { _OT_087_Duration = value; }
        }
        public int OT_088_Duration
        {
            get { return _OT_088_Duration; }
            set { _OT_088_Duration = value; }
        }
        public int OT_089_Duration
        {
            get { return _OT_089_Duration; }
            set { _OT_089_Duration = value; }
        }
        public int OT_090_Duration
        {
            get { return _OT_090_Duration; }
            set { _OT_090_Duration = value; }
        }
        public int OT_091_Duration
        {
            get { return _OT_091_Duration; }
            set { _OT_091_Duration = value; }
        }
        public int OT_092_Duration
        {
            get { return _OT_092_Duration; }
            set { _OT_092_Duration = value; }
        }
        public int OT_093_Duration
        {
            get { return _OT_093_Duration; }
            set { _OT_093_Duration = value; }
        }
        public int OT_094_Duration
        {
            get { return _OT_094_Duration; }
            set { _OT_094_Duration = value; }
        }
        public int OT_095_Duration
        {
            get { return _OT_095_Duration; }
            set { _OT_095_Duration = value; }
        }
        public int OT_096_Duration
        {
            get { return _OT_096_Duration; }
            set { _OT_096_Duration = value; }
        }
        public int OT_097_Duration
        {
            get { return _OT_097_Duration; }
            set { _OT_097_Duration = value; }
        }
        public int OT_098_Duration
        {
            get { return _OT_098_Duration; }
            set { _OT_098_Duration = value; }
        }
        public int OT_099_Duration
        {
            get { return _OT_099_Duration; }
            set { _OT_099_Duration = value; }
        }
        /// <summary>
        /// OT_100_Duration is the last numbered slot. There is no OT_101 and no collection behind
        /// the series. Adding a slot therefore means adding a field, a property, a FullStr string,
        /// a Tsl string, and entries in whichever lists should include it.
        /// </summary>
        public int OT_100_Duration
        {
            get { return _OT_100_Duration; }
            set { _OT_100_Duration = value; }
        }
        /// <summary>
        /// ID_F_Enterprise returns EmptyValues.STRING until assigned and stores null if given null;
        /// it has no link to ID_F_Person.
        /// </summary>
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }
        /// <summary>
        /// ServiceDurationInAdditionDescription is read and written independently of
        /// ServiceDurationInAddition, so a caller changing the number decides separately whether
        /// the text still fits it.
        /// </summary>
        public string ServiceDurationInAdditionDescription
        {
            get { return _ServiceDurationInAdditionDescription; }
            set { _ServiceDurationInAdditionDescription = value; }
        }
        /// <summary>
        /// EXP_NightNational and EXP_NightInternational are plain stored doubles; reading EXP_Night
        /// never adds them, and assigning them never changes EXP_Night.
        /// </summary>
        public double EXP_NightNational
        {
            get { return _EXP_NightNational; }
            set { _EXP_NightNational = value; }
        }
        public double EXP_NightInternational
        {
            get { return _EXP_NightInternational; }
            set { _EXP_NightInternational = value; }
        }
        /// <summary>
        /// OT_QuotaCR, OT_QuotaCRReplacement and OT_QuotaCRNight are stored separately. The getter
        /// of one never reads the others, so no total across the three exists in this class.
        /// </summary>
        public int OT_QuotaCR
        {
            get { return _OT_QuotaCR; }
            set { _OT_QuotaCR = value; }
        }
        public int OT_QuotaCRReplacement
        {
            get { return _OT_QuotaCRReplacement; }
            set { _OT_QuotaCRReplacement = value; }
        }
        public int OT_QuotaCRNight
        {
            get { return _OT_QuotaCRNight; }
            set { _OT_QuotaCRNight = value; }
        }
        /// <summary>
        /// CommentDay stores the string it is given as is: empty, whitespace-only and null values
        /// all pass through unchanged, with no length limit applied here.
        /// </summary>
        public string CommentDay
        {
            get { return _CommentDay; }
            set { _CommentDay = value; }
        }

        /// <summary>
        /// AddOn_Nb is an auto-property whose compiler-generated backing field starts at 0. It has
        /// no …FullStr or …Tsl name and appears in none of the lists in this class. Anything driven
        /// only by those lists, including _allPropertiesSaving, does not cover it, and its value
        /// exists only on the instance.
        /// </summary>
        public int AddOn_Nb { get; set; }

        /// <summary>
        /// Named entries of a row read by grouping (GetListSplitDataRCalDatas): IsAMerge, the rows of the
        /// group (same person and day), to be merged into one.
        /// </summary>
        public List<BusinessObject> Info { get { return new List<BusinessObject> { new BusinessObject(IsAMerge, this, ID_F_PersonFullStr, DayFullStr) }; } }

        /// <summary>
        /// Empty: this class holds no unmanaged resources, event subscriptions or disposable
        /// members to release. Calling Dispose any number of times does nothing, and the instance
        /// stays fully usable afterwards.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Each …FullStr string is the table name, a dot and the column name, for example
        /// "R_CalDatas.ID_F_Person". The qualified form stays unambiguous in a query that names
        /// more than one table with a column of the same name. These are static readonly rather
        /// than const, so, unlike DatatableName, their text is read at run time and other
        /// assemblies see a change without being rebuilt.
        /// </summary>
        public static readonly string ID_F_PersonFullStr = "R_CalDatas.ID_F_Person";
        public static readonly string DayFullStr = "R_CalDatas.Day";
        public static readonly string OT_ID_ATO_CompleteDayFullStr = "R_CalDatas.OT_ID_ATO_CompleteDay";
        public static readonly string OT_ID_ATO_MorningFullStr = "R_CalDatas.OT_ID_ATO_Morning";
        public static readonly string OT_ID_ATO_AfternoonFullStr = "R_CalDatas.OT_ID_ATO_Afternoon";
        public static readonly string OT_ID_ATO_Additional1FullStr = "R_CalDatas.OT_ID_ATO_Additional1";
        public static readonly string OT_ID_ATO_Additional2FullStr = "R_CalDatas.OT_ID_ATO_Additional2";
        public static readonly string OT_ID_ATO_Additional3FullStr = "R_CalDatas.OT_ID_ATO_Additional3";
        public static readonly string OT_ID_ATO_Additional4FullStr = "R_CalDatas.OT_ID_ATO_Additional4";
        public static readonly string OT_BeginDate_MorningFullStr = "R_CalDatas.OT_BeginDate_Morning";
        public static readonly string OT_BeginDate_AfternoonFullStr = "R_CalDatas.OT_BeginDate_Afternoon";
        public static readonly string OT_BeginDate_Additional1FullStr = "R_CalDatas.OT_BeginDate_Additional1";
        public static readonly string OT_BeginDate_Additional2FullStr = "R_CalDatas.OT_BeginDate_Additional2";
        public static readonly string OT_BeginDate_Additional3FullStr = "R_CalDatas.OT_BeginDate_Additional3";
        public static readonly string OT_BeginDate_Additional4FullStr = "R_CalDatas.OT_BeginDate_Additional4";
        public static readonly string OT_Duration_Additional1FullStr = "R_CalDatas.OT_Duration_Additional1";
        public static readonly string OT_Duration_Additional2FullStr = "R_CalDatas.OT_Duration_Additional2";
        public static readonly string OT_Duration_Additional3FullStr = "R_CalDatas.OT_Duration_Additional3";
        public static readonly string OT_Duration_Additional4FullStr = "R_CalDatas.OT_Duration_Additional4";
        public static readonly string ReturnedDiskFullStr = "R_CalDatas.ReturnedDisk";
        public static readonly string ControledDayFullStr = "R_CalDatas.ControledDay";
        public static readonly string VaccationNbFullStr = "R_CalDatas.VaccationNb";
        public static readonly string OT_PaidFullStr = "R_CalDatas.OT_Paid";
        public static readonly string OT_NotPaidFullStr = "R_CalDatas.OT_NotPaid";
        public static readonly string OT_OvertimesFullStr = "R_CalDatas.OT_Overtimes";
        public static readonly string OT_OvertimesQuotaFullStr = "R_CalDatas.OT_OvertimesQuota";
        public static readonly string OT_CompensatoryRestFullStr = "R_CalDatas.OT_CompensatoryRest";
        public static readonly string OT_RecuperationRestFullStr = "R_CalDatas.OT_RecuperationRest";
        public static readonly string OT_ID_ATO_CompleteDayDurationFullStr = "R_CalDatas.OT_ID_ATO_CompleteDayDuration";
        public static readonly string OT_ID_ATO_MorningDurationFullStr = "R_CalDatas.OT_ID_ATO_MorningDuration";
        public static readonly string OT_ID_ATO_AfternoonDurationFullStr = "R_CalDatas.OT_ID_ATO_AfternoonDuration";
        public static readonly string OT_ID_ATO_CompleteDayStrShortFullStr = "R_CalDatas.OT_ID_ATO_CompleteDayStrShort";
        public static readonly string OT_ID_ATO_MorningStrShortFullStr = "R_CalDatas.OT_ID_ATO_MorningStrShort";
        public static readonly string OT_ID_ATO_AfternoonStrShortFullStr = "R_CalDatas.OT_ID_ATO_AfternoonStrShort";
        public static readonly string OT_ID_ATO_Additional1StrShortFullStr = "R_CalDatas.OT_ID_ATO_Additional1StrShort";
        public static readonly string OT_ID_ATO_Additional2StrShortFullStr = "R_CalDatas.OT_ID_ATO_Additional2StrShort";
        public static readonly string OT_ID_ATO_Additional3StrShortFullStr = "R_CalDatas.OT_ID_ATO_Additional3StrShort";
        public static readonly string OT_ID_ATO_Additional4StrShortFullStr = "R_CalDatas.OT_ID_ATO_Additional4StrShort";
        public static readonly string EXP_MorningNationalFullStr = "R_CalDatas.EXP_MorningNational";
        public static readonly string EXP_MorningInternationalFullStr = "R_CalDatas.EXP_MorningInternational";
        public static readonly string EXP_MorningUniqueMealFullStr = "R_CalDatas.EXP_MorningUniqueMeal";
        public static readonly string EXP_StillNationalFullStr = "R_CalDatas.EXP_StillNational";
        public static readonly string EXP_StillInternationalFullStr = "R_CalDatas.EXP_StillInternational";
        public static readonly string EXP_StillUniqueMealFullStr = "R_CalDatas.EXP_StillUniqueMeal";
        public static readonly string EXP_EveningNationalFullStr = "R_CalDatas.EXP_EveningNational";
        public static readonly string EXP_EveningInternationalFullStr = "R_CalDatas.EXP_EveningInternational";
        public static readonly string EXP_EveningUniqueMealFullStr = "R_CalDatas.EXP_EveningUniqueMeal";
        public static readonly string EXP_NightFullStr = "R_CalDatas.EXP_Night";
        public static readonly string EXP_ManualFullStr = "R_CalDatas.EXP_Manual";
        public static readonly string Bonus_ManuelFullStr = "R_CalDatas.Bonus_Manuel";
        public static readonly string Bonus_AutoFullStr = "R_CalDatas.Bonus_Auto";
        /// <summary>
        /// The numbered FullStr strings follow one rule: "R_CalDatas.OT_" + three-digit number +
        /// "_Duration", so slot 42 is "R_CalDatas.OT_042_Duration". Building the name from the
        /// number gives the same text as the field, as long as the three-digit padding is kept.
        /// </summary>
        public static readonly string OT_001_DurationFullStr = "R_CalDatas.OT_001_Duration";
        public static readonly string OT_002_DurationFullStr = "R_CalDatas.OT_002_Duration";
        public static readonly string OT_003_DurationFullStr = "R_CalDatas.OT_003_Duration";
        public static readonly string OT_004_DurationFullStr = "R_CalDatas.OT_004_Duration";
        public static readonly string OT_005_DurationFullStr = "R_CalDatas.OT_005_Duration";
        public static readonly string OT_006_DurationFullStr = "R_CalDatas.OT_006_Duration";
        public static readonly string OT_007_DurationFullStr = "R_CalDatas.OT_007_Duration";
        public static readonly string OT_008_DurationFullStr = "R_CalDatas.OT_008_Duration";
        public static readonly string OT_009_DurationFullStr = "R_CalDatas.OT_009_Duration";
        public static readonly string OT_010_DurationFullStr = "R_CalDatas.OT_010_Duration";
        public static readonly string OT_011_DurationFullStr = "R_CalDatas.OT_011_Duration";
        public static readonly string OT_012_DurationFullStr = "R_CalDatas.OT_012_Duration";
        public static readonly string OT_013_DurationFullStr = "R_CalDatas.OT_013_Duration";
        public static readonly string OT_014_DurationFullStr = "R_CalDatas.OT_014_Duration";
        public static readonly string OT_015_DurationFullStr = "R_CalDatas.OT_015_Duration";
        public static readonly string OT_016_DurationFullStr = "R_CalDatas.OT_016_Duration";
        public static readonly string OT_017_DurationFullStr = "R_CalDatas.OT_017_Duration";
        public static readonly string OT_018_DurationFullStr = "R_CalDatas.OT_018_Duration";
        public static readonly string OT_019_DurationFullStr = "R_CalDatas.OT_019_Duration";
        public static readonly string OT_020_DurationFullStr = "R_CalDatas.OT_020_Duration";
        public static readonly string OT_021_DurationFullStr = "R_CalDatas.OT_021_Duration";
        public static readonly string OT_022_DurationFullStr = "R_CalDatas.OT_022_Duration";
        public static readonly string OT_023_DurationFullStr = "R_CalDatas.OT_023_Duration";
        public static readonly string OT_024_DurationFullStr = "R_CalDatas.OT_024_Duration";
        public static readonly string OT_025_DurationFullStr = "R_CalDatas.OT_025_Duration";
        public static readonly string OT_026_DurationFullStr = "R_CalDatas.OT_026_Duration";
        public static readonly string OT_027_DurationFullStr = "R_CalDatas.OT_027_Duration";
        public static readonly string OT_028_DurationFullStr = "R_CalDatas.OT_028_Duration";
        public static readonly string OT_029_DurationFullStr = "R_CalDatas.OT_029_Duration";
        public static readonly string OT_030_DurationFullStr = "R_CalDatas.OT_030_Duration";
        public static readonly string OT_031_DurationFullStr = "R_CalDatas.OT_031_Duration";
        public static readonly string OT_032_DurationFullStr = "R_CalDatas.OT_032_Duration";
        public static readonly string OT_033_DurationFullStr = "R_CalDatas.OT_033_Duration";
        public static readonly string OT_034_DurationFullStr = "R_CalDatas.OT_034_Duration";
        public static readonly string OT_035_DurationFullStr = "R_CalDatas.OT_035_Duration";
        public static readonly string OT_036_DurationFullStr = "R_CalDatas.OT_036_Duration";
        public static readonly string OT_037_DurationFullStr = "R_CalDatas.OT_037_Duration";
        public static readonly string OT_038_DurationFullStr = "R_CalDatas.OT_038_Duration";
        public static readonly string OT_039_DurationFullStr = "R_CalDatas.OT_039_Duration";
        public static readonly string OT_040_DurationFullStr = "R_CalDatas.OT_040_Duration";
        public static readonly string OT_041_DurationFullStr = "R_CalDatas.OT_041_Duration";
        public static readonly string OT_042_DurationFullStr = "R_CalDatas.OT_042_Duration";
        public static readonly string OT_043_DurationFullStr = "R_CalDatas.OT_043_Duration";
        public static readonly string OT_044_DurationFullStr = "R_CalDatas.OT_044_Duration";
        public static readonly string OT_045_DurationFullStr = "R_CalDatas.OT_045_Duration";
        public static readonly string OT_046_DurationFullStr = "R_CalDatas.OT_046_Duration";
        public static readonly string OT_047_DurationFullStr = "R_CalDatas.OT_047_Duration";
        public static readonly string OT_048_DurationFullStr = "R_CalDatas.OT_048_Duration";
        public static readonly string OT_049_DurationFullStr = "R_CalDatas.OT_049_Duration";
        public static readonly string OT_050_DurationFullStr = "R_CalDatas.OT_050_Duration";
        /// <summary>
        /// "R_CalDatas.ServiceDurationInAddition" is a prefix of
        /// "R_CalDatas.ServiceDurationInAdditionDescription". Matching these names with StartsWith
        /// or Contains instead of whole-string equality can mistake one column for the other, so
        /// compare entire strings.
        /// </summary>
        public static readonly string ServiceDurationInAdditionFullStr = "R_CalDatas.ServiceDurationInAddition";
        public static readonly string AuditTimeStampFullStr = "R_CalDatas.AuditTimeStamp";
        public static readonly string OT_051_DurationFullStr = "R_CalDatas.OT_051_Duration";
        public static readonly string OT_052_DurationFullStr = "R_CalDatas.OT_052_Duration";
        public static readonly string OT_053_DurationFullStr = "R_CalDatas.OT_053_Duration";
        public static readonly string OT_054_DurationFullStr = "R_CalDatas.OT_054_Duration";
        public static readonly string OT_055_DurationFullStr = "R_CalDatas.OT_055_Duration";
        public static readonly string OT_056_DurationFullStr = "R_CalDatas.OT_056_Duration";
        public static readonly string OT_057_DurationFullStr = "R_CalDatas.OT_057_Duration";
        public static readonly string OT_058_DurationFullStr = "R_CalDatas.OT_058_Duration";
        public static readonly string OT_059_DurationFullStr = "R_CalDatas.OT_059_Duration";
        public static readonly string OT_060_DurationFullStr = "R_CalDatas.OT_060_Duration";
        public static readonly string OT_061_DurationFullStr = "R_CalDatas.OT_061_Duration";
        public static readonly string OT_062_DurationFullStr = "R_CalDatas.OT_062_Duration";
        public static readonly string OT_063_DurationFullStr = "R_CalDatas.OT_063_Duration";
        public static readonly string OT_064_DurationFullStr = "R_CalDatas.OT_064_Duration";
        public static readonly string OT_065_DurationFullStr = "R_CalDatas.OT_065_Duration";
        public static readonly string OT_066_DurationFullStr = "R_CalDatas.OT_066_Duration";
        public static readonly string OT_067_DurationFullStr = "R_CalDatas.OT_067_Duration";
        public static readonly string OT_068_DurationFullStr = "R_CalDatas.OT_068_Duration";
        public static readonly string OT_069_DurationFullStr = "R_CalDatas.OT_069_Duration";
        public static readonly string OT_070_DurationFullStr = "R_CalDatas.OT_070_Duration";
        public static readonly string OT_071_DurationFullStr = "R_CalDatas.OT_071_Duration";
        public static readonly string OT_072_DurationFullStr = "R_CalDatas.OT_072_Duration";
        public static readonly string OT_073_DurationFullStr = "R_CalDatas.OT_073_Duration";
        public static readonly string OT_074_DurationFullStr = "R_CalDatas.OT_074_Duration";
        public static readonly string OT_075_DurationFullStr = "R_CalDatas.OT_075_Duration";
        public static readonly string OT_076_DurationFullStr = "R_CalDatas.OT_076_Duration";
        public static readonly string OT_077_DurationFullStr = "R_CalDatas.OT_077_Duration";
        public static readonly string OT_078_DurationFullStr = "R_CalDatas.OT_078_Duration";
        public static readonly string OT_079_DurationFullStr = "R_CalDatas.OT_079_Duration";
        public static readonly string OT_080_DurationFullStr = "R_CalDatas.OT_080_Duration";
        public static readonly string OT_081_DurationFullStr = "R_CalDatas.OT_081_Duration";
        public static readonly string OT_082_DurationFullStr = "R_CalDatas.OT_082_Duration";
        public static readonly string OT_083_DurationFullStr = "R_CalDatas.OT_083_Duration";
        public static readonly string OT_084_DurationFullStr = "R_CalDatas.OT_084_Duration";
        public static readonly string OT_085_DurationFullStr = "R_CalDatas.OT_085_Duration";
        public static readonly string OT_086_DurationFullStr = "R_CalDatas.OT_086_Duration";
        public static readonly string OT_087_DurationFullStr = "R_CalDatas.OT_087_Duration";
        public static readonly string OT_088_DurationFullStr = "R_CalDatas.OT_088_Duration";
        public static readonly string OT_089_DurationFullStr = "R_CalDatas.OT_089_Duration";
        public static readonly string OT_090_DurationFullStr = "R_CalDatas.OT_090_Duration";
        public static readonly string OT_091_DurationFullStr = "R_CalDatas.OT_091_Duration";
        public static readonly string OT_092_DurationFullStr = "R_CalDatas.OT_092_Duration";
        public static readonly string OT_093_DurationFullStr = "R_CalDatas.OT_093_Duration";
        public static readonly string OT_094_DurationFullStr = "R_CalDatas.OT_094_Duration";
        public static readonly string OT_095_DurationFullStr = "R_CalDatas.OT_095_Duration";
        public static readonly string OT_096_DurationFullStr = "R_CalDatas.OT_096_Duration";
        public static readonly string OT_097_DurationFullStr = "R_CalDatas.OT_097_Duration";
        public static readonly string OT_098_DurationFullStr = "R_CalDatas.OT_098_Duration";
        public static readonly string OT_099_DurationFullStr = "R_CalDatas.OT_099_Duration";
        public static readonly string OT_100_DurationFullStr = "R_CalDatas.OT_100_Duration";
        /// <summary>
        /// ID_F_EnterpriseFullStr and the names after it come after the numbered block here. They
        /// also appear at the end of AllPropertiesFullStr, in the same order.
        /// </summary>
        public static readonly string ID_F_EnterpriseFullStr = "R_CalDatas.ID_F_Enterprise";
        public static readonly string ServiceDurationInAdditionDescriptionFullStr = "R_CalDatas.ServiceDurationInAdditionDescription";
        /// <summary>
        /// EXP_NightNationalFullStr begins with "R_CalDatas.EXP_Night", which is the whole of
        /// EXP_NightFullStr. As with the ServiceDurationInAddition pair, only a full-string
        /// comparison tells these columns apart.
        /// </summary>
        public static readonly string EXP_NightNationalFullStr = "R_CalDatas.EXP_NightNational";
        public static readonly string EXP_NightInternationalFullStr = "R_CalDatas.EXP_NightInternational";
        /// <summary>
        /// The three quota names and CommentDayFullStr close the FullStr set. Each has a matching
        /// property above and a …Tsl string below, spelled the same once the "R_CalDatas." prefix
        /// is removed.
        /// </summary>
        public static readonly string OT_QuotaCRFullStr = "R_CalDatas.OT_QuotaCR";
        public static readonly string OT_QuotaCRReplacementFullStr = "R_CalDatas.OT_QuotaCRReplacement";
        public static readonly string OT_QuotaCRNightFullStr = "R_CalDatas.OT_QuotaCRNight";
        public static readonly string CommentDayFullStr = "R_CalDatas.CommentDay";

        /// <summary>
        /// Static readonly fields are initialized in the order they are written, so this list must
        /// stay below the strings it references. Moved above them, it would be filled with nulls,
        /// because those fields would not yet be assigned. The field is readonly but the List
        /// itself is not. An Add or Remove by any caller changes the one shared list for every
        /// later reader in the process.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string> { ID_F_PersonFullStr, 
                                                                                        DayFullStr, 
                                                                                        OT_ID_ATO_CompleteDayFullStr, 
                                                                                        OT_ID_ATO_MorningFullStr, 
                                                                                        OT_ID_ATO_AfternoonFullStr, 
                                                                                        OT_ID_ATO_Additional1FullStr, 
                                                                                        OT_ID_ATO_Additional2FullStr, 
                                                                                        OT_ID_ATO_Additional3FullStr, 
                                                                                        OT_ID_ATO_Additional4FullStr, 
                                                                                        OT_BeginDate_MorningFullStr, 
                                                                                        OT_BeginDate_AfternoonFullStr, 
                                                                                        OT_BeginDate_Additional1FullStr, 
                                                                                        OT_BeginDate_Additional2FullStr, 
                                                                                        OT_BeginDate_Additional3FullStr, 
                                                                                        OT_BeginDate_Additional4FullStr, 
                                                                                        OT_Duration_Additional1FullStr, 
                                                                                        OT_Duration_Additional2FullStr, 
                                                                                        OT_Duration_Additional3FullStr, 
                                                                                        OT_Duration_Additional4FullStr, 
                                                                                        ReturnedDiskFullStr, 
                                                                                        ControledDayFullStr, 
                                                                                        VaccationNbFullStr, 
                                                                                        OT_PaidFullStr, 
                                                                                        OT_NotPaidFullStr, 
                                                                                        OT_OvertimesFullStr, 
                                                                                        OT_OvertimesQuotaFullStr, 
                                                                                        OT_CompensatoryRestFullStr, 
                                                                                        OT_RecuperationRestFullStr, 
                                                                                        OT_ID_ATO_CompleteDayDurationFullStr, 
                                                                                        OT_ID_ATO_MorningDurationFullStr, 
                                                                                        OT_ID_ATO_AfternoonDurationFullStr, 
                                                                                        OT_ID_ATO_CompleteDayStrShortFullStr, 
                                                                                        OT_ID_ATO_MorningStrShortFullStr, 
                                                                                        OT_ID_ATO_AfternoonStrShortFullStr, 
                                                                                        OT_ID_ATO_Additional1StrShortFullStr, 
                                                                                        OT_ID_ATO_Additional2StrShortFullStr, 
                                                                                        OT_ID_ATO_Additional3StrShortFullStr, 
                                                                                        OT_ID_ATO_Additional4StrShortFullStr, 
                                                                                        EXP_MorningNationalFullStr, 
                                                                                        EXP_MorningInternationalFullStr, 
                                                                                        EXP_MorningUniqueMealFullStr, 
                                                                                        EXP_StillNationalFullStr, 
                                                                                        EXP_StillInternationalFullStr, 
                                                                                        EXP_StillUniqueMealFullStr, 
                                                                                        EXP_EveningNationalFullStr, 
                                                                                        EXP_EveningInternationalFullStr, 
                                                                                        EXP_EveningUniqueMealFullStr, 
                                                                                        EXP_NightFullStr, 
                                                                                        EXP_ManualFullStr, 
                                                                                        Bonus_ManuelFullStr, 
                                                                                        Bonus_AutoFullStr, 
                                                                                        OT_001_DurationFullStr, 
                                                                                        OT_002_DurationFullStr, 
                                                                                        OT_003_DurationFullStr, 
                                                                                        OT_004_DurationFullStr, 
                                                                                        OT_005_DurationFullStr, 
                                                                                        OT_006_DurationFullStr, 
                                                                                        OT_007_DurationFullStr, 
                                                                                        OT_008_DurationFullStr, 
                                                                                        OT_009_DurationFullStr, 
                                                                                        OT_010_DurationFullStr, 
                                                                                        OT_011_DurationFullStr, 
                                                                                        OT_012_DurationFullStr, 
                                                                                        OT_013_DurationFullStr, 
                                                                                        OT_014_DurationFullStr, 
                                                                                        OT_015_DurationFullStr, 
                                                                                        OT_016_DurationFullStr, 
                                                                                        OT_017_DurationFullStr, 
                                                                                        OT_018_DurationFullStr, 
                                                                                        OT_019_DurationFullStr, 
                                                                                        OT_020_DurationFullStr, 
                                                                                        OT_021_DurationFullStr, 
                                                                                        OT_022_DurationFullStr, 
                                                                                        OT_023_DurationFullStr, 
                                                                                        OT_024_DurationFullStr, 
                                                                                        OT_025_DurationFullStr, 
                                                                                        OT_026_DurationFullStr, 
                                                                                        OT_027_DurationFullStr, 
                                                                                        OT_028_DurationFullStr, 
                                                                                        OT_029_DurationFullStr, 
                                                                                        OT_030_DurationFullStr, 
                                                                                        OT_031_DurationFullStr, 
                                                                                        OT_032_DurationFullStr, 
                                                                                        OT_033_DurationFullStr, 
                                                                                        OT_034_DurationFullStr, 
                                                                                        OT_035_DurationFullStr, 
                                                                                        OT_036_DurationFullStr, 
                                                                                        OT_037_DurationFullStr, 
                                                                                        OT_038_DurationFullStr, 
                                                                                        OT_039_DurationFullStr, 
                                                                                        OT_040_DurationFullStr, 
                                                                                        OT_041_DurationFullStr, 
                                                                                        OT_042_DurationFullStr, 
                                                                                        OT_043_DurationFullStr, 
                                                                                        OT_044_DurationFullStr, 
                                                                                        OT_045_DurationFullStr, 
                                                                                        OT_046_DurationFullStr, 
                                                                                        OT_047_DurationFullStr, 
                                                                                        OT_048_DurationFullStr, 
                                                                                        OT_049_DurationFullStr, 
                                                                                        OT_050_DurationFullStr, 
                                                                                        ServiceDurationInAdditionFullStr, 
                                                                                        AuditTimeStampFullStr, 
                                                                                        OT_051_DurationFullStr, 
                                                                                        OT_052_DurationFullStr, 
                                                                                        OT_053_DurationFullStr, 
                                                                                        OT_054_DurationFullStr, 
                                                                                        OT_055_DurationFullStr, 
                                                                                        OT_056_DurationFullStr, 
                                                                                        OT_057_DurationFullStr, 
                                                                                        OT_058_DurationFullStr, 
                                                                                        OT_059_DurationFullStr, 
                                                                                        OT_060_DurationFullStr, 
                                                                                        OT_061_DurationFullStr, 
                                                                                        OT_062_DurationFullStr, 
                                                                                        OT_063_DurationFullStr, 
                                                                                        OT_064_DurationFullStr, 
                                                                                        OT_065_DurationFullStr, 
                                                                                        OT_066_DurationFullStr, 
                                                                                        OT_067_DurationFullStr, 
                                                                                        OT_068_DurationFullStr, 
                                                                                        OT_069_DurationFullStr, 
                                                                                        OT_070_DurationFullStr, 
                                                                                        OT_071_DurationFullStr, 
                                                                                        OT_072_DurationFullStr, 
                                                                                        OT_073_DurationFullStr, 
                                                                                        OT_074_DurationFullStr, 
                                                                                        OT_075_DurationFullStr, 
                                                                                        OT_076_DurationFullStr, 
                                                                                        OT_077_DurationFullStr, 
                                                                                        OT_078_DurationFullStr, 
                                                                                        OT_079_DurationFullStr, 
                                                                                        OT_080_DurationFullStr, 
                                                                                        OT_081_DurationFullStr, 
                                                                                        OT_082_DurationFullStr, 
                                                                                        OT_083_DurationFullStr, 
                                                                                        OT_084_DurationFullStr, 
                                                                                        OT_085_DurationFullStr, 
                                                                                        OT_086_DurationFullStr, 
                                                                                        OT_087_DurationFullStr, 
                                                                                        OT_088_DurationFullStr, 
                                                                                        OT_089_DurationFullStr, 
                                                                                        OT_090_DurationFullStr, 
                                                                                        OT_091_DurationFullStr, 
                                                                                        OT_092_DurationFullStr, 
                                                                                        OT_093_DurationFullStr, 
                                                                                        OT_094_DurationFullStr, 
                                                                                        OT_095_DurationFullStr, 
                                                                                        OT_096_DurationFullStr, 
                                                                                        OT_097_DurationFullStr, 
                                                                                        OT_098_DurationFullStr, 
                                                                                        OT_099_DurationFullStr, 
                                                                                        OT_100_DurationFullStr, 
                                                                                        ID_F_EnterpriseFullStr, 
                                                                                        ServiceDurationInAdditionDescriptionFullStr, 
                                                                                        EXP_NightNationalFullStr, 
                                                                                        EXP_NightInternationalFullStr, 
                                                                                        OT_QuotaCRFullStr, 
                                                                                        OT_QuotaCRReplacementFullStr, 
                                                                                        OT_QuotaCRNightFullStr, 
                                                                                        CommentDayFullStr}; 

        /// <summary>
        /// Each …Tsl string is the bare column name, spelled exactly like the property it belongs
        /// to: OT_PaidTsl is "OT_Paid", and the property is OT_Paid. Renaming a property leaves its
        /// string unchanged, so the two stop matching unless this line is edited as well.
        /// </summary>
        public static readonly string ID_F_PersonTsl = "ID_F_Person";
        public static readonly string DayTsl = "Day";
        public static readonly string OT_ID_ATO_CompleteDayTsl = "OT_ID_ATO_CompleteDay";
        public static readonly string OT_ID_ATO_MorningTsl = "OT_ID_ATO_Morning";
        public static readonly string OT_ID_ATO_AfternoonTsl = "OT_ID_ATO_Afternoon";
        public static readonly string OT_ID_ATO_Additional1Tsl = "OT_ID_ATO_Additional1";
        public static readonly string OT_ID_ATO_Additional2Tsl = "OT_ID_ATO_Additional2";
        public static readonly string OT_ID_ATO_Additional3Tsl = "OT_ID_ATO_Additional3";
        public static readonly string OT_ID_ATO_Additional4Tsl = "OT_ID_ATO_Additional4";
        public static readonly string OT_BeginDate_MorningTsl = "OT_BeginDate_Morning";
        public static readonly string OT_BeginDate_AfternoonTsl = "OT_BeginDate_Afternoon";
        public static readonly string OT_BeginDate_Additional1Tsl = "OT_BeginDate_Additional1";
        public static readonly string OT_BeginDate_Additional2Tsl = "OT_BeginDate_Additional2";
        public static readonly string OT_BeginDate_Additional3Tsl = "OT_BeginDate_Additional3";
        public static readonly string OT_BeginDate_Additional4Tsl = "OT_BeginDate_Additional4";
        public static readonly string OT_Duration_Additional1Tsl = "OT_Duration_Additional1";
        public static readonly string OT_Duration_Additional2Tsl = "OT_Duration_Additional2";
        public static readonly string OT_Duration_Additional3Tsl = "OT_Duration_Additional3";
        public static readonly string OT_Duration_Additional4Tsl = "OT_Duration_Additional4";
        public static readonly string ReturnedDiskTsl = "ReturnedDisk";
        public static readonly string ControledDayTsl = "ControledDay";
        public static readonly string VaccationNbTsl = "VaccationNb";
        public static readonly string OT_PaidTsl = "OT_Paid";
        public static readonly string OT_NotPaidTsl = "OT_NotPaid";
        public static readonly string OT_OvertimesTsl = "OT_Overtimes";
        public static readonly string OT_OvertimesQuotaTsl = "OT_OvertimesQuota";
        public static readonly string OT_CompensatoryRestTsl = "OT_CompensatoryRest";
        public static readonly string OT_RecuperationRestTsl = "OT_RecuperationRest";
        public static readonly string OT_ID_ATO_CompleteDayDurationTsl = "OT_ID_ATO_CompleteDayDuration";
        public static readonly string OT_ID_ATO_MorningDurationTsl = "OT_ID_ATO_MorningDuration";
        public static readonly string OT_ID_ATO_AfternoonDurationTsl = "OT_ID_ATO_AfternoonDuration";
        public static readonly string OT_ID_ATO_CompleteDayStrShortTsl = "OT_ID_ATO_CompleteDayStrShort";
        public static readonly string OT_ID_ATO_MorningStrShortTsl = "OT_ID_ATO_MorningStrShort";
        public static readonly string OT_ID_ATO_AfternoonStrShortTsl = "OT_ID_ATO_AfternoonStrShort";
        public static readonly string OT_ID_ATO_Additional1StrShortTsl = "OT_ID_ATO_Additional1StrShort";
        public static readonly string OT_ID_ATO_Additional2StrShortTsl = "OT_ID_ATO_Additional2StrShort";
        public static readonly string OT_ID_ATO_Additional3StrShortTsl = "OT_ID_ATO_Additional3StrShort";
        public static readonly string OT_ID_ATO_Additional4StrShortTsl = "OT_ID_ATO_Additional4StrShort";
        public static readonly string EXP_MorningNationalTsl = "EXP_MorningNational";
        public static readonly string EXP_MorningInternationalTsl = "EXP_MorningInternational";
        public static readonly string EXP_MorningUniqueMealTsl = "EXP_MorningUniqueMeal";
        public static readonly string EXP_StillNationalTsl = "EXP_StillNational";
        public static readonly string EXP_StillInternationalTsl = "EXP_StillInternational";
        public static readonly string EXP_StillUniqueMealTsl = "EXP_StillUniqueMeal";
        public static readonly string EXP_EveningNationalTsl = "EXP_EveningNational";
        public static readonly string EXP_EveningInternationalTsl = "EXP_EveningInternational";
        public static readonly string EXP_EveningUniqueMealTsl = "EXP_EveningUniqueMeal";
        public static readonly string EXP_NightTsl = "EXP_Night";
        public static readonly string EXP_ManualTsl = "EXP_Manual";
        public static readonly string Bonus_ManuelTsl = "Bonus_Manuel";
        public static readonly string Bonus_AutoTsl = "Bonus_Auto";
        /// <summary>
        /// The numbered Tsl names equal the FullStr ones without the table prefix. "R_CalDatas." is
        /// 11 characters long, so OT_001_DurationFullStr.Substring(11) gives "OT_001_Duration", the
        /// value of OT_001_DurationTsl. The same holds for each FullStr and Tsl pair in this class.
        /// </summary>
        public static readonly string OT_001_DurationTsl = "OT_001_Duration";
        public static readonly string OT_002_DurationTsl = "OT_002_Duration";
        public static readonly string OT_003_DurationTsl = "OT_003_Duration";
        public static readonly string OT_004_DurationTsl = "OT_004_Duration";
        public static readonly string OT_005_DurationTsl = "OT_005_Duration";
        public static readonly string OT_006_DurationTsl = "OT_006_Duration";
        public static readonly string OT_007_DurationTsl = "OT_007_Duration";
        public static readonly string OT_008_DurationTsl = "OT_008_Duration";
        public static readonly string OT_009_DurationTsl = "OT_009_Duration";
        public static readonly string OT_010_DurationTsl = "OT_010_Duration";
        public static readonly string OT_011_DurationTsl = "OT_011_Duration";
        public static readonly string OT_012_DurationTsl = "OT_012_Duration";
        public static readonly string OT_013_DurationTsl = "OT_013_Duration";
        public static readonly string OT_014_DurationTsl = "OT_014_Duration";
        public static readonly string OT_015_DurationTsl = "OT_015_Duration";
        public static readonly string OT_016_DurationTsl = "OT_016_Duration";
        public static readonly string OT_017_DurationTsl = "OT_017_Duration";
        public static readonly string OT_018_DurationTsl = "OT_018_Duration";
        public static readonly string OT_019_DurationTsl = "OT_019_Duration";
        public static readonly string OT_020_DurationTsl = "OT_020_Duration";
        public static readonly string OT_021_DurationTsl = "OT_021_Duration";
        public static readonly string OT_022_DurationTsl = "OT_022_Duration";
        public static readonly string OT_023_DurationTsl = "OT_023_Duration";
        public static readonly string OT_024_DurationTsl = "OT_024_Duration";
        public static readonly string OT_025_DurationTsl = "OT_025_Duration";
        public static readonly string OT_026_DurationTsl = "OT_026_Duration";
        public static readonly string OT_027_DurationTsl = "OT_027_Duration";
        public static readonly string OT_028_DurationTsl = "OT_028_Duration";
        public static readonly string OT_029_DurationTsl = "OT_029_Duration";
        public static readonly string OT_030_DurationTsl = "OT_030_Duration";
        public static readonly string OT_031_DurationTsl = "OT_031_Duration";
        public static readonly string OT_032_DurationTsl = "OT_032_Duration";
        public static readonly string OT_033_DurationTsl = "OT_033_Duration";
        public static readonly string OT_034_DurationTsl = "OT_034_Duration";
        public static readonly string OT_035_DurationTsl = "OT_035_Duration";
        public static readonly string OT_036_DurationTsl = "OT_036_Duration";
        public static readonly string OT_037_DurationTsl = "OT_037_Duration";
        public static readonly string OT_038_DurationTsl = "OT_038_Duration";
        public static readonly string OT_039_DurationTsl = "OT_039_Duration";
        public static readonly string OT_040_DurationTsl = "OT_040_Duration";
        public static readonly string OT_041_DurationTsl = "OT_041_Duration";
        public static readonly string OT_042_DurationTsl = "OT_042_Duration";
        public static readonly string OT_043_DurationTsl = "OT_043_Duration";
        public static readonly string OT_044_DurationTsl = "OT_044_Duration";
        public static readonly string OT_045_DurationTsl = "OT_045_Duration";
        public static readonly string OT_046_DurationTsl = "OT_046_Duration";
        public static readonly string OT_047_DurationTsl = "OT_047_Duration";
        public static readonly string OT_048_DurationTsl = "OT_048_Duration";
        public static readonly string OT_049_DurationTsl = "OT_049_Duration";
        public static readonly string OT_050_DurationTsl = "OT_050_Duration";
        public static readonly string ServiceDurationInAdditionTsl = "ServiceDurationInAddition";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string OT_051_DurationTsl = "OT_051_Duration";
        public static readonly string OT_052_DurationTsl = "OT_052_Duration";
        public static readonly string OT_053_DurationTsl = "OT_053_Duration";
        public static readonly string OT_054_DurationTsl = "OT_054_Duration";
        public static readonly string OT_055_DurationTsl = "OT_055_Duration";
        public static readonly string OT_056_DurationTsl = "OT_056_Duration";
        public static readonly string OT_057_DurationTsl = "OT_057_Duration";
        public static readonly string OT_058_DurationTsl = "OT_058_Duration";
        public static readonly string OT_059_DurationTsl = "OT_059_Duration";
        public static readonly string OT_060_DurationTsl = "OT_060_Duration";
        public static readonly string OT_061_DurationTsl = "OT_061_Duration";
        public static readonly string OT_062_DurationTsl = "OT_062_Duration";
        public static readonly string OT_063_DurationTsl = "OT_063_Duration";
        public static readonly string OT_064_DurationTsl = "OT_064_Duration";
        public static readonly string OT_065_DurationTsl = "OT_065_Duration";
        public static readonly string OT_066_DurationTsl = "OT_066_Duration";
        public static readonly string OT_067_DurationTsl = "OT_067_Duration";
        public static readonly string OT_068_DurationTsl = "OT_068_Duration";
        public static readonly string OT_069_DurationTsl = "OT_069_Duration";
        public static readonly string OT_070_DurationTsl = "OT_070_Duration";
        public static readonly string OT_071_DurationTsl = "OT_071_Duration";
        public static readonly string OT_072_DurationTsl = "OT_072_Duration";
        public static readonly string OT_073_DurationTsl = "OT_073_Duration";
        public static readonly string OT_074_DurationTsl = "OT_074_Duration";
        public static readonly string OT_075_DurationTsl = "OT_075_Duration";
        public static readonly string OT_076_DurationTsl = "OT_076_Duration";
        public static readonly string OT_077_DurationTsl = "OT_077_Duration";
        public static readonly string OT_078_DurationTsl = "OT_078_Duration";
        public static readonly string OT_079_DurationTsl = "OT_079_Duration";
        public static readonly string OT_080_DurationTsl = "OT_080_Duration";
        public static readonly string OT_081_DurationTsl = "OT_081_Duration";
        public static readonly string OT_082_DurationTsl = "OT_082_Duration";
        public static readonly string OT_083_DurationTsl = "OT_083_Duration";
        public static readonly string OT_084_DurationTsl = "OT_084_Duration";
        public static readonly string OT_085_DurationTsl = "OT_085_Duration";
        public static readonly string OT_086_DurationTsl = "OT_086_Duration";
        public static readonly string OT_087_DurationTsl = "OT_087_Duration";
        public static readonly string OT_088_DurationTsl = "OT_088_Duration";
        public static readonly string OT_089_DurationTsl = "OT_089_Duration";
        public static readonly string OT_090_DurationTsl = "OT_090_Duration";
        public static readonly string OT_091_DurationTsl = "OT_091_Duration";
        public static readonly string OT_092_DurationTsl = "OT_092_Duration";
        public static readonly string OT_093_DurationTsl = "OT_093_Duration";
        public static readonly string OT_094_DurationTsl = "OT_094_Duration";
        public static readonly string OT_095_DurationTsl = "OT_095_Duration";
        public static readonly string OT_096_DurationTsl = "OT_096_Duration";
        public static readonly string OT_097_DurationTsl = "OT_097_Duration";
        public static readonly string OT_098_DurationTsl = "OT_098_Duration";
        public static readonly string OT_099_DurationTsl = "OT_099_Duration";
        public static readonly string OT_100_DurationTsl = "OT_100_Duration";
        /// <summary>
        /// ID_F_EnterpriseTsl appears in both lists of Tsl names. In each of them ID_F_PersonTsl
        /// and DayTsl come first, after the key entry where one is present.
        /// </summary>
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string ServiceDurationInAdditionDescriptionTsl = "ServiceDurationInAdditionDescription";
        public static readonly string EXP_NightNationalTsl = "EXP_NightNational";
        /// <summary>
        /// The field name ends in "Internationa", while its value is "EXP_NightInternational",
        /// which matches the property. Code must refer to the field by the name as written here, as
        /// both lists of Tsl names do.
        /// </summary>
        public static readonly string EXP_NightInternationaTsl = "EXP_NightInternational";
        /// <summary>
        /// OT_QuotaCRTsl's value "OT_QuotaCR" is a prefix of the values of OT_QuotaCRReplacementTsl
        /// and OT_QuotaCRNightTsl, so these names too must be compared as whole strings.
        /// </summary>
        public static readonly string OT_QuotaCRTsl = "OT_QuotaCR";
        public static readonly string OT_QuotaCRReplacementTsl = "OT_QuotaCRReplacement";
        public static readonly string OT_QuotaCRNightTsl = "OT_QuotaCRNight";
        public static readonly string CommentDayTsl = "CommentDay";

        /// <summary>
        /// Starts with FkBusinessObject.PkIdPropertyName, the one entry not declared in this class.
        /// It therefore holds one more name than AllPropertiesFullStr, which has no key entry. Like
        /// that list, it is built during static initialization after every …Tsl field above it, and
        /// it is one shared mutable List: changes made through it are visible to every later
        /// reader, so treat it as read-only.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string> {   SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
                                                                                    ID_F_PersonTsl,
                                                                                    DayTsl,
                                                                                    OT_ID_ATO_CompleteDayTsl,
                                                                                    OT_ID_ATO_MorningTsl,
                                                                                    OT_ID_ATO_AfternoonTsl,
                                                                                    OT_ID_ATO_Additional1Tsl,
                                                                                    OT_ID_ATO_Additional2Tsl,
                                                                                    OT_ID_ATO_Additional3Tsl,
                                                                                    OT_ID_ATO_Additional4Tsl,
                                                                                    OT_BeginDate_MorningTsl,
                                                                                    OT_BeginDate_AfternoonTsl,
                                                                                    OT_BeginDate_Additional1Tsl,
                                                                                    OT_BeginDate_Additional2Tsl,
                                                                                    OT_BeginDate_Additional3Tsl,
                                                                                    OT_BeginDate_Additional4Tsl,
                                                                                    OT_Duration_Additional1Tsl,
                                                                                    OT_Duration_Additional2Tsl,
                                                                                    OT_Duration_Additional3Tsl,
                                                                                    OT_Duration_Additional4Tsl,
                                                                                    ReturnedDiskTsl,
                                                                                    ControledDayTsl,
                                                                                    VaccationNbTsl,
                                                                                    OT_PaidTsl,
                                                                                    OT_NotPaidTsl,
                                                                                    OT_OvertimesTsl,
                                                                                    OT_OvertimesQuotaTsl,
                                                                                    OT_CompensatoryRestTsl,
                                                                                    OT_RecuperationRestTsl,
                                                                                    OT_ID_ATO_CompleteDayDurationTsl,
                                                                                    OT_ID_ATO_MorningDurationTsl,
                                                                                    OT_ID_ATO_AfternoonDurationTsl,
                                                                                    OT_ID_ATO_CompleteDayStrShortTsl,
                                                                                    OT_ID_ATO_MorningStrShortTsl,
                                                                                    OT_ID_ATO_AfternoonStrShortTsl,
                                                                                    OT_ID_ATO_Additional1StrShortTsl,
                                                                                    OT_ID_ATO_Additional2StrShortTsl,
                                                                                    OT_ID_ATO_Additional3StrShortTsl,
                                                                                    OT_ID_ATO_Additional4StrShortTsl,
                                                                                    EXP_MorningNationalTsl,
                                                                                    EXP_MorningInternationalTsl,
                                                                                    EXP_MorningUniqueMealTsl,
                                                                                    EXP_StillNationalTsl,
                                                                                    EXP_StillInternationalTsl,
                                                                                    EXP_StillUniqueMealTsl,
                                                                                    EXP_EveningNationalTsl,
                                                                                    EXP_EveningInternationalTsl,
                                                                                    EXP_EveningUniqueMealTsl,
                                                                                    EXP_NightTsl,
                                                                                    EXP_ManualTsl,
                                                                                    Bonus_ManuelTsl,
                                                                                    Bonus_AutoTsl,
                                                                                    OT_001_DurationTsl,
                                                                                    OT_002_DurationTsl,
                                                                                    OT_003_DurationTsl,
                                                                                    OT_004_DurationTsl,
                                                                                    OT_005_DurationTsl,
                                                                                    OT_006_DurationTsl,
                                                                                    OT_007_DurationTsl,
                                                                                    OT_008_DurationTsl,
                                                                                    OT_009_DurationTsl,
                                                                                    OT_010_DurationTsl,
                                                                                    OT_011_DurationTsl,
                                                                                    OT_012_DurationTsl,
                                                                                    OT_013_DurationTsl,
                                                                                    OT_014_DurationTsl,
                                                                                    OT_015_DurationTsl,
                                                                                    OT_016_DurationTsl,
                                                                                    OT_017_DurationTsl,
                                                                                    OT_018_DurationTsl,
                                                                                    OT_019_DurationTsl,
                                                                                    OT_020_DurationTsl,
                                                                                    OT_021_DurationTsl,
                                                                                    OT_022_DurationTsl,
                                                                                    OT_023_DurationTsl,
                                                                                    OT_024_DurationTsl,
                                                                                    OT_025_DurationTsl,
                                                                                    OT_026_DurationTsl,
                                                                                    OT_027_DurationTsl,
                                                                                    OT_028_DurationTsl,
                                                                                    OT_029_DurationTsl,
                                                                                    OT_030_DurationTsl,
                                                                                    OT_031_DurationTsl,
                                                                                    OT_032_DurationTsl,
                                                                                    OT_033_DurationTsl,
                                                                                    OT_034_DurationTsl,
                                                                                    OT_035_DurationTsl,
                                                                                    OT_036_DurationTsl,
                                                                                    OT_037_DurationTsl,
                                                                                    OT_038_DurationTsl,
                                                                                    OT_039_DurationTsl,
                                                                                    OT_040_DurationTsl,
                                                                                    OT_041_DurationTsl,
                                                                                    OT_042_DurationTsl,
                                                                                    OT_043_DurationTsl,
                                                                                    OT_044_DurationTsl,
                                                                                    OT_045_DurationTsl,
                                                                                    OT_046_DurationTsl,
                                                                                    OT_047_DurationTsl,
                                                                                    OT_048_DurationTsl,
                                                                                    OT_049_DurationTsl,
                                                                                    OT_050_DurationTsl,
                                                                                    ServiceDurationInAdditionTsl,
                                                                                    AuditTimeStampTsl,
                                                                                    OT_051_DurationTsl,
                                                                                    OT_053_DurationTsl,
                                                                                    OT_054_DurationTsl,
                                                                                    OT_052_DurationTsl,
                                                                                    OT_055_DurationTsl,
                                                                                    OT_056_DurationTsl,
                                                                                    OT_057_DurationTsl,
                                                                                    OT_058_DurationTsl,
                                                                                    OT_059_DurationTsl,
                                                                                    OT_060_DurationTsl,
                                                                                    OT_061_DurationTsl,
                                                                                    OT_062_DurationTsl,
                                                                                    OT_063_DurationTsl,
                                                                                    OT_064_DurationTsl,
                                                                                    OT_065_DurationTsl,
                                                                                    OT_066_DurationTsl,
                                                                                    OT_067_DurationTsl,
                                                                                    OT_068_DurationTsl,
                                                                                    OT_069_DurationTsl,
                                                                                    OT_070_DurationTsl,
                                                                                    OT_071_DurationTsl,
                                                                                    OT_072_DurationTsl,
                                                                                    OT_073_DurationTsl,
                                                                                    OT_074_DurationTsl,
                                                                                    OT_075_DurationTsl,
                                                                                    OT_076_DurationTsl,
                                                                                    OT_077_DurationTsl,
                                                                                    OT_078_DurationTsl,
                                                                                    OT_079_DurationTsl,
                                                                                    OT_080_DurationTsl,
                                                                                    OT_081_DurationTsl,
                                                                                    OT_082_DurationTsl,
                                                                                    OT_083_DurationTsl,
                                                                                    OT_084_DurationTsl,
                                                                                    OT_085_DurationTsl,
                                                                                    OT_086_DurationTsl,
                                                                                    OT_087_DurationTsl,
                                                                                    OT_088_DurationTsl,
                                                                                    OT_089_DurationTsl,
                                                                                    OT_090_DurationTsl,
                                                                                    OT_091_DurationTsl,
                                                                                    OT_092_DurationTsl,
                                                                                    OT_093_DurationTsl,
                                                                                    OT_094_DurationTsl,
                                                                                    OT_095_DurationTsl,
                                                                                    OT_096_DurationTsl,
                                                                                    OT_097_DurationTsl,
                                                                                    OT_098_DurationTsl,
                                                                                    OT_099_DurationTsl,
                                                                                    OT_100_DurationTsl,
                                                                                    ID_F_EnterpriseTsl,
                                                                                    ServiceDurationInAdditionDescriptionTsl,
                                                                                    EXP_NightNationalTsl,
                                                                                    EXP_NightInternationaTsl,
                                                                                    OT_QuotaCRTsl,
                                                                                    OT_QuotaCRReplacementTsl,
                                                                                    OT_QuotaCRNightTsl,
                                                                                    CommentDayTsl}; 
    }
}

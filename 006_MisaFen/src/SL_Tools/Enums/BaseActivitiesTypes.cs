namespace SL_Tools.Enums
{
    /// <summary>
    /// Base type of a decoded activity. Only the first value of each group is ever set (by
    /// CardGeneric.Activity.ActivityType); the other names of a group are the same value under the
    /// names the card, tacho and second-generation readers compare with.
    /// </summary>
    public enum BaseActivitiesTypes
    {
        UNKNOWN = 0,
        Unknown = UNKNOWN,
        INCONNUE = UNKNOWN,
        Invalid = UNKNOWN,
        NoActivity = UNKNOWN,
        AUCUNE = UNKNOWN,
        NONE = UNKNOWN,
        Control = UNKNOWN,
        PERIODSNOTRECORDED = UNKNOWN,

        REST = 1,
        Rest = REST,
        REPOS = REST,
        Reserve = REST,
        BREAK = REST,
        Break = REST,
        Other = REST,
        Unavailable = REST,
        TimeBreak = REST,
        ATTRAPAGE_NO_ACTIVITY = REST,

        AVAILABLE = 2,
        Availability = AVAILABLE,
        DISPONIBILITE = AVAILABLE,
        WAITING = AVAILABLE,
        TimeActivity = AVAILABLE,

        OTHER_WORK = 3,
        Work = OTHER_WORK,
        AUTRE = OTHER_WORK,
        WORKING = OTHER_WORK,
        TimeWork = OTHER_WORK,

        SINGLEDRIVING = 4,
        DRIVING = SINGLEDRIVING,
        Driving = SINGLEDRIVING,
        CONDUITE = SINGLEDRIVING,
        ClassicDriving = SINGLEDRIVING,
        TimeDriving = SINGLEDRIVING,

        CREWDRIVING = 5,
        Crew = CREWDRIVING,
        DOUBLE_CREW = CREWDRIVING,

        /// <summary>
        /// Never set by the decoding: ferry / train crossing, manually corrected availability.
        /// </summary>
        FERRY_TRAIN = 6,
        RestBreak = FERRY_TRAIN,
        ManualCorrectedAvailability = FERRY_TRAIN,
        CARD = FERRY_TRAIN
    }
}

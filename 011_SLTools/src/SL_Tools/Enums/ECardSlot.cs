/*
 * Int codes for card slots and day markers; no member takes 5 to 10, so DayTypeBeginDay starts at
 * 11.
 */
namespace SL_Tools.Enums
{
    public enum ECardSlot : int
    {
        Driver = 0,
        CoDriver = 1,
        Unknown = 2,
        NotAffectedActivities = 3,
        CorrectedActivities = 4,
        DayTypeBeginDay = 11,
        DayTypeEndDay = 12
    }
}

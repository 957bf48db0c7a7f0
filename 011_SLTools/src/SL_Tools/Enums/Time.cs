/*
 * Byte-backed periodicity units and time display modes, each numbered from zero.
 */
namespace SL_Tools.Enums
{
    public enum ETimePeriodicityValueType : byte
    {
        Days,
        Months,
        Years
    }

    public enum ETimeShowingMode : byte
    {
        HourMinutes = 0,
        HourHundredth,
        UserChoose
    }
}

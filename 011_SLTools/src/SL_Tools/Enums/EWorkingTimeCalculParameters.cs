/*
 * Single-bit byte values, so several can be OR-combined; Nothing is zero.
 */
namespace SL_Tools.Enums
{
    public enum EWorkingTimeCalculParameters : byte
    {
        Nothing = 0,
        Driving = 1,
        Working = 0x2,
        Waiting = 0x4,
        DoubleCrew = 0x8
    }
}

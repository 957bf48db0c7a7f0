/*
 * Byte-backed states: InWaiting, Started, Completed take 0 to 2; Refused is 4.
 */
namespace SL_Tools.Enums
{
    public enum EWorkshopStatus : byte
    {
        InWaiting,
        Started,
        Completed,
        Refused = 4
    }
}

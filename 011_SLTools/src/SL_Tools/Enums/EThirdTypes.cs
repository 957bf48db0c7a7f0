/*
 * Each member is a separate power of two, so values can be OR-combined; Unknown is zero.
 */
namespace SL_Tools.Enums
{
    public enum EThirdTypes : int
    {
        Unknown = 0,
        Insurance = 1,
        Workshop = 2,
        Customer = 4,
        Provider = 8,
        Bank = 16,

    }
}

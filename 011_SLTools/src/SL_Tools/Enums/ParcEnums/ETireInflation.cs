/*
 * Byte-backed inflation gases; values start at 1, so the default 0 names neither member.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum ETireInflation : byte
    {
        Air = 1,
        Nitrogen = 2
    }
}

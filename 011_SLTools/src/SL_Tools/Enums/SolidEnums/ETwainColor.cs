/*
 * Byte-backed colour modes numbered 0 to 2 in declaration order.
 */
namespace SL_Tools.Enums.SolidEnums
{
    public enum ETwainColor : byte
    {
        TWAIN_BW = 0,
        TWAIN_GRAY = 1,
        TWAIN_RGB = 2
    }
}

/*
 * Byte-backed link target kinds, with None at 0 serving as the default.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum EWorshopLinkType : byte
    {
        None = 0,
        Enterprise = 1,
        User = 2
    }
}

/*
 * Byte-backed tire actions numbered from 1, so the default value 0 matches no member.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum ETireAction : byte
    {
        Montage = 1,
        Demontage = 2,
        Inspection = 3
    }
}

/*
 * Byte-backed tire reasons numbered 1 through 9; a zero value, which is the default, matches no
 * member.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum ETireReason : byte
    {
        Usure = 1,
        Crevaison = 2,
        Inspection = 3,
        Stock = 4,
        Rechapage = 5,
        Recreusage = 6,
        Permutation = 7,
        Autre = 8,
        RetourSurJante = 9
    }
}

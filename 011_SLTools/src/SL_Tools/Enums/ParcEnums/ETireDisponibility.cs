/*
 * Byte-backed tire states counting 0 to 6 in declaration order, with Undefined set apart at 255.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum ETireDisponibility : byte
    {
        Dispo = 0,
        ReDig,
        Regrooved,
        Rebus,
        Installed,
        Repaired,
        ExitInventory,
        Undefined = 255
    }
}

/*
 * Byte-backed status with three values; Auto, at 0, is the default.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum ETICPE_Status : byte
    {
        Auto = 0,
        KeepEmpty = 1,
        Custom = 2
    }
}

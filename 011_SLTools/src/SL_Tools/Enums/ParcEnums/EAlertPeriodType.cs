/*
 * Byte-backed period kinds; after Year at 0, every member has a power-of-two value, ending with
 * Specific at 64.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum EAlertPeriodType : byte
    {
        Year = 0,
        Semestre = 1,
        Quadrimestre = 2,
        Trimestre = 4,
        Month = 8,
        Week = 16,
        Other = 32,
        Specific = 64
    }
}

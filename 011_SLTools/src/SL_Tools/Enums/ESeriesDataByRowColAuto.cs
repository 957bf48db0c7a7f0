/*
 * Byte-backed choice: Auto is zero, ByRow one, ByColumn two.
 */
namespace SL_Tools.Enums
{
    public enum ESeriesDataByRowColAuto : byte
    {
        Auto = 0,
        ByRow,
        ByColumn
    }
}

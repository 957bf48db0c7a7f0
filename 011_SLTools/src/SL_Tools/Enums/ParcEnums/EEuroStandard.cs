/*
 * Byte-backed emission classes; None is 255, so a numeric comparison ranks it above every other
 * member.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum EEuroStandard : byte
    {
        None = 255,
        Euro0 = 0,
        Euro1,
        Euro2,
        Euro3,
        Euro4,
        Euro5,
        /// <summary>
        /// Euro5EEV (7) sorts numerically after Euro6 (6), and Euro6b is 8, so Euro6c is 9 and
        /// Euro6d is 10.
        /// </summary>
        Euro5EEV = 7,
        Euro6 = 6,
        Euro6b = 8,
        Euro6c,
        Euro6d
    }
}

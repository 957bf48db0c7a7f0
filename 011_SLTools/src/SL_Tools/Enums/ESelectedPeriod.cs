/*
 * Period choices from Daily at zero up to TwoYear at eight; None is minus one.
 */
namespace SL_Tools.Enums
{
    public enum ESelectedPeriod : int
    {
        TwoYear = 8,
        Specify = 7,
        Yearly = 6,
        Semester = 5,
        Quadrimester = 4,
        Trimester = 3,
        Monthly = 2,
        Weekly = 1,
        Daily = 0,
        None = -1
    }
}

/*
 * Byte-backed widget periods 0, 1, 2; from CurrentQuadrimestre on, values double: 4, 8, 16.
 */
namespace SL_Tools.Enums
{
    public enum EWidgetPeriodShowed : byte
    {
        CurrentWeek = 0,
        CurrentMonth,
        CurrentTrimestre,
        CurrentQuadrimestre = 4,
        CurrentSemestre = 8,
        Maximum = 16
    }
}

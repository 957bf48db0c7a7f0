/*
 * Int-backed day positions numbered 0 to 6 in order, with four Additional slots following
 * Afternoon.
 */
namespace SL_Tools.Enums.SolidEnums
{
    public enum EOthertimeDayPosition
    {
        CompleteDay = 0,
        Morning = 1,
        Afternoon = 2,
        Additional1 = 3,
        Additional2 = 4,
        Additional3 = 5,
        Additional4 = 6
    }
}

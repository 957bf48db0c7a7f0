/*
 * Int-backed positions within a day, numbered 0 to 3 in declaration order.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum EDayMaterialUnavailabilityPosition
    {
        CompleteDay = 0,
        Morning = 1,
        Afternoon = 2,
        Period = 3
    }
}

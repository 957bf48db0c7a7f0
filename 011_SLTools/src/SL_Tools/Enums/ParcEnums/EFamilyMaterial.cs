/*
 * Int-backed material families numbered 0 to 8, where None, at 0, is the default value of an
 * uninitialised field.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum EFamilyMaterial
    {
        None = 0,
        Vehicle = 1,
        Tow = 2,
        Chassis = 3,
        Other = 4,
        Article = 5,
        Tire = 6,
        OtherExpenses = 7,
        Third = 8
    }
}

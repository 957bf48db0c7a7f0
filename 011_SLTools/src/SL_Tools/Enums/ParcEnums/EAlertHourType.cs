/*
 * Byte-backed alert hour kinds; Other is 10, which leaves the values 2 through 9 unnamed.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum EAlertHourType : byte
    {
        FiveThousand = 0,
        OneThousand = 1,
        Other = 10
    }
}

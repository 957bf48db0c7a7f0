/*
 * Byte-backed mileage alert kinds whose values are all set explicitly rather than by declaration
 * order.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum EAlertMileageType : byte
    {
        OneHundredThousand = 0,
        FiftyThousand = 1,
        TwentyThousand = 2,
        TenThousand = 4,
        FiveThousand = 8,
        /// <summary>
        /// This member is declared out of numeric order: its value 46 lies between OneThousand (32)
        /// and Other (64).
        /// </summary>
        ThreeThousand = 46,
        OneThousand = 32,
        Other = 64
    }
}

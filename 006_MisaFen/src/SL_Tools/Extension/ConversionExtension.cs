using SL_Tools.Conversion;

namespace SL_Tools.Extension
{
    /// <summary>
    /// Extension forms of the PrimitiveTypeConverter conversions.
    /// </summary>
    public static class ConversionExtension
    {
        /// <summary>
        /// Two upper-case hex digits, 0x0A gives "0A".
        /// </summary>
        public static string ByteToHex(this byte value)
        {
            return PrimitiveTypeConverter.ByteToHex(value);
        }

        /// <summary>
        /// Hex text ("4142" or "41 42") to the string of the same char codes ("AB").
        /// </summary>
        public static string HexToString(this string hexValue)
        {
            return PrimitiveTypeConverter.HexToString(hexValue);
        }
    }
}

/*
 * Holds static helpers for flag bits in settings bytes: one tests a mask in the byte at an array
 * index, and the other returns a copy of a byte with a bit cleared or set.
 */
#region USINGS
#endregion USINGS

namespace SL_Tools.Misc
{ 
    public static class ParcUserSettings
    {
        public static int NBMAXITEMS = 500;

        /// <summary>
        /// Tells whether the given bit mask is set in the byte at the given index.
        /// </summary>
        public static bool IsBitFired(byte[] settings, int index, byte bitNumber)
        {
            bool fired = false;
            // An index past the end yields false instead of throwing.
            if (index < settings.Length)
            {
                fired = (settings[index] & bitNumber) == bitNumber;
            }
            return fired;
        }

        public static byte SetBitValueToByte(byte byteToSet, int bitNumber, bool value)
        {
            byte resultByte = byteToSet;
            // The bit is cleared first so that a false value leaves it off; for example, 0x0F with
            // bit 0x04 becomes 0x0B, then 0x0F again when value is true.
            if ((resultByte & bitNumber) == bitNumber)
                resultByte = (byte)(resultByte ^ bitNumber);
            if (value)
            {
                if ((resultByte & bitNumber) == 0)
                {
                    resultByte = (byte)(resultByte | bitNumber);
                }
            }
            return resultByte;
        }
    }
}

/*
 * Turns two bound values, a byte and a flag mask, into a boolean that is true when every bit of
 * the mask is set in the byte; ConvertBack always throws.
 */
#region USINGS
using System.Windows.Data;
using System;
#endregion USINGS

namespace SL_Tools.Converters
{
    public class ByteAsBooleanConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Stays false when values has fewer than two entries or either entry cannot convert to
            // a byte, such as 300.
            bool convertResult = false;
            byte byteValue = 0;
            byte flagPosition = 0;
            try
            {
                byteValue = System.Convert.ToByte(values[0]);
                flagPosition = (byte)(System.Convert.ToByte(values[1]));
                // Example: byte 0x0B with mask 0x03 gives 0x03, so true; mask 0x04 gives 0, so
                // false.
                convertResult = ((byteValue & flagPosition) == flagPosition);
            }catch (Exception )
            {

            }
            return convertResult;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}

/*
 * Binding converter that flips a bool in both directions and gives false instead of throwing when
 * the value is not a boolean.
 */
using System;
using System.Windows.Data;

namespace SL_Tools.Converters
{
    [ValueConversion(typeof(bool), typeof(bool))]
    public class BooleanInvertConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Starts as false, so null input, or a non-bool value whose cast throws into the empty
            // catch, converts to false.
            bool bRes = false;
            try
            {

                if (value != null)
                {
                    bRes = !((bool)value);
                }
            }
            catch (Exception)
            {
            }

            return bRes;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool bRes = false;
            try
            {
                // A null from the target fails the unboxing cast and also yields false.
                bRes = !((bool)value);
            }
            catch (Exception)
            {
            }

            return bRes;
        }
    }
}

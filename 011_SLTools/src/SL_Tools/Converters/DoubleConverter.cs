/*
 * Shows a bound value as text and turns edited text back into a double, falling back to 0 whenever
 * the text is null, empty or cannot be converted.
 */
using System;
using System.Windows.Data;
using SL_Tools.Conversion;
using System.Windows;
using System.Windows.Controls;

namespace SL_Tools.Converters
{
    /// <summary>
    /// Conversion du texte en nombre
    /// </summary>
    [ValueConversion(typeof(string), typeof(double))]
    public class DoubleConverter : IValueConverter
    {
        #region Conversion


        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string result = "0";
            try
            {
                if (value != null)
                {
                    // Uses the value's own ToString, which for a double follows the current thread
                    // culture rather than the culture argument; a null value shows as "0".
                    result = value.ToString();
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        #endregion

        #region "ConvertBack"

        /// <summary>
        /// ConvertBack.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double result =0;
            try
            {
                if (value != null && !string.IsNullOrEmpty( value.ToString()))
                {
                    // Parsing is left to PrimitiveTypeConverter.ConvertToDouble. Any exception it
                    // throws is swallowed and the result stays 0.
                    result = PrimitiveTypeConverter.ConvertToDouble(value.ToString());
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        #endregion

    }
}

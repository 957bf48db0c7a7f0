/*
 * Joins the values of a multi-binding into one string, putting the converter parameter between
 * consecutive values; the conversion is one-way, since ConvertBack always throws
 * NotSupportedException.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;

namespace SL_Tools.Converters
{
    /// <summary>
    /// Classe de conversion en multivalue pour concaténation de chaines de caractère
    /// </summary>
    public class StringConcatConverter : IMultiValueConverter
    {
        /// <summary>
        /// Converti.
        /// </summary>
        /// <param name="values"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {            
            string returnString = string.Empty;
            string separator = string.Empty;
            try
            {                
                if (values.Length > 0)
                {
                    if (parameter != null)
                    {
                        // A non-string parameter gives a null separator, which adds nothing, so
                        // the values are then run together.
                        separator = parameter as string;
                    }                    

                    for (var i = 0; i < values.Length; i++)
                    {
                        if (i > 0)
                            returnString += separator;


                        // Appending an object calls its ToString, and a null value adds nothing,
                        // so "A", null, "C" with parameter "-" give "A--C". A null values array
                        // throws above and yields the empty string.
                        returnString += values[i];
                    }
                }
            }
            catch (Exception)
            {
            }
            return returnString;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // A TwoWay binding that uses this converter fails when the target pushes a value back.
            throw new NotSupportedException();
        }
    }
}

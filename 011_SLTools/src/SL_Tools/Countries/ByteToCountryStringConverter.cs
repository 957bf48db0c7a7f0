/*
 * Maps a country id to the string that CountryTools.GetCountryShortDatePattern returns, for
 * display in bindings, while ConvertBack ignores the value and parses the converter parameter as a
 * member of the target enum.
 */
using System;
using System.Windows.Data;

namespace SL_Tools.Countries
{
    public class ByteToCountryStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Starting from value as string means an unparsable string is returned unchanged, but
            // a non-string that fails to parse, such as the int 300 (above the byte range), yields
            // null.
            string country = value as string;
            byte idCountry = 0;

            try
            {
                // A null value becomes id 0, so the lookup still runs, with 0.
                if (value == null) value = (byte)0;
                if (byte.TryParse(value.ToString(), out idCountry))
                {
                    country = CountryTools.GetCountryShortDatePattern(idCountry);
                }
            }
            catch (Exception)
            {
            }

            return country;
        }


        public object ConvertBack(object value, Type targetType,object parameter, System.Globalization.CultureInfo culture)
        {
            string strValue = parameter as string;

            try
            {
                if (strValue == null) return null;
            }
            catch (Exception) 
            {
            }
            // A parameter that names no member of targetType makes Enum.Parse throw here, outside
            // the try.
            return Enum.Parse(targetType, strValue);
        }
    }
}

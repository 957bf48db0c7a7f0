/*
 * Shows a whole number of seconds as a time string through GMT.ConvertSecToTime and parses text
 * back to seconds through GMT.ConvertStringToSec, returning an empty string or 0 on any failure.
 * The parameter is a two-flag code: "2" and "3" ask for a sign, and "1" and "3" blank out a zero
 * value.
 */
using System;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows;

namespace SL_Tools.Converters
{
    /// <summary>
    /// Conversion XAML des secondes en string de type HH:MM
    /// </summary>
    [ValueConversion(typeof(Int32), typeof(string))]
    public class SecondsToTimesConverter : IValueConverter
    {
        /// <summary>
        /// Convert.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string result = string.Empty;
            int secs = 0;
            string param = string.Empty;
            bool signOption = false;
            try
            {
                // A null value throws on ToString, and text that is not an integer fails TryParse;
                // both leave the empty string.
                if (int.TryParse(value.ToString(), out secs))
                {
                    if (parameter != null)
                    {
                        // A non-string parameter becomes null here, and any string other than "0"
                        // to "3" matches no branch. In both cases no sign is shown and a zero
                        // stays visible.
                        param = parameter as string;
                        //Affichage signe + ?
                        if (param == "0" || param == "1")
                        {
                            signOption = false;
                        }
                        if (param == "2" || param == "3")
                        {
                            signOption = true;
                        }
                    }
                    result = SL_ToolsSLV.Time.GMT.ConvertSecToTime(secs, signOption);
                    if (!string.IsNullOrEmpty(param))
                    {
                        if (param == "1" || param=="3")
                        {
                            // With parameter "3", 0 seconds gives an empty string, while with "2"
                            // the formatted zero is shown.
                            if (secs == 0)
                                result = string.Empty;
                        }
                    }
                }
            }
            catch
            { }
            return result;
        }

        /// <summary>
        /// Converti.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strValue=string.Empty;
            int secs = 0;
            try
            {
                // A null value throws here and returns 0, as do empty text and any exception from
                // ConvertStringToSec.
                strValue = value.ToString();
                if (!string.IsNullOrEmpty(strValue))
                {
                    secs = SL_ToolsSLV.Time.GMT.ConvertStringToSec(strValue);          
                }
            }
            catch
            { }
            return secs;
        }
    }
}

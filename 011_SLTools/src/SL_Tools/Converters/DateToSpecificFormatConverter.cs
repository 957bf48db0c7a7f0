/*
 * Formats a DateTime for display in a binding, with the converter parameter choosing among seven
 * named format strings from FormatStringValues.DefaultInstance, and parses text back to a
 * DateTime. Dates not later than the year of EmptyValues.DATETIME, and any input that fails, show
 * as a single space. ConvertBack falls back to EmptyValues.DATETIME in the same way.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls;

using SL_Tools.Enums;
using SL_Tools.FormatStrings;

namespace SL_Tools.Converters
{
    [ValueConversion(typeof(DateTime), typeof(string))]
    public class DateToSpecificFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string result = " ";
            try
            {
                // A null or non-DateTime value throws here, and the catch leaves result as the
                // single space.
                DateTime dt = (DateTime)value;
                // Only the year is compared, so any date in the same year as EmptyValues.DATETIME
                // shows as empty, not just that exact value.
                if (dt.Year > SL_ToolsSLV.Constants.EmptyValues.DATETIME.Year)
                {
                    // Each branch passes the parameter through Convert.ToInt32, so "3" and 3
                    // select the same format, while non-numeric text throws and yields the single
                    // space. A null parameter, or a number outside 1 to 7, falls to the short
                    // date.
                    if (parameter != null && System.Convert.ToInt32(parameter) == 1)
                    {
                        result = dt.ToString(FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.Solid_DateTimeFrComplete));
                    }
                    else if (parameter != null && System.Convert.ToInt32(parameter) == 2)
                    {
                        result = dt.ToString(FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.Solid_DateTimeYear));
                    }
                    else if (parameter != null && System.Convert.ToInt32(parameter) == 3)
                    {
                        result = dt.ToString(FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.Solid_DateLongPlus));
                    }
                    else if (parameter != null && System.Convert.ToInt32(parameter) == 4)
                    {
                        result = dt.ToString(FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.Solid_TimeHHmm));
                    }
                    else if (parameter != null && System.Convert.ToInt32(parameter) == 5)
                    {
                        // Hides times that mark a whole day: 00:00 and 23:59 give an empty string,
                        // while 08:30 or 23:58 are formatted. Seconds are not checked, so 23:59:30
                        // is hidden too.
                        if ((dt.Hour > 0 || dt.Minute > 0) && !(dt.Hour == 23 && dt.Minute == 59))
                        {
                            result = dt.ToString(FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.Solid_TimeHHmm));
                        }
                        else
                        {
                            result = "";
                        }
                    }
                    //nom du jour
                    else if (parameter != null && System.Convert.ToInt32(parameter) == 6)
                    {
                        result = dt.ToString(FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.Solid_DayDay));
                        if (result.Length > 1)
                        {
                            // Upper-cases only the first character, so "monday" becomes "Monday";
                            // a one-character result is left as it is.
                            result = result.Substring(0, 1).ToUpper() + result.Substring(1,result.Length - 1);
                        }
                    }
                    //nom du mois et année
                    else if (parameter != null && System.Convert.ToInt32(parameter) == 7)
                    {
                        result = dt.ToString(FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.Solid_DateMonthYear));
                        if (result.Length > 1)
                        {
                            result = result.Substring(0, 1).ToUpper() + result.Substring(1, result.Length - 1);
                        }
                    }
                    else
                    {
                        // Uses the current thread culture, as do the dt.ToString calls above; the
                        // culture argument passed to the converter is not used.
                        result = dt.ToShortDateString();
                    }
                }
            }
            catch
            { }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DateTime dtResult = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
            try
            {
                DateTime newdate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
                if (value != null)
                {
                    string txtDateTime = value as string;
                    if (!string.IsNullOrEmpty(txtDateTime))
                    {
                        // TryParse without a provider follows the current culture. Text it rejects
                        // leaves dtResult at EmptyValues.DATETIME.
                        if (DateTime.TryParse(txtDateTime, out  newdate))
                        {
                            dtResult = newdate;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return dtResult;
        }
    }
}

/*
 * Turns a bound date into a nullable DateTime for a date picker, giving null when the value falls
 * outside the range set by EmptyValues.DATETIME and DATETIMEMAX, and turns the picker's value back
 * into a DateTime.
 */
using System;
using System.Windows.Data;

namespace SL_Tools.Converters
{
    [ValueConversion(typeof(DateTime), typeof(DateTime?))]
    public class DatetimeToDatePickerTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DateTime? result = null;
            try
            {
                //vérification date par défaut
                DateTime newdate = DateTime.MinValue;
                if (value!=null)
                {
                    // The value is round-tripped through ToString and parsed under the current
                    // culture. If parsing fails, TryParse sets newdate to DateTime.MinValue.
                    DateTime.TryParse(value.ToString(), out newdate);
                    if (parameter != null && !string.IsNullOrEmpty(parameter.ToString()))
                    {
                        // Parameter "1" excludes both bounds themselves, and no parameter includes
                        // both. Any other non-empty parameter leaves result null for every input.
                        if (parameter.ToString() == "1")
                        {
                            if (newdate.CompareTo(SL_ToolsSLV.Constants.EmptyValues.DATETIME) > 0 && newdate.CompareTo(SL_ToolsSLV.Constants.EmptyValues.DATETIMEMAX) < 0)
                            {
                                result = newdate;
                            }
                        }
                    }
                    else
                    {
                        if (newdate.CompareTo(SL_ToolsSLV.Constants.EmptyValues.DATETIME) >= 0 && newdate.CompareTo(SL_ToolsSLV.Constants.EmptyValues.DATETIMEMAX) <= 0)
                        {
                            result = newdate;
                        }
                    }
                }
            }
            catch
            { }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value, such as a cleared picker, or unparsable text comes back as
            // DateTime.MinValue, not EmptyValues.DATETIME.
            DateTime result = DateTime.MinValue;
            try
            {
                if (value!=null)
                {
                    DateTime.TryParse(value.ToString(), out result);
                }
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}

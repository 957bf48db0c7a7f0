/*
 * Multi-binding converter that turns a seconds count in the first bound value into text through
 * GMT.ConvertSecToTime. An optional second value selects a mode: "0" or "1" pass false as the
 * second argument, "2" or "3" pass true, and "1" or "3" also blank the text when the count is
 * zero. If the first value does not parse as an int, or anything throws, the empty string is
 * returned. Converting back is not supported.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using SL_ToolsSLV.Time;

namespace SL_Tools.Converters
{
    public class SecondsToTimesMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string value = string.Empty;

            int nbSeconds = 0;
            string debugParam = string.Empty;

            bool trueD = false;


            try
            {
                if (int.TryParse(values[0].ToString(), out nbSeconds))
                {
                    if (values.Length > 1 && values[1] != null)
                    {
                        debugParam = values[1].ToString();
                        
                        if (debugParam == "0" || debugParam == "1")
                        {
                            trueD = false;
                        }
                        if (debugParam == "2" || debugParam == "3")
                        {
                            trueD = true;
                        }
                    }

                    value = GMT.ConvertSecToTime(nbSeconds, trueD);

                    if (!string.IsNullOrEmpty(debugParam))
                    {
                        if (debugParam == "1" || debugParam == "3")
                        {
                            // Example: values {0, "3"} pass true and then return the empty string
                            // because nbSeconds is 0, while {0, "2"} keep the converted text.
                            if (nbSeconds == 0)
                            {
                                value = string.Empty;
                            }
                        }
                    }
                }
            }
            catch { }

            return value;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

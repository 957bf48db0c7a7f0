/*
 * Converts between color text and SolidColorBrush for WPF bindings, parsing with BrushConverter
 * and writing back with Color.ToString. Input that cannot be parsed gives null instead of an
 * exception, and the static helper applies the same parsing outside bindings.
 */
using Solid.Tools.Logs;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace SL_Tools.Converters
{
    [ValueConversion(typeof(string), typeof(SolidColorBrush))]
    public class StringToSolidColorBrushConverter : IValueConverter
    {


        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush mySolidColorBrush = null;
            BrushConverter converter = new BrushConverter();
            try
            {
                // A null value throws on ToString and, like unknown color text, ends in the catch
                // with a null brush.
                mySolidColorBrush = converter.ConvertFromString(value.ToString()) as SolidColorBrush;
            }
            catch
            {
                mySolidColorBrush = null;
            }

            return mySolidColorBrush;

        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string colorString = string.Empty;
            SolidColorBrush mycolor = null;

            try
            {

                // A value that is not a brush leaves the empty string. A brush gives its color as
                // #AARRGGBB text, so opaque red becomes #FFFF0000.
                mycolor = value as SolidColorBrush;
                if (mycolor != null)
                    colorString = mycolor.Color.ToString(); ;
            }
            catch (Exception exErr)
            {
                Solid.Tools.Logs.LogsTool.New(exErr.TargetSite.DeclaringType.FullName + "\n" + exErr.TargetSite.Name + "() " + exErr.Message + " " + exErr.StackTrace, true);
            }

            return colorString;

        }

        public static SolidColorBrush GetSolidColorBrushFromString(string value)
        {


            SolidColorBrush mySolidColorBrush = null;
            BrushConverter converter = new BrushConverter();
            try
            {
                // Same parse as Convert: null input, which throws on ToString, and unknown names
                // both return null.
                mySolidColorBrush = converter.ConvertFromString(value.ToString()) as SolidColorBrush;
            }
            catch
            {
                mySolidColorBrush = null;
            }

            return mySolidColorBrush;
        }
    }
}

/*
 * Converts between colours for bindings. Convert turns a boxed Int32 into a SolidColorBrush
 * through ColorsConverter, and ConvertBack turns a brush back into the text of its Color. The
 * static helper parses colour text with WPF's BrushConverter. Failed conversions give null or an
 * empty string instead of throwing.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

using Solid.Tools.UI;
using Solid.Tools.Logs;
using SL_Tools.Conversion;
using SL_Tools.Compression;

namespace SL_Tools.Converters
{
    // SolidColorBrush string To Color Value
    [ValueConversion(typeof(string), typeof(SolidColorBrush))]
    public class Int32ToSolidColorBrushConverter : IValueConverter
    {
        // color to back color
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush backcolor = null;
            BrushConverter converter = new BrushConverter();
            Int32 color = 0;
            try
            {
                // Unboxing requires the value to be exactly a boxed Int32; a long, a byte or a
                // string throws InvalidCastException, and the catch returns null.
                color = (Int32)value;

                // set backcolor
                backcolor = (SolidColorBrush)ColorsConverter.ConvertInt32ToBrush(color);
            }
            catch
            {
                backcolor = null;
            }
            return backcolor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string colorSearchNode = string.Empty;
            SolidColorBrush solidColorBrush = null;

            try
            {
                solidColorBrush = value as SolidColorBrush;

                // A null or non-brush value returns an empty string. Color.ToString gives
                // "#AARRGGBB" text, e.g. opaque red becomes "#FFFF0000".
                if (solidColorBrush != null)
                    colorSearchNode = solidColorBrush.Color.ToString();
            }
            catch (Exception ex)
            {
                // Write in log file
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return colorSearchNode;
        }

        public static SolidColorBrush GetSolidColorBrushFromString(string value)
        {
            SolidColorBrush color = null;

            BrushConverter converter = new BrushConverter();

            // A null argument throws on ToString and unrecognised colour text throws in
            // ConvertFromString; both are caught and give null.
            try
            {
                // get a color from string
                color = converter.ConvertFromString(value.ToString()) as SolidColorBrush;
            }
            catch
            {
                color = null;
            }

            return color;
        }
    }
}

/*
 * Binding converter between raw image bytes and BitmapSource, with both directions delegated to
 * ImageConverter. Each direction returns null for null input. Any exception is logged through
 * LogsTool with type, method, message and stack trace, then swallowed, so the binding gets null
 * rather than an error.
 */
namespace SL_Tools.Converters
{
    using Solid.Tools.Logs;
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Convertie un byte[] en BitmapSource ou de BitmapSource en byte[]
    /// </summary>
    [ValueConversion(typeof(byte[]), typeof(BitmapSource))]
    public class BitmapSourceByteArrayConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
             object parameter, CultureInfo culture)
        {
            BitmapSource retvalue = null;

            try
            {
                    if (value != null)
                    {
                        // A value that is not a byte[] throws here; the catch logs it and null is
                        // returned.
                        byte[] imageBytes = (byte[])value;
                        retvalue = SL_Tools.Conversion.ImageConverter.GetBitmapSourceFromByteArray(imageBytes);
                    }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retvalue;
        }
        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            byte[] retvalue = null;
            try
            {
                    if (value != null)
                    {
                        // Likewise, a value that is not a BitmapSource throws, is logged, and
                        // leaves the result null.
                        BitmapSource bmSource = (BitmapSource)value;
                        retvalue = SL_Tools.Conversion.ImageConverter.GetByteArrayFromBitmapSource(bmSource);
                    }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retvalue;
        }
    }
}

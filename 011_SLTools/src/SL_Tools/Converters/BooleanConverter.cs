/*
 * Binding converter that parses a value's text into a bool and, going back, returns the value's
 * text.
 */
namespace SL_Tools.Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Converti un string en Boolean
    /// </summary>
    [ValueConversion(typeof(string), typeof(bool))]
    public class BooleanConverter : IValueConverter
    {
        #region Methods

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool result = false;
            try
            {
                if (value != null && !string.IsNullOrEmpty(value.ToString()))
                {
                    // bool.Parse accepts True or False in any letter case, with surrounding
                    // spaces; other text such as 1 or yes throws, and the empty catch leaves
                    // false.
                    result = bool.Parse(value.ToString());
                }
            }
            catch (Exception)
            {
            }


            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string result = string.Empty;
            try
            {
                // A null value throws on ToString, and the catch returns the empty string.
                result = value.ToString();
            }
            catch (Exception)
            {
            }

            return result;
        }

        #endregion // Methods

       
    }
}

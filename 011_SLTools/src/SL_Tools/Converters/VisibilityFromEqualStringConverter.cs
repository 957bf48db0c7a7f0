/*
 * Multi-binding converter that yields a Visibility by comparing the first two bound values as
 * strings. The converter parameter sets the result for the unequal case: "1" gives Collapsed, "2"
 * gives Visible, and "0", any other text or a null parameter give Hidden. When the strings match,
 * that result is flipped to Visible, or to Collapsed if it was already Visible. Converting back
 * throws.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Globalization;

namespace SL_Tools.Converters
{
    public class VisibilityFromEqualStringConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            Visibility value = Visibility.Hidden;
            string ouput = string.Empty;
            string selectedItem = string.Empty;
            string currentItem = string.Empty;

            try
            {
                if (parameter != null)
                {
                    ouput = parameter.ToString();
                    switch (ouput)
                    {
                        case "0":
                            value = Visibility.Hidden;
                            break;
                        case "1":
                            value = Visibility.Collapsed;
                            break;
                        case "2":
                            value = Visibility.Visible;
                            break;
                        default:
                            value = Visibility.Hidden;
                            break;
                    }
                }

                selectedItem = System.Convert.ToString(values[0]);
                currentItem = System.Convert.ToString(values[1]);

                // The comparison is ordinal and case-sensitive, and a null value converts to the
                // empty string, so two nulls match. Example: with parameter "2", "A" against "B"
                // stays Visible, while "A" against "A" becomes Collapsed. With fewer than two
                // values the indexing throws, the exception is swallowed, and the parameter's
                // visibility is returned.
                if (selectedItem.Equals(currentItem))
                {
                    if (value != Visibility.Visible)
                    {
                        value = Visibility.Visible;
                    }
                    else
                    {
                        value = Visibility.Collapsed;
                    }
                }
            }
            catch (Exception) { }

            return value;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}

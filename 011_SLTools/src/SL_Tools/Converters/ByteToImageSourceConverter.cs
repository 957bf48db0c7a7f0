/*
 * One-way binding converter from a byte country code to a flag image, where the converter
 * parameter picks the size. Parameter 1 asks CountryTools for the 16×16 flag, 2 for the 32×32
 * flag, and 3 or any other number gives null. Codes that are zero or not defined in ECountries
 * fall back to ECountries value 253. Every failure, such as a non-numeric parameter, is swallowed
 * and yields null, and ConvertBack always throws NotSupportedException.
 */
namespace SL_Tools.Converters
{
    using SL_Tools.Countries;
    using SL_ToolsSLV.Countries;
    using Solid.Tools.Logs;
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Data;
    using System.Windows.Media;

    /// <summary>
    /// Convertie un byte en ImageSource suivant le parametre
    /// </summary>
    [ValueConversion(typeof(Byte), typeof(ImageSource))]
    public class ByteToImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
           object parameter, CultureInfo culture)
        {
            ImageSource retvalue = null;
            Byte byteValue = 0;
            ECountries nationValue = (ECountries)253;
            try
            {
                // Unboxing needs an exact byte; a boxed int or a null value throws here, and the
                // converter returns null.
                byteValue = (Byte)value;

                // Convert the flag off the country nation
                if (parameter != null)
                {
                    switch (Int32.Parse(parameter.ToString()))
                    {
                        case 1:
                        case 2:
                            nationValue = (ECountries)253;
                            if (byteValue > 0)
                            {
                                // Example: code 12 is kept only when 12 is one of the defined
                                // ECountries values; otherwise 253 stays.
                                if (Enum.GetValues(typeof(ECountries)).Cast<int>().ToList().Contains((int)byteValue))
                                {
                                    nationValue = (ECountries)byteValue; ;
                                }
                            }
                            // Cases 1 and 2 share the code lookup above; the parameter is parsed
                            // again here only to choose the image size.
                            if (int.Parse(parameter.ToString()) == 1)
                            {
                                retvalue = CountryTools.GetCountryFlag16_16ByEnum(nationValue);
                            }
                            if (int.Parse(parameter.ToString()) == 2)
                            {
                                retvalue = CountryTools.GetCountryFlag32_32ByEnum(nationValue);
                            }
                            break;
                        case 3:
                            break;
                    }
                }
            }
            catch
            {
            }
            return retvalue;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

/*
 * Multi-value binding converter returning the product of its first two values as a double. If
 * either value is zero or negative, it returns 1, the Value of a one-star GridLength. If a value
 * cannot be converted or fewer than two are given, the exception is swallowed and 0 is returned.
 */
namespace SL_Tools.Converters
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;


    /// <summary>
    /// Converter de multiplication.
    /// </summary>
    public class MultiplyConverter: IMultiValueConverter
    {
        #region Methods

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            double width = 0;

            GridLength pageWidthMode = new GridLength(1, GridUnitType.Star);
            double mutiplicateur ;
            double currentWidth = 0;

            try
            {

                // Example: values 0.5 and 800 give 400, while 0 and 800 give 1.
                mutiplicateur = System.Convert.ToDouble(values[0]);
                currentWidth = System.Convert.ToDouble(values[1]);

                if (mutiplicateur > 0 && currentWidth > 0)
                {
                    width = mutiplicateur * currentWidth;
                }
                else
                {
                    width = pageWidthMode.Value;
                }
            }
            catch (Exception)
            {
                //On ne gère pas l'erreur car on ne veut pas que la vue plante
            }
            return width;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion // Methods

        

    }
}

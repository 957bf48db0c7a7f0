/*
 * Turns a boolean into a 32-pixel transport image for WPF binding. The converter parameter picks
 * the image pair (eye or disk), and the value picks the coloured or gray image of that pair.
 * Convert only reads the value and the parameter, and ConvertBack always throws.
 */
using System;
using System.Windows.Media.Imaging;
using System.Windows.Data;
using Solid.Tools.Logs;
using SL_ToolsSLV.Resources.Transport;

namespace SL_Tools.Converters
{
    /// <summary>
    /// This attribute only declares the bool-to-BitmapSource mapping for tooling and does not
    /// restrict what Convert accepts at runtime.
    /// </summary>
    [ValueConversion(typeof(bool), typeof(BitmapSource))]
    public class BitmapSourceFromBooleanConverter : IValueConverter
    {
        /// <summary>
        /// Méthode de conversion BitmapSourceFromBooleanConverter
        /// Paramètre:
        /// - 0 Aucun
        /// - 1 Affichage des yeux (Resources SL_Tools.Resources.Transport)
        /// - 2 Affichage disque (Resources SL_Tools.Resources.Transport)
        /// </summary>
        /// <param name="value">Valeur Boolean initiale</param>
        /// <param name="targetType">Object cover to</param>
        /// <param name="parameter">Type d'image (1 ou 2)</param>
        /// <param name="culture">Culture par défaut</param>
        /// <returns>BitmapSource</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            BitmapSource bmSource = null;
            bool xValue = false;

            try
            {
                // A value that is not a boxed bool, including null, makes this cast throw; the
                // catch logs it and the method returns null, so the bound image is empty.
                xValue = (Boolean)value;

                // Convert.ToInt32 accepts both the integer 1 and the XAML string "1". A null
                // parameter or any other number leaves bmSource null, and a non-numeric string
                // throws and is logged.
                if (parameter != null && System.Convert.ToInt32(parameter) == 1)
                {
                    if (xValue == true) bmSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.Eye32);
                    else bmSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.EyeGray32);
                }
                else if (parameter != null && System.Convert.ToInt32(parameter) == 2)
                {
                    if (xValue == true) bmSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.DiskReturned32);
                    else bmSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.DiskGray32);
                }
            }
            catch (Exception exp)
            {
                // The exception is logged with type, method, message and stack trace and is not
                // rethrown, so the binding receives null.
                LogsTool.New(exp.TargetSite.DeclaringType.FullName + "\n" + exp.TargetSite.Name + "() " + exp.Message + " " + exp.StackTrace, true);
            }

            return bmSource;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

namespace SL_Tools.Converters
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;


    /// <summary>
    /// Convertie un pourcentage en valeur de police.
    /// La police de base étant 8
    /// </summary>
    public class PercentageFontSizeConverter : IMultiValueConverter
    {
        #region Methods

        /// <summary>
        /// values[0] is divided by values[1] and the result is returned as a size string. For
        /// example, 400 and 50 give "8px". If either value is zero or negative, the base size "8px"
        /// is used.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string result = string.Empty;

            GridLength pageWidthMode = new GridLength(1, GridUnitType.Star);
            double currentWidth = 0;
            double targetWidth = 0;
            double currentSize = 0;

            try
            {
                currentWidth = System.Convert.ToDouble(values[0]);
                targetWidth = System.Convert.ToDouble(values[1]);

                if (currentWidth > 0 && targetWidth > 0)
                {
                    currentSize = currentWidth / targetWidth;
                }
                else
                {
                    //On utilise la police de base si toutes les lignes ne peuvent possèdent pas la même longueur
                    currentSize = 8;
                }

                // ToString uses the invariant culture, so a fractional result shows a dot, as
                // in "7.5px".
                result = currentSize.ToString(CultureInfo.InvariantCulture) + "px";

            }
            catch (Exception)
            {
                //On ne gère pas l'erreur car on ne veut pas que la vue plante
            }
            // When conversion fails, for example with fewer than two values or a value that is not
            // numeric, this returns an empty string.
            return result;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion // Methods

        

    }
}

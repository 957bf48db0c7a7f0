/*
 * Checks that a bound value's text parses as a double, giving a failure with a localized message
 * for unparsable or out-of-range text and the shared valid result otherwise.
 */
using System;
using System.Windows.Controls;
using System.Globalization;
using Languages;

namespace SL_Tools.Validation
{
    public class DoubleRule : ValidationRule
    {
        #region Métodos

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            double ret = 0.00;
            ValidationResult validRes = null;

            try
            {
                // Parsing uses the current thread culture, not cultureInfo, so decimal separators
                // follow that culture.
                ret = Convert.ToDouble(value.ToString());
            }
            catch (FormatException)
            {
                validRes = new ValidationResult(false, Strings.YOUHAVETOENTERANUMERICALVALUE);
            }
            catch (OverflowException)
            {
                validRes = new ValidationResult(false, Strings.ENTEREDVALUETOOBIGORTOOSHORT);
            }
            if (validRes == null)
                validRes = ValidationResult.ValidResult;

            return validRes;
        }

        #endregion
    }
}

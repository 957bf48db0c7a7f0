/*
 * Accepts a binding value only when its text converts to a 64-bit integer, and maps each
 * conversion failure to its own localized message.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using Languages;

namespace SL_Tools.Validation
{
    public class Integer64Rule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            Int64 newVal = 0;
            ValidationResult result = null;
            try
            {
                // Text such as "abc" or an empty string raises FormatException, while
                // "9223372036854775808", one past Int64.MaxValue, raises OverflowException.
                newVal = Convert.ToInt64(value.ToString());
            }
            catch (FormatException)
            { result = new ValidationResult(false, Strings.YOUHAVETOENTERANINTEGERVALUE); }
            catch (OverflowException)
            { result = new ValidationResult(false, Strings.ENTEREDINTEGERVALUETOOBIGORTOOSHORT); }

            if (result == null)
                result = ValidationResult.ValidResult;
            return result;
        }
    }
}

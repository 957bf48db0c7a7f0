/*
 * Checks that a binding value's text parses as a date. It returns a localized error message when
 * it does not, and the shared valid result otherwise.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using Languages;

namespace SL_Tools.Validation
{
    public class DateRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            DateTime newVal;
            ValidationResult result = null;
            try
            {
                // Parse reads the text with the current thread culture, not the cultureInfo
                // argument.
                newVal = DateTime.Parse(value.ToString());
            }
            catch (FormatException)
            { result = new ValidationResult(false, Strings.YOUHAVETOENTERAVALIDDATE); }

            if (result == null)
                result = ValidationResult.ValidResult;
            return result;
        }
    }
}

/*
 * Accepts a binding value only when its text parses as a date no earlier than today. Unparseable
 * text gets the invalid-date message, and past dates get the future-date message.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using Languages;

namespace SL_Tools.Validation
{
    public class FutureDateRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            DateTime newVal;
            ValidationResult result = null;
            try
            {
                newVal = DateTime.Parse(value.ToString());
                DateTime now = DateTime.Now;
                // Dropping the time of day makes any moment of today pass, while yesterday at
                // 23:59 fails.
                now = now.Date;
                if (now.CompareTo(newVal) > 0)
                {
                    result = new ValidationResult(false, Strings.YOUHAVETOENTERADATEINFUTURE);
                } 
            }
            catch (FormatException)
            { result = new ValidationResult(false, Strings.YOUHAVETOENTERAVALIDDATE); }

            if (result == null)
                result = ValidationResult.ValidResult;
            return result;
        }
    }
}

/*
 * Validates a bound input by first matching its text against the InputFormat regular expression
 * and then checking that it converts to a double. It returns a failed ValidationResult with a
 * localized message at the first step that fails.
 */
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Globalization;
using Languages;
using System;

namespace SL_Tools.Validation
{
    /// <summary>
    /// Set the regexp of decimal to check with. specific validation
    /// </summary>
    public class DoubleWithFormatRule : ValidationRule
    {		
        private string _inputFormat;
        /// <summary>
        /// format the entered value must match
        /// </summary>
        public string InputFormat
        {
            get {return _inputFormat;} 
            set {_inputFormat = value;}
        }

	    public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            Double convertedValue =0.0 ;
            ValidationResult result = null;
            try
            {
                // The format check runs first, so text that does not match the pattern gets the
                // format message even if it is not numeric.
                if (Regex.IsMatch (value.ToString (), InputFormat))
                {
                    // Parsed with the current thread culture; the converted number is kept only so
                    // that FormatException or OverflowException can surface.
                    convertedValue = Convert.ToDouble (value.ToString ());
                }
                else
                {
                    result = new ValidationResult (false,Strings.YOUSHOULDENTERAVALUERESPECTINGTHEFOLLOWINGFORMAT + " : " + InputFormat);
                }
            }
            catch (FormatException)
            {
                result = new ValidationResult (false, Strings.YOUHAVETOENTERANUMERICALVALUE);
            }
            catch (OverflowException)
            {
                result = new ValidationResult(false,Strings.ENTEREDVALUETOOBIGORTOOSHORT);
            }

            // A null result means both checks passed.
            if (result == null)
                result = ValidationResult.ValidResult;
            return result;
        }
    }
}

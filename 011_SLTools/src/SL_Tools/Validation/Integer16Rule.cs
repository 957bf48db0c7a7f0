/*
 * WPF validation rule that accepts input only when its text converts to a 16-bit signed integer,
 * returning a localized message otherwise.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SL_Tools.Validation
{
    using Languages = global::Languages;
    public class Integer16Rule : ValidationRule
    {

        public override ValidationResult Validate(Object value, System.Globalization.CultureInfo cultureInfo)
        {
            short temp = 0;
            ValidationResult res = null;

            try
            {
                // Values outside -32768 to 32767, such as "40000", give the overflow message, and
                // non-numeric text such as "12a" gives the format message.
                temp = Convert.ToInt16(value.ToString());
            }
            catch (FormatException)
            {
                res = new ValidationResult(false,Languages.Strings.YOUHAVETOENTERANINTEGERVALUE);
                
            }
            catch (OverflowException)
            {
                res = new ValidationResult(false, Languages.Strings.ENTEREDINTEGERVALUETOOBIGORTOOSHORT);
            }

            if (res == null)
            {
                res = ValidationResult.ValidResult;
            }

            return res;
        }
        
    }
}

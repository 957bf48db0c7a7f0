using System;
using System.Windows.Controls;
using System.Windows;
using System.Globalization;

namespace SL_Tools.Validation
{
    using Languages = global::Languages;
    /// <summary>
    /// Classe permettant de définir le controle ValidationRule pour les int32 
    /// </summary>
    public class Integer32Rule : ValidationRule
    {
        /// <summary>
        /// On passe dans cette methode pour valider la validation.
        /// </summary>
        /// <param name="value">LA valeur à tester en entrée</param>
        /// <param name="cultureInfo">La culture actuelle</param>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Accepts text that Int32.TryParse reads as a whole number, such as "-42" or " 7 ".
            // Text like "12.5", "1 000" or "" is rejected with the integer message.
            int retour = 0;
            ValidationResult validationResult = ValidationResult.ValidResult;

            try
            {
                // The value is read through ToString(), so any bound type is tested by its text
                // form.
                bool bOK = Int32.TryParse(value.ToString(), out retour);
                if (!bOK) validationResult = new ValidationResult(false, Languages.Strings.YOUHAVETOENTERANINTEGERVALUE);
            }
            catch (FormatException){validationResult = new ValidationResult(false, Languages.Strings.YOUHAVETOENTERANINTEGERVALUE);}
            catch (OverflowException){validationResult = new ValidationResult(false, Languages.Strings.ENTEREDINTEGERVALUETOOBIGORTOOSHORT);}
            return validationResult;
        }

    }
}

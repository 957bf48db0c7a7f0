/*
 * Turns barcode type, image save format, alignment and label position enum values into display
 * text. Each of the four static methods switches on its enum and returns one string. Barcode names
 * and save formats come from fixed literals, and only their UNSPECIFIED entry reads the localized
 * resources. Alignment and label position texts all come from Languages.Strings. No state is kept
 * between calls apart from the constants, and a value with no matching case yields an empty
 * string.
 */
using System.Windows;
using System.Windows.Controls;

using SL_Tools.Paths;
using SL_Tools.Files;

namespace SL_Tools.BarCode
{
    using Languages = global::Languages;
    /// <summary>
    /// Classe BarCodeTools qui permet de renvoyer les information et les enums de code barre
    /// </summary>
    public static class BarCodeTools
    {
        /// <summary>
        /// These barcode names are fixed strings and are never translated. Only the UNSPECIFIED
        /// entries below come from the localized resources.
        /// </summary>
        private const string NAME_BOOKLAND = "Bookland/ISBN";
        /// <summary>
        /// Each constant is used as it stands for one EBarCodeType case below, so changing a string
        /// here changes the text shown for that type everywhere this method is called.
        /// </summary>
        private const string NAME_Codabar = "Codabar";
        private const string NAME_CODE11 = "Code 11";
        private const string NAME_CODE128 = "Code 128";
        private const string NAME_CODE128A = "Code 128-A";
        private const string NAME_CODE128B = "Code 128-B";
        private const string NAME_CODE128C = "Code 128-C";
        private const string NAME_CODE39 = "Code 39";
        private const string NAME_CODE39Extended = "Code 39 Extended";
        private const string NAME_CODE93 = "Code 93";
        private const string NAME_EAN13 = "EAN-13";
        private const string NAME_EAN8 = "EAN-8";
        private const string NAME_FIM = "FIM";
        private const string NAME_ITF14 = "ITF-14";
        private const string NAME_Industrial2of5 = "Industrial 2 of 5";
        private const string NAME_Interleaved2of5 = "Interleaved 2 of 5";
        private const string NAME_ISBN = "ISBN";
        private const string NAME_JAN13 = "JAN-13";
        private const string NAME_LOGMARS = "LOGMARS";
        private const string NAME_MSI = "MSI";
        private const string NAME_MSIMOD10 = "MSI Mod 10";
        private const string NAME_MSI2MOD10 = "MSI 2 Mod 10";
        private const string NAME_MSIMOD11 = "MSI Mod11";
        private const string NAME_MSIMOD11MOD10 = "MSI Mode 11 Mod 10";
        private const string NAME_ModifiedPlessey = "Modified Plessey";
        private const string NAME_PostNet = "PostNet";
        private const string NAME_Standard2of5 = "Standard 2 of 5";
        private const string NAME_TELEPEN = "Telepen";
        private const string NAME_UPCA = "UPC-A";
        private const string NAME_UPCE = "UPC-E";
        /// <summary>
        /// UCC12 and UCC13 have their own labels, separate from the UPC-A and EAN-13 labels, even
        /// though the texts contain those names.
        /// </summary>
        private const string NAME_UCC12 = "UCC12/UPC-A";
        private const string NAME_UCC13 = "UCC12/EAN-13";
        private const string NAME_UPC_SUPPLEMENTAL_2DIGIT = "UPC 2 Digit Extended";
        private const string NAME_UPC_SUPPLEMENTAL_5DIGIT = "UPC 5 Digit Extended";
        private const string NAME_USD8 = "USD8/Code11";

        /// <summary> Fonction qui renvoi le label EBarCodeType en string  </summary>
        /// <param name="type">EBarCodeType (SL_Tools.BarCode.EBarCodeType) </param>
        public static string GetEBarCodeTypeLabel(SL_Tools.BarCode.EBarCodeType type)
        {
			// Starting from an empty string means every path out of the switch returns a non-null
			// value.
			string str= string.Empty;

            // Only named enum members have a case here. An integer cast to EBarCodeType that
            // matches no member, for example (EBarCodeType)999, reaches the default branch and
            // returns an empty string.
            switch (type)
            {
                // This is the only barcode label that depends on the current UI language.
                case EBarCodeType.UNSPECIFIED :
                    // The resource property is read on each call rather than copied into a
                    // constant, so this label always comes from the resource lookup at call time.
                    str = Languages.Strings.UNSPECIFIED;
                    break;
                case EBarCodeType.UPCA :
                    str= NAME_UPCA;
                    break; 
                case EBarCodeType.UPCE :
                    str= NAME_UPCE;
                    break; 
                case EBarCodeType.UPC_SUPPLEMENTAL_2DIGIT :
                    str= NAME_UPC_SUPPLEMENTAL_2DIGIT;
                    break; 
                case EBarCodeType.UPC_SUPPLEMENTAL_5DIGIT:
                    str= NAME_UPC_SUPPLEMENTAL_5DIGIT;
                    break; 
                case EBarCodeType.EAN13:
                    str= NAME_EAN13;
                    break; 
                case EBarCodeType.EAN8:
                    str= NAME_EAN8;
                    break; 
                case EBarCodeType.Interleaved2of5:
                    str= NAME_Interleaved2of5;
                    break; 
                case EBarCodeType.Standard2of5:
                    str= NAME_Standard2of5;
                    break; 
                case EBarCodeType.Industrial2of5:
                    str= NAME_Industrial2of5;
                    break; 
                case EBarCodeType.CODE39:
                    str= NAME_CODE39;
                    break; 
                case EBarCodeType.CODE39Extended: 
                    str= NAME_CODE39Extended;
                    break; 
                case EBarCodeType.Codabar:
                    str= NAME_Codabar;
                    break; 
                case EBarCodeType.PostNet:
                    str= NAME_PostNet;
                    break; 
                // BOOKLAND and ISBN are separate enum values with separate labels, "Bookland/ISBN"
                // and "ISBN". Selecting one does not select the other.
                case EBarCodeType.BOOKLAND:
                    str= NAME_BOOKLAND;
                    break;
                case EBarCodeType.ISBN:
                    str= NAME_ISBN;
                    break; 
                case EBarCodeType.JAN13: 
                    str= NAME_JAN13;
                    break; 
                // The MSI checksum variants each have their own enum value and label. The label
                // spells out the check scheme, so the four variants can be told apart in a list.
                case EBarCodeType.MSI_Mod10:
                    str= NAME_MSIMOD10;
                    break; 
                case EBarCodeType.MSI_2Mod10:
                    str= NAME_MSI2MOD10;
                    break; 
                case EBarCodeType.MSI_Mod11: 
                    str= NAME_MSIMOD11;
                    break; 
                case EBarCodeType.MSI_Mod11_Mod10: 
                    str= NAME_MSIMOD11MOD10;
                    break; 
                case EBarCodeType.Modified_Plessey:
                    str= NAME_ModifiedPlessey;
                    break; 
                case EBarCodeType.CODE11:
                    str= NAME_CODE11;
                    break; 
                case EBarCodeType.USD8:
                    str= NAME_USD8;
                    break; 
                case EBarCodeType.UCC12:
                    str= NAME_UCC12;
                    break; 
                case EBarCodeType.UCC13:
                    str= NAME_UCC13;
                    break; 
                case EBarCodeType.LOGMARS:
                    str= NAME_LOGMARS;
                    break; 
                // Plain CODE128 and its A, B and C subsets are four distinct values, and each maps
                // to its own label.
                case EBarCodeType.CODE128:
                    str= NAME_CODE128;
                    break; 
                case EBarCodeType.CODE128A:
                    str= NAME_CODE128A;
                    break; 
                case EBarCodeType.CODE128B: 
                    str= NAME_CODE128B;
                    break; 
                case EBarCodeType.CODE128C:
                    str= NAME_CODE128C;
                    break; 
                case EBarCodeType.ITF14:
                    str= NAME_ITF14;
                    break; 
                case EBarCodeType.CODE93:
                    str= NAME_CODE93;
                    break; 
                case EBarCodeType.TELEPEN:
                    str= NAME_TELEPEN;
                    break; 
                case EBarCodeType.FIM:
                    str= NAME_FIM;
                    break; 
                // Values added to EBarCodeType without a case here fall through to an empty label
                // instead of throwing, so a new type needs its own case to show a name.
                default :
                    str= string.Empty;
                    break; 
            }
            // The single return after the switch means every case only sets str and breaks. A case
            // that forgets its break would not compile in C#.
            return str;           
        }

        /// <summary> Fonction qui renvoi le label ESaveType en string  </summary>
        /// <param name="type">ESaveType (SL_Tools.BarCode.ESaveType) </param>
        public static string GetESaveTypeLabel(SL_Tools.BarCode.ESaveType type)
        {
			// As in the barcode method, the empty initial value is what the caller gets for any
			// unlisted ESaveType.
			string str= string.Empty;

            // The five image formats map to fixed upper-case names. ESaveType.PNG, for example,
            // gives "PNG", with no leading dot and no lower-casing, so the result is a display
            // name rather than a file extension.
            switch (type)
            {
                case ESaveType.JPG:
					str = "JPG";
                    break;
                case ESaveType.BMP: 
					str = "BMP";
                    break; 
                case ESaveType.PNG: 
					str = "PNG";
                    break; 
                case ESaveType.GIF:
					str = "GIF";
                    break; 
                case ESaveType.TIFF: 
					str = "TIFF";
                    break; 
                // UNSPECIFIED shares the same localized string as the barcode type label, so both
                // lists show identical text.
                case ESaveType.UNSPECIFIED: 
					str = Languages.Strings.UNSPECIFIED;
                    break;
                default :
					str = string.Empty;
                    break; 
            }
            return str;           
        }

        /// <summary> Fonction qui renvoi le label EAlignmentPosition en string  </summary>
        /// <param name="position">EAlignmentPosition (SL_Tools.BarCode.EAlignmentPosition) </param>
        public static string GetEAlignmentPositionLabel(SL_Tools.BarCode.EAlignmentPosition position)
        {
			// This method has no default branch. An unlisted EAlignmentPosition value leaves str
			// at its initial empty string, which gives the same result as the explicit defaults in
			// the other methods.
			string str= string.Empty;

            // All three alignments are localized, so the returned text depends on the resources
            // rather than on the enum member names.
            switch (position)
            {
                // CENTER is listed first, but case order does not matter in this switch because
                // each case matches exactly one value.
                case EAlignmentPosition.CENTER:
					str = Languages.Strings.CENTER;
                    break;
                case EAlignmentPosition.LEFT: 
					str = Languages.Strings.LEFT;
                    break;
                case EAlignmentPosition.RIGHT:
					str = Languages.Strings.RIGHT;
                    break; 
            }
            return str;           
        }

        /// <summary> Fonction qui renvoi le label ELabelPosition en string  </summary>
        /// <param name="position">ELabelPosition (SL_Tools.BarCode.ELabelPosition) </param>
        public static string GetELabelPositionLabel(SL_Tools.BarCode.ELabelPosition position)
        {
			// Label positions follow the same pattern as alignment, but they cover six
			// combinations of top or bottom with left, center or right.
			string str= string.Empty;

            // Each of the six positions reads its own localized string. Anything else falls to the
            // default branch and gives an empty string.
            switch (position)
            {
                // The top-row cases come first and the bottom-row cases follow. The result depends
                // only on the enum value matched, not on this grouping.
                case ELabelPosition.TOPLEFT:
					str = Languages.Strings.TOPLEFT;
                    break;
                case ELabelPosition.TOPCENTER: 
					str = Languages.Strings.TOPCENTER;
                    break; 
                case ELabelPosition.TOPRIGHT: 
					str = Languages.Strings.TOPRIGHT;
                    break; 
                case ELabelPosition.BOTTOMLEFT:
					str = Languages.Strings.BOTTOMLEFT;
                    break; 
                case ELabelPosition.BOTTOMCENTER: 
					str = Languages.Strings.BOTTOMCENTER;
                    break; 
                case ELabelPosition.BOTTOMRIGHT: 
					str = Languages.Strings.BOTTOMRIGHT;
                    break; 
                // This explicit default assigns the same empty string that str already holds, so
                // removing it would not change the result.
                default :
					str = string.Empty;
                    break; 
            }
            // Callers get an empty string rather than null for unmatched positions, so they can
            // show the result directly without a null check.
            return str;           
        }

    }
}

/*
 * Converts between strings, numbers, dates, hex text and byte arrays, with most parsing paths
 * returning 0 or a default instead of throwing. DoubleTryParse is the shared number parser:
 * ConvertToDouble and ConvertToInt both build on it. GetBytes, IsHexDigit and HexToByte form the
 * hex-to-bytes chain that HexToString relies on. DoubleToString and StringToDouble adjust the
 * decimal separator by first asking CheckDecimalChar whether the current culture uses a comma.
 * Several methods log caught exceptions through LogsTool and return their default result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;

namespace SL_Tools.Conversion
{
    public static class PrimitiveTypeConverter
    {
        /// <summary>
        /// Returns true only when the parts form a valid date. On failure dt keeps the current
        /// time. Years below 1970 are shifted by 2000, so 24 becomes 2024 and 1969 becomes 3969.
        /// </summary>
        public static bool DateTimeTryParse(int year, int month, int day, out DateTime dt)
        {
            bool result = false;
            dt = DateTime.Now;
            try
            {
                if (year < 1970)
                {
                    year += 2000;
                }
                // Invalid combinations such as month 13 or 30 February throw here, and the empty
                // catch turns that into a false result.
                dt = new DateTime(year, month, day);
                result = true;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Clamps date and time parts in place. Strings that do not parse as int are left
        /// untouched.
        /// </summary>
        public static void ControlValuesInReadingDateString(ref string year, ref string month, ref string day, ref string hour, ref string minutes)
        {

            int help;

            if (int.TryParse(year, out help))
            {
                // A future year is replaced by "0001". Any other parsed year is rewritten without
                // leading zeros, so "0099" becomes "99".
                if (help > DateTime.Now.Year)
                {
                    year = "0001";
                }
                else
                {
                    year = help.ToString();
                }
            }

            if (int.TryParse(month, out help))
            {
                if (help <= 0)
                {
                    month = "01";
                }
                else if (help >= 13)
                {
                    month = "12";
                }
            }


            // Day is clamped to 1..31 regardless of month, so "31" for February stays "31".
            if (int.TryParse(day, out help))
            {
                if (help <= 0)
                {
                    day = "01";
                }
                else if (help >= 32)
                {
                    day = "31";
                }

            }

            // Hour and minutes outside 0..23 and 0..59 are reset to "00" rather than clamped to
            // the nearest bound.
            if (int.TryParse(hour, out help))
            {
                if (help < 0 || help >= 24)
                {
                    hour = "00";
                }
            }

            if (int.TryParse(minutes, out help))
            {
                if (help < 0 || help >= 60)
                {
                    minutes = "00";
                }
            }


        }

        /// <summary>
        /// Null, empty or whitespace-only input yields 0.0 without calling DoubleTryParse.
        /// Unparseable text also yields 0.0.
        /// </summary>
        public static double ConvertToDouble(string t)
        {
            double result = 0.0;
            try
            {
                if (!string.IsNullOrEmpty(t))
                {
                    if (!string.IsNullOrEmpty(t.Trim()))
                    {
                        if (!PrimitiveTypeConverter.DoubleTryParse(t, out result))
                        {
                            result = 0.0;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }
            return result;
        }

        /// <summary>
        /// Tries the comma-tolerant double parse first, then falls back to int.TryParse. Any
        /// failure leaves 0.
        /// </summary>
        public static int ConvertToInt(string valueStr)
        {
            int result = 0;
            bool parsed = false;
            double valueConv = 0.0;
            try
            {
                valueConv = 0.0;
                // Null input makes DoubleTryParse log an exception and return false. The
                // IsNullOrEmpty check below then keeps the result at 0.
                parsed = DoubleTryParse(valueStr, out valueConv);
                if (!parsed)
                {
                    if (!string.IsNullOrEmpty(valueStr))
                    {
                        if (!int.TryParse(valueStr, out result))
                        {
                            result = 0;
                        }
                    }
                }
                else
                {
                    try
                    {
                        // Convert.ToInt32 rounds half to even, so "2.5" gives 2 and "3.5" gives 4.
                        // Values outside the int range throw, the empty catch swallows it, and the
                        // result stays 0.
                        result = Convert.ToInt32(PrimitiveTypeConverter.ConvertToDouble(valueStr));
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            return result;
        }

        /// <summary>
        /// Whitespace-only input counts as success with value 0.0. Null input throws on Trim, which
        /// is logged, and the method returns false.
        /// </summary>
        public static bool DoubleTryParse(string t, out double value)
        {
            bool result = false;
            try
            {
                if (!string.IsNullOrEmpty(t.Trim()))
                {
                    // Commas become dots and the text is parsed with the invariant culture, so
                    // "1,5" and "1.5" both give 1.5 on any machine.
                    if (!double.TryParse(t.Replace(",", "."), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out value))
                    {
                        value = 0.0;
                    }
                    else
                    {
                        result = true;
                    }
                }
                else
                {
                    value = 0.0;
                    result = true;
                }
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                value = 0.0;
            }
            return result;
        }


        /// <summary>
        /// Returns null, after logging, if encoding throws, for example on null input.
        /// </summary>
        public static byte[] StrToASCIIByteArray(string str)
        {
            byte[] result = null;
            ASCIIEncoding encoding = new ASCIIEncoding();
            try
            {
                result = encoding.GetBytes(str);
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }
            return result;
        }


        /// <summary>
        /// Writes two upper-case hex digits per byte, so {0x0A, 0xFF} gives "0AFF". Null input
        /// throws.
        /// </summary>
        public static string BytesToHex(byte[] bytes)
        {
            StringBuilder returnStr = null;
            try
            {


                returnStr = new StringBuilder(bytes.Length * 2);
                for (int i = 0; i < bytes.Length; i++)
                    returnStr.Append(bytes[i].ToString("X2"));
            }
            catch (Exception)
            {
                throw;
            }

            return returnStr.ToString();
        }

        /// <summary>
        /// Each char must fit in a byte. "AB" gives "4142", while a char above 255 makes
        /// Convert.ToByte throw and the method returns an empty string.
        /// </summary>
        public static string StringToHex(string stringValue)
        {
            StringBuilder returnStr = null;
            try
            {
                returnStr = new StringBuilder(stringValue.Length * 2);
                for (int i = 0; i < stringValue.Length; i++)
                    returnStr.Append(Convert.ToByte(stringValue[i]).ToString("X2"));
            }
            catch (Exception)
            {
                return string.Empty;
            }

            return returnStr.ToString();
        }

        public static string StringToHexWithSpaces(string stringValue)
        {
            string returnStr = string.Empty;
            string strHex = string.Empty;
            int k = 0;
            // Reserves three slots per char ("XX ") plus one slot for each '\r' inserted after
            // every twelfth char.
            char[] chars = new char[stringValue.Length * 3 + stringValue.Length / 12];
            try
            {
                for (int i = 0; i < stringValue.Length; i++)
                {
                    strHex = Convert.ToInt32(stringValue[i]).ToString("X");
                    if (strHex.Length < 2)
                        strHex = "0" + strHex;
                    // k counts the '\r' characters written so far and shifts later positions by
                    // that many, so "AB" gives "41 42 ".
                    chars[i * 3 + k] = strHex[0];
                    chars[i * 3 + k + 1] = strHex[1];
                    chars[i * 3 + k + 2] = ' ';
                    if (((i + 1) % 12) == 0 && i != 0)
                    {
                        chars[i * 3 + k + 3] = '\r';
                        k++;
                    }
                }
                returnStr = new string(chars);
            }
            catch (Exception)
            {
                return string.Empty;
            }

            return returnStr;
        }

        public static string ByteToHex(byte value)
        {
            return value.ToString("X2");
        }


        /// <summary>
        /// Skips non-hex characters, counting each one in discarded, and also drops a final
        /// unpaired digit. Example: "0A-F" filters to "0AF" with discarded 1, is trimmed to "0A"
        /// with discarded 2, and yields {0x0A}.
        /// </summary>
        public static byte[] GetBytes(string hexString, out int discarded)
        {
            byte[] resBytes = new byte[0];
            char[] chars = new char[hexString.Length];
            discarded = 0;
            string newHexString = string.Empty;
            try
            {
                char c;
                //remove all none A-F, 0-9, characters
                int k = 0;
                for (int i = 0; i < hexString.Length; i++)
                {
                    c = hexString[i];
                    if (IsHexDigit(c))
                    {
                        chars[k] = c;
                        k++;
                    }
                    else
                    {
                        discarded++;
                    }
                }
                // Only the first k slots of chars hold kept digits, so the string is cut to that
                // length.
                newHexString = new string(chars, 0, k);
                //if odd number of characters, discard last character
                if (newHexString.Length % 2 != 0)
                {
                    discarded++;
                    newHexString = newHexString.Substring(0, newHexString.Length - 1);
                }
                int byteLength = newHexString.Length / 2;
                resBytes = new byte[byteLength];
                string hex;
                int j = 0;
                for (int i = 0; i < resBytes.Length; i++)
                {
                    // Each pair of kept digits is converted to one byte.
                    hex = new String(new Char[] {newHexString[j], newHexString[j + 1]});
                    resBytes[i] = HexToByte(hex);
                    j = j + 2;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return resBytes;
        }


        /// <summary>
        /// Upper-cases the char, then accepts only 'A'..'F' and '0'..'9' by comparing char codes.
        /// </summary>
        public static bool IsHexDigit(Char c)
        {
            int numChar;
            int numA = Convert.ToInt32('A');
            int num0 = Convert.ToInt32('0');
            c = Char.ToUpper(c);
            numChar = Convert.ToInt32(c);
            if (numChar >= numA && numChar < (numA + 6))
                return true;
            if (numChar >= num0 && numChar < (num0 + 10))
                return true;
            return false;
        }

        /// <summary>
        /// Rejects anything other than one or two hex digits before byte.Parse, so a bad pair
        /// raises ArgumentException with a specific message.
        /// </summary>
        private static byte HexToByte(string hex)
        {
            if (hex.Length > 2 || hex.Length <= 0)
                throw new ArgumentException("hex must be 1 or 2 characters in length");

            for (int i = 0; i < hex.Length; i++)
            {
                if (!IsHexDigit(hex[i]))
                    throw new ArgumentException("hex parameter had an invalid character");
            }
            return byte.Parse(hex, NumberStyles.HexNumber);
        }


        /// <summary>
        /// hexValue poate fi si string (XX XX)
        /// </summary>
        /// <param name="hexValue"></param>
        /// <returns></returns>
        public static string HexToString(string hexValue)
        {
            string stringValue = string.Empty;
            try
            {

                int discarded;
                // Separators such as spaces are dropped by GetBytes, so "41 42" and "4142" both
                // produce "AB".
                byte[] resBytes = GetBytes(hexValue, out discarded);
                char[] chars = new char[resBytes.Length];

                // Each byte is copied into a char with the same code, limiting the result to codes
                // 0..255.
                resBytes.CopyTo(chars, 0);
                stringValue = new string(chars);
            }
            catch (Exception)
            {
                throw;
            }

            return stringValue;
        }


        /// <summary>
        /// HexNumber accepts no "0x" prefix. "FF" gives 255, and "FFFFFFFF" gives -1 because the
        /// bits are read as a signed int.
        /// </summary>
        public static int HexToDecimal(string hex)
        {
            int result = 0;
            if (int.TryParse(hex, NumberStyles.HexNumber, NumberFormatInfo.CurrentInfo, out result))
                return result; 
            else 
            throw new ArgumentException("Argument hex was not numeric");
        }

        /// <summary>
        /// Same as HexToDecimal but unsigned, so "FFFFFFFF" gives 4294967295.
        /// </summary>
        public static uint HexToUDecimal(string hex)
        {
            uint result = 0;
            if (uint.TryParse(hex, NumberStyles.HexNumber, NumberFormatInfo.CurrentInfo, out result))
                return result;
            else
                throw new ArgumentException("Argument hex was not numeric");
        }


        /// <summary>
        /// Pads to at least two digits, so 10 gives "0A". Negative values keep all eight digits, so
        /// -1 gives "FFFFFFFF".
        /// </summary>
        public static string IntToHex(int num)
        {
            string str = num.ToString("X");
            str = str.Trim();
            if (str.Length < 2)
                str = "0" + str;
            return str;
        }


    // metode utilitare

        public static string DoubleToString(double value)
        {
           string returnValue=value.ToString();
           if (CheckDecimalChar())
           {
               returnValue = returnValue.Replace(',', '.');
            }
           return returnValue;
        }


        /// <summary>
        /// Converts dots to the culture's comma before parsing with the current culture. Unlike
        /// DoubleTryParse, invalid text throws.
        /// </summary>
        public static double StringToDouble(string dbleValue)
        {
            if (CheckDecimalChar())
            {
                dbleValue = dbleValue.Replace('.', ',');
            }

            return double.Parse(dbleValue);

        }

        
        public static bool CheckDecimalChar()
        {
            bool result = false;

            // Concatenating a decimal formats it with the current culture, giving "0.1" or "0,1".
            // Index 1 is therefore the decimal separator.
            string fractionalNumber = string.Empty + 0.1m;

            char decimalChar = fractionalNumber[1];

            result = ( decimalChar == ',');
            return result;
        }

    }
}

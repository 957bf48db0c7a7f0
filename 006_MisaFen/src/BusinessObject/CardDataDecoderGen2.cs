/*
 * Turns raw bytes read from a card or vehicle unit into display text, dates, numbers, flags and
 * activity records, with most labels in French or taken from Languages.Strings. GetDecodedData is
 * the hub: it switches on the coding attached to a CardGeneric.Data and hands either the raw
 * bytes, a hex text of them or the Data's own string to one private decoder per coding. The public
 * Translate* methods build that Data and hex text from bytes, call GetDecodedData, and some parse
 * its text back into an int, double or bool. GetTimeReal and the two GetActivity overloads decode
 * seconds-since-1970 timestamps and packed two-byte activity entries on their own. Each method
 * wraps its work in a try block that logs through LogsTool and returns a default, such as an empty
 * string, instead of throwing.
 */
using Solid.Tools.Logs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;

namespace MisaFen.BusinessObject
{
    /// <summary>
    /// There are no fields, so every method depends only on its arguments, the Languages.Strings
    /// texts and the conversion helpers, and the methods can be called in any order.
    /// </summary>
    public class CardDataDecoderGen2
    {
        /// <summary>
        /// GetDecodedData
        /// </summary>
        /// <param name="data"></param>
        /// <param name="hexData"></param>
        /// <returns></returns>
        public static string GetDecodedData(CardGeneric.Data data, string hexData)
        {
            // Only carriage returns are stripped here. Spaces are kept because HexSpace returns
            // the spaced text and the Odometer case compares against a spaced literal, while the
            // other hex-based cases strip spaces themselves. This line sits outside the try, so a
            // null hexData throws a NullReferenceException to the caller instead of being logged.
            hexData = hexData.Replace("\r", "");
            // Stays empty for a coding with no case below and when an exception reaches the catch,
            // because each case assigns only after its decoder has returned.
            string returnValue = "";

            // Exceptions reaching this catch come from work done inline, such as data.Bytes[0] on
            // an empty array or a failing library conversion; the private decoders catch their own
            // exceptions and return their own defaults.
            try
            {
                // Cases read one of three sources: data.Bytes (often only the first byte), the hex
                // text hexData, or data.StringData. Which source a coding reads decides whether
                // the filtering done in TranslateToString affects it.
                switch (data.Code)
                {
                    case CardGeneric.DataCoding.NationNumeric:
                        // Only the first byte is passed on; any further bytes are ignored for this
                        // coding.
                        returnValue = CardGeneric.GetMemberState(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.HexToString:
                        // Spaces are removed before conversion, so "41 42" becomes "4142", and
                        // whitespace around the converted text is trimmed.
                        hexData = hexData.Replace(" ", "");
                        returnValue = SL_Tools.Conversion.PrimitiveTypeConverter.HexToString(hexData).Trim();
                        break;
                    case CardGeneric.DataCoding.TimeReal:
                        hexData = hexData.Replace(" ", "");
                        // The DateTime is formatted with the current culture, so the layout
                        // differs between machines, and a zero timestamp shows as
                        // DateTime.MinValue.
                        returnValue = GetTimeReal(hexData).ToString();
                        break;
                    case CardGeneric.DataCoding.HexSpace:
                        // Returned as received apart from the removed carriage returns, spaces
                        // included.
                        returnValue = hexData;
                        break;
                    case CardGeneric.DataCoding.HexNoSpace:
                        returnValue = hexData.Replace(" ", "");
                        break;
                    case CardGeneric.DataCoding.ManufacturerCode:
                        // The whole array is passed, but GetManufacturerCode only looks at its
                        // first byte.
                        returnValue = GetManufacturerCode(data.Bytes);
                        break;
                    case CardGeneric.DataCoding.CardID:
                        // GetCardID likewise reads only the first byte of the array.
                        returnValue = GetCardID(data.Bytes);
                        break;
                    case CardGeneric.DataCoding.Short:
                        // The byte widens to short, so the shown value is always between 0 and 255
                        // and never negative.
                        short value1 = data.Bytes[0];
                        returnValue = value1.ToString();
                        break;
                    case CardGeneric.DataCoding.HexToDecimal:
                        // The hex digits are joined and read as one number, e.g. "01 2C" becomes
                        // "012C", which is 300.
                        returnValue = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(hexData.Replace(" ", "")).ToString();
                        break;
                    case CardGeneric.DataCoding.CalibrationPurpose:
                        returnValue = GetCalibrationPurpose(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.EventFaultType:
                        returnValue = GetEventFaultType(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.Odometer:
                        // Only the exact text "FF FF FF ", trailing space included, counts as no
                        // value and gives an empty string; any other layout of the same bytes, or
                        // another length, is converted as a number.
                        returnValue = hexData != "FF FF FF " ? SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(hexData.Replace(" ", "")).ToString() : "";
                        break;
                    case CardGeneric.DataCoding.EntryType:
                        returnValue = GetEntryType(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.Region:
                        returnValue = GetRegion(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.ControlType:
                        returnValue = GetControlType(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.CardType:
                        returnValue = GetCardType(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.ConditionType:
                        returnValue = GetConditionType(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.ShowDataString:
                        // Ignores both the bytes and hexData and returns the string already held
                        // by the Data object.
                        returnValue = data.StringData;
                        break;
                    case CardGeneric.DataCoding.CardSlot:
                        returnValue = GetCardSlot(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.EventFaultRecordPurpose:
                        returnValue = GetEventFaultRecordPurpose(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.SpeedsPerSecond:
                        // Unlike most byte-based cases, every byte is used here, not just the
                        // first.
                        returnValue = GetSpeedsPerSecond(data.Bytes);
                        break;
                    case CardGeneric.DataCoding.GnssAccuracy:
                        returnValue = GetGnssAccuracy(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.Coordinate:
                        // The whole array is passed; GetCoordinate reads its first three bytes as
                        // one signed value.
                        returnValue = GetCoordinate(data.Bytes);
                        break;
                    case CardGeneric.DataCoding.VuAbility:
                        returnValue = GetVuAbility(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.vehicleOdometerValue:
                        // Gives the raw hex of all bytes, not a decimal distance.
                        returnValue = GetVehicleOdometerValue(data.Bytes);
                        break;
                    case CardGeneric.DataCoding.CardStructureVersion:
                        returnValue = GetCardStructureVersion(data.Bytes);
                        break;
                    case CardGeneric.DataCoding.RecordType:
                        returnValue = GetRecordType(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.Generation:
                        returnValue = GetGeneration(data.Bytes[0]);
                        break;
                    case CardGeneric.DataCoding.Consent:
                        returnValue = GetConsent(data.Bytes[0]);
                        break;
                }
            }
            catch (Exception e)
            {
                // Logs the message and stack trace under a fixed prefix naming this method.
                LogsTool.New("CardDataDecoderGen2, GetDecodedData, " + e.Message + " " + e.StackTrace);
            }
            return returnValue;
        }

        /// <summary>
        /// GetGeneration
        /// </summary>
        /// <param name="gen"></param>
        /// <returns></returns>
        private static string GetGeneration(byte gen)
        {
            // Bytes 01h and 02h get fixed labels; 00h and every other value fall to the RFU text,
            // so the empty initial value comes back only if an exception is caught.
            string value = "";
            try
            {
                switch (gen)
                {
                    case 0x00:
                        value = Languages.Strings.RFU;
                        break;
                    case 0x01:
                        value = "Génération 1";
                        break;
                    case 0x02:
                        value = "Génération 2";
                        break;
                    default:
                        value = Languages.Strings.RFU;
                        break;
                }
            }
            catch (Exception e)
            {
                // Logs the declaring type and name of the method that threw, plus message and
                // stack trace; the other decoders repeat this pattern with the same second
                // argument.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetConsent
        /// </summary>
        /// <param name="gen"></param>
        /// <returns></returns>
        private static string GetConsent(byte gen)
        {
            // 00h gives "FAUX", 01h gives "VRAI" and any other byte leaves the result empty;
            // TranslateConsent depends on the exact "VRAI" text.
            string value = "";
            try
            {
                switch (gen)
                {
                    case 0x00:
                        value = "FAUX";
                        break;
                    case 0x01:
                        value = "VRAI";
                        break;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetGnssAccuracy
        /// </summary>
        /// <param name="gnssAccuracy"></param>
        /// <returns></returns>
        private static string GetGnssAccuracy(byte gnssAccuracy)
        {
            string value = "";
            try
            {
                // The byte is read in tenths: 25 becomes 2.5 and 255 becomes 25.5. The decimal
                // separator follows the current culture.
                value = ((double)gnssAccuracy / 10).ToString();
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetCoordinate
        /// </summary>
        /// <param name="Coordinate"></param>
        /// <returns></returns>
        private static string GetCoordinate(byte[] Coordinate)
        {
            // Reads three bytes as a signed number whose decimal digits pack degrees and minutes,
            // the last three digits being minutes times ten, and returns decimal degrees rounded
            // to eight places.
            string value = "";
            int sign = 1;
            // Casting the first byte to sbyte before the shift sign-extends it, so a top byte of
            // 80h or more makes the value negative; the other two bytes are or-ed in unsigned.
            // Example: 00h BDh 80h gives 48512, and FFh 42h 80h gives -48512.
            try
            {
                // Get decimal value
                int intCoordValue = (Int32)((sbyte)Coordinate[0]) << 16 | (Coordinate[1] << 8) | (Coordinate[2]);

                // The sign is set aside and the following steps work on the absolute value, so
                // division and modulo give positive parts that are recombined at the end.
                if (intCoordValue < 0)
                    sign = -1;

                // DDD
                int DDD = (int)Math.Truncate((double)(Math.Abs(intCoordValue) / 1000));

                // MM.MMMM
                decimal MMMMMM = ( (decimal)Math.Abs(intCoordValue % 1000) / (decimal)10);

                // SS.SS
                decimal ss = Math.Abs((MMMMMM - (int)MMMMMM) * 60);

                // MM
                MMMMMM = Math.Abs(MMMMMM - ((MMMMMM - (int)MMMMMM)));
                // Trace for 48512: integer division by 1000 gives 48 degrees, 512 / 10 gives 51.2
                // minutes, the fraction 0.2 × 60 gives 12 seconds and the minutes drop to 51, so
                // the result is 48 + 51/60 + 12/3600 = 48.85333333.
                decimal dec = (decimal)DDD + MMMMMM / 60 + ss / 3600;
                // Restores the sign set aside earlier, so -48512 ends as -48.85333333.
                dec = dec * sign;
                // Math.Round on a decimal rounds half to even by default; the text uses the
                // current culture, which TranslateCoordinateToDouble relies on when it parses the
                // text back.
                value = Math.Round(dec, 8).ToString();
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetVuAbility
        /// </summary>
        /// <param name="vuAbility"></param>
        /// <returns></returns>
        private static string GetVuAbility(byte vuAbility)
        {
            string value = "";
            try
            {
                // The decimal text of the byte equals "0" only for byte 0, so 0 reads as
                // compatible and 1 to 255 as incompatible. TranslateVuAbility compares against the
                // first text exactly, so both texts must stay in step with it.
                if(vuAbility.ToString() == "0")
                {
                    value = "compatible avec la génération 1";
                }
                else
                {
                    value = "incompatible avec la génération 1";
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetVehicleOdometerValue
        /// </summary>
        /// <param name="odometer"></param>
        /// <returns></returns>
        private static string GetVehicleOdometerValue(byte[] odometer)
        {
            string value = "";
            try
            {
                // Each byte's ByteToHex text is appended in array order with no separator; an
                // empty array leaves the result empty.
                string total = "";
                for(int i = 0; i < odometer.Length; ++i)
                {
                    total += SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(odometer[i]);
                }
                value = total;
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetCardStructureVersion
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        private static string GetCardStructureVersion(byte[] version)
        {
            string value = "";
            try
            {
                // Only the first byte is examined; 00h and 01h are the two recognised values and
                // any other first byte leaves the result empty. An empty array throws
                // IndexOutOfRangeException, which is logged and gives an empty string.
                if(version[0] == 0X00) // 0000h
                    value = "Version de la structure pour les applications de génération 1";
                if (version[0] == 0X01) // 0001h
                    value = "Version de la structure pour les applications de génération 2";
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetSpeedsPerSecond
        /// </summary>
        /// <param name="speeds"></param>
        /// <returns></returns>
        private static string GetSpeedsPerSecond(byte[] speeds)
        {
            // With an empty array the loop adds nothing, Remove(-2) throws
            // ArgumentOutOfRangeException, and the catch returns the still-empty string.
            string value = "";
            try
            {
                // Each byte is written as an unsigned decimal followed by ", ", and the trailing
                // separator is then cut: 0Ah 14h gives "10, 20, " and then "10, 20".
                foreach(byte b in speeds)
                {
                    value += b.ToString()+", ";
                }
                // Remove last 2 characters
                value = value.Remove(value.Length - 2);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetEventFaultRecordPurpose
        /// </summary>
        /// <param name="purpose"></param>
        /// <returns></returns>
        private static string GetEventFaultRecordPurpose(byte purpose)
        {
            string value = "";
            try
            {
                // 00h to 07h get their own text here; the range checks after the switch cover all
                // other values, so every byte receives some text.
                switch (purpose)
                {
                    case 0x00:
                        value = Languages.Strings.ONEOF10RECENTEVENTS;
                        break;
                    case 0x01:
                        value = Languages.Strings.THELONGESTEVENTOCCURERED;
                        break;
                    case 0x02:
                        value = Languages.Strings.FIVEONEOFTHLONGESTEVENTS;
                        break;
                    case 0x03:
                        value = Languages.Strings.THELASTEVENTOFEACH;
                        break;
                    case 0x04:
                        value = Languages.Strings.THEMOSTSERIOUSRECORDEDDURING;
                        break;
                    case 0x05:
                        value = Languages.Strings.FIVEONEOFTHEMOSTSERIOUS;
                        break;
                    case 0x06:
                        value = Languages.Strings.THEFIRSTEVENTORANOMALY;
                        break;
                    case 0x07:
                        value = Languages.Strings.ANEVENTORFAULTCURRENT;
                        break;
                }
                // 08h to 7Fh show the RUU resource; these values never match a switch case, so
                // nothing assigned above is overwritten.
                if (purpose >= 0x08 && purpose <= 0x7F) // loop 08h and 7Fh
                    value = Languages.Strings.RUU;
                // 80h to FFh show the manufacturer-specific text.
                if (purpose >= 0x80) // loop 80h to FFh
                    value = Languages.Strings.MANUFACTURERSPECIFIC;
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetCardSlot
        /// </summary>
        /// <param name="cSlot"></param>
        /// <returns></returns>
        private static string GetCardSlot(byte cSlot)
        {
            string value = "";
            try
            {
                // Convert.ToString(byte, 2) drops leading zeros (5 gives "101"), so the loop
                // left-pads to eight characters; j keeps the starting length because the string
                // grows inside the loop.
                string odsInBinary = Convert.ToString(cSlot, 2);
                if (odsInBinary.Length != 8) // Modifier pour avoir un tableau de 8 bits
                {
                    int j = odsInBinary.Length;
                    for (int i = 0; i < 8 - j; ++i)
                    {
                        odsInBinary = "0" + odsInBinary;
                    }
                }
                // The high nibble is reported under the first label and the low nibble under the
                // second, joined by a carriage return. Example: 21h pads to "00100001", giving
                // "0010" for the first line and "0001" for the second.
                value = Languages.Strings.CARDINSERTEDINTO + " : " + GetCardSlotStatus(odsInBinary.Substring(0, 4)) + ".";
                value += "\r"+Languages.Strings.CARDINSERTEDINTODRIVER + " : " + GetCardSlotStatus(odsInBinary.Substring(4, 4)) + ".";
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// Maps a four-character binary nibble to a text. Only 0000 to 0100 are known; 0101 to 1111
        /// give an empty status, so the caller's line ends in " : .".
        /// </summary>
        private static string GetCardSlotStatus(string answer)
        {
            string value = "";
            try
            {
                switch (answer)
                {
                    case "0000":
                        value = Languages.Strings.NOCARDISINSERTED;
                        break;
                    case "0001":
                        value = Languages.Strings.ADRIVERCARDISINSERTED;
                        break;
                    case "0010":
                        value = Languages.Strings.AWORSHOPCARDISINSERTED;
                        break;
                    case "0011":
                        value = Languages.Strings.ACONTROLCARDISINSERTED;
                        break;
                    case "0100":
                        value = Languages.Strings.AFIRMCARDISINSERTED;
                        break;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetConditionType
        /// </summary>
        /// <param name="cType"></param>
        /// <returns></returns>
        private static string GetConditionType(byte cType)
        {
            string value = "";
            try
            {
                // 01h to 04h are named, the ferry or train crossing texts joining two resources
                // with " - "; 00h and 05h to FFh all show the RFU text.
                switch (cType)
                {
                    case 0x01:
                        value = Languages.Strings.OUTOFSCOPEBEGIN;
                        break;
                    case 0x02:
                        value = Languages.Strings.OUTOFSCOPEEND;
                        break;
                    case 0x03:
                        value = Languages.Strings.FERRYTRAINCROSSING + " - " + Languages.Strings.BEGIN;
                        break;
                    case 0x04:
                        value = Languages.Strings.FERRYTRAINCROSSING + " - " + Languages.Strings.END;
                        break;
                    default:
                        value = Languages.Strings.RFU;
                        break;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetCardType
        /// </summary>
        /// <param name="cType"></param>
        /// <returns></returns>
        private static string GetCardType(byte cType)
        {
            string value = "";
            try
            {
                // 00h to 13h each get a label, several of them literal English texts rather than
                // resources; every value above 13h shows the RFU text, so the result is never
                // empty unless an exception is caught.
                switch (cType)
                {
                    case 0x00:
                        value = Languages.Strings.RESERVED;
                        break;
                    case 0x01:
                        value = Languages.Strings.DRIVERCARD;
                        break;
                    case 0x02:
                        value = Languages.Strings.WORKSHOPCARD;
                        break;
                    case 0x03:
                        value = Languages.Strings.CONTROLCARD;
                        break;
                    case 0x04:
                        value = Languages.Strings.COMPANYCARD;
                        break;
                    case 0x05:
                        value = Languages.Strings.MANUFACTURINGCARD;
                        break;
                    case 0x06:
                        value = Languages.Strings.VEHICLEUNIT;
                        break;
                    case 0x07:
                        value = Languages.Strings.MOTIONSENSOR;
                        break;
                    case 0x08:
                        value = "GNSS Facility";
                        break;
                    case 0x09:
                        value = "Remote Communication Module";
                        break;
                    case 0x0A:
                        value = "ITS interface module";
                        break;
                    case 0x0B:
                        value = "Plaques";
                        break;
                    case 0x0C:
                        value = "M1/N1 Adapter";
                        break;
                    case 0x0D:
                        value = "European Root CA (ERCA)";
                        break;
                    case 0x0E:
                        value = "Member State CA (MSCA)";
                        break;
                    case 0x0F:
                        value = "External GNSS connection";
                        break;
                    case 0x10:
                        value = "Unused";
                        break;
                    case 0x11:
                        value = "Driver Card (Sign)";
                        break;
                    case 0x12:
                        value = "Workshop Card (Sign)";
                        break;
                    case 0x13:
                        value = "Vehicle Unit (Sign)";
                        break;
                    default:
                        value = Languages.Strings.RFU;
                        break;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetControlType
        /// </summary>
        /// <param name="cType"></param>
        /// <returns></returns>
        private static string GetControlType(byte cType)
        {
            string value = "";
            try
            {
                // Pads the binary text to eight characters as GetCardSlot does, so that character
                // 0 is always the top bit.
                string inBinary = Convert.ToString(cType, 2);
                if (inBinary.Length != 8) // Modifier pour avoir un tableau de 8 bits
                {
                    int j = inBinary.Length;
                    for (int i = 0; i < 8 - j; ++i)
                    {
                        inBinary = "0" + inBinary;
                    }
                }
                // Characters 0 to 4 are bits 7 down to 3, each giving one line joined by carriage
                // returns; bits 2 to 0 are not read. Example: 88h pads to "10001000", giving card
                // downloaded, VU not downloaded, no printing, no display used, calibration
                // checked.
                value += inBinary.Substring(0, 1) == "0" ? Languages.Strings.CARDNOTDOWNLOADED : Languages.Strings.CARDDOWNLOAD;

                value += inBinary.Substring(1, 1) == "0" ? "\r" + Languages.Strings.VUNOTDOWNLOADED : "\r" + Languages.Strings.VUDOWNLOADED;

                value += inBinary.Substring(2, 1) == "0" ? "\r" + Languages.Strings.NOPRINTINGDONE : "\r" + Languages.Strings.PRINTINGDONE;

                value += inBinary.Substring(3, 1) == "0" ? "\r" + Languages.Strings.NODISPLAYUSED : "\r" + Languages.Strings.DISPLAYUSED;

                // The calibration line uses fixed French texts instead of resources.
                value += inBinary.Substring(4, 1) == "0"? "\r"+"paramètres d'étalonnage non vérifiés pendant le contrôle" : "\r" + "paramètres d'étalonnage vérifiés pendant le contrôle";
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// getRecordType
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static string GetRecordType(byte type)
        {
            string value = "";
            try
            {
                // 00h shows RFU and 01h to 21h get a record name; the range checks after the
                // switch cover every other byte value.
                switch (type)
                {
                    case 0x00: // 00h
                        value = Languages.Strings.RFU;
                        break;
                    case 0x01: // 01h
                        value = "ActivityChangeInfo";
                        break;
                    case 0x02: // 02h
                        value = "CardSlotsStatus";
                        break;
                    case 0x03: // 03h
                        value = "CurrentDateTime";
                        break;
                    case 0x04: // 04h
                        value = "MemberStateCertificate";
                        break;
                    case 0x05: // 05h
                        value = "OdometerValueMidnight";
                        break;
                    case 0x06: // 06h
                        value = "DateOfDayDownloaded";
                        break;
                    case 0x07: // 07h
                        value = "SensorPaired";
                        break;
                    case 0x08: // 08h
                        value = "Signature";
                        break;
                    case 0x09: // 09h
                        value = "SpecificConditionRecord";
                        break;
                    case 0x0A: // 0Ah
                        value = "VehicleIdentificationNumber";
                        break;
                    case 0x0B: // 0Bh
                        value = "VehicleRegistrationNumber";
                        break;
                    case 0x0C: // 0Ch
                        value = "VuCalibrationRecord";
                        break;
                    case 0x0D: // 0Dh
                        value = "VuCardIWRecord";
                        break;
                    case 0x0E: // 0Eh
                        value = "VuCardRecord";
                        break;
                    case 0x0F: // 0Fh
                        value = "VuCertificate";
                        break;
                    case 0x10: // 10h
                        value = "VuCompanyLocksRecord";
                        break;
                    case 0x11: // 11h
                        value = "VuControlActivityRecord";
                        break;
                    case 0x12: // 12h
                        value = "VuDetailedSpeedBlock";
                        break;
                    case 0x13: // 13h
                        value = "VuDownloadablePeriod";
                        break;
                    case 0x14: // 14h
                        value = "VuDownloadActivityData";
                        break;
                    case 0x15: // 15h
                        value = "VuEventRecord";
                        break;
                    case 0x16: // 16h
                        value = "VuGNSSADRecord";
                        break;
                    case 0x17: // 17h
                        value = "VuITSConsentRecord";
                        break;
                    case 0x18: // 18h
                        value = "VuFaultRecord";
                        break;
                    case 0x19: // 19h
                        value = "VuIdentification";
                        break;
                    case 0x1A: // 1Ah
                        value = "VuOverSpeedingControlData";
                        break;
                    case 0x1B: // 1Bh
                        value = "VuOverSpeedingEventRecord";
                        break;
                    case 0x1C: // 1Ch
                        value = "VuPlaceDailyWorkPeriodRecord";
                        break;
                    case 0x1D: // 1Dh
                        value = "VuTimeAdjustmentGNSSRecord";
                        break;
                    case 0x1E: // 1Eh
                        value = "VuTimeAdjustmentRecord";
                        break;
                    case 0x1F: // 1Fh
                        value = "VuPowerSupplyInterruptionRecord";
                        break;
                    case 0x20: // 20h
                        value = "SensorPairedRecord";
                        break;
                    case 0x21: // 21h
                        value = "SensorExternalGNSSCoupledRecord";
                        break;
                }
                // 22h to 7Fh show RFU and 80h to FFh the manufacturer-specific text; neither range
                // overlaps a switch case, so every byte value ends with some text.
                if (type >= 0x22 && type <= 0x7F) // [22h ; 7Fh]
                {
                    value = Languages.Strings.RFU;
                }
                else if (type >= 0x80) // [80h ; FFh]
                {
                    value = Languages.Strings.MANUFACTURERSPECIFIC;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetRegion
        /// </summary>
        /// <param name="region"></param>
        /// <returns></returns>
        private static string GetRegion(byte region)
        {
            string value = "";
            try
            {
                // 00h shows the no-information text and 01h to 11h fixed region names; 12h and
                // above leave the result empty.
                switch (region)
                {
                    case 0x00:
                        value = Languages.Strings.NOINFORMATIONAVAILABLE;
                        break;
                    case 0x01:
                        value = "Andalucía";
                        break;
                    case 0x02:
                        value = "Aragón";
                        break;
                    case 0x03:
                        value = "Asturias";
                        break;
                    case 0x04:
                        value = "Cantabria";
                        break;
                    case 0x05:
                        value = "Cataluña";
                        break;
                    case 0x06:
                        value = "Castilla-León";
                        break;
                    case 0x07:
                        value = "Castilla-La-Mancha";
                        break;
                    case 0x08:
                        value = "Valencia";
                        break;
                    case 0x09:
                        value = "Extremadura";
                        break;
                    case 0x0A:
                        value = "Galicia";
                        break;
                    case 0x0B:
                        value = "Baleares";
                        break;
                    case 0x0C:
                        value = "Canarias";
                        break;
                    case 0x0D:
                        value = "La Rioja";
                        break;
                    case 0x0E:
                        value = "Madrid";
                        break;
                    case 0x0F:
                        value = "Murcia";
                        break;
                    case 0x10:
                        value = "Navarra";
                        break;
                    case 0x11:
                        value = "País Vasco";
                        break;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetEntryType
        /// </summary>
        /// <param name="etype"></param>
        /// <returns></returns>
        private static string GetEntryType(byte etype)
        {
            string value = "";
            try
            {
                // 00h to 05h come from resources and 06h and 07h are fixed French texts; 08h and
                // above leave the result empty.
                switch (etype)
                {
                    case 0x00:
                        value = Languages.Strings.BEGINRELATEDTIMECARD;
                        break;
                    case 0x01:
                        value = Languages.Strings.ENDRELATEDTIMECARD;
                        break;
                    case 0x02:
                        value = Languages.Strings.BEGINRELATEDTIMEMANUALLYENTERED;
                        break;
                    case 0x03:
                        value = Languages.Strings.ENDRELATEDTIMEMANUALLY;
                        break;
                    case 0x04:
                        value = Languages.Strings.BEGINRELATEDTIMEVU;
                        break;
                    case 0x05:
                        value = Languages.Strings.ENDRELATEDTIMEVU;
                        break;
                    case 0x06:
                        value = "Date de début basée sur les données GNSS";
                        break;
                    case 0x07:
                        value = "Date de fin basée sur les données GNSS";
                        break;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetEventFaultType
        /// </summary>
        /// <param name="efType"></param>
        /// <returns></returns>
        private static string GetEventFaultType(byte efType)
        {
            string value = "";
            try
            {
                // Codes are grouped by high nibble: 0xh general events, 1xh vehicle-unit security,
                // 2xh sensor security, 3xh recording equipment faults, 40h card faults. Each label
                // is the group resource, " : ", and a detail. The switch handles the assigned
                // codes and the range checks below fill the gaps.
                switch (efType)
                {
                    case 0x0:
                        value = Languages.Strings.GENERALEVENT + " : " + Languages.Strings.NOFURTHERDETAILS;
                        break;
                    case 0x1:
                        value = Languages.Strings.GENERALEVENT + " : " + Languages.Strings.INSERTIONNONVALIDCARD;
                        break;
                    case 0x2:
                        value = Languages.Strings.GENERALEVENT + " : " + Languages.Strings.CARDCONFLICT;
                        break;
                    case 0x3:
                        value = Languages.Strings.GENERALEVENT + " : " + Languages.Strings.TIMEOVERLAP;
                        break;
                    case 0x4:
                        value = Languages.Strings.GENERALEVENT + " : " + Languages.Strings.DRIVINGWITHOUTAPPROPRIATE;
                        break;
                    case 0x5:
                        value = Languages.Strings.GENERALEVENT + " : " + Languages.Strings.CARDINSERTIONWHILEDRIVING;
                        break;
                    case 0x6:
                        value = Languages.Strings.GENERALEVENT + " : " + Languages.Strings.LASTCARDSESSION;
                        break;
                    case 0x7:
                        value = Languages.Strings.GENERALEVENT + " : " + Languages.Strings.OVERSPEEDING;
                        break;
                    case 0x8:
                        value = Languages.Strings.GENERALEVENT + " : " + Languages.Strings.POWERSUPPLYINTERRUPTION;
                        break;
                    case 0x9:
                        value = Languages.Strings.GENERALEVENT + " : " + Languages.Strings.MOTIONDATAERROR;
                        break;
                    case 0xA:
                        value = Languages.Strings.GENERALEVENT + " : " + Languages.Strings.CONFLICTVEHICLEMOVEMENT;
                        break;
                    case 0xB:
                        value = Languages.Strings.GENERALEVENT + " : " + "conflit temporel (GNSS contre l'horloge ne interne de la VU";
                        break;
                    case 0xC:
                        value = Languages.Strings.GENERALEVENT + " : " + "erreur de communication avec l'équipement de communication à distance";
                        break;
                    case 0xD:
                        value = Languages.Strings.GENERALEVENT + " : " + "absence d'informations de positionnement en provenance du récepteur GNSS";
                        break;
                    case 0xE:
                        value = Languages.Strings.GENERALEVENT + " : " + "erreur de communication avec le dispositif GNSS externe";
                        break;
                    case 0x10:
                        value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + Languages.Strings.NOFURTHERDETAILS;
                        break;
                    case 0x11:
                        value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + Languages.Strings.MOTIONSENSORAUTHENTICATION;
                        break;
                    case 0x12:
                        value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + Languages.Strings.SMARTCARDAUTHENTICATION;
                        break;
                    case 0x13:
                        value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + Languages.Strings.UNAUTHORISEDCHANGEMOTION;
                        break;
                    case 0x14:
                        value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + Languages.Strings.SMARTCARDDATAINPUT;
                        break;
                    case 0x15:
                        value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + Languages.Strings.STOREDUSERDATAINTEGRITY;
                        break;
                    case 0x16:
                        value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + Languages.Strings.INTERNALDATATRANSFERTERROR;
                        break;
                    case 0x17:
                        value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + Languages.Strings.UNAUTHORISEDCASEOPENING;
                        break;
                    case 0x18:
                        value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + Languages.Strings.HARDWARESABOTAGE;
                        break;
                    case 0x19:
                        value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + "détection de violation du dispositif de GNSS";
                        break;
                    case 0x1A:
                        value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + "défaut d'authentification du dispositif de GNSS externe";
                        break;
                    case 0x1B:
                        value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + "expiration du certificat du dispositif de GNSS externe";
                        break;
                    case 0x20:
                        value = Languages.Strings.SENSORRELATEDSECURITY + " : " + Languages.Strings.NOFURTHERDETAILS;
                        break;
                    case 0x21:
                        value = Languages.Strings.SENSORRELATEDSECURITY + " : " + Languages.Strings.AUTHENTICATIONFAILURE;
                        break;
                    case 0x22:
                        value = Languages.Strings.SENSORRELATEDSECURITY + " : " + Languages.Strings.STOREDDATAINTEGRITY;
                        break;
                    case 0x23:
                        value = Languages.Strings.SENSORRELATEDSECURITY + " : " + Languages.Strings.INTERNALDATATRANSFERTERROR;
                        break;
                    case 0x24:
                        value = Languages.Strings.SENSORRELATEDSECURITY + " : " + Languages.Strings.UNAUTHORISEDCASEOPENING;
                        break;
                    case 0x25:
                        value = Languages.Strings.SENSORRELATEDSECURITY + " : " + Languages.Strings.HARDWARESABOTAGE;
                        break;
                    case 0x30: // 48
                        value = Languages.Strings.RECORDINGEQUIPMENTFAULTS + " : " + Languages.Strings.NOFURTHERDETAILS;
                        break;
                    case 0x31:
                        value = Languages.Strings.RECORDINGEQUIPMENTFAULTS + " : " + Languages.Strings.VUINTERNALFAULT;
                        break;
                    case 0x32:
                        value = Languages.Strings.RECORDINGEQUIPMENTFAULTS + " : " + Languages.Strings.PRINTERFAULT;
                        break;
                    case 0x33:
                        value = Languages.Strings.RECORDINGEQUIPMENTFAULTS + " : " + Languages.Strings.DISPLAYFAULT;
                        break;
                    case 0x34:
                        value = Languages.Strings.RECORDINGEQUIPMENTFAULTS + " : " + Languages.Strings.DOWNLOADINGFAULT;
                        break;
                    case 0x35:
                        value = Languages.Strings.RECORDINGEQUIPMENTFAULTS + " : " + Languages.Strings.SENSORFAULT;
                        break;
                    case 0x36:
                        value = Languages.Strings.RECORDINGEQUIPMENTFAULTS + " : " + "récepteur du dispositif de GNSS externe";
                        break;
                    case 0x37:
                        value = Languages.Strings.RECORDINGEQUIPMENTFAULTS + " : " + "dispositif GNSS externe";
                        break;
                    case 0x38:
                        value = Languages.Strings.RECORDINGEQUIPMENTFAULTS + " : " + "dispositif de communication à distance";
                        break;
                    case 0x39:
                        value = Languages.Strings.RECORDINGEQUIPMENTFAULTS + " : " + "interface ITS";
                        break;
                    case 0x40: // 64
                        value = Languages.Strings.SMARTCARDFAULTS + " : " + Languages.Strings.NOFURTHERDETAILS;
                        break;
                }
                // The ranges cover exactly what the switch leaves out (0Fh, 1Ch–1Fh, 26h–2Fh,
                // 3Ah–3Fh, 41h–4Fh, 50h–7Fh, 80h–FFh), so no byte value ends with an empty string.
                // Example: 27h gives the sensor security group followed by the RFU text.
                if (efType == 0x0F)
                {
                    value = Languages.Strings.GENERALEVENT + " : " + Languages.Strings.RFU;
                }
                else if (efType >= 0X1C && efType <= 0X1F)
                {
                    value = Languages.Strings.VEHICLEUNITRELATEDSECURITY + " : " + Languages.Strings.RFU;
                }
                else if (efType >= 0X26 && efType <= 0X2F)
                {
                    value = Languages.Strings.SENSORRELATEDSECURITY + " : " + Languages.Strings.RFU;
                }
                else if (efType >= 0X3A && efType <= 0X3F)
                {
                    value = Languages.Strings.RECORDINGEQUIPMENTFAULTS + " : " + Languages.Strings.RFU;
                }
                else if (efType >= 0X41 && efType <= 0X4F)
                {
                    value = Languages.Strings.SMARTCARDFAULTS + " : " + Languages.Strings.RFU;
                }
                else if (efType >= 0X50 && efType <= 0x7F)
                {
                    value = Languages.Strings.RFU;
                }
                else if (efType >= 0x80)
                {
                    value = Languages.Strings.MANUFACTURERSPECIFIC;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetCalibrationPurpose
        /// </summary>
        /// <param name="purpose"></param>
        /// <returns></returns>
        private static string GetCalibrationPurpose(byte purpose)
        {
            string value = "";
            try
            {
                // 00h shows the reserved-value text and 01h to 06h named purposes, three of them
                // as "group : detail" pairs.
                switch (purpose)
                {
                    case 0x00:
                        value = Languages.Strings.RESERVEDVALUE;
                        break;
                    case 0x01:
                        value = Languages.Strings.ACTIVATION + " : " + Languages.Strings.RECORDINGCALIBRATIONPARAMETERS;
                        break;
                    case 0x02:
                        value = Languages.Strings.FIRSTINSTALLATION + " : " + Languages.Strings.FIRSTCALIBRATIONVU;
                        break;
                    case 0x03:
                        value = Languages.Strings.INSTALLATION + " : " + Languages.Strings.FIRSTCALIBRATIONCURRENT;
                        break;
                    case 0x04:
                        value = Languages.Strings.PERIODICINSPECTION;
                        break;
                    case 0x05:
                        value = Languages.Strings.ENTRYOFTHEVRNBYENTERPRISE;
                        break;
                    case 0x06:
                        value = Languages.Strings.TIMESETTINGWITHOUTCALIBRATION;
                        break;
                    default:
                        // Only values above 06h reach the default, so the else branch covers
                        // exactly 80h to FFh.
                        if (purpose >= 0x07 && purpose <= 0x7F)
                            value = Languages.Strings.RFU;
                        else
                            value = Languages.Strings.MANUFACTURERSPECIFIC;
                        break;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetCardId
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private static string GetCardID(byte[] bytes)
        {
            string value = "";
            try
            {
                // Only the first byte is examined; 01h to 04h give a card name and 00h or 05h to
                // FFh leave the result empty.
                switch (bytes[0])
                {
                    case 0x01:
                        value = Languages.Strings.DRIVERCARD;
                        break;
                    case 0x02:
                        value = Languages.Strings.WORKSHOPCARD;
                        break;
                    case 0x03:
                        value = Languages.Strings.CONTROLCARD;
                        break;
                    case 0x04:
                        value = Languages.Strings.COMPANYCARD;
                        break;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// GetManufacturerCode
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private static string GetManufacturerCode(byte[] bytes)
        {
            string value = "";
            try
            {
                // The switch names single codes, and the range chain after it only checks bands
                // that exclude those codes, so a named code keeps its name.
                byte b = bytes[0];
                switch (b)
                {
                    case 0x00:
                        value = Languages.Strings.NOINFORMATIONAVAILABLE;
                        break;
                    case 0x01:
                        value = Languages.Strings.RESERVEDVALUE;
                        break;
                    case 0x10:
                        value = "ACTIA";
                        break;
                    case 0x40:
                        value = "Giesecke & Devrient GmbH";
                        break;
                    case 0x41:
                        value = "GEM plus";
                        break;
                    case 0x80:
                        value = "OSCARD";
                        break;
                    case 0xA0:
                        value = "SETEC";
                        break;
                    case 0xA1:
                        value = "SIEMENS VDO";
                        break;
                    case 0xA2:
                        value = "STONERIDGE";
                        break;
                    case 0xA3:
                        value = "SCHLUMBERGERSEMA";
                        break;
                    case 0xAA:
                        value = "TACHOCONTROL";
                        break;
                }

                // Bands of up to eight values get the reserved-for-manufacturers text with a
                // letter from A to Z. A band next to a named code is shorter, e.g. 11h–17h starts
                // after 10h. A8h, A9h and E0h to FFh match neither the switch nor a band and give
                // an empty string.
                if(b >= 0x02 && b <= 0x0F)
                    value = Languages.Strings.RFU;
                else if ( b >= 0x11 && b <= 0x17)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " A";
                else if (b >= 0x18 && b <= 0x1F)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " B";
                else if (b >= 0x20 && b <= 0x27)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " C";
                else if (b >= 0x28 && b <= 0x2F)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " D";
                else if (b >= 0x30 && b <= 0x37)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " E";
                else if (b >= 0x38 && b <= 0x3F)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " F";
                else if (b >= 0x42 && b <= 0x47)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " G";
                else if (b >= 0x48 && b <= 0x4F)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " H";
                else if (b >= 0x50 && b <= 0x57)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " I";
                else if (b >= 0x58 && b <= 0x5F)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " J";
                else if (b >= 0x60 && b <= 0x67)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " K";
                else if (b >= 0x68 && b <= 0x6F)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " L";
                else if (b >= 0x70 && b <= 0x77)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " M";
                else if (b >= 0x78 && b <= 0x7F)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " N";
                else if (b >= 0x81 && b <= 0x87)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " O";
                else if (b >= 0x88 && b <= 0x8F)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " P";
                else if (b >= 0x90 && b <= 0x97)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " Q";
                else if (b >= 0x98 && b <= 0x9F)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " R";
                else if (b >= 0xA4 && b <= 0xA7)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " S";
                else if (b >= 0xAB && b <= 0xAF)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " T";
                else if (b >= 0xB0 && b <= 0xB7)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " U";
                else if (b >= 0xB8 && b <= 0xBF)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " V";
                else if (b >= 0xC0 && b <= 0xC7)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " W";
                else if (b >= 0xC8 && b <= 0xCF)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " X";
                else if (b >= 0xD0 && b <= 0xD7)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " Y";
                else if (b >= 0xD8 && b <= 0xDF)
                    value = Languages.Strings.RESERVEDFORMANUFACTURERS + " Z";
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// Decoding the EF_Date for the Gen 2
        /// </summary>
        /// <param name="timeBytes"></param>
        /// <returns></returns>
        public static DateTime GetTimeReal(byte[] timeBytes)
        {
            // MinValue is returned only if converting the bytes to hex throws; a failure inside
            // the string overload comes back from it as 1970-01-01.
            DateTime date = DateTime.MinValue;
            try
            {
                // The bytes are turned into hex text and the string overload does the decoding, so
                // both overloads share one rule for zero and for the epoch.
                string timeHex = SL_Tools.Conversion.PrimitiveTypeConverter.BytesToHex(timeBytes);
                date = GetTimeReal(timeHex);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return date;
        }

        /// <summary>
        /// Decoding the EF_Date for the Gen 2
        /// </summary>
        /// <param name="hexData"></param>
        /// <returns></returns>
        public static DateTime GetTimeReal(string hexData)
        {
            // Starts at 1970-01-01 00:00:00 with DateTimeKind.Unspecified; this epoch is also what
            // comes back if the hex conversion throws.
            DateTime date = new DateTime(1970, 1, 1);
            try
            {
                uint timeDec = SL_Tools.Conversion.PrimitiveTypeConverter.HexToUDecimal(hexData);
                // The number is seconds since the epoch: 00000E10h is 3600 and gives 1970-01-01
                // 01:00:00. Zero is treated as no date and gives DateTime.MinValue. As an unsigned
                // 32-bit value it reaches only into the year 2106.
                date = timeDec == 0 ? DateTime.MinValue : date.AddSeconds(timeDec);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return date;
        }

        /// <summary>
        /// GetActivity
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        internal static CardGeneric.Activity GetActivity(byte[] bytes, DateTime dtDay)
        {
            // The default Activity is returned if an exception occurs, for example with fewer than
            // two bytes; null is returned when the minute field is out of range.
            CardGeneric.Activity obj = new CardGeneric.Activity();
            try
            {
                // Each byte is padded to eight binary characters, and the second is then appended,
                // so character 0 of the joined string is the top bit of bytes[0] and character 15
                // the bottom bit of bytes[1].
                string byte1 = Convert.ToString(bytes[0], 2);
                if (byte1.Length != 8) // Modifier pour avoir un tableau de 8 bits
                {
                    int j = byte1.Length;
                    for (int i = 0; i < 8 - j; ++i)
                    {
                        byte1 = "0" + byte1;
                    }
                }
                string byte2 = Convert.ToString(bytes[1], 2);
                if (byte2.Length != 8) // Modifier pour avoir un tableau de 8 bits
                {
                    int j = byte2.Length;
                    for (int i = 0; i < 8 - j; ++i)
                    {
                        byte2 = "0" + byte2;
                    }
                }

                // Add 2nd byte to the first one
                byte1 += byte2;

                // 1st Byte
                SL_Tools.Enums.EF1BDecoder drive = byte1.Substring(0, 1) == "1" ? SL_Tools.Enums.EF1BDecoder.DriverTrue : SL_Tools.Enums.EF1BDecoder.DriverFalse;

                // Character 1 set gives CodriverSlot, otherwise CardNotIn; this value may still be
                // reset below depending on the activity.
                SL_Tools.Enums.EF1BDecoder pSlot = byte1.Substring(1, 1) == "1" ? SL_Tools.Enums.EF1BDecoder.CodriverSlot : SL_Tools.Enums.EF1BDecoder.CardNotIn;

                // A set character 2 maps to NotReserve and a clear one to Reserve.
                SL_Tools.Enums.EF1BDecoder reserve = byte1.Substring(2, 1) == "1" ? SL_Tools.Enums.EF1BDecoder.NotReserve : SL_Tools.Enums.EF1BDecoder.Reserve;
                
                SL_Tools.Enums.EF1BDecoder activity = SL_Tools.Enums.EF1BDecoder.None;
                // Characters 3 and 4 hold the two activity bits: 00 Break, 01 Available, 10 Work,
                // 11 Driving.
                switch (byte1.Substring(3, 2))
                {
                    case "00":
                        activity = SL_Tools.Enums.EF1BDecoder.Break;
                        break;
                    case "01":
                        activity = SL_Tools.Enums.EF1BDecoder.Availble;
                        break;
                    case "10":
                        activity = SL_Tools.Enums.EF1BDecoder.Work;
                        break;
                    case "11":
                        activity = SL_Tools.Enums.EF1BDecoder.Driving;
                        break;
                }
                // Fin Byte 1
                // Byte 2
                SL_Tools.Enums.EF1BDecoder slot = SL_Tools.Enums.EF1BDecoder.None; // switch
                // Reads characters 1 and 2 together, so character 1 feeds both pSlot and slot.
                switch (byte1.Substring(1, 2))
                {
                    case "00":
                        slot = SL_Tools.Enums.EF1BDecoder.CardNotIn;
                        break;
                    case "01":
                        slot = SL_Tools.Enums.EF1BDecoder.DriverSlot;
                        break;
                    case "10":
                        slot = SL_Tools.Enums.EF1BDecoder.CodriverSlot;
                        break;
                    case "11":
                        slot = SL_Tools.Enums.EF1BDecoder.BothSlot;
                        break;
                }
                // pSlot keeps CodriverSlot only when the activity is Available; for any other
                // activity it becomes CardNotIn.
                if (pSlot == SL_Tools.Enums.EF1BDecoder.CodriverSlot && activity != SL_Tools.Enums.EF1BDecoder.Availble) // Slot bit set and !available, CardNotIn
                    pSlot = SL_Tools.Enums.EF1BDecoder.CardNotIn;
                // When the first three characters are 001 or 101 the activity is cleared to None,
                // whatever characters 3 and 4 said; the overload that also takes a bool does not
                // do this.
                if (byte1.Substring(0, 3) == "001" || byte1.Substring(0, 3) == "101") // 001 = Slot CardInserted but with reserve bit, 101 = Driving without appropriate card
                {
                    activity = SL_Tools.Enums.EF1BDecoder.None; // Null because driving with reserved value
                }
                // Fin Byte 2
                // Byte 3
                int minutes = Convert.ToInt32(byte1.Substring(5), 2);


                // Création d'un objet Acitivité
                DateTime baseD = dtDay.Date;
                // The minute field is characters 5 to 15, eleven bits, so it can hold up to 2047;
                // anything above 1440 gives null. Example: 18h 3Ch is "0001100000111100", giving
                // DriverFalse, CardNotIn, Reserve, Driving, slot CardNotIn and 60 minutes.
                if (minutes <= 1440) // 1440 minute = 24 heures
                {
                    // The minutes are added to dtDay itself, so any time-of-day already in dtDay
                    // carries into the result; the other overload adds them to dtDay.Date.
                    baseD = dtDay.AddMinutes(minutes);

                    obj = new CardGeneric.Activity(drive, pSlot, reserve, activity, slot, baseD, bytes);
                }
                else
                {
                    obj = null;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return obj;
        }

        /// <summary>
        /// GetActivity
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        internal static CardGeneric.Activity GetActivity(byte[] bytes, bool tacho, DateTime dtDay)
        {
            // Decodes the same sixteen bits as the overload above, except that the 001/101
            // activity override is not applied and the minutes are added to the start of dtDay's
            // day.
            CardGeneric.Activity obj = new CardGeneric.Activity();
            try
            {
                string byte1 = Convert.ToString(bytes[0], 2);
                if (byte1.Length != 8) // Modifier pour avoir un tableau de 8 bits
                {
                    int j = byte1.Length;
                    for (int i = 0; i < 8 - j; ++i)
                    {
                        byte1 = "0" + byte1;
                    }
                }
                string byte2 = Convert.ToString(bytes[1], 2);
                if (byte2.Length != 8) // Modifier pour avoir un tableau de 8 bits
                {
                    int j = byte2.Length;
                    for (int i = 0; i < 8 - j; ++i)
                    {
                        byte2 = "0" + byte2;
                    }
                }
                // Add 2nd byte to the first one
                byte1 += byte2;

                // 1st Byte
                SL_Tools.Enums.EF1BDecoder drive = byte1.Substring(0, 1) == "1" ? SL_Tools.Enums.EF1BDecoder.DriverTrue : SL_Tools.Enums.EF1BDecoder.DriverFalse;

                SL_Tools.Enums.EF1BDecoder pSlot = byte1.Substring(1, 1) == "1" ? SL_Tools.Enums.EF1BDecoder.CodriverSlot : SL_Tools.Enums.EF1BDecoder.CardNotIn;

                SL_Tools.Enums.EF1BDecoder reserve = byte1.Substring(2, 1) == "1" ? SL_Tools.Enums.EF1BDecoder.NotReserve : SL_Tools.Enums.EF1BDecoder.Reserve;

                SL_Tools.Enums.EF1BDecoder activity = SL_Tools.Enums.EF1BDecoder.None;
                switch (byte1.Substring(3, 2))
                {
                    case "00":
                        activity = SL_Tools.Enums.EF1BDecoder.Break;
                        break;
                    case "01":
                        activity = SL_Tools.Enums.EF1BDecoder.Availble;
                        break;
                    case "10":
                        activity = SL_Tools.Enums.EF1BDecoder.Work;
                        break;
                    case "11":
                        activity = SL_Tools.Enums.EF1BDecoder.Driving;
                        break;
                }
                // Fin Byte 1
                // Byte 2
                SL_Tools.Enums.EF1BDecoder slot = SL_Tools.Enums.EF1BDecoder.None; // switch
                switch (byte1.Substring(1, 2))
                {
                    case "00":
                        slot = SL_Tools.Enums.EF1BDecoder.CardNotIn;
                        break;
                    case "01":
                        slot = SL_Tools.Enums.EF1BDecoder.DriverSlot;
                        break;
                    case "10":
                        slot = SL_Tools.Enums.EF1BDecoder.CodriverSlot;
                        break;
                    case "11":
                        slot = SL_Tools.Enums.EF1BDecoder.BothSlot;
                        break;
                }
                // As above, pSlot stays CodriverSlot only for the Available activity.
                if (pSlot == SL_Tools.Enums.EF1BDecoder.CodriverSlot && activity != SL_Tools.Enums.EF1BDecoder.Availble) // Slot bit set and !available, CardNotIn
                    pSlot = SL_Tools.Enums.EF1BDecoder.CardNotIn;
                // Fin Byte 2
                // Byte 3
                int minutes = Convert.ToInt32(byte1.Substring(5), 2);


                // Création d'un objet Acitivité
                DateTime baseD = dtDay.Date;
                // Same range rule as the other overload: a minute field above 1440 ends the method
                // with null before an Activity is built.
                if (minutes <= 1440) // 1440 minute = 24 heures
                {
                    baseD = baseD.AddMinutes(minutes);
                }
                else
                {
                    return null;
                }

                obj = new CardGeneric.Activity(drive, pSlot, reserve, activity, slot, baseD, bytes);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return obj;
        }

        /// <summary>
        /// Get the character value from the byte array
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static string ByteToString(byte[] data, bool filterFF)
        {
            // Returns an empty string if the copy or filter throws; the log line here carries only
            // the message, not the stack trace.
            string enc = "";
            try
            {
                if (filterFF)
                { // Reconstitue la chaine reçu de la carte sans caractères vides
                    for (int i = 0; i < data.Length; i++)
                    {
                        // Keeps bytes of 32 and above except 3Fh ('?') and FFh, each as the char
                        // with the same code, so control bytes and FFh padding vanish. Example:
                        // 41h 00h 42h FFh becomes "AB".
                        if (data[i] >= 32 && (byte)data.GetValue(i) != 0x3F && (byte)data.GetValue(i) != 255)
                            enc = enc + Convert.ToChar((byte)data.GetValue(i));
                    }
                }
                else
                {
                    char[] chararr = new char[data.Length];
                    // Array.CopyTo widens each byte to the char with the same code, so all 256
                    // byte values survive one-to-one and the string keeps the array's length.
                    data.CopyTo(chararr, 0);
                    enc = new string(chararr);
                }
            }
            catch (Exception e)
            {
                LogsTool.New("CardDataDecoderGen2.ByteToString : " + e.Message, true);
            }
            return enc;
        }

        /// <summary>
        /// Bin to Int32
        /// </summary>
        /// <param name="noOfRecords"></param>
        /// <returns></returns>
        public static int BitToInt32(byte[] noOfRecords)
        {
            int value = 0;
            try
            {
                // Bytes are read most significant first: their hex texts are joined in array order
                // and parsed as one number, so 01h 2Ch gives 300 when each byte yields two hex
                // digits.
                string hex = "";
                for (int i = 0; i < noOfRecords.Length; ++i)
                {
                    hex += SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(noOfRecords[i]);
                }
                value = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(hex);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return value;
        }

        /// <summary>
        /// Decode the data via the personalized table and return it in string
        /// </summary>
        /// <param name="databytes">Data from the card or ihm</param>
        /// <param name="code">Personalised for each data decoding</param>
        /// <returns></returns>
        public static string TranslateToString(byte[] databytes, CardGeneric.DataCoding code, bool filterFF)
        {
            string message = string.Empty;
            try
            {
                // Route shared by the Translate methods: wrap the bytes in Data, turn them into a
                // char string, turn that into spaced hex text, then let GetDecodedData pick the
                // decoder.
                CardGeneric.Data data = new CardGeneric.Data(databytes, code);
                // filterFF only changes the hex text; codings that read data.Bytes still see every
                // byte, including those the filter drops.
                string char2str = ByteToString(data.Bytes, filterFF);
                string hexChar2str = SL_Tools.Conversion.PrimitiveTypeConverter.StringToHexWithSpaces(char2str);

                message = GetDecodedData(data, hexChar2str);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return message;
        }

        /// <summary>
        /// Decode the data via the personalised table and return it in string
        /// </summary>
        /// <param name="databyte">Data from the card or ihm</param>
        /// <param name="code">Personalised for each data decoding</param>
        /// <returns></returns>
        public static string TranslateToString(byte databyte, CardGeneric.DataCoding code)
        {
            string message = string.Empty;
            try
            {
                // The single byte is wrapped in a one-element array; no filtering is applied, so
                // the hex text always stands for exactly that byte.
                CardGeneric.Data data = new CardGeneric.Data(new byte[] { databyte }, code);

                char[] chararr = new char[data.Bytes.Length];
                data.Bytes.CopyTo(chararr, 0);
                string char2str = new string(chararr);
                string hexChar2str = SL_Tools.Conversion.PrimitiveTypeConverter.StringToHexWithSpaces(char2str);

                message = GetDecodedData(data, hexChar2str);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return message;
        }

        /// <summary>
        /// Decode the bytes reccu to an int
        /// </summary>
        /// <param name="databytes"></param>
        /// <returns></returns>
        public static int TranslateToDecimal(byte[] databytes)
        {
            // -1 is kept only when an exception reaches this method's own catch; a failure inside
            // GetDecodedData comes back as an empty string and ends as 0 below.
            int retValue = -1;
            try
            {
                CardGeneric.Data data = new CardGeneric.Data(databytes, CardGeneric.DataCoding.HexToDecimal);

                char[] chararr = new char[data.Bytes.Length];
                data.Bytes.CopyTo(chararr, 0);
                string char2str = new string(chararr);
                string hexChar2str = SL_Tools.Conversion.PrimitiveTypeConverter.StringToHexWithSpaces(char2str);

                // The HexToDecimal coding gives decimal digits, so parsing succeeds for any value
                // that fits in an int; an empty or out-of-range text gives 0.
                if (!int.TryParse(GetDecodedData(data, hexChar2str), out retValue))
                    retValue = 0;
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return retValue;
        }


        /// <summary>
        /// Decode the bytes reccu to Coordinate
        /// </summary>
        /// <param name="databytes"></param>
        /// <returns></returns>
        public static double TranslateCoordinateToDouble(byte[] databytes)
        {
            // -1 is kept only when an exception reaches this catch; an empty decoded text gives 0
            // below.
            double retValue = -1;
            try
            {
                CardGeneric.Data data = new CardGeneric.Data(databytes, CardGeneric.DataCoding.Coordinate);

                char[] chararr = new char[data.Bytes.Length];
                data.Bytes.CopyTo(chararr, 0);
                string char2str = new string(chararr);
                string hexChar2str = SL_Tools.Conversion.PrimitiveTypeConverter.StringToHexWithSpaces(char2str);

                // GetCoordinate formats with the current culture and double.TryParse reads with it
                // too, so the text round-trips on one machine; a failed parse gives 0.
                if (!double.TryParse(GetDecodedData(data, hexChar2str), out retValue))
                    retValue = 0;
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return retValue;
        }

        /// <summary>
        /// Decode the bytes reccu to VuAbility
        /// </summary>
        /// <param name="databyte"></param>
        /// <returns></returns>
        public static bool TranslateVuAbility(byte databyte)
        {
            bool retValue = false;
            try
            {
                CardGeneric.Data data = new CardGeneric.Data(new byte[] { databyte }, CardGeneric.DataCoding.VuAbility);

                char[] chararr = new char[data.Bytes.Length];
                data.Bytes.CopyTo(chararr, 0);
                string char2str = new string(chararr);
                string hexChar2str = SL_Tools.Conversion.PrimitiveTypeConverter.StringToHexWithSpaces(char2str);

                // True only when the decoded text equals the compatible wording exactly, which
                // happens only for byte 0; an exception also leaves false.
                if (GetDecodedData(data, hexChar2str).CompareTo("compatible avec la génération 1") == 0)
                    retValue = true;
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return retValue;
        }

        /// <summary>
        /// Decode the bytes reccu to Consent
        /// </summary>
        /// <param name="databyte"></param>
        /// <returns></returns>
        public static bool TranslateConsent(byte databyte)
        {
            bool retValue = false;
            try
            {
                CardGeneric.Data data = new CardGeneric.Data(new byte[] { databyte }, CardGeneric.DataCoding.Consent);

                char[] chararr = new char[data.Bytes.Length];
                data.Bytes.CopyTo(chararr, 0);
                string char2str = new string(chararr);
                string hexChar2str = SL_Tools.Conversion.PrimitiveTypeConverter.StringToHexWithSpaces(char2str);

                // True only for byte 01h, which decodes to "VRAI"; 00h gives "FAUX", other bytes
                // an empty string, and both end as false.
                if (GetDecodedData(data, hexChar2str).CompareTo("VRAI") == 0)
                    retValue = true;
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return retValue;
        }

        /// <summary>
        /// Decode the bytes reccu to an int
        /// </summary>
        /// <param name="databytes"></param>
        /// <returns></returns>
        public static int TranslateYearToDecimal(byte[] databytes)
        {
            // Unlike the other Translate methods, no Data is built and GetDecodedData is not
            // called; the hex text itself is parsed as a decimal number.
            int retValue = -1;
            try
            {
                char[] chararr = new char[databytes.Length];
                databytes.CopyTo(chararr, 0);
                string char2str = new string(chararr);

                // StringToHex is used here instead of the spaced variant, so the digits stay
                // joined and can be parsed as one number.
                string hexChar2str = SL_Tools.Conversion.PrimitiveTypeConverter.StringToHex(char2str);

                // The hex digits are read as decimal digits, so with two hex digits per byte 20h
                // 24h gives "2024" and thus 2024; any A to F digit makes parsing fail and -1 is
                // returned.
                if (!int.TryParse(hexChar2str, out retValue))
                    retValue = -1;
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return retValue;
        }
    }
}

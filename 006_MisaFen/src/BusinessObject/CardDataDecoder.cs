/*
 * Turns raw byte fields into display text, DateTime values and Activity objects, mostly by table
 * lookups that return entries from the localized Strings resources. GetDecodedData is the central
 * dispatcher: it switches on the Data's coding and sends either the raw bytes or their hex text to
 * one private lookup or converter. The TranslateToString and TranslateToDecimal helpers wrap bytes
 * in a Data, build the spaced hex text and then call GetDecodedData. The two GetActivity overloads
 * unpack a two-byte bit field into an Activity stamped with a time on a given day. GetTimeReal
 * turns a hex count of seconds into a DateTime.
 */
using static MisaFen.BusinessObject.CardGeneric;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using System;
using System.Collections.Generic;
using Solid.Tools.Logs;
using Languages;

namespace MisaFen.BusinessObject
{
    /// <summary>
    /// Has no fields and every member is static, so callers share no state and the methods can be
    /// called in any order.
    /// </summary>
    public class CardDataDecoder
    {
        /// <summary>
        /// Gets its result from one of two inputs, depending on data.Code: some codings read
        /// data.Bytes, mostly only the first byte, while others read hexData as spaced hex text.
        /// Callers must supply both inputs, and they must describe the same value. A coding with no
        /// case here returns an empty string.
        /// </summary>
        public static string GetDecodedData(Data data, string hexData)
        {
            // This step runs before the try block, so a null hexData throws to the caller instead
            // of being logged.
            hexData = hexData.Replace("\r", "");
            string value = "";
            try
            {
                // Each case sets value in a single statement, so an exception inside a case, such
                // as indexing an empty Bytes array, leaves value as the empty string it started
                // as.
                switch (data.Code)
                {
                    // Passes only the first byte to GetMemberState, which comes from the
                    // statically imported CardGeneric class.
                    case DataCoding.NationNumeric:
                        value = GetMemberState(data.Bytes[0]);
                        break;
                    case DataCoding.HexToString:
                        // The spaces are removed before conversion so that the converter gets a
                        // continuous run of hex digits.
                        hexData = hexData.Replace(" ", "");
                        value = PrimitiveTypeConverter.HexToString(hexData).Trim();
                        break;
                    case DataCoding.TimeReal:
                        hexData = hexData.Replace(" ", "");
                        // The result is formatted with DateTime's default ToString, so it follows
                        // the current culture. A zero or unreadable count comes out as the text of
                        // DateTime.MinValue, not as an empty string.
                        value = GetTimeReal(hexData).ToString();
                        break;
                    case DataCoding.HexSpace:
                        value = hexData;
                        break;
                    case DataCoding.HexNoSpace:
                        value = hexData.Replace(" ", "");
                        break;
                    case DataCoding.ManufacturerCode:
                        value = GetManufacturerCode(data.Bytes);
                        break;
                    case DataCoding.CardID:
                        value = GetCardID(data.Bytes);
                        break;
                    case DataCoding.Short:
                        // Only the first byte is read. Casting a byte to short gives 0 to 255, so
                        // this never prints a negative number.
                        short dataShort = (short)data.Bytes[0];
                        value = dataShort.ToString();
                        break;
                    case DataCoding.HexToDecimal:
                        value = PrimitiveTypeConverter.HexToDecimal(hexData.Replace(" ", "")).ToString();
                        break;
                    case DataCoding.CalibrationPurpose:
                        value = GetCalibrationPurpose(data.Bytes[0]);
                        break;
                    case DataCoding.EventFaultType:
                        value = GetEventFaultType(data.Bytes[0]);
                        break;
                    case DataCoding.Odometer:
                        // Only text exactly equal to "FF FF FF ", trailing space included, yields
                        // an empty result. Any other spacing or length goes on to decimal
                        // conversion.
                        value = (hexData != "FF FF FF ") ? PrimitiveTypeConverter.HexToDecimal(hexData.Replace(" ", "")).ToString() : "";
                        break;
                    case DataCoding.EntryType:
                        value = GetEntryType(data.Bytes[0]);
                        break;
                    case DataCoding.Region:
                        value = GetRegion(data.Bytes[0]);
                        break;
                    case DataCoding.ControlType:
                        value = GetControlType(data.Bytes[0]);
                        break;
                    case DataCoding.CardType:
                        value = GetCardType(data.Bytes[0]);
                        break;
                    case DataCoding.ConditionType:
                        value = GetConditionType(data.Bytes[0]);
                        break;
                    case DataCoding.ShowDataString:
                        // This case ignores both the bytes and hexData and shows the Data's own
                        // StringData.
                        value = data.StringData;
                        break;
                    case DataCoding.CardSlot:
                        value = GetCardSlot(data.Bytes[0]);
                        break;
                    case DataCoding.EventFaultRecordPurpose:
                        value = GetEventFaultRecordPurpose(data.Bytes[0]);
                        break;
                    case DataCoding.SpeedsPerSecond:
                        value = GetSpeedsPerSecond(data.Bytes);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace are logged and the empty value is returned, so
                // callers cannot tell a failure from a value that decodes to nothing.
                LogsTool.New("CardDataDecoder, GetDecodedData, " + ex.Message + " " + ex.StackTrace);
            }
            return value;
        }
        /// <summary>
        /// Lists every byte as an unsigned decimal, separated by ", ". For example, {10, 0, 25}
        /// builds "10, 0, 25, " and then trims it to "10, 0, 25".
        /// </summary>
        private static string GetSpeedsPerSecond(byte[] speeds)
        {
            string value = "";
            foreach (byte speed in speeds)
            {
                value += speed.ToString() + ", ";
            }
            // This drops the final ", ". For an empty array the string is still empty, Remove(-2)
            // throws, and GetDecodedData catches and logs it.
            value = value.Remove(value.Length - 2);
            return value;
        }
        /// <summary>
        /// Maps a one-byte purpose code to text. Codes 0x00 to 0x07 have their own entries, and the
        /// range checks below cover every other byte value, so the result is never empty.
        /// </summary>
        private static string GetEventFaultRecordPurpose(byte purpose)
        {
            string value = "";
            switch (purpose)
            {
                case 0x00:
                    value = Strings.ONEOF10RECENTEVENTS;
                    break;
                case 0x01:
                    value = Strings.THELONGESTEVENTOCCURERED;
                    break;
                case 0x02:
                    value = Strings.FIVEONEOFTHLONGESTEVENTS;
                    break;
                case 0x03:
                    value = Strings.THELASTEVENTOFEACH;
                    break;
                case 0x04:
                    value = Strings.THEMOSTSERIOUSRECORDEDDURING;
                    break;
                case 0x05:
                    value = Strings.FIVEONEOFTHEMOSTSERIOUS;
                    break;
                case 0x06:
                    value = Strings.THEFIRSTEVENTORANOMALY;
                    break;
                case 0x07:
                    value = Strings.ANEVENTORFAULTCURRENT;
                    break;
            }
            // These checks come after the switch and cannot overlap its cases, so the order of the
            // two steps does not matter.
            if (purpose >= 0x08 && purpose <= 0x7F)
                value = Strings.RUU;
            if (purpose >= 0x80)
                value = Strings.MANUFACTURERSPECIFIC;
            return value;
        }
        /// <summary>
        /// Splits the byte into two 4-bit fields and returns two labelled lines joined by "\r". The
        /// high nibble (bits 7 to 4) goes on the first line and the low nibble (bits 3 to 0) on the
        /// second.
        /// </summary>
        private static string GetCardSlot(byte cSlot)
        {
            string value = "";
            // Convert.ToString with base 2 drops leading zeros, so 0x01 gives "1". Padding it to
            // "00000001" keeps bits 7 to 4 at positions 0 to 3; without it, Substring would read
            // the wrong bits or throw. For example, 0x21 becomes "00100001": "0010" on the first
            // line, "0001" on the second.
            string binary = Convert.ToString(cSlot, 2);
            if (binary.Length < 8)
                binary = binary.PadLeft(8, '0');
            value = Strings.CARDINSERTEDINTO + " : " + GetCardSlotStatus(binary.Substring(0, 4)) + ".";
            value += "\r" + Strings.CARDINSERTEDINTODRIVER + " : " + GetCardSlotStatus(binary.Substring(4, 4)) + ".";
            return value;
        }
        /// <summary>
        /// Takes a 4-character binary string. Only "0000" to "0100" have text; any other pattern
        /// returns an empty string, so that line reads as the label, " : " and a bare ".".
        /// </summary>
        private static string GetCardSlotStatus(string answer)
        {
            string value = "";
            switch (answer)
            {
                case "0000":
                    value = Strings.NOCARDISINSERTED;
                    break;
                case "0001":
                    value = Strings.ADRIVERCARDISINSERTED;
                    break;
                case "0010":
                    value = Strings.AWORSHOPCARDISINSERTED;
                    break;
                case "0011":
                    value = Strings.ACONTROLCARDISINSERTED;
                    break;
                case "0100":
                    value = Strings.AFIRMCARDISINSERTED;
                    break;
            }
            return value;
        }
        /// <summary>
        /// Values 0x01 to 0x03 have their own text. Every other byte, 0x00 included, falls to the
        /// default RFU text.
        /// </summary>
        private static string GetConditionType(byte cType)
        {
            string value = "";
            switch (cType)
            {
                case 0x01:
                    value = Strings.OUTOFSCOPEBEGIN;
                    break;
                case 0x02:
                    value = Strings.OUTOFSCOPEEND;
                    break;
                case 0x03:
                    value = Strings.FERRYTRAINCROSSING;
                    break;
                default:
                    value = Strings.RFU;
                    break;
            }
            return value;
        }
        /// <summary>
        /// Values 0x00 to 0x07 have their own text, and every higher byte maps to RFU.
        /// </summary>
        private static string GetCardType(byte cType)
        {
            string value = "";
            switch (cType)
            {
                case 0x00:
                    value = Strings.RESERVED;
                    break;
                case 0x01:
                    value = Strings.DRIVERCARD;
                    break;
                case 0x02:
                    value = Strings.WORKSHOPCARD;
                    break;
                case 0x03:
                    value = Strings.CONTROLCARD;
                    break;
                case 0x04:
                    value = Strings.COMPANYCARD;
                    break;
                case 0x05:
                    value = Strings.MANUFACTURINGCARD;
                    break;
                case 0x06:
                    value = Strings.VEHICLEUNIT;
                    break;
                case 0x07:
                    value = Strings.MOTIONSENSOR;
                    break;
                default:
                    value = Strings.RFU;
                    break;
            }
            return value;
        }
        /// <summary>
        /// Reads only bits 7 to 4 of the byte, one flag each, and ignores bits 3 to 0. The result
        /// always has four lines joined by "\r", with no leading break before the first.
        /// </summary>
        private static string GetControlType(byte cType)
        {
            string value = "";
            string binary = Convert.ToString(cType, 2);
            if (binary.Length < 8)
                binary = binary.PadLeft(8, '0');
            // For example, 0xA0 pads to "10100000": bit 7 is 1, bit 6 is 0, bit 5 is 1 and bit 4
            // is 0. That gives the downloaded-card text, VU not downloaded, printing done and no
            // display used.
            value += (binary.Substring(0, 1) == "0") ? Strings.CARDNOTDOWNLOADED : Strings.CARDDOWNLOAD;
            value += (binary.Substring(1, 1) == "0") ? "\r" + Strings.VUNOTDOWNLOADED : "\r" + Strings.VUDOWNLOADED;
            value += (binary.Substring(2, 1) == "0") ? "\r" + Strings.NOPRINTINGDONE : "\r" + Strings.PRINTINGDONE;
            value += (binary.Substring(3, 1) == "0") ? "\r" + Strings.NODISPLAYUSED : "\r" + Strings.DISPLAYUSED;
            return value;
        }
        /// <summary>
        /// Returns fixed place names for 0x01 to 0x11 and the localized no-information text for
        /// 0x00. Any byte above 0x11 returns an empty string.
        /// </summary>
        private static string GetRegion(byte region)
        {
            string value = "";
            switch (region)
            {
                case 0x00:
                    value = Strings.NOINFORMATIONAVAILABLE;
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
            return value;
        }
        /// <summary>
        /// Only 0x00 to 0x05 have text. Any other byte returns an empty string, and no RFU fallback
        /// is applied.
        /// </summary>
        private static string GetEntryType(byte etype)
        {
            string value = "";
            switch (etype)
            {
                case 0x00:
                    value = Strings.BEGINRELATEDTIMECARD;
                    break;
                case 0x01:
                    value = Strings.ENDRELATEDTIMECARD;
                    break;
                case 0x02:
                    value = Strings.BEGINRELATEDTIMEMANUALLYENTERED;
                    break;
                case 0x03:
                    value = Strings.ENDRELATEDTIMEMANUALLY;
                    break;
                case 0x04:
                    value = Strings.BEGINRELATEDTIMEVU;
                    break;
                case 0x05:
                    value = Strings.ENDRELATEDTIMEVU;
                    break;
            }
            return value;
        }
        /// <summary>
        /// Builds "category : detail" text, with the category set by the high nibble: 0x0_ general,
        /// 0x1_ vehicle unit security, 0x2_ sensor security, 0x3_ equipment faults, 0x4_ smart card
        /// faults. For example, 0x17 gives the vehicle-unit-security label, " : " and the
        /// unauthorised-case-opening text.
        /// </summary>
        private static string GetEventFaultType(byte efType)
        {
            string value = "";
            switch (efType)
            {
                case 0x00:
                    value = Strings.GENERALEVENT + " : " + Strings.NOFURTHERDETAILS;
                    break;
                case 0x01:
                    value = Strings.GENERALEVENT + " : " + Strings.INSERTIONNONVALIDCARD;
                    break;
                case 0x02:
                    value = Strings.GENERALEVENT + " : " + Strings.CARDCONFLICT;
                    break;
                case 0x03:
                    value = Strings.GENERALEVENT + " : " + Strings.TIMEOVERLAP;
                    break;
                case 0x04:
                    value = Strings.GENERALEVENT + " : " + Strings.DRIVINGWITHOUTAPPROPRIATE;
                    break;
                case 0x05:
                    value = Strings.GENERALEVENT + " : " + Strings.CARDINSERTIONWHILEDRIVING;
                    break;
                case 0x06:
                    value = Strings.GENERALEVENT + " : " + Strings.LASTCARDSESSION;
                    break;
                case 0x07:
                    value = Strings.GENERALEVENT + " : " + Strings.OVERSPEEDING;
                    break;
                case 0x08:
                    value = Strings.GENERALEVENT + " : " + Strings.POWERSUPPLYINTERRUPTION;
                    break;
                case 0x09:
                    value = Strings.GENERALEVENT + " : " + Strings.MOTIONDATAERROR;
                    break;
                case 0x10:
                    value = Strings.VEHICLEUNITRELATEDSECURITY + " : " + Strings.NOFURTHERDETAILS;
                    break;
                case 0x11:
                    value = Strings.VEHICLEUNITRELATEDSECURITY + " : " + Strings.MOTIONSENSORAUTHENTICATION;
                    break;
                case 0x12:
                    value = Strings.VEHICLEUNITRELATEDSECURITY + " : " + Strings.SMARTCARDAUTHENTICATION;
                    break;
                case 0x13:
                    value = Strings.VEHICLEUNITRELATEDSECURITY + " : " + Strings.UNAUTHORISEDCHANGEMOTION;
                    break;
                case 0x14:
                    value = Strings.VEHICLEUNITRELATEDSECURITY + " : " + Strings.SMARTCARDDATAINPUT;
                    break;
                case 0x15:
                    value = Strings.VEHICLEUNITRELATEDSECURITY + " : " + Strings.STOREDUSERDATAINTEGRITY;
                    break;
                case 0x16:
                    value = Strings.VEHICLEUNITRELATEDSECURITY + " : " + Strings.INTERNALDATATRANSFERTERROR;
                    break;
                case 0x17:
                    value = Strings.VEHICLEUNITRELATEDSECURITY + " : " + Strings.UNAUTHORISEDCASEOPENING;
                    break;
                case 0x18:
                    value = Strings.VEHICLEUNITRELATEDSECURITY + " : " + Strings.HARDWARESABOTAGE;
                    break;
                case 0x20:
                    value = Strings.SENSORRELATEDSECURITY + " : " + Strings.NOFURTHERDETAILS;
                    break;
                case 0x21:
                    value = Strings.SENSORRELATEDSECURITY + " : " + Strings.AUTHENTICATIONFAILURE;
                    break;
                case 0x22:
                    value = Strings.SENSORRELATEDSECURITY + " : " + Strings.STOREDDATAINTEGRITY;
                    break;
                case 0x23:
                    value = Strings.SENSORRELATEDSECURITY + " : " + Strings.INTERNALDATATRANSFERTERROR;
                    break;
                case 0x24:
                    value = Strings.SENSORRELATEDSECURITY + " : " + Strings.UNAUTHORISEDCASEOPENING;
                    break;
                case 0x25:
                    value = Strings.SENSORRELATEDSECURITY + " : " + Strings.HARDWARESABOTAGE;
                    break;
                case 0x30:
                    value = Strings.RECORDINGEQUIPMENTFAULTS + " : " + Strings.NOFURTHERDETAILS;
                    break;
                case 0x31:
                    value = Strings.RECORDINGEQUIPMENTFAULTS + " : " + Strings.VUINTERNALFAULT;
                    break;
                case 0x32:
                    value = Strings.RECORDINGEQUIPMENTFAULTS + " : " + Strings.PRINTERFAULT;
                    break;
                case 0x33:
                    value = Strings.RECORDINGEQUIPMENTFAULTS + " : " + Strings.DISPLAYFAULT;
                    break;
                case 0x34:
                    value = Strings.RECORDINGEQUIPMENTFAULTS + " : " + Strings.DOWNLOADINGFAULT;
                    break;
                case 0x35:
                    value = Strings.RECORDINGEQUIPMENTFAULTS + " : " + Strings.SENSORFAULT;
                    break;
                case 0x40:
                    value = Strings.SMARTCARDFAULTS + " : " + Strings.NOFURTHERDETAILS;
                    break;
            }
            // The ranges here fill exactly the gaps left by the switch cases, so every byte value
            // from 0x00 to 0xFF gets non-empty text, and no range overrides an explicit case.
            if ((efType >= 0x0A && efType <= 0x0F))
                value = Strings.GENERALEVENT + " : " + Strings.RFU;
            else if ((efType >= 0x19 && efType <= 0x1F))
                value = Strings.VEHICLEUNITRELATEDSECURITY + " : " + Strings.RFU;
            else if ((efType >= 0x26 && efType <= 0x2F))
                value = Strings.SENSORRELATEDSECURITY + " : " + Strings.RFU;
            else if ((efType >= 0x36 && efType <= 0x3F))
                value = Strings.RECORDINGEQUIPMENTFAULTS + " : " + Strings.RFU;
            else if ((efType >= 0x41 && efType <= 0x4F))
                value = Strings.SMARTCARDFAULTS + " : " + Strings.RFU;
            else if ((efType >= 0x50 && efType <= 0x7F))
                value = Strings.RFU;
            else if ((efType >= 0x80 && efType <= 0xFF))
                value = Strings.MANUFACTURERSPECIFIC;
            return value;
        }
        /// <summary>
        /// Every byte gets non-empty text: 0x00 to 0x06 have their own entries, and all higher
        /// values go through the default branch.
        /// </summary>
        private static string GetCalibrationPurpose(byte purpose)
        {
            string value = "";
            switch (purpose)
            {
                case 0x00:
                    value = Strings.RESERVEDVALUE;
                    break;
                case 0x01:
                    value = Strings.ACTIVATION + " : " + Strings.RECORDINGCALIBRATIONPARAMETERS;
                    break;
                case 0x02:
                    value = Strings.FIRSTINSTALLATION + " : " + Strings.FIRSTCALIBRATIONVU;
                    break;
                case 0x03:
                    value = Strings.INSTALLATION + " : " + Strings.FIRSTCALIBRATIONCURRENT;
                    break;
                case 0x04:
                    value = Strings.PERIODICINSPECTION;
                    break;
                case 0x05:
                    value = Strings.ENTRYOFTHEVRNBYENTERPRISE;
                    break;
                case 0x06:
                    value = Strings.TIMESETTINGWITHOUTCALIBRATION;
                    break;
                default:
                    // Values 0x07 to 0x7F map to RFU, and the remaining values, 0x80 to 0xFF, map
                    // to manufacturer-specific.
                    value = ((purpose >= 0x07 && purpose <= 0x7F)) ? Strings.RFU : Strings.MANUFACTURERSPECIFIC;
                    break;
            }
            return value;
        }
        /// <summary>
        /// Reads only the first byte and ignores the rest of the array. Codes other than 0x01 to
        /// 0x04 return an empty string.
        /// </summary>
        private static string GetCardID(byte[] bytes)
        {
            string value = "";
            switch (bytes[0])
            {
                case 0x01:
                    value = Strings.DRIVERCARD;
                    break;
                case 0x02:
                    value = Strings.WORKSHOPCARD;
                    break;
                case 0x03:
                    value = Strings.CONTROLCARD;
                    break;
                case 0x04:
                    value = Strings.COMPANYCARD;
                    break;
            }
            return value;
        }
        /// <summary>
        /// Reads only the first byte. A few single codes map to fixed names, and the range checks
        /// below label most other values. An empty array throws here, which GetDecodedData catches.
        /// </summary>
        private static string GetManufacturerCode(byte[] bytes)
        {
            string value = "";
            switch (bytes[0])
            {
                case 0x00:
                    value = Strings.NOINFORMATIONAVAILABLE;
                    break;
                case 0x01:
                    value = Strings.RESERVEDVALUE;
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
            // Apart from 0x02 to 0x0F, which map to RFU, the ranges come in blocks of up to eight
            // codes, each labelled with a letter from A to Z. For example, 0x1A falls in 0x18 to
            // 0x1F and gets the reserved-for-manufacturers text plus " B". The ranges never
            // overlap the explicit cases. Values 0xA8, 0xA9 and 0xE0 to 0xFF match nothing and
            // return an empty string.
            if ((bytes[0] >= 0x02 && bytes[0] <= 0x0F))
                value = Strings.RFU;
            if ((bytes[0] >= 0x11 && bytes[0] <= 0x17))
                value = Strings.RESERVEDFORMANUFACTURERS + " A";

            if ((bytes[0] >= 0x18 && bytes[0] <= 0x1F))
                value = Strings.RESERVEDFORMANUFACTURERS + " B";

            if ((bytes[0] >= 0x20 && bytes[0] <= 0x27))
                value = Strings.RESERVEDFORMANUFACTURERS + " C";

            if ((bytes[0] >= 0x28 && bytes[0] <= 0x2F))
                value = Strings.RESERVEDFORMANUFACTURERS + " D";

            if ((bytes[0] >= 0x30 && bytes[0] <= 0x37))
                value = Strings.RESERVEDFORMANUFACTURERS + " E";

            if ((bytes[0] >= 0x38 && bytes[0] <= 0x3F))
                value = Strings.RESERVEDFORMANUFACTURERS + " F";

            if ((bytes[0] >= 0x42 && bytes[0] <= 0x47))
                value = Strings.RESERVEDFORMANUFACTURERS + " G";

            if ((bytes[0] >= 0x48 && bytes[0] <= 0x4F))
                value = Strings.RESERVEDFORMANUFACTURERS + " H";

            if ((bytes[0] >= 0x50 && bytes[0] <= 0x57))
                value = Strings.RESERVEDFORMANUFACTURERS + " I";

            if ((bytes[0] >= 0x58 && bytes[0] <= 0x5F))
                value = Strings.RESERVEDFORMANUFACTURERS + " J";

            if ((bytes[0] >= 0x60 && bytes[0] <= 0x67))
                value = Strings.RESERVEDFORMANUFACTURERS + " K";

            if ((bytes[0] >= 0x68 && bytes[0] <= 0x6F))
                value = Strings.RESERVEDFORMANUFACTURERS + " L";

            if ((bytes[0] >= 0x70 && bytes[0] <= 0x77))
                value = Strings.RESERVEDFORMANUFACTURERS + " M";

            if ((bytes[0] >= 0x78 && bytes[0] <= 0x7F))
                value = Strings.RESERVEDFORMANUFACTURERS + " N";

            if ((bytes[0] >= 0x81 && bytes[0] <= 0x87))
                value = Strings.RESERVEDFORMANUFACTURERS + " O";

            if ((bytes[0] >= 0x88 && bytes[0] <= 0x8F))
                value = Strings.RESERVEDFORMANUFACTURERS + " P";

            if ((bytes[0] >= 0x90 && bytes[0] <= 0x97))
                value = Strings.RESERVEDFORMANUFACTURERS + " Q";

            if ((bytes[0] >= 0x98 && bytes[0] <= 0x9F))
                value = Strings.RESERVEDFORMANUFACTURERS + " R";

            if ((bytes[0] >= 0xA4 && bytes[0] <= 0xA7))
                value = Strings.RESERVEDFORMANUFACTURERS + " S";

            if ((bytes[0] >= 0xAB && bytes[0] <= 0xAF))
                value = Strings.RESERVEDFORMANUFACTURERS + " T";

            if ((bytes[0] >= 0xB0 && bytes[0] <= 0xB7))
                value = Strings.RESERVEDFORMANUFACTURERS + " U";

            if ((bytes[0] >= 0xB8 && bytes[0] <= 0xBF))
                value = Strings.RESERVEDFORMANUFACTURERS + " V";

            if ((bytes[0] >= 0xC0 && bytes[0] <= 0xC7))
                value = Strings.RESERVEDFORMANUFACTURERS + " W";

            if ((bytes[0] >= 0xC8 && bytes[0] <= 0xCF))
                value = Strings.RESERVEDFORMANUFACTURERS + " X";

            if ((bytes[0] >= 0xD0 && bytes[0] <= 0xD7))
                value = Strings.RESERVEDFORMANUFACTURERS + " Y";

            if ((bytes[0] >= 0xD8 && bytes[0] <= 0xDF))
                value = Strings.RESERVEDFORMANUFACTURERS + " Z";
            return value;
        }

        /// <summary>
        /// Converts the bytes to hex text with BytesToHex and passes it to the string overload, so
        /// both overloads share the same zero and failure rules.
        /// </summary>
        public static DateTime GetTimeReal(byte[] timeBytes)
        {
            DateTime value;
            string hexadecimal = PrimitiveTypeConverter.BytesToHex(timeBytes);
            value = GetTimeReal(hexadecimal);
            return value;
        }
        /// <summary>
        /// Reads the hex text as a whole number of seconds and adds it to midnight, 1 January 1970.
        /// The DateTime it builds carries no time-zone kind.
        /// </summary>
        public static DateTime GetTimeReal(string hexData)
        {
            int decimalValue = PrimitiveTypeConverter.HexToDecimal(hexData);
            // A conversion result of -1 is treated the same as 0.
            if (decimalValue == -1)
                decimalValue = 0;
            DateTime dt = new DateTime(1970, 01, 01);
            // Zero comes back as DateTime.MinValue and not the 1970 start date, so callers can
            // test for MinValue to find an empty time. For example, "00000E10" is 3600, which
            // gives 1970-01-01 01:00:00.
            dt = (decimalValue == 0) ? DateTime.MinValue : dt.AddSeconds(decimalValue);
            return dt;
        }

        /// <summary>
        /// Unpacks a two-byte activity word, first byte most significant. Bit 15 sets driving or
        /// inactive, bit 14 sets the work socket, and bit 13 sets the slot. Bits 12 to 11 give the
        /// session status, and bits 14 to 13 together give the activity state. The low 11 bits hold
        /// minutes added to dtDay. Returns null when the minute count is above 1440. Fewer than two
        /// bytes throws.
        /// </summary>
        internal static Activity GetActivity(byte[] bytes, DateTime dtDay)
        {
            Activity activity = new Activity();
            // Each byte is padded to eight binary digits before the two are joined, so the
            // 16-character string keeps fixed positions: index 0 is bit 15 and index 15 is bit 0.
            string hexadecimal = Convert.ToString(bytes[0], 2);
            if (hexadecimal.Length < 8)
                hexadecimal = hexadecimal.PadLeft(8, '0');
            string octavo = Convert.ToString(bytes[1], 2);
            if (octavo.Length < 8)
                octavo = octavo.PadLeft(8, '0');
            hexadecimal = hexadecimal + octavo;
            EF1BDecoder driveravailability = (hexadecimal.Substring(0, 1) == "1") ? EF1BDecoder.ACTIVIDAD_CONDUCCION : EF1BDecoder.ACTIVIDAD_INACTIVO;
            EF1BDecoder worksocket = (hexadecimal.Substring(1, 1) == "1") ? EF1BDecoder.ACTIVIDAD_DISPONIBILIDAD : EF1BDecoder.ACTIVIDAD_TRABAJO;
            EF1BDecoder slot = (hexadecimal.Substring(2, 1) == "1") ? EF1BDecoder.ACTIVIDAD_SLOT_DE_CONDUCCION : EF1BDecoder.ACTIVIDAD_SLOT_DISPONIBLE;
            EF1BDecoder driverstatus = EF1BDecoder.ACTIVIDAD_NINGUNA;
            // For example, bytes {0x81, 0x2C} give "1000000100101100". Index 0 is 1 (driving),
            // index 1 is 0 (work), index 2 is 0 (available slot), and indices 3 to 4 are "00", a
            // closed session.
            switch (hexadecimal.Substring(3, 2))
            {
                case "00":
                    driverstatus = EF1BDecoder.ACTIVIDAD_SESION_CERRADA;
                    break;
                case "01":
                    driverstatus = EF1BDecoder.ACTIVIDAD_SESION_CONDUCTOR;
                    break;
                case "10":
                    driverstatus = EF1BDecoder.ACTIVIDAD_SESION_DESCONOCIDA;
                    break;
                case "11":
                    driverstatus = EF1BDecoder.ACTIVIDAD_ERRONEA;
                    break;
            }
            EF1BDecoder activityState = EF1BDecoder.ACTIVIDAD_NINGUNA;
            // This reads indices 1 to 2, the same bits used for worksocket and slot above, as one
            // 2-bit state. In the 0x81 0x2C example, "00" gives the work state.
            switch (hexadecimal.Substring(1, 2))
            {
                case "00":
                    activityState = EF1BDecoder.ACTIVIDAD_TRABAJO;
                    break;
                case "01":
                    activityState = EF1BDecoder.ACTIVIDAD_DESCANSO;
                    break;
                case "10":
                    activityState = EF1BDecoder.ACTIVIDAD_DISPONIBILIDAD;
                    break;
                case "11":
                    activityState = EF1BDecoder.ACTIVIDAD_CARGA_DESCARGA;
                    break;
            }
            // The availability value for the work socket is kept only when the session is the
            // driver session; in every other case it falls back to work.
            if (worksocket == EF1BDecoder.ACTIVIDAD_DISPONIBILIDAD && driverstatus != EF1BDecoder.ACTIVIDAD_SESION_CONDUCTOR)
                worksocket = EF1BDecoder.ACTIVIDAD_TRABAJO;
            // This runs after the work-socket check, so that check still sees the decoded session
            // status. When the top three bits are 001 or 101, only driverstatus is reset to none.
            if ((hexadecimal.Substring(0, 3) == "001" || hexadecimal.Substring(0, 3) == "101"))
            {
                driverstatus = EF1BDecoder.ACTIVIDAD_NINGUNA;
            }
            // Indices 5 to 15 are 11 bits, so minutes can reach 2047, and values above 1440, one
            // full day, are rejected below. In the example, "00100101100" is 300 minutes.
            int minutes = Convert.ToInt32(hexadecimal.Substring(5), 2);
            DateTime dt = dtDay.Date;
            if (minutes <= 1440)
            {
                // This adds the minutes to dtDay itself, not to dtDay.Date, so any time of day
                // already in dtDay carries into the timestamp, and the midnight value set above is
                // replaced. In the example, a dtDay at midnight gives 05:00.
                dt = dtDay.AddMinutes(minutes);
                activity = new Activity(driveravailability, worksocket, slot, driverstatus, activityState, dt, bytes);
            }
            else
                activity = null;
            return activity;
        }
        /// <summary>
        /// Decodes the same bit layout as the other overload, with two differences: the
        /// top-three-bit reset of driverstatus is not applied, and the minutes are always counted
        /// from midnight of dtDay.
        /// </summary>
        internal static Activity GetActivity(byte[] bytes, bool tacho, DateTime dtDay)
        {
            Activity activity = new Activity();
            string hexadecimal = Convert.ToString(bytes[0], 2);
            if (hexadecimal.Length < 8)
                hexadecimal = hexadecimal.PadLeft(8, '0');
            string octavo = Convert.ToString(bytes[1], 2);
            if (octavo.Length < 8)
                octavo = octavo.PadLeft(8, '0');
            hexadecimal = hexadecimal + octavo;
            EF1BDecoder driveravailability = (hexadecimal.Substring(0, 1) == "1") ? EF1BDecoder.ACTIVIDAD_CONDUCCION : EF1BDecoder.ACTIVIDAD_INACTIVO;
            EF1BDecoder worksocket = (hexadecimal.Substring(1, 1) == "1") ? EF1BDecoder.ACTIVIDAD_DISPONIBILIDAD : EF1BDecoder.ACTIVIDAD_TRABAJO;
            EF1BDecoder slot = (hexadecimal.Substring(2, 1) == "1") ? EF1BDecoder.ACTIVIDAD_SLOT_DE_CONDUCCION : EF1BDecoder.ACTIVIDAD_SLOT_DISPONIBLE;
            EF1BDecoder driverstatus = EF1BDecoder.ACTIVIDAD_NINGUNA;
            switch (hexadecimal.Substring(3, 2))
            {
                case "00":
                    driverstatus = EF1BDecoder.ACTIVIDAD_SESION_CERRADA;
                    break;
                case "01":
                    driverstatus = EF1BDecoder.ACTIVIDAD_SESION_CONDUCTOR;
                    break;
                case "10":
                    driverstatus = EF1BDecoder.ACTIVIDAD_SESION_DESCONOCIDA;
                    break;
                case "11":
                    driverstatus = EF1BDecoder.ACTIVIDAD_ERRONEA;
                    break;
            }
            EF1BDecoder activityState = EF1BDecoder.ACTIVIDAD_NINGUNA;
            switch (hexadecimal.Substring(1, 2))
            {
                case "00":
                    activityState = EF1BDecoder.ACTIVIDAD_TRABAJO;
                    break;
                case "01":
                    activityState = EF1BDecoder.ACTIVIDAD_DESCANSO;
                    break;
                case "10":
                    activityState = EF1BDecoder.ACTIVIDAD_DISPONIBILIDAD;
                    break;
                case "11":
                    activityState = EF1BDecoder.ACTIVIDAD_CARGA_DESCARGA;
                    break;
            }
            if (worksocket == EF1BDecoder.ACTIVIDAD_DISPONIBILIDAD && driverstatus != EF1BDecoder.ACTIVIDAD_SESION_CONDUCTOR)
                worksocket = EF1BDecoder.ACTIVIDAD_TRABAJO;
            // As in the other overload, the low 11 bits give the minutes. Anything above 1440
            // returns null before any Activity is built.
            int minutes = Convert.ToInt32(hexadecimal.Substring(5), 2);

            DateTime dt = dtDay.Date;
            if (minutes <= 1440)
            {
                // Starting from dtDay.Date drops any time of day in dtDay, so 300 minutes always
                // gives 05:00 on that date.
                dt = dt.AddMinutes(minutes); 
            }
            else
                return null;

            activity = new Activity(driveravailability, worksocket, slot, driverstatus, activityState, dt, bytes);
            return activity;
        }
        /// <summary>
        /// With filterFF set, keeps only bytes of 32 or more, leaves out the values 63 and 255, and
        /// turns each remaining byte into the char with the same code. Without the filter, every
        /// byte becomes a char, control bytes included. For example, {0x41, 0x0A, 0x3F, 0xFF, 0x42}
        /// gives "AB" when filtered.
        /// </summary>
        private static string ByteToString(byte[] data, bool filterFF)
        {
            string value = "";
            try
            {
                if (filterFF)
                {
                    for (int j = 0; j < data.Length; j++)
                    {
                        if (data[j] >= 32)
                        {
                            // Both 63 and 255 are dropped even though they pass the 32-or-more
                            // test.
                            if ((byte)data.GetValue(j) != 63 && (byte)data.GetValue(j) != 255)
                            {
                                value += Convert.ToChar((byte)data.GetValue(j));
                            }
                        }
                    }
                }
                else
                {
                    char[] sChar = new char[data.Length];
                    // Array.CopyTo widens each byte into a char of the same numeric value, so the
                    // string has exactly one char per byte.
                    data.CopyTo(sChar, 0);
                    value = new string(sChar);
                }
            }
            catch (Exception ex)
            {
                // Logs with the extra flag set. A null array or a copy failure returns an empty
                // string, and a failure partway through filtering returns what was built so far.
                LogsTool.New("CardDataDecoder.ByteToString : " + ex.Message, true);
            }
            return value;
        }
        /// <summary>
        /// The Data keeps every original byte, but the hex text is built from the possibly filtered
        /// string. With filterFF set, decoders that read Bytes still see all the bytes, while
        /// decoders that read the hex text only see what passed the filter.
        /// </summary>
        public static string TranslateToString(byte[] databytes, DataCoding code, bool filterFF)
        {
            Data newData = new Data(databytes, code);
            string dataString = ByteToString(newData.Bytes, filterFF);
            // Because the filter can remove bytes, the hex text can be shorter than the byte
            // array.
            string hexData = PrimitiveTypeConverter.StringToHexWithSpaces(dataString);
            return GetDecodedData(newData, hexData);
        }
        /// <summary>
        /// Handles a single byte without filtering: the byte is widened to one char, turned into
        /// spaced hex text and decoded under the given coding.
        /// </summary>
        public static string TranslateToString(byte databyte, DataCoding code)
        {
            Data newData = new Data(new byte[] { databyte }, code);
            char[] sChar = new char[newData.Bytes.Length];
            newData.Bytes.CopyTo(sChar, 0);
            string hexData = PrimitiveTypeConverter.StringToHexWithSpaces(new string(sChar));
            return GetDecodedData(newData, hexData);
        }
        /// <summary>
        /// Always decodes with the HexToDecimal coding, so only the hex text is used, not the byte
        /// lookups.
        /// </summary>
        public static int TranslateToDecimal(byte[] databytes)
        {
            Data newData = new Data(databytes, DataCoding.HexToDecimal);
            char[] sChar = new char[newData.Bytes.Length];
            newData.Bytes.CopyTo(sChar, 0);
            string hexData = PrimitiveTypeConverter.StringToHexWithSpaces(new string(sChar));
            // If parsing fails, for example when GetDecodedData logged an error and returned an
            // empty string, the out variable keeps its default and the method returns 0.
            int.TryParse(GetDecodedData(newData, hexData), out int value);
            return value;
        }
        /// <summary>
        /// Reads the hex digits of the bytes as decimal digits. For example, if the bytes 0x19 0x98
        /// give the hex text "1998", the result is 1998. Returns -1 when that text does not parse
        /// as a decimal integer, for example when it contains a letter A to F.
        /// </summary>
        public static int TranslateYearToDecimal(byte[] databytes)
        {
            char[] sChar = new char[databytes.Length];
            databytes.CopyTo(sChar, 0);
            // This uses the unspaced StringToHex, so the digits form one continuous number for
            // int.TryParse.
            string hexData = PrimitiveTypeConverter.StringToHex(new string(sChar));
            if (!int.TryParse(hexData, out int value))
                value = -1;
            return value;
        }
    }
}

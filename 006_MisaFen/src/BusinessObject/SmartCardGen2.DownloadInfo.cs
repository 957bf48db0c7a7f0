/*
 * Works with tachograph card download files in several naming formats (C1B, C1C, DDD, TGD, ESM),
 * turning file names into read dates and building names from date parts. It picks a download date
 * from a file name or, failing that, from the card's stored last-download timestamp, and takes the
 * first and last activity dates from the daily activity records. It also turns raw identification
 * byte fields into card number, company and holder name strings. A group of Write* helpers fill
 * card structures from a raw buffer through a cursor passed by reference, so each helper picks up
 * where the previous one stopped and the call order must follow the buffer layout.
 */
namespace MisaFen.BusinessObject
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using Solid.Tools.Logs;
    using SL_Tools.Extension;
    using SL_Tools.Conversion;
    using Languages;
    using SL_ToolsSLV.Constants;
    public partial class SmartCardGen2 : CardGen2
    {
        /// <summary>
        /// Splits a download file name into year, month, day and hhmm strings at fixed positions
        /// chosen by the extension. All four outputs are set to empty first, so a name that fails
        /// any check comes back with empty strings rather than the caller's old values.
        /// </summary>
        public void GetTimeFromFileName(ref string yyyy, ref string mm, ref string dd, ref string hhmm, string file)
        {
            yyyy = "";
            mm = "";
            dd = "";
            hhmm = "";
            // Needs both a backslash and a dot: a bare file name without a directory part yields
            // four empty strings even if it is otherwise well formed.
            if (!file.Contains(@"\") || !file.Contains("."))
                return;

            // Only the part after the last backslash is indexed, and the extension is compared in
            // upper case, so "x.c1b" and "x.C1B" are treated alike.
            file = file.Substring(file.LastIndexOf('\\') + 1);
            string fileExt = file.Substring(file.LastIndexOf('.') + 1).ToUpper();
            switch (fileExt)
            {

                #region C1B, C1C
                // For these two extensions the "year" is only two characters (positions 6–7),
                // matching the two-digit year CreateFileName writes. If the name is too short, the
                // exception is swallowed and any fields already read keep their values, so a
                // caller can get, say, a year and month with an empty day.
                case "C1B":
                case "C1C":
                    try
                    {
                        yyyy = file.Substring(6, 2);
                        mm = file.Substring(8, 2);
                        dd = file.Substring(10, 2);
                        hhmm = file.Substring(12, 4);
                    }
                    catch (ArgumentOutOfRangeException)
                    { }
                    break;
                #endregion
                #region DDD
                // Year starts after a two-character prefix, as in names CreateFileName builds as
                // "C_" + yyyymmdd + "_" + hhmm. The hhmm start index comes from the
                // MAX_SIZE_VehiclesUnitUsed constant.
                case "DDD":
                    try
                    {
                        yyyy = file.Substring(2, 4);
                        mm = file.Substring(6, 2);
                        dd = file.Substring(8, 2);
                        hhmm = file.Substring(MAX_SIZE_VehiclesUnitUsed, 4);
                    }
                    catch (ArgumentOutOfRangeException)
                    { }

                    break;
                #endregion
                #region TGD
                // In a TGD name the year sits at index 10 and the time at 19, leaving one
                // separator character between the date and hhmm.
                case "TGD":
                    try
                    {
                        yyyy = file.Substring(10, 4);
                        mm = file.Substring(14, 2);
                        dd = file.Substring(16, 2);
                        hhmm = file.Substring(19, 4);
                    }
                    catch (ArgumentOutOfRangeException)
                    { }
                    break;
                #endregion
                #region ESM
                // ESM names have 17 characters in front of the date, matching the ccc + nnn prefix
                // CreateFileName writes before yyyy.
                case "ESM":
                    try
                    {
                        yyyy = file.Substring(17, 4);
                        mm = file.Substring(21, 2);
                        dd = file.Substring(23, 2);
                        hhmm = file.Substring(25, 4);
                    }
                    catch (ArgumentOutOfRangeException)
                    { }
                    break;
                #endregion
                // Unknown extensions leave all four outputs empty.
                default:
                    break;
            }
        }
        /// <summary>
        /// Writes the whole buffer to path and reports success as a bool instead of throwing. Any
        /// exception is logged and gives false.
        /// </summary>
        bool WritingFile(string path, byte[] buffer)
        {
            FileStream fs = null;
            try
            {
                // Create truncates an existing file, so the buffer replaces its whole content.
                fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
                fs.Write(buffer, 0, buffer.Length);
                fs.Close();
                fs.Dispose();
            }
            catch (System.Exception ex)
            {
                // The stream is closed on failure so a half-written file is not left locked by
                // this process.
                LogsTool.New("SmartCardGen2, WritingFile, " + ex.Message + " " + ex.StackTrace);
                if (fs != null)
                    fs.Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resolves the date a card or vehicle unit file was downloaded. With usePath it parses the
        /// file name. Otherwise, or as a fallback for cards, it reads this instance's cardDownload
        /// record. If nothing applies, it keeps the current time.
        /// </summary>
        public override DateTime GetCardDownloadDate(string path, bool isCard, bool usePath)
        {
            DateTime d = DateTime.Now;
            SmartCardGen2 smartCard = null;
            TachoGeneric tr = null;
            try
            {
                if (usePath && !string.IsNullOrEmpty(path))
                {
                    if (isCard)
                    {
                        // A fresh instance is used only to parse the name. The fallback below
                        // reads cardDownload from this instance, not from the new one.
                        smartCard = new SmartCardGen2();
                        d = smartCard.GetFileReadingDate(path);
                        if (d == DateTime.MinValue)
                        {
                            // DateTime.MinValue is the "name not parsed" result of
                            // GetFileReadingDate, so only then is the stored last-download time
                            // consulted.
                            if (cardDownload != null)
                            {
                                d = CardDataDecoder.GetTimeReal(cardDownload.LastCardDownload);
                                // 1970-01-01 00:00:00 and 2106-02-07 06:28:15 are the two ends of
                                // an unsigned 32-bit count of seconds from 1970. Either one is
                                // treated as no usable timestamp and replaced by now.
                                if (d == new DateTime(1970, 1, 1) || d == new DateTime(2106, 2, 7, 6, 28, 15))
                                    d = DateTime.Now;
                            }
                        }
                    }
                    else
                    {
                        // Vehicle unit files are parsed by TachoGeneric, and its result is
                        // returned as is, with no MinValue fallback.
                        tr = new TachoGeneric();
                        d = tr.GetFileReadingDate(path);
                    }
                }
                else
                {
                    // Without a usable path the result depends only on cardDownload. If that is
                    // null, the method returns the time it was called.
                    if (cardDownload != null)
                    {
                        d = CardDataDecoder.GetTimeReal(cardDownload.LastCardDownload);
                        if (d == new DateTime(1970, 1, 1) || d == new DateTime(2106, 2, 7, 6, 28, 15))
                            d = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with its declaring type and method, then passed on to
                // the caller.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return d;

        }

        /// <summary>
        /// Builds a download file name from its parts in the layout each extension uses. The path
        /// is joined directly with no separator, so it must already end with one. Unknown
        /// extensions give an empty string.
        /// </summary>
        string CreateFileName(string path, CardFileExtension ext, string ccc, string nnn, string yyyy, string mm, string dd, string hhmm, string bbb, string a)
        {
            switch (ext)
            {
                // C1B and C1C keep only the last two year digits, so yyyy must have at least two
                // characters or Substring throws.
                case CardFileExtension.C1B: path = path + ccc + nnn + yyyy.Substring(2) + mm + dd + hhmm + ".C1B"; break;
                case CardFileExtension.C1C: path = path + ccc + nnn + yyyy.Substring(2) + mm + dd + hhmm + ".C1C"; break;
                // DDD example: C_ + yyyymmdd + _ + hhmm + _ + a + _ + bbb + _ + nnn + .DDD. bbb is
                // trimmed so padding does not end up in the name.
                case CardFileExtension.DDD: path = path + "C_" + yyyy + mm + dd + "_" + hhmm + "_" + a + "_" + bbb.Trim() + "_" + nnn + ".DDD"; break;
                // The TGD layout puts the date and time last, which is what GetReadingDateString
                // relies on when it slices the 17 characters before the end.
                case CardFileExtension.TGD: path = path + "C_" + nnn + "_" + ccc + "_" + yyyy + mm + dd + "_" + hhmm + ".TGD"; break;
                // ESM has no separators: prefix, card number, then the 12-digit yyyyMMddHHmm.
                case CardFileExtension.ESM: path = path + ccc + nnn + yyyy + mm + dd + hhmm + ".ESM"; break;
                default: path = string.Empty; break;
            }
            return path;
        }

        /// <summary>
        /// Picks the format from the last three characters of the name. Names shorter than three
        /// characters return the current time without parsing.
        /// </summary>
        public DateTime GetFileReadingDate(string fileName)
        {
            DateTime readDate = DateTime.Now;
            // The current time is returned here, while an unparsed longer name gives
            // DateTime.MinValue. Callers checking for MinValue will not see this case.
            if (fileName.Length < 3)
                return readDate;
            string ex = fileName.Right(3).ToUpper();
            CardFileExtension cardEx;
            switch (ex)
            {
                case "DDD": cardEx = CardFileExtension.DDD; break;
                case "TGD": cardEx = CardFileExtension.TGD; break;
                case "C1B": cardEx = CardFileExtension.C1B; break;
                case "C1C": cardEx = CardFileExtension.C1C; break;
                // Any other ending, including ESM, is parsed with the ESM rules.
                default: cardEx = CardFileExtension.ESM; break;
            }
            // Directory parts are removed so the fixed character positions below count from the
            // start of the bare file name.
            if (fileName.Contains(@"\"))
                fileName = fileName.Substring(fileName.LastIndexOf(@"\") + 1);
            readDate = GetFileReadingDate(fileName, cardEx);
            return readDate;
        }

        /// <summary>
        /// Unparsed names yield DateTime.MinValue.
        /// </summary>
        public DateTime GetFileReadingDate(string fileName, CardFileExtension ext)
        {
            return GetReadingDateString(fileName, ext);
        }

        /// <summary>
        /// Extracts year, month, day, hour and minute at positions fixed per format and combines
        /// them. The result stays DateTime.MinValue when the name does not match, and is capped at
        /// now when it lies in the future.
        /// </summary>
        DateTime GetReadingDateString(string fileName, CardFileExtension ext)
        {
            string yyyy, mm, dd, hh, mi;
            DateTime readDate = DateTime.MinValue;
            DateTime date = DateTime.MinValue;
            string[] parts = null;
            bool parseDone = false;
            // Only ArgumentOutOfRangeException is caught at this level. A FormatException from
            // Convert.ToInt32 in the C1B/C1C, TGD or ESM branches reaches the caller.
            try
            {
                switch (ext)
                {
                    case CardFileExtension.C1B:
                    case CardFileExtension.C1C:
                        // Only a 31-character name is parsed. Its two-digit year is at 17 and the
                        // month, day, hour and minute follow in two-character steps.
                        if (fileName.Length == 31)
                        {
                            yyyy = fileName.Substring(17, 2);
                            mm = fileName.Substring(19, 2);
                            dd = fileName.Substring(21, 2);
                            hh = fileName.Substring(23, 2);
                            mi = fileName.Substring(25, 2);
                            // The five strings are passed by reference, so whatever
                            // ControlValuesInReadingDateString changes is what gets converted.
                            PrimitiveTypeConverter.ControlValuesInReadingDateString(ref yyyy, ref mm, ref dd, ref hh, ref mi);
                            // The date is built from year, month and day only. Hours and minutes
                            // are then added, so "2359" in the name yields 23:59 on that day.
                            if (PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(mm), Convert.ToInt32(dd), out date))
                            {
                                readDate = date.AddHours(Convert.ToInt32(hh)).AddMinutes(Convert.ToInt32(mi));
                            }
                        }
                        break;
                    case CardFileExtension.DDD:
                        // These Substring calls sit outside the inner try. A name shorter than 15
                        // characters jumps to the outer catch and returns DateTime.MinValue
                        // without trying the underscore fallback.
                        yyyy = fileName.Substring(2, 4);
                        mm = fileName.Substring(6, 2);
                        dd = fileName.Substring(8, 2);
                        hh = fileName.Substring(MAX_SIZE_VehiclesUnitUsed, 2);
                        mi = fileName.Substring(13, 2);
                        try
                        {
                            PrimitiveTypeConverter.ControlValuesInReadingDateString(ref yyyy, ref mm, ref dd, ref hh, ref mi);
                            parseDone = PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(mm), Convert.ToInt32(dd), out date);
                            if (parseDone)
                            {
                                readDate = date.AddHours(Convert.ToInt32(hh)).AddMinutes(Convert.ToInt32(mi));
                            }
                        }
                        catch (System.Exception) { }
                        // When the fixed positions do not give a date (bad digits or an invalid
                        // day), the name is split on underscores to look for a 12-digit date part
                        // anywhere in it.
                        if (!parseDone)
                        {
                            parts = fileName.Split(new string[] { "_" }, StringSplitOptions.None);
                            if (parts.Length > 0)
                            {
                                for (int i = 0; i < parts.Length; i++)
                                {
                                    // Only the first part that is 12 characters long and starts
                                    // with "20" is tried. The break stops the search even if that
                                    // part fails to parse.
                                    if (parts[i].Length == 12 && parts[i].Substring(0, 2) == "20")
                                    {
                                        yyyy = parts[i].Substring(0, 4);
                                        mm = parts[i].Substring(4, 2);
                                        dd = parts[i].Substring(6, 2);
                                        hh = parts[i].Substring(8, 2);
                                        mi = parts[i].Substring(10, 2);
                                        PrimitiveTypeConverter.ControlValuesInReadingDateString(ref yyyy, ref mm, ref dd, ref hh, ref mi);
                                        if (PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(mm), Convert.ToInt32(dd), out date))
                                        {
                                            readDate = date.AddHours(Convert.ToInt32(hh)).AddMinutes(Convert.ToInt32(mi));
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case CardFileExtension.TGD:
                        // Only 40-character names are parsed. The 13 characters ending four before
                        // the end (just before ".TGD") are taken as yyyyMMdd_HHmm, so the hour is
                        // at 9 after the underscore.
                        if (fileName.Length == 40)
                        {
                            string test = fileName.Substring(fileName.Length - 17, 13);
                            yyyy = test.Substring(0, 4);
                            mm = test.Substring(4, 2);
                            dd = test.Substring(6, 2);
                            hh = test.Substring(9, 2);
                            mi = test.Substring(MAX_SIZE_VehiclesUnitUsed, 2);
                            PrimitiveTypeConverter.ControlValuesInReadingDateString(ref yyyy, ref mm, ref dd, ref hh, ref mi);
                            if (PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(mm), Convert.ToInt32(dd), out date))
                            {
                                readDate = date.AddHours(Convert.ToInt32(hh)).AddMinutes(Convert.ToInt32(mi));
                            }
                            break;
                        }
                        break;
                    case CardFileExtension.ESM:
                        // Only 33-character names are parsed. The four-digit year starts at 17,
                        // right after the prefix, followed by month, day, hour and minute.
                        if (fileName.Length == 33)
                        {
                            yyyy = fileName.Substring(17, 4);
                            mm = fileName.Substring(21, 2);
                            dd = fileName.Substring(23, 2);
                            hh = fileName.Substring(25, 2);
                            mi = fileName.Substring(27, 2);
                            PrimitiveTypeConverter.ControlValuesInReadingDateString(ref yyyy, ref mm, ref dd, ref hh, ref mi);
                            if (PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(mm), Convert.ToInt32(dd), out date))
                            {
                                readDate = date.AddHours(Convert.ToInt32(hh)).AddMinutes(Convert.ToInt32(mi));
                            }
                        }
                        break;
                    default:
                        break;
                }
                // A date parsed as later than now is replaced by now, so a download date never
                // lies in the future.
                if (readDate.Ticks > DateTime.Now.Ticks)
                {
                    readDate = DateTime.Now;
                }
            }
            catch (ArgumentOutOfRangeException) { }
            return readDate;
        }

        /// <summary>
        /// Accepts type identifiers 1, 2 and 3 and rejects any other value.
        /// </summary>
        bool VerifyCardTypeValid()
        {
            switch (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                default: return false;
            }
            return true;
        }

        /// <summary>
        /// Chooses the file extension from the issuing member state code: 0x11 gives C1C, 0x0F
        /// gives TGD, and every other code gives DDD.
        /// </summary>
        CardFileExtension GetExtension()
        {
            CardFileExtension ex;
            switch (identification.cardIdentification.cardIssuingMemberState)
            {
                case 0x11: ex = CardFileExtension.C1C; break;
                case 0x0F: ex = CardFileExtension.TGD; break;
                default: ex = CardFileExtension.DDD; break;
            }
            return ex;
        }

        /// <summary>
        /// Expects the extension with its leading dot and in upper case. ".ESM", lower-case input
        /// and anything unknown all map to DDD.
        /// </summary>
        CardFileExtension GetExtension(string ex)
        {
            CardFileExtension extension;
            switch (ex)
            {
                case ".C1B": extension = CardFileExtension.C1B; break;
                case ".C1C": extension = CardFileExtension.C1C; break;
                case ".TGD": extension = CardFileExtension.TGD; break;
                default: extension = CardFileExtension.DDD; break;
            }
            return extension;
        }

        /// <summary>
        /// Finds the time of the last recorded activity that is not after today. It walks the daily
        /// records from the newest back, skipping days without activities and days from tomorrow
        /// on. It then adds the start time of that day's last activity to the record date.
        /// EmptyValues.DATETIME means no such record was found.
        /// </summary>
        public override DateTime GetActivitiesEndDate()
        {
            DateTime retVal = EmptyValues.DATETIME;
            DateTime dateEnd = System.DateTime.Now;
            try
            {
                // The record list is replaced by a date-sorted copy, so the backward walk starts
                // at the newest day. GetActivitiesBeginDate later reads index 0 of this same list.
                if (driverActivityData != null)
                    driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet =
                    driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.OrderBy(p => (p.activityRecordDate)).ToList();
                if (driverActivityData != null && driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.Count > 0)
                {
                    int index = driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.Count - 1;
                    Driver_Activity_Data.Card_Driver_Activity.Activity_Daily_Record record;
                    DateTime tmp, tmpRecordDate;
                    // The inner loop skips empty days. The outer loop goes on while the day found
                    // is later than today 23:59:59. Example: records for yesterday (last activity
                    // starting 17:30) and for the day after tomorrow; the later one is skipped and
                    // the result is yesterday 17:30, assuming record dates are at midnight.
                    do
                    {
                        do
                        {
                            record = driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet[index--];
                        } while (index >= 0 && record.activities.Count == 0);
                        tmpRecordDate = record.activityRecordDate;
                        tmp = DateTime.Now;
                        tmp = tmp.Date;
                        tmp = tmp.AddDays(1);
                    } while (index >= 0 && tmpRecordDate > tmp.AddSeconds(-1));
                    // If the walk ran out of records while still on a future day, no end date
                    // exists.
                    retVal = tmpRecordDate > tmp.AddSeconds(-1) ? EmptyValues.DATETIME : record.activityRecordDate;
                    // When the index reaches -1 on a day with no activities, that empty record is
                    // what is left, and it gives EmptyValues.DATETIME here.
                    if (record.activities.Count > 0)
                    {
                        if (retVal.Ticks > EmptyValues.DATETIME.Ticks)
                        {
                            tmp = record.activities[record.activities.Count - 1].DateStart;
                            // The start time of the last activity is added as seconds past
                            // midnight. This assumes activityRecordDate carries the day only.
                            retVal = retVal.AddSeconds(tmp.TimeOfDay.TotalSeconds);
                        }
                        else
                        {
                            retVal = EmptyValues.DATETIME;
                        }
                    }
                    else
                        retVal = EmptyValues.DATETIME;
                }
                else
                    retVal = EmptyValues.DATETIME;
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return retVal;
        }

        /// <summary>
        /// Returns the first record's date plus the start time of its first activity. It takes the
        /// list as it stands, without sorting, and gives EmptyValues.DATETIME for no records, a
        /// first day with no activities, or an empty record date.
        /// </summary>
        public override DateTime GetActivitiesBeginDate()
        {
            DateTime retVal = EmptyValues.DATETIME;
            DateTime dateStart = System.DateTime.Now;
            try
            {
                if (driverActivityData != null && driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.Count > 0)
                {
                    // A record date not later than EmptyValues.DATETIME is treated as missing,
                    // even when the day has activities.
                    retVal = driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet[0].activityRecordDate;
                    if (driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet[0].activities.Count > 0)
                    {
                        if (retVal.Ticks > EmptyValues.DATETIME.Ticks)
                        {
                            retVal = retVal.AddSeconds(driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet[0].activities[0].DateStart.TimeOfDay.TotalSeconds);
                        }
                        else
                        {
                            retVal = EmptyValues.DATETIME;
                        }
                    }
                    else
                        retVal = EmptyValues.DATETIME;
                }
                else
                    retVal = EmptyValues.DATETIME;
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return retVal;
        }

        /// <summary>
        /// Builds the card number as text. Type 1 uses driverIdentification as stored. Other types
        /// use a 16-byte layout: ownerIdentification from position 0, then the consecutive,
        /// replacement and renewal indexes at positions 13, 14 and 15.
        /// </summary>
        public override string GetCardNumber()
        {
            StringBuilder strBuild = new StringBuilder();
            byte[] buffer;
            switch (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId)
            {
                case 1:
                    buffer = identification.cardIdentification.cardNumber.driverIdentification;
                    break;

                default:
                    buffer = new byte[16];
                    identification.cardIdentification.cardNumber.ownerIdentification.CopyTo(buffer, 0);
                    // cardConsecutiveIndex is an Int16, and the cast keeps only its low byte.
                    buffer[13] = (byte)(identification.cardIdentification.cardNumber.cardConsecutiveIndex);
                    buffer[14] = identification.cardIdentification.cardNumber.cardReplacementIndex;
                    buffer[15] = identification.cardIdentification.cardNumber.cardRenewalIndex;
                    break;
            }
            // Each byte goes through its two-character hex form, and HexToString turns the joined
            // hex string back into text. So the result has one entry per buffer byte, with no
            // trimming.
            for (int i = 0; i < buffer.Length; i++)
            {
                strBuild.Append(SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(buffer[i]));
            }
            return (SL_Tools.Conversion.PrimitiveTypeConverter.HexToString(strBuild.ToString()));
        }

        /// <summary>
        /// Unlike GetCardNumber, type 1 is also put into a fixed 16-byte buffer with the
        /// replacement and renewal indexes at 14 and 15. Position 13 keeps whatever
        /// driverIdentification copied there, or zero.
        /// </summary>
        public override string GetRawCardNumber()
        {
            StringBuilder strBuild = new StringBuilder();
            byte[] buffer = new byte[16];
            switch (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId)
            {
                case 1:
                    identification.cardIdentification.cardNumber.driverIdentification.CopyTo(buffer, 0);
                    buffer[14] = identification.cardIdentification.cardNumber.cardReplacementIndex;
                    buffer[15] = identification.cardIdentification.cardNumber.cardRenewalIndex;
                    break;

                default:
                    identification.cardIdentification.cardNumber.ownerIdentification.CopyTo(buffer, 0);
                    buffer[13] = (byte)(identification.cardIdentification.cardNumber.cardConsecutiveIndex);
                    buffer[14] = identification.cardIdentification.cardNumber.cardReplacementIndex;
                    buffer[15] = identification.cardIdentification.cardNumber.cardRenewalIndex;
                    break;
            }
            for (int i = 0; i < buffer.Length; i++)
            {
                strBuild.Append(SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(buffer[i]));
            }
            return SL_Tools.Conversion.PrimitiveTypeConverter.HexToString(strBuild.ToString());
        }

        /// <summary>
        /// The cast requires the company form of cardHolderIdentification. Any other holder type
        /// throws InvalidCastException. Padding is removed by the final Trim.
        /// </summary>
        public override string GetCompanyName()
        {
            string value = "";
            byte[] buffer = ((Identification.Company_Card_Holder_Identification)identification.cardHolderIdentification).companyName.name;
            StringBuilder strBuild = new StringBuilder();
            for (int i = 0; i < buffer.Length; i++)
            {
                strBuild.Append(SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(buffer[i]));
            }
            value = SL_Tools.Conversion.PrimitiveTypeConverter.HexToString(strBuild.ToString());
            return value.Trim();
        }

        /// <summary>
        /// Same hex round trip and trim as the company name, reading the address bytes instead.
        /// </summary>
        public override string GetCompanyAddress()
        {
            string value = "";
            byte[] buffer = ((Identification.Company_Card_Holder_Identification)identification.cardHolderIdentification).companyAddress.name;
            StringBuilder strBuild = new StringBuilder();
            for (int i = 0; i < buffer.Length; i++)
            {
                strBuild.Append(SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(buffer[i]));
            }
            value = SL_Tools.Conversion.PrimitiveTypeConverter.HexToString(strBuild.ToString());
            return value.Trim();
        }

        /// <summary>
        /// Requires the non-company holder identification. The same cast fails for company cards.
        /// </summary>
        public override string GetCardHolderLastName()
        {
            string value = "";
            byte[] buffer = ((Identification.Card_Holder_Identification_Non_Company)identification.cardHolderIdentification).cardHolderName.holderSurname.name;
            StringBuilder strBuild = new StringBuilder();
            for (int i = 0; i < buffer.Length; i++)
            {
                strBuild.Append(SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(buffer[i]));
            }
            value = SL_Tools.Conversion.PrimitiveTypeConverter.HexToString(strBuild.ToString());
            return value.Trim();
        }

        /// <summary>
        /// True only for card type 1. All other type values give false.
        /// </summary>
        public override bool IsDriverOrTachoCard()
        {
            bool retVal = false;
            if (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId == 1)
                retVal = true;
            return retVal;
        }

        public string GetCardHolderFirstName()
        {
            string value = "";
            byte[] buffer = ((Identification.Card_Holder_Identification_Non_Company)identification.cardHolderIdentification).cardHolderName.holderFirstNames.name;
            StringBuilder strBuild = new StringBuilder();
            for (int i = 0; i < buffer.Length; i++)
            {
                strBuild.Append(SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(buffer[i]));
            }
            value = SL_Tools.Conversion.PrimitiveTypeConverter.HexToString(strBuild.ToString());
            return value.Trim();
        }

        /// <summary>
        /// Uses only the first byte of the first names, so the result is a single character from
        /// the same hex round trip.
        /// </summary>
        public override string GetFirstNameInitials()
        {
            string value = "";
            byte buffer = ((Identification.Card_Holder_Identification_Non_Company)identification.cardHolderIdentification).cardHolderName.holderFirstNames.name[0];
            value = SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(buffer);
            value = SL_Tools.Conversion.PrimitiveTypeConverter.HexToString(value);
            return value;
        }


        /// <summary>
        /// Reads one byte from array at index into b and advances index by one. Running past the
        /// end throws IndexOutOfRangeException with the localized file-reading-failed message,
        /// which stops the parse.
        /// </summary>
        void WriteShort(ref Int16 b, byte[] array, ref int index)
        {
            if (index < array.Length)
            {
                b = array[index];
                index++;
            }
            else
            {
                throw new IndexOutOfRangeException(Strings.FILEREADINGFAILED);
            }
        }

        /// <summary>
        /// Reads a date in buffer order: as many year bytes as date.year holds, then one month byte
        /// and one day byte, all through the shared cursor.
        /// </summary>
        void WriteDatef(Datef date, byte[] buffer, ref int count)
        {
            WriteByteArray(date.year, buffer, ref count, date.year.Length);
            WriteByte(ref date.month, buffer, ref count);
            WriteByte(ref date.day, buffer, ref count);
        }

        /// <summary>
        /// Reads a card number whose layout depends on the card type. Type 1 has only
        /// driverIdentification. Types 2 to 4 have ownerIdentification plus a one-byte consecutive
        /// index. Both are then followed by the replacement and renewal bytes. Other types read
        /// nothing and leave count unchanged.
        /// </summary>
        void WriteCardNumber(CardNumber num, byte[] buffer, ref int count)
        {
            if (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId == 1)
            {
                WriteByteArray(num.driverIdentification, buffer, ref count, num.driverIdentification.Length);
                // A type 1 card number has no consecutive index in the buffer, so -1 is stored to
                // mark the field as absent.
                num.cardConsecutiveIndex = -1;
            }
            else if (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId <= 4 && applicationIdentification.CardApplicationIdentification.typeOfTachographCardId >= 2)
            {
                WriteByteArray(num.ownerIdentification, buffer, ref count, num.ownerIdentification.Length);
                WriteShort(ref num.cardConsecutiveIndex, buffer, ref count);
            }
            else
                return;
            WriteByte(ref num.cardReplacementIndex, buffer, ref count);
            WriteByte(ref num.cardRenewalIndex, buffer, ref count);
        }

        /// <summary>
        /// Decodes a five-byte block header at bufferIndex into hex strings: two bytes of file
        /// identifier, one signature byte and two length bytes, with the first byte first. For
        /// example, bytes 05 01 00 00 40 give "0501", "00" and "0040". The cursor is not moved.
        /// </summary>
        void ReadBlockCharacteristics(int bufferIndex, byte[] buffer, ref string fileName, ref string signature, ref string length)
        {
            fileName = PrimitiveTypeConverter.ByteToHex(buffer[bufferIndex]) + PrimitiveTypeConverter.ByteToHex(buffer[bufferIndex + 1]);
            signature = PrimitiveTypeConverter.ByteToHex(buffer[bufferIndex + 2]);
            length = PrimitiveTypeConverter.ByteToHex(buffer[bufferIndex + 3]) + PrimitiveTypeConverter.ByteToHex(buffer[bufferIndex + 4]);
        }

        /// <summary>
        /// The length hex string from ReadBlockCharacteristics sets the size of a new signature
        /// array, which is filled from buffer at count. count is passed by reference so the read
        /// can move it past the signature.
        /// </summary>
        void WriteSignature(byte[] buffer, string length, ref int count, CardGen2.BlockCardGen2 block)
        {
            int l = PrimitiveTypeConverter.HexToDecimal(length);
            block.signature = new byte[l];
            WriteByteArray(block.signature, buffer, ref count, l);
        }

        /// <summary>
        /// Reads the application identification: the card type byte and structure version, then the
        /// counters that type has. The order of reads follows the buffer layout, so reordering them
        /// shifts every later field.
        /// </summary>
        public void WriteApplicationIdentification(byte[] buffer, ref int bufferIndex)
        {
            Application_Identification.Driver_Card_Application_Identification dApp = applicationIdentification.CardApplicationIdentification;
            WriteByte(ref dApp.typeOfTachographCardId, buffer, ref bufferIndex);
            WriteByteArray(dApp.cardStructureVersion, buffer, ref bufferIndex, dApp.cardStructureVersion.Length);
            // For types 1 and 2 the counter arrays are made two bytes long first, because their
            // Length is the byte count passed to WriteByteArray.
            if (dApp.typeOfTachographCardId == 1 || dApp.typeOfTachographCardId == 2)
            {
                dApp.noOfEventsPerType = 0;
                dApp.noOfFaultsPerType = 0;
                dApp.activityStructureLength = new byte[2];
                dApp.noOfCardVehicleRecords = new byte[2];
                dApp.noOfCardPlaceRecords = new byte[2];
                dApp.noOfGNSSADRecords = new byte[2];
                dApp.noOfSpecificConditionRecords = new byte[2];
                dApp.noOfCardVehicleUnitRecords = new byte[2];
                WriteShort(ref dApp.noOfEventsPerType, buffer, ref bufferIndex);
                WriteShort(ref dApp.noOfFaultsPerType, buffer, ref bufferIndex);
                WriteByteArray(dApp.activityStructureLength, buffer, ref bufferIndex, dApp.activityStructureLength.Length);
                WriteByteArray(dApp.noOfCardVehicleRecords, buffer, ref bufferIndex, dApp.noOfCardVehicleRecords.Length);
                WriteByteArray(dApp.noOfCardPlaceRecords, buffer, ref bufferIndex, dApp.noOfCardPlaceRecords.Length);
                // Only type 2 has a calibration record count. It sits between the place record
                // count and the GNSS record count, so it must be read there.
                if (dApp.typeOfTachographCardId == 2)
                    WriteShort(ref dApp.noOfCalibrationRecords, buffer, ref bufferIndex);
                WriteByteArray(dApp.noOfGNSSADRecords, buffer, ref bufferIndex, dApp.noOfGNSSADRecords.Length);
                WriteByteArray(dApp.noOfSpecificConditionRecords, buffer, ref bufferIndex, dApp.noOfSpecificConditionRecords.Length);
                WriteByteArray(dApp.noOfCardVehicleUnitRecords, buffer, ref bufferIndex, dApp.noOfCardVehicleUnitRecords.Length);
            }
            else if (dApp.typeOfTachographCardId == 3)
            {
                dApp.noOfControlActivityRecords = 0;
                WriteShort(ref dApp.noOfControlActivityRecords, buffer, ref bufferIndex);
            }
            else if (dApp.typeOfTachographCardId == 4)
            {
                dApp.noOfCompanyActivityRecords = 0;
                WriteShort(ref dApp.noOfCompanyActivityRecords, buffer, ref bufferIndex);
            }
            else
                return;
            // The filled values are stored back on applicationIdentification. Type values other
            // than 1 to 4 return earlier and skip this assignment.
            applicationIdentification.CardApplicationIdentification = dApp;
        }

        /// <summary>
        /// Reads the MA certificate whose size comes from the block length hex string. Failures are
        /// logged with the extra true flag and not rethrown, so parsing goes on with whatever count
        /// holds after the failure.
        /// </summary>
        void WriteCardMACertificate(byte[] buffer, string length, ref int count)
        {
            try
            {
                int l = PrimitiveTypeConverter.HexToDecimal(length);
                cardMACertificate.CardMACertificate = new byte[l];
                WriteByteArray(cardMACertificate.CardMACertificate, buffer, ref count, l);
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Same pattern as the MA certificate, storing the bytes in the card sign certificate.
        /// </summary>
        void WriteCardSignCertificate(byte[] buffer, string length, ref int count)
        {
            try
            {
                int l = PrimitiveTypeConverter.HexToDecimal(length);
                cardSignCertificate.CardSignCertificate = new byte[l];
                WriteByteArray(cardSignCertificate.CardSignCertificate, buffer, ref count, l);
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Same pattern again, for the link certificate. An error is logged and the caller
        /// continues.
        /// </summary>
        void WriteLinkCertificate(byte[] buffer, string length, ref int count)
        {
            try
            {
                int l = PrimitiveTypeConverter.HexToDecimal(length);
                linkCertificate.LinkCertificate = new byte[l];
                WriteByteArray(linkCertificate.LinkCertificate, buffer, ref count, l);
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Reads the member state certificate into caCertificate, with the length and error
        /// handling of the other certificate readers.
        /// </summary>
        void WriteCACertificate(byte[] buffer, string length, ref int count)
        {
            try
            {
                int l = PrimitiveTypeConverter.HexToDecimal(length);
                caCertificate.MemberStateCertificate = new byte[l];
                WriteByteArray(caCertificate.MemberStateCertificate, buffer, ref count, l);
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
    }
}

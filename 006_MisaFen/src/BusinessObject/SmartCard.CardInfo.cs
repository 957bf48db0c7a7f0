/*
 * Works out dates and identity text for a smart card from its parsed blocks and from download file
 * names, and fills those blocks from a raw byte buffer. File names encode a reading time, with a
 * layout that depends on the extension: CreateFileName builds that layout and GetReadingDateString
 * reads it back at fixed offsets or by splitting on underscores. GetCardDownloadDate prefers the
 * date in the file name and falls back to the card's last-download bytes. The buffer readers share
 * a cursor passed by ref and must run in the card's block order, since later blocks size
 * themselves from fields read earlier.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using SL_Tools.Conversion;
using SL_Tools.Extension;
using SL_ToolsSLV.Constants;
using Languages;
using Solid.Tools.Logs;

namespace MisaFen.BusinessObject
{
    public partial class SmartCard : Card
    {
        /// <summary>
        /// Returns a best-guess download date. With usePath set and a non-empty path, the date
        /// comes from the file name; otherwise it comes from this card's decoded LastCardDownload.
        /// When no source applies, the method keeps the DateTime.Now it started with. Any exception
        /// is logged with its declaring type, method and stack, then thrown again.
        /// </summary>
        public override DateTime GetCardDownloadDate(string path, bool isCard, bool usePath)
        {
            DateTime result = DateTime.Now;
            DateTime lastCardDownload = DateTime.Now;

            SmartCard      card  = null;
            TachoGeneric tachofile = null;
    
            try
            {
                // Without this check an empty path would go to the name parser. An unset flag also
                // skips the parser, even when a path is given.
                if (usePath && !string.IsNullOrEmpty(path))
                {
                    if (isCard)
                    {
                        // A fresh SmartCard is enough for name parsing because GetFileReadingDate
                        // reads nothing but the string. The fallbacks below still read this
                        // instance's cardDownload.
                        card = new SmartCard();
                        result = card.GetFileReadingDate(path);

                        // A year outside 2006 through 2089 counts as unusable, and that includes
                        // DateTime.MinValue, which the parser returns when nothing matched. The
                        // fallback then decodes the last-download bytes, if there are any.
                        if (result.Year <= 2005 || result.Year >= 2090)
                        {
                            if (cardDownload != null)
                            {
                                if (this.cardDownload.LastCardDownload != null)
                                {
                                    result = CardDataDecoder.GetTimeReal(this.cardDownload.LastCardDownload);

                                    // Either of these two fixed dates from the decoder means no
                                    // usable value, so the current time is used.
                                    if (result == new DateTime(1970, 1, 1) || result == new DateTime(2106, 2, 7, 6, 28, 15))
                                        result = DateTime.Now;
                                }
                            }
                        }
                        // MinValue can still reach this point when cardDownload or its bytes are
                        // null. In that case this block changes nothing and MinValue is returned.
                        if (result == DateTime.MinValue)
                        {
                            if (cardDownload != null)
                            {
                                if (this.cardDownload.LastCardDownload != null)
                                {
                                    result = CardDataDecoder.GetTimeReal(this.cardDownload.LastCardDownload);

                                    if (result == new DateTime(1970, 1, 1) || result == new DateTime(2106, 2, 7, 6, 28, 15))
                                        result = DateTime.Now;

                                }
                            }
                        }
                    }
                    else
                    {
                        // Non-card files go to TachoGeneric's own name parser, with no fallback to
                        // the card's download bytes.
                        tachofile = new TachoGeneric();
                        result = tachofile.GetFileReadingDate(path);
                    }
                }
                else
                {
                    // Here the download bytes are decoded without a null check on
                    // LastCardDownload. When cardDownload is null, the initial DateTime.Now is
                    // returned.
                    if (cardDownload != null)
                    {
                        result = CardDataDecoder.GetTimeReal(this.cardDownload.LastCardDownload);

                        if (result == new DateTime(1970, 1, 1) || result == new DateTime(2106, 2, 7, 6, 28, 15))
                            result = DateTime.Now;

                    }

                }
            }
            catch (Exception exc)
            {
                // After logging, the exception is thrown again, so callers still see the failure.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                throw exc;
            }

            return result;

        }

        /// <summary>
        /// Builds a download file name by appending the parts to path in an order fixed for each
        /// extension. GetReadingDateString reads those positions back, so any change here has to be
        /// matched there. An unknown extension gives an empty string, not the path.
        /// </summary>
        private string CreateFileName(string path, CardFileExtension ext, 
            string ccc,   string nnn,   string yyyy, string mm,  
            string dd, string hhmm, string bbb, string a)
        {

            switch (ext)
            {
                case CardFileExtension.C1B:
                    // C1B keeps only the last two digits of the year; a yyyy shorter than three
                    // characters makes Substring throw. With 17 characters of ccc plus nnn, the
                    // name is 31 characters long, the length the C1B parser requires.
                    path = (path + ccc + nnn + yyyy.Substring(2) + mm + dd + hhmm + ".C1B"); break;
                case CardFileExtension.DDD:
                    // Layout C_YYYYMMDD_HHMM_…: the year sits at index 2, month at 6, day at 8,
                    // hour at 11 and minute at 13, which are the fixed offsets the DDD parser uses
                    // first.
                    path = (path + "C_" + yyyy + mm + dd + "_" + hhmm + "_" + a + "_" + bbb.Trim() + "_" + nnn + ".DDD"); break;
                case CardFileExtension.TGD:
                    // The date and time become separate underscore-delimited tokens of 8 and 4
                    // characters; the TGD parser looks for tokens of exactly those lengths.
                    path = (path + "C_" + nnn + "_" + ccc + "_" + yyyy + mm + dd + "_" + hhmm + ".TGD"); break;
                case CardFileExtension.ESM:
                    // ESM keeps the four-digit year. With 17 characters of ccc plus nnn, that
                    // gives 17+4+2+2+4+4 = 33 characters, the length the ESM parser requires.
                    path = (path + ccc + nnn + yyyy + (mm + dd) + hhmm + ".ESM"); break;
                default:
                    path = string.Empty; break;
            }
            return path;
        }

        /// <summary>
        /// Names shorter than three characters return DateTime.Now without parsing. Longer names
        /// are reduced to the part after the last backslash, so the fixed offsets apply to the bare
        /// file name.
        /// </summary>
        public DateTime GetFileReadingDate(string fileName)
        {

            DateTime result = DateTime.Now;

            if (fileName.Length >= 3)
            {

                // Only the last three characters are compared, and case is ignored. Any ending
                // other than DDD, TGD or C1B, including a name without a dot, is parsed as ESM.
                var ext = fileName.Right(3).ToUpper();

                CardFileExtension cardFileExtension
                    = ext == "DDD" ? CardFileExtension.DDD
                    : ext == "TGD" ? CardFileExtension.TGD
                    : ext == "C1B" ? CardFileExtension.C1B
                                   : CardFileExtension.ESM;

                if (fileName.Contains("\\"))
                    fileName = fileName.Substring(fileName.LastIndexOf("\\") + 1);

                result = GetFileReadingDate(fileName, cardFileExtension);
            }

            return result;
        }

        /// <summary>
        /// Unlike the single-argument overload, this keeps any directory part and applies no length
        /// guard. The caller must pass a bare name that matches ext.
        /// </summary>
        public DateTime GetFileReadingDate(string fileName, CardFileExtension ext)
        {
            return GetReadingDateString(fileName, ext);
        }


        /// <summary>
        /// Pulls year, month, day, hour and minute strings out of the name, passes them to
        /// ControlValuesInReadingDateString, builds the day with DateTimeTryParse and adds the
        /// hours and minutes. DateTime.MinValue is the result when nothing parses. A result later
        /// than now is clamped to now.
        /// </summary>
        private DateTime GetReadingDateString(string fileName, CardFileExtension ext)
        {
            string yyyy = string.Empty;
            string mm = string.Empty;
            string dd = string.Empty;
            string hh = string.Empty;
            string mi = string.Empty;

            // MinValue is the "no date" marker. GetCardDownloadDate tests for exactly this value.
            DateTime dtRes = DateTime.MinValue;
            DateTime dtCurMonth = DateTime.MinValue;

			string[] names = null;
            bool isValid = false;


            try
            {
                switch (ext)
                {
                    case CardFileExtension.C1B:

                        //YYMMDDHHMM

                        if (fileName.Length == 31)
                        {
                            // The date starts at index 17 and the year is only two digits here.
                            // The 31-character check guarantees every Substring stays in range.
                            yyyy = fileName.Substring(17, 2);
                            mm = fileName.Substring(19, 2); 
                            dd = fileName.Substring(21, 2);
                            hh = fileName.Substring(23, 2);
                            mi = fileName.Substring(25, 2);

							PrimitiveTypeConverter.ControlValuesInReadingDateString(ref yyyy, ref mm, ref dd, ref hh, ref mi);

							// Convert.ToInt32 runs before the date is built, and nothing in this
							// case catches a FormatException it throws. Such an exception reaches
							// the caller.
							if (PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(mm), Convert.ToInt32(dd), out dtCurMonth))
							{
                                dtRes = dtCurMonth.AddHours(Convert.ToInt32(hh)).AddMinutes(Convert.ToInt32(mi));

                            }

                        }

                        break;
                    case CardFileExtension.DDD:

                        // These offsets assume the C_YYYYMMDD_HHMM layout. A name shorter than 15
                        // characters makes Substring throw ArgumentOutOfRangeException, which the
                        // outer catch swallows, leaving MinValue.
                        yyyy = fileName.Substring(2, 4);
                        mm = fileName.Substring(6, 2);
                        dd = fileName.Substring(8, 2);
                        hh = fileName.Substring(11, 2);
                        mi = fileName.Substring(13, 2);

                        PrimitiveTypeConverter.ControlValuesInReadingDateString(ref yyyy, ref mm, ref dd, ref hh, ref mi);

						// Conversion errors from the fixed-offset attempt are swallowed here, so
						// that isValid stays false and the token scan below gets a chance.
						try
						{
							isValid = PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(mm), Convert.ToInt32(dd), out dtCurMonth);
                            if (isValid)
                            {
                                //YYYY MM Dd HH mi Ss
                                dtRes = dtCurMonth
                                    .AddHours(Convert.ToInt32(hh))
                                    .AddMinutes(Convert.ToInt32(mi));
                            }
						}
						catch (Exception )
						{
						}

						// The fallback only runs when the fixed offsets gave no valid date. An
						// exception thrown after isValid became true skips it and leaves dtRes at
						// MinValue.
						if (!isValid)
						{
							names = fileName.Split(new string[]{"_"}, StringSplitOptions.None);
							if (names.Length > 0)
							{
								for (int i = 0; i < names.Length; i++)
								{
									// A 12-character token starting with "20" is read as
									// YYYYMMDDHHMM. Only the first such token is tried, and the
									// break ends the scan even when that token fails to parse.
									if (names[i].Length == 12 && names[i].Substring(0, 2) == "20")
									{
										yyyy = names[i].Substring(0, 4);
										mm = names[i].Substring(4, 2);
										dd = names[i].Substring(6, 2);

										hh = names[i].Substring(8, 2);
										mi = names[i].Substring(10, 2);
						
										PrimitiveTypeConverter.ControlValuesInReadingDateString(ref yyyy, ref mm, ref dd, ref hh, ref mi);

										if (PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(mm), Convert.ToInt32(dd), out dtCurMonth))
										{
											dtRes = dtCurMonth.AddHours(Convert.ToInt32(hh)).AddMinutes(Convert.ToInt32(mi));

										}

										break;
									}
								}
							}
						}
                        break;
                    case CardFileExtension.TGD:

                        int n = 0;

                        // Names under 38 characters give no TGD date. The next line drops the last
                        // four characters, meaning ".TGD", so the final token is not the
                        // extension.
                        if (fileName.Length >= 38)
						{

							string s = fileName.Substring(0, fileName.Length - 4);

							names = s.Split(new string[] { "_" }, StringSplitOptions.None);
							if (names.Length > 0)
							{
								for (int k = 0; k < names.Length; k++)
								{
									// Each 8-character token starting with "20" overwrites the
									// date strings and bumps n. The scan is not stopped here, so a
									// later match wins.
									if (names[k].Length == 8 && names[k].Substring(0, 2) == "20")
									{
										yyyy = names[k].Substring(0, 4);
										mm = names[k].Substring(4, 2);
										dd = names[k].Substring(6, 2);
										n++;
									}

									// The first 4-character token is taken as HHMM and ends the
									// scan. When such a token comes before the date, for example a
									// 4-character leading part, n stays at 1 and no date is built.
									if (names[k].Length == 4)
									{
										hh = names[k].Substring(0, 2);
										mi = names[k].Substring(2, 2);
										n++;
										break;
									}
								}

								PrimitiveTypeConverter.ControlValuesInReadingDateString(ref yyyy, ref mm, ref dd, ref hh, ref mi);
							}

							// n above 1 needs at least one date token and one time token, or two
							// date tokens, before anything is parsed.
							if (n > 1)
							{
								if (PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(mm), Convert.ToInt32(dd), out dtCurMonth))
								{
									//YYYY MM Dd HH mi Ss
									dtRes = dtCurMonth.AddHours(Convert.ToInt32(hh)).AddMinutes(Convert.ToInt32(mi));
								}
							}
						}

                        break;
                    case CardFileExtension.ESM:

                        if (fileName.Length == 33)
                        {
                            // The year starts at index 17 and has four digits; the 33-character
                            // check keeps every offset in range.
                            yyyy = fileName.Substring(17, 4);
                            mm = fileName.Substring(21, 2);
                            dd = fileName.Substring(23, 2);
                            hh = fileName.Substring(25, 2);
                            mi = fileName.Substring(27, 2);

							PrimitiveTypeConverter.ControlValuesInReadingDateString(ref yyyy, ref mm, ref dd, ref hh, ref mi);
						
							if (PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(mm), Convert.ToInt32(dd), out dtCurMonth))
							{
								//YYYY MM Dd HH mi Ss
                                dtRes = dtCurMonth.AddHours(Convert.ToInt32(hh)).AddMinutes(Convert.ToInt32(mi));

                            }

                        }
                        break;
                }
 

                // Names that claim a future time are clamped to the current moment. MinValue
                // passes through unchanged.
                if (dtRes.Ticks > DateTime.Now.Ticks) 
                {
                    dtRes = DateTime.Now;
                }




            }
            catch (ArgumentOutOfRangeException )
            {
            }

            // Only ArgumentOutOfRangeException is swallowed by the catch above; other exception
            // types reach the caller.
            return dtRes;

        }



        /// <summary>
        /// True only for type ids 1, 2 and 3. Any other id, 4 included, fails.
        /// </summary>
        private bool VerifyCardTypeValid()
        {
            switch (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId)
            {
                case 1: break;
                case 2: break;
                case 3: break;
                default: return false;
            }
            return true;
        }

        /// <summary>
        /// Picks a file format from the issuing member state code: three codes map explicitly and
        /// every other code falls back to DDD.
        /// </summary>
        private CardFileExtension GetExtension()
        {
            switch (identification.cardIdentification.cardIssuingMemberState)
            {
                case 17: return CardFileExtension.C1B;
                case 15: return CardFileExtension.TGD;
                case 16: return CardFileExtension.DDD;
                default: return CardFileExtension.DDD;
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive and needs the leading dot. ".ESM", lowercase names
        /// and anything unknown all map to DDD.
        /// </summary>
        private CardFileExtension GetExtension(string ex) 
        {
            switch (ex)
            {
                case ".C1B": return CardFileExtension.C1B;
                case ".TGD": return CardFileExtension.TGD;
                default: return CardFileExtension.DDD;
            }
        }

        /// <summary>
        /// Gives the date and start time of the last activity on the newest usable daily record, or
        /// EmptyValues.DATETIME when there is none. The records list is replaced with a copy sorted
        /// by date, and that sorted order stays in place for other readers such as
        /// GetActivitiesBeginDate.
        /// </summary>
        public override DateTime GetActivitiesEndDate()
        {
            DateTime dt = EmptyValues.DATETIME;
            DateTime result = DateTime.Now;
            Driver_Activity_Data.Card_Driver_Activity.Activity_Daily_Record record;
            int idx;
            try
            {
                // Sorting comes first because the walk below assumes that the last index holds the
                // newest date.
                if (driverActivityData != null)
                    driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet
                        = driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet
                        .OrderBy(p => p.activityRecordDate).ToList();

                if (driverActivityData != null && driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.Count > 0)
                {
                    idx = driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.Count - 1;

                    // Walk back from the newest record, skipping records with no activities and
                    // records dated after today at 23:59:59. At 10:00 on some day, a record for
                    // the next day is passed over and one for that day is kept. The inner loop
                    // also stops at the first record, so the record left may still have no
                    // activities; the check below covers that. The outer loop stops there too, so
                    // the record left may be dated after today: then no end date is given.
                    do
                    {
                        do
                        {
                            record = driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet[idx--];
                        }
                        while (idx >= 0 && record.activities.Count == 0);
                    }
                    while (idx >= 0 && record.activityRecordDate > DateTime.Now.Date.AddDays(1).AddSeconds(-1));

                    // Today's cutoff is 23:59:59. A record later than that, left over when the
                    // walk reached the first record, yields the empty date.
                    dt = record.activityRecordDate > DateTime.Now.Date.AddDays(1).AddSeconds(-1) ? EmptyValues.DATETIME : record.activityRecordDate;

                    if (record.activities.Count > 0)
                    {

                        // Dates not later than the empty value are treated as missing, so no time
                        // is added to them.
                        if (dt.Ticks > EmptyValues.DATETIME.Ticks)
                        {
                            // The record date is taken as a midnight, and the time of day of the
                            // last activity's start is added to it. A last activity starting at
                            // 17:45 adds 63900 seconds.
                            dt = dt.AddSeconds(record.activities[record.activities.Count - 1].DateStart.TimeOfDay.TotalSeconds);

                        }
                        else
                        {
                            dt = EmptyValues.DATETIME;
                        }
                    }

                    else
                       dt = EmptyValues.DATETIME;
                }
                else
                    dt = EmptyValues.DATETIME;

            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                throw e;
            }

            return dt;
        }

        /// <summary>
        /// Takes the first record as it stands, with no sorting. It is the earliest day only when
        /// the list is already ordered, for example after GetActivitiesEndDate has run.
        /// </summary>
        public override DateTime GetActivitiesBeginDate()
        {
            DateTime result = EmptyValues.DATETIME;
			DateTime dtNow = DateTime.Now;
            try
            {
                if (driverActivityData != null && driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.Count > 0)
                {
					result = driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet[0].activityRecordDate;

					if (driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet[0].activities.Count > 0)
					{

						if (result.Ticks > EmptyValues.DATETIME.Ticks)
						{
							// Adds the time of day at which the first activity on that day starts.
							// An activity starting at 06:30 adds 23400 seconds to the record date.
							result = result.AddSeconds(driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet[0].activities[0].DateStart.TimeOfDay.TotalSeconds);
						}
						else
						{
							result = EmptyValues.DATETIME;
						}
					}
					else
						result = EmptyValues.DATETIME;
            	}
                else
                    result = EmptyValues.DATETIME;
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                throw e;
            }
            return result;
        }

        /// <summary>
        /// Builds the card number text by turning each byte into hex and then turning the hex
        /// string back into text with HexToString.
        /// </summary>
        public override string GetCardNumber()
        {
            StringBuilder hex = new StringBuilder();
            byte[] buffer;
            byte type = this.applicationIdentification.CardApplicationIdentification.typeOfTachographCardId;

            // Type 1 uses the driver identification bytes as they are; any other type, unknown ids
            // included, uses the owner layout.
            switch (type)
            {
                case 1:
                    buffer = this.identification.cardIdentification.cardNumber.driverIdentification;
                    break;
                default:
                    // The owner identification goes at index 0, and indexes 13, 14 and 15 are then
                    // overwritten with the consecutive, replacement and renewal indexes. The
                    // consecutive index is cast down to a single byte.
                    buffer = new byte[16];
                    this.identification.cardIdentification.cardNumber.ownerIdentification.CopyTo(buffer, 0);
                    buffer[13] = (byte)this.identification.cardIdentification.cardNumber.cardConsecutiveIndex;
                    buffer[14] = this.identification.cardIdentification.cardNumber.cardReplacementIndex;
                    buffer[15] = this.identification.cardIdentification.cardNumber.cardRenewalIndex;
                    break;
            }

            for (int i = 0; i < buffer.Length; i++)
            {
                hex.Append(buffer[i].ByteToHex());
            }
            return hex.ToString().HexToString();
        }

        /// <summary>
        /// Always fills a 16-byte array. For type 1 the replacement and renewal indexes go at 14
        /// and 15 after the driver identification, and bytes that nothing fills stay zero before
        /// the hex round trip.
        /// </summary>
        public override string GetRawCardNumber()
        {
            StringBuilder hex = new StringBuilder();
            byte[] msgBytes = new byte[16];
            byte type = this.applicationIdentification.CardApplicationIdentification.typeOfTachographCardId;
            switch (type)
            {
                case 1:
                    this.identification.cardIdentification.cardNumber.driverIdentification.CopyTo(msgBytes, 0);
                    msgBytes[14] = this.identification.cardIdentification.cardNumber.cardReplacementIndex;
                    msgBytes[15] = this.identification.cardIdentification.cardNumber.cardRenewalIndex;
                    break;
                default:
                    this.identification.cardIdentification.cardNumber.ownerIdentification.CopyTo(msgBytes, 0);
                    msgBytes[13] = (byte)this.identification.cardIdentification.cardNumber.cardConsecutiveIndex;
                    msgBytes[14] = this.identification.cardIdentification.cardNumber.cardReplacementIndex;
                    msgBytes[15] = this.identification.cardIdentification.cardNumber.cardRenewalIndex;
                    break;

            }
            for (int i = 0; i < msgBytes.Length; i++)
            {
                hex.Append(msgBytes[i].ByteToHex());
            }
            return hex.ToString().HexToString();
        }

        /// <summary>
        /// The direct cast throws InvalidCastException when the holder object is not a company
        /// holder. Surrounding spaces are trimmed from the decoded name.
        /// </summary>
        public override string GetCompanyName()
        {
            string result = "";
            byte[] byteArray = ((Identification.Company_Card_Holder_Identification)this.identification.cardHolderIdentification).companyName.name;
            StringBuilder hex = new StringBuilder();
            for (int i = 0; i < byteArray.Length; i++)
            {
                hex.Append(byteArray[i].ByteToHex());
            }
            result = hex.ToString().HexToString();
            return result.Trim();
        }

        public override string GetCompanyAddress()
        {

            string result = "";
            byte[] byteArray = ((Identification.Company_Card_Holder_Identification)
                this.identification.cardHolderIdentification).companyAddress.name;
            StringBuilder hex = new StringBuilder();
            for (int i = 0; i < byteArray.Length; i++)
            {
                hex.Append(byteArray[i].ByteToHex());
            }
            result = hex.ToString().HexToString();
            return result.Trim();
        }

        /// <summary>
        /// Requires the holder to be a Card_Holder_Identification_Non_Company, otherwise the cast
        /// throws. The surname bytes go through the same hex round trip, and the result is trimmed.
        /// </summary>
        public override string GetCardHolderLastName()
        {
            string result = "";
            byte[] byteArray = ((Identification.Card_Holder_Identification_Non_Company)
                this.identification.cardHolderIdentification).cardHolderName.holderSurname.name;

            StringBuilder hex = new StringBuilder();
            for (int i = 0; i < byteArray.Length; i++)
            {
                hex.Append(byteArray[i].ByteToHex());
            }
            result = hex.ToString().HexToString();
            return result.Trim();
        }

        /// <summary>
        /// True only for type id 1.
        /// </summary>
        public override bool IsDriverOrTachoCard()
        {
            return this.applicationIdentification.CardApplicationIdentification.typeOfTachographCardId == 1;
        }


        public string GetCardHolderFirstName()
        {
            string result = "";
            byte[] byteArray = ((Identification.Card_Holder_Identification_Non_Company)
                this.identification.cardHolderIdentification).cardHolderName.holderFirstNames.name;
            StringBuilder hex = new StringBuilder();
            for (int i = 0; i < byteArray.Length; i++)
            {
                hex.Append(byteArray[i].ByteToHex());
            }
            result = hex.ToString().HexToString();
            return result.Trim();
        }

        /// <summary>
        /// Only the first byte of the first-names field is decoded, and it is not trimmed. An empty
        /// name array makes the index throw.
        /// </summary>
        public override string GetFirstNameInitials()
        {
            string result = "";
            byte val = ((Identification.Card_Holder_Identification_Non_Company)
                this.identification.cardHolderIdentification).cardHolderName.holderFirstNames.name[0];
            result = val.ByteToHex();
            result = result.HexToString();
            return result;
        }

        #region Reading Methods

        /// <summary>
        /// Despite the name, this reads one byte from array at index into the 16-bit field and
        /// moves the cursor on by one. Reading past the end throws IndexOutOfRangeException with
        /// the localized file-reading message.
        /// </summary>
        private void WriteShort(ref Int16 b, byte[] array, ref int index)
        {
            if (index < array.Length)
            {
                b = array[index];
                index = index + 1;
            }
            else
            {
                throw new IndexOutOfRangeException(Strings.FILEREADINGFAILED);
            }
        }

        /// <summary>
        /// Fills the year bytes and then one byte each for month and day, all from the shared
        /// cursor.
        /// </summary>
        private void WriteDatef(Datef date, byte[] buffer, ref int count)
        {
            WriteByteArray(date.year, buffer, ref count, date.year.Length);
            WriteByte(ref date.month, buffer, ref count);
            WriteByte(ref date.day, buffer, ref count);
        }

        /// <summary>
        /// Card types 2 to 4 read the owner identification plus a single byte for the consecutive
        /// index. Type 1 reads the driver identification and marks the consecutive index as -1. Any
        /// other type returns before the replacement and renewal bytes, so the cursor moves less.
        /// </summary>
        private void WriteCardNumber(CardNumber num, byte[] buffer, ref int count)
        {
            if (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId == 1)
            {
                WriteByteArray(num.driverIdentification, buffer, ref count, num.driverIdentification.Length);
                num.cardConsecutiveIndex = -1;
            }
            else if (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId <= 4 &&
                applicationIdentification.CardApplicationIdentification.typeOfTachographCardId >= 2)
            {
                WriteByteArray(num.ownerIdentification, buffer, ref count, num.ownerIdentification.Length);
                WriteShort(ref num.cardConsecutiveIndex, buffer, ref count);
            }
            else
            {
                return;
            }
            WriteByte(ref num.cardReplacementIndex, buffer, ref count);
            WriteByte(ref num.cardRenewalIndex, buffer, ref count);
        }

        /// <summary>
        /// Turns the five bytes at bufferIndex into hex strings: two bytes for the file id, one for
        /// the signature field and two for the length. The cursor is not advanced; the caller has
        /// to step past these bytes.
        /// </summary>
        private void ReadBlockCharacteristics(int bufferIndex, byte[] buffer, ref string fileName, ref string signature, ref string length)
        {

            fileName  = buffer[bufferIndex].ByteToHex() + buffer[bufferIndex + 1].ByteToHex();
            signature = buffer[bufferIndex + 2].ByteToHex();
            length    = buffer[bufferIndex + 3].ByteToHex() + buffer[bufferIndex + 4].ByteToHex();

        }

        /// <summary>
        /// Reads as many bytes as the block's signature array already holds, so that array must be
        /// sized before the call.
        /// </summary>
        private void WriteSignature(byte[] buffer, ref int count, Card.BlockGen1 block)
        {
            WriteByteArray(block.signature, buffer, ref count, block.signature.Length);
        }

        /// <summary>
        /// Card type comes first, and its value decides which count fields follow. Counts are reset
        /// to zero or to fresh two-byte arrays before being filled, so nothing from a previous card
        /// remains.
        /// </summary>
        public void WriteApplicationIdentification(byte[] buffer, ref int bufferIndex)
        {
            Application_Identification.Driver_Card_Application_Identification applicationInfo = this.applicationIdentification.CardApplicationIdentification;
            WriteByte(ref applicationInfo.typeOfTachographCardId, buffer, ref bufferIndex);
            WriteByteArray(applicationInfo.cardStructureVersion, buffer, ref bufferIndex, applicationInfo.cardStructureVersion.Length);
            if (applicationInfo.typeOfTachographCardId == 1 || applicationInfo.typeOfTachographCardId == 2)
            {
                applicationInfo.noOfEventsPerType = 0;
                applicationInfo.noOfFaultsPerType = 0;
                applicationInfo.activityStructureLength = new byte[2];
                applicationInfo.noOfCardVehicleRecords = new byte[2];
                applicationInfo.noOfCardPlaceRecords = 0;
                WriteShort(ref applicationInfo.noOfEventsPerType, buffer, ref bufferIndex);
                WriteShort(ref applicationInfo.noOfFaultsPerType, buffer, ref bufferIndex);
                WriteByteArray(applicationInfo.activityStructureLength, buffer, ref bufferIndex, applicationInfo.activityStructureLength.Length);
                WriteByteArray(applicationInfo.noOfCardVehicleRecords, buffer, ref bufferIndex, applicationInfo.noOfCardVehicleRecords.Length);
                WriteShort(ref applicationInfo.noOfCardPlaceRecords, buffer, ref bufferIndex);

                // Only type 2 carries a calibration record count after the place record count.
                if (applicationInfo.typeOfTachographCardId == 2)
                    WriteShort(ref applicationInfo.noOfCalibrationRecords, buffer, ref bufferIndex);
            }
            else if (applicationInfo.typeOfTachographCardId == 3)
            {
                applicationInfo.noOfControlActivityRecords = new byte[2];
                WriteByteArray(applicationInfo.noOfControlActivityRecords, buffer, ref bufferIndex, applicationInfo.noOfControlActivityRecords.Length);
            }
            else if (applicationInfo.typeOfTachographCardId == 4)
            {
                applicationInfo.noOfCompanyActivityRecords = new byte[2];
                WriteByteArray(applicationInfo.noOfCompanyActivityRecords, buffer, ref bufferIndex, applicationInfo.noOfCompanyActivityRecords.Length);
            }
            else
            {
                // Unknown types stop after the structure version, and the local copy is not stored
                // back.
                return;
            }
            // Stores the filled structure back on the card; later readers such as WriteEventsData
            // take their sizes from it.
            this.applicationIdentification.CardApplicationIdentification = applicationInfo;
        }

        private void WriteCardCertificate(byte[] buffer, ref int count)
        {
            WriteByteArray(cardCertificate.CardCertificate, buffer, ref count, cardCertificate.CardCertificate.Length);
        }

        private void WriteCACertificate(byte[] buffer, ref int count)
        {
            WriteByteArray(caCertificate.MemberStateCertificate, buffer, ref count, caCertificate.MemberStateCertificate.Length);
        }

        /// <summary>
        /// Reads the identification block in card order: member state, card number, authority name,
        /// issue, validity-begin and expiry dates, then a holder section chosen by card type, then
        /// the preferred language. WriteApplicationIdentification must have run first, because the
        /// type id decides the layout.
        /// </summary>
        private void WriteIdentification(byte[] buffer, ref int count)
        {
            Identification.Card_Identification cardIdentification = this.identification.cardIdentification;

            WriteByte(ref cardIdentification.cardIssuingMemberState, buffer, ref count);
            CardNumber num = cardIdentification.cardNumber;

            // Unlike WriteCardNumber, every type other than 1, including 0 and unknown ids, reads
            // the owner layout here.
            if (this.applicationIdentification.CardApplicationIdentification.typeOfTachographCardId == 1)
            {
                WriteByteArray(num.driverIdentification, buffer, ref count, num.driverIdentification.Length);
            }
            else
            {
                WriteByteArray(num.ownerIdentification, buffer, ref count, num.ownerIdentification.Length);
                WriteShort(ref num.cardConsecutiveIndex, buffer, ref count);
            }
            WriteByte(ref num.cardReplacementIndex, buffer, ref count);
            WriteByte(ref num.cardRenewalIndex, buffer, ref count);
            // The updated card number and identification are stored back before the holder
            // section. On an unknown type they are kept even though the holder part is skipped.
            cardIdentification.cardNumber = num;

            WriteName(cardIdentification.cardIssuingAuthorityName, buffer, ref count);
            WriteByteArray(cardIdentification.cardIssueDate, buffer, ref count, cardIdentification.cardIssueDate.Length);
            WriteByteArray(cardIdentification.cardValidityBegin, buffer, ref count, cardIdentification.cardValidityBegin.Length);
            WriteByteArray(cardIdentification.cardExpiryDate, buffer, ref count, cardIdentification.cardExpiryDate.Length);

            this.identification.cardIdentification = cardIdentification;

            Identification.Card_Holder_Identification cardHolderIdentification;
            switch (this.applicationIdentification.CardApplicationIdentification.typeOfTachographCardId)
            {

                // Types 0 and 1 both read a driver holder: surname, first names and birth date.
                case 0:
                case 1:
                    cardHolderIdentification = new Identification.Driver_Card_Holder_Identification();
                    WriteName(((Identification.Driver_Card_Holder_Identification)cardHolderIdentification).cardHolderName.holderSurname, buffer, ref count);
                    WriteName(((Identification.Driver_Card_Holder_Identification)cardHolderIdentification).cardHolderName.holderFirstNames, buffer, ref count);
                    WriteDatef(((Identification.Driver_Card_Holder_Identification)cardHolderIdentification).cardHolderBirthDate, buffer, ref count);
                    break;
                case 2:
                    cardHolderIdentification = new Identification.Workshop_Card_Holder_Identification();
                    WriteName(((Identification.Workshop_Card_Holder_Identification)cardHolderIdentification).workshopName, buffer, ref count);
                    WriteName(((Identification.Workshop_Card_Holder_Identification)cardHolderIdentification).workshopAddress, buffer, ref count);
                    WriteName(((Identification.Workshop_Card_Holder_Identification)cardHolderIdentification).cardHolderName.holderSurname, buffer, ref count);
                    WriteName(((Identification.Workshop_Card_Holder_Identification)cardHolderIdentification).cardHolderName.holderFirstNames, buffer, ref count);
                    break;
                case 3:
                    cardHolderIdentification = new Identification.Control_Card_Holder_Identification();
                    WriteName(((Identification.Control_Card_Holder_Identification)cardHolderIdentification).controlBodyName, buffer, ref count);
                    WriteName(((Identification.Control_Card_Holder_Identification)cardHolderIdentification).controlBodyAddress, buffer, ref count);
                    WriteName(((Identification.Control_Card_Holder_Identification)cardHolderIdentification).cardHolderName.holderSurname, buffer, ref count);
                    WriteName(((Identification.Control_Card_Holder_Identification)cardHolderIdentification).cardHolderName.holderFirstNames, buffer, ref count);
                    break;
                case 4:
                    cardHolderIdentification = new Identification.Company_Card_Holder_Identification();
                    WriteName(((Identification.Company_Card_Holder_Identification)cardHolderIdentification).companyName, buffer, ref count);
                    WriteName(((Identification.Company_Card_Holder_Identification)cardHolderIdentification).companyAddress, buffer, ref count);
                    break;
                // Unknown types return here, so neither the preferred language nor a new holder
                // object is read or stored.
                default:
                    return;
            }

            // Every known holder type ends with the preferred language, read after its own fields.
            WriteByteArray(cardHolderIdentification.cardHolderPreferredLanguage, buffer, ref count, cardHolderIdentification.cardHolderPreferredLanguage.Length);
            this.identification.cardHolderIdentification = cardHolderIdentification;

        }

        /// <summary>
        /// length is the size of the block as given by the caller. Types other than 1 and 2 skip it
        /// by moving the cursor on by length.
        /// </summary>
        private void WriteCardDownload(byte[] buffer, ref int count, int length)
        {
            if (this.applicationIdentification.CardApplicationIdentification.typeOfTachographCardId == 1)
            {
                this.cardDownload.LastCardDownload = new byte[4];
                // A driver block of any length other than four is skipped. LastCardDownload then
                // stays a fresh four-byte zero array, and the later date decoding is given those
                // zeros.
                if (length == 4)
                {
                    WriteByteArray(this.cardDownload.LastCardDownload, buffer, ref count, this.cardDownload.LastCardDownload.Length);
                }
                else
                {
                    count += length;
                }
            }
            else if (this.applicationIdentification.CardApplicationIdentification.typeOfTachographCardId == 2)
            {
                // Workshop cards read a two-byte calibration count whatever length says.
                this.cardDownload.NoOfCalibrationsSinceDownload = new byte[2];
                WriteByteArray(this.cardDownload.NoOfCalibrationsSinceDownload, buffer, ref count, this.cardDownload.NoOfCalibrationsSinceDownload.Length);
            }
            else
            {
                count += length;
            }
        }

        /// <summary>
        /// Reads the issuing authority name, the issuing nation byte and the licence number, in
        /// that order, and stores the structure back on the card.
        /// </summary>
        private void WriteDrivingLicenceInfo(byte[] buffer, ref int count)
        {
            Driving_Licence_Info.Card_Driving_Licence_Information drivingLicenceInformation = this.drivingLicenceInfo.cardDrivingLicenceInformation;

            WriteName(drivingLicenceInformation.drivingLicenceIssuingAuthority, buffer, ref count);
            WriteByte(ref drivingLicenceInformation.drivingLicenceIssuingNation, buffer, ref count);
            WriteByteArray(drivingLicenceInformation.drivingLicenceNumber, buffer, ref count, drivingLicenceInformation.drivingLicenceNumber.Length);

            this.drivingLicenceInfo.cardDrivingLicenceInformation = drivingLicenceInformation;
        }

        private void WriteEventsData(byte[] buffer, ref int count)
        {
            // Event storage is sized from noOfEventsPerType, so application identification must be
            // read before this block. The loops then read every slot of every group, whether or
            // not it is in use.
            this.eventsData = new Events_Data(this.applicationIdentification.CardApplicationIdentification.noOfEventsPerType);
            for (int index = 0; index < this.eventsData.cardEventData.cardEventRecords.Length; index++)
            {
                Events_Data.Card_Event_Data.Card_Event_Records.Card_Event_Record[] cardEventRecordArray = null;
                cardEventRecordArray = this.eventsData.cardEventData.cardEventRecords[index].cardEventRecord;
                for (int cardEventRecordIndex = 0; cardEventRecordIndex < cardEventRecordArray.Length; cardEventRecordIndex++)
                {
                    WriteByte(ref cardEventRecordArray[cardEventRecordIndex].eventType, buffer, ref count);
                    WriteByteArray(cardEventRecordArray[cardEventRecordIndex].eventBeginTime, buffer, ref count, cardEventRecordArray[cardEventRecordIndex].eventBeginTime.Length);
                    WriteByteArray(cardEventRecordArray[cardEventRecordIndex].eventEndTime, buffer, ref count, cardEventRecordArray[cardEventRecordIndex].eventEndTime.Length);
                    WriteVehicleRegistration(cardEventRecordArray[cardEventRecordIndex].eventVehicleRegistration, buffer, ref count);
                }
                // Stores each record array back on its group once all of its records have been
                // read.
                this.eventsData.cardEventData.cardEventRecords[index].cardEventRecord = cardEventRecordArray;
            }
        }

        #endregion

    }


    
}

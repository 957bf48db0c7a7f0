/*
 * Converts field values between text and typed values for import and export, with each format
 * chosen by an EFormatString code passed as an int. GetFormatOfFormatString is the one table of
 * pattern strings: export formatters pass its text to DateTime.ToString, import parsers require
 * input of exactly its length, and the UI lists show it as labels. Import goes through
 * GetValueFromStringWithKnownFormat to one private parser per format; most parsers return
 * DateTime.MinValue for text of the wrong length or with zero or non-numeric parts. Export goes
 * through GetStringValueFromObjectWithKnownFormat, which unboxes the value to the type its format
 * expects. ConcatValuesWithKnowedFormat merges a newly parsed partial value, such as a lone day or
 * hour, into an accumulated one, and GetDicReplaces separately splits a custom format string into
 * its base text and a name/value dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_Tools.Conversion;
using Solid.Tools.Logs;

namespace SL_Tools.FormatStrings {
	/// <summary>
	/// Holds only static methods and no fields, so calls need no instance and no call leaves state
	/// behind for another.
	/// </summary>
	public class ImportExportFormatString {

		#region AvailableFormatString

		/// <summary>
		/// Décoder la chaine de formats personnalisés
		/// </summary>
		public static Dictionary<string, string> GetDicReplaces(ref string customformatSrc) {
			// Splits customformatSrc at its first "$R$". The text before that marker is written
			// back through ref, and the rest is read as a chain of "$R$name$R1$value$R2$" groups.
			// Trace: "ABC$R$k$R1$v$R2$" leaves customformatSrc as "ABC" and returns {k: v}. The
			// dictionary is created only when the first group with a non-empty name is found, so a
			// null result means no usable group. Null, empty or marker-free input also returns
			// null and leaves customformatSrc unchanged.
			Dictionary<string, string> _dic = null;
			int _pos1 = 0;
			int _pos2 = 0;
			int _pos3 = 0;
			// The three markers open a name, open its value and close the group. "$R$" is not a
			// substring of "$R1$" or "$R2$", so the first IndexOf never lands inside one of the
			// other two markers.
			string _seperator1 = "$R$";
			string _seperator2 = "$R1$";
			string _seperator3 = "$R2$";
			string _vName = string.Empty;
			string _vValue = string.Empty;
			// _remainString starts as the full original text while customformatSrc is cut below.
			// Each parsed group is then removed from the front of _remainString, so the loop
			// always searches from the start of what is left.
			string _remainString = customformatSrc;
			try {
				if (!string.IsNullOrEmpty(_remainString)) {
					_pos1 = customformatSrc.IndexOf(_seperator1);
					if (_pos1 >= 0) {
						// Only the first "$R$" decides the cut. Text that sits between one group's
						// "$R2$" and the next "$R$" ends up in neither the base string nor the
						// dictionary.
						customformatSrc = customformatSrc.Substring(0, _pos1);
						// The loop ends when fewer than four characters remain or no "$R$" is
						// left. The breaks below also end it when the first "$R1$" does not come
						// after the first "$R$", or the first "$R2$" does not come after that
						// "$R1$". Groups read before the stop are kept. Because all three searches
						// start at the front of the remainder, a stray "$R1$" ahead of the next
						// "$R$" stops the loop even if a well-formed group follows.
						while (_remainString.Length > 3 && _pos1 >= 0) {
							_pos1 = _remainString.IndexOf(_seperator1);
							if (_pos1 >= 0) {
								_pos2 = _remainString.IndexOf(_seperator2);
								if (_pos2 > _pos1) {
									_pos3 = _remainString.IndexOf(_seperator3);
									if (_pos3 > _pos2) {
										// Trace for "$R$k$R1$v$R2$": _pos1 is 0, _pos2 is 4 and
										// _pos3 is 9. The name is Substring(3, 4 - 3), giving "k".
										// The value is Substring(8, 9 - 8), giving "v". The
										// remainder then starts at 9 + 4 = 13, which is the end of
										// the string, so it becomes empty.
										_vName = _remainString.Substring((_pos1 + _seperator1.Length),
											_pos2 - (_pos1 + _seperator1.Length));
										_vValue = _remainString.Substring((_pos2 + _seperator2.Length),
											_pos3 - (_pos2 + _seperator2.Length));
										// A group with an empty name, as in "$R$$R1$v$R2$", is
										// skipped but still consumed by the step below. An empty
										// value is stored as an empty string.
										if (!string.IsNullOrEmpty(_vName)) {
											if (_dic == null) _dic = new Dictionary<string, string>();
											// With a duplicate name, the first value is kept and
											// later ones are ignored without error.
											if (!_dic.ContainsKey(_vName)) _dic.Add(_vName, _vValue);
										}
										// Drops everything up to and including "$R2$", so the next
										// pass starts at the following group.
										_remainString = _remainString.Substring((_pos3 + _seperator3.Length),
											_remainString.Length - (_pos3 + _seperator3.Length));
									} else break;
								} else break;
							}
						}
					}
				}
			} catch (Exception _exc) {
				// Any exception is logged with the throwing method's declaring type and name, its
				// message and stack trace. The method then still returns, giving whatever pairs
				// were added before the failure, or null if there were none.
				LogsTool.New
				(_exc.TargetSite.DeclaringType.FullName + "\n" + _exc.TargetSite.Name + "() " + _exc.Message + " " +
					_exc.StackTrace, true);
			}
			return _dic;
		}


		/// <summary>
		/// Format des chaines de caractères
		/// </summary>
		public static string GetFormatOfFormatString(EFormatString val) {
			// Each format's pattern text is kept only here. Date entries are .NET custom DateTime
			// patterns with 24-hour "HH". The length of each string is also the exact input length
			// that the matching import parser requires, so editing a pattern changes both the
			// export text and what import accepts. A code with no case returns an empty string.
			string _retValue = string.Empty;
			switch (val) {
					//FLOAT
				case EFormatString.Floatx10Format:
					// The Float labels match the Int labels below ("x10" up to "x100000"), so the
					// text alone cannot tell a Float code from an Int code. In the import and
					// export paths these strings are only labels; the scale itself is hard-coded
					// in the converters.
					_retValue = "x10";
					break;
				case EFormatString.Floatx100Format:
					_retValue = "x100";
					break;
				case EFormatString.Floatx1000Format:
					_retValue = "x1000";
					break;
				case EFormatString.Floatx10000Format:
					_retValue = "x10000";
					break;
				case EFormatString.Floatx100000Format:
					_retValue = "x100000";
					break;

					//INT
				case EFormatString.Intx10Format:
					_retValue = "x10";
					break;
				case EFormatString.Intx100Format:
					_retValue = "x100";
					break;
				case EFormatString.Intx1000Format:
					_retValue = "x1000";
					break;
				case EFormatString.Intx10000Format:
					_retValue = "x10000";
					break;
				case EFormatString.Intx100000Format:
					_retValue = "x100000";
					break;


					//DATETIME
				case EFormatString.HourMinutesFormat:
					_retValue = @"HHmm";
					break;
				case EFormatString.YearMonthDayFormat:
					_retValue = @"yyyyMMdd";
					break;
				case EFormatString.YearMonthDayFormat2:
					// The "+00:00" tail is part of the pattern: export writes it after the time,
					// and the import parser strips exactly this text before parsing. Its 25
					// characters are also the required input length.
					_retValue = @"yyyy-MM-dd HH:mm:ss+00:00";
					break;
				case EFormatString.YearMonthDayFormatHourMinutes:
					_retValue = @"yyyyMMddHHmm";
					break;
				case EFormatString.MonthDayYearHourMinuteSecond:
					_retValue = "MM-dd-yyyy HH:mm:ss";
					break;
				case EFormatString.DayFormat:
					_retValue = @"dd";
					break;
				case EFormatString.MonthFormat:
					_retValue = @"MM";
					break;
				case EFormatString.YearFormat:
					_retValue = @"yyyy";
					break;
				case EFormatString.MinutesFormat:
					_retValue = @"mm";
					break;
				case EFormatString.HourFormat:
					_retValue = @"HH";
					break;
				case EFormatString.DayMonthYearWithSlashesFormat:
					_retValue = @"dd/MM/yyyy";
					break;
				// These four Solid_Time patterns are not passed to DateTime.ToString in this
				// class. The conversion paths only hand them, as text and together with an
				// integer, to DecodeSpecificSolidFormat.
				case EFormatString.Solid_TimeHHMM:
					_retValue = @"HH:mm";
					break;
				case EFormatString.Solid_TimeHMM:
					_retValue = @"H:mm";
					break;
				case EFormatString.Solid_TimeHHCC:
					_retValue = @"HH.CC";
					break;
				case EFormatString.Solid_TimeHCC:
					_retValue = @"H.CC";
					break;
				case EFormatString.DayMonthYearWithPointFormat:
					_retValue = @"dd.MM.yyyy";
					break;
				case EFormatString.YearMonthDayWithDashFormat:
					_retValue = @"yyyy-MM-dd";
					break;
				case EFormatString.HourMinutesSecondsFormat:
					_retValue = @"HHmmss";
					break;
				case EFormatString.DayMonthYearWithSTringShortFormat:
					_retValue = @"ddMMyy";
					break;
				// From here down, each code ending in 2 differs from its twin only by writing the
				// year as yyyy instead of yy. For example, "dd/MM/yy HH:mm" is 14 characters long
				// and "dd/MM/yyyy HH:mm" is 16.
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds:
					_retValue = "dd/MM/yy HH:mm:ss";
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutes:
					_retValue = "dd/MM/yy HH:mm";
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds2:
					_retValue = "dd/MM/yyyy HH:mm:ss";
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutes2:
					_retValue = "dd/MM/yyyy HH:mm";
					break;
				case EFormatString.MonthDayYearWithSlashesFormat:
					_retValue = "MM/dd/yy";
					break;
				case EFormatString.MonthDayYearWithSlashesFormat2:
					_retValue = "MM/dd/yyyy";
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds:
					_retValue = "MM/dd/yy HH:mm:ss";
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutes:
					_retValue = "MM/dd/yy HH:mm";
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds2:
					_retValue = "MM/dd/yyyy HH:mm:ss";
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutes2:
					_retValue = "MM/dd/yyyy HH:mm";
					break;
				case EFormatString.MonthDayYearWithPointFormat:
					_retValue = "MM.dd.yy";
					break;
				case EFormatString.MonthDayYearWithPointFormat2:
					_retValue = "MM.dd.yyyy";
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds:
					_retValue = "MM.dd.yy HH:mm:ss";
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutes:
					_retValue = "MM.dd.yy HH:mm";
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds2:
					_retValue = "MM.dd.yyyy HH:mm:ss";
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutes2:
					_retValue = "MM.dd.yyyy HH:mm";
					break;
				case EFormatString.MonthDayYearWithDashFormat:
					_retValue = "MM-dd-yy";
					break;
				case EFormatString.MonthDayYearWithDashFormat2:
					_retValue = "MM-dd-yyyy";
					break;
				case EFormatString.MonthDayYearWithDashFormatHoursMinutesSeconds:
					_retValue = "MM-dd-yy HH:mm:ss";
					break;
				case EFormatString.MonthDayYearWithDashFormatHoursMinutes:
					_retValue = "MM-dd-yy HH:mm";
					break;
				case EFormatString.MonthDayYearWithDashFormatHoursMinutes2:
					_retValue = "MM-dd-yyyy HH:mm";
					break;
			}
			return _retValue;
		}


		/// <summary>
		/// Permet de filtrer la collection des formats selon le type
		/// </summary>
		public static List<EFormatString> GetFormatStringByType(Type type) {
			// Walks every EFormatString value in Enum.GetValues order, which sorts by underlying
			// value. It keeps each code whose associated type is the same Type object as the
			// argument: typeof(double) yields the five Float codes and typeof(TimeSpan) the four
			// Solid_Time codes. A type with no mapping gives an empty list. A null argument
			// matches only codes that GetAssociatedTypeOfFormatString maps to null.
			List<EFormatString> _lst = new List<EFormatString>();
			foreach (EFormatString _item in Enum.GetValues(typeof (EFormatString))) {
				if (type == GetAssociatedTypeOfFormatString(_item)) _lst.Add(_item);
			}

			return _lst;
		}

		public static Type GetAssociatedTypeOfFormatString(EFormatString format) {
			// Maps each format code to the CLR type used to filter formats by type: double for the
			// Float codes, Int32 for the Int codes, TimeSpan for the four Solid_Time codes, and
			// DateTime for the other listed codes. A code without a case returns null.
			Type _retValue = null;
			switch (format) {
					//FLOAT
				case EFormatString.Floatx10Format:
					_retValue = typeof (double);
					break;
				case EFormatString.Floatx100Format:
					_retValue = typeof (double);
					break;
				case EFormatString.Floatx1000Format:
					_retValue = typeof (double);
					break;
				case EFormatString.Floatx10000Format:
					_retValue = typeof (double);
					break;
				case EFormatString.Floatx100000Format:
					_retValue = typeof (double);
					break;

					//TIME
				case EFormatString.HourMinutesFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.YearMonthDayFormat2:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.YearMonthDayFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.YearMonthDayFormatHourMinutes:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.DayFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.YearFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MinutesFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.HourFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearHourMinuteSecond:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.DayMonthYearWithSlashesFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.Solid_TimeHHMM:
					_retValue = typeof (TimeSpan);
					break;
				case EFormatString.Solid_TimeHMM:
					_retValue = typeof (TimeSpan);
					break;
				case EFormatString.Solid_TimeHHCC:
					_retValue = typeof (TimeSpan);
					break;
				case EFormatString.Solid_TimeHCC:
					_retValue = typeof (TimeSpan);
					break;
				case EFormatString.DayMonthYearWithPointFormat:
					_retValue = typeof (DateTime);
					break;


					//INT
				case EFormatString.Intx10Format:
					_retValue = typeof (Int32);
					break;
				case EFormatString.Intx100Format:
					_retValue = typeof (Int32);
					break;
				case EFormatString.Intx1000Format:
					_retValue = typeof (Int32);
					break;
				case EFormatString.Intx10000Format:
					_retValue = typeof (Int32);
					break;
				case EFormatString.Intx100000Format:
					_retValue = typeof (Int32);
					break;
				case EFormatString.YearMonthDayWithDashFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.HourMinutesSecondsFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.DayMonthYearWithSTringShortFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutes:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds2:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutes2:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithSlashesFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithSlashesFormat2:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutes:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds2:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutes2:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithPointFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithPointFormat2:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutes:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds2:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutes2:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithDashFormat:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithDashFormat2:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithDashFormatHoursMinutesSeconds:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithDashFormatHoursMinutes:
					_retValue = typeof (DateTime);
					break;
				case EFormatString.MonthDayYearWithDashFormatHoursMinutes2:
					_retValue = typeof (DateTime);
					break;
			}

			return _retValue;
		}

		#endregion

		#region Conversion_String_to_Type

		/// <summary>
		/// Import dispatcher: casts the int to EFormatString and hands value to the matching
		/// parser. A code with no case returns null, which is different from the DateTime.MinValue
		/// that date parsers give for text they cannot read. Those parsers reject only zero or
		/// unparsable parts; a day, month or hour out of range reaches a DateTime constructor and
		/// throws.
		/// </summary>
		public static object GetValueFromStringWithKnownFormat(string value, int format) {
			object _retValue = null;
			switch ((EFormatString) format) {
				case EFormatString.YearMonthDayFormat:
					_retValue = GetDateYearMonthDayFormatFromString(value);
					break;
				case EFormatString.YearMonthDayFormat2:
					_retValue = GetDateYearMonthDayFormat2FromString(value);
					break;
				case EFormatString.HourMinutesFormat:
					_retValue = GetDateHourMinutesFormatFromString(value);
					break;
				case EFormatString.YearMonthDayFormatHourMinutes:
					_retValue = GetDateMonthDayFormatHourMinutesFromString(value);
					break;
				case EFormatString.MonthDayYearHourMinuteSecond:
					_retValue = GetDateMonthDayYearHourMinuteSecondFromString(value);
					break;
					//FLOAT
				case EFormatString.Floatx10Format:
					// Float codes divide the parsed number by their scale, which undoes the
					// multiply done on export. With Floatx10Format, "15" gives 1.5; with
					// Floatx100Format, "1234" gives 12.34. Reading the text itself is left to
					// PrimitiveTypeConverter.ConvertToDouble.
					double _valueFLoat = PrimitiveTypeConverter.ConvertToDouble(value);
					_retValue = _valueFLoat/10;
					break;
				case EFormatString.Floatx100Format:
					double _valueFLoat2 = PrimitiveTypeConverter.ConvertToDouble(value);
					_retValue = _valueFLoat2/100;
					break;
				case EFormatString.Floatx1000Format:
					double _valueFLoat3 = PrimitiveTypeConverter.ConvertToDouble(value);
					_retValue = _valueFLoat3/1000;
					break;
				case EFormatString.Floatx10000Format:
					double _valueFLoat4 = PrimitiveTypeConverter.ConvertToDouble(value);
					_retValue = _valueFLoat4/10000;
					break;
				case EFormatString.Floatx100000Format:
					double _valueFLoat5 = PrimitiveTypeConverter.ConvertToDouble(value);
					_retValue = _valueFLoat5/100000;
					break;

				case EFormatString.DayFormat:
					_retValue = GetDateDayFormatFromString(value);
					break;
				case EFormatString.MonthFormat:
					_retValue = GetDateMontFormatFromString(value);
					break;
				case EFormatString.YearFormat:
					_retValue = GetDateYearFormatFromString(value);
					break;
				case EFormatString.MinutesFormat:
					_retValue = GetDateMinutesFormatFromString(value);
					break;
				case EFormatString.HourFormat:
					_retValue = GetDateHourFormatFromString(value);
					break;
				case EFormatString.DayMonthYearWithSlashesFormat:
					_retValue = GetDateDayMonthYearWithSlashesFormat(value);
					break;
				case EFormatString.Solid_TimeHHMM:
					// Null or empty text becomes "0" first, so Convert.ToInt32 receives a number.
					// Other non-numeric text, such as "12:30", makes Convert.ToInt32 throw
					// FormatException, which this method does not catch. The pattern text and the
					// integer are then given to DecodeSpecificSolidFormat, and its result is
					// returned as is.
					if (string.IsNullOrEmpty(value)) value = "0";
					_retValue =
						FormatStringValues.DefaultInstance.DecodeSpecificSolidFormat(
							GetFormatOfFormatString((EFormatString) format),
							Convert.ToInt32(value));
					break;
				case EFormatString.Solid_TimeHMM:
					if (string.IsNullOrEmpty(value)) value = "0";
					_retValue =
						 FormatStringValues.DefaultInstance.DecodeSpecificSolidFormat(
							 GetFormatOfFormatString((EFormatString) format),
							 Convert.ToInt32(value));
					break;
				case EFormatString.Solid_TimeHHCC:
					if (string.IsNullOrEmpty(value)) value = "0";
					_retValue =
						 FormatStringValues.DefaultInstance.DecodeSpecificSolidFormat(
							 GetFormatOfFormatString((EFormatString) format),
							 Convert.ToInt32(value));
					break;
				case EFormatString.Solid_TimeHCC:
					if (string.IsNullOrEmpty(value)) value = "0";
					_retValue =
						            FormatStringValues.DefaultInstance.DecodeSpecificSolidFormat(
						                     GetFormatOfFormatString((EFormatString) format),
						         Convert.ToInt32(value));
					                         break;

					
					//INT
				case EFormatString.Intx10Format:
					// Uses the same empty-to-"0" guard, then integer division by the scale, which
					// truncates toward zero. With Intx10Format, "125" gives 12 and "-125" gives
					// -12. Text with a decimal part, such as "12.5", makes Convert.ToInt32 throw
					// FormatException.
					if (string.IsNullOrEmpty(value)) value = "0";
					int _intValue = Convert.ToInt32(value);
					_retValue = _intValue/10;
					break;
				case EFormatString.Intx100Format:
					if (string.IsNullOrEmpty(value)) value = "0";
					int _intValue2 = Convert.ToInt32(value);
					_retValue = _intValue2/100;
					break;
				case EFormatString.Intx1000Format:
					if (string.IsNullOrEmpty(value)) value = "0";
					int _intValue3 = Convert.ToInt32(value);
					_retValue = _intValue3/1000;
					break;
				case EFormatString.Intx10000Format:
					if (string.IsNullOrEmpty(value)) value = "0";
					int _intValue4 = Convert.ToInt32(value);
					_retValue = _intValue4/10000;
					break;
				case EFormatString.Intx100000Format:
					if (string.IsNullOrEmpty(value)) value = "0";
					int _intValue5 = Convert.ToInt32(value);
					_retValue = _intValue5/100000;
					break;


				case EFormatString.DayMonthYearWithPointFormat:
					// Reads day, month and year at fixed positions of a ten-character string; the
					// parser's own comment gives the details.
					_retValue = GetDateDayMonthYearWithPointsFormat(value);
					break;
				case EFormatString.YearMonthDayWithDashFormat:
					_retValue = GetDateYearMonthDayWithDashFormat(value);
					break;
				case EFormatString.HourMinutesSecondsFormat:
					_retValue = GetDateHourMinutesSecondsFormatFromString(value);
					break;
				case EFormatString.DayMonthYearWithSTringShortFormat:
					_retValue = GetDateDayMonthYearWithStringShortFormat(value);
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds:
					_retValue = GetDayMonthYearWithSlashesFormatHoursMinutesSeconds(value);
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutes:
					_retValue = GetDayMonthYearWithSlashesFormatHoursMinutes(value);
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds2:
					_retValue = GetDayMonthYearWithSlashesFormatHoursMinutesSeconds2(value);
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutes2:
					_retValue = GetDayMonthYearWithSlashesFormatHoursMinutes2(value);
					break;
				case EFormatString.MonthDayYearWithSlashesFormat:
					_retValue = GetMonthDayYearWithSlashesFormat(value);
					break;
				case EFormatString.MonthDayYearWithSlashesFormat2:
					_retValue = GetMonthDayYearWithSlashesFormat2(value);
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds:
					_retValue = GetMonthDayYearWithSlashesFormatHoursMinutesSeconds(value);
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutes:
					_retValue = GetMonthDayYearWithSlashesFormatHoursMinutes(value);
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds2:
					_retValue = GetMonthDayYearWithSlashesFormatHoursMinutesSeconds2(value);
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutes2:
					_retValue = GetMonthDayYearWithSlashesFormatHoursMinutes2(value);
					break;
				case EFormatString.MonthDayYearWithPointFormat:
					_retValue = GetMonthDayYearWithPointFormat(value);
					break;
				case EFormatString.MonthDayYearWithPointFormat2:
					_retValue = GetMonthDayYearWithPointFormat2(value);
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds:
					_retValue = GetMonthDayYearWithPointFormatHoursMinutesSeconds(value);
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutes:
					_retValue = GetMonthDayYearWithPointFormatHoursMinutes(value);
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds2:
					_retValue = GetMonthDayYearWithPointFormatHoursMinutesSeconds2(value);
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutes2:
					_retValue = GetMonthDayYearWithPointFormatHoursMinutes2(value);
					break;
				case EFormatString.MonthDayYearWithDashFormat:
					_retValue = GetMonthDayYearWithDashFormat(value);
					break;
				case EFormatString.MonthDayYearWithDashFormat2:
					_retValue = GetMonthDayYearWithDashFormat2(value);
					break;
				case EFormatString.MonthDayYearWithDashFormatHoursMinutesSeconds:
					_retValue = GetMonthDayYearWithDashFormatHoursMinutesSeconds(value);
					break;
				case EFormatString.MonthDayYearWithDashFormatHoursMinutes:
					_retValue = GetMonthDayYearWithDashFormatHoursMinutes(value);
					break;
				case EFormatString.MonthDayYearWithDashFormatHoursMinutes2:
					_retValue = GetMonthDayYearWithDashFormatHoursMinutes2(value);
					break;
			}
			return _retValue;
		}

		public static List<KeyValuePair<int, string>> GetAllKVPFormats() {
			// Builds (code, pattern) pairs for a selector: a leading (0, "") blank entry, then one
			// entry per enum value in Enum.GetValues order. Float and Int codes with the same
			// scale carry the same text, so both x100 codes show "x100". A code with no pattern
			// shows an empty string.
			List<KeyValuePair<int, string>> _retValue = new List<KeyValuePair<int, string>>();
			_retValue.Add(new KeyValuePair<int, string>(0, String.Empty));
			foreach (EFormatString _item in Enum.GetValues(typeof (EFormatString))) {
				_retValue.Add(new KeyValuePair<int, string>((int) _item, GetFormatOfFormatString(_item)));
			}

			return _retValue;
		}

		#endregion

		#region Conversion_Type_to_String

		/// <summary>
		/// Export dispatcher: unboxes value to the type its format expects and formats it. A code
		/// without a case returns an empty string. The unboxing casts need the exact boxed type: a
		/// boxed int passed for a Float code, or a boxed double for an Int code, throws
		/// InvalidCastException. A null value throws NullReferenceException in the DateTime, double
		/// and Int32 cases.
		/// </summary>
		public static string GetStringValueFromObjectWithKnownFormat(object value, int format) {
			string _retValue = String.Empty;
			switch ((EFormatString) format) {
				case EFormatString.YearMonthDayFormat:
					_retValue = GetStringYearMonthDayFormatFromDateTime((DateTime) value);
					break;
				case EFormatString.YearMonthDayFormat2:
					_retValue = GetStringYearMonthDayFormat2FromDateTime((DateTime) value);
					break;
				case EFormatString.HourMinutesFormat:
					_retValue = GetStringHourMinutesFormatFromDateTime((DateTime) value);
					break;
				case EFormatString.YearMonthDayFormatHourMinutes:
					_retValue = GetStringYearMonthDayFormatHourMinutesFromDateTime((DateTime) value);
					break;
				case EFormatString.MonthDayYearHourMinuteSecond:
					_retValue = GetStringMonthDayYearHourMinuteSecondFormatFromDateTime((DateTime) value);
					break;
					//FLOAT
				case EFormatString.Floatx10Format:
					_retValue = GetStringFloatMultiplyBy10FormatFromDouble((double) value);
					break;
				case EFormatString.Floatx100Format:
					_retValue = GetStringFloatMultiplyBy100FormatFromDouble((double) value);
					break;
				case EFormatString.Floatx1000Format:
					_retValue = GetStringFloatMultiplyBy1000FormatFromDouble((double) value);
					break;
				case EFormatString.Floatx10000Format:
					_retValue = GetStringFloatMultiplyBy10000FormatFromDouble((double) value);
					break;
				case EFormatString.Floatx100000Format:
					_retValue = GetStringFloatMultiplyBy100000FormatFromDouble((double) value);
					break;


				case EFormatString.DayMonthYearWithSlashesFormat:
					_retValue = GetStringDayMonthYearWithSlashesFormat((DateTime) value);
					break;
				case EFormatString.Solid_TimeHHMM:
					// As on import, the value is reduced to an Int32 with Convert.ToInt32 and
					// passed, with the pattern text, to DecodeSpecificSolidFormat. There is no
					// empty-text guard here, so a string value must hold a number.
					_retValue =
						FormatStringValues.DefaultInstance.DecodeSpecificSolidFormat(
							GetFormatOfFormatString((EFormatString) format),
							Convert.ToInt32(value));
					break;
				case EFormatString.Solid_TimeHMM:
					_retValue =
						FormatStringValues.DefaultInstance.DecodeSpecificSolidFormat(
							GetFormatOfFormatString((EFormatString) format),
							Convert.ToInt32(value));
					break;
				case EFormatString.Solid_TimeHHCC:
					_retValue =
						FormatStringValues.DefaultInstance.DecodeSpecificSolidFormat(
							GetFormatOfFormatString((EFormatString) format),
							Convert.ToInt32(value));
					break;
				case EFormatString.Solid_TimeHCC:
					_retValue =
						FormatStringValues.DefaultInstance.DecodeSpecificSolidFormat(
							GetFormatOfFormatString((EFormatString) format),
							Convert.ToInt32(value));
					break;
					//INT
				case EFormatString.Intx10Format:
					// Export multiplies by the scale, the reverse of the import division. Import
					// truncates, so with Intx100Format "1234" imports as 12, and 12 exports as
					// "1200".
					_retValue = GetStringIntegerDivideBy10FormatFromInteger((Int32) value);
					break;
				case EFormatString.Intx100Format:
					_retValue = GetStringIntegerDivideBy100FormatFromInteger((Int32) value);
					break;
				case EFormatString.Intx1000Format:
					_retValue = GetStringIntegerDivideBy1000FormatFromInteger((Int32) value);
					break;
				case EFormatString.Intx10000Format:
					_retValue = GetStringIntegerDivideBy10000FormatFromInteger((Int32) value);
					break;
				case EFormatString.Intx100000Format:
					_retValue = GetStringIntegerDivideBy100000FormatFromInteger((Int32) value);
					break;


				case EFormatString.DayFormat:
					// Single-part date codes write only their own part. A DateTime on the 5th
					// gives "05" for DayFormat, and its month, year and time are not written.
					_retValue = GetStringDayFormat((DateTime) value);
					break;
				case EFormatString.MonthFormat:
					_retValue = GetStringMonthFormat((DateTime) value);
					break;
				case EFormatString.YearFormat:
					_retValue = GetStringYearFormat((DateTime) value);
					break;
				case EFormatString.HourFormat:
					_retValue = GetStringHourFormat((DateTime) value);
					break;
				case EFormatString.MinutesFormat:
					_retValue = GetStringMinutesFormat((DateTime) value);
					break;
				case EFormatString.HourMinutesSecondsFormat:
					_retValue = GetStringHourMinutesSecondsFormat((DateTime) value);
					break;
				case EFormatString.YearMonthDayWithDashFormat:
					_retValue = GetStringYearMonthDayWithDashFormat((DateTime) value);
					break;
				case EFormatString.DayMonthYearWithPointFormat:
					_retValue = GetStringDayMonthYearWithPointFormat((DateTime) value);
					break;
				case EFormatString.DayMonthYearWithSTringShortFormat:
					_retValue = GetStringDayMonthYearWithSTringShortFormat((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithSlashesFormat:
					_retValue = GetStringMonthDayYearWithSlashesFormat((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithPointFormat:
					_retValue = GetStringMonthDayYearWithPointFormat((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithDashFormat:
					_retValue = GetStringMonthDayYearWithDashFormat((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithSlashesFormat2:
					_retValue = GetStringMonthDayYearWithSlashesFormat2((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithPointFormat2:
					_retValue = GetStringMonthDayYearWithPointFormat2((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithDashFormat2:
					_retValue = GetStringMonthDayYearWithDashFormat2((DateTime) value);
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds:
					_retValue = GetStringDayMonthYearWithSlashesFormatHoursMinutesSeconds((DateTime) value);
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds2:
					_retValue = GetStringDayMonthYearWithSlashesFormatHoursMinutesSeconds2((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds:
					_retValue = GetStringMonthDayYearWithSlashesFormatHoursMinutesSeconds((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds2:
					_retValue = GetStringMonthDayYearWithSlashesFormatHoursMinutesSeconds2((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds:
					_retValue = GetStringMonthDayYearWithPointFormatHoursMinutesSeconds((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds2:
					_retValue = GetStringMonthDayYearWithPointFormatHoursMinutesSeconds2((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithDashFormatHoursMinutesSeconds:
					_retValue = GetStringMonthDayYearWithDashFormatHoursMinutesSeconds((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithDashFormatHoursMinutes2:
					_retValue = GetStringMonthDayYearWithDashFormatHoursMinutes2((DateTime) value);
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutes:
					_retValue = GetStringDayMonthYearWithSlashesFormatHoursMinutes((DateTime) value);
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutes2:
					_retValue = GetStringDayMonthYearWithSlashesFormatHoursMinutes2((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutes:
					_retValue = GetStringMonthDayYearWithSlashesFormatHoursMinutes((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutes2:
					_retValue = GetStringMonthDayYearWithSlashesFormatHoursMinutes2((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutes:
					_retValue = GetStringMonthDayYearWithPointFormatHoursMinutes((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithPointFormatHoursMinutes2:
					_retValue = GetStringMonthDayYearWithPointFormatHoursMinutes2((DateTime) value);
					break;
				case EFormatString.MonthDayYearWithDashFormatHoursMinutes:
					_retValue = GetStringMonthDayYearWithDashFormatHoursMinutes((DateTime) value);
					break;
			}
			return _retValue;
		}


		/// <summary>
		/// Retourner la chaine correspondant a la date au format specifie
		/// </summary>
		static string GetStringDayMonthYearWithSlashesFormat(DateTime dt) {
			// A custom-pattern ToString uses the current culture: "/" becomes the culture's date
			// separator and ":" its time separator. So "dd/MM/yyyy" gives "25/12/2023" only where
			// that separator is '/'.
			return dt.ToString(GetFormatOfFormatString(EFormatString.DayMonthYearWithSlashesFormat));
		}

		/// <summary>
		/// Each formatter takes its pattern from GetFormatOfFormatString instead of repeating it,
		/// so a change in that table changes the export text and the import length checks together.
		/// </summary>
		static string GetStringMonthDayYearHourMinuteSecondFormatFromDateTime(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearHourMinuteSecond));
		}

		static string GetStringYearMonthDayFormatFromDateTime(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.YearMonthDayFormat));
		}

		static string GetStringYearMonthDayFormat2FromDateTime(DateTime dt) {
			// Writes the date, the 24-hour time and the "+00:00" tail, for example "2023-12-25
			// 14:30:05+00:00", the 25-character form the matching parser requires.
			return dt.ToString(GetFormatOfFormatString(EFormatString.YearMonthDayFormat2));
		}

		static string GetStringHourMinutesFormatFromDateTime(DateTime dt) {
			// Gives four digits with no separator, for example 09:05 becomes "0905", the same form
			// the HourMinutes parser reads back.
			return dt.ToString(GetFormatOfFormatString(EFormatString.HourMinutesFormat));
		}

		static string GetStringYearMonthDayFormatHourMinutesFromDateTime(DateTime dt) {
			// Gives twelve digits, for example 2023-12-25 14:30 becomes "202312251430", which the
			// matching fixed-position parser reads back.
			return dt.ToString(GetFormatOfFormatString(EFormatString.YearMonthDayFormatHourMinutes));
		}

		static string GetStringDayFormatFromDateTime(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.DayFormat));
		}

		static string GetStringMonthFormatFromDateTime(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthFormat));
		}

		static string GetStringYearFormatFromDateTime(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.YearFormat));
		}

		static string GetStringHourFormatFromDateTime(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.HourFormat));
		}

		static string GetStringMinutesFormatFromDateTime(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MinutesFormat));
		}

		static string GetStringFloatMultiplyBy10FormatFromDouble(double dbl) {
			string _retValue = String.Empty;
			// Zero is written as an empty string. Any other value is multiplied by the scale and
			// written with ToString() in the current culture: 1.5 gives "15". Under a culture that
			// uses a comma for decimals, 0.25 gives "2,5".
			if (dbl != 0) {
				_retValue = (dbl*10).ToString();
			}
			return _retValue;
		}

		static string GetStringFloatMultiplyBy100FormatFromDouble(double dbl) {
			string _retValue = String.Empty;
			// Same rule at scale 100: 0.5 gives "50". The product is computed in floating point,
			// so a value with no exact binary form can come out with extra rounding digits.
			if (dbl != 0) {
				_retValue = (dbl*100).ToString();
			}
			return _retValue;
		}

		static string GetStringFloatMultiplyBy1000FormatFromDouble(double dbl) {
			string _retValue = String.Empty;
			// Same rule at scale 1000: 0.125 gives "125", and importing "125" with
			// Floatx1000Format divides back to 0.125.
			if (dbl != 0) {
				_retValue = (dbl*1000).ToString();
			}
			return _retValue;
		}

		static string GetStringFloatMultiplyBy10000FormatFromDouble(double dbl) {
			string _retValue = String.Empty;
			// Same rule at scale 10000: 0.0625 gives "625".
			if (dbl != 0) {
				_retValue = (dbl*10000).ToString();
			}
			return _retValue;
		}

		static string GetStringFloatMultiplyBy100000FormatFromDouble(double dbl) {
			string _retValue = String.Empty;
			// Same rule at scale 100000; a zero input gives an empty string here too, not "0".
			if (dbl != 0) {
				_retValue = (dbl*100000).ToString();
			}
			return _retValue;
		}

		/// <summary>
		/// Zero is written as an empty string. Otherwise the value is multiplied by the
		/// scale: 12 gives "12000".
		/// </summary>
		static string GetStringIntegerDivideBy1000FormatFromInteger(int intValue) {
			string _retValue = String.Empty;
			if (intValue != 0) {
				// For this scale, values beyond 2147483 in magnitude give a product outside the
				// Int32 range.
				_retValue = (intValue*1000).ToString();
			}
			return _retValue;
		}

		static string GetStringIntegerDivideBy10000FormatFromInteger(int intValue) {
			string _retValue = String.Empty;
			if (intValue != 0) {
				// Zero gives an empty string. At scale 10000, values beyond 214748 in magnitude
				// give a product outside the Int32 range.
				_retValue = (intValue*10000).ToString();
			}
			return _retValue;
		}

		static string GetStringIntegerDivideBy100000FormatFromInteger(int intValue) {
			string _retValue = String.Empty;
			if (intValue != 0) {
				// Zero gives an empty string. At scale 100000, values beyond 21474 in magnitude
				// give a product outside the Int32 range: 21474 gives "2147400000", but 21475 does
				// not fit.
				_retValue = (intValue*100000).ToString();
			}
			return _retValue;
		}

		static string GetStringIntegerDivideBy100FormatFromInteger(int intValue) {
			string _retValue = String.Empty;
			if (intValue != 0) {
				// Zero gives an empty string. At scale 100, values beyond 21474836 in magnitude
				// give a product outside the Int32 range.
				_retValue = (intValue*100).ToString();
			}
			return _retValue;
		}

		static string GetStringIntegerDivideBy10FormatFromInteger(int intValue) {
			string _retValue = String.Empty;
			if (intValue != 0) {
				// Zero gives an empty string. At scale 10, values beyond 214748364 in magnitude
				// give a product outside the Int32 range; 7 gives "70".
				_retValue = (intValue*10).ToString();
			}
			return _retValue;
		}

		static string GetStringDayFormat(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.DayFormat));
		}

		static string GetStringMonthFormat(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthFormat));
		}

		static string GetStringYearFormat(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.YearFormat));
		}

		static string GetStringHourFormat(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.HourFormat));
		}

		static string GetStringMinutesFormat(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MinutesFormat));
		}

		static string GetStringHourMinutesSecondsFormat(DateTime dt) {
			// Gives six digits with no separator, for example 09:05:07 becomes "090507", the form
			// the HourMinutesSeconds parser rebuilds.
			return dt.ToString(GetFormatOfFormatString(EFormatString.HourMinutesSecondsFormat));
		}

		static string GetStringYearMonthDayWithDashFormat(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.YearMonthDayWithDashFormat));
		}

		static string GetStringDayMonthYearWithPointFormat(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.DayMonthYearWithPointFormat));
		}

		static string GetStringDayMonthYearWithSTringShortFormat(DateTime dt) {
			// Gives a two-digit year with no separators, for example 2023-12-25 becomes "251223".
			// The matching parser then maps the year back with its century rule.
			return dt.ToString(GetFormatOfFormatString(EFormatString.DayMonthYearWithSTringShortFormat));
		}

		static string GetStringDayMonthYearWithSlashesFormatHoursMinutesSeconds(DateTime dt) {
			string _retValue = String.Empty;
			_retValue =
				dt.ToString(
					GetFormatOfFormatString(EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds));
			return _retValue;
		}

		static string GetStringDayMonthYearWithSlashesFormatHoursMinutes(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.DayMonthYearWithSlashesFormatHoursMinutes));
		}

		static string GetStringDayMonthYearWithSlashesFormatHoursMinutesSeconds2(DateTime dt) {
			string _retValue = String.Empty;
			_retValue =
				dt.ToString(
					GetFormatOfFormatString(EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds2));
			return _retValue;
		}

		static string GetStringDayMonthYearWithSlashesFormatHoursMinutes2(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.DayMonthYearWithSlashesFormatHoursMinutes2));
		}

		static string GetStringMonthDayYearWithSlashesFormat(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithSlashesFormat));
		}

		static string GetStringMonthDayYearWithSlashesFormatHoursMinutesSeconds(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds));
		}

		static string GetStringMonthDayYearWithSlashesFormatHoursMinutes(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithSlashesFormatHoursMinutes));
		}

		static string GetStringMonthDayYearWithSlashesFormat2(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithSlashesFormat2));
		}

		static string GetStringMonthDayYearWithSlashesFormatHoursMinutesSeconds2(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds2));
		}

		static string GetStringMonthDayYearWithSlashesFormatHoursMinutes2(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithSlashesFormatHoursMinutes2));
		}

		static string GetStringMonthDayYearWithPointFormat(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithPointFormat));
		}

		static string GetStringMonthDayYearWithPointFormat2(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithPointFormat2));
		}

		static string GetStringMonthDayYearWithPointFormatHoursMinutesSeconds(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds));
		}

		static string GetStringMonthDayYearWithPointFormatHoursMinutes(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithPointFormatHoursMinutes));
		}

		static string GetStringMonthDayYearWithPointFormatHoursMinutesSeconds2(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds2));
		}

		static string GetStringMonthDayYearWithPointFormatHoursMinutes2(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithPointFormatHoursMinutes2));
		}

		static string GetStringMonthDayYearWithDashFormat2(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithDashFormat2));
		}

		static string GetStringMonthDayYearWithDashFormat(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithDashFormat));
		}

		static string GetStringMonthDayYearWithDashFormatHoursMinutesSeconds(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithDashFormatHoursMinutesSeconds));
		}

		static string GetStringMonthDayYearWithDashFormatHoursMinutes(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithDashFormatHoursMinutes));
		}

		static string GetStringMonthDayYearWithDashFormatHoursMinutes2(DateTime dt) {
			return dt.ToString(GetFormatOfFormatString(EFormatString.MonthDayYearWithDashFormatHoursMinutes2));
		}


		/// <summary>
		/// Convertir la chaine qui represente un jour au format "dd"
		/// </summary>
		static DateTime GetDateDayFormatFromString(string dtValue) {
			// Accepts exactly two characters after trimming and builds a date in January of year
			// 1: "15" gives 0001-01-15. Because days are added to MinValue, a number past 31 rolls
			// into later months, so "45" gives 0001-02-14. "00" or non-numeric text leaves
			// DateTime.MinValue.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.DayFormat).Length) {
					int _day = 0;
					int.TryParse(dtValue.Substring(0, 2), out _day);
					if (_day > 0) _retValue = _retValue.AddDays(_day - 1);
				}
			}
			return _retValue;
		}


		static DateTime GetDateMontFormatFromString(string dtValue) {
			// Adds months to MinValue: "03" gives 0001-03-01. A number above 12 rolls into year 2,
			// so "14" gives 0002-02-01. "00" or non-numeric text leaves MinValue.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.MonthFormat).Length) {
					int _month = 0;
					int.TryParse(dtValue.Substring(0, 2), out _month);
					if (_month > 0) _retValue = _retValue.AddMonths(_month - 1);
				}
			}
			return _retValue;
		}

		static DateTime GetDateYearFormatFromString(string dtValue) {
			// Needs exactly four characters: "2023" gives 2023-01-01 by adding 2022 years to
			// MinValue. "0000" or non-numeric text leaves MinValue.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.YearFormat).Length) {
					int _year = 0;
					int.TryParse(dtValue.Substring(0, 4), out _year);
					if (_year > 0) _retValue = _retValue.AddYears(_year - 1);
				}
			}
			return _retValue;
		}

		static DateTime GetDateHourFormatFromString(string dtValue) {
			// Unlike the day, month and year parsers, this result is anchored on today's date from
			// DateTime.Now: "14" gives today at 14:00. "00" leaves DateTime.MinValue, whose Hour
			// is also 0, so merging either value through ConcatValuesWithKnowedFormat adds no
			// hours.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.HourFormat).Length) {
					int _hour = 0;
					int.TryParse(dtValue.Substring(0, 2), out _hour);
					if (_hour > 0) {
						_retValue = DateTime.Now.Date;
						_retValue = _retValue.AddHours(_hour);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetDateMinutesFormatFromString(string dtValue) {
			// "30" gives today at 00:30. "00" leaves MinValue, whose Minute is 0 as well. A number
			// above 59 carries into the hour, so "75" gives today at 01:15.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.MinutesFormat).Length) {
					int _hour = 0;
					int.TryParse(dtValue.Substring(0, 2), out _hour);
					if (_hour > 0) {
						_retValue = DateTime.Now.Date;
						_retValue = _retValue.AddMinutes(_hour);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetDateDayMonthYearWithSlashesFormat(string dtValue) {
			// Removes '/', '.' and '-' before the length check. So "25/12/2023", "25.12.2023",
			// "25-12-2023" and "25122023" all give 2023-12-25, while "25/12/23" leaves six digits
			// and gives MinValue. Only zero or unparsable parts are rejected: "31/02/2023" reaches
			// the DateTime constructor, which throws ArgumentOutOfRangeException, not caught here.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				dtValue = dtValue.Replace("/", "");
				dtValue = dtValue.Replace(".", "");
				dtValue = dtValue.Replace("-", "");
				if (dtValue.Length == 8) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int.TryParse(dtValue.Substring(0, 2), out _day);
					int.TryParse(dtValue.Substring(2, 2), out _month);
					int.TryParse(dtValue.Substring(4, 4), out _year);
					if (_year > 0 && _month > 0 && _day > 0) {
						_retValue = new DateTime(_year, _month, _day);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetDateYearMonthDayWithDashFormat(string dtValue) {
			// Reads fixed positions of a ten-character string: year from 0 to 3, month from 5 to
			// 6, day from 8 to 9. The characters at 4 and 7 are never inspected, so "2023/12/25"
			// is read the same as "2023-12-25".
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.YearMonthDayWithDashFormat).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int.TryParse(dtValue.Substring(0, 4), out _year);
					int.TryParse(dtValue.Substring(5, 2), out _month);
					int.TryParse(dtValue.Substring(8, 2), out _day);
					if (_year > 0 && _month > 0 && _day > 0) {
						_retValue = new DateTime(_year, _month, _day);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetDateDayMonthYearWithStringShortFormat(string dtValue) {
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.DayMonthYearWithSTringShortFormat).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _shortYear = 0;
					// Takes six characters at fixed positions with no separators: "251223" gives
					// day 25, month 12 and two-digit year 23.
					int.TryParse(dtValue.Substring(0, 2), out _day);
					int.TryParse(dtValue.Substring(2, 2), out _month);
					int.TryParse(dtValue.Substring(4, 2), out _shortYear);
					if (_shortYear > 0 && _month > 0 && _day > 0) {
						// Two-digit years from 01 up to the current year's two digits map to the
						// 2000s, later ones to the 1900s: in 2026, 26 gives 2026 and 27 gives 1927.
						// A year of 00 fails the check above, so the result is
						// DateTime.MinValue. The same split is used by every two-digit-year parser
						// below.
						if (_shortYear > 0 && _shortYear <= DateTime.Now.Year % 100) _year = 2000 + _shortYear;
						else _year = 1900 + _shortYear;
						_retValue = new DateTime(_year, _month, _day);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetDayMonthYearWithSlashesFormatHoursMinutesSeconds(string dtValue) {
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				// The length check counts characters of the pattern "dd/MM/yy HH:mm:ss" (17), so
				// input must be exactly, for example, "25/12/23 14:30:05". The split then requires
				// exactly six parts.
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _shortYear = 0;
					int _hours = 0;
					int _minutes = 0;
					int _seconds = 0;
					char[] _delimiterChars = {' ', '/', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					// If the split gives any other count, for example "25/12/23  4:30:05" with a
					// double space, every part stays 0 and the check below returns MinValue.
					// Hours, minutes and seconds of 0 are accepted, so "25/12/23 00:00:00" gives
					// midnight.
					if ((singleLine != null) && (singleLine.Count() == 6)) {
						int.TryParse(singleLine[0], out _day);
						int.TryParse(singleLine[1], out _month);
						int.TryParse(singleLine[2], out _shortYear);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
						int.TryParse(singleLine[5], out _seconds);
					}
					if (_shortYear > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0 && _seconds >= 0) {
						if (_shortYear > 0 && _shortYear <= DateTime.Now.Year % 100) _year = 2000 + _shortYear;
						else _year = 1900 + _shortYear;
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, _seconds);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetDayMonthYearWithSlashesFormatHoursMinutes(string dtValue) {
			// "25/12/23 14:30" has 14 characters and splits into five parts. The two-digit year
			// goes through the same century rule, and seconds are set to 0.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.DayMonthYearWithSlashesFormatHoursMinutes).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _shortYear = 0;
					int _hours = 0;
					int _minutes = 0;
					char[] _delimiterChars = {' ', '/', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 5)) {
						int.TryParse(singleLine[0], out _day);
						int.TryParse(singleLine[1], out _month);
						int.TryParse(singleLine[2], out _shortYear);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
					}
					if (_shortYear > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0) {
						if (_shortYear > 0 && _shortYear <= DateTime.Now.Year % 100) _year = 2000 + _shortYear;
						else _year = 1900 + _shortYear;
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, 0);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetDayMonthYearWithSlashesFormatHoursMinutesSeconds2(string dtValue) {
			// "25/12/2023 14:30:05" has 19 characters and splits into six parts. The year is used
			// as written, so no century rule applies, and an hour above 23 makes the constructor
			// throw.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds2).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _hours = 0;
					int _minutes = 0;
					int _seconds = 0;
					char[] _delimiterChars = {' ', '/', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 6)) {
						int.TryParse(singleLine[0], out _day);
						int.TryParse(singleLine[1], out _month);
						int.TryParse(singleLine[2], out _year);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
						int.TryParse(singleLine[5], out _seconds);
					}
					if (_year > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0 && _seconds >= 0) {
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, _seconds);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetDayMonthYearWithSlashesFormatHoursMinutes2(string dtValue) {
			// "25/12/2023 14:30" has 16 characters and splits into five parts; the year is taken
			// as written and seconds are 0.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.DayMonthYearWithSlashesFormatHoursMinutes2).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _hours = 0;
					int _minutes = 0;
					char[] _delimiterChars = {' ', '/', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 5)) {
						int.TryParse(singleLine[0], out _day);
						int.TryParse(singleLine[1], out _month);
						int.TryParse(singleLine[2], out _year);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
					}
					if (_year > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0) {
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, 0);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithSlashesFormat(string dtValue) {
			// Month comes first: "12/25/23" gives 2023-12-25, with the year through the century
			// rule. A day-first string such as "25/12/23" reads month 25 and makes the DateTime
			// constructor throw.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.MonthDayYearWithSlashesFormat).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _shortYear = 0;
					char[] _delimiterChars = {' ', '/', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 3)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _shortYear);
					}
					if (_shortYear > 0 && _month > 0 && _day > 0) {
						if (_shortYear > 0 && _shortYear <= DateTime.Now.Year % 100) _year = 2000 + _shortYear;
						else _year = 1900 + _shortYear;
						_retValue = new DateTime(_year, _month, _day);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithSlashesFormat2(string dtValue) {
			// "12/25/2023" has ten characters and splits into three parts; month first and year as
			// written, giving 2023-12-25.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.MonthDayYearWithSlashesFormat2).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					char[] _delimiterChars = {' ', '/', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 3)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _year);
					}
					if (_year > 0 && _month > 0 && _day > 0) {
						_retValue = new DateTime(_year, _month, _day);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithSlashesFormatHoursMinutesSeconds(string dtValue) {
			// "12/25/23 14:30:05" has 17 characters and splits into six parts. Part 0 is the month
			// and part 1 the day, the reverse of the day-first parsers above.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _shortYear = 0;
					int _hours = 0;
					int _minutes = 0;
					int _seconds = 0;
					char[] _delimiterChars = {' ', '/', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 6)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _shortYear);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
						int.TryParse(singleLine[5], out _seconds);
					}
					if (_shortYear > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0 && _seconds >= 0) {
						if (_shortYear > 0 && _shortYear <= DateTime.Now.Year % 100) _year = 2000 + _shortYear;
						else _year = 1900 + _shortYear;
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, _seconds);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithSlashesFormatHoursMinutes(string dtValue) {
			// "12/25/23 14:30" has 14 characters and splits into five parts; month first,
			// two-digit year, seconds 0.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.MonthDayYearWithSlashesFormatHoursMinutes).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _shortYear = 0;
					int _hours = 0;
					int _minutes = 0;
					char[] _delimiterChars = {' ', '/', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 5)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _shortYear);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
					}
					if (_shortYear > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0) {
						if (_shortYear > 0 && _shortYear <= DateTime.Now.Year % 100) _year = 2000 + _shortYear;
						else _year = 1900 + _shortYear;
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, 0);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithSlashesFormatHoursMinutesSeconds2(string dtValue) {
			// "12/25/2023 14:30:05" has 19 characters and splits into six parts; month first, year
			// as written.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds2).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _hours = 0;
					int _minutes = 0;
					int _seconds = 0;
					char[] _delimiterChars = {' ', '/', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 6)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _year);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
						int.TryParse(singleLine[5], out _seconds);
					}
					if (_year > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0 && _seconds >= 0) {
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, _seconds);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithSlashesFormatHoursMinutes2(string dtValue) {
			// "12/25/2023 14:30" has 16 characters and splits into five parts; month first, year
			// as written, seconds 0.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.MonthDayYearWithSlashesFormatHoursMinutes2).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _hours = 0;
					int _minutes = 0;
					char[] _delimiterChars = {' ', '/', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 5)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _year);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
					}
					if (_year > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0) {
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, 0);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithPointFormat(string dtValue) {
			// This is the month-first layout with '.' between date parts: "12.25.23" gives
			// 2023-12-25. The delimiter set also holds ' ' and ':', so the time variants below
			// split the same way.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.MonthDayYearWithPointFormat).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _shortYear = 0;
					char[] _delimiterChars = {' ', '.', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 3)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _shortYear);
					}
					if (_shortYear > 0 && _month > 0 && _day > 0) {
						if (_shortYear > 0 && _shortYear <= DateTime.Now.Year % 100) _year = 2000 + _shortYear;
						else _year = 1900 + _shortYear;
						_retValue = new DateTime(_year, _month, _day);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithPointFormat2(string dtValue) {
			// "12.25.2023" has ten characters and gives 2023-12-25, with the year as written.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.MonthDayYearWithPointFormat2).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					char[] _delimiterChars = {' ', '.', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 3)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _year);
					}
					if (_year > 0 && _month > 0 && _day > 0) {
						_retValue = new DateTime(_year, _month, _day);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithPointFormatHoursMinutesSeconds(string dtValue) {
			// "12.25.23 14:30:05" has 17 characters and splits into six parts on '.', ' ' and ':'.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _shortYear = 0;
					int _hours = 0;
					int _minutes = 0;
					int _seconds = 0;
					char[] _delimiterChars = {' ', '.', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 6)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _shortYear);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
						int.TryParse(singleLine[5], out _seconds);
					}
					if (_shortYear > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0 && _seconds >= 0) {
						if (_shortYear > 0 && _shortYear <= DateTime.Now.Year % 100) _year = 2000 + _shortYear;
						else _year = 1900 + _shortYear;
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, _seconds);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithPointFormatHoursMinutes(string dtValue) {
			// "12.25.23 14:30" has 14 characters and splits into five parts; seconds are set to 0.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.MonthDayYearWithPointFormatHoursMinutes).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _shortYear = 0;
					int _hours = 0;
					int _minutes = 0;
					char[] _delimiterChars = {' ', '.', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 5)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _shortYear);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
					}
					if (_shortYear > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0) {
						if (_shortYear > 0 && _shortYear <= DateTime.Now.Year % 100) _year = 2000 + _shortYear;
						else _year = 1900 + _shortYear;
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, 0);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithPointFormatHoursMinutesSeconds2(string dtValue) {
			// "12.25.2023 14:30:05" has 19 characters and splits into six parts, with a four-digit
			// year.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds2).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _hours = 0;
					int _minutes = 0;
					int _seconds = 0;
					char[] _delimiterChars = {' ', '.', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 6)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _year);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
						int.TryParse(singleLine[5], out _seconds);
					}
					if (_year > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0 && _seconds >= 0) {
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, _seconds);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithPointFormatHoursMinutes2(string dtValue) {
			// "12.25.2023 14:30" has 16 characters and splits into five parts, with a four-digit
			// year and seconds 0.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.MonthDayYearWithPointFormatHoursMinutes2).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _hours = 0;
					int _minutes = 0;
					char[] _delimiterChars = {' ', '.', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 5)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _year);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
					}
					if (_year > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0) {
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, 0);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithDashFormat(string dtValue) {
			// This is the month-first layout with '-' between date parts: "12-25-23" gives
			// 2023-12-25, with the year through the century rule.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.MonthDayYearWithDashFormat).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _shortYear = 0;
					char[] _delimiterChars = {' ', '-', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 3)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _shortYear);
					}
					if (_shortYear > 0 && _month > 0 && _day > 0) {
						if (_shortYear > 0 && _shortYear <= DateTime.Now.Year % 100) _year = 2000 + _shortYear;
						else _year = 1900 + _shortYear;
						_retValue = new DateTime(_year, _month, _day);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithDashFormat2(string dtValue) {
			// "12-25-2023" has ten characters and gives 2023-12-25, with the year as written.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.MonthDayYearWithDashFormat2).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					char[] _delimiterChars = {' ', '-', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 3)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _year);
					}
					if (_year > 0 && _month > 0 && _day > 0) {
						_retValue = new DateTime(_year, _month, _day);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithDashFormatHoursMinutesSeconds(string dtValue) {
			// "12-25-23 14:30:05" has 17 characters and splits into six parts on '-', ' ' and ':'.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.MonthDayYearWithDashFormatHoursMinutesSeconds).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _shortYear = 0;
					int _hours = 0;
					int _minutes = 0;
					int _seconds = 0;
					char[] _delimiterChars = {' ', '-', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 6)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _shortYear);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
						int.TryParse(singleLine[5], out _seconds);
					}
					if (_shortYear > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0 && _seconds >= 0) {
						if (_shortYear > 0 && _shortYear <= DateTime.Now.Year % 100) _year = 2000 + _shortYear;
						else _year = 1900 + _shortYear;
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, _seconds);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithDashFormatHoursMinutes(string dtValue) {
			// "12-25-23 14:30" has 14 characters and splits into five parts; seconds are set to 0.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.MonthDayYearWithDashFormatHoursMinutes).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _shortYear = 0;
					int _hours = 0;
					int _minutes = 0;
					char[] _delimiterChars = {' ', '-', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 5)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _shortYear);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
					}
					if (_shortYear > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0) {
						if (_shortYear > 0 && _shortYear <= DateTime.Now.Year % 100) _year = 2000 + _shortYear;
						else _year = 1900 + _shortYear;
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, 0);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetMonthDayYearWithDashFormatHoursMinutes2(string dtValue) {
			// "12-25-2023 14:30" has 16 characters and splits into five parts, with a four-digit
			// year and seconds 0.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.MonthDayYearWithDashFormatHoursMinutes2).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _hours = 0;
					int _minutes = 0;
					char[] _delimiterChars = {' ', '-', ':'};
					string[] singleLine = dtValue.Split(_delimiterChars);
					if ((singleLine != null) && (singleLine.Count() == 5)) {
						int.TryParse(singleLine[1], out _day);
						int.TryParse(singleLine[0], out _month);
						int.TryParse(singleLine[2], out _year);
						int.TryParse(singleLine[3], out _hours);
						int.TryParse(singleLine[4], out _minutes);
					}
					if (_year > 0 && _month > 0 && _day > 0 && _hours >= 0 && _minutes >= 0) {
						_retValue = new DateTime(_year, _month, _day, _hours, _minutes, 0);
					}
				}
			}
			return _retValue;
		}


		static DateTime GetDateDayMonthYearWithPointsFormat(string dtValue) {
			// Takes day, month and year from positions 0-1, 3-4 and 6-9 of a ten-character string.
			// The slash pattern it measures has the same ten characters as "dd.MM.yyyy".
			// Separators are not checked, so "25/12/2023" is read like "25.12.2023".
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.DayMonthYearWithSlashesFormat).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int.TryParse(dtValue.Substring(0, 2), out _day);
					int.TryParse(dtValue.Substring(3, 2), out _month);
					int.TryParse(dtValue.Substring(6, 4), out _year);
					if (_year > 0 && _month > 0 && _day > 0) {
						_retValue = new DateTime(_year, _month, _day);
					}
				}
			}
			return _retValue;
		}


		static DateTime GetDateYearMonthDayFormatFromString(string dtValue) {
			// "20231225" gives 2023-12-25 from fixed positions; the input must be exactly eight
			// characters.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.YearMonthDayFormat).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int.TryParse(dtValue.Substring(0, 4), out _year);
					int.TryParse(dtValue.Substring(4, 2), out _month);
					int.TryParse(dtValue.Substring(6, 2), out _day);
					if (_year > 0 && _month > 0 && _day > 0) {
						_retValue = new DateTime(_year, _month, _day);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetDateYearMonthDayFormat2FromString(string dtValue) {
			// Requires the full 25-character form, for example "2023-12-25 14:30:05+00:00". It
			// removes the literal "+00:00" and lets DateTime.Parse read the rest under
			// current-culture rules. The offset is removed rather than applied, so the result
			// keeps the written clock time. Any exception from the parse is caught and gives
			// MinValue.
			DateTime _retValue = DateTime.MinValue;
			try {
				if (!string.IsNullOrEmpty(dtValue)) {
					dtValue = dtValue.Trim();
					if (!string.IsNullOrEmpty(dtValue)) {
						if (dtValue.Length == GetFormatOfFormatString(EFormatString.YearMonthDayFormat2).Length) {
							dtValue = dtValue.Replace("+00:00", "");
							if (!string.IsNullOrEmpty(dtValue)) {
								_retValue = DateTime.Parse(dtValue);
							}
						}
					}
				}
			} catch {
				_retValue = DateTime.MinValue;
			}
			return _retValue;
		}

		static DateTime GetDateHourMinutesSecondsFormatFromString(string dtValue) {
			// Strips ':' and left-pads to six digits, so shorter forms still line up from the
			// right. "9:05:07" becomes "090507", giving 09:05:07, and "1430" becomes "001430",
			// giving 00:14:30; both fall on today's date. Text longer than six digits keeps only
			// its last six.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				dtValue = dtValue.Replace(":", "");
				dtValue = "000000" + dtValue;
				dtValue = dtValue.Substring(dtValue.Length - GetFormatOfFormatString(EFormatString.HourMinutesSecondsFormat).Length);
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.HourMinutesSecondsFormat).Length) {
					int _hours = 0;
					int _minutes = 0;
					int _seconds = 0;
					int.TryParse(dtValue.Substring(0, 2), out _hours);
					int.TryParse(dtValue.Substring(2, 2), out _minutes);
					int.TryParse(dtValue.Substring(4, 2), out _seconds);
					if (_hours >= 0 || _minutes >= 0 || _seconds >= 0) {
						// The time is added to today's midnight rather than passed to a
						// constructor, so values out of range carry over: "236007" gives 00:00:07
						// on the following day.
						_retValue = DateTime.Now;
						_retValue = _retValue.Date;
						_retValue = _retValue.AddHours(_hours);
						_retValue = _retValue.AddMinutes(_minutes);
						_retValue = _retValue.AddSeconds(_seconds);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetDateHourMinutesFormatFromString(string dtValue) {
			// Removes ':', '.' and ',' and then needs exactly four characters. "14:30", "14.30"
			// and "1430" all give today at 14:30, while "9:30" leaves three characters and gives
			// MinValue.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				dtValue = dtValue.Replace(":", "");
				dtValue = dtValue.Replace(".", "");
				dtValue = dtValue.Replace(",", "");
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.HourMinutesFormat).Length) {
					int _hours = 0;
					int _minutes = 0;
					int.TryParse(dtValue.Substring(0, 2), out _hours);
					int.TryParse(dtValue.Substring(2, 2), out _minutes);
					if (_hours >= 0 || _minutes >= 0) {
						_retValue = DateTime.Now.Date;
						_retValue = _retValue.AddHours(_hours).AddMinutes(_minutes);
					}
				}
			}
			return _retValue;
		}

		static DateTime GetDateMonthDayFormatHourMinutesFromString(string dtValue) {
			// "202312251430" gives 2023-12-25 14:30:00 from fixed positions in a twelve-character
			// string; no separators are allowed.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (dtValue.Length == GetFormatOfFormatString(EFormatString.YearMonthDayFormatHourMinutes).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;

					int.TryParse(dtValue.Substring(0, 4), out _year);
					int.TryParse(dtValue.Substring(4, 2), out _month);
					int.TryParse(dtValue.Substring(6, 2), out _day);

					int _hour = 0;
					int _minute = 0;

					int.TryParse(dtValue.Substring(8, 2), out _hour);
					int.TryParse(dtValue.Substring(10, 2), out _minute);
					if (_year > 0 && _month > 0 && _day > 0 && (_hour >= 0 || _minute >= 0)) {
						_retValue = new DateTime(_year, _month, _day, _hour, _minute, 0);
					}
				}
			}
			return _retValue;
		}


		static DateTime GetDateMonthDayYearHourMinuteSecondFromString(string dtValue) {
			// Reads "12-25-2023 14:30:05" by fixed positions: month 0-1, day 3-4, year 6-9, and
			// time 11-18. The separators are not checked.
			DateTime _retValue = DateTime.MinValue;
			if (!string.IsNullOrEmpty(dtValue)) {
				dtValue = dtValue.Trim();
				if (
					dtValue.Length ==
					GetFormatOfFormatString(EFormatString.MonthDayYearHourMinuteSecond).Length) {
					int _year = 0;
					int _month = 0;
					int _day = 0;
					int _hours = 0;
					int _minutes = 0;
					int _seconds = 0;
					int.TryParse(dtValue.Substring(0, 2), out _month);
					int.TryParse(dtValue.Substring(3, 2), out _day);
					int.TryParse(dtValue.Substring(6, 4), out _year);
					int.TryParse(dtValue.Substring(11, 2), out _hours);
					int.TryParse(dtValue.Substring(14, 2), out _minutes);
					int.TryParse(dtValue.Substring(17, 2), out _seconds);
					if (_year > 0 && _month > 0 && _day > 0 && (_hours >= 0 || _minutes >= 0 || _seconds >= 0)) {
						// The time is added to midnight rather than passed to the constructor, so
						// out-of-range parts carry over: "12-25-2023 25:00:00" gives 2023-12-26
						// 01:00:00.
						_retValue = new DateTime(_year, _month, _day);
						_retValue = _retValue.AddHours(_hours);
						_retValue = _retValue.AddMinutes(_minutes);
						_retValue = _retValue.AddSeconds(_seconds);
					}
				}
			}
			return _retValue;
		}


		#endregion

		#region Operations sur les valeurs

		public static object ConcatValuesWithKnowedFormat(object oldValue, object value, int format) {
			// Merges value into oldValue according to the format. Both must be boxed as the type
			// the branch unboxes: DateTime for date and Solid_Time codes, double for Float, int
			// for Int, and string for the default. Any other type throws InvalidCastException, and
			// a null oldValue makes the value-type casts throw.
			object _retvalue = null;
			EFormatString _format = (EFormatString) format;
			DateTime _date = DateTime.MinValue;
			DateTime _valueDate;
			switch (_format) {
					#region DateTime
				case EFormatString.YearMonthDayFormat:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					// The parts of value are added as offsets to oldValue, not assigned. The
					// result therefore depends on what oldValue already holds: from
					// DateTime.MinValue, each part is added minus one, giving the parsed date.
					_date = _date.AddYears(_valueDate.Year - 1);
					// Years, then months, then days: while oldValue sits on the first of a month,
					// as MinValue does, AddMonths has no day to clamp, and the day offset is
					// applied last.
					_date = _date.AddMonths(_valueDate.Month - 1);
					_date = _date.AddDays(_valueDate.Day - 1);
					_retvalue = _date;
					break;
				case EFormatString.YearMonthDayFormat2:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddYears(_valueDate.Year - 1);
					_date = _date.AddMonths(_valueDate.Month - 1);
					_date = _date.AddDays(_valueDate.Day - 1);
					// The time of value is added after its date, so from MinValue, 2023-12-25
					// 14:30:05 is rebuilt exactly.
					_date = _date.AddHours(_valueDate.Hour);
					_date = _date.AddMinutes(_valueDate.Minute);
					_date = _date.AddSeconds(_valueDate.Second);
					_retvalue = _date;
					break;
				case EFormatString.HourMinutesFormat:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					// Only the clock time of value counts; its date, which the parser sets to
					// today, is ignored. With oldValue 2023-03-15 00:00 and value today at 14:30,
					// the result is 2023-03-15 14:30.
					_date = _date.AddHours(_valueDate.Hour);
					_date = _date.AddMinutes(_valueDate.Minute);
					_retvalue = _date;
					break;
				case EFormatString.MonthDayYearHourMinuteSecond:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddYears(_valueDate.Year - 1);
					_date = _date.AddMonths(_valueDate.Month - 1);
					_date = _date.AddDays(_valueDate.Day - 1);
					_date = _date.AddHours(_valueDate.Hour);
					_date = _date.AddMinutes(_valueDate.Minute);
					_date = _date.AddSeconds(_valueDate.Second);
					_retvalue = _date;
					break;
				case EFormatString.YearMonthDayFormatHourMinutes:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddYears(_valueDate.Year - 1);
					_date = _date.AddMonths(_valueDate.Month - 1);
					_date = _date.AddDays(_valueDate.Day - 1);
					_date = _date.AddHours(_valueDate.Hour);
					_date = _date.AddMinutes(_valueDate.Minute);
					_retvalue = _date;
					break;
				case EFormatString.DayFormat:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					// AddDays(-1) followed by AddDays(Day) is the same day-minus-one offset used
					// elsewhere. Trace from MinValue: YearFormat with 2023-01-01 gives 2023-01-01;
					// MonthFormat with 0001-03-01 then gives 2023-03-01; DayFormat with 0001-01-15
					// gives 2023-03-15; HourFormat with today 14:00 gives 2023-03-15 14:00.
					_date = _date.AddDays(-1);
					_date = _date.AddDays(_valueDate.Day);
					_retvalue = _date;
					break;
				case EFormatString.MonthFormat:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddMonths(_valueDate.Month - 1);
					_retvalue = _date;
					break;
				case EFormatString.YearFormat:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddYears(_valueDate.Year - 1);
					_retvalue = _date;
					break;
				case EFormatString.HourFormat:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddHours(_valueDate.Hour);
					_retvalue = _date;
					break;
				case EFormatString.MinutesFormat:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddMinutes(_valueDate.Minute);
					_retvalue = _date;
					break;
				case EFormatString.HourMinutesSecondsFormat:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddHours(_valueDate.Hour);
					_date = _date.AddMinutes(_valueDate.Minute);
					_date = _date.AddSeconds(_valueDate.Second);
					_retvalue = _date;
					break;
				case EFormatString.YearMonthDayWithDashFormat:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddYears(_valueDate.Year - 1);
					_date = _date.AddMonths(_valueDate.Month - 1);
					_date = _date.AddDays(_valueDate.Day - 1);
					_retvalue = _date;
					break;
				case EFormatString.DayMonthYearWithSlashesFormat:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddYears(_valueDate.Year - 1);
					_date = _date.AddMonths(_valueDate.Month - 1);
					_date = _date.AddDays(_valueDate.Day - 1);
					_retvalue = _date;
					break;
				case EFormatString.Solid_TimeHHMM:
				case EFormatString.Solid_TimeHMM:
				case EFormatString.Solid_TimeHHCC:
				case EFormatString.Solid_TimeHCC:
					// value must unbox as a DateTime here, and only its hour and minute are added.
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddHours(_valueDate.Hour);
					_date = _date.AddMinutes(_valueDate.Minute);
					_retvalue = _date;
					break;
				case EFormatString.DayMonthYearWithPointFormat:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddYears(_valueDate.Year - 1);
					_date = _date.AddMonths(_valueDate.Month - 1);
					_date = _date.AddDays(_valueDate.Day - 1);
					_retvalue = _date;
					break;
				case EFormatString.DayMonthYearWithSTringShortFormat:
				case EFormatString.MonthDayYearWithSlashesFormat:
				case EFormatString.MonthDayYearWithSlashesFormat2:
				case EFormatString.MonthDayYearWithPointFormat:
				case EFormatString.MonthDayYearWithPointFormat2:
				case EFormatString.MonthDayYearWithDashFormat:
				case EFormatString.MonthDayYearWithDashFormat2:
					// These codes share the plain date merge; their parsers set no time, so
					// nothing beyond the date is carried.
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddYears(_valueDate.Year - 1);
					_date = _date.AddMonths(_valueDate.Month - 1);
					_date = _date.AddDays(_valueDate.Day - 1);
					_retvalue = _date;
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds:
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutesSeconds2:
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds:
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutesSeconds2:
				case EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds:
				case EFormatString.MonthDayYearWithPointFormatHoursMinutesSeconds2:
				case EFormatString.MonthDayYearWithDashFormatHoursMinutesSeconds:
				case EFormatString.MonthDayYearWithDashFormatHoursMinutes2:
					// MonthDayYearWithDashFormatHoursMinutes2 is grouped with the codes whose
					// seconds are merged. Its parser always sets seconds to 0, so adding them
					// changes nothing.
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddYears(_valueDate.Year - 1);
					_date = _date.AddMonths(_valueDate.Month - 1);
					_date = _date.AddDays(_valueDate.Day - 1);
					_date = _date.AddHours(_valueDate.Hour);
					_date = _date.AddMinutes(_valueDate.Minute);
					_date = _date.AddSeconds(_valueDate.Second);
					_retvalue = _date;
					break;
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutes:
				case EFormatString.DayMonthYearWithSlashesFormatHoursMinutes2:
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutes:
				case EFormatString.MonthDayYearWithSlashesFormatHoursMinutes2:
				case EFormatString.MonthDayYearWithPointFormatHoursMinutes:
				case EFormatString.MonthDayYearWithPointFormatHoursMinutes2:
				case EFormatString.MonthDayYearWithDashFormatHoursMinutes:
					_valueDate = (DateTime) value;
					_date = ((DateTime) oldValue);
					_date = _date.AddYears(_valueDate.Year - 1);
					_date = _date.AddMonths(_valueDate.Month - 1);
					_date = _date.AddDays(_valueDate.Day - 1);
					_date = _date.AddHours(_valueDate.Hour);
					_date = _date.AddMinutes(_valueDate.Minute);

					_retvalue = _date;
					break;
					#endregion

					#region FLOAT

				case EFormatString.Floatx100Format:
				case EFormatString.Floatx1000Format:
				case EFormatString.Floatx10Format:
				case EFormatString.Floatx10000Format:
				case EFormatString.Floatx100000Format:
					// Float codes add the two numbers directly: 12.5 and 0.25 give 12.75. Both
					// must already be boxed doubles.
					double valueOut = (double) oldValue + (double) value;
					_retvalue = valueOut;
					break;

					#endregion

					#region INT

				case EFormatString.Intx1000Format:
				case EFormatString.Intx100Format:
				case EFormatString.Intx10Format:
				case EFormatString.Intx10000Format:
				case EFormatString.Intx100000Format:
					// Int codes add the two ints: 12 and 30 give 42. Both must already be boxed
					// ints.
					int valInt = (int) oldValue + (int) value;
					_retvalue = valInt;
					break;

					#endregion

				default:
					// Any other code concatenates as strings: "ab" and "cd" give "abcd", and a
					// null on either side counts as empty. A boxed non-string throws
					// InvalidCastException.
					string valStr = (string) oldValue + (string) value;
					_retvalue = valStr;
					break;
			}
			return _retvalue;
		}
		#endregion

		#region UI

		public static List<KeyValuePair<int, string>> GetKVPFormatsListFromType(Type sourceType) {
			// Same pairs as GetAllKVPFormats but filtered by type: the blank (0, "") entry first,
			// then the codes returned by GetFormatStringByType. typeof(TimeSpan) gives the blank
			// entry plus the four Solid_Time codes, and a null type gives only the blank entry.
			List<KeyValuePair<int, string>> _lst = new List<KeyValuePair<int, string>>();
			_lst.Insert(0, new KeyValuePair<int, string>(0, String.Empty));
			if (sourceType != null) {
				foreach (var _item in GetFormatStringByType(sourceType)) {
					_lst.Add(new KeyValuePair<int, string>((Int32) _item, GetFormatOfFormatString(_item)));
				}
			}
			return _lst;
		} 
		        #endregion
	}
}

/*
 * Collects date, time and number format strings as compile-time constants for use as .NET format
 * strings.
 */
namespace SL_ToolsSLV.Formats
{
	public class SolidFormats
	{
		#region Format platinium
		/// <summary>
		/// In .NET custom date formats "MM" is the month and "mm" the minute, so these upper-case
		/// entries and the lower-case Solid_TimeHHmm and Solid_TimeHmm below are not
		/// interchangeable.
		/// </summary>
		public const string Solid_TimeHHMM = "HH:MM";
		public const string Solid_TimeHMM = "H:MM";
		public const string Solid_TimeHHCC = "HH.CC";
		public const string Solid_TimeHCC = "H.CC";
		public const string Solid_Date = "dd/MM/yyyy";
		public const string Solid_DateTime = "dd/MM/yy HH:mm";
		public const string Solid_DateTimeYear = "dd/MM/yyyy HH:mm";
		public const string Solid_DateTimeFrComplete = "dd/MM/yyyy HH:mm:ss";
		public const string Solid_DateDayTime = "ddd HH:mm:ss";
		public const string Solid_DateDayDate = "ddd dd/MM/yy";
		public const string Solid_DayMonthTime = "dd/MM HH:mm";
        public const string Solid_DayMonth = "dd/MM";
        // international
        public const string Solid_DateLongTimeShort = "dd MMMM yyyy HH:mm";
        public const string Solid_DateLongPlus = "dddd dd MMMM yyyy";
        public const string Solid_DateLong = "dd MMMM yyyy";
        public const string Solid_DateMonthYear = "MMMM yyyy";
        public const string Solid_TimeHHmm = "HH:mm";
        public const string Solid_TimeHmm = "H:mm";
        /// <summary>
        /// Fixed width of fourteen digits, largest unit first, so names built with it sort in time
        /// order.
        /// </summary>
        public const string Solid_BackupFileDate = "yyyyMMddHHmmss";
        public const string Solid_MonthDate = "MMMM";
        public const string Solid_TimeHHmmss = "HH:mm:ss";
        #endregion Format platinium

        #region Format finance

        /// <summary>
        /// "0.00" always gives two decimals: 0.5 becomes "0.50" and 3.456 rounds to "3.46".
        /// </summary>
        public const string AMOUNT_FORMAT = "0.00";
        public const string RATE_FORMAT = "0.00";
        public const string NBDAYS = "0.00";
        public const string NBKMS = "### ### ### ##0";

        #endregion
	}
}

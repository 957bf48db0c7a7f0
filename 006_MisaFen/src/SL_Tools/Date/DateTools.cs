using System;

namespace SL_Tools.Date
{
    /// <summary>
    /// Date differences counted in a chosen unit.
    /// </summary>
    public static class DateTools
    {
        public enum DateInterval
        {
            Second
        }

        /// <summary>
        /// Number of whole units from date1 to date2, negative when date2 is earlier. With Second,
        /// 08:30:00 to 10:15:00 gives 6300.
        /// </summary>
        public static long DateDiff(DateInterval interval, DateTime date1, DateTime date2)
        {
            TimeSpan span = date2 - date1;
            switch (interval)
            {
                case DateInterval.Second:
                default:
                    return (long)span.TotalSeconds;
            }
        }
    }
}

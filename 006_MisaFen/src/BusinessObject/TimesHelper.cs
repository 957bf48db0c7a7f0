namespace MisaFen.BusinessObject
{
    /// <summary>
    /// Time constants of the activity totals.
    /// </summary>
    public static class TimesHelper
    {
        /// <summary>
        /// Seconds in one day (24 * 60 * 60).
        /// </summary>
        public const int DAYSECONDS = 86400;
    }
}

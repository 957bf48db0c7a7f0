/*
 * Static date helpers built on DateTime arithmetic. Seasonal clock changes are worked out from the
 * last Sunday of March and of October of a date's own year, with no time-zone lookup. Reporting
 * ranges are computed as half-open begin/end pairs for weeks, months, quarters, four-month and
 * six-month spans and years. Durations in seconds are converted to and from "h:mm", "h:mm:ss" and
 * decimal-hour strings, and dates to and from a 4-byte big-endian count of seconds since
 * 1970-01-01. The methods share no state and can be called in any order; several delegate to one
 * another, such as the period builders to the Monday-based week start and the schedule lists to
 * the duration formatter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SL_ToolsSLV.Constants;

namespace SL_ToolsSLV.Time
{
    public class GMT
    {
        /// <summary>
        /// Month numbers match DateTime.Month, so a cast from a DateTime's month gives the right
        /// member.
        /// </summary>
        public enum EMonthNameEnum
        {
            January = 1,
            February = 2,
            March = 3,
            April = 4,
            May = 5,
            June = 6,
            July = 7,
            August = 8,
            September = 9,
            October = 10,
            November = 11,
            December = 12
        } ;
        /// <summary>
        /// These byte values are not the codes read by the byte overload of
        /// GetPeriodDateFromDateAndPeriodTypeForCalendar, where 0 means Year and 16 means Week.
        /// PersonalizedPeriod has no case in the period switches, so passing it leaves begin and
        /// end as the caller supplied them.
        /// </summary>
        public enum EPeriodType : byte
        {
            Week = 0,
            Month = 1,
            Trimestre = 2,
            Quadrimestre = 4,
            Semestre = 8,
            Year = 16,
            PersonalizedPeriod = 32,
        };

        /// <summary>
        /// InitGMT has an empty body, and every other member is static, so an instance carries
        /// nothing.
        /// </summary>
        public GMT()
        {
            InitGMT();
        }

        public void InitGMT()
        {
        }

        /// <summary>
        /// Only the calendar date is compared, so any time on either changeover Sunday returns
        /// true. For 2024 those days are March 31 and October 27.
        /// </summary>
        public static bool IsDateSummerWinterTimeChange(DateTime date)
        {
            DateTime dt2 = GetOctoberLastSunday(date.Year);
            DateTime dt4 = GetMarsLastSunday(date.Year);
            return (date.Date.CompareTo(dt2.Date) == 0) || (date.Date.CompareTo(dt4.Date) == 0);
        }

        /// <summary>
        /// The March Sunday's midnight is excluded and the October Sunday's midnight is included.
        /// With 2024, 03-31 00:00 gives false and 03-31 01:00 gives true, while 10-27 00:00 gives
        /// true and 10-27 12:00 gives false.
        /// </summary>
        public static bool IsDateSummerTime(DateTime date)
        {
            DateTime dt2 = GetOctoberLastSunday(date.Year);
            DateTime dt4 = GetMarsLastSunday(date.Year);
            return (date.Subtract(dt2).TotalSeconds <= 0) && (date.Subtract(dt4).TotalSeconds > 0);
        }

        /// <summary>
        /// Starts at midnight on April 1 and steps back at most seven days, so the result is always
        /// midnight on a day in March 25–31.
        /// </summary>
        public static DateTime GetMarsLastSunday(int year)
        {
            DateTime dt3 = new DateTime( year, 4, 1, 0, 0, 0 );
            // The first step happens before the Sunday test, so an April 1 that is itself a Sunday
            // is skipped. For 2024, April 1 is a Monday and one step lands on March 31.
            for( dt3 = dt3.AddDays(-1.0); dt3.DayOfWeek != DayOfWeek.Sunday; dt3 = dt3.AddDays(-1.0) )
            {
            }
            return dt3;
        }

        /// <summary>
        /// Same walk back from November 1. For 2024 that is a Friday, and five steps reach Sunday
        /// October 27 at midnight.
        /// </summary>
        public static DateTime GetOctoberLastSunday(int year)
        {
            DateTime dt3 = new DateTime( year, 11, 1, 0, 0, 0 );
            for( dt3 = dt3.AddDays(-1.0); dt3.DayOfWeek != DayOfWeek.Sunday; dt3 = dt3.AddDays(-1.0) )
            {
            }
            return dt3;
        }

        /// <summary>
        /// Returns 1 inside the seasonal window and 0 outside it, for adding to an hour offset.
        /// </summary>
        public static int GetDeltaSummerTime(DateTime dt)
        {
            int num = 0;
            DateTime dt2 = DateTime.Now;
            DateTime dt4 = DateTime.Now;
            try
            {
                dt2 = GetOctoberLastSunday(dt.Year);
                dt4 = GetMarsLastSunday(dt.Year);
                // The window here runs from the March Sunday 00:00 inclusive to one second before
                // the October Sunday 00:00. These boundaries are the reverse of IsDateSummerTime
                // at both midnights.
                if( IsDtInPeriod(dt, dt4, dt2.AddSeconds(-1.0)) )
                {
                    num = 1;
                }
            }
            catch( Exception exception )
            {
                throw exception;
            }
            return num;
        }

        /// <summary>
        /// The result does not depend on argument order, and equal dates give 0. It counts how many
        /// one-month steps from the earlier date stay at or before the later one.
        /// </summary>
        public static int GetMonthNumberBetweenDates(DateTime dt1, DateTime dt2)
        {
            int num = 0;
            DateTime dt = DateTime.Now;
            DateTime now = DateTime.Now;
            try
            {
                if( dt1.CompareTo(dt2) != 0 )
                {
                    if( dt2.CompareTo(dt1) > 0 )
                    {
                        dt = dt1;
                        now = dt2;
                    }
                    else
                    {
                        dt = dt2;
                        now = dt1;
                    }
                    if( dt.AddMonths(1).CompareTo(now) <= 0 )
                    {
                        // Each step continues from the previous, already clamped date. From
                        // 2024-01-31 to 2024-03-01, the first step gives 02-29 (count 1) and the
                        // next gives 03-29, which is past the end, so the result is 1. An
                        // exception such as AddMonths passing DateTime.MaxValue is swallowed, and
                        // the count reached so far is returned.
                        for( dt = dt.AddMonths(1); dt.CompareTo(now) <= 0; dt = dt.AddMonths(1) )
                        {
                            num++;
                        }
                    }
                }
            }
            catch( Exception )
            {
            }
            return num;
        }

        /// <summary>
        /// Both bounds are inclusive. A begin later than the end makes every date fall outside.
        /// </summary>
        public static bool IsDtInPeriod(DateTime dateTime, DateTime dateBegin, DateTime dateEnd)
        {
            bool flag = false;
            TimeSpan span = new TimeSpan(dateBegin.Ticks);
            TimeSpan span2 = new TimeSpan(dateEnd.Ticks);
            TimeSpan span3 = new TimeSpan(dateTime.Ticks);
            try
            {
                if( (span3.TotalSeconds >= span.TotalSeconds) && (span3.TotalSeconds <= span2.TotalSeconds) )
                {
                    flag = true;
                }
            }
            catch( Exception exception )
            {
                throw exception;
            }
            return flag;
        }

        public static DateTime GetFirstDayOfWeekForCurrentDate(DateTime currentDate)
        {
            return GetFirstDayOfWeekForCurrentDate(currentDate, true);
        }

        /// <summary>
        /// Weeks start on Monday. The switch gives the number of days since Monday, with Monday
        /// falling through to 0 and Sunday mapped to 6.
        /// </summary>
        public static DateTime GetFirstDayOfWeekForCurrentDate(DateTime currentDate, bool dateOnly)
        {
            DateTime time = DateTime.MinValue;
            int num = 0;
            switch( currentDate.DayOfWeek )
            {
                case DayOfWeek.Tuesday:
                    num = 1;
                    break;

                case DayOfWeek.Wednesday:
                    num = 2;
                    break;

                case DayOfWeek.Thursday:
                    num = 3;
                    break;

                case DayOfWeek.Friday:
                    num = 4;
                    break;

                case DayOfWeek.Saturday:
                    num = 5;
                    break;

                case DayOfWeek.Sunday:
                    num = 6;
                    break;
            }
            // With dateOnly false the time of day is kept. Sunday 2024-03-31 15:00 becomes Monday
            // 2024-03-25 15:00, not midnight.
            if( dateOnly )
            {
                time = currentDate.Date.AddDays((double)-num);
            }
            else
            {
                time = currentDate.AddDays((double)-num);
            }
            return time;
        }

        /// <summary>
        /// Returns the first day of the month that has the most days inside [begin, end]. If either
        /// bound is DateTime.MinValue or end is not after begin, it returns the first of the
        /// current month.
        /// </summary>
        public static DateTime GetCurrentMainMonthOfPeriod(DateTime begin, DateTime end)
        {
            DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
            if( ((begin.CompareTo(DateTime.MinValue) > 0) && (end.CompareTo(DateTime.MinValue) > 0)) && (end.CompareTo(begin) > 0) )
            {
                DateTime time2 = begin.Date;
                DateTime time3 = DateTime.MinValue;
                DateTime time4 = DateTime.MinValue;
                Dictionary<DateTime, int> dictionary = new Dictionary<DateTime, int>();
                int num = 0;
                while( time2.CompareTo(end) <= 0 )
                {
                    time3 = new DateTime(time2.Year, time2.Month, 1);
                    // A month is only counted once the day-by-day walk reaches its 1st. A partial
                    // month at the start is therefore ignored: for 2024-01-15 to 2024-03-10,
                    // January is not counted, February has 29 days and March has 10, so the result
                    // is 2024-02-01. A range that never crosses a 1st returns the current month.
                    if( time2.Day == 1 )
                    {
                        if( !dictionary.ContainsKey(time3) )
                        {
                            // When a new month starts, the month just finished is compared with
                            // the best so far. Only a strictly larger count wins, so ties keep the
                            // earlier month.
                            if( dictionary.ContainsKey(time4) && (dictionary[time4] > num) )
                            {
                                num = dictionary[time4];
                                now = time4;
                            }
                            dictionary.Add(time3, 1);
                        }
                        else
                        {
                            dictionary[time3]++;
                        }
                    }
                    else if( dictionary.ContainsKey(time3) )
                    {
                        dictionary[time3]++;
                    }
                    time2 = time2.AddDays(1.0);
                    time4 = time3;
                }
                // Checks the last month walked, which the loop never compared because no later 1st
                // followed it.
                if( dictionary.ContainsKey(time4) && (dictionary[time4] > num) )
                {
                    now = time4;
                }
            }
            return now;
        }

        /// <summary>
        /// Adds one hour to the base shift when summerTime is set and the date falls on or after
        /// the March changeover day and before the October one. With a base of 1, the whole of
        /// 2024-03-31 gives 2 and the whole of 2024-10-27 gives 1.
        /// </summary>
        public static int SetTimeShift(DateTime date, int timeShiftBase, bool summerTime)
        {
            int num = timeShiftBase;
            if( summerTime && !(((date.Date.Ticks < GetMarsLastSunday(date.Year).Date.Ticks) || (date.Date.Ticks >= GetOctoberLastSunday(date.Year).Date.Ticks))) )
            {
                num = timeShiftBase + 1;
            }
            return num;
        }

        public static DateTime ComputeLocalDate(DateTime dt, bool flagHourMinute, int timeShiftBase, bool summerTime)
        {
            DateTime time = dt;
            try
            {
                // 0x7b2 is 1970, so dates in 1970 or earlier come back unchanged.
                if( dt.Year > 0x7b2 )
                {
                    // The shift is chosen from the incoming dt, not from the shifted result. For
                    // 2024-07-01 10:15:42 with a base of 1 and summerTime set, 2 hours are added.
                    time = time.AddHours((double)SetTimeShift(dt, timeShiftBase, summerTime));
                    if( flagHourMinute )
                    {
                        // Only whole seconds are removed, so milliseconds remain. The example
                        // above becomes 12:15:00.
                        time = time.AddSeconds((double)-dt.Second);
                    }
                }
            }
            catch( Exception exception )
            {
                throw exception;
            }
            return time;
        }

        /// <summary>
        /// Returns midnight of each calendar day from minDate to maxDate inclusive. For 2024-03-30
        /// to 2024-04-01 that is three entries.
        /// </summary>
        public static List<DateTime> GetListDatetimeOnPeriod(DateTime minDate, DateTime maxDate)
        {
            List<DateTime> list = new List<DateTime>();
            DateTime date = minDate.Date;
            DateTime date3 = maxDate.Date;
            // The guard compares full ticks, not dates, so a minDate later in the same day than
            // maxDate gives an empty list.
            if( minDate.Ticks <= maxDate.Ticks )
            {
                do
                {
                    list.Add(date);
                    date = date.AddDays(1.0);
                } while( date.Ticks <= date3.Ticks );
            }
            return list;
        }

        /// <summary>
        /// Returns testDate only when it is set (neither DateTime.MinValue nor
        /// EmptyValues.DATETIME), not after maxDate, and either minDate is unset or testDate is
        /// strictly later than minDate. Otherwise minDate comes back unchanged, which allows
        /// repeated calls to keep a running maximum capped at maxDate.
        /// </summary>
        public static DateTime GetMaxDate(DateTime minDate, DateTime maxDate, DateTime testDate)
        {
            DateTime time = minDate;
            if( (((testDate.CompareTo(DateTime.MinValue) != 0) && (testDate.CompareTo(EmptyValues.DATETIME) != 0)) &&
                 (((testDate.Subtract(maxDate).TotalSeconds <= 0.0) &&
                  ((((minDate.CompareTo(DateTime.MinValue) == 0) || (minDate.CompareTo(EmptyValues.DATETIME) == 0)) ||
                    (testDate.Subtract(minDate).TotalSeconds > 0.0)))))) )
            {
                time = testDate;
            }
            return time;
        }

        /// <summary>
        /// From the three inputs it picks the latest one that passes the filters and is not in the
        /// future. If none qualifies, it returns the current time captured on entry.
        /// </summary>
        public static DateTime GetMaxDateConsistencyCheck(DateTime dateTime, DateTime DtLastDownload, DateTime DtLastActivityEnd)
        {
            DateTime now = DateTime.Now;
            DateTime time2 = new DateTime(1, 1, 1);
            DateTime time3 = new DateTime(0x7b2, 1, 1);
            DateTime time4 = new DateTime(2106, 2, 7, 6, 0x1c, 15);
            List<DateTime> dt = new List<DateTime>();
            try
            {
                // 0x7d5 is 2005, so only years 2006 to 2089 are accepted, besides the explicitly
                // excluded values. Each of the three inputs is tested by the same rule.
                if( (((((dateTime != time2) && (dateTime != time4)) && ((dateTime != time3) && !(dateTime == DateTime.MinValue))) && (dateTime != DateTime.MaxValue)) &&
                     ((dateTime.Year > 0x7d5) && (dateTime.Year < 2090))) )
                {
                    dt.Add(dateTime);
                }
                if( (((((DtLastDownload != time2) && (DtLastDownload != time4)) && ((DtLastDownload != time3) && (DtLastDownload != DateTime.MinValue))) &&
                      (DtLastDownload != DateTime.MaxValue)) && ((DtLastDownload.Year > 0x7d5) && (DtLastDownload.Year < 2090))) )
                {
                    dt.Add(DtLastDownload);
                }
                if( (((((DtLastActivityEnd != time2) && (DtLastActivityEnd != time4)) && ((DtLastActivityEnd != time3) && (DtLastActivityEnd != DateTime.MinValue))) &&
                      (DtLastActivityEnd != DateTime.MaxValue)) && ((DtLastActivityEnd.Year > 0x7d5) && (DtLastActivityEnd.Year < 2090))) )
                {
                    dt.Add(DtLastActivityEnd);
                }
                // The sort is descending, so the first entry not after the current time is the
                // latest acceptable one.
                dt.Sort((date1, date2) => date2.CompareTo(date1));
                foreach( DateTime time5 in dt )
                {
                    if( time5 <= DateTime.Now )
                    {
                        return time5;
                    }
                }
            }
            catch( Exception exception )
            {
                throw exception;
            }
            return now;
        }

        /// <summary>
        /// Turns the half-open end into the period's last second. For a reference date of
        /// 2024-02-10 with Month, the range is 2024-02-01 00:00:00 to 2024-02-29 23:59:59.
        /// </summary>
        public static void GetPeriodDateFromDateAndPeriodType(DateTime refDate, EPeriodType perTp, ref DateTime begin, ref DateTime end, bool endDate5959)
        {
            GetPeriodDateFromDateAndPeriodType(refDate, perTp, ref begin, ref end);
            //Pour la fin de période mettre 23h59m59s
            if( endDate5959 )
            {
                // For Week, begin keeps the reference date's time of day, so the end lands one
                // second before that time, not at 23:59:59, unless refDate is at midnight.
                end = end.AddSeconds(-1);
            }
        }

        /// <summary>
        /// Fills begin and end as a half-open range containing refDate. Trimestre uses quarters
        /// from January, April, July and October; Quadrimestre uses January, May and September;
        /// Semestre uses January and July.
        /// </summary>
        public static void GetPeriodDateFromDateAndPeriodType(DateTime refDate, EPeriodType perTp, ref DateTime begin, ref DateTime end)
        {
            switch( perTp )
            {
                case EPeriodType.Week:

                    // Uses the overload that keeps the time of day, so a Week range starts at
                    // refDate's time on Monday, not at midnight.
                    begin = GetFirstDayOfWeekForCurrentDate(refDate, false);
                    end = begin.AddDays(7.0);
                    break;

                case EPeriodType.Month:

                    begin = new DateTime(refDate.Year, refDate.Month, 1);
                    end = begin.AddMonths(1);
                    break;

                case EPeriodType.Trimestre:

                    if( refDate.Month < 4 )
                    {
                        begin = new DateTime(refDate.Year, 1, 1);
                        end = new DateTime(refDate.Year, 4, 1);
                    }
                    else if( refDate.Month < 7 )
                    {
                        begin = new DateTime(refDate.Year, 4, 1);
                        end = new DateTime(refDate.Year, 7, 1);
                    }
                    else if( refDate.Month < 10 )
                    {
                        begin = new DateTime(refDate.Year, 7, 1);
                        end = new DateTime(refDate.Year, 10, 1);
                    }
                    else
                    {
                        begin = new DateTime(refDate.Year, 10, 1);
                        end = new DateTime(refDate.Year + 1, 1, 1);
                    }
                    break;

                case EPeriodType.Quadrimestre:

                    if( refDate.Month < 5 )
                    {
                        begin = new DateTime(refDate.Year, 1, 1);
                        end = new DateTime(refDate.Year, 5, 1);
                    }
                    else if( refDate.Month < 9 )
                    {
                        begin = new DateTime(refDate.Year, 5, 1);
                        end = new DateTime(refDate.Year, 9, 1);
                    }
                    else
                    {
                        begin = new DateTime(refDate.Year, 9, 1);
                        end = new DateTime(refDate.Year + 1, 1, 1);
                    }
                    break;

                case EPeriodType.Semestre:

                    if( refDate.Month < 7 )
                    {
                        begin = new DateTime(refDate.Year, 1, 1);
                        end = new DateTime(refDate.Year, 7, 1);
                    }
                    else
                    {
                        begin = new DateTime(refDate.Year, 7, 1);
                        end = new DateTime(refDate.Year + 1, 1, 1);
                    }
                    break;

                case EPeriodType.Year:

                    begin = new DateTime(refDate.Year, 1, 1);
                    end = new DateTime(refDate.Year + 1, 1, 1);
                    break;
            }
        }

        /// <summary>
        /// Same as GetPeriodDateFromDateAndPeriodType except for Month, which is widened to whole
        /// Monday-to-Sunday weeks for a calendar grid.
        /// </summary>
        public static void GetPeriodDateFromDateAndPeriodTypeForCalendar(DateTime refDate, EPeriodType perTp, ref DateTime begin, ref DateTime end)
        {
            switch( perTp )
            {
                case EPeriodType.Week:

                    begin = GetFirstDayOfWeekForCurrentDate(refDate, false);
                    end = begin.AddDays(7.0);
                    break;

                case EPeriodType.Month:

                    // The month start is at midnight, so both widened bounds fall on Monday
                    // midnights.
                    DateTime month = new DateTime(refDate.Year, refDate.Month, 1);
                    begin = GetFirstDayOfWeekForCurrentDate(month, false);
                    DateTime lastDayOfMonth = new DateTime(month.Year, month.Month, DateTime.DaysInMonth(month.Year, month.Month));
                    // Steps back to the Monday of the week holding the month's last day, then adds
                    // seven days. For February 2024 (Thursday 1st to Thursday 29th), the range is
                    // Monday January 29 to Monday March 4.
                    end = GetFirstDayOfWeekForCurrentDate(lastDayOfMonth, false);
                    end = end.AddDays(7);  // On compte après le dernier jour

                    break;

                case EPeriodType.Trimestre:

                    if( refDate.Month < 4 )
                    {
                        begin = new DateTime(refDate.Year, 1, 1);
                        end = new DateTime(refDate.Year, 4, 1);
                    }
                    else if( refDate.Month < 7 )
                    {
                        begin = new DateTime(refDate.Year, 4, 1);
                        end = new DateTime(refDate.Year, 7, 1);
                    }
                    else if( refDate.Month < 10 )
                    {
                        begin = new DateTime(refDate.Year, 7, 1);
                        end = new DateTime(refDate.Year, 10, 1);
                    }
                    else
                    {
                        begin = new DateTime(refDate.Year, 10, 1);
                        end = new DateTime(refDate.Year + 1, 1, 1);
                    }
                    break;

                case EPeriodType.Quadrimestre:

                    if( refDate.Month < 5 )
                    {
                        begin = new DateTime(refDate.Year, 1, 1);
                        end = new DateTime(refDate.Year, 5, 1);
                    }
                    else if( refDate.Month < 9 )
                    {
                        begin = new DateTime(refDate.Year, 5, 1);
                        end = new DateTime(refDate.Year, 9, 1);
                    }
                    else
                    {
                        begin = new DateTime(refDate.Year, 9, 1);
                        end = new DateTime(refDate.Year + 1, 1, 1);
                    }
                    break;

                case EPeriodType.Semestre:

                    if( refDate.Month < 7 )
                    {
                        begin = new DateTime(refDate.Year, 1, 1);
                        end = new DateTime(refDate.Year, 7, 1);
                    }
                    else
                    {
                        begin = new DateTime(refDate.Year, 7, 1);
                        end = new DateTime(refDate.Year + 1, 1, 1);
                    }
                    break;

                case EPeriodType.Year:

                    begin = new DateTime(refDate.Year, 1, 1);
                    end = new DateTime(refDate.Year + 1, 1, 1);
                    break;
            }
        }

        /// <summary>
        /// Maps a display-mode byte to a period: 0 Year, 1 Semestre, 2 Quadrimestre, 4 Trimestre, 8
        /// Month and 16 Week. Any unlisted value falls back to Year through the initial value.
        /// </summary>
        public static void GetPeriodDateFromDateAndPeriodTypeForCalendar(DateTime refDate, byte eCalendarDisplayMode, ref DateTime begin, ref DateTime end)
        {

            EPeriodType eNewPT = EPeriodType.Year;
            switch( eCalendarDisplayMode )
            {
                case 0:
                    eNewPT = EPeriodType.Year;
                    break;

                case 1:
                    eNewPT = EPeriodType.Semestre;
                    break;

                case 2:
                    eNewPT = EPeriodType.Quadrimestre;
                    break;

                case 4:
                    eNewPT = EPeriodType.Trimestre;
                    break;

                case 8:
                    eNewPT = EPeriodType.Month;
                    break;

                case 16:
                    eNewPT = EPeriodType.Week;
                    break;

                // Mode 32 is a single day with an inclusive end, 00:00:00 to 23:59:59, unlike the
                // half-open ranges of the other modes.
                case 32:
                    begin = refDate.Date;
                    end = refDate.Date.AddDays(1).AddSeconds(-1);
                    return;
            }
            GetPeriodDateFromDateAndPeriodTypeForCalendar(refDate, eNewPT, ref begin, ref end);
        }

        /// <summary>
        /// A negative input returns TimeSpan.MinValue, which the formatting methods check to
        /// produce an empty string.
        /// </summary>
        public static TimeSpan ConvertSecToTimeSpan(int secondes)
        {
            var ts = TimeSpan.MinValue;
            if( secondes >= 0 )
            {
                ts = TimeSpan.FromSeconds((double)secondes);
            }
            return ts;
        }

        /// <summary>
        /// Adds the duration to 0001-01-01, so 3661 gives 0001-01-01 01:01:01. A negative input
        /// leaves DateTime.MinValue.
        /// </summary>
        public static DateTime ConvertSecToDateTimeSpan(int secondes)
        {
            // {[01/01/0001 00:00:00]+[TimeSpanConverti]}

            DateTime dt = DateTime.MinValue;
            if( secondes >= 0 )
            {
                dt = dt.Add(ConvertSecToTimeSpan(secondes));
            }
            return dt;
        }
        /// <summary>
        /// Return et se charger de formater la durée suivante le schema
        /// si Heure=1h:mn si Heure=1h:mn:sec
        /// </summary>
        /// <param name="stringZero">si la valeur est zéro renvoi à la place par défini (zéro par défaut)</param>
        public static string ConvertSecToTime(int Seconde, bool HeurCentieme, string stringZero)
        {
            // Only an exact 0 returns stringZero; any other value goes to the two-argument
            // overload.
            string rt = stringZero;
            try
            {
                if( Seconde != 0 )
                {
                    rt = ConvertSecToTime(Seconde, HeurCentieme);
                }
            }
            catch( Exception ex )
            {
                throw ex;
            }
            return rt;
        }
        /// <summary>
        /// Return et se charger de formater la durée suivante le schema
        /// si Heure=1h:mn si Heure=1h:mn:sec
        /// </summary>
        public static string ConvertSecToTime(int Seconde, bool HeurCentieme)
        {
            // Hours are floored TotalHours and never wrap at 24, and seconds are dropped: 90061
            // gives "25:01". With HeurCentieme set, the result is decimal hours to two places,
            // such as 5400 giving "1.50", with the separator of the current culture.
            string sRt = string.Empty;
            string sNegativeValue = string.Empty;
            try
            {
                if( Seconde == EmptyValues.INT32 )
                {
                    Seconde = 0;
                }
                if( Seconde < 0 )
                {
                    // Negatives are formatted as their absolute value after "- ", so -5400 gives
                    // "- 1:30". int.MinValue makes Math.Abs throw OverflowException.
                    sNegativeValue = "- ";
                    Seconde = Math.Abs(Seconde);
                }
                if( !HeurCentieme )
                {
                    TimeSpan ts = ConvertSecToTimeSpan(Seconde);
                    if( ts != TimeSpan.MinValue )
                    {
                        sRt =
                            sNegativeValue + Math.Floor(ts.TotalHours) + ":" + (ts.Minutes.ToString().Length == 2 ? ts.Minutes.ToString() : "0" + ts.Minutes);
                    }
                }
                else
                {
                    TimeSpan ts = ConvertSecToTimeSpan(Seconde);
                    if( ts != TimeSpan.MinValue )
                    {
                        sRt = sNegativeValue + ts.TotalHours.ToString("0.00");
                    }
                }
            }
            catch( Exception ex )
            {
                throw ex;
            }
            return sRt;
        }

        /// <summary>
        /// Return et se charger de formater la durée suivante le schema si Heure=1h:mn si Heure=1h:mn:sec
        /// </summary>
        public static string ConvertSecToTimeSec(int Seconde, bool HeurCentieme)
        {
            string sRt = string.Empty;
            string sNegativeValue = string.Empty;
            try
            {
                // In decimal mode the sign is left on Seconde, because ConvertSecToTime adds its
                // own "- " prefix.
                if( Seconde < 0 )
                {
                    if( !HeurCentieme )
                    {
                        sNegativeValue = "- ";
                        Seconde = Math.Abs(Seconde);
                    }
                }
                if( !HeurCentieme )
                {
                    TimeSpan ts = ConvertSecToTimeSpan(Seconde);
                    if( ts != TimeSpan.MinValue )
                    {
                        sRt = sNegativeValue + Math.Floor(ts.TotalHours) + ":"
                              + (ts.Minutes.ToString().Length == 2 ? ts.Minutes.ToString() : "0" + ts.Minutes);
                        // Appends zero-padded seconds, so 3725 gives "1:02:05".
                        sRt = sRt + ":" + (ts.Seconds.ToString().Length == 2 ? ts.Seconds.ToString() : "0" + ts.Seconds);
                    }
                }
                else
                {
                    sRt = ConvertSecToTime(Seconde, HeurCentieme);
                }
            }
            catch( Exception ex )
            {
                throw ex;
            }
            return sRt;
        }
        /// <summary>
        /// Convert Date with Hours in seconds
        /// </summary>
        public static int ConvertDateTimeToSec(DateTime Time)
        {
            int iRt = 0;
            if( Time != DateTime.MinValue )
            {
                // Seconds since midnight with fractions truncated: 14:30:15 gives 52215. The date
                // part is ignored.
                iRt = (int)Time.TimeOfDay.TotalSeconds;
            }
            return iRt;
        }

        /// <summary>
        /// Convert a "HH:MM" string to seconds
        /// </summary>
        public static int ConvertTimeToSec(string Time)
        {
            int iRt = 0;
            char separator = ':';
            string[] tab = Time.Split(new char[] { separator });
            // "08:30" gives 30600. Text after the second ':' is ignored. Fewer than two parts
            // throws IndexOutOfRangeException, and non-numeric parts throw FormatException.
            iRt = Convert.ToInt32(tab[0]) * 60 * 60 + Convert.ToInt32(tab[1]) * 60;
            return iRt;
        }

        /// <summary>
        /// Convert a "hours,hundredths" string to seconds
        /// </summary>
        public static int ConvertDoubleTimeToSec(string Time)
        {
            int iRt = 0;
            char separator = ',';
            string[] tab = Time.Split(new char[] { separator });
            // Exactly "0" skips parsing, but text such as "0,0" is still parsed.
            if( !Time.Equals("0") )
            {
                if( tab.Length == 2 )
                {
                    // The part after the comma is read as a whole count of hundredths, using
                    // integer division. "1,50" gives 3600 + 1800 = 5400, while "1,5" gives 3600 +
                    // 180 = 3780.
                    iRt = Convert.ToInt32(tab[0]) * 60 * 60 + Convert.ToInt32(tab[1]) * 60 * 60 / 100;
                }
                else
                {
                    iRt = Convert.ToInt32(tab[0]) * 60 * 60;
                }
            }
            return iRt;
        }

        /// <summary>
        /// convert to DateTime
        /// </summary>
        public static long ConvertTimeToSec(DateTime Time1, DateTime Time2)
        {
            // Time1 minus Time2 in whole seconds, truncated toward zero. The result is negative
            // when Time1 is the earlier date.
            return (long)Time1.Subtract(Time2).TotalSeconds;
        }

        /// <summary>
        /// Import from byte des données timestamp Heures et Minutes
        /// </summary>
        public static DateTime ConvertFromByteArray(byte[] date)
        {
            DateTime dtRef = new DateTime(1970, 1, 1);
            try
            {
                if( date.Length != 0 )
                {
                    long val = 0;
                    // Reads the first four bytes as a big-endian unsigned count of seconds since
                    // 1970-01-01. Extra bytes are ignored, and a non-empty array shorter than four
                    // throws IndexOutOfRangeException.
                    val = (date[0] * 0x1000000L) + (date[1] * 0x10000L);
                    val += date[2] * 0x100L;
                    val += date[3];
                    if( val != 0 )
                    {
                        // Splits the count into whole days (0x15180 is 86400) and leftover
                        // seconds. Bytes 00 01 51 80 give 86400 and so 1970-01-02. An empty array
                        // or a zero count returns 1970-01-01.
                        double nbday = ((Convert.ToDouble(val / 0x15180L)));
                        dtRef = dtRef.AddDays(nbday);
                        double nbsec = ((Convert.ToDouble(val - (nbday * 0x15180))));
                        dtRef = dtRef.AddSeconds(nbsec);
                    }
                }
            }
            catch( Exception ex )
            {
                throw ex;
            }
            return dtRef;
        }

        /// <summary>
        /// Export en string des données sur 4 octets timestamp
        /// </summary>
        public static string ConvertToString4Bytes(DateTime date)
        {
            DateTime dtRef = new DateTime(1970, 1, 1);
            string tabRet;
            try
            {
                long value = 0;
                // Seconds since 1970-01-01 rounded to a whole number, then split into four
                // big-endian bytes and written as eight uppercase hex digits while the count fits
                // 32 bits. 1970-01-02 gives "00015180".
                value = Convert.ToInt64(date.Subtract(dtRef).TotalSeconds);
                long[] tByte = new long[4];
                long part1 = value / 65536;
                long part2 = value - (part1 * 65536);
                tByte[0] = part1 / 256;
                tByte[1] = part1 & 255;
                tByte[2] = part2 / 256;
                tByte[3] = part2 & 255;

                tabRet = String.Format("{0:X2}", tByte[0]);
                tabRet += String.Format("{0:X2}", tByte[1]);
                tabRet += String.Format("{0:X2}", tByte[2]);
                tabRet += String.Format("{0:X2}", tByte[3]);
            }
            catch( Exception ex )
            {
                throw ex;
            }
            return tabRet;
        }
        /// <summary>
        /// Export en Array Bytes des données sur 4 octets timestamp
        /// </summary>
        public static byte[] ConvertDateTo4Bytes(DateTime date)
        {
            DateTime dtRef = new DateTime(1970, 1, 1);
            byte[] tabRet = new byte[4];
            try
            {
                long value = 0;
                // Same byte split as ConvertToString4Bytes, so the two outputs match and
                // ConvertFromByteArray reverses both.
                value = Convert.ToInt64(date.Subtract(dtRef).TotalSeconds);
                long[] tByte = new long[4];
                long part1 = value / 65536;
                long part2 = value - (part1 * 65536);
                tByte[0] = part1 / 256;
                tByte[1] = part1 & 255;
                tByte[2] = part2 / 256;
                tByte[3] = part2 & 255;
                // A count of 2^32 seconds or more makes the top part exceed 255, and
                // Convert.ToByte then throws OverflowException, which is rethrown.
                tabRet[0] = Convert.ToByte(tByte[0]);
                tabRet[1] = Convert.ToByte(tByte[1]);
                tabRet[2] = Convert.ToByte(tByte[2]);
                tabRet[3] = Convert.ToByte(tByte[3]);
            }
            catch( Exception ex )
            {
                throw ex;
            }
            return tabRet;
        }

        /// <summary>
        /// Convert string time to integer
        /// </summary>
        public static int ConvertStringToSec(string durationText)
        {
            // obect to return.
            int scale = 0;
            int value = 0;
            double doublevalue = 0;
            int p;

            bool negativeTimeFind = false;

            try
            {
                if( durationText.Length > 0 )
                {
                    // A '-' anywhere makes the final result negative, and every '-' is removed
                    // before parsing.
                    negativeTimeFind = durationText.Contains("-");
                    durationText = durationText.Replace("-", "");
                }

                // check if there is anything in the text box.
                if( durationText.Length > 0 )
                {
                    p = durationText.IndexOf(':');
                    // The colon form is used only when a ':' appears after the first character.
                    // Text such as ":30" falls to the decimal branch, fails to parse and yields 0.
                    if( p > 0 ) //if duration using HH:MM:SS format
                    {
                        durationText = durationText.Replace(",", "");
                        durationText = durationText.Replace(".", "");

                        if( durationText.Length > 0 )
                        {
                            var tab = durationText.Split(':');
                            if( tab != null )
                            {
                                switch( tab.Length )
                                {
                                    case 0:
                                        break;

                                    case 1:

                                        if( Int32.TryParse(tab[0], out value) )
                                        {
                                            scale = value * 3600;
                                        }
                                        break;

                                    case 2:

                                        if( Int32.TryParse(tab[0], out value) )
                                        {
                                            scale = value * 3600;
                                        }
                                        if( Int32.TryParse(tab[1], out value) )
                                        {
                                            // A one-digit minute is treated as tens, so "1:5" is 1
                                            // h 50 min (6600), while "1:05" is 1 h 5 min (3900).
                                            if( tab[1].Length == 1 )
                                            {
                                                value *= 10;
                                            }
                                            scale += value * 60;
                                        }
                                        break;

                                    default:

                                        if( Int32.TryParse(tab[0], out value) )
                                        {
                                            scale = value * 3600;
                                        }
                                        if( Int32.TryParse(tab[1], out value) )
                                        {
                                            if( tab[1].Length == 1 )
                                            {
                                                value *= 10;
                                            }
                                            scale += value * 60;
                                        }
                                        // Seconds follow the same one-digit rule. Parts after the
                                        // third are ignored, and a part that fails to parse just
                                        // adds nothing.
                                        if( Int32.TryParse(tab[2], out value) )
                                        {
                                            if( tab[2].Length == 1 )
                                            {
                                                value *= 10;
                                            }
                                            scale += value;
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        durationText = durationText.Replace('.', ',');
                        var tab = durationText.Split(',');
                        if( tab != null )
                        {
                            switch( tab.Length )
                            {
                                case 0:
                                    break;

                                case 1:
                                    if( Int32.TryParse(tab[0], out value) )
                                    {
                                        scale = value * 3600;
                                    }
                                    break;

                                default:
                                    // With a decimal separator, the whole text is read as decimal
                                    // hours and rounded to seconds, so "1,5" and "1.5" both give
                                    // 5400.
                                    if( DoubleTryParse(durationText, out doublevalue) )
                                    {
                                        scale = Convert.ToInt32(doublevalue * 3600);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception yields 0 instead of propagating, including null input and an hour
                // value too large for Convert.ToInt32.
                return 0;
            }

            if( negativeTimeFind )
            {
                scale *= -1;
            }

            return scale;
        }

        /// <summary>
        /// Empty or all-whitespace text counts as success with value 0. Every ',' becomes '.'
        /// before an invariant-culture parse, so "1,5" gives 1.5 but "1,234.5" fails with value 0.
        /// A null string throws NullReferenceException from Trim.
        /// </summary>
        public static bool DoubleTryParse(string t, out double value)
        {
            bool success = false;
            try
            {
                if( !string.IsNullOrEmpty(t.Trim()) )
                {
                    if( !double.TryParse(t.Replace(",", "."),
                        NumberStyles.AllowCurrencySymbol | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign |
                        NumberStyles.AllowLeadingWhite | NumberStyles.AllowThousands | NumberStyles.AllowTrailingSign |
                        NumberStyles.AllowTrailingWhite | NumberStyles.AllowParentheses | NumberStyles.Float | NumberStyles.Integer,
                        NumberFormatInfo.InvariantInfo, out value) )
                    {
                        value = 0;
                    }
                    else
                    {
                        success = true;
                    }
                }
                else
                {
                    value = 0;
                    success = true;
                }
            }
            catch( Exception ex )
            {
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// fonction renvoyant un schedule
        /// </summary>
        public static List<KeyValuePair<int, string>> GetListOfShedule(int scaleBetweenSchedule)
        {
            // Covers one whole day from 0 up to but excluding 86400. A step of 1800 gives 48
            // entries, "0:00" to "23:30".
            return GetListOfShedule(0, 86400, scaleBetweenSchedule);
        }

        /// <summary>
        /// fonction renvoyant un schedule
        /// </summary>
        public static List<KeyValuePair<int, string>> GetListOfShedule(int startSchedule, int stopSchedule,
            int scaleBetweenSchedule)
        {
            return GetListOfShedule(startSchedule, stopSchedule, scaleBetweenSchedule, false);
        }

        /// <summary>
        /// fonction renvoyant un schedule
        /// </summary>
        public static List<KeyValuePair<int, string>> GetListOfShedule(int startSchedule, int stopSchedule,
            int scaleBetweenSchedule, bool HeurCentieme)
        {
            List<KeyValuePair<int, string>> listSchedule = new List<KeyValuePair<int, string>>();

            // Keys run from startSchedule up to but excluding stopSchedule, labelled by
            // ConvertSecToTime. A step of zero or less returns an empty list rather than looping
            // forever.
            if( scaleBetweenSchedule > 0 )
            {
                while( startSchedule < stopSchedule )
                {
                    KeyValuePair<int, string> sch = new KeyValuePair<int, string>(startSchedule,
                        ConvertSecToTime(startSchedule, HeurCentieme));
                    listSchedule.Add(sch);

                    // go to next value
                    startSchedule += scaleBetweenSchedule;
                }
            }
            return listSchedule;
        }
        /// <summary>
        /// return first day of current week
        /// </summary>
        public static DateTime GetFirstDayOfWeek(DateTime dtRef, int firstDayOfWeek)
        {
            DateTime dt = dtRef;
            int nbDays = 0;
            nbDays = (int)dt.DayOfWeek;

            // Dimanche est toujours le début d'une semaine
            if( firstDayOfWeek == 0 )
            {
                // Value 0 steps back to Sunday, and 1 steps back to Monday, with Sunday moving
                // back six days. Any other value returns dtRef unchanged. The time of day is kept,
                // so Wednesday 10:00 with 1 gives Monday 10:00.
                dt = dt.AddDays((double)(nbDays * -1));
            }

            // Lundi est toujours le début d'une semaine
            if( firstDayOfWeek == 1 )
            {
                if( nbDays > 1 )
                {
                    dt = dt.AddDays((double)(nbDays * -1));
                    dt = dt.AddDays(1);
                }
                else
                {
                    if( nbDays == 0 )
                    {
                        dt = dt.AddDays(-6);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// return last day of current week
        /// </summary>
        public static DateTime GetLastDayOfWeek(DateTime dtRef, int firstDayOfWeek)
        {
            DateTime dt = dtRef;
            int nbDays = 0;
            nbDays = (int)dt.DayOfWeek;

            // Samedi est toujours le dernier jour d'une semaine
            if( firstDayOfWeek == 0 )
            {
                // Value 0 moves forward to Saturday and 1 moves forward to Sunday, with Sunday
                // itself left as is. The time of day is kept, and other values change nothing.
                if( nbDays < 6 )
                {
                    dt = dt.AddDays((double)(6 - nbDays));
                }
            }

            // Dimanche est toujours le dernier jour d'une semaine
            if( firstDayOfWeek == 1 )
            {
                if( nbDays >= 1 )
                {
                    dt = dt.AddDays((double)(7 - nbDays));
                }
            }

            return dt;
        }

        /// <summary>
        /// Expects entries in ascending key order and scans adjacent pairs. An exact key returns
        /// that entry. A value strictly between two keys returns the lower entry if arroudToLower,
        /// else the upper if arroudToUpper, else the default. With keys 0, 1800 and 3600, searching
        /// 2000 gives 1800 when rounding down and 3600 when rounding up. A null list, fewer than
        /// two entries or an out-of-range value give the default pair, which has key 0 and a null
        /// Value.
        /// </summary>
        public static KeyValuePair<int, string> FindTimeFromSchedulesList(
            List<KeyValuePair<int, string>> schedulesList,
            int timeToSearch, bool arroudToLower, bool arroudToUpper)
        {
            KeyValuePair<int, string> foundItem;
            foundItem = default(KeyValuePair<int, string>);
            try
            {
                if( (schedulesList != null) && schedulesList.Count > 1 )
                {
                    for( int i = 0; i < schedulesList.Count - 1; i++ )
                    {
                        if( (timeToSearch >= schedulesList[i].Key) && (timeToSearch <= schedulesList[i + 1].Key) )
                        {
                            if( timeToSearch == schedulesList[i].Key )
                            {
                                foundItem = schedulesList[i];
                            }
                            else if( timeToSearch == schedulesList[i + 1].Key )
                            {
                                foundItem = schedulesList[i + 1];
                            }
                            else
                            {
                                if( arroudToLower )
                                {
                                    foundItem = schedulesList[i];
                                }
                                else if( arroudToUpper )
                                {
                                    foundItem = schedulesList[i + 1];
                                }
                            }
                            break;
                        }
                    }
                }
            }
            catch( Exception ex )
            {
                throw ex;
            }
            return foundItem;
        }
        /// <summary>
        /// Fonction qui renvoi le numéro de la semaine dans l'année
        /// </summary>
        public static int GetWeekOfYearFr(DateTime dt)
        {
            CultureInfo myCI = new CultureInfo("fr-FR");
            Calendar myCal = myCI.Calendar;
            int WeekOfYear = 0;
            try
            {
                // Gets the DTFI properties required by GetWeekOfYear.
                var myCWR = CalendarWeekRule.FirstFourDayWeek;
                var myFirstDOW = DayOfWeek.Monday;
                // Weeks start on Monday, and week 1 is the first with at least four days in the
                // new year. Late-December days can come out as week 53 where ISO 8601 would call
                // them week 1. Any exception returns 0.
                WeekOfYear = myCal.GetWeekOfYear(dt, myCWR, myFirstDOW);
            }
            catch
            {
            }
            return WeekOfYear;
        }
    }
}

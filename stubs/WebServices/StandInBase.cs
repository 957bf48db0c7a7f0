// Stand-in helpers shared by the stand-ins of the outside services: the marks of the polls (the
// time of receipt of the last item handed out, "yyyy-MM-ddTHH:mm:ss.fff") and the paging after a
// mark.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn.WebServices
{
    public abstract class StandInBase
    {
        /// <summary>Mark of a poll: the time of the last item handed out.</summary>
        public static string ToMark(DateTime time)
        {
            return time.ToString("yyyy-MM-ddTHH:mm:ss.fff");
        }

        /// <summary>An empty mark starts from the beginning; otherwise items strictly after it.</summary>
        public static DateTime FromMark(string mark)
        {
            DateTime time;
            if (string.IsNullOrEmpty(mark) || !DateTime.TryParse(mark, out time))
                return DateTime.MinValue;
            return time;
        }

        /// <summary>
        /// One page of a poll: the items stamped after the mark, oldest first, at most pageSize;
        /// nextMark is the stamp of the last one handed out (the given mark when there is none).
        /// </summary>
        public static T[] Page<T>(IEnumerable<T> items, Func<T, DateTime> stamp, string mark, int pageSize, out string nextMark, out bool more)
        {
            DateTime after = FromMark(mark);
            List<T> newer = items.Where(i => stamp(i) > after).OrderBy(stamp).ToList();
            T[] page = newer.Take(pageSize).ToArray();
            more = newer.Count > page.Length;
            nextMark = page.Length > 0 ? ToMark(stamp(page[page.Length - 1])) : (mark ?? string.Empty);
            return page;
        }

        private DateTime _LastStamp = DateTime.MinValue;

        /// <summary>Time of receipt of a new item: later than every earlier one, to the millisecond.</summary>
        protected DateTime NewStamp()
        {
            DateTime now = DateTime.Now;
            now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerMillisecond));
            _LastStamp = now > _LastStamp ? now : _LastStamp.AddMilliseconds(1);
            return _LastStamp;
        }

    }
}

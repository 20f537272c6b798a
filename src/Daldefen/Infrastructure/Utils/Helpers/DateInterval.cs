using System;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// The days from Start to End, both included.
    /// </summary>
    public class DateInterval
    {
        public DateInterval(DateTime start, DateTime end)
        {
            Start = start.Date;
            End = end.Date;
        }

        public DateTime Start { get; }

        public DateTime End { get; }

        public bool Contains(DateTime date)
        {
            return date.Date >= Start && date.Date <= End;
        }
    }
}

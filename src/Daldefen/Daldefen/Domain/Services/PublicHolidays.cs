/*
 * Builds a year's holiday dates from fixed days and from offsets to a computed Easter Sunday. Both
 * lists are rebuilt on every call, sorted ascending, and returned as new lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Daldefen.Domain.Services
{
    /// <summary>
    /// The statutory public holidays of a year: the Polish days free from work and the bank
    /// holidays of England (a holiday on a weekend moves to the next working day).
    /// </summary>
    public static class PublicHolidays
    {
        public static IList<DateTime> Polish(int year)
        {
            DateTime easter = EasterSunday(year);
            // Easter+1 is Easter Monday, +49 is Pentecost and +60 is Corpus Christi.
            List<DateTime> days = new List<DateTime>
            {
                new DateTime(year, 1, 1), new DateTime(year, 1, 6), easter, easter.AddDays(1), new DateTime(year, 5, 1),
                new DateTime(year, 5, 3), easter.AddDays(49), easter.AddDays(60), new DateTime(year, 8, 15), new DateTime(year, 11, 1),
                new DateTime(year, 11, 11), new DateTime(year, 12, 25), new DateTime(year, 12, 26),
            };
            // From 2025 onward, 24 December is also included.
            if (year >= 2025)
                days.Add(new DateTime(year, 12, 24));
            return days.OrderBy(day => day).ToList();
        }

        public static IList<DateTime> English(int year)
        {
            DateTime easter = EasterSunday(year);
            // Good Friday, Easter Monday, the first and last Mondays of May, and the last Monday
            // of August.
            List<DateTime> days = new List<DateTime>
            {
                easter.AddDays(-2), easter.AddDays(1), Monday(year, 5, first: true), Monday(year, 5, first: false), Monday(year, 8, first: false),
            };
            foreach (DateTime fixedDay in new[] { new DateTime(year, 1, 1), new DateTime(year, 12, 25), new DateTime(year, 12, 26) })
            {
                DateTime day = fixedDay;
                // A fixed day that falls on a weekend or on a date already taken moves forward.
                // Example: 25 December on a Saturday moves to Monday the 27th. The 26th, a Sunday,
                // then finds the 27th taken and lands on Tuesday the 28th.
                while (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday || days.Contains(day))
                    day = day.AddDays(1);
                days.Add(day);
            }

            return days.OrderBy(day => day).ToList();
        }

        /// <summary>Easter Sunday of the Gregorian calendar.</summary>
        public static DateTime EasterSunday(int year)
        {
            // Integer arithmetic only. Example: for 2024, h=4 and l=5, so month=123/31=3 and
            // day=123%31+1=31, which gives 31 March.
            int a = year % 19, b = year / 100, c = year % 100, d = b / 4, e = b % 4, f = (b + 8) / 25, g = (b - f + 1) / 3;
            int h = (19 * a + b - d - g + 15) % 30, i = c / 4, k = c % 4, l = (32 + 2 * e + 2 * i - h - k) % 7, m = (a + 11 * h + 22 * l) / 451;
            int month = (h + l - 7 * m + 114) / 31, day = (h + l - 7 * m + 114) % 31 + 1;
            return new DateTime(year, month, day);
        }

        /// <summary>The first or the last Monday of the month.</summary>
        private static DateTime Monday(int year, int month, bool first)
        {
            // Walks from the month's first or last day toward a Monday. Example: in May 2024, the
            // 1st is a Wednesday, giving the 6th; the 31st is a Friday, giving the 27th.
            DateTime day = first ? new DateTime(year, month, 1) : new DateTime(year, month, DateTime.DaysInMonth(year, month));
            while (day.DayOfWeek != DayOfWeek.Monday)
                day = day.AddDays(first ? 1 : -1);
            return day;
        }
    }
}

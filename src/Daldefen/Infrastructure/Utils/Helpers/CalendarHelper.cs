using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dratara.Infrastructure.Utils.Helpers
{
    public static class CalendarHelper
    {
        private static readonly CultureInfo Polish = new CultureInfo("pl-PL");

        /// <summary>
        /// The name of the month (1 to 12) in Polish, capitalised, e.g. "Styczeń".
        /// </summary>
        public static string GetMonthName(int month)
        {
            var name = Polish.DateTimeFormat.GetMonthName(month);
            return name.Length == 0 ? name : char.ToUpper(name[0], Polish) + name.Substring(1);
        }

        /// <summary>
        /// How many calendar months the range touches, e.g. 31.01 to 01.02 gives 2.
        /// </summary>
        public static int GetNumberOfMonthsBetweenDates(DateTime startDate, DateTime endDate)
        {
            return (endDate.Year - startDate.Year) * 12 + endDate.Month - startDate.Month + 1;
        }

        /// <summary>
        /// The days of the range (both ends included) that the predicate accepts; every day
        /// without a predicate.
        /// </summary>
        public static IList<DateTime> SelectDatesByPredicate(DateTime startDate, DateTime endDate, Func<DateTime, bool> predicate)
        {
            return DateTimeHelper.EachDay(startDate, endDate).Where(day => predicate == null || predicate(day)).ToList();
        }
    }
}

/*
 * Holds a named calendar for one year or for several years, together with its days, and builds the
 * name and year text shown for it.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class Calendar : NamedEntityBase
    {
        public string Description { get; set; }
        public short Year { get; set; }
        public int NumberOfYears { get; set; }
        public bool IsContinuousCalendar { get; set; }
        public List<short> Years { get; set; } = new List<short>();
        public byte State { get; set; }

        /// <summary>
        /// A continuous calendar shows only its name; any other calendar also shows its start year,
        /// e.g. "Main (2024)".
        /// </summary>
        public override string UserFriendlyName => IsContinuousCalendar ? Name : string.Format("{0} ({1})", Name, Year);

        /// <summary>The year, or the range of years of a calendar that spans several, e.g. "2024 - 2026".</summary>
        public string YearDisplay => NumberOfYears > 1 ? string.Format("{0} - {1}", Year, Year + NumberOfYears - 1) : Year.ToString();
        public List<CalendarDay> CalendarDays { get; set; } = new List<CalendarDay>();
    }
}

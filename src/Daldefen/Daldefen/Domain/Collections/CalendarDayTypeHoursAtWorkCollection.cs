/*
 * Typed EntityCollection of CalendarDayTypeHoursAtWork, with an empty constructor and one that
 * hands an existing list to the base class.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class CalendarDayTypeHoursAtWorkCollection : EntityCollection<CalendarDayTypeHoursAtWork>
    {
        public CalendarDayTypeHoursAtWorkCollection()
        {
        }

        public CalendarDayTypeHoursAtWorkCollection(IList<CalendarDayTypeHoursAtWork> items) : base(items)
        {
        }
    }
}

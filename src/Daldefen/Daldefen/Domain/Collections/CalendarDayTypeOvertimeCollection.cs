/*
 * Typed EntityCollection of CalendarDayTypeOvertime, with an empty constructor and one that hands
 * an existing list to the base class.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class CalendarDayTypeOvertimeCollection : EntityCollection<CalendarDayTypeOvertime>
    {
        public CalendarDayTypeOvertimeCollection()
        {
        }

        public CalendarDayTypeOvertimeCollection(IList<CalendarDayTypeOvertime> items) : base(items)
        {
        }
    }
}

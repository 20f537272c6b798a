/*
 * Typed EntityCollection of CalendarDayTypeBreak, with an empty constructor and one that hands an
 * existing list to the base class.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class CalendarDayTypeBreakCollection : EntityCollection<CalendarDayTypeBreak>
    {
        public CalendarDayTypeBreakCollection()
        {
        }

        public CalendarDayTypeBreakCollection(IList<CalendarDayTypeBreak> items) : base(items)
        {
        }
    }
}

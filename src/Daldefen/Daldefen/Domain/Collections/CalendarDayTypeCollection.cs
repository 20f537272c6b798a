/*
 * Typed EntityCollection of CalendarDayType, created empty or from an existing list that is passed
 * straight to the base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class CalendarDayTypeCollection : EntityCollection<CalendarDayType>
    {
        public CalendarDayTypeCollection()
        {
        }

        public CalendarDayTypeCollection(IList<CalendarDayType> items) : base(items)
        {
        }
    }
}

/*
 * Typed EntityCollection of Calendar, created empty or from an existing list that is passed to the
 * base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class CalendarCollection : EntityCollection<Calendar>
    {
        public CalendarCollection()
        {
        }

        public CalendarCollection(IList<Calendar> items) : base(items)
        {
        }
    }
}

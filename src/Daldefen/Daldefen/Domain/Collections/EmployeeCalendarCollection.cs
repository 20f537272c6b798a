/*
 * Typed EntityCollection of EmployeeCalendar, created empty or from an existing list that is
 * passed straight to the base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class EmployeeCalendarCollection : EntityCollection<EmployeeCalendar>
    {
        public EmployeeCalendarCollection()
        {
        }

        public EmployeeCalendarCollection(IList<EmployeeCalendar> items) : base(items)
        {
        }
    }
}

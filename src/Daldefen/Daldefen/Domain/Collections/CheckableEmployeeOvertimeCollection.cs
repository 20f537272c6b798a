/*
 * Typed EntityCollection of CheckableEmployeeOvertime, with an empty constructor and one that
 * hands an existing list to the base class.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class CheckableEmployeeOvertimeCollection : EntityCollection<CheckableEmployeeOvertime>
    {
        public CheckableEmployeeOvertimeCollection()
        {
        }

        public CheckableEmployeeOvertimeCollection(IList<CheckableEmployeeOvertime> items) : base(items)
        {
        }
    }
}

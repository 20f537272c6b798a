/*
 * Typed EntityCollection of EmployeeCard with an empty constructor and one that passes an existing
 * list to the base class.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class EmployeeCardCollection : EntityCollection<EmployeeCard>
    {
        public EmployeeCardCollection()
        {
        }

        public EmployeeCardCollection(IList<EmployeeCard> items) : base(items)
        {
        }
    }
}

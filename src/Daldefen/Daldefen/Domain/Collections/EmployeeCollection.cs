/*
 * Typed EntityCollection of Employee, created empty or from an existing list that is passed to the
 * base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class EmployeeCollection : EntityCollection<Employee>
    {
        public EmployeeCollection()
        {
        }

        public EmployeeCollection(IList<Employee> items) : base(items)
        {
        }
    }
}

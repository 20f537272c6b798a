/*
 * Typed EntityCollection of CheckableEmployee, created empty or from an existing list that is
 * passed straight to the base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class CheckableEmployeeCollection : EntityCollection<CheckableEmployee>
    {
        public CheckableEmployeeCollection()
        {
        }

        public CheckableEmployeeCollection(IList<CheckableEmployee> items) : base(items)
        {
        }
    }
}

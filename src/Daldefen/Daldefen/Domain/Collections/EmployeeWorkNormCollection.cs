/*
 * Typed EntityCollection of EmployeeWorkNorm, created empty or from an existing list that is
 * passed straight to the base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class EmployeeWorkNormCollection : EntityCollection<EmployeeWorkNorm>
    {
        public EmployeeWorkNormCollection()
        {
        }

        public EmployeeWorkNormCollection(IList<EmployeeWorkNorm> items) : base(items)
        {
        }
    }
}

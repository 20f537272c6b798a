/*
 * Typed EntityCollection of CheckableGroup, created empty or from an existing list that is passed
 * straight to the base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class CheckableGroupCollection : EntityCollection<CheckableGroup>
    {
        public CheckableGroupCollection()
        {
        }

        public CheckableGroupCollection(IList<CheckableGroup> items) : base(items)
        {
        }
    }
}

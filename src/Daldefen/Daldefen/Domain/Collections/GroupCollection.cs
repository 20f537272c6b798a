/*
 * Typed EntityCollection of Group, created empty or from an existing list that is passed to the
 * base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class GroupCollection : EntityCollection<Group>
    {
        public GroupCollection()
        {
        }

        public GroupCollection(IList<Group> items) : base(items)
        {
        }
    }
}

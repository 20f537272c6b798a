/*
 * Typed EntityCollection of OvertimeType with an empty constructor and one that passes an existing
 * list to the base class.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class OvertimeTypeCollection : EntityCollection<OvertimeType>
    {
        public OvertimeTypeCollection()
        {
        }

        public OvertimeTypeCollection(IList<OvertimeType> items) : base(items)
        {
        }
    }
}

/*
 * Typed EntityCollection of AbsenceType with an empty constructor and one that passes an existing
 * list to the base class.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class AbsenceTypeCollection : EntityCollection<AbsenceType>
    {
        public AbsenceTypeCollection()
        {
        }

        public AbsenceTypeCollection(IList<AbsenceType> items) : base(items)
        {
        }
    }
}

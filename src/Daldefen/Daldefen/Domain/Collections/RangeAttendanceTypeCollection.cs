/*
 * Typed EntityCollection of RangeAttendanceType, with an empty constructor and one that hands an
 * existing list to the base class.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class RangeAttendanceTypeCollection : EntityCollection<RangeAttendanceType>
    {
        public RangeAttendanceTypeCollection()
        {
        }

        public RangeAttendanceTypeCollection(IList<RangeAttendanceType> items) : base(items)
        {
        }
    }
}

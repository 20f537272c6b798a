/*
 * Typed EntityCollection of CheckableEmployeeAbsenceRequest. It can be created empty or from an
 * existing list, which is passed straight to the EntityCollection base constructor.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class CheckableEmployeeAbsenceRequestCollection : EntityCollection<CheckableEmployeeAbsenceRequest>
    {
        public CheckableEmployeeAbsenceRequestCollection()
        {
        }

        public CheckableEmployeeAbsenceRequestCollection(IList<CheckableEmployeeAbsenceRequest> items) : base(items)
        {
        }
    }
}

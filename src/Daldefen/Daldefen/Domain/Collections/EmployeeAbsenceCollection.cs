/*
 * Typed EntityCollection of EmployeeAbsence, created empty or from an existing list that is passed
 * straight to the base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class EmployeeAbsenceCollection : EntityCollection<EmployeeAbsence>
    {
        public EmployeeAbsenceCollection()
        {
        }

        public EmployeeAbsenceCollection(IList<EmployeeAbsence> items) : base(items)
        {
        }
    }
}

/*
 * Gives an employee's time norm as a TimeValue over a date range; either end of the range may be
 * null.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EmployeeWorkNorm : EntityBase
    {
        public int EmployeeID { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public TimeValue TimeNorm { get; set; }
    }
}

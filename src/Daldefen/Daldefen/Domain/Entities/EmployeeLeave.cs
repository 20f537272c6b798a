/*
 * Holds an employee's leave for one year as counts of days and hours, with a converter flag and a
 * number of hours per day for that converter; here ConcurrencyState is stored as a short.
 */
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EmployeeLeave : EntityBase
    {
        public int EmployeeID { get; set; }
        public short Year { get; set; }
        public int? LeaveTypeID { get; set; }
        public decimal DayCount { get; set; }
        public decimal HourCount { get; set; }
        public bool UseConverter { get; set; }
        public decimal ConverterNumberOfHoursPerDay { get; set; }

        /// <summary>The copy an optimistic-concurrency view shows, as a number.</summary>
        public new short ConcurrencyState { get; set; }
        public int? AbsenceTypeID { get; set; }
    }
}

/*
 * Holds an employee's absence request: a date range, a status and who changed it and when, a
 * comment, and names already formatted for display.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EmployeeAbsenceRequest : EntityBase
    {
        public int EmployeeID { get; set; }
        public Employee Employee { get; set; }
        public DateTime RequestDate { get; set; }
        public int Status { get; set; }
        public string StatusDisplayName { get; set; }
        public DateTime? StatusUpdatedDate { get; set; }
        public string StatusUpdatedByOperatorDisplayName { get; set; }
        public string Comment { get; set; }
        public string EmployeeDisplayName { get; set; }
        public string EmployeeDisplayGroupName { get; set; }
        public string AbsenceTypeDisplayName { get; set; }
        public string AbsenceTimeUnitDisplayName { get; set; }
        public int? AbsenceTypeID { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// A default DateTime means the date is not set and gives null instead of a printed minimum
        /// date; any other date gives the short date format of the current culture. EndDateDisplay
        /// follows the same rule.
        /// </summary>
        public string StartDateDisplay => StartDate == default(DateTime) ? null : StartDate.ToShortDateString();
        public string EndDateDisplay => EndDate == default(DateTime) ? null : EndDate.ToShortDateString();
    }
}

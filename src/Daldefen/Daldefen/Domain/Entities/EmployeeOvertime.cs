/*
 * Records overtime an employee worked on one day: its start and end, the current attendance type,
 * a status with the time and the operator of the last update, a comment, and names and duration
 * text already formatted for display.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EmployeeOvertime : EntityBase
    {
        public int EmployeeID { get; set; }
        public string EmployeeDisplayName { get; set; }
        public string EmployeeDisplayGroupName { get; set; }
        public DateTime DayDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int? CurrentAttendanceTypeID { get; set; }
        public string CurrentAttendanceTypeDisplayName { get; set; }
        public int Status { get; set; }
        public string StatusDisplayName { get; set; }
        public DateTime? StatusUpdatedDate { get; set; }
        public string StatusUpdatedByOperatorDisplayName { get; set; }
        public string Comment { get; set; }
        public string DurationDisplayName { get; set; }
    }
}

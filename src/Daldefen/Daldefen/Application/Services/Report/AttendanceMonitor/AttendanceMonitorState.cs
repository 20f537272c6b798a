using System;

namespace Dratara.Daldefen.Application.Services.Report.AttendanceMonitor
{
    /// <summary>
    /// One employee's row of the attendance monitor: whether they are present, and the last event
    /// logged for them.
    /// </summary>
    public class AttendanceMonitorState
    {
        public int OrdinalNumber { get; set; }

        public int EmployeeId { get; set; }

        public string EmployeeLastName { get; set; }

        public string EmployeeFirstName { get; set; }

        public string GroupName { get; set; }

        /// <summary>Code of the status; the status column shows the name the monitor's statuses give it.</summary>
        public int Status { get; set; }

        public DateTime? LoggedDate { get; set; }

        public TimeSpan? LoggedTime { get; set; }

        public string EventTypeName { get; set; }

        public string AttendanceTypeName { get; set; }

        public string TerminalName { get; set; }
    }
}

/*
 * Carries one logged event: the employee, the time, a numeric event type, and the terminal by name
 * and TAID. It also carries the edited and deleted flags.
 */
using System;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class EventLogEntryData
    {
        public string EmployeeDaldefenId { get; set; }
        public DateTime EventDate { get; set; }
        public int EventTypeCode { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsEdited { get; set; }
        public string TerminalName { get; set; }
        public string TerminalTaid { get; set; }
    }
}

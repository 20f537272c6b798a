/*
 * Holds every list a DALDEFEN export carries: groups, employees with their cards, absences,
 * calendars and leaves, the type dictionaries, the event log and the terminals. Each list is
 * created empty, so a freshly built object writes empty arrays rather than nulls. Under default
 * name mapping the property names, including spellings such as EmployeeCalendarDayDatas and
 * EventLogEntrys, are the JSON keys.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.ImportAndExport;

namespace Dratara.Daldefen.Infrastructure.Export
{
    /// <summary>
    /// Everything one DALDEFEN export file holds, written and read as JSON. A list missing from
    /// the file reads as empty.
    /// </summary>
    public class ExportObject
    {
        /// <summary>
        /// Renaming any property here changes its key, and files written before the rename would
        /// then load that list empty.
        /// </summary>
        public List<GroupData> GroupsData { get; set; } = new List<GroupData>();

        public List<EmployeeData> Employees { get; set; } = new List<EmployeeData>();

        public List<EmployeeTransponderData> EmployeeCards { get; set; } = new List<EmployeeTransponderData>();

        public List<EmployeeAbsenceData> EmployeeAbsences { get; set; } = new List<EmployeeAbsenceData>();

        public List<EmployeeAbsenceHourData> EmployeeAbsenceHours { get; set; } = new List<EmployeeAbsenceHourData>();

        public List<EmployeeCalendarData> EmployeeCalendars { get; set; } = new List<EmployeeCalendarData>();

        public List<EmployeeCalendarDayData> EmployeeCalendarDayDatas { get; set; } = new List<EmployeeCalendarDayData>();

        public List<EmployeeLeavesData> EmployeeLeaves { get; set; } = new List<EmployeeLeavesData>();

        public List<RangeAttendanceTypeData> RangeAttendanceTypes { get; set; } = new List<RangeAttendanceTypeData>();

        public List<AbsenceTypeData> AbsenceTypes { get; set; } = new List<AbsenceTypeData>();

        public List<OvertimeTypeData> OvertimeTypes { get; set; } = new List<OvertimeTypeData>();

        public List<EventTypeData> EventTypes { get; set; } = new List<EventTypeData>();

        public List<CalendarDayTypeData> CalendarDayTypes { get; set; } = new List<CalendarDayTypeData>();

        public List<CalendarData> Calendars { get; set; } = new List<CalendarData>();

        public List<EventLogEntryData> EventLogEntrys { get; set; } = new List<EventLogEntryData>();

        /// <summary>
        /// Terminals are part of the same export as the employee data above.
        /// </summary>
        public List<TerminalData> Terminals { get; set; } = new List<TerminalData>();
    }
}

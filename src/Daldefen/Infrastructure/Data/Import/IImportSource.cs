using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.ImportAndExport;
using Dratara.Daldefen.Infrastructure.Data.Import;

namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// A source of data to import: it tells which object types it has and reads each of them.
    /// </summary>
    public interface IImportSource
    {
        IList<ImportObjectType> GetSupportedObjectTypes();

        /// <summary>
        /// True when imported items replace the existing ones of the same key.
        /// </summary>
        bool OverWriteData();

        bool ComparisonEventLogEntryWithDeletedAndAdded { get; }

        bool ImportByPersonalIdentityNumber { get; }

        bool ImportOnlyWorkDays { get; }

        IList<GroupData> GetGroups();

        IList<EmployeeData> GetEmployees();

        IList<EmployeeData> GetEmployees(IList<Employee> sourceEmployeeList);

        IList<EmployeeTransponderData> GetEmployeesCards();

        IList<EmployeeTransponderData> GetEmployeesCards(IList<Employee> sourceEmployeeList);

        IList<EmployeeAbsenceData> GetEmployeeAbsences();

        IList<EmployeeAbsenceHourData> GetEmployeeAbsenceHours();

        ParsingErrors GetEmployeeAbsencesParsingErrors();

        IList<EmployeeCalendarData> GetEmployeeCalendars();

        IList<EmployeeCalendarDayData> GetEmployeeCalendarDayData();

        IList<EmployeeLeavesData> GetEmployeeLeaves();

        IList<CalendarData> GetCalendars();

        IList<CalendarDayTypeData> GetCalendarDayTypes();

        IList<EventTypeData> GetEventTypes();

        IList<RangeAttendanceTypeData> GetRangeAttendanceTypes();

        IList<OvertimeTypeData> GetOvertimeTypes();

        IList<AbsenceTypeData> GetAbsenceTypes();

        IList<EventLogEntryData> GetEventLog();

        IList<TerminalData> GetTerminalData();
    }
}

/*
 * Gives every IImportSource member a do-nothing default, so a concrete source overrides only the
 * object types it actually reads. Each getter returns a fresh empty list, so a caller may add to
 * it, and an empty list means no data rather than a failure. The supported types also start empty,
 * so a subclass must override GetSupportedObjectTypes as well as the matching getters before
 * anything is imported.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.ImportAndExport;
using Dratara.Daldefen.Infrastructure.Data.Import;

namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// Base of the import sources: every object type reads as empty until a source overrides it.
    /// </summary>
    public abstract class ImportSourceAdapter : IImportSource
    {
        /// <summary>
        /// Keeps the parameters for subclasses to read; a null value is not checked here.
        /// </summary>
        protected ImportSourceAdapter(IImportSourceParameters parameters)
        {
            Parameters = parameters;
        }

        protected IImportSourceParameters Parameters { get; }

        /// <summary>
        /// Empty unless overridden, so a source that overrides only the getters still offers
        /// nothing to import.
        /// </summary>
        public virtual IList<ImportObjectType> GetSupportedObjectTypes()
        {
            return new List<ImportObjectType>();
        }

        /// <summary>
        /// Defaults to false; a source that should replace existing data must override this.
        /// </summary>
        public virtual bool OverWriteData()
        {
            return false;
        }

        /// <summary>
        /// True when imported event log entries are matched against deleted and added entries too.
        /// </summary>
        public virtual bool ComparisonEventLogEntryWithDeletedAndAdded => true;

        /// <summary>
        /// Off by default, as is ImportOnlyWorkDays below; a source turns either one on only by
        /// overriding it.
        /// </summary>
        public virtual bool ImportByPersonalIdentityNumber => false;

        public virtual bool ImportOnlyWorkDays => false;

        public virtual IList<GroupData> GetGroups()
        {
            return new List<GroupData>();
        }

        public virtual IList<EmployeeData> GetEmployees()
        {
            return new List<EmployeeData>();
        }

        /// <summary>
        /// Ignores sourceEmployeeList and falls back to the parameterless overload, so overriding
        /// GetEmployees() alone serves both calls.
        /// </summary>
        public virtual IList<EmployeeData> GetEmployees(IList<Employee> sourceEmployeeList)
        {
            return GetEmployees();
        }

        public virtual IList<EmployeeTransponderData> GetEmployeesCards()
        {
            return new List<EmployeeTransponderData>();
        }

        /// <summary>
        /// Same fallback as GetEmployees: the list is ignored and the parameterless overload
        /// answers.
        /// </summary>
        public virtual IList<EmployeeTransponderData> GetEmployeesCards(IList<Employee> sourceEmployeeList)
        {
            return GetEmployeesCards();
        }

        public virtual IList<EmployeeAbsenceData> GetEmployeeAbsences()
        {
            return new List<EmployeeAbsenceData>();
        }

        public virtual IList<EmployeeAbsenceHourData> GetEmployeeAbsenceHours()
        {
            return new List<EmployeeAbsenceHourData>();
        }

        /// <summary>
        /// Returns a new empty ParsingErrors on each call, so callers never receive null.
        /// </summary>
        public virtual ParsingErrors GetEmployeeAbsencesParsingErrors()
        {
            return new ParsingErrors();
        }

        public virtual IList<EmployeeCalendarData> GetEmployeeCalendars()
        {
            return new List<EmployeeCalendarData>();
        }

        public virtual IList<EmployeeCalendarDayData> GetEmployeeCalendarDayData()
        {
            return new List<EmployeeCalendarDayData>();
        }

        public virtual IList<EmployeeLeavesData> GetEmployeeLeaves()
        {
            return new List<EmployeeLeavesData>();
        }

        public virtual IList<CalendarData> GetCalendars()
        {
            return new List<CalendarData>();
        }

        public virtual IList<CalendarDayTypeData> GetCalendarDayTypes()
        {
            return new List<CalendarDayTypeData>();
        }

        public virtual IList<EventTypeData> GetEventTypes()
        {
            return new List<EventTypeData>();
        }

        public virtual IList<RangeAttendanceTypeData> GetRangeAttendanceTypes()
        {
            return new List<RangeAttendanceTypeData>();
        }

        public virtual IList<OvertimeTypeData> GetOvertimeTypes()
        {
            return new List<OvertimeTypeData>();
        }

        public virtual IList<AbsenceTypeData> GetAbsenceTypes()
        {
            return new List<AbsenceTypeData>();
        }

        /// <summary>
        /// Empty by default. ComparisonEventLogEntryWithDeletedAndAdded defaults to true, unlike
        /// the other flags, so a source that overrides this getter keeps that matching unless it
        /// also overrides the flag.
        /// </summary>
        public virtual IList<EventLogEntryData> GetEventLog()
        {
            return new List<EventLogEntryData>();
        }

        public virtual IList<TerminalData> GetTerminalData()
        {
            return new List<TerminalData>();
        }
    }
}

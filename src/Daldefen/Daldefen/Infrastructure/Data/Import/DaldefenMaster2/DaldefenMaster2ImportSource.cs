/*
 * Adapts one DALDEFEN Master 2 database to the import framework. The constructor checks the
 * parameters' type, gets a single connection from AccessDbConnection.GetConnection and hands it to
 * a separate importer for each kind of data. Each Get method then forwards to its importer and
 * returns that list unchanged; the range, overtime and absence type lists all come from the same
 * attendance-type importer. GetEmployeesCards with an employee list is the one method that
 * reshapes results, keeping only cards linked to known employees. The overwrite flag is copied
 * from the parameters once and reported by OverWriteData.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Data.Import;
using Dratara.Daldefen.Domain.ImportAndExport;
using System;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    /// <summary>
    /// Source for import data from DALDEFEN Master 2 system
    /// </summary>
    public class DaldefenMaster2ImportSource : ImportSourceAdapter
    {
        /// <summary>
        /// Holds the parameters after the cast in the constructor; it is never null once the
        /// constructor has returned.
        /// </summary>
        private readonly DaldefenMaster2ImportSourceParameters _parameters;

        #region Importers
        /// <summary>
        /// The one connection that every importer below reads through; each importer copies this
        /// reference in its initializer, so assigning a new value here later would not reach them.
        /// </summary>
        private System.Data.OleDb.OleDbConnection _dbConnection;
        private readonly ICalendarDayTypeImporter _calendarDayTypeImporter;
        private readonly IGroupImporter _groupImporter;
        private readonly ICalendarImporter _calendarImporter;
        private readonly IEmployeeImporter _employeeImporter;
        private readonly IEmployeeTranspondersImporter _employeeTranspondersImporter;
        private readonly IEmployeeCalendarDayImporter _employeeCalendarDayImporter;
        private readonly IEmploeyeeAbsenceImporter _employeeAbsenceImporter;
        private readonly IEmployeeCalendarImporter _employeeCalendarImporter;
        private readonly IEventTypeImporter _eventTypeImporter;
        private readonly IAttendanceTypeImporter _attendanceTypeImporter;
        private readonly ITerminalImporter _terminalImporter;
        private readonly IEventLogEntryImporter _eventLogEntryImporter;
        private readonly IEmployeeLeaveImporter _employeeLeaveImporter;

        /// <summary>
        /// Set once from the parameters; it is true when the user picked the first radio option,
        /// replacing duplicates, in the settings panel.
        /// </summary>
        private readonly bool _overwriteData;

        #endregion

        /// <summary>
        /// Import source that reads all object types from one DALDEFEN Master 2 database file, using one
        /// importer per object type.
        /// </summary>
        public DaldefenMaster2ImportSource(IImportSourceParameters parameters)
            : base(parameters)
        {

            // The as-cast yields null both for a null argument and for any other
            // IImportSourceParameters type, so both cases end in the ArgumentException below; note
            // that base(parameters) has already run by then.
            _parameters = parameters as DaldefenMaster2ImportSourceParameters;
            if (_parameters == null)
            {
                throw new ArgumentException(@"Invalid parameters type", nameof(parameters));
            }

            // Must come before the importers are built, because each one copies _dbConnection in
            // its initializer; moving this later would leave them all holding null.
            _dbConnection = AccessDbConnection.GetConnection(_parameters.DbFilePath, _parameters.DbFilePassword);

            _calendarDayTypeImporter = new CalendarDayTypeImporter
            {
                DbConnection = _dbConnection,
            };

            _groupImporter = new GroupImporter
            {
                DbConnection = _dbConnection,
            };

            _employeeImporter = new EmployeeImporter
            {
                DbConnection = _dbConnection
            };

            _employeeTranspondersImporter = new EmployeeTranspondersImporter
            {
                DbConnection = _dbConnection
            };

            _employeeCalendarDayImporter = new EmployeeCalendarDayImporter
            {
                DbConnection = _dbConnection
            };

            _employeeAbsenceImporter = new EmployeeAbsenceImporter
            {
                DbConnection = _dbConnection
            };

            _employeeCalendarImporter = new EmployeeCalendarImporter
            {
                DbConnection = _dbConnection
            };

            _calendarImporter = new CalendarImporter
            {
                DbConnection = _dbConnection
            };

            _attendanceTypeImporter = new AttendanceTypeImporter
            {
                DbConnection = _dbConnection
            };

            _eventTypeImporter = new EventTypeImporter
            {
                DbConnection = _dbConnection
            };

            _terminalImporter = new TerminalImporter
            {
                DbConnection = _dbConnection
            };

            _eventLogEntryImporter = new EventLogEntryImporter()
            {
                DbConnection = _dbConnection
            };

            _employeeLeaveImporter = new EmployeeLeaveImporter()
            {
                DbConnection = _dbConnection
            };

            _overwriteData = _parameters.OverwriteData;
        }

        public override IList<ImportObjectType> GetSupportedObjectTypes()
        {
            return ImportObjectTypes.All;
        }

        public override IList<EmployeeLeavesData> GetEmployeeLeaves()
        {
            return _employeeLeaveImporter.GetEmployeeLeavesData();
        }

        public override IList<GroupData> GetGroups()
        {
            return _groupImporter.GetGroupData();
        }

        public override IList<EmployeeData> GetEmployees()
        {
            return _employeeImporter.GetEmployeeData();
        }

        public override IList<EmployeeData> GetEmployees(IList<Employee> sourceEmployeeList)
        {
            return _employeeImporter.GetEmployeeData();
        }

        public override IList<EmployeeTransponderData> GetEmployeesCards()
        {
            return _employeeTranspondersImporter.GetEmployeeTranspondersData();
        }
        /// <summary>
        /// Keeps only cards whose EmployeeTAID matches the DaldefenID of an employee in the given list.
        /// Each card's UserID is then rewritten to that employee's ID. If the list is empty, the
        /// result is empty.
        /// </summary>
        public override IList<EmployeeTransponderData> GetEmployeesCards(IList<Employee> sourceEmployeeList)
        {
            var filteredList = new List<EmployeeTransponderData>();
            foreach (var tran in _employeeTranspondersImporter.GetEmployeeTranspondersData())
            {
                // Cards whose EmployeeTAID matches no employee are dropped, so an empty employee
                // list gives an empty result.
                if (sourceEmployeeList.Any(x => x.DaldefenID == tran.EmployeeTAID))
                {
                    // When several employees share an DaldefenID, the first one in list order is used.
                    // For example, a card with EmployeeTAID 7 and employees with DaldefenID 7 at IDs 12
                    // and 15 gets UserID 12.
                    var relatedEmployee = sourceEmployeeList.FirstOrDefault(x => x.DaldefenID == tran.EmployeeTAID);
                    if (relatedEmployee != null)
                    {
                        // The card object returned by the importer is changed in place:
                        // EmployeeTAID keeps the source link while UserID now holds the matched
                        // Employee's ID.
                        tran.UserID = relatedEmployee.ID;
                        // Cards with no factor type get 0 instead of null, so every returned card
                        // has a value here.
                        tran.FactorTypeID = tran.FactorTypeID ?? 0;
                        filteredList.Add(tran);
                    }
                }
            }
            return filteredList;
        }

        public override IList<EmployeeAbsenceData> GetEmployeeAbsences()
        {
            return _employeeAbsenceImporter.GetEmployeeAbsencesData();
        }

        /// <summary>
        /// Get employee calendar definitions
        /// </summary>
        public override IList<EmployeeCalendarData> GetEmployeeCalendars()
        {
            return _employeeCalendarImporter.GetEmployeeCalendarData();
        }

        public override IList<EmployeeCalendarDayData> GetEmployeeCalendarDayData()
        {
            return _employeeCalendarDayImporter.GetEmployeeCalendarDayData();
        }

        public override IList<CalendarData> GetCalendars()
        {
            return _calendarImporter.GetCalendarData();
        }

        public override IList<CalendarDayTypeData> GetCalendarDayTypes()
        {
            return _calendarDayTypeImporter.GetCalendarDayTypes();
        }

        public override IList<EventTypeData> GetEventTypes()
        {
            return _eventTypeImporter.GetEventTypes();
        }

        public override IList<RangeAttendanceTypeData> GetRangeAttendanceTypes()
        {
            
            // Range, overtime and absence types are three separate reads from the one
            // attendance-type importer.
            return _attendanceTypeImporter.GetRangeAttendanceTypes();
        }

        public override IList<OvertimeTypeData> GetOvertimeTypes()
        {
            return _attendanceTypeImporter.GetOvertimeAttendanceTypes();
        }

        public override IList<AbsenceTypeData> GetAbsenceTypes()
        {
            return _attendanceTypeImporter.GetAbsenceAttendanceTypes();
        }

        public override IList<EventLogEntryData> GetEventLog()
        {
            return _eventLogEntryImporter.GetEventLog();
        }

        public override IList<TerminalData> GetTerminalData()
        {
            return _terminalImporter.GetTerminalData();
        }

        public override bool OverWriteData()
        {
            // Returns the flag captured in the constructor; it does not change during the source's
            // lifetime.
            return _overwriteData;
        }
    }

}

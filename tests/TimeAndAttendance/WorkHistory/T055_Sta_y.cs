/*
 * Builds one in-memory employee with a one-day shift calendar, a table of attendance and absence
 * types and three clock events, then runs the work-time calculation and checks each resulting
 * total. SetupEmployee fills the private fields and SetupTest wraps them in a TaWorkPeriod, so the
 * two must run in that order. Every test rebuilds that data from scratch, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults, and then reads a single figure from
 * CalculationEngine.WorkHistory(). The scenario is a 06:05 entry and a 14:20:40 exit against a
 * 06:00-14:00 shift with an 8-hour norm, plus one earlier entry that is flagged as deleted.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Every test asserts on one scenario for the single day 2015-01-02, and each one repeats the
    /// full setup so that no test depends on state left behind by another.
    /// </summary>
    [TestFixture]
    public class T055_Stały : TestBase
    {
        /// <summary>
        /// The employee whose calendar, events and results are under test; SetupEmployee replaces
        /// it on each call.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the requested range; SetupTest moves it back by one day when it builds the
        /// period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the requested range; it is set to the same instant as _fromDateTime, and
        /// SetupTest moves it forward by one day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Public holidays passed to the calculation; left empty, so no date in the range counts as
        /// a holiday from this list.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the employee, including one flagged IsDeleted; the list is not kept in
        /// time order.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absences passed to the calculation; left empty, so only clock events drive the results.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Table of attendance, overtime-permission and absence types, keyed by Code, against which
        /// the tests query sums such as "PR" and "N1".
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// The period that each test hands to the calculation engine; SetupTest rebuilds it from
        /// the fields above.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Wraps the fields filled by SetupEmployee into a new TaWorkPeriod; calling it first would
        /// pass null lists and default dates.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The range is widened by one day on each side, so 2015-01-02 00:00 for both ends
            // becomes 2015-01-01 00:00 to 2015-01-03 00:00, and the single calendar day sits
            // inside it.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes,
            };
        }


        /// <summary>
        /// Runs the same two setup steps in the order each test uses, SetupEmployee first because
        /// SetupTest reads what it fills.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills _attendancetypes with 33 entries: 15 of kind AttendanceType, 5 overtime
        /// permissions (N1 to N5) and 13 absence types; the list is not ordered by
        /// AttendanceTypeId.
        /// </summary>
        private void setupAttendanceTypes()
        {

            // A new list on each call, so repeated setup never adds duplicate codes.
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR counts toward work time; its BeginEventId 1 and BeginEventCode 0 equal the
            // EventTypeId and EventCode of the entry events built in SetupEmployee.
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = 0, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceType });
            // PP does not count toward work time; its BeginEventId 2 and BeginEventCode 16 equal
            // the EventTypeId and EventCode of the exit event.
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = 0, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceType });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = 0, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceType });
            // SN is flagged as a break yet still counts toward work time, while PO on the next
            // entry is a break that does not.
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = 0, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AttendanceType });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = 0, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AttendanceType });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = 0, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceType });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = 0, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceType });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = 0, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceType });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = 0, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceType });
            // Another break type that still counts toward work time; no event in this scenario
            // uses its begin code 102.
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = 0, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AttendanceType });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceType });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = 0, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceType });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = 0, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceType });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = 0, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceType });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = 0, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceType });
            // N1 to N5 are of kind AttendancePermission; the tests query each code by name and
            // expect zero for all of them.
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = 0, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendancePermission });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = 0, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendancePermission });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = 0, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendancePermission });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = 0, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendancePermission });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = 0, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendancePermission });
            // Absence types use PeriodType APTAbsenceType and -1 for both begin fields, so no
            // clock event code matches them; NN is the only one here besides UB that does not
            // count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });
            // ONC and the leave types that follow it set Holiday to true; KR and CH do not.
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });
            // UB is the only absence type that is both Holiday and not counted toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });
            // CH has AttendanceTypeId 33, the highest here, and is appended last.
            _attendancetypes.Add(new TaAttendancePeriod()
            { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.APTAbsenceType, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceAbsenceExcuse });


        }
        /// <summary>
        /// Setup for Employee
        /// </summary>

        private void SetupEmployee()
        {
            // Both ends are the same midnight; SetupTest supplies the surrounding days.
            _fromDateTime = new DateTime(2015, 1, 2, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 2, 0, 0, 0);

            // EmploymentDate and DismissDate are DateTime.MinValue, and the calendar starts with
            // an empty day list that is filled below.
            _employee = new TaEmployee
            {
                EmployeeId = 5,
                EmployeeTaid = "006",
                LastName = "Nowicki",
                FirstName = "Adam",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 4,
                EmploymentDate = System.DateTime.MinValue,
                DismissDate = System.DateTime.MinValue,
            };

            // The day definition for 2015-01-02 has a recognition window from 04:00 to 19:00 on
            // that date, while StartWork 06:00, EndWork 14:00, the night band 22:00-06:00 and the
            // other clock times carry the fixed date 2000-01-01. The norm is 8 hours, the
            // precision options are switched off (30 and 15 are set but disabled), and the margins
            // are 5 for begin and 3 for end.
            TaCalendarWorkDayDef d;
            // ZMIANA 06:00 - 14:00

            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 1, 2, 0, 0, 0),
                DayDefinitionId = 1621,
                Code = "Z1",
                Name = "Zmiana 06:00 - 14:00",
                ColorCode = -989556,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Normal,
                DayDefBegin = new DateTime(2015, 1, 2, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 2, 19, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 6, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 14, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 19, 0, 0),
                EarlierEntryTime = new DateTime(2000, 1, 1, 4, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 00, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 4, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
            };

            // Both constraint lists are created before anything is added to them; Add on a null
            // list would throw.
            d.ListNormativeMinConstraints = new List<TaConstraint>();
            // Starts empty and receives the single maximum constraint below.
            d.ListNormativeMaxConstraints = new List<TaConstraint>();

            // Upper bound on PR time with Trim set: 8 hours, matching WorkHoursNorm, and the value
            // that IsWorkTimeOK and IsWorkTimeAttendanceOK expect even though presence lasts
            // longer.
            d.ListNormativeMaxConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 1,
                    AttendanceType = AdditionalsType.AttendanceType,
                    Code = "PR",
                    Name = "Praca",
                    ShortName = "",
                    Color = -4207141,
                    PeriodType = 0,
                    BeginEventId = 1,
                    PredefinedCode = "PR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                },
                Trim = true,
                TimeValue = new TimeSpan(8, 0, 0),
                ActualValue = null,
            });

            // Lower bound on PR time of zero, so no minimum is enforced for the day.
            d.ListNormativeMinConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 1,
                    AttendanceType = AdditionalsType.AttendanceType,
                    Code = "PR",
                    Name = "Praca",
                    ShortName = "",
                    Color = -4207141,
                    PeriodType = 0,
                    BeginEventId = 1,
                    PredefinedCode = "PR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                },
                Trim = true,
                TimeValue = new TimeSpan(0, 0, 0),
                ActualValue = null,
            });

            // The calendar holds only this one day, so the days on either side of the widened
            // range have no definition.
            _employee.Calendar.CalendarDays.Add(d);


            // Attendance types are built here, so one SetupEmployee call prepares every field that
            // SetupTest reads.
            setupAttendanceTypes();

            // Three events: a deleted entry, an exit and a valid entry, added in that order rather
            // than by time.
            _events = new List<TaEvent>();

            // An entry at 05:51:30 flagged IsDeleted; if it counted, presence up to the 14:20:40
            // exit would be 8h29m10s, so the expected totals rely on it being skipped.
            _events.Add(
                 new TaEvent
                 {
                     EventID = 3,
                     AnEmployee = _employee,
                     EventController = new TaControlPoint
                     {
                         ControlPointId = 0,
                         ControlPointTaid = "1",
                         Address = 1,
                         Name = "Wejście Biuro",
                         IsActive = false,
                         AttypeId = 0,
                         IpAddress = "",
                         IpPort = 0,
                     },
                     EventDate = new DateTime(2015, 1, 2, 5, 51, 30),
                     IsDeleted = true,
                     TaType = new TaEventType()
                     {
                         EventTypeId = 1,
                         EventCode = 0,
                         EventName = "Wejście"
                     }
                 }
                );

            // The only exit, at 14:20:40, through control point address 2, with EventTypeId 2 and
            // EventCode 16, the same values as PP's begin fields.
            _events.Add(
                new TaEvent
                {
                    EventID = 25,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint
                    {
                        ControlPointId = 0,
                        ControlPointTaid = "2",
                        Address = 2,
                        Name = "Wyjście Biuro",
                        IsActive = false,
                        AttypeId = 0,
                        IpAddress = "",
                        IpPort = 0,
                    },
                    EventDate = new DateTime(2015, 1, 2, 14, 20, 40),
                    IsDeleted = false,
                    TaType = new TaEventType()
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
                }
                );

            // The valid entry at 06:05:00, five minutes after StartWork 06:00 and equal to
            // BeginWorkMargin 5; it is added last even though it comes second in time.
            _events.Add(
                new TaEvent
                {
                    EventID = 693,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint
                    {
                        ControlPointId = 0,
                        ControlPointTaid = "1",
                        Address = 1,
                        Name = "Wejście Biuro",
                        IsActive = false,
                        AttypeId = 0,
                        IpAddress = "",
                        IpPort = 0,
                    },
                    EventDate = new DateTime(2015, 1, 2, 6, 5, 0),
                    IsDeleted = false,
                    TaType = new TaEventType()
                    {
                        EventTypeId = 1,
                        EventCode = 0,
                        EventName = "Wejście"
                    }
                }
                );

            // An empty absence list, so the day is judged only from the clock events.
            _absences = new List<TaAbsence>();

            // An empty holiday list; 2015-01-02 is a Friday, so no Sunday or holiday time is
            // expected either.
            _holidays = new List<TaHoliday>();

        }

        /// <summary>
        /// Calculated work time for the day is expected to equal the 8-hour cap from the maximum PR
        /// constraint.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsWorkTimeOK()
        {
            // Fresh data for every test; the order is SetupEmployee, then SetupTest, then the
            // calculation.
            SetupEmployee();
            SetupTest();
            // Results are read from CalculationEngine.WorkHistory() only after this call, so the
            // queries depend on it running first.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            Assert.AreEqual(new TimeSpan(8, 0, 0), t);
        }

        /// <summary>
        /// Raw presence time is checked here, without the 8-hour cap.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetTimePeriod();

            // From 06:05:00 to 14:20:40 is 8h15m40s, and the expected value is exactly 8h15m, so
            // the 40 seconds must not show up in this total.
            Assert.AreEqual(new TimeSpan(8, 15, 0), t); 
        }

        /// <summary>
        /// The PR sum is expected to match the overall calculated time, because PR is the only type
        /// that the events open.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            Assert.AreEqual(new TimeSpan(8, 0, 0), t);
        }

        /// <summary>
        /// Presence from 06:05 to 14:20:40 lies entirely between the 06:00 end and the 22:00 start
        /// of the night band, so night time is expected to be zero.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetNightTime();

            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// No overtime is expected, even though presence is 15 minutes longer than the 8-hour norm.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// Each of the N1 to N5 tests reads one permission code from the table and expects it to
        /// stay empty.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }
        /// <summary>
        /// Same check for N2; none of the events carries the begin code of any overtime permission.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }
        /// <summary>
        /// Same check for N3.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// Same check for N4.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// Same check for N5, the last of the five permission codes.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// No Sunday or holiday time is expected: the day is a Friday and the holiday list is
        /// empty.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetSunAndHolidays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// The entry comes 5 minutes after StartWork, equal to BeginWorkMargin, and no delay is
        /// expected.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// The exit at 14:20:40 is after EndWork 14:00, so no early exit is expected.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

    }
}

/*
 * Checks the work-history calculation for one employee on a single flexible-time working day that
 * has a fixed overtime window, comparing each computed total with an exact expected TimeSpan. Each
 * test first calls SetupEmployee, which fills the fixture fields with the employee, the calendar
 * day, the attendance-type catalogue and the clock events. It then calls SetupTest, which wraps
 * those fields into a fresh WorkPeriod. This order is required because SetupTest only copies what
 * SetupEmployee has already stored. The period is passed to
 * CalculationEngine.CalculateWorkResults, and one figure is read back through
 * CalculationEngine.WorkHistory() and asserted. All fixture data is rebuilt inside every test, so
 * no test relies on state left behind by another.
 */
using System;
using NUnit.Framework;
using System.Collections.Generic;
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    
    /// <summary>
    /// Every test in this fixture asserts against the same data set, so changing any event time or
    /// calendar field here usually changes several expected values at once.
    /// </summary>
    [TestFixture]
    public class T043_Staly : TestBase
    {

        /// <summary>
        /// Test employee with a calendar holding exactly one day definition. It is created in
        /// SetupEmployee and shared by the WorkPeriod and by every event's AnEmployee.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Start of the tested range. It is set to midnight of the test day, and SetupTest moves it
        /// one day earlier when it builds the period.
        /// </summary>
        DateTime _fromDateTime;
        /// <summary>
        /// End of the tested range. It holds the same midnight as _fromDateTime, so the range is
        /// one day until SetupTest moves it one day later.
        /// </summary>
        DateTime _toDateTime;
        /// <summary>
        /// Public holidays passed to the period. The list is left empty, so no day in the range is
        /// a holiday.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the employee, both deleted and active. They are added in no time order,
        /// so the calculation cannot depend on the order they are inserted.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Absence records passed to the period. The list is left empty, so every minute counted
        /// comes from events and the calendar day alone.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types that the calculation uses to link event codes to period
        /// codes such as PR, WS and N5. The attendance-sum tests look these codes up.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Period under test. SetupTest replaces it before every calculation, and each test reads
        /// results only after CalculateWorkResults has run on it.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }


        /// <summary>
        /// Does nothing. All setup happens inside each test instead, through SetupEmployee and
        /// SetupTest.
        /// </summary>
        public T043_Staly()
        {


        }

        /// <summary>
        /// Builds a new WorkPeriod from the current fixture fields. It must run after
        /// SetupEmployee, otherwise it would copy null lists and a default employee.
        /// </summary>
        private void SetupTest()
        {
            // Clears any period left from an earlier call, so the assignment below always starts
            // from a fresh object.
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The range is widened by one day on each side, from midnight the day before to
            // midnight the day after. Events near either midnight therefore still fall inside the
            // period.
            WorkPeriod = new TaWorkPeriod()
            {
                Employee = _employee,
                FromDateTime  = _fromDateTime.AddDays(-1),
                ToDateTime  = _toDateTime.AddDays(+1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// Runs the same two setup steps, in the same order, that each test runs inline before it
        /// calculates.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills the attendance-type catalogue. Interval types are opened by an event. Their
        /// BeginEventCode matches an event type's EventCode, so the active events resolve to PR
        /// (code 0), PP (code 16) and WS (code 17). The deleted event resolves to WSZ (code 150).
        /// </summary>
        private void setupAttendanceTypes()
        {


            // Creates a new list on every call, so repeated setup never adds duplicate types.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR counts toward work time and its BeginEventCode is 0. Every plain entry event in
            // this fixture has EventCode 0, so each entry opens a PR interval.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // WS also counts toward work time. Event 689 at 12:23 carries code 17 and opens it.
            // The entry at 13:24 ends it, giving 1:01.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // Breakfast is the only break type that has both IsBreak and ToWorkTime set, so its
            // time would stay inside work time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Presence });
            // Unlike SN, this break type is excluded from work time (ToWorkTime false) even though
            // IsBreak is true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // Ids 31 and 32 are placed before ids 26 to 30, so the list is not sorted by
            // AttendanceTypeId. Lookups should go by code or id, not by position.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // N1 to N5 are the overtime types. They are the only entries with AttendanceType set
            // to AdditionalsType.None, and the N1 to N5 tests sum them by code.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Interval, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            // From here on, every type is time-based with BeginEventId and BeginEventCode set to
            // -1, so no clock event can open it. AttendanceType is Disabled for each of these
            // types.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
            // UB is the only leave type here with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Time, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Disabled });
        }

        /// <summary>
        /// Builds all input data for the test day: the range dates, the employee and calendar day,
        /// the overtime window, the attendance types, the events, and empty absence and holiday
        /// lists. It must run before SetupTest.
        /// </summary>
        private void SetupEmployee()
        {

            // Both range bounds are the same midnight. The actual working window comes from the
            // calendar day, not from these values.
            _fromDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            // EmploymentDate and DismissDate are DateTime.MinValue, and Calendar.CalendarDays
            // starts empty until the day definition below is added.
            _employee = new TaEmployee()
            {
                EmployeeId = 15,
                EmployeeTaid = "100",
                LastName = "Nowicki",
                FirstName = "Adam",
                Calendar = new TaCalendar()
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 8,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // Day definition for the test day. Fields that hold only a time of day use the dummy
            // date 1 January 2000, while DayDefBegin, DayDefEnd and BegFirstShiftDate use the real
            // day. Scheduled work runs from 06:00 to 14:00 with an 8-hour norm.
            TaCalendarWorkDayDef tCalendarWorkDayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 1, 14, 0, 0, 0),
                DayDefinitionId = 10,
                Code = "RZ1",
                Name = "Zmiana pierwsza",
                ColorCode = -14513374,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Flexible,
                DayDefBegin = new DateTime(2015, 1, 14, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 14, 18, 0, 0),
                StartWork = new DateTime(2000,1,1,6,0,0),
                EndWork = new DateTime(2000, 1, 1, 14, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 18, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8,0,0),
                NightTimeBegin = new DateTime(2000,1,1,22,0,0),
                NightTimeEnd = new DateTime(2000,1,1,6,0,0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015,1,14,0,0,0),
                BegEndWorkHour = new DateTime(2000,1,1,4,0,0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                DelayAfterTime = new DateTime(2000,1,1,6,0,0),
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(5,0,0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Adds one N5 overtime window from 14:00 to 18:00 on the test day. The last exit is at
            // 17:02, so the raw span in this window is 3:02, while the N5 and total-overtime tests
            // expect 3:00.
            tCalendarWorkDayDef.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.TimeInverval,
                BeginInterval = new DateTime(2015, 1, 14, 14, 0, 0),
                EndInterval = new DateTime(2015, 1, 14, 18, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 30,
                    Code = "N5",
                    Name = "Nadgodziny 5",
                    ShortName = "",
                    Color = -5526613,
                    PeriodType = TaAttendancePeriodType.Interval,
                    BeginEventId = 10,
                    PredefinedCode = "N5",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The day must be in CalendarDays before the calculation runs, because this is the
            // only day definition the employee has.
            _employee.Calendar.CalendarDays.Add(tCalendarWorkDayDef);
         
            // Called after the calendar is built but before the events. The events do not
            // reference the catalogue directly, so this order is not required by the code shown.
            setupAttendanceTypes();

            // Two events have IsDeleted true: 05:54:20 and 14:21:20. The four active events are
            // 06:05, 12:23, 13:24 and 17:02. The asserted totals agree with the active events
            // only: from 06:05 to 17:02 is 10:57, the value expected by GetTimePeriod.
            _events = new List<TaEvent>();
          
            _events.Add(new TaEvent { EventID = 225, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 14, 5, 54, 20), IsDeleted = true, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            _events.Add(new TaEvent { EventID = 246, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 14, 14, 21, 20), IsDeleted = true, TaType = new TaEventType { EventTypeId = 18, EventCode = 150, EventName = "Wyjście służbowe z automatycznym zamknięciem" } });
            // Business exit at 12:23 with code 17, the WS code. The employee is away on duty until
            // the 13:24 entry, which still counts toward work time.
            _events.Add(new TaEvent { EventID = 689, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 14, 12, 23, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 3, EventCode = 17, EventName = "Wyjście służbowe" } });
            // Plain exit at 17:02 with code 16, the PP code. It ends the day inside the N5 window
            // and after the scheduled 14:00 end, so no early exit is expected.
            _events.Add(new TaEvent { EventID = 690, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 14, 17, 2, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            _events.Add(new TaEvent { EventID = 692, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 14, 13, 24, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // First active entry, at 06:05. Scheduled start is 06:00, which gives the 5-minute
            // delay asserted by IsDelaysOK. It also falls after the 22:00 to 06:00 night window,
            // so no night time is expected.
            _events.Add(new TaEvent { EventID = 693, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 14, 6, 5, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            

            // No absences, so none of the Disabled time-based types should appear in the results.
            _absences = new List<TaAbsence>();
                
            // No holidays, and the test day is not a Sunday, so GetSunAndHolidays is expected to
            // return zero.
            _holidays = new List<TaHoliday>();

          
        }

        /// <summary>
        /// Expects calculated work time of 10:55. This equals PR 6:54 plus WS 1:01 plus N5 3:00. It
        /// is 2 minutes less than the 10:57 total span, which matches the N5 window counting 3:00
        /// instead of the raw 3:02.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(10, 55, 0), tsT);
        }


                   

        /// <summary>
        /// Expects the total presence span of 10:57, measured from the 06:05 entry to the 17:02
        /// exit. Neither deleted event is included.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(10, 57, 0), tsT);
        }

        /// <summary>
        /// Expects 6:54 of PR time. The scheduled span is 06:05 to 14:00, which is 7:55.
        /// Subtracting the 1:01 spent on the 12:23 to 13:24 business exit leaves 6:54.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(6, 54, 0), tsT);
        }
        
        /// <summary>
        /// Expects zero night time, because all active events fall between 06:05 and 17:02. That is
        /// outside the 22:00 to 06:00 night window.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), tsT);
        }
        
        
        /// <summary>
        /// Expects 3:00 of total overtime. The only overtime window is the N5 interval, so this
        /// value must match the N5 test below.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(3, 0, 0), tsT);
        }
        
        
       
        /// <summary>
        /// N1 has no window on this day, so its sum must be zero.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), tsT);
        }
        
        /// <summary>
        /// N2 has no window on this day, so its sum must be zero.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), tsT);
        }
        
        /// <summary>
        /// N3 has no window on this day, so its sum must be zero.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), tsT);
        }
        
        /// <summary>
        /// N4 has no window on this day, so its sum must be zero.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), tsT);
        }
        
        /// <summary>
        /// Expects 3:00 of N5, which is the presence from 14:00 up to the 17:02 exit inside the
        /// 14:00 to 18:00 window, counted as 3:00.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(3, 0, 0), tsT);
        }

        
        /// <summary>
        /// Expects zero, because the holiday list is empty and the day is defined as
        /// TaWorkDayType.WorkingDay.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), tsT);
        }
        
        /// <summary>
        /// Expects a 5-minute delay: the first active entry is at 06:05 against a 06:00 StartWork.
        /// The deleted 05:54:20 entry would otherwise have removed the delay.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 5, 0), tsT);
        }
        
        /// <summary>
        /// Expects no early exit. The last active exit, 17:02, is after the 14:00 EndWork, and the
        /// 12:23 business exit is followed by a return at 13:24.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tsT = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), tsT);
        }
    }
}

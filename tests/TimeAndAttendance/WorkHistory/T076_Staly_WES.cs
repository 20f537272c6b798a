/*
 * Pins the calculation engine's results for one employee on one weekday, with a WES-coded entry at
 * 7:00:59 and a PP-coded exit at 14:30. SetupEmployee fills the shared fields: a calendar of three
 * consecutive day definitions, the attendance type table, two clock events and empty holiday and
 * absence lists. SetupTest then wraps those fields in a fresh TaWorkPeriod that reaches one day
 * either side of the tested day. Every test rebuilds both in that order, runs
 * CalculationEngine.CalculateWorkResults on the period and reads one figure from
 * CalculationEngine.WorkHistory(). The assertions expect 7:30 of work, all of it under PR and none
 * under WES, and zero for night time, overtime, Sunday and holiday time, delays and earlier exits.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;


namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture whose fields are shared by all its tests, so every test rebuilds them through
    /// SetupEmployee and SetupTest before calculating rather than relying on state left by an
    /// earlier test.
    /// </summary>
    [TestFixture]
    public class T076_Staly_WES : TestBase
    {
        /// <summary>
        /// The period handed to CalculationEngine.CalculateWorkResults; each SetupTest call
        /// replaces it with a new object built from the current field values.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// The employee owning the calendar; the same instance is set as AnEmployee on both events
        /// and as the period's Employee.
        /// </summary>
        TaEmployee _employee;

        /// <summary>
        /// Set to midnight of the tested weekday; on its own it is a single instant, and SetupTest
        /// turns it into the period start by going back one day.
        /// </summary>
        DateTime _fromDateTime;
        /// <summary>
        /// Equal to _fromDateTime, so after SetupTest adds one day the period ends 48 hours after
        /// it starts.
        /// </summary>
        DateTime _toDateTime;
        
        /// <summary>
        /// Created empty in SetupEmployee, so nothing in the period marks the tested weekday as a
        /// holiday.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the period; SetupEmployee fills it with exactly two entries, both on
        /// the tested weekday.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Absences and hourly absences are also created empty, leaving the two events as the only
        /// attendance input.
        /// </summary>
        List<TaAbsence> _absences;
        List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Attendance type table filled by setupAttendanceTypes; it has to be built before
        /// SetupTest runs, since the period takes whatever this field holds at that point.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Builds the same state each test builds at its start: employee data first, then the
        /// period, because SetupTest only reads fields that SetupEmployee assigns.
        /// </summary>
        public void InitializaData()
        {
            // Must come first: before SetupEmployee runs, _fromDateTime holds its default
            // DateTime.MinValue, and the AddDays(-1) in SetupTest would throw
            // ArgumentOutOfRangeException.
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Wraps the current field values in a new TaWorkPeriod, so it has to follow SetupEmployee
        /// on every rebuild; calling it alone reuses whatever the fields already hold.
        /// </summary>
        private void SetupTest() 
        {
            if (WorkPeriod != null) WorkPeriod = null;
            // The window runs from midnight of the day before _fromDateTime to midnight of the day
            // after _toDateTime. With both fields at midnight of the tested weekday that is 48
            // hours: the whole day before, the whole tested day, and nothing of the day after.
            WorkPeriod = new TaWorkPeriod()
            {
                Employee = _employee, 
                FromDateTime = this._fromDateTime.AddDays(-1), 
                ToDateTime =this._toDateTime.AddDays(1), 
                Holidays = _holidays, 
                EventsList = _events,
                Absences = _absences, 
                HourlyAbsences = _absenceHours,
                AttendanceTypes = _attendancetypes

            };
        }

        /// <summary>
        /// Creates a new list each call, so repeated setup never accumulates entries. It adds 34
        /// types with ids 1 to 34, each once but not in id order. The first 21 are Event types,
        /// tied to clock events through BeginEventId and BeginEventCode. The last 13 are Absence
        /// types and carry -1 in both of those fields.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the type the tests expect to hold the whole 7:30, although its BeginEventCode
            // is 0 and neither event in this fixture carries code 0.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			// PP has event id 2 and code 16, the same pair as the exit event at 14:30, and its
			// ToWorkTime is false.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			// SN, PO and US2 are the only types with IsBreak true; PO is the one among them with
			// ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.TerminalEmployee });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.TerminalEmployee });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.TerminalEmployee });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			// WES has event id 25 and code 151, the same pair as the entry event at 7:00:59, and
			// ToWorkTime true. The tests still expect zero under WES and all 7:30 under PR, so
			// they require the engine to book the time after this entry as PR.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 34, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 25, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TerminalEmployee });
			// N1 to N5 are the only types with AdditionalsType.Overtime; each has its own tests
			// expecting zero, which agrees with the zero expected from GetOvertimesSum.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
			// N5 is the only Overtime type with ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
			// Absence types start here. No TaAbsence or TaAbsenceHourly is created in this
			// fixture, so none of these types is referenced by any input.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
			// Holiday is true on ONC and on UW, UWZ, UM, UT, UWY, UB and UO, and false on NN, NU,
			// DE, KR and CH.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
			// UB is the only absence type with Holiday true and ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
			_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        }
        
        /// <summary>
        /// Builds the employee and a calendar of three consecutive day definitions: the day before,
        /// the tested weekday and the day after. It then builds the attendance types and the two
        /// clock events, and resets the holiday and absence lists. Each call creates new objects,
        /// so nothing from a previous test carries over.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are midnight of the tested weekday; SetupTest widens them by one day
            // each way to form the 48-hour window.
            _fromDateTime = new DateTime(2015, 02, 2, 0, 0, 0);
            _toDateTime = new DateTime(2015, 02, 2, 0, 0, 0);
            // EmploymentDate and DismissDate are both DateTime.MinValue. CalendarDays starts empty
            // and gets three day definitions below, added in date order.
            _employee = new TaEmployee()
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Testowy",
                FirstName = "Adam",
                Calendar = new TaCalendar()
                {
                    CalendarId = 9,
                    CalendarName = "Tygodniowy 7:00 - 15:00",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // The day before the tested weekday is a manual weekend-shift definition. Its
            // DayDefBegin, DayDefEnd, StartWork and EndWork are all that day's midnight, and
            // precision rounding is enabled at 30 with margins of 5. No event falls on this day.
            TaCalendarWorkDayDef calendarWorkDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015,2,1,0,0,0),
                DayDefinitionId = 2269,
                Code = "DD7",
                Name = "Praca sobota i niedziela 100%",
                ColorCode = -64,
                WorkDayType = TaWorkDayType.WeekendShiftedWorkHours,
                WorkingTimeType = TaWorkingTimeType.Manual,
                DayDefBegin = new DateTime(2015,2,1,0,0,0),
                DayDefEnd = new DateTime(2015, 2, 1, 0, 0, 0),
                StartWork = new DateTime(2015, 2, 1, 0, 0, 0),
                EndWork = new DateTime(2015, 2, 1, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 2, 1, 6, 30, 0),
                BegEndWorkHour = new DateTime(2015, 2, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // The only predefined overtime in the calendar is an N2 interval from 0:00 to 0:30 on
            // the day before, with Trim false. The N2 test expects zero, so with no attendance
            // that day this interval yields no time.
            calendarWorkDay.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2015, 2, 1, 0, 0, 0),
                EndInterval = new DateTime(2015, 2, 1, 0, 30, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 27,
                    Code = "N2",
                    Name = "Nadgodziny 100%",
                    ShortName = "",
                    Color = -1842205,
                    PeriodType = TaAttendancePeriodType.Event,
                    BeginEventId = 7,
                    BeginEventCode = -1,
                    PredefinedCode = "N2",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Overtime
                },
                Trim = false
            });

            // Each reassignment of calendarWorkDay below creates a new object, so the definition
            // already added to CalendarDays is not altered.
            _employee.Calendar.CalendarDays.Add(calendarWorkDay);

            // The tested weekday plans work from 7:00 to 15:00 inside a 4:00 to 23:00 day window,
            // with an 8:00 norm and precision rounding disabled. Delay and early-exit reference
            // times are 7:00 and 15:00. Against entry 7:00:59 and exit 14:30, the tests expect
            // 7:30 of work, zero delays, zero earlier exits and no overtime.
            calendarWorkDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 2, 2, 0, 0, 0),
                DayDefinitionId = 2270,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Weekday,
                WorkingTimeType = TaWorkingTimeType.StartEndTime,
                DayDefBegin = new DateTime(2015, 2, 2, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 2, 23, 0, 0),
                StartWork = new DateTime(2015, 2, 2, 7, 0, 0),
                EndWork = new DateTime(2015, 2, 2, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 2, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 2, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 2, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = new DateTime(2015, 2, 2, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2015, 2, 2, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Added second, so CalendarDays stays in date order: the day before, then the tested
            // weekday.
            _employee.Calendar.CalendarDays.Add(calendarWorkDay);

            // The day after uses the same DR7 settings, shifted by one day. The period ends at
            // this day's midnight, so none of its 7:00 to 15:00 plan lies inside the window.
            calendarWorkDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 2, 3, 0, 0, 0),
                DayDefinitionId = 2271,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Weekday,
                WorkingTimeType = TaWorkingTimeType.StartEndTime,
                DayDefBegin = new DateTime(2015, 2, 3, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 3, 23, 0, 0),
                StartWork = new DateTime(2015, 2, 3, 7, 0, 0),
                EndWork = new DateTime(2015, 2, 3, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 3, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 3, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 3, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 3, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = new DateTime(2015, 2, 3, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2015, 2, 3, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            _employee.Calendar.CalendarDays.Add(calendarWorkDay); 
			// Built here, so every rebuild gets a fresh type table before SetupTest hands it to
			// the period.
			setupAttendanceTypes();
            // A new list on each call keeps events from accumulating across tests.
            _events = new List<TaEvent>();
			// Both events fall on the tested weekday. At 7:00:59 comes the entry, event type 25
			// with code 151, matching WES. At 14:30:00 comes the exit, type 2 with code 16,
			// matching PP. The raw gap is 7:29:01, yet the tests expect 7:30, so the engine does
			// not count the entry's 59 seconds literally.
			_events.Add(new TaEvent(){EventID=699,AnEmployee=_employee,EventController=new TaControlPoint(){ControlPointId=0,ControlPointTaid="1",Address=1,Name="Wejście Biuro",IsActive=false,AttypeId=0,IpAddress="",IpPort=0},EventDate=new DateTime(2015, 2, 2, 7, 0, 59),IsDeleted=false,TaType=new TaEventType(){EventTypeId=25,EventCode=151,EventName="Wejście służbowe z automatycznym otwarciem",Predefined=false,NonStandardInput=false,NonStandardOutput=false}});			_events.Add(new TaEvent(){EventID=700,AnEmployee=_employee,EventController=new TaControlPoint(){ControlPointId=0,ControlPointTaid="1",Address=1,Name="Wejście Biuro",IsActive=false,AttypeId=0,IpAddress="",IpPort=0},EventDate=new DateTime(2015, 2, 2, 14, 30, 0),IsDeleted=false,TaType=new TaEventType(){EventTypeId=2,EventCode=16,EventName="Wyjście",Predefined=false,NonStandardInput=false,NonStandardOutput=false}});		
            // Empty absence, hourly absence and holiday lists keep the two events as the only
            // attendance input.
            _absences = new List<TaAbsence>(); 
			_absenceHours = new List<TaAbsenceHourly>(); 
			_holidays = new List<TaHoliday>(); 
        }


        /// <summary>
        /// Expects 7:30 of calculated work time. The raw span between the events is 7:29:01, so
        /// this assertion fixes how the engine treats the entry at 7:00:59 against StartWork 7:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            // Rebuilds all shared state, so the result does not depend on which test ran earlier.
            SetupEmployee();
            SetupTest();
            
            // The calculation has to run before WorkHistory() is read for the figure under test.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            
            // GetCalcTimePeriod gives the calculated figure; the next test checks GetTimePeriod on
            // the same input.
            TimeSpan actualValue =CalculationEngine.WorkHistory().GetCalcTimePeriod();
            
            Assert.AreEqual(new TimeSpan(7, 30, 0), actualValue);
        }
        
        /// <summary>
        /// Total time is expected to match the calculated work time exactly, both at 7:30, for this
        /// input.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue =CalculationEngine.WorkHistory().GetTimePeriod();
            
            
            Assert.AreEqual(new TimeSpan(7, 30, 0), actualValue);
        }
        
        /// <summary>
        /// Expects all 7:30 under code PR, although no event carries PR's BeginEventCode 0.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            
            
            Assert.AreEqual(new TimeSpan(7, 30, 0),actualValue);
        }

        /// <summary>
        /// Expects zero calculated time under WES, although the entry event carries the WES event
        /// id 25 and code 151. Together with the PR test, this means the time after this entry is
        /// booked as PR.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSumCalcTimePeriodWES_OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("WES");


            Assert.AreEqual(new TimeSpan(0, 0, 0), actualValue);
        }

        /// <summary>
        /// The uncalculated sum for WES is expected to be zero as well, the same as the calculated
        /// sum.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSumTimePeriodWES_OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue = CalculationEngine.WorkHistory().GetAttendanceSumTimePeriod("WES");


            Assert.AreEqual(new TimeSpan(0, 0, 0), actualValue);
        }

        /// <summary>
        /// Work runs from 7:00:59 to 14:30, entirely outside the tested day's 22:00 to 6:00 night
        /// window, so night time is expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue =CalculationEngine.WorkHistory().GetNightTime();
            
            
            Assert.AreEqual(new TimeSpan(0, 0, 0),actualValue );
        }

        /// <summary>
        /// The 7:30 worked is below the 8:00 WorkHoursNorm, and no overtime is expected in total.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue = CalculationEngine.WorkHistory().GetOvertimesSum();
            
            
            Assert.AreEqual(new TimeSpan(0, 0, 0), actualValue);
        }

        /// <summary>
        /// N1 is expected to be zero; no event carries N1's code 20.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            
            
            Assert.AreEqual(new TimeSpan(0, 0, 0), actualValue);
        }

        /// <summary>
        /// N2 is expected to be zero, although the day before holds a 0:00 to 0:30 N2 overtime
        /// interval; no attendance falls on that day.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            
            
            Assert.AreEqual(new TimeSpan(0, 0, 0), actualValue);
        }

        /// <summary>
        /// N3 is expected to be zero; no event carries N3's code 22.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            
            
            Assert.AreEqual(new TimeSpan(0, 0, 0), actualValue);
        }

        /// <summary>
        /// N4 is expected to be zero; no event carries N4's code 23.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            
            
            Assert.AreEqual(new TimeSpan(0, 0, 0), actualValue);
        }

        /// <summary>
        /// N5 is expected to be zero; no event carries N5's code 24.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            
            
            Assert.AreEqual(new TimeSpan(0, 0, 0), actualValue);
        }

        /// <summary>
        /// The tested day has WorkDayType Weekday and the holiday list is empty, and Sunday and
        /// holiday time is expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue = CalculationEngine.WorkHistory().GetSunAndHolidays();
            
            
            Assert.AreEqual(new TimeSpan(0, 0, 0), actualValue);
        }

        /// <summary>
        /// The entry at 7:00:59 is 59 seconds after DelayAfterTime 7:00, with BeginWorkMargin 5 on
        /// this day, and delays are still expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue = CalculationEngine.WorkHistory().GetDelays();
            
            
            Assert.AreEqual(new TimeSpan(0, 0, 0), actualValue);
        }

        /// <summary>
        /// The exit at 14:30 is 30 minutes before EarlierExitBeforeTime 15:00, with EndWorkMargin
        /// 5, and earlier exits are expected to be zero for this input.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan actualValue = CalculationEngine.WorkHistory().GetEarlierExits();
            
            
            Assert.AreEqual(new TimeSpan(0, 0, 0), actualValue);
        }
    }
}

/*
 * Runs the time-and-attendance calculation for one employee over one scheduled day and checks each
 * figure the engine's work history reports. SetupEmployee fills the private fields with an
 * employee, a single calendar day with a 7:00–15:00 schedule, the attendance type table and four
 * entry and exit events. SetupTest then wraps those fields into the WorkPeriod that is passed to
 * CalculationEngine.CalculateWorkResults. Each test repeats that two-step arrange, then reads one
 * figure from CalculationEngine.WorkHistory(): worked, total, night, overtime, Sunday-and-holiday,
 * delay or early-exit time. SetupEmployee must run before SetupTest, because SetupTest only copies
 * what the fields hold at that moment.
 */
using NUnit.Framework;

using System.Collections.Generic;
using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture whose tests all share one scenario: the employee badges in at 6:52:10 and out
    /// at 14:20:40 against a 7:00–15:00 day, and each test asserts a different total computed from
    /// it.
    /// </summary>
    [TestFixture]
    public class T006_Staly : TestBase
    {
        /// <summary>
        /// Empty; all fixture state is built by SetupEmployee and SetupTest inside each test rather
        /// than here.
        /// </summary>
        public T006_Staly()
        { }
        /// <summary>
        /// Employee handed to the work period and also referenced by every event, so the period and
        /// the events point at the same instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the calculated day; SetupTest moves it one day back before use.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the calculated day, equal to _fromDateTime here; SetupTest moves it one day
        /// forward.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holiday list; left empty, which fits the zero Sunday-and-holiday expectation.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Badge events in time order: two on the day before the scheduled day and two on the
        /// scheduled day itself.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absence list; left empty, so no absence period competes with the recorded attendance.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance type table filled by setupAttendanceTypes; tests look up entries by Code,
        /// such as PR or N1.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Input for CalculationEngine.CalculateWorkResults, rebuilt by SetupTest in every test.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Builds a new WorkPeriod from the current field values. The range is padded by one day on
        /// each side. With both fields at midnight of the scheduled day, the period runs from
        /// midnight of the previous day to midnight of the following day, which brings the two
        /// earlier events inside it. The lists are assigned by reference. If called before
        /// SetupEmployee, _fromDateTime is still default(DateTime), which is DateTime.MinValue, and
        /// AddDays(-1) on it throws ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            WorkPeriod = new TaWorkPeriod
            {
                Employee = this._employee,
                FromDateTime = this._fromDateTime.AddDays(-1),
                ToDateTime = this._toDateTime.AddDays(1),
                Holidays = this._holidays,
                EventsList = this._events,
                Absences = this._absences,
                AttendanceTypes = this._attendancetypes
            };
        }

        /// <summary>
        /// Runs the same two-step arrange as each test: SetupEmployee fills the fields, then
        /// SetupTest copies them into WorkPeriod. In the reverse order the period would be built
        /// from unset fields.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces _attendancetypes with a fresh list. COMPOSITION entries are tied to an event
        /// through BeginEventId and BeginEventCode. ABSENCE entries use -1 for both. The flags
        /// ToWorkTime, Holiday, ToLeaveAllowance and IsBreak and the AdditionalsType value are data
        /// for the engine. AttendanceTypeId values do not follow list order, so lookups go by Code
        /// rather than position.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same code as the entry events' TaEventType, and
            // ToWorkTime true; the worked-time test sums this code.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            // PP has BeginEventCode 16, the same code as the exit events' TaEventType, and
            // ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            // Break types (IsBreak true) differ in ToWorkTime: SN counts toward work time, while
            // PO below does not.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE_PER_DAY });
            // N1 through N5 are the codes the N1–N5 tests query. All five carry
            // AdditionalsType.OVERTIME_FIRST_COEFFICIENT, and their begin event codes run from 20
            // to 24.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME_FIRST_COEFFICIENT });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME_FIRST_COEFFICIENT });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME_FIRST_COEFFICIENT });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME_FIRST_COEFFICIENT });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.COMPOSITION, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME_FIRST_COEFFICIENT });
            // From here on every entry is ABSENCE type with no begin event. Among these,
            // ToWorkTime is false only for NN and UB. Holiday is true for ONC, UW, UWZ, UM, UT,
            // UWY, UB and UO.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });
            // CH uses AttendanceTypeId 33, after the 31 and 32 placed earlier in the list, so Id
            // values do not match list position.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE });

        }

       /// <summary>
       /// Resets every input for the single scenario: the date range, the employee with a one-day
       /// calendar, the attendance types, four badge events, and empty absence and holiday lists.
       /// Each call creates new objects, so nothing carries over from a test that ran earlier on
       /// the same fixture instance.
       /// </summary>
       private void SetupEmployee()
        {
            // From and to are both midnight of the one scheduled day; SetupTest turns this
            // zero-length range into a window of several days.
            this._fromDateTime = new DateTime(2013, 1, 8, 0, 0, 0);
            this._toDateTime = new DateTime(2013, 1, 8, 0, 0, 0);
            // EmploymentDate and DismissDate are DateTime.MinValue. The calendar starts with an
            // empty CalendarDays list, which is filled below with one day.
            this._employee = new TaEmployee
            {
                EmployeeId = 2,
                EmployeeTaid = "003",
                LastName = "Testowy",
                FirstName = "Pracownik",
                Calendar = new TaCalendar()
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2013,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // Day definition for the scheduled day: 7:00–15:00 with an 8-hour WorkHoursNorm.
            // DayDefBegin 5:00 and DayDefEnd 17:00 carry the real date, while StartWork, EndWork
            // and the other time-of-day fields use a 2000-01-01 date. NightTimeBegin 22:00 and
            // NightTimeEnd 6:00 wrap midnight and do not overlap 6:52–14:20. DelayAfterTime 7:00
            // falls after the entry, and EarlierExitBeforeTime 15:00 falls after the exit.
            // Precision rounding is disabled, and Breaks and Overtimes are empty.
            TaCalendarWorkDayDef wd = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2013, 1, 8, 0, 0, 0),
                DayDefinitionId = 2973,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.WORK_DAY,
                WorkingTimeType = TaWorkingTimeType.WORK_TIME_IN_INTERVAL_FIXED_BEGIN_FIXED_END,
                DayDefBegin = new DateTime(2013, 1, 8, 5, 0, 0),
                DayDefEnd = new DateTime(2013, 1, 8, 17, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 1, 8, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                DelayAfterTime = new DateTime(2000, 1, 1, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2000, 1, 1, 15, 0, 0),
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The calendar holds only this one day; the extra days in the padded period have no
            // definition.
            this._employee.Calendar.CalendarDays.Add(wd);

            // Attendance types are built before the events. Events carry only TaEventType codes,
            // and those codes match PR and PP through BeginEventCode.
            this.setupAttendanceTypes();
            _events = new List<TaEvent>();
            // Entry on the previous day at 6:52:50 with EventCode 0. This event and the next fall
            // inside the padded period but outside the one defined calendar day.
            this._events.Add(
                new TaEvent { EventID = 111, AnEmployee = this._employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2013, 1, 7, 6, 52, 50), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // Exit on the previous day at 15:07:00 with EventCode 16.
            this._events.Add(
                new TaEvent { EventID = 130, AnEmployee = this._employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2013, 1, 7, 15, 7, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // Entry on the scheduled day at 6:52:10, before the 7:00 StartWork. Counting from 7:00
            // to the 14:20:40 exit with seconds dropped gives 7:20, the value the worked-time and
            // PR tests expect.
            this._events.Add(
                new TaEvent { EventID = 149, AnEmployee = this._employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2013, 1, 8, 6, 52, 10), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // Exit on the scheduled day at 14:20:40. From 6:52 to 14:20 with seconds dropped is
            // 7:28, the total-time expectation. From 14:20 to the 15:00 EndWork is 0:40, the
            // early-exit expectation.
            this._events.Add(
                new TaEvent { EventID = 158, AnEmployee = this._employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2013, 1, 8, 14, 20, 40), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });

            // Absences and holidays are empty lists rather than null, so the work period receives
            // empty collections.
            _absences = new List<TaAbsence>();

            _holidays = new List<TaHoliday>();
        }
       
        #region Test

        /// <summary>
        /// Each test repeats SetupEmployee then SetupTest, so it starts from fresh objects
        /// whichever test ran before it on this fixture instance.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsWorkTimeOK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 7:20 runs from the 7:00 StartWork to the 14:20 exit; the 8 minutes of presence
            // before 7:00 are not included, unlike the total below.
            Assert.AreEqual(new TimeSpan(7, 20, 0), calcTime);
        }

        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsTotalTimeOK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetTimePeriod();
            // 7:28 covers the whole presence from 6:52 to 14:20, eight minutes more than the
            // calculated work time.
            Assert.AreEqual(new TimeSpan(7, 28, 0), totalTime);
        }

        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsWorkTimeAttendanceOK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan attTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // The same 7:20 as the overall calculated time, so all of it is expected under the PR
            // code.
            Assert.AreEqual(new TimeSpan(7, 20, 0), attTime);
        }

        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsNightTimeOK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan nightTime = CalculationEngine.WorkHistory().GetNightTime();
            // Zero, because the presence from 6:52 to 14:20 lies outside the 22:00–6:00 night
            // window.
            Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
        }

        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsOvertimeOK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan overtimesSum = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Zero: the presence ends before the 15:00 EndWork, and 7:28 is shorter than the
            // 8-hour WorkHoursNorm.
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimesSum);
        }

        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN1OK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan OvertimesN1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // Each N code sum is expected to be zero, consistent with the zero overall overtime
            // above.
            Assert.AreEqual(new TimeSpan(0, 0, 0), OvertimesN1);
        }

        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN2OK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan OvertimesN2 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // Zero for N2, as for every overtime code in this scenario.
            Assert.AreEqual(new TimeSpan(0, 0, 0), OvertimesN2);
        }

        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN3OK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan OvertimesN3 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // Zero for N3; no Overtimes intervals are defined for the day.
            Assert.AreEqual(new TimeSpan(0, 0, 0), OvertimesN3);
        }

        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN4OK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan OvertimesN4 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // Zero for N4, matching the zero overall overtime sum.
            Assert.AreEqual(new TimeSpan(0, 0, 0), OvertimesN4);
        }

        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN5OK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan OvertimesN5 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // Zero for N5, the last of the five overtime codes in the attendance table.
            Assert.AreEqual(new TimeSpan(0, 0, 0), OvertimesN5);
        }

        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsSunAndholidayOK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan sunAndHolidayTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // Zero: the day's WorkDayType is WORK_DAY and the holiday list is empty.
            Assert.AreEqual(new TimeSpan(0, 0, 0), sunAndHolidayTime);
        }

        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsDelaysOK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan delaysTime = CalculationEngine.WorkHistory().GetDelays();
            // Zero: the 6:52:10 entry comes before DelayAfterTime 7:00.
            Assert.AreEqual(new TimeSpan(0, 0, 0), delaysTime);
        }

        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsEarlierExitsOK()
        {
            //Arrange
            SetupEmployee();
            SetupTest();
            //Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Assert
            TimeSpan earlierExits = CalculationEngine.WorkHistory().GetEarlierExits();
            // 40 minutes: EarlierExitBeforeTime 15:00 minus the 14:20 exit with seconds dropped.
            Assert.AreEqual(new TimeSpan(0, 40, 0), earlierExits);
        }
        #endregion
    }
}

/*
 * Builds one fixed work-history scenario and checks the figures the calculation engine derives
 * from it. The scenario is an employee, a one-day calendar with a 06:00–14:00 shift and a
 * 09:00–09:15 breakfast break, the full attendance-type table and four entry/exit events.
 * SetupEmployee fills the private fields and calls setupAttendanceTypes itself; SetupTest then
 * wraps those fields into the WorkPeriod property, so the two must run in that order. Each test
 * rebuilds the data, runs CalculationEngine.CalculateWorkResults on WorkPeriod and reads one total
 * back through CalculationEngine.WorkHistory().
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit by default runs every test of a fixture on one shared instance, so these fields
    /// outlive a single test; each test therefore calls SetupEmployee and SetupTest again instead
    /// of relying on state left by an earlier test.
    /// </summary>
    [TestFixture]
    public class T032_Staly : TestBase
    {
        #region Variables 
        /// <summary>
        /// The employee being calculated; every TaEvent in _events points back to this same
        /// instance through AnEmployee.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Both bounds are set to the same midnight of the test day; SetupTest widens them by one
        /// day on each side when it builds WorkPeriod.
        /// </summary>
        DateTime _fromDateTime;
        DateTime _toDateTime;
        /// <summary>
        /// Left empty by SetupEmployee, so the period contains no public holiday.
        /// </summary>
        List<TaHoliday> _holidays;
        List<TaEvent> _events;
        List<TaAbsence> _absences;
        /// <summary>
        /// Lookup table of attendance codes; the event codes used in _events, 0 for entry and 16
        /// for exit, match the BeginEventCode of the PR and PP entries.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;
        #endregion
        #region Properties
        /// <summary>
        /// Input for CalculationEngine.CalculateWorkResults; SetupTest replaces it with a new
        /// instance on every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        #endregion
        #region Constructors
        /// <summary>
        /// Empty; all data is built per test by SetupEmployee and SetupTest.
        /// </summary>
        public T032_Staly()
        {

        }
        #endregion
        #region Methods

        /// <summary>
        /// Copies the current field values into a fresh TaWorkPeriod. It only reads the fields, so
        /// SetupEmployee must run first: with untouched fields the lists would be null and
        /// DateTime.MinValue.AddDays(-1) would throw ArgumentOutOfRangeException.
        /// </summary>
        void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // With from and to both at the test day's midnight, the window runs from the previous
            // midnight to the next one, 48 hours that fully contain the 04:00–19:00 day bounds and
            // all four events. The lists are assigned by reference, so WorkPeriod shares them with
            // the fields.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes
            };
        }


        /// <summary>
        /// Runs the two setup steps in their required order; the tests below make the same two
        /// calls themselves.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();

        }


        /// <summary>
        /// Creates a new list on each call, so repeated calls do not pile up entries. Work-time
        /// types carry the event id and code that opens them, while every Holiday_Leave type uses
        /// -1 for both, a code no shown event carries.
        /// </summary>
        void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR's BeginEventCode 0 is the code the entry events carry; the next entry, PP, uses
            // 16, the code of the exit events.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // SN is the type of the calendar's breakfast break and has both IsBreak and ToWorkTime
            // set, unlike PO, which is a break with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // Ids are not in list order here: 31 and 32 come before 26–30, so an id does not give
            // an entry's position in the list.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // N1 to N5 are the overtime codes whose per-code sums the tests check; no event in
            // this scenario carries their begin codes 20–24.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work_time, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50 });
            // From here on every type is Holiday_Leave with AttendanceType Unattendance and begin
            // id and code -1; _absences stays empty, so no absence in this scenario refers to
            // them.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Holiday_Leave, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unattendance });

        }

        /// <summary>
        /// Builds every input except WorkPeriod: the employee with a one-day calendar, the
        /// attendance types, four events and empty absence and holiday lists. It creates new
        /// objects on every call, so each test starts from identical data.
        /// </summary>
        void SetupEmployee()
        {
            // From and to are the same midnight; the span that covers the day comes from
            // SetupTest's one-day widening, not from these two values.
            _fromDateTime = new DateTime(2015, 1, 2);
            _toDateTime = new DateTime(2015, 1, 2);

            // The calendar starts with an empty day list; the single day built below is added to
            // it afterwards.
            _employee = new TaEmployee
            {
                EmployeeId = 7,
                EmployeeTaid = "007",
                LastName = "Testowska",
                FirstName = "Marta",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kal001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 4,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // Shift Z1 has nominal work from 06:00 to 14:00 with an 8-hour norm, and day bounds of
            // 04:00–19:00 set on the test day itself. StartWork, EndWork and the night bounds hold
            // only a time of day on another date, and the 22:00–06:00 night window wraps past
            // midnight. Both precision flags are false, although the precision values 30 and 15
            // are filled.
            TaCalendarWorkDayDef day = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 2),
                DayDefinitionId = 1621,
                Code = "Z1",
                Name = "Zmiana 06:00 - 14:00",
                ColorCode = -989556,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.OutSide_shift,
                DayDefBegin = new DateTime(2015, 1, 2, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 2, 19, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 6, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 14, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 2),
                BegEndWorkHour = new DateTime(2000, 1, 1),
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
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()

            };
            // Breakfast break 09:00–09:15 of type SN. Its TaAttendancePeriod repeats the SN entry
            // of the type table but is a separate object, and it leaves BeginEventCode and
            // AttendanceType unset, so those keep their defaults.
            day.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.ToWorkType,
                BeginInterval = new DateTime(2015, 1, 2, 9, 00, 0),
                EndInterval = new DateTime(2015, 1, 2, 9, 15, 00, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    IsBreak = true,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.Work_time,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });

            // Added only after the break is attached; the calendar holds exactly this one day.
            _employee.Calendar.CalendarDays.Add(day);
            // Called here so that _attendancetypes is filled before SetupTest reads it.
            setupAttendanceTypes();


            // Four events, not listed in time order. Sorted, they are entry 05:51:30, exit
            // 09:10:00, entry 09:36:00 and exit 14:20:40, giving presence from 05:51:30 to
            // 09:10:00 and from 09:36:00 to 14:20:40 with a 26-minute gap between. Entries use
            // event type 1 with code 0 at control point 1; exits use type 2 with code 16 at
            // control point 2.
            _events = new List<TaEvent>
            {
                new TaEvent
                {
                // The EventID values 2, 23, 688 and 689 are distinct, but their order does not
                // follow event time.
                EventID = 2,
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
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 5, 51, 30),
                IsDeleted = false,
                TaType = new TaEventType
                {
                EventTypeId = 1,
                EventCode = 0,
                EventName = "Wejście"
                }
                },
                new TaEvent
                {
                EventID = 23,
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
                IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 14, 20, 40),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
                },
                new TaEvent
                {
                EventID = 688,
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
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 9, 10, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                EventTypeId = 2,
                EventCode = 16,
                EventName = "Wyjście"
                }
                },
                new TaEvent
                {
                EventID = 689,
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
                IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 9, 36, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                EventTypeId = 1,
                EventCode = 0,
                EventName = "Wejście"
                }
                }
            };

            // No absences or holidays are supplied; the scenario consists of presence events and
            // the calendar day only.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }
        #endregion
        #region Tests
        /// <summary>
        /// The expected 7:39 equals the 8 hours of the 06:00–14:00 shift less the 21 minutes from
        /// 09:15 to 09:36, when the employee was out after the breakfast break had ended. The 5
        /// minutes of absence from 09:10 to 09:15 lie inside the SN break, whose type has
        /// ToWorkTime set. The figure holds no time before 06:00 or after 14:00.
        /// </summary>
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsWorkTimeOK()
        {
            // Data is rebuilt here because the fixture's fields are shared with the other tests.
            SetupEmployee();
            SetupTest();
            // The value asserted below is read from the work history this call produces, so the
            // call must come before WorkHistory() is queried.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(7, 39, 0), checkWorkTimeSpan);
        }
        /// <summary>
        /// The expected 8:29 covers first entry 05:51:30 to last exit 14:20:40, which is 8h29m10s;
        /// the asserted value drops the 10 seconds. The 26-minute gap from 09:10 to 09:36 is not
        /// subtracted from this total.
        /// </summary>
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 29, 0), checkWorkTimeSpan);
        }
        /// <summary>
        /// The expected 7:24 equals the 7:39 worked time less the 15 minutes of the 09:00–09:15
        /// breakfast break, whose type is SN rather than PR.
        /// </summary>
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Queried by the Code value from the type table; PR is the type whose BeginEventCode
            // matches the entry events.
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 24, 0), checkWorkTimeSpan);
        }
        /// <summary>
        /// The night window is 22:00–06:00, and the 05:51:30 entry lies 8m30s inside it, yet the
        /// expected night time is zero.
        /// </summary>
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), checkWorkTimeSpan);
        }
        /// <summary>
        /// Presence runs 20m40s past the 14:00 end of the shift, and the test still expects no
        /// overtime at all.
        /// </summary>
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), checkWorkTimeSpan);
        }
        /// <summary>
        /// Per-code sum for N1; together with the N2 to N5 tests it expects every overtime code to
        /// total zero.
        /// </summary>
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), checkWorkTimeSpan);
        }
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same per-code query as for PR and N1, with the N2 code from the type table.
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), checkWorkTimeSpan);
        }
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), checkWorkTimeSpan);
        }
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), checkWorkTimeSpan);
        }
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), checkWorkTimeSpan);
        }
        /// <summary>
        /// Expected zero, with an empty holiday list and a calendar day of type WorkingDay.
        /// </summary>
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), checkWorkTimeSpan);
        }
        /// <summary>
        /// The first entry at 05:51:30 is before the 06:00 start, and the expected delay is zero.
        /// </summary>
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), checkWorkTimeSpan);
        }
        /// <summary>
        /// The 09:10 exit lies inside the 09:00–09:15 break window and the last exit at 14:20:40 is
        /// after the 14:00 end; the expected early-exit time is zero.
        /// </summary>
        [Test]
        public void LucindeChevere2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan checkWorkTimeSpan = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), checkWorkTimeSpan);
        }
        #endregion
    }
}

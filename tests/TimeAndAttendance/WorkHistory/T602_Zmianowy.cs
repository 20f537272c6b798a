/*
 * Checks the time-and-attendance calculation for one shift-working employee over the night from
 * 2015-01-27 to 2015-01-28. SetupEmployee builds the employee, a one-day three-shift calendar, the
 * attendance-type table and five terminal events in private fields. SetupTest then packs those
 * fields into the WorkPeriod property. Each test rebuilds both in that order, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults and reads one total back through
 * CalculationEngine.WorkHistory(). The asserted totals fit the stay between the 21:50:10 entry and
 * the 06:23:00 exit: 8 h 33 min of work, all of it PR, 8 h of night time, and zero for overtime,
 * Sunday and holiday work, delays and earlier exits.
 */
using System;
using NUnit.Framework;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture deriving from TestBase. The tests reach CalculationEngine through TestBase,
    /// because this class declares no member of that name.
    /// </summary>
    [TestFixture]
    public class T602_Zmianowy : TestBase
    {
        /// <summary>
        /// Single employee of the scenario. SetupEmployee replaces it with a new instance on every
        /// call, and every event in _events points back to this same instance through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// The calculated day runs from 2015-01-27 00:00 to 2015-01-28 00:00, both set in
        /// SetupEmployee. SetupTest widens each bound by one day when it builds WorkPeriod.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// _holidays and _absences are both set to new empty lists, so the scenario supplies no
        /// holiday and no absence.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Five terminal events, rebuilt on every SetupEmployee call. One of them is flagged
        /// IsDeleted.
        /// </summary>
        private List<TaEvent> _events;
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance-type table filled by setupAttendanceTypes. The tests query it by the Code
        /// strings "PR" and "N1" to "N5".
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Calculation input, rebuilt by SetupTest from whatever the fields hold at that moment.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Empty constructor. All fixture data is built per test by SetupEmployee and SetupTest
        /// instead.
        /// </summary>
        public T602_Zmianowy()
        {
            
        }
        /// <summary>
        /// Reads every field that SetupEmployee sets, so it must run after SetupEmployee. Called on
        /// a fresh fixture before SetupEmployee, it would build WorkPeriod with a null employee and
        /// null lists.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod!=null) WorkPeriod = null;
            // The window becomes 2015-01-26 00:00 to 2015-01-29 00:00. It therefore holds all five
            // events, including the 05:41:20, 06:23:00 and 14:01:20 ones on the 28th.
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
        /// Runs the same two-step preparation that the tests run inline, in the required order.
        /// SetupEmployee fills the fields first, then SetupTest builds WorkPeriod from them.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }
        /// <summary>
        /// Builds the table in three groups. The first is Normal types started by an event, with
        /// BeginEventId and BeginEventCode set. The second is Normal types of kind Overtimes, N1 to
        /// N5. The third is Absence types with -1 in both begin fields. AttendanceTypeId values do
        /// not follow list order (31 and 32 come before 26 to 30, and 33 is last), so an id is not
        /// the list index.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same EventCode as the "Wejście" entry events built in
            // SetupEmployee, and it counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
            // PP has BeginEventCode 16, the EventCode of the "Wyjście" exit events, and ToWorkTime
            // false. Codes 0 and 16 are the only event codes the scenario's events use.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
            // IsBreak is true on only three entries: SN here, PO and US2. Of these, PO alone also
            // has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
            // N1 to N5 are the only entries with AttendanceType Overtimes. Their begin codes 20 to
            // 24 match none of the scenario's events, and the tests expect each sum to be zero.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
            // From here on, every entry is PeriodType Absence with BeginEventId and BeginEventCode
            // set to -1, which matches no event. Holiday is true on ONC, UW, UWZ, UM, UT, UWY, UB
            // and UO. ToWorkTime is false only on NN and UB.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        }
        /// <summary>
        /// Builds every input except WorkPeriod, and it must run before SetupTest. Each field gets
        /// new objects, so every test that calls it starts from identical data whatever order the
        /// tests run in. It also calls setupAttendanceTypes.
        /// </summary>
        private void SetupEmployee()
        {
            // The calculated range is one calendar day, Tuesday 2015-01-27, ending at midnight at
            // the start of the 28th.
            _fromDateTime = new DateTime(2015, 1, 27, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 28, 0, 0, 0);
            // EmploymentDate 2015-01-01 falls before the range, and DismissDate is
            // DateTime.MinValue. The calendar starts with an empty day list, which receives the
            // single definition built below.
            _employee = new TaEmployee
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Nowak",
                FirstName = "Jan",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 3,
                EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
                DismissDate = DateTime.MinValue
            };
            // Day definition for 2015-01-27: a shift workday with NumberOfShifts 3 and an 8-hour
            // WorkHoursNorm. Three 8-hour shifts add up to the 24 hours between StartWork and
            // EndWork. Counting 8-hour blocks from BegFirstShiftDate 06:00 gives 06:00–14:00,
            // 14:00–22:00 and 22:00–06:00, and the measured stay lies around the last block.
            // NightTimeEnd 06:00 is earlier in the day than NightTimeBegin 22:00, so the night
            // window runs over midnight and lasts 8 hours.
            TaCalendarWorkDayDef d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 27, 0, 0, 0),
                DayDefinitionId = 2868,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 1, 27, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 25,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The calendar holds only this day. The 28th, where the stay ends, has no definition
            // of its own.
            _employee.Calendar.CalendarDays.Add(d);
            // Because the attendance types are built here, one SetupEmployee call refreshes them
            // for each test.
            setupAttendanceTypes();
            // All entries use EventCode 0 at control point address 3, and all exits use EventCode
            // 16 at address 4.
            _events = new List<TaEvent>();
            // Exit at 07:21:10 on the 27th. No entry comes before it in the widened window, which
            // starts at 2015-01-26 00:00.
            _events.Add(new TaEvent {EventID = 546, AnEmployee = _employee, EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015, 1, 27, 7, 21, 10), IsDeleted = false, TaType = new TaEventType {EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}});
            // Entry at 21:50:10, the start of the measured stay. It comes 9 min 50 s before 22:00,
            // where both the night window and the last 8-hour block begin.
            _events.Add(new TaEvent {EventID = 562, AnEmployee = _employee, EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015, 1, 27, 21, 50, 10), IsDeleted = false, TaType = new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"}});
            // Entry at 05:41:20 on the 28th. It is a second entry, with no exit between it and the
            // 21:50:10 entry.
            _events.Add(new TaEvent {EventID = 564, AnEmployee = _employee, EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015, 1, 28, 5, 41, 20), IsDeleted = false, TaType = new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"}});
            // Exit at 06:23:00, ending the stay. From 21:50:10 to 06:23:00 is 8 h 32 min 50 s,
            // which rounds to the 8:33 that the work-time tests assert. The stay also covers the
            // whole 22:00–06:00 night window, matching the 8 h night-time assertion.
            _events.Add(new TaEvent {EventID = 571, AnEmployee = _employee, EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015, 1, 28, 6, 23, 0), IsDeleted = false, TaType = new TaEventType {EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}});
            // The only event flagged IsDeleted. Its 14:01:20 exit would follow the 06:23:00 exit
            // with no entry between them, and the asserted totals match the earlier stay alone.
            _events.Add(new TaEvent {EventID = 582, AnEmployee = _employee, EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015, 1, 28, 14, 1, 20), IsDeleted = true, TaType = new TaEventType {EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}});
            // No absences or holidays are supplied. The 27th and 28th fall on a Tuesday and a
            // Wednesday, which fits the zero Sunday-and-holiday total asserted below.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }
        /// <summary>
        /// Each test repeats SetupEmployee and then SetupTest before calculating, so none of them
        /// depends on data left by another test or on InitializaData.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // In every test the calculation runs first, and the total is read afterwards through
            // CalculationEngine.WorkHistory().
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan retval = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // The stay of 8 h 32 min 50 s, rounded to the nearest minute, is 8:33.
            Assert.AreEqual(new TimeSpan(8, 33, 0), retval);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Expected to equal the GetCalcTimePeriod result checked above, both 8:33.
            TimeSpan retval = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 33, 0), retval);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Looked up by the attendance-type code "PR". Expecting the full 8:33 means none of
            // the stay is booked to another type.
            TimeSpan retval = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 33, 0), retval);
        }
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The 22:00–06:00 night window lies wholly inside the 21:50:10–06:23:00 stay, so the
            // full 8 hours are expected.
            TimeSpan retval = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(8, 0, 0), retval);
        }
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero overtime is expected even though the stay exceeds the 8-hour WorkHoursNorm by
            // 32 min 50 s. The day definition has OvertimeCalcType 0 and an empty Overtimes list.
            TimeSpan retval = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(), retval);
        }
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N1 (id 26) is one of the Overtimes-kind types. With zero overtime overall, its sum
            // is expected to be zero as well.
            TimeSpan retval = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(), retval);
        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same check for N2 (id 27). Here var infers TimeSpan, the type the PR test assigns
            // this method's result to.
            var retval = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(), retval);
        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same zero check for N3 (id 28).
            TimeSpan retval = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(), retval);
        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same zero check for N4 (id 29).
            var retval = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(), retval);
        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same zero check for N5 (id 30), the last of the Overtimes-kind types.
            var retval = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(), retval);
        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero is expected because the stay runs from Tuesday night into Wednesday and the
            // holiday list is empty.
            TimeSpan retval = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(), retval);
        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero delay is expected: the 21:50:10 entry comes before 22:00, the start of the last
            // 8-hour block counted from 06:00.
            TimeSpan retval = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(), retval);
        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero earlier exit is expected: the 06:23:00 exit comes after 06:00, where that block
            // ends.
            TimeSpan retval = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(), retval);
        }
    }
}

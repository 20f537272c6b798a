/*
 * Checks how a shift-work day is calculated. The fixture builds an employee with a one-day,
 * three-shift calendar, a full table of attendance types and one entry/exit event pair, then wraps
 * them in a TaWorkPeriod. It runs CalculationEngine.CalculateWorkResults and asserts single totals
 * read back from WorkHistory(). SetupEmployee fills the private fields and SetupTest copies them
 * into WorkPeriod, so the two must run in that order before each calculation. Each test rebuilds
 * all of this itself, so no object is shared between tests. The entry at 05:54:20 and the exit at
 * 13:21:20 are exactly 7 h 27 min apart, which is the figure the three time tests expect.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    ///Testy kontrolujące obliczenia zmianowego
    /// </summary>
    [TestFixture]
    public class T603_Zmianowy : TestBase
    {
        /// <summary>
        /// Employee under test, built in SetupEmployee; its calendar holds the only day definition
        /// the engine sees.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Start of the tested range; it equals _toDateTime, so both point to the same midnight and
        /// the range is a single day before SetupTest widens it.
        /// </summary>
        DateTime _fromDateTime;
        DateTime _toDateTime;
        /// <summary>
        /// Public holidays passed to the engine; left empty, so no day in the range is treated as a
        /// holiday by this data.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Raw clock events (one entry, one exit) that the engine turns into attendance periods.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Absences passed to the engine; left empty, so the result depends on the two events
        /// alone.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// Attendance type table; tests look up sums by its Code values, such as PR and N1 to N5.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Input handed to CalculateWorkResults; replaced by SetupTest on every call, so each test
        /// computes from a newly built period.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // Builds the period from the current field values, so SetupEmployee must have run
            // first; otherwise the dates would be default and the lists null.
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
        /// Runs the two setup steps in the order they need: fields first, then the period that
        /// reads them. No test attribute marks it to run before each test.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }
        #region Inicjalizacja zmiennych testowych

        /// <summary>
        /// Builds the attendance type table the engine resolves events and absences against. Each
        /// WORK type has a BeginEventCode. The entry event's code 0 matches PR and the exit event's
        /// code 16 matches PP. ABSENCE types use -1 for both BeginEventId and BeginEventCode
        /// because no event opens them. ToWorkTime, IsBreak and Holiday are the flags that differ
        /// between rows.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list each time, so repeated setup calls do not add the same types twice.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same code as the entry event. Its ToWorkTime is true,
            // and the PR assertion expects the whole 7 h 27 min stay under this code.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 1,	Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR",	ToWorkTime = true, Holiday = false,	ToLeaveAllowance=false,	IsBreak = false, AttendanceType = AdditionalsType.SYSTEMOWY});
            // PP has BeginEventCode 16, the same code as the exit event, and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 2,	Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP",	ToWorkTime = false, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.SYSTEMOWY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 3,	Code = "WS", Name = "Wyjście służbowe",	ShortName = "",	Color = -4565549, PeriodType = TaAttendancePeriodType.WORK,	BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.SYSTEMOWY});
            // SN, PO and US2 are the only rows with IsBreak true; PO is the only one of them with
            // ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 4,	Code = "SN", Name = "Śniadanie",	ShortName = "",	Color = -10496, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = true, AttendanceType = AdditionalsType.SYSTEMOWY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 5,	Code = "PO", Name = "Przerwa obiadowa",	ShortName = "",	Color = -2448096, PeriodType = TaAttendancePeriodType.WORK,	BeginEventId = 5, BeginEventCode = 19,	PredefinedCode = "PO",  ToWorkTime = false, Holiday = false, ToLeaveAllowance=false, IsBreak = true, AttendanceType = AdditionalsType.SYSTEMOWY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 6,	Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP",	ToWorkTime = false, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.SYSTEMOWY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 7,	Code = "DYZ", Name = "Dyżur",	ShortName = "",	Color = -6987, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ",  ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.SYSTEMOWY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 8,	Code = "WSZ",Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.SYSTEMOWY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 9,	Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.WORK,	BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1",  ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.SYSTEMOWY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie",	ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.WORK,	BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = true, AttendanceType = AdditionalsType.SYSTEMOWY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3",	ShortName = "",	Color = -3851, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3",	 ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.SYSTEMOWY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4",	ShortName = "",	Color = -1015680, PeriodType = TaAttendancePeriodType.WORK,	BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4",	 ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.SYSTEMOWY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.SYSTEMOWY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 22,    BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.SYSTEMOWY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.WORK,    BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false,  ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.SYSTEMOWY});
            // N1 to N5 are the overtime codes, marked NORMALNY rather than SYSTEMOWY. The overtime
            // tests read each of them by Code and expect zero.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NORMALNY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.WORK,  BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NORMALNY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NORMALNY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NORMALNY});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.WORK, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NORMALNY});
            // From here on every row is an ABSENCE type; none of them is used, because _absences
            // stays empty.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false,  Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true,  ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 20, Code = "UWZ",Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 25,    Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance=false, IsBreak = false, AttendanceType = AdditionalsType.NIEOBECNOSC});
        }

        /// <summary>
        /// Resets all test inputs: the range dates, the employee with its calendar, the attendance
        /// types, the two events and the empty absence and holiday lists. It also calls
        /// setupAttendanceTypes, so SetupEmployee is the one entry point for all data.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same midnight; SetupTest turns this single day into a three-day
            // window.
            _fromDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            // The employment date falls before the tested day. DismissDate is DateTime.MinValue
            // and the calendar starts with no days; one day is added below.
            _employee = new TaEmployee()
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Arispe",
                FirstName = "Anastatio",
                Calendar = new TaCalendar(){CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>()},
                Groupid = 3,
                EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
                DismissDate = DateTime.MinValue,
            };
            // Day definition for the tested day. It uses WORK_SHIFT with three shifts, the first
            // starting at 06:00 per BegFirstShiftDate, and an 8-hour WorkHoursNorm. StartWork and
            // EndWork carry only a time of day on a fixed reference day and span exactly 24 hours,
            // midnight to midnight. NightTimeBegin 22:00 and NightTimeEnd 06:00 sit on the same
            // reference day, so the end is earlier than the begin and the night window wraps past
            // midnight. Both precision flags are false, and the margins are 5 and 25.
            TaCalendarWorkDayDef cwdd = new TaCalendarWorkDayDef()
            {

                WorkDayDate = new DateTime(2015, 1, 14, 0, 0, 0),
                DayDefinitionId = 2855,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",

                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.WORKDAY,
                WorkingTimeType = TaWorkingTimeType.WORK_SHIFT,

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
                BegFirstShiftDate = new DateTime(2015, 1, 14, 6, 0, 0),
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
            // Without this entry the calendar would hold no definition for the tested day.
            _employee.Calendar.CalendarDays.Add(cwdd);
            // Builds the attendance types here as well, so the tests need to call only
            // SetupEmployee and SetupTest.
            setupAttendanceTypes();

            // Exactly one entry and one exit, both on the tested day; the calculated totals come
            // from the gap between them.
            _events = new List<TaEvent>();
            // Entry at 05:54:20, with event type code 0 (Wejście). This is before the 06:00
            // first-shift start and before the 06:00 end of the night window. The entry-to-06:00
            // gap is 5 min 40 s, while the night-time test expects 6 min.
            _events.Add(new TaEvent()
            {
                EventID = 229,
                AnEmployee = _employee,
                EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 14, 5, 54, 20),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // Exit at 13:21:20, with event type code 16 (Wyjście). Counting from the 05:54:20
            // entry gives 7 h 27 min, which is less than the 8-hour norm.
            _events.Add(new TaEvent()
            {
                EventID = 242,
                AnEmployee = _employee,
                EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 14, 13, 21, 20),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });

            // Both lists are empty but not null, so the period gets empty collections rather than
            // null.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }
        #endregion
        #region Testy

        /// <summary>
        /// Each test rebuilds the data, calculates, then reads one figure; WorkHistory() is queried
        /// only after CalculateWorkResults has run on this period.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeOK()
        {
            // Called directly instead of through InitializaData; the order is the same, fields
            // first and then the period.
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            // 13:21:20 minus 05:54:20 is 7 h 27 min, so the whole stay counts as calculated work
            // time.
            Assert.AreEqual(new TimeSpan(7, 27, 0), calcTime);
        }

        /// <summary>
        /// Uses GetTimePeriod instead of GetCalcTimePeriod; with this single entry/exit pair both
        /// are expected to give the same 7 h 27 min.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetTimePeriod();

            Assert.AreEqual(new TimeSpan(7, 27, 0), calcTime);
        }

        /// <summary>
        /// Sums only the periods with attendance code PR; the whole stay is expected under that
        /// code.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            Assert.AreEqual(new TimeSpan(7, 27, 0), calcTime);
        }

        /// <summary>
        /// Night time is measured against the 22:00 to 06:00 window from the day definition.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetNightTime();

            // Only the part of the stay before 06:00 falls in the window: 05:54:20 to 06:00 is 5
            // min 40 s, and the expected value is 6 min.
            Assert.AreEqual(new TimeSpan(0, 6, 0), calcTime);
        }

        /// <summary>
        /// Total overtime over all codes. The 7 h 27 min worked stays below the 8-hour
        /// WorkHoursNorm, and zero is expected.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Overtime booked under N1; expected zero, in line with the zero total above.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(new TimeSpan(00, 0, 0), calcTime);
        }

        /// <summary>
        /// Same check for N2; each overtime code is asserted on its own, so a wrong split between
        /// codes shows up even when the sum is right.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(00, 0, 0), calcTime);
        }

        /// <summary>
        /// Same check for N3.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(new TimeSpan(00, 0, 0), calcTime);
        }

        /// <summary>
        /// Same check for N4.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(new TimeSpan(00, 0, 0), calcTime);
        }

        /// <summary>
        /// Same check for N5, the last overtime code in the attendance type table.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(00, 0, 0), calcTime);
        }

        /// <summary>
        /// Sunday and holiday time; the holiday list is empty and the expected value is zero.
        /// SundayAndHolidayStartTime in the day definition is 06:00.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetSunAndHolidays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Lateness: the 05:54:20 entry is before the 06:00 shift start in BegFirstShiftDate, and
        /// zero delay is expected.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Earlier exits: the exit is at 13:21:20 and EarlierExitBeforeTime is DateTime.MinValue;
        /// the expected value is zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }


        #endregion
    }
}

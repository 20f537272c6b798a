/*
 * Runs a shift-schedule attendance calculation for one employee over one day and checks each
 * figure the engine reports. SetupEmployee builds the employee, a calendar with a three-shift day
 * definition, the attendance type table and two gate events: an entry at 06:05:20 and an exit at
 * 13:50:20. SetupTest then wraps these into a TaWorkPeriod. Each test rebuilds both from scratch,
 * passes WorkPeriod to CalculationEngine.CalculateWorkResults, reads one total back from
 * WorkHistory() and compares it with a hand-derived TimeSpan. SetupEmployee must run before
 * SetupTest because SetupTest only copies the fields SetupEmployee fills.
 */
using System;
using System.Collections.Generic;

using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests{
    /// <summary>
    /// NUnit fixture whose private fields hold the inputs for one calculation. CalculationEngine
    /// comes from TestBase. Every test repeats the same setup, so each assertion is checked against
    /// a freshly built period.
    /// </summary>
    [TestFixture]
    public class T632_Zmianowy : TestBase {
        /// <summary>
        /// Employee shared by the calendar and by every event; it is assigned in SetupEmployee and
        /// copied into WorkPeriod by SetupTest.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Both bounds are the same day, so the calculation covers a single working day; SetupTest
        /// widens the window around it.
        /// </summary>
        DateTime _fromDateTime;
        DateTime _toDateTime;
        /// <summary>
        /// The holiday and absence lists are left empty. The day therefore has no public holiday
        /// and no recorded absence.
        /// </summary>
        List<TaHoliday> _holidays;
        List<TaEvent> _events;
        List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types. Each event is matched to a type through BeginEventCode:
        /// code 0 opens "PR" and code 16 opens "PP".
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input handed to CalculationEngine.CalculateWorkResults; it is rebuilt by SetupTest
        /// before every calculation.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set;}

        /// <summary>
        /// Builds the work period from the current fields. If it ran before SetupEmployee,
        /// _fromDateTime would still be DateTime.MinValue, and AddDays(-1) on it throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest() {
            if (WorkPeriod != null) {
                WorkPeriod = null;
            }
            // The window opens one day before the tested day and closes one day after it. Any
            // activity that crosses midnight at either edge still falls inside the calculated
            // range.
            WorkPeriod = new TaWorkPeriod() {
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
        /// Performs both setup steps in the order the fixture needs: fields first, then the period
        /// built from them.
        /// </summary>
        public void InitializaData() {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces the attendance type list with a new one, so repeated setup never accumulates
        /// duplicates. It adds 33 entries, with ids 1 to 33 in non-sequential order.
        /// </summary>
        private void setupAttendanceTypes() {
            _attendancetypes = new List<TaAttendancePeriod>();

            // Entries with PeriodType 0 are linked to an event type through BeginEventId and
            // BeginEventCode. "PR" (code 0) is the type the entry event opens, and its ToWorkTime
            // is true.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = 0, BeginEventId = 1, BeginEventCode =  0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work});
            // "PP" uses BeginEventCode 16, the same code as the exit event, so the exit opens a
            // "PP" interval. Its ToWorkTime is false.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = 0, BeginEventId = 2, BeginEventCode =  16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = 0, BeginEventId = 3, BeginEventCode =  17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = 0, BeginEventId = 4, BeginEventCode =  18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = 0, BeginEventId = 5, BeginEventCode =  19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = 0, BeginEventId = 11, BeginEventCode =  25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = 0, BeginEventId = 12, BeginEventCode =  26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = 0, BeginEventId = 18, BeginEventCode =  150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = 0, BeginEventId = 13, BeginEventCode =  101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = 0, BeginEventId = 14, BeginEventCode =  102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = 0, BeginEventId = 15, BeginEventCode =  103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = 0, BeginEventId = 16, BeginEventCode =  104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = 0, BeginEventId = 17, BeginEventCode =  105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = 0, BeginEventId = 22, BeginEventCode =  36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = 0, BeginEventId = 23, BeginEventCode =  37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work});
            // The "N1" to "N5" types use AttendanceType Nothing instead of Work. The overtime
            // tests read these codes by name and expect zero for each.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = 0, BeginEventId = 6, BeginEventCode =  20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = 0, BeginEventId = 7, BeginEventCode =  21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = 0, BeginEventId = 8, BeginEventCode =  22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = 0, BeginEventId = 9, BeginEventCode =  23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = 0, BeginEventId = 10, BeginEventCode =  24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nothing});

            // From here on the types use PeriodType Day, with BeginEventId and BeginEventCode set
            // to -1. No event in this fixture carries such a code, so none of them can be opened
            // by an event here.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Day, BeginEventId = -1, BeginEventCode =  -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkedBreak});
        }

        /// <summary>
        /// Fills every field except WorkPeriod: dates, employee, calendar day, attendance types,
        /// events, absences and holidays. Each call creates new objects, so a test never sees
        /// objects left by another test.
        /// </summary>
        private void SetupEmployee() {
            // From and to fall on the same day, a Wednesday, so the Sunday and holiday total
            // checked later should stay zero.
            _fromDateTime = new DateTime(2015, 1, 14);
            _toDateTime = new DateTime(2015, 1, 14);

            // The employment date is earlier in the same month, before the tested day, and
            // DismissDate is DateTime.MinValue. The employee is therefore employed on every day of
            // the window.
            _employee = new TaEmployee() {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Arispe",
                FirstName = "Anastatio",
                Calendar = new TaCalendar() {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>(),
                },
                Groupid = 3,
                EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
                DismissDate = DateTime.MinValue,
            };

            // Day definition for the tested day. The shift fields that follow matter most:
            // WorkingTimeType Shifts, NumberOfShifts 3, BegFirstShiftDate at 06:00 and an 8-hour
            // WorkHoursNorm. StartWork, EndWork and the night bounds sit on placeholder dates, and
            // NightTimeEnd (06:00) comes before NightTimeBegin (22:00), so the night range wraps
            // past midnight. DelayAfterTime (06:01) and EarlierExitBeforeTime (13:58) set the
            // delay and early-exit thresholds the last two tests depend on.
            TaCalendarWorkDayDef definition982 = new TaCalendarWorkDayDef(){
                WorkDayDate = new DateTime(2015, 01, 14),
                DayDefinitionId = 1280,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.Shifts,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Unspecified),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0, DateTimeKind.Unspecified),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType =  0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0, DateTimeKind.Unspecified),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0, DateTimeKind.Unspecified),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 01, 14, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 00, 00, 00),

                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 25,
                DelayAfterTime = new DateTime(1, 1, 1, 6, 1, 0),
                EarlierExitBeforeTime = new DateTime(1, 1, 1, 13, 58, 0),
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),

                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // The calendar holds only this day, so the calculation finds no definition for the
            // extra day on each side of the window.
            _employee.Calendar.CalendarDays.Add(definition982);

            // Called after the calendar is built and before the events are added; both lists are
            // later referenced by SetupTest.
            setupAttendanceTypes();

            //setup events
            _events = new List<TaEvent>();
            //2015-01-14
            _events.Add(new TaEvent() {
                EventID = 229,
                AnEmployee = _employee,
                EventController = new TaControlPoint() {
                    ControlPointId = 0,
                    ControlPointTaid = "3",
                    Address = 3,
                    Name = "Wejście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0,
                },
                EventDate = new DateTime(2015, 1, 14, 6, 5, 20, DateTimeKind.Unspecified),
                IsDeleted = false,
                TaType = new TaEventType()  {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                },
            });

            // The exit event at 13:50:20 carries EventCode 16. The span from the 06:05:20 entry is
            // exactly 7h45m, the value the work-time tests expect.
            _events.Add(new TaEvent(){
                EventID = 242,
                AnEmployee = _employee,
                EventController = new TaControlPoint() {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0,
                },
                EventDate = new DateTime(2015, 1, 14, 13, 50, 20, DateTimeKind.Unspecified),
                IsDeleted = false,
                TaType = new TaEventType() {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                },
            });

            // An empty list, not null: the period gets a valid collection that simply has no
            // absences.
            _absences = new List<TaAbsence>();

            //setup holidays
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Worked time: 13:50:20 minus 06:05:20 gives 7h45m. That is below the 8-hour norm, so no
        /// overtime is expected.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeOK() {
            // Setup runs in the required order before the engine is called; results are read only
            // after CalculateWorkResults.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan sumWork = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(7, 45, 0), sumWork);
        }

        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsTotalTimeOK() {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan sumWork = CalculationEngine.WorkHistory().GetTimePeriod();
            // The total period is expected to equal the calculated work time. Apart from the one
            // entry/exit pair, the fixture has no breaks, absences or other intervals.
            Assert.AreEqual(new TimeSpan(7, 45, 0), sumWork);
        }

        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeAttendanceOK() {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // All 7h45m is expected under "PR", the type opened by the entry event's code 0.
            TimeSpan wrk = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 45, 0), wrk);
        }

        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsNightTimeOK() {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan nightTime = CalculationEngine.WorkHistory().GetNightTime();
            // The work runs from 06:05 to 13:50, entirely outside the 22:00–06:00 night range, so
            // night time is expected to be zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
        }

        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeOK() {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ot = CalculationEngine.WorkHistory().GetOvertimesSum();
            // 7h45m does not exceed the 8-hour WorkHoursNorm, so the overtime sum is expected to
            // be zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ot);
        }

        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN1OK() {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o15 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // The "N1" to "N5" checks each expect zero, consistent with the zero total overtime
            // above.
            Assert.AreEqual(new TimeSpan(0, 0, 0), o15);
        }

        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK() {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o10 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), o10);
        }

        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK() {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o3 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), o3);
        }

        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK() {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o4 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), o4);
        }

        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK() {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan o5 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), o5);
        }

        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK() {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wrkSunAndholiday = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // Zero is expected because the tested day is a weekday and the holiday list is empty.
            Assert.AreEqual(new TimeSpan(0, 0, 0), wrkSunAndholiday);
        }

        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK() {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan delays = CalculationEngine.WorkHistory().GetDelays();
            // The expected 4 minutes equal 06:05 minus the 06:01 DelayAfterTime threshold, once
            // the entry's 20 seconds are dropped.
            Assert.AreEqual(new TimeSpan(0, 4, 0), delays);
        }

        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK() {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan earlierExits = CalculationEngine.WorkHistory().GetEarlierExits();
            // The expected 8 minutes equal the 13:58 EarlierExitBeforeTime threshold minus 13:50,
            // once the exit's 20 seconds are dropped.
            Assert.AreEqual(new TimeSpan(0, 8, 0), earlierExits);
        }
    }
}

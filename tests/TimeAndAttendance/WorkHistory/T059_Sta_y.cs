/*
 * Checks the time-and-attendance calculation for one employee on a single working day that has
 * both clock punches and an absence of type UW. SetupEmployee builds everything in the private
 * fields: the employee with a one-day calendar and two scheduled breaks, the attendance-type
 * catalog (through setupAttendanceTypes), an entry and an exit event, one absence and an empty
 * holiday list. SetupTest then packs those fields into a fresh WorkPeriod. Each test repeats both
 * steps in that order, runs CalculationEngine.CalculateWorkResults on WorkPeriod and asserts one
 * total read from WorkHistory(). The expected totals are eight hours of calculated and total time,
 * and zero for the PR sum, night time, overtime, each overtime code N1 to N5, Sunday-and-holiday
 * time, delays and earlier exits.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// All inputs are rebuilt from literals inside every test, so the order in which NUnit runs the
    /// tests does not change what each test feeds to the calculation.
    /// </summary>
    [TestFixture]
    public class T059_Stały : TestBase
    {
        /// <summary>
        /// The same instance is placed in WorkPeriod and set as AnEmployee on both events, so the
        /// period and its punches point at one employee object.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Both bounds are set to midnight of the test day by SetupEmployee; only SetupTest's
        /// one-day extension on each side gives the window any width.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// Assigned an empty list, not null, so the period carries no public holidays.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds exactly two punches, an entry and an exit, both on the test day.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Holds one absence, dated midnight of the same day as the punches.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalog filled by setupAttendanceTypes; the tests later ask for result sums by the Code
        /// strings PR and N1 to N5 defined here.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Replaced on every SetupTest call and handed by each test to CalculateWorkResults.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Builds a new WorkPeriod from the fields, so it must run after SetupEmployee. Called
        /// first, it would pass a null employee and null lists, and _fromDateTime would still be
        /// default(DateTime), whose AddDays(-1) throws ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // With both fields at midnight of the test day, From becomes midnight of the day
            // before and To midnight of the day after: a 48-hour window that contains the whole
            // test day. The lists are assigned by reference, so the period uses the very list
            // objects held in the fields.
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
        /// Runs the same two steps each test runs, in the required order: SetupEmployee fills the
        /// fields, then SetupTest wraps them into WorkPeriod.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Assigns a new list on each call, so repeated setup never leaves duplicate entries.
        /// Entries fall into three groups: ToWork types with AttendanceType Times, five Overtimes
        /// entries N1 to N5, and NotPresent types with AttendanceType Absence. AttendanceTypeId
        /// values are not in ascending order (31 and 32 come before 26 to 30), and nothing in this
        /// class depends on list position.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // BeginEventId 1 and BeginEventCode 0 equal the EventTypeId and EventCode of the entry
            // punch built in SetupEmployee.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Times
            });
            // BeginEventId 2 and BeginEventCode 16 equal the EventTypeId and EventCode of the exit
            // punch. Among the ToWork types, only PP and ZP have both ToWorkTime and IsBreak
            // false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Times
            });
            // Across the ToWork and Overtimes groups, every BeginEventId and every BeginEventCode
            // is distinct, though neither sequence is contiguous.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Times
            });
            // Flagged as a break yet counted toward work time. A separate SN instance is used for
            // the calendar's 10:00 to 10:30 break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Times
            });
            // A break that does not count toward work time. A separate PO instance is used for the
            // calendar's one-hour 13:00 to 14:00 break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Times
            });
            // BeginEventId jumps from 5 to 11 here and BeginEventCode from 19 to 25.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Times
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Times
            });
            // BeginEventCode 150 is the largest code in the catalog; the next entries return to
            // the 101 to 105 range.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Times
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Times
            });
            // The third entry with IsBreak true; like SN, it still has ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Times
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Times
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Times
            });
            // Unlike US2, this entry leaves IsBreak false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Times
            });
            // Ids 31 and 32 are listed ahead of the overtime ids 26 to 30.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Times
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Times
            });
            // First of the five Overtimes entries, with BeginEventId 6 to 10 and BeginEventCode 20
            // to 24 across N1 to N5. Each of the N1 to N5 tests expects a zero sum under its code.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.ToWork,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // First NotPresent entry. Every absence-group entry sets both BeginEventId and
            // BeginEventCode to -1, a value no punch in this fixture carries. Only NN and UB in
            // this group have ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Same shape as NN except that ToWorkTime is true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // First absence type with Holiday true. Within this group, ONC, UW, UWZ, UM, UT, UWY,
            // UB and UO set it, while NN, NU, DE, KR and CH leave it false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Catalog entry for the code used by the test day's absence. Here Holiday is true,
            // while the separate instance attached to that absence sets Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // The only Holiday-true absence type with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Last entry, id 33, placed after the UO entry with id 25.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.NotPresent,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
        }

        /// <summary>
        /// Rebuilds every input except WorkPeriod: the date bounds, the employee and its calendar
        /// day, the catalog, the punches, the absence and the holidays. Each call creates new
        /// objects and new lists, so no test sees objects changed by another.
        /// </summary>
        private void SetupEmployee()
        {
            // Start and end are the same midnight of the test day.
            _fromDateTime = new DateTime(2015, 1, 2, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 2, 0, 0, 0);
            // The calendar starts with an empty CalendarDays list; its single day is added after
            // the day definition and its breaks are built. EmploymentDate and DismissDate are both
            // DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 2,
                EmployeeTaid = "003",
                LastName = "Testowy",
                FirstName = "Adam",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // StartWork 08:00 to EndWork 17:00 spans nine hours, equal to WorkHoursNorm, and
            // DayDefBegin 07:00 to DayDefEnd 18:00 adds an hour on each side. StartWork, EndWork,
            // the night bounds and BegEndWorkHour carry a different date than the test day, while
            // WorkDayDate, DayDefBegin, DayDefEnd and BegFirstShiftDate sit on the test day.
            // Precision and margin values are set, but both precision-enabled flags are false. The
            // night window runs from 22:00 to 06:00 and so crosses midnight.
            var calendarWorkDayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 2, 0, 0, 0),
                DayDefinitionId = 2920,
                Code = "DR9",
                Name = "Dzień roboczy 8-17 ",
                ColorCode = -10185235,
                WorkDayType = TaWorkDayType.Normal,
                WorkingTimeType = TaWorkingTimeType.RingIn,
                DayDefBegin = new DateTime(2015, 1, 2, 7, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 2, 18, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 8, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 17, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(9, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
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
            // 10:00 to 10:30 break with a fresh SN type object that is separate from the catalog
            // entry. BeginEventCode, IsBreak and AttendanceType are not set on it, so they keep
            // their defaults rather than the catalog's values.
            calendarWorkDayDef.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 2, 10, 0, 0),
                EndInterval = new DateTime(2015, 1, 2, 10, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.ToWork,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // 13:00 to 14:00 break whose type has ToWorkTime false. The nine scheduled hours less
            // this one hour make eight hours, the figure the first two tests expect.
            calendarWorkDayDef.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 2, 13, 0, 0),
                EndInterval = new DateTime(2015, 1, 2, 14, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -2448096,
                    PeriodType = TaAttendancePeriodType.ToWork,
                    BeginEventId = 5,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The list stores a reference to the day definition, so the breaks added above, or any
            // added later, are visible through the calendar.
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);
            // Fills _attendancetypes without reading the employee. It only has to run before
            // SetupTest.
            setupAttendanceTypes();
            // A new list on each call keeps punches from piling up across repeated setups.
            _events = new List<TaEvent>();
            // Entry punch at 06:54:30. This is 5 min 30 s before DayDefBegin 07:00, 65 min 30 s
            // before StartWork 08:00 and 54 min 30 s after NightTimeEnd 06:00.
            _events.Add(new TaEvent
            {
                EventID = 12,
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
                EventDate = new DateTime(2015, 1, 2, 6, 54, 30),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // Exit punch at 15:00:40, 8 h 6 min 10 s after the entry and 1 h 59 min 20 s before
            // EndWork 17:00.
            _events.Add(new TaEvent
            {
                EventID = 28,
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
                EventDate = new DateTime(2015, 1, 2, 15, 0, 40),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });
            // A new list on each call, holding one absence on the same day as both punches.
            _absences = new List<TaAbsence>();
            // The type object here is a separate instance from the catalog's UW entry. It sets
            // Holiday false and leaves BeginEventCode, IsBreak and AttendanceType unset.
            _absences.Add(new TaAbsence
            {
                AbsenceDate = new DateTime(2015, 1, 2, 0, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 19,
                    Code = "UW",
                    Name = "Urlop wypoczynkowy",
                    ShortName = "",
                    Color = -12799119,
                    PeriodType = TaAttendancePeriodType.NotPresent,
                    BeginEventId = -1,
                    PredefinedCode = "UW",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Name = ""
            });
            // Empty rather than null, so the period receives a holiday list with no entries.
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Expects eight hours of calculated time for the day. For comparison, the raw gap between
        /// punches is 8 h 6 min 10 s, and the scheduled 08:00 to 17:00 span less the one-hour PO
        /// break is exactly 8 h.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_02_2015_01_02IsWorkTimeOK()
        {
            // Every test rebuilds inputs in this order; SetupTest reads what SetupEmployee has
            // just assigned.
            SetupEmployee();
            SetupTest();
            // Results are read from WorkHistory() only after CalculateWorkResults has run on the
            // freshly built WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 0, 0), t);
        }

        /// <summary>
        /// Total time is also expected to be eight hours, equal to the calculated time asserted in
        /// the previous test.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_02_2015_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 0, 0), t);
        }

        /// <summary>
        /// Asks for the sum under code PR and expects zero, even though PR's BeginEventCode equals
        /// the entry punch's EventCode.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// Neither punch falls in the 22:00 to 06:00 night window, because the entry comes 54 min
        /// 30 s after 06:00, and zero night time is expected.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_02_2015_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// No overtime is expected in total, even though the day's punches span 8 h 6 min 10 s
        /// against a 9-hour norm.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// N1 to N5 each get their own test that asks for the sum under one Overtimes code and
        /// expects zero, consistent with the zero total asserted just above.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// No holidays are supplied and the test day is a Friday, and zero Sunday-and-holiday time
        /// is expected. SundayAndHolidayStartTime is set to five hours.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// The entry at 06:54:30 precedes StartWork 08:00 by 65 min 30 s, and zero delay is
        /// expected.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }

        /// <summary>
        /// Zero is expected even though the exit at 15:00:40 is 1 h 59 min 20 s before EndWork
        /// 17:00, on a day that also carries the UW absence.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan t = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), t);
        }
    }
}

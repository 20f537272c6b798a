/*
 * Builds one fixed attendance scenario and checks the time totals the calculation engine produces
 * for it. The scenario has one employee, a single calendar day with a fixed 7:00–15:00 shift and
 * an 8-hour norm, two days of entry and exit events, a full attendance-type table, and empty
 * absence and holiday lists. Each test calls SetupEmployee to rebuild every field, then SetupTest
 * to wrap them in a TaWorkPeriod, then CalculationEngine.CalculateWorkResults, and then reads one
 * total from CalculationEngine.WorkHistory(). The expected figures match the calendar day's event
 * pair, 6:21:20 to 15:11:20, which is 8 h 50 min: 8 h as PR and 50 min as overtime under N5, with
 * no night time, Sunday or holiday time, delays or early exits.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// By default NUnit runs every test of a fixture on one instance, so the fields below are
    /// shared between tests. Each test therefore rebuilds them through SetupEmployee and SetupTest
    /// before it calculates, so values left by an earlier test cannot change a later result.
    /// </summary>
    [TestFixture]
    public class T017_Staly : TestBase
    {
        /// <summary>
        /// The input handed to CalculationEngine.CalculateWorkResults. SetupTest replaces it on
        /// each call, and it is built only from the private fields, so those must be filled first.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// The employee whose calendar and events are evaluated. Each event in _events points back
        /// to this same object through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the scenario's day at midnight. SetupTest does not use it directly: it moves it
        /// back one day to get the work period's start.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Set to the same midnight as _fromDateTime. SetupTest moves it forward one day, so the
        /// work period spans three calendar days around the defined day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Left empty by SetupEmployee, which matches the zero Sunday-and-holiday total the tests
        /// expect.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the employee. Two fall on the day before the calendar day and two on
        /// the calendar day itself.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty by SetupEmployee, so no absence type from the table below is applied to any
        /// day.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance-type table filled by setupAttendanceTypes. Codes such as PR, N1 and N5
        /// queried by the tests are looked up in this table.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Does no setup. The fixture state is built per test by SetupEmployee and SetupTest, not
        /// here.
        /// </summary>
        public T017_Staly()
        {
        }

        /// <summary>
        /// Wraps the current field values into a new TaWorkPeriod. It reads _fromDateTime,
        /// _toDateTime and the lists, so it must run after SetupEmployee. With the fields still at
        /// their defaults, _fromDateTime is DateTime.MinValue, and AddDays(-1) would throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The window runs from one day before _fromDateTime to one day after _toDateTime. With
            // both fields at the same midnight, the window takes in the previous day's event pair
            // as well as the calendar day's pair.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(+1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// Runs the same two setup steps, in the same order, that every test below performs itself.
        /// SetupEmployee fills the fields and SetupTest reads them.
        /// </summary>
        public void InitializaData () 
        {
            // Fills the employee, calendar day, attendance types, events, absences and holidays
            // that SetupTest reads next.
            SetupEmployee();         
            // Must come after SetupEmployee, because it copies the freshly built fields into
            // WorkPeriod.
            SetupTest();
        }

        /// <summary>
        /// Replaces _attendancetypes with a new list of 33 attendance types. Codes 1–13, 31 and 32
        /// are Work, 26–30 are Additionals (N1–N5), and 14–25 and 33 are Other with PeriodType
        /// Absence.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // The Work and Additionals entries each carry a distinct non-negative BeginEventCode,
            // while every Absence entry has -1 in both BeginEventCode and BeginEventId. The event
            // codes used in _events, 0 and 16, equal the BeginEventCode of PR and PP. The event
            // type ids, 1 and 2, equal their BeginEventId.
            _attendancetypes = new List<TaAttendancePeriod>
            {
                new TaAttendancePeriod
                {
                    // The table is not sorted by AttendanceTypeId: 31 and 32 come before 26–30,
                    // and 33 comes last. Any lookup by position rather than by id or code would
                    // see that order.
                    AttendanceTypeId = 1,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 0,
                    BeginEventId = 1,
                    Code = "PR",
                    Color = -4207141,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Praca",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "PR",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 2,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 16,
                    BeginEventId = 2,
                    Code = "PP",
                    Color = -1286,
                    ToWorkTime = false,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Poza pracą",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "PP",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 3,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 17,
                    BeginEventId = 3,
                    Code = "WS",
                    Color = -4565549,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Wyjście służbowe",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "WS",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 18,
                    BeginEventId = 4,
                    Code = "SN",
                    Color = -10496,
                    ToWorkTime = true,
                    IsBreak = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Śniadanie",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "SN",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 19,
                    BeginEventId = 5,
                    Code = "PO",
                    Color = -2448096,
                    ToWorkTime = false,
                    IsBreak = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Przerwa obiadowa",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "PO",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 6,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 25,
                    BeginEventId = 11,
                    Code = "ZP",
                    Color = -38476,
                    ToWorkTime = false,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Zwolnienie się pracownika",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "ZP",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 7,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 26,
                    BeginEventId = 12,
                    Code = "DYZ",
                    Color = -6987,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Dyżur",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "DYZ",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 8,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 150,
                    BeginEventId = 18,
                    Code = "WSZ",
                    Color = -2252579,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Wyjście służbowe z automatycznym zamknięciem",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "WSZ",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 9,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 101,
                    BeginEventId = 13,
                    Code = "US1",
                    Color = -11861886,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Użytkownika1",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "US1",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 10,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 102,
                    BeginEventId = 14,
                    Code = "US2",
                    Color = -989556,
                    ToWorkTime = true,
                    IsBreak = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Przerwa na karmienie",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "US2",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 103,
                    BeginEventId = 15,
                    Code = "US3",
                    Color = -3851,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Użytkownika3",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "US3",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 104,
                    BeginEventId = 16,
                    Code = "US4",
                    Color = -1015680,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Użytkownika4",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "US4",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 13,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 105,
                    BeginEventId = 17,
                    Code = "US5",
                    Color = -329006,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Przerwa ",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "US5",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 31,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 36,
                    BeginEventId = 22,
                    Code = "PNP",
                    Color = -5658199,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Przerwa na papierosa",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "PNP",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 32,
                    AttendanceType= AdditionalsType.Work,
                    BeginEventCode = 37,
                    BeginEventId = 23,
                    Code = "P15",
                    Color = -4684277,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Przerwa do 15 min",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "P15",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    AttendanceType= AdditionalsType.Additionals,
                    BeginEventCode = 20,
                    BeginEventId = 6,
                    Code = "N1",
                    Color = -657931,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Nadgodziny 50%",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "N1",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    AttendanceType= AdditionalsType.Additionals,
                    BeginEventCode = 21,
                    BeginEventId = 7,
                    Code = "N2",
                    Color = -1842205,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Nadgodziny 100%",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "N2",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 28,
                    AttendanceType= AdditionalsType.Additionals,
                    BeginEventCode = 22,
                    BeginEventId = 8,
                    Code = "N3",
                    Color = -3618616,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Nadgodziny 3",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "N3",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 29,
                    AttendanceType= AdditionalsType.Additionals,
                    BeginEventCode = 23,
                    BeginEventId = 9,
                    Code = "N4",
                    Color = -9605779,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Nadgodziny 4",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "N4",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 30,
                    AttendanceType= AdditionalsType.Additionals,
                    BeginEventCode = 24,
                    BeginEventId = 10,
                    Code = "N5",
                    Color = -5526613,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Nadgodziny 5",
                    PeriodType = TaAttendancePeriodType.Normal,
                    PredefinedCode = "N5",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 14,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "NN",
                    Color = -16777216,
                    ToWorkTime = false,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Nieobecność nieusprawiedliwiona",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "NN",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 15,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "NU",
                    Color = -1468806,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Nieobecność usprawiedliwiona",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "NU",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 16,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "DE",
                    Color = -12042869,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Delegacja",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "DE",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 17,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "ONC",
                    Color = -3308225,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    Name = "Opieka nad członkiem rodziny",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "ONC",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 18,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "KR",
                    Color = -16777216,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Krwiodastwo",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "KR",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 19,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "UW",
                    Color = -12799119,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    Name = "Urlop wypoczynkowy",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "UW",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 20,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "UWZ",
                    Color = -8355840,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    Name = "Urlop na żądanie",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "UWZ",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 21,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "UM",
                    Color = -14634326,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    Name = "Urlop macierzyński",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "UM",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 22,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "UT",
                    Color = -10510688,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    Name = "Urlop tacierzyński",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "UT",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 23,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "UWY",
                    Color = -13676721,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    Name = "Urlop wychowawczy",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "UWY",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 24,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "UB",
                    Color = -16713062,
                    ToWorkTime = false,
                    IsBreak = false,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    Name = "Urlop bezpłatny",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "UB",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 25,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "UO",
                    Color = -6632142,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    Name = "Urlop okolicznościowy",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "UO",
                    ShortName = ""
                },
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 33,
                    AttendanceType= AdditionalsType.Other,
                    BeginEventCode = -1,
                    BeginEventId = -1,
                    Code = "CH",
                    Color = -5103070,
                    ToWorkTime = true,
                    IsBreak = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    Name = "Zwolnienie chorobowe",
                    PeriodType = TaAttendancePeriodType.Absence,
                    PredefinedCode = "CH",
                    ShortName = ""
                }
            };
        }

        /// <summary>
        /// Rebuilds every scenario field except WorkPeriod. It sets the dates, the employee with a
        /// one-day calendar, the attendance table, four events, and empty absence and holiday
        /// lists. Because it creates new objects each time, calling it at the start of each test
        /// discards anything an earlier test produced.
        /// </summary>
        private void SetupEmployee()
        {
            // The start and end are the same midnight, and this is also the date of the only
            // calendar day. The events of the previous day lie outside this range, but inside the
            // wider WorkPeriod window.
            _fromDateTime = new DateTime(2013, 1, 28, 0, 0, 0);
            _toDateTime = new DateTime(2013, 1, 28, 0, 0, 0);

            // EmploymentDate and DismissDate are both DateTime.MinValue. The calendar starts with
            // an empty CalendarDays list that receives the single day definition further down.
            _employee = new TaEmployee
           {
                EmployeeId = 1,
                 EmployeeTaid = "002",
                LastName = "Nowak",
                FirstName = "Adam",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2013,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid= 1,
                EmploymentDate = DateTime.MinValue
                       ,DismissDate = DateTime.MinValue

            };
            // Defines the one working day as a NormalDay with Fixed working time from 7:00 to
            // 15:00 and an 8 h norm. DayDefBegin and DayDefEnd (5:00 and 17:00) carry the working
            // day's own date. StartWork, EndWork, EarlierEntryTime, LaterExitTime and the night
            // bounds carry a fixed date part instead. The calendar-day entry at 6:21:20 is before
            // 7:00, and the exit at 15:11:20 is after 15:00, which matches the zero delays and
            // early exits asserted below. Night time runs from 22:00 to 6:00, so the 6:21:20 entry
            // gives the zero night time expected.
            var dayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2013, 1, 28, 0, 0, 0),
                DayDefinitionId = 2282,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.NormalDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2013, 1, 28, 5, 0, 0),
                DayDefEnd = new DateTime(2013, 1, 28, 17, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000,1,1,17,0,0),
                EarlierEntryTime = new DateTime(2000, 1, 1, 5, 0, 0),
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 1, 28, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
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

            // First overtime interval: BeginInterval and EndInterval are both 8:00, so its length
            // is zero. Its attendance type reuses AttendanceTypeId 30 and code N5 from the table,
            // and the tests expect all 50 minutes of overtime under N5.
            dayDef.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2013, 1, 28, 8, 0, 0),
                EndInterval = new DateTime(2013, 1, 28, 8, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 30,
                    Code = "N5",
                    Name = "Nadgodziny 5",
                    ShortName = "",
                    Color = -5952982,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 10,
                    PredefinedCode = "N5",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });

            // Second overtime interval, 8:00 to 9:00, using AttendanceTypeId 26 and code N1 from
            // the table. Even though it is one hour long, the tests expect N1 to total zero, so
            // changing either interval's bounds or types affects the N1 and N5 assertions.
            dayDef.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2013, 1, 28, 8, 0, 0),
                EndInterval = new DateTime(2013, 1, 28, 9, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 1",
                    ShortName = "",
                    Color = -984833,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 6,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });

            // The day must be added before the calendar is used, because the calendar was created
            // with an empty CalendarDays list.
            _employee.Calendar.CalendarDays.Add(dayDef);

            // Called here so that the attendance table is rebuilt together with the other fields
            // on every SetupEmployee call.
            setupAttendanceTypes();

            // Events are added in chronological order: entry and exit on the previous day, then
            // entry and exit on the calendar day.
            _events = new List<TaEvent>();

            // Entry on the previous day at 6:50:10 through control point 3, event code 0, event
            // type 1. Together with the exit at 16:04:10 it spans 9 h 14 min. That figure does not
            // appear in any expected total, which are all based on the calendar day's pair.
            _events.Add(new TaEvent
            {
                 EventID =1,
                  AnEmployee = _employee, 
                  EventController= new TaControlPoint
                  {
                        ControlPointId = 0,
                        ControlPointTaid = "3",
                        Address = 3,
                        Name= "Wejście Biuro",
                        IsActive = false,
                        AttypeId = 0,
                        IpAddress = "",
                        IpPort = 0
                  },
                 EventDate = new DateTime (2013, 1,27, 6, 50, 10),
                 IsDeleted =false,
                  TaType = new TaEventType{
                        EventTypeId = 1,
                        EventCode = 0,
                        EventName = "Wejście"
                    }
            });

            // Exit on the previous day at 16:04:10 through control point 4, event code 16, event
            // type 2.
            _events.Add(new TaEvent
            {
                 EventID =2,
                  AnEmployee = _employee, 
                  EventController= new TaControlPoint
                  {
                        ControlPointId = 0,
                        ControlPointTaid = "4",
                        Address = 4,
                        Name= "Wyjście Biuro",
                        IsActive = false,
                        AttypeId = 0,
                        IpAddress = "",
                        IpPort = 0
                  },
                 EventDate = new DateTime (2013, 1,27, 16, 4, 10),
                 IsDeleted =false,
                  TaType = new TaEventType{
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
            });

            // Entry on the calendar day at 6:21:20. It pairs with the exit at 15:11:20 to give
            // exactly 8 h 50 min, because the seconds match.
            _events.Add(new TaEvent
            {
                 EventID =3,
                  AnEmployee = _employee, 
                  EventController= new TaControlPoint
                  {
                        ControlPointId = 0,
                        ControlPointTaid = "3",
                        Address = 3,
                        Name= "Wejście Biuro",

                        IsActive = false,
                        AttypeId = 0,
                        IpAddress = "",
                        IpPort = 0
                  },
                 EventDate = new DateTime (2013, 1,28, 6, 21, 20),
                 IsDeleted =false,
                  TaType = new TaEventType{
                        EventTypeId = 1,
                        EventCode = 0,
                        EventName = "Wejście"
                    }
            });

            // Exit on the calendar day at 15:11:20. TimeSpan equality in the asserts compares
            // exact ticks, so moving this or the entry by a single second would break the 8:50 and
            // 0:50 expectations.
            _events.Add(new TaEvent
            {
                 EventID =4,
                  AnEmployee = _employee, 
                  EventController= new TaControlPoint
                  {
                        ControlPointId = 0,
                        ControlPointTaid = "4",
                        Address = 4,
                        Name= "Wyjście Biuro",
                        IsActive = false,
                        AttypeId = 0,
                        IpAddress = "",
                        IpPort = 0
                  },
                 EventDate = new DateTime (2013, 1,28, 15, 11, 20),
                 IsDeleted =false,
                  TaType = new TaEventType{
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
            });

            // Both lists are new and empty. SetupTest passes them as they are, so no absence or
            // holiday affects the expected results.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Worked check: from 6:21:20 to 15:11:20 is 8 h 50 min, which is the calculated work time
        /// expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsWorkTimeOK()
        {
            // Same three steps in every test: rebuild the fields, build WorkPeriod, run the
            // calculation. The result is then read from WorkHistory().
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8,50,0), result1);
        }
        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsTotalTimeOK()
        {
            // Total time is expected to equal the calculated work time of 8:50, so nothing is
            // expected to be dropped from the recorded span.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8,50,0), result1);
        }

        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsWorkTimeAttendanceOK()
        {
            // PR is expected to reach exactly the day's WorkHoursNorm of 8 h. The remaining 50 of
            // the 8 h 50 min shows up as overtime in the next assertions.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8,0,0), result1);
        }
        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsNightTimeOK()
        {
            // Zero is expected because the calendar-day events lie outside the 22:00–6:00 night
            // bounds, since the entry is at 6:21:20.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0,0,0), result1);
        }
        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsOvertimeOK()
        {
            // Worked number: 8 h 50 min worked minus the 8 h norm gives the 50 minutes expected as
            // the overtime sum.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0,50,0), result1);
        }

        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsOvertimeN1OK()
        {
            // N1 is expected to total zero, even though the day's N1 overtime interval is one hour
            // long.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0,0,0), result1);
        }

        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsOvertimeN2OK()
        {
            // N2 has no overtime interval on the day definition, so zero is expected.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0,0,0), result1);
        }
        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsOvertimeN3OK()
        {
            // N3 has no overtime interval on the day definition, so zero is expected.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0,0,0), result1);
        }
        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsOvertimeN4OK()
        {
            // N4 has no overtime interval on the day definition, so zero is expected.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0,0,0), result1);
        }
        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsOvertimeN5OK()
        {
            // The entire 50 minutes of overtime is expected under N5, the type of the zero-length
            // 8:00 interval, so this value must equal the overtime sum asserted above.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0,50,0), result1);
        }

        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsSunAndholidayOK()
        {
            // Zero is expected: the holiday list is empty and the day is defined as
            // TaWorkDayType.NormalDay.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0,0,0), result1);
        }

        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsDelaysOK()
        {
            // Zero delay is expected because the 6:21:20 entry comes before StartWork at 7:00.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0,0,0), result1);
        }

        [Test]
        public void HerbertGerstner2013_01_28_2013_01_28IsEarlierExitsOK()
        {
            // Zero early exit is expected because the 15:11:20 exit comes after EndWork at 15:00.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result1 = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0,0,0), result1);
        }

    }
}

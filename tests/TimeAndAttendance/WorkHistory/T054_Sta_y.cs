/*
 * Sets up one night-shift day for a single employee and checks the totals the calculation engine
 * produces for it. SetupEmployee builds the employee, a calendar with one 22:00–06:00 shift day
 * that carries two N1 overtime intervals, the catalogue of attendance types and four clock events.
 * SetupTest then wraps these fields in a TaWorkPeriod, so it must run second. Each test runs both
 * setup methods, passes WorkPeriod to CalculationEngine.CalculateWorkResults and reads one total
 * through CalculationEngine.WorkHistory(). The expected values agree with each other: 8:00 of PR
 * and of night time for the scheduled shift, plus 4:07 of N1 overtime, give the 12:07 total.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    using System;
    using System.Collections.Generic;
    using NUnit.Framework;

    /// <summary>
    /// Fixture for one night-shift scenario. All input lives in instance fields, and every test
    /// rebuilds them before it calculates, so input objects never carry over from one test to the
    /// next.
    /// </summary>
    [TestFixture]
    public class T054_Stały :TestBase
    {
        /// <summary>
        /// Employee under test. The same instance is set on every event through AnEmployee and on
        /// WorkPeriod.Employee, and its Calendar holds the only day definition in the scenario.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// Input handed to CalculateWorkResults. Unlike the other members it is a public property,
        /// and SetupTest replaces it on every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// Start of the checked range, midnight of the day the shift begins. SetupTest moves it
        /// back one day before it reaches the engine.
        /// </summary>
        private DateTime _fromDateTime; 
        /// <summary>
        /// End of the checked range, midnight of the day the shift ends. SetupTest moves it forward
        /// one day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Public holidays for the period. SetupEmployee leaves this list empty, so no day in the
        /// range is a holiday, which fits the zero expected by the Sunday-and-holiday test.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the employee, filled by SetupEmployee in time order; one of them is
        /// flagged IsDeleted.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absences for the period. The list is left empty, so the period holds only what the clock
        /// events and the calendar give.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance type catalogue filled by setupAttendanceTypes. The tests look totals up by
        /// the Code values in it, such as "PR" and "N1" to "N5".
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Builds WorkPeriod from the fields set in SetupEmployee, so it must run after that
        /// method. With the date fields still at default(DateTime), which is DateTime.MinValue,
        /// AddDays(-1) would throw ArgumentOutOfRangeException, and the lists would still be null.
        /// </summary>
        private void SetupTest()
        {
            // Drops a period left by an earlier call. The assignment below creates a new one in
            // either case.
            if (WorkPeriod !=null)
            {
                WorkPeriod = null;
            }
            // The window runs from one day before _fromDateTime to one day after _toDateTime. With
            // the values set in SetupEmployee, the 24-hour range becomes 72 hours. That is wide
            // enough to hold the whole day window of the shift, from 17:00 on the first day to
            // 10:00 the next morning, as well as the early exit at 06:04:40.
            WorkPeriod = new TaWorkPeriod()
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
        /// Runs the two setup steps in the order SetupTest needs. It carries no NUnit attribute,
        /// and the tests call both steps themselves instead of this method.
        /// </summary>
        public void InitializaData()
        {
            // Must come first, because it assigns the dates, employee, events and lists that
            // SetupTest reads.
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills _attendancetypes with the full catalogue of attendance types. Entries of
        /// PeriodType Work each name a BeginEventId and BeginEventCode. Every LeaveContainer entry
        /// has -1 in both of those fields. The AttendanceType field splits the entries into three
        /// groups: ATT for the Work entries apart from overtime, OVT for the five codes N1 to N5,
        /// and ABS for all LeaveContainer entries. The list is not sorted by AttendanceTypeId.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on every call, so running the setup again never appends a second copy of
            // each type.
            _attendancetypes = new List<TaAttendancePeriod>();


            // PR has BeginEventCode 0, the same code as the entry event added in SetupEmployee,
            // and counts to work time. The IsWorkTimeAttendanceOK test expects 8:00 under this
            // code, which is the length of the scheduled shift.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 1,
                    Code = "PR",
                    Name = "Praca",
                    ShortName = "",
                    Color = (int)-4207141,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 1,
                    BeginEventCode = 0,
                    PredefinedCode = "PR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ATT
                });
            // PP has BeginEventCode 16, the EventCode of the three exit events in SetupEmployee.
            // Unlike PR, it has ToWorkTime false.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 2,
                    Code = "PP",
                    Name = "Poza pracą",
                    ShortName = "",
                    Color = (int)-1286,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 2,
                    BeginEventCode = 16,
                    PredefinedCode = "PP",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ATT
                });
            // WS begins on event code 17 and counts to work time. No event in this scenario uses
            // code 17.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 3,
                    Code = "WS",
                    Name = "Wyjście służbowe",
                    ShortName = "",
                    Color = (int)-4565549,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 3,
                    BeginEventCode = 17,
                    PredefinedCode = "WS",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ATT
                });
            // SN is one of three entries with IsBreak true, together with PO and US2. It keeps
            // ToWorkTime true.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = (int)-10496,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 4,
                    BeginEventCode = 18,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.ATT
                });
            // PO has IsBreak true and ToWorkTime false. It is the only break type in the list that
            // does not count to work time.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = (int)-2448096,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 5,
                    BeginEventCode = 19,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.ATT
                });
            // From ZP onward, BeginEventId no longer equals AttendanceTypeId: here ID 6 starts on
            // event ID 11 with code 25. Neither field can therefore be derived from the other.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 6,
                    Code = "ZP",
                    Name = "Zwolnienie się pracownika",
                    ShortName = "",
                    Color = (int)-38476,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 11,
                    BeginEventCode = 25,
                    PredefinedCode = "ZP",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ATT
                });
            // DYZ starts on event code 26 and counts to work time. No event in the scenario
            // triggers it.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 7,
                    Code = "DYZ",
                    Name = "Dyżur",
                    ShortName = "",
                    Color = (int)-6987,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 12,
                    BeginEventCode = 26,
                    PredefinedCode = "DYZ",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ATT
                });
            // WSZ begins on event code 150, the largest BeginEventCode in the catalogue.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 8,
                    Code = "WSZ",
                    Name = "Wyjście służbowe z automatycznym zamknięciem",
                    ShortName = "",
                    Color = (int)-2252579,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 18,
                    BeginEventCode = 150,
                    PredefinedCode = "WSZ",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ATT
                });
            // US1 to US5 take event codes 101 to 105 in order, with BeginEventId 13 to 17.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 9,
                    Code = "US1",
                    Name = "Użytkownika1",
                    ShortName = "",
                    Color = (int)-11861886,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 13,
                    BeginEventCode = 101,
                    PredefinedCode = "US1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ATT
                });
            // US2 has IsBreak true, unlike the other four US entries, and still counts to work
            // time.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 10,
                    Code = "US2",
                    Name = "Przerwa na karmienie",
                    ShortName = "",
                    Color = (int)-989556,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 14,
                    BeginEventCode = 102,
                    PredefinedCode = "US2",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.ATT
                });
            // US3 uses event code 103, with the same flags as US1.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika3",
                    ShortName = "",
                    Color = (int)-3851,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ATT
                });
            // US4 uses event code 104, with the same flags as US1.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US4",
                    Name = "Użytkownika4",
                    ShortName = "",
                    Color = (int)-1015680,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 16,
                    BeginEventCode = 104,
                    PredefinedCode = "US4",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ATT
                });
            // US5 uses event code 105 and keeps IsBreak false. Its Name ends with a space, and the
            // tests here look types up by Code, not by Name.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 13,
                    Code = "US5",
                    Name = "Przerwa ",
                    ShortName = "",
                    Color = (int)-329006,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 17,
                    BeginEventCode = 105,
                    PredefinedCode = "US5",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ATT
                });
            // PNP, with ID 31, comes before the overtime entries that have IDs 26 to 30. Its event
            // code 36 is not used by any event here.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 31,
                    Code = "PNP",
                    Name = "Przerwa na papierosa",
                    ShortName = "",
                    Color = (int)-5658199,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 22,
                    BeginEventCode = 36,
                    PredefinedCode = "PNP",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ATT
                });
            // P15, with ID 32, starts on event code 37. Like PNP, it counts to work time and is
            // not a break.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 32,
                    Code = "P15",
                    Name = "Przerwa do 15 min",
                    ShortName = "",
                    Color = (int)-4684277,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 23,
                    BeginEventCode = 37,
                    PredefinedCode = "P15",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ATT
                });
            // N1 is the first of the five OVT entries. Its ID 26 and code N1 match the
            // TaAttendancePeriod attached to both overtime intervals of the day definition. The
            // IsOvertimeN1OK test expects 4:07 under this code.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = (int)-657931,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 6,
                    BeginEventCode = 20,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.OVT
                });
            // N2 has the same flags as N1, but no interval in the day definition refers to it. Its
            // test expects zero.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N2",
                    Name = "Nadgodziny 100%",
                    ShortName = "",
                    Color = (int)-1842205,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 7,
                    BeginEventCode = 21,
                    PredefinedCode = "N2",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.OVT
                });
            // N3 starts on event code 22. Nothing in the scenario refers to it, and its test
            // expects zero.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 28,
                    Code = "N3",
                    Name = "Nadgodziny 3",
                    ShortName = "",
                    Color = (int)-3618616,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 8,
                    BeginEventCode = 22,
                    PredefinedCode = "N3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.OVT
                });
            // N4 starts on event code 23. Its test expects zero.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 29,
                    Code = "N4",
                    Name = "Nadgodziny 4",
                    ShortName = "",
                    Color = (int)-9605779,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 9,
                    BeginEventCode = 23,
                    PredefinedCode = "N4",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.OVT
                });
            // N5 closes the OVT group. The NN entry that follows on the same line is the first
            // LeaveContainer: it has -1 in BeginEventId and BeginEventCode, ToWorkTime false and
            // group ABS.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 30,
                    Code = "N5",
                    Name = "Nadgodziny 5",
                    ShortName = "",
                    Color = (int)-5526613,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 10,
                    BeginEventCode = 24,
                    PredefinedCode = "N5",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.OVT
                }); _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 14,
                    Code = "NN",
                    Name = "Nieobecność nieusprawiedliwiona",
                    ShortName = "",
                    Color = (int)-16777216,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "NN",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
            // NU has the same shape as NN, but with ToWorkTime true.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 15,
                    Code = "NU",
                    Name = "Nieobecność usprawiedliwiona",
                    ShortName = "",
                    Color = (int)-1468806,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "NU",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
            // DE is an ABS entry that counts to work time. Because _absences stays empty, none of
            // the ABS types is used in this scenario.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 16,
                    Code = "DE",
                    Name = "Delegacja",
                    ShortName = "",
                    Color = (int)-12042869,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "DE",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
            // ONC is the first entry with Holiday true. That flag is set only on ONC, UW, UWZ, UM,
            // UT, UWY, UB and UO, never on a Work entry.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 17,
                    Code = "ONC",
                    Name = "Opieka nad członkiem rodziny",
                    ShortName = "",
                    Color = (int)-3308225,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "ONC",
                    ToWorkTime = true,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
            // KR keeps Holiday false, as do NN, NU, DE and CH among the leave containers.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 18,
                    Code = "KR",
                    Name = "Krwiodastwo",
                    ShortName = "",
                    Color = (int)-16777216,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "KR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
            // UW has Holiday and ToWorkTime both true.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 19,
                    Code = "UW",
                    Name = "Urlop wypoczynkowy",
                    ShortName = "",
                    Color = (int)-12799119,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "UW",
                    ToWorkTime = true,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
            // UWZ has the same flags as UW.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 20,
                    Code = "UWZ",
                    Name = "Urlop na żądanie",
                    ShortName = "",
                    Color = (int)-8355840,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "UWZ",
                    ToWorkTime = true,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
            // UM has the same flags as UW.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 21,
                    Code = "UM",
                    Name = "Urlop macierzyński",
                    ShortName = "",
                    Color = (int)-14634326,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "UM",
                    ToWorkTime = true,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
            // UT has the same flags as UW.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 22,
                    Code = "UT",
                    Name = "Urlop tacierzyński",
                    ShortName = "",
                    Color = (int)-10510688,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "UT",
                    ToWorkTime = true,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
            // UWY has the same flags as UW.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 23,
                    Code = "UWY",
                    Name = "Urlop wychowawczy",
                    ShortName = "",
                    Color = (int)-13676721,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "UWY",
                    ToWorkTime = true,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
            // UB is the only leave container with Holiday true and ToWorkTime false.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 24,
                    Code = "UB",
                    Name = "Urlop bezpłatny",
                    ShortName = "",
                    Color = (int)-16713062,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "UB",
                    ToWorkTime = false,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
            // UO has the same flags as UW.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 25,
                    Code = "UO",
                    Name = "Urlop okolicznościowy",
                    ShortName = "",
                    Color = (int)-6632142,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "UO",
                    ToWorkTime = true,
                    Holiday = true,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
            // CH is the last entry and has the highest ID in the list, 33. It has Holiday false
            // and ToWorkTime true.
            _attendancetypes.Add(
                new TaAttendancePeriod
                {
                    AttendanceTypeId = 33,
                    Code = "CH",
                    Name = "Zwolnienie chorobowe",
                    ShortName = "",
                    Color = (int)-5103070,
                    PeriodType = TaAttendancePeriodType.LeaveContainer,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "CH",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.ABS
                });
        }


        /// <summary>
        /// Builds all input for the scenario: the range dates, an employee with a one-day calendar,
        /// the attendance catalogue, four clock events, and empty absence and holiday lists. Every
        /// field gets a new object, so running it again discards everything an earlier test built.
        /// </summary>
        private void SetupEmployee()
        {
            // The range start and end are one day apart, both at midnight. The shift defined below
            // begins at 22:00 on the start day and ends at 06:00 on the end day.
            _fromDateTime=new DateTime(2015,1,16,0,0,0);
            _toDateTime=new DateTime(2015,1,17,0,0,0);
            // CalendarDays starts empty and receives the single day definition td further down.
            // EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee()
            {
                EmployeeId = 5,
                EmployeeTaid = "006",
                LastName = "Nowak",
                FirstName = "Jan",
                Calendar =
                    new TaCalendar()
                    {
                        CalendarId = 0,
                        CalendarName = "Kalendarz_001",
                        CalendarYear = 2015,
                        CalendarDays = new List<TaCalendarWorkDayDef>()
                    },
                Groupid = (int)4,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // The one calendar day is a scheduled night shift from 22:00 to 06:00, eight hours,
            // equal to WorkHoursNorm. DayDefBegin 17:00 and DayDefEnd 10:00 the next morning mark
            // a 17-hour day window, and EarlierEntryTime and LaterExitTime repeat 17:00 and 10:00.
            // StartWork, EndWork and the other time-of-day fields are built on one fixed date;
            // only EndWork falls on the following calendar day, which puts the shift end after
            // midnight. DelayAfterTime and EarlierExitBeforeTime are DateTime.MinValue, and both
            // precision flags are false.
            TaCalendarWorkDayDef td
                = new TaCalendarWorkDayDef() //16.01.2015 pt Nocna zmiana 16.01.2015 22:00 - 17.01.2015 06:00
                {
                    WorkDayDate = new DateTime(2015, 1, 16, 0, 0, 0),
                    DayDefinitionId = 1630,
                    Code = "Z3",
                    Name = "Zmiana 22:00 - 06:00",
                    ColorCode = (int)-2448096,
                    WorkDayType = TaWorkDayType.ScheduledWorkDay,
                    WorkingTimeType = TaWorkingTimeType.NightTime,
                    DayDefBegin = new DateTime(2015, 1, 16, 17, 0, 0),
                    DayDefEnd = new DateTime(2015, 1, 17, 10, 0, 0),
                    StartWork = new DateTime(2000, 1, 1, 22, 0, 0),
                    EndWork = new DateTime(2000, 1, 2, 6, 0, 0),
                    TimeForExit = 0,
                    LaterExitTime = new DateTime(2000, 1, 1, 10, 0, 0),
                    EarlierEntryTime = new DateTime(2000, 1, 1, 17, 0, 0),
                    OvertimeCalcType = (int)0,
                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                    NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                    NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                    NumberOfShifts = (int)0,
                    BegFirstShiftDate = new DateTime(2015, 1, 16, 0, 0, 0),
                    BegEndWorkHour = new DateTime(2000, 1, 1, 17, 0, 0),
                    BeginWorkPrecisionEnabled = false,
                    EndWorkPrecisionEnabled = false,
                    BeginWorkPrecision = (int)30,
                    EndWorkPrecision = (int)15,
                    BeginWorkMargin = (int)5,
                    EndWorkMargin = (int)3,
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                    Breaks
                        = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>() { 
                        new TaAttendanceInterval
                        {
                            // Two N1 overtime intervals. The 17:00–22:00 interval fills the gap
                            // from the day window start to the shift start, and 06:00–10:00 covers
                            // the four hours from the shift end to LaterExitTime. With the events
                            // below, time before the shift runs from 21:50:30 to 22:00, which is 9
                            // min 30 s. Time after it runs from 06:00 to 09:57, which is 3 h 57
                            // min. Together that is 4:06:30, and the overtime tests expect 4:07.
                            // Each embedded TaAttendancePeriod sets fewer fields than the N1
                            // catalogue entry; BeginEventCode, IsBreak and AttendanceType are left
                            // unset.
                            AttType = TaIntervalType.Overtime,
                            BeginInterval = new DateTime(2015,1,16,6,0,0),
                            EndInterval = new DateTime(2015,1,16,10,0,0),
                            AttendanceType = new TaAttendancePeriod()
                            {
                                AttendanceTypeId = 26,
                                Code = "N1",
                                Name = "Nadgodziny 50%",
                                ShortName = "",
                                Color = (int)-657931,
                                PeriodType = TaAttendancePeriodType.Work,
                                BeginEventId = 6,
                                PredefinedCode = "N1",
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance = false
                            },
                            Trim = false
                        },
                        new TaAttendanceInterval
                        {
                            AttType = TaIntervalType.Overtime,
                            BeginInterval = new DateTime(2015,1,16,17,0,0),
                            EndInterval = new DateTime(2015,1,16,22,0,0),
                            AttendanceType = new TaAttendancePeriod()
                            {
                                AttendanceTypeId = 26,
                                Code = "N1",
                                Name = "Nadgodziny 50%",
                                ShortName = "",
                                Color = (int)-657931,
                                PeriodType = TaAttendancePeriodType.Work,
                                BeginEventId = 6,
                                PredefinedCode = "N1",
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance = false
                            },
                            Trim = false
                        }
                    },
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(),
                    ListNormativeMaxConstraints= new List<TaConstraint>()
                };
            // Adds td only once it is fully built. The calendar holds just this day.
            _employee.Calendar.CalendarDays.Add(td);
            // Fills _attendancetypes, which SetupTest later passes on as AttendanceTypes.
            setupAttendanceTypes();
            // Four events, in time order. First, an exit at 06:04:40 on the first day, before the
            // 17:00 day window opens. Then an entry at 21:50:30, an exit at 06:00 the next morning
            // flagged IsDeleted, and an exit at 09:57. The entry uses EventCode 0 and the exits
            // use 16, the BeginEventCode values of PR and PP. The span from the 21:50:30 entry to
            // the 09:57 exit is 12 h 6 min 30 s, and the total tests expect 12:07.
            _events = new List<TaEvent>();
            //16.01.2015 06:04:40
            _events.Add(new TaEvent
            {
                EventID = 299,
                AnEmployee = _employee,
                EventController
                    = new TaControlPoint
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
                EventDate = new DateTime(2015, 1, 16, 6, 4, 40),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });
            // 16.01.2015 21:50:30
            _events.Add(new TaEvent
            {
                EventID = 320,
                AnEmployee = _employee,
                EventController
                    = new TaControlPoint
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
                EventDate = new DateTime(2015, 1, 16, 21, 50, 30),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // 17.01.2015 6:00
            _events.Add(new TaEvent
            {
                EventID = 322,
                AnEmployee = _employee,
                EventController
                    = new TaControlPoint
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
                EventDate = new DateTime(2015, 1, 17, 6, 0, 0),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });
            // 17.01.2015 9:57
            _events.Add(new TaEvent
            {
                EventID = 692,
                AnEmployee = _employee,
                EventController
                    = new TaControlPoint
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
                EventDate = new DateTime(2015, 1, 17, 9, 57, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });

                
            // Both lists are empty, so the period has no absence and no holiday. They are still
            // assigned, so SetupTest never passes null for them.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();

        }
        /// <summary>
        /// Primary
        /// 2015.01.16 - 2015.01.17
        /// IsWorkTimeOK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsWorkTimeOK()
        {

            // Rebuilds all input so this test starts from new objects.
            SetupEmployee();
            SetupTest();
            // Runs the calculation over the whole 72-hour window. The results are read afterwards
            // through WorkHistory().
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Reads the calculated time for the period.
            TimeSpan sts = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            
            // The raw span from entry to last exit is 12:06:30. The expected 12:07 also equals the
            // 8:00 of PR plus the 4:07 of N1 overtime.
            Assert.AreEqual(
                new TimeSpan(12, 07, 0),
                sts);
        }
        /// <summary>
        /// 2015.01.16 - 2015.01.17 
        /// IsTotalTimeOK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsTotalTimeOK()
        {
            // Same setup as the other tests, done again for this test.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Reads the total time for the period, as opposed to the calculated time read by the
            // previous test.
            TimeSpan sts = CalculationEngine.WorkHistory().GetTimePeriod();

            // Expects the same 12:07 as the calculated time. With no breaks and no absences in the
            // scenario, the two totals are expected to match.
            Assert.AreEqual(
                new TimeSpan(12, 07, 0),
                sts);
        }
        /// <summary>
        /// Primary
        /// 2015_01_16_2015_01_17IsWorkTimeAttendanceOK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsWorkTimeAttendanceOK()
        {
            // Rebuilds the input before calculating.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Sums the time recorded under code PR.
            TimeSpan sts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod(
                "PR");

            // 8:00 is the whole 22:00–06:00 shift. The entry at 21:50:30 is before the shift start
            // and the exit at 09:57 is after the shift end, so the full shift lies inside the
            // presence.
            Assert.AreEqual(
                new TimeSpan(08, 00, 0),
                sts);
        }
        /// <summary>
        /// 2015_01_16_2015_01_17IsNightTimeOK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsNightTimeOK()
        {
            // Rebuilds the input before calculating.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Reads the night time found in the period.
            TimeSpan sts = CalculationEngine.WorkHistory().GetNightTime();

            // NightTimeBegin 22:00 to NightTimeEnd 06:00 is eight hours, all of it between the
            // 21:50:30 entry and the 09:57 exit.
            Assert.AreEqual(
                new TimeSpan(8, 00, 0),
                sts);
        }
        /// <summary>
        /// 2015_01_16_2015_01_17IsOvertimeOK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeOK()
        {
            // Rebuilds the input before calculating.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Reads the sum of all overtime, whatever its code.
            TimeSpan sts = CalculationEngine.WorkHistory().GetOvertimesSum();

            // 4:07 is the 12:07 total minus the 8:00 shift. The pieces are 9 min 30 s before 22:00
            // and 3 h 57 min after 06:00.
            Assert.AreEqual(
                new TimeSpan(4, 07, 0),
                sts);
        }
        /// <summary>
        /// 2015_01_16_2015_01_17IsOvertimeN1OK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN1OK()
        {

            // Rebuilds the input before calculating.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Sums the time recorded under code N1.
            TimeSpan sts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod(
                               "N1");

            // Equals the overall overtime sum, because both overtime intervals in the day
            // definition carry N1.
            Assert.AreEqual(
                new TimeSpan(04, 07, 0),
                sts);
        }
        /// <summary>
        /// 2015_01_16_2015_01_17IsOvertimeN2OK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN2OK()
        {
            // Rebuilds the input before calculating.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Sums the time recorded under code N2.
            TimeSpan sts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod(
                "N2");

            // Zero, because no interval in the day definition refers to N2.
            Assert.AreEqual(
                new TimeSpan(00, 00, 0),
                sts);
        }
        /// <summary>
        /// 2015_01_16_2015_01_17IsOvertimeN3OK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN3OK()
        {
            // Rebuilds the input before calculating.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Sums the time recorded under code N3.
            TimeSpan sts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod(
                "N3");

            // Zero, because no interval refers to N3.
            Assert.AreEqual(
                new TimeSpan(00, 00, 0),
                sts);
        }
        /// <summary>
        /// 2015_01_16_2015_01_17IsOvertimeN4OK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN4OK()
        {
            // Rebuilds the input before calculating.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Sums the time recorded under code N4.
            TimeSpan sts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod(
                "N4");

            // Zero, because no interval refers to N4.
            Assert.AreEqual(
                new TimeSpan(00, 00, 0),
                sts);
        }
        /// <summary>
        /// 2015_01_16_2015_01_17IsOvertimeN5OK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN5OK()
        {
            // Rebuilds the input before calculating.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Sums the time recorded under code N5.
            TimeSpan sts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod(
                "N5");

            // Zero, because no interval refers to N5.
            Assert.AreEqual(
                new TimeSpan(00, 00, 0),
                sts);
        }
        /// <summary>
        /// 2015_01_16_2015_01_17IsSunAndholidayOK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsSunAndholidayOK()
        {
            // Rebuilds the input before calculating.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Reads the time worked on Sundays and holidays.
            TimeSpan sts = CalculationEngine.WorkHistory().GetSunAndHolidays();

            // Zero: _holidays is empty, and the shift runs from Friday night into Saturday
            // morning, so no Sunday is involved even though SundayAndHolidayStartTime is set to
            // 5:00.
            Assert.AreEqual(
                new TimeSpan(00, 00, 0),
                sts);
        }
        /// <summary>
        /// 2015_01_16_2015_01_17IsDelaysOK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsDelaysOK()
        {
            // Rebuilds the input before calculating.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Reads the total lateness at the shift start.
            TimeSpan sts = CalculationEngine.WorkHistory().GetDelays();

            // Zero, because the entry at 21:50:30 comes before StartWork at 22:00.
            Assert.AreEqual(
                new TimeSpan(00, 00, 0),
                sts);
        }
        /// <summary>
        /// 2015_01_16_2015_01_17IsEarlierExitsOK
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsEarlierExitsOK()
        {
            // Rebuilds the input before calculating.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(
                WorkPeriod);
            // Reads the total time of leaving before the shift end.
            TimeSpan sts = CalculationEngine.WorkHistory().GetEarlierExits();

            // Zero: the last exit at 09:57 is after EndWork at 06:00, and the deleted exit sits
            // exactly at 06:00, not before it.
            Assert.AreEqual(
                new TimeSpan(00, 00, 0),
                sts);
        }

    }
}

/*
 * Builds a fixed two-day scenario for one employee on a three-shift calendar day and checks the
 * totals the calculation engine reports for it. SetupEmployee fills the dates, the employee with a
 * single calendar day for 2015-01-27, the attendance-type table (via setupAttendanceTypes), six
 * clock events, and empty absence and holiday lists. SetupTest then packs those fields into
 * WorkPeriod, so it must run second. Each test repeats that pair, runs
 * CalculationEngine.CalculateWorkResults on WorkPeriod, reads one figure from WorkHistory() and
 * compares it with a fixed TimeSpan. The figures checked are calculated and raw time, the PR sum,
 * night time, overtime totals, Sunday/holiday hours, delays and earlier exits.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture with no [SetUp] method. Each [Test] method rebuilds every private field itself
    /// by calling SetupEmployee and SetupTest, so a test never reads lists or objects built by
    /// another test.
    /// </summary>
    [TestFixture]
    public class T622_Zmianowy : TestBase
    {
        /// <summary>
        /// The single employee, whose Calendar holds the only day definition. Every event in
        /// _events points back to this same instance through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start and end of the scenario: 2015-01-27 00:00 and 2015-01-28 00:00. SetupTest passes
        /// both on to WorkPeriod widened by one day each way.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;

        /// <summary>
        /// Stays an empty list, so no date in the period is a holiday. SetupTest passes the empty
        /// list, not null.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events, kept in insertion order, which is not chronological; see the event blocks
        /// in SetupEmployee.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Empty list: this scenario has no absences.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Filled by setupAttendanceTypes. It holds the PR and N1 to N5 codes that the tests query
        /// by name through GetAttendanceSumCalcTimePeriod.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input handed to CalculationEngine.CalculateWorkResults. It is replaced with a new object
        /// on every SetupTest call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Packs the current fields into a new TaWorkPeriod. FromDateTime becomes 2015-01-26 00:00
        /// and ToDateTime 2015-01-29 00:00. The events on the 28th (05:41:20, 07:42:00, 14:01:20)
        /// lie after _toDateTime but inside this widened window. The lists are assigned by
        /// reference, so SetupEmployee must run first; on a first call without it, they are still
        /// null.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null) WorkPeriod = null;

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
        /// Runs SetupEmployee, then SetupTest: the same pair each test calls directly. The order
        /// matters because SetupTest reads every field that SetupEmployee assigns. It carries no
        /// NUnit attribute, and no test in this fixture calls it.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills _attendancetypes with 33 entries. Ids 1 to 33 are each used once but are added out
        /// of id order. Normal-period entries tie to a clock event through BeginEventCode: PR uses
        /// 0 and PP uses 16, the same EventCode values as the entry and exit events built in
        /// SetupEmployee. Absence-period entries use -1 for both BeginEventId and BeginEventCode.
        /// N1 to N5 are the only entries typed AdditionalsType.Overtimes.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so repeated setup replaces the previous entries instead of
            // appending to them.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR: counted as work time and begins on event code 0, the code of every entry event
            // here. The PR test expects its calculated sum to be 8:30.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 1,
                BeginEventCode = new int?(0),
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // PP: begins on event code 16, the code of every exit event here. ToWorkTime is false,
            // so it is the one normal type begun by these events that is not counted as work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 2,
                BeginEventCode = new int?(16),
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // WS: work-time type with event code 17. No event in this scenario carries that code.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 3,
                BeginEventCode = new int?(17),
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // SN: flagged IsBreak yet still counted as work time. The calendar day's half-hour
            // breaks at 10:00, 16:00 and 01:00 use this type.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 4,
                BeginEventCode = new int?(18),
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkTime
            });
            // PO: a break with ToWorkTime false, unlike SN. The calendar day's 10-minute breaks
            // that follow each SN break use this type.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 5,
                BeginEventCode = new int?(19),
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkTime
            });
            // ZP: not counted as work time. Its BeginEventId is 11, while the entries before it
            // run 1 to 5, so ids and codes cannot be derived from list position.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 11,
                BeginEventCode = new int?(25),
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // DYZ: work-time type with event id 12 and code 26, neither of which occurs among the
            // events.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 12,
                BeginEventCode = new int?(26),
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // WSZ: work-time type whose event code 150 sits outside the 101 to 105 run used by US1
            // to US5.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 18,
                BeginEventCode = new int?(150),
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // US1 to US5 (ids 9 to 13) take event ids 13 to 17 and event codes 101 to 105 in step.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 13,
                BeginEventCode = new int?(101),
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // US2 is the only one of US1 to US5 flagged IsBreak, and it stays counted as work
            // time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 14,
                BeginEventCode = new int?(102),
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkTime
            });
            // US3: work time, event code 103, not a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 15,
                BeginEventCode = new int?(103),
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // US4: work time, event code 104, not a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 16,
                BeginEventCode = new int?(104),
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // US5: work time, event code 105, with IsBreak false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 17,
                BeginEventCode = new int?(105),
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // PNP and P15 carry ids 31 and 32 but are added before ids 26 to 30, so insertion
            // order and ids are independent.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 22,
                BeginEventCode = new int?(36),
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // P15: work time, event code 37, not flagged as a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 23,
                BeginEventCode = new int?(37),
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // N1: first of the five overtime types (event codes 20 to 24). The tests expect the
            // calculated sum of each of N1 to N5 to be zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 6,
                BeginEventCode = new int?(20),
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // N2: overtime type, event id 7, code 21.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 7,
                BeginEventCode = new int?(21),
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // N3: overtime type, event id 8, code 22.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 8,
                BeginEventCode = new int?(22),
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // N4: overtime type, event id 9, code 23.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 9,
                BeginEventCode = new int?(23),
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // N5: overtime type, event id 10, code 24. It is the last overtime entry added.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 10,
                BeginEventCode = new int?(24),
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // NN: absence type with ToWorkTime false. Like every absence entry, it has no
            // triggering event (-1 for id and code). No absences are supplied in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // NU: absence type counted as work time, unlike NN.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // DE: absence type counted as work time, Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // ONC: Holiday true, as for the leave types UW through UO. NN, NU, DE, KR and CH keep
            // Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // KR: absence type counted as work time, Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // UW: first of the consecutive leave entries (ids 19 to 25), all with Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // UWZ: Holiday true, counted as work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // UM: Holiday true, counted as work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // UT: Holiday true, counted as work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // UWY: Holiday true, counted as work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // UB: the only Holiday entry with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // UO: Holiday true, counted as work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // CH has id 33, the highest, and is added last.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = new int?(-1),
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });

        }

        /// <summary>
        /// Builds every input except WorkPeriod: the dates, the employee, one calendar day, the
        /// attendance types, the events, and empty absence and holiday lists. setupAttendanceTypes
        /// runs after the calendar day is added and before the events are built. Every list is
        /// created anew, so calling this again fully replaces earlier data.
        /// </summary>
        private void SetupEmployee()
        {
            // The scenario runs from Tuesday 2015-01-27 into Wednesday 2015-01-28. No Sunday falls
            // in it, nor in the widened window from Monday the 26th to Thursday the 29th.
            _fromDateTime = new DateTime(2015, 1, 27, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 28, 0, 0, 0);

            // Employment starts 2015-01-01 11:18:17, before the period begins. DismissDate is left
            // at DateTime.MinValue.
            _employee = new TaEmployee();
            _employee.EmployeeId = 3;
            _employee.EmployeeTaid = "004";
            _employee.LastName = "Nowak";
            _employee.FirstName = "Adam";
            // The calendar holds exactly one day definition, added below for 2015-01-27. The 28th
            // has no entry of its own.
            _employee.Calendar = new TaCalendar()
            {
               CalendarId = 0,
               CalendarName = "Kalendarz_001",
               CalendarYear = 2015,
               CalendarDays = new List<TaCalendarWorkDayDef>(),
            };
            _employee.Groupid = 3;
            _employee.EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17);
            _employee.DismissDate = DateTime.MinValue;

            // 2015-01-27
            TaCalendarWorkDayDef cwd;
            // Day definition for 2015-01-27, marked as a work day. It is added to the calendar
            // only after all its fields and lists are set.
            cwd = new TaCalendarWorkDayDef();
            cwd.WorkDayDate = new DateTime(2015, 1, 27, 0, 0, 0);
            cwd.DayDefinitionId = 2868;
            cwd.Code = "DR1";
            cwd.Name = "Dzień roboczy 3 zmiany";
            cwd.ColorCode = -7876870;
            cwd.WorkDayType = TaWorkDayType.WorkDay;

            // Shift mode. With NumberOfShifts 3 and a WorkHoursNorm of 8 hours, the three norms
            // add up to the 24 hours between StartWork and EndWork.
            cwd.WorkingTimeType = TaWorkingTimeType.Shift;
            cwd.DayDefBegin = DateTime.MinValue;
            cwd.DayDefEnd = DateTime.MinValue;
            // StartWork and EndWork sit on 2000-01-01 and 2000-01-02, exactly one day apart.
            // BegFirstShiftDate, by contrast, is dated on the scenario day itself.
            cwd.StartWork = new DateTime(2000, 1, 1, 0, 0, 0);
            cwd.EndWork = new DateTime(2000, 1, 2, 0, 0, 0);
            cwd.TimeForExit = 0;
            cwd.LaterExitTime = DateTime.MinValue;
            cwd.EarlierEntryTime = DateTime.MinValue;
            cwd.OvertimeCalcType = 0;
            cwd.WorkHoursNorm = new TimeSpan(8, 0, 0);
            // NightTimeEnd (06:00) is earlier than NightTimeBegin (22:00) on the same date, so the
            // window wraps past midnight. 22:00 to 06:00 is 8 hours, and the night-time test
            // expects 7:50.
            cwd.NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0);
            cwd.NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0);
            cwd.NumberOfShifts = 3;
            // The first shift starts at 06:00 on the 27th. The first entry event after that is at
            // 21:50:10.
            cwd.BegFirstShiftDate = new DateTime(2015, 1, 27, 6, 0, 0);
            cwd.BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0);
            // Begin-of-work precision is disabled even though a value of 30 is set. End-of-work
            // precision is enabled with 60. The margins are 5 at the start and 1 at the end.
            cwd.BeginWorkPrecisionEnabled = false;
            cwd.EndWorkPrecisionEnabled = true;
            cwd.BeginWorkPrecision = 30;
            cwd.EndWorkPrecision = 60;
            cwd.BeginWorkMargin = 5;
            cwd.EndWorkMargin = 1;
            // DelayAfterTime and EarlierExitBeforeTime stay at MinValue. The tests expect both
            // delays and earlier exits to total zero.
            cwd.DelayAfterTime = DateTime.MinValue;
            cwd.EarlierExitBeforeTime = DateTime.MinValue;
            // Sunday/holiday start time of 06:00. Neither a Sunday nor a holiday occurs here, and
            // the expected Sunday/holiday total is zero.
            cwd.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
            // Six breaks, all dated 2015-01-27. Each SN half hour (10:00, 16:00, 01:00) is
            // followed at once by a 10-minute PO break, so each pair covers 40 minutes.
            cwd.Breaks = new List<TaAttendanceInterval>();
            // These inline attendance types set fewer fields than the matching table entries:
            // BeginEventCode, IsBreak and AttendanceType keep their defaults here.
            cwd.Breaks.Add(new TaAttendanceInterval { AttType = TaIntervalType.Break, BeginInterval = new DateTime(2015, 1, 27, 10, 0, 0), EndInterval = new DateTime(2015, 1, 27, 10, 30, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 4, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false }, Trim = false });
            cwd.Breaks.Add(new TaAttendanceInterval { AttType = TaIntervalType.Break, BeginInterval = new DateTime(2015, 1, 27, 16, 0, 0), EndInterval = new DateTime(2015, 1, 27, 16, 30, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 4, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false }, Trim = false });
            cwd.Breaks.Add(new TaAttendanceInterval { AttType = TaIntervalType.Break, BeginInterval = new DateTime(2015, 1, 27, 1, 0, 0), EndInterval = new DateTime(2015, 1, 27, 1, 30, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 4, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false }, Trim = false });
            // PO breaks are not counted as work time (ToWorkTime false), unlike the SN breaks they
            // follow.
            cwd.Breaks.Add(new TaAttendanceInterval { AttType = TaIntervalType.Break, BeginInterval = new DateTime(2015, 1, 27, 10, 30, 0), EndInterval = new DateTime(2015, 1, 27, 10, 40, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 5, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false }, Trim = false });
            cwd.Breaks.Add(new TaAttendanceInterval { AttType = TaIntervalType.Break, BeginInterval = new DateTime(2015, 1, 27, 16, 30, 0), EndInterval = new DateTime(2015, 1, 27, 16, 40, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 5, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false }, Trim = false });
            cwd.Breaks.Add(new TaAttendanceInterval { AttType = TaIntervalType.Break, BeginInterval = new DateTime(2015, 1, 27, 1, 30, 0), EndInterval = new DateTime(2015, 1, 27, 1, 40, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 5, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false }, Trim = false });
            // No overtime intervals, manual shifts or min/max normative constraints are defined.
            // These lists are empty rather than null.
            cwd.Overtimes = new List<TaAttendanceInterval>();
            cwd.Shifts = new List<TaManualShift>();
            cwd.ListNormativeMinConstraints = new List<TaConstraint>();
            cwd.ListNormativeMaxConstraints = new List<TaConstraint>();
            _employee.Calendar.CalendarDays.Add(cwd);
            // Fills _attendancetypes, which SetupTest later hands to WorkPeriod.AttendanceTypes.
            setupAttendanceTypes();

            // Data from history of events

            _events = new List<TaEvent>();
            // x and y are reused for every event, but each block assigns fresh instances before
            // setting fields, so no two events share a TaEvent or TaControlPoint.
            TaEvent x;
            TaControlPoint y;

            // Event 546: an exit (EventTypeId 2, code 16) at 07:21:10 on the 27th. It is the
            // earliest event in time, with no entry before it.
            x = new TaEvent();
            y = new TaControlPoint();
            x.EventID = 546;
            x.AnEmployee = _employee;
            y.ControlPointId = 0;
            y.ControlPointTaid = "4";
            y.Address = 4;
            y.Name = "Wyjście Produkcja";
            y.IsActive = false;
            y.AttypeId = 0;
            y.IpAddress = "";
            y.IpPort = 0;
            x.EventController = y;
            x.EventDate = new DateTime(2015, 1, 27, 7, 21, 10);
            x.IsDeleted = false;
            x.TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" };
            _events.Add(x);

            // Event 562: an entry (EventTypeId 1, code 0) at 21:50:10 on the 27th through control
            // point 3.
            x = new TaEvent();
            y = new TaControlPoint();
            x.EventID = 562;
            x.AnEmployee = _employee;
            y.ControlPointId = 0;
            y.ControlPointTaid = "3";
            y.Address = 3;
            y.Name = "Wejście Produkcja";
            y.IsActive = false;
            y.AttypeId = 0;
            y.IpAddress = "";
            y.IpPort = 0;
            x.EventController = y;
            x.EventDate = new DateTime(2015, 1, 27, 21, 50, 10);
            x.IsDeleted = false;
            x.TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" };
            _events.Add(x);

            // Event 564: a second entry, at 05:41:20 on the 28th. No exit event lies between it
            // and the 21:50:10 entry.
            x = new TaEvent();
            y = new TaControlPoint();
            x.EventID = 564;
            x.AnEmployee = _employee;
            y.ControlPointId = 0;
            y.ControlPointTaid = "3";
            y.Address = 3;
            y.Name = "Wejście Produkcja";
            y.IsActive = false;
            y.AttypeId = 0;
            y.IpAddress = "";
            y.IpPort = 0;
            x.EventController = y;
            x.EventDate = new DateTime(2015, 1, 28, 5, 41, 20);
            x.IsDeleted = false;
            x.TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" };
            _events.Add(x);

            // Event 571: an exit at 06:23:00 on the 28th. It is the only event with IsDeleted set
            // to true.
            x = new TaEvent();
            y = new TaControlPoint();
            x.EventID = 571;
            x.AnEmployee = _employee;
            y.ControlPointId = 0;
            y.ControlPointTaid = "4";
            y.Address = 4;
            y.Name = "Wyjście Produkcja";
            y.IsActive = false;
            y.AttypeId = 0;
            y.IpAddress = "";
            y.IpPort = 0;
            x.EventController = y;
            x.EventDate = new DateTime(2015, 1, 28, 6, 23, 0);
            x.IsDeleted = true;
            x.TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" };
            _events.Add(x);

            // Event 582: the last exit in time, at 14:01:20 on the 28th, through control point 4.
            x = new TaEvent();
            y = new TaControlPoint();
            x.EventID = 582;
            x.AnEmployee = _employee;
            y.ControlPointId = 0;
            y.ControlPointTaid = "4";
            y.Address = 4;
            y.Name = "Wyjście Produkcja";
            y.IsActive = false;
            y.AttypeId = 0;
            y.IpAddress = "";
            y.IpPort = 0;
            x.EventController = y;
            x.EventDate = new DateTime(2015, 1, 28, 14, 1, 20);
            x.IsDeleted = false;
            x.TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" };
            _events.Add(x);

            // Event 688: an exit at 07:42:00 on the 28th through control point 2, unlike the other
            // exits, which use point 4. It is added last although it precedes event 582, so
            // _events is out of time order.
            x = new TaEvent();
            y = new TaControlPoint();
            x.EventID = 688;
            x.AnEmployee = _employee;
            y.ControlPointId = 0;
            y.ControlPointTaid = "2";
            y.Address = 2;
            y.Name = "Wyjście Biuro";
            y.IsActive = false;
            y.AttypeId = 0;
            y.IpAddress = "";
            y.IpPort = 0;
            x.EventController = y;
            x.EventDate = new DateTime(2015, 1, 28, 7, 42, 0);
            x.IsDeleted = false;
            x.TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" };
            _events.Add(x);

            //_absencje
            _absences = new List<TaAbsence>();

            //_dates_are_not_holiday
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Expects calculated work time of 9:00, which is 52 minutes less than the raw total of
        /// 9:52 checked by the next test.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            // Setup must precede the calculation, and in this order: SetupTest reads the fields
            // that SetupEmployee has just rebuilt.
            SetupEmployee();
            SetupTest();
            // CalculateWorkResults runs before WorkHistory() is queried, as in every test here.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 0, 0), workTime);
        }

        /// <summary>
        /// Expects the uncalculated total from GetTimePeriod to be 9:52.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            // Same rebuild-then-calculate sequence as the work-time test.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var totalWorkTime = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 52, 0), totalWorkTime);
        }

        /// <summary>
        /// Expects 8:30 summed under code PR, 30 minutes below the 9:00 calculated work time.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workAttTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 30, 0), workAttTime);
        }

        /// <summary>
        /// Expects 7:50 of night time, 10 minutes short of the full 8-hour 22:00 to 06:00 window.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var nightWorkTime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(7, 50, 0), nightWorkTime);
        }

        /// <summary>
        /// Expects the overall overtime total to be zero. The N1 to N5 tests below check each
        /// overtime code separately.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overtimesSum = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimesSum);
        }

        /// <summary>
        /// Expects zero time under overtime code N1.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var N1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(00, 0, 0), N1);
        }

        /// <summary>
        /// Expects zero time under overtime code N2.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var N2 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(00, 0, 0), N2);
        }

        /// <summary>
        /// Expects zero time under overtime code N3.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var N3 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(00, 0, 0), N3);
        }

        /// <summary>
        /// Expects zero time under overtime code N4.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var N4 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(00, 0, 0), N4);
        }

        /// <summary>
        /// Expects zero time under overtime code N5, the last overtime type in the table.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var N5 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(00, 0, 0), N5);
        }

        /// <summary>
        /// Expects zero Sunday/holiday hours. _holidays is empty, and the period, widened or not,
        /// contains no Sunday.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var HoursSunAndHoliday = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), HoursSunAndHoliday);
        }

        /// <summary>
        /// Expects GetDelays to return a zero TimeSpan for the period.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delays = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), delays);
        }

        /// <summary>
        /// Expects GetEarlierExits to return a zero TimeSpan for the period.
        /// </summary>
        [Test]
        //T622_Zmianowy
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var earlierExits = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), earlierExits);
        }

    }
}

/*
 * Builds a one-day time-and-attendance scenario in memory and checks the totals a calculation
 * engine derives from it. SetupEmployee fills the fixture's fields with several inputs: an
 * employee whose calendar holds a single flexi working day, the full table of attendance types,
 * one entry and one exit swipe, and empty absence and holiday lists. SetupTest then wraps those
 * fields in a TaWorkPeriod. Each test rebuilds that state, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults, reads one total back through WorkHistory() and compares
 * it with a fixed TimeSpan. SetupEmployee has to run before SetupTest, because SetupTest only
 * copies the fields SetupEmployee assigns.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture for the single day 2013-01-14, where the swipes span 6:58:20 to 15:21:20 against a
    /// 7:00–15:00 schedule with an 8-hour norm. Tests are grouped into regions for work time,
    /// overtime, and exits and delays. Every test repeats the same setup and calculation and
    /// differs only in which WorkHistory total it reads and which TimeSpan it expects.
    /// </summary>
    [TestFixture]
    public class T014_Staly : TestBase
    {
        /// <summary>
        /// Employee under test, created by SetupEmployee. The same instance is referenced by the
        /// work period and by both events, so all of them describe one person with one calendar.
        /// </summary>
        private TaEmployee _employee = null;
        /// <summary>
        /// Start of the tested day, midnight of 2013-01-14. SetupTest moves it one day earlier when
        /// building the period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the tested day, equal to _fromDateTime. SetupTest moves it one day later, so the
        /// period has a full day of margin on both sides.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holiday list handed to the period. SetupEmployee sets it to an empty list, so no date in
        /// the range is listed as a holiday.
        /// </summary>
        private List<TaHoliday> _holidays = null;
        /// <summary>
        /// Clock events for the day, assigned in SetupEmployee: exactly one entry and one exit.
        /// </summary>
        private List<TaEvent> _events = null;
        /// <summary>
        /// Absences for the period. The list is empty, so the results come only from the two events
        /// and the calendar day definition.
        /// </summary>
        private List<TaAbsence> _absences = null;
        /// <summary>
        /// Attendance-type catalogue filled by setupAttendanceTypes. The codes the tests pass to
        /// GetAttendanceSumCalcTimePeriod ("PR" and "N1" to "N5") are Code values from this list.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes = null;

        /// <summary>
        /// Input handed to the calculation. It is replaced by a new instance on every SetupTest
        /// call, so no test calculates on a period built for another test.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        public T014_Staly()
        {
        }
        /// <summary>
        /// Runs the same two setup steps, in the same order, that each test performs itself.
        /// SetupEmployee must come first because SetupTest reads the fields it assigns.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Builds the period from the fields with a one-day margin on each side. With both fields
        /// at 2013-01-14 00:00, FromDateTime becomes 2013-01-13 00:00 and ToDateTime becomes
        /// 2013-01-15 00:00. If this ran before SetupEmployee, the lists would still be null and
        /// the dates DateTime.MinValue, where AddDays(-1) throws ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null) WorkPeriod = null;
            WorkPeriod = new TaWorkPeriod()
            {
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
        /// Fills the catalogue with 33 entries whose ids run from 1 to 33, each used once, but not
        /// added in id order. Ids 31 and 32 follow 13, then come 26 to 30, then 14 to 25, and 33 is
        /// last. EventsPeriod entries name the event that opens them through BeginEventId and
        /// BeginEventCode; GapPeriod entries have no opening event and carry -1 in both. A new list
        /// is created on each call, so repeated setup never accumulates duplicates.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // "PR" opens on event type id 1 with code 0, the same pair the entry swipe carries in
            // SetupEmployee. It counts toward work time and is not a break.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment

            }
            );
            // "PP" opens on event type id 2 with code 16, the same pair the exit swipe carries. It
            // is excluded from work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment

            }
            );
            // "WS" counts toward work time and opens on its own code 17; neither test event uses
            // it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment

            }
            );
            // "SN", "PO" and "US2" are the only catalogue entries with IsBreak set. "SN" and "US2"
            // still count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment

            }
            );
            // "PO" is the only break type with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment

            }
            );
            // "ZP" is excluded from work time. Among EventsPeriod types, only "PP", "PO" and this
            // entry have ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment

            }
            );
            // "WSZ" opens on event id 18 with code 150, the largest begin code in the catalogue;
            // no test event carries it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment

            }
            );
            // The user-defined types US1 to US5 open on event ids 13 to 17 with codes 101 to 105.
            // None of them appears among the test events.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment
            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment
            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment
            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment
            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment
            }
            );
            // "PNP" and "P15" (ids 31 and 32) open on event ids 22 and 23 with codes 36 and 37,
            // and both count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment
            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.SpecialShiftsWithoutPayment
            }
            );
            // The overtime types N1 to N5 are the only entries with AdditionalsType.Worktime. They
            // open on event ids 6 to 10 with codes 20 to 24. The tests expect zero for N1, N2, N3
            // and N5 and 8 hours for N4.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Worktime

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Worktime

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Worktime

            }
            );
            // N4 (id 29, event id 9) is the type the calendar day's overtime interval refers to.
            // It is the only overtime type the tests expect to hold time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Worktime

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.EventsPeriod,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Worktime

            }
            );
            // Gap types start here, and all of them use AdditionalsType.Other with -1 for
            // BeginEventId and BeginEventCode. "NN" is one of only two gap types excluded from
            // work time; the other is "UB".
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );
            // "ONC" sets Holiday, as do "UW", "UWZ", "UM", "UT", "UWY", "UB" and "UO". The other
            // gap types, "NN", "NU", "DE", "KR" and "CH", leave it false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );
            // "UB" is the only gap type that is both flagged Holiday and excluded from work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );
            // "CH" (id 33) is added last. ToLeaveAllowance is false on it and on every other entry
            // in the catalogue.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.GapPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other

            }
            );

        }
        /// <summary>
        /// Builds all inputs for the single day: the employee with a calendar holding one day
        /// definition, the attendance catalogue, two clock events, and empty absence and holiday
        /// lists. Every call replaces each field with newly built objects, so each test starts from
        /// identical data regardless of what ran before it.
        /// </summary>
        private void SetupEmployee()
        {

            // Both bounds are midnight of the same day; SetupTest adds the one-day margin on each
            // side.
            _fromDateTime = new DateTime(2013, 1, 14);
            _toDateTime = new DateTime(2013, 1, 14);
            // Employment and dismissal dates are left at DateTime.MinValue. The calendar year 2013
            // matches the tested day, and CalendarDays starts empty and receives the single day
            // built below.
            _employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Nowicki",
                FirstName = "Adam",
                Calendar =
                    new TaCalendar
                    {
                        CalendarId = 0,
                        CalendarName = "Kalendarz001",
                        CalendarYear = 2013,
                        CalendarDays = new List<TaCalendarWorkDayDef>()
                    },
                Groupid = 1,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };
            // Day definition for 2013-01-14 with flexible working time. DayDefBegin and DayDefEnd
            // are full date-times on the tested day (5:00 to 17:00). StartWork, EndWork, the night
            // window and BegEndWorkHour carry their times on 2000-01-01 instead. The night window
            // runs from 22:00 to 6:00 across midnight. Both precision flags are false, so the
            // precision values of 30 are set but switched off.
            TaCalendarWorkDayDef wd = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2013, 1, 14),
                DayDefinitionId = 2268,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.solid,
                WorkingTimeType = TaWorkingTimeType.flexi,
                DayDefBegin = new DateTime(2013, 1, 14, 5, 0, 0),
                DayDefEnd = new DateTime(2013, 1, 14, 17, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 1, 14),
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),

            };
            // Adds one overtime interval of type N4 whose begin and end are both 2013-01-14 00:00,
            // so it has zero length. It is a separate TaAttendancePeriod from the catalogue's N4
            // entry. The id, code and event id match, but its Color differs, and BeginEventCode,
            // IsBreak and AttendanceType are left at their defaults.
            wd.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Attendance,
                BeginInterval = new DateTime(2013, 1, 14),
                EndInterval = new DateTime(2013, 1, 14),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 29,
                    Code = "N4",
                    Name = "Nadgodziny 4",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.EventsPeriod,
                    BeginEventId = 9,
                    PredefinedCode = "N4",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false,
            });
            // Registers the day as the calendar's only entry, so the two margin days of the
            // widened period have no day definition.
            _employee.Calendar.CalendarDays.Add(wd);




            // The catalogue is built here, after the employee, so it is already filled when
            // SetupTest copies the field.
            setupAttendanceTypes();

            // Two swipes on the same day, an entry at 6:58:20 and an exit at 15:21:20. They are
            // 8:23:00 apart, which is the value the total-time test expects.
            _events = new List<TaEvent>();
            // Entry swipe: event type id 1 with code 0 matches the opening pair of the "PR" entry.
            // It comes 1 minute 40 seconds before StartWork at 7:00.
            _events.Add(new TaEvent()
            {
                EventID = 1,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "3",
                    Address = 3,
                    Name = "Wejście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0,
                },
                EventDate = new DateTime(2013, 1, 14, 6, 58, 20),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                }
            }

            );
            // Exit swipe: event type id 2 with code 16 matches the opening pair of the "PP" entry.
            // It comes 21 minutes 20 seconds after EndWork at 15:00.
            _events.Add(new TaEvent()
            {
                EventID = 2,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0,
                },
                EventDate = new DateTime(2013, 1, 14, 15, 21, 20),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                }
            }
              );

            // Empty rather than null, so the period receives an empty absence collection.
            _absences = new List<TaAbsence>();

            // Also empty. With no holiday listed and 2013-01-14 falling on a Monday, the
            // Sunday-and-holiday test expects zero.
            _holidays = new List<TaHoliday>();
        }

        #region Praca


        /// <summary>
        /// Counted work time is expected to be exactly 8 hours, equal to the day's WorkHoursNorm
        /// and the 7:00–15:00 schedule, although presence lasted 8:23:00. Each test follows the
        /// same order: rebuild the inputs, calculate, and only then read one total from
        /// WorkHistory().
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 0, 0), calctime);
        }
        /// <summary>
        /// Total presence is the full span between the swipes: 15:21:20 − 6:58:20 = 8:23:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 23, 0), calctime);
        }
        /// <summary>
        /// The time summed under code "PR" is expected to be zero, even though the entry swipe
        /// carries the pair that opens "PR".
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calctime);
        }
        /// <summary>
        /// The 22:00–6:00 night window does not overlap the 6:58:20–15:21:20 presence, so zero is
        /// expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calctime);
        }
        #endregion
        #region Nadgodziny
        /// <summary>
        /// The overtime total is expected to be 8 hours. The N4 test expects the same 8 hours, so
        /// the whole sum must fall under N4, the type of the day's only overtime interval.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(8, 0, 0), calctime);
        }

        /// <summary>
        /// N1 has no interval in the day definition and no event carries its code 20, so zero is
        /// expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calctime);
        }
        /// <summary>
        /// N2 (code 21) has neither an interval nor an event and is expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calctime);
        }
        /// <summary>
        /// N3 (code 22) is expected to be zero as well.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calctime);
        }
        /// <summary>
        /// N4 is expected to hold the full 8 hours that GetOvertimesSum reports.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(8, 0, 0), calctime);
        }
        /// <summary>
        /// N5 is expected to be zero, which leaves N4 as the only overtime type with time.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calctime);
        }
        /// <summary>
        /// The holiday list is empty and 2013-01-14 is a Monday, so zero is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calctime);
        }
        #endregion
        #region Wyjścia i spóźnienia
        /// <summary>
        /// The entry at 6:58:20 comes before StartWork at 7:00, and no delay is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calctime);
        }
        /// <summary>
        /// The exit at 15:21:20 comes after EndWork at 15:00, and no early exit is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calctime = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calctime);
        }
        #endregion

    }
}

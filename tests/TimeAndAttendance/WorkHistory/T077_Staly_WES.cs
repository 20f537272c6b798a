/*
 * Builds one employee with three calendar days, a catalogue of attendance types and three badge
 * events on 2 February 2015, then runs a calculation over them and checks the totals it reports.
 * SetupEmployee fills the private fields and calls setupAttendanceTypes along the way. SetupTest
 * then copies those fields into a new TaWorkPeriod, so the two steps must run in that order. Each
 * test repeats both steps, passes WorkPeriod to CalculationEngine.CalculateWorkResults and reads
 * one figure from WorkHistory(). Only two figures are expected to be non-zero: the 7:40 total and
 * the 5 minutes filed under WES.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// No test depends on another test's fields. Each test reassigns every private field and
    /// WorkPeriod before it calculates, so the tests can run in any order and still get the same
    /// inputs.
    /// </summary>
    [TestFixture]
    public class T077_Staly_WES : TestBase
    {
        #region TestsProperty

        /// <summary>
        /// The fixture has a single employee. The calendar is built inside this object, and every
        /// event points back to it through AnEmployee. If this field were replaced after the events
        /// were built, those events would still refer to the earlier instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// This is the start of the badged range before widening. SetupTest subtracts one day, so
        /// the work period starts at 1 February 00:00, which matches the WorkDayDate of the first
        /// calendar entry.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// This is the end of the badged range before widening. SetupTest adds one day, giving 3
        /// February 00:00, the WorkDayDate of the last calendar entry. The widened window is
        /// therefore 48 hours long.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Public holidays for the work period. SetupEmployee sets this to an empty list, so only
        /// the calendar's own day types mark 1 February as a HOLIDAY day.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// The badges, kept in time order: 06:50:59, 06:55:00 and 14:30:00 on 2 February. Every
        /// expected duration in the tests below is worked out from these three stamps.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Whole-day absences. Like the hourly list below, SetupEmployee leaves it empty, so none
        /// of the ABSENCE entries in the catalogue has a record in this fixture that refers to it.
        /// </summary>
        private List<TaAbsence> _absences;
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// The catalogue has 34 entries, with AttendanceTypeId values 1 through 34, each used
        /// exactly once. The tests look entries up by their Code string, such as "WES" or "N2", and
        /// never by id or by position in the list.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The work period handed to the engine. It is public, while the inputs it is built from
        /// stay private. SetupTest assigns a new instance on every call, so a test always
        /// calculates against its own period.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }


        #endregion

        #region Tests

        /// <summary>
        /// This runs the two setup steps in their required order: the employee and events first,
        /// then the work period built from them.
        /// </summary>
        public void InitializaData()
        {
            // SetupEmployee fills every field that SetupTest reads, including the attendance type
            // list it builds by calling setupAttendanceTypes.
            SetupEmployee();
            // This runs second so that the TaWorkPeriod picks up the lists SetupEmployee has just
            // created, not the lists from an earlier call.
            SetupTest();
        }

        /// <summary>
        /// This reads the fields filled by SetupEmployee, so it must run after it. If it ran first,
        /// the work period would carry null lists and a null employee.
        /// </summary>
        private void SetupTest()
        {
            // Each test builds a new TaWorkPeriod, so no results from an earlier calculation are
            // carried over.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The window is widened by one day on each side. With both fields at 2 February 00:00,
            // the range becomes 1 February 00:00 to 3 February 00:00, so the calendar entries for
            // the day before and the day after fall inside it. Any time part set on the two fields
            // would carry through AddDays unchanged.
            WorkPeriod = new TaWorkPeriod
            {
                   Employee = _employee,
                   FromDateTime = _fromDateTime.AddDays(-1),
                   ToDateTime = _toDateTime.AddDays(1),
                   Holidays = _holidays,
                   EventsList = _events,
                    Absences = _absences,
                    HourlyAbsences = _absenceHours,
                    AttendanceTypes = _attendancetypes
               };
        }

        /// <summary>
        /// These are the attendance types the engine can assign. COMPENSATION types are started by
        /// the event whose id and code equal BeginEventId and BeginEventCode. The ABSENCE types
        /// have -1 in both fields, so no badge can start them.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on each call. SetupEmployee runs once per test, and Add only
            // appends, so reusing the old list would add the 34 entries again on every run and
            // leave duplicate Codes.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is started by BeginEventId 1 with BeginEventCode 0. None of the three badges
            // carries EventTypeId 1 or EventCode 0, and the calculated sum under PR is expected to
            // be zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // PP has ToWorkTime false. Time spent under it therefore counts toward the total but
            // not toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // WS has BeginEventId 3, the same as the EventTypeId of the 06:55 badge, while that
            // badge's EventCode 16 matches PP instead. Changing either value here or on that badge
            // can change which type the badge lines up with.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // SN is marked as a break but still counts toward work time. US2 is the only other
            // type with that combination.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // PO is the only type in the catalogue that is both a break and excluded from work
            // time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // ZP is started by id 11 and code 25 and is excluded from work time. No badge in this
            // fixture carries either value.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // DYZ counts toward work time and is started by id 12 and code 26. Neither value
            // appears on any badge here.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // WSZ uses BeginEventCode 150, one below the 151 of WES. A badge carrying 150 instead
            // of 151 would match this entry's code rather than WES.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // US1 to US5 use ids 13 to 17 and codes 101 to 105 in step. Of the five, only US2 is
            // marked as a break, and all five count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // US2 has IsBreak true and ToWorkTime true, the same pairing as SN.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // US5 is the last of the user-defined group. Its id 17 and code 105 follow on from
            // US4.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // WES is the only type whose BeginEventCode, 151, equals the code of the first badge.
            // The "WES" sums checked below depend on that pairing.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 34,
                Code = "WES",
                Name = "Wejście służbowe z automatycznym otwarciem",
                ShortName = "",
                Color = -32,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 25,
                BeginEventCode = 151,
                PredefinedCode = "WES",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // PNP and P15 both count toward work time and neither is a break. They are started by
            // ids 22 and 23 with codes 36 and 37.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.RailwayGuardType
            });
            // The N1 to N5 overtime types are queried below by their Code. Changing a Code here
            // changes which sum those tests read.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OwedTime
            });
            // N2 here has BeginEventCode 21, while the copy attached to the 1 February overtime
            // interval uses -1. Both objects share the Code "N2", which is the key passed to
            // GetAttendanceSumCalcTimePeriod in the N2 test.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OwedTime
            });
            // N3 and N4 use the OwedTime category like N1 and N2, with ids 8 and 9 and codes 22
            // and 23.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OwedTime
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OwedTime
            });
            // N5 is the only one of the five OwedTime types that is excluded from work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Czas na wyjście",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.COMPENSATION,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OwedTime
            });
            // NN opens the 13 ABSENCE entries. It is one of only two of them excluded from work
            // time; UB is the other.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
            // NU and DE count toward work time. Neither is marked as Holiday.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
            // ONC is the first of eight entries with Holiday true. The others are UW, UWZ, UM, UT,
            // UWY, UB and UO.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
            // KR counts toward work time and is not a holiday type.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
            // UB is the only type in the catalogue with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
            // CH is added last even though its id, 33, is not the highest. Ids in this list do not
            // follow list order, so nothing should rely on them being sorted.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Default
            });
        }

        /// <summary>
        /// Builds the employee, three calendar days, the attendance types, the three badges and the
        /// empty absence and holiday lists, and writes each of them to a field. Every call replaces
        /// all of them, which lets each test start from identical inputs.
        /// </summary>
        private void SetupEmployee()
        {

            // From and to are the same midnight of the badged day. The one-day widening in
            // SetupTest is what turns this into a three-day range.
            _fromDateTime = new DateTime(2015, 2, 2, 0, 0, 0);
            // Neither value has a time part. Any hours set here would shift both ends of the
            // widened window by the same amount.
            _toDateTime = new DateTime(2015, 2, 2, 0, 0, 0);

            // EmploymentDate and DismissDate are left at DateTime.MinValue. CalendarDays starts
            // empty and receives the three days below in date order: 1, 2 and 3 February.
            _employee = new TaEmployee
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Nowicki",
                FirstName = "Adam",
                Calendar =
                    new TaCalendar
                    {
                        CalendarId = 9,
                        CalendarName = "Tygodniowy 7:00 - 15:00",
                        CalendarYear = 2015,
                        CalendarDays = new List<TaCalendarWorkDayDef>()
                    },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // This is the day before the badged one, typed HOLIDAY with FREE working time. No
            // events fall on it, so it adds nothing to the Sunday and holiday total checked below.
            TaCalendarWorkDayDef aDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 2, 1, 0, 0, 0),
                DayDefinitionId = 2269,
                Code = "DD7",
                Name = "Praca sobota i niedziela 100%",
                ColorCode = -64,
                WorkDayType = TaWorkDayType.HOLIDAY,
                WorkingTimeType = TaWorkingTimeType.FREE,
                DayDefBegin = new DateTime(2015, 2, 1, 0, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 1, 0, 0, 0),
                StartWork = new DateTime(2015, 2, 1, 0, 0, 0),
                EndWork = new DateTime(2015, 2, 1, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 2, 1, 6, 30, 0),
                BegEndWorkHour = new DateTime(2015, 2, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(6, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The 1 February overtime window from 00:00 to 00:30 contains no badges. For that
            // reason the N2 total checked below stays at zero.
            aDay.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.OVERTIME,
                BeginInterval = new DateTime(2015, 2, 1, 0, 0, 0),
                EndInterval = new DateTime(2015, 2, 1, 0, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N2",
                    Name = "Nadgodziny 100%",
                    ShortName = "",
                    Color = -1842205,
                    PeriodType = TaAttendancePeriodType.COMPENSATION,
                    BeginEventId = 7,
                    BeginEventCode = -1,
                    PredefinedCode = "N2",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.OwedTime
                },
                Trim = false
            }
                );
            // Adds 1 February first. Its DayDefBegin, DayDefEnd, StartWork and EndWork are all
            // midnight of that day, so the day has no defined span of work, unlike the two WORKDAY
            // entries that follow.
            _employee.Calendar.CalendarDays.Add(aDay);

            // This is the badged day: a defined 07:00 to 15:00 workday with an 8-hour norm.
            // Rounding to the begin and end precision is switched off here, unlike on 1 February.
            aDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 2, 2, 0, 0, 0),
                DayDefinitionId = 2270,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.WORKDAY,
                WorkingTimeType = TaWorkingTimeType.DEFINED,
                DayDefBegin = new DateTime(2015, 2, 2, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 2, 23, 0, 0),
                StartWork = new DateTime(2015, 2, 2, 7, 0, 0),
                EndWork = new DateTime(2015, 2, 2, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 2, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 2, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 2, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = new DateTime(2015, 2, 2, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2015, 2, 2, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(5, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Adds 2 February, the only day with badges. DayDefBegin 04:00 and DayDefEnd 23:00
            // enclose all three badges. The first badge, at 06:50:59, falls 9 minutes 1 second
            // before StartWork at 07:00.
            _employee.Calendar.CalendarDays.Add(aDay);

            // This is the day after the badged one, with the same 7 to 15 definition. It has no
            // events and is there so the widened window has a calendar entry for every day it
            // covers.
            aDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 2, 3, 0, 0, 0),
                DayDefinitionId = 2271,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.WORKDAY,
                WorkingTimeType = TaWorkingTimeType.DEFINED,
                DayDefBegin = new DateTime(2015, 2, 3, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 3, 23, 0, 0),
                StartWork = new DateTime(2015, 2, 3, 7, 0, 0),
                EndWork = new DateTime(2015, 2, 3, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 3, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 3, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 3, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 3, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = new DateTime(2015, 2, 3, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2015, 2, 3, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(5, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Adds 3 February. It matches the previous entry in every field except its dates and
            // its DayDefinitionId of 2271.
            _employee.Calendar.CalendarDays.Add(aDay);

            // The attendance types must exist before the work period is built. SetupTest hands
            // this list to the engine, and the engine maps event codes onto it.
            setupAttendanceTypes();
            // Three events are added in time order, all at the same control point. The first two
            // are 4 minutes 1 second apart (06:50:59 to 06:55:00), and the third comes 7 hours 35
            // minutes after the second. The two exits share EventCode 16 but differ in EventTypeId
            // (3, then 2).
            _events = new List<TaEvent>();
                // The badge carries EventTypeId 25 and EventCode 151. These match BeginEventId and
                // BeginEventCode of the WES attendance type, which is how that type is chosen for
                // the period that starts here.
                _events.Add(new TaEvent
                {
                    EventID = 699,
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
                    EventDate = new DateTime(2015, 2, 2, 6, 50, 59),
                    IsDeleted = false,
                    TaType =
                        new TaEventType
                        {
                            EventTypeId = 25,
                            EventCode = 151,
                            EventName = "Wejście służbowe z automatycznym otwarciem",
                            Predefined = false,
                            NonStandardInput = false,
                            NonStandardOutput = false
                        }
                });
                // This is an exit with EventCode 16, the BeginEventCode of the PP type, which has
                // ToWorkTime false. The WES period therefore runs only from 06:50 to 06:55.
                _events.Add(new TaEvent
                {
                    EventID = 700,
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
                    EventDate = new DateTime(2015, 2, 2, 6, 55, 0),
                    IsDeleted = false,
                    TaType =
                        new TaEventType
                        {
                            EventTypeId = 3,
                            EventCode = 16,
                            EventName = "Wyjście",
                            Predefined = false,
                            NonStandardInput = false,
                            NonStandardOutput = false
                        }
                });
                // The second exit at 14:30 also carries EventCode 16, but with EventTypeId 2, the
                // BeginEventId of the PP type. It is the last badge of the day, and the total is
                // measured up to it.
                _events.Add(new TaEvent
                {
                    EventID = 700,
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
                    EventDate = new DateTime(2015, 2, 2, 14, 30, 0),
                    IsDeleted = false,
                    TaType =
                        new TaEventType
                        {
                            EventTypeId = 2,
                            EventCode = 16,
                            EventName = "Wyjście",
                            Predefined = false,
                            NonStandardInput = false,
                            NonStandardOutput = false
                        }
                });
                // The absence, hourly absence and holiday lists are empty, not null. The work
                // period is given empty collections so that only the badges shape the result.
                _absences = new List<TaAbsence>();
                _absenceHours = new List<TaAbsenceHourly>();
                _holidays = new List<TaHoliday>();

            }

        /// <summary>
        /// Each test rebuilds all the data and recalculates from scratch. Nothing is shared between
        /// tests through CalculationEngine state set up beforehand.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            // Rebuilds every field before calculating. Every test below opens with the same three
            // steps.
            SetupEmployee();
            SetupTest();
            // Runs the calculation over the 48-hour window. WorkHistory() is read only after this
            // call, so each query reflects this test's inputs.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetCalcTimePeriod is expected to return zero here, while GetTimePeriod in the next
            // test is expected to return 7:40 for the same badges. The two queries therefore
            // report different quantities.
            var aTimeSpan = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            // The expected total of 7:40 is 20 minutes short of the 8-hour WorkHoursNorm set for 2
            // February.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // This reads the overall time figure for the whole work period, not a per-Code sum.
            var aTimeSpan = CalculationEngine.WorkHistory().GetTimePeriod();
            // 06:50 to 14:30 gives 7:40, the expected total. With the seconds of the 06:50:59
            // badge kept, the span would be 7:39:01, so this figure holds only when seconds are
            // dropped.
            Assert.AreEqual(new TimeSpan(7, 40, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            // Same setup as the other tests. Only the query and the expected value differ.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // This reads the calculated sum filed under the "PR" code, and the expected value for
            // it is zero.
            var aTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // PR is expected to get no calculated time. The next two tests check WES in the same
            // calculated form and in the plain form.
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsSumCalcTimePeriodWES_OK()
        {
            SetupEmployee();
            SetupTest();
            // The WES sum is expected to be zero in the calculated form even though the plain
            // form, checked next, is expected to be 5 minutes.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // This is the calculated sum for WES. It is kept separate from the plain time sum
            // checked in the next test, and the expected value is zero.
            var aTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("WES");
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsSumTimePeriodWES_OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // This uses the same Code string as the previous test. Only the query method differs,
            // and it gives the plain time sum instead of the calculated one.
            var aTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumTimePeriod("WES");
            // The five minutes are 06:50 to 06:55, from the entry badge to the following exit.
            // With the seconds of the 06:50:59 badge kept, the result would be 4:01.
            Assert.AreEqual(new TimeSpan(0, 5, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // In the 2 February calendar entry, NightTimeEnd 06:00 lies before NightTimeBegin
            // 22:00 on the same date. The first badge comes 50 minutes 59 seconds after 06:00.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The expected zero follows from the badges lying between 06:50 and 14:30, outside the
            // 22:00 to 06:00 window.
            var aTimeSpan = CalculationEngine.WorkHistory().GetNightTime();
            // A badge moved before 06:00 or after 22:00 is the kind of change this assertion is
            // there to catch.
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The sum across all overtime is expected to be zero. The 7:40 total stays 20 minutes
            // below the 8-hour norm of 2 February.
            var aTimeSpan = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N1 to N5 are each checked by Code in their own test, and all five expect zero.
            var aTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The interval tagged N2 lasts 30 minutes, from 00:00 to 00:30 on 1 February. It ends
            // more than 30 hours before the first badge.
            var aTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N3, like N1, is tied only to the catalogue entry, with no interval in the calendar.
            var aTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N4 is checked the same way, by its Code, with an expected zero.
            var aTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N5 is excluded from work time, yet its calculated sum is queried in the same way as
            // the other four.
            var aTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // All badges fall on 2 February, a WORKDAY, so no Sunday or holiday time is expected.
            var aTimeSpan = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // 1 February is the only HOLIDAY-typed day. Its Sunday and holiday start and end times
            // are both 06:00, and no badge falls on that date.
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // DelayAfterTime is 07:00 and the first badge is at 06:50. The expected value is zero.
            var aTimeSpan = CalculationEngine.WorkHistory().GetDelays();
            // Moving the first badge past 07:00 is the change this assertion would catch. At
            // 06:50:59 it is 9 minutes 1 second early.
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }

        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // EarlierExitBeforeTime is 15:00 and the last badge is at 14:30, 30 minutes earlier,
            // yet the expected value is zero. A change that counted those 30 minutes as an earlier
            // exit would make this test fail.
            var aTimeSpan = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), aTimeSpan);
        }
        #endregion
    }
}

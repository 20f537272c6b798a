/*
 * Builds a fixed input for a shift-based work-time calculation and checks the figures it produces
 * for one employee across one night shift. SetupEmployee fills the private fields with a calendar
 * holding one three-shift work day, a catalog of attendance types and a list of entry and exit
 * events. SetupTest then packs those fields into the WorkPeriod property, widening the window by
 * one day on each side. Each test runs the two setup methods in that order and passes WorkPeriod
 * to CalculationEngine.CalculateWorkResults. It then reads one total back through
 * CalculationEngine.WorkHistory() and compares it with an exact TimeSpan.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit by default reuses one fixture instance for all of its tests. No test may therefore
    /// rely on field values left behind by another, so each test rebuilds every field through
    /// SetupEmployee and SetupTest before it calculates.
    /// </summary>
    [TestFixture]
    public class T624_Zmianowy : TestBase
    {
        //CalculationEngine sparameters
        private TaEmployee _employee;
        /// <summary>
        /// _fromDateTime and _toDateTime mark the calculated day, from 00:00 to the next midnight.
        /// SetupTest does not use them unchanged as the window; it shifts each one outward by one
        /// day.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// _holidays and _absences are created as empty lists by SetupEmployee, so the period
        /// carries no public holiday and no recorded absence. The zero Sunday-and-holiday figure
        /// asserted later rests on that empty input.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// _events holds the employee's reader events. They are appended in the order shown below,
        /// which is not strictly time order, and each one points at the same _employee instance.
        /// </summary>
        private List<TaEvent> _events;
        private List<TaAbsence> _absences;
        /// <summary>
        /// _attendancetypes becomes WorkPeriod.AttendanceTypes. Every code the tests query by name,
        /// PR and N1 to N5, is defined in this list.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// WorkPeriod is the single input object handed to CalculationEngine.CalculateWorkResults.
        /// SetupTest assigns a new instance on every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// NUnit needs a constructor it can call to create the fixture. No state is set here, so
        /// every field keeps its default value until SetupEmployee runs.
        /// </summary>
        public T624_Zmianowy()
        {
        }

        /// <summary>
        /// Must run after SetupEmployee. On a fresh instance _fromDateTime is default(DateTime),
        /// which equals DateTime.MinValue, so AddDays(-1) throws ArgumentOutOfRangeException; the
        /// lists would also still be null.
        /// </summary>
        private void SetupTest()
        {
            // Drops any WorkPeriod from an earlier call; the assignment below replaces it in every
            // case.
            if (WorkPeriod != null) WorkPeriod = null;

            // With the calculated day starting at 00:00, FromDateTime becomes 00:00 of the day
            // before and ToDateTime becomes 00:00 two days after the calculated day's start.
            // Without the extra day, every event on the following day, such as the 05:41:20 entry
            // and the 14:01:20 exit, would lie after ToDateTime.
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
        /// Runs the two setup steps in the one order that works: fill the fields, then build
        /// WorkPeriod. The tests call the same two methods directly instead.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Creates a new list on each call, so repeated calls replace the catalog instead of piling
        /// up duplicates. Entries fall into three groups: standard presence types, then the
        /// overtime types N1 to N5 marked AttendanceType Overtime, then the types with PeriodType
        /// Absence. ToLeaveAllowance is false on every entry. List position does not follow
        /// AttendanceTypeId, so a type is identified by its id or its code, not by its index.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the standard work type, with ToWorkTime true and IsBreak false. Its
            // BeginEventCode 0 is the same EventCode that both entry events in _events carry. The
            // work-time-attendance test reads its total back by the code string "PR".
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Regular
            });

            // PP has ToWorkTime false. Its BeginEventCode 16 is the EventCode of every exit event
            // in _events, including the deleted one.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Regular
            });
            // WS counts to work time. Its BeginEventCode 17 is not carried by any event in
            // _events.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Regular
            });
            // SN is flagged both IsBreak and ToWorkTime. It is the type of the three 30-minute
            // breaks attached to the work day in SetupEmployee.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Regular
            });
            // PO is a break like SN but has ToWorkTime false. It is the type of the three
            // 10-minute breaks that directly follow each SN break in the work day.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Regular
            });
            // From ZP on, BeginEventId no longer equals AttendanceTypeId: ids 6 to 10 belong to
            // the overtime types N1 to N5 further down, so ZP starts at 11. Like PP, ZP does not
            // count to work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Regular
            });
            // DYZ counts to work time and is not a break, as do most of the standard types after
            // PO.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Regular
            });
            // WSZ uses BeginEventCode 150. That lies outside both the 16 to 26 run of the nearby
            // standard and overtime types and the 101 to 105 run of the US types.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Regular
            });
            // US1 to US5 take consecutive BeginEventId values 13 to 17 and BeginEventCode values
            // 101 to 105, and all of them count to work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Regular
            });
            // US2 is the only type in the US1 to US5 run that is flagged IsBreak.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Regular
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Regular
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Regular
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Regular
            });
            // PNP and P15 carry AttendanceTypeId 31 and 32 but appear before ids 26 to 30. This is
            // another place where list order and id order differ.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Regular
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Regular
            });
            // N1 is the first of five overtime types. They differ from the standard types by
            // AttendanceType Overtime, while their PeriodType stays Standard. N1 is also the type
            // of the only interval in the work day's Overtimes list, and the tests expect all 50
            // minutes of overtime under N1.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N2 to N5 follow the same pattern, with consecutive BeginEventId values 7 to 10 and
            // BeginEventCode values 21 to 24. No interval in the work day uses them, and the tests
            // expect zero for each.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Standard,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // The absence group starts here. Its entries have PeriodType Absence, AttendanceType
            // Absence and -1 in both BeginEventId and BeginEventCode, a code that no event in
            // _events carries. NN has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // NU, like DE, KR and CH below, counts to work time without being flagged Holiday.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.Absence,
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
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // ONC is the first type with Holiday set. Every leave type from UW to UO below shares
            // that flag.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.Absence,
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
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UW counts to work time and carries the Holiday flag, the same combination as UWZ,
            // UM, UT, UWY and UO.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.Absence,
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
                PeriodType = TaAttendancePeriodType.Absence,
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
                PeriodType = TaAttendancePeriodType.Absence,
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
                PeriodType = TaAttendancePeriodType.Absence,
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
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UB is the only Holiday-flagged type whose ToWorkTime is false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.Absence,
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
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // CH has id 33, the highest in the catalog, and ends the list. No absence refers to it
            // or to any other type here, because _absences is left empty.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.Absence,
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
        /// Builds the whole scenario except WorkPeriod: the calculated day, the employee with a
        /// one-day calendar, the attendance catalog, the events and the empty absence and holiday
        /// lists. Each call creates new objects and lists, so a second call replaces the first
        /// call's data instead of adding to it.
        /// </summary>
        private void SetupEmployee()
        {
            // The calculated day runs from 00:00 to the next midnight; SetupTest later widens this
            // by one day on each side.
            _fromDateTime = new DateTime(2015, 1, 27, 00, 00, 00);
            _toDateTime = new DateTime(2015, 1, 28, 00, 00, 00);

            // The employment date falls earlier in the same month as the calculated day. The
            // calendar starts with an empty day list, which receives the single work-day
            // definition built below.
            _employee = new TaEmployee
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Testowy",
                FirstName = "Adam",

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

            // Defines the calculated day as a shift work day with NumberOfShifts 3, the first
            // shift beginning at 06:00 and a WorkHoursNorm of 8 hours. Three 8-hour blocks from
            // 06:00 give 06:00–14:00, 14:00–22:00 and 22:00–06:00. Night time runs from 22:00 to
            // 06:00 across midnight, which is exactly the third block. Begin and end precision are
            // 60, margins are 1, and SundayAndHolidayStartTime is 06:00. StartWork and EndWork lie
            // one full day apart.
            var workdaydef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 27, 00, 00, 00),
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
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 1, 27, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 60,
                EndWorkPrecision = 60,
                BeginWorkMargin = 1,
                EndWorkMargin = 1,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The only overtime interval uses an inline N1 type built apart from the catalog
            // entry. It leaves out the catalog entry's BeginEventCode, IsBreak and AttendanceType
            // fields.
            workdaydef.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Attendance,
                BeginInterval = new DateTime(2015, 1, 27, 8, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 8, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -657931,
                    PeriodType = TaAttendancePeriodType.Standard,
                    BeginEventId = 6,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // First of three 30-minute SN breaks, one per shift block; this one, at 10:00, falls
            // in the 06:00–14:00 block. Like the overtime, each break carries its own inline
            // TaAttendancePeriod instead of an entry from _attendancetypes.
            workdaydef.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 27, 10, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 10, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.Standard,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The 16:00 SN break falls in the 14:00–22:00 block.
            workdaydef.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 27, 16, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 16, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.Standard,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });

            // By clock time, the 01:00 SN break falls in the 22:00–06:00 night block, the only
            // block the employee's events span. Its 30 minutes equal the gap between the asserted
            // 8:50 work time and the 8:20 sum of 7:30 PR and 0:50 N1.
            workdaydef.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 27, 1, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 1, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.Standard,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // Each SN break is followed directly by a 10-minute PO break. PO has ToWorkTime false
            // both in this inline copy and in the catalog.
            workdaydef.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 27, 10, 30, 0),
                EndInterval = new DateTime(2015, 1, 27, 10, 40, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -2448096,
                    PeriodType = TaAttendancePeriodType.Standard,
                    BeginEventId = 5,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The PO break directly after the 16:00 SN break runs from 16:30 to 16:40.
            workdaydef.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 27, 16, 30, 0),
                EndInterval = new DateTime(2015, 1, 27, 16, 40, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -2448096,
                    PeriodType = TaAttendancePeriodType.Standard,
                    BeginEventId = 5,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });

            // The PO break from 01:30 to 01:40 lies inside the 22:00–06:00 night window. Its 10
            // minutes equal the gap between that 8-hour window and the asserted night time of
            // 7:50.
            workdaydef.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 27, 1, 30, 0),
                EndInterval = new DateTime(2015, 1, 27, 1, 40, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -2448096,
                    PeriodType = TaAttendancePeriodType.Standard,
                    BeginEventId = 5,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });

            // The calendar holds only this one work-day definition. The following day, although
            // inside the widened window, has no definition of its own.
            _employee.Calendar.CalendarDays.Add(workdaydef);

            // setupAttendanceTypes reads no other field, so calling it after the calendar is built
            // is not required by any dependency shown here.
            setupAttendanceTypes();

            // In time order the events are: an exit before the night, an entry at 21:50:10, a
            // second entry at 05:41:20 the next morning, an exit at 06:23:00 flagged IsDeleted, an
            // office exit at 07:42:00 and a production exit at 14:01:20. The 07:42 office exit is
            // appended last, after the 14:01 exit.
            _events = new List<TaEvent>();

            // This exit at 07:21:10 on the calculated day comes hours before the 22:00 night
            // block, and no entry precedes it anywhere in the list.
            _events.Add(new TaEvent
            {
                EventID = 546,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 27, 7, 21, 10),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });
            // This entry at 21:50:10 comes ten minutes before both the third block and the night
            // window begin at 22:00. The span from here to the 07:42:00 office exit is 9 h 51 min
            // 50 s, ten seconds short of the asserted total time of 9:52.
            _events.Add(new TaEvent
            {
                EventID = 562,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "3",
                    Address = 3,
                    Name = "Wejście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 27, 21, 50, 10),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // The second entry, at 05:41:20 the next morning, follows the 21:50:10 entry with no
            // exit of any kind between them.
            _events.Add(new TaEvent
            {
                EventID = 564,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "3",
                    Address = 3,
                    Name = "Wejście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 28, 5, 41, 20),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // This exit at 06:23:00 is the only event with IsDeleted set to true. It lies between
            // the 05:41:20 entry and the 07:42:00 exit.
            _events.Add(new TaEvent
            {
                EventID = 571,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 28, 6, 23, 0),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });
            // This production exit at 14:01:20 comes after the 07:42:00 office exit, with no entry
            // between the two.
            _events.Add(new TaEvent
            {
                EventID = 582,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 28, 14, 1, 20),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });

            // This office exit at 07:42:00 comes from a reader with Address 2, while every other
            // event uses 3 or 4. It is the first exit not flagged deleted after the 21:50:10
            // entry.
            _events.Add(new TaEvent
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
                EventDate = new DateTime(2015, 1, 28, 7, 42, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });

            // Both lists stay empty, so the period carries no absences and no holidays.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Checks the calculated work time. Each test repeats the same steps in the same order:
        /// SetupEmployee, SetupTest, CalculateWorkResults, then one read through WorkHistory().
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            // SetupEmployee must come first because SetupTest reads the fields it fills.
            SetupEmployee();
            SetupTest();
            // The calculation runs on the newly built WorkPeriod before any result is read. The
            // braces that follow only open a scope for the result variable.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                // GetCalcTimePeriod is read from WorkHistory() after the calculation and is
                // compared as a TimeSpan.
                var res = CalculationEngine.WorkHistory().GetCalcTimePeriod();
                // Assert.AreEqual on TimeSpan compares exact ticks, so a result carrying leftover
                // seconds, such as 8:49:50, fails. The expected 8:50 equals 7:30 of PR plus 0:50
                // of N1 plus one 30-minute SN break.
                Assert.AreEqual(new TimeSpan(8, 50, 0), res);
            }
        }

        /// <summary>
        /// Checks the total time from GetTimePeriod, expected to be 9:52, which is 1:02 more than
        /// the 8:50 work time.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                var res = CalculationEngine.WorkHistory().GetTimePeriod();
                // Because the comparison is exact, only a result of exactly 9:52:00 passes, not
                // the raw 9:51:50 span between the 21:50:10 entry and the 07:42:00 exit.
                Assert.AreEqual(new TimeSpan(9, 52, 0), res);
            }
        }

        /// <summary>
        /// Checks the time under the PR code alone, expected 7:30. That is 1:20 below the 8:50 work
        /// time, which equals 0:50 of N1 plus the 30-minute SN break.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                // The code string must match a Code in _attendancetypes exactly; "PR" is the first
                // entry in the catalog.
                var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
                Assert.AreEqual(new TimeSpan(7, 30, 0), res);
            }
        }

        /// <summary>
        /// Checks night time, expected 7:50. The 22:00–06:00 window is 8 hours, and the missing 10
        /// minutes are the length of the 01:30–01:40 PO break, whose type does not count to work
        /// time.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                var res = CalculationEngine.WorkHistory().GetNightTime();
                // An exact 7:50:00 is required, so the ten seconds past 21:50 in the entry time
                // must not appear in the result.
                Assert.AreEqual(new TimeSpan(7, 50, 00), res);
            }
        }

        /// <summary>
        /// Checks the overtime total of 0:50, the same value the N1 test expects. If one
        /// expectation changes, the other must change with it, and N2 to N5 must stay at zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                var res = CalculationEngine.WorkHistory().GetOvertimesSum();
                Assert.AreEqual(new TimeSpan(00, 50, 00), res);
            }
        }

        /// <summary>
        /// N1 is looked up by its code and must hold the whole 0:50 overtime total.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
                Assert.AreEqual(new TimeSpan(00, 50, 00), res);
            }
        }

        /// <summary>
        /// N2 has no interval in the work day and is expected to total zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
                Assert.AreEqual(new TimeSpan(00, 00, 00), res);
            }
        }

        /// <summary>
        /// N3, like N2, must stay at zero for the sum over N1 to N5 to equal the overtime total.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
                Assert.AreEqual(new TimeSpan(00, 00, 00), res);
            }
        }

        /// <summary>
        /// N4 is expected at zero as well.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
                Assert.AreEqual(new TimeSpan(00, 00, 00), res);
            }
        }

        /// <summary>
        /// N5, the last overtime type, completes the zero checks.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
                Assert.AreEqual(new TimeSpan(00, 00, 00), res);
            }
        }

        /// <summary>
        /// Checks Sunday and holiday time, expected zero, with _holidays empty and the
        /// SundayAndHolidayStartTime of 06:00.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                var res = CalculationEngine.WorkHistory().GetSunAndHolidays();
                Assert.AreEqual(new TimeSpan(00, 00, 00), res);
            }
        }

        /// <summary>
        /// Checks delays, expected zero; the night entry at 21:50:10 comes before the 22:00 start
        /// of the night block.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                var res = CalculationEngine.WorkHistory().GetDelays();
                Assert.AreEqual(new TimeSpan(00, 00, 00), res);
            }
        }

        /// <summary>
        /// Checks earlier exits, expected zero. The first exit not flagged deleted after the night
        /// entry is at 07:42:00, past the 06:00 end of the night block.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            {
                var res = CalculationEngine.WorkHistory().GetEarlierExits();
                Assert.AreEqual(new TimeSpan(00, 00, 00), res);
            }
        }
    }
}

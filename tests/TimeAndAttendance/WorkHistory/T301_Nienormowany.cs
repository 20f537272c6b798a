/*
 * Builds one employee's single NonNormative working day, passes it to the calculation engine and
 * checks the resulting totals with NUnit. SetupEmployee fills fields with the range ends, the
 * employee and calendar day, the attendance types and the card events. SetupTest then copies those
 * fields into a new TaWorkPeriod, so it has to run second. Each test repeats both steps, calls
 * CalculateWorkResults on the engine inherited from TestBase, reads one total back through
 * WorkHistory() and asserts it. Of the five events, only an entry at 06:54:30 and an exit at
 * 13:12:00 are not flagged IsDeleted. The assertions expect 6:18 for work, total and PR time and
 * zero for every other total.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit builds this fixture and runs each [Test] method. No setup attribute is used, so each
    /// test calls the two setup methods itself before running the engine.
    /// </summary>
    [TestFixture]
    public class T301_Nienormowany : TestBase
    {
        /// <summary>
        /// The single employee in the scenario. Every event below points back to this same instance
        /// through AnEmployee, and its calendar holds the only day definition.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the tested range. SetupEmployee sets it to the same midnight as _toDateTime, so
        /// the range is zero-width until SetupTest widens both ends by a day.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the tested range, equal to _fromDateTime. SetupTest adds one day to it when
        /// building the period.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Holidays handed to the period. The list is left empty, which fits the zero asserted for
        /// Sunday and holiday time.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Card events in insertion order, which is not time order: the last one added, at
        /// 13:12:00, comes before the 14:54:30 and 19:00:40 events in the day.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absence records for the period. The list is empty, so the day holds only card events.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance type definitions that pair reader event ids and codes with type codes such as
        /// PR and N1. Several tests query totals by those codes.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// The input handed to CalculateWorkResults. It is public and is rebuilt on every SetupTest
        /// call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Does nothing. Every field stays null until SetupEmployee runs, so SetupTest is only
        /// meaningful after it.
        /// </summary>
        public T301_Nienormowany()
        {
        }

        /// <summary>
        /// Wraps the fields filled by SetupEmployee into a fresh TaWorkPeriod. Calling it first
        /// would hand a null employee and null lists to the period.
        /// </summary>
        private void SetupTest()
        {
            // Any period left from an earlier call is discarded, so each test works on a newly
            // built period.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // Both range ends sit at 00:00 of the tested day. AddDays(-1) and AddDays(1) widen
            // this to a 48-hour window from midnight the day before to midnight after, which
            // leaves the 06:54:30 and 13:12:00 events well inside.
            WorkPeriod = new TaWorkPeriod
                             {
                                 Employee = this._employee,
                                 FromDateTime = _fromDateTime.AddDays(-1),
                                 ToDateTime = _toDateTime.AddDays(1),
                                 Holidays = _holidays,
                                 EventsList = _events,
                                 Absences = _absences,
                                 AttendanceTypes = _attendancetypes
                             };
        }
        /// <summary>
        /// Runs the two setup steps in the order they depend on: SetupEmployee fills the fields and
        /// SetupTest reads them.
        /// </summary>
        public void InitializaData()
        {
            this.SetupEmployee();
            this.SetupTest();
        }

        /// <summary>
        /// Fills _attendancetypes with 33 definitions. Fifteen work-type entries
        /// (AdditionalsType.Work) each carry a distinct BeginEventId and BeginEventCode. Overtime
        /// entries N1 to N5 use AdditionalsType.None, and absence entries carry -1 in both event
        /// fields. The list is not in AttendanceTypeId order: ids 31 and 32 come before 26.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on each call, so repeated setup calls never accumulate
            // duplicate types.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the type whose total the attendance test sums. Its BeginEventCode 0 equals the
            // EventCode of the entry events built in SetupEmployee, and its ToWorkTime is true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // PP's BeginEventCode 16 equals the EventCode of the exit events. Unlike PR, its
            // ToWorkTime is false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WS pairs with event id 3 and code 17, which no event in this scenario carries.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });

            // SN is flagged IsBreak while keeping ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            // PO is also flagged IsBreak but has ToWorkTime false. Among the three break types
            // (SN, PO, US2), it is the only one with that flag false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            // ZP is a work-type entry with ToWorkTime false. Its BeginEventId 11 jumps past the
            // ids 6 to 10 that the N1 to N5 entries use.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // DYZ pairs with event id 12 and code 26, the last of the consecutive event codes 16
            // to 26 used by the work and overtime types.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WSZ has BeginEventCode 150, the largest event code in the list.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US1 to US5 share the 101 to 105 code block, with BeginEventIds 13 to 17.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US2 keeps the predefined code US2 but has a Name unlike US1, US3 and US4, and it is
            // the only entry of the US block flagged IsBreak.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US5's Name ends with a trailing space, kept as data.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // PNP and PP31 sit between US5 and N1 in the list although their ids are 31 and 32.
            // Any code relying on list position rather than id sees them before ids 26 to 30.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // P15 pairs with event id 23 and code 37, the highest event id among the work types.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // N1 to N5 use PeriodType Work but AdditionalsType.None. Each has its own event id (6
            // to 10) and code (20 to 24), none of which any event here carries.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.None
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.None
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.None
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.None
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.None
            });
            // Absence types start here: PeriodType Absence, AdditionalsType.Absence and -1 in both
            // event fields, so no card event in this scenario matches them.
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
            // NU differs from NN in ToWorkTime, which is true here, as well as in its id, code,
            // name and Color.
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
            // DE is an absence type with ToWorkTime true and Holiday false.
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
            // ONC is the first type with Holiday true. The leave entries from UW to UO below share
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
            // KR carries the same Color value as NN.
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
            // CH is the last entry and has the highest AttendanceTypeId, 33. No type in the list
            // sets ToLeaveAllowance.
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
        /// Builds every input of the scenario: the range ends, the employee with one calendar day,
        /// the attendance types, five events, and empty absence and holiday lists. It replaces all
        /// these fields on each call, so every test starts from fresh objects, and it must run
        /// before SetupTest.
        /// </summary>
        private void SetupEmployee()
        {
            // Both range ends are the same midnight. The day itself is described by the single
            // calendar entry added below.
            _fromDateTime = new DateTime(2015, 1, 02, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 02, 0, 0, 0);

            // The calendar starts with an empty day list and receives exactly one definition. No
            // other day in the 48-hour window has a definition.
            this._employee = new TaEmployee
                                 {
                                     EmployeeId = 10,
                                     EmployeeTaid = "001",
                                     LastName = "Nowak",
                                     FirstName = "Jan",
                                     Calendar = new TaCalendar
                                                    {
                                                        CalendarId = 0,
                                                        CalendarName = "Kalendarz_001",
                                                        CalendarYear = 2015,
                                                        CalendarDays = new List<TaCalendarWorkDayDef>()
                                                    },
                                     Groupid = 7,
                                     EmploymentDate = DateTime.MinValue,
                                     DismissDate = DateTime.MinValue
                                 };

            // Defines the only calendar day: a Workday with WorkingTimeType NonNormative whose
            // DayDefBegin and DayDefEnd run from 05:00 to 05:00 the next morning, a 24-hour span
            // holding every event. StartWork and EndWork are also exactly 24 hours apart.
            // NightTimeBegin 22:00 and NightTimeEnd 06:00 wrap past midnight, and 06:54:30 to
            // 13:12:00 lies outside that range, matching the zero night-time assertion.
            // WorkHoursNorm is 8:00, above the expected 6:18, matching the zero overtime
            // assertions. Breaks, Overtimes, Shifts and both constraint lists are empty.
            var d = new TaCalendarWorkDayDef
                        {
                            WorkDayDate = new DateTime(2015, 1, 02, 0, 0, 0),
                            DayDefinitionId = 3295,
                            Code = "NI2",
                            Name = "Nienormowany 2",
                            ColorCode = -16727872,
                            WorkDayType = TaWorkDayType.Workday,
                            WorkingTimeType = TaWorkingTimeType.NonNormative,
                            DayDefBegin = new DateTime(2015, 1, 02, 5, 0, 0),
                            DayDefEnd = new DateTime(2015, 1, 03, 5, 0, 0),
                            StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                            EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                            TimeForExit = 10,
                            LaterExitTime = DateTime.MinValue,
                            EarlierEntryTime = DateTime.MinValue,
                            OvertimeCalcType = 0,
                            WorkHoursNorm = new TimeSpan(8,0,0),
                            NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                            NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                            NumberOfShifts = 0,
                            BegFirstShiftDate = new DateTime(2015, 1, 02, 0, 0, 0),
                            BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0),
                            BeginWorkPrecisionEnabled = false,
                            EndWorkPrecisionEnabled = false,
                            BeginWorkPrecision = 30,
                            EndWorkPrecision = 30,
                            BeginWorkMargin = 5,
                            EndWorkMargin = 5,
                            DelayAfterTime = DateTime.MinValue,
                            EarlierExitBeforeTime = DateTime.MinValue,
                            SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                            Breaks = new List<TaAttendanceInterval>(),
                            Overtimes = new List<TaAttendanceInterval>(),
                            Shifts = new List<TaManualShift>(),
                            ListNormativeMinConstraints = new List<TaConstraint>(),
                            ListNormativeMaxConstraints = new List<TaConstraint>()
                        };
            // Adds the definition to the employee's calendar. The events below reference this same
            // employee object, so the period reaches the day through each of them as well as
            // through Employee.
            this._employee.Calendar.CalendarDays.Add(d);
            // Builds the attendance types here, so calling SetupEmployee alone gives SetupTest
            // every field it reads.
            this.setupAttendanceTypes();

            // Five events follow, each with its own TaControlPoint instance. Entries use
            // EventTypeId 1 with EventCode 0 and exits use EventTypeId 2 with EventCode 16, the
            // same codes PR and PP carry as BeginEventCode.
            _events = new List<TaEvent>();
            // Entry at 06:54:30, not deleted. It is the start of the only entry–exit pair left
            // once the deleted events are set aside.
            _events.Add(new TaEvent
                            {
                                EventID = 11,
                                AnEmployee = this._employee,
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
                                EventDate = new DateTime(2015, 1, 02, 06, 54, 30),
                                IsDeleted = false,
                                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
                            });
            // Exit at 12:00:40, flagged IsDeleted, like the two events after it. Had these
            // counted, they would form spans of 5:06:10 (06:54:30 to 12:00:40) and 4:06:10
            // (14:54:30 to 19:00:40), summing to 9:12:20 rather than the 6:18 the tests expect.
            _events.Add(new TaEvent
                            {
                                EventID = 15,
                                AnEmployee = this._employee,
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
                                EventDate = new DateTime(2015, 1, 02, 12, 00, 40),
                                IsDeleted = true,
                                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
                            });
            // Deleted entry at 14:54:30. Together with the deleted 19:00:40 exit, it would add a
            // second span after the 13:12:00 exit.
            _events.Add(new TaEvent
                            {
                                EventID = 26,
                                AnEmployee = this._employee,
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
                                EventDate = new DateTime(2015, 1, 02, 14, 54, 30),
                                IsDeleted = true,
                                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
                            });
            // Deleted exit at 19:00:40, the latest event time in the list.
            _events.Add(new TaEvent
                            {
                                EventID = 32,
                                AnEmployee = this._employee,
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
                                EventDate = new DateTime(2015, 1, 02, 19, 00, 40),
                                IsDeleted = true,
                                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
                            });
            // Added last but earlier in the day than the two events before it. It is an exit type
            // (EventTypeId 2, EventCode 16) recorded at control point 1. With the 06:54:30 entry
            // it spans 6:17:30, while the assertions expect 6:18:00, so they also fix how the
            // engine treats the remaining 30 seconds.
            _events.Add(new TaEvent
                            {
                                EventID = 688,
                                AnEmployee = this._employee,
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
                                EventDate = new DateTime(2015, 1, 02, 13, 12, 00),
                                IsDeleted = false,
                                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
                            });



            // Both lists are empty rather than null, so SetupTest passes real collections to the
            // period.
            _absences = new List<TaAbsence>();

            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Each test rebuilds all data and runs the engine again instead of sharing one result, so
        /// no test depends on another having run first.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsWorkTimeOK()
        {
            // SetupTest reads the fields this call fills, so the two calls cannot swap places.
            this.SetupEmployee();
            this.SetupTest();
            // CalculationEngine comes from TestBase. The results are read afterwards through
            // WorkHistory(), so every query has to follow this call.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(6,18,00), result);
        }
        /// <summary>
        /// Expects the same 6:18 as the work-time test. With no absences, no holidays and a single
        /// active pair of events, the total and calculated times are asserted equal.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsTotalTimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(6,18,00), result);
        }
        /// <summary>
        /// Sums only the time booked to the PR type. Asserting 6:18 here too ties the whole active
        /// span to PR, whose BeginEventCode 0 is the entry event's code.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(6,18,00), result);
        }
        /// <summary>
        /// The span from 06:54:30 to 13:12:00 falls between NightTimeEnd 06:00 and NightTimeBegin
        /// 22:00, so zero night time is expected.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsNightTimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0,0,00), result);
        }
        /// <summary>
        /// The 6:18 worked stays under the 8:00 WorkHoursNorm and the day has no Overtimes
        /// intervals; zero is asserted.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0,0,00), result);
        }
        /// <summary>
        /// N1 to N5 are each checked by code in their own test. Each expects zero, consistent with
        /// the zero overall overtime total above.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0,0,00), result);
        }
        /// <summary>
        /// N2's BeginEventCode 21 matches no event in the scenario, which fits the asserted zero.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0,0,00), result);
        }
        /// <summary>
        /// N3 pairs with event code 22, which no event here carries; zero is expected.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0,0,00), result);
        }
        /// <summary>
        /// N4 pairs with event code 23, which no event here carries; zero is expected.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0,0,00), result);
        }
        /// <summary>
        /// N5 is the last overtime code in the attendance list. Like N1 to N4, it has no matching
        /// event here, and zero is expected.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0,0,00), result);
        }
        /// <summary>
        /// The day is typed Workday, _holidays is empty and SundayAndHolidayStartTime is 6:00 in
        /// the definition; zero Sunday and holiday time is asserted.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0,0,00), result);
        }
        /// <summary>
        /// Zero delay is expected on this NonNormative day, whose DelayAfterTime is
        /// DateTime.MinValue and whose entry is at 06:54:30.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsDelaysOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0,0,00), result);
        }
        /// <summary>
        /// Zero earlier exits are expected. EarlierExitBeforeTime is DateTime.MinValue, and the
        /// only active exit is at 13:12:00.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = this.CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0,0,00), result);
        }
    }
}

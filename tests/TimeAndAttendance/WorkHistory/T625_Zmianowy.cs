/*
 * Checks the totals the calculation engine produces for one employee on a single three-shift
 * calendar day whose clock events run from the evening of that day into the next. SetupEmployee
 * fills the private fields with the employee, the calendar day, the attendance-type catalogue, the
 * events, the absences and the holidays. SetupTest then packs those fields into the WorkPeriod
 * property, so it has to run second. Each test repeats both steps, hands WorkPeriod to
 * CalculationEngine.CalculateWorkResults, reads one total from CalculationEngine.WorkHistory() and
 * compares it with a fixed TimeSpan.
 */
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    using System;
    using System.Collections.Generic;
    using NUnit.Framework;

    /// <summary>
    /// Every test rebuilds its input through SetupEmployee and SetupTest. As a result, no test
    /// depends on what another test left in the private fields or in WorkPeriod.
    /// </summary>
    [TestFixture]
    public class T625_Zmianowy : TestBase
    {
        #region Private Fields

        /// <summary>
        /// Set as Employee on the period and as AnEmployee on each event in _events, so the period
        /// and its events name the same employee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Midnight at the start of the work day. SetupTest hands it on one day earlier, so the
        /// period starts at midnight the day before.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds one entry, which falls on the same day as the only calendar work day.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Midnight one day after _fromDateTime. SetupTest hands it on one day later, which widens
        /// the period to three whole days.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Six clock events. They are not listed in time order, and one of them has IsDeleted set.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left as an empty list rather than null, so the scenario has no absence records.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// A catalogue of 33 attendance types. The tests query it by Code: PR, then N1 through N5.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        #endregion

        #region Public Properties

        /// <summary>
        /// Stays null until SetupTest assigns it. Each test then passes it to
        /// CalculationEngine.CalculateWorkResults.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds WorkPeriod from the fields SetupEmployee fills. If SetupEmployee has not run,
        /// _fromDateTime is still DateTime.MinValue, and the AddDays(-1) below throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            // Any period left by an earlier call is dropped, so each call ends with a newly built
            // TaWorkPeriod.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // The range is widened by one day on each side. With _fromDateTime at midnight of the
            // work day and _toDateTime at the following midnight, the period runs from midnight
            // the day before the work day to midnight two days after the work day starts. That is
            // three days, and it covers all six events, including the four on the day after the
            // work day.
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
        /// Runs the same two setup steps that each test runs itself, in the order they need:
        /// SetupEmployee first, then SetupTest.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills _attendancetypes with 33 entries. Ids 1 to 33 each appear once, but they are added
        /// in the order 1–13, 31, 32, 26–30, 14–25, 33. The first 20 entries have PeriodType 0 and
        /// their own BeginEventId and BeginEventCode. The last 13 have PeriodType Absence and -1
        /// for both. SetupEmployee calls this after the calendar day is built and before the
        /// events.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on every call, so running the setup again replaces the
            // catalogue instead of appending duplicates to it.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, which is the EventCode of the EventTypeId 1 events in
            // _events. PP, added next, has 16, the EventCode of the EventTypeId 2 events. No other
            // code in the catalogue matches any event here.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1, // Praca
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = 0,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // PP is one of three non-absence entries with ToWorkTime false; the other two are PO
            // and ZP. All the remaining non-absence entries have ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2, // Poza pracą
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = 0,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // WS keeps its own BeginEventId and BeginEventCode (3 and 17). No event in _events
            // carries EventCode 17.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3, // Wyjścia służbowe
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = 0,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal

            });
            // SN is one of three catalogue entries with IsBreak true, alongside PO and US2. The
            // calendar day's break intervals carry separate copies of SN and PO that do not set
            // IsBreak, BeginEventCode or AttendanceType.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4, // Śniadanie
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = 0,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Normal
            });
            // PO is the only IsBreak entry with ToWorkTime false. SN and US2 both have true, and
            // the PO copies in the calendar day's breaks also have ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5, // Przerwa obiadowa
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = 0,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Normal
            });
            // ZP, DYZ, WSZ, US1 to US5, PNP and P15 have BeginEventCode values 25, 26, 150, 101 to
            // 105, 36 and 37. None of these appears as an EventCode in _events.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = 0,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = 0,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = 0,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = 0,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // Unlike US1, US3, US4 and US5, this US2 entry has IsBreak true while keeping
            // ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = 0,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Normal
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = 0,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = 0,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = 0,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // Ids 31 and 32 are added ahead of ids 26 to 30. A lookup that relied on list position
            // instead of AttendanceTypeId or Code would see them out of id order.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = 0,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = 0,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // Hex literals above int.MaxValue need unchecked for the cast to int to compile, and
            // the stored Color comes out negative. N1 through N5 all set AttendanceType to
            // OvertTime50, so within this catalogue only Code, BeginEventId and BeginEventCode
            // tell them apart.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26, // Nadgodziny50%
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = unchecked ((int)0xFFF5F5F5),
                PeriodType = 0,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OvertTime50
            });
            // N2 shares AttendanceType OvertTime50 with N1. The N2 test expects zero, while the N1
            // test expects the full 0:50.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27, // Nadgodziny100%
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = unchecked ((int)0xFFE3E3E3),
                PeriodType = 0,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OvertTime50
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28, // Nadgodziny3
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = unchecked ((int)0xFFC8C8C8),
                PeriodType = 0,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OvertTime50
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29, // Nadgodziny4
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = unchecked ((int)0xFF6D6D6D),
                PeriodType = 0,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OvertTime50
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30, // Nadgodziny5
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = unchecked ((int)0xFFABABAB),
                PeriodType = 0,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OvertTime50
            });
            // All 13 entries from here on have PeriodType Absence, -1 for BeginEventId and
            // BeginEventCode, and AttendanceType NonExcusedAbsence. Because _absences is empty, no
            // absence record in this scenario refers to them.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 14, // NN
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = unchecked ((int)0xFF000000),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });
            // Among the 13 absence entries, only NN and UB have ToWorkTime false. NU and the rest
            // have true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 15, // NU
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = unchecked ((int)0xFFE9967A),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });


            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 16, // DE
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = unchecked ((int)0xFF483D8B),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });
            // ONC is the first entry with Holiday true. Eight absence entries have it (ONC, UW,
            // UWZ, UM, UT, UWY, UB and UO), and no non-absence entry does.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 17, // ONC
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = unchecked ((int)0xFFCD853F),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 18, // KR
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = unchecked ((int)0xFF000000),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 19, // UW
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = unchecked ((int)0xFF3CB371),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 20, // UWZ
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = unchecked ((int)0xFF808000),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 21, // UM
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = unchecked ((int)0xFF20B2AA),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 22, // UT
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = unchecked ((int)0xFF5F9EA0),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 23, // UWY
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = unchecked ((int)0xFF2F4F4F),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });
            // UB is the only entry with both Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 24, // UB
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = unchecked ((int)0xFF00FA9A),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 25, // UO
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = unchecked ((int)0xFF9ACD32),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });
            // CH has the highest id, 33, and is added last. It has Holiday false and ToWorkTime
            // true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 33, // CH
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = unchecked ((int)0xFFB22222),
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NonExcusedAbsence
            });
        }

        /// <summary>
        /// Sets the range, the employee and one calendar day with its shift, breaks and overtime.
        /// It then calls setupAttendanceTypes and builds the events, absences and holidays. Every
        /// object is created anew on each call.
        /// </summary>
        private void SetupEmployee()
        {
            // The range covers exactly one day, from midnight of the work day to the next
            // midnight.
            _fromDateTime = new DateTime(2015, 1, 27, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 28, 0, 0, 0);

            // EmploymentDate falls before the range and DismissDate is DateTime.MinValue.
            // CalendarDays starts as an empty list and receives the work day further down.
            _employee = new TaEmployee
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Testowy",
                FirstName = "Pracownik",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 3,
                EmploymentDate = new DateTime(2015, 1, 01, 11, 18, 17),
                DismissDate = DateTime.MinValue
            };

            // This is the calendar's only day; the day after it has no TaCalendarWorkDayDef even
            // though four of the six events fall on it. The year-2000 values carry times of day.
            // StartWork to EndWork spans 24 hours. NightTimeEnd (06:00) comes before
            // NightTimeBegin (22:00) on the same date; read as times of day across midnight, that
            // window is 8 hours, equal to WorkHoursNorm.
            var workDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 27, 0, 0, 0),
                DayDefinitionId = 3219,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.NormalWorkDay,
                WorkingTimeType = TaWorkingTimeType.NormallyIndefinite,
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
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // A zero-length overtime interval, with both bounds at 08:00 of the work day, carrying
            // a copy of N1. This is the day's only overtime entry. The expected overtime of 0:50
            // equals the expected 8:50 calc time minus the 8-hour WorkHoursNorm.
            workDay.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Internal,        // Nadgodziny 50%
                BeginInterval = new DateTime(2015, 1, 27, 8, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 8, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = unchecked ((int)0xFFF5F5F5),
                    PeriodType = 0,
                    BeginEventId = 6,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The only manual shift, 06:00 to 14:00 on the work day. It lasts 8 hours, matching
            // WorkHoursNorm, and starts at BegFirstShiftDate although NumberOfShifts is 3.
            workDay.Shifts.Add(new TaManualShift
            {
                StartWork = new DateTime(2015, 1, 27, 6, 0, 0),
                EndWork = new DateTime(2015, 1, 27, 14, 0, 0)
            });
            // Six break intervals follow, forming three back-to-back pairs: a 30-minute SN, then a
            // 10-minute PO starting where the SN ends. The pairs start at 10:00, 16:00 and 01:00,
            // each covering 40 minutes. They are added grouped by type, not in time order.
            workDay.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Absenece,
                BeginInterval = new DateTime(2015, 1, 27, 10, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 10, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = 0,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The second SN, 16:00 to 16:30, lies two hours after the 14:00 end of the only manual
            // shift.
            workDay.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Absenece,
                BeginInterval = new DateTime(2015, 1, 27, 16, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 16, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = 0,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The third SN, 01:00 to 01:30, is dated on the work day, before the 06:00 shift start
            // and before any event of that day. Read by time of day alone, it lies inside the
            // 22:00 to 06:00 night window.
            workDay.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Absenece,
                BeginInterval = new DateTime(2015, 1, 27, 1, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 1, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = 0,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The PO copies have ToWorkTime false, like the PO catalogue entry, whereas the SN
            // copies have true. Each PO starts exactly when its SN ends, so each pair has no gap.
            workDay.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Absenece,
                BeginInterval = new DateTime(2015, 1, 27, 10, 30, 0),
                EndInterval = new DateTime(2015, 1, 27, 10, 40, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -2448096,
                    PeriodType = 0,
                    BeginEventId = 5,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            workDay.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Absenece,
                BeginInterval = new DateTime(2015, 1, 27, 16, 30, 0),
                EndInterval = new DateTime(2015, 1, 27, 16, 40, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -2448096,
                    PeriodType = 0,
                    BeginEventId = 5,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The last PO, 01:30 to 01:40, also falls in the 22:00 to 06:00 window by time of day.
            // It is 10 minutes long, the difference between 8 hours and the expected night time of
            // 7:50.
            workDay.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Absenece,
                BeginInterval = new DateTime(2015, 1, 27, 1, 30, 0),
                EndInterval = new DateTime(2015, 1, 27, 1, 40, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -2448096,
                    PeriodType = 0,
                    BeginEventId = 5,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The only entry in the calendar's day list, which was created empty in the employee
            // initializer.
            _employee.Calendar.CalendarDays.Add(workDay);

            // Called between building the calendar day and building the events, so
            // _attendancetypes is filled before SetupTest reads it.
            setupAttendanceTypes();


            // In time order the events are: 546 at 07:21:10 (EventCode 16) and 562 at 21:50:10
            // (code 0) on the work day; then, on the next day, 564 at 05:41:20 (code 0), 571 at
            // 06:23:00 (code 16, IsDeleted true), 688 at 07:42:00 (code 16, controller address 2)
            // and 582 at 14:01:20 (code 16). The list holds 582 before 688.
            _events = new List<TaEvent>
        {
          new TaEvent
          {
              // Event 546 is the only one before 21:50 on the work day. It carries EventCode 16
              // and has no code-0 event before it inside the range.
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
              EventDate = new DateTime(2015, 01, 27, 7, 21, 10),
              IsDeleted = false,
              TaType = new TaEventType
              {
                  EventTypeId = 2,
                  EventCode = 16,
                  EventName = "Wyjście"
              }
          },
          new TaEvent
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
            EventDate = new DateTime(2015, 01, 27, 21, 50, 10),
            IsDeleted = false,
            TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
          },
          new TaEvent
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
            EventDate = new DateTime(2015, 01, 28, 5, 41, 20),
            IsDeleted = false,
            TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
          },
          new TaEvent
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
            EventDate = new DateTime(2015, 01, 28, 6, 23, 0),
            IsDeleted = true,
            TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
          },
          new TaEvent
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
              EventDate = new DateTime(2015, 01, 28, 14, 1, 20),
              IsDeleted = false,
              TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
          },
          new TaEvent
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
              EventDate = new DateTime(2015, 01, 28, 7, 42, 00),
              IsDeleted = false,
              TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
          }
        };

            // Empty rather than null, so the period carries no absences.
            _absences = new List<TaAbsence>();
            // A single holiday, with an empty name, on the same day as the calendar work day,
            // where SundayAndHolidayEnabled is true. The sun-and-holiday test expects 7:50.
            _holidays = new List<TaHoliday>
        {
            new TaHoliday
                {
                  HolidayName = "",
                  HolidayDate = new DateTime(2015, 1, 27, 0, 0, 0)
                }
        };
        }

        /// <summary>
        /// Expects 8:50 from GetCalcTimePeriod. That is 62 minutes less than the 9:52 the
        /// GetTimePeriod test expects, and 50 minutes above the 8-hour WorkHoursNorm, which matches
        /// the 0:50 the overtime tests expect.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            // Setup is repeated inside the test, so this result does not depend on whether another
            // test ran first on the same fields.
            SetupEmployee();
            SetupTest();

            // Results are read from WorkHistory() only after CalculateWorkResults has received the
            // freshly built period.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            TimeSpan expected = new TimeSpan(8, 50, 0);
            Assert.AreEqual(expected, result);
        }

        /// <summary>
        /// Expects 9:52 from GetTimePeriod. This is the span from 21:50 on the work day to 07:42
        /// the next day in whole minutes: 2:10 up to midnight plus 7:42 after it. The seconds on
        /// those two events, 10 and 0, do not appear in the expected value.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetTimePeriod();
            // The expected value is given to the minute with zero seconds, while the events carry
            // seconds. Any change in how seconds are treated would show up here.
            TimeSpan expected = new TimeSpan(9, 52, 0);
            Assert.AreEqual(expected, result);
        }

        /// <summary>
        /// Expects 7:30 for Code PR. Together with the 0:50 expected for N1, that makes 8:20, which
        /// is 30 minutes less than the 8:50 calc time.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            TimeSpan expected = new TimeSpan(7, 30, 0);
            Assert.AreEqual(expected, result);
        }

        /// <summary>
        /// Expects 7:50 of night time. The 22:00 to 06:00 window on the calendar day spans 8 hours,
        /// and 7:50 is 10 minutes short of that, the length of the 01:30 to 01:40 PO break, whose
        /// type has ToWorkTime false.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetNightTime();
            TimeSpan expected = new TimeSpan(7, 50, 0);
            Assert.AreEqual(expected, result);
        }


        /// <summary>
        /// Expects 0:50 of overtime across all kinds. This is the same value the N1 test expects,
        /// which leaves nothing for N2 through N5, and their tests expect zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();
            TimeSpan expected = new TimeSpan(0, 50, 0);
            Assert.AreEqual(expected, result);
        }

        /// <summary>
        /// Expects the whole 0:50 under N1, the type carried by the calendar day's only overtime
        /// interval.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            TimeSpan expected = new TimeSpan(0, 50, 0);
            Assert.AreEqual(expected, result);
        }

        /// <summary>
        /// Expects zero for N2. N2 to N5 share AttendanceType OvertTime50 with N1 in the catalogue,
        /// so only the query by Code separates this sum from N1's 0:50.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            TimeSpan expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, result);
        }

        /// <summary>
        /// Expects zero for N3. Like N2, it has no interval on the calendar day and no matching
        /// event.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            TimeSpan expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, result);
        }

        /// <summary>
        /// Expects zero for N4. Together with the N2, N3 and N5 tests, this checks that the
        /// overtime is not spread across the other codes.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            TimeSpan expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, result);
        }

        /// <summary>
        /// Expects zero for N5, the last of the five overtime codes in the catalogue.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            TimeSpan expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, result);
        }


        /// <summary>
        /// Expects 7:50 of Sunday and holiday time, the same as the night-time test. The holiday
        /// list marks the work day, and SundayAndHolidayStartTime and SundayAndHolidayEndTime are
        /// both 06:00.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetSunAndHolidays is read after the same calculation call as every other test, so it
            // sees the same holiday list and calendar day.
            TimeSpan result = CalculationEngine.WorkHistory().GetSunAndHolidays();
            TimeSpan expected = new TimeSpan(7, 50, 0);
            Assert.AreEqual(expected, result);
        }

        /// <summary>
        /// Expects no delay. On the calendar day, DelayAfterTime is DateTime.MinValue and
        /// BeginWorkPrecisionEnabled is true with BeginWorkPrecision 60 and BeginWorkMargin 1.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetDelays();
            TimeSpan expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, result);
        }

        /// <summary>
        /// Expects no earlier exits. On the calendar day, EarlierExitBeforeTime is
        /// DateTime.MinValue and EndWorkPrecisionEnabled is true with EndWorkPrecision 60 and
        /// EndWorkMargin 1.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetEarlierExits();
            TimeSpan expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, result);
        }

        #endregion
    }
}

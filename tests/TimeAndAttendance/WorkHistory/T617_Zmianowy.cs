/*
 * Builds one fixed multi-shift scenario for a single employee and checks the totals that
 * CalculationEngine reports for it. SetupEmployee fills the shared fields: the period bounds, the
 * employee with a one-day calendar holding two overtime intervals, the table of attendance and
 * absence types built by setupAttendanceTypes, six clock events, and empty absence and holiday
 * lists. SetupTest then wraps those fields into a new WorkPeriod, widened by a day on each side.
 * Each test repeats that two-step setup, runs CalculateWorkResults on the period, reads one figure
 * from WorkHistory() and compares it with an expected TimeSpan.
 */
#region

using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

#endregion

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture whose fields are rebuilt by SetupEmployee at the start of every test rather
    /// than in a [SetUp] method, so any new test must call SetupEmployee and then SetupTest itself
    /// before it calls CalculationEngine.
    /// </summary>
    [TestFixture]
    public class T617_Zmianowy : TestBase
    {
        /// <summary>
        /// The same employee object is set on the WorkPeriod and as AnEmployee on every event, so
        /// all six events refer to this one instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// SetupTest reads these bounds only after SetupEmployee sets them; left at their default
        /// DateTime.MinValue, the AddDays(-1) call in SetupTest would throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private DateTime _fromDateTime;

        /// <summary>
        /// SetupTest hands these lists to WorkPeriod; SetupEmployee assigns each of them and leaves
        /// holidays and absences empty.
        /// </summary>
        private List<TaHoliday> _holidays;
        private List<TaEvent> _events;
        private List<TaAbsence> _absences;
        /// <summary>
        /// Type table filled by setupAttendanceTypes; it holds the entries whose codes the tests
        /// query (PR and N1 to N5).
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        #region Properties

        /// <summary>
        /// Period handed to CalculationEngine; SetupTest replaces it with a new object on every
        /// call, so a test never reuses the period built by an earlier one.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        private DateTime _toDateTime;

        #endregion Properties

        #region Contructors

        /// <summary>
        /// NUnit creates the fixture through this parameterless constructor and by default shares
        /// that one instance among all its tests, which is why every test rebuilds the fields
        /// instead of relying on state set here.
        /// </summary>
        public T617_Zmianowy()
        {
        }

        #endregion Contructors

        /// <summary>
        /// Builds WorkPeriod from the fields SetupEmployee filled and widens the window by one day
        /// each way: the 27 Jan 00:00 to 28 Jan 00:00 bounds become 26 Jan 00:00 to 29 Jan 00:00,
        /// which keeps the latest event, the exit at 14:01:20 on the 28th, inside the period.
        /// </summary>
        private void SetupTest()
        {
            // Clearing the property first means that if building the new period below throws, the
            // property is left null rather than still holding the previous period.
            if (WorkPeriod != null)
                WorkPeriod = null;

            // Holidays, EventsList, Absences and AttendanceTypes take the fields' values at this
            // moment, so they are null unless SetupEmployee has run first.
            WorkPeriod = new TaWorkPeriod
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
        /// Runs the same two setup steps, in the same order, that each test performs inline;
        /// reversing them would make SetupTest read fields that are not yet set.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills _attendancetypes with 33 entries: 20 attendance types, of which the five N1 to N5
        /// overtime types carry AdditionalsType.WorkTimeOvertime and the rest WorkTime, and 13
        /// absence types, all with BeginEventId and BeginEventCode of -1 and
        /// AdditionalsType.Nothing. In every entry Code equals PredefinedCode, and the entries are
        /// not sorted by AttendanceTypeId.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so running SetupEmployee once per test never piles up
            // duplicate entries.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same EventCode carried by the two entry events at
            // 21:50:10 and 05:41:20; the attendance-work test sums time under this code.
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 1,
                    Code = "PR",
                    Name = "Praca",
                    ShortName = "",
                    Color = -4207141,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 1,
                    BeginEventCode = 0,
                    PredefinedCode = "PR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime
                });
            // PP has BeginEventCode 16, matching the EventCode of all four exit events, and is one
            // of five entries with ToWorkTime false, together with PO, ZP, NN and UB.
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 2,
                    Code = "PP",
                    Name = "Poza pracą",
                    ShortName = "",
                    Color = -1286,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 2,
                    BeginEventCode = 16,
                    PredefinedCode = "PP",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime
                });
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 3,
                    Code = "WS",
                    Name = "Wyjście służbowe",
                    ShortName = "",
                    Color = -4565549,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 3,
                    BeginEventCode = 17,
                    PredefinedCode = "WS",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime
                });
            // SN is marked IsBreak while still counting toward work time, whereas PO below is a
            // break with ToWorkTime false; US2 is the only other entry with IsBreak set.
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 4,
                    BeginEventCode = 18,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                });
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -2448096,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 5,
                    BeginEventCode = 19,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                });
            // From ZP on, BeginEventId no longer equals AttendanceTypeId: ZP (id 6) uses 11, DYZ
            // (id 7) uses 12 and WSZ (id 8) uses 18.
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 6,
                    Code = "ZP",
                    Name = "Zwolnienie się pracownika",
                    ShortName = "",
                    Color = -38476,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 11,
                    BeginEventCode = 25,
                    PredefinedCode = "ZP",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime
                });
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 7,
                    Code = "DYZ",
                    Name = "Dyżur",
                    ShortName = "",
                    Color = -6987,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 12,
                    BeginEventCode = 26,
                    PredefinedCode = "DYZ",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime
                });
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 8,
                    Code = "WSZ",
                    Name = "Wyjście służbowe z automatycznym zamknięciem",
                    ShortName = "",
                    Color = -2252579,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 18,
                    BeginEventCode = 150,
                    PredefinedCode = "WSZ",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime
                });
            // US1 to US5 (ids 9 to 13) take BeginEventCodes 101 to 105 and BeginEventIds 13 to 17;
            // only US2 among them is a break.
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 9,
                    Code = "US1",
                    Name = "Użytkownika1",
                    ShortName = "",
                    Color = -11861886,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 13,
                    BeginEventCode = 101,
                    PredefinedCode = "US1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime
                });
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 10,
                    Code = "US2",
                    Name = "Przerwa na karmienie",
                    ShortName = "",
                    Color = -989556,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 14,
                    BeginEventCode = 102,
                    PredefinedCode = "US2",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                });
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika3",
                    ShortName = "",
                    Color = -3851,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime
                });
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US4",
                    Name = "Użytkownika4",
                    ShortName = "",
                    Color = -1015680,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 16,
                    BeginEventCode = 104,
                    PredefinedCode = "US4",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime
                });
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 13,
                    Code = "US5",
                    Name = "Przerwa ",
                    ShortName = "",
                    Color = -329006,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 17,
                    BeginEventCode = 105,
                    PredefinedCode = "US5",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime
                });
            // PNP and P15 carry ids 31 and 32 but are added before the overtime types with ids 26
            // to 30, so a type's position in the list says nothing about its id.
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 31,
                    Code = "PNP",
                    Name = "Przerwa na papierosa",
                    ShortName = "",
                    Color = -5658199,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 22,
                    BeginEventCode = 36,
                    PredefinedCode = "PNP",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime
                });
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 32,
                    Code = "P15",
                    Name = "Przerwa do 15 min",
                    ShortName = "",
                    Color = -4684277,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 23,
                    BeginEventCode = 37,
                    PredefinedCode = "P15",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime
                });
            // First of the five overtime types (ids 26 to 30, BeginEventIds 6 to 10,
            // BeginEventCodes 20 to 24); N1 is the only one the tests expect to be non-zero, at
            // 1:30.
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -657931,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 6,
                    BeginEventCode = 20,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTimeOvertime
                });
            // N2, and likewise N3, N4 and N5 after it, is asserted to total zero in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N2",
                    Name = "Nadgodziny 100%",
                    ShortName = "",
                    Color = -1842205,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 7,
                    BeginEventCode = 21,
                    PredefinedCode = "N2",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTimeOvertime
                });
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 28,
                    Code = "N3",
                    Name = "Nadgodziny 3",
                    ShortName = "",
                    Color = -3618616,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 8,
                    BeginEventCode = 22,
                    PredefinedCode = "N3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTimeOvertime
                });
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 29,
                    Code = "N4",
                    Name = "Nadgodziny 4",
                    ShortName = "",
                    Color = -9605779,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 9,
                    BeginEventCode = 23,
                    PredefinedCode = "N4",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTimeOvertime
                });
            _attendancetypes.Add(new TaAttendancePeriod
                {
                    AttendanceTypeId = 30,
                    Code = "N5",
                    Name = "Nadgodziny 5",
                    ShortName = "",
                    Color = -5526613,
                    PeriodType = TaAttendancePeriodType.Attendance,
                    BeginEventId = 10,
                    BeginEventCode = 24,
                    PredefinedCode = "N5",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTimeOvertime
                });
            // Absence types start here, each with -1 in both event fields; this scenario supplies
            // no TaAbsence records, since _absences stays empty, but these types still travel in
            // the table passed as AttendanceTypes.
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
                    AttendanceType = AdditionalsType.Nothing
                });
            // NU counts toward work time while NN above does not; UB further down is the only
            // other absence type with ToWorkTime false.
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
                    AttendanceType = AdditionalsType.Nothing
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
                    AttendanceType = AdditionalsType.Nothing
                });
            // ONC and the leave types from UW through UO are the eight entries with Holiday set to
            // true; KR, CH, NN, NU and DE leave it false.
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
                    AttendanceType = AdditionalsType.Nothing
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
                    AttendanceType = AdditionalsType.Nothing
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
                    AttendanceType = AdditionalsType.Nothing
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
                    AttendanceType = AdditionalsType.Nothing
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
                    AttendanceType = AdditionalsType.Nothing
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
                    AttendanceType = AdditionalsType.Nothing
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
                    AttendanceType = AdditionalsType.Nothing
                });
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
                    AttendanceType = AdditionalsType.Nothing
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
                    AttendanceType = AdditionalsType.Nothing
                });
             // CH has id 33 and is appended last, straight after UO with id 25.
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
                    AttendanceType = AdditionalsType.Nothing
                });
        }
        
        /// <summary>
        /// Resets every shared field for the scenario: period bounds, employee and calendar day,
        /// attendance types, events, and empty absence and holiday lists. Each call builds fresh
        /// objects, so an earlier test leaves nothing behind in these fields. It must run before
        /// SetupTest, which only reads what this method assigns.
        /// </summary>
        private void SetupEmployee()
        {
            // The scenario's period is the 24 hours from 27 Jan 00:00 to 28 Jan 00:00, which
            // SetupTest then widens by a day on each side.
            _fromDateTime = new DateTime(2015, 1, 27, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 28, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list; the single day definition built
            // below is added to it afterwards.
            _employee = new TaEmployee
                {

                    EmployeeId = 3,
                    EmployeeTaid = "004",
                    LastName = "Testowy",
                    FirstName = "Jan",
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



            // Day definition for 27 January only; no entry exists for the 28th, though most clock
            // events fall on that date. It uses MultiShifts with three shifts, the first beginning
            // at 06:00 on the 27th, and an 8-hour WorkHoursNorm; StartWork to EndWork spans
            // exactly 24 hours, midnight to midnight. By clock time the night window runs from
            // 22:00 to 06:00 across midnight, which is 8 hours, the figure the night-time test
            // asserts.
            var d = new TaCalendarWorkDayDef()
                {
                    WorkDayDate = new DateTime(2015, 1, 27),
                    DayDefinitionId = 2868,
                    Code = "DR1",
                    Name = "Dzień roboczy 3 zmiany",
                    ColorCode = -7876870,
                    WorkDayType = TaWorkDayType.DayOff,
                    WorkingTimeType = TaWorkingTimeType.MultiShifts,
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
                    BegFirstShiftDate = new DateTime(2015, 01, 27, 6, 0, 0),
                    BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                    BeginWorkPrecisionEnabled = true,
                    EndWorkPrecisionEnabled = true,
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
            // First overtime interval begins and ends at 08:00 on the 27th, so it covers no time;
            // it is typed N5, and the N5 test expects a zero total. Its nested TaAttendancePeriod
            // is a separate object from the N5 entry in _attendancetypes and sets ToWorkTime to
            // false, where that entry sets it to true.
            d.Overtimes.Add(new TaAttendanceInterval()
                {
                    AttType = TaIntervalType.Attendance,
                    BeginInterval = new DateTime (2015,1,27,8,0,0),
                    EndInterval = new DateTime (2015,1,27,8,0,0),
                    AttendanceType = new TaAttendancePeriod()
                        {
                            AttendanceTypeId = 30,
                            Code = "N5",
                            Name = "Nadgodziny 5",
                            ShortName = "",
                            Color = -5526613,
                            PeriodType = TaAttendancePeriodType.Attendance,
                            BeginEventId = 10,
                            PredefinedCode = "N5",
                            ToWorkTime = false,
                            Holiday = false,
                            ToLeaveAllowance = false,
                            
                        },
                   Trim = false
                });
            // Second overtime interval, 08:00 to 09:00 on the 27th, typed N1 with its own nested
            // TaAttendancePeriod; neither this copy nor the N5 one sets BeginEventCode or IsBreak.
            d.Overtimes.Add(new TaAttendanceInterval()
                {
                    AttType = TaIntervalType.Attendance,
                    BeginInterval = new DateTime (2015,1,27,8,0,0),
                    EndInterval = new DateTime (2015,1,27,9,0,0),
                    AttendanceType = new TaAttendancePeriod()
                        {
                            AttendanceTypeId = 26,
                            Code = "N1",
                            Name = "Nadgodziny 50%",
                            ShortName = "",
                            Color = -657931,
                            PeriodType = TaAttendancePeriodType.Attendance,
                            BeginEventId = 6,
                            PredefinedCode = "N1",
                            ToWorkTime = true,
                            Holiday = false,
                            ToLeaveAllowance = false,
                            
                        },
                   Trim = false
                });

            // The day is added once both overtime intervals are attached, and it is the calendar's
            // only day.
            _employee.Calendar.CalendarDays.Add(d);
            
            // Builds _attendancetypes here so it is set before SetupTest reads it.
            setupAttendanceTypes();

            // Six events, not in time order: by time they are an exit at 07:21:10 on the 27th,
            // entries at 21:50:10 on the 27th and 05:41:20 on the 28th, then exits at 06:23:00
            // (deleted), 07:42:00 and 14:01:20 on the 28th. Entries carry EventTypeId 1 with
            // EventCode 0 and exits EventTypeId 2 with EventCode 16. Between the 21:50:10 entry
            // and the 07:42:00 exit lie 9 h 51 min 50 s; the total-time test asserts 9:52.
            _events = new List<TaEvent>();

            // The earliest event is an exit, with no entry before it anywhere in the data.
            _events.Add(new TaEvent()
                {
                    EventID = 546,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint()
                        {
                            ControlPointId = 0,
                            ControlPointTaid = "4",
                            Address = 4,
                            Name = "Wyjście Produkcja",
                            IsActive = false,
                            AttypeId = 0,
                            IpAddress = "",
                            IpPort = 0,
                            
                        },
                     
                    EventDate = new DateTime (2015,1,27,7,21,10),
                    IsDeleted = false,
                    TaType = new TaEventType()
                        {
                            EventTypeId = 2,
                            EventCode = 16,
                            EventName = "Wyjście"
                        }

                });

            // Each event gets its own TaControlPoint instance; ControlPointId is 0 on all of them,
            // so only Address, ControlPointTaid and Name tell the control points apart.
            _events.Add(new TaEvent()
                {
                    EventID = 562,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint()
                        {
                            ControlPointId = 0,
                            ControlPointTaid = "3",
                            Address = 3,
                            Name = "Wejście Produkcja",
                            IsActive = false,
                            AttypeId = 0,
                            IpAddress = "",
                            IpPort = 0,
                            
                        },
                     
                    EventDate = new DateTime (2015,1,27,21,50,10),
                    IsDeleted = false,
                    TaType = new TaEventType()
                        {
                            EventTypeId = 1,
                            EventCode = 0,
                            EventName = "Wejście"
                        }

                });


            // A second entry in a row, with no exit recorded between it and the 21:50:10 entry.
            _events.Add(new TaEvent()
                {
                    EventID = 564,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint()
                        {
                            ControlPointId = 0,
                            ControlPointTaid = "3",
                            Address = 3,
                            Name = "Wejście Produkcja",
                            IsActive = false,
                            AttypeId = 0,
                            IpAddress = "",
                            IpPort = 0,
                            
                        },
                     
                    EventDate = new DateTime (2015,1,28,5,41,20),
                    IsDeleted = false,
                    TaType = new TaEventType()
                        {
                            EventTypeId = 1,
                            EventCode = 0,
                            EventName = "Wejście"
                        }

                });


            // The only event with IsDeleted set to true; it falls between the 05:41:20 entry and
            // the 07:42:00 exit.
            _events.Add(new TaEvent()
                {
                    EventID = 571,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint()
                        {
                            ControlPointId = 0,
                            ControlPointTaid = "4",
                            Address = 4,
                            Name = "Wyjście Produkcja",
                            IsActive = false,
                            AttypeId = 0,
                            IpAddress = "",
                            IpPort = 0,
                            
                        },
                     
                    EventDate = new DateTime (2015,1,28,6,23,0),
                    IsDeleted = true,
                    TaType = new TaEventType()
                        {
                            EventTypeId = 2,
                            EventCode = 16,
                            EventName = "Wyjście"
                        }

                });


            // The exit at 14:01:20 on the 28th is the latest timestamp in the data, still inside
            // the widened period ending 29 Jan 00:00.
            _events.Add(new TaEvent()
                {
                    EventID = 582,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint()
                        {
                            ControlPointId = 0,
                            ControlPointTaid = "4",
                            Address = 4,
                            Name = "Wyjście Produkcja",
                            IsActive = false,
                            AttypeId = 0,
                            IpAddress = "",
                            IpPort = 0,
                            
                        },
                     
                    EventDate = new DateTime (2015,1,28,14,1,20),
                    IsDeleted = false,
                    TaType = new TaEventType()
                        {
                            EventTypeId = 2,
                            EventCode = 16,
                            EventName = "Wyjście"
                        }

                });


            // Added last although it is earlier than the 14:01:20 exit, and recorded at control
            // point address 2 rather than address 4 like the other exits.
            _events.Add(new TaEvent()
                {
                    EventID = 688,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint()
                        {
                            ControlPointId = 0,
                            ControlPointTaid = "2",
                            Address = 2,
                            Name = "Wyjście Biuro",
                            IsActive = false,
                            AttypeId = 0,
                            IpAddress = "",
                            IpPort = 0,
                            
                        },
                     
                    EventDate = new DateTime (2015,1,28,7,42,00),
                    IsDeleted = false,
                    TaType = new TaEventType()
                        {
                            EventTypeId = 2,
                            EventCode = 16,
                            EventName = "Wyjście"
                        }

                });

            
            // Both lists are empty but non-null, so SetupTest never passes null for them; with no
            // holidays, the Sunday-and-holiday test expects zero.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }


        /// <summary>
        /// Expects 9:30 of calculated time, which equals the 8:00 asserted for PR plus the 1:30
        /// asserted for N1.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            // Setup runs inside each test, SetupEmployee first, because SetupTest reads the fields
            // it assigns.
            SetupEmployee();

            SetupTest();
            
            // Results are read from WorkHistory() only after CalculateWorkResults has run on this
            // test's period.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sumCalcs = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            Assert.AreEqual(new TimeSpan(9, 30, 0), sumCalcs);
        }

        /// <summary>
        /// Expects 9:52 of total time from GetTimePeriod, 22 minutes more than the 9:30 that
        /// GetCalcTimePeriod is expected to return.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            SetupEmployee();

            SetupTest();
            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var timeSum = CalculationEngine.WorkHistory().GetTimePeriod();

            Assert.AreEqual(new TimeSpan(9, 52, 0), timeSum);
        }

        /// <summary>
        /// Queries by the string PR, which is both the Code and the PredefinedCode of attendance
        /// type id 1.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();

            SetupTest();
            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sum = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            Assert.AreEqual(new TimeSpan(8, 0, 0), sum);
        }

        /// <summary>
        /// Expects 8:00, the full length of the 22:00 to 06:00 night window set on the day
        /// definition.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var nightTime = CalculationEngine.WorkHistory().GetNightTime();

            Assert.AreEqual(new TimeSpan(8, 0, 0), nightTime);
        }

        /// <summary>
        /// Expects 1:30 overall, the same as the N1 figure, since the N2 to N5 tests each expect
        /// zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();

            SetupTest();
            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var overtimesSum = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(new TimeSpan(1, 30, 0), overtimesSum);
        }

        /// <summary>
        /// Expects the whole 1:30 of overtime to be booked under code N1.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var overtimesSum = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(new TimeSpan(1, 30, 0), overtimesSum);
        }

        /// <summary>
        /// N2 has no interval in the day definition and is expected to total zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var overtimesSum = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimesSum);
        }

        /// <summary>
        /// N3 has no interval in the day definition either; expected zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var overtimesSum = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimesSum);
        }

        /// <summary>
        /// N4 likewise has no interval in the day definition; expected zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var overtimesSum = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimesSum);
        }

        /// <summary>
        /// Expects zero for N5 even though the day definition holds an N5 interval, the one that
        /// starts and ends at 08:00.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var overtimesSum = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimesSum);
        }

        /// <summary>
        /// Expects zero; _holidays is empty, and the day definition sets SundayAndHolidayStartTime
        /// to 06:00.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sum = CalculationEngine.WorkHistory().GetSunAndHolidays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), sum);
        }


        /// <summary>
        /// Expects no delay time; DelayAfterTime on the day definition is DateTime.MinValue.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {

            SetupEmployee();

            SetupTest();
            // CalculateWorkResults follows SetupTest directly, so WorkPeriod is the period just
            // built from this test's fields.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sum = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), sum);
        }

        /// <summary>
        /// Expects no early-exit time; EarlierExitBeforeTime on the day definition is
        /// DateTime.MinValue.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {

            SetupEmployee ();
            
            SetupTest();
            // As in every test, the period is calculated before WorkHistory() is queried.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sum = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(0, 0, 0), sum);
        }
    }
}

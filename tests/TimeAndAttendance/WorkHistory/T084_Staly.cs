/*
 * Builds one fixed input for the time-and-attendance calculation and checks the figures that come
 * out of it. SetupEmployee fills the shared fields with an employee, a four-entry calendar (a
 * holiday, two identical D1 workdays, another holiday), the attendance-type catalogue, four badge
 * events (two of them flagged deleted) and a holiday list. SetupTest then wraps those fields into
 * WorkPeriod, so SetupEmployee must run first. Each test rebuilds the data through InitializaData,
 * runs CalculationEngine.CalculateWorkResults on WorkPeriod, reads a single total from
 * WorkHistory() and compares it with a fixed TimeSpan. The expected values follow from a 6:55
 * entry and a 15:02 exit on a day scheduled 8:00–16:00.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit runs each [Test] method below on its own. No [SetUp] method is declared, so each test
    /// calls InitializaData itself before it uses WorkPeriod or CalculationEngine.
    /// </summary>
    [TestFixture]
    public class T084_Staly : TestBase
    {
        /// <summary>
        /// Built once per InitializaData call. The same instance becomes WorkPeriod.Employee and
        /// the AnEmployee of every event, so the calendar the engine reads and the owner of the
        /// events are one object.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the period under test. SetupEmployee sets it to 00:00 on the D1 workday, and
        /// SetupTest moves it back one day when it builds WorkPeriod.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Set to the same instant as _fromDateTime, which makes the period a single day. SetupTest
        /// moves it forward one day, so the window it hands on spans two whole days.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Carries the same two dates as the two SW holiday entries in the calendar. The calendar
        /// marks them through WorkDayType.Holiday, and this list supplies them a second time as
        /// plain dates.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Raw badge events in the order they are added, not sorted by time: entry at 6:55, exit at
        /// 15:02, then two records flagged IsDeleted at 8:00 and 12:00.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty by SetupEmployee. No day-long absence takes part in this case, so every
        /// absence-kind attendance type in the catalogue has nothing to match.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Also left empty, so no hourly absence is fed to the engine.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// The attendance-type catalogue filled by setupAttendanceTypes. The codes the tests query
        /// ("PR", "N1" to "N5") must appear here.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Stays null until InitializaData has run. Each test reads it straight after that call,
        /// and SetupTest replaces the whole object on every call, so no test sees data left over
        /// from another.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set;  }

        /// <summary>
        /// The two calls must stay in this order. SetupTest only copies the current field values
        /// into WorkPeriod, so running it first would pass default dates and null lists.
        /// </summary>
        public void InitializaData()
        {
           
            // Fills every private field, including the attendance types, through its call to
            // setupAttendanceTypes.
            SetupEmployee();
            // Wraps the fields just filled into a new WorkPeriod.
            SetupTest();
        }

        /// <summary>
        /// Packs the fixture fields into the single TaWorkPeriod object that CalculateWorkResults
        /// takes. The dates are widened here and not in SetupEmployee, so the fields themselves
        /// keep the one-day period.
        /// </summary>
        private void SetupTest()
        {
            // Drops any WorkPeriod left over from an earlier call before the new one is assigned.
            // The next statement replaces it either way.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // Worked out: _fromDateTime and _toDateTime are both 00:00 on the D1 workday, so
            // FromDateTime becomes 00:00 of the SW holiday before it and ToDateTime becomes 00:00
            // of the second D1 day. The window therefore holds the first holiday and the workday.
            // The later SW entry in the calendar lies outside it.
            WorkPeriod = new TaWorkPeriod()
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
        /// Builds the full catalogue of 36 attendance types. Every AttendanceTypeId from 1 to 36
        /// appears exactly once, but not in id order: 31 and 36 sit after 13, then come 26–30, then
        /// 14–25 and 32–35. Normal-kind entries carry BeginEventId/BeginEventCode pairs that line
        /// up with event types. Absence-kind entries all use -1 for both.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on every call, so a repeated InitializaData never leaves duplicate codes
            // behind.
            _attendancetypes = new List<TaAttendancePeriod>();
            // "PR" is the code whose sum the work-time-attendance test reads. Its BeginEventId 1
            // and BeginEventCode 0 are the same pair as the EventTypeId and EventCode on the 6:55
            // entry event, and on the deleted 12:00 event.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -1052689,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Prepared
            });
            // "PP" has ToWorkTime false. Its BeginEventId 2 and BeginEventCode 16 are the same
            // pair as the type on the 15:02 exit event.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1910585,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Prepared
            });
            // First of several Normal types with ToWorkTime true. No event in this case carries
            // its type id 3 or code 17.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -16711681,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Prepared
            });
            // "SN" is a break (IsBreak true) that still counts toward work time (ToWorkTime true).
            // The D1 days give it a 0:30 maximum and a 0:00 minimum constraint, but no event here
            // opens it.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Prepared
            });
            // "PO" differs from "SN" in ToWorkTime false, while both are breaks. The D1 days cap
            // it at 0:31, one minute more than "SN".
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -983041,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Prepared
            });
            // Ids here stop being in step: type 6 uses BeginEventId 11 and code 25. Match events
            // to types through these fields, never through AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Wyjście prywatne",
                ShortName = "",
                Color = -657956,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Prepared
            });
            // "DYZ" uses BeginEventId 12 and code 26, the same pair as the type on the 8:00 event.
            // That event is flagged IsDeleted.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -32944,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Prepared
            });
            // "WSZ" and "WES" further down use codes 150 and 151 and event ids 18 and 21, apart
            // from the low sequence used by the other Normal types.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -8388480,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Prepared
            });
            // "US1" to "US5" take BeginEventIds 13–17 and BeginEventCodes 101–105 in step. Only
            // "US2" among them is a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika 1",
                ShortName = "",
                Color = -10185235,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Prepared
            });
            // Break type that counts toward work time. Its Color value is the same as the one on
            // "L4" further down.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -16129,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Prepared
            });
            // "US3" is also the attendance period every calendar day uses for
            // MoveEntryAttendancePeriod and MoveExitAttendancePeriod. MoveEntry and MoveExit are
            // false on all of them.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika 3",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Prepared
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika 4",
                ShortName = "",
                Color = -5952982,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Prepared
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Użytkownika 5",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Prepared
            });
            // AttendanceTypeId 31 is placed here, ahead of 26–30. The order of the list does not
            // follow the ids.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -64,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 19,
                BeginEventCode = 30,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Prepared
            });
            // Id 36 is the highest in the catalogue. It pairs with "WSZ" through the next code,
            // 151 after 150.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 36,
                Code = "WES",
                Name = "Wejście służbowe z automatycznym otwarciem",
                ShortName = "",
                Color = -32,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 21,
                BeginEventCode = 151,
                PredefinedCode = "WES",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Prepared
            });
            // First of five Overtime-kind types, "N1" to "N5", ids 26–30, event ids 6–10 and codes
            // 20–24. The copies of "N1" and "N2" placed in the D1 overtime intervals carry
            // BeginEventCode -1, not 20 and 21 as here.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -4144960,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // "N2" is assigned to the 3:00–5:00 and 22:00–23:59 windows of each D1 day. Both lie
            // outside the 6:55–15:02 presence, and the test expects 0:00 for "N2".
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -8355712,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // No calendar interval refers to "N3", "N4" or "N5", and the tests expect 0:00 for
            // each. Using one of these codes in the calendar would change those assertions.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Praca sobota niedziela",
                ShortName = "",
                Color = -12566464,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Overtime type with no interval or event in this case.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -3552823,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // The Name keeps its trailing space as given. Code lookups go by "N5".
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Czas na wyjście ",
                ShortName = "",
                Color = -6974059,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // First Absence-kind entry. From here on BeginEventId and BeginEventCode are -1, so no
            // badge event shares their values. With _absences and _absenceHours empty, none of
            // these types is used in this case.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -984833,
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
            // Same kind as "NN" but with ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -332841,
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
            // Absence type that counts toward work time but has Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -16744320,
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
            // First entry with Holiday true. Holiday is a per-type flag and has no link to the
            // holiday dates in _holidays.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -8388652,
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
            // Absence type with ToWorkTime true and Holiday false, like "NU" and "DE".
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
            // Holiday true and ToWorkTime true. The entries "UWZ" to "UWY" below share these two
            // flags.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -16776961,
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
            // Same flags as "UW". Only the id, code and colour differ.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -7722014,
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
                Color = -5952982,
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
                Color = -8388864,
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
            // The only Absence entry that combines Holiday true with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -10185235,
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
            // Holiday true and ToWorkTime true, like the "UW" group.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -4684277,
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
            // AttendanceTypeId 32 comes after 25, resuming the order after the ids placed out of
            // line above.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "L4",
                Name = "Zasiłek chorobowy",
                ShortName = "",
                Color = -16129,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "L4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Absence with ToWorkTime false and Holiday false, like "NN". The Name keeps its
            // trailing space.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "NUN",
                Name = "Nieobecność usprawiedliwiona niepłatna ",
                ShortName = "",
                Color = -128,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NUN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Absence type with ToWorkTime true and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 34,
                Code = "SZ",
                Name = "Szkolenie",
                ShortName = "",
                Color = -7672598,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "SZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Last entry. ToLeaveAllowance is false on all 36 types.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 35,
                Code = "PZ",
                Name = "Praca Zdalna ",
                ShortName = "",
                Color = -4194112,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "PZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
        }


        /// <summary>
        /// Sets the period dates, builds the employee and four calendar day definitions, then calls
        /// setupAttendanceTypes and fills events, absences and holidays. The calendar uses its own
        /// copies of attendance periods rather than entries from _attendancetypes, so a change to
        /// the catalogue does not reach the day definitions.
        /// </summary>
        private void SetupEmployee()
        {
            // Both ends are the same midnight. The one-day period becomes a wider window only in
            // SetupTest.
            _fromDateTime = new DateTime(2020, 1, 2, 0, 0, 0);
            _toDateTime = new DateTime(2020, 1, 2, 0, 0, 0);
            // Calendar starts with an empty CalendarDays list. The four definitions are appended
            // below in date order. EmploymentDate and DismissDate are DateTime.MinValue, and every
            // event refers back to this instance.
            _employee = new TaEmployee
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Nowicki",
                FirstName = "Adam",
                Calendar = new TaCalendar
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2020,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            

                // SW holiday before the workday. Every time field is that day's midnight and
                // WorkHoursNorm is 0:00, so its scheduled work span is zero length. It falls
                // inside WorkPeriod because FromDateTime is moved back one day.
                var dayDefinition = new TaCalendarWorkDayDef
                {
                    WorkDayDate = new DateTime(2020, 1, 1, 0, 0, 0),
                    DayDefinitionId = 5351,
                    Code = "SW",
                    Name = "Święto",
                    ColorCode = -65536,
                    WorkDayType = TaWorkDayType.Holiday,
                    WorkingTimeType = TaWorkingTimeType.WorkTime,
                    DayDefBegin = new DateTime(2020, 1, 1, 0, 0, 0),
                    DayDefEnd = new DateTime(2020, 1, 1, 0, 0, 0),
                    StartWork = new DateTime(2020, 1, 1, 0, 0, 0),
                    EndWork = new DateTime(2020, 1, 1, 0, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 0,
                    WorkHoursNorm = TimeSpan.Parse("0:00"),
                    NightTimeBegin = new DateTime(2020, 1, 1, 0, 0, 0),
                    NightTimeEnd = new DateTime(2020, 1, 1, 0, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 0,
                    BegFirstShiftDate = new DateTime(2020, 1, 1, 0, 0, 0),
                    BegEndWorkHour = new DateTime(2020, 1, 1, 0, 0, 0),
                    BeginWorkPrecisionEnabled = false,
                    EndWorkPrecisionEnabled = false,
                    BeginWorkPrecision = 0,
                    EndWorkPrecision = 0,
                    BeginWorkMargin = 0,
                    EndWorkMargin = 0,
                    CalcTimePrecisionEnabled = false,
                    CalcTimePrecision = 30,
                    CalcTimeMargin = 15,
                    SkipIntermediateEvents = false,
                    MoveEntry = false,
                    MoveEntryTime = TimeSpan.Parse("00:10:00"),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Użytkownika 3",
                        ShortName = "",
                        Color = -7722014,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    MoveExit = false,
                    MoveExitTime = TimeSpan.Parse("-00:10:00"),
                    MoveExitAttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Użytkownika 3",
                        ShortName = "",
                        Color = -7722014,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = TimeSpan.Parse("0:00"),
                    SundayAndHolidayEndTime = TimeSpan.Parse("0:00"),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>(),
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(),
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                };

                
                // CalendarDays must gain entries in this order: holiday, workday, workday,
                // holiday. The variable dayDefinition is reused for each new definition once the
                // previous one has been added.
                _employee.Calendar.CalendarDays.Add(dayDefinition);
                // The D1 workday that holds both kept events. The day runs from DayDefBegin 3:00
                // to DayDefEnd 23:59, with StartWork 8:00, EndWork 16:00 and WorkHoursNorm 8:00.
                // Begin and end precision are on, at 30 minutes with a 5-minute margin, while
                // CalcTimePrecision is off. NightTimeBegin is 22:00 and NightTimeEnd 6:00 on the
                // same date, so neither 6:55 nor 15:02 falls in that night range.
                dayDefinition = new TaCalendarWorkDayDef
                {
                    WorkDayDate = new DateTime(2020, 1, 2, 0, 0, 0),
                    DayDefinitionId = 5352,
                    Code = "D1",
                    Name = "Dzień stały 8:00-16:00",
                    ColorCode = -6632142,
                    WorkDayType = TaWorkDayType.Workday,
                    WorkingTimeType = TaWorkingTimeType.WorkTime,
                    DayDefBegin = new DateTime(2020, 1, 2, 3, 0, 0),
                    DayDefEnd = new DateTime(2020, 1, 2, 23, 59, 0),
                    StartWork = new DateTime(2020, 1, 2, 8, 0, 0),
                    EndWork = new DateTime(2020, 1, 2, 16, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = new DateTime(2020, 1, 2, 23, 59, 0),
                    EarlierEntryTime = new DateTime(2020, 1, 2, 3, 0, 0),
                    OvertimeCalcType = 0,
                    WorkHoursNorm = TimeSpan.Parse("8:00"),
                    NightTimeBegin = new DateTime(2020, 1, 2, 22, 0, 0),
                    NightTimeEnd = new DateTime(2020, 1, 2, 6, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 0,
                    BegFirstShiftDate = new DateTime(2020, 1, 2, 0, 0, 0),
                    BegEndWorkHour = new DateTime(2020, 1, 2, 3, 0, 0),
                    BeginWorkPrecisionEnabled = true,
                    EndWorkPrecisionEnabled = true,
                    BeginWorkPrecision = 30,
                    EndWorkPrecision = 30,
                    BeginWorkMargin = 5,
                    EndWorkMargin = 5,
                    CalcTimePrecisionEnabled = false,
                    CalcTimePrecision = 30,
                    CalcTimeMargin = 15,
                    SkipIntermediateEvents = false,
                    MoveEntry = false,
                    MoveEntryTime = TimeSpan.Parse("00:10:00"),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Użytkownika 3",
                        ShortName = "",
                        Color = -7722014,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    MoveExit = false,
                    MoveExitTime = TimeSpan.Parse("-00:10:00"),
                    MoveExitAttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Użytkownika 3",
                        ShortName = "",
                        Color = -7722014,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = TimeSpan.Parse("6:00"),
                    SundayAndHolidayEndTime = TimeSpan.Parse("6:00"),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>(),
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(),
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                };

                
                // The four overtime intervals and the 8:00–16:00 work span together cover the
                // whole day with no gap or overlap: N2 3:00–5:00, N1 5:00–8:00, work 8:00–16:00,
                // N1 16:00–22:00, N2 22:00–23:59. The interval copies use BeginEventCode -1.
                dayDefinition.Overtimes.Add(new TaAttendanceInterval
                {
                    AttType = TaIntervalType.Scheduled,
                    BeginInterval = new DateTime(2020, 1, 2, 3, 0, 0),
                    EndInterval = new DateTime(2020, 1, 2, 5, 0, 0),
                    AttendanceType = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 27,
                        Code = "N2",
                        Name = "Nadgodziny 100%",
                        ShortName = "",
                        Color = -8355712,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 7,
                        BeginEventCode = -1,
                        PredefinedCode = "N2",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    },
                    Trim = false
                });

                
                // "N1" window right before StartWork. The 6:55 entry falls inside this 5:00–8:00
                // range, and the overtime tests expect exactly 1:00 of "N1" in total.
                dayDefinition.Overtimes.Add(new TaAttendanceInterval
                {
                    AttType = TaIntervalType.Scheduled,
                    BeginInterval = new DateTime(2020, 1, 2, 5, 0, 0),
                    EndInterval = new DateTime(2020, 1, 2, 8, 0, 0),
                    AttendanceType = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 26,
                        Code = "N1",
                        Name = "Nadgodziny 50%",
                        ShortName = "",
                        Color = -4144960,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 6,
                        BeginEventCode = -1,
                        PredefinedCode = "N1",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    },
                    Trim = false
                });

                
                // "N1" window after EndWork. The 15:02 exit comes before 16:00, so no presence
                // reaches this range.
                dayDefinition.Overtimes.Add(new TaAttendanceInterval
                {
                    AttType = TaIntervalType.Scheduled,
                    BeginInterval = new DateTime(2020, 1, 2, 16, 0, 0),
                    EndInterval = new DateTime(2020, 1, 2, 22, 0, 0),
                    AttendanceType = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 26,
                        Code = "N1",
                        Name = "Nadgodziny 50%",
                        ShortName = "",
                        Color = -4144960,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 6,
                        BeginEventCode = -1,
                        PredefinedCode = "N1",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    },
                    Trim = false
                });

                
                // Closes the day at DayDefEnd 23:59, one minute short of midnight. Extending it to
                // midnight would make it touch the next day's definition.
                dayDefinition.Overtimes.Add(new TaAttendanceInterval
                {
                    AttType = TaIntervalType.Scheduled,
                    BeginInterval = new DateTime(2020, 1, 2, 22, 0, 0),
                    EndInterval = new DateTime(2020, 1, 2, 23, 59, 0),
                    AttendanceType = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 27,
                        Code = "N2",
                        Name = "Nadgodziny 100%",
                        ShortName = "",
                        Color = -8355712,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 7,
                        BeginEventCode = -1,
                        PredefinedCode = "N2",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    },
                    Trim = false
                });

                
                // Upper limits per break type: "PO" 0:31 here and "SN" 0:30 next, both with Trim
                // true. No break events exist in this case, so the limits are present without
                // being reached.
                dayDefinition.ListNormativeMaxConstraints.Add(new TaConstraint
                {
                    AttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 5,
                        Code = "PO",
                        Name = "Przerwa obiadowa",
                        ShortName = "",
                        Color = -983041,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 5,
                        BeginEventCode = -1,
                        PredefinedCode = "PO",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    TimeValue = TimeSpan.Parse("0:31:00"),
                    ActualValue = null,
                    Trim = true
                });

                
                // Upper limit for "SN", one minute below the "PO" limit above.
                dayDefinition.ListNormativeMaxConstraints.Add(new TaConstraint
                {
                    AttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 4,
                        Code = "SN",
                        Name = "Śniadanie",
                        ShortName = "",
                        Color = -8388652,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 4,
                        BeginEventCode = -1,
                        PredefinedCode = "SN",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    TimeValue = TimeSpan.Parse("0:30:00"),
                    ActualValue = null,
                    Trim = true
                });

                
                // Lower limits of 0:00 for the same two break types. Any break length, including
                // none, meets them.
                dayDefinition.ListNormativeMinConstraints.Add(new TaConstraint
                {
                    AttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 5,
                        Code = "PO",
                        Name = "Przerwa obiadowa",
                        ShortName = "",
                        Color = -983041,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 5,
                        BeginEventCode = -1,
                        PredefinedCode = "PO",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    TimeValue = TimeSpan.Parse("0:0:00"),
                    ActualValue = null,
                    Trim = true
                });

                
                // Zero minimum for "SN", again with Trim true.
                dayDefinition.ListNormativeMinConstraints.Add(new TaConstraint
                {
                    AttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 4,
                        Code = "SN",
                        Name = "Śniadanie",
                        ShortName = "",
                        Color = -8388652,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 4,
                        BeginEventCode = -1,
                        PredefinedCode = "SN",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    TimeValue = TimeSpan.Parse("0:0:00"),
                    ActualValue = null,
                    Trim = true
                });

                
                // Adds the first D1 definition, with its overtime intervals and constraints
                // already attached.
                _employee.Calendar.CalendarDays.Add(dayDefinition);
                // Second D1 day, identical to the first except for its date and DayDefinitionId
                // 5353. It starts at the instant WorkPeriod.ToDateTime ends, and no events fall on
                // it.
                dayDefinition = new TaCalendarWorkDayDef
                {
                    WorkDayDate = new DateTime(2020, 1, 3, 0, 0, 0),
                    DayDefinitionId = 5353,
                    Code = "D1",
                    Name = "Dzień stały 8:00-16:00",
                    ColorCode = -6632142,
                    WorkDayType = TaWorkDayType.Workday,
                    WorkingTimeType = TaWorkingTimeType.WorkTime,
                    DayDefBegin = new DateTime(2020, 1, 3, 3, 0, 0),
                    DayDefEnd = new DateTime(2020, 1, 3, 23, 59, 0),
                    StartWork = new DateTime(2020, 1, 3, 8, 0, 0),
                    EndWork = new DateTime(2020, 1, 3, 16, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = new DateTime(2020, 1, 3, 23, 59, 0),
                    EarlierEntryTime = new DateTime(2020, 1, 3, 3, 0, 0),
                    OvertimeCalcType = 0,
                    WorkHoursNorm = TimeSpan.Parse("8:00"),
                    NightTimeBegin = new DateTime(2020, 1, 3, 22, 0, 0),
                    NightTimeEnd = new DateTime(2020, 1, 3, 6, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 0,
                    BegFirstShiftDate = new DateTime(2020, 1, 3, 0, 0, 0),
                    BegEndWorkHour = new DateTime(2020, 1, 3, 3, 0, 0),
                    BeginWorkPrecisionEnabled = true,
                    EndWorkPrecisionEnabled = true,
                    BeginWorkPrecision = 30,
                    EndWorkPrecision = 30,
                    BeginWorkMargin = 5,
                    EndWorkMargin = 5,
                    CalcTimePrecisionEnabled = false,
                    CalcTimePrecision = 30,
                    CalcTimeMargin = 15,
                    SkipIntermediateEvents = false,
                    MoveEntry = false,
                    MoveEntryTime = TimeSpan.Parse("00:10:00"),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Użytkownika 3",
                        ShortName = "",
                        Color = -7722014,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    MoveExit = false,
                    MoveExitTime = TimeSpan.Parse("-00:10:00"),
                    MoveExitAttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Użytkownika 3",
                        ShortName = "",
                        Color = -7722014,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = TimeSpan.Parse("6:00"),
                    SundayAndHolidayEndTime = TimeSpan.Parse("6:00"),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>(),
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(),
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                };

                
                // Same tiling of overtime windows as the day before: N2, N1, work span, N1, N2.
                dayDefinition.Overtimes.Add(new TaAttendanceInterval
                {
                    AttType = TaIntervalType.Scheduled,
                    BeginInterval = new DateTime(2020, 1, 3, 3, 0, 0),
                    EndInterval = new DateTime(2020, 1, 3, 5, 0, 0),
                    AttendanceType = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 27,
                        Code = "N2",
                        Name = "Nadgodziny 100%",
                        ShortName = "",
                        Color = -8355712,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 7,
                        BeginEventCode = -1,
                        PredefinedCode = "N2",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    },
                    Trim = false
                });

                
                // "N1" before StartWork on this day.
                dayDefinition.Overtimes.Add(new TaAttendanceInterval
                {
                    AttType = TaIntervalType.Scheduled,
                    BeginInterval = new DateTime(2020, 1, 3, 5, 0, 0),
                    EndInterval = new DateTime(2020, 1, 3, 8, 0, 0),
                    AttendanceType = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 26,
                        Code = "N1",
                        Name = "Nadgodziny 50%",
                        ShortName = "",
                        Color = -4144960,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 6,
                        BeginEventCode = -1,
                        PredefinedCode = "N1",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    },
                    Trim = false
                });

                
                // "N1" after EndWork on this day.
                dayDefinition.Overtimes.Add(new TaAttendanceInterval
                {
                    AttType = TaIntervalType.Scheduled,
                    BeginInterval = new DateTime(2020, 1, 3, 16, 0, 0),
                    EndInterval = new DateTime(2020, 1, 3, 22, 0, 0),
                    AttendanceType = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 26,
                        Code = "N1",
                        Name = "Nadgodziny 50%",
                        ShortName = "",
                        Color = -4144960,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 6,
                        BeginEventCode = -1,
                        PredefinedCode = "N1",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    },
                    Trim = false
                });

                
                // "N2" up to DayDefEnd on this day.
                dayDefinition.Overtimes.Add(new TaAttendanceInterval
                {
                    AttType = TaIntervalType.Scheduled,
                    BeginInterval = new DateTime(2020, 1, 3, 22, 0, 0),
                    EndInterval = new DateTime(2020, 1, 3, 23, 59, 0),
                    AttendanceType = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 27,
                        Code = "N2",
                        Name = "Nadgodziny 100%",
                        ShortName = "",
                        Color = -8355712,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 7,
                        BeginEventCode = -1,
                        PredefinedCode = "N2",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    },
                    Trim = false
                });

                
                // Same break limits as on the first D1 day.
                dayDefinition.ListNormativeMaxConstraints.Add(new TaConstraint
                {
                    AttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 5,
                        Code = "PO",
                        Name = "Przerwa obiadowa",
                        ShortName = "",
                        Color = -983041,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 5,
                        BeginEventCode = -1,
                        PredefinedCode = "PO",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    TimeValue = TimeSpan.Parse("0:31:00"),
                    ActualValue = null,
                    Trim = true
                });

                
                dayDefinition.ListNormativeMaxConstraints.Add(new TaConstraint
                {
                    AttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 4,
                        Code = "SN",
                        Name = "Śniadanie",
                        ShortName = "",
                        Color = -8388652,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 4,
                        BeginEventCode = -1,
                        PredefinedCode = "SN",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    TimeValue = TimeSpan.Parse("0:30:00"),
                    ActualValue = null,
                    Trim = true
                });

                
                // Same zero minimums as on the first D1 day.
                dayDefinition.ListNormativeMinConstraints.Add(new TaConstraint
                {
                    AttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 5,
                        Code = "PO",
                        Name = "Przerwa obiadowa",
                        ShortName = "",
                        Color = -983041,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 5,
                        BeginEventCode = -1,
                        PredefinedCode = "PO",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    TimeValue = TimeSpan.Parse("0:0:00"),
                    ActualValue = null,
                    Trim = true
                });

                
                dayDefinition.ListNormativeMinConstraints.Add(new TaConstraint
                {
                    AttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 4,
                        Code = "SN",
                        Name = "Śniadanie",
                        ShortName = "",
                        Color = -8388652,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 4,
                        BeginEventCode = -1,
                        PredefinedCode = "SN",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    TimeValue = TimeSpan.Parse("0:0:00"),
                    ActualValue = null,
                    Trim = true
                });

                
                // Third definition added. The list is still in date order.
                _employee.Calendar.CalendarDays.Add(dayDefinition);
                // Second SW holiday, matching the second date in _holidays. It lies after
                // WorkPeriod.ToDateTime, and no event falls on it.
                dayDefinition = new TaCalendarWorkDayDef
                {
                    WorkDayDate = new DateTime(2020, 1, 6, 0, 0, 0),
                    DayDefinitionId = 5354,
                    Code = "SW",
                    Name = "Święto",
                    ColorCode = -65536,
                    WorkDayType = TaWorkDayType.Holiday,
                    WorkingTimeType = TaWorkingTimeType.WorkTime,
                    DayDefBegin = new DateTime(2020, 1, 6, 0, 0, 0),
                    DayDefEnd = new DateTime(2020, 1, 6, 0, 0, 0),
                    StartWork = new DateTime(2020, 1, 6, 0, 0, 0),
                    EndWork = new DateTime(2020, 1, 6, 0, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 0,
                    WorkHoursNorm = TimeSpan.Parse("0:00"),
                    NightTimeBegin = new DateTime(2020, 1, 6, 0, 0, 0),
                    NightTimeEnd = new DateTime(2020, 1, 6, 0, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 0,
                    BegFirstShiftDate = new DateTime(2020, 1, 6, 0, 0, 0),
                    BegEndWorkHour = new DateTime(2020, 1, 6, 0, 0, 0),
                    BeginWorkPrecisionEnabled = false,
                    EndWorkPrecisionEnabled = false,
                    BeginWorkPrecision = 0,
                    EndWorkPrecision = 0,
                    BeginWorkMargin = 0,
                    EndWorkMargin = 0,
                    CalcTimePrecisionEnabled = false,
                    CalcTimePrecision = 30,
                    CalcTimeMargin = 15,
                    SkipIntermediateEvents = false,
                    MoveEntry = false,
                    MoveEntryTime = TimeSpan.Parse("00:10:00"),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Użytkownika 3",
                        ShortName = "",
                        Color = -7722014,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    MoveExit = false,
                    MoveExitTime = TimeSpan.Parse("-00:10:00"),
                    MoveExitAttendancePeriod = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Użytkownika 3",
                        ShortName = "",
                        Color = -7722014,
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Prepared
                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = TimeSpan.Parse("0:00"),
                    SundayAndHolidayEndTime = TimeSpan.Parse("0:00"),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>(),
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(),
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                };


                // CalendarDays now holds four definitions. The dates skip the days between the
                // third and fourth entries, so no definition covers those days.
                _employee.Calendar.CalendarDays.Add(dayDefinition);

            // Must run before SetupTest reads _attendancetypes. It is placed after the calendar
            // but needs nothing from it.
            setupAttendanceTypes();

            
            // Only two events stay active: entry 6:55 (type 1, code 0) and exit 15:02 (type 2,
            // code 16). Worked out: 15:02 − 6:55 = 8:07, the figure the total-time test asserts.
            // The two IsDeleted records at 8:00 and 12:00 both fall inside that span.
            _events = new List<TaEvent>();
            // Entry at 6:55, 1 h 5 min before StartWork, through control point "1". The type's
            // EventTypeId and EventCode match "PR".
            _events.Add(new TaEvent
            {
                EventID = 254,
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
                EventDate = new DateTime(2020, 1, 2, 6, 55, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            });
            // Exit at 15:02, 58 minutes before EndWork, through control point "2". The type
            // matches "PP".
            _events.Add(new TaEvent
            {
                EventID = 255,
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
                EventDate = new DateTime(2020, 1, 2, 15, 2, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            });
            // Flagged IsDeleted. Its type matches "DYZ". Expected results contain no "DYZ" time,
            // and PR plus N1 add up to the full 8:00.
            _events.Add(new TaEvent
            {
                EventID = 497,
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
                EventDate = new DateTime(2020, 1, 2, 8, 0, 0),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 12,
                    EventCode = 26,
                    EventName = "Dyżur",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            });
            // Flagged IsDeleted. It is an entry-type event at 12:00, between the kept entry and
            // exit, with the same type as the 6:55 entry.
            _events.Add(new TaEvent
            {
                EventID = 498,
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
                EventDate = new DateTime(2020, 1, 2, 12, 0, 0),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            });

            // No day-long absences, so absence types contribute nothing to any expected total.
            _absences = new List<TaAbsence>();
            // No hourly absences either.
            _absenceHours = new List<TaAbsenceHourly>();
            // Both dates here also carry a Holiday-type day definition. HolidayName is an empty
            // string on both.
            _holidays = new List<TaHoliday>();
            _holidays.Add(new TaHoliday
            {
                HolidayName = "",
                HolidayDate = new DateTime(2020, 1, 1, 0, 0, 0)
            });
            _holidays.Add(new TaHoliday
            {
                HolidayName = "",
                HolidayDate = new DateTime(2020, 1, 6, 0, 0, 0)
            });
        }

        /// <summary>
        /// Expects 8:00 of counted work time, equal to WorkHoursNorm of the D1 day, even though the
        /// raw span is 8:07. It also equals the 7:00 of "PR" plus the 1:00 of "N1" asserted below.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            InitializaData();

            
            // Runs the calculation on the WorkPeriod built just above. WorkHistory() is read only
            // after this call, and every test follows the same two-step order.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            Assert.AreEqual(TimeSpan.Parse("08:00:00"), actual);
        }

        /// <summary>
        /// Expects the raw presence span: 6:55 to 15:02 is 8 h 7 min. Compare it with the 8:00
        /// counted time above to see the 7 minutes that are not counted.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            InitializaData();

            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetTimePeriod();

            Assert.AreEqual(TimeSpan.Parse("08:07:00"), actual);
        }

        /// <summary>
        /// Expects 7:00 booked under "PR". Together with the 1:00 of "N1" this gives the 8:00
        /// counted total.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            InitializaData();

            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            Assert.AreEqual(TimeSpan.Parse("07:00:00"), actual);
        }

        /// <summary>
        /// Expects zero night time. The presence from 6:55 to 15:02 does not touch 22:00–6:00, the
        /// night range set on the D1 day.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            InitializaData();

            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetNightTime();

            Assert.AreEqual(TimeSpan.Parse("00:00:00"), actual);
        }

        /// <summary>
        /// Expects 1:00 of overtime in total. The four per-code tests below fix "N2" to "N5" at
        /// zero, so the whole hour has to come from "N1".
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            InitializaData();

            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(TimeSpan.Parse("01:00:00"), actual);
        }

        /// <summary>
        /// Expects 1:00 under "N1", the code of the 5:00–8:00 and 16:00–22:00 windows. Only the
        /// first of these overlaps the presence.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            InitializaData();

            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(TimeSpan.Parse("01:00:00"), actual);
        }

        /// <summary>
        /// "N2" covers 3:00–5:00 and 22:00–23:59, both outside 6:55–15:02, so zero is expected.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            InitializaData();

            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(TimeSpan.Parse("00:00:00"), actual);
        }

        /// <summary>
        /// No interval or event uses "N3", so zero is expected.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            InitializaData();

            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(TimeSpan.Parse("00:00:00"), actual);
        }

        /// <summary>
        /// No interval or event uses "N4", so zero is expected.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            InitializaData();

            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(TimeSpan.Parse("00:00:00"), actual);
        }

        /// <summary>
        /// No interval or event uses "N5", so zero is expected.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            InitializaData();

            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(TimeSpan.Parse("00:00:00"), actual);
        }

        /// <summary>
        /// Zero expected. SundayAndHolidayEnabled is false on every day definition, and both kept
        /// events fall on the D1 workday, not on a holiday entry.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            InitializaData();

            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetSunAndHolidays();

            Assert.AreEqual(TimeSpan.Parse("00:00:00"), actual);
        }

        /// <summary>
        /// Zero delay expected. The kept entry at 6:55 is before StartWork 8:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            InitializaData();

            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(TimeSpan.Parse("00:00:00"), actual);
        }

        /// <summary>
        /// Fixes zero earlier exits on a day whose kept exit is at 15:02 against an EndWork of
        /// 16:00, with EarlierExitBeforeTime left at DateTime.MinValue. A change that begins to
        /// report that 58-minute gap will fail this assertion.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            InitializaData();

            
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(TimeSpan.Parse("00:00:00"), actual);
        }
    }
}

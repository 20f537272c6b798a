/*
 * Builds one employee's calendar, a catalogue of attendance types and a pair of clock events,
 * wraps them in a TaWorkPeriod and checks the figures CalculationEngine produces for it.
 * SetupEmployee assigns every input field, and it calls setupAttendanceTypes to build the
 * catalogue. SetupTest then puts those fields into WorkPeriod, with the date range widened by one
 * day on each side. Each test repeats SetupEmployee and then SetupTest, runs CalculateWorkResults
 * on WorkPeriod, reads one total from WorkHistory() and compares it with a TimeSpan. Every field
 * is reassigned with new objects on each run, so the tests do not rely on one another's order
 * through these fields.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Every test in this fixture examines one scenario: a multi-shift calendar day marked DayOff,
    /// with an entry event typed 151 at 15:00 and an exit typed 16 at 17:00. The private fields
    /// hold the raw inputs and WorkPeriod is the object that gets calculated. The expected figures
    /// are 8:00 for calculated and total time, 0:05 under WES, and 7:55 of overtime, all of it
    /// under N2. PR, N1, N3 to N5, night time, Sunday/holiday time, delays and earlier exits are
    /// all expected to be zero.
    /// </summary>
    [TestFixture]
    public class T641_Zmianowy_WES : TestBase
    {

        #region Variables


        /// <summary>
        /// SetupEmployee fills this employee's Calendar.CalendarDays with one TaCalendarWorkDayDef
        /// per day. The same instance is set as AnEmployee on both events and as
        /// WorkPeriod.Employee, so the calendar and the events refer to one employee object.
        /// </summary>
        private TaEmployee _employee;




        /// <summary>
        /// Midnight at the start of the tested day. SetupTest subtracts one day from it to get the
        /// period start.
        /// </summary>
        private DateTime _fromDateTime;


        /// <summary>
        /// Set to the same midnight as _fromDateTime, so the tested range is a single day.
        /// SetupTest adds one day to it to get the period end. With both fields at midnight of day
        /// D, the period runs from midnight of D-1 to midnight of D+1, which is 48 hours.
        /// </summary>
        private DateTime _toDateTime;


        /// <summary>
        /// Holiday list handed to the period. SetupEmployee leaves it empty, so no day in the
        /// window is marked as a holiday through this list.
        /// </summary>
        private List<TaHoliday> _holidays;


        /// <summary>
        /// Clock events for the period, in time order. SetupEmployee rebuilds the list with exactly
        /// one entry event and one exit event.
        /// </summary>
        private List<TaEvent> _events;


        /// <summary>
        /// Whole-day absences handed to the period. The list is created empty, so no Absence-type
        /// code from the catalogue is attached to any day.
        /// </summary>
        private List<TaAbsence> _absences;


        /// <summary>
        /// Hourly absences handed to the period, also created empty.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;


        /// <summary>
        /// Catalogue built by setupAttendanceTypes. The tests later query results by the Code
        /// strings defined in it (PR, WES and N1 to N5), so changing a code here changes what those
        /// lookups refer to.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        #endregion

        #region Properties


        /// <summary>
        /// Input passed to CalculationEngine.CalculateWorkResults. SetupTest rebuilds it from the
        /// private fields, so reassigning a field afterwards has no effect on WorkPeriod until
        /// SetupTest runs again.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        #endregion

        /// <summary>
        /// Runs the two setup steps in the order the tests use. SetupEmployee has to come first
        /// because SetupTest reads _fromDateTime, _toDateTime and the lists, and only SetupEmployee
        /// assigns them.
        /// </summary>
        public void InitializaData()
        {

            // Assigns the dates, the employee and calendar, the catalogue, the events and the
            // empty absence and holiday lists.
            SetupEmployee();
            // Wraps the freshly assigned fields into a new WorkPeriod.
            SetupTest();
        }

        /// <summary>
        /// Creates WorkPeriod from whatever the fields hold at the moment of the call. If it ran
        /// before SetupEmployee, _fromDateTime would still be DateTime.MinValue and AddDays(-1)
        /// would throw ArgumentOutOfRangeException; the list fields would also still be null.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The period is one day wider than the tested range on each side. With both fields at
            // midnight of the tested day, FromDateTime becomes midnight of the day before and
            // ToDateTime becomes midnight of the day after. That covers the preceding day's
            // calendar entry and both events, at 15:00 and 17:00 on the tested day. The list
            // objects held in the fields are what gets assigned to the period's properties.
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
        /// Creates a new catalogue list and adds one TaAttendancePeriod per attendance code. For
        /// Adjective entries, BeginEventId and BeginEventCode hold an event-type id and code. Two
        /// of these pairs match the events built later: WES uses 21 and 151, like the entry event,
        /// and PP uses 2 and 16, like the exit event. Noun entries and N6 use -1 for both fields.
        /// AttendanceType sorts the entries into three groups: Normal for presence kinds,
        /// Additional for N1 to N6, and Absence for the Noun entries.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on every call, so running the setup more than once does not leave
            // duplicate types in the catalogue.
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR is the code the tests query for plain work. It counts to work time and is not a
            // break, and its begin-event pair is id 1 with code 0. Neither event in this scenario
            // carries code 0, and the PR total is expected to be zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -1052689,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // PP does not count to work time and is not a break. Its begin pair, id 2 with code
            // 16, equals EventTypeId and EventCode of the 17:00 exit event in _events.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1910585,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // WS begins on event id 3, code 17. It counts to work time and is not a break, which
            // matches the flags of WSZ and WES further down.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -16711681,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // SN is a break (IsBreak true) that still counts to work time. Every calendar day in
            // this file sets a minimum and a maximum constraint for SN; the maximum is 15 minutes
            // on multi-shift days and 30 minutes on the Normal day.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Normal
            });
            // PO is a break that does not count to work time, so it differs from SN only in
            // ToWorkTime among these flags. Only the Normal-type calendar day sets constraints for
            // it: at most 31 minutes and at least zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -983041,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Normal
            });
            // ZP begins on event id 11, code 25. It neither counts to work time nor is a break,
            // the same flags as PP.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Wyjście prywatne",
                ShortName = "",
                Color = -657956,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // DYZ begins on event id 12, code 26. It counts to work time and is not a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -32944,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // WSZ begins on event id 18, code 150, and counts to work time. No event in this
            // scenario uses code 150, so nothing here starts a WSZ period through its begin event.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -8388480,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // US1 is a break that does not count to work time, beginning on event id 13, code 101.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Szatnia",
                ShortName = "",
                Color = -10185235,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Normal
            });
            // US2 is a break that counts to work time, beginning on event id 14, code 102.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -16129,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Normal
            });
            // US3 has the same flags as US2, on event id 15, code 103. Every calendar day reuses
            // this type for both MoveEntryAttendancePeriod and MoveExitAttendancePeriod, although
            // MoveEntry and MoveExit are false on every day.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Normal
            });
            // US4 counts to work time and is not a break, beginning on event id 16, code 104.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika 4",
                ShortName = "",
                Color = -5952982,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // US5 has the same flags as US4, beginning on event id 17, code 105.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Użytkownika 5",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // PNP has AttendanceTypeId 31 but is the fourteenth entry, right after id 13. The list
            // is therefore not ordered by id, and indexing it by position returns a different
            // entry than looking up by id.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -64,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 19,
                BeginEventCode = 30,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Normal
            });
            // WES is the type this scenario is built around. Its BeginEventId 21 and
            // BeginEventCode 151 equal EventTypeId and EventCode of the 15:00 entry event. It is
            // Normal, counts to work time and is not a break. One test expects 0:05 summed under
            // this code.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 36,
                Code = "WES",
                Name = "Wejście służbowe z automatycznym otwarciem",
                ShortName = "",
                Color = -32,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 21,
                BeginEventCode = 151,
                PredefinedCode = "WES",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // N1 is the first Additional type. N1 to N5 begin on event ids 6 to 10 with codes 20
            // to 24, and all of them count to work time. No event uses these codes, and the total
            // under N1 is expected to be zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -4144960,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Additional
            });
            // N2 is the only type the calendar days place in their Overtimes intervals: a
            // zero-length interval at 00:05 on the Normal day, the tested day and the day after.
            // The whole overtime sum of 7:55 is expected under this code.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -8355712,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Additional
            });
            // N3 is Additional and counts to work time, on event id 8, code 22. The total under N3
            // is expected to be zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Praca sobota niedziela",
                ShortName = "",
                Color = -12566464,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Additional
            });
            // N4 is Additional, on event id 9, code 23. Its total is expected to be zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -3552823,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Additional
            });
            // N5 is Additional, on event id 10, code 24. Its total is expected to be zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Czas na wyjście ",
                ShortName = "",
                Color = -6974059,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Additional
            });
            // N6 is Additional but, unlike N1 to N5, sets both begin fields to -1, so no event
            // type starts it. It has the same Color value as N2. No test queries N6.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 39,
                Code = "N6",
                Name = "Nadgodziny w godzinach nocnych",
                ShortName = "",
                Color = -8355712,
                PeriodType = TaAttendancePeriodType.Adjective,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "N6",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Additional
            });
            // From here to the end of the list, every entry is a Noun of AttendanceType Absence
            // with -1 in both begin fields. NN does not count to work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -984833,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // NU counts to work time and has Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -332841,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // DE counts to work time and has Holiday false, the same flags as NU.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -16744320,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // ONC is the first entry with Holiday true; UW, UWZ, UM, UT, UWY, UB, UO and OND share
            // that flag. Of these nine, all except UB also count to work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // KR counts to work time and has Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -2804988,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UW counts to work time and has Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -16744193,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UWZ has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UM has the same flags as UW, with AttendanceTypeId 21.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -5952982,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UT has the same flags as UW, with AttendanceTypeId 22.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UWY has the same flags as UW, with AttendanceTypeId 23.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -8388864,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UB is the only Holiday-true entry with ToWorkTime false. NN, UB and NUN are the
            // three Absence entries that do not count to work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -10185235,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UO counts to work time and has Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // L4 has AttendanceTypeId 32 and sits between ids 25 and 33. It counts to work time
            // and has Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "L4",
                Name = "Zasiłek chorobowy",
                ShortName = "",
                Color = -16129,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "L4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // NUN does not count to work time and has Holiday false, the same flags as NN.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "NUN",
                Name = "Nieobecność usprawiedliwiona niepłatna ",
                ShortName = "",
                Color = -128,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NUN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // OND has AttendanceTypeId 38 and is placed before ids 34 and 35. It counts to work
            // time and has Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 38,
                Code = "OND",
                Name = "Opieka nad dzieckiem",
                ShortName = "",
                Color = -11814089,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "OND",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // SZ counts to work time and has Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 34,
                Code = "SZ",
                Name = "Szkolenie",
                ShortName = "",
                Color = -7672598,
                PeriodType = TaAttendancePeriodType.Noun,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "SZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // PZ is the last entry; it counts to work time and has Holiday false. With _absences
            // and _absenceHours empty, none of the Absence entries is attached to a day in this
            // scenario.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 35,
                Code = "PZ",
                Name = "Praca Zdalna ",
                ShortName = "",
                Color = -4194112,
                PeriodType = TaAttendancePeriodType.Noun,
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
        #region SetupEmployee::

        /// <summary>
        /// Assigns every input field. It sets the dates, then the employee with nine consecutive
        /// calendar days from four days before the tested day to four days after. It then builds
        /// the catalogue, the two events and the empty absence and holiday lists. The period window
        /// that SetupTest builds, one day either side of the tested day, falls wholly inside those
        /// nine days.
        /// </summary>
        private void SetupEmployee()
        {

            // Midnight of the tested day. Both bounds use this same value, which names a
            // single-day range.
            _fromDateTime = new DateTime(2021, 6, 26);
            _toDateTime = new DateTime(2021, 6, 26);
            // The calendar starts with CalendarId -1, an empty name and an empty CalendarDays
            // list. EmploymentDate and DismissDate are both DateTime.MinValue. The day definitions
            // below are appended one per day in ascending date order.
            _employee = new TaEmployee()
            {
                EmployeeId = 6,
                EmployeeTaid = "006",
                LastName = "Testowy",
                FirstName = "Jan",
                Calendar = new TaCalendar()
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2021,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 4,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };


            #region  DayDef::
            // First entry, four days before the tested day. It is D5, a multi-shift WorkDay with
            // three shifts, the first beginning at 06:00, and an 8-hour norm. Begin and end
            // precision are 10 with margin 3. DayDefBegin, DayDefEnd, StartWork and EndWork all
            // equal midnight of the day, and NightTimeEnd at 06:00 precedes NightTimeBegin at
            // 22:00 on the same date. TimeSpan(0, 0, -10, 0) gives MoveExitTime minus ten minutes.
            var workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 06, 22),
                DayDefinitionId = 49869,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.MultipleShift,
                DayDefBegin = new DateTime(2021, 06, 22, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 06, 22, 0, 0, 0),
                StartWork = new DateTime(2021, 06, 22, 0, 0, 0),
                EndWork = new DateTime(2021, 06, 22, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0),
                NightTimeAlwaysZero = true,
                NightTimeBegin = new DateTime(2021, 06, 22, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 06, 22, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2021, 06, 22, 6, 0, 0),
                BegEndWorkHour = new DateTime(2021, 06, 22, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 10,
                EndWorkPrecision = 10,
                BeginWorkMargin = 3,
                EndWorkMargin = 3,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            //ListNormativeMaxConstraints
            workDay.ListNormativeMaxConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 15, 0),
                ActualValue = null,
                Trim = true
            });


            //ListNormativeMinConstraints
            workDay.ListNormativeMinConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 0, 0),
                ActualValue = null,
                Trim = true
            });





            // Each day is appended only after its constraints and overtime intervals are attached,
            // so the entry is complete by the time it is in the list.
            _employee.Calendar.CalendarDays.Add(workDay);





            #region 23.06 WorkDay::
            // Second entry, three days before the tested day, and the only Normal working-time
            // definition. D1 is a fixed 08:00–16:00 day inside a 05:00–23:30 definition window,
            // with NumberOfShifts 0 and precision switched off. DelayAfterTime and
            // EarlierExitBeforeTime equal StartWork and EndWork. It has Sunday/holiday handling
            // on, with start and end both set to 6 hours. It lies before the window that SetupTest
            // builds.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 06, 23),
                DayDefinitionId = 2511,
                Code = "D1",
                Name = "Dzień stały 8:00-16:00",
                ColorCode = -6632142,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Normal,
                DayDefBegin = new DateTime(2021, 06, 23, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 06, 23, 23, 30, 0),
                StartWork = new DateTime(2021, 06, 23, 8, 0, 0),
                EndWork = new DateTime(2021, 06, 23, 16, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0),
                NightTimeAlwaysZero = true,
                NightTimeBegin = new DateTime(2021, 06, 23, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 06, 23, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 06, 23, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 06, 23, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                DelayAfterTime = new DateTime(2021, 06, 23, 8, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 06, 23, 16, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(0, 6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            //Overtimes

            workDay.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 06, 23, 0, 5, 0),
                EndInterval = new DateTime(2021, 06, 23, 0, 5, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N2",
                    Name = "Nadgodziny 100%",
                    ShortName = "",
                    Color = -8355712,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 7,
                    BeginEventCode = -1,
                    PredefinedCode = "N2",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Additional
                },

                Trim = false


            });
            //ListNormativeMaxConstraints
            workDay.ListNormativeMaxConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -983041,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 5,
                    BeginEventCode = -1,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 31, 0),
                ActualValue = null,
                Trim = true
            });

            // Second maximum constraint on the Normal day: SN is capped at 30 minutes, next to the
            // 31-minute PO cap added just before. The multi-shift days cap SN at 15 minutes.
            workDay.ListNormativeMaxConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 30, 0),
                ActualValue = null,
                Trim = true
            });

            //ListNormativeMinConstraints
            workDay.ListNormativeMinConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -983041,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 5,
                    BeginEventCode = -1,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 0, 0),
                ActualValue = null,
                Trim = true
            });

            // Zero-minute minimum constraints for both PO and SN, one for each type in the maximum
            // list. The multi-shift days carry only the SN pair.
            workDay.ListNormativeMinConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 0, 0),
                ActualValue = null,
                Trim = true
            });




            // The Normal day joins the list as its second entry.
            _employee.Calendar.CalendarDays.Add(workDay);
            #endregion


            #region 24.06 WorkDay::

            // Third entry, two days before the tested day, using the same D5 settings as the first
            // entry with its own DayDefinitionId. It also lies before the period window.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 06, 24),
                DayDefinitionId = 49871,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.MultipleShift,
                DayDefBegin = new DateTime(2021, 06, 24, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 06, 24, 0, 0, 0),
                StartWork = new DateTime(2021, 06, 24, 0, 0, 0),
                EndWork = new DateTime(2021, 06, 24, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0),
                NightTimeAlwaysZero = true,
                NightTimeBegin = new DateTime(2021, 06, 24, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 06, 24, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2021, 06, 24, 6, 0, 0),
                BegEndWorkHour = new DateTime(2021, 06, 24, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 10,
                EndWorkPrecision = 10,
                BeginWorkMargin = 3,
                EndWorkMargin = 3,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };


            //ListNormativeMaxConstraints
            workDay.ListNormativeMaxConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 15, 0),
                ActualValue = null,
                Trim = true
            });


            //ListNormativeMinConstraints
            workDay.ListNormativeMinConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 0, 0),
                ActualValue = null,
                Trim = true
            });



            _employee.Calendar.CalendarDays.Add(workDay);
            #endregion


            #region 25.06 WorkDay::
            // The day before the tested day, again D5. The period's FromDateTime is this day's
            // midnight, so it is the first calendar day the window covers, and no event falls on
            // it.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 06, 25),
                DayDefinitionId = 49872,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.MultipleShift,
                DayDefBegin = new DateTime(2021, 06, 25, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 06, 25, 0, 0, 0),
                StartWork = new DateTime(2021, 06, 25, 0, 0, 0),
                EndWork = new DateTime(2021, 06, 25, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0),
                NightTimeAlwaysZero = true,
                NightTimeBegin = new DateTime(2021, 06, 25, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 06, 25, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2021, 06, 25, 6, 0, 0),
                BegEndWorkHour = new DateTime(2021, 06, 25, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 10,
                EndWorkPrecision = 10,
                BeginWorkMargin = 3,
                EndWorkMargin = 3,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };


            //ListNormativeMaxConstraints
            workDay.ListNormativeMaxConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 15, 0),
                ActualValue = null,
                Trim = true
            });


            //ListNormativeMinConstraints
            workDay.ListNormativeMinConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 0, 0),
                ActualValue = null,
                Trim = true
            });





            // With this entry added, the list holds four days ahead of the tested day.
            _employee.Calendar.CalendarDays.Add(workDay);
            #endregion



            #region 26.06 WorkDay::
            // The tested day. D6 is a multi-shift definition marked DayOff rather than WorkDay,
            // with three shifts from 06:00 and an 8-hour norm. Unlike the D5 days, NightTimeBegin
            // and NightTimeEnd are both midnight, precision is 30 with margin 5, and there are no
            // SN constraints. It carries an N2 overtime interval that begins and ends at 00:05.
            // Both events fall on this day.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 06, 26),
                DayDefinitionId = 49575,
                Code = "D6",
                Name = "Dzień 3-zmianowy dodatkowy",
                ColorCode = -16751616,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.MultipleShift,
                DayDefBegin = new DateTime(2021, 06, 26, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 06, 26, 0, 0, 0),
                StartWork = new DateTime(2021, 06, 26, 0, 0, 0),
                EndWork = new DateTime(2021, 06, 26, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0),
                NightTimeAlwaysZero = true,
                NightTimeBegin = new DateTime(2021, 06, 26, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 06, 26, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2021, 06, 26, 6, 0, 0),
                BegEndWorkHour = new DateTime(2021, 06, 26, 0, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, 0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            //Overtimes

            workDay.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 06, 26, 0, 5, 0),
                EndInterval = new DateTime(2021, 06, 26, 0, 5, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N2",
                    Name = "Nadgodziny 100%",
                    ShortName = "",
                    Color = -8355712,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 7,
                    BeginEventCode = -1,
                    PredefinedCode = "N2",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Additional
                },

                Trim = false


            });






            // The tested day is now the fifth entry, in the middle of the nine.
            _employee.Calendar.CalendarDays.Add(workDay);
            #endregion


            #region 27.06 WorkDay::
            // The day after the tested day, also D6 DayOff with the same settings and the same
            // zero-length N2 interval at 00:05. The period's ToDateTime is this day's midnight, so
            // only its starting instant meets the window.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 06, 27),
                DayDefinitionId = 49576,
                Code = "D6",
                Name = "Dzień 3-zmianowy dodatkowy",
                ColorCode = -16751616,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.MultipleShift,
                DayDefBegin = new DateTime(2021, 06, 27, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 06, 27, 0, 0, 0),
                StartWork = new DateTime(2021, 06, 27, 0, 0, 0),
                EndWork = new DateTime(2021, 06, 27, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0),
                NightTimeAlwaysZero = true,
                NightTimeBegin = new DateTime(2021, 06, 27, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 06, 27, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2021, 06, 27, 6, 0, 0),
                BegEndWorkHour = new DateTime(2021, 06, 27, 0, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, 0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            //Overtimes

            workDay.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 06, 27, 0, 5, 0),
                EndInterval = new DateTime(2021, 06, 27, 0, 5, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N2",
                    Name = "Nadgodziny 100%",
                    ShortName = "",
                    Color = -8355712,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 7,
                    BeginEventCode = -1,
                    PredefinedCode = "N2",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Additional
                },

                Trim = false


            });



            // Sixth entry added; it is the last day that touches the period window.
            _employee.Calendar.CalendarDays.Add(workDay);
            #endregion







            #region 28.06 WorkDay::
            // From here on the days return to the D5 WorkDay definition with SN constraints. They
            // lie after the period window and carry no events.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 06, 28),
                DayDefinitionId = 49873,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.MultipleShift,
                DayDefBegin = new DateTime(2021, 06, 28, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 06, 28, 0, 0, 0),
                StartWork = new DateTime(2021, 06, 28, 0, 0, 0),
                EndWork = new DateTime(2021, 06, 28, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0),
                NightTimeAlwaysZero = true,
                NightTimeBegin = new DateTime(2021, 06, 28, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 06, 28, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2021, 06, 28, 6, 0, 0),
                BegEndWorkHour = new DateTime(2021, 06, 28, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 10,
                EndWorkPrecision = 10,
                BeginWorkMargin = 3,
                EndWorkMargin = 3,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };


            //ListNormativeMaxConstraints
            workDay.ListNormativeMaxConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 15, 0),
                ActualValue = null,
                Trim = true
            });


            //ListNormativeMinConstraints
            workDay.ListNormativeMinConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 0, 0),
                ActualValue = null,
                Trim = true
            });





            // Seventh entry added.
            _employee.Calendar.CalendarDays.Add(workDay);



            #endregion


            #region 29.06 WorkDay::
            // Eighth day, again D5 with its own DayDefinitionId and the same precision, margin and
            // constraint values as the other D5 days.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 06, 29),
                DayDefinitionId = 49874,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.MultipleShift,
                DayDefBegin = new DateTime(2021, 06, 29, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 06, 29, 0, 0, 0),
                StartWork = new DateTime(2021, 06, 29, 0, 0, 0),
                EndWork = new DateTime(2021, 06, 29, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0),
                NightTimeAlwaysZero = true,
                NightTimeBegin = new DateTime(2021, 06, 29, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 06, 29, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2021, 06, 29, 6, 0, 0),
                BegEndWorkHour = new DateTime(2021, 06, 29, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 10,
                EndWorkPrecision = 10,
                BeginWorkMargin = 3,
                EndWorkMargin = 3,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };


            //ListNormativeMaxConstraints
            workDay.ListNormativeMaxConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 15, 0),
                ActualValue = null,
                Trim = true
            });


            //ListNormativeMinConstraints
            workDay.ListNormativeMinConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 0, 0),
                ActualValue = null,
                Trim = true
            });



            // Eighth entry added.
            _employee.Calendar.CalendarDays.Add(workDay);


            #endregion




            #region 30.06 WorkDay::
            // Ninth and last day, D5 once more, four days after the tested day.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 06, 30),
                DayDefinitionId = 49875,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.MultipleShift,
                DayDefBegin = new DateTime(2021, 06, 30, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 06, 30, 0, 0, 0),
                StartWork = new DateTime(2021, 06, 30, 0, 0, 0),
                EndWork = new DateTime(2021, 06, 30, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0),
                NightTimeAlwaysZero = true,
                NightTimeBegin = new DateTime(2021, 06, 30, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 06, 30, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2021, 06, 30, 6, 0, 0),
                BegEndWorkHour = new DateTime(2021, 06, 30, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 10,
                EndWorkPrecision = 10,
                BeginWorkMargin = 3,
                EndWorkMargin = 3,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };


            //ListNormativeMaxConstraints
            workDay.ListNormativeMaxConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 15, 0),
                ActualValue = null,
                Trim = true
            });


            //ListNormativeMinConstraints
            workDay.ListNormativeMinConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Adjective,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Normal
                },
                TimeValue = new TimeSpan(0, 0, 0, 0),
                ActualValue = null,
                Trim = true
            });





            // CalendarDays now holds nine entries, one for each consecutive day.
            _employee.Calendar.CalendarDays.Add(workDay);
            #endregion

            // The catalogue is built from inside SetupEmployee, so one call to SetupEmployee fills
            // every field that SetupTest reads. Each call replaces the previous catalogue list.
            setupAttendanceTypes();

            #endregion


            #region Setup events




            // A new list on every call, so events do not pile up across the tests in this fixture.
            _events = new List<TaEvent>();

            // Entry event at 15:00 on the tested day from control point address 1. Its type pair,
            // EventTypeId 21 with EventCode 151, is the same pair WES declares as its begin event.
            _events.Add(new TaEvent
            {
                EventID = 6965,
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
                EventDate = new DateTime(2021, 6, 26, 15, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 21,
                    EventCode = 151,
                    EventName = "Wejście służbowe z automatycznym otwarciem",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            });



            // Exit event at 17:00, two hours after the entry, from control point address 2, with
            // type pair 2 and 16, which is PP's begin pair. These are the only two events, 2:00
            // apart, while the tests expect 8:00 of calculated time, the WorkHoursNorm set on
            // every calendar day.
            _events.Add(new TaEvent
            {
                EventID = 6966,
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
                EventDate = new DateTime(2021, 6, 26, 17, 0, 0),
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


            // Created empty rather than left null, so the period has no day absences.
            _absences = new List<TaAbsence>();



            // Empty as well: no hourly absences in the period.
            _absenceHours = new List<TaAbsenceHourly>();



            // No holidays are listed, and the tested day has SundayAndHolidayEnabled false.
            _holidays = new List<TaHoliday>();
            #endregion
        }






        #endregion

        #region Test :: 1:--------------------------------------::

        /// <summary>
        /// Every test follows the same steps: rebuild the inputs, calculate, then read one figure
        /// from WorkHistory(). TimeSpan with four arguments takes days, hours, minutes and seconds,
        /// so (0, 8, 0, 0) is eight hours. This test expects 8:00 of calculated time.
        /// </summary>
        [Test]

        public void RudiChamblessIsWorkTimeOK()
        {
            // Rebuild all inputs first, so no field keeps values from an earlier test.
            SetupEmployee();
            SetupTest();
            // WorkHistory() is queried only after this call within the same test.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetCalcTimePeriod is the calculated time; the next test reads GetTimePeriod, the
            // total time, and both are expected at 8:00.
            var item = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(0, 8, 0, 0), item);
        }

        /// <summary>
        /// Total time for the period, expected to equal the calculated time.
        /// </summary>
        [Test]
        public void RudiChamblessIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The same 8:00 as the calculated time, so the two getters are expected to agree for
            // this scenario.
            var item = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(0, 8, 0, 0), item);
        }
        /// <summary>
        /// No time is expected under PR, the plain work code.
        /// </summary>
        [Test]
        public void RudiChamblessIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Looks up the sum by the Code string from the catalogue.
            var item = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), item);
        }


        /// <summary>
        /// Five minutes are expected under WES, the type opened by the 15:00 entry event.
        /// </summary>
        [Test]
        public void RudiChamblessIsWESOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var item = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("WES");
            // TimeSpan(0, 0, 5, 0) is five minutes.
            Assert.AreEqual(new TimeSpan(0, 0, 5, 0), item);
        }
        /// <summary>
        /// Night time is expected to be zero. On the tested day NightTimeAlwaysZero is true and
        /// NightTimeBegin and NightTimeEnd are both midnight.
        /// </summary>
        [Test]
        public void RudiChamblessIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var item = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), item);
        }
        /// <summary>
        /// Overtime sum expected at 7:55, which is the 8:00 total minus the 0:05 under WES.
        /// </summary>
        [Test]
        public void RudiChamblessIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var item = CalculationEngine.WorkHistory().GetOvertimesSum();
            // TimeSpan(0, 7, 55, 0) is seven hours fifty-five minutes.
            Assert.AreEqual(new TimeSpan(0, 7, 55, 0), item);
        }

        /// <summary>
        /// Nothing is expected under N1.
        /// </summary>
        [Test]
        public void RudiChamblessIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var item = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), item);
        }
        /// <summary>
        /// All 7:55 of overtime is expected under N2, the type used by the Overtimes intervals on
        /// the tested day and the day after; the N1 and N3 to N5 tests expect zero.
        /// </summary>
        [Test]
        public void RudiChamblessIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var item = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 7, 55, 0), item);
        }
        /// <summary>
        /// Nothing is expected under N3.
        /// </summary>
        [Test]
        public void RudiChamblessIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var item = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), item);
        }
        /// <summary>
        /// Nothing is expected under N4.
        /// </summary>
        [Test]
        public void RudiChamblessIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var item = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), item);
        }
        /// <summary>
        /// Nothing is expected under N5.
        /// </summary>
        [Test]
        public void RudiChamblessIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var item = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), item);
        }
        /// <summary>
        /// Sunday/holiday time is expected to be zero; _holidays is empty and the tested day has
        /// SundayAndHolidayEnabled false.
        /// </summary>
        [Test]
        public void RudiChamblessIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var item = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), item);
        }
        /// <summary>
        /// Delays are expected to be zero; DelayAfterTime on the tested day is DateTime.MinValue.
        /// </summary>
        [Test]
        public void RudiChamblessIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var item = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), item);
        }
        /// <summary>
        /// Earlier exits are expected to be zero; EarlierExitBeforeTime on the tested day is
        /// DateTime.MinValue.
        /// </summary>
        [Test]
        public void RudiChamblessIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var item = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), item);
        }
        #endregion region
    }
}

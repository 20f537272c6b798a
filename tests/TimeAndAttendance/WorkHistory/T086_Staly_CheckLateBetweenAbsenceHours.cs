/*
 * Builds one employee's schedule, a catalogue of attendance types, two badge events and a
 * half-hour hourly leave entry, then checks the totals the calculation engine derives from them.
 * SetupEmployee fills the private fields. SetupTest then wraps those same fields into WorkPeriod,
 * so it has to run second. Every test repeats both calls, runs
 * CalculationEngine.CalculateWorkResults on WorkPeriod and reads one figure from
 * CalculationEngine.WorkHistory(). In the scenario, leave from 07:00 to 07:30 opens a 07:00–15:00
 * working day whose entry is logged at 07:05. The assertions expect zero delay, 7:30 of PR, 0:30
 * of UW and 8:00 of calculated time.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture that keeps the scenario in mutable instance fields. Each test rebuilds those
    /// fields itself by calling SetupEmployee and then SetupTest, so no test depends on state left
    /// by another or on the order in which tests run.
    /// </summary>
    [TestFixture]
    public class T086_Staly_CheckLateBetweenAbsenceHours : TestBase
    {
        #region Properties

        /// <summary>
        /// Employee whose calendar holds the day definitions. SetupEmployee creates a new instance
        /// on each call, and both events point back to that same instance through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Lower bound of the tested day, set to midnight at its start. SetupTest moves it one day
        /// earlier before handing it to the period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds the same instant as _fromDateTime, so a period built from the two unchanged would
        /// have zero length. SetupTest's one-day shift on each side is what gives the window its
        /// extent.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Holidays passed to the period. It holds one entry, the day before the tested day, which
        /// is also the calendar day defined with WorkDayType.Holiday.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Badge events for the period: an entry and then an exit, both on the tested day and
        /// stored in time order.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Whole-day absences. The list stays empty, so the only absence in play is the hourly one.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences. It holds one half-hour leave entry that overlaps the start of the
        /// working day.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;

        /// <summary>
        /// Catalogue filled by setupAttendanceTypes. The tests read results back by its Code values
        /// PR, UW and N1 to N5, so renaming a code here changes which total those lookups reach.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// The object passed to the engine. SetupTest replaces it on every call; unlike the fields,
        /// it is exposed as a public property.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        #endregion

        #region
        /// <summary>
        /// Runs the two setup steps in dependency order. SetupTest copies references from fields
        /// that SetupEmployee assigns, so swapping the calls would build WorkPeriod from null lists
        /// on a first run, or from the previous scenario's objects on later runs.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Packs the current field values into a new TaWorkPeriod. The lists are assigned by
        /// reference, so the period and the fields share the same list objects, and anything added
        /// to a field list afterwards is also visible through WorkPeriod.
        /// </summary>
        private void SetupTest()
        {
            if(WorkPeriod!=null)
                WorkPeriod = null;            
            // Both bounds start at midnight of the tested day. AddDays(-1) and AddDays(1) turn
            // them into a two-day window, from midnight of the holiday before to midnight of the
            // following workday, so the tested day lies wholly inside it.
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
        /// Assigns _attendancetypes a new catalogue of attendance types. The entries fall into
        /// three groups by AttendanceType. TimeAttendance types are linked to event ids and codes.
        /// Overtime types carry the codes N1 to N5. Absence types have PeriodType Absence and -1 in
        /// both event fields.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A fresh list on each call, so running the setup again replaces the catalogue instead
            // of appending a second copy of every type.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the type whose total is asserted at 7:30. Its BeginEventId 1 and
            // BeginEventCode 0 equal the EventTypeId and EventCode of the entry event built in
            // SetupEmployee.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -1052689,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // PP has ToWorkTime false. Its BeginEventId 2 and BeginEventCode 16 equal the type id
            // and code of the exit event at 15:02, so the exit shares its identifiers with this
            // entry rather than with PR.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1910585,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // WS counts toward work time and is not a break. No event in this scenario carries its
            // code 17, so it should take no time here.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -16711681,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // SN is a break that still counts toward work time. Compare PO below, which is a break
            // excluded from it.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // PO is the only entry with IsBreak true and ToWorkTime false. SN, US2 and PNP are the
            // other breaks, and all three keep ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -983041,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // ZP has AttendanceTypeId 6 but BeginEventId 11. From here on, type ids and event ids
            // no longer match, so neither can be used in place of the other.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Wyjście prywatne",
                ShortName = "",
                Color = -657956,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // DYZ counts toward work time. Its event id 12 and code 26 follow ZP's 11 and 25.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -32944,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // WSZ uses event code 150 and WES uses 151. The other time-attendance codes in this
            // list are 0, 16 to 19, 25, 26, 30 and 101 to 105.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -8388480,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // US1 to US5 have ids 9 to 13, event ids 13 to 17 and codes 101 to 105. They share the
            // same flags except that US2 alone is marked IsBreak.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika 1",
                ShortName = "",
                Color = -10185235,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // US2 is a break that counts toward work time, like SN and PNP.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -16129,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // Every day definition in SetupEmployee uses US3 for MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod. Those are separate objects with the same values as this
            // entry, and MoveEntry and MoveExit are false on all of those days.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika 3",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // US4 differs from US3 only in id, event link, code, name and colour.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika 4",
                ShortName = "",
                Color = -5952982,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Użytkownika 5",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // The list is not sorted by AttendanceTypeId: 31 and 36 appear before 26 to 30, which
            // appear before 14 to 25. A type's position therefore says nothing about its id.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -64,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 19,
                BeginEventCode = 30,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // WES uses event code 151, next to WSZ's 150, and shares WSZ's flags.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 36,
                Code = "WES",
                Name = "Wejście służbowe z automatycznym otwarciem",
                ShortName = "",
                Color = -32,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 21,
                BeginEventCode = 151,
                PredefinedCode = "WES",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance,
            });
            // N1 to N5 are the overtime types: AttendanceType Overtime, PeriodType TimeAttandance
            // and ToWorkTime true. Each one's total is asserted at zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -4144960,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime,
            });
            // N2 follows N1 with event id 7 and code 21. Apart from id, code, name and colour, it
            // has the same flags.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -8355712,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime,
            });
            // N3 is typed Overtime like the other N entries, with event id 8 and code 22.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Praca sobota niedziela",
                ShortName = "",
                Color = -12566464,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime,
            });
            // N4 has event id 9 and code 23 and otherwise repeats N1's flags.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -3552823,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime,
            });
            // N5's Name ends with a trailing space, as do NUN's and PZ's below. Matching by Name
            // would need that space exactly, whereas the tests match by Code.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Czas na wyjście ",
                ShortName = "",
                Color = -6974059,
                PeriodType = TaAttendancePeriodType.TimeAttandance,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime,
            });
            // The absence group starts here. Each entry has PeriodType Absence, AttendanceType
            // Absence and -1 in both BeginEventId and BeginEventCode, so none shares an id or code
            // with either event.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // NU differs from NN in having ToWorkTime true. NN, UB and NUN are the only absence
            // types with ToWorkTime false.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // DE counts toward work time and is not flagged Holiday.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // ONC is flagged Holiday. The other absence types with that flag are UW, UWZ, UM, UT,
            // UWY, UB and UO; the remaining eight leave it false.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // KR has ToWorkTime true and Holiday false, the same flags as NU, DE, L4, SZ and PZ.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // This catalogue entry for UW has AttendanceType Absence. The hourly leave built in
            // SetupEmployee uses its own UW object with AttendanceType HourlyAbsence. Both share
            // id 19 and code UW, the code the UW total is summed by.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // UWZ has the same flags as UW but a different id, code, name and colour.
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
                AttendanceType = AdditionalsType.Absence,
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
                AttendanceType = AdditionalsType.Absence,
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
                AttendanceType = AdditionalsType.Absence,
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
                AttendanceType = AdditionalsType.Absence,
            });
            // UB is flagged Holiday yet has ToWorkTime false. It is the only type combining those
            // two flags.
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
                AttendanceType = AdditionalsType.Absence,
            });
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
                AttendanceType = AdditionalsType.Absence,
            });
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
                AttendanceType = AdditionalsType.Absence,
            });
            // NUN has ToWorkTime false, one of the three absence types excluded from work time.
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
                AttendanceType = AdditionalsType.Absence,
            });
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
                AttendanceType = AdditionalsType.Absence,
            });
            // Last entry. PZ counts toward work time, like most absence types in this list.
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
                AttendanceType = AdditionalsType.Absence,
            });
        }
        #endregion

        #region

        /// <summary>
        /// Rebuilds every scenario field from scratch: the tested-day bounds, the employee and a
        /// six-day calendar, the attendance catalogue (through setupAttendanceTypes), two events,
        /// one hourly absence and one holiday. Because it calls setupAttendanceTypes itself,
        /// SetupTest needs only this method to have run first.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are the same midnight. The calendar below defines six days, more than
            // the two-day window built in SetupTest covers.
            _fromDateTime = new DateTime(2020, 1, 7, 0, 0, 0);
            _toDateTime = new DateTime(2020, 1, 7, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list, which the Add calls below fill
            // in date order. EmploymentDate and DismissDate are both left at DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Nowak",
                FirstName = "Jan",

                Calendar = new TaCalendar
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2020,
                    CalendarDays = new List<TaCalendarWorkDayDef>(),
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };

            // First workday definition. Its date lies before the holiday, outside the window that
            // SetupTest builds. The fixed day runs from StartWork 07:00 to EndWork 15:00, which
            // gives the 8-hour WorkHoursNorm, inside a DayDefBegin–DayDefEnd range of 05:00 to
            // 19:00.
            var d0 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 1, 3, 0, 0, 0),
                DayDefinitionId = 1,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2020, 1, 3, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 3, 19, 0, 0),
                StartWork = new DateTime(2020, 1, 3, 7, 0, 0),
                EndWork = new DateTime(2020, 1, 3, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 3, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 3, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 3, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 3, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TimeAttandance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.TimeAttendance,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TimeAttandance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.TimeAttendance,
                },
                DelayAfterTime = new DateTime(2020, 1, 3, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2020, 1, 3, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),

                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Each Add stores the current object before d0 is pointed at a new one, so the single
            // variable can be reused for every day without losing earlier entries.
            _employee.Calendar.CalendarDays.Add(d0);

            // Holiday definition for the day before the tested day. It has WorkDayType Holiday,
            // every time field at midnight, a zero norm, zero precisions and margins,
            // DelayAfterTime and EarlierExitBeforeTime at MinValue, and SundayAndHolidayEnabled
            // false. The same day is listed in _holidays.
            d0 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 1, 6, 0, 0, 0),
                DayDefinitionId = 4,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2020, 1, 6, 0, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 6, 0, 0, 0),
                StartWork = new DateTime(2020, 1, 6, 0, 0, 0),
                EndWork = new DateTime(2020, 1, 6, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TimeAttandance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.TimeAttendance,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TimeAttandance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.TimeAttendance,
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            _employee.Calendar.CalendarDays.Add(d0);
            // Tested day, with the same fixed 07:00–15:00 pattern and DayDefinitionId 6.
            // DelayAfterTime 07:00 and EarlierExitBeforeTime 15:00 are the thresholds the delay
            // and early-exit checks compare with. Precision values of 15 and margins of 5 are set,
            // but BeginWorkPrecisionEnabled, EndWorkPrecisionEnabled and CalcTimePrecisionEnabled
            // are false.
            d0 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 1, 7, 0, 0, 0),
                DayDefinitionId = 6,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2020, 1, 7, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 7, 19, 0, 0),
                StartWork = new DateTime(2020, 1, 7, 7, 0, 0),
                EndWork = new DateTime(2020, 1, 7, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 7, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 7, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 7, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 7, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TimeAttandance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.TimeAttendance,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TimeAttandance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.TimeAttendance,
                },
                DelayAfterTime = new DateTime(2020, 1, 7, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2020, 1, 7, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Adds the tested day's definition to the calendar, after the holiday and before the
            // later workdays.
            _employee.Calendar.CalendarDays.Add(d0);            
            // Day after the tested day. Its midnight start is the end of the window.
            // DayDefinitionId 5 is lower than the tested day's 6, so these ids do not follow the
            // dates.
            d0 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 1, 8, 0, 0, 0),
                DayDefinitionId = 5,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2020, 1, 8, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 8, 19, 0, 0),
                StartWork = new DateTime(2020, 1, 8, 7, 0, 0),
                EndWork = new DateTime(2020, 1, 8, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 8, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 8, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 8, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 8, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TimeAttandance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.TimeAttendance,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TimeAttandance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.TimeAttendance,
                },
                DelayAfterTime = new DateTime(2020, 1, 8, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2020, 1, 8, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            _employee.Calendar.CalendarDays.Add(d0);
            // A later workday outside the window, repeating the fixed 07:00–15:00 pattern with
            // DayDefinitionId 7.
            d0 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 1, 9, 0, 0, 0),
                DayDefinitionId = 7,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2020, 1, 9, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 9, 19, 0, 0),
                StartWork = new DateTime(2020, 1, 9, 7, 0, 0),
                EndWork = new DateTime(2020, 1, 9, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 9, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 9, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 9, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 9, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TimeAttandance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.TimeAttendance,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TimeAttandance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.TimeAttendance,
                },
                DelayAfterTime = new DateTime(2020, 1, 9, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2020, 1, 9, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            _employee.Calendar.CalendarDays.Add(d0);
            // Last calendar day, also outside the window, with DayDefinitionId 8 and the same
            // fixed pattern.
            d0 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 1, 10, 0, 0, 0),
                DayDefinitionId = 8,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2020, 1, 10, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 10, 19, 0, 0),
                StartWork = new DateTime(2020, 1, 10, 7, 0, 0),
                EndWork = new DateTime(2020, 1, 10, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 10, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 10, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 10, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 10, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TimeAttandance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.TimeAttendance,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TimeAttandance,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.TimeAttendance,
                },
                DelayAfterTime = new DateTime(2020, 1, 10, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2020, 1, 10, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            _employee.Calendar.CalendarDays.Add(d0);

            //setup attendance types
            setupAttendanceTypes();

            
            // A new event list on each call. Both events reference _employee, so they have to be
            // built after the employee object is created.
            _events = new List<TaEvent>();
            // Entry at 07:05, five minutes after StartWork and inside the 07:00–07:30 leave. Its
            // EventTypeId 1 and EventCode 0 match PR's BeginEventId and BeginEventCode.
            _events.Add(new TaEvent
            {
                EventID = 258,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2020, 1, 7, 7, 5, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                },
            });
            // Exit at 15:02, two minutes after EndWork. EventTypeId 2 and EventCode 16 match PP.
            // Presence from 07:05 to 15:02 alone comes to 7:57.
            _events.Add(new TaEvent
            {
                EventID = 259,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2020, 1, 7, 15, 2, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                },
            });

            // Empty, so no whole-day absence affects the tested day.
            _absences = new List<TaAbsence>();
            _absenceHours = new List<TaAbsenceHourly>();
            // The one hourly absence: 07:00 to 07:30 on the tested day, the first half hour of the
            // shift, covering StartWork and the 07:05 entry. Day holds the tested day's midnight,
            // and the type is a separate UW object with AttendanceType HourlyAbsence.
            _absenceHours.Add(new TaAbsenceHourly
            {
                StartDate = new DateTime(2020, 1, 7, 7, 0, 0),
                EndDate = new DateTime(2020, 1, 7, 7, 30, 0),
                Day = new DateTime(2020, 1, 7, 0, 0, 0),
                AttendanceType = new TaAttendancePeriod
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
                    AttendanceType = AdditionalsType.HourlyAbsence,
                },
            });
            // A single holiday on the same day as the Holiday calendar entry and the window's
            // start. HolidayName is empty.
            _holidays = new List<TaHoliday>();
            _holidays.Add(new TaHoliday
            {
                HolidayName = "",
                HolidayDate = new DateTime(2020, 1, 6, 0, 0, 0),
            });
        }
        #endregion
        #region Calculate Engine Tests

        /// <summary>
        /// Expects 8:00 of calculated time, equal to 07:00–15:00. That is 0:30 of leave plus 7:30
        /// of work, so the 07:05 entry does not shorten it and the two minutes after 15:00 do not
        /// lengthen it.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()       
        {
            // Rebuild the scenario before each calculation, because the fields are shared by every
            // test in the class.
            SetupEmployee();
            SetupTest();

            // The calculation has to run before WorkHistory() is read. Each test performs both
            // steps on the freshly built WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 0, 0), test);
        }
        /// <summary>
        /// Expects 8:02 of total time. That equals 0:30 of leave from 07:00 plus 7:32 from 07:30 to
        /// the exit at 15:02, the same as 07:00 to 15:02. Raw presence from 07:05 would give only
        /// 7:57, so the expected value includes the five minutes before the entry.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 2, 0), test);
        }

        /// <summary>
        /// Expects 7:30 under PR, from 07:30 to 15:00. The half hour from 07:00 to 07:30 goes to
        /// the leave rather than to PR.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 30, 0), test);
        }
        /// <summary>
        /// Expects 0:30 under UW, the whole 07:00–07:30 hourly absence, summed by its code.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsUWAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("UW");
            Assert.AreEqual(new TimeSpan(0, 30, 0), test);
        }
        /// <summary>
        /// Expects no night time. The night bounds are 22:00 and 06:00 of the tested day, and the
        /// time from 07:00 to 15:02 lies outside both ends.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), test);
        }

        /// <summary>
        /// Expects no overtime in total. The calculated 8:00 equals the 8-hour WorkHoursNorm,
        /// leaving nothing above the norm.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), test);
        }

        /// <summary>
        /// No time under N1, consistent with the zero overtime total.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), test);
        }
        /// <summary>
        /// No time under N2 either; the overtime types are checked one by one so a misrouted minute
        /// shows which code received it.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), test);
        }
        /// <summary>
        /// N3 must stay at zero; the tested day is a WorkDay, not a holiday.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), test);
        }
        /// <summary>
        /// N4 total is expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), test);
        }
        /// <summary>
        /// N5 total is expected to be zero as well, completing the set of five overtime codes.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), test);
        }
        /// <summary>
        /// Expects no Sunday and holiday time. The only holiday in the window has no events or
        /// absences, and the tested day is a WorkDay.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), test);
        }
        /// <summary>
        /// Expects no delay, although the entry at 07:05 is five minutes after DelayAfterTime
        /// 07:00, because the hourly leave from 07:00 to 07:30 covers that gap. This is the central
        /// check of the scenario.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), test);
        }

        /// <summary>
        /// Expects no early exit, since the exit at 15:02 is after EarlierExitBeforeTime 15:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan test = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), test);
        }
        #endregion
    }
}

/*
 * Builds one employee's attendance data around a flex-time workday with a four-hour norm, runs the
 * calculation engine over it and checks the resulting totals. On that day a four-hour hourly SZB
 * absence starts at 07:00 and a single entry/exit pair runs from 07:05 to 15:02. SetupEmployee
 * fills private fields with the employee, nine calendar days, the attendance-type catalogue (via
 * setupAttendanceTypes), events, absences and holidays. SetupTest then wraps those same field
 * objects into the WorkPeriod property, spanning one day either side of the tested day. Every test
 * calls the two setups in that order, passes WorkPeriod to CalculationEngine.CalculateWorkResults
 * and compares one total read through CalculationEngine.WorkHistory() with a fixed TimeSpan.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Every expected value below comes from one scenario. The SZB absence covers 07:00–11:00 and
    /// counts as time but not as work time. Presence after it runs 11:00–15:02 (4:02), and the
    /// day's norm is 4:00. That yields 4:00 under PR and 0:02 under N1. The tests check this from
    /// several angles: total, calculated, per-code, overtime, night, Sunday/holiday, delay and
    /// early-exit sums.
    /// </summary>
    [TestFixture]
    public class T316_Nienormowany_FreeEmployeeAbsenceHourWhenHasOvertimeAfter4HoursWork : TestBase
    {
        /// <summary>
        /// One instance shared by WorkPeriod.Employee and by the AnEmployee of both events, so the
        /// period and its events point at the same employee object and calendar.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the tested span: midnight of the 7th. SetupTest moves it back one day before
        /// handing it to the engine.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Set to the same midnight as _fromDateTime, so on its own the span is empty. SetupTest
        /// adds one day, making the passed period end at midnight of the 8th.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Holds a single holiday on the 6th, the same day the calendar marks with
        /// WorkDayType.Holiday. Both sources therefore agree for the one day before the tested day.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Exactly two events, one entry and one exit, both on the 7th; no other day in the window
        /// has any event.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Whole-day absences: left empty. Only the hourly absence in _absenceHours affects the
        /// calculation.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences: one SZB entry from 07:00 to 11:00 on the 7th, the source of the
        /// expected 4:00 SZB time and of the 8:02 total.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Catalogue of attendance types passed as WorkPeriod.AttendanceTypes. The codes the tests
        /// query (PR, SZB, N1–N5) all appear in it.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input handed to CalculateWorkResults. It stays null until SetupTest runs and is replaced
        /// with a new instance on every SetupTest call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }


        /// <summary>
        /// Runs both setups in the order the tests also use. SetupTest copies values that
        /// SetupEmployee assigns. On a fresh instance, calling SetupTest first would compute
        /// DateTime.MinValue.AddDays(-1), which throws ArgumentOutOfRangeException.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            // Must come after SetupEmployee; otherwise the period would be built from default or
            // previous field values.
            SetupTest();
        }

        /// <summary>
        /// Wraps the current field values into a new TaWorkPeriod. The lists are assigned by
        /// reference, so the period and the fields share the same list objects.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The window is widened to midnight of the 6th through midnight of the 8th.
            // _fromDateTime − 1 day = the 6th and _toDateTime + 1 day = the 8th. It takes in the
            // holiday and the flex day, while the 8th's own definitions start exactly at the end
            // bound. The 7th's DayDefEnd (05:00 on the 8th) lies past this end, but both events
            // fall well inside.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                HourlyAbsences = _absenceHours,
                AttendanceTypes = _attendancetypes,

            };
        }
        /// <summary>
        /// Rebuilds the full catalogue of 39 attendance types. There are 15 PobyteSkladowe entries
        /// with PeriodType 0, 6 Nadgodziny entries (N1–N6) with PeriodType 0, and 18 entries with
        /// PeriodType Absence. AttendanceTypeId values are neither contiguous nor sorted in list
        /// order; 31 and 36 sit among the 1–13 group and 40 among the absences. The list position
        /// says nothing about the id.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on every call, so repeated SetupEmployee calls never append a second copy
            // of the catalogue.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is counted to work time and is not a break. Its BeginEventId 1 and BeginEventCode
            // 0 equal the EventTypeId and EventCode of the entry event type added to _events, and
            // the test of PR calculated time expects 4:00 under this code.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -1052689,
                PeriodType = 0,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // PP is not counted to work time. Its BeginEventId 2 and BeginEventCode 16 equal the
            // EventTypeId and EventCode of the exit event type used in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1910585,
                PeriodType = 0,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // WS is counted to work time and is not a break. No event in this scenario carries its
            // event code 17.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -16711681,
                PeriodType = 0,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // SN is a break that still counts to work time. The same code reappears in the min/max
            // constraints of the 8th, there as separate objects with BeginEventCode −1 instead of
            // 18.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -8388652,
                PeriodType = 0,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // PO is a break like SN but has ToWorkTime false, so the two break types differ only
            // in whether they count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -983041,
                PeriodType = 0,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // From here AttendanceTypeId and BeginEventId no longer match (6 against 11). ZP is
            // not counted to work time and is not a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Wyjście prywatne",
                ShortName = "",
                Color = -657956,
                PeriodType = 0,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // DYZ is counted to work time and is not a break; id 7 pairs with event id 12 and code
            // 26.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -32944,
                PeriodType = 0,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // WSZ is counted to work time; its BeginEventCode 150 sits next to the 151 used by WES
            // further down.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -8388480,
                PeriodType = 0,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // US1 is a break that is not counted to work time, the same flag pair as PO.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Szatnia",
                ShortName = "",
                Color = -10185235,
                PeriodType = 0,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // US2 is a break counted to work time, the same flag pair as SN.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -16129,
                PeriodType = 0,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // US3 carries the same field values as every MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod in the calendar days. Those are separate instances created
            // inline, not references to this entry.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = 0,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // US4 is counted to work time and is not a break, like US5 below.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika 4",
                ShortName = "",
                Color = -5952982,
                PeriodType = 0,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // US5 has the same flags as US4 and differs only in ids, codes, name and color.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Użytkownika 5",
                ShortName = "",
                Color = -10510688,
                PeriodType = 0,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // PNP has id 31 yet sits inside the PobyteSkladowe group; it is a break counted to
            // work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -64,
                PeriodType = 0,
                BeginEventId = 19,
                BeginEventCode = 30,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // WES has id 36 and closes the PobyteSkladowe group; it is counted to work time and is
            // not a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 36,
                Code = "WES",
                Name = "Wejście służbowe z automatycznym otwarciem",
                ShortName = "",
                Color = -32,
                PeriodType = 0,
                BeginEventId = 21,
                BeginEventCode = 151,
                PredefinedCode = "WES",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PobyteSkladowe
            });
            // N1 is the first overtime type. The test on N1 expects the whole 0:02 of overtime
            // here. The planned overtime intervals in the calendar days use their own N1 objects
            // with BeginEventCode −1 instead of 20.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -4144960,
                PeriodType = 0,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // N2 is an overtime type that the tests expect to stay at zero, since all overtime in
            // this scenario is checked under N1.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -8355712,
                PeriodType = 0,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // N3 is typed Nadgodziny like N1 and N2; its expected calculated time is zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Praca sobota niedziela",
                ShortName = "",
                Color = -12566464,
                PeriodType = 0,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // N4 has an expected calculated time of zero as well.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -3552823,
                PeriodType = 0,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // N5 is the last overtime code the tests query; its expected calculated time is zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Czas na wyjście ",
                ShortName = "",
                Color = -6974059,
                PeriodType = 0,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // N6 has PeriodType 0 but BeginEventId and BeginEventCode both −1, the pattern
            // otherwise used by the absence entries. No test queries N6.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 39,
                Code = "N6",
                Name = "Nadgodziny w godzinach nocnych",
                ShortName = "",
                Color = -8355712,
                PeriodType = 0,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "N6",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // First of 18 absence types. Each one has PeriodType Absence, BeginEventId −1 and
            // BeginEventCode −1, and this group is typed
            // NieobecnosciIUstalonySposobUsprawiedliwieniePobytu. NN is not counted to work time.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // NU has the same flags as NN except ToWorkTime true.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // DE is counted to work time and has Holiday false.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // ONC is the first absence here with Holiday true; it is also counted to work time.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // KR is counted to work time and has Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -2804988,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // UW starts a run of entries with Holiday true, all counted to work time until UB.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -16744193,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // UWZ has the same flags as UW: counted to work time, Holiday true.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // UM has the same flags as UW.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // UT has the same flags as UW.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // UWY has the same flags as UW.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // UB has Holiday true but ToWorkTime false, the only absence here with that
            // combination.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // UO has Holiday true and counts to work time.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // SZB is the code of the hourly absence on the 7th. ToWorkTime false matches the
            // tests, which expect 0:00 of SZB calculated time against 4:00 of SZB time. The hourly
            // absence carries its own copy of these values but with AttendanceType
            // NieobecnosciGodzinowe.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 40,
                Code = "SZB",
                Name = "Szkolenie bezpłatne",
                ShortName = "",
                Color = -128,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "SZB",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // L4 is counted to work time and has Holiday false.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // NUN has the same flags as SZB: not counted to work time, Holiday false.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // OND has Holiday true and counts to work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 38,
                Code = "OND",
                Name = "Opieka nad dzieckiem",
                ShortName = "",
                Color = -11814089,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "OND",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // SZ is counted to work time, unlike SZB, which otherwise carries the same flags.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
            // PZ is the last catalogue entry; it is counted to work time and has Holiday false.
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
                AttendanceType = AdditionalsType.NieobecnosciIUstalonySposobUsprawiedliwieniePobytu
            });
        }

        /// <summary>
        /// Rebuilds every input from scratch. It sets the span dates, creates the employee with an
        /// empty calendar, adds nine days (the 3rd through the 11th), builds the catalogue, then
        /// adds the events, absences and holidays. Because each call creates new objects, a test
        /// that calls it gets no objects left over from an earlier calculation through these
        /// fields.
        /// </summary>
        private void SetupEmployee()
        {
            // Midnight of the tested day; SetupTest subtracts one day from it.
            _fromDateTime = new DateTime(2021, 1, 7, 0, 0, 0);
            // Equal to _fromDateTime; SetupTest adds one day, so the engine sees a two-day window.
            _toDateTime = new DateTime(2021, 1, 7, 0, 0, 0);

            // CalendarId −1 and an empty CalendarName come with a day list that starts empty and
            // is filled below. EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Testowy",
                FirstName = "Jan",
                Calendar = new TaCalendar
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2021,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                    {
                    }
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // The 3rd is a DayOff with a constant 07:00–15:00 schedule and an 8-hour norm. It lies
            // before the window's start at midnight of the 6th.
            TaCalendarWorkDayDef workDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 3, 0, 0, 0),
                DayDefinitionId = 80009,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.Constant,
                DayDefBegin = new DateTime(2021, 1, 3, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 3, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 3, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 3, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.AfterWorkTime,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 3, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 3, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 3, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 3, 0, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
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

            // The calendar holds days outside the period's range as well; the window passed in
            // SetupTest is narrower than the calendar.
            _employee.Calendar.CalendarDays.Add(workDef);

            // The 4th is a constant workday, 07:00–15:00, 8-hour norm. LaterExitTime is 18:00 and
            // overtime uses BeforeWorkTime. It also falls outside the window.
            workDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 4, 0, 0, 0),
                DayDefinitionId = 77837,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Constant,
                DayDefBegin = new DateTime(2021, 1, 4, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 4, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 4, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 4, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 1, 4, 18, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.BeforeWorkTime,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 4, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 4, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 4, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 4, 5, 0, 0),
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
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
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
            // A planned N1 overtime interval whose begin and end are both 04:00, so it has zero
            // length. The same interval is added on the 5th, 7th, 8th and 11th.
            workDef.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Planned,
                BeginInterval = new DateTime(2021, 1, 4, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 4, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = 0,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Nadgodziny
                },
                Trim = false
            });

            // Added after its overtime interval, so the stored day already contains it.
            _employee.Calendar.CalendarDays.Add(workDef);

            // The 5th repeats the 4th's definition except for DayDefinitionId and the date.
            workDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 5, 0, 0, 0),
                DayDefinitionId = 77838,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Constant,
                DayDefBegin = new DateTime(2021, 1, 5, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 5, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 5, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 5, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 1, 5, 18, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.BeforeWorkTime,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 5, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 5, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 5, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 5, 5, 0, 0),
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
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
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
            // The same zero-length planned N1 interval at 04:00 as on the 4th.
            workDef.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Planned,
                BeginInterval = new DateTime(2021, 1, 5, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 5, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = 0,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Nadgodziny
                },
                Trim = false
            });
            // Stored with its overtime interval already attached.
            _employee.Calendar.CalendarDays.Add(workDef);

            // The 6th is the holiday. Every time field sits at midnight, the norm is zero,
            // SundayAndHolidayEnabled is false and there is no overtime. It is inside the window
            // but has no events, which matches the expected zero Sunday/holiday time.
            workDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 6, 0, 0, 0),
                DayDefinitionId = 78041,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.Constant,
                DayDefBegin = new DateTime(2021, 1, 6, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 6, 0, 0, 0),
                StartWork = new DateTime(2021, 1, 6, 0, 0, 0),
                EndWork = new DateTime(2021, 1, 6, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.AfterWorkTime,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 6, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 6, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 6, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 6, 0, 0, 0),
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
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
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
                ListNormativeMaxConstraints = new List<TaConstraint>()

            };

            // Without this day the calendar would still contain the 6th in _holidays but have no
            // matching day definition.
            _employee.Calendar.CalendarDays.Add(workDef);

            // The 7th is the tested day: FlexTime with a 4-hour WorkHoursNorm. DayDefBegin 05:00
            // to DayDefEnd 05:00 of the 8th gives a 24-hour day frame. StartWork and EndWork span
            // midnight to midnight, and both events (07:05, 15:02) and the absence (07:00–11:00)
            // lie inside. NightTimeBegin 22:00 and NightTimeEnd 06:00 share the date, with the end
            // earlier than the begin.
            workDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 7, 0, 0, 0),
                DayDefinitionId = 2510,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -2987746,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.FlexTime,
                DayDefBegin = new DateTime(2021, 1, 7, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 8, 5, 0, 0),
                StartWork = new DateTime(2021, 1, 7, 0, 0, 0),
                EndWork = new DateTime(2021, 1, 8, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.BeforeWorkTime,
                WorkHoursNorm = new TimeSpan(4, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 7, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 7, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 7, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 7, 5, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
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
            // The same zero-length planned N1 interval at 04:00, one hour before this day's
            // DayDefBegin of 05:00.
            workDef.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Planned,
                BeginInterval = new DateTime(2021, 1, 7, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 7, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = 0,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Nadgodziny
                },
                Trim = false
            });
            // The tested day joins the calendar with its planned interval attached.
            _employee.Calendar.CalendarDays.Add(workDef);
            // The 8th is a three-shift day whose first shift starts at 06:00, while its day bounds
            // all sit at midnight. That midnight is also the end of the period passed in
            // SetupTest.
            workDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 8, 0, 0, 0),
                DayDefinitionId = 2511,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2021, 1, 8, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 8, 0, 0, 0),
                StartWork = new DateTime(2021, 1, 8, 0, 0, 0),
                EndWork = new DateTime(2021, 1, 8, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.BeforeWorkTime,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 8, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 8, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2021, 1, 8, 6, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 8, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 10,
                EndWorkPrecision = 10,
                BeginWorkMargin = 3,
                EndWorkMargin = 3,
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
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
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
                ListNormativeMaxConstraints = new List<TaConstraint>()

            };
            // The same zero-length planned N1 interval at 04:00 as on the other workdays.
            workDef.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Planned,
                BeginInterval = new DateTime(2021, 1, 8, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 8, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = 0,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Nadgodziny
                },
                Trim = false
            });
            // A maximum of 15 minutes for SN with Trim true. Only the 8th carries constraints, and
            // no SN event occurs in this scenario.
            workDef.ListNormativeMaxConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = 0,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
                TimeValue = new TimeSpan(0, 15, 0),
                ActualValue = null,
                Trim = true
            });
            // A minimum of zero minutes for SN, paired with the 15-minute maximum above.
            workDef.ListNormativeMinConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = 0,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
                TimeValue = new TimeSpan(0, 0, 0),
                ActualValue = null,
                Trim = true
            });
            // The shift day is stored with both constraints and its overtime interval.
            _employee.Calendar.CalendarDays.Add(workDef);

            // The 9th is a DayOff with the same settings as the 3rd; outside the window.
            workDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 9, 0, 0, 0),
                DayDefinitionId = 80010,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.Constant,
                DayDefBegin = new DateTime(2021, 1, 9, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 9, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 9, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 9, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.AfterWorkTime,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 9, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 9, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 9, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 9, 0, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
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

            // Added without overtime intervals, like the other DayOff entries.
            _employee.Calendar.CalendarDays.Add(workDef);

            // The 10th is a DayOff identical to the 9th apart from DayDefinitionId and the date.
            workDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 10, 0, 0, 0),
                DayDefinitionId = 80011,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.Constant,
                DayDefBegin = new DateTime(2021, 1, 10, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 10, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 10, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 10, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.AfterWorkTime,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 10, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 10, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 10, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 10, 0, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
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

            // Added without overtime intervals.
            _employee.Calendar.CalendarDays.Add(workDef);

            // The 11th is a constant workday identical to the 4th apart from DayDefinitionId and
            // the date; outside the window.
            workDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 11, 0, 0, 0),
                DayDefinitionId = 77841,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Constant,
                DayDefBegin = new DateTime(2021, 1, 11, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 11, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 11, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 11, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 1, 11, 18, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.BeforeWorkTime,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 11, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 11, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 11, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 11, 5, 0, 0),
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
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.PobyteSkladowe
                },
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
            // The last copy of the zero-length planned N1 interval at 04:00.
            workDef.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Planned,
                BeginInterval = new DateTime(2021, 1, 11, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 11, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = 0,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Nadgodziny
                },
                Trim = false
            });

            // The calendar is complete with nine days.
            _employee.Calendar.CalendarDays.Add(workDef);

            // Fills _attendancetypes; SetupTest reads it, so it has to run before SetupTest is
            // called.
            setupAttendanceTypes();
            // A new list each call, holding only the two events below.
            _events = new List<TaEvent>();
            // The entry at 07:05 on the 7th, five minutes after the hourly absence begins. Its
            // event type id 1 and code 0 equal PR's BeginEventId and BeginEventCode.
            _events.Add(new TaEvent
            {
                EventID = 3270,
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
                EventDate = new DateTime(2021, 1, 7, 7, 5, 0),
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
            // The exit at 15:02. Raw entry-to-exit time is 7:57; its event type id 2 and code 16
            // equal PP's BeginEventId and BeginEventCode.
            _events.Add(new TaEvent
            {
                EventID = 3271,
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
                EventDate = new DateTime(2021, 1, 7, 15, 2, 0),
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



            // Kept empty so that only the hourly absence shapes the 7th.
            _absences = new List<TaAbsence>();

            _absenceHours = new List<TaAbsenceHourly>();
            // A four-hour SZB absence, 07:00–11:00, overlapping the first 3:55 of presence after
            // the 07:05 entry. The expected totals trace through it. Total 8:02 runs from 07:00 to
            // 15:02. SZB time is 4:00. The remaining 11:00–15:02 gives 4:02, which matches the
            // expected calculated work time.
            _absenceHours.Add(new TaAbsenceHourly
            {
                StartDate = new DateTime(2021, 1, 7, 7, 0, 0),
                EndDate = new DateTime(2021, 1, 7, 11, 0, 0),
                Day = new DateTime(2021, 1, 7, 0, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 40,
                    Code = "SZB",
                    Name = "Szkolenie bezpłatne",
                    ShortName = "",
                    Color = -128,
                    PeriodType = TaAttendancePeriodType.Absence,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "SZB",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.NieobecnosciGodzinowe
                }
            });



            // A single holiday on the 6th, with an empty HolidayName.
            _holidays = new List<TaHoliday>();
            _holidays.Add(new TaHoliday
            {
                HolidayName = "",
                HolidayDate = new DateTime(2021, 1, 6, 0, 0, 0)
            });
        }

        /// <summary>
        /// Expects 4:02 of calculated work: 4:00 under PR plus 0:02 under N1, as checked separately
        /// in the PR and N1 tests. That is the 11:00–15:02 stretch after the SZB absence ends,
        /// without the absence's four hours.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            // Each test reruns both setups, so every test gets fresh lists and objects rather than
            // ones a previous calculation has handled.
            SetupEmployee();
            SetupTest();
            // Computes results from the freshly built WorkPeriod; the value read on the next line
            // comes from WorkHistory().
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(4, 2, 0), result);
        }
        /// <summary>
        /// Expects 8:02 of total time, equal to 07:00 (absence start) through 15:02 (exit). That is
        /// five minutes more than the 7:57 between entry and exit, since the absence begins before
        /// the 07:05 entry.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 2, 0), result);
        }

        /// <summary>
        /// Expects 4:00 under PR, equal to the 7th's WorkHoursNorm. The other 0:02 of calculated
        /// work appears under N1.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(4, 0, 0), result);
        }
        /// <summary>
        /// Expects zero calculated SZB time. The SZB catalogue entry and the hourly absence both
        /// have ToWorkTime false.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsFreeTrainingCalcTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("SZB");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        /// <summary>
        /// Expects 4:00 of SZB time, the full 07:00–11:00 length of the hourly absence.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsFreeTrainingTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumTimePeriod("SZB");
            Assert.AreEqual(new TimeSpan(4, 0, 0), result);
        }

        /// <summary>
        /// Expects no night time: all activity on the 7th lies between 07:00 and 15:02, outside the
        /// 22:00–06:00 night settings.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }


        /// <summary>
        /// Expects 0:02 of overtime: 4:02 calculated work minus the 4:00 norm of the 7th.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 2, 0), result);
        }

        /// <summary>
        /// Expects all 0:02 of overtime under N1, matching the overall overtime sum.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 2, 0), result);
        }


        /// <summary>
        /// Expects nothing under N2, since the full overtime sum is already accounted for under N1.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }


        /// <summary>
        /// Expects nothing under N3.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects nothing under N4.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects nothing under N5; N6 is not checked by any test.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }


        /// <summary>
        /// Expects no Sunday/holiday time. The holiday on the 6th has no events, and the 7th is a
        /// Workday.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects no delay. The 07:05 entry falls inside the SZB absence that starts at 07:00, and
        /// the 7th's StartWork is midnight.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects no earlier exit. The exit at 15:02 comes after 4:02 of presence beyond the
        /// absence, already past the 4:00 norm.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }


    }
}

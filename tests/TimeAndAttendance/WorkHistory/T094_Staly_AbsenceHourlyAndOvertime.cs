/*
 * Builds one fixed timesheet and checks the totals that CalculationEngine produces from it.
 * SetupEmployee fills the private fields: one employee with a four-day calendar (two SW days and
 * two D10 days scheduled 07:00–15:00), the attendance type catalogue, four reader events (one
 * flagged deleted) and a two-hour DE hourly absence that starts at the scheduled end. SetupTest
 * then wraps those fields into WorkPeriod, so it must run after SetupEmployee. Each test rebuilds
 * both, runs CalculateWorkResults on WorkPeriod, reads a single total back through WorkHistory()
 * and compares it with a fixed TimeSpan.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture state lives in instance fields. Every test rebuilds that state itself by calling
    /// SetupEmployee and then SetupTest, so no test depends on objects that an earlier test built
    /// or changed. CalculationEngine is used as TestBase or the surrounding code exposes it; this
    /// class only passes it WorkPeriod and reads results back.
    /// </summary>
    [TestFixture]
    public class T094_Staly_AbsenceHourlyAndOvertime : TestBase
    {
        /// <summary>
        /// The single employee of the fixture. The same reference is put on WorkPeriod.Employee and
        /// on every event's AnEmployee, so the period and its events point at one object, not at
        /// copies.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Set to the same midnight as _toDateTime. SetupTest moves it back one day to open the
        /// calculation window, so the SW day before the event day falls inside the period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Same value as _fromDateTime. SetupTest moves it forward one day, which gives a 48-hour
        /// window when combined with the shifted start.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holds the two dates that also carry SW day definitions in the calendar. The D10 event
        /// day is not in this list, which is what the zero Sunday-and-holiday expectation relies
        /// on.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Reader events for the period. The list is not in time order, and one entry is flagged
        /// deleted; see the individual events below.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left as an empty list rather than null, so WorkPeriod.Absences is an empty collection
        /// and no whole-day absences affect the totals.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Holds the single DE hourly absence. Its two hours make up the whole DE sum and the gap
        /// between the 8:00 PR figure and the 10:00 calculated time.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Catalogue of 37 attendance types with distinct ids 1–37. They are listed in three groups
        /// by AttendanceType value, not in id order.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The object handed to CalculateWorkResults. SetupTest replaces it with a new instance
        /// each time, so a test never runs on a period that was left from an earlier call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs the two setup steps in the order the tests also use. Swapping them would make
        /// SetupTest copy fields that are still null (first run) or stale (later runs) into
        /// WorkPeriod.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Builds a new TaWorkPeriod from the fields that SetupEmployee filled. The lists are
        /// assigned by reference, so WorkPeriod shares them with the fields. Because both dates are
        /// the same midnight, AddDays(-1) and AddDays(1) give a window from midnight of the
        /// previous day to midnight of the next day. That covers the first SW day and the D10 event
        /// day. The second D10 day starts exactly at the window end, and the later SW day lies
        /// outside it.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // Every collection is passed as built, even the empty _absences list. Only Employee
            // and the two window bounds are derived values.
            this.WorkPeriod = new TaWorkPeriod
            {
                Employee = this._employee,

                FromDateTime = this._fromDateTime.AddDays(-1),
                ToDateTime = this._toDateTime.AddDays(1),
                Holidays = this._holidays,
                EventsList = this._events,
                Absences = this._absences,
                HourlyAbsences = this._absenceHours,
                AttendanceTypes = this._attendancetypes

            };


        }

        /// <summary>
        /// Rebuilds _attendancetypes from scratch on each call, so calling it again does not add
        /// duplicates. The first group (PeriodType TaEvents, AttendanceType Wejscie) links each
        /// type to a reader event code through BeginEventCode. The second group (Nadgodziny) holds
        /// codes N1–N5. The third (TaZestawienieNieobecnosci, Absencje) has no event link.
        /// ToWorkTime, IsBreak and Holiday are the flags that differ between entries.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // BeginEventCode 0 equals the EventCode of the entry events at 06:55 and 12:00.
            // ToWorkTime is true. The PR test expects 8:00, which equals the 07:00–15:00 span
            // between StartWork and EndWork.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -1052689,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Wejscie
            });
            // BeginEventCode 16 equals the EventCode of the exit event at 15:02. This is the first
            // catalogue entry with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1910585,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Wejscie
            });
            // BeginEventCode 17. No event in this fixture carries that code, so the entry is only
            // part of the catalogue, and no test reads a WS sum.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -16711681,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Wejscie
            });
            // Has IsBreak true together with ToWorkTime true. PO below has IsBreak true with
            // ToWorkTime false, so the two differ only in whether the break counts as work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Wejscie
            });
            // A break that does not count toward work time. Its event code 19 does not appear
            // among the fixture events.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -983041,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Wejscie
            });
            // BeginEventId jumps to 11 here, while BeginEventCode continues the 17–25 run at 25.
            // Ids and codes do not advance together across the list.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Wyjście prywatne",
                ShortName = "",
                Color = -657956,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Wejscie
            });
            // BeginEventCode 26 matches only event 497 at 08:00, and that event has IsDeleted
            // true. No test reads a DYZ sum.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -32944,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Wejscie
            });
            // Code 150, which pairs with WES (code 151) further down. Neither code appears among
            // the fixture events.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -8388480,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Wejscie
            });
            // Starts the US1–US5 run, with BeginEventCode 101–105 and BeginEventId 13–17. None of
            // these codes occur in the events.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika 1",
                ShortName = "",
                Color = -10185235,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Wejscie
            });
            // Like SN and PNP, this type has IsBreak true and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -16129,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Wejscie
            });
            // Has the same field values as the MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod objects on each calendar day, but those are separate
            // instances, not this list entry.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Pobyt w szatni",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Wejscie
            });
            // Has the same flags as US1 and US5 (work time, not a break). It differs only by id,
            // code and event code 104.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika 4",
                ShortName = "",
                Color = -5952982,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Wejscie
            });
            // The last US entry, with event code 105. All US entries except US3 count toward work
            // time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Użytkownika 5",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Wejscie
            });
            // Id 31 is placed among the event types even though the overtime and absence ids
            // around it are lower and higher. It is the last break type (IsBreak true) and counts
            // toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -64,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 19,
                BeginEventCode = 30,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Wejscie
            });
            // Id 36 belongs to the event group. The absence ids therefore skip from 35 to 37.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 36,
                Code = "WES",
                Name = "Wejście służbowe z automatycznym otwarciem",
                ShortName = "",
                Color = -32,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 21,
                BeginEventCode = 151,
                PredefinedCode = "WES",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Wejscie
            });

            // Starts the overtime group: AttendanceType Nadgodziny, BeginEventId 6–10,
            // BeginEventCode 20–24. No event in the fixture carries codes 20–24, and each N1–N5
            // test expects zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -4144960,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // Same flags as N1; only id, code, event id and event code differ.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -8355712,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // Same flags as N1 and N2. Its name alone does not tie it to the SundayAndHoliday
            // settings on the calendar days.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Praca sobota niedziela",
                ShortName = "",
                Color = -12566464,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // Same flags as the other overtime entries; event code 23.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -3552823,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // The calendar overtime intervals carry their own N5 copy with BeginEventCode -1
            // instead of this entry's 24. A code-based lookup of N5 would see both.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Czas na wyjście ",
                ShortName = "",
                Color = -6974059,
                PeriodType = TaAttendancePeriodType.TaEvents,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });

            // Starts the absence group: PeriodType TaZestawienieNieobecnosci, AttendanceType
            // Absencje, and BeginEventId and BeginEventCode both -1, so no reader event code maps
            // to any of these types. NN has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -984833,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // Differs from NN only in identity and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -332841,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // The catalogue DE has AttendanceType Absencje. The hourly absence built in
            // SetupEmployee carries a separate DE instance with AttendanceType Delegacja. The DE
            // test looks the sum up by the code "DE".
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -16744320,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // The first absence type with Holiday true. The same flag is set on UW, UWZ, UM, UT,
            // UWY, UB and UO, eight entries in all.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // Holiday false and ToWorkTime true, the same flag pair as NU, DE, L4, SZ, PZ and ZLA.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // Holiday true and ToWorkTime true, the most common flag pair among the Holiday
            // entries.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -16776961,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // Same flags as UW; only identity differs.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // Same flags as UW and UWZ.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -5952982,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // Same flags as UM; id 22.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // Same flags as the other Holiday entries with work time; id 23.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -8388864,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // The only absence type with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -10185235,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // The last entry in the 14–25 id run; Holiday true with work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // Absence ids resume at 32 here, after PNP took 31 in the event group.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "L4",
                Name = "Zasiłek chorobowy",
                ShortName = "",
                Color = -16129,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "L4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // Besides NN and UB, this is the only absence type with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "NUN",
                Name = "Nieobecność usprawiedliwiona niepłatna ",
                ShortName = "",
                Color = -128,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NUN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // Holiday false and ToWorkTime true, like DE and L4.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 34,
                Code = "SZ",
                Name = "Szkolenie",
                ShortName = "",
                Color = -7672598,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "SZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // Same flags as SZ; id 35.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 35,
                Code = "PZ",
                Name = "Praca Zdalna ",
                ShortName = "",
                Color = -4194112,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "PZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
            // Id 37 is the highest id and closes the list. Id 36 went to WES in the event group.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 37,
                Code = "ZLA",
                Name = "Zwolnienie lekarskie",
                ShortName = "",
                Color = -16256,
                PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ZLA",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absencje
            });
        }

        /// <summary>
        /// Replaces every fixture field with new objects, so repeated calls start from a clean
        /// state. It builds the employee and its four calendar days, calls setupAttendanceTypes,
        /// then builds the events, an empty absence list, the hourly absence and the holidays. All
        /// of this must be done before SetupTest reads the fields.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are the event day at midnight. The one-day widening in SetupTest is what
            // turns this single day into a window.
            _fromDateTime = new DateTime(2020, 1, 2);
            _toDateTime = new DateTime(2020, 1, 2);
            // The calendar starts with an empty CalendarDays list that is filled below. CalendarId
            // is -1 and CalendarName is empty. EmploymentDate and DismissDate are
            // DateTime.MinValue.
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
            // The first SW day (DayDefinitionId 2, WorkDayType Night) has every time field at
            // midnight and a zero WorkHoursNorm, so it schedules no work. Its date is the first
            // entry in _holidays.
            TaCalendarWorkDayDef workDayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 1, 01, 0, 0, 0),
                DayDefinitionId = 2,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Night,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2020, 1, 1, 0, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 1, 0, 0, 0),
                StartWork = new DateTime(2020, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2020, 1, 1, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType= 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeAlwaysZero =false,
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
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Pobyt w szatni",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TaEvents,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Wejscie
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Pobyt w szatni",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TaEvents,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Wejscie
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
            // The day is added to the calendar before workDayDef is reassigned. The list keeps
            // this instance, and the variable is then reused for the next day.
            _employee.Calendar.CalendarDays.Add(workDayDef);
            // The event day. DayDefBegin 05:00 to DayDefEnd 19:00 bounds the day, and StartWork
            // 07:00 to EndWork 15:00 gives 8 hours, equal to WorkHoursNorm and to the PR
            // expectation. DelayAfterTime 07:00 and EarlierExitBeforeTime 15:00 set the lateness
            // and early-exit points. NightTimeBegin 22:00 and NightTimeEnd 06:00 share one date.
            // The precision and margin values are set while their Enabled flags are false.
            // MoveEntry and MoveExit are false, and SundayAndHolidayEnabled is true with 6:00 for
            // both start and end.
            workDayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 1, 2, 0, 0, 0),
                DayDefinitionId = 3,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2020, 1, 2, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 2, 19, 0, 0),
                StartWork = new DateTime(2020, 1, 2, 7, 0, 0),
                EndWork = new DateTime(2020, 1, 2, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2020, 1, 2, 18, 0, 0),
                
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2020, 1, 2, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 2, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 2, 5, 0, 0),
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
                    Name = "Pobyt w szatni",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TaEvents,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Wejscie
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Pobyt w szatni",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TaEvents,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Wejscie
                },
                DelayAfterTime = new DateTime(2020, 1, 2, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2020, 1, 2, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // BeginInterval and EndInterval are both 08:00, so this overtime interval has zero
            // length. That matches the zero N5 and overtime-sum expectations. The interval's N5
            // type uses BeginEventCode -1, unlike the catalogue entry.
            workDayDef.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2020, 1, 2, 8, 0, 0), 
                EndInterval = new DateTime(2020, 1, 2, 8, 0, 0), 
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 30,
                    Code = "N5",
                    Name = "Czas na wyjście ",
                    ShortName = "",
                    Color = -6974059,
                    PeriodType = TaAttendancePeriodType.TaEvents,
                    BeginEventId = 10,
                    BeginEventCode = -1,
                    PredefinedCode = "N5",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Nadgodziny
                }, 
                Trim = false
            });
            // Calendar now holds SW then D10, in date order.
            _employee.Calendar.CalendarDays.Add(workDayDef);

            // Same schedule as the event day but with DayDefinitionId 1 instead of 3. No event or
            // hourly absence falls on this day, and it begins exactly at WorkPeriod.ToDateTime.
            workDayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 1, 3, 0, 0, 0),
                DayDefinitionId = 1,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2020, 1, 3, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 3, 19, 0, 0),
                StartWork = new DateTime(2020, 1, 3, 7, 0, 0),
                EndWork = new DateTime(2020, 1, 3, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2020, 1, 3, 18, 0, 0),
                
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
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
                    Name = "Pobyt w szatni",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TaEvents,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Wejscie
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Pobyt w szatni",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TaEvents,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Wejscie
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
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The same zero-length 08:00–08:00 N5 interval, moved to this day.
            workDayDef.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2020, 1, 3, 8, 0, 0), 
                EndInterval = new DateTime(2020, 1, 3, 8, 0, 0), 
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 30,
                    Code = "N5",
                    Name = "Czas na wyjście ",
                    ShortName = "",
                    Color = -6974059,
                    PeriodType = TaAttendancePeriodType.TaEvents,
                    BeginEventId = 10,
                    BeginEventCode = -1,
                    PredefinedCode = "N5",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Nadgodziny
                }, 
                Trim = false
            });
            // Calendar order is now SW, D10, D10; the last SW day follows.
            _employee.Calendar.CalendarDays.Add(workDayDef);
            // The second SW day (DayDefinitionId 4) uses the same zero settings as the first. Its
            // date matches the second _holidays entry and lies after WorkPeriod.ToDateTime.
            workDayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 1, 6, 0, 0, 0),
                DayDefinitionId = 4,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Night,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2020, 1, 6, 0, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 6, 0, 0, 0),
                StartWork = new DateTime(2020, 1, 6, 0, 0, 0),
                EndWork = new DateTime(2020, 1, 6, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType= 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeAlwaysZero =false,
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
                    Name = "Pobyt w szatni",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TaEvents,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Wejscie
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Pobyt w szatni",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.TaEvents,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Wejscie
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
            // The calendar is complete, with four days in ascending date order and a gap between
            // the second D10 day and the last SW day.
            _employee.Calendar.CalendarDays.Add(workDayDef);
            // Called here so that _attendancetypes is filled before SetupTest copies it into
            // WorkPeriod.
            setupAttendanceTypes();
            // Holds four events in the order 06:55, 15:02, 08:00, 12:00, not sorted by time.
            this._events = new List<TaEvent>();
            // Entry at 06:55, five minutes before StartWork and DelayAfterTime (both 07:00). Those
            // five minutes are the difference between the 10:05 total and the 10:00 calculated
            // time, and an entry before 07:00 fits the zero-delay expectation.
            _events.Add(new TaEvent
            {
                EventID = 254,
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
                    IpPort = 0,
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
                    NonStandardOutput = false,
                }
            });

            // Exit at 15:02 through control point address 2. It is after EarlierExitBeforeTime
            // 15:00, which fits the zero early-exit expectation. It also falls two minutes into
            // the DE hourly absence that starts at 15:00.
            this._events.Add(new TaEvent
            {
                EventID = 255,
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
                    IpPort = 0,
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
                    NonStandardOutput = false,
                }
            });


            // A DYZ event at 08:00, the same time as the zero-length overtime intervals. IsDeleted
            // is true, and it is the only event with that flag.
            this._events.Add(new TaEvent
            {
                EventID = 497,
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
                    IpPort = 0,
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
                    NonStandardOutput = false,
                }
            });

            // A second entry at 12:00 with no exit recorded between it and the 06:55 entry.
            // SkipIntermediateEvents is false on this day, and the PR expectation stays at 8:00.
            this._events.Add(new TaEvent
            {
                EventID = 498,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2020, 1, 2, 12, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                }
            });

            // Empty list, so WorkPeriod.Absences contains nothing.
            this._absences = new List<TaAbsence>();

            // New list on each call, so hourly absences do not accumulate across tests.
            this._absenceHours = new List<TaAbsenceHourly>();
            // DE from 15:00 to 17:00 is 2:00, exactly the DE expectation. It starts at EndWork,
            // ends before LaterExitTime 18:00 and well before NightTimeBegin 22:00, and Day is set
            // to the event day.
            this._absenceHours.Add(new TaAbsenceHourly
            {
                StartDate = new DateTime(2020, 1, 2, 15, 0, 0), 
                EndDate = new DateTime(2020, 1, 2, 17, 0, 0), 
                Day = new DateTime(2020, 1, 2), 
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 16,
                    Code = "DE",
                    Name = "Delegacja",
                    ShortName = "",
                    Color = -16744320,
                    PeriodType = TaAttendancePeriodType.TaZestawienieNieobecnosci,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "DE",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Delegacja
                }
            });

            // Holiday names are empty; only the dates are filled.
            this._holidays = new List<TaHoliday>();
            // Same date as the first SW calendar day, which lies inside the window.
            this._holidays.Add(new TaHoliday { HolidayName = "", HolidayDate = new DateTime(2020, 1, 1) });
            // Same date as the last SW calendar day, which lies outside the window.
            this._holidays.Add(new TaHoliday { HolidayName = "", HolidayDate = new DateTime(2020, 1, 6) });
        }

        /// <summary>
        /// Expects a calculated time of 10:00: 8:00 of PR between 07:00 and 15:00 plus 2:00 of DE
        /// between 15:00 and 17:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            // SetupEmployee must come first, because SetupTest copies the fields that it fills.
            SetupEmployee();
            SetupTest();
            // Every test runs the calculation before querying WorkHistory(), and reads exactly one
            // figure afterwards.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(10, 00, 00), result);
        }

        /// <summary>
        /// Expects 10:05. That is 06:55 to 15:00 (8:05) plus 15:00 to 17:00 (2:00). The figure does
        /// not add the 15:00–15:02 stretch again, where the exit event overlaps the DE span.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(10, 05, 00), result);
        }
        /// <summary>
        /// Expects 8:00 of PR, the StartWork-to-EndWork span. The five minutes from 06:55 do not
        /// appear in this figure.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(08, 00, 00), result);
        }
        /// <summary>
        /// Expects 2:00 under code "DE", the whole length of the single hourly absence.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeDelegationOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("DE");
            Assert.AreEqual(new TimeSpan(02, 00, 00), result);
        }

        /// <summary>
        /// Expects zero night time. Every recorded moment (events from 06:55 to 15:02, the absence
        /// up to 17:00) lies outside the 22:00 to 06:00 night settings.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }
        /// <summary>
        /// Expects zero overtime in total. The only configured overtime intervals are zero-length,
        /// and nothing recorded goes past LaterExitTime 18:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }

        /// <summary>
        /// Expects zero for N1. No event carries event code 20, and no calendar interval uses N1.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }
        /// <summary>
        /// Expects zero for N2, whose event code 21 does not occur in the events.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }
        /// <summary>
        /// Expects zero for N3, whose event code 22 does not occur in the events.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }
        /// <summary>
        /// Expects zero for N4, whose event code 23 does not occur in the events.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }
        /// <summary>
        /// Expects zero for N5, even though each D10 day carries an N5 interval, because both
        /// intervals run from 08:00 to 08:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }


        /// <summary>
        /// Expects zero Sunday and holiday time. Work is recorded only on the D10 event day, which
        /// is not in _holidays, and the SW day inside the window has no events.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }

        /// <summary>
        /// Expects zero delays, because the first entry at 06:55 comes before DelayAfterTime 07:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }

        /// <summary>
        /// Expects zero early exits, because the exit at 15:02 comes after EarlierExitBeforeTime
        /// 15:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }


    }
}

/*
 * Builds the inputs for one employee on a single three-shift working day, 8 January 2021, and
 * checks the totals a calculation engine derives from them. SetupEmployee fills the private fields
 * with a nine-day calendar, an attendance-type dictionary, four badge events, one hourly
 * unpaid-training absence and one holiday. SetupTest then wraps those fields in a fresh
 * TaWorkPeriod, so the two must run in that order. Each test repeats both steps, passes the period
 * to CalculationEngine.CalculateWorkResults and reads one total back through
 * CalculationEngine.WorkHistory(). The assertions fix how 07:00–15:00 of presence splits into
 * worked, business-exit, training, overtime and other buckets.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    //Widok kalendarza dla pracownika:
    //04.01.2021 Dzień 07:00-15:00 Poniedziałek 07:00 - 15:00 2021 1 1
    //05.01.2021 Dzień 07:00-15:00 Wtorek 07:00 - 15:00 2021 1 2
    //06.01.2021 Święto Środa 2021 1 3
    //07.01.2021 Dzień nienormowany 8h Czwartek 00:00 - 08:00 2021 1 4
    //08.01.2021 Dzień 3-zmianowy Piątek 00:00 - 08:00 2021 1 5
    //09.01.2021 Dzień dodatkowy 07.00-15.00 Sobota 07:00 - 15:00 2021 1 6
    //10.01.2021 Dzień dodatkowy 07.00-15.00 Niedziela 07:00 - 15:00 2021 1 7
    //11.01.2021 Dzień 07:00-15:00 Poniedziałek 07:00 - 15:00 2021 2 1
    //12.01.2021 Dzień 07:00-15:00 Wtorek 07:00 - 15:00 2021 2 2


    //[10.20] Pracownik 002
    //  Data	Zdarzenie	            Źródło	    K	Punkt	    Czytnik
    //  08.01.2021 07:00:00	Wejście Biuro	            99999995
    //  08.01.2021 12:00:00	Wyjście Biuro	            99999995
    //  08.01.2021 14:00:00	Wejście Biuro	            99999995
    //  08.01.2021 15:00:00	Wyjście Biuro	            99999995


    [TestFixture]
    public class T643_Zmianowy_FreeEmployeeAbsenceHourWhenHasOvertimeAfter4HoursWork : TestBase
    {
        /// <summary>
        /// The single employee all inputs belong to. Its Calendar holds the nine day definitions
        /// from 4 to 12 January. Every event points back to this same instance through AnEmployee,
        /// so it must be assigned before the events are built in SetupEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Lower bound of the tested range before SetupTest widens it. SetupEmployee sets it to
        /// 2021-01-08 00:00, the shift day under test.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Upper bound of the tested range. It is the same midnight as _fromDateTime, so on its own
        /// the range has zero length.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holiday dates handed to the period. It holds one entry, 6 January, which matches the
        /// free day in the calendar.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Badge events for the tested day, added in time order: 07:00, 12:00, 14:00 and 15:00.
        /// Each event type pairs an EventTypeId with an EventCode that matches one attendance
        /// type's BeginEventId and BeginEventCode.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Full-day absences. It is created as an empty list, not left null, so the period always
        /// receives a list.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences. It holds only the unpaid-training (SZB) record covering 07:00–11:00 on
        /// the tested day.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// The attendance-type dictionary filled by setupAttendanceTypes. Event types are matched
        /// against it, and the tests read totals from it by Code.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The period handed to CalculationEngine.CalculateWorkResults. SetupTest assigns a new
        /// instance each time it runs, and every test reads its result after that call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs the same two steps as each test, in the same order: the employee and lists must
        /// exist before SetupTest copies them into the period.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Copies the current fields into a new period. SetupEmployee must run first, or every
        /// reference here is null or default.
        /// </summary>
        private void SetupTest()
        {
            // The period is always replaced, so each call starts from a fresh TaWorkPeriod built
            // from the current fields.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // A new instance is built before any property is set, so values assigned to an earlier
            // period cannot leak into this one.
            WorkPeriod = new TaWorkPeriod();
            // Day definitions reach the period only through this employee's Calendar, which covers
            // 4–12 January, a wider span than the period's own range.
            WorkPeriod.Employee = _employee;
            // The period is widened by one day on each side, so the engine also sees the
            // neighbouring calendar days around the single tested day. From and To are the same
            // midnight.
            WorkPeriod.FromDateTime = _fromDateTime.AddDays(-1);
            // Worked example: with both fields at 2021-01-08 00:00, the period runs from
            // 2021-01-07 00:00 to 2021-01-09 00:00. It spans the not-normed day of 7 January and
            // the shift day of 8 January, and it ends at the start of 9 January.
            WorkPeriod.ToDateTime = _toDateTime.AddDays(1);
            // The single holiday, 6 January, lies before the widened start of 7 January, so it
            // falls outside the period's own range.
            WorkPeriod.Holidays = _holidays;
            // All four events fall on 8 January, inside the widened range.
            WorkPeriod.EventsList = _events;
            // An empty list, so nothing but the hourly record marks absence on the tested day.
            WorkPeriod.Absences = _absences;
            // The one SZB record, whose Day is 8 January. It overlaps the first five-hour stretch
            // of presence.
            WorkPeriod.HourlyAbsences = _absenceHours;
            // The dictionary the events and the absence are classified against. It must contain
            // types with codes PR, WS, SZB and N1–N5, because the tests look those codes up.
            WorkPeriod.AttendanceTypes = _attendancetypes;
        }

        /// <summary>
        /// Builds the attendance-type dictionary from scratch on each call. Work types carry a
        /// badge event pair (BeginEventId, BeginEventCode); overtime and absence types mostly carry
        /// -1 for both. ToWorkTime, IsBreak, Holiday and the AttendanceType category are the flags
        /// that differ between entries. The tests read only PR, WS, SZB and N1–N5, but the full set
        /// is present so that any event or record resolves to a known type.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list replaces the old one instead of clearing it, so calling SetupEmployee
            // twice never doubles the entries.
            _attendancetypes = new List<TaAttendancePeriod>();
            // The attendance-type dictionary. The engine matches events to these by BeginEventId
            // and BeginEventCode, and totals by Code. IDs are not sequential and must stay unique.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -1052689,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });

            // PP is not counted as work time (ToWorkTime = false). It follows a normal exit.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1910585,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });

            // WS is counted as work time. It is the type the 12:00 event should select.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -16711681,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });

            // Breakfast break: IsBreak and ToWorkTime are both true. AttendanceTypeId 4 and Code
            // SN are the same values the shift day's min and max constraints carry in their own
            // copies of this type.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            });

            // Lunch break, not counted as work time, unlike breakfast (SN).
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -983041,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            });

            // Private exit, opened by event type 11 with code 25. ToWorkTime is false, so a gap it
            // opened would stay out of worked time. None of the four events in this fixture
            // carries that pair.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Wyjście prywatne",
                ShortName = "",
                Color = -657956,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });

            // Duty type, opened by event type 12 with code 26. It counts as work and is not a
            // break. No event here uses it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -32944,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });

            // Business exit with automatic closing, code 150. Its code and WES's code 151 are
            // adjacent, and neither matches any event in this fixture.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -8388480,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });

            // Changing-room time: a break that is not counted as work, the same flag combination
            // as PO.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Szatnia",
                ShortName = "",
                Color = -10185235,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            });

            // A break counted as work time, with event type 14 and code 102.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -16129,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            });

            // US3 is also copied, with the same id, code and event pair, into every calendar day's
            // MoveEntryAttendancePeriod and MoveExitAttendancePeriod.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            });

            // User-defined slot with event type 16 and code 104. It counts as work and is not a
            // break.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika 4",
                ShortName = "",
                Color = -5952982,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });

            // User-defined slot with event type 17 and code 105, flagged like US4.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Użytkownika 5",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });

            // AttendanceTypeId 31 is inserted after 13, so ids are not in numeric order. Nothing
            // here relies on the list being sorted by id.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -64,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 19,
                BeginEventCode = 30,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            });

            // Business entry with automatic opening, AttendanceTypeId 36, code 151. It counts as
            // work and is not a break.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 36,
                Code = "WES",
                Name = "Wejście służbowe z automatycznym otwarciem",
                ShortName = "",
                Color = -32,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 21,
                BeginEventCode = 151,
                PredefinedCode = "WES",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });

            // First overtime type. Its category is Overtime, not Presence, and its event pair is 6
            // with code 20. The paid-overtime intervals on the standard, not-normed and shift days
            // each embed their own N1 copy whose BeginEventCode is -1 instead of 20. The N1 test
            // reads the total by the code string "N1".
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -4144960,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });

            // Second overtime type, event pair 7 with code 21. The N2 test asserts a zero total
            // for it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -8355712,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });

            // Overtime type for Saturday and Sunday work, event pair 8 with code 22. The weekend
            // days in this calendar have no events, and N3 is asserted to be zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Praca sobota niedziela",
                ShortName = "",
                Color = -12566464,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });

            // Fourth overtime type, event pair 9 with code 23. N4 is asserted to be zero like the
            // others.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -3552823,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });

            // Fifth overtime type, event pair 10 with code 24. The tests read N1 through N5 one by
            // one and expect zero for each.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Czas na wyjście ",
                ShortName = "",
                Color = -6974059,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });

            // BeginEventId and BeginEventCode of -1: no event starts N6. It can only be derived,
            // not badged.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 39,
                Code = "N6",
                Name = "Nadgodziny w godzinach nocnych",
                ShortName = "",
                Color = -8355712,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "N6",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });

            // Absence types carry -1 event IDs. They come from absence records, never from badge
            // events.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // Justified absence. Unlike NN and NUN, it has ToWorkTime set to true.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // Business trip as an absence type. It counts toward work time and does not carry the
            // Holiday flag.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // Among the absence types, Holiday is true for ONC, UW, UWZ, UM, UT, UWY, UB, UO and
            // OND, and false for the rest.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // Blood donation absence. It counts toward work time, with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Absence
            });

            // Annual leave: ToWorkTime and Holiday are both true.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Absence
            });

            // Leave on demand, flagged the same as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // Maternity leave, flagged the same as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // Paternity leave, flagged the same as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // Parental leave, flagged the same as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // Unpaid leave. It is the only Holiday-flagged absence type here whose ToWorkTime is
            // false.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // Occasional leave, flagged the same as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // SZB here is tagged Absence. The hourly record uses AbsenceHourly with the same code,
            // and totals are looked up by Code.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Absence
            });

            // Sickness absence. It counts toward work time, with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // Unpaid justified absence. Its ToWorkTime is false, matching NN and SZB.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // Childcare absence, AttendanceTypeId 38, with both ToWorkTime and Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Absence
            });

            // Training. Against SZB, it differs in id, name, colour and code, and in ToWorkTime,
            // which is true here and false for SZB.
            _attendancetypes.Add(new TaAttendancePeriod()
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

            // Remote work, set up as an absence type that still counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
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
        /// Rebuilds every input the period needs, in this order: the date range, the employee, nine
        /// calendar days, the attendance types, the events, the absences and the holiday. Each day
        /// definition is a new object with its own lists and interval instances, and each list
        /// field is reassigned rather than appended to. Running it again therefore gives the same
        /// state without duplicates. SetupTest depends on all of these fields.
        /// </summary>
        private void SetupEmployee()
        {
            // From and To are the same midnight. Only the widening in SetupTest gives the period
            // any length.
            _fromDateTime = new DateTime(2021, 1, 8, 0, 0, 0);
            // If either bound were moved, the widened period in SetupTest would cover different
            // calendar days. For example, a bound of 9 January would widen the period to end on 10
            // January 00:00.
            _toDateTime = new DateTime(2021, 1, 8, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list; the day blocks below append to
            // it. CalendarId -1 and an empty CalendarName are the values used for it.
            _employee = new TaEmployee()
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Nowak",
                FirstName = "Jan",
                Calendar = new TaCalendar()
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2021,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },

                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };

            //04.01.2021	Dzień stały 07:00-15:00 77837	D10 1 2021-01-04 05:00 2021-01-04 19:00 07:00 15:00 10 18:00 00:00 1 08:00 0 2021-01-04 22:00 2021-01-04 06:00 0 2021-01-04 00:00 2021-01-04 05:00 0 0 15 15 5 5 0 30 15 0 0 0 0 False 78 
            TaCalendarWorkDayDef workDay = new TaCalendarWorkDayDef();

            // Monday 4 January, the first calendar entry. The period starts on 7 January, so this
            // day lies before the period's own range.
            workDay.WorkDayDate = new DateTime(2021, 1, 4, 0, 0, 0);
            workDay.DayDefinitionId = 77837;
            workDay.Code = "D10";
            workDay.Name = "Dzień stały 07:00-15:00";
            workDay.ColorCode = -4731619;
            workDay.WorkDayType = TaWorkDayType.StandardWorkDay;
            // Standard day-by-day schedule, 07:00–15:00, with an 8 h norm. The days around the
            // tested day use this.
            workDay.WorkingTimeType = TaWorkingTimeType.DayByDayTime;
            // The day-definition window of 05:00–19:00 opens two hours before StartWork (07:00)
            // and closes four hours after EndWork (15:00).
            workDay.DayDefBegin = new DateTime(2021, 1, 4, 5, 0, 0);
            workDay.DayDefEnd = new DateTime(2021, 1, 4, 19, 0, 0);
            workDay.StartWork = new DateTime(2021, 1, 4, 7, 0, 0);
            workDay.EndWork = new DateTime(2021, 1, 4, 15, 0, 0);
            // TimeForExit is 10 on every day in this calendar.
            workDay.TimeForExit = 10;
            // A later exit is allowed until 18:00 on standard days. Additional and free days leave
            // this at MinValue.
            workDay.LaterExitTime = new DateTime(2021, 1, 4, 18, 0, 0);
            // No earlier-entry limit is given: the value is DateTime.MinValue, as on every day
            // here.
            workDay.EarlierEntryTime = DateTime.MinValue;
            // OvertimeCalcType is 1 on the standard, not-normed and shift days, and 0 on the free
            // and additional days.
            workDay.OvertimeCalcType = 1;
            // The 8 h norm equals the scheduled span: 15:00 − 07:00 = 8 h.
            workDay.WorkHoursNorm = new TimeSpan(8, 0, 0);
            workDay.NightTimeAlwaysZero = false;
            workDay.NightTimeBegin = new DateTime(2021, 1, 4, 22, 0, 0);
            // NightTimeEnd (06:00) is earlier than NightTimeBegin (22:00) on the same date. The
            // night window wraps past midnight.
            workDay.NightTimeEnd = new DateTime(2021, 1, 4, 6, 0, 0);
            // No separate night-overtime type is set; the value is null on every day.
            workDay.NightTimeOvertime = null;
            // NumberOfShifts is zero on all days except 8 January, which has 3.
            workDay.NumberOfShifts = 0;
            // BegFirstShiftDate stays at midnight on days without shifts. Only the shift day moves
            // it, to 06:00.
            workDay.BegFirstShiftDate = new DateTime(2021, 1, 4, 0, 0, 0);
            // BegEndWorkHour matches DayDefBegin at 05:00 on the standard days.
            workDay.BegEndWorkHour = new DateTime(2021, 1, 4, 5, 0, 0);
            // Entry and exit rounding flags are off. The 15-minute precision and 5-minute margin
            // below are set while both flags stay false.
            workDay.BeginWorkPrecisionEnabled = false;
            workDay.EndWorkPrecisionEnabled = false;
            workDay.BeginWorkPrecision = 15;
            workDay.EndWorkPrecision = 15;
            workDay.BeginWorkMargin = 5;
            workDay.EndWorkMargin = 5;
            // Calculated-time rounding is also off. The 30 and 15 values are the same on every day
            // in this calendar.
            workDay.CalcTimePrecisionEnabled = false;
            workDay.CalcTimePrecision = 30;
            workDay.CalcTimeMargin = 15;
            // SkipIntermediateEvents is false on every day, including the shift day, where the
            // 12:00 and 14:00 events sit between the first entry and the last exit.
            workDay.SkipIntermediateEvents = false;
            workDay.MoveEntry = false;
            // A positive 10-minute shift, set while MoveEntry is false.
            workDay.MoveEntryTime = new TimeSpan(0, 10, 0);
            // MoveEntry is false, so this period and the 10-minute shift are set but not applied.
            workDay.MoveEntryAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.MoveExit = false;
            // The negative 10 minutes would move the exit earlier if MoveExit were enabled. Here
            // it is disabled.
            workDay.MoveExitTime = new TimeSpan(0, -10, 0);
            // The same US3 type as the entry side, each built as a separate object.
            workDay.MoveExitAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            // Neither a delay threshold nor an early-exit threshold is given; both are
            // DateTime.MinValue on every day.
            workDay.DelayAfterTime = DateTime.MinValue;
            workDay.EarlierExitBeforeTime = DateTime.MinValue;
            // Sunday/holiday counting is enabled from 06:00 to 06:00 of the next day on these
            // days. The shift day and the free day disable it.
            workDay.SundayAndHolidayEnabled = true;
            workDay.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
            workDay.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
            // Breaks, overtimes and manual shifts start empty. Only Overtimes gains an entry on
            // the standard, not-normed and shift days.
            workDay.Breaks = new List<TaAttendanceInterval>();
            workDay.Overtimes = new List<TaAttendanceInterval>();
            workDay.Shifts = new List<TaManualShift>();
            // Both constraint lists start empty here. Only the shift day adds to them.
            workDay.ListNormativeMinConstraints = new List<TaConstraint>();
            workDay.ListNormativeMaxConstraints = new List<TaConstraint>();

            // Zero-length paid-overtime interval (begin = end = 04:00). It is attached to each
            // standard day in the same way.
            TaAttendanceInterval overtimeToPayment = new TaAttendanceInterval()
            {
                AttType = TaIntervalType.OvertimesFromPaymentWorkHours,
                BeginInterval = new DateTime(2021, 1, 4, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 4, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod() 
                { 
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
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
            };
            // The interval is added to this day's own list, and the variable is later pointed at a
            // new object for each day, so no two days share one interval instance.
            workDay.Overtimes.Add(overtimeToPayment);

            // Calendar days are added in date order, one entry per date.
            _employee.Calendar.CalendarDays.Add(workDay);



            //05.01.2021	Dzień stały 07:00-15:00 77838	D10 1 2021-01-05 05:00 2021-01-05 19:00 07:00 15:00 10 18:00 00:00 1 08:00 0 2021-01-05 22:00 2021-01-05 06:00 0 2021-01-05 00:00 2021-01-05 05:00 0 0 15 15 5 5 0 30 15 0 0 0 0 False 78 
            workDay = new TaCalendarWorkDayDef();

            // Tuesday 5 January uses the same definition as 4 January, with only the dates and
            // DayDefinitionId 77838 changed.
            workDay.WorkDayDate = new DateTime(2021, 1, 5, 0, 0, 0);
            workDay.DayDefinitionId = 77838;
            workDay.Code = "D10";
            workDay.Name = "Dzień stały 07:00-15:00";
            workDay.ColorCode = -4731619;
            workDay.WorkDayType = TaWorkDayType.StandardWorkDay;
            workDay.WorkingTimeType = TaWorkingTimeType.DayByDayTime;
            workDay.DayDefBegin = new DateTime(2021, 1, 5, 5, 0, 0);
            workDay.DayDefEnd = new DateTime(2021, 1, 5, 19, 0, 0);
            workDay.StartWork = new DateTime(2021, 1, 5, 7, 0, 0);
            workDay.EndWork = new DateTime(2021, 1, 5, 15, 0, 0);
            workDay.TimeForExit = 10;
            workDay.LaterExitTime = new DateTime(2021, 1, 5, 18, 0, 0);
            workDay.EarlierEntryTime = DateTime.MinValue;
            workDay.OvertimeCalcType = 1;
            workDay.WorkHoursNorm = new TimeSpan(8, 0, 0);
            workDay.NightTimeAlwaysZero = false;
            workDay.NightTimeBegin = new DateTime(2021, 1, 5, 22, 0, 0);
            workDay.NightTimeEnd = new DateTime(2021, 1, 5, 6, 0, 0);
            workDay.NightTimeOvertime = null;
            workDay.NumberOfShifts = 0;
            workDay.BegFirstShiftDate = new DateTime(2021, 1, 5, 0, 0, 0);
            workDay.BegEndWorkHour = new DateTime(2021, 1, 5, 5, 0, 0);
            workDay.BeginWorkPrecisionEnabled = false;
            workDay.EndWorkPrecisionEnabled = false;
            workDay.BeginWorkPrecision = 15;
            workDay.EndWorkPrecision = 15;
            workDay.BeginWorkMargin = 5;
            workDay.EndWorkMargin = 5;
            workDay.CalcTimePrecisionEnabled = false;
            workDay.CalcTimePrecision = 30;
            workDay.CalcTimeMargin = 15;
            workDay.SkipIntermediateEvents = false;
            workDay.MoveEntry = false;
            workDay.MoveEntryTime = new TimeSpan(0, 10, 0);
            workDay.MoveEntryAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.MoveExit = false;
            workDay.MoveExitTime = new TimeSpan(0, -10, 0);
            workDay.MoveExitAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.DelayAfterTime = DateTime.MinValue;
            workDay.EarlierExitBeforeTime = DateTime.MinValue;
            workDay.SundayAndHolidayEnabled = true;
            workDay.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
            workDay.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
            workDay.Breaks = new List<TaAttendanceInterval>();
            workDay.Overtimes = new List<TaAttendanceInterval>();
            workDay.Shifts = new List<TaManualShift>();
            workDay.ListNormativeMinConstraints = new List<TaConstraint>();
            workDay.ListNormativeMaxConstraints = new List<TaConstraint>();

            // A new interval for 5 January, again from 04:00 to 04:00.
            overtimeToPayment = new TaAttendanceInterval()
            {
                AttType = TaIntervalType.OvertimesFromPaymentWorkHours,
                BeginInterval = new DateTime(2021, 1, 5, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 5, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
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
            };
            workDay.Overtimes.Add(overtimeToPayment);

            // The second day is appended after the first, keeping the list in date order.
            _employee.Calendar.CalendarDays.Add(workDay);

            //06.01.2021	Święto 78041	SW 2 2021-01-06 00:00 2021-01-06 00:00 00:00 00:00 10 3 08:00 0 2021-01-06 00:00 2021-01-06 00:00 0 2021-01-06 00:00 2021-01-06 00:00 0 0 0 0 0 0 0 0 False 78 
            workDay = new TaCalendarWorkDayDef();

            // Wednesday 6 January, the free day that matches the single holiday entry.
            workDay.WorkDayDate = new DateTime(2021, 1, 6, 0, 0, 0);
            workDay.DayDefinitionId = 78041;
            workDay.Code = "SW";
            workDay.Name = "Święto";
            workDay.ColorCode = -65536;
            // Free day with a zero norm and zero-length windows. It lines up with the entry in the
            // holiday list.
            workDay.WorkDayType = TaWorkDayType.Free;
            workDay.WorkingTimeType = TaWorkingTimeType.DayByDayTime;
            // The window, the start of work and the end of work are all 6 January 00:00. Every
            // span on this day has zero length.
            workDay.DayDefBegin = new DateTime(2021, 1, 6, 0, 0, 0);
            workDay.DayDefEnd = new DateTime(2021, 1, 6, 0, 0, 0);
            workDay.StartWork = new DateTime(2021, 1, 6, 0, 0, 0);
            workDay.EndWork = new DateTime(2021, 1, 6, 0, 0, 0);
            workDay.TimeForExit = 10;
            // No later-exit limit is given on the free day.
            workDay.LaterExitTime = DateTime.MinValue;
            workDay.EarlierEntryTime = DateTime.MinValue;
            // OvertimeCalcType 0, as on the additional days.
            workDay.OvertimeCalcType = 0;
            // A zero norm, so no working hours are expected on this day.
            workDay.WorkHoursNorm = new TimeSpan(0, 0, 0);
            workDay.NightTimeAlwaysZero = false;
            workDay.NightTimeBegin = new DateTime(2021, 1, 6, 0, 0, 0);
            workDay.NightTimeEnd = new DateTime(2021, 1, 6, 0, 0, 0);
            workDay.NightTimeOvertime = null;
            workDay.NumberOfShifts = 0;
            workDay.BegFirstShiftDate = new DateTime(2021, 1, 6, 0, 0, 0);
            workDay.BegEndWorkHour = new DateTime(2021, 1, 6, 0, 0, 0);
            workDay.BeginWorkPrecisionEnabled = false;
            workDay.EndWorkPrecisionEnabled = false;
            // Precision and margins are all zero here, unlike the 15/5 used on standard days.
            workDay.BeginWorkPrecision = 0;
            workDay.EndWorkPrecision = 0;
            workDay.BeginWorkMargin = 0;
            workDay.EndWorkMargin = 0;
            workDay.CalcTimePrecisionEnabled = false;
            workDay.CalcTimePrecision = 30;
            workDay.CalcTimeMargin = 15;
            workDay.SkipIntermediateEvents = false;
            workDay.MoveEntry = false;
            workDay.MoveEntryTime = new TimeSpan(0, 10, 0);
            workDay.MoveEntryAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.MoveExit = false;
            workDay.MoveExitTime = new TimeSpan(0, -10, 0);
            workDay.MoveExitAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.DelayAfterTime = DateTime.MinValue;
            workDay.EarlierExitBeforeTime = DateTime.MinValue;
            // Sunday/holiday counting is off on the holiday itself, and its start and end times
            // are zero.
            workDay.SundayAndHolidayEnabled = false;
            workDay.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
            workDay.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
            workDay.Breaks = new List<TaAttendanceInterval>();
            workDay.Overtimes = new List<TaAttendanceInterval>();
            workDay.Shifts = new List<TaManualShift>();
            workDay.ListNormativeMinConstraints = new List<TaConstraint>();
            workDay.ListNormativeMaxConstraints = new List<TaConstraint>();
            // The free day has no overtime intervals or constraints.
            _employee.Calendar.CalendarDays.Add(workDay);


            //07.01.2021	Dzień nienormowany 8h 2510	D3 2 2021-01-07 05:00 2021-01-08 05:00 00:00 00:00 10 00:00 0 4 08:00 0 2021-01-07 22:00 2021-01-07 06:00 0 2021-01-07 00:00 2021-01-07 05:00 0 0 30 30 5 5 0 30 15 0 0 0 0 False 78 
            workDay = new TaCalendarWorkDayDef();

            // Thursday 7 January, the not-normed day just before the tested day and the first day
            // inside the widened period.
            workDay.WorkDayDate = new DateTime(2021, 1, 7, 0, 0, 0);
            workDay.DayDefinitionId = 2510;
            workDay.Code = "D3";
            workDay.Name = "Dzień nienormowany 8h";
            workDay.ColorCode = -2987746;
            workDay.WorkDayType = TaWorkDayType.StandardWorkDay;
            // NotNormed working time. StartWork and EndWork run from one midnight to the next,
            // with no fixed hours.
            workDay.WorkingTimeType = TaWorkingTimeType.NotNormed; 
            // The window runs from 05:00 on 7 January to 05:00 on 8 January, so it overlaps the
            // tested day. It still ends two hours before the first event at 07:00.
            workDay.DayDefBegin = new DateTime(2021, 1, 7, 5, 0, 0);
            // DayDefEnd is on the next day, so this not-normed day's definition spans 24 h from
            // 05:00.
            workDay.DayDefEnd = new DateTime(2021, 1, 8, 5, 0, 0);
            // The start of work and the end of work are 24 h apart: 7 January 00:00 to 8 January
            // 00:00.
            workDay.StartWork = new DateTime(2021, 1, 7, 0, 0, 0);
            workDay.EndWork = new DateTime(2021, 1, 8, 0, 0, 0);
            workDay.TimeForExit = 10;
            workDay.LaterExitTime = DateTime.MinValue;
            workDay.EarlierEntryTime = DateTime.MinValue;
            // OvertimeCalcType 1, the same as the standard days.
            workDay.OvertimeCalcType = 1;
            // The norm for this not-normed day is 4 h, whatever the name says. The engine reads
            // this value.
            workDay.WorkHoursNorm = new TimeSpan(4, 0, 0);
            workDay.NightTimeAlwaysZero = false;
            workDay.NightTimeBegin = new DateTime(2021, 1, 7, 22, 0, 0);
            workDay.NightTimeEnd = new DateTime(2021, 1, 7, 6, 0, 0);
            workDay.NightTimeOvertime = null;
            workDay.NumberOfShifts = 0;
            workDay.BegFirstShiftDate = new DateTime(2021, 1, 7, 0, 0, 0);
            // BegEndWorkHour is 05:00, matching DayDefBegin, as on the standard days.
            workDay.BegEndWorkHour = new DateTime(2021, 1, 7, 5, 0, 0);
            workDay.BeginWorkPrecisionEnabled = false;
            workDay.EndWorkPrecisionEnabled = false;
            // The not-normed day uses 30-minute precision with 5-minute margins, set while the
            // rounding flags are off.
            workDay.BeginWorkPrecision = 30;
            workDay.EndWorkPrecision = 30;
            workDay.BeginWorkMargin = 5;
            workDay.EndWorkMargin = 5;
            workDay.CalcTimePrecisionEnabled = false;
            workDay.CalcTimePrecision = 30;
            workDay.CalcTimeMargin = 15;
            workDay.SkipIntermediateEvents = false;
            workDay.MoveEntry = false;
            workDay.MoveEntryTime = new TimeSpan(0, 10, 0);
            workDay.MoveEntryAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.MoveExit = false;
            workDay.MoveExitTime = new TimeSpan(0, -10, 0);
            workDay.MoveExitAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.DelayAfterTime = DateTime.MinValue;
            workDay.EarlierExitBeforeTime = DateTime.MinValue;
            // Unlike the shift day that follows, Sunday/holiday counting stays enabled here, from
            // 06:00 to 06:00.
            workDay.SundayAndHolidayEnabled = true;
            workDay.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
            workDay.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
            workDay.Breaks = new List<TaAttendanceInterval>();
            workDay.Overtimes = new List<TaAttendanceInterval>();
            workDay.Shifts = new List<TaManualShift>();
            workDay.ListNormativeMinConstraints = new List<TaConstraint>();
            workDay.ListNormativeMaxConstraints = new List<TaConstraint>();

            // The not-normed day also gets a zero-length N1 interval at 04:00.
            overtimeToPayment = new TaAttendanceInterval()
            {
                AttType = TaIntervalType.OvertimesFromPaymentWorkHours,
                BeginInterval = new DateTime(2021, 1, 7, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 7, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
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
            };
            workDay.Overtimes.Add(overtimeToPayment);

            // Added before the shift day, keeping date order.
            _employee.Calendar.CalendarDays.Add(workDay);


            //08.01.2021	Dzień 3-zmianowy 2511	D5 3 2021-01-08 00:00 2021-01-08 00:00 00:00 00:00 10 00:00 1 08:00 0 2021-01-08 22:00 2021-01-08 06:00 0 2021-01-08 06:00 2021-01-08 00:00 0 0 10 10 3 3 0 30 15 0 0 0 0 False 78 
            workDay = new TaCalendarWorkDayDef();

            // The day under test. Shift3Time with three shifts, first shift starting at 06:00
            // (BegFirstShiftDate). StartWork, EndWork, DayDefBegin and DayDefEnd are all midnight,
            // so the shift start, not a fixed window, places the 07:00–15:00 events.
            workDay.WorkDayDate = new DateTime(2021, 1, 8, 0, 0, 0);
            // The shift day's definition id, name and code differ from the neighbouring days. Its
            // fields come from the calendar data quoted above it.
            workDay.DayDefinitionId = 2511;
            workDay.Code = "D5";
            workDay.Name = "Dzień 3-zmianowy";
            workDay.ColorCode = -29696;
            workDay.WorkDayType = TaWorkDayType.StandardWorkDay;
            // Shift3Time is used only on this day. Every other day is DayByDayTime, except 7
            // January, which is NotNormed.
            workDay.WorkingTimeType = TaWorkingTimeType.Shift3Time;
            workDay.DayDefBegin = new DateTime(2021, 1, 8, 0, 0, 0);
            workDay.DayDefEnd = new DateTime(2021, 1, 8, 0, 0, 0);
            workDay.StartWork = new DateTime(2021, 1, 8, 0, 0, 0);
            workDay.EndWork = new DateTime(2021, 1, 8, 0, 0, 0);
            workDay.TimeForExit = 10;
            workDay.LaterExitTime = DateTime.MinValue;
            workDay.EarlierEntryTime = DateTime.MinValue;
            // OvertimeCalcType 1 on the tested day, the same as on the standard days.
            workDay.OvertimeCalcType = 1;
            // This 8 h norm is what the 4 h of worked time is measured against. It is why overtime
            // stays zero and no night or holiday time appears.
            workDay.WorkHoursNorm = new TimeSpan(8, 0, 0);
            workDay.NightTimeAlwaysZero = false;
            // The night window here is 22:00 to 06:00. All four events, from 07:00 to 15:00, lie
            // between its end and its start.
            workDay.NightTimeBegin = new DateTime(2021, 1, 8, 22, 0, 0);
            workDay.NightTimeEnd = new DateTime(2021, 1, 8, 6, 0, 0);
            workDay.NightTimeOvertime = null;
            // Three shifts on this day; every other day has none.
            workDay.NumberOfShifts = 3;
            // The first shift starts at 06:00. With three shifts in a day, the 07:00–15:00 events
            // fall inside that first shift.
            workDay.BegFirstShiftDate = new DateTime(2021, 1, 8, 6, 0, 0);
            // BegEndWorkHour is midnight here, while the standard days use 05:00.
            workDay.BegEndWorkHour = new DateTime(2021, 1, 8, 0, 0, 0);
            workDay.BeginWorkPrecisionEnabled = false;
            workDay.EndWorkPrecisionEnabled = false;
            // This day alone uses 10-minute precision and 3-minute margins, set while the rounding
            // flags are off.
            workDay.BeginWorkPrecision = 10;
            workDay.EndWorkPrecision = 10;
            workDay.BeginWorkMargin = 3;
            workDay.EndWorkMargin = 3;
            workDay.CalcTimePrecisionEnabled = false;
            workDay.CalcTimePrecision = 30;
            workDay.CalcTimeMargin = 15;
            workDay.SkipIntermediateEvents = false;
            workDay.MoveEntry = false;
            workDay.MoveEntryTime = new TimeSpan(0, 10, 0);
            workDay.MoveEntryAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.MoveExit = false;
            workDay.MoveExitTime = new TimeSpan(0, -10, 0);
            workDay.MoveExitAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.DelayAfterTime = DateTime.MinValue;
            // No delay or early-exit threshold: both are DateTime.MinValue.
            workDay.EarlierExitBeforeTime = DateTime.MinValue;
            // Sunday/holiday counting is disabled on the tested shift day.
            workDay.SundayAndHolidayEnabled = false;
            // The start and end of Sunday/holiday counting are zero while it is disabled.
            workDay.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
            workDay.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
            workDay.Breaks = new List<TaAttendanceInterval>();
            workDay.Overtimes = new List<TaAttendanceInterval>();
            workDay.Shifts = new List<TaManualShift>();
            workDay.ListNormativeMinConstraints = new List<TaConstraint>();
            workDay.ListNormativeMaxConstraints = new List<TaConstraint>();

            // A paid-overtime interval whose begin and end are both 04:00, so it spans zero
            // length. It cannot add N1 time, which the N1 test expects to be 0.
            overtimeToPayment = new TaAttendanceInterval()
            {
                AttType = TaIntervalType.OvertimesFromPaymentWorkHours,
                BeginInterval = new DateTime(2021, 1, 8, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 8, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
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
            };
            // The day's only Overtimes entry.
            workDay.Overtimes.Add(overtimeToPayment);

            // Caps breakfast (SN) at 15 minutes per day, with Trim set. No SN events exist here,
            // so it is expected not to change any total.
            TaConstraint constraintMax = new TaConstraint();
            // A separate SN copy for the constraint, with BeginEventCode -1 in place of the
            // dictionary's 18. The id and code still match the dictionary's SN.
            constraintMax.AttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 4,
                BeginEventCode = -1,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            // A 15-minute ceiling for SN time.
            constraintMax.TimeValue = new TimeSpan(0, 15, 0);
            // ActualValue starts null on both constraints. The fixture leaves it unset.
            constraintMax.ActualValue = null;
            // Trim is true on this constraint, while the paid-overtime intervals carry Trim false.
            constraintMax.Trim = true;

            // The only entry in the max list for the tested day.
            workDay.ListNormativeMaxConstraints.Add(constraintMax);

            // Minimum breakfast of zero, with Trim set. It pairs with the max constraint above but
            // should not require any break time on this day.
            TaConstraint constraintMin = new TaConstraint();
            constraintMin.AttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 4,
                BeginEventCode = -1,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            // A zero floor for SN, paired with the 15-minute ceiling above: between 0 and 15
            // minutes.
            constraintMin.TimeValue = new TimeSpan(0, 0, 0);
            constraintMin.ActualValue = null;
            constraintMin.Trim = true;
            // The only entry in the min list for the tested day.
            workDay.ListNormativeMinConstraints.Add(constraintMin);

            // Only the tested shift day carries breakfast constraints.
            _employee.Calendar.CalendarDays.Add(workDay);


            //09.01.2021	Dzień dodatkowy 07.00-15.00 80010	D11 1 2021-01-09 05:00 2021-01-09 19:00 07:00 15:00 10 00:00 0 8 08:00 0 2021-01-09 22:00 2021-01-09 06:00 0 2021-01-09 00:00 2021-01-09 00:00 0 0 30 30 5 5 0 30 15 0 0 0 0 False 78 
            workDay = new TaCalendarWorkDayDef();

            // Saturday 9 January, an additional work day. It is the first day after the widened
            // period, which ends at 9 January 00:00.
            workDay.WorkDayDate = new DateTime(2021, 1, 9, 0, 0, 0);
            workDay.DayDefinitionId = 80010;
            workDay.Code = "D11";
            workDay.Name = "Dzień stały dodatkowy 07.00-15.00";
            workDay.ColorCode = -4128832;
            // An additional work day with OvertimeCalcType 0, unlike the standard days, which use
            // 1.
            workDay.WorkDayType = TaWorkDayType.AdditionalWorkDay;
            workDay.WorkingTimeType = TaWorkingTimeType.DayByDayTime;
            workDay.DayDefBegin = new DateTime(2021, 1, 9, 5, 0, 0);
            workDay.DayDefEnd = new DateTime(2021, 1, 9, 19, 0, 0);
            workDay.StartWork = new DateTime(2021, 1, 9, 7, 0, 0);
            workDay.EndWork = new DateTime(2021, 1, 9, 15, 0, 0);
            workDay.TimeForExit = 10;
            // No later-exit limit on additional days, unlike the 18:00 limit on standard days.
            workDay.LaterExitTime = DateTime.MinValue;
            workDay.EarlierEntryTime = DateTime.MinValue;
            // OvertimeCalcType 0, while the standard days use 1.
            workDay.OvertimeCalcType = 0;
            workDay.WorkHoursNorm = new TimeSpan(8, 0, 0);
            workDay.NightTimeAlwaysZero = false;
            workDay.NightTimeBegin = new DateTime(2021, 1, 9, 22, 0, 0);
            workDay.NightTimeEnd = new DateTime(2021, 1, 9, 6, 0, 0);
            workDay.NightTimeOvertime = null;
            workDay.NumberOfShifts = 0;
            workDay.BegFirstShiftDate = new DateTime(2021, 1, 9, 0, 0, 0);
            // BegEndWorkHour is midnight here, while the standard days use 05:00.
            workDay.BegEndWorkHour = new DateTime(2021, 1, 9, 0, 0, 0);
            workDay.BeginWorkPrecisionEnabled = false;
            workDay.EndWorkPrecisionEnabled = false;
            workDay.BeginWorkPrecision = 30;
            workDay.EndWorkPrecision = 30;
            workDay.BeginWorkMargin = 5;
            workDay.EndWorkMargin = 5;
            workDay.CalcTimePrecisionEnabled = false;
            workDay.CalcTimePrecision = 30;
            workDay.CalcTimeMargin = 15;
            workDay.SkipIntermediateEvents = false;
            workDay.MoveEntry = false;
            workDay.MoveEntryTime = new TimeSpan(0, 10, 0);
            workDay.MoveEntryAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.MoveExit = false;
            workDay.MoveExitTime = new TimeSpan(0, -10, 0);
            workDay.MoveExitAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.DelayAfterTime = DateTime.MinValue;
            workDay.EarlierExitBeforeTime = DateTime.MinValue;
            workDay.SundayAndHolidayEnabled = true;
            workDay.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
            workDay.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
            workDay.Breaks = new List<TaAttendanceInterval>();
            workDay.Overtimes = new List<TaAttendanceInterval>();
            workDay.Shifts = new List<TaManualShift>();
            workDay.ListNormativeMinConstraints = new List<TaConstraint>();
            workDay.ListNormativeMaxConstraints = new List<TaConstraint>();
            // Additional days get no paid-overtime interval, so their Overtimes list stays empty.
            _employee.Calendar.CalendarDays.Add(workDay);


            //10.01.2021	Dzień dodatkowy 07.00-15.00 80011	D11 1 2021-01-10 05:00 2021-01-10 19:00 07:00 15:00 10 00:00 0 7 08:00 0 2021-01-10 22:00 2021-01-10 06:00 0 2021-01-10 00:00 2021-01-10 00:00 0 0 30 30 5 5 0 30 15 0 0 0 0 False 78 
            workDay = new TaCalendarWorkDayDef();

            // Sunday 10 January uses the same definition as 9 January, with only the dates and
            // DayDefinitionId 80011 changed.
            workDay.WorkDayDate = new DateTime(2021, 1, 10, 0, 0, 0);
            workDay.DayDefinitionId = 80011;
            workDay.Code = "D11";
            workDay.Name = "Dzień stały dodatkowy 07.00-15.00";
            workDay.ColorCode = -4128832;
            workDay.WorkDayType = TaWorkDayType.AdditionalWorkDay;
            workDay.WorkingTimeType = TaWorkingTimeType.DayByDayTime;
            workDay.DayDefBegin = new DateTime(2021, 1, 10, 5, 0, 0);
            workDay.DayDefEnd = new DateTime(2021, 1, 10, 19, 0, 0);
            workDay.StartWork = new DateTime(2021, 1, 10, 7, 0, 0);
            workDay.EndWork = new DateTime(2021, 1, 10, 15, 0, 0);
            workDay.TimeForExit = 10;
            workDay.LaterExitTime = DateTime.MinValue;
            workDay.EarlierEntryTime = DateTime.MinValue;
            workDay.OvertimeCalcType = 0;
            workDay.WorkHoursNorm = new TimeSpan(8, 0, 0);
            workDay.NightTimeAlwaysZero = false;
            workDay.NightTimeBegin = new DateTime(2021, 1, 10, 22, 0, 0);
            workDay.NightTimeEnd = new DateTime(2021, 1, 10, 6, 0, 0);
            workDay.NightTimeOvertime = null;
            workDay.NumberOfShifts = 0;
            workDay.BegFirstShiftDate = new DateTime(2021, 1, 10, 0, 0, 0);
            workDay.BegEndWorkHour = new DateTime(2021, 1, 10, 0, 0, 0);
            workDay.BeginWorkPrecisionEnabled = false;
            workDay.EndWorkPrecisionEnabled = false;
            workDay.BeginWorkPrecision = 30;
            workDay.EndWorkPrecision = 30;
            workDay.BeginWorkMargin = 5;
            workDay.EndWorkMargin = 5;
            workDay.CalcTimePrecisionEnabled = false;
            workDay.CalcTimePrecision = 30;
            workDay.CalcTimeMargin = 15;
            workDay.SkipIntermediateEvents = false;
            workDay.MoveEntry = false;
            workDay.MoveEntryTime = new TimeSpan(0, 10, 0);
            workDay.MoveEntryAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.MoveExit = false;
            workDay.MoveExitTime = new TimeSpan(0, -10, 0);
            workDay.MoveExitAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.DelayAfterTime = DateTime.MinValue;
            workDay.EarlierExitBeforeTime = DateTime.MinValue;
            workDay.SundayAndHolidayEnabled = true;
            workDay.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
            workDay.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
            workDay.Breaks = new List<TaAttendanceInterval>();
            workDay.Overtimes = new List<TaAttendanceInterval>();
            workDay.Shifts = new List<TaManualShift>();
            workDay.ListNormativeMinConstraints = new List<TaConstraint>();
            workDay.ListNormativeMaxConstraints = new List<TaConstraint>();
            _employee.Calendar.CalendarDays.Add(workDay);

            //11.01.2021	Dzień stały 07:00-15:00 77841	D10 1 2021-01-11 05:00 2021-01-11 19:00 07:00 15:00 10 18:00 00:00 1 08:00 0 2021-01-11 22:00 2021-01-11 06:00 0 2021-01-11 00:00 2021-01-11 05:00 0 0 15 15 5 5 0 30 15 0 0 0 0 False 78 
            workDay = new TaCalendarWorkDayDef();

            // Monday 11 January repeats the 4 January definition, including the 18:00 later-exit
            // limit, with DayDefinitionId 77841.
            workDay.WorkDayDate = new DateTime(2021, 1, 11, 0, 0, 0);
            workDay.DayDefinitionId = 77841;
            workDay.Code = "D10";
            workDay.Name = "Dzień stały 07:00-15:00";
            workDay.ColorCode = -4731619;
            workDay.WorkDayType = TaWorkDayType.StandardWorkDay;
            workDay.WorkingTimeType = TaWorkingTimeType.DayByDayTime;
            workDay.DayDefBegin = new DateTime(2021, 1, 11, 5, 0, 0);
            workDay.DayDefEnd = new DateTime(2021, 1, 11, 19, 0, 0);
            workDay.StartWork = new DateTime(2021, 1, 11, 7, 0, 0);
            workDay.EndWork = new DateTime(2021, 1, 11, 15, 0, 0);
            workDay.TimeForExit = 10;
            workDay.LaterExitTime = new DateTime(2021, 1, 11, 18, 0, 0);
            workDay.EarlierEntryTime = DateTime.MinValue;
            workDay.OvertimeCalcType = 1;
            workDay.WorkHoursNorm = new TimeSpan(8, 0, 0);
            workDay.NightTimeAlwaysZero = false;
            workDay.NightTimeBegin = new DateTime(2021, 1, 11, 22, 0, 0);
            workDay.NightTimeEnd = new DateTime(2021, 1, 11, 6, 0, 0);
            workDay.NightTimeOvertime = null;
            workDay.NumberOfShifts = 0;
            workDay.BegFirstShiftDate = new DateTime(2021, 1, 11, 0, 0, 0);
            workDay.BegEndWorkHour = new DateTime(2021, 1, 11, 5, 0, 0);
            workDay.BeginWorkPrecisionEnabled = false;
            workDay.EndWorkPrecisionEnabled = false;
            workDay.BeginWorkPrecision = 15;
            workDay.EndWorkPrecision = 15;
            workDay.BeginWorkMargin = 5;
            workDay.EndWorkMargin = 5;
            workDay.CalcTimePrecisionEnabled = false;
            workDay.CalcTimePrecision = 30;
            workDay.CalcTimeMargin = 15;
            workDay.SkipIntermediateEvents = false;
            workDay.MoveEntry = false;
            workDay.MoveEntryTime = new TimeSpan(0, 10, 0);
            workDay.MoveEntryAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.MoveExit = false;
            workDay.MoveExitTime = new TimeSpan(0, -10, 0);
            workDay.MoveExitAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.DelayAfterTime = DateTime.MinValue;
            workDay.EarlierExitBeforeTime = DateTime.MinValue;
            workDay.SundayAndHolidayEnabled = true;
            workDay.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
            workDay.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
            workDay.Breaks = new List<TaAttendanceInterval>();
            workDay.Overtimes = new List<TaAttendanceInterval>();
            workDay.Shifts = new List<TaManualShift>();
            workDay.ListNormativeMinConstraints = new List<TaConstraint>();
            workDay.ListNormativeMaxConstraints = new List<TaConstraint>();

            // The N1 interval for 11 January, at 04:00 to 04:00 on that date.
            overtimeToPayment = new TaAttendanceInterval()
            {
                AttType = TaIntervalType.OvertimesFromPaymentWorkHours,
                BeginInterval = new DateTime(2021, 1, 11, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 11, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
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
            };
            workDay.Overtimes.Add(overtimeToPayment);

            _employee.Calendar.CalendarDays.Add(workDay);


            //12.01.2021	Dzień stały 07:00-15:00 77842	D10 1 2021-01-12 05:00 2021-01-12 19:00 07:00 15:00 10 18:00 00:00 1 08:00 0 2021-01-12 22:00 2021-01-12 06:00 0 2021-01-12 00:00 2021-01-12 05:00 0 0 15 15 5 5 0 30 15 0 0 0 0 False 78 
            workDay = new TaCalendarWorkDayDef();

            // Tuesday 12 January, the last calendar entry, again matching 4 January apart from the
            // dates and DayDefinitionId 77842.
            workDay.WorkDayDate = new DateTime(2021, 1, 12, 0, 0, 0);
            workDay.DayDefinitionId = 77842;
            workDay.Code = "D10";
            workDay.Name = "Dzień stały 07:00-15:00";
            workDay.ColorCode = -4731619;
            workDay.WorkDayType = TaWorkDayType.StandardWorkDay;
            workDay.WorkingTimeType = TaWorkingTimeType.DayByDayTime;
            workDay.DayDefBegin = new DateTime(2021, 1, 12, 5, 0, 0);
            workDay.DayDefEnd = new DateTime(2021, 1, 12, 19, 0, 0);
            workDay.StartWork = new DateTime(2021, 1, 12, 7, 0, 0);
            workDay.EndWork = new DateTime(2021, 1, 12, 15, 0, 0);
            workDay.TimeForExit = 10;
            workDay.LaterExitTime = new DateTime(2021, 1, 12, 18, 0, 0);
            workDay.EarlierEntryTime = DateTime.MinValue;
            workDay.OvertimeCalcType = 1;
            workDay.WorkHoursNorm = new TimeSpan(8, 0, 0);
            workDay.NightTimeAlwaysZero = false;
            workDay.NightTimeBegin = new DateTime(2021, 1, 12, 22, 0, 0);
            workDay.NightTimeEnd = new DateTime(2021, 1, 12, 6, 0, 0);
            workDay.NightTimeOvertime = null;
            workDay.NumberOfShifts = 0;
            workDay.BegFirstShiftDate = new DateTime(2021, 1, 12, 0, 0, 0);
            workDay.BegEndWorkHour = new DateTime(2021, 1, 12, 5, 0, 0);
            workDay.BeginWorkPrecisionEnabled = false;
            workDay.EndWorkPrecisionEnabled = false;
            workDay.BeginWorkPrecision = 15;
            workDay.EndWorkPrecision = 15;
            workDay.BeginWorkMargin = 5;
            workDay.EndWorkMargin = 5;
            workDay.CalcTimePrecisionEnabled = false;
            workDay.CalcTimePrecision = 30;
            workDay.CalcTimeMargin = 15;
            workDay.SkipIntermediateEvents = false;
            workDay.MoveEntry = false;
            workDay.MoveEntryTime = new TimeSpan(0, 10, 0);
            workDay.MoveEntryAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.MoveExit = false;
            workDay.MoveExitTime = new TimeSpan(0, -10, 0);
            workDay.MoveExitAttendancePeriod = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            };
            workDay.DelayAfterTime = DateTime.MinValue;
            workDay.EarlierExitBeforeTime = DateTime.MinValue;
            workDay.SundayAndHolidayEnabled = true;
            workDay.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
            workDay.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
            workDay.Breaks = new List<TaAttendanceInterval>();
            workDay.Overtimes = new List<TaAttendanceInterval>();
            workDay.Shifts = new List<TaManualShift>();
            workDay.ListNormativeMinConstraints = new List<TaConstraint>();
            workDay.ListNormativeMaxConstraints = new List<TaConstraint>();

            // The last zero-length N1 interval, for 12 January.
            overtimeToPayment = new TaAttendanceInterval()
            {
                AttType = TaIntervalType.OvertimesFromPaymentWorkHours,
                BeginInterval = new DateTime(2021, 1, 12, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 12, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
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
            };
            workDay.Overtimes.Add(overtimeToPayment);

            // The calendar now holds nine days, 4–12 January, in date order.
            _employee.Calendar.CalendarDays.Add(workDay);


            // Attendance types must exist before the events, because the types give the events
            // their meaning.
            setupAttendanceTypes();

            // The events are created only after the employee and the dictionary exist, since each
            // event references _employee and uses types from that dictionary.
            _events = new List<TaEvent>();
            // Entries use type 1 / code 0, which matches PR's BeginEventId and BeginEventCode.
            // Time after each entry is classified as PR.
            _events.Add(new TaEvent()
            {
                EventID = 3272,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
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
                EventDate = new DateTime(2021, 1, 8, 7, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                },
            });

            // This exit uses event type 3 / code 17, the same as WS's BeginEventId and
            // BeginEventCode. So the 12:00–14:00 gap should become WS, not PP. Changing the type
            // or code changes the WS and PR expectations.
            _events.Add(new TaEvent()
            {
                EventID = 3273,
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
                EventDate = new DateTime(2021, 1, 8, 12, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 3,
                    EventCode = 17,
                    EventName = "Wyjście służbowe",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                },
            });

            // Re-entry at 14:00 uses the same type and code as the 07:00 entry, so it closes the
            // 12:00 business exit after 2 h and opens one more hour of PR up to 15:00.
            _events.Add(new TaEvent()
            {
                EventID = 3274,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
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
                EventDate = new DateTime(2021, 1, 8, 14, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                },
            });

            // The final exit uses type 2 / code 16, which matches PP ("Poza pracą"). What follows
            // it is out-of-work time, not a business exit.
            _events.Add(new TaEvent()
            {
                EventID = 3275,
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
                EventDate = new DateTime(2021, 1, 8, 15, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                },
            });

                        
            // No full-day absences, so only the hourly SZB affects the tested day.
            _absences = new List<TaAbsence>();

            // A new list on each call, like the other inputs.
            _absenceHours = new List<TaAbsenceHourly>();
            // The only hourly absence: unpaid training (SZB) from 07:00 to 11:00, a 4 h span. Its
            // type has ToWorkTime = false, so the tests expect it in plain time (4 h) but not in
            // calculated time (0 h).
            _absenceHours.Add(new TaAbsenceHourly()
            {
                StartDate = new DateTime(2021, 1, 8, 7, 0, 0),
                EndDate = new DateTime(2021, 1, 8, 11, 0, 0),
                Day = new DateTime(2021, 1, 8, 0, 0, 0),
                AttendanceType = new TaAttendancePeriod()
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
                    AttendanceType = AdditionalsType.AbsenceHourly
                }
            });

            // The holiday falls on the calendar's free day (SW), not on the tested shift day. That
            // is why the Sunday/holiday total stays zero.
            _holidays = new List<TaHoliday>();
            // HolidayName is empty. The date, 6 January, matches the SW free day in the calendar.
            _holidays.Add(new TaHoliday
            {
                HolidayName = "",
                HolidayDate = new DateTime(2021, 1, 6, 0, 0, 0)
            });
        }

        /// <summary>
        /// Every test rebuilds the employee, events and period, so no test depends on state left by
        /// another.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            //arrange
            SetupEmployee();
            // SetupTest must follow SetupEmployee, or WorkPeriod would take null or default
            // fields.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // 4 h of worked time is PR 2 h plus WS 2 h. SZB adds nothing because its ToWorkTime is
            // false.
            var workTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            //asert
            Assert.AreEqual(new TimeSpan(4, 0, 0), workTime);
        }

        /// <summary>
        /// Checks the whole span from the first entry to the last exit. Against the 4 h of
        /// calculated time in the previous test, the 4 h difference equals the SZB span of 07:00 to
        /// 11:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            //arrange
            SetupEmployee();
            // Same arrange steps as every test, so this result does not depend on the order tests
            // run in.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // 8 h is the whole 07:00–15:00 span: 5 h + 2 h business exit + 1 h. The training hours
            // stay inside it.
            var totalTime = CalculationEngine.WorkHistory().GetTimePeriod();

            //asert
            Assert.AreEqual(new TimeSpan(8, 0, 0), totalTime);
        }

        /// <summary>
        /// Reads PR's calculated sum by its code string, which must equal the dictionary's Code
        /// "PR". A change to the SZB start or end changes this expected 2 h hour for hour.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // PR expects 2 h: the 07:00–12:00 presence is 5 h, the SZB hours cover 4 h of it,
            // leaving 1 h; then 14:00–15:00 adds 1 h. 1 + 1 = 2 h.
            var attendanceTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            //asert
            Assert.AreEqual(new TimeSpan(2, 0, 0), attendanceTime);
        }

        /// <summary>
        /// Calculated time for SZB: it is asserted to be zero, though the record covers 4 h.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsFreeTrainingCalcTimeOK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // SZB has ToWorkTime = false, so its calculated time is zero even though the absence
            // spans 4 h.
            var freeTrainingCalcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("SZB");

            //asert
            Assert.AreEqual(new TimeSpan(0, 0, 0), freeTrainingCalcTime);
        }

        /// <summary>
        /// Plain, not calculated, time for SZB. Set against the previous test's zero, it shows that
        /// the two getters apply ToWorkTime differently.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsFreeTrainingTimeOK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Plain time for SZB: the full 07:00–11:00 span, 4 h.
            var freeTrainingTime = CalculationEngine.WorkHistory().GetAttendanceSumTimePeriod("SZB");

            //asert
            Assert.AreEqual(new TimeSpan(4, 0, 0), freeTrainingTime);
        }

        /// <summary>
        /// WS is opened by the 12:00 event whose type 3 and code 17 match WS. The gap is 14:00 −
        /// 12:00 = 2 h.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDutyExitCalcTimeOK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The business exit runs from the 12:00 exit to the 14:00 entry, 2 h. WS has
            // ToWorkTime = true, so it counts fully in calculated time.
            var dutyExitCalcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("WS");

            //asert
            Assert.AreEqual(new TimeSpan(2, 0, 0), dutyExitCalcTime);
        }

        /// <summary>
        /// Night time is asserted to be zero. The last exit at 15:00 is seven hours before the
        /// shift day's 22:00 night start.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Worked time lies between 07:00 and 15:00, outside the 22:00–06:00 night window of
            // the shift day, so night time is zero.
            var nightTime = CalculationEngine.WorkHistory().GetNightTime();

            //asert
            Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
        }

        /// <summary>
        /// The sum across all overtime buckets. The per-code tests that follow check N1 to N5 one
        /// by one.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Worked time (4 h) stays under the day's 8 h norm, so no overtime is expected in any
            // N bucket.
            var overtimes = CalculationEngine.WorkHistory().GetOvertimesSum();

            //asert
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimes);
        }

        /// <summary>
        /// N1 is expected to be zero. Worked time is 4 h, which is 4 h below the shift day's 8 h
        /// norm.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The lookup is by the code string, so it has to match the dictionary entry "N1".
            var N1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            //asert
            Assert.AreEqual(new TimeSpan(0, 0, 0), N1);
        }

        /// <summary>
        /// Zero is expected for N2, the same as for N1.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads N2 by its code string.
            var N2 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            //asert
            Assert.AreEqual(new TimeSpan(0, 0, 0), N2);
        }

        /// <summary>
        /// N3 is the Saturday and Sunday type. Nothing is worked on 9 or 10 January, and zero is
        /// expected.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads N3 by its code string.
            var N3 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            //asert
            Assert.AreEqual(new TimeSpan(0, 0, 0), N3);
        }

        /// <summary>
        /// Zero is expected for N4.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads N4 by its code string.
            var N4 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            //asert
            Assert.AreEqual(new TimeSpan(0, 0, 0), N4);
        }

        /// <summary>
        /// Zero is expected for N5, the last per-code overtime check.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads N5 by its code string.
            var N5 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            //asert
            Assert.AreEqual(new TimeSpan(0, 0, 0), N5);
        }

        /// <summary>
        /// The shift day has SundayAndHolidayEnabled set to false, and the only holiday, 6 January,
        /// lies outside the widened range of 7 to 9 January.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // No worked time falls on the holiday or on the weekend days, so this total is
            // expected to be zero.
            var sunAndHoliday = CalculationEngine.WorkHistory().GetSunAndHolidays();

            //asert
            Assert.AreEqual(new TimeSpan(0, 0, 0), sunAndHoliday);
        }


        /// <summary>
        /// Delays are asserted to be zero for the 07:00 first entry on a day whose first shift
        /// starts at 06:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The 07:00 entry is not counted as a delay, because the shift starts at 06:00 and the
            // SZB absence covers 07:00–11:00. DelayAfterTime is MinValue.
            var delays = CalculationEngine.WorkHistory().GetDelays();

            //asert
            Assert.AreEqual(new TimeSpan(0, 0, 0), delays);
        }

        /// <summary>
        /// Early exits are asserted to be zero for the 15:00 last exit. The shift day's
        /// EarlierExitBeforeTime is DateTime.MinValue.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            //arrange
            SetupEmployee();
            // Same preparation as the tests above.
            SetupTest();
            //act
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The 15:00 exit ends eight hours of presence from 07:00, and no early leave is
            // expected.
            var earlierExits = CalculationEngine.WorkHistory().GetEarlierExits();

            //asert
            Assert.AreEqual(new TimeSpan(0, 0, 0), earlierExits);
        }
    }

}

/*
 * Builds a complete in-memory attendance scenario for one employee and checks the totals that the
 * calculation engine reports for one flextime day. On that day the entry is punched at 06:55:59,
 * the last second of a minute, and the exit at 15:15:00. SetupEmployee fills the shared fields:
 * the date bounds, the employee with a nine-day calendar, the attendance-type catalogue, two clock
 * events and empty absence and holiday lists. SetupTest then packs those fields into WorkPeriod.
 * Each test repeats both steps, passes WorkPeriod to CalculationEngine.CalculateWorkResults, reads
 * one figure from CalculationEngine.WorkHistory() and compares it with a fixed TimeSpan. The order
 * is required: SetupTest reads fields that only SetupEmployee assigns, and results are read only
 * after the calculation call.
 */
using System.Collections.Generic;
using NUnit.Framework;
using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Every test rebuilds all fields and WorkPeriod before it calculates. The input a test hands
    /// to the engine is therefore never shaped by which test ran before it, and the tests can be
    /// run singly or in any order as far as their own data goes.
    /// </summary>
    [TestFixture]
    public class T089_StalyFixedOvertimeWithoutRoundingEntryLastSecondOfAMinute : TestBase
    {
        /// <summary>
        /// The one employee object in the scenario. Its Calendar carries all the day definitions,
        /// and both clock events point back to this same instance through AnEmployee. Each
        /// SetupEmployee call creates a new employee, and the events built in that call are linked
        /// to the new one.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// Lower bound of the scenario, set to midnight at the start of the event day. SetupTest
        /// subtracts a day before it hands the value to the period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Upper bound, set to the same midnight as the lower bound, so the two fields alone
        /// describe a zero-length span. SetupTest adds a day, which makes the period run 48 hours,
        /// from midnight before the event day to midnight after it.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Always an empty list here, so no public holiday reaches the calculation through the
        /// period.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds the entry event and then the exit event, added in time order. These two punches
        /// are the only clock data in the scenario.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty, so no day-long absence is recorded for the employee.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Left empty as well, so no hourly absence cuts into the worked interval.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// The attendance-type catalogue that setupAttendanceTypes fills. The tests request sums by
        /// code ("PR", "N1" to "N5"), and those strings must match the Code values of the entries
        /// here.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// The single object each test passes to the engine. SetupTest replaces it on every call,
        /// so a period built by one test is never reused by another.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs the two setup steps in the only order that works: fields first, then the period
        /// built from them.
        /// </summary>
        public void InitializaData()
        {
            // Must run first, because it assigns every field that SetupTest reads. If the order
            // were swapped, the lists would be null and both dates would be default(DateTime),
            // which is DateTime.MinValue, so the AddDays(-1) in SetupTest would throw
            // ArgumentOutOfRangeException.
            SetupEmployee();
            // Packs the freshly built fields into a new WorkPeriod.
            SetupTest();
        }

        /// <summary>
        /// Wraps the shared fields in a TaWorkPeriod. The list fields are passed by reference, so
        /// the period holds the same List instances that SetupEmployee created.
        /// </summary>
        private void SetupTest()
        {
            // Drops a period left over from an earlier setup before the new one is assigned.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // With both bounds at midnight of the event day, the period runs from the previous
            // midnight to the following one. This wider window also takes in the previous calendar
            // day, whose definition runs until 05:00 on the event day. The calendar holds days
            // before and after this window as well.
            WorkPeriod = new TaWorkPeriod()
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
        /// Fills the catalogue with work-type entries (PeriodType Work), which carry BeginEventId
        /// and BeginEventCode values, and absence-type entries (PeriodType Absence), which carry -1
        /// in both. The two punches below line up with this data: the entry event has EventTypeId 1
        /// and EventCode 0, the same pair PR holds as BeginEventId and BeginEventCode, and the exit
        /// event's 2 and 16 match PP.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is made on every call, so repeated setups replace the catalogue and never
            // append duplicate codes to an old one.
            _attendancetypes = new List<TaAttendancePeriod>();
            #region attepriods
            // Regular work type. ToWorkTime is true and IsBreak is false, and the attendance
            // assertion below expects exactly 8:00 under this code.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -16727872,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime,
            });

            // Type that begins with the exit event code 16. ToWorkTime is false, so time counted
            // under it does not add to working time.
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
                AttendanceType = AdditionalsType.WorkTime,
            });

            // Work-type entry with ToWorkTime true and event code 17. No event in the scenario
            // carries that code.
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
                AttendanceType = AdditionalsType.WorkTime,
            });

            // A break with ToWorkTime true. It differs from the next entry only in that flag,
            // which is the pair of settings that separates a counted break from an uncounted one.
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
                AttendanceType = AdditionalsType.WorkTime,
            });

            // A break with ToWorkTime false, in contrast to the previous entry. No event with code
            // 19 is recorded, so no break cuts the 06:55:59 to 15:15:00 span.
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
                AttendanceType = AdditionalsType.WorkTime,
            });

            // The BeginEventId of 11 does not follow the AttendanceTypeId of 6. The two id ranges
            // are independent, and only the event code 25 matches an event type number.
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
                AttendanceType = AdditionalsType.WorkTime,
            });

            // Work type with ToWorkTime true and event code 26, present only to complete the
            // catalogue for this scenario.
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
                AttendanceType = AdditionalsType.WorkTime,
            });

            // This entry and the next carry the high event codes 150 and 151. No recorded event
            // uses them.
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
                AttendanceType = AdditionalsType.WorkTime,
            });

            // Paired with the previous entry: the same settings, with code 151 in place of 150.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "WES",
                Name = "Wejście służbowe z automatycznym otwarciem",
                ShortName = "",
                Color = -32,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 19,
                BeginEventCode = 151,
                PredefinedCode = "WES",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime,
            });

            // First of five user types with event codes 101 to 105. All five count toward working
            // time except US3.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US1",
                Name = "Użytkownika 1",
                ShortName = "",
                Color = -10185235,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime,
            });

            // The only user type flagged IsBreak, while ToWorkTime stays true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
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
                AttendanceType = AdditionalsType.WorkTime,
            });

            // US3 with ToWorkTime false. The same values appear again as MoveEntryAttendancePeriod
            // and MoveExitAttendancePeriod inside every calendar day, where MoveEntry and MoveExit
            // are false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US3",
                Name = "szatnia",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime,
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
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
                AttendanceType = AdditionalsType.WorkTime,
            });

            // Last user type, with event code 105, counted to working time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 14,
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
                AttendanceType = AdditionalsType.WorkTime,
            });

            // AttendanceTypeId 32 is added before 27 to 31, so the list is not ordered by id. Code
            // lookups such as those in the tests do not depend on position.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -64,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 20,
                BeginEventCode = 30,
                PredefinedCode = "PNP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkTime,
            });

            // The overtime type the tests check. Here its BeginEventCode is 20, while the copies
            // inside each calendar day's overtime intervals carry -1 with the same
            // AttendanceTypeId 27 and Code "N1". The expected N1 sum is 0:20.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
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
                AttendanceType = AdditionalsType.Overtime,
            });

            // Overtime type N2. No calendar interval refers to it, and its assertion expects zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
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
                AttendanceType = AdditionalsType.Overtime,
            });

            // Overtime type N3, also never referenced by a calendar interval. Expected zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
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
                AttendanceType = AdditionalsType.Overtime,
            });

            // Overtime type N4, unused by any interval. Expected zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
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
                AttendanceType = AdditionalsType.Overtime,
            });

            // Overtime type N5, the last overtime entry. Expected zero like N2 to N4.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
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
                AttendanceType = AdditionalsType.Overtime,
            });

            // First absence-type entry. All absence types have -1 for BeginEventId and
            // BeginEventCode, so no event can open them. Both absence lists are empty, so these
            // entries only fill the catalogue.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 15,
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
                AttendanceType = AdditionalsType.Other,
            });

            // Absence type with ToWorkTime true, in contrast to the previous entry, which has
            // false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 16,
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
                AttendanceType = AdditionalsType.Other,
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 17,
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
                AttendanceType = AdditionalsType.Other,
            });

            // First absence type with Holiday true. Several later leave types share that flag.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 18,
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
                AttendanceType = AdditionalsType.Other,
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 19,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16744320,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other,
            });

            // Leave type with ToWorkTime and Holiday both true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 20,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -32513,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other,
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 21,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -32513,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Other,
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 22,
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
                AttendanceType = AdditionalsType.Other,
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 23,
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
                AttendanceType = AdditionalsType.Other,
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 24,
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
                AttendanceType = AdditionalsType.Other,
            });

            // The leave type whose ToWorkTime is false while Holiday stays true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 25,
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
                AttendanceType = AdditionalsType.Other,
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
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
                AttendanceType = AdditionalsType.Other,
            });

            // AttendanceTypeId 33 again breaks id order in the list.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 33,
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
                AttendanceType = AdditionalsType.Other,
            });

            // Absence type with ToWorkTime false and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 34,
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
                AttendanceType = AdditionalsType.Other,
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 35,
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
                AttendanceType = AdditionalsType.Other,
            });

            // Final catalogue entry, an absence type with ToWorkTime true. After this the list
            // holds every code the tests request.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 36,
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
                AttendanceType = AdditionalsType.Other,
            });
            #endregion
        }

        /// <summary>
        /// Builds all scenario data in dependency order: the date bounds, the employee, nine
        /// calendar days in date order, the attendance catalogue, the two events (which need
        /// _employee to exist already) and finally the empty lists.
        /// </summary>
        private void SetupEmployee()
        {
            // Midnight at the start of the event day. The clock events fall at 06:55:59 and
            // 15:15:00 on this date.
            _fromDateTime = new DateTime(2021, 3, 1, 0, 0, 0);
            // Same instant as the lower bound; SetupTest widens it by a day.
            _toDateTime = new DateTime(2021, 3, 1, 0, 0, 0);

            // Employee whose calendar starts with an empty CalendarDays list, filled by the Add
            // calls below. EmploymentDate and DismissDate are DateTime.MinValue.
            _employee = new TaEmployee()
            {
                EmployeeId = 3,
                EmployeeTaid = "111",
                LastName = "Berkeley",
                FirstName = "Davis",
                Calendar = new TaCalendar
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2021,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 7,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };

            // Earliest calendar day, a Work day of type TimeInterval. Its definition spans 05:00
            // to 05:00 next day, with StartWork and EndWork at the two midnights and an eight-hour
            // norm. Begin and end precision are enabled with 30 and margin 5, unlike the event
            // day. This day lies wholly before the period window.
            TaCalendarWorkDayDef wd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 2, 25, 0, 0, 0),
                DayDefinitionId = 13337,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -4145152,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.TimeInterval,
                DayDefBegin = new DateTime(2021, 2, 25, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 2, 26, 5, 0, 0),
                StartWork = new DateTime(2021, 2, 25, 0, 0, 0),
                EndWork = new DateTime(2021, 2, 26, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EntireAmount,
                WorkHoursNorm = new TimeSpan(8,0,0),
                NightTimeBegin = new DateTime(2021, 2, 25, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 2, 25, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 2, 25, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 2, 25, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 4,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // wd is reused for every day. Each Add stores the current object before the variable
            // is pointed at a new one, so every calendar entry is a separate instance.
            _employee.Calendar.CalendarDays.Add(wd);

            // Copy of the previous day shifted by one day, with a new DayDefinitionId. Its
            // definition ends at 05:00 the next morning, still before the period window opens.
            wd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 2, 26, 0, 0, 0),
                DayDefinitionId = 13338,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -4145152,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.TimeInterval,
                DayDefBegin = new DateTime(2021, 2, 26, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 2, 27, 5, 0, 0),
                StartWork = new DateTime(2021, 2, 26, 0, 0, 0),
                EndWork = new DateTime(2021, 2, 27, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EntireAmount,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 2, 26, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 2, 26, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 2, 26, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 2, 26, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 4,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            _employee.Calendar.CalendarDays.Add(wd);

            // AdditionalWork day of type TimeInterval. StartWork equals DayDefBegin at 05:00,
            // precision is switched off and CalcTimeMargin is 15. Its definition runs to 05:00 of
            // the following day, which is the first day inside the window.
            wd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 2, 27, 0, 0, 0),
                DayDefinitionId = 13575,
                Code = "D4",
                Name = "Dzień nienormowany dodatkowy 8h",
                ColorCode = -8388864,
                WorkDayType = TaWorkDayType.AdditionalWork,
                WorkingTimeType = TaWorkingTimeType.TimeInterval,
                DayDefBegin = new DateTime(2021, 2, 27, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 2, 28, 5, 0, 0),
                StartWork = new DateTime(2021, 2, 27, 5, 0, 0),
                EndWork = new DateTime(2021, 2, 28, 5, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EntireAmount,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 2, 27, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 2, 27, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 2, 27, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 2, 27, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            _employee.Calendar.CalendarDays.Add(wd);

            // The day before the event day, with the same AdditionalWork setup. Its definition and
            // EndWork reach 05:00 on the event day, while the event day's definition starts at
            // 03:00. The two overlap from 03:00 to 05:00. The 06:55:59 entry comes after that
            // overlap, so it lies only inside the event day's definition.
            wd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 2, 28, 0, 0, 0),
                DayDefinitionId = 13576,
                Code = "D4",
                Name = "Dzień nienormowany dodatkowy 8h",
                ColorCode = -8388864,
                WorkDayType = TaWorkDayType.AdditionalWork,
                WorkingTimeType = TaWorkingTimeType.TimeInterval,
                DayDefBegin = new DateTime(2021, 2, 28, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 1, 5, 0, 0),
                StartWork = new DateTime(2021, 2, 28, 5, 0, 0),
                EndWork = new DateTime(2021, 3, 1, 5, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EntireAmount,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 2, 28, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 2, 28, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 2, 28, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 2, 28, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Adds the day before the event day, the last one whose definition reaches into the
            // event day.
            _employee.Calendar.CalendarDays.Add(wd);

            // The event day. It is a Flextime day with a definition from 03:00 to 22:00, a norm
            // window of 07:00 to 15:00 equal to the eight-hour WorkHoursNorm, EarlierEntryTime
            // 05:00 and LaterExitTime 18:00. All three precision switches are false, so the
            // 30-minute precision and the margins beside them are present but switched off.
            // Traced: 07:00 to 15:00 gives 8:00 under PR, and 06:55 to 07:00 plus 15:00 to 15:15
            // gives 0:20 of N1.
            wd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 3, 1, 0, 0, 0),
                DayDefinitionId = 88,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -8355585,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Flextime,
                DayDefBegin = new DateTime(2021, 3, 1, 3, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 1, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 1, 7, 0, 0),
                EndWork = new DateTime(2021, 3, 1, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 3, 1, 18, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 1, 5, 0, 0),
                OvertimeCalcType = TaOvertimeCalcType.EntireAmount,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 1, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 1 ,0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 1, 3, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, -12, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Morning overtime window from EarlierEntryTime 05:00 to StartWork 07:00, typed N1.
            // The entry at 06:55:59 falls inside it. Counted from 06:55:00 this window gives 5
            // minutes; counted from the exact second it would give 4 minutes 1 second, and the
            // expected 0:20 total matches the first case.
            wd.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 3, 1, 5, 0, 0),
                EndInterval = new DateTime(2021, 3, 1, 7, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 27,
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
                    AttendanceType = AdditionalsType.Overtime,
                },
                Trim = false
            });
            // Evening overtime window from EndWork 15:00 to LaterExitTime 18:00, also typed N1.
            // The exit at 15:15:00 falls inside it and contributes exactly 15 minutes, with no
            // seconds to handle.
            wd.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 3, 1, 15, 0, 0),
                EndInterval = new DateTime(2021, 3, 1, 18, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 27,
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
                    AttendanceType = AdditionalsType.Overtime,
                },
                Trim = false
            });
            // Adds the event day together with its two overtime windows.
            _employee.Calendar.CalendarDays.Add(wd);

            // The day after the event day, built from the same template with a new
            // DayDefinitionId. Its definition starts at 03:00, after the period's upper bound at
            // midnight, and no event falls on it.
            wd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 3, 2, 0, 0, 0),
                DayDefinitionId = 89,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -8355585,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Flextime,
                DayDefBegin = new DateTime(2021, 3, 2, 3, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 2, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 2, 7, 0, 0),
                EndWork = new DateTime(2021, 3, 2, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 3, 2, 18, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 2, 5, 0, 0),
                OvertimeCalcType = TaOvertimeCalcType.EntireAmount,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 2, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 2, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 2, 3, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, -12, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Same morning N1 window as on the event day, moved to this day's date.
            wd.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 3, 2, 5, 0, 0),
                EndInterval = new DateTime(2021, 3, 2, 7, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 27,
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
                    AttendanceType = AdditionalsType.Overtime,
                },
                Trim = false
            });
            // Same evening N1 window as on the event day, moved to this day's date.
            wd.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 3, 2, 15, 0, 0),
                EndInterval = new DateTime(2021, 3, 2, 18, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 27,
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
                    AttendanceType = AdditionalsType.Overtime,
                },
                Trim = false
            });
            // Adds the day after the event day. It stays empty of punches.
            _employee.Calendar.CalendarDays.Add(wd);

            // A later day with the same template. It lies outside the period window.
            wd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 3, 3, 0, 0, 0),
                DayDefinitionId = 90,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -8355585,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Flextime,
                DayDefBegin = new DateTime(2021, 3, 3, 3, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 3, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 3, 7, 0, 0),
                EndWork = new DateTime(2021, 3, 3, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 3, 3, 18, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 3, 5, 0, 0),
                OvertimeCalcType = TaOvertimeCalcType.EntireAmount,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 3, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 3, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 3, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 3, 3, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, -12, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Morning N1 window for this later day, from 05:00 to 07:00.
            wd.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 3, 3, 5, 0, 0),
                EndInterval = new DateTime(2021, 3, 3, 7, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 27,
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
                    AttendanceType = AdditionalsType.Overtime,
                },
                Trim = false
            });
            // Evening N1 window for this later day, from 15:00 to 18:00.
            wd.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 3, 3, 15, 0, 0),
                EndInterval = new DateTime(2021, 3, 3, 18, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 27,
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
                    AttendanceType = AdditionalsType.Overtime,
                },
                Trim = false
            });
            // Adds this later day; no event touches it.
            _employee.Calendar.CalendarDays.Add(wd);

            // Another later day from the same template, outside the window and without events.
            wd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 3, 4, 0, 0, 0),
                DayDefinitionId = 91,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -8355585,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Flextime,
                DayDefBegin = new DateTime(2021, 3, 4, 3, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 4, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 4, 7, 0, 0),
                EndWork = new DateTime(2021, 3, 4, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 3, 4, 18, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 4, 5, 0, 0),
                OvertimeCalcType = TaOvertimeCalcType.EntireAmount,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 4, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 4, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 4, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 4, 3, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, -12, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Morning N1 window of the same shape, 05:00 to 07:00.
            wd.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 3, 4, 5, 0, 0),
                EndInterval = new DateTime(2021, 3, 4, 7, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 27,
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
                    AttendanceType = AdditionalsType.Overtime,
                },
                Trim = false
            });
            // Evening N1 window of the same shape, 15:00 to 18:00.
            wd.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 3, 4, 15, 0, 0),
                EndInterval = new DateTime(2021, 3, 4, 18, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 27,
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
                    AttendanceType = AdditionalsType.Overtime,
                },
                Trim = false
            });
            // Adds this later day to the calendar.
            _employee.Calendar.CalendarDays.Add(wd);

            // The last calendar day, again the same template, outside the window.
            wd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 3, 5, 0, 0, 0),
                DayDefinitionId = 92,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -8355585,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Flextime,
                DayDefBegin = new DateTime(2021, 3, 5, 3, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 5, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 5, 7, 0, 0),
                EndWork = new DateTime(2021, 3, 5, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 3, 5, 18, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 5, 5, 0, 0),
                OvertimeCalcType = TaOvertimeCalcType.EntireAmount,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 5, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 5, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 5, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 5, 3, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, -12, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.WorkTime,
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Morning N1 window for the last day.
            wd.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 3, 5, 5, 0, 0),
                EndInterval = new DateTime(2021, 3, 5, 7, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 27,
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
                    AttendanceType = AdditionalsType.Overtime,
                },
                Trim = false
            });
            // Evening N1 window for the last day.
            wd.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 3, 5, 15, 0, 0),
                EndInterval = new DateTime(2021, 3, 5, 18, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 27,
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
                    AttendanceType = AdditionalsType.Overtime,
                },
                Trim = false
            });
            // Adds the last day, which completes the nine entries in date order.
            _employee.Calendar.CalendarDays.Add(wd);

            // Called after the calendar and before the events. The events do not read the
            // catalogue, but it must exist before SetupTest copies it into the period.
            setupAttendanceTypes();

            // A new list on every call, so rerunning setup never doubles the punches.
            _events = new List<TaEvent>();
            // Entry punch: EventTypeId 1, EventCode 0, at 06:55:59. That is 59 seconds into the
            // minute and 4 minutes 1 second before StartWork, and this is the case the fixture is
            // built around.
            _events.Add(
                new TaEvent()
                {
                    EventID = 2140,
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
                        IpPort = 0
                    },
                    EventDate = new DateTime(2021, 3, 1, 6, 55, 59),
                    IsDeleted = false,
                    TaType = new TaEventType()
                    {
                        EventTypeId = 1,
                        EventCode = 0,
                        EventName = "Wejście",
                        Predefined = false,
                        NonStandardInput = false,
                        NonStandardOutput = false
                    }
                });
            // Exit punch: EventTypeId 2, EventCode 16, at 15:15:00. A whole minute, so only the
            // entry side carries seconds.
            _events.Add(
                new TaEvent()
                {
                    EventID = 2141,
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
                        IpPort = 0
                    },
                    EventDate = new DateTime(2021, 3, 1, 15, 15, 0),
                    IsDeleted = false,
                    TaType = new TaEventType()
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście",
                        Predefined = false,
                        NonStandardInput = false,
                        NonStandardOutput = false
                    }
                });
            // Empty list, so no day-long absence overlaps the punches.
            _absences = new List<TaAbsence>();
            // Empty list, so no hourly absence is subtracted from the worked span.
            _absenceHours = new List<TaAbsenceHourly>();
            // Empty list, so no day in the window is marked as a holiday.
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Checks the counted time for the whole period. The expected value is 8:20, while the raw
        /// span from 06:55:59 to 15:15:00 is 8:19:01, so the expected figure counts the entry from
        /// 06:55:00.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsWorkTimeOK()
        {
            // Fresh data for this test, with the setup steps in their required order.
            SetupEmployee();
            SetupTest();

            // Must run before WorkHistory() is read, since the sums are taken from the result of
            // this call.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan workTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 8:20 is the 8:00 under PR plus the 0:20 under N1 checked by the other tests.
            Assert.AreEqual(new TimeSpan(8, 20, 0), workTime);
        }

        /// <summary>
        /// Checks the total time. It is expected to equal the counted time, 8:20, because no break
        /// or uncounted period sits between the two punches.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            // Runs the calculation on the freshly built period.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan totalTime = CalculationEngine.WorkHistory().GetTimePeriod();
            // Same 8:20 as the counted time: 06:55 to 15:15.
            Assert.AreEqual(new TimeSpan(8, 20, 0), totalTime);
        }

        /// <summary>
        /// Checks the time filed under the regular work code.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Reads the sum under "PR", the code of the first catalogue entry.
            TimeSpan workTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // 8:00 is exactly StartWork 07:00 to EndWork 15:00. The minutes before and after that
            // window go to N1 instead.
            Assert.AreEqual(new TimeSpan(8, 0, 0), workTime);
        }

        /// <summary>
        /// Checks night time.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan nightTime = CalculationEngine.WorkHistory().GetNightTime();
            // Zero, because the night window runs from 22:00 to 06:00 and both punches, at
            // 06:55:59 and 15:15:00, lie outside it.
            Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
        }

        /// <summary>
        /// Checks the overall overtime sum.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetOvertimesSum();
            // 0:20 is 5 minutes from 06:55 to 07:00 plus 15 minutes from 15:00 to 15:15. Only N1
            // windows exist in the calendar, so this figure equals the N1 sum.
            Assert.AreEqual(new TimeSpan(0, 20, 0), time);
        }

        /// <summary>
        /// Checks overtime under N1, the type both overtime windows of the event day use.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // Same 0:20 as the overall overtime sum, since every overtime window in the calendar
            // is N1.
            Assert.AreEqual(new TimeSpan(0, 20, 0), overtime);
        }

        /// <summary>
        /// N2 is expected to be empty because no calendar interval refers to it.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // Zero, since no interval is typed N2.
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }

        /// <summary>
        /// N3 is expected to be empty for the same reason as N2.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // Zero, since no interval is typed N3.
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }

        /// <summary>
        /// N4 has no calendar interval either.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // Zero, since no interval is typed N4.
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }

        /// <summary>
        /// N5 is the last overtime code and also has no interval.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // Zero, since no interval is typed N5.
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }

        /// <summary>
        /// Checks Sunday and holiday time.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // Zero. The holiday list is empty, and the punches fall between 06:55:59 and 15:15:00
            // on a weekday.
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Checks delays.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetDelays();
            // Zero, because the entry at 06:55:59 comes before StartWork 07:00 and DelayAfterTime
            // is DateTime.MinValue.
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Checks early exits.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetEarlierExits();
            // Zero, because the exit at 15:15:00 comes after EndWork 15:00 and
            // EarlierExitBeforeTime is DateTime.MinValue.
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }
    }
}

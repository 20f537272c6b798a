/*
 * Builds one shift-calendar scenario for the work-history calculation and checks the totals it
 * produces. SetupEmployee fills private fields with the tested day, an employee with a three-day
 * shift calendar, the attendance-type catalogue, two clock events and empty absence and holiday
 * lists. SetupTest then wraps those fields into a fresh WorkPeriod whose window reaches one day
 * before and one day after the tested day. Every test repeats that pair of calls in that order,
 * passes WorkPeriod to CalculationEngine.CalculateWorkResults and reads a single total back
 * through CalculationEngine.WorkHistory(). The clocked time is one entry at 05:00 and one exit at
 * 14:00, so every non-zero expectation is nine hours or a part of that span.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture deriving from TestBase. It declares no per-test setup method, so each test
    /// builds its own inputs by calling SetupEmployee and SetupTest directly before it calculates.
    /// </summary>
    [TestFixture]
    public class T637_Zmianowy : TestBase
    {
        /// <summary>
        /// Employee handed to WorkPeriod. Its Calendar holds the three day definitions, and both
        /// clock events point back to this same instance through AnEmployee, so replacing it
        /// without rebuilding the events would leave them referring to the old object.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// First day of the tested range, at midnight. SetupTest moves it one day earlier when it
        /// sets WorkPeriod.FromDateTime.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Last day of the tested range. SetupEmployee sets it equal to _fromDateTime, and
        /// SetupTest moves it one day later when it sets WorkPeriod.ToDateTime.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holiday list. It is left empty here, while the tested day and the following day carry
        /// WorkDayType.Holiday in their own calendar definitions.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Raw clock events for the period. It holds exactly two entries, the entry and the exit on
        /// the tested day.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Day-based absences. None are recorded in this scenario.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences. None are recorded in this scenario.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Catalogue of attendance, overtime and absence types. setupAttendanceTypes fills it, and
        /// it is passed to WorkPeriod.AttendanceTypes.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input passed to CalculationEngine.CalculateWorkResults. Each SetupTest call replaces it
        /// with a new instance, and it is null until the first call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs the same two setup steps that every test performs, in the order SetupTest depends
        /// on. It carries no test attribute, so NUnit does not run it by itself.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            // SetupTest must come second because it reads _employee, the two dates and the lists
            // that SetupEmployee assigns. If it ran first, _fromDateTime would still be
            // DateTime.MinValue, and AddDays(-1) on that value throws ArgumentOutOfRangeException.
            SetupTest();
        }

        /// <summary>
        /// Wraps the prepared fields into a new WorkPeriod. The lists and the employee are passed
        /// as references, so anything added to them later is visible through WorkPeriod as well.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The window is widened by one day on each side. With both bounds at midnight of the
            // tested day, FromDateTime becomes midnight at the start of the previous day and
            // ToDateTime becomes midnight at the start of the following day. That gives a 48-hour
            // window that covers the previous calendar day and the tested day, and ends exactly
            // where the third day begins.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(+1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                HourlyAbsences = _absenceHours,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// Fills _attendancetypes with every type the calculation is given. Entries are grouped by
        /// AttendanceType rather than ordered by AttendanceTypeId: TimeAttendance first, then
        /// Overtime, then Absence. ToLeaveAllowance is false on every entry in the catalogue.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on each call, so repeating the setup replaces the catalogue
            // instead of appending a second copy to it.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the only type with BeginEventCode 0. Its BeginEventId 1 and BeginEventCode 0
            // equal the EventTypeId and EventCode of the entry event built in SetupEmployee.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            // PP's BeginEventId 2 and BeginEventCode 16 equal the EventTypeId and EventCode of the
            // exit event. Unlike PR, it has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            // SN is the only entry in the catalogue with IsBreak true, and it still has ToWorkTime
            // true. Its BeginEventId 24 is not in sequence with its AttendanceTypeId 4.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Przerwa",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 24,
                BeginEventCode = 37,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            // PO has both IsBreak and ToWorkTime false, which is the opposite of SN on both flags.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            // ZP is another TimeBlock type with ToWorkTime false. No clock event in this scenario
            // uses its event code 25.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            // DYZ and the types after it each have their own BeginEventCode, and none of those
            // codes equals 0 or 16, the codes the two clock events carry.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            // WSZ uses BeginEventCode 150, and WES below uses 151. Codes in the catalogue are not
            // contiguous.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -4139,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            // Of the five US codes, US1 is the only one with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Siłownia",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 26,
                BeginEventCode = 56,
                PredefinedCode = "US1",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Użytkownika2",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Użytkownika5",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            // AttendanceTypeId jumps here to 31, followed by 36 and 38 after id 13. Because the
            // ids are not contiguous, code that needs a type by id has to search the list rather
            // than index it.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "SI",
                Name = "Szatnia",
                ShortName = "",
                Color = -16711681,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 27,
                BeginEventCode = 66,
                PredefinedCode = "SI",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 36,
                Code = "WES",
                Name = "Wejście służbowe",
                ShortName = "",
                Color = -128,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 28,
                BeginEventCode = 151,
                PredefinedCode = "WES",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            // The zal entry differs from the other codes in being lower-case. Code and
            // PredefinedCode are identical on this entry and on every other entry.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 38,
                Code = "zal",
                Name = "Czas doliczony",
                ShortName = "",
                Color = -16744320,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 29,
                BeginEventCode = 55,
                PredefinedCode = "zal",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.TimeAttendance
            });
            // The Overtime group starts here. These entries share PeriodType.TimeBlock with the
            // attendance types but carry AdditionalsType.Overtime. The two N2 entries are the only
            // overtime types with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny sobota3",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Czas na wyjście",
                ShortName = "",
                Color = -16256,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N3 is the code the test expects to collect 8 hours. The overtime intervals in the
            // calendar use their own N3 instances with id 28, but those instances have
            // BeginEventCode -1 instead of 22.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -8323200,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -16192,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny pn-pt",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Second N5 entry. It is identical to id 30 except for AttendanceTypeId 33, so N5, N2
            // and N4 each appear twice in the list under different ids. Filtering this list by
            // Code returns two entries for each of those codes.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "N5",
                Name = "Nadgodziny pn-pt",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Second N2 entry, id 34. The zero-length overtime interval on the day before the
            // tested day uses id 34, through its own separate TaAttendancePeriod instance.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 34,
                Code = "N2",
                Name = "Czas na wyjście",
                ShortName = "",
                Color = -16256,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Second N4 entry, id 37. The tested day and the following day use id 37 as
            // NightTimeOvertime, while the previous day uses id 29.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 37,
                Code = "N4",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -16192,
                PeriodType = TaAttendancePeriodType.TimeBlock,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });

            // The Absence group starts here. Every entry from this point on is
            // PeriodType.TimeInterval with BeginEventId and BeginEventCode -1, so none of them
            // shares an event code with either clock event.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.TimeInterval,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.TimeInterval,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.TimeInterval,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.TimeInterval,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // KR is the first absence type with ToWorkTime true. Its Color equals that of NN.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.TimeInterval,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UW starts the run of entries with Holiday true, ids 19 to 25. Within that run, UWZ,
            // UB and UO have ToWorkTime false and the others have it true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "UW",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.TimeInterval,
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
                Name = "UŻ",
                ShortName = "",
                Color = -655366,
                PeriodType = TaAttendancePeriodType.TimeInterval,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = false,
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
                PeriodType = TaAttendancePeriodType.TimeInterval,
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
                PeriodType = TaAttendancePeriodType.TimeInterval,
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
                PeriodType = TaAttendancePeriodType.TimeInterval,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "UB",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.TimeInterval,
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
                Name = "UO",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.TimeInterval,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // CH has Holiday false but ToWorkTime true, like KR.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.TimeInterval,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // OUP is the last entry and the only absence-group type whose code starts with O and
            // whose ToWorkTime is true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 35,
                Code = "OUP",
                Name = "Obecność usprawiedliwiona (brak karty)",
                ShortName = "",
                Color = -16711936,
                PeriodType = TaAttendancePeriodType.TimeInterval,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "OUP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
        }

        /// <summary>
        /// Builds every input except WorkPeriod itself: the tested day, the employee and its
        /// three-day shift calendar, the attendance-type catalogue, the two clock events, and the
        /// empty absence and holiday lists. It reassigns all seven fields it touches, so calling it
        /// again discards whatever an earlier call built.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are set to midnight of the same day, so the tested range is a single day
            // until SetupTest widens it.
            _fromDateTime = new DateTime(2020, 3, 21, 0, 0, 0, 0);
            _toDateTime = new DateTime(2020, 3, 21, 0, 0, 0, 0);
            // The calendar starts with an empty CalendarDays list, and the three day definitions
            // below are appended to it. DismissDate is left at DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 226,
                EmployeeTaid = "312",
                LastName = "Testowy",
                FirstName = "Piotr",
                Calendar = new TaCalendar
                {
                    CalendarId = 9,
                    CalendarName = "Kalendarz_2020",
                    CalendarYear = 2020,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 4,
                EmploymentDate = new DateTime(2019, 2, 15, 15, 54, 38),
                DismissDate = DateTime.MinValue
            };

            // Day definition for the day before the tested day: a Shift day with three shifts and
            // an 8-hour norm. StartWork and EndWork are both midnight, so they enclose no time.
            // The shift settings are DayDefBegin 05:00, DayDefEnd 19:00, BegFirstShiftDate 06:00
            // and BegEndWorkHour 05:00. Precision rounding is disabled on both ends, and both
            // margins are 5. NightTimeEnd at 06:00 lies earlier in the day than NightTimeBegin at
            // 22:00.
            var td = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 3, 20, 0, 0, 0),
                DayDefinitionId = 249,
                Code = "3z",
                Name = "3 zmiany",
                ColorCode = -8323200,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2020, 3, 20, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 3, 20, 19, 0, 0),
                StartWork = new DateTime(2020, 3, 20, 0, 0, 0),
                EndWork = new DateTime(2020, 3, 20, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 3, 20, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 3, 20, 6, 0, 0),
                NightTimeOvertime = new TaAttendancePeriod
                {
                    AttendanceTypeId = 29,
                    Code = "N4",
                    Name = "Nadgodziny 100%",
                    ShortName = "",
                    Color = -16192,
                    PeriodType = TaAttendancePeriodType.TimeBlock,
                    BeginEventId = 9,
                    BeginEventCode = 23,
                    PredefinedCode = "N4",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Overtime
                },
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2020, 3, 20, 6, 0, 0),
                BegEndWorkHour = new DateTime(2020, 3, 20, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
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
            // Zero-length interval, since begin and end are both 08:00. Its TaAttendancePeriod is
            // a separate instance with id 34 and BeginEventCode -1, not the catalogue entry, so
            // edits to _attendancetypes do not reach it.
            td.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2020, 3, 20, 8, 0, 0),
                EndInterval = new DateTime(2020, 3, 20, 8, 0, 0),
                AttendanceType =
                    new TaAttendancePeriod
                    {
                        AttendanceTypeId = 34,
                        Code = "N2",
                        Name = "Czas na wyjście",
                        ShortName = "",
                        Color = -16256,
                        PeriodType = TaAttendancePeriodType.TimeBlock,
                        BeginEventId = 7,
                        BeginEventCode = -1,
                        PredefinedCode = "N2",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    },
                Trim = false
            });
            // Thirty-minute N3 interval from 08:00 to 08:30 on the previous day. Both clock events
            // fall on the next day, so no clocked time overlaps it.
            td.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2020, 3, 20, 8, 0, 0),
                EndInterval = new DateTime(2020, 3, 20, 8, 30, 0),
                AttendanceType =
                    new TaAttendancePeriod
                    {
                        AttendanceTypeId = 28,
                        Code = "N3",
                        Name = "Nadgodziny 50%",
                        ShortName = "",
                        Color = -8323200,
                        PeriodType = TaAttendancePeriodType.TimeBlock,
                        BeginEventId = 8,
                        BeginEventCode = -1,
                        PredefinedCode = "N3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    },
                Trim = false
            });
            // Days are appended in date order: previous day, tested day, following day. td is
            // reassigned to a new object next, so this entry keeps pointing at the previous day's
            // definition.
            _employee.Calendar.CalendarDays.Add(td);

            // Tested day. It uses the same shift times as the previous day but differs in
            // DayDefinitionId, Code, Name, ColorCode, WorkDayType.Holiday and NightTimeOvertime id
            // 37. The 05:00 entry coincides with DayDefBegin and BegEndWorkHour, falls one hour
            // before NightTimeEnd at 06:00, and the 14:00 exit is before DayDefEnd at 19:00.
            td = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 3, 21, 0, 0, 0),
                DayDefinitionId = 256,
                Code = "we",
                Name = "nagdodziny od startu",
                ColorCode = -8323073,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2020, 3, 21, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 3, 21, 19, 0, 0),
                StartWork = new DateTime(2020, 3, 21, 0, 0, 0),
                EndWork = new DateTime(2020, 3, 21, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 3, 21, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 3, 21, 6, 0, 0),
                NightTimeOvertime = new TaAttendancePeriod
                {
                    AttendanceTypeId = 37,
                    Code = "N4",
                    Name = "Nadgodziny 100%",
                    ShortName = "",
                    Color = -16192,
                    PeriodType = TaAttendancePeriodType.TimeBlock,
                    BeginEventId = 9,
                    BeginEventCode = 23,
                    PredefinedCode = "N4",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Overtime
                },
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2020, 3, 21, 6, 0, 0),
                BegEndWorkHour = new DateTime(2020, 3, 21, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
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
            // One-minute N3 interval from midnight to 00:01 at the start of the tested day. It
            // ends well before the 05:00 entry.
            td.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2020, 3, 21, 0, 0, 0),
                EndInterval = new DateTime(2020, 3, 21, 0, 1, 0),
                AttendanceType =
                    new TaAttendancePeriod
                    {
                        AttendanceTypeId = 28,
                        Code = "N3",
                        Name = "Nadgodziny 50%",
                        ShortName = "",
                        Color = -8323200,
                        PeriodType = TaAttendancePeriodType.TimeBlock,
                        BeginEventId = 8,
                        BeginEventCode = -1,
                        PredefinedCode = "N3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    },
                Trim = false
            });
            _employee.Calendar.CalendarDays.Add(td);
            // Following day. It matches the tested day except for its date and DayDefinitionId
            // 257. WorkPeriod.ToDateTime is the midnight at the start of this day.
            td = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 3, 22, 0, 0, 0),
                DayDefinitionId = 257,
                Code = "we",
                Name = "nagdodziny od startu",
                ColorCode = -8323073,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2020, 3, 22, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 3, 22, 19, 0, 0),
                StartWork = new DateTime(2020, 3, 22, 0, 0, 0),
                EndWork = new DateTime(2020, 3, 22, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 3, 22, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 3, 22, 6, 0, 0),
                NightTimeOvertime = new TaAttendancePeriod
                {
                    AttendanceTypeId = 37,
                    Code = "N4",
                    Name = "Nadgodziny 100%",
                    ShortName = "",
                    Color = -16192,
                    PeriodType = TaAttendancePeriodType.TimeBlock,
                    BeginEventId = 9,
                    BeginEventCode = 23,
                    PredefinedCode = "N4",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Overtime
                },
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2020, 3, 22, 6, 0, 0),
                BegEndWorkHour = new DateTime(2020, 3, 22, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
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
            // The same one-minute N3 interval at this day's midnight, so it begins exactly at
            // WorkPeriod.ToDateTime.
            td.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2020, 3, 22, 0, 0, 0),
                EndInterval = new DateTime(2020, 3, 22, 0, 1, 0),
                AttendanceType =
                    new TaAttendancePeriod
                    {
                        AttendanceTypeId = 28,
                        Code = "N3",
                        Name = "Nadgodziny 50%",
                        ShortName = "",
                        Color = -8323200,
                        PeriodType = TaAttendancePeriodType.TimeBlock,
                        BeginEventId = 8,
                        BeginEventCode = -1,
                        PredefinedCode = "N3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    },
                Trim = false
            });
            _employee.Calendar.CalendarDays.Add(td);

            // Fills the catalogue after the calendar is built. The calendar's TaAttendancePeriod
            // objects are separate instances that do not read this list, so the order of these two
            // steps does not change them.
            setupAttendanceTypes();

            // Two events on the tested day give one presence span: entry at 05:00 and exit at
            // 14:00, which is 9 hours. Every non-zero expectation in the tests is this span or a
            // part of it.
            _events = new List<TaEvent>();
            // Entry event. Its EventTypeId 1 and EventCode 0 match BeginEventId and BeginEventCode
            // of the PR type. At 05:00 it lies inside the hour before the tested day's
            // NightTimeEnd.
            _events.Add(new TaEvent
            {
                EventID = 247844,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "2",
                    Address = 2,
                    Name = "PR622v1.18.08.1966/0000/0220_T0",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2020, 3, 21, 5, 0, 0, 0),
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
            // Exit event, nine hours after the entry. Its EventTypeId 2 and EventCode 16 match the
            // PP type, and it uses the same controller values and the same _employee reference as
            // the entry.
            _events.Add(new TaEvent
            {
                EventID = 247845,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "2",
                    Address = 2,
                    Name = "PR622v1.18.08.1966/0000/0220_T0",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2020, 3, 21, 14, 0, 0, 0),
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

            //absences

            _absences = new List<TaAbsence>();
            // The hourly-absence list is empty as well, so no absence of either kind is recorded
            // for the period.
            _absenceHours = new List<TaAbsenceHourly>();

            // The holiday list is empty; the tested day's holiday status is carried by its
            // calendar entry.
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Calculated work time is expected to be 9 hours, the full 05:00–14:00 span. Like every
        /// test here, it rebuilds the inputs with SetupEmployee then SetupTest, runs
        /// CalculateWorkResults, and only after that reads the result through WorkHistory().
        /// </summary>
        [Test]
        public void JakubAdamusIsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The total is read from the engine rather than returned by CalculateWorkResults, so
            // it reflects the last WorkPeriod the engine calculated.
            var decTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 0, 0), decTime);
        }

        /// <summary>
        /// GetTimePeriod is expected to agree with GetCalcTimePeriod in this scenario, both giving
        /// 9 hours.
        /// </summary>
        [Test]
        public void JakubAdamusIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var decTime = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 0, 0), decTime);
        }

        /// <summary>
        /// PR is expected to total zero even though the entry event matches the PR type. Together
        /// with the 9-hour overtime expectation, this means the whole span is expected to be
        /// counted outside PR.
        /// </summary>
        [Test]
        public void JakubAdamusIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var decTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(0, 0, 0), decTime);
        }

        /// <summary>
        /// Night time is expected to be 1 hour: the 05:00–06:00 part of the span that lies before
        /// the tested day's NightTimeEnd.
        /// </summary>
        [Test]
        public void JakubAdamusIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var decTime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(1, 0, 0), decTime);
        }

        /// <summary>
        /// Total overtime is expected to be 9 hours, the whole span. The per-code expectations
        /// below add up to that total: 8 hours of N3 plus 1 hour of N4.
        /// </summary>
        [Test]
        public void JakubAdamusIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var decTime = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(9, 0, 0), decTime);
        }

        /// <summary>
        /// N1 is expected to be zero. It appears only in the catalogue and not in any day's
        /// intervals or NightTimeOvertime.
        /// </summary>
        [Test]
        public void JakubAdamusIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var decTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), decTime);
        }

        /// <summary>
        /// N2 is expected to be zero. The only N2 interval is the zero-length one on the previous
        /// day.
        /// </summary>
        [Test]
        public void JakubAdamusIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var decTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), decTime);
        }

        /// <summary>
        /// N3 is expected to be 8 hours: the 9-hour span minus the 1 hour expected as N4.
        /// </summary>
        [Test]
        public void JakubAdamusIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var decTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(8, 0, 0), decTime);
        }

        /// <summary>
        /// N4 is expected to be 1 hour, the same as the night time asserted above. N4 with id 37 is
        /// the NightTimeOvertime type of the tested day.
        /// </summary>
        [Test]
        public void JakubAdamusIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var decTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(1, 0, 0), decTime);
        }

        /// <summary>
        /// N5 is expected to be zero, although it appears twice in the catalogue under ids 30 and
        /// 33.
        /// </summary>
        [Test]
        public void JakubAdamusIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var decTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), decTime);
        }

        /// <summary>
        /// Sunday and holiday time is expected to be zero. This holds even though the tested day is
        /// WorkDayType.Holiday with SundayAndHolidayEnabled set, and both SundayAndHolidayStartTime
        /// and SundayAndHolidayEndTime are 06:00.
        /// </summary>
        [Test]
        public void JakubAdamusIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var decTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), decTime);
        }

        /// <summary>
        /// Delays are expected to be zero. DelayAfterTime is DateTime.MinValue on every day
        /// definition.
        /// </summary>
        [Test]
        public void JakubAdamusIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var decTime = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), decTime);
        }

        /// <summary>
        /// Earlier exits are expected to be zero. EarlierExitBeforeTime is DateTime.MinValue on
        /// every day definition, and the exit at 14:00 is the last event of the day.
        /// </summary>
        [Test]
        public void JakubAdamusIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var decTime = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), decTime);
        }
    }
}

/*
 * Builds a fixed shift-work scenario for one employee and checks the time totals that
 * CalculationEngine derives from it. SetupEmployee fills the private fields with a three-shift day
 * definition, a catalogue of 33 attendance and absence types, five clock events and empty absence
 * and holiday lists. SetupTest then wraps those fields in the WorkPeriod property, widening the
 * range by one day on each side. Every test repeats that pair of calls, passes WorkPeriod to
 * CalculateWorkResults and reads one total from WorkHistory(): worked, total, per-code, night,
 * overtime, Sunday/holiday, delay or early-exit time. The figures rest on the entry at 21:50:10
 * and the exit at 06:23:00 the next morning.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// The tests share the fields below, and NUnit runs every test in a fixture on one instance.
    /// Each test therefore re-runs SetupEmployee and SetupTest first, so it works on fresh objects
    /// rather than on values left by an earlier test.
    /// </summary>
    [TestFixture()]
    public class T611_Zmianowy : TestBase
    {
        /// <summary>
        /// Input passed to CalculationEngine.CalculateWorkResults. Every SetupTest call replaces it
        /// with a new object built from the current field values.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Set by SetupEmployee. Its Calendar carries the single day definition, and every event in
        /// _events references this same object through AnEmployee.
        /// </summary>
        private TaEmployee _employee = null;

        /// <summary>
        /// Midnight at the start of the calendar day that the day definition covers. SetupTest
        /// moves it back one day before use.
        /// </summary>
        private DateTime _fromDateTime;

        /// <summary>
        /// Midnight at the start of the following day. SetupTest moves it forward one more day, so
        /// WorkPeriod spans three full days.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Left as an empty list by SetupEmployee, so no day in the range has a holiday entry, and
        /// the Sunday/holiday test expects zero.
        /// </summary>
        private List<TaHoliday> _holidays = null;

        /// <summary>
        /// Five clock events in time order. They alternate between control point 3 (entry,
        /// EventCode 0) and control point 4 (exit, EventCode 16), and one event is flagged as
        /// deleted.
        /// </summary>
        private List<TaEvent> _events = null;

        /// <summary>
        /// Empty, so no absence record covers any day in the range, even though the type catalogue
        /// defines many absence types.
        /// </summary>
        private List<TaAbsence> _absences = null;

        /// <summary>
        /// Catalogue of attendance and absence types. The tests query totals by the codes defined
        /// here: PR for work and N1 to N5 for overtime.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes = null;

        /// <summary>
        /// Reads every field, so SetupEmployee must run first. If it does not, _fromDateTime is
        /// still default(DateTime), which equals DateTime.MinValue, and AddDays(-1) then throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // Worked range: from midnight of the calendar day minus one day to midnight of the
            // following day plus one day. This puts the 07:21:10 exit, the overnight stretch from
            // 21:50:10 and the 06:23:00 and 14:01:20 events of the next day all inside it.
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
        /// Runs the same two-step preparation that each test performs inline, in the order that
        /// SetupTest depends on.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces _attendancetypes with 33 entries. Entries of period type TaAttentancePeriod
        /// carry real BeginEventId and BeginEventCode values, and two of them match the events used
        /// here: id 1 with code 0 for PR, and id 2 with code 16 for PP. Entries of period type
        /// TaAbsence use -1 for both. AttendanceTypeId values are not in list order, and Code
        /// always equals PredefinedCode.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();

            // The PR BeginEventId 1 and BeginEventCode 0 equal the EventTypeId and EventCode of
            // both entry events. ToWorkTime is true, and this is the code that the per-code
            // work-time test sums to an expected 8:00.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            // The PP BeginEventId 2 and BeginEventCode 16 equal the EventTypeId and EventCode of
            // every exit event. Unlike PR, its ToWorkTime is false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            // WS follows PR and PP with id 3 and code 17. Up to PO, BeginEventId still equals
            // AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            // SN, PO and US2 are the only entries with IsBreak true. SN and US2 keep ToWorkTime
            // true, while PO has it false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            // From here on, BeginEventId no longer equals AttendanceTypeId. Ids 6 to 10 belong to
            // the N1 to N5 overtime entries further down, so ZP takes 11.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            // DYZ continues the run of event ids and codes at 12 and 26. No event in this fixture
            // uses these values.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            // WSZ uses BeginEventId 18 and BeginEventCode 150, outside the contiguous runs of the
            // neighbouring entries.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            // US1 to US5 take BeginEventId 13 to 17 and BeginEventCode 101 to 105 in step.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            // The Name value keeps its trailing space. Unlike the other two break-like names, US5
            // has IsBreak false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            // Ids 31 and 32 are listed before ids 26 to 30. Their BeginEventId values are 22 and
            // 23 and their codes 36 and 37.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAdditionalType
            });

            // N1 to N5 are the only entries with AdditionalsType.TaOvertimesType. They use
            // BeginEventId 6 to 10 and BeginEventCode 20 to 24. No event carries those codes, and
            // each N test expects zero for its code.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaOvertimesType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaOvertimesType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaOvertimesType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaOvertimesType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.TaAttentancePeriod,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaOvertimesType
            });

            // The absence entries start here. All of them have period type TaAbsence, -1 for
            // BeginEventId and BeginEventCode, and AdditionalsType.TaAbsenceType. Among the
            // absence types, only NN and UB have ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });

            // Holiday is true only for ONC, UW, UWZ, UM, UT, UWY, UB and UO. It is false for every
            // attendance entry and for NN, NU, DE, KR and CH.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });

            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });

            // Id 33 is the highest and comes last. None of the absence types is referenced by
            // _absences, which SetupEmployee leaves empty.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.TaAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType =
                    AdditionalsType.TaAbsenceType
            });
        }

        /// <summary>
        /// Rebuilds every scenario field in one pass: the range, the employee with a one-day
        /// calendar, the type catalogue, the events, and empty absence and holiday lists. Each call
        /// assigns new objects, so repeated calls do not accumulate events or calendar days. It
        /// does not touch WorkPeriod, so SetupTest must follow it.
        /// </summary>
        private void SetupEmployee()
        {

            // The range is the day definition's calendar day, ending at the next midnight.
            // SetupTest adds one more day on each side, so the overnight presence ending at
            // 06:23:00 is inside it.
            _fromDateTime = new DateTime(2015, 1, 27, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 28, 0, 0, 0);

            // EmploymentDate falls before every event. The calendar starts with a new empty day
            // list, which receives its single definition after this initializer.
            _employee = new TaEmployee
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Kowalczyk",
                FirstName = "Jan",
                Calendar =
                    new TaCalendar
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


            // Defines a working day of ShiftWorking type with NumberOfShifts 3, an 8-hour
            // WorkHoursNorm and the first shift dated 06:00 on the calendar day. StartWork and
            // EndWork are one day apart, spanning 24 hours. NightTimeBegin 22:00 and NightTimeEnd
            // 06:00 share one date, so the end time is earlier than the begin time. The wrapped
            // 22:00–06:00 window is 8 hours, which is the night time the night test expects.
            TaCalendarWorkDayDef defn = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 1, 27, 0, 0, 0),
                DayDefinitionId = 2868,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.Working,
                WorkingTimeType = TaWorkingTimeType.ShiftWorking,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 00, 00, 0),
                EndWork = new DateTime(2000, 1, 2, 00, 00, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = TimeSpan.Parse("8:0"),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 00, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 1, 27, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = TimeSpan.Parse("06:00:00"),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // This is the only day definition added, so the calendar holds exactly one day: the
            // first day of the range.
            _employee.Calendar.CalendarDays.Add(defn);
            // Builds the type catalogue before the events. The events hold no reference to it and
            // only share event ids and codes with its entries.
            setupAttendanceTypes();


            // The events run: exit 07:21:10, entry 21:50:10, entry 05:41:20 the next day, exit
            // 06:23:00, and a deleted exit at 14:01:20. Entries use control point 3 and exits use
            // control point 4.
            _events = new List<TaEvent>();

            // The first event is an exit, and no entry precedes it inside the three-day range. Its
            // EventTypeId 2 and EventCode 16 match the PP entry.
            _events.Add(
                new TaEvent
                {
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
                    EventDate = new DateTime(2015, 1, 27, 7, 21, 10),
                    IsDeleted = false,
                    TaType = new TaEventType
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
                }
            );

            // Opens the presence that the asserted totals match. From here to the 06:23:00 exit is
            // 2:09:50 to midnight plus 6:23:00, that is 8:32:50. This is ten seconds under the
            // 8:33 total-time assertion, and the entry comes 9 min 50 s before the 22:00
            // night-time begin.
            _events.Add(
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
                    EventDate = new DateTime(2015, 1, 27, 21, 50, 10),
                    IsDeleted = false,
                    TaType = new TaEventType
                    {
                        EventTypeId = 1,
                        EventCode = 0,
                        EventName = "Wejście"
                    }
                }
            );

            // A second entry at 05:41:20, with no exit between it and the 21:50:10 entry. Both
            // entries come before the 06:23:00 exit.
            _events.Add(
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
                    EventDate = new DateTime(2015, 1, 28, 5, 41, 20),
                    IsDeleted = false,
                    TaType = new TaEventType
                    {
                        EventTypeId = 1,
                        EventCode = 0,
                        EventName = "Wejście"
                    }
                }
            );

            // Closes the overnight presence at 06:23:00. This is 23 minutes after NightTimeEnd
            // 06:00, so the whole 22:00–06:00 night window lies within the presence.
            _events.Add(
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
                    EventDate = new DateTime(2015, 1, 28, 6, 23, 00),
                    IsDeleted = false,
                    TaType = new TaEventType
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
                }
            );

            // IsDeleted is true only on this event. At 14:01:20 it still lies inside the range and
            // would be a second exit in a row after 06:23:00.
            _events.Add(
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
                    EventDate = new DateTime(2015, 1, 28, 14, 1, 20),
                    IsDeleted = true,
                    TaType = new TaEventType
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
                }
            );

            _absences = new List<TaAbsence>();
            
            _holidays = new List<TaHoliday>();
        }


        /// <summary>
        /// Poprawne obliczenie GetWorkTime 8 godz
        /// </summary>
        [Test()]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            // The order matters: SetupEmployee refills the fields, and SetupTest then copies them
            // into a new WorkPeriod.
            SetupTest();

            // Each test runs the calculation on the fresh WorkPeriod before it reads a total from
            // CalculationEngine.WorkHistory().
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Calculated work time is asserted at 8:00. This equals the day definition's
            // WorkHoursNorm and is below the raw 8:32:50 presence.
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            Assert.AreEqual(new TimeSpan(8, 0, 0), calcTimeSpan);
        }

        [Test()]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            // Rebuilds the same scenario, so this total is checked against the same 21:50:10 to
            // 06:23:00 presence.
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Total time is expected at 8:33, while the raw span from the 21:50:10 entry to the
            // 06:23:00 exit is 8:32:50.
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetTimePeriod();

            Assert.AreEqual(new TimeSpan(8, 33, 0), calcTimeSpan);
        }

        /// <summary>
        /// Poprawne obliczenie GetWorkTime 8 godz
        /// </summary>
        [Test()]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Summed by type code PR, the work type whose BeginEventCode 0 matches the entry
            // events. The expected 8:00 equals the overall calculated time.
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            Assert.AreEqual(new TimeSpan(8, 0, 0), calcTimeSpan);
        }

        /// <summary>
        /// Sprawdzenie poprawnośi GetNightTime
        /// </summary>
        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsNightTimeOK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The 22:00–06:00 night window is 8 hours and lies wholly inside the 21:50:10–06:23:00
            // presence, which gives the expected 8:00.
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetNightTime();

            Assert.AreEqual(new TimeSpan(8, 0, 0), calcTimeSpan);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeOK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero overtime is expected alongside a calculated time that equals the 8-hour norm.
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimeSpan);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N1 is the first of the five overtime-type codes. With zero overtime expected
            // overall, its sum is expected to be zero too.
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimeSpan);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same per-code check for N2, whose BeginEventCode 21 appears on no event.
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimeSpan);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same per-code check for N3 (BeginEventCode 22).
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimeSpan);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same per-code check for N4 (BeginEventCode 23).
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimeSpan);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same per-code check for N5, the last of the overtime-type entries (BeginEventCode
            // 24).
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimeSpan);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero is expected: _holidays is empty, and SundayAndHolidayStartTime 06:00 is the
            // only Sunday/holiday setting in the day definition.
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetSunAndHolidays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimeSpan);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero delay is expected. The day definition sets BeginWorkMargin 5,
            // BeginWorkPrecision 30 and BeginWorkPrecisionEnabled true for the start side.
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimeSpan);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            //Ustawienie stanowiska pracy. Odświeżenie danych o wejściach wyjściach itp.
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero early exit is expected. The day definition sets EndWorkMargin 5,
            // EndWorkPrecision 30 and EndWorkPrecisionEnabled true for the end side.
            TimeSpan calcTimeSpan = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimeSpan);
        }
    }
}

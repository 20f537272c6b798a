/*
 * Builds one employee's single shift-calendar day on 14 January 2015, with an entry at 05:54:20
 * and an exit at 13:21:20. Each test runs CalculationEngine over that day and checks one total
 * read back from WorkHistory(). SetupEmployee fills private fields with the employee, calendar
 * day, attendance types (through setupAttendanceTypes), events, and empty absence and holiday
 * lists. SetupTest then wraps those fields in a new WorkPeriod, so it must run after SetupEmployee
 * or it copies nulls and default dates. Every test repeats both setup calls before calculating, so
 * no test relies on state left by another.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture for one three-shift working day. Its tests share one scenario and differ only
    /// in which WorkHistory() total they assert against a fixed TimeSpan.
    /// </summary>
    [TestFixture]
    public class T606_Zmianowy : TestBase
    {
        /// <summary>
        /// Employee built by SetupEmployee. The same instance is referenced by the WorkPeriod and
        /// by both events as AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the checked day, midnight on 14 January 2015. SetupTest widens it by one day
        /// before use.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Set to the same midnight as _fromDateTime, so the scenario covers one calendar day.
        /// SetupTest extends it by one day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Always an empty list here, so no public holiday falls in the period.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// The two clock events for the day: an entry and an exit.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Always an empty list here, so no recorded absence takes part in the calculation.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance-type catalogue from setupAttendanceTypes. It lets the engine match event type
        /// ids and codes to attendance codes such as PR.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The period handed to CalculationEngine.CalculateWorkResults. It is replaced by each
        /// SetupTest call and is public only as a holder between setup and calculation.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// Empty constructor. All scenario data is built per test by SetupEmployee and SetupTest,
        /// not at construction.
        /// </summary>
        public T606_Zmianowy()
        {
        }
        /// <summary>
        /// Creates a fresh WorkPeriod from the private fields, so SetupEmployee must have run
        /// first. Example: with both dates at 2015-01-14 00:00, the period runs from 2015-01-13
        /// 00:00 to 2015-01-15 00:00. That gives the engine a day on each side of the checked date.
        /// The lists are assigned by reference, not copied.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            WorkPeriod = new TaWorkPeriod
            {
                Employee            = _employee,
                FromDateTime        = _fromDateTime.AddDays(-1),
                ToDateTime          = _toDateTime.AddDays(1),
                Holidays            = _holidays,
                EventsList          = _events,
                Absences            = _absences,
                AttendanceTypes     = _attendancetypes,
            };

        }

        /// <summary>
        /// Runs the same two setup steps every test runs, in the required order: fields first, then
        /// the WorkPeriod built from them.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces _attendancetypes with a new list of 33 types in three groups. BaseAttendance
        /// has 15 types, Overtime has the five N1 to N5 types, and Ab has 13 fixed-period types.
        /// Ids are not in list order (for example 31 and 32 follow 13, and 26 to 30 precede 14), so
        /// look up entries by id or code, not by position. Among the 20 event-driven types, every
        /// BeginEventId is distinct and every BeginEventCode is distinct.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is started by event type id 1 with code 0, the same pair carried by the entry
            // event in SetupEmployee. Time after the entry is therefore attributed to PR, which
            // the PR test expects to total 7:21.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.BaseAttendance
            })
            ;
            // PP has ToWorkTime false and is started by event type id 2 with code 16, the same
            // pair as the exit event. Time after the exit is therefore not counted as work.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.BaseAttendance
            })
            ;
            // WS is a BaseAttendance type started by event id 3 and code 17. No event in this
            // scenario uses that pair.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.BaseAttendance
            })
            ;
            // SN is one of only three types with IsBreak true, together with PO and US2. It still
            // has ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.BaseAttendance
            })
            ;
            // PO has IsBreak true but ToWorkTime false, unlike SN and US2, which are also breaks.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.BaseAttendance
            })
            ;
            // ZP has ToWorkTime false and starts from event id 11 with code 25. Its event id is
            // not equal to its AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.BaseAttendance
            });
            // DYZ starts from event id 12 with code 26.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.BaseAttendance
            });
            // WSZ has the only three-digit BeginEventCode outside the 101–105 range used by US1 to
            // US5.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.BaseAttendance
            });
            // US1 to US5 (ids 9 to 13) use consecutive event ids 13 to 17 and codes 101 to 105.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.BaseAttendance
            });
            // US2 is the third IsBreak type and, unlike PO, keeps ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.BaseAttendance
            });
            // US3 starts from event id 15 with code 103.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.BaseAttendance
            });
            // US4 starts from event id 16 with code 104.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.BaseAttendance
            });
            // US5 has IsBreak false. Among these types only SN, PO and US2 are flagged as breaks.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.BaseAttendance
            });
            // PNP has AttendanceTypeId 31 but sits after id 13 in the list. It starts from event
            // id 22 with code 36.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.BaseAttendance
            });
            // P15 has AttendanceTypeId 32 and starts from event id 23 with code 37.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.BaseAttendance
            });
            // N1 opens the Overtime group. The N1 to N5 types use event ids 6 to 10 and codes 20
            // to 24. The scenario's overtime tests expect each of these codes to sum to zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N2 is an Overtime type started by event id 7 with code 21.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N3 is an Overtime type started by event id 8 with code 22.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N4 is an Overtime type started by event id 9 with code 23.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N5 closes the Overtime group with event id 10 and code 24.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.AtIndefinitePeriod,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // NN opens the Ab group. All 13 Ab types are FixedPeriod with BeginEventId and
            // BeginEventCode -1, so no clock event pair matches them. NN is one of only two Ab
            // types with ToWorkTime false, the other being UB.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });
            // NU is FixedPeriod and counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });
            // DE is a FixedPeriod Ab type with ToWorkTime true and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });
            // ONC is the first type with Holiday true. The others with Holiday true are UW, UWZ,
            // UM, UT, UWY, UB and UO.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });
            // KR has the same Color value as NN. Both are FixedPeriod Ab types.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });
            // UW has Holiday true and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });
            // UWZ has the same flag set as UW: FixedPeriod, ToWorkTime true and Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });
            // UM is FixedPeriod with Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });
            // UT is FixedPeriod with Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });
            // UWY is FixedPeriod with Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });
            // UB is the only type with both Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });
            // UO is FixedPeriod with Holiday true and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });
            // CH has id 33 and is added last, after the Ab types numbered 14 to 25. It has Holiday
            // false and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.FixedPeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Ab
            });


        }

        /// <summary>
        /// Builds all scenario data except the WorkPeriod. It sets the employee, one calendar day,
        /// attendance types, two events, and empty absence and holiday lists. Every call creates
        /// new objects, so tests do not share mutable data through these fields.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are set to the same midnight. The widening to a three-day window happens
            // later in SetupTest.
            _fromDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            // Employment started on 1 January 2015, before the checked day. The calendar begins
            // with an empty day list that is filled below.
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

            // The one calendar day, 14 January 2015, using shift working time. StartWork and
            // EndWork lie exactly one day apart, and NumberOfShifts is 3 with an 8-hour
            // WorkHoursNorm, so 3 × 8 h fills those 24 hours. BegFirstShiftDate puts the first
            // shift's start at 06:00 on the checked date. NightTimeEnd's time (06:00) is earlier
            // than NightTimeBegin's (22:00), so the night window crosses midnight. The date part
            // 2000-01-01 on the time fields holds only the time of day.
            TaCalendarWorkDayDef d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 14, 0, 0, 0),
                DayDefinitionId = 2855,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 1, 14, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 25,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // Without this day in CalendarDays the employee would have no schedule for 14 January.
            _employee.Calendar.CalendarDays.Add(d);
            // Must run before the WorkPeriod is built in SetupTest, which copies _attendancetypes
            // by reference.
            setupAttendanceTypes();

            // The entry event (type id 1, code 0) matches PR's BeginEventId and BeginEventCode.
            // The exit event (type id 2, code 16) matches PP's. The 05:54:20 entry is 5 min 40 s
            // before the 06:00 first-shift start.
            _events = new List<TaEvent>();
            _events.Add(new TaEvent
            {
                EventID = 229,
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
                EventDate = new DateTime(2015, 1, 14, 5, 54, 20),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // The exit at 13:21:20 gives a raw stay of 13:21:20 − 05:54:20 = 7 h 27 min, which
            // IsTotalTimeOK expects.
            _events.Add(new TaEvent
            {
                EventID = 242,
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
                EventDate = new DateTime(2015, 1, 14, 13, 21, 20),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });

            // Empty lists rather than null are handed to the WorkPeriod.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }



        /// <summary>
        /// Calculated work time is expected to be 7:21. That equals 13:21:20 − 06:00:00 = 7:21:20
        /// with the seconds dropped, i.e. counted from the first-shift start rather than from the
        /// 05:54:20 entry.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeOK()
        {
            // Both setup calls run in every test, fields first, then the WorkPeriod. A later edit
            // that skips SetupEmployee would build a WorkPeriod from nulls.
            SetupEmployee();
            SetupTest();

            // Calculates over the whole widened window. The accessors below read the results
            // afterwards.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(7, 21, 0), calcTimePeriod);
        }

        /// <summary>
        /// Total time is expected to be 7:27, the full span between the two events (05:54:20 to
        /// 13:21:20), unlike the 7:21 calculated work time.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(7, 27, 0), calcTimePeriod);
        }

        /// <summary>
        /// The PR sum equals the overall calculated work time of 7:21. The only events are one
        /// PR-starting entry and one PP-starting exit.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan wtimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 21, 0), wtimePeriod);
        }

        /// <summary>
        /// Night time is expected to be zero. The stay overlaps the 22:00–06:00 window only by the
        /// six minutes before 06:00, which the 7:21 work total also leaves out.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }

        /// <summary>
        /// The overtime total is expected to be zero. The 7:21 calculated work stays below the
        /// 8-hour WorkHoursNorm.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }

        /// <summary>
        /// N1 is expected to be zero, in line with the zero overall overtime sum.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan wtimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), wtimePeriod);
        }

        /// <summary>
        /// N2 is expected to be zero, like every other overtime code here.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan wtimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), wtimePeriod);
        }

        /// <summary>
        /// N3 is expected to be zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan wtimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), wtimePeriod);
        }

        /// <summary>
        /// N4 is expected to be zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan wtimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), wtimePeriod);
        }

        /// <summary>
        /// N5 is expected to be zero. With N1 to N4 zero, this covers every Overtime-group type.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan wtimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), wtimePeriod);
        }

        /// <summary>
        /// Sunday and holiday time is expected to be zero. 14 January 2015 is a Wednesday and
        /// _holidays is empty.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }
        /// <summary>
        /// Delays are expected to be zero. The entry at 05:54:20 comes before the 06:00 first-shift
        /// start.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }
        /// <summary>
        /// Earlier exits are expected to be zero for the 13:21:20 exit. EndWorkPrecisionEnabled is
        /// false, and EarlierExitBeforeTime is DateTime.MinValue for this day.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }
    }

}

/*
 * Builds one employee's calendar, attendance-type catalog and four clock events for 31 March 2021,
 * wraps them in a TaWorkPeriod, and checks the figures that CalculationEngine produces for that
 * period. SetupEmployee fills the private fields, including the attendance types through
 * setupAttendanceTypes. SetupTest then reads those fields to build WorkPeriod, so the two must run
 * in that order. Every test repeats that setup, calls CalculationEngine.CalculateWorkResults on
 * the period, reads one figure from CalculationEngine.WorkHistory() and compares it with a fixed
 * TimeSpan. The scenario is an entry, an exit of the WSZ kind (event code 150), a re-entry and a
 * final exit with code 16, all inside the scheduled 08:00–16:00 day.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Each test method rebuilds every input from scratch before it calculates, so no test depends
    /// on another having run first or on the order in which NUnit runs them.
    /// </summary>
    [TestFixture]
    public class T090_Staly_DutyExitWithCloseAndRoundedExit : TestBase
    {
        /// <summary>
        /// The one employee in the scenario. SetupEmployee creates a new instance on each call, and
        /// the calendar, every event's AnEmployee and WorkPeriod.Employee all point at that same
        /// instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Set to midnight of 31 March, the single day under test. SetupTest does not use it
        /// directly as a bound: it moves it back one day to open the period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Also set to midnight of 31 March, equal to _fromDateTime. SetupTest adds one day, so the
        /// period ends at midnight of 1 April and the whole of 31 March lies inside it.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holds a single holiday on 4 April, which is outside the calculated period. The
        /// sunday-and-holiday figure is therefore expected to be zero.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Four clock events, added in time order, all on 31 March between 08:05 and 14:35. These
        /// are the only source of presence in the scenario.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty, together with _absenceHours, so no absence record appears in the period. The
        /// expected totals then rest only on the events and the calendar.
        /// </summary>
        private List<TaAbsence> _absences;
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// The attendance-type catalog. setupAttendanceTypes replaces it with a new list on each
        /// call, and its codes are the keys that tests such as the PR and N1–N5 checks query by.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// The calculation input for the tests. It is public so that it can be read after setup,
        /// and SetupTest replaces it on every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs the same two setup steps the tests run themselves, in the same order: employee data
        /// first, then the period.
        /// </summary>
        public void InitializaData()
        {
           // Must come first. SetupTest reads _employee, the dates and the lists, and before
           // SetupEmployee runs they are null or DateTime.MinValue.
           SetupEmployee();
           SetupTest();
        }

        /// <summary>
        /// Packs the fields filled by SetupEmployee into a new TaWorkPeriod. It calls nothing
        /// itself, so calling it alone on a fresh instance fails: DateTime.MinValue.AddDays(-1)
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            // Any period left from an earlier setup is discarded, so each calculation starts from
            // the objects built in the current SetupEmployee call.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // The period is widened by one day on each side of the test day. With both fields at
            // 31 March 00:00 it runs from 30 March 00:00 to 1 April 00:00, which covers the
            // calendar days for 30 and 31 March.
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
        /// Fills _attendancetypes with the full catalog. Standard rows carry a BeginEventCode that
        /// ties them to an event type code. Absence rows carry -1 for both begin fields, and no
        /// event in this scenario uses -1.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so repeated setups in one fixture instance never append a
            // second copy of the catalog.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same EventCode as the 08:05 and 14:32:50 entries. It is
            // also the code the PR test sums, expecting 6:29.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=1,Code="PR",Name="Praca",ShortName="",Color=-984833,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=1,BeginEventCode=0,PredefinedCode="PR",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            // PP has BeginEventCode 16, the same EventCode as the final event at 14:35:00. Its
            // ToWorkTime is false, unlike PR and WSZ.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=2,Code="PP",Name="Poza pracą",ShortName="",Color=-1286,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=2,BeginEventCode=16,PredefinedCode="PP",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            // WS uses BeginEventCode 17, which no event in this scenario carries. It stays in the
            // catalog only as part of the full type list.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=3,Code="WS",Name="Wyjście służbowe",ShortName="",Color=-4565549,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=3,BeginEventCode=17,PredefinedCode="WS",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=4,Code="SN",Name="Śniadanie",ShortName="",Color=-10496,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=4,BeginEventCode=18,PredefinedCode="SN",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=5,Code="PO",Name="Przerwa obiadowa",ShortName="",Color=-2448096,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=5,BeginEventCode=19,PredefinedCode="PO",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=6,Code="ZP",Name="Zwolnienie się pracownika",ShortName="",Color=-38476,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=11,BeginEventCode=25,PredefinedCode="ZP",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=7,Code="DYZ",Name="Dyżur",ShortName="",Color=-6987,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=12,BeginEventCode=26,PredefinedCode="DYZ",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            // WSZ has BeginEventCode 150, the same EventCode as the exit at 14:29:50. This is the
            // type the scenario exercises, and its ToWorkTime is true.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=8,Code="WSZ",Name="Wyjście służbowe z automatycznym zamknięciem",ShortName="",Color=-4139,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=18,BeginEventCode=150,PredefinedCode="WSZ",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=9,Code="US1",Name="Papieros",ShortName="",Color=-11861886,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=13,BeginEventCode=101,PredefinedCode="US1",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=10,Code="US2",Name="Użytkownika2",ShortName="",Color=-989556,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=14,BeginEventCode=102,PredefinedCode="US2",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=11,Code="US3",Name="Czas wolny za nadgodziny",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=12,Code="US4",Name="Użytkownika 4",ShortName="",Color=-5952982,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=16,BeginEventCode=104,PredefinedCode="US4",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=13,Code="US5",Name="Użytkownika 5",ShortName="",Color=-10510688,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=17,BeginEventCode=105,PredefinedCode="US5",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            // AttendanceTypeId 49 sits between 13 and 26, so the list is not in ascending id
            // order. Nothing in this file looks types up by position.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=49,Code="WES",Name="Wejście służbowe z automatycznym otwarciem",ShortName="",Color=-32,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=23,BeginEventCode=151,PredefinedCode="WES",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Work});
            // N1 to N5 are the Nadgodziny rows, with BeginEventCode 20 to 24. No event carries
            // those codes, and the tests expect each of them to sum to zero.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=26,Code="N1",Name="Nadgodziny 1",ShortName="",Color=-657931,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=6,BeginEventCode=20,PredefinedCode="N1",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Nadgodziny});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=27,Code="N2",Name="Nadgodziny 2",ShortName="",Color=-1842205,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=7,BeginEventCode=21,PredefinedCode="N2",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Nadgodziny});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=28,Code="N3",Name="Nadgodziny 3",ShortName="",Color=-3618616,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=8,BeginEventCode=22,PredefinedCode="N3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Nadgodziny});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=29,Code="N4",Name="Nadgodziny 4",ShortName="",Color=-9605779,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=9,BeginEventCode=23,PredefinedCode="N4",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Nadgodziny});
            // N5 is the only Nadgodziny row with ToWorkTime false. Its test still expects zero,
            // because no time in the scenario is mapped to it.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=30,Code="N5",Name="Czas na wyjście",ShortName="",Color=-5526613,PeriodType=TaAttendancePeriodType.Standard,BeginEventId=10,BeginEventCode=24,PredefinedCode="N5",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Nadgodziny});
            // This is the first Absence row. From here on every row has BeginEventId and
            // BeginEventCode -1, and no event has code -1.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=14,Code="NN",Name="Nieobecność nieusprawiedliwiona",ShortName="",Color=-16777216,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="NN",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=15,Code="NU",Name="Nieobecność usprawiedliwiona",ShortName="",Color=-1468806,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="NU",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=16,Code="DE",Name="Delegacja",ShortName="",Color=-12042869,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="DE",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=17,Code="ONC",Name="Opieka nad członkiem rodziny",ShortName="",Color=-3308225,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="ONC",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=18,Code="KR",Name="Krwiodastwo",ShortName="",Color=-16777216,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="KR",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=19,Code="UW",Name="Urlop wypoczynkowy ",ShortName="",Color=-12799119,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UW",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=20,Code="UWZ",Name="Urlop na żądanie",ShortName="",Color=-655366,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UWZ",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=21,Code="UM",Name="Urlop macierzyński",ShortName="",Color=-14634326,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UM",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=22,Code="UT",Name="Urlop tacierzyński",ShortName="",Color=-10510688,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UT",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=23,Code="UWY",Name="Urlop wychowawczy",ShortName="",Color=-13676721,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UWY",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=24,Code="UB",Name="Urlop bezpłatny",ShortName="",Color=-16713062,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UB",ToWorkTime=false,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=25,Code="UO",Name="Urlop okolicznościowy",ShortName="",Color=-6632142,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UO",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=31,Code="CH",Name="Zwolnienie chorobowe",ShortName="",Color=-5103070,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="CH",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            // Code US4 appears a second time here, with AttendanceTypeId 32 and PeriodType
            // Absence. The first US4 row has id 12 and is Standard, and US5 is likewise duplicated
            // as ids 13 and 33. The codes queried by the tests (PR, N1–N5) each occur once.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=32,Code="US4",Name="Praca ZDALNA",ShortName="",Color=-1015680,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="US4",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=33,Code="US5",Name="Gotowość do pracy",ShortName="",Color=-329006,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="US5",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=34,Code="URN",Name="Urlop za nadg 8h",ShortName="",Color=-16751616,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="URN",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=35,Code="Nz",Name="Urlop osoby NN",ShortName="",Color=-8388864,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="Nz",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=36,Code="UD",Name="Urlop dla osoby niepełnosprawnej",ShortName="",Color=-8388652,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UD",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=37,Code="UDz",Name=" dzień dodatkowy pracy",ShortName="",Color=-29696,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UDz",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=38,Code="UR",Name="Urlop pracownika",ShortName="",Color=-5374161,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UR",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=39,Code="WCZ",Name="Wycieczka",ShortName="",Color=-6737204,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="WCZ",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=40,Code="DZŚ",Name="DZIEN WOLNY SWIATECZNY",ShortName="",Color=-16744320,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="DZŚ",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=41,Code="UZ",Name="Urlop zaległy",ShortName="",Color=-7667573,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UZ",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=42,Code="Hos",Name="Dzień pracujacy Hostel",ShortName="",Color=-8355840,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="Hos",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=43,Code="nzz",Name="Urlop zaległy oN",ShortName="",Color=-32944,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="nzz",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=44,Code="DW",Name="Dzień Wolny",ShortName="",Color=-1,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="DW",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=45,Code="UZ1",Name="Urlop zalegly ",ShortName="",Color=-5952982,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UZ1",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=46,Code="UNG",Name="Urlop za nadgodziny",ShortName="",Color=-4934476,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UNG",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=47,Code="TR",Name="Transport ",ShortName="",Color=-13447886,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="TR",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId=48,Code="REH",Name="Świadczenie rehabilitacyjne",ShortName="",Color=-6270419,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="REH",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.NieObecnosci});
        }

        /// <summary>
        /// Rebuilds the employee, five working days and one holiday in the calendar, the attendance
        /// catalog, the four events, and the empty absence lists. Every call creates new objects,
        /// so repeated calls from the tests never share state.
        /// </summary>
        private void SetupEmployee()
        {
            // The start and end of the day under test are the same midnight. SetupTest turns them
            // into a two-day window.
            _fromDateTime = new DateTime(2021, 3, 31);
            _toDateTime = new DateTime(2021, 3, 31);
            // EmploymentDate (1 Dec 2019) and DismissDate (31 Dec 2021) both lie outside the 30–31
            // March window, so employment spans the whole calculated period. The calendar starts
            // with an empty day list that the following steps fill.
            _employee = new TaEmployee
            {
                EmployeeId = 25,
                EmployeeTaid = "210",
                LastName = "Testowa",
                FirstName = "Anna",
                Calendar = new TaCalendar { CalendarId = -1, CalendarName = "", CalendarYear = 2021, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 3,
                EmploymentDate = new DateTime(2019, 12, 1, 10, 11, 38),
                DismissDate = new DateTime(2021, 12, 31, 23, 53, 3)
               
            };
            // Definition for Monday 29 March, with the same schedule as the other working days:
            // 08:00–16:00, an 8 h norm, a 06:00–22:00 day window and begin/end precision enabled.
            // The day lies before the period start of 30 March.
            var d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 3, 29),
                DayDefinitionId = 686,
                Code = "8-L",
                Name = "kalendarz 2021",
                ColorCode = -16741493,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Full,
                DayDefBegin = new DateTime(2021, 3, 29, 6, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 29, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 29, 8, 0, 0),
                EndWork = new DateTime(2021, 3, 29, 16, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2021, 3, 29, 21, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 29, 7, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 29, 23, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 29, 7, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 29, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 29, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 14,
                EndWorkMargin = 10,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas wolny za nadgodziny", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Standard, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas wolny za nadgodziny", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Standard, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint> { },
                ListNormativeMaxConstraints = new List<TaConstraint> { }
            };
            // Days are appended in date order. 3 April never gets a definition, so the calendar
            // has a gap between 2 and 4 April.
            _employee.Calendar.CalendarDays.Add(d);
            // Definition for 30 March, the first day inside the period. No event falls on it, so
            // it can add time only if the engine fills unattended scheduled days, and the 8 h
            // totals show it does not here.
            d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 3, 30),
                DayDefinitionId = 679,
                Code = "8-L",
                Name = "kalendarz 2021",
                ColorCode = -16741493,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Full,
                DayDefBegin = new DateTime(2021, 3, 30, 6, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 30, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 30, 8, 0, 0),
                EndWork = new DateTime(2021, 3, 30, 16, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2021, 3, 30, 21, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 30, 7, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 30, 23, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 30, 7, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 30, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 30, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 14,
                EndWorkMargin = 10,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas wolny za nadgodziny", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Standard, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas wolny za nadgodziny", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Standard, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint> { },
                ListNormativeMaxConstraints = new List<TaConstraint> { }
            };
            // After this step the calendar holds 29 and 30 March. The next definition is for the
            // day all events fall on.
            _employee.Calendar.CalendarDays.Add(d);
            // Definition for 31 March, the day of all four events. StartWork 08:00 and EndWork
            // 16:00 give an 8 h span equal to WorkHoursNorm, which is the value the total and
            // work-time tests expect. BeginWorkPrecision 30 with margin 14, and EndWorkPrecision
            // 15 with margin 10, apply to the 08:05 entry and the exits.
            d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 3, 31),
                DayDefinitionId = 680,
                Code = "8-L",
                Name = "kalendarz 2021",
                ColorCode = -16741493,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Full,
                DayDefBegin = new DateTime(2021, 3, 31, 6, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 31, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 31, 8, 0, 0),
                EndWork = new DateTime(2021, 3, 31, 16, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2021, 3, 31, 21, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 31, 7, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 31, 23, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 31, 7, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 31, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 31, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 14,
                EndWorkMargin = 10,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas wolny za nadgodziny", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Standard, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas wolny za nadgodziny", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Standard, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint> { },
                ListNormativeMaxConstraints = new List<TaConstraint> { }
            };
            // From here on the days lie on or after 1 April 00:00, which is where the period ends,
            // so they sit outside the calculated window.
            _employee.Calendar.CalendarDays.Add(d);
            // Definition for 1 April, identical in settings to the earlier working days. The
            // period's ToDateTime is exactly this day's midnight.
            d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 4, 1),
                DayDefinitionId = 688,
                Code = "8-L",
                Name = "kalendarz 2021",
                ColorCode = -16741493,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Full,
                DayDefBegin = new DateTime(2021, 4, 1, 6, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 1, 22, 0, 0),
                StartWork = new DateTime(2021, 4, 1, 8, 0, 0),
                EndWork = new DateTime(2021, 4, 1, 16, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2021, 4, 1, 21, 0, 0),
                EarlierEntryTime = new DateTime(2021, 4, 1, 7, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 4, 1, 23, 0, 0),
                NightTimeEnd = new DateTime(2021, 4, 1, 7, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 4, 1, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 4, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 14,
                EndWorkMargin = 10,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas wolny za nadgodziny", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Standard, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas wolny za nadgodziny", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Standard, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint> { },
                ListNormativeMaxConstraints = new List<TaConstraint> { }
            };
            _employee.Calendar.CalendarDays.Add(d);
            // Definition for 2 April, also outside the period. It completes the working week
            // around the test day.
            d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 4, 2),
                DayDefinitionId = 689,
                Code = "8-L",
                Name = "kalendarz 2021",
                ColorCode = -16741493,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Full,
                DayDefBegin = new DateTime(2021, 4, 2, 6, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 2, 22, 0, 0),
                StartWork = new DateTime(2021, 4, 2, 8, 0, 0),
                EndWork = new DateTime(2021, 4, 2, 16, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2021, 4, 2, 21, 0, 0),
                EarlierEntryTime = new DateTime(2021, 4, 2, 7, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 4, 2, 23, 0, 0),
                NightTimeEnd = new DateTime(2021, 4, 2, 7, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 4, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 4, 2, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 14,
                EndWorkMargin = 10,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas wolny za nadgodziny", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Standard, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas wolny za nadgodziny", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Standard, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint> { },
                ListNormativeMaxConstraints = new List<TaConstraint> { }
            };
            _employee.Calendar.CalendarDays.Add(d);
            // Definition for 4 April as a WorkFreeHoliday: zero norm, StartWork and EndWork both
            // at midnight, precision and SundayAndHolidayEnabled off. It matches the single
            // _holidays entry and lies outside the period.
            d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 4, 4),
                DayDefinitionId = 1204,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.WorkFreeHoliday,
                WorkingTimeType = TaWorkingTimeType.Full,
                DayDefBegin = new DateTime(2021, 4, 4, 7, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 4, 17, 0, 0),
                StartWork = new DateTime(2021, 4, 4, 0, 0, 0),
                EndWork = new DateTime(2021, 4, 4, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeBegin = new DateTime(2021, 4, 4, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 4, 4, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 4, 4, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 4, 4, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas wolny za nadgodziny", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Standard, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas wolny za nadgodziny", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Standard, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint> { },
                ListNormativeMaxConstraints = new List<TaConstraint> { }
            };
            _employee.Calendar.CalendarDays.Add(d);
            // The catalog is rebuilt inside SetupEmployee, so any caller of SetupEmployee also
            // gets a fresh _attendancetypes before SetupTest reads it.
            setupAttendanceTypes();
            // The events use the employee built above, so they must be created after _employee is
            // assigned.
            _events = new List<TaEvent>();
            // First entry at 08:05:00 with EventCode 0 (PR). It is five minutes after StartWork,
            // yet the delay test expects zero, and the PR sum of 6:29 counts from 08:00, not
            // 08:05.
            _events.Add(new TaEvent { EventID = 78456, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "5", Address = 5, Name = "Początek pracy wejscie _GLOWNE_T1", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2021, 3, 31, 8, 5, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "wejscie głowne", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // Exit with EventCode 150 (WSZ) at 14:29:50. The expected PR sum of 6:29 is 08:00 to
            // 14:29, with the seconds dropped. The expected total of 8:00 exceeds 6:29 by 1:31,
            // which the other events must account for without adding to PR.
            _events.Add(new TaEvent { EventID = 78478, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "KONIEC  PRACY _T1", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2021, 3, 31, 14, 29, 50), IsDeleted = false, TaType = new TaEventType { EventTypeId = 18, EventCode = 150, EventName = "Wyjście służbowe z automatycznym zamknięciem", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // Re-entry with EventCode 0 at 14:32:50, three minutes after the WSZ exit. Its time
            // does not raise the PR sum above 6:29 in the expected results.
            _events.Add(new TaEvent { EventID = 78479, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "5", Address = 5, Name = "Początek pracy wejscie _GLOWNE_T1", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2021, 3, 31, 14, 32, 50), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "wejscie głowne", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // Final exit with EventCode 16 (PP) at 14:35:00, 1 h 25 min before EndWork 16:00. The
            // early-exit test still expects zero, and the total expects the full 8 h.
            _events.Add(new TaEvent { EventID = 78480, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "KONIEC  PRACY _T1", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2021, 3, 31, 14, 35, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście tył", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // Empty absence lists mean no full-day or hourly absence overlaps 30 or 31 March.
            _absences = new List<TaAbsence>();
            _absenceHours = new List<TaAbsenceHourly>();
            _holidays = new List<TaHoliday>();

            // The holiday is 4 April at midnight, which falls after the period end of 1 April
            // 00:00.
            _holidays.Add(new TaHoliday { HolidayName = "", HolidayDate = new DateTime(2021, 4, 4, 0, 0, 0) });
        }

        /// <summary>
        /// Expects a calculated work time of 8 h. This is the span from StartWork 08:00 to EndWork
        /// 16:00, even though the last event is at 14:35 and raw presence is far shorter.
        /// </summary>
        [Test]
        public void RenataJermalonekIsWorkTimeOK()
        {   
            //---------------Set up test pack-------------------
            SetupEmployee();
            // Setup runs again inside the test, so the period is new and CalculateWorkResults
            // never sees objects left over from another test.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // GetCalcTimePeriod is read only after CalculateWorkResults has run on the same
            // WorkPeriod, the same order every test uses.
            TimeSpan workTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            //---------------Test Result -----------------------

            Assert.AreEqual(new TimeSpan(8, 0, 0), workTime);
        }

        /// <summary>
        /// Expects a total time of 8 h, the same value as the calculated work time. With
        /// CalcTimePrecisionEnabled false on every day, the two figures match in this scenario.
        /// </summary>
        [Test]
        public void RenataJermalonekIsTotalTimeOK()
        {
            //---------------Set up test pack-------------------
            SetupEmployee();
            // The same fresh setup as the other tests. Without it, WorkPeriod would be null on a
            // new fixture instance.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // GetTimePeriod gives the total, in contrast to GetCalcTimePeriod used by the
            // work-time test.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetTimePeriod();
            //---------------Test Result -----------------------

            Assert.AreEqual(new TimeSpan(8, 0, 0), totalTime);
        }

        /// <summary>
        /// Expects 6 h 29 min under code PR, measured from the 08:00 schedule start to the 14:29:50
        /// WSZ exit with the seconds dropped. The three-minute gap and the 14:32:50–14:35:00
        /// stretch add nothing to this figure.
        /// </summary>
        [Test]
        public void RenataJermalonekIsWorkTimeAttendanceOK()
        {
            //---------------Set up test pack-------------------
            SetupEmployee();
            // Rebuilds the catalog too, so the PR code queried below exists exactly once in the
            // attendance types.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The string argument is an attendance-type Code from setupAttendanceTypes. PR is
            // unique in that catalog.
            TimeSpan timeWorked = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            //---------------Test Result -----------------------

            Assert.AreEqual(new TimeSpan(6, 29, 0), timeWorked);
        }

        /// <summary>
        /// Expects zero night time. Every event lies between 08:05 and 14:35, after NightTimeEnd
        /// 07:00 and before NightTimeBegin 23:00 on 31 March.
        /// </summary>
        [Test]
        public void RenataJermalonekIsNightTimeOK()
        {
            //---------------Set up test pack-------------------
            SetupEmployee();
            // The same setup as the other tests, including the calendar day that carries the
            // night-time bounds.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The figure covers the whole period, 30 and 31 March, and neither day has an event in
            // its night range.
            TimeSpan time = CalculationEngine.WorkHistory().GetNightTime();
            //---------------Test Result -----------------------
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Expects zero overtime in total. The 8 h total equals WorkHoursNorm for 31 March, and no
        /// event falls outside 08:00–16:00.
        /// </summary>
        [Test]
        public void RenataJermalonekIsOvertimeOK()
        {
            //---------------Set up test pack-------------------
            SetupEmployee();
            // Fresh setup again, so the overtime sum reflects only the four events built above.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Reads the overall overtime sum. The tests that follow split the same zero across the
            // N1–N5 codes.
            TimeSpan time = CalculationEngine.WorkHistory().GetOvertimesSum();
            //---------------Test Result -----------------------
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Expects zero under code N1. No event carries its BeginEventCode 20, and total overtime
        /// is zero.
        /// </summary>
        [Test]
        public void RenataJermalonekIsOvertimeN1OK()
        {
            //---------------Set up test pack-------------------
            SetupEmployee();
            // The same fresh setup as the other tests.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Queried by attendance Code, like the PR test. N1 occurs once in the catalog.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            //---------------Test Result -----------------------
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Expects zero under code N2, whose BeginEventCode is 21. No event has that code.
        /// </summary>
        [Test]
        public void RenataJermalonekIsOvertimeN2OK()
        {
            //---------------Set up test pack-------------------
            SetupEmployee();
            // The same fresh setup as the other tests.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Sums the calculated time for code N2 across the period.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            //---------------Test Result -----------------------
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Expects zero under code N3, whose BeginEventCode is 22. No event has that code.
        /// </summary>
        [Test]
        public void RenataJermalonekIsOvertimeN3OK()
        {
            //---------------Set up test pack-------------------
            SetupEmployee();
            // The same fresh setup as the other tests.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Sums the calculated time for code N3 across the period.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            //---------------Test Result -----------------------
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Expects zero under code N4, whose BeginEventCode is 23. No event has that code.
        /// </summary>
        [Test]
        public void RenataJermalonekIsOvertimeN4OK()
        {
            //---------------Set up test pack-------------------
            SetupEmployee();
            // The same fresh setup as the other tests.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Sums the calculated time for code N4 across the period.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            //---------------Test Result -----------------------
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Expects zero under code N5, the Nadgodziny type with ToWorkTime false and BeginEventCode
        /// 24. No event has that code.
        /// </summary>
        [Test]
        public void RenataJermalonekIsOvertimeN5OK()
        {
            //---------------Set up test pack-------------------
            SetupEmployee();
            // The same fresh setup as the other tests.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Sums the calculated time for code N5 across the period.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            //---------------Test Result -----------------------
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Expects zero sunday and holiday time. 30 and 31 March 2021 are a Tuesday and a
        /// Wednesday, and the only holiday, 4 April, is outside the period.
        /// </summary>
        [Test]
        public void RenataJermalonekIsSunAndholidayOK()
        {
            //---------------Set up test pack-------------------
            SetupEmployee();
            // The same fresh setup as the other tests, with the holiday list rebuilt.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Reads the sunday-and-holiday figure for the whole period after calculation.
            TimeSpan time = CalculationEngine.WorkHistory().GetSunAndHolidays();
            //---------------Test Result -----------------------
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Expects zero delay, although the first entry at 08:05 is five minutes after StartWork
        /// 08:00. This pins how BeginWorkPrecision 30 and BeginWorkMargin 14 treat a small late
        /// arrival on 31 March.
        /// </summary>
        [Test]
        public void RenataJermalonekIsDelaysOK()
        {
            //---------------Set up test pack-------------------
            SetupEmployee();
            // The same fresh setup as the other tests.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Reads the summed delays after calculation.
            TimeSpan time = CalculationEngine.WorkHistory().GetDelays();
            //---------------Test Result -----------------------
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Expects zero early exits, although the last event at 14:35 is 1 h 25 min before EndWork
        /// 16:00. This pins the WSZ-plus-exit sequence as not producing an early-exit figure.
        /// </summary>
        [Test]
        public void RenataJermalonekIsEarlierExitsOK()
        {
            //---------------Set up test pack-------------------
            SetupEmployee();
            // The same fresh setup as the other tests.
            SetupTest();
            //---------------Execute Test ----------------------
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Reads the summed early exits after calculation. It is the last check of the
            // scenario.
            TimeSpan time = CalculationEngine.WorkHistory().GetEarlierExits();
            //---------------Test Result -----------------------
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }
    }
}

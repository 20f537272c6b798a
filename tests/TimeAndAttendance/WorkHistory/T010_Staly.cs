/*
 * Builds the input for one employee's fixed-hours work day and checks the totals the calculation
 * engine produces for it. SetupEmployee fills the shared fields: an employee whose calendar holds
 * one day, the attendance type catalogue, an entry and an exit event, and empty absence and
 * holiday lists. SetupTest then wraps those fields into the WorkPeriod property. Each test runs
 * CalculationEngine.CalculateWorkResults on that period and reads one figure from
 * CalculationEngine.WorkHistory(). SetupTest copies whatever the fields hold when it runs, so it
 * must follow SetupEmployee. Every test rebuilds all of its data itself, so no test relies on
 * state left by another.
 */
using System;
using System.Collections.Generic;
using Dratara;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    // Tests calculations
    [TestFixture]
    public class T010_Staly : TestBase
    {
        /// <summary>
        /// Built by SetupEmployee. Both events' AnEmployee and the WorkPeriod point at this object,
        /// so replacing the employee means rebuilding the events as well.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the requested range, set to the same midnight as _toDateTime. SetupTest widens
        /// it by one day when it builds WorkPeriod.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the requested range, equal to _fromDateTime here. SetupTest adds one day to it,
        /// so the period passed to the engine spans three calendar days around the single defined
        /// work day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Starts as null, and SetupEmployee replaces it with an empty list. A WorkPeriod built
        /// before SetupEmployee runs would therefore carry null instead of an empty list.
        /// </summary>
        private List<TaHoliday> _holidays = null;
        /// <summary>
        /// Holds the clock events (one entry, one exit) that SetupEmployee adds. It stays null
        /// until then.
        /// </summary>
        private List<TaEvent> _events = null;
        /// <summary>
        /// Like _holidays, this is null until SetupEmployee assigns an empty list, so no absence is
        /// attached to the day.
        /// </summary>
        private List<TaAbsence> _absences =null;
        /// <summary>
        /// Catalogue of attendance types built by setupAttendanceTypes. Each call assigns a fresh
        /// list, so running the setup again does not duplicate entries.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /*
         * Setup calculations and their configuration 
         */
        private void SetupTest()
        {
            // Drops any period left over from an earlier call. The assignment below replaces the
            // property whether or not this branch runs.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // Pads the requested range by one day on each side. With both dates at midnight of the
            // work day, the period runs from midnight the day before to midnight the day after.
            // That fully contains the day definition's 5:00–17:00 bounds and both events. The
            // other five properties come straight from the fields, so SetupEmployee must already
            // have filled them.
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
        /// Runs the two setup steps in the order they need: SetupEmployee first, because SetupTest
        /// reads the fields it fills. The tests call the same pair directly instead of using this
        /// method.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// The period handed to CalculationEngine.CalculateWorkResults. Each SetupTest call
        /// rebuilds it from the current field values.
        /// </summary>
        public TaWorkPeriod WorkPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the catalogue of attendance types, split by PeriodType into Work and Absence
        /// entries. Work entries carry a BeginEventId and a BeginEventCode that an event's code can
        /// match. Every Absence entry uses -1 for both. Ids are not added in numeric order: 1–13,
        /// then 31 and 32, then 26–30, then 14–25, and 33 last. Nothing should assume list position
        /// follows AttendanceTypeId. Every entry uses the same string for Code and PredefinedCode,
        /// and ToLeaveAllowance is false on every entry.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // Creates a new list on each call, discarding any earlier catalogue.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the type the entry event matches: its BeginEventCode 0 equals the EventCode of
            // the first event in SetupEmployee. The WorkTimeAttendance test reads the PR total by
            // this Code. ToWorkTime is true and IsBreak is false.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 1,
                        Code = "PR",
                        Name = "Praca",
                        ShortName = "",
                        Color = -4207141,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 1,
                        BeginEventCode = 0,
                        PredefinedCode = "PR",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Other
                    });
            // PP's BeginEventCode 16 equals the EventCode of the exit event. PP is one of three
            // Work entries with ToWorkTime false, together with PO and ZP.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 2,
                        Code = "PP",
                        Name = "Poza pracą",
                        ShortName = "",
                        Color = -1286,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 2,
                        BeginEventCode = 16,
                        PredefinedCode = "PP",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Other
                    });
            // WS is a Work entry with BeginEventCode 17. None of the fixture's events carries that
            // code.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 3,
                        Code = "WS",
                        Name = "Wyjście służbowe",
                        ShortName = "",
                        Color = -4565549,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 3,
                        BeginEventCode = 17,
                        PredefinedCode = "WS",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Other
                    });

            // SN is one of three entries with IsBreak true, together with PO and US2. Unlike PO,
            // it keeps ToWorkTime true.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 4,
                        Code = "SN",
                        Name = "Śniadanie",
                        ShortName = "",
                        Color = -10496,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 4,
                        BeginEventCode = 18,
                        PredefinedCode = "SN",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Other
                    });
            // PO is the only entry with IsBreak true and ToWorkTime false together.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 5,
                        Code = "PO",
                        Name = "Przerwa obiadowa",
                        ShortName = "",
                        Color = -2448096,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 5,
                        BeginEventCode = 19,
                        PredefinedCode = "PO",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Other
                    });
            // ZP has AttendanceTypeId 6 but BeginEventId 11. From this entry on, BeginEventId no
            // longer equals AttendanceTypeId, so the two ids are not interchangeable.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 6,
                        Code = "ZP",
                        Name = "Zwolnienie się pracownika",
                        ShortName = "",
                        Color = -38476,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 11,
                        BeginEventCode = 25,
                        PredefinedCode = "ZP",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Other
                    });
            // DYZ is a Work entry with ToWorkTime true, BeginEventId 12 and BeginEventCode 26.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 7,
                        Code = "DYZ",
                        Name = "Dyżur",
                        ShortName = "",
                        Color = -6987,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 12,
                        BeginEventCode = 26,
                        PredefinedCode = "DYZ",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Other
                    });
            // WSZ has BeginEventCode 150, apart from the small codes of the other Work entries.
            // Its BeginEventId 18 sits above the 12–17 used around it.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 8,
                        Code = "WSZ",
                        Name = "Wyjście służbowe z automatycznym zamknięciem",
                        ShortName = "",
                        Color = -2252579,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 18,
                        BeginEventCode = 150,
                        PredefinedCode = "WSZ",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Other
                    });
            // US1 through US5 form a block: in list order, BeginEventCode runs 101–105 and
            // BeginEventId runs 13–17.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 9,
                        Code = "US1",
                        Name = "Użytkownika1",
                        ShortName = "",
                        Color = -11861886,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 13,
                        BeginEventCode = 101,
                        PredefinedCode = "US1",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Other
                    });
            // US2 is the third and last IsBreak entry, with ToWorkTime true like SN.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 10,
                        Code = "US2",
                        Name = "Przerwa na karmienie",
                        ShortName = "",
                        Color = -989556,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 14,
                        BeginEventCode = 102,
                        PredefinedCode = "US2",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Other
                    });
            // US3 is a plain Work entry with no break flag and BeginEventCode 103.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Użytkownika3",
                        ShortName = "",
                        Color = -3851,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Other
                    });
            // US4 is a plain Work entry with BeginEventCode 104.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 12,
                        Code = "US4",
                        Name = "Użytkownika4",
                        ShortName = "",
                        Color = -1015680,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 16,
                        BeginEventCode = 104,
                        PredefinedCode = "US4",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Other
                    });
            // US5 closes the 101–105 block, with IsBreak false.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 13,
                        Code = "US5",
                        Name = "Przerwa ",
                        ShortName = "",
                        Color = -329006,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 17,
                        BeginEventCode = 105,
                        PredefinedCode = "US5",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Other
                    });
            // PNP (id 31) and P15 (id 32) are added before the overtime entries with ids 26–30.
            // That is why list order and id order differ here.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 31,
                        Code = "PNP",
                        Name = "Przerwa na papierosa",
                        ShortName = "",
                        Color = -5658199,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 22,
                        BeginEventCode = 36,
                        PredefinedCode = "PNP",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Other
                    });
            // P15 has BeginEventCode 37, one past PNP's 36, and BeginEventId 23.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 32,
                        Code = "P15",
                        Name = "Przerwa do 15 min",
                        ShortName = "",
                        Color = -4684277,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 23,
                        BeginEventCode = 37,
                        PredefinedCode = "P15",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Other
                    });
            // N1–N5 are the only entries with AttendanceType Overtime. Their BeginEventCode runs
            // 20–24 and their BeginEventId 6–10. The day definition's only overtime interval names
            // N3, and the N1 and N2 tests expect zero.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 26,
                        Code = "N1",
                        Name = "Nadgodziny 50%",
                        ShortName = "",
                        Color = -657931,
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
            // N2 is an overtime entry whose expected total for this fixture is zero.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 27,
                        Code = "N2",
                        Name = "Nadgodziny 100%",
                        ShortName = "",
                        Color = -1842205,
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
            // N3 is the type the day definition's overtime interval refers to, sharing
            // AttendanceTypeId 28 and Code. Its expected total is 0:20, matching the whole minutes
            // from the 15:00 EndWork to the 15:20:40 exit. The interval carries its own
            // TaAttendancePeriod object rather than this entry. That object has a different Color
            // and leaves BeginEventCode, IsBreak and AttendanceType unset.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 28,
                        Code = "N3",
                        Name = "Nadgodziny 3",
                        ShortName = "",
                        Color = -3618616,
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
            // N4 is an overtime entry whose expected total is zero.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 29,
                        Code = "N4",
                        Name = "Nadgodziny 4",
                        ShortName = "",
                        Color = -9605779,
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
            // N5 is the last overtime entry, and its expected total is zero.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 30,
                        Code = "N5",
                        Name = "Nadgodziny 5",
                        ShortName = "",
                        Color = -5526613,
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
            // From here on every entry is an Absence type, with BeginEventId and BeginEventCode
            // both -1, so neither fixture event's code matches them. NN is one of two Absence
            // entries with ToWorkTime false, the other being UB. The fixture's absence list is
            // empty, so none of these types is attached to the day.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 14,
                        Code = "NN",
                        Name = "Nieobecność nieusprawiedliwiona",
                        ShortName = "",
                        Color = -16777216,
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
            // NU is an Absence entry with ToWorkTime true and Holiday false.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 15,
                        Code = "NU",
                        Name = "Nieobecność usprawiedliwiona",
                        ShortName = "",
                        Color = -1468806,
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
            // DE is an Absence entry with the same flags as NU.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 16,
                        Code = "DE",
                        Name = "Delegacja",
                        ShortName = "",
                        Color = -12042869,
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
            // ONC is the first entry with Holiday true. Holiday is set on eight Absence entries
            // (ONC, UW, UWZ, UM, UT, UWY, UB, UO) and on no Work entry.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 17,
                        Code = "ONC",
                        Name = "Opieka nad członkiem rodziny",
                        ShortName = "",
                        Color = -3308225,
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
            // KR is an Absence entry with Holiday false. It uses the same Color value as NN.
            _attendancetypes.Add(
                new TaAttendancePeriod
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
                        AttendanceType = AdditionalsType.Absence
                    });
            // UW has Holiday and ToWorkTime both true.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 19,
                        Code = "UW",
                        Name = "Urlop wypoczynkowy",
                        ShortName = "",
                        Color = -12799119,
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
            // UWZ has the same flags as UW.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 20,
                        Code = "UWZ",
                        Name = "Urlop na żądanie",
                        ShortName = "",
                        Color = -8355840,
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
            // UM has the same flags as UW.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 21,
                        Code = "UM",
                        Name = "Urlop macierzyński",
                        ShortName = "",
                        Color = -14634326,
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
            // UT has the same flags as UW.
            _attendancetypes.Add(
                new TaAttendancePeriod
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
            // UWY has the same flags as UW.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 23,
                        Code = "UWY",
                        Name = "Urlop wychowawczy",
                        ShortName = "",
                        Color = -13676721,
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
            // UB is the only entry with Holiday true and ToWorkTime false.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 24,
                        Code = "UB",
                        Name = "Urlop bezpłatny",
                        ShortName = "",
                        Color = -16713062,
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
            // UO has Holiday and ToWorkTime both true.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 25,
                        Code = "UO",
                        Name = "Urlop okolicznościowy",
                        ShortName = "",
                        Color = -6632142,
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
            // CH (id 33) is added last, after UO (id 25). It is an Absence entry with Holiday
            // false and ToWorkTime true.
            _attendancetypes.Add(
                new TaAttendancePeriod
                    {
                        AttendanceTypeId = 33,
                        Code = "CH",
                        Name = "Zwolnienie chorobowe",
                        ShortName = "",
                        Color = -5103070,
                        PeriodType = TaAttendancePeriodType.Absence,
                        BeginEventId = -1,
                        BeginEventCode = -1,
                        PredefinedCode = "CH",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Absence
                    });
        }

        /* 2013-01-02 2013-01-02*/
        private void SetupEmployee()
        {
            // Both ends of the range are midnight of the same day, so the fixture asks for exactly
            // the one calendar day defined below. SetupTest adds the one-day padding on each side.
            _fromDateTime = new DateTime(2013, 1, 2, 0, 0, 0);
            _toDateTime = new DateTime(2013, 1, 2, 0, 0, 0);
            // The calendar starts with an empty day list, and the single day definition is added
            // once its overtime is filled. EmploymentDate and DismissDate are both
            // DateTime.MinValue.
            _employee = new TaEmployee
                {
                    EmployeeId = 1,
                    EmployeeTaid = "002",
                    LastName = "Testowy",
                    FirstName = "Jan",
                    Calendar = new TaCalendar
                        {
                            CalendarId = 0,
                            CalendarName = "Kalendarz_001",
                            CalendarYear = 2013,
                            CalendarDays = new List<TaCalendarWorkDayDef>()
                        },
                    Groupid = 1,
                    EmploymentDate = DateTime.MinValue,
                    DismissDate = DateTime.MinValue
                };
            // Defines one fixed-hours work day. DayDefBegin and DayDefEnd (5:00–17:00) are built
            // on the work day's own date. StartWork, EndWork, LaterExitTime, NightTimeBegin,
            // NightTimeEnd and BegEndWorkHour are built on a different date. The schedule runs
            // 7:00–15:00 with an 8-hour WorkHoursNorm. BeginWorkPrecision and EndWorkPrecision are
            // 30, but both enable flags are false. Breaks, Shifts and both constraint lists start
            // empty, so the only interval the day carries is the overtime one added next.
            TaCalendarWorkDayDef cwdd = new TaCalendarWorkDayDef
                {
                    WorkDayDate = new DateTime(2013, 1, 2, 0, 0, 0),
                    DayDefinitionId = 2257,
                    Code = "DR7",
                    Name = "Dzień roboczy 7-15",
                    ColorCode = -12490271,
                    WorkDayType = TaWorkDayType.WorkDay,
                    WorkingTimeType = TaWorkingTimeType.Fixed,
                    DayDefBegin = new DateTime(2013, 1, 2, 5, 0, 0),
                    DayDefEnd = new DateTime(2013, 1, 2, 17, 0, 0),
                    StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                    EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                    TimeForExit = 0,
                    LaterExitTime = new DateTime(2000, 1, 1, 17, 0, 0),
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 0,
                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                    NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                    NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                    NumberOfShifts = 0,
                    BegFirstShiftDate = new DateTime(2013, 1, 2, 0, 0, 0),
                    BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                    BeginWorkPrecisionEnabled = false,
                    EndWorkPrecisionEnabled = false,
                    BeginWorkPrecision = 30,
                    EndWorkPrecision = 30,
                    BeginWorkMargin = 5,
                    EndWorkMargin = 3,
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>(),
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(),
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                };
            // Adds an overtime window from 15:00 to 17:00, typed N3 with Trim false. It ends at
            // the same 17:00 as LaterExitTime and DayDefEnd. The exit at 15:20:40 falls inside it,
            // 20 minutes 40 seconds after its start. The N3 and overtime-sum tests expect 0:20:00.
            cwdd.Overtimes.Add(
                new TaAttendanceInterval
                {
                    AttType = TaIntervalType.Work,
                    BeginInterval = new DateTime(2013, 1, 2, 15, 0, 0),
                    EndInterval = new DateTime(2013, 1, 2, 17, 0, 0),
                    AttendanceType = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 28,
                        Code = "N3",
                        Name = "Nadgodziny 3",
                        ShortName = "",
                        Color = -16776961,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 8,
                        PredefinedCode = "N3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false
                    },
                    Trim = false
                });
            // The calendar holds only this day. The padded period's neighbouring days have no
            // definition.
            _employee.Calendar.CalendarDays.Add(cwdd);
            // Builds the catalogue here, so calling SetupEmployee alone leaves every field
            // SetupTest reads filled.
            setupAttendanceTypes();

            /* Events */

            _events = new List<TaEvent>();
            // Entry event at 6:51:30, before the 7:00 StartWork and after the 5:00 DayDefBegin.
            // Its EventCode 0 matches PR's BeginEventCode. The control point's fields other than
            // its taid, address and name are zero, false or empty.
            _events.Add(
                new TaEvent
                {
                    EventID = 1,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                    EventDate = new DateTime(2013, 1, 2, 6, 51, 30),
                    IsDeleted = false,
                    TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
                });
            // Exit event at 15:20:40, after the 15:00 EndWork and before the 17:00 LaterExitTime.
            // Its EventCode 16 matches PP's BeginEventCode. The two events span 8 h 29 min 10 s.
            _events.Add(
                new TaEvent
                {
                    EventID = 2,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                    EventDate = new DateTime(2013, 1, 2, 15, 20, 40),
                    IsDeleted = false,
                    TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
                });

            // Uses an empty list rather than null, so the period carries no absences.
            _absences = new List<TaAbsence>();
            // The holiday list is empty, so no date in the period is listed as a holiday.
            _holidays = new List<TaHoliday>();

        }


        // ====================  Staly    ==========
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsWorkTimeOK()
        {
            // Each test runs the same sequence: rebuild the fields, build the period, calculate,
            // then read one figure from WorkHistory(). The expected 8:20 equals 7:00 StartWork to
            // the 15:20:40 exit (8 h 20 min 40 s) with the seconds dropped. It also equals the
            // 8:00 PR total plus the 0:20 overtime checked below. It matches counting from 7:00
            // rather than from the 6:51:30 entry.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 20, 0), time);
        }
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsTotalTimeOK()
        {
            // The expected 8:29 equals the raw span between the two events, 6:51:30 to 15:20:40 =
            // 8 h 29 min 10 s, without its 10 seconds. Unlike the work-time figure, it starts from
            // the actual entry time rather than the 7:00 schedule.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 29, 0), time);
        }
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // "PR" is the Code of the type the entry event matches. The expected 8:00 equals the
            // 7:00–15:00 schedule and the 8-hour WorkHoursNorm, leaving the minutes after 15:00 to
            // the N3 overtime.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 0, 0), time);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The night window is 22:00–6:00. The entry at 6:51:30 comes after its end and the
            // exit at 15:20:40 before its start, so the expected total is zero.
            TimeSpan time = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The expected 0:20 matches the whole minutes of the 15:00–17:00 N3 interval covered
            // before the 15:20:40 exit.
            TimeSpan time = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 20, 0), time);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N1 does not appear in the day definition's overtime list, which names only N3, and
            // its expected total is zero.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N2, like N1, is not in the day's overtime list, and its expected total is zero.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // This N3 figure and the overtime sum are both expected to be 0:20, matching N3 as the
            // day's only overtime interval.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 20, 0), time);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N4 is not in the day's overtime list, and its expected total is zero.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N5's expected total is zero. Together with the N1, N2 and N4 checks, this expects no
            // overtime under any code other than N3.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // WorkDayType is WorkDay and the holiday list is empty. SundayAndHolidayStartTime is
            // set to 5:00, but the expected total is zero.
            TimeSpan time = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The entry at 6:51:30 is before the 7:00 StartWork, and the expected delay total is
            // zero. DelayAfterTime is DateTime.MinValue.
            TimeSpan time = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The exit at 15:20:40 is after the 15:00 EndWork, and the expected early-exit total
            // is zero. EarlierExitBeforeTime is DateTime.MinValue.
            TimeSpan time = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }








    }
}

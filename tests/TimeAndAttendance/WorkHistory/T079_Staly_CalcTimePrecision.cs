/*
 * Checks what the work-time calculation returns for one employee on a day that has
 * CalcTimePrecisionEnabled, with a 30-minute CalcTimePrecision and a 15-minute CalcTimeMargin.
 * SetupEmployee fills the shared fields: a three-day calendar of day definitions that are alike
 * apart from their dates, the attendance type list, and four entry and exit readings on the middle
 * day. SetupTest then wraps those fields into WorkPeriod, so it has to run second. Each test
 * builds both again, passes WorkPeriod to CalculationEngine.CalculateWorkResults, reads one total
 * back through CalculationEngine.WorkHistory() and compares it with a fixed TimeSpan. The
 * calculated time and the PR time should be one hour and the raw total 1:14, while night,
 * overtime, Sunday and holiday, delay and earlier-exit totals should all be zero.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit runs every [Test] method of this class. No [SetUp] method is shown, so each test calls
    /// the two setup methods itself before it calculates anything.
    /// </summary>
    [TestFixture]
    public class T079_Staly_CalcTimePrecision : TestBase
    {
        /// <summary>
        /// The single employee whose calendar holds the three day definitions. Every event in
        /// _events points back to this same instance through AnEmployee, so SetupEmployee creates
        /// it before any event.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Both bounds are set to midnight of the same middle day. SetupTest then widens them by
        /// one day on each side.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// Set to an empty list in SetupEmployee, so WorkPeriod.Holidays has no entries.
        /// </summary>
        private List<TaHoliday> _holidays;

        /// <summary>
        /// The raw readings on the middle day, two entries and two exits. They are added out of
        /// time order.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Empty in this fixture, like _absenceHours below. They are assigned to WorkPeriod as
        /// empty lists, not as null.
        /// </summary>
        private List<TaAbsence> _absences;
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Filled by setupAttendanceTypes and passed on as WorkPeriod.AttendanceTypes. The entry
        /// and exit events match two of its types through their event ids and codes.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;


        /// <summary>
        /// The input that CalculateWorkResults receives. SetupTest replaces it with a new object on
        /// every call, so a test works on fresh objects as long as it calls SetupEmployee and
        /// SetupTest first.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs the two setup steps in the order they depend on: SetupEmployee fills the fields
        /// that SetupTest copies into WorkPeriod. The tests below repeat these two calls themselves
        /// instead of calling this method.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            // If the order were swapped, the first run would build WorkPeriod from null fields,
            // and later runs would build it from the previous run's objects.
            SetupTest();
        }

        /// <summary>
        /// Builds a new TaWorkPeriod from the current fields. It runs from midnight of the day
        /// before _fromDateTime to midnight of the day after _toDateTime, so the middle day's
        /// readings sit well inside it. The lists are assigned by reference: filling a field's list
        /// afterwards shows up in WorkPeriod, but giving a field a new list does not.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // Właściwości do obliczania czasu pracy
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
        /// Builds a new list of 34 attendance types with AttendanceTypeId 1 to 34, each id used
        /// once, though they are not added in id order. ApTimeInterval types are tied to an event
        /// type through BeginEventId and BeginEventCode. ApNoEvents types carry -1 in both.
        /// ToWorkTime, Holiday, IsBreak and AttendanceType set how each type is classed.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on every call, so running setup again does not append duplicates to the
            // list from the previous run.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR: its BeginEventId 1 and BeginEventCode 0 equal the EventTypeId and EventCode of
            // both entry events below. The work-time attendance test reads its calculated sum by
            // this code.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // PP: its BeginEventId 2 and BeginEventCode 16 equal those of both exit events. Unlike
            // PR it has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WS has the same flags as PR: ToWorkTime true and IsBreak false. None of the events
            // here uses its event id 3 or code 17.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // SN is a break with IsBreak true that still has ToWorkTime true. The same values
            // appear again inline as MoveEntryAttendancePeriod and MoveExitAttendancePeriod on
            // every day definition.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            // PO is the only break type in this list with ToWorkTime false. The other two types
            // with IsBreak true, SN and US2, both have ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            // ZP has ToWorkTime false. Its BeginEventId 11 comes right after the ids 6 to 10 taken
            // by the overtime types N1 to N5 further down.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // DYZ has ordinary work-time flags and is tied to event id 12 with code 26.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WSZ has BeginEventCode 150. WES, added further down, has the next code, 151.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US1, US3 and US4 share PR's flags and differ only in their ids, codes and names.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US2 has IsBreak true and ToWorkTime true, like SN.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US5 has IsBreak false, even though its flags otherwise match the other user types.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WES has AttendanceTypeId 34 but is added before ids 31 and 32, so a type's position
            // in the list does not match its id.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 34,
                Code = "WES",
                Name = "Wejście służbowe z automatycznym otwarciem",
                ShortName = "",
                Color = -32,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 25,
                BeginEventCode = 151,
                PredefinedCode = "WES",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // PNP and P15 both have IsBreak false and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // N1 is the first of five types with AttendanceType Overtimes, whose BeginEventIds run
            // 6 to 10 and whose BeginEventCodes run 20 to 24. Each of the five gets its own
            // zero-time test below.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // N5 is the only overtime type with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Czas na wyjście",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.ApTimeInterval,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // NN is the first ApNoEvents type. Like every absence type here, it uses -1 for
            // BeginEventId and BeginEventCode because it is not tied to any event type. It also
            // has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // NU differs from NN in its flags only by having ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // ONC is the first type with Holiday true. The leave types UW, UWZ, UM, UT, UWY, UB
            // and UO also have it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // UB is the only type with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
            // CH is added last although its AttendanceTypeId is 33. It has Holiday false and
            // ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.ApNoEvents,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absences
            });
        }

        /// <summary>
        /// Fills every input field from scratch: the two period bounds, the employee and a
        /// three-day calendar, the attendance types, four readings on the middle day, and empty
        /// absence, hourly absence and holiday lists. It calls setupAttendanceTypes itself, so this
        /// method alone prepares everything that SetupTest reads.
        /// </summary>
        private void SetupEmployee()
        {
            // The start and end both point at midnight of the day that holds the readings.
            _fromDateTime = new DateTime(2015, 2, 4, 0, 0, 0);
            _toDateTime = new DateTime(2015, 2, 4, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list that the three Add calls below
            // fill. EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee()
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Nowak",
                FirstName = "Adam",
                Calendar = new TaCalendar()
                {
                    CalendarId = 9,
                    CalendarName = "Tygodniowy 7:00 - 15:00",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },

                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // Day definition for the day before the readings. The three definitions differ only in
            // their date and DayDefinitionId. Each has DayDefBegin 04:00, StartWork 07:00, EndWork
            // 15:00, LaterExitTime 17:00, EarlierEntryTime 06:00, DayDefEnd 23:00 and a
            // WorkHoursNorm of 8 hours. The TimeSpan arguments are days, hours, minutes, seconds
            // and milliseconds, so (0, 8, 0, 0, 0) means 8 hours.
            var item = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 2, 3, 0, 0, 0),
                DayDefinitionId = 2277,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.FixedGraph,
                DayDefBegin = new DateTime(2015, 2, 3, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 3, 23, 0, 0),
                StartWork = new DateTime(2015, 2, 3, 7, 0, 0),
                EndWork = new DateTime(2015, 2, 3, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2015, 2, 3, 17, 0, 0),
                EarlierEntryTime = new DateTime(2015, 2, 3, 6, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 3, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 3, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 3, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 3, 4, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = true,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 0, 10, 0, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.ApTimeInterval,
                    BeginEventId = 4,
                    BeginEventCode = 18,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Work
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, -10, 0, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.ApTimeInterval,
                    BeginEventId = 4,
                    BeginEventCode = 18,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Work
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(0, 5, 0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 5, 0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };


            // Each definition is added right after it is built, and item is then given a new
            // object. The list therefore ends up with three separate definitions, not three
            // references to one.
            _employee.Calendar.CalendarDays.Add(item);

            // The middle day, which holds all four readings. BeginWorkPrecisionEnabled and
            // EndWorkPrecisionEnabled are false and CalcTimePrecisionEnabled is true, so
            // CalcTimePrecision 30 with CalcTimeMargin 15 is the only precision setting switched
            // on. MoveEntry and MoveExit are false, so their 10-minute and minus 10-minute times
            // are set but not enabled.
            item = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 2, 4, 0, 0, 0),
                DayDefinitionId = 2278,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.FixedGraph,
                DayDefBegin = new DateTime(2015, 2, 4, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 4, 23, 0, 0),
                StartWork = new DateTime(2015, 2, 4, 7, 0, 0),
                EndWork = new DateTime(2015, 2, 4, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2015, 2, 4, 17, 0, 0),
                EarlierEntryTime = new DateTime(2015, 2, 4, 6, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 4, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 4, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 4, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 4, 4, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = true,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 0, 10, 0, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.ApTimeInterval,
                    BeginEventId = 4,
                    BeginEventCode = 18,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Work
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, -10, 0, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.ApTimeInterval,
                    BeginEventId = 4,
                    BeginEventCode = 18,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Work
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(0, 5, 0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 5, 0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            _employee.Calendar.CalendarDays.Add(item);

            // Day definition for the day after the readings. WorkPeriod ends at this day's
            // midnight, and no event falls on it. On all three days NightTimeEnd 06:00 lies before
            // NightTimeBegin 22:00 on the same date.
            item = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 2, 5, 0, 0, 0),
                DayDefinitionId = 2279,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.FixedGraph,
                DayDefBegin = new DateTime(2015, 2, 5, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 5, 23, 0, 0),
                StartWork = new DateTime(2015, 2, 5, 7, 0, 0),
                EndWork = new DateTime(2015, 2, 5, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2015, 2, 5, 17, 0, 0),
                EarlierEntryTime = new DateTime(2015, 2, 5, 6, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 5, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 5, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 5, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 5, 4, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = true,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 0, 10, 0, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.ApTimeInterval,
                    BeginEventId = 4,
                    BeginEventCode = 18,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Work
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, -10, 0, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.ApTimeInterval,
                    BeginEventId = 4,
                    BeginEventCode = 18,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Work
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(0, 5, 0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 5, 0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // After this Add, CalendarDays holds the previous, middle and next day in date order.
            _employee.Calendar.CalendarDays.Add(item);

            // Runs after the calendar is built and before the events. The events do not refer to
            // _attendancetypes, so this call only has to come before SetupTest.
            setupAttendanceTypes();

            // In time order the readings are entry 06:55, exit 06:58, entry 07:00 and exit 08:09.
            // They are added as 07:00, 08:09, 06:55, 06:58, and the expected totals come from this
            // input as given.
            _events = new List<TaEvent>();

            // Entry at 07:00, which equals StartWork. Its EventTypeId 1 and EventCode 0 match PR's
            // BeginEventId and BeginEventCode. Each event gets its own TaControlPoint and
            // TaEventType objects with equal values, not shared ones.
            _events.Add(new TaEvent()
            {
                EventID = 700,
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
                EventDate = new DateTime(2015, 2, 4, 7, 0, 0),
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

            // Exit at 08:09, with EventTypeId 2 and EventCode 16 matching PP. It is the latest
            // reading, 6 hours 51 minutes before EndWork 15:00.
            _events.Add(new TaEvent()
            {
                EventID = 701,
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
                EventDate = new DateTime(2015, 2, 4, 8, 9, 0),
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

            // The earliest reading, an entry at 06:55. It is five minutes before StartWork 07:00
            // and after EarlierEntryTime 06:00. BeginWorkPrecisionEnabled is false on this day
            // even though BeginWorkMargin is 5.
            _events.Add(new TaEvent()
            {
                EventID = 704,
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
                EventDate = new DateTime(2015, 2, 4, 6, 55, 0),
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

            // Exit at 06:58, three minutes after the first entry and two minutes before the 07:00
            // entry. The expected 1:14 total equals the 74 minutes from 06:55 to 08:09. Taking the
            // two entry and exit pairs separately would give 3 + 69 = 72 minutes instead.
            _events.Add(new TaEvent()
            {
                EventID = 705,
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
                EventDate = new DateTime(2015, 2, 4, 6, 58, 0),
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

            // The absence lists are empty rather than null, so the period carries no absences and
            // no hourly absences.
            _absences = new List<TaAbsence>();
            _absenceHours = new List<TaAbsenceHourly>();
            // The holiday list is also empty, not null.
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Expects one hour of calculated time. From 06:55 to 08:09 is 74 minutes, which is two
        /// 30-minute CalcTimePrecision steps plus 14 minutes, and 14 is below CalcTimeMargin 15.
        /// Counting only 07:00 to 08:09 gives 69 minutes, two steps plus 9, which is also under the
        /// margin. So this value alone does not show which readings were used.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            // Every test rebuilds the fields and then WorkPeriod in this order, so nothing from an
            // earlier test reaches the calculation.
            SetupEmployee();
            SetupTest();
            // In every test CalculateWorkResults runs before WorkHistory() is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(0, 1, 0, 0, 0), time);
        }

        /// <summary>
        /// Expects 1:14, built as TimeSpan(0, 1, 14, 0, 0), which is 74 minutes, the same as 06:55
        /// to 08:09. It is 14 minutes more than the one hour of calculated time above, exactly the
        /// part below one 30-minute CalcTimePrecision step.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(0, 1, 14, 0, 0), time);
        }

        /// <summary>
        /// Expects the same one hour as GetCalcTimePeriod, narrowed to PR. PR is the type whose
        /// BeginEventId and BeginEventCode match the entry readings.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(0, 1, 0, 0, 0), time);
        }

        /// <summary>
        /// Expects no night time. Night runs from NightTimeBegin 22:00 to NightTimeEnd 06:00, and
        /// every reading lies between 06:55 and 08:09.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0, 0), time);
        }

        /// <summary>
        /// Expects no overtime. The readings end at 08:09, long before EndWork 15:00 and
        /// LaterExitTime 17:00, and one hour of calculated time is well below the 8-hour
        /// WorkHoursNorm.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0, 0), time);
        }

        /// <summary>
        /// N1 is the first of the five types with AttendanceType Overtimes. Each of them is checked
        /// on its own for zero, which agrees with the zero overtime total above.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0, 0), time);
        }

        /// <summary>
        /// N2 is checked for zero in the same way as N1.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0, 0), time);
        }

        /// <summary>
        /// N3 is checked for zero in the same way as N1.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0, 0), time);
        }

        /// <summary>
        /// N4 is checked for zero in the same way as N1.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0, 0), time);
        }

        /// <summary>
        /// N5 is also expected at zero, and it is the only overtime type with ToWorkTime false.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
             SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0, 0), time);
        }

        /// <summary>
        /// Expects zero Sunday and holiday time with _holidays empty, even though
        /// SundayAndHolidayEnabled is true on every day definition, with a start and end time of 5
        /// hours each.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
             SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0, 0), time);
        }

        /// <summary>
        /// Expects no delay. The first entry at 06:55 comes before StartWork 07:00, and
        /// DelayAfterTime is DateTime.MinValue on every day.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0, 0), time);
        }

        /// <summary>
        /// Expects zero earlier exits even though the last exit at 08:09 comes before EndWork
        /// 15:00. EarlierExitBeforeTime is DateTime.MinValue on every day. A change that starts
        /// counting the gap from 08:09 to 15:00 as an early exit makes this test fail.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan time = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0, 0), time);
        }
    }
}

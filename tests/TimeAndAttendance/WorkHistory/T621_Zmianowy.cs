/*
 * Tests the work-time calculation for one employee on a three-shift calendar day, across a night
 * shift that starts on the 27th and ends on the 28th. Each test calls SetupEmployee to fill the
 * private fields (employee with its calendar day and breaks, attendance types, swipes, empty
 * absence and holiday lists), then SetupTest to wrap those fields in a TaWorkPeriod with a widened
 * window. The test then passes WorkPeriod to CalculationEngine.CalculateWorkResults and reads one
 * figure back through CalculationEngine.WorkHistory(), comparing it with a fixed TimeSpan. The
 * calculation must run before any WorkHistory() getter is read, and SetupEmployee must run before
 * SetupTest.
 */
using System;
using NUnit.Framework;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit creates one instance of a fixture and runs all its tests on it, so the fields below
    /// outlive a single test. CalculationEngine is not declared in this class; the tests only use
    /// it through CalculateWorkResults and WorkHistory().
    /// </summary>
    [TestFixture]
    public class T621_Zmianowy : TestBase
    {
        /// <summary>
        /// Built in SetupEmployee; it carries the calendar with the single day definition that the
        /// shifts, breaks and night window come from.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Start of the requested range, midnight on the 27th; SetupTest moves it back one day
        /// before it goes into the work period.
        /// </summary>
        DateTime _fromDateTime;
        /// <summary>
        /// End of the requested range, midnight at the start of the 28th, so the unwidened range is
        /// exactly 24 hours.
        /// </summary>
        DateTime _toDateTime;
        /// <summary>
        /// Set to an empty list in SetupEmployee and handed on as the work period's Holidays.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// The swipes, in the order they are added, which is not time order; handed on as
        /// EventsList.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Set to an empty list in SetupEmployee and handed on as Absences.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// The attendance type catalogue built by setupAttendanceTypes and handed on as
        /// AttendanceTypes.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Assigned only in SetupTest and read by every test as the input to CalculateWorkResults.
        /// </summary>
        public TaWorkPeriod WorkPeriod { set; get; }

        /// <summary>
        /// Does no setup; all data comes from SetupEmployee and SetupTest, which every test calls
        /// itself.
        /// </summary>
        public T621_Zmianowy()
        {
            
        }

        /// <summary>
        /// This builds the period from the fields set by SetupEmployee, so SetupEmployee must run
        /// first. Without it, the employee and the lists are null, and the dates are DateTime's
        /// default value.
        /// </summary>
        private void SetupTest()
        {
            // Every test rebuilds WorkPeriod from the fields, so the state left by one test does
            // not carry over into the next.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The window is widened by one day on each side of the range, so the night shift that
            // starts on the 27th and runs into the 28th fits inside it, along with swipes up to
            // 14:01 on the 28th.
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
        /// This method has no [SetUp] attribute, so NUnit never calls it on its own. Each test
        /// calls SetupEmployee and SetupTest directly instead.
        /// </summary>
        public void InitializaData()
        {
            // Fills the fields; SetupTest reads them on the next line.
            SetupEmployee();
            // Builds WorkPeriod from the fields that the call above has just set.
            SetupTest();
        }
        
        /// <summary>
        /// The list must contain the codes that the tests ask for (PR and N1–N5) and the event
        /// codes used by the swipes: 0 for an entry and 16 for an exit, which match the
        /// BeginEventCode values of PR and PP.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so running SetupEmployee once per test never leaves
            // duplicate entries from an earlier test.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR pairs with the entry swipes: its BeginEventId 1 and BeginEventCode 0 equal the
            // EventTypeId 1 and EventCode 0 of events 562 and 564. ToWorkTime is true, and its
            // code is the one summed by the PR attendance test.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // PP pairs with the exit swipes, whose EventTypeId is 2 and EventCode is 16, the same
            // as its BeginEventId and BeginEventCode. ToWorkTime is false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // From WS on, no swipe in this setup carries one of these BeginEventCode values (17,
            // 18, 19, 25, 26, 150, 101 to 105, 36, 37, 20 to 24), so these entries come into play
            // only where a type is looked up by its code or id.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // SN has both IsBreak and ToWorkTime set to true. Its AttendanceTypeId 4 and Code
            // match the copies placed in the SN break intervals of the day definition.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Normal
            });
            // PO has IsBreak true but ToWorkTime false, the opposite of SN on the second flag. Its
            // AttendanceTypeId 5 and Code match the PO break intervals.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Normal
            });
            // Up to PO, BeginEventId equals AttendanceTypeId (1 to 5); from ZP on the two values
            // differ, here 11 against 6, so the two ids are not interchangeable.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // DYZ counts toward work time and is not a break; no swipe or interval here refers to
            // it.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // WSZ has the largest BeginEventCode in the list, 150, and a BeginEventId of 18 that
            // is out of step with its place in the list.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // The five user entries US1 to US5 take BeginEventCode 101 to 105 and BeginEventId 13
            // to 17, in the same order.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // US2 is the only user entry with IsBreak set to true; the other four have it false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Normal
            });
            // Same flags as US1: counts toward work time and is not a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // Same flags as US1 and US3.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // Last of the user entries, with BeginEventCode 105.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // PNP has AttendanceTypeId 31 and is added before the entries with ids 26 to 30, so
            // the list is not in id order.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // P15 has AttendanceTypeId 32 and BeginEventCode 37; like PNP it counts toward work
            // time and is not a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Normal
            });
            // N1 to N5 are the only entries whose AttendanceType is Nadgodziny, and their codes
            // are the ones summed by the five per-code overtime tests. Their BeginEventCode
            // values, 20 to 24, match no swipe in this setup.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // N2 has AttendanceTypeId 27 and BeginEventCode 21; its flags are the same as N1's.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // N3 has AttendanceTypeId 28 and BeginEventCode 22.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // N4 has AttendanceTypeId 29 and BeginEventCode 23.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // N5 has AttendanceTypeId 30 and BeginEventCode 24, and closes the Nadgodziny group.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Break,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Nadgodziny
            });
            // From here on, every entry has PeriodType Absence and -1 for both BeginEventId and
            // BeginEventCode. No swipe carries -1, and _absences is empty, so none of these
            // entries is reached through the data in this fixture.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
            // NU counts toward work time and does not have the Holiday flag set.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
            // DE has the same flags as NU.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
            // ONC is the first absence entry with Holiday set to true.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
            // KR has the same flags as NU, and the same Color value as NN.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
            // UW counts toward work time and has Holiday set to true; UWZ to UWY below share these
            // two flags.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
            // Same ToWorkTime and Holiday flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
            // Same ToWorkTime and Holiday flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
            // Same ToWorkTime and Holiday flags as UW.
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
            // Same ToWorkTime and Holiday flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
            // UB is the only absence entry with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
            // UO has Holiday and ToWorkTime both set to true, like UW.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
            // CH has AttendanceTypeId 33, the highest in the list, and is added last. It counts
            // toward work time without the Holiday flag.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NieobecnoscUsprawiedliwiona
            });
        }

        /// <summary>
        /// This sets the fields for one employee: one calendar day with three shifts on the 27th,
        /// the break intervals for that day, the attendance types, and six swipes, one of which is
        /// marked as deleted. Absences and holidays are set to empty lists.
        /// </summary>
        private void SetupEmployee()
        {
            // After SetupTest widens the range, the work period starts at 00:00 on the 26th.
            _fromDateTime = new DateTime(2015, 1, 27, 0, 0, 0);
            // After widening, the work period ends at 00:00 on the 29th, so the window handed to
            // the calculator is 72 hours long.
            _toDateTime = new DateTime(2015, 1, 28, 0, 0, 0);
            // EmploymentDate falls on the 1st, before the window, and DismissDate is left at
            // DateTime.MinValue. The calendar's CalendarDays starts empty and receives the single
            // day definition further down.
            _employee = new TaEmployee
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Arispe",
                FirstName = "Anastatio",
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
            // The shift starts at 06:00 on the 27th, and with three shifts each one is 8 hours,
            // which matches WorkHoursNorm: 06:00–14:00, 14:00–22:00, and 22:00–06:00. The
            // StartWork and EndWork times use the year 2000 as a date holder, so only the time of
            // day matters.
            var dwd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 27, 0, 0, 0),
                DayDefinitionId = 2868,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Zmianowy,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8,0,0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 1, 27, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The day has six breaks: an SN break of 30 minutes followed by a PO break of 10
            // minutes at 10:00, at 16:00 and at 01:00. SN has ToWorkTime set to true and PO has it
            // set to false. These intervals are given on the 27th, so the break at 01:00 falls
            // before the shift that starts at 06:00.
            dwd.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 27, 10, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 10, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.Break,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The second SN interval, 16:00 to 16:30, falls inside the 14:00 to 22:00 shift. Like
            // the others, it carries a new TaAttendancePeriod object that matches the catalogue
            // entry by AttendanceTypeId and Code rather than being that list entry itself.
            // BeginEventCode, IsBreak and AttendanceType are not set on these copies, so they keep
            // whatever value the type gives them when left unset.
            dwd.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 27, 16, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 16, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.Break,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The third SN interval, 01:00 to 01:30, is the only break in the 22:00 to 06:00 part
            // of the day.
            dwd.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 27, 1, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 1, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.Break,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The PO interval starts at 10:30, exactly where the first SN interval ends, so the
            // two breaks adjoin with no gap and cover 10:00 to 10:40 together.
            dwd.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 27, 10, 30, 0),
                EndInterval = new DateTime(2015, 1, 27, 10, 40, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -2448096,
                    PeriodType = TaAttendancePeriodType.Break,
                    BeginEventId = 5,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The second PO interval, 16:30 to 16:40, adjoins the SN interval at 16:00. The breaks
            // are added SN first and PO second rather than in time order.
            dwd.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 27, 16, 30, 0),
                EndInterval = new DateTime(2015, 1, 27, 16, 40, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -2448096,
                    PeriodType = TaAttendancePeriodType.Break,
                    BeginEventId = 5,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The third PO interval, 01:30 to 01:40, adjoins the SN interval at 01:00. Each shift
            // therefore has 40 minutes of breaks: 30 minutes of SN, which counts as work, and 10
            // minutes of PO, which does not.
            dwd.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2015, 1, 27, 1, 30, 0),
                EndInterval = new DateTime(2015, 1, 27, 1, 40, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -2448096,
                    PeriodType = TaAttendancePeriodType.Break,
                    BeginEventId = 5,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });

            // The calendar holds only this one day, so any part of the work that falls on the 28th
            // has no day definition of its own.
            _employee.Calendar.CalendarDays.Add(dwd);

            // Fills _attendancetypes; the swipes below do not reference that list, so the order of
            // these two steps has no effect on the objects built.
            setupAttendanceTypes();

            // A new list on each call, so the six swipes are never added twice to the same list.
            _events = new List<TaEvent>();

            // The exit on the morning of the 27th has no entry before it inside the window.
            _events.Add(new TaEvent
            {

                EventID = 546,
                AnEmployee = _employee,
                EventController =
                    new TaControlPoint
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
                TaType =
                    new TaEventType
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
            });

            // The entry at 21:50:10 on the 27th is 9 minutes 50 seconds before the 22:00 shift
            // begins. Its EventTypeId 1 and EventCode 0 match PR.
            _events.Add(new TaEvent
            {

                EventID = 562,
                AnEmployee = _employee,
                EventController =
                    new TaControlPoint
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
                TaType =
                    new TaEventType
                    {
                        EventTypeId = 1,
                        EventCode = 0,
                        EventName = "Wejście"
                    }
            });

            // A second entry at 05:41:20 on the 28th, 18 minutes 40 seconds before the 06:00
            // shift. In time order no swipe falls between it and the 21:50:10 entry, so the
            // calculator receives two entries in a row.
            _events.Add(new TaEvent
            {

                EventID = 564,
                AnEmployee = _employee,
                EventController =
                    new TaControlPoint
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
                TaType =
                    new TaEventType
                    {
                        EventTypeId = 1,
                        EventCode = 0,
                        EventName = "Wejście"
                    }
            });

            // This exit has IsDeleted set to true. The calculator is expected to skip it, so the
            // expected results are correct only if this swipe is never counted as the exit that
            // closes the night shift.
            _events.Add(new TaEvent
            {

                EventID = 571,
                AnEmployee = _employee,
                EventController =
                    new TaControlPoint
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
                EventDate = new DateTime(2015, 1, 28, 6, 23, 0),
                IsDeleted = true,
                TaType =
                    new TaEventType
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
            });

            // An exit at 14:01:20 on the 28th, 1 minute 20 seconds after the 06:00 to 14:00 shift
            // ends, and still well inside the window that ends at 00:00 on the 29th. Sorted by
            // time, the swipes are: exit 07:21:10 on the 27th, entry 21:50:10, entry 05:41:20,
            // deleted exit 06:23, exit 07:42, exit 14:01:20.
            _events.Add(new TaEvent
            {

                EventID = 582,
                AnEmployee = _employee,
                EventController =
                    new TaControlPoint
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
                IsDeleted = false,
                TaType =
                    new TaEventType
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
            });

            // This exit is from a different control point (address 2), and it has an earlier time
            // than event 582 even though it is added to the list after it. The list is therefore
            // not in time order, and the calculator has to order the events itself.
            _events.Add(new TaEvent
            {

                EventID = 688,
                AnEmployee = _employee,
                EventController =
                    new TaControlPoint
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
                EventDate = new DateTime(2015, 1, 28, 7, 42, 0),
                IsDeleted = false,
                TaType =
                    new TaEventType
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
            });

            // An empty list, so no absence period overlaps any of the swipes.
            _absences = new List<TaAbsence>();
            // Empty lists are used here rather than null. The results for holidays and Sundays,
            // and for absences, depend on nothing being found in them.
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// The expected 10-minute gap between total and worked time is the same length as one PO
        /// interval, the only break type with ToWorkTime false. The 30-minute gap between worked
        /// time and PR time is the same length as one SN interval.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();

            // Whatever this call returns is not used; every result is read back through
            // WorkHistory() after it has run.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetCalcTimePeriod is the worked-time figure, set against GetTimePeriod in the next
            // test.
            var res = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            // The expected worked time is 9:42, which is 10 minutes less than the 9:52 total; the
            // expected PR time is 9:12, which is 30 minutes less than the worked time. Both gaps
            // are calculator output that these checks pin; a change to the break intervals or to
            // the swipes will move them.
            Assert.AreEqual(new TimeSpan(9, 42, 0), res);
        }

        /// <summary>
        /// Builds the same inputs as the other tests and checks the total time, the figure from
        /// which the worked time and the PR time below are measured.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            // The results must be calculated from this test's WorkPeriod before GetTimePeriod is
            // read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetTimePeriod();

            // The total time is 9:52, which is 10 minutes more than the worked time. If the break
            // setup changes so that the gap between the two moves, this value and the worked-time
            // value will stop agreeing with each other.
            Assert.AreEqual(new TimeSpan(9, 52, 0), res);
        }

        /// <summary>
        /// Sums only the PR code; the same call with N1 to N5 is used by the overtime tests further
        /// down.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The code passed here must exist in _attendancetypes, where PR is the first entry.
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            // Only the PR attendance type is summed here, so 9:12 comes out 30 minutes below the
            // worked time. Any time that the calculator credits to other types that count as work,
            // such as the SN breaks, is left out of this sum.
            Assert.AreEqual(new TimeSpan(9, 12, 0), res);
        }

        /// <summary>
        /// NightTimeEnd (06:00) carries the same date as NightTimeBegin (22:00), so as plain
        /// DateTime values the end comes before the begin. An 8-hour window comes out only if it is
        /// read as wrapping past midnight.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Read after CalculateWorkResults, like the other WorkHistory() getters.
            var res = CalculationEngine.WorkHistory().GetNightTime();

            // The night window runs from 22:00 to 06:00, which is 8 hours. The expected 7:50 is 10
            // minutes below that window, so the 7:50 depends on both NightTimeBegin and
            // NightTimeEnd and on the swipes that fall inside them.
            Assert.AreEqual(new TimeSpan(7,50,0), res);
        }

        /// <summary>
        /// The overall overtime sum is checked here, and each Nadgodziny code is checked on its own
        /// in the five tests below, so all six figures have to be zero together.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetOvertimesSum();

            // Overtimes is empty, OvertimeCalcType is 0 and WorkHoursNorm is 8 hours, and the
            // expected overtime is zero even though the worked time is above the norm. Changing
            // any of these three settings would change this result.
            Assert.AreEqual(new TimeSpan(0,0,0), res);
        }

        /// <summary>
        /// N1 is an Nadgodziny type whose BeginEventCode, 20, matches no swipe, and the day
        /// definition has no Overtimes intervals.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            // The per-code sum for N1 is expected to be empty, in line with the overall overtime
            // sum of zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Same check as the N1 test, for code N2 and BeginEventCode 21.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            // Zero is expected for N2 as well.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Same check for code N3 and BeginEventCode 22.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            // Zero is expected for N3.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Same check for code N4 and BeginEventCode 23.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            // Zero is expected for N4.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Same check for code N5 and BeginEventCode 24, the last of the Nadgodziny group.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            // Zero is expected for N5.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// After widening, the window runs from Monday 00:00 to Thursday 00:00 and contains no
        /// Sunday. SundayAndHolidayStartTime is set to 6:00 on the day definition.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetSunAndHolidays is read from the same results as the other tests; the empty
            // _holidays list goes in through WorkPeriod.Holidays.
            var res = CalculationEngine.WorkHistory().GetSunAndHolidays();

            // No holidays are defined, and the working day in the calendar is a weekday. A zero
            // result therefore depends on the empty _holidays list and on the dates chosen.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// BeginWorkPrecision is 30 but BeginWorkPrecisionEnabled is false, and DelayAfterTime is
        /// left at DateTime.MinValue. The entry at 05:41:20 also comes before its 06:00 shift, by
        /// 18 minutes 40 seconds.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetDelays is read only after CalculateWorkResults has run on this test's WorkPeriod.
            var res = CalculationEngine.WorkHistory().GetDelays();

            // With the precision settings turned off and a margin of 5 minutes, the expected
            // result is zero lateness for the entry swipe at 21:50:10, which comes before the
            // shift that starts at 22:00.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// EndWorkPrecisionEnabled is false, EndWorkMargin is 5 and EarlierExitBeforeTime is left
        /// at DateTime.MinValue. The last exit, at 14:01:20, comes after the 14:00 end of the
        /// morning shift.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetEarlierExits is the last of the WorkHistory() figures that this fixture checks,
            // and like the others it is read after the calculation.
            var res = CalculationEngine.WorkHistory().GetEarlierExits();

            // The expected result is zero for leaving early. The deleted exit at 06:23 is meant to
            // be ignored, and the remaining exits after the night shift (14:01:20 and 07:42) must
            // not be counted as leaving early.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

    }
}

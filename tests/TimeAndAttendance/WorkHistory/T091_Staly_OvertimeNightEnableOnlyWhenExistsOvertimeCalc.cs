/*
 * Builds one employee's inputs for the work-history calculation and checks the totals it gives for
 * a single fixed-schedule workday. SetupEmployee fills the employee's calendar, the
 * attendance-type catalog, two clock events, empty absence lists and two holiday dates. SetupTest
 * then puts these into a new TaWorkPeriod that reaches one day either side of the worked day. Each
 * test rebuilds both in that order, runs CalculationEngine.CalculateWorkResults on the period and
 * reads one total back through WorkHistory(). The scenario is an entry at 14:00 and an exit at
 * 22:16, which runs 16 minutes past the day's NightTimeBegin, and the tests expect no night time
 * and no overtime.
 */
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// The tests share mutable fields, and each one resets them by calling SetupEmployee and then
    /// SetupTest before it calculates. As a result, no test relies on data left behind by another,
    /// and the tests can run in any order.
    /// </summary>
    [TestFixture]
    public class T091_Staly_OvertimeNightEnableOnlyWhenExistsOvertimeCalc : TestBase
    {
        /// <summary>
        /// This employee object is referenced by the calendar, both events and the work period.
        /// SetupEmployee replaces it, so a test that wants a changed employee has to change it
        /// after that call and before SetupTest.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the calculated range, set by SetupEmployee. Left at the default
        /// DateTime.MinValue, the AddDays(-1) in SetupTest would throw ArgumentOutOfRangeException,
        /// so SetupEmployee has to run first.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the calculated range. It holds the same day as _fromDateTime, so the widened
        /// window in SetupTest covers three calendar days: the day before the worked day, the
        /// worked day itself and the day after.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holiday dates handed to the work period. Both entries match the two Holyday-type
        /// calendar definitions, and both fall after the three-day window.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock readings for the employee. In this scenario the list holds one entry event and one
        /// exit event on the worked day.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Full-day absences. The list is kept empty rather than null, so the period receives a
        /// collection with no entries.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences, likewise an empty list rather than null.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Catalog of attendance types filled by setupAttendanceTypes. The tests read totals by the
        /// Code values defined there: "PR" and "N1" to "N5".
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input handed to the calculation. SetupTest assigns a new object on every call, so a test
        /// that edits the fields after setup must call SetupTest again before the edits reach the
        /// period.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }


        /// <summary>
        /// Runs the two setup steps in the order they depend on: SetupEmployee fills the fields,
        /// then SetupTest reads them into a new work period. The tests below make these two calls
        /// themselves rather than going through this method.
        /// </summary>
        public void InitializaData()
        {
            // Must come first, because it assigns the dates, the employee and the lists that
            // SetupTest puts into the period.
            SetupEmployee();
            // Builds the period from the fields just filled.
            SetupTest();
        }

        /// <summary>
        /// Call this method from tests to recreate work period test scope with changes
        /// </summary>
        private void SetupTest()
        {
            // The new period takes the field values as they are at this moment, so changes made to
            // them after SetupEmployee are picked up here. The range starts one day before
            // _fromDateTime and ends one day after _toDateTime. With both fields on the same day,
            // that gives a three-day window around the worked day, and each neighbouring day has a
            // Workday definition in the calendar.
            if (WorkPeriod != null)
                WorkPeriod = null;

            //WorkPeriod non exist
            WorkPeriod = new TaWorkPeriod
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
        /// Fills the catalog that the attendance totals are reported under. EventsPeriod types
        /// carry a BeginEventId and BeginEventCode. AbsencePeriod types carry -1 in both.
        /// AttendanceType divides the catalog into plain (No), overtime (Overtime) and absence
        /// (Absence) types, and ToWorkTime and IsBreak are flags set independently of each other.
        /// The list order does not follow AttendanceTypeId, so nothing should rely on position.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on each call, so running SetupEmployee again replaces the
            // catalog instead of appending duplicate entries.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same EventCode as the entry event built in
            // SetupEmployee. PR is the code whose summed calculated time one test expects to be 8
            // hours.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -1052689, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            // PP has BeginEventCode 16, the same EventCode as the exit event, and ToWorkTime
            // false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1910585, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -16711681, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            // First break type (IsBreak true). It keeps ToWorkTime true, while PO on the next line
            // is a break with ToWorkTime false, so the two flags combine both ways.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No });
            // From here the BeginEventId values no longer follow AttendanceTypeId, for example id
            // 6 has BeginEventId 11. Lookups by id and by event id give different entries.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            // WSZ has BeginEventCode 150, and WES further down has 151. Neither code appears on
            // the events in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -8388480, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Szatnia", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No });
            // US3 on the next line has the same settings as the inline objects each calendar day
            // uses for MoveEntryAttendancePeriod and MoveExitAttendancePeriod. Those are separate
            // objects, not references to this catalog entry.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -64, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 19, BeginEventCode = 30, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 36, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 21, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            // The overtime types start here: N1 to N6 have AttendanceType Overtime. The tests read
            // N1 to N5 by Code and expect each to be zero in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N2 has the same settings as the inline NightTimeOvertime object on every Workday
            // definition. Those objects are separate instances, not this catalog entry.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Praca sobota niedziela", ShortName = "", Color = -12566464, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -3552823, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N5 is the only overtime type with ToWorkTime false. It is also the type of the
            // zero-length interval in each Workday's Overtimes list, although those inline copies
            // use BeginEventCode -1 instead of the 24 given here.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N6 is an EventsPeriod type yet has -1 for BeginEventId and BeginEventCode, like the
            // absence types below. Its Color equals that of N2.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 39, Code = "N6", Name = "Nadgodziny w godzinach nocnych", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "N6", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // The absence types follow, with PeriodType AbsencePeriod, AttendanceType Absence and
            // -1 for event id and code. No absence record in this scenario refers to them, because
            // both absence lists stay empty.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // ONC is the first absence type with Holiday true. Most of the leave types below share
            // that flag.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -2804988, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -16744193, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // UB is the one Holiday type here that has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "L4", Name = "Zasiłek chorobowy", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "NUN", Name = "Nieobecność usprawiedliwiona niepłatna ", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 38, Code = "OND", Name = "Opieka nad dzieckiem", ShortName = "", Color = -11814089, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "OND", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 34, Code = "SZ", Name = "Szkolenie", ShortName = "", Color = -7672598, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 35, Code = "PZ", Name = "Praca Zdalna ", ShortName = "", Color = -4194112, PeriodType = TaAttendancePeriodType.AbsencePeriod, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        }

        /// <summary>
        /// Builds all input for the scenario: the employee with nine calendar day definitions, the
        /// attendance-type catalog, two clock events, empty absence lists and two holiday dates.
        /// Every collection is created anew, so calling it again gives a clean set of inputs, and
        /// SetupTest must run afterwards to place them in WorkPeriod. The calendar runs from a
        /// DayOff definition through five Workday definitions to another DayOff and two Holyday
        /// definitions. The worked day is the fourth Workday.
        /// </summary>
        private void SetupEmployee()
        {

            // Start and end of the range are the same day, the fourth Workday definition below.
            // SetupTest widens this into a three-day window.
            _fromDateTime = new DateTime(2021, 04, 01);
            // Same value as _fromDateTime. A later value here would lengthen the window by the
            // same number of days.
            _toDateTime = new DateTime(2021, 04, 01);

            // The employee starts with an empty CalendarDays list, which is filled one day
            // definition at a time below. The same object is later set as AnEmployee on both
            // events and as Employee on the work period. EmploymentDate and DismissDate are both
            // DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Testowy",
                FirstName = "Jan",
                Calendar = new TaCalendar { CalendarId = -1, CalendarName = "", CalendarYear = 2021, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };
            // --DZIEŃ 28	D11-Dzień stały dodatkowy 07.00-15.00
            TaCalendarWorkDayDef day = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 03, 28),
                DayDefinitionId = 80033,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 03, 28, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 03, 28, 19, 0, 0),
                StartWork = new DateTime(2021, 03, 28, 7, 0, 0),
                EndWork = new DateTime(2021, 03, 28, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 03, 28, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 03, 28, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 03, 28, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 03, 28, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(06, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Adds the first DayOff definition, D11. Work runs 07:00 to 15:00 with an 8-hour norm,
            // but OvertimeCalcType is 0, NightTimeOvertime is null, LaterExitTime is
            // DateTime.MinValue and the day window ends at 19:00 instead of 23:00. Its date falls
            // before the three-day window.
            _employee.Calendar.CalendarDays.Add(day);
            // --DZIEŃ 29	D10-Dzień stały 07:00-15:00
            day = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 03, 29),
                DayDefinitionId = 77896,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 03, 29, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 03, 29, 23, 0, 0),
                StartWork = new DateTime(2021, 03, 29, 7, 0, 0),
                EndWork = new DateTime(2021, 03, 29, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 03, 29, 23, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 03, 29, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 03, 29, 6, 0, 0),
                NightTimeOvertime = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime },
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 03, 29, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 03, 29, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                DelayAfterTime = new DateTime(2021, 03, 29, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 03, 29, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(06, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Each Workday gets one Overtimes interval whose begin and end are both 08:00, so its
            // length is zero. It uses an N5 period with BeginEventCode -1, and the N5 total read
            // by the tests is expected to stay zero.
            day.Overtimes.Add(new TaAttendanceInterval { AttType = TaIntervalType.Normal, BeginInterval = new DateTime(2021, 03, 29, 8, 0, 0), EndInterval = new DateTime(2021, 03, 29, 8, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 10, BeginEventCode = -1, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime }, Trim = false });
            // Adds the first Workday definition, D10. The day window is 05:00 to 23:00, work is
            // 07:00 to 15:00 with an 8-hour norm, LaterExitTime is 23:00, OvertimeCalcType is 1
            // and NightTimeOvertime is N2. NightTimeBegin is 22:00 and NightTimeEnd is 06:00 on
            // the same date, so the end is earlier than the begin. The other Workday definitions
            // differ from this one only in date and DayDefinitionId.
            _employee.Calendar.CalendarDays.Add(day);
            // --DZIEŃ 30	D10-Dzień stały 07:00-15:00
            day = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 03, 30),
                DayDefinitionId = 77897,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 03, 30, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 03, 30, 23, 0, 0),
                StartWork = new DateTime(2021, 03, 30, 7, 0, 0),
                EndWork = new DateTime(2021, 03, 30, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 03, 30, 23, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 03, 30, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 03, 30, 6, 0, 0),
                NightTimeOvertime = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime },
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 03, 30, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 03, 30, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                DelayAfterTime = new DateTime(2021, 03, 30, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 03, 30, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(06, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            day.Overtimes.Add(new TaAttendanceInterval { AttType = TaIntervalType.Normal, BeginInterval = new DateTime(2021, 03, 30, 8, 0, 0), EndInterval = new DateTime(2021, 03, 30, 8, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 10, BeginEventCode = -1, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime }, Trim = false });
            // Adds the second Workday definition, identical to the first apart from date and id.
            // It also falls before the window.
            _employee.Calendar.CalendarDays.Add(day);
            // --DZIEŃ 31	D10-Dzień stały 07:00-15:00
            day = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 03, 31),
                DayDefinitionId = 77898,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 03, 31, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 03, 31, 23, 0, 0),
                StartWork = new DateTime(2021, 03, 31, 7, 0, 0),
                EndWork = new DateTime(2021, 03, 31, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 03, 31, 23, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 03, 31, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 03, 31, 6, 0, 0),
                NightTimeOvertime = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime },
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 03, 31, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 03, 31, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                DelayAfterTime = new DateTime(2021, 03, 31, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 03, 31, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(06, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            day.Overtimes.Add(new TaAttendanceInterval { AttType = TaIntervalType.Normal, BeginInterval = new DateTime(2021, 03, 31, 8, 0, 0), EndInterval = new DateTime(2021, 03, 31, 8, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 10, BeginEventCode = -1, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime }, Trim = false });
            // Adds the third Workday definition, the day before the worked day. It is the first
            // day of the window built by SetupTest.
            _employee.Calendar.CalendarDays.Add(day);
            // --DZIEŃ 1	D10-Dzień stały 07:00-15:00
            day = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 04, 01),
                DayDefinitionId = 77899,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 04, 01, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 04, 01, 23, 0, 0),
                StartWork = new DateTime(2021, 04, 01, 7, 0, 0),
                EndWork = new DateTime(2021, 04, 01, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 04, 01, 23, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 04, 01, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 04, 01, 6, 0, 0),
                NightTimeOvertime = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime },
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 04, 01, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 04, 01, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                DelayAfterTime = new DateTime(2021, 04, 01, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 04, 01, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(06, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Zero-length N5 interval for the worked day, at 08:00, six hours before the 14:00
            // entry event.
            day.Overtimes.Add(new TaAttendanceInterval { AttType = TaIntervalType.Normal, BeginInterval = new DateTime(2021, 04, 01, 8, 0, 0), EndInterval = new DateTime(2021, 04, 01, 8, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 10, BeginEventCode = -1, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime }, Trim = false });
            // Adds the worked day, the only definition with clock events. The entry at 14:00
            // against StartWork and DelayAfterTime of 07:00 gives the 7-hour delay the delay test
            // expects. The exit at 22:16 is after EndWork and EarlierExitBeforeTime of 15:00, 16
            // minutes past NightTimeBegin at 22:00 and 44 minutes before LaterExitTime at 23:00.
            _employee.Calendar.CalendarDays.Add(day);
            // --DZIEŃ 2	D10-Dzień stały 07:00-15:00
            day = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 04, 02),
                DayDefinitionId = 77900,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 04, 02, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 04, 02, 23, 0, 0),
                StartWork = new DateTime(2021, 04, 02, 7, 0, 0),
                EndWork = new DateTime(2021, 04, 02, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 04, 02, 23, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 04, 02, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 04, 02, 6, 0, 0),
                NightTimeOvertime = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime },
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 04, 02, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 04, 02, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                DelayAfterTime = new DateTime(2021, 04, 02, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 04, 02, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(06, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            day.Overtimes.Add(new TaAttendanceInterval { AttType = TaIntervalType.Normal, BeginInterval = new DateTime(2021, 04, 02, 8, 0, 0), EndInterval = new DateTime(2021, 04, 02, 8, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 10, BeginEventCode = -1, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime }, Trim = false });
            // Adds the fifth Workday definition, the day after the worked day and the last day of
            // the window.
            _employee.Calendar.CalendarDays.Add(day);
            // --DZIEŃ 3	D11-Dzień stały dodatkowy 07.00-15.00
            day = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 04, 03),
                DayDefinitionId = 80034,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 04, 03, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 04, 03, 19, 0, 0),
                StartWork = new DateTime(2021, 04, 03, 7, 0, 0),
                EndWork = new DateTime(2021, 04, 03, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 04, 03, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 04, 03, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 04, 03, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 04, 03, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(06, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Adds the second DayOff definition, with the same settings as the first D11 day. It
            // falls after the window.
            _employee.Calendar.CalendarDays.Add(day);
            // --DZIEŃ 4	SW-Święto
            day = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 04, 04),
                DayDefinitionId = 78042,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holyday,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 04, 04, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 4, 0, 0, 0),
                StartWork = new DateTime(2021, 04, 04, 0, 0, 0),
                EndWork = new DateTime(2021, 04, 04, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 04, 04, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 04, 04, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 04, 04, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 04, 04, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Adds the first Holyday definition, code SW. All its times of day are midnight,
            // WorkHoursNorm is zero, SundayAndHolidayEnabled is false and precisions and margins
            // are zero. Its date is also added to _holidays below.
            _employee.Calendar.CalendarDays.Add(day);
            // --DZIEŃ 5	SW-Święto
            day = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 04, 05),
                DayDefinitionId = 78043,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holyday,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 04, 05, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 5, 0, 0, 0),
                StartWork = new DateTime(2021, 04, 05, 0, 0, 0),
                EndWork = new DateTime(2021, 04, 05, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 04, 05, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 04, 05, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 04, 05, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 04, 05, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.EventsPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.No },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Adds the second Holyday definition, identical apart from date and DayDefinitionId.
            _employee.Calendar.CalendarDays.Add(day);

            // The catalog is filled after the calendar. The calendar does not read it, because
            // each day builds its own TaAttendancePeriod objects inline.
            setupAttendanceTypes();

            // A new list, so rerunning setup does not accumulate events. The two events form a
            // single entry and exit pair, share the same control point data and point at the
            // shared _employee.
            _events = new List<TaEvent>();
            // Entry event at 14:00. Its event type has EventCode 0, the BeginEventCode of PR, and
            // the entry comes seven hours after the day's StartWork.
            _events.Add(new TaEvent
            {
                EventID = 6952,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2021, 04, 01, 14, 00, 00),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });
            // Exit event at 22:16 with EventCode 16, the BeginEventCode of PP. From 14:00 this
            // spans 8 hours 16 minutes, the total the period-duration test expects. The last 16
            // minutes fall after the day's NightTimeBegin.
            _events.Add(new TaEvent
            {
                EventID = 6953,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2021, 04, 01, 22, 16, 00),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });

            // Both absence lists are empty rather than null, so the period carries absence
            // collections with no entries.
            _absences = new List<TaAbsence>();
            _absenceHours = new List<TaAbsenceHourly>();

            // The holiday dates match the two Holyday definitions and fall three and four days
            // after the worked day. That is past the day after, where the window ends.
            _holidays = new List<TaHoliday>();
            _holidays.Add(new TaHoliday { HolidayName = "", HolidayDate = new DateTime(2021, 04, 04) });
            _holidays.Add(new TaHoliday { HolidayName = "", HolidayDate = new DateTime(2021, 04, 05) });


        }

        /// <summary>
        /// Godziny normatywne w dniu 2021.04.01 powinny wynosić 8 godzin
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            // Expects the calculated work time to be 8 hours, the same as the worked day's
            // WorkHoursNorm. Presence between the events is 8 hours 16 minutes, and the next test
            // checks that full span through GetTimePeriod.
            SetupEmployee();
            SetupTest();

            // Runs the calculation on the freshly built period. Every test reads its totals
            // through WorkHistory() only after this call.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The calculated duration is expected to be 16 minutes shorter than the raw span that
            // GetTimePeriod returns.
            var calcDuration = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 0, 0), calcDuration);
        }

        /// <summary>
        /// Checks the raw time between entry and exit: 22:16 minus 14:00 gives 8 hours 16 minutes.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Unlike GetCalcTimePeriod in the test above, this value is expected to keep the full
            // 8:16.
            TimeSpan PeriodDuration = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 16, 00), PeriodDuration);
        }

        /// <summary>
        /// Sums calculated time under code PR, whose BeginEventCode matches the entry event. The
        /// expected 8 hours equals the whole calculated work time, so the tests expect all of it
        /// under PR and none under the N codes.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan PRDuration = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 0, 0), PRDuration);
        }

        /// <summary>
        /// Night time is expected to be zero, even though the exit at 22:16 comes 16 minutes after
        /// the worked day's NightTimeBegin of 22:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan nightTime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
        }

        /// <summary>
        /// Expects the sum of all overtimes to be zero. The 16 minutes beyond the 8-hour calculated
        /// time are not expected to show up as overtime, and neither is the zero-length N5
        /// interval.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects the N1 total to be zero. N1 is not referenced by any calendar definition or
        /// event in this scenario.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan nDuration = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), nDuration);
        }

        /// <summary>
        /// N2 is the worked day's NightTimeOvertime type, and OvertimeCalcType on that day is 1.
        /// Its total is still expected to be zero, although the exit passes NightTimeBegin by 16
        /// minutes.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan nDuration = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), nDuration);
        }

        /// <summary>
        /// Expects the N3 total to be zero. The worked day is a Workday, and no holiday date falls
        /// inside the window.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan nDuration = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), nDuration);
        }

        /// <summary>
        /// Expects the N4 total to be zero. N4 appears only in the catalog, not in the calendar or
        /// the events.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan nDuration = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), nDuration);
        }

        /// <summary>
        /// N5 is the type of the worked day's 08:00 to 08:00 interval. Because its begin equals its
        /// end, the expected total is zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan nDuration = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(0, 0, 0), nDuration);
        }

        /// <summary>
        /// Expects the Sunday-and-holiday time to be zero. The worked day is a Workday and both
        /// holiday dates fall after the window, although SundayAndHolidayEnabled is true on the
        /// Workday definitions, with start and end time both at 06:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan sunDuration = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), sunDuration);
        }

        /// <summary>
        /// Checks the delay: the 14:00 entry minus StartWork and DelayAfterTime of 07:00 gives 7
        /// hours, the expected value.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan delays = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(7, 0, 0), delays);
        }

        /// <summary>
        /// Expects no earlier exit. The exit at 22:16 is later than both EndWork and
        /// EarlierExitBeforeTime, which are set to 15:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan delays = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), delays);
        }

    }
}

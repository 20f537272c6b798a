/*
 * Sets up one employee, one calendar workday, a full table of attendance period types, a list of
 * clock events and a holiday entry. It then checks the totals the calculation engine reports for
 * that single day. Each test runs the same two steps in the same order: SetupEmployee fills the
 * private fields, and SetupTest copies them into a fresh TaWorkPeriod. Only then does it call
 * CalculationEngine.CalculateWorkResults and read a single result from WorkHistory(). The fixture
 * keeps no state between tests apart from these fields, which every test rebuilds before
 * calculating.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit runs each [Test] method on this fixture. CalculationEngine is used as an inherited
    /// member, since no such field or property is declared in this class.
    /// </summary>
    [TestFixture]
    public class T027_Staly : TestBase
    {
        /// <summary>
        /// The employee whose events are evaluated. SetupEmployee creates it, and SetupTest assigns
        /// it to WorkPeriod.Employee, so it must exist before SetupTest runs.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Start of the tested day at midnight. SetupTest does not use it directly: it moves it
        /// back one day before storing it on the work period.
        /// </summary>
        DateTime _fromDateTime;
        /// <summary>
        /// Holds the same midnight as _fromDateTime, so the tested range is one day long until
        /// SetupTest widens it by a day on each side.
        /// </summary>
        DateTime _toDateTime;
        /// <summary>
        /// Holds the one holiday entry, which falls on the tested workday itself, so the
        /// Sunday-and-holiday total has something to count.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events in the order they are added, which is not time order. The 11:00 and 12:00
        /// break events come after the 15:21:20 exit, so the list's insertion order does not follow
        /// event time.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Stays empty in this fixture, so no planned absence overlaps the tested day.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// The attendance period definitions, filled by setupAttendanceTypes. Clock events are
        /// linked to them by matching EventTypeId and EventCode against BeginEventId and
        /// BeginEventCode.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The input object handed to CalculationEngine.CalculateWorkResults. SetupTest replaces it
        /// with a new instance on each call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        public T027_Staly()
        {
        }

        /// <summary>
        /// Builds the work period from the fields that SetupEmployee filled, so calling it first
        /// would leave Employee and the lists null. The lists are assigned by reference, not
        /// copied.
        /// </summary>
        private void SetupTest()
        {
            // The new instance created below makes every test start from an empty work period,
            // whatever a previous test left in this property.
            if (WorkPeriod != null) WorkPeriod = null;
            WorkPeriod = new TaWorkPeriod();

            WorkPeriod.Employee = _employee;
            // Both ends are midnight of the tested day, so subtracting one day here and adding one
            // below gives a 48-hour window. That window covers the whole day, including the
            // DayDefBegin of 05:00 and DayDefEnd of 17:00.
            WorkPeriod.FromDateTime = _fromDateTime.AddDays(-1);
            WorkPeriod.ToDateTime = _toDateTime.AddDays(1);
            // Holidays, events, absences and attendance types are shared references to the lists
            // built by SetupEmployee.
            WorkPeriod.Holidays = _holidays;
            WorkPeriod.EventsList = _events;
            WorkPeriod.Absences = _absences;
            WorkPeriod.AttendanceTypes = _attendancetypes;
        }

        /// <summary>
        /// Runs the same two setup steps, in the same order, that each test method calls itself
        /// before calculating.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills _attendancetypes with one entry per attendance code. Entries of type WTWYNIK carry
        /// the begin event id and code that a clock event must have to open that period. Entries of
        /// type WNIEOB carry -1 for both, so no event in this fixture can open them. AttendanceType
        /// sorts each entry into the work, overtime or absence group.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on every call, so repeated setups never gather duplicate
            // codes.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is opened by event type 1 with code 0, which is the pair used by every entry
            // event below. Its PredefinedCode is the one the work-time attendance test asks for.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atWork
            });
            // PP is opened by event type 2 with code 16, the pair used by the exit events below.
            // ToWorkTime is false, so time after an exit belongs to a type that is not counted as
            // work.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atWork
            });
            // WS has the same flags as PR but its own begin event pair. No event in this fixture
            // uses that pair.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atWork
            });
            // SN matches the break events below (type 4, code 18). It is the only type here that
            // has both IsBreak and ToWorkTime set, so its time stays inside the calculated work
            // total. In the asserted results, PR's 8:29 plus 33 minutes of SN gives the 9:02 work
            // total.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.atWork
            });
            // PO is also a break, but unlike SN its ToWorkTime is false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.atWork
            });
            // BeginEventId 11 does not follow this entry's AttendanceTypeId. Ids and event ids are
            // kept as separate numbers throughout the table, so entries must be matched by their
            // fields, not by their position.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atWork
            });
            // DYZ, WSZ and the US1 to US5 entries below have begin event pairs that no event in
            // this fixture uses. They only complete the table the engine searches.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atWork
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atWork
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atWork
            });
            // US2 has IsBreak set and counts toward work time, like SN.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.atWork
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atWork
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atWork
            });
            // US5 has IsBreak false, even though its Name is similar in wording to other break
            // entries. The flag, not the name, is what the data sets.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atWork
            });
            // AttendanceTypeId jumps to 31 and 32 here and then returns to 26 to 30. The list is
            // not sorted by id, so code that reads it must not depend on id order.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atWork
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atWork
            });
            // N1 to N5 are grouped as overtime types through AttendanceType. The tests below read
            // each of them by PredefinedCode and expect zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atOvertimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atOvertimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atOvertimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atOvertimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.WTWYNIK,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atOvertimes
            });
            // The absence group starts here. Every WNIEOB entry has -1 as its begin event id and
            // code, so these types can only come from absence records, and _absences is empty in
            // this fixture.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
            // NU differs from NN mainly in ToWorkTime: NN has it false and NU has it true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
            // ONC, UW, UWZ, UM, UT, UWY, UB and UO are the absence entries with Holiday set. UB is
            // the only one of those with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
            // CH has AttendanceTypeId 33 and is added last, after the 14 to 25 range. It is an
            // absence counted toward work time but without the Holiday flag.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.WNIEOB,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atAbsences
            });
        }

        /// <summary>
        /// Rebuilds every input for the tested day: the range bounds, the employee with a one-day
        /// calendar, the attendance types, the clock events and the holiday list. Because each call
        /// creates new objects, a test can call it again without keeping anything from an earlier
        /// run.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same midnight, so the range is one day long before SetupTest
            // widens it.
            _fromDateTime = new DateTime(2013, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2013, 1, 14, 0, 0, 0);

            // CalendarDays starts empty and receives the single day definition further down.
            // EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee
                            {
                                EmployeeId = 1,
                                EmployeeTaid = "002",
                                LastName = "Przykladowy",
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
            // Defines a normal workday from 07:00 to 15:00 with an eight-hour norm, inside an
            // allowed window from 05:00 to 17:00. Night time runs from 05:00 to 12:00. From the
            // 06:58 entry to the 12:00 night end is 5 hours 2 minutes, which is the night-time
            // result asserted below. Rounding is enabled only at the end of work, in 30-unit steps
            // with margin 1. SundayAndHolidayStartTime and EndTime are both 05:00.
            TaCalendarWorkDayDef day = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2013, 1, 14, 0, 0, 0),
                DayDefinitionId = 2975,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Normal,
                DayDefBegin = new DateTime(2013, 01, 14, 5, 00, 00),
                DayDefEnd = new DateTime(2013, 01, 14, 17, 00, 00),
                StartWork = new DateTime(2000, 01, 01, 7, 00, 00),
                EndWork = new DateTime(2000, 01, 01, 15, 00, 00),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 01, 01, 17, 00, 00),
                EarlierEntryTime = new DateTime(2000, 01, 01, 5, 00, 00),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 01, 01, 5, 00, 00),
                NightTimeEnd = new DateTime(2000, 01, 01, 12, 00, 00),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 01, 14, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 01, 01, 5, 00, 00),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 60,
                EndWorkPrecision = 30,
                BeginWorkMargin = 1,
                EndWorkMargin = 1,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Without this Add the calendar would contain no day definition for the tested date.
            _employee.Calendar.CalendarDays.Add(day);
            // The attendance types are built here, so SetupTest can rely on _attendancetypes after
            // SetupEmployee has run.
            setupAttendanceTypes();
            // Seven events are added: entry, a deleted exit, break, entry, break, entry and exit.
            // Entries use type 1 with code 0, exits use type 2 with code 16, and breaks use type 4
            // with code 18, which are the begin pairs of PR, PP and SN.
            _events = new List<TaEvent>();
            // The first entry of the day, at 06:58:20. It is before StartWork at 07:00, which fits
            // the zero delay asserted below.
            _events.Add(new TaEvent()
            {
                EventID = 1,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "3",
                    Address = 3,
                    Name = "Wejście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 01, 14, 6, 58, 20),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // This exit at 15:21:20 has IsDeleted set. The asserted total of 9:05 lines up with
            // the day running from the 06:58 entry to the 16:03 exit, not to this one.
            _events.Add(new TaEvent()
            {
                EventID = 2,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 01, 14, 15, 21, 20),
                IsDeleted = true,
                TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
            // Break from 11:00 until the entry at 11:12, which is 12 minutes of SN. The event
            // reuses the office exit control point but its type is the break pair.
            _events.Add(new TaEvent()
            {
                EventID = 5,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 01, 14, 11, 00, 00),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 4, EventCode = 18, EventName = "Przerwa śniadaniowa" }
            });
            // Return entry at 11:12, which closes the first break and reopens PR.
            _events.Add(new TaEvent()
            {
                EventID = 6,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 01, 14, 11, 12, 00),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // Second break at 12:00, recorded on a different control point (address 1). It lasts
            // until the 12:21 entry, which is 21 minutes. Together with the first break that makes
            // 33 minutes of SN.
            _events.Add(new TaEvent()
            {
                EventID = 7,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "1",
                    Address = 1,
                    Name = "Terminal DALDEFEN Wejściowy",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 01, 14, 12, 00, 00),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 4, EventCode = 18, EventName = "Przerwa śniadaniowa" }
            });
            // Return entry at 12:21, which closes the second break.
            _events.Add(new TaEvent()
            {
                EventID = 8,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 01, 14, 12, 21, 00),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // The final exit of the day at 16:03. It is recorded on the control point named for
            // entry but with the exit event pair, so the event type and not the device decides its
            // meaning. It is after EndWork at 15:00, which fits the zero early-exit result
            // asserted below.
            _events.Add(new TaEvent()
            {
                EventID = 9,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "3",
                    Address = 3,
                    Name = "Wejście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 01, 14, 16, 03, 00),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
            // Both lists are rebuilt on each call. The holiday list gets one entry, dated on the
            // tested day itself.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
            _holidays.Add(new TaHoliday() { HolidayName = "", HolidayDate = new DateTime(2013, 01, 14, 0, 0, 0) });
        }

        /// <summary>
        /// Each test repeats the full setup, runs the calculation and asserts a single WorkHistory
        /// figure. A failing test therefore points to one result.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();

            // The calculation has to run before WorkHistory() is read, because every getter below
            // reports on the most recent CalculateWorkResults call.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // The expected 9:02 equals PR's 8:29 plus the 33 minutes of SN breaks that count
            // toward work time. It is 3 minutes less than the 9:05 total asserted in the next
            // test.
            Assert.AreEqual(new TimeSpan(9, 2, 0), timeSpan);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetTimePeriod();
            // The expected 9:05 is the span from the first entry (06:58:20) to the final exit
            // (16:03) rounded to whole minutes. The deleted 15:21:20 exit is not what ends it.
            Assert.AreEqual(new TimeSpan(9, 5, 0), timeSpan);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // The expected 8:29 is the calculated 9:02 minus the 12-minute and 21-minute SN
            // breaks, so it counts only the PR periods.
            Assert.AreEqual(new TimeSpan(8, 29, 0), timeSpan);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetNightTime();
            // The expected 5:02 matches the time from the 06:58 entry to the day definition's
            // NightTimeEnd at 12:00.
            Assert.AreEqual(new TimeSpan(5, 2, 0), timeSpan);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Zero overtime is expected even though the day lasts more than the eight-hour
            // WorkHoursNorm. The N1 to N5 tests below check each overtime code separately for the
            // same zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // N1 and the following tests look up attendance sums by PredefinedCode. Each code is
            // present in _attendancetypes, and each is expected to total zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // The expected value equals the 9:02 calculated work time. The tested day is in
            // _holidays and SundayAndHolidayEnabled is set on the day definition.
            Assert.AreEqual(new TimeSpan(9, 2, 0), timeSpan);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetDelays();
            // Zero delay is expected because the first entry at 06:58:20 comes before StartWork at
            // 07:00.
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan timeSpan = CalculationEngine.WorkHistory().GetEarlierExits();
            // Zero early exit is expected because the final exit at 16:03 is after EndWork at
            // 15:00.
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }
    }
}

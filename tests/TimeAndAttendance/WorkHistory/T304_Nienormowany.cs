/*
 * Builds one employee day on 2015-01-02 whose calendar definition uses
 * TaWorkingTimeType.nienormowany, wraps it with time-clock events, attendance types and a holiday
 * in a TaWorkPeriod, and checks the totals CalculationEngine produces. All 13 tests call
 * SetupEmployee and then SetupTest, so the fixture fields are rebuilt before CalculateWorkResults
 * runs; each test then reads one result back through WorkHistory(). SetupTest has to run second
 * because it copies the fields SetupEmployee fills into WorkPeriod. Only two events are left
 * undeleted, an entry at 06:54:30 and an exit at 15:44:00. The expected values (8:50 of work, all
 * of it PR, 4:44 of holiday time, and zero night time, overtime, delays and early exits) line up
 * with that pair.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture; every test rebuilds its own input through SetupEmployee and SetupTest, so
    /// tests do not depend on the order they run in.
    /// </summary>
    [TestFixture]
    public class T304_Nienormowany : TestBase
    {
        /// <summary>
        /// Employee whose calendar, events and holiday make up the scenario; each event's
        /// AnEmployee points back to this instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// First day of the checked range. SetupTest moves it one day earlier when building
        /// WorkPeriod.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Last day of the checked range, equal to _fromDateTime here. SetupTest moves it one day
        /// later.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Holidays handed to the calculation; one entry on the checked date drives the 4:44
        /// Sunday-and-holiday expectation.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Raw clock events, including ones flagged IsDeleted, handed to the calculation as
        /// EventsList.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absences handed to the calculation; left empty in this scenario.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance and absence types whose BeginEventCode values are matched
        /// against the event type codes.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Input for CalculationEngine.CalculateWorkResults, rebuilt by SetupTest before every
        /// calculation.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        public T304_Nienormowany() : base()
        {
        }


        /// <summary>
        /// Wraps the fixture fields into a fresh TaWorkPeriod. It reads _employee, the dates and
        /// the lists, so it is only meaningful after SetupEmployee has filled them; otherwise
        /// WorkPeriod would carry nulls and default dates.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The period runs one day either side of the checked range: 2015-01-01 00:00 to
            // 2015-01-03 00:00. That covers the calendar day's DayDefBegin of 2015-01-02 05:00 and
            // reaches toward its DayDefEnd of 2015-01-03 05:00. The lists are passed by reference,
            // so later edits to the fields' lists would show through WorkPeriod.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1.0),
                ToDateTime = _toDateTime.AddDays(1.0),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes
            };
        }


        /// <summary>
        /// Performs the same two-step setup the tests use (employee data first, then the work
        /// period) without running the calculation.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();

            SetupTest();
        }


        /// <summary>
        /// Fills _attendancetypes with 33 entries: 15 of AdditionalsType.WorkDay, 5 of Overtime and
        /// 13 of Absence. Each AttendanceTypeId from 1 to 33 appears once, but the list order does
        /// not follow the ids.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // Its BeginEventCode 0 equals the EventCode of the entry event type (EventTypeId 1).
            // The PR total checked later expects the whole 8:50 here.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkDay
            });

            // BeginEventCode 16 equals the EventCode of the exit event type. ToWorkTime is false,
            // unlike PR, so the state after the 15:44 exit is flagged as not work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkDay
            });

            // No event in this scenario carries EventCode 17, so the events give nothing that
            // starts this type.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkDay
            });

            // One of the three types with IsBreak true (with PO and US2), and one of the two of
            // those still flagged ToWorkTime.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkDay
            });

            // The only break type with ToWorkTime false; the empty Breaks list on the day
            // definition means no scheduled break uses it here.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkDay
            });

            // BeginEventId jumps from 5 to 11 here because ids 6 to 10 belong to the overtime
            // types N1 to N5 further down.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkDay
            });

            // Event code 26; no event in this scenario uses it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkDay
            });

            // Carries the highest BeginEventCode in the catalogue, 150, with BeginEventId 18.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkDay
            });

            // US1 to US5 take consecutive event codes 101 to 105 and event ids 13 to 17.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkDay
            });

            // The only one of US1 to US5 with IsBreak true; ToWorkTime stays true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkDay
            });

            // Same flags as US1 apart from code, id and event code 103.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkDay
            });

            // Event code 104; same flags as US3.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkDay
            });

            // The Name keeps its trailing space as given; IsBreak is false despite the break-like
            // name.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkDay
            });

            // Ids 31 and 32 are listed before 26 to 30, so code that looks these up should go by
            // id or code, not position.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkDay
            });

            // Event code 37 with WorkDay flags; no event in this scenario uses it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkDay
            });

            // N1 to N5 are the only entries with AdditionalsType.Overtime, on event codes 20 to
            // 24. No event here carries those codes, and the N1 to N5 tests each expect zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });

            // Event code 21; its total is asserted as zero in the N2 test.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });

            // Event code 22; its total is asserted as zero in the N3 test.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });

            // Event code 23; its total is asserted as zero in the N4 test.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });

            // Event code 24; its total is asserted as zero in the N5 test.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.AttendanceType,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });

            // First of the 13 AbsenceType entries. These use -1 for BeginEventId and
            // BeginEventCode, so no clock event code matches them; they can only arise from the
            // Absences list, which is empty here.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.AbsenceType,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

            // Differs from NN only in ToWorkTime being true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.AbsenceType,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

            // Absence counted toward work time, with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.AbsenceType,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

            // First absence type with Holiday true. The Holiday-true absences are ONC, UW, UWZ,
            // UM, UT, UWY, UB and UO.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.AbsenceType,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

            // Shares its Color value with NN; its flags match DE.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.AbsenceType,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

            // Holiday true and ToWorkTime true, like most of the leave types that follow.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.AbsenceType,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

            // Same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.AbsenceType,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

            // Same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.AbsenceType,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

            // Same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.AbsenceType,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

            // Same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.AbsenceType,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

            // The only absence type with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.AbsenceType,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

            // Same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.AbsenceType,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

            // Id 33 is listed last though it is the highest id; Holiday is false, unlike the leave
            // types above.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.AbsenceType,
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


        /// <summary>
        /// Fills every fixture field except WorkPeriod: the date range, the employee with a single
        /// calendar day, the attendance types, the events, empty absences and one holiday. The
        /// employee is created before the events because each event stores a reference to it.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same date, so the checked range is the single day 2015-01-02.
            _fromDateTime = new DateTime(2015, 1, 2);
            _toDateTime = new DateTime(2015, 1, 2);
			// A new instance on each call, so results from a previous test cannot leak through the
			// employee.
			_employee = new TaEmployee();
            _employee.EmployeeId = 10;
            _employee.EmployeeTaid = "001";
            _employee.LastName = "Nowak";
            _employee.FirstName = "Jan";
            _employee.Calendar = new TaCalendar();
            _employee.Calendar.CalendarId = 0;
            _employee.Calendar.CalendarName = "Kalendarz_001";
            _employee.Calendar.CalendarYear = 2015;
            _employee.Calendar.CalendarDays = new List<TaCalendarWorkDayDef>();
            _employee.Groupid = 7;
            // EmploymentDate and DismissDate both stay at DateTime.MinValue.
            _employee.EmploymentDate = DateTime.MinValue;
            _employee.DismissDate = DateTime.MinValue;
            // The only calendar day definition, and its WorkDayDate equals the checked date.
            TaCalendarWorkDayDef wdd1 = new TaCalendarWorkDayDef();
            wdd1.WorkDayDate = new DateTime(2015, 1, 2);								// Data, dla ktorej definiujemy dzien norm. Normuje sie wg wlasciwosci poniej
            wdd1.DayDefinitionId = 3772;
            wdd1.Code = "NI2";
            wdd1.Name = "Nienormowany 2";
            wdd1.ColorCode = -16727872;
            wdd1.WorkDayType = TaWorkDayType.Monday;
            // The working-time type that the assertions depend on: no fixed start or end, an
            // 8-hour norm, and expected overtime, delay and early-exit totals of zero.
            wdd1.WorkingTimeType = TaWorkingTimeType.nienormowany;
            wdd1.DayDefBegin = new DateTime(2015, 1, 2, 5, 0, 0);						// DayDefBegin, DayDefEnd -> okresla przedzial czasowy, w którym wyszukiwane sa eventy biezacego dnia kalendarzowego dla tego Work Day.
            // Together with DayDefBegin this gives a 24-hour search window, 2015-01-02 05:00 to
            // 2015-01-03 05:00. All five events, deleted or not, fall inside it.
            wdd1.DayDefEnd = new DateTime(2015, 1, 3, 5, 0, 0);
            wdd1.StartWork = new DateTime(2000, 1, 1, 0, 0, 0);							// portal zwraca '00:00:00' StartWork, EndWork, at midnight time, but it isn't, it's treated as 'nie podano', empty string.
            wdd1.EndWork = new DateTime(2000, 1, 2, 0, 0, 0);
            wdd1.TimeForExit = 10;														// minutes
            // LaterExitTime and EarlierEntryTime both stay at DateTime.MinValue.
            wdd1.LaterExitTime = DateTime.MinValue;
            wdd1.EarlierEntryTime = DateTime.MinValue;
            wdd1.OvertimeCalcType = 0;
            // The expected work time of 8:50 is 50 minutes over this 8:00 norm, yet every overtime
            // assertion expects zero; the Overtimes list below is also empty.
            wdd1.WorkHoursNorm = new TimeSpan(8, 0, 0);
            // Night window set from 22:00 to 06:00. The counted span 06:54 to 15:44 lies outside
            // it on either reading, which matches the expected night time of zero.
            wdd1.NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0);
            wdd1.NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0);
            wdd1.NumberOfShifts = 0;													// number of Breaks (ilosc przerw)
            wdd1.BegFirstShiftDate = new DateTime(2015, 1, 2, 0, 0, 0);					// '00:00:00' BegFirstShiftDate, BegEndWorkHour, at midnight time, but it isn't, it's treated as 'nie podano', empty string.
            // Only the hour of BegEndWorkHour carries a value (05:00); its date part is
            // 2000-01-01, like the other clock-time fields.
            wdd1.BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0);
            // With both precision flags off, the expected 8:50 is not a multiple of the 30-minute
            // precision values below.
            wdd1.BeginWorkPrecisionEnabled = false;
            wdd1.EndWorkPrecisionEnabled = false;
            wdd1.BeginWorkPrecision = 30;												// minutes
            wdd1.EndWorkPrecision = 30;													// minutes
            wdd1.BeginWorkMargin = 5;													// Late enter
            wdd1.EndWorkMargin = 5;														// Early exit
            // DelayAfterTime and EarlierExitBeforeTime both stay at DateTime.MinValue, matching
            // the zero delay and early-exit expectations.
            wdd1.DelayAfterTime = DateTime.MinValue;
            wdd1.EarlierExitBeforeTime = DateTime.MinValue;
            // Enabled together with the holiday on 2015-01-02. From the 11:00 start time to the
            // 15:44 exit is 4:44, the value the holiday test expects.
            wdd1.SundayAndHolidayEnabled = true;
            wdd1.SundayAndHolidayStartTime = new TimeSpan(11, 0, 0);
            // Start and end are the same 11:00 value.
            wdd1.SundayAndHolidayEndTime = new TimeSpan(11, 0, 0);
            wdd1.Breaks = new List<TaAttendanceInterval>();								// normalne przerwy, nie wliczane do czasu pracy
            // Overtimes, Shifts and both normative constraint lists are left empty rather than
            // null.
            wdd1.Overtimes = new List<TaAttendanceInterval>();
            wdd1.Shifts = new List<TaManualShift>();
            wdd1.ListNormativeMinConstraints = new List<TaConstraint>();
            wdd1.ListNormativeMaxConstraints = new List<TaConstraint>();
            // The day definition is attached after all its properties are set; the calendar holds
            // only this one day.
            _employee.Calendar.CalendarDays.Add(wdd1);

            // Setup attendance types
            setupAttendanceTypes();

            // Setup events
            _events = new List<TaEvent>();	// eventy pelne
            // Live entry at 06:54:30 on the entry type (EventTypeId 1, EventCode 0), which matches
            // PR's BeginEventCode. It is one of only two events with IsDeleted false.
            _events.Add(new TaEvent()
            {
                EventID = 11,
                AnEmployee = _employee,
                EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 2, 6, 54, 30),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // Deleted exit at 12:00:40. If it counted, the day would split at noon and the 8:50
            // total expected by the tests could not come out.
            _events.Add(new TaEvent()
            {
                EventID = 15,
                AnEmployee = _employee,
                EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 2, 12, 0, 40),
                IsDeleted = true,
                TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
            // Deleted re-entry at 14:54:30, the second half of the pair removed together with
            // event 15.
            _events.Add(new TaEvent()
            {
                EventID = 26,
                AnEmployee = _employee,
                EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 2, 14, 54, 30),
                IsDeleted = true,
                TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // Deleted exit at 19:00:40. Counting it would run the day past 15:44 and raise the
            // totals above the expected values.
            _events.Add(new TaEvent()
            {
                EventID = 32,
                AnEmployee = _employee,
                EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 2, 19, 0, 40),
                IsDeleted = true,
                TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
            // Live exit at 15:44:00 with EventCode 16, matching PP's BeginEventCode. It is listed
            // after later-timed events, so the list is not in time order. With the entry at
            // 06:54:30 the raw span is 8:49:30, and 06:54 to 15:44 gives the expected 8:50.
            _events.Add(new TaEvent()
            {
                EventID = 688,
                AnEmployee = _employee,
                EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 2, 15, 44, 0),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });


            // Empty, so every absence type in the catalogue stays unused in this scenario.
            _absences = new List<TaAbsence>();	// nieobecnosci pelne

            // Setup holidays
            _holidays = new List<TaHoliday>();
            // Holiday on the checked date itself, with an empty name. This makes the day subject
            // to the Sunday-and-holiday settings of the day definition.
            _holidays.Add(new TaHoliday() { HolidayName = "", HolidayDate = new DateTime(2015, 1, 2) });
        }


        /// <summary>
        ///A test for CalculateWorkResults
        ///</summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsWorkTimeOK()
        {
            // Each test rebuilds the data and period in this order before calculating; SetupTest
            // relies on the fields SetupEmployee sets.
            SetupEmployee();
            SetupTest();
            // Results are read back through WorkHistory() only after this call has run on the
            // freshly built period.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 8:50 is the span from 06:54 to 15:44 between the two live events.
            Assert.AreEqual(new TimeSpan(8, 50, 0), ts);
        }


        /// <summary>
        /// Checks the total time, which is expected to equal the calculated work time because
        /// nothing in the day is excluded.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetTimePeriod();
            // Same 8:50 as the work time: entry 06:54 to exit 15:44.
            Assert.AreEqual(new TimeSpan(8, 50, 0), ts);
        }


        /// <summary>
        /// Checks that the whole work time is booked under the PR type, whose BeginEventCode
        /// matches the entry event.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // All 8:50 falls under PR, leaving nothing for the other work-day types.
            Assert.AreEqual(new TimeSpan(8, 50, 0), ts);
        }


        /// <summary>
        /// Checks night time against the 22:00 to 06:00 window of the day definition.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetNightTime();
            // Zero, since 06:54 to 15:44 does not touch the night window.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }


        /// <summary>
        /// Checks the overall overtime sum for the day.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Zero despite the 50 minutes over the 8:00 norm.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }


        /// <summary>
        /// Per-type overtime checks N1 to N5 follow; each looks up its type by code.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // No N1 time, as no event carries its BeginEventCode of 20.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }


        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // No N2 time; event code 21 does not occur among the events.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }


        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // No N3 time; event code 22 does not occur among the events.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }


        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // No N4 time; event code 23 does not occur among the events.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }


        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // No N5 time; event code 24 does not occur among the events.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }


        /// <summary>
        /// Checks the Sunday-and-holiday time produced by the holiday on 2015-01-02 and the enabled
        /// holiday settings.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // 4:44 equals 11:00 (SundayAndHolidayStartTime) up to the 15:44 exit.
            Assert.AreEqual(new TimeSpan(4, 44, 0), ts);
        }


        /// <summary>
        /// Checks lateness; the day definition's StartWork and DelayAfterTime give no start to be
        /// late against.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetDelays();
            // Zero, even though the 5-minute BeginWorkMargin is set.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }


        /// <summary>
        /// Checks early exits; the day definition's EndWork and EarlierExitBeforeTime give no end
        /// to leave before.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetEarlierExits();
            // Zero, even though the 5-minute EndWorkMargin is set.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

    }
}

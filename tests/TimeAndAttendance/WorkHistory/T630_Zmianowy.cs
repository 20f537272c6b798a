/*
 * Builds a one-employee, one-day scenario for the attendance calculation engine and checks the
 * totals it reports. SetupEmployee fills the fixture's fields: the date range, an employee whose
 * calendar holds one day definition for 2015-05-09, the attendance-type catalogue, two clock
 * readings, and empty absence and holiday lists. SetupTest then wraps those fields into the
 * WorkPeriod that is passed to CalculationEngine.CalculateWorkResults. Each test repeats both
 * setup calls in that order, runs the calculation, reads one figure from
 * CalculationEngine.WorkHistory() and compares it with an expected TimeSpan. The fields are shared
 * between the setup methods, so the order of calls matters.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture whose tests all describe the same scenario. Each test rebuilds every field
    /// before it calculates, so no test reads data left by an earlier test on the same fixture
    /// instance.
    /// </summary>
    [TestFixture]
    public class T630_Zmianowy : TestBase
    {
        /// <summary>
        /// Input handed to the engine. SetupTest replaces it on every call, so it reflects only the
        /// most recent setup.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// Built by SetupEmployee. WorkPeriod and both clock events point to it.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// Both bounds are 2015-05-09 00:00. SetupTest widens them by one day each way, so the
        /// window given to the engine runs from 2015-05-08 00:00 to 2015-05-10 00:00.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// These lists belong to the fixture and go into WorkPeriod by reference. Holidays and
        /// absences stay empty in this scenario.
        /// </summary>
        private List<TaHoliday> _holidays;
        private List<TaEvent> _events;
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types filled by setupAttendanceTypes. The engine receives it as
        /// WorkPeriod.AttendanceTypes.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        public T630_Zmianowy()
        {
        }

        /// <summary>
        /// Builds WorkPeriod from the current field values, so SetupEmployee must run first.
        /// Otherwise the employee and lists here would be null, or left over from an earlier setup.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The window is one day wider on each side than the tested date. For 2015-05-09 it
            // runs from 2015-05-08 00:00 to 2015-05-10 00:00, which contains both readings and the
            // whole calendar day.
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
        /// Runs the same two setup steps the tests run, in the required order: fields first, then
        /// WorkPeriod.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills the catalogue with 33 attendance types. Work-period entries link to clock events
        /// through BeginEventId and BeginEventCode. Absence-period entries use -1 for both and
        /// carry AttendanceType Absence. N1 to N5 carry AttendanceType Overtime. The entries are
        /// not in AttendanceTypeId order: 31 and 32 come before 26.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // Creates a new list on each call, so repeated setups do not pile up duplicate
            // entries.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR's BeginEventId 1 and BeginEventCode 0 match the event type id and code of the
            // 06:01 reading in SetupEmployee.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WS has BeginEventCode 17, so it does not match the 13:02 reading. That reading's
            // code 150 belongs to WSZ.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // SN, PO and US2 are the only entries with IsBreak true. Of these three, PO alone has
            // ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WSZ's BeginEventId 18 and BeginEventCode 150 match the event type id and code of the
            // 13:02 reading.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // N1 is the code the N1 test reads. Its Name here differs from the copy embedded in
            // the calendar day's overtime interval, while the Code and AttendanceTypeId 26 are the
            // same.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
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
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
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
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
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
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.WorkPeriod,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // First absence-period entry. It and every absence entry after it have BeginEventId
            // and BeginEventCode set to -1.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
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
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Holiday is true for ONC and for UW, UWZ, UM, UT, UWY, UB and UO. Every other entry
            // has it false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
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
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UB and NN are the only absence entries with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Added last, with AttendanceTypeId 33. It is an absence entry with ToWorkTime true
            // and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
        /// Fills every input field except WorkPeriod: the date range, the employee and calendar
        /// day, the attendance catalogue (through setupAttendanceTypes), the events, the absences
        /// and the holidays. It overwrites all of them, so calling it again resets the scenario.
        /// </summary>
        private void SetupEmployee()
        {
            // Equal bounds make this a single-day scenario.
            _fromDateTime = new DateTime(2015, 5, 9, 0, 0, 0);
            _toDateTime = new DateTime(2015, 5, 9, 0, 0, 0);
            // EmploymentDate and DismissDate are DateTime.MinValue. The calendar's day list starts
            // empty and receives the one definition built below.
            _employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "1234",
                LastName = "Kowalski",
                FirstName = "Jan ",
                Calendar = new TaCalendar
                {
                    CalendarId = 1,
                    CalendarName = "[1] zmianowy",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // Single day definition for 2015-05-09. StartWork to EndWork spans 24 hours
            // (2000-01-01 00:00 to 2000-01-02 00:00) and WorkHoursNorm is zero. The night window
            // 22:00 to 06:00 crosses midnight. Three shifts are declared, the first starting at
            // 06:00 on the tested date. Begin and end precision are both 30, with margins of 5 and
            // 3.
            var calursday =
                new TaCalendarWorkDayDef
                {
                    WorkDayDate = new DateTime(2015, 5, 9, 0, 0, 0),
                    DayDefinitionId = 470,
                    Code = "DD8",
                    Name = "zmianowy dodatkowy",
                    ColorCode = -5192482,
                    WorkDayType = TaWorkDayType.Workday,
                    WorkingTimeType = TaWorkingTimeType.Changeable,
                    DayDefBegin = DateTime.MinValue,
                    DayDefEnd = DateTime.MinValue,
                    StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                    EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                    TimeForExit = 0,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 1,
                    WorkHoursNorm = new TimeSpan(0, 0, 0),
                    NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                    NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                    NumberOfShifts = 3,
                    BegFirstShiftDate = new DateTime(2015, 5, 9, 6, 0, 0),
                    BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                    BeginWorkPrecisionEnabled = true,
                    EndWorkPrecisionEnabled = true,
                    BeginWorkPrecision = 30,
                    EndWorkPrecision = 30,
                    BeginWorkMargin = 5,
                    EndWorkMargin = 3,
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>
						{
							new TaAttendanceInterval
								{
									// Manual overtime interval whose begin and end are the same
									// instant, 2015-05-09 00:00, so the interval itself covers
									// zero time. Its attendance type carries code N1, the code the
									// N1 assertion queries.
									AttType = TaIntervalType.Manual,
									BeginInterval =new DateTime(2015, 5, 9, 0, 0, 0),
									EndInterval = new DateTime(2015, 5, 9, 0, 0, 0),
									AttendanceType = new TaAttendancePeriod
									{
										AttendanceTypeId = 26,
										Code = "N1",
										Name = "Nadgodziny 1",
										ShortName = "",
										Color = -657931,
										PeriodType = TaAttendancePeriodType.WorkPeriod,
										BeginEventId = 6,
										PredefinedCode = "N1",
										ToWorkTime = true,
										Holiday = false,
										ToLeaveAllowance = false
									},
									Trim = false
								}
						},
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(),
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                };
            // Attaches the day to the employee's calendar, whose list was created empty in the
            // initializer above.
            _employee.Calendar.CalendarDays.Add(calursday);
            // Runs before _events is built and before SetupTest copies _attendancetypes into
            // WorkPeriod.
            setupAttendanceTypes();
            // Two readings for the employee, 7 h 1 min apart. The first is at 06:01 with event
            // type id 1 and code 0; the second is at 13:02 with event type id 18 and code 150.
            // Both fall between 06:00 and 22:00, outside the day's night window. The first is one
            // minute after the first shift's start.
            _events = new List<TaEvent>
												{
													new TaEvent
														{
															// Both readings carry an identical control-point
															// description and IsDeleted false. Only EventID,
															// EventDate and TaType differ.
															EventID = 3,
															AnEmployee = _employee,
															EventController =
																new TaControlPoint
																	{
																		ControlPointId = 0,
																		ControlPointTaid = "1",
																		Address = 1,
																		Name = "wejście",
																		IsActive = false,
																		AttypeId = 0,
																		IpAddress = "",
																		IpPort = 0
																	},
															EventDate = new DateTime(2015, 5, 9, 6, 1, 0),
															IsDeleted = false,
															TaType =
																new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"}
														},
													new TaEvent
														{
															EventID = 4,
															AnEmployee = _employee,
															EventController =
																new TaControlPoint
																	{
																		ControlPointId = 0,
																		ControlPointTaid = "1",
																		Address = 1,
																		Name = "wejście",
																		IsActive = false,
																		AttypeId = 0,
																		IpAddress = "",
																		IpPort = 0
																	},
															EventDate = new DateTime(2015, 5, 9, 13, 2, 0),
															IsDeleted = false,
															TaType =
																new TaEventType
																	{
																		EventTypeId = 18,
																		EventCode = 150,
																		EventName = "Wyjście służbowe z automatycznym zamknięciem"
                                                                    }
														}
                                              
												};
            // Empty lists rather than null, so the period has no absences and no holidays.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Expects 8 h of calculated work time, while the raw gap between the two readings is 7 h 1
        /// min. The asserted figure is the engine's result, not a difference computed here.
        /// </summary>
        [Test]
        public void Jan_Kowalski2015_05_09_2015_05_09IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // Must follow both setup calls. The result is read afterwards through
            // CalculationEngine.WorkHistory().
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var CalcTimePeriod = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 0, 0), CalcTimePeriod);
        }

        /// <summary>
        /// Total time, read with GetTimePeriod, is expected to equal the calculated time of 8 h.
        /// </summary>
        [Test]
        public void Jan_Kowalski2015_05_09_2015_05_09IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var TimePeriod = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 0, 0), TimePeriod);
        }

        /// <summary>
        /// PR is expected to sum to zero even though the first reading matches PR's event link.
        /// Together with the overtime tests, this places the 8 h under N1 rather than PR.
        /// </summary>
        [Test]
        public void Jan_Kowalski2015_05_09_2015_05_09IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var CalcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(0, 0, 0), CalcTimePeriod);
        }

        /// <summary>
        /// Zero night time is expected: both readings, 06:01 and 13:02, lie outside the 22:00 to
        /// 06:00 window.
        /// </summary>
        [Test]
        public void Jan_Kowalski2015_05_09_2015_05_09IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var CalcTimePeriod = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), CalcTimePeriod);
        }

        /// <summary>
        /// The expected overtime total equals the full 8 h of work time, on a day whose
        /// WorkHoursNorm is zero.
        /// </summary>
        [Test]
        public void Jan_Kowalski2015_05_09_2015_05_09IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var CalcTimePeriod = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(8, 0, 0), CalcTimePeriod);
        }

        /// <summary>
        /// All 8 h of overtime are expected under code N1, the type of the calendar's manual
        /// overtime interval.
        /// </summary>
        [Test]
        
        public void Jan_Kowalski2015_05_09_2015_05_09IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var CalcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(8, 0, 0), CalcTimePeriod);
        }

        /// <summary>
        /// N2 through N5 are each expected to stay at zero, which leaves N1 as the only overtime
        /// code with time.
        /// </summary>
        [Test]
        public void Jan_Kowalski2015_05_09_2015_05_09IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var CalcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), CalcTimePeriod);
        }

        [Test]
        public void Jan_Kowalski2015_05_09_2015_05_09IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var CalcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), CalcTimePeriod);
        }

        [Test]
        public void Jan_Kowalski2015_05_09_2015_05_09IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var CalcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), CalcTimePeriod);
        }

        /// <summary>
        /// Last of the per-code overtime checks. N1 to N5 are the catalogue's five Overtime
        /// entries.
        /// </summary>
        [Test]
        public void Jan_Kowalski2015_05_09_2015_05_09IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var CalcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), CalcTimePeriod);
        }

        /// <summary>
        /// 2015-05-09 is a Saturday and the holiday list is empty. The Sunday-and-holiday figure is
        /// expected to be zero.
        /// </summary>
        [Test]
        public void Jan_Kowalski2015_05_09_2015_05_09IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var CalcTimePeriod = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), CalcTimePeriod);
        }

        /// <summary>
        /// No delay is expected. The 06:01 entry is one minute after the first shift's 06:00 start,
        /// which is less than the BeginWorkMargin of 5.
        /// </summary>
        [Test]
        public void Jan_Kowalski2015_05_09_2015_05_09IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var CalcTimePeriod = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), CalcTimePeriod);
        }

        /// <summary>
        /// Zero earlier exits are expected even though the last reading, 13:02, is well before the
        /// end of the day's 24-hour StartWork to EndWork span. That reading carries event code 150,
        /// matching WSZ.
        /// </summary>
        [Test]
        public void Jan_Kowalski2015_05_09_2015_05_09IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var CalcTimePeriod = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), CalcTimePeriod);
        }
    }
}

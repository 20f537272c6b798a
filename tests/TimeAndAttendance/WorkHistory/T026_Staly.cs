/*
 * Builds one fixed time-and-attendance scenario and checks the figures a calculation derives from
 * it. The scenario is a single fixed-schedule work day from 07:00 to 15:00 with two scheduled
 * breaks, an entry event at 06:58:20 and an exit event at 15:21:20. It also has a holiday entry on
 * that same day, no absences, and a catalogue of attendance and absence types. SetupEmployee fills
 * the private fields, and SetupTest wraps them into the WorkPeriod property. Each test then runs
 * CalculationEngine.CalculateWorkResults on that period and reads one total from
 * CalculationEngine.WorkHistory(). Every test repeats the two setup calls itself, so all fields
 * are rebuilt from new objects before each calculation.
 */
using System;
using System.Collections.Generic;

using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture whose tests each assert one TimeSpan from the same scenario. The expected
    /// values are in the test methods, and changing any data in SetupEmployee or
    /// setupAttendanceTypes can shift several of them at once.
    /// </summary>
    [TestFixture]
    public class T026_Staly : TestBase
    {
        /// <summary>
        /// Period handed to the calculation engine. SetupTest replaces it with a new instance on
        /// every call, so it never carries objects built for an earlier test.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Employee built in SetupEmployee; both events and the work period refer to this same
        /// instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the tested range. SetupEmployee sets it to midnight of the test day, and
        /// SetupTest moves it one day earlier when building the period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the tested range. It is equal to _fromDateTime here, so the range itself is one
        /// day, and SetupTest moves it one day later when building the period.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holidays passed to the period. It holds one entry on the test day, which the
        /// Sunday-and-holiday expectation depends on.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the employee: one entry and one exit, in time order.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absences passed to the period; SetupEmployee only ever assigns an empty list.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance and absence type catalogue filled by setupAttendanceTypes. The tests look up
        /// totals by the Code values defined there, such as "PR" and "N1" to "N5".
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Copies the current fields into a new TaWorkPeriod, so it must run after SetupEmployee.
        /// If called earlier, the lists are null and _fromDateTime is DateTime.MinValue, for which
        /// AddDays(-1) throws ArgumentOutOfRangeException. With both dates at midnight of the test
        /// day, the period runs from midnight of the previous day to midnight of the following day.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The lists are assigned by reference. Anything that later changes the contents of
            // _holidays, _events, _absences or _attendancetypes is therefore visible through
            // WorkPeriod as well.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes,
            };
        }

        /// <summary>
        /// Runs the same two setup steps, in the same order, as the start of every test below.
        /// SetupEmployee must come first because SetupTest reads the fields it fills.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Rebuilds the catalogue from scratch on each call, so repeated calls never duplicate
        /// entries. ATTENDANCE entries carry the event id and code that begin them, while ABSENCE
        /// entries carry -1 in both. The AttendanceType value separates real attendance, overtime
        /// (N1 to N5) and absences.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list replaces any earlier one. A WorkPeriod built before this call keeps its
            // reference to the old list.
            _attendancetypes = new List<TaAttendancePeriod>();
            // BeginEventCode 0 here equals the EventCode of the entry event type built in
            // SetupEmployee. PR is also the code whose total the work-time attendance test reads.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            // BeginEventCode 16 equals the EventCode of the exit event type built in
            // SetupEmployee; ToWorkTime is false for this type.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            // SN has both IsBreak and ToWorkTime set, unlike PO below. The calendar day schedules
            // a 45-minute SN break. In the expected values that break stays inside the 7:45 work
            // time but is not part of the 7:00 PR total.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            // PO is a break with ToWorkTime false. The calendar day schedules a 15-minute PO
            // break, exactly the gap between the 8 scheduled hours and the expected work time of
            // 7:45.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            // Among the US1 to US5 entries, only US2 has IsBreak set.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            // The list is not ordered by AttendanceTypeId: ids 31 and 32 are added here, before
            // ids 26 to 30.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ATTENDANCE_REAL
            });
            // N1 to N5 are the only entries with AttendanceType OVERTIME. The tests below read
            // each of them by code and expect zero for all five.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OVERTIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OVERTIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OVERTIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OVERTIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.ATTENDANCE,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OVERTIME
            });
            // From here on, every entry has PeriodType ABSENCE and -1 as both BeginEventId and
            // BeginEventCode. Because _absences is empty, no absence record in this scenario
            // refers to any of them.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
            // Holiday is true for ONC and for UW, UWZ, UM, UT, UWY, UB and UO; every other entry
            // in the catalogue has it false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
            // NN and UB are the only two absence types with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
            // CH is added last with id 33, after ids 14 to 25 of the other absence types.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.ABSENCE,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ABSENCE_UNEXCUSED
            });
        }

        /// <summary>
        /// Fills every field the scenario needs: the date range, the employee with a one-day
        /// calendar and the attendance type catalogue. It also builds two events, an empty absence
        /// list and one holiday. Each call creates new objects for all of them, so every test
        /// starts from identical, unshared data.
        /// </summary>
        private void SetupEmployee()
        {
            // Start and end are the same midnight, so the tested range is a single day before
            // SetupTest widens it.
            _fromDateTime = new DateTime(2013, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2013, 1, 14, 0, 0, 0);

            // The calendar starts with an empty day list, and the only day definition is added
            // below. EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Przykładowy",
                FirstName = "Jan",
                Calendar = new TaCalendar {CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2013, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 1,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // Fixed-time day scheduled from 07:00 to 15:00 with an 8-hour norm. Time-of-day fields
            // such as StartWork, EndWork and the night window carry a different date part than
            // DayDefBegin, DayDefEnd and the break intervals, which use the test day. The night
            // window runs from 05:00 to 12:00. Work from 07:00 to 12:00 minus the 15-minute PO
            // break gives the expected night time of 4:45.
            var CalDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2013, 1, 14, 0, 0, 0),
                DayDefinitionId = 2975,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.WORK_DAY,
                WorkingTimeType = TaWorkingTimeType.WORK_TIME_FIXED,
                DayDefBegin = new DateTime(2013, 1, 14, 5, 0, 0),
                DayDefEnd = new DateTime(2013, 1, 14, 17, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 17, 0, 0),
                EarlierEntryTime = new DateTime(2000, 1, 1, 5, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 5, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 12, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 1, 14, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 60,
                EndWorkPrecision = 60,
                BeginWorkMargin = 1,
                EndWorkMargin = 1,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5,0,0),
                SundayAndHolidayEndTime = new TimeSpan(5,0,0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // First scheduled break, 10:00 to 10:15, of type PO. Its TaAttendancePeriod is a
            // separate instance from the catalogue entry with the same code. Its Color differs,
            // and it sets neither BeginEventCode nor AttendanceType, so those keep the type's
            // default values.
            CalDay.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.ESTABLISHED,
                BeginInterval = new DateTime(2013, 1, 14, 10, 0, 0),
                EndInterval = new DateTime(2013, 1, 14, 10, 15, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -983041,
                    PeriodType = TaAttendancePeriodType.ATTENDANCE,
                    BeginEventId = 5,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true
                },
                Trim = false
            });
            // Second scheduled break, 10:15 to 11:00, of type SN. It starts exactly where the PO
            // break ends, and it is likewise its own instance rather than the catalogue entry.
            CalDay.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.ESTABLISHED,
                BeginInterval = new DateTime(2013, 1, 14, 10, 15, 0),
                EndInterval = new DateTime(2013, 1, 14, 11, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.ATTENDANCE,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true
                },
                Trim = false
            });
            // Attaches the day definition to the employee's calendar; without this line the
            // calendar has no days at all.
            _employee.Calendar.CalendarDays.Add(CalDay);
            // The catalogue does not depend on the employee. Its only ordering need is to be
            // filled before SetupTest copies _attendancetypes into the period.
            setupAttendanceTypes();

            // Both events reference _employee, so they are built after the employee exists.
            _events = new List<TaEvent>();
            // Entry at 06:58:20, before the scheduled start at 07:00; the delays test expects
            // zero. Its event type code 0 matches the BeginEventCode of PR.
            _events.Add(new TaEvent
            {
                EventID = 1,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2013, 1, 14, 6, 58, 20),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" },
            });
            // Exit at 15:21:20, after the scheduled end at 15:00; the earlier-exit test expects
            // zero. The span from entry to exit is exactly 8 hours 23 minutes, which is the
            // expected total time.
            _events.Add(new TaEvent
            {
                EventID = 2,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2013, 1, 14, 15, 21, 20  ),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });

            // Empty, so no absence covers the test day.
            _absences = new List<TaAbsence>();
            // The single holiday falls on the test day. With SundayAndHolidayEnabled set on the
            // day definition, the Sunday-and-holiday test expects the same 7:45 as the work time.
            _holidays = new List<TaHoliday>();
            _holidays.Add(new TaHoliday
            {
                HolidayName = "",
                HolidayDate = new DateTime(2013, 1, 14, 0, 0, 0)
            });
        }
        #region validation
        /// <summary>
        /// Expects 7:45 of calculated work time. That is the 8 scheduled hours from 07:00 to 15:00
        /// less the 15-minute PO break, whose type has ToWorkTime false. The 45-minute SN break,
        /// whose type has ToWorkTime true, is not taken out of this figure.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Results are read only after CalculateWorkResults has run on the period built for
            // this test; every test follows this same setup, calculate, read order.
            var result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(7, 45, 0), result);
        }
        /// <summary>
        /// Expects 8:23 of total time. Exit at 15:21:20 minus entry at 06:58:20 is 8:23:00 exactly,
        /// so the expected value equals the raw span between the two events.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 23, 0), result);
        }
        /// <summary>
        /// Expects 7:00 under code PR. That is the 7:45 work time less the 45-minute SN break,
        /// which counts toward work time but not toward PR in these expected values.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 0, 0), result);
        }
        /// <summary>
        /// Expects 4:45 of night time. The night window from 05:00 to 12:00 overlaps the scheduled
        /// 07:00 to 15:00 for 5 hours, and 5 hours less the 15-minute PO break at 10:00 gives 4:45.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(4, 45, 0), result);
        }
        /// <summary>
        /// Expects no overtime in total, even though the exit at 15:21:20 falls after the scheduled
        /// end. The day definition's Overtimes list is empty.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        /// <summary>
        /// This test and the four that follow each read one code from N1 to N5 and expect zero,
        /// matching the zero total above.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        /// <summary>
        /// Expects 7:45, the same as the calculated work time, because the holiday list contains
        /// the test day.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(7, 45, 0), result);
        }
        /// <summary>
        /// Expects no delay, since the entry at 06:58:20 comes before StartWork at 07:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        /// <summary>
        /// Expects no earlier exit, since the exit at 15:21:20 comes after EndWork at 15:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        #endregion
    }
}

/*
 * NUnit fixture that checks the attendance engine's results for one worked shift running into the
 * night and producing overtime. SetupEmployee builds an employee with a three-day calendar, the
 * attendance-type table and two clock events: an entry at 13:56 and an exit at 23:59 on the middle
 * day. SetupTest then wraps that state in a TaWorkPeriod whose range covers one day either side.
 * Each test rebuilds both in that order, runs CalculationEngine.CalculateWorkResults on the period
 * and checks one total from WorkHistory(). Tests therefore share no data from an earlier run.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Each test method calls SetupEmployee and SetupTest again, so fields written by one test are
    /// replaced before the next calculation.
    /// </summary>
    [TestFixture]
    public class T080_Staly_NightTimeOvertime : TestBase
    {
        /// <summary>
        /// Built by SetupEmployee. The calendar days and both events hold this same instance.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Input handed to CalculationEngine.CalculateWorkResults. SetupTest replaces it, so it
        /// reflects whatever the fields held at that moment.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Both are set to midnight at the start of the middle calendar day. SetupTest widens them
        /// by one day on each side, so the period spans all three defined days.
        /// </summary>
        DateTime _fromDateTime, _toDateTime;
        /// <summary>
        /// Left empty by SetupEmployee. The period passes no holidays to the engine.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Holds the entry and exit events that give the 13:56–23:59 presence the assertions are
        /// built on.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Empty list, so the period carries no day absences.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// Empty list, so no hourly absences take part.
        /// </summary>
        List<TaAbsenceHourly> _absenceHours;

        /// <summary>
        /// Filled by setupAttendanceTypes, which SetupEmployee calls after the calendar is built.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Runs the same two setup steps each test runs inline. SetupEmployee must come first
        /// because SetupTest only copies the fields it fills.
        /// </summary>
        public void InitializaData()
        {
            // Fills the employee, calendar, attendance types, events and the empty lists.
            SetupEmployee();
            // Must follow SetupEmployee; otherwise the period would hold null lists and default
            // dates.
            SetupTest();
        }
        /// <summary>
        /// Builds a fresh TaWorkPeriod from the current fields. It does not copy the lists, it
        /// assigns the same list objects.
        /// </summary>
        void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // From and To are widened by one day each. With both fields at the middle day, the
            // range runs from the first calendar day to the third, matching the three
            // TaCalendarWorkDayDef entries.
            WorkPeriod = new TaWorkPeriod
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
        /// Builds the table of attendance types the engine receives as AttendanceTypes. It has
        /// three groups: presence types, overtime types and absence types. Their PeriodType and
        /// AttendanceType values agree within each group. Only the presence and overtime entries
        /// carry real BeginEventId and BeginEventCode values. Every absence entry uses -1 for both.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so repeated setup in every test does not add duplicates to
            // an earlier table.
            _attendancetypes = new List<TaAttendancePeriod>();
            #region Attendance
            // PR is the type whose sum is asserted as 7:00. Its BeginEventId 1 and BeginEventCode
            // 0 equal the EventTypeId and EventCode of the entry event built later.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // PP has ToWorkTime false. Its BeginEventId 2 and BeginEventCode 16 equal the
            // EventTypeId and EventCode of the exit event at 23:59.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });

            // Counts toward work time like PR but has its own begin event code, 17. No event in
            // this fixture uses that code.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // SN is the only entry in the table with IsBreak true. Day 3 refers to it in both its
            // minimum and maximum constraint.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Przerwa", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 24, BeginEventCode = 37, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance });
            // ToWorkTime false, so time under this type is not flagged as work time, unlike SN
            // above.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // Another presence type with ToWorkTime false. No event here uses its code, 25.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // Counts toward work time. It is unused by the events in this fixture.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // Begin event code 150 pairs with WES below, which uses 151.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -4139, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // US1 has ToWorkTime false, while US2 to US5 below all have ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Siłownia", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 26, BeginEventCode = 56, PredefinedCode = "US1", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // User-defined presence type with begin event code 102. Codes 102 to 105 run in step
            // with US2 to US5.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Użytkownika2", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // US3 is also the MoveEntry and MoveExit attendance period on every calendar day.
            // MoveEntry and MoveExit are false on all three days.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // Same shape as US2 and US3, with begin event code 104.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // Last of the user presence types, with begin event code 105.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Użytkownika5", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // The type id jumps to 31 here. Ids are not contiguous, so nothing may rely on list
            // position matching AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "SI", Name = "Szatnia", ShortName = "", Color = -16711681, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 27, BeginEventCode = 66, PredefinedCode = "SI", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // Pairs with WSZ by begin event code, 151 against 150.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 36, Code = "WES", Name = "Wejście służbowe", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 28, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // The code is lower case. Code lookups such as GetAttendanceSumCalcTimePeriod take a
            // string, so case matters for anyone querying it.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 38, Code = "zal", Name = "Czas doliczony", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 29, BeginEventCode = 55, PredefinedCode = "zal", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            #endregion
            #region Overtime
            // N1 is asserted as 0:00. No calendar day uses it as an overtime or night-time type.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny sobota3", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N2 has ToWorkTime false, unlike the other overtime codes. Day 3 declares a
            // zero-length N2 interval from 08:00 to 08:00, and the N2 total is asserted as 0:00.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Czas na wyjście", ShortName = "", Color = -16256, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N3 is the overtime type of the middle day's 21:00 interval. There the copy has
            // BeginEventCode -1 instead of this entry's 22. The 1:00 asserted for N3 equals 21:00
            // to 22:00.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 50%", ShortName = "", Color = -8323200, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N4 with id 29 is the NightTimeOvertime of the middle day. The asserted 1:59 equals
            // 22:00 to the 23:59 exit.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 100%", ShortName = "", Color = -16192, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N5 appears twice, here with id 30 and again with id 33, with identical fields. A
            // lookup by code cannot tell the two apart. N5 is asserted as 0:00.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny pn-pt", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // Second N5 entry. Only AttendanceTypeId differs from the one above.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "N5", Name = "Nadgodziny pn-pt", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // Second N2 entry with id 34. Otherwise it matches id 27.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 34, Code = "N2", Name = "Czas na wyjście", ShortName = "", Color = -16256, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // Second N4 entry, id 37, which day 1 uses as its NightTimeOvertime. The code N4
            // therefore maps to two ids across the calendar.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 37, Code = "N4", Name = "Nadgodziny 100%", ShortName = "", Color = -16192, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            #endregion

            #region Absence
            // Absence types use PeriodType Absence and -1 for both begin event fields, so none of
            // them matches an event here. The absence lists are empty.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // ToWorkTime false, like NN above.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // ToWorkTime false and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Same flag pattern as DE.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // An absence type with ToWorkTime true. Among the absence entries, KR, UW, UM, UT,
            // UWY, CH and OUP have this flag set.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // First entry with Holiday true. Code and Name are the same string.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "UW", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Holiday true but ToWorkTime false, the reverse of UW above.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "UŻ", ShortName = "", Color = -655366, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Holiday and ToWorkTime both true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Same flags as UM.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Same flags as UM and UT.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Holiday true, ToWorkTime false, like UWZ.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "UB", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Same flags as UB.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "UO", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Id 32 sits among the ids 14 to 25 in this region. ToWorkTime true, Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Last absence type. ToWorkTime true, Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 35, Code = "OUP", Name = "Obecność usprawiedliwiona (brak karty)", ShortName = "", Color = -16711936, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "OUP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            #endregion
        }

        /// <summary>
        /// Rebuilds all input state. It fills the period bounds, creates the employee with an empty
        /// calendar, and appends three day definitions in date order. It then fills the
        /// attendance-type table, creates the two events and creates empty holiday and absence
        /// lists. The events reference _employee, so the employee has to exist before they are
        /// built.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same instant. SetupTest supplies the one-day margins on each
            // side.
            _fromDateTime = new DateTime(2020, 3, 23, 0, 0, 0);
            // Equal to _fromDateTime, so the tested range is one day before SetupTest widens it.
            _toDateTime = new DateTime(2020, 3, 23, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list. The three Add calls below are
            // its only entries.
            _employee = new TaEmployee {
                EmployeeId = 226, EmployeeTaid = "312", LastName = "Wiśniewski", 
                FirstName = "Tomasz",
                Calendar = new TaCalendar { CalendarId = 9, CalendarName = "Kalendarz_2020", CalendarYear = 2020, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 4,  
                EmploymentDate = new DateTime(2019, 2, 15, 15, 54, 38),
                DismissDate = DateTime.MinValue,
            };

            // Reused for each day. Each Add stores the current object before the variable is
            // pointed at a new one.
            TaCalendarWorkDayDef d;

            #region day 1 22-03
            // Day 1 is a free day with the Shifted working-time type and three shifts. No event
            // falls on it. Its only overtime interval is a one-minute N3 slot at midnight, and its
            // night-time overtime type is N4 id 37. Its NightTimeEnd has the same date as
            // NightTimeBegin but an earlier hour, a pattern repeated on all three days.
            d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 3, 22, 0, 0, 0), DayDefinitionId = 257, Code = "we", Name = "nagdodziny od startu", ColorCode = -8323073,
                WorkDayType = TaWorkDayType.Free, WorkingTimeType = TaWorkingTimeType.Shifted,
                DayDefBegin = new DateTime(2020, 3, 22, 5, 0, 0), DayDefEnd = new DateTime(2020, 3, 22, 19, 0, 0),
                StartWork = new DateTime(2020, 3, 22, 0, 0, 0), EndWork = new DateTime(2020, 3, 22, 0, 0, 0),
                TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 1, 
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 3, 22, 22, 0, 0), NightTimeEnd = new DateTime(2020, 3, 22, 6, 0, 0), 
                NightTimeOvertime = new TaAttendancePeriod { AttendanceTypeId = 37, Code = "N4", Name = "Nadgodziny 100%", ShortName = "", Color = -16192, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime },
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2020, 3, 22, 6, 0, 0),
                BegEndWorkHour = new DateTime(2020, 3, 22, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),

                Overtimes = new List<TaAttendanceInterval>
                {
                    new TaAttendanceInterval { AttType = TaIntervalType.Overtime, BeginInterval = new DateTime(2020, 3, 22, 0, 0, 0), EndInterval = new DateTime(2020, 3, 22, 0, 1, 0),
                        AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 50%", ShortName = "", Color = -8323200, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 8, BeginEventCode = -1, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime },
                        Trim = false
                    },
                },

                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Appends day 1. The engine receives it through WorkPeriod.Employee.Calendar.
            _employee.Calendar.CalendarDays.Add(d);
            #endregion

            #region day 2 23-03
            // Day 2 holds the asserted shift. It is a Flexible work day with StartWork 14:00 and
            // an 8-hour norm, and OvertimeCalcType 0 where the other days use 1. Its single N3
            // overtime interval starts at 21:00 and has an EndInterval with the same date but an
            // earlier hour, 02:00. Night time starts at 22:00 and is typed N4 id 29. The expected
            // totals follow from these values: 14:00–21:00 is 7:00 of PR, 21:00–22:00 is 1:00 of
            // N3, and 22:00–23:59 is 1:59 of N4.
            d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 3, 23, 0, 0, 0), DayDefinitionId = 250, Code = "2z", Name = "2 zmiana", ColorCode = -4145152, 
                WorkDayType = TaWorkDayType.Work, WorkingTimeType = TaWorkingTimeType.Flexible, 
                DayDefBegin = new DateTime(2020, 3, 23, 5, 0, 0), DayDefEnd = new DateTime(2020, 3, 24, 5, 0, 0),
                StartWork = new DateTime(2020, 3, 23, 14, 0, 0), EndWork = new DateTime(2020, 3, 24, 22, 0, 0),
                TimeForExit = 10, LaterExitTime = new DateTime(2020, 3, 23, 2, 0, 0), EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, 
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 3, 23, 22, 0, 0), NightTimeEnd = new DateTime(2020, 3, 23, 6, 0, 0), 
                NightTimeOvertime = new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 100%", ShortName = "", Color = -16192, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime },
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 3, 23, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 3, 23, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>
                {
                    new TaAttendanceInterval { AttType = TaIntervalType.Overtime, BeginInterval = new DateTime(2020, 3, 23, 21, 0, 0), EndInterval = new DateTime(2020, 3, 23, 2, 0, 0),
                        AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 50%", ShortName = "", Color = -8323200, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 8, BeginEventCode = -1, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime },
                        Trim = false
                    },
                },
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Appends day 2, the only day that has events.
            _employee.Calendar.CalendarDays.Add(d);
            #endregion


            #region day 3 24-03
            // Day 3 is an ordinary 8-hour day, 08:30 to 16:30, with no night-time overtime type
            // (null). Its SN constraints give a minimum of 0:00 and a maximum of 0:30 for breaks,
            // both with Trim true. No event falls on this day, and its N2 interval has zero
            // length.
            d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 3, 24, 0, 0, 0), DayDefinitionId = 5000, Code = "D15", Name = "Czas pracy 8 H", ColorCode = -128, 
                WorkDayType = TaWorkDayType.Work, WorkingTimeType = TaWorkingTimeType.Flexible,
                DayDefBegin = new DateTime(2020, 3, 24, 5, 0, 0), DayDefEnd = new DateTime(2020, 3, 24, 19, 0, 0),
                StartWork = new DateTime(2020, 3, 24, 8, 30, 0), EndWork = new DateTime(2020, 3, 24, 16, 30, 0),
                TimeForExit = 0, LaterExitTime = new DateTime(2020, 3, 24, 17, 0, 0), EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 1, WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 3, 24, 22, 0, 0), NightTimeEnd = new DateTime(2020, 3, 24, 6, 0, 0), NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 3, 24, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 3, 24, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>
                {
                    new TaAttendanceInterval { AttType = TaIntervalType.Overtime, BeginInterval = new DateTime(2020, 3, 24, 8, 0, 0), EndInterval = new DateTime(2020, 3, 24, 8, 0, 0),
                        AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Czas na wyjście", ShortName = "", Color = -16256, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 7, BeginEventCode = -1, PredefinedCode = "N2", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime },
                        Trim = false
                    },
                },
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>
                {
                    new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Przerwa", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 24, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance }, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true },
                },
                ListNormativeMaxConstraints = new List<TaConstraint>
                {
                    new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Przerwa", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 24, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance }, TimeValue = new TimeSpan(0, 30, 0), ActualValue = null, Trim = true },
                },
            };
            // Appends day 3, closing the calendar on the last day of the widened period.
            _employee.Calendar.CalendarDays.Add(d);
            #endregion

            // Called after the calendar days are added. The table is separate from the
            // TaAttendancePeriod objects embedded in the days; those are their own instances, some
            // with BeginEventCode -1.
            setupAttendanceTypes();

            #region Events
            //Ok - wejście
            //Ok - wyjście

            _events = new List<TaEvent>();

            // Entry event. Its EventTypeId 1 and EventCode 0 equal PR's BeginEventId and
            // BeginEventCode. At 13:56 it comes 4 minutes before StartWork 14:00. The 10:03 total
            // expected from GetTimePeriod runs from here to the exit, while the 9:59 expected from
            // GetCalcTimePeriod starts at 14:00. The 0:00 expected for delays is consistent with
            // this entry not being late.
            _events.Add(new TaEvent
            {
                EventID = 247840,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "PR622v1.18.08.1966/0000/0220_T0", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2020, 3, 23, 13, 56, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });

            // Exit event at 23:59. Its EventTypeId 2 and EventCode 16 equal PP's. It lies inside
            // the 22:00 night window, giving the 1:59 night time. Because it comes after the 21:00
            // overtime start, the expected 0:00 of earlier exits is consistent with it.
            _events.Add(new TaEvent
            {
                EventID = 247841,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "PR622v1.18.08.1966/0000/0220_T0", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2020, 3, 23, 23, 59, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });

            // Created after the events, but the order does not matter; SetupTest only reads these
            // fields.
            _absences = new List<TaAbsence>();
            // Empty, so hourly absences do not reduce any asserted total.
            _absenceHours = new List<TaAbsenceHourly>();
            // Empty. The expected 0:00 of Sunday and holiday time has no holiday entries to draw
            // on.
            _holidays = new List<TaHoliday>();
            #endregion

        }



        /// <summary>
        /// Checks calculated work time. The expected 9:59 runs from StartWork 14:00 to the 23:59
        /// exit, leaving out the 4 minutes after the 13:56 entry.
        /// </summary>
        [Test]
        public void JakubAdamusIsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 59, 0), ts);
        }

        /// <summary>
        /// Checks raw presence. The expected 10:03 is 13:56 to 23:59, event to event, with no
        /// trimming to StartWork.
        /// </summary>
        [Test]
        public void JakubAdamusIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(10, 3, 0), ts);
        }

        /// <summary>
        /// Checks time under code PR only. The expected 7:00 is 14:00 to the 21:00 start of the N3
        /// interval, the part of the 9:59 that is not overtime.
        /// </summary>
        [Test]
        public void JakubAdamusIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 0, 0), ts);
        }

        /// <summary>
        /// Checks night time. The expected 1:59 is 22:00 (NightTimeBegin of day 2) to the 23:59
        /// exit.
        /// </summary>
        [Test]
        public void JakubAdamusIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(1, 59, 0), ts);
        }

        /// <summary>
        /// Checks total overtime. The expected 2:59 is the N3 hour (21:00–22:00) plus the N4 night
        /// time (22:00–23:59), 1:00 + 1:59.
        /// </summary>
        [Test]
        public void JakubAdamusIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(2, 59, 0), ts);
        }

        /// <summary>
        /// N1 is not used by any day, so the expected sum is 0:00.
        /// </summary>
        [Test]
        public void JakubAdamusIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        /// <summary>
        /// Day 3's N2 interval starts and ends at 08:00 with no presence that day, so the expected
        /// sum is 0:00.
        /// </summary>
        [Test]
        public void JakubAdamusIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        /// <summary>
        /// The 1:00 expected for N3 is the overtime from 21:00 until the 22:00 start of night time,
        /// after which N4 applies.
        /// </summary>
        [Test]
        public void JakubAdamusIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(1, 0, 0), ts);
        }

        /// <summary>
        /// The 1:59 expected for N4 equals the night time. The query is by code, and N4 exists
        /// under ids 29 and 37; day 2 uses id 29.
        /// </summary>
        [Test]
        public void JakubAdamusIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(1, 59, 0), ts);
        }

        /// <summary>
        /// N5 is listed twice but is used by no day, so the expected sum is 0:00.
        /// </summary>
        [Test]
        public void JakubAdamusIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        /// <summary>
        /// Expects 0:00 of Sunday and holiday time. _holidays is empty, and the worked shift lies
        /// on day 2, not on free day 1.
        /// </summary>
        [Test]
        public void JakubAdamusIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        /// <summary>
        /// Expects no delay. The 13:56 entry precedes the 14:00 StartWork.
        /// </summary>
        [Test]
        public void JakubAdamusIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        /// <summary>
        /// Expects no earlier exit. The exit at 23:59 comes after both StartWork and the 21:00
        /// overtime start of day 2.
        /// </summary>
        [Test]
        public void JakubAdamusIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }
    }
}

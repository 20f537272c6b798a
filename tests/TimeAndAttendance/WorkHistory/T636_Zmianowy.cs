/*
 * Builds one shift-type calendar day, two recorded events and a catalogue of attendance types for
 * a single employee. It wraps them in a TaWorkPeriod, runs CalculationEngine.CalculateWorkResults
 * on it, and checks the time totalled under the WSZ code. SetupEmployee fills the private fields:
 * the dates, the employee with its calendar, the attendance types, the events, and empty absence
 * and holiday lists. SetupTest then copies those fields into the WorkPeriod property, so
 * SetupEmployee must run first. The fields are shared state on the fixture and are rebuilt from
 * scratch each time SetupEmployee runs.
 */
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests;
using System.Collections.Generic;
using System;
using NUnit.Framework;
using NUnit.Framework.Constraints;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture with a single test that checks the WSZ total for one employee on 2015-01-14.
    /// </summary>
    [TestFixture]
    public class T636_Zmianowy: TestBase
        {
        #region daneWejs

         /// <summary>
         /// Shared by the work period and by every event (through AnEmployee), so both point at the
         /// same employee instance and calendar.
         /// </summary>
         private TaEmployee _employee;
         /// <summary>
         /// Set to the tested day at midnight; SetupTest widens it by one day before it reaches the
         /// period.
         /// </summary>
         private DateTime _fromDateTime;
         /// <summary>
         /// Equal to _fromDateTime, so the input covers one calendar day before SetupTest pads it.
         /// </summary>
         private DateTime _toDateTime;
         /// <summary>
         /// Left empty by SetupEmployee, so no public holidays apply to the tested day.
         /// </summary>
         private List<TaHoliday> _holidays;
         /// <summary>
         /// Holds the punches the calculation works from; SetupEmployee replaces it with a new list
         /// on each call.
         /// </summary>
         private List<TaEvent> _events;
         /// <summary>
         /// Left empty by SetupEmployee, so no absence covers the tested day.
         /// </summary>
         private List<TaAbsence> _absences;
         /// <summary>
         /// Catalogue of attendance and absence definitions built by setupAttendanceTypes;
         /// SetupEmployee rebuilds it on each call.
         /// </summary>
         private List<TaAttendancePeriod> _attendancetypes;

         
        #endregion daneWejs

         /// <summary>
         /// Input handed to CalculationEngine.CalculateWorkResults; SetupTest replaces it with a
         /// fresh instance on every call.
         /// </summary>
         public TaWorkPeriod WorkPeriod { get; set; }

         /// <summary>
         /// Builds a new WorkPeriod from the current field values, so it must run after
         /// SetupEmployee; otherwise the employee and lists are null and the dates are
         /// DateTime.MinValue.
         /// </summary>
         private void SetupTest()
         {
        if (WorkPeriod != null)
        {
        WorkPeriod = null;
        }
        
        // Pads the window by one day on each side: 2015-01-14 00:00 minus one day gives 2015-01-13
        // 00:00, and plus one day gives 2015-01-15 00:00. The lists are assigned by reference, so
        // later changes to the fields' lists show through the period.
        WorkPeriod = new TaWorkPeriod 
        {
        Employee = this._employee,
        FromDateTime = this._fromDateTime.AddDays(-1),
        ToDateTime = this._toDateTime.AddDays(1),
        Holidays = this._holidays,
        EventsList = this._events,
        Absences = this._absences,
        AttendanceTypes = this._attendancetypes,
        };
         }
        /// <summary>
        /// Runs the same two setup steps in the required order: employee data first, then the
        /// period built from it. The test below calls them directly instead.
        /// </summary>
        public void InitializaData()
    {
    SetupEmployee();
    SetupTest();
    }
        /// <summary>
        /// Fills the catalogue that maps recorded event types to attendance periods. Each row
        /// carries its own code, flags and the event type that opens it.
        /// </summary>
        private void setupAttendanceTypes()
        {
        // A new list on each call keeps repeated setups from piling up duplicate entries.
        _attendancetypes = new List<TaAttendancePeriod>();
        
        // Normal-type entries are linked to events through BeginEventId and BeginEventCode. PR
        // pairs with event type 1 and code 0, which is the type of the entry punch in
        // SetupEmployee.
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 1, BeginEventCode = (int?)(0), PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 2, BeginEventCode = (int?)(16), PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 3, BeginEventCode = (int?)(17), PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
        // SN and PO are both flagged IsBreak but differ in ToWorkTime: SN counts toward work time
        // and PO does not.
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 4, BeginEventCode = (int?)(18), PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 5, BeginEventCode = (int?)(19), PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 11, BeginEventCode = (int?)(25), PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 12, BeginEventCode = (int?)(26), PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
        // WSZ is opened by event type 18 with code 150, the exit punch at 17:00:20 in
        // SetupEmployee. It counts toward work time (ToWorkTime true) and is not a break. This row
        // backs the "WSZ" lookup in the test.
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 18, BeginEventCode = (int?)(150), PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 13, BeginEventCode = (int?)(101), PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 14, BeginEventCode = (int?)(102), PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 15, BeginEventCode = (int?)(103), PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 16, BeginEventCode = (int?)(104), PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 17, BeginEventCode = (int?)(105), PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
        // List order does not follow AttendanceTypeId: 31 and 32 come before 26 to 30, and 33 is
        // last.
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 22, BeginEventCode = (int?)(36), PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 23, BeginEventCode = (int?)(37), PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime});
        // N1 to N5 are the only entries with AttendanceType set to AdditionalsType.Overtimes.
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 6, BeginEventCode = (int?)(20), PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 7, BeginEventCode = (int?)(21), PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 8, BeginEventCode = (int?)(22), PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 9, BeginEventCode = (int?)(23), PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 10, BeginEventCode = (int?)(24), PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
        // Absence-type entries all carry -1 for both BeginEventId and BeginEventCode, so none of
        // them matches either event in this fixture.
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        // Among the absences, ONC, UW, UWZ, UM, UT, UWY, UB and UO set Holiday true. UB is the
        // only one of those with ToWorkTime false.
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        _attendancetypes.Add( new TaAttendancePeriod{      AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = (int?)(-1), PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences});
        
        }
        /// <summary>
        /// Fills every input field in a fixed order: dates, employee, calendar day, attendance
        /// types, events, then the empty absence and holiday lists.
        /// </summary>
        private void SetupEmployee()
        {
        // Both bounds are the same midnight, and they match the WorkDayDate of the single calendar
        // day added below.
        _fromDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
        _toDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
        // The employee starts with an empty CalendarDays list that is filled next. EmploymentDate
        // falls before the tested day, and DismissDate is DateTime.MinValue.
        _employee = new TaEmployee {EmployeeId = 3, EmployeeTaid = "004", LastName = "Arispe", FirstName = "Anastatio", Calendar = new TaCalendar {CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>()}, Groupid = 3, EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17), DismissDate = DateTime.MinValue};
        // One shift-type work day with three shifts, the first beginning at 06:00 on the tested
        // day, and an 8-hour norm. Only the time of day matters in StartWork and EndWork: they run
        // from 00:00 to 00:00 on the next day, spanning 24 hours. The night window runs from 22:00
        // to 06:00, so its end lies earlier in the day than its begin. Precision and margin
        // settings are identical for begin and end.
        var ccal0 =new TaCalendarWorkDayDef {WorkDayDate = new DateTime(2015, 1, 14, 0, 0, 0), DayDefinitionId = 1280, Code = "DR1", Name = "Dzień roboczy 3 zmiany", ColorCode = -7876870, WorkDayType = TaWorkDayType.WorkDay, WorkingTimeType = TaWorkingTimeType.Shift, DayDefBegin = DateTime.MinValue, DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 0, 0, 0), EndWork = new DateTime(2000, 1, 2, 0, 0, 0), TimeForExit = 0, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(8, 0, 0), NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0), NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015, 1, 14, 6, 0, 0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0), BeginWorkPrecisionEnabled = true, EndWorkPrecisionEnabled = true, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = new DateTime(1, 1, 1, 6, 0, 0), EarlierExitBeforeTime = new DateTime(1, 1, 1, 14, 0, 0), SundayAndHolidayStartTime = new TimeSpan(6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = (IList<TaManualShift>)(new List<TaManualShift>()), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>()};
        // The calendar day must be attached before the period is built, because SetupTest passes
        // the employee with its calendar.
        _employee.Calendar.CalendarDays.Add( ccal0);
        // Called from here, so every SetupEmployee call also rebuilds the attendance-type
        // catalogue.
        setupAttendanceTypes();
        _events = new List<TaEvent>();
        // Entry punch at 14:44:20 with event type 1 and code 0, which matches the PR attendance
        // type.
        _events.Add( new TaEvent{      EventID = 229, AnEmployee = _employee, EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015, 1, 14, 14, 44, 20), IsDeleted = false, TaType = new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"}});
        // Exit punch at 17:00:20 with event type 18 and code 150, which matches WSZ. It falls 2 h
        // 16 min after the entry. Both events belong to the same employee instance and are not
        // marked deleted.
        _events.Add( new TaEvent{      EventID = 242, AnEmployee = _employee, EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015, 1, 14, 17, 0, 20), IsDeleted = false, TaType = new TaEventType {EventTypeId = 18, EventCode = 150, EventName = "Wyjście służbowe z automatycznym zamknięciem"}});
        // Empty absence and holiday lists, so only the two punches and the calendar day drive the
        // result.
        _absences = new List<TaAbsence>();
        _holidays = new List<TaHoliday>();
        }
         /// <summary>
         /// Runs the full setup, calculates the period and compares the WSZ total with a fixed
         /// expected value.
         /// </summary>
         [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsDutyExitWithAutoCloseOK()
        {
         // Employee data must come before SetupTest, which reads those fields to build WorkPeriod.
         SetupEmployee();
         SetupTest();
        // Must run before WorkHistory() is read; the assertion reads the results of this
        // calculation.
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        // The "WSZ" key matches the Code and PredefinedCode of attendance type 8 in the catalogue.
        var act = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("WSZ");
        // Expected total is exactly six hours.
        var exp = new TimeSpan(6, 0, 0);
        // TimeSpan equality compares ticks, so a total off by any seconds, such as 5:59:40, fails
        // the test.
        Assert.AreEqual(exp,act);
        }

    }
}

/*
 * Runs the calculation engine over one employee's three-shift night schedule and checks the totals
 * it produces. SetupEmployee fills the private fields with one calendar day (2015-01-27), a
 * catalogue of attendance types and five clock events. SetupTest then wraps those same list
 * objects into WorkPeriod, with the range widened by a day on each side. Every test method repeats
 * SetupEmployee, SetupTest and CalculationEngine.CalculateWorkResults in that order before reading
 * one figure from CalculationEngine.WorkHistory(), so no test depends on state left by another.
 * The expected values fit together: 8 h of PR work plus 10 min of N1 overtime, 8 h of night time,
 * and zero for every other overtime, Sunday, delay and early-exit total.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit creates the fixture and runs each [Test] method; the fields below are rebuilt inside
    /// every test rather than in a [SetUp] method.
    /// </summary>
    [TestFixture]
    public class T613_Zmianowy : TestBase
    {
        #region private fileds
        /// <summary>
        /// Single employee whose calendar carries the one day definition the engine evaluates; the
        /// same instance is attached to every event as AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the settlement period (2015-01-27 00:00); SetupTest moves it back one day when
        /// building WorkPeriod.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the settlement period (2015-01-28 00:00); the night-shift events on the 28th fall
        /// after this moment, so it alone would not cover them.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Left empty by SetupEmployee, so no day in the range counts as a public holiday.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events in time order; one of them is flagged IsDeleted.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty by SetupEmployee, so only clock events and the calendar drive the result.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types; the codes queried by the tests (PR, N1 to N5) must exist
        /// here.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        #endregion

        /// <summary>
        /// Input handed to CalculationEngine.CalculateWorkResults; SetupTest replaces it with a
        /// fresh instance before each calculation.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        public T613_Zmianowy() { }

        /// <summary>
        /// Builds WorkPeriod from the current field values, so SetupEmployee must run first; with
        /// fields still at their defaults the lists would be null and the dates DateTime.MinValue,
        /// and AddDays(-1) on MinValue throws. The lists are assigned by reference, so changes made
        /// to the fields' lists after this call are seen by WorkPeriod. Worked range: 2015-01-27
        /// minus one day gives 2015-01-26 00:00, and 2015-01-28 plus one day gives 2015-01-29
        /// 00:00, which takes in the 05:41:20 and 06:23:00 events on the 28th.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            //zakres powinien zawierać zakres przetwarzanych danych
            WorkPeriod = new TaWorkPeriod()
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
        /// Runs the two setup steps in the required order, the same pair each test method calls on
        /// its own.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Builds 33 attendance types: 20 with PeriodType Atribute, of which the five N1 to N5 are
        /// marked OverTime_Precedent, and 13 with PeriodType Absence. Ids are not in list order (31
        /// and 32 come before 26 to 30), so look types up by id or code, not by index.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on every call, so repeated setups do not pile up duplicate types.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same EventCode the entry events carry, and ToWorkTime
            // true; its total is what the PR test reads.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // PP has BeginEventCode 16, the EventCode of the exit events, and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Break types set IsBreak true; ToWorkTime differs between them (SN true, PO false).
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // N1 to N5 are the overtime types the tests query by code; each has a BeginEventId and
            // BeginEventCode like the other attribute types.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime_Precedent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime_Precedent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime_Precedent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime_Precedent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime_Precedent });
            // Absence types use -1 for both BeginEventId and BeginEventCode; the shown events
            // carry no such code, and _absences is empty in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Other_Use_Tol_Absence });
        }

        /// <summary>
        /// Fills every input field for the scenario and calls setupAttendanceTypes, so after it
        /// returns SetupTest has all it needs.
        /// </summary>
        private void SetupEmployee()
        {
            // The settlement period covers only 2015-01-27, which is a Tuesday, so no Sunday falls
            // in it.
            _fromDateTime = new DateTime(2015, 1, 27); //okres rozliczeniowy
            _toDateTime = new DateTime(2015, 1, 28); //okres rozliczeniowy

            // EmploymentDate (2015-01-01) comes before the period, and DismissDate stays at
            // DateTime.MinValue. CalendarDays starts empty and receives exactly one day below.
            _employee = new TaEmployee()
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Przykładowy",
                FirstName = "Jan",
                Calendar = new TaCalendar()
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 3,
                EmploymentDate = DateTime.Parse("2015-01-01 11:18:17"),
                DismissDate = DateTime.MinValue
            };
            //dodanie dnia z dnia definicji
            TaCalendarWorkDayDef day12015_01_27 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 1, 27),
                DayDefinitionId = 2868,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.WorkingTime, //systemowe DR1==3
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = DateTime.Parse("2000-01-01 00:00:00"),
                EndWork = DateTime.Parse("2000-01-02 00:00:00"),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = DateTime.Parse("2000-01-01 22:00:00"),
                NightTimeEnd = DateTime.Parse("2000-01-01 06:00:00"),
                NumberOfShifts = 3,
                BegFirstShiftDate = DateTime.Parse("2015-01-27 06:00:00"),
                BegEndWorkHour = DateTime.Parse("2000-01-01 00:00:00"),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = true,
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
            // Adds one N1 overtime interval whose begin and end are both 08:00, so it has zero
            // length. Its attendance type repeats the N1 catalogue entry (id 26, begin event 6)
            // but leaves BeginEventCode and IsBreak unset.
            day12015_01_27.Overtimes.Add(new TaAttendanceInterval() { AttType = TaIntervalType.Attribute, BeginInterval = DateTime.Parse("2015-01-27 08:00:00"), EndInterval = DateTime.Parse("2015-01-27 08:00:00"), AttendanceType = new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Atribute, BeginEventId = 6, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false }, Trim = false });
            // The day definition attached here is the only calendar day. StartWork and EndWork
            // span 00:00 to 00:00 of the next day on the 2000-01-01 base date. The norm is 8 h,
            // NightTimeBegin is 22:00 and NightTimeEnd is 06:00 (the end is earlier than the
            // begin), there are three shifts, and the first begins 2015-01-27 06:00. End precision
            // is on at 30 min and begin precision is off, with 5 min margins. Three 8 h shifts
            // from 06:00 start at 06:00, 14:00 and 22:00.
            _employee.Calendar.CalendarDays.Add(day12015_01_27);
            // Must run before SetupTest, which captures the _attendancetypes list object.
            setupAttendanceTypes();
            //definicja zdarzeń
            _events = new List<TaEvent>();
            // An exit at 07:21:10 on the 27th with no earlier entry in the list; EventCode 16
            // matches PP's BeginEventCode.
            _events.Add(new TaEvent() { EventID = 546, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = DateTime.Parse("2015-01-27 07:21:10"), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // Entry at 21:50:10, ten minutes before 22:00 and before the night window; EventCode 0
            // matches PR's BeginEventCode.
            _events.Add(new TaEvent() { EventID = 562, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = DateTime.Parse("2015-01-27 21:50:10"), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // A second entry (05:41:20 on the 28th) with no exit between it and the 21:50:10
            // entry.
            _events.Add(new TaEvent() { EventID = 564, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = DateTime.Parse("2015-01-28 05:41:20"), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // Exit at 06:23:00 on the 28th, 23 minutes after 06:00. The span from 21:50:10 to here
            // is 8 h 32 min 50 s.
            _events.Add(new TaEvent() { EventID = 571, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = DateTime.Parse("2015-01-28 06:23:00"), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // Flagged IsDeleted, so this 14:01:20 exit is part of the input but marked as removed;
            // the expected totals are consistent with it not adding any time.
            _events.Add(new TaEvent() { EventID = 582, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = DateTime.Parse("2015-01-28 14:01:20"), IsDeleted = true, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            //definicja nieobecności
            _absences = new List<TaAbsence>();
            //definicja dni wolnych
            _holidays = new List<TaHoliday>();
        }
        /// <summary>
        /// Przetwarzanie pojedyńczego harmonogramu zmianowego przekraczającego noc, godziny nadliczbowe odejmowane.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            // Each test rebuilds its inputs from scratch, then calculates; WorkHistory() is read
            // only after CalculateWorkResults has run on the new WorkPeriod.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan actualWorkTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();//uwzględnia nadgodziny
            // 8 h 10 min equals the 8 h PR total plus the 10 min N1 total expected by the tests
            // below.
            Assert.AreEqual(new TimeSpan(8, 10, 0), actualWorkTime);
        }
        /// <summary>
        /// Suma czasu pracy i nadliczbowych.
        /// Przetwarzanie pojedyńczego harmonogramu zmianowego przekraczającego noc, godziny nadliczbowe odejmowane.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan CalcTime = CalculationEngine.WorkHistory().GetTimePeriod();//bez uwzględnienia nadgodzin
            // The presence from 21:50:10 to 06:23:00 spans 8 h 32 min 50 s; the expected 8 h 33
            // min is that span at whole-minute resolution. It is 23 minutes more than the 8 h 10
            // min calculated time.
            Assert.AreEqual(new TimeSpan(8, 33, 0), CalcTime);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan attTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // The expected PR total equals the 8 h WorkHoursNorm of the day definition.
            Assert.AreEqual(new TimeSpan(8, 0, 0), attTime);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calculatedNightTime = CalculationEngine.WorkHistory().GetNightTime();
            // The night window from 22:00 to 06:00 spans 8 h and lies wholly inside the 21:50:10
            // to 06:23:00 presence, which matches the expected 8 h.
            Assert.AreEqual(new TimeSpan(8, 0, 0), calculatedNightTime);
        }
        /// <summary>
        /// Suma wszystkich nadliczbowych 
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan overtime = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Equals the N1 total, and N2 to N5 are expected to be zero, so all overtime in this
            // scenario is expected to be N1.
            Assert.AreEqual(new TimeSpan(0, 10, 0), overtime);
        }
        /// <summary>
        /// Suma nadliczbowych 50%
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan overtimeN1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // The 10 min N1 total, not the raw 23 minutes past 06:00, is what this scenario
            // expects.
            Assert.AreEqual(new TimeSpan(0, 10, 0), overtimeN1);
        }
        /// <summary>
        /// Suma nadliczbowych 100%
        /// </summary>

        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan overtimeN2 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // No 100% overtime is expected, although 8 h of the presence falls in night time.
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeN2);
        }
        /// <summary>
        /// Suma nadliczbowych odbiór czasu wolnego
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan overtimeN3 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeN3);
        }
        /// <summary>
        /// Suma nadliczbowych odbiór dnia wolnego
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan overtimeN4 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeN4);
        }
        /// <summary>
        /// Suma nadliczbowych 
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan overtimeN5 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeN5);
        }
        /// <summary>
        /// Suma nadliczbowych w niedzielę i święta
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan sundayOrHolidayOvertime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // Expected zero: the holiday list is empty and 2015-01-27 is a Tuesday.
            Assert.AreEqual(new TimeSpan(0, 0, 0), sundayOrHolidayOvertime);
        }
        /// <summary>
        /// Suma spóźnień
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan delay = CalculationEngine.WorkHistory().GetDelays();//uwzględniaspóźnienia
            // Expected zero: the entry at 21:50:10 comes before 22:00, the start of the third 8 h
            // block counted from 06:00.
            Assert.AreEqual(new TimeSpan(0, 0, 0), delay);
        }
        /// <summary>
        /// Suma wcześniejszych wyjść
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan destiny = CalculationEngine.WorkHistory().GetEarlierExits();
            // Expected zero: the last exit that is not deleted, at 06:23:00, comes after 06:00.
            Assert.AreEqual(new TimeSpan(0, 0, 0), destiny);
        }
    }
}

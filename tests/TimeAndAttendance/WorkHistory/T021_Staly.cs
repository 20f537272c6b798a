/*
 * Builds one employee's attendance data for a single working day and checks the figures that
 * CalculationEngine derives from it. SetupEmployee fills the fixture fields. It adds a calendar
 * with one day scheduled 07:00–15:00 with an 8-hour norm, the list of attendance types, an entry
 * event at 06:58:20, an exit event at 15:21:20, and empty absence and holiday lists. SetupTest
 * then copies those fields into a new TaWorkPeriod, so it must run after SetupEmployee. Each test
 * repeats both steps, calls CalculateWorkResults on WorkPeriod and asserts one value read back
 * through WorkHistory().
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Every test starts by rebuilding all private fields and WorkPeriod, so no value stored in
    /// them by one test carries over into the next.
    /// </summary>
    [TestFixture]
    public class T021_Staly : TestBase
    {
        /// <summary>
        /// Employee whose calendar, events and attendance are evaluated; the same instance is also
        /// set as AnEmployee on each event.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the evaluated day; SetupTest widens it by one day backwards when it builds the
        /// work period window.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the evaluated day. It is equal to _fromDateTime here, so the scenario covers a
        /// single calendar day.
        /// </summary>
        private DateTime _toDateTime;


        /// <summary>
        /// Holidays passed to the work period; left empty, which matches the zero expected by the
        /// Sunday-and-holiday test.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the employee, one entry and one exit, handed to the engine as
        /// WorkPeriod.EventsList.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absences handed to the engine; left empty so no absence types from the list apply to the
        /// day.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types, keyed for the assertions by Code strings such as "PR" and
        /// "N1".
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input object handed to CalculationEngine.CalculateWorkResults; replaced on every
        /// SetupTest call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        public T021_Staly() : base() { }


        /// <summary>
        /// Assembles WorkPeriod from the fields filled by SetupEmployee. Called first,
        /// _fromDateTime would still be DateTime.MinValue and AddDays(-1) would throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            // The property is reset before a new instance is built, so each call yields a period
            // with no state left from an earlier test.
            if (WorkPeriod != null)
                WorkPeriod = null;

            WorkPeriod = new TaWorkPeriod();

            WorkPeriod.Employee = _employee;

            // The window runs from the day before _fromDateTime to the day after _toDateTime, so
            // with equal bounds it spans three days centred on the evaluated day.
            WorkPeriod.FromDateTime = _fromDateTime.AddDays(-1);
            WorkPeriod.ToDateTime = _toDateTime.AddDays(1);

            // The lists are assigned by reference, so anything the engine adds to or removes from
            // them also changes the fixture fields until the next SetupEmployee call.
            WorkPeriod.Holidays = _holidays;
            WorkPeriod.EventsList = _events;
            WorkPeriod.Absences = _absences;
            WorkPeriod.AttendanceTypes = _attendancetypes;
        }

        /// <summary>
        /// Runs the two setup steps in the order they require: employee data first, then the work
        /// period built from it.
        /// </summary>
        public void InitializaData()
        {
            
            SetupEmployee();
            SetupTest();
        }
        /// <summary>
        /// Fills _attendancetypes with a new list on every call, so repeated setup never duplicates
        /// entries.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();


            // For the first block of types, BeginEventCode lines up with the event codes used
            // below. PR has BeginEventCode 0, the entry event's EventCode, and PP (next) has 16,
            // the exit event's EventCode.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = @"PR", Name = @"Praca", ShortName = @"", Color = -4207141, PeriodType = TaAttendancePeriodType.System, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = @"PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = @"PP", Name = @"Poza pracą", ShortName = @"", Color = -1286, PeriodType = TaAttendancePeriodType.System, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = @"PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = @"WS", Name = @"Wyjście służbowe", ShortName = @"", Color = -4565549, PeriodType = TaAttendancePeriodType.System, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = @"WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = @"SN", Name = @"Śniadanie", ShortName = @"", Color = -10496, PeriodType = TaAttendancePeriodType.System, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = @"SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = @"PO", Name = @"Przerwa obiadowa", ShortName = @"", Color = -2448096, PeriodType = TaAttendancePeriodType.System, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = @"PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = @"ZP", Name = @"Zwolnienie się pracownika", ShortName = @"", Color = -38476, PeriodType = TaAttendancePeriodType.System, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = @"ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = @"DYZ", Name = @"Dyżur", ShortName = @"", Color = -6987, PeriodType = TaAttendancePeriodType.System, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = @"DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = @"WSZ", Name = @"Wyjście służbowe z automatycznym zamknięciem", ShortName = @"", Color = -2252579, PeriodType = TaAttendancePeriodType.System, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = @"WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = @"US1", Name = @"Użytkownika1", ShortName = @"", Color = -11861886, PeriodType = TaAttendancePeriodType.System, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = @"US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = @"US2", Name = @"Przerwa na karmienie", ShortName = @"", Color = -989556, PeriodType = TaAttendancePeriodType.System, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = @"US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = @"US3", Name = @"Użytkownika3", ShortName = @"", Color = -3851, PeriodType = TaAttendancePeriodType.System, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = @"US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = @"US4", Name = @"Użytkownika4", ShortName = @"", Color = -1015680, PeriodType = TaAttendancePeriodType.System, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = @"US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = @"US5", Name = @"Przerwa ", ShortName = @"", Color = -329006, PeriodType = TaAttendancePeriodType.System, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = @"US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = @"PNP", Name = @"Przerwa na papierosa", ShortName = @"", Color = -5658199, PeriodType = TaAttendancePeriodType.System, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = @"PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Astronomic });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = @"P15", Name = @"Przerwa do 15 min", ShortName = @"", Color = -4684277, PeriodType = TaAttendancePeriodType.System, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = @"P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Astronomic });
            // N1 to N5 differ from the entries above in using AdditionalsType.Regular. The
            // overtime tests query these five codes and expect zero for each.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = @"N1", Name = @"Nadgodziny 50%", ShortName = @"", Color = -657931, PeriodType = TaAttendancePeriodType.System, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = @"N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = @"N2", Name = @"Nadgodziny 100%", ShortName = @"", Color = -1842205, PeriodType = TaAttendancePeriodType.System, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = @"N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = @"N3", Name = @"Nadgodziny 3", ShortName = @"", Color = -3618616, PeriodType = TaAttendancePeriodType.System, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = @"N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = @"N4", Name = @"Nadgodziny 4", ShortName = @"", Color = -9605779, PeriodType = TaAttendancePeriodType.System, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = @"N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = @"N5", Name = @"Nadgodziny 5", ShortName = @"", Color = -5526613, PeriodType = TaAttendancePeriodType.System, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = @"N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
            // From here on, entries are TaAttendancePeriodType.Predefined with
            // AdditionalsType.Absence and BeginEventId and BeginEventCode of -1. Their codes equal
            // no event code in _events.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = @"NN", Name = @"Nieobecność nieusprawiedliwiona", ShortName = @"", Color = -16777216, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = @"NU", Name = @"Nieobecność usprawiedliwiona", ShortName = @"", Color = -1468806, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = @"DE", Name = @"Delegacja", ShortName = @"", Color = -12042869, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // ONC and the leave types that follow set Holiday to true. CH, KR, DE, NU and NN keep
            // it false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = @"ONC", Name = @"Opieka nad członkiem rodziny", ShortName = @"", Color = -3308225, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = @"KR", Name = @"Krwiodastwo", ShortName = @"", Color = -16777216, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = @"UW", Name = @"Urlop wypoczynkowy", ShortName = @"", Color = -12799119, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = @"UWZ", Name = @"Urlop na żądanie", ShortName = @"", Color = -8355840, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = @"UM", Name = @"Urlop macierzyński", ShortName = @"", Color = -14634326, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = @"UT", Name = @"Urlop tacierzyński", ShortName = @"", Color = -10510688, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = @"UWY", Name = @"Urlop wychowawczy", ShortName = @"", Color = -13676721, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // UB is the only Holiday entry with ToWorkTime false; every other type with Holiday
            // true sets ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = @"UB", Name = @"Urlop bezpłatny", ShortName = @"", Color = -16713062, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = @"UO", Name = @"Urlop okolicznościowy", ShortName = @"", Color = -6632142, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = @"CH", Name = @"Zwolnienie chorobowe", ShortName = @"", Color = -5103070, PeriodType = TaAttendancePeriodType.Predefined, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        }
        /// <summary>
        /// Builds all scenario data: the day bounds, the employee with a one-day calendar, the
        /// attendance types, two events, and empty absence and holiday lists.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are midnight of the same day, matching WorkDayDate below.
            _fromDateTime = new DateTime(2013, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2013, 1, 14, 0, 0, 0);

            _employee = new TaEmployee();
            _employee.EmployeeId = 1;
            _employee.EmployeeTaid = @"002";
            _employee.LastName = @"Nowak";
            _employee.FirstName = @"Jan";
            // The calendar starts with an empty CalendarDays list; the single day definition is
            // added to it at the end of the calendar setup.
            _employee.Calendar = new TaCalendar() { CalendarId = 0, CalendarName = @"Kalendarz_001", CalendarYear = 2013, CalendarDays = new List<TaCalendarWorkDayDef>() { } };



            _employee.Groupid = 1;
            _employee.EmploymentDate = DateTime.MinValue;
            _employee.DismissDate = DateTime.MinValue;

            // Day definition for the evaluated date. Its schedule, norm and limits decide every
            // expected value in the tests.
            var calDay = new TaCalendarWorkDayDef();
            calDay.WorkDayDate = new DateTime(2013, 1, 14, 0, 0, 0);
            calDay.DayDefinitionId = 2268;
            calDay.Code = @"DR7";
            calDay.Name = @"Dzień roboczy 7-15";
            calDay.ColorCode = -12490271;
            calDay.WorkDayType = TaWorkDayType.WorkingDay;
            calDay.WorkingTimeType = TaWorkingTimeType.Normative;
            // The day definition window runs 05:00–17:00 on the evaluated date, and both events
            // fall inside it.
            calDay.DayDefBegin = new DateTime(2013, 1, 14, 5, 0, 0);
            calDay.DayDefEnd = new DateTime(2013, 1, 14, 17, 0, 0);
            // Only the time of day of these values relates to the events. Their date part differs
            // from WorkDayDate.
            calDay.StartWork = new DateTime(2000, 1, 1, 7, 0, 0); ;
            calDay.EndWork = new DateTime(2000, 1, 1, 15, 0, 0); ;
            calDay.TimeForExit = 0;
            // LaterExitTime 17:00 and EarlierEntryTime 05:00 repeat the bounds of DayDefBegin and
            // DayDefEnd.
            calDay.LaterExitTime = new DateTime(2000, 1, 1, 17, 0, 0); ;
            calDay.EarlierEntryTime = new DateTime(2000, 1, 1, 5, 0, 0); ;
            // Overtime is calculated with TaOvertimeType.After. The exit at 15:21:20 is 21 minutes
            // 20 seconds past EndWork, yet every overtime test expects zero.
            calDay.OvertimeCalcType = TaOvertimeType.After;
            calDay.WorkHoursNorm = new TimeSpan(8, 0, 0);
            // The night range wraps midnight, 22:00 to 06:00; the attendance from 06:58:20 to
            // 15:21:20 lies wholly outside it, giving the expected night time of zero.
            calDay.NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0); ;
            calDay.NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0); ;
            calDay.NumberOfShifts = 0;
            calDay.BegFirstShiftDate = new DateTime(2013, 1, 14, 0, 0, 0);
            calDay.BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0); ;
            calDay.BeginWorkPrecisionEnabled = true;
            calDay.EndWorkPrecisionEnabled = true;
            // Precision is enabled on both begin and end of work with the value 60, and both
            // margins are 1.
            calDay.BeginWorkPrecision = 60;
            calDay.EndWorkPrecision = 60;
            calDay.BeginWorkMargin = 1;
            calDay.EndWorkMargin = 1;
            calDay.DelayAfterTime = DateTime.MinValue;
            calDay.EarlierExitBeforeTime = DateTime.MinValue;
            // Breaks, overtimes, shifts and both constraint lists are set to empty lists, not left
            // unset.
            calDay.SundayAndHolidayStartTime = new TimeSpan(5, 0, 0);
            calDay.Breaks = new List<TaAttendanceInterval>();
            calDay.Overtimes = new List<TaAttendanceInterval>();
            calDay.Shifts = new List<TaManualShift>();
            calDay.ListNormativeMinConstraints = new List<TaConstraint>();
            calDay.ListNormativeMaxConstraints = new List<TaConstraint>();
            _employee.Calendar.CalendarDays.Add(calDay);


            // Must run before the events are built only in the sense that SetupTest needs both
            // lists filled; the events themselves do not refer to the attendance types.
            setupAttendanceTypes();

            _events = new List<TaEvent>();
            // Entry event with EventCode 0 at 06:58:20, 1 minute 40 seconds before StartWork; the
            // delays test expects zero.
            _events.Add(new TaEvent() { EventID = 1, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = @"3", Address = 3, Name = @"Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = @"", IpPort = 0 }, EventDate = new DateTime(2013, 1, 14, 6, 58, 20), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = @"Wejście" } });
            // Exit event with EventCode 16 at 15:21:20. Subtracting the entry time gives 8 h 23
            // min, the total time expected by IsTotalTimeOK.
            _events.Add(new TaEvent() { EventID = 2, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = @"4", Address = 4, Name = @"Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = @"", IpPort = 0 }, EventDate = new DateTime(2013, 1, 14, 15, 21, 20), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = @"Wyjście" } });


            _absences = new List<TaAbsence>();

            _holidays = new List<TaHoliday>();
        }
        /// <summary>
        /// Expects calculated work time equal to the 8-hour norm. Attendance of 8 h 23 min is
        /// counted as only the scheduled 07:00–15:00 span.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
        {

            // Rebuilds the employee data and then the work period, in the order SetupTest
            // requires.
            SetupEmployee();
            SetupTest();






            // Runs the calculation; the result is read from WorkHistory() afterwards, not from a
            // return value.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var processedValue = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            Assert.AreEqual(new TimeSpan(0, 8, 0, 0), processedValue);
        }
        /// <summary>
        /// Expects the raw time between the two events: 15:21:20 minus 06:58:20 is 8 h 23 min 0 s.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
        {

            SetupEmployee();
            SetupTest();






            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // GetTimePeriod gives the uncalculated span, unlike GetCalcTimePeriod used for the
            // 8-hour work time.
            var processedValue = CalculationEngine.WorkHistory().GetTimePeriod();

            Assert.AreEqual(new TimeSpan(0, 8, 23, 0), processedValue);
        }
        /// <summary>
        /// Expects the time summed under attendance code "PR" to equal the whole calculated work
        /// time, 8 hours.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK()
        {

            SetupEmployee();
            SetupTest();






            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The code argument must match a Code value in _attendancetypes; "PR" is the type
            // whose BeginEventCode 0 matches the entry event.
            var processedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            Assert.AreEqual(new TimeSpan(0, 8, 0, 0), processedValue);
        }
        /// <summary>
        /// Expects no night time, since attendance from 06:58:20 to 15:21:20 stays outside the
        /// 22:00–06:00 range.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
        {

            SetupEmployee();
            SetupTest();






            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var processedValue = CalculationEngine.WorkHistory().GetNightTime();

            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), processedValue);
        }
        /// <summary>
        /// Expects the total of all overtime to be zero for this day.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
        {

            SetupEmployee();
            SetupTest();






            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var processedValue = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), processedValue);
        }
        /// <summary>
        /// Expects nothing booked under N1 for this day.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
        {

            SetupEmployee();
            SetupTest();






            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Each of the overtime code tests queries one of the N1–N5 codes with the same call
            // and the same zero expectation.
            var processedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), processedValue);
        }
        /// <summary>
        /// Expects nothing booked under N2.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
        {

            SetupEmployee();
            SetupTest();






            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var processedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), processedValue);
        }
        /// <summary>
        /// Expects nothing booked under N3.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
        {

            SetupEmployee();
            SetupTest();






            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var processedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), processedValue);
        }
        /// <summary>
        /// Expects nothing booked under N4.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
        {

            SetupEmployee();
            SetupTest();






            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var processedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), processedValue);
        }
        /// <summary>
        /// Expects nothing booked under N5, the last of the overtime codes in the list.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
        {

            SetupEmployee();
            SetupTest();






            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var processedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), processedValue);
        }
        /// <summary>
        /// Expects zero Sunday and holiday time. The day is a TaWorkDayType.WorkingDay and
        /// _holidays is empty.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK()
        {

            SetupEmployee();
            SetupTest();






            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var processedValue = CalculationEngine.WorkHistory().GetSunAndHolidays();

            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), processedValue);
        }
        /// <summary>
        /// Expects no delays, since entry at 06:58:20 comes before the 07:00 StartWork.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsDelaysOK()
        {

            SetupEmployee();
            SetupTest();






            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var processedValue = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), processedValue);
        }
        /// <summary>
        /// Expects no earlier exits, since exit at 15:21:20 comes after the 15:00 EndWork.
        /// </summary>
        [Test]

        public void HerbertGerstner2013_01_14_2013_01_14IsEarlierExitsOK()
        {

            SetupEmployee();
            SetupTest();






            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Reads the earlier-exit total from the same WorkHistory() state that
            // CalculateWorkResults filled above.
            var processedValue = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), processedValue);
        }
    }
}

/*
 * Builds one working day of attendance data for a single employee and checks the figures that
 * CalculationEngine derives from it: work time, total time, attendance per code, overtime, night
 * time, Sunday/holiday time, delays and earlier exits. SetupEmployee fills the private fields with
 * the calendar day, attendance types, clock events and empty absence and holiday lists. SetupTest
 * then copies those fields into a new WorkPeriod. Every test runs SetupEmployee and SetupTest in
 * that order, calls CalculateWorkResults with the WorkPeriod, and compares one result read through
 * WorkHistory() with a fixed TimeSpan. Because each test rebuilds all data, no state carries over
 * between tests.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture for one employee's single calendar day with a fixed shift, a business exit and
    /// return, a manual overtime interval and a late final exit.
    /// </summary>
    [TestFixture]
    public class T042_Staly : TestBase
    {
        #region Fields
        /// <summary>
        /// Employee whose calendar holds the one day definition; each event refers back to this
        /// same instance.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Start of the calculated range; SetupEmployee sets it to midnight of the same day as
        /// _toDateTime.
        /// </summary>
        DateTime _fromDateTime;
        /// <summary>
        /// End of the calculated range, equal to _fromDateTime, so the range before widening has
        /// zero length.
        /// </summary>
        DateTime _toDateTime;
        /// <summary>
        /// Holiday list, left empty by SetupEmployee; no day in the range is listed as a holiday.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the day, in insertion order rather than time order.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Absence list, left empty, so no absence period is supplied to the calculation.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// Table of attendance and absence types that SetupEmployee fills through
        /// setupAttendanceTypes.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;
        #endregion Fields

        #region Constructors
        public T042_Staly()
        { }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// Input for CalculationEngine.CalculateWorkResults; SetupTest replaces it with a new
        /// instance on every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        #endregion Public Properties

        #region Private Methods
        /// <summary>
        /// Must run after SetupEmployee, because it reads the fields that method fills; run first,
        /// the WorkPeriod would carry null lists and default dates.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The range is widened by one day on each side, so with both dates at the same
            // midnight it covers 48 hours: from midnight of the day before to midnight of the day
            // after. The lists are passed by reference, so the WorkPeriod shares them with the
            // fields.
            WorkPeriod = new TaWorkPeriod()
            {
                Employee = _employee
                , FromDateTime = _fromDateTime.AddDays(-1)
                , ToDateTime = _toDateTime.AddDays(1)
                , Holidays = _holidays
                , EventsList = _events
                , Absences = _absences
                , AttendanceTypes = _attendancetypes
            };
        }
        #endregion Private Methods

        #region Public Methods
        /// <summary>
        /// Runs the two setup steps in the order they require. The tests call SetupEmployee and
        /// SetupTest directly rather than this method.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Starts from a new list on each call, so repeated setups do not add duplicate types. For
        /// attendance types, BeginEventCode holds the same values as the EventCode of the event
        /// types used below: 0 for "PR", 16 for "PP", 17 for "WS" and 150 for "WSZ".
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // "PR" is the code that the attendance test sums, expecting 6:59.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            // "SN", "PO", "US2" and "PNP"-like entries differ mainly in IsBreak and ToWorkTime;
            // for example "SN" is a break counted to work time, while "PO" is a break that is not.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            // The ids jump from 13 to 31 and 32 here; entries are neither sorted by
            // AttendanceTypeId nor contiguous, so nothing should look types up by list position.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            // N1 to N5 are the only entries with AttendanceType set to OvertimeDay; the overtime
            // tests query them by Code.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeDay });
            // "N5" is the type used by the manual overtime interval on the calendar day, so the
            // 3-hour overtime should appear under this code only.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeDay });
            // Absence-type entries use -1 for both BeginEventId and BeginEventCode, so no event
            // type in the list below matches them.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
            // "UB" is the only absence type with Holiday set to true and ToWorkTime set to false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTime });
        }

        /// <summary>
        /// Sets the range dates, the employee with one calendar day, the attendance types, five
        /// events and empty absence and holiday lists. SetupTest depends on all of these being set.
        /// </summary>
        private void SetupEmployee()
        {
            // Both range ends are set to the same midnight; SetupTest adds the one-day margins on
            // each side.
            _fromDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            // The calendar starts with an empty CalendarDays list that the day definition below is
            // added to; the hire and dismissal dates are DateTime.MinValue.
            _employee = new TaEmployee()
            {
                EmployeeId = 15
                , EmployeeTaid = "100"
                , LastName = "Nowak"
                , FirstName = "Jan"
                , Calendar = new TaCalendar() { CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>() }
                , Groupid = 8
                , EmploymentDate = DateTime.MinValue
                , DismissDate = DateTime.MinValue
            };


            // Fixed-hours day: work from 06:00 to 14:00 with an 8-hour norm. The day window runs
            // from 04:00 to 18:00, and LaterExitTime is 18:00. Begin precision is off, while end
            // precision is on with a 15-minute step. The night window runs from 22:00 to 06:00 and
            // crosses midnight. The Overtimes list receives one manual interval of type "N5" from
            // 14:00 to 18:00, starting at EndWork and ending at LaterExitTime.
            var d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 1, 14, 0, 0, 0)
                     , DayDefinitionId = 10
                     , Code = "RZ1"
                     , Name = "Zmiana pierwsza"
                     , ColorCode = -14513374
                     , WorkDayType = TaWorkDayType.Day
                     , WorkingTimeType = TaWorkingTimeType.Fix
                     , DayDefBegin = new DateTime(2015, 1, 14, 4, 0, 0)
                     , DayDefEnd = new DateTime(2015, 1, 14, 18, 0, 0)
                     , StartWork = new DateTime(2000, 1, 1, 6, 0, 0)
                     , EndWork = new DateTime(2000, 1, 1, 14, 0, 0)
                     , TimeForExit = 0
                     , LaterExitTime = new DateTime(2000, 1, 1, 18, 0, 0)
                     , EarlierEntryTime = DateTime.MinValue
                     , OvertimeCalcType = OvertimeCalcType.Day
                     , WorkHoursNorm = new TimeSpan(8, 0, 0)
                     , NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0)
                     , NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0)
                     , NumberOfShifts = 0
                     , BegFirstShiftDate = new DateTime(2015, 1, 14, 0, 0, 0)
                     , BegEndWorkHour = new DateTime(2000, 1, 1, 4, 0, 0)
                     , BeginWorkPrecisionEnabled = false
                     , EndWorkPrecisionEnabled = true
                     , BeginWorkPrecision = 30
                     , EndWorkPrecision = 15
                     , BeginWorkMargin = 5
                     , EndWorkMargin = 3
                     , DelayAfterTime = DateTime.MinValue
                     , EarlierExitBeforeTime = DateTime.MinValue
                     , SundayAndHolidayStartTime = new TimeSpan(5, 0, 0)
                     , Breaks = new List<TaAttendanceInterval>()
                     , Overtimes = new List<TaAttendanceInterval>()
                     , Shifts = new List<TaManualShift>()
                     , ListNormativeMinConstraints = new List<TaConstraint>()
                     , ListNormativeMaxConstraints = new List<TaConstraint>()
                 };

            ///============= Nadgodziny ========================
            d.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Manual
            , BeginInterval = new DateTime(2015, 1, 14, 14, 0, 0)
            , EndInterval = new DateTime(2015, 1, 14, 18, 0, 0)
            , AttendanceType = new TaAttendancePeriod() 
            { 
                AttendanceTypeId = 30
            , Code = "N5"
            , Name = "Nadgodziny 5"
            , ShortName = ""
            , Color = -5526613
            , PeriodType = TaAttendancePeriodType.Attendance
            , BeginEventId = 10
            , PredefinedCode = "N5"
            , ToWorkTime = true
            , Holiday = false
            , ToLeaveAllowance = false }, Trim = false });

            // The day becomes visible to the calculation only through the employee's calendar, so
            // it is added after its overtime interval is filled in.
            _employee.Calendar.CalendarDays.Add(d);


            // Fills _attendancetypes before the events are built. Only SetupTest needs the table,
            // and it reads the field when it builds the WorkPeriod.
            setupAttendanceTypes();

            // In time order the events run: entry 05:54:20, business exit 12:23, entry 13:24, exit
            // 17:02, plus a 14:21:20 event flagged IsDeleted. The list holds them in a different
            // order.
            _events = new List<TaEvent>();
            // First entry of the day, six minutes before the 06:00 StartWork, so no delay is
            // expected.
            _events.Add(new TaEvent()
            {
                EventID = 225
                , AnEmployee = _employee
                , EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }
                , EventDate = new DateTime(2015, 1, 14, 5, 54, 20)
                , IsDeleted = false
                , TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
           // This event has IsDeleted set to true. The expected figures below add up without an
           // exit at 14:21:20.
           _events.Add(new TaEvent()
            {
                EventID = 246
                , AnEmployee = _employee
                , EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }
                , EventDate = new DateTime(2015, 1, 14, 14, 21, 20)
                , IsDeleted = true
                , TaType = new TaEventType() { EventTypeId = 18, EventCode = 150, EventName = "Wyjście służbowe z automatycznym zamknięciem" }
            });
           // Business exit with event code 17, the same as the BeginEventCode of "WS", which has
           // ToWorkTime set. The employee comes back at 13:24, so the business exit spans 1:01.
           _events.Add(new TaEvent()
            {
                EventID = 689
                , AnEmployee = _employee
                , EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }
                , EventDate = new DateTime(2015, 1, 14, 12, 23, 0)
                , IsDeleted = false
                , TaType = new TaEventType() { EventTypeId = 3, EventCode = 17, EventName = "Wyjście służbowe" }
            });
           // Final exit at 17:02, three hours past EndWork and inside the 14:00 to 18:00 overtime
           // interval, so no earlier exit is expected.
           _events.Add(new TaEvent()
            {
                EventID = 690
                , AnEmployee = _employee
                , EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }
                , EventDate = new DateTime(2015, 1, 14, 17, 2, 0)
                , IsDeleted = false
                , TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
           // Return after the business exit. Together with the 12:23 exit, this splits regular
           // work into 06:00–12:23 (6:23) and 13:24–14:00 (0:36).
           _events.Add(new TaEvent()
            {
                EventID = 692
                , AnEmployee = _employee
                , EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }
                , EventDate = new DateTime(2015, 1, 14, 13, 24, 0)
                , IsDeleted = false
                , TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });

            // Both lists are created empty rather than left null, so the WorkPeriod receives empty
            // collections.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }
        #endregion Public Methods

        #region Public Tests

        /// <summary>
        /// Each test rebuilds all data first, so results do not depend on which tests ran before
        /// it.
        /// </summary>
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            //=============== UNIT TEST DATA ====================
            var CalcTimePeriod = new TimeSpan(11, 0, 0);
            //=====================================

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // 11:00 equals the three parts traced from the events: 6:59 of "PR", 1:01 of business
            // exit and 3:00 of "N5" overtime.
            var wtm = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            Assert.AreEqual(CalcTimePeriod, wtm);
        }
        /// <summary>
        /// The expected total of 11:08 differs from the raw span between the first entry and the
        /// last exit, 05:54:20 to 17:02:00, which is 11:07:40.
        /// </summary>
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            //=============== UNIT TEST DATA ====================
            var TimePeriod = new TimeSpan(11, 8, 0);
            //=====================================

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var tm = CalculationEngine.WorkHistory().GetTimePeriod();

            Assert.AreEqual(TimePeriod, tm);
        }
        /// <summary>
        /// Checks the time summed under the "PR" code alone.
        /// </summary>
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            //=============== UNIT TEST DATA ====================
            var AttendanceTimePeriod = new TimeSpan(6, 59, 0);
            //=====================================

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // 6:59 is 06:00–12:23 (6:23) plus 13:24–14:00 (0:36). The part before 06:00 and the
            // business exit are not part of the sum.
            var tm = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            Assert.AreEqual(AttendanceTimePeriod, tm);
        }
        /// <summary>
        /// Expects no night time, although the night window set on the day runs from 22:00 to
        /// 06:00.
        /// </summary>
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var tm = CalculationEngine.WorkHistory().GetNightTime();

            Assert.AreEqual(new TimeSpan(0, 0, 0), tm);
        }
        /// <summary>
        /// 3:00 is the time from EndWork at 14:00 to 17:00, inside the manual 14:00–18:00 interval
        /// that the 17:02 exit leaves before its end.
        /// </summary>
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            //=============== UNIT TEST DATA ====================
            var OvertimeTimePeriod = new TimeSpan(3, 0, 0);
            //=====================================

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var tm = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(OvertimeTimePeriod, tm);
        }
        /// <summary>
        /// The N1 to N4 tests each expect zero, because the only overtime interval on the day is
        /// typed "N5".
        /// </summary>
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            //=============== UNIT TEST DATA ====================
            var OvertimeAttiTimePeriod = new TimeSpan(0, 0, 0);
            //=====================================

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var tm = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(OvertimeAttiTimePeriod, tm);
        }
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            //=============== UNIT TEST DATA ====================
            var OvertimeAttiTimePeriod = new TimeSpan(0, 0, 0);
            //=====================================

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var tm = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(OvertimeAttiTimePeriod, tm);
        }
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            //=============== UNIT TEST DATA ====================
            var OvertimeAttiTimePeriod = new TimeSpan(0, 0, 0);
            //=====================================

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var tm = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(OvertimeAttiTimePeriod, tm);
        }
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            //=============== UNIT TEST DATA ====================
            var OvertimeAttiTimePeriod = new TimeSpan(0, 0, 0);
            //=====================================

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var tm = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(OvertimeAttiTimePeriod, tm);
        }
        /// <summary>
        /// All 3:00 of overtime is expected under "N5", matching the overall overtime sum.
        /// </summary>
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            //=============== UNIT TEST DATA ====================
            var OvertimeAttiTimePeriod = new TimeSpan(3, 0, 0);
            //=====================================

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var tm = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(OvertimeAttiTimePeriod, tm);
        }
        /// <summary>
        /// Expects zero, with the holiday list empty and SundayAndHolidayStartTime set to 05:00 on
        /// the day definition.
        /// </summary>
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var tm = CalculationEngine.WorkHistory().GetSunAndHolidays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), tm);
        }
        /// <summary>
        /// Expects zero delay, since the first entry at 05:54:20 comes before the 06:00 StartWork.
        /// </summary>
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var tm = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), tm);
        }
        /// <summary>
        /// Expects no earlier exit, since the last exit at 17:02 comes after the 14:00 EndWork.
        /// </summary>
        [TestAttribute]
        public void ClarkWinland2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var tm = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(0, 0, 0), tm);
        }

        #endregion Public Tests
    }
}

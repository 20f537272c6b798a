/*
 * NUnit fixture that checks one employee's daily work-time results for a single straight working
 * day. The day has an entry event, a deleted exit event and a ZP release event. SetupEmployee
 * fills the private fields with the employee, the calendar day, the attendance-type catalogue, the
 * events, and empty absence and holiday lists. SetupTest then wraps those fields into WorkPeriod.
 * Every test repeats that order, passes WorkPeriod to CalculationEngine.CalculateWorkResults and
 * reads one TimeSpan total back from CalculationEngine.WorkHistory(). Each test rebuilds every
 * object before calculating, so its inputs do not depend on another test having run.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// All fixture state lives in the private fields below, and each test rebuilds it at its start,
    /// so the tests can run in any order.
    /// </summary>
    [TestFixture]
    public class T058_Stały : TestBase
    {
        /// <summary>
        /// The same instance is assigned to AnEmployee on every event and to WorkPeriod.Employee,
        /// so the events and the period refer to one employee object.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// SetupEmployee sets both fields to midnight of the same day; SetupTest widens them by one
        /// day on each side.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// Left empty by SetupEmployee, so no holiday can contribute to the Sunday-and-holiday
        /// total asserted as zero.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Three events, stored out of time order: entry at 06:49:50, a deleted exit at 15:01, and
        /// a ZP event at 12:00.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty by SetupEmployee, so the absence-type entries of the catalogue have no
        /// records to match.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of 33 attendance types, built by setupAttendanceTypes and passed to the period
        /// as AttendanceTypes.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Only input handed to CalculateWorkResults; SetupTest replaces it with a new object on
        /// each call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Must run after SetupEmployee: the date fields otherwise still hold default(DateTime),
        /// which is DateTime.MinValue, and AddDays(-1) on it throws ArgumentOutOfRangeException.
        /// The lists are assigned by reference, so the period shares the list instances held in the
        /// fields.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // Example: with both date fields at midnight of the tested day, FromDateTime becomes
            // midnight of the previous day and ToDateTime midnight of the next day, a 48-hour
            // range that fully contains the day definition's 05:00–17:00 window.
            WorkPeriod = new TaWorkPeriod()
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(+1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes,
            };
        }
        
        /// <summary>
        /// Runs the two setup steps in the order SetupTest requires; the tests below make the same
        /// two calls directly.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }
        /// <summary>
        /// Replaces the catalogue with a new list on every call, so repeated setup never
        /// accumulates duplicates. Each AttendanceTypeId from 1 to 33 appears once, but insertion
        /// order is not id order.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // BeginEventId 1 and BeginEventCode 0 equal EventTypeId and EventCode of the entry
            // event type used in the events list.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAttendance });
            // BeginEventId 2 and BeginEventCode 16 equal the exit event type's EventTypeId and
            // EventCode; that exit event is marked IsDeleted.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAttendance });
            // IsBreak is true only for SN, PO and US2 in this catalogue.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAttendance });
            // BeginEventId 11 and BeginEventCode 25 equal the type of the 12:00 event (EventTypeId
            // 11, EventCode 25), so this is the type that event matches. ToWorkTime is false here,
            // unlike PR.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAttendance });
            // Ids 31 and 32 are inserted between 13 and 26, so any lookup must go by id or code
            // rather than by list position.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAttendance });
            // N1 through N5 are the only entries with AttendanceType OvertimeAttendance. N1 is
            // also the type attached to the calendar day's overtime interval.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeAttendance });
            // From here on, every entry has PeriodType Absence and BeginEventId and BeginEventCode
            // of -1, which matches none of the event types in the events list.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceAttendance });
        }
        /// <summary>
        /// Rebuilds the employee, calendar day, catalogue, events, absences and holidays from
        /// scratch on every call. It must run before SetupTest, whose period reads all of these
        /// fields.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same instant; the tested range comes entirely from SetupTest's
            // one-day widening on each side.
            _fromDateTime = new DateTime(2015, 1, 5, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 5, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list; the single day definition is
            // added further down. EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 2,
                EmployeeTaid = "003",
                LastName = "Testowy",
                FirstName = "Jan",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                    {
                    }
                },
                Groupid = 2,
                EmploymentDate = System.DateTime.MinValue,
                DismissDate = System.DateTime.MinValue
            };

            // Straight 07:00–15:00 working day with an 8-hour norm, inside a 05:00–17:00 day
            // window and a 22:00–06:00 night window. Begin-of-work precision of 30 is enabled
            // while end-of-work precision is disabled, and both margins are 5.
            var l = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 5, 0, 0, 0),
                DayDefinitionId = 2143,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Straight,
                DayDefBegin = new DateTime(2015, 1, 5, 5, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 5, 17, 0, 0),
                StartWork = new DateTime(2000, 1, 5, 7, 0, 0),
                EndWork = new DateTime(2015, 1, 5, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 17, 0, 0),
                EarlierEntryTime = new DateTime(2000, 1, 1, 5, 0, 0),
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 5, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = System.DateTime.MinValue,
                EarlierExitBeforeTime = new DateTime(2000, 1, 1, 15, 0, 0),
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // The single overtime interval carries the N1 type. Its BeginInterval and EndInterval
            // are the same instant, so the interval has zero length.
            l.Overtimes.Add(new TaAttendanceInterval { AttType = TaIntervalType.OvertimeInterval, BeginInterval = new DateTime(2015, 1, 5, 0, 0, 0), EndInterval = new DateTime(2015, 1, 5, 0, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 6, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false }, Trim = false });
            // Adds the day only after its Overtimes list is filled; the list is shared by
            // reference, so the order would not change the calendar's contents.
            _employee.Calendar.CalendarDays.Add(l);
            // Builds the catalogue into _attendancetypes, which SetupTest later copies by
            // reference into the period.
            setupAttendanceTypes();
            // Only events 46 and 696 have IsDeleted false. Event 63, the 15:01 exit, is marked
            // deleted, so the remaining events are the 06:49:50 entry and the 12:00 ZP event.
            _events = new List<TaEvent>
            {
                new TaEvent
                {
                    // The entry at 06:49:50 is about ten minutes before StartWork at 07:00 and
                    // after DayDefBegin at 05:00, which fits the zero delay asserted in
                    // IsDelaysOK.
                    EventID = 46, AnEmployee = _employee,
                    EventController = new TaControlPoint
                    {
                        ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0
                    },
                    EventDate = new DateTime(2015, 1, 5, 6, 49, 50), IsDeleted = false,
                    TaType = new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"}
                },
                new TaEvent
                {
                    EventID = 63, AnEmployee = _employee,
                    EventController = new TaControlPoint
                    {
                        ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0
                    },
                    EventDate = new DateTime(2015, 1, 5, 15, 1, 0), IsDeleted = true,
                    TaType = new TaEventType {EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}
                },
                new TaEvent
                {
                    EventID = 696, AnEmployee = _employee,
                    EventController = new TaControlPoint
                    {
                        ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0
                    },
                    EventDate = new DateTime(2015, 1, 5, 12, 0, 0), IsDeleted = false,
                    TaType = new TaEventType {EventTypeId = 11, EventCode = 25, EventName = "Zwolnienie się pracownika"}
                },
            };
            // Empty lists rather than null, so the period receives valid collections.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();

        }

        /// <summary>
        /// Expects 5 hours of calculated work time, which equals the span from the 07:00 StartWork
        /// to the 12:00 ZP event.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(5, 0, 0), res);
        }
        /// <summary>
        /// Expects a total of 8 h 11 min. Assert.AreEqual on TimeSpan compares exact ticks, so a
        /// result of 8:11:10 (06:49:50 to 15:01) would fail this check.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 11, 0), res);
        }
        /// <summary>
        /// Expects zero time summed under code PR, even though the calculated work time asserted
        /// above is 5 hours.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// Expects no night time: both events sit between 06:49:50 and 12:00, outside the
        /// 22:00–06:00 window.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// Expects a 5-hour overtime sum. That equals the N1 total below, while N2 through N5 are
        /// zero, so the whole sum is assigned to N1.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(5, 0, 0), res);
        }
        /// <summary>
        /// N1 is the only overtime type referenced by the calendar day's Overtimes list.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(5, 0, 0), res);
        }
        /// <summary>
        /// N2 through N5 appear only in the catalogue and not on the day definition; each of the
        /// next four tests expects zero for one of them.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// Expects zero: the day's WorkDayType is WorkDay and the holiday list is empty.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// Expects zero delay, consistent with the entry at 06:49:50 being before the 07:00 start.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// Expects 3 hours of earlier exit, which equals the span from the 12:00 ZP event to the
        /// 15:00 EndWork.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(3, 0, 0), res);
        }
    }
}

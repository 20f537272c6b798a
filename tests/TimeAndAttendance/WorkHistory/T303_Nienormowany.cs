/*
 * Builds one calendar day, 2 January 2015, for a single employee whose day definition has
 * WorkingTimeType Nienormowany and whose date is also in the holiday list, then checks the totals
 * CalculationEngine produces for it. SetupEmployee fills the fixture's fields with the employee
 * and calendar, the attendance types, the clock events, an empty absence list and the holiday.
 * SetupTest then wraps those fields in a TaWorkPeriod. Every test calls the two in that order,
 * passes WorkPeriod to CalculateWorkResults and reads one figure from WorkHistory(). Work time,
 * total time, PR time and Sunday-and-holiday time are expected to be 8 h 50 min, while night time,
 * each overtime bucket, delays and earlier exits are expected to be zero.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit runs each [Test] method of this fixture. Every test reassigns all of the fields below
    /// through SetupEmployee and SetupTest, so none of them carries over from an earlier test.
    /// </summary>
    [TestFixture]
    public class T303_Nienormowany : TestBase
    {

        /// <summary>
        /// Employee referenced by the calendar and by every event. SetupEmployee replaces it on
        /// each call.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Start of the tested range, 2 January 2015 at midnight. SetupTest moves it back one day
        /// before use.
        /// </summary>
        DateTime _fromDateTime;
        /// <summary>
        /// End of the tested range, the same midnight as _fromDateTime, so the range is a single
        /// instant until SetupTest adds a day.
        /// </summary>
        DateTime _toDateTime;
        /// <summary>
        /// Holiday list. Its one entry falls on the tested date itself.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events handed to the work period. Some of them are flagged IsDeleted.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Absence list, left empty in this fixture.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// Work, overtime and absence types that results are summed under by code, such as PR or
        /// N1. setupAttendanceTypes fills this list.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input built by SetupTest and passed to CalculationEngine.CalculateWorkResults in each
        /// test.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Konstrukta
        /// </summary>
        public T303_Nienormowany()
        {
        }

        /// <summary>
        /// testy
        /// </summary>
        void SetupTest()
        {

            if (WorkPeriod != null)
                WorkPeriod = null;
            // SetupEmployee must run first; otherwise both dates are DateTime.MinValue,
            // AddDays(-1) throws ArgumentOutOfRangeException, and the lists are null. Starting one
            // day before _fromDateTime and ending one day after _toDateTime turns 2015-01-02 00:00
            // into a window from 2015-01-01 00:00 to 2015-01-03 00:00, which contains every event
            // time below.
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

        #region Initializations

        /// <summary>
        /// Runs SetupEmployee and then SetupTest. The order matters because SetupTest reads the
        /// fields that SetupEmployee fills.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills _attendancetypes with 33 definitions: 15 work entries marked
        /// AdditionalsType.AttendanceTypeType, 5 overtime entries N1 to N5 marked OvertimeType, and
        /// 13 absence entries marked AbsenceTypeType. Work and overtime entries give in
        /// BeginEventCode the event code that opens them.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so running the setup again does not add duplicate codes.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the code of the entry events 11 and 26, and ToWorkTime
            // true. The PR test reads its sum by this code.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTypeType });
            // PP has BeginEventCode 16, the code carried by events 15, 32 and 688, and ToWorkTime
            // false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTypeType });
            // SN, PO and US2 are the only entries with IsBreak true. SN and US2 still have
            // ToWorkTime true, while PO does not.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AttendanceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AttendanceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AttendanceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTypeType });
            // PNP and P15 carry AttendanceTypeIds 31 and 32 although they sit before ids 26 to 30,
            // so an entry's position in the list does not equal its id.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTypeType });


            // The overtime buckets N1 to N5 open on event codes 20 to 24 in that order. No event
            // in this fixture uses those codes, and every bucket is expected to stay at zero.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType });

            // Absence types use -1 for both BeginEventId and BeginEventCode. NN and UB are the
            // only absences with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });
            // ONC, UW, UWZ, UM, UT, UWY, UB and UO set Holiday true. NN, NU, DE, KR and CH do not.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });
            // Across the whole list, every AttendanceTypeId from 1 to 33 appears exactly once.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceTypeType });

        }

        /// <summary>
        /// Sets the tested dates and builds the employee with a one-day calendar, then the
        /// attendance types, events, absences and holidays. Each call replaces every list rather
        /// than appending to it, and it must run before SetupTest.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same date at midnight. SetupTest widens them into a two-day
            // window.
            _fromDateTime = new DateTime(2015, 1, 2);
            _toDateTime = new DateTime(2015, 1, 2);

            // The calendar starts with an empty day list and receives exactly one day below.
            // EmploymentDate and DismissDate are left at DateTime.MinValue.
            _employee = new TaEmployee { EmployeeId = 10, EmployeeTaid = "001", LastName = "Kowalski", FirstName = "Jan", Calendar = new TaCalendar { CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>() { } }, Groupid = 7, EmploymentDate = DateTime.MinValue, DismissDate = DateTime.MinValue };
            // The day definition spans 24 hours, from 05:00 on 2 January to 05:00 on 3 January, so
            // every event falls inside it. StartWork, EndWork, NightTimeBegin, NightTimeEnd and
            // BegEndWorkHour carry dates in 2000, while DayDefBegin and DayDefEnd carry the real
            // date. Night runs from 22:00 to 06:00. WorkHoursNorm is 8 h, 50 minutes below the
            // expected work time, and the Breaks and Overtimes lists are empty.
            var _calendarday2015_01_02 = new TaCalendarWorkDayDef { WorkDayDate = new DateTime(2015, 1, 2), DayDefinitionId = 3772, Code = "NI2", Name = "Nienormowany 2", ColorCode = -16727872, WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Nienormowany, DayDefBegin = new DateTime(2015, 1, 2, 5, 0, 0), DayDefEnd = new DateTime(2015, 1, 3, 5, 0, 0), StartWork = new DateTime(2000, 1, 1, 0, 0, 0), EndWork = new DateTime(2000, 1, 2, 0, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(8, 0, 0), NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0), NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2015, 1, 2, 0, 0, 0), BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>(), };
            // This becomes the calendar's only day, dated the same as the tested range.
            _employee.Calendar.CalendarDays.Add(_calendarday2015_01_02);
            // Attendance types are rebuilt here, so every SetupEmployee call also refreshes them.
            this.setupAttendanceTypes();
            // Entry events use EventCode 0 and exit events use EventCode 16, matching the
            // BeginEventCode of PR and PP.
            this._events = new List<TaEvent>();
            // Event 11 at 06:54:30 is one of only two events with IsDeleted false.
            _events.Add(new TaEvent { EventID = 11, AnEmployee = this._employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 6, 54, 30), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // Events 15, 26 and 32, stamped 12:00:40, 14:54:30 and 19:00:40, are all flagged
            // IsDeleted.
            _events.Add(new TaEvent { EventID = 15, AnEmployee = this._employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 12, 00, 40), IsDeleted = true, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            _events.Add(new TaEvent { EventID = 26, AnEmployee = this._employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 14, 54, 30), IsDeleted = true, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            _events.Add(new TaEvent { EventID = 32, AnEmployee = this._employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 19, 00, 40), IsDeleted = true, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // Event 688 at 15:44:00 is the other event with IsDeleted false, and it carries
            // EventCode 16. The list is not in time order, because this event is added after event
            // 32 at 19:00:40. From 06:54:30 to 15:44:00 is 8 h 49 min 30 s, while the tests expect
            // 8 h 50 min.
            _events.Add(new TaEvent { EventID = 688, AnEmployee = this._employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 15, 44, 00), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });

            // Absences are left empty.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
            // The only holiday has an empty name and falls on the tested date. The
            // Sunday-and-holiday test expects the full 8 h 50 min under it.
            _holidays.Add(new TaHoliday { HolidayName = "", HolidayDate = new DateTime(2015, 1, 2) });

        }

        #endregion

        #region Tests

        /// <summary>
        /// Rebuilds all data, runs the calculation and expects GetCalcTimePeriod to return 8 h 50
        /// min. The same pair of setup calls opens every test, so each one starts from new objects.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();

            // WorkHistory() is read only after CalculateWorkResults has run on the newly built
            // WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 50, 0), result);
        }

        /// <summary>
        /// GetTimePeriod is expected to equal the calculated work time exactly, at 8 h 50 min.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 50, 0), result);
        }

        /// <summary>
        /// Sums the time booked under code PR, whose BeginEventCode 0 matches event 11. All 8 h 50
        /// min are expected under it.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 50, 0), result);
        }

        /// <summary>
        /// Night time in the day definition runs from 22:00 to 06:00, and both undeleted events
        /// fall between 06:54:30 and 15:44:00. Zero is expected.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// GetOvertimesSum is expected to be zero even though 8 h 50 min exceeds the 8 h
        /// WorkHoursNorm. The day definition lists no Overtimes and sets OvertimeCalcType to 0.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Bucket N1, opened by event code 20, is expected to be empty.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Bucket N2, opened by event code 21, is expected to be empty.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Bucket N3, opened by event code 22, is expected to be empty.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Bucket N4, opened by event code 23, is expected to be empty.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Bucket N5, opened by event code 24, is expected to be empty.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// The whole 8 h 50 min is expected as Sunday-and-holiday time. The date is in _holidays,
        /// and SundayAndHolidayEnabled is true with its start and end both at 06:00.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(8, 50, 0), result);
        }

        /// <summary>
        /// Delays are expected to be zero. DelayAfterTime is DateTime.MinValue,
        /// BeginWorkPrecisionEnabled is false and BeginWorkMargin is 5.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Earlier exits are expected to be zero. EarlierExitBeforeTime is DateTime.MinValue,
        /// EndWorkPrecisionEnabled is false and EndWorkMargin is 5.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        #endregion Tests
    }
}

/*
 * Sets up and checks the work-time calculation for one employee on a fixed 7:00–15:00 workday that
 * starts with a WES clock event (code 151) rather than an ordinary entry. SetupEmployee fills
 * fields with the calendar, the attendance-type catalogue, two clock events and empty absence and
 * holiday lists. SetupTest then wraps those fields in a TaWorkPeriod that reaches one day on each
 * side of 2 Feb 2015. Each test rebuilds both in that order, runs
 * CalculationEngine.CalculateWorkResults on the period and reads one total back through
 * CalculationEngine.WorkHistory(). The events at 6:49 and 14:30 give the expected figures: 7:41
 * raw, 7:30 under PR, and 11 raw but zero calculated minutes under WES.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;

/* Test data
 *    N1 - 50%
 *    N2 - 100%
 *    
 *    WES - automatyczne wejście sluzbowe
 * 
 */


namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture with no [SetUp] method: every test calls SetupEmployee and SetupTest itself,
    /// so all fields are rebuilt before each calculation and no test relies on what another test
    /// left behind.
    /// </summary>
    [TestFixture]
    public class T075_Staly_WES : TestBase
    {
        /// <summary>
        /// The employee whose calendar holds the three day definitions; every event points to this
        /// same object through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Set to midnight of 2 Feb 2015 by SetupEmployee; SetupTest moves it back one day when it
        /// builds the period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Also set to midnight of 2 Feb 2015, equal to _fromDateTime, so the unwidened range has
        /// zero length; SetupTest moves it forward one day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Stays empty in this scenario, so no public holiday applies to the days in the period.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// The two clock events in time order: the WES entry, then the ordinary exit.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Day absences, created as an empty list so the period gets a list object instead of null.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences, likewise an empty list.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Attendance-type catalogue filled by setupAttendanceTypes; the tests ask for totals by
        /// the Code values it contains (PR, WES, N1 to N5).
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Work period
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// Runs SetupEmployee before SetupTest. The reverse order would build the period from null
        /// lists and default dates. The tests make these two calls directly and do not go through
        /// this method.
        /// </summary>
        public void InitializaData()
        {
            this.SetupEmployee();
            this.SetupTest();
        }
        /// <summary>
        /// Packs the fields prepared by SetupEmployee into WorkPeriod, so it must run after that
        /// method. Running it first would hand the period null lists and DateTime default values.
        /// </summary>
        private void SetupTest()
        {
            // Drops any period left from an earlier setup, so the object created below is the only
            // one the next calculation sees.
            if (this.WorkPeriod != null) this.WorkPeriod = null;
            // Both field dates are 2 Feb 00:00, so the period runs from 1 Feb 00:00 to 3 Feb
            // 00:00. It covers all of 1 and 2 Feb and ends just as 3 Feb begins, which brings the
            // day before the tested day into range.
            this.WorkPeriod = new TaWorkPeriod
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
        /// Builds the attendance-type catalogue that the period carries as AttendanceTypes.
        /// Work-kind entries have BeginEventId and BeginEventCode values that line up with clock
        /// event types. Absence-kind entries use -1 for both fields. Entries differ in their
        /// ToWorkTime, IsBreak and Holiday flags. The list is not sorted by AttendanceTypeId.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on every call, so running the setup again does not duplicate codes in the
            // catalogue.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR, the code the PR work-time test sums; its BeginEventCode is written as 00, which
            // is simply 0.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 00, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            // PP has BeginEventId 2 and BeginEventCode 16, the same values as EventTypeId and
            // EventCode on the 14:30 exit event.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            // SN, PO and US2 are the entries with IsBreak true; no event in this scenario carries
            // their begin codes.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            // WSZ, with begin code 150, sits next to WES (151) in numbering; only WES appears
            // among this scenario's events.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            // WES has BeginEventId 25 and BeginEventCode 151, the same as EventTypeId and
            // EventCode on the 6:49 entry event. ToWorkTime is true here. The tests still expect a
            // calculated WES total of zero alongside 11 raw minutes.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 34, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 25, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.None });
            // N1 to N5 are the entries with AttendanceType leave. Each has its own test, and every
            // one of those tests expects zero calculated time on the tested day.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.leave });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.leave });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.leave });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.leave });
            // N5 differs from N1 to N4 in having ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.leave });
            // From here on, absence-kind entries use -1 for both begin-event fields. No clock
            // event type in this scenario uses id or code -1, and _absences is empty, so nothing
            // here refers to them.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });

        }
        /// <summary>
        /// Fills every input field: the dates, the employee with three calendar days, the
        /// attendance catalogue, two events, and empty absence and holiday lists. It must run
        /// before SetupTest, and each call replaces the previous objects outright.
        /// </summary>
        private void SetupEmployee()
        {
            // Midnight of the tested day. Equal from and to values leave it to the one-day
            // widening in SetupTest to give the period its length.
            _fromDateTime = new DateTime(2015, 2, 2, 0, 0, 0);
            _toDateTime = new DateTime(2015, 2, 2, 0, 0, 0);
            // EmploymentDate and DismissDate are both DateTime.MinValue. CalendarDays starts
            // empty, and the three definitions below are appended in date order.
            _employee = new TaEmployee
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Nowak",
                FirstName = "Jan",
                Calendar = new TaCalendar
                {
                    CalendarId = 9,
                    CalendarName = "Tygodniowy 7:00 - 15:00",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // 1 Feb, the day before the tested day: a Holiday-type ShiftWork definition with
            // StartWork and EndWork both at midnight, three shifts from 6:30, and begin and end
            // precision enabled at 30 with margins of 5. It lies inside the widened period but has
            // no events.
            TaCalendarWorkDayDef x = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 2, 1),
                DayDefinitionId = 2269,
                Code = "DD7",
                Name = "Praca sobota i niedziela 100%",
                ColorCode = -64,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.ShiftWork,
                DayDefBegin = new DateTime(2015, 2, 1),
                DayDefEnd = new DateTime(2015, 2, 1),
                StartWork = new DateTime(2015, 2, 1),
                EndWork = new DateTime(2015, 2, 1),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 2, 1, 6, 30, 0),
                BegEndWorkHour = new DateTime(2015, 2, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Gives 1 Feb one N2 overtime interval, 00:00 to 00:30. Its BeginEventCode is -1,
            // while the catalogue's N2 entry uses 21. No events fall on 1 Feb, and the N2 test
            // expects zero.
            x.Overtimes.Add(new TaAttendanceInterval { AttType = TaIntervalType.Perioded, BeginInterval = new DateTime(2015, 2, 1), EndInterval = new DateTime(2015, 2, 1, 0, 30, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = -1, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.leave }, Trim = false });
            // x is reused for each definition, so each one is added before the variable is
            // reassigned; that way each object is stored exactly once.
            _employee.Calendar.CalendarDays.Add(x);
            // 2 Feb, the tested day: a fixed (Staly) 7:00–15:00 workday with an 8-hour norm, a day
            // window of 4:00–23:00 and precision disabled. DelayAfterTime 7:00 and
            // EarlierExitBeforeTime 15:00 equal the start and end of work. The night window is
            // given as 22:00 and 6:00 on the same date, and both events fall between 6:00 and
            // 22:00.
            x = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 2, 2),
                DayDefinitionId = 2270,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Staly,
                DayDefBegin = new DateTime(2015, 2, 2, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 2, 23, 0, 0),
                StartWork = new DateTime(2015, 2, 2, 7, 0, 0),
                EndWork = new DateTime(2015, 2, 2, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 2, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 2, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 2, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = new DateTime(2015, 2, 2, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2015, 2, 2, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            _employee.Calendar.CalendarDays.Add(x);
            // 3 Feb uses the same DR7 definition moved one day on. The period ends at 3 Feb 00:00,
            // before this day's 4:00 window opens.
            x = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 2, 3),
                DayDefinitionId = 2271,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Staly,
                DayDefBegin = new DateTime(2015, 2, 3, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 3, 23, 0, 0),
                StartWork = new DateTime(2015, 2, 3, 7, 0, 0),
                EndWork = new DateTime(2015, 2, 3, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 3, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 3, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 3, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 3, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = new DateTime(2015, 2, 3, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2015, 2, 3, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            _employee.Calendar.CalendarDays.Add(x);

            // The catalogue is built here so _attendancetypes is set before SetupTest reads it.
            setupAttendanceTypes();
            // A new list on every call, so events do not pile up when a test repeats the setup.
            _events = new List<TaEvent>();
            // Entry at 6:49 with event type 25/151, the WES values, eleven minutes before
            // StartWork 7:00. Both events use the same control point values.
            _events.Add(new TaEvent { EventID = 699, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 2, 2, 6, 49, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 25, EventCode = 151, EventName = "Wejście służbowe z automatycznym otwarciem", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // Exit at 14:30 with event type 2/16, the PP values, thirty minutes before EndWork
            // 15:00. From 6:49 to 14:30 is 7 h 41 min, which is what the total-time test expects.
            _events.Add(new TaEvent { EventID = 700, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 2, 2, 14, 30, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });

            // Empty absences, hourly absences and holidays, so no absence or public holiday enters
            // this calculation.
            _absences = new List<TaAbsence>();
            _absenceHours = new List<TaAbsenceHourly>();
            _holidays = new List<TaHoliday>();
        }
        /// <summary>
        /// Calculated work time: 7:30 is the span from StartWork 7:00 to the 14:30 exit, so the 11
        /// minutes before 7:00 are not in this figure.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            // Rebuilds the inputs in the required order; skipping SetupTest would calculate on a
            // period from an earlier setup.
            SetupEmployee();
            SetupTest();
            // Runs the engine on the period. Every figure below is read from WorkHistory() after
            // this call.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(7, 30, 0);

            // GetCalcTimePeriod gives the calculated total, as opposed to the raw span read by
            // GetTimePeriod in the next test.
            TimeSpan timeReal = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(timeExpected, timeReal);
        }

        /// <summary>
        /// Raw total time: 6:49 to 14:30 is 7 h 41 min, 11 minutes more than the calculated work
        /// time.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(7, 41, 0);

            TimeSpan timeReal = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(timeExpected, timeReal);
        }

        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // The same 7:30 as the overall calculated time, so in this scenario all calculated
            // time falls under PR.
            TimeSpan timeExpected = new TimeSpan(7, 30, 0);

            TimeSpan timeReal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(timeExpected, timeReal);
        }
        /// <summary>
        /// Calculated WES total: the test expects zero, although the day opens with a WES event.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSumCalcTimePeriodWES_OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(0, 0, 0);

            TimeSpan timeReal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("WES");
            Assert.AreEqual(timeExpected, timeReal);
        }
        /// <summary>
        /// Raw WES total: 11 minutes, from the 6:49 entry to StartWork 7:00. Added to the 7:30
        /// under PR, this gives the 7:41 raw total.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSumTimePeriodWES_OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(0, 11, 0);

            TimeSpan timeReal = CalculationEngine.WorkHistory().GetAttendanceSumTimePeriod("WES");
            Assert.AreEqual(timeExpected, timeReal);
        }

        /// <summary>
        /// Night time is expected to be zero; both events lie between 6:00 and 22:00 on 2 Feb.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(0, 0, 0);

            TimeSpan timeReal = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(timeExpected, timeReal);
        }
        /// <summary>
        /// Overall overtime is expected to be zero; the 2 Feb definition has no Overtimes entries,
        /// and the exit comes before EndWork.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(0, 0, 0);
            TimeSpan timeReal = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(timeExpected, timeReal);
        }
        /// <summary>
        /// This test and the four after it each sum one overtime code (N1 to N5), and all five
        /// expect zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(0, 0, 0);
            TimeSpan timeReal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(timeExpected, timeReal);
        }
        /// <summary>
        /// The only N2 interval in the calendar is on 1 Feb, a day with no events, and the test
        /// expects zero here too.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(0, 0, 0);
            TimeSpan timeReal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(timeExpected, timeReal);
        }
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(0, 0, 0);
            TimeSpan timeReal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(timeExpected, timeReal);
        }
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(0, 0, 0);
            TimeSpan timeReal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(timeExpected, timeReal);
        }
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(0, 0, 0);
            TimeSpan timeReal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(timeExpected, timeReal);
        }
        /// <summary>
        /// Sunday and holiday time is expected to be zero; 2 Feb is a Workday and the holiday list
        /// is empty.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(0, 0, 0);
            TimeSpan timeReal = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(timeExpected, timeReal);
        }
        /// <summary>
        /// Delays are expected to be zero; the entry at 6:49 comes before DelayAfterTime 7:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(0, 0, 0);
            TimeSpan timeReal = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(timeExpected, timeReal);
        }
        /// <summary>
        /// Expects no earlier-exit time for the exit recorded at 14:30.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan timeExpected = new TimeSpan(0, 0, 0);
            TimeSpan timeReal = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(timeExpected, timeReal);
        }

    }
}

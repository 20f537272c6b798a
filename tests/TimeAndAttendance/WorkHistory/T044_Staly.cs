/*
 * Runs one day of the time-and-attendance calculation for a single employee and checks each result
 * figure against a fixed TimeSpan. SetupEmployee builds the calendar day, the attendance-type
 * table, the entry and exit events, and empty absence and holiday lists. SetupTest then wraps all
 * of it in a TaWorkPeriod. Each test makes those two calls in that order, passes the period to
 * CalculationEngine.CalculateWorkResults and reads one figure from
 * CalculationEngine.WorkHistory(). The private fields carry the data from the first setup call to
 * the second, so SetupTest only sees what the latest SetupEmployee produced.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;


namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// By default NUnit runs every [Test] of a fixture on one shared instance, so the fields below
    /// outlive a single test. Each test therefore calls SetupEmployee and SetupTest again and gets
    /// freshly built objects.
    /// </summary>
    [TestFixture]
	public class T044_Staly : TestBase 
	{
        /// <summary>
        /// Every event in _events and WorkPeriod.Employee refer to this same employee instance, and
        /// its calendar holds exactly one day.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// SetupEmployee sets _fromDateTime and _toDateTime to the same midnight, 2015-01-14 00:00,
        /// so the test covers one calendar day.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// Stays an empty list, so no holiday record feeds the calculation.
        /// </summary>
        private List<TaHoliday> _holidays;
        private List<TaEvent> _events;
        /// <summary>
        /// Stays an empty list, so none of the absence types (NN through CH) are applied through an
        /// absence record.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Holds the attendance-type table filled by setupAttendanceTypes. SetupTest reads it, so
        /// it must be filled before WorkPeriod is built.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;        
        /// <summary>
        /// The input handed to CalculationEngine.CalculateWorkResults. It is null until SetupTest
        /// first runs and is replaced with a new object on each later call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        #region Konstruktor i ustawienia dla testu.
        /// <summary>
        /// Left empty because all data comes from SetupEmployee and SetupTest, which each test
        /// calls itself.
        /// </summary>
        public T044_Staly()
        {
             }
        /// <summary>
        /// Builds a new TaWorkPeriod from the current field values, so SetupEmployee must run
        /// first. On the first call the employee and lists would otherwise be null, and later they
        /// would still hold the previous build. The range is widened by one day on each side: with
        /// both dates at 2015-01-14 00:00 it spans 2015-01-13 00:00 to 2015-01-15 00:00, which
        /// contains the 04:00–18:00 day window and every event.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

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
        #endregion
        #region Dane do testu. SetupEmployee oraz SetupTest (powyżej)
        /// <summary>
        /// Runs the two setup steps in the same order the tests use. The tests here call
        /// SetupEmployee and SetupTest directly instead of this method.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces _attendancetypes with a new table. For work types, BeginEventCode holds the
        /// same value as an event's TaEventType.EventCode: the events in this test use 0 (PR), 16
        /// (PP), 17 (WS) and 150 (WSZ). Absence types carry -1 in BeginEventId and BeginEventCode,
        /// so no event code equals theirs. AttendanceType groups the rows as ST for regular work,
        /// NG for N1–N5 overtime and UB for absences. The list order does not follow
        /// AttendanceTypeId.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR matches event code 0, the code of every entry event here. Its summed time for the
            // day is asserted as 6:59.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ST });
            // PP matches event code 16, the code of the 17:02 exit, and it has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ST });
            // WS matches event code 17, the code of the 12:23 business exit, and it has ToWorkTime
            // true. The asserted 10:55 work time spans 06:05 to 17:00 with no gap taken out for
            // the 12:23–13:24 hour.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ST });
            // SN, PO and US2 are the only rows with IsBreak true. None of their event codes (18,
            // 19, 102) occur in this test's events.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.ST });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.ST });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ST });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ST });
            // WSZ matches event code 150, which only the deleted 14:21:20 event carries.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ST });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ST });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.ST });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ST });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ST });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ST });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ST });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ST });
            // N1–N5 form the NG group. Only N5 appears in the calendar day's Overtimes, and the
            // tests expect zero for N1–N4 and 2:55 for N5.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NG });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NG });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NG });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NG });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NG });
            // From this row onward every entry is an Absence period with no begin event. The
            // absence list is empty, so these rows only complete the table.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UB });

        }

        /// <summary>
        /// Rebuilds all test data on each call, in this order: dates, employee, calendar day with
        /// its overtime interval, attendance types, events, then empty absences and holidays. Each
        /// field gets a new object, so every test works on its own data rather than on objects an
        /// earlier test already passed to the engine.
        /// </summary>
        private void SetupEmployee()
        {
            // The from and to dates are equal; SetupTest adds the one-day margin on each side.
            _fromDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            // Starts with an empty CalendarDays list; the single day is added below.
            _employee = new TaEmployee
            {
                EmployeeId = 15,
                EmployeeTaid = "100",
                LastName = "Nowak",
                FirstName = "Adam",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 8,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,                
            };

            // The only working day: a 06:00–14:00 shift with an 8-hour WorkHoursNorm, a day window
            // of 04:00–18:00 and later exit allowed until 18:00. Time-of-day settings use the date
            // 2000-01-01, while DayDefBegin, DayDefEnd and BegFirstShiftDate use 2015-01-14. End
            // precision is enabled with a 15-minute step and begin precision is off. The 10:55
            // work time equals 06:05 to 17:00: the begin stays at 06:05 and 17:00 is the quarter
            // hour at or below the 17:02 exit.
            var calendarDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 01, 14, 0, 0, 0),
                DayDefinitionId = 10,
                Code = "RZ1",
                Name = "Zmiana pierwsza",
                ColorCode = -14513374,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Artificial,
                DayDefBegin = new DateTime(2015, 01, 14, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 01, 14, 18, 0, 0),
                StartWork = new DateTime(2000, 01, 01, 6, 0, 0),
                EndWork = new DateTime(2000, 01, 01, 14, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 18, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(0, 8, 0, 0),
                NightTimeBegin = new DateTime(2000, 01, 01, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 01, 01, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 01, 14, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 01, 01, 4, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                DelayAfterTime = new DateTime(2000, 01, 01, 06, 0, 0),
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(0, 5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The day's only overtime interval, typed N5, begins and ends at 08:00. Its
            // TaAttendancePeriod is a new object with the same id and code as the N5 row of
            // _attendancetypes. BeginEventCode, IsBreak and AttendanceType are not set on it, so
            // they keep their default values.
            calendarDay.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Fix,
                BeginInterval = new DateTime(2015, 01, 14, 8, 0, 0),
                EndInterval = new DateTime(2015, 01, 14, 8, 0, 0),
                AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false },
                Trim = false                
            });

            // Attaches the day to the employee's calendar, the calendar that WorkPeriod.Employee
            // exposes to the engine.
            _employee.Calendar.CalendarDays.Add(calendarDay);


            // Built here so _attendancetypes is ready before SetupTest reads it.
            setupAttendanceTypes();
            // Events are added out of time order. Sorted, the ones not flagged IsDeleted are:
            // entry 06:05, business exit 12:23, entry 13:24, exit 17:02. The two deleted events,
            // entry 05:54:20 and WSZ exit 14:21:20, do not appear in the asserted totals; for
            // example, the 10:57 total starts at 06:05, not 05:54.
            _events = new List<TaEvent>();
            // A deleted entry at 05:54:20. If it counted, there would be no 0:05 delay and no
            // 10:57 total.
            _events.Add(new TaEvent
            {
                EventID = 225,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 01, 14, 05, 54, 20),
                IsDeleted = true,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // A deleted WSZ exit at 14:21:20, just after EndWork 14:00.
            _events.Add(new TaEvent
            {
                EventID = 246,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 01, 14, 14, 21, 20),
                IsDeleted = true,
                TaType = new TaEventType { EventTypeId = 18, EventCode = 150, EventName = "Wyjście służbowe z automatycznym zamknięciem" }
            });
            // A WS business exit at 12:23. The 13:24 entry closes it after 1:01, the amount by
            // which PR falls short of the 8:00 norm.
            _events.Add(new TaEvent
            {
                EventID = 689,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 01, 14, 12, 23, 00),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 3, EventCode = 17, EventName = "Wyjście służbowe" }
            });
            // A plain exit (code 16, PP) at 17:02. It is the last event and ends the day: the
            // 10:57 total runs up to it.
            _events.Add(new TaEvent
            {
                EventID = 690,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 01, 14, 17, 02, 00),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
            // The re-entry at 13:24 after the business exit.
            _events.Add(new TaEvent
            {
                EventID = 692,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 01, 14, 13, 24, 00),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // The first entry not deleted, at 06:05. It is five minutes after StartWork, which
            // gives the asserted 0:05 delay.
            _events.Add(new TaEvent
            {
                EventID = 693,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 01, 14, 06, 05, 00),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // Empty lists, so neither absences nor holidays contribute to any figure.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }
        #endregion
        /// <summary>
        /// 10:55 is 06:05 to 17:00, two minutes below the 10:57 total. It also equals the 8:00 norm
        /// plus the 2:55 overtime asserted below.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(10, 55, 0), res);
        }
        /// <summary>
        /// 10:57 is the full span from the 06:05 entry to the 17:02 exit, with the 12:23–13:24
        /// business exit not taken out.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(10, 57, 0), res);
        }
        /// <summary>
        /// 6:59 equals the 8:00 WorkHoursNorm less the 1:01 WS business exit from 12:23 to 13:24.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(6, 59, 0), res);
        }
        /// <summary>
        /// The night window runs from NightTimeBegin 22:00 to NightTimeEnd 06:00. Presence starts
        /// at 06:05 and ends at 17:02, so no minute falls inside it and zero is expected.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(00, 00, 0), res);
        }
        /// <summary>
        /// 2:55 is the 10:55 work time less the 8:00 WorkHoursNorm. The N5 test expects the same
        /// amount, so the whole overtime is assigned to N5.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(2, 55, 0), res);
        }

        /// <summary>
        /// N1 is expected to be zero because the day's only overtime interval is typed N5.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// N2 is also expected to be zero; the same setup gives no overtime outside N5.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// N3 is expected to be zero for the same reason as N1 and N2.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// N4 is expected to be zero, which leaves N5 as the only overtime code with time.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// N5 carries the whole 2:55 overtime, equal to the GetOvertimesSum result.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(2, 55, 0), res);
        }
        /// <summary>
        /// 2015-01-14 is a Wednesday and _holidays is empty, so zero is expected even though
        /// SundayAndHolidayStartTime is set to 05:00.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// 0:05 is the 06:05 first entry less StartWork 06:00, which equals DelayAfterTime. The
        /// deleted 05:54:20 entry would have produced no delay.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 5, 0), res);
        }
        /// <summary>
        /// The only exit before EndWork 14:00 is the 12:23 WS business exit, which the 13:24 entry
        /// closes, and the final exit is at 17:02. The expected zero means neither counts as an
        /// earlier exit.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
    }
}

/*
 * Builds one fixed day of time-and-attendance input for a single employee and checks the
 * early-exit total that the calculation engine reports for it. SetupEmployee fills the shared
 * fields: the dates, an employee with a one-day calendar, the attendance-type catalogue and three
 * door events. SetupTest then packs those fields into a new TaWorkPeriod. The test method runs the
 * two in that order, passes the period to CalculationEngine.CalculateWorkResults, reads
 * GetEarlierExits from the engine's work history and compares it with a fixed TimeSpan. Every
 * field is rebuilt on each run, so each call starts from newly created objects.
 */
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    [TestFixture]
    public class T070_Staly : TestBase
    {
        /// <summary>
        /// Employee shared by the calendar, by every event's AnEmployee and by the work period; it
        /// stays null until SetupEmployee runs.
        /// </summary>
        private TaEmployee _employee=null;

        /// <summary>
        /// Start and end of the day under test. SetupEmployee sets both to 2015-01-02 00:00, and
        /// SetupTest widens them by one day on each side when building the work period.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// Input lists that SetupEmployee replaces with new lists on every run. Holidays and
        /// absences stay empty, so the scenario depends only on the calendar day and the events.
        /// </summary>
        private List<TaHoliday> _holidays = null;
        private List<TaEvent> _events = null;
        private List<TaAbsence> _absences = null;
        /// <summary>
        /// Catalogue filled by setupAttendanceTypes. An attendance type lines up with an event when
        /// its BeginEventId equals the event's EventTypeId and its BeginEventCode equals the
        /// EventCode.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes = null;

        /// <summary>
        /// The input handed to the engine. It is public so it can be inspected after a run, and
        /// SetupTest replaces it on each call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Reads every shared field, so SetupEmployee must run first. If the dates were still
        /// default(DateTime), i.e. DateTime.MinValue, AddDays(-1) would throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod!=null)
            {
                this.WorkPeriod = null;
            }
            // For the single day 2015-01-02, the window runs from 2015-01-01 00:00 to 2015-01-03
            // 00:00. This leaves one day of margin on either side of the calendar day and the
            // events.
            WorkPeriod = new TaWorkPeriod() { Employee = _employee, FromDateTime = _fromDateTime.AddDays(-1), ToDateTime = _toDateTime.AddDays(1), Holidays = _holidays, EventsList = _events, Absences = _absences, AttendanceTypes = _attendancetypes };

        }
        /// <summary>
        /// Runs the same two steps in the same order as the test body, for callers that want a
        /// prepared WorkPeriod without running the engine. It has no NUnit attribute, so NUnit does
        /// not call it.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }
        /// <summary>
        /// Builds 33 types in three blocks by AttendanceType: 15 JobBooking, 5 Overtime and 13
        /// Absence. The ids are not in ascending order in the list (31 and 32 come before 26), so
        /// nothing should assume that list position follows id.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR has BeginEventId 1 and BeginEventCode 0, the same values as the entry event
            // below. PP has id 2 and code 16, the same as both exit events. These two are the only
            // types whose begin values match any event in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.JobBooking });
            // IsBreak is true only for SN, PO and US2. PO is also kept out of work time, while SN
            // and US2 count toward it.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.JobBooking });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.JobBooking });

            // In the Overtime block every entry counts toward work time and none is a break or a
            // holiday. The five differ only in ids, event codes, names and colors.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Present, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });

            // Absence types use -1 for both BeginEventId and BeginEventCode, so they match none of
            // the event types used here. In this block only NN and UB are excluded from work time.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Holiday is true for ONC and for every leave type from UW through UO. It is false for
            // NN, NU, DE, KR and CH.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        }

        /// <summary>
        /// Resets the dates, employee, calendar, attendance types, events, absences and holidays to
        /// the one fixed scenario. It assigns new lists rather than clearing the old ones, so
        /// objects kept from an earlier run are left as they were.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same midnight, so the scenario covers exactly one calendar day
            // before SetupTest adds its margins.
            _fromDateTime = new DateTime(2015, 01, 02, 0, 0, 0);
            _toDateTime = new DateTime(2015, 01, 02, 0, 0, 0);

            // The calendar is created empty here and filled just below. EmploymentDate and
            // DismissDate are set to DateTime.MinValue rather than to real dates.
            _employee = new TaEmployee()
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Kowalski",
                FirstName = "Jan",
                Calendar = new TaCalendar(),
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue                
            };


            // CalendarYear 2015 matches the year of every date used in the scenario.
            _employee.Calendar.CalendarId = 0;
            _employee.Calendar.CalendarName = "Kal001";
            _employee.Calendar.CalendarYear = 2015;
            // The calendar holds a single day, 2015-01-02, which is also the only date any event
            // falls on.
            _employee.Calendar.CalendarDays = new List<TaCalendarWorkDayDef>();
            // DayDefBegin and DayDefEnd (05:00–17:00) carry the real date. StartWork, EndWork, the
            // night window and the other clock times carry 2000-01-01, so only their time of day
            // lines up with the events. The 07:00–15:00 shift matches the 8-hour WorkHoursNorm,
            // and EarlierExitBeforeTime equals EndWork at 15:00. The night window runs from 22:00
            // to 06:00, so its end is earlier than its begin. Both precision flags are false while
            // the precisions hold 30.
            TaCalendarWorkDayDef CalendarDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 01, 02, 0, 0, 0),
                DayDefinitionId = 2140,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Working,
                WorkingTimeType = TaWorkingTimeType.FlexTime_1,
                DayDefBegin = new DateTime(2015, 01, 02, 05, 00, 00),
                DayDefEnd = new DateTime(2015, 01, 02, 17, 00, 00),                
                StartWork = new DateTime(2000, 01, 01, 07, 00, 00),
                EndWork = new DateTime(2000, 01, 01, 15, 00, 00),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 01, 01, 22, 00, 00),
                NightTimeEnd = new DateTime(2000, 01, 01, 06, 00, 00),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 01, 02, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 01, 01, 05, 00, 00),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = new DateTime(2000, 01, 01, 15, 00, 00),
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()


            };
            _employee.Calendar.CalendarDays.Add(CalendarDay);


            // Attendance types are built before the events, though the events do not refer to them
            // directly; the two lists meet only in the WorkPeriod.
            setupAttendanceTypes();

            //Pobieram zdarzenia w przedziale dat
            _events = new List<TaEvent>();
           // Entry at 06:50:30 through control point 1, with event type 1 and code 0. This is nine
           // and a half minutes before the 07:00 StartWork.
           _events.Add(new TaEvent() { EventID = 7, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 01, 02, 06, 50, 30), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // First exit at 07:50:40 through control point 2, with type 2 and code 16. No further
            // entry event follows it before the final exit.
            _events.Add(new TaEvent() { EventID = 29, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 01, 02, 07, 50, 40), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // Second exit at 15:04:40, after the 15:00 EndWork. With one entry and two exits, the
            // events do not form strict in/out pairs.
            _events.Add(new TaEvent() { EventID = 30, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 01, 02, 15, 4, 40), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });

            //Pobieram Absencje w przedziale dat
            _absences = new List<TaAbsence>();

            //Pobieram Święta w przedziale dat
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Runs setup, then the calculation, then asks the engine's work history for the
        /// earlier-exit total. The time from the first exit at 07:50:40 to EndWork at 15:00 is 7h
        /// 09m 20s, while the assertion expects exactly 7h 10m. Because AreEqual compares the whole
        /// TimeSpan, any change in how seconds are handled changes the outcome.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            // The engine must finish calculating before WorkHistory() is read. The result is taken
            // from the engine, not from WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(7, 10, 0), result);
        }


    }
}

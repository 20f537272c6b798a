/*
 * Builds one working day of attendance input for a single employee and checks the totals the
 * calculation engine reports for it. SetupEmployee fills the private fields with a calendar
 * holding one fixed 07:00–15:00 day, the attendance-type table, one entry swipe and one exit
 * swipe, and empty absence and holiday lists. SetupTest then copies those fields into WorkPeriod.
 * Each test calls both in that order, runs CalculationEngine.CalculateWorkResults on WorkPeriod
 * and asserts a single total read from CalculationEngine.WorkHistory(). The expected values are
 * 8:09 counted work, 8:29 presence, 8:09 under "PR", and zero for night time, overtime, N1–N5,
 * Sunday/holiday time, delays and early exits.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit by default creates one instance per fixture, so the private fields and WorkPeriod are
    /// shared by all tests here. Each test therefore rebuilds them from scratch before it runs the
    /// calculation.
    /// </summary>
    [TestFixture]
    public class T002_Staly : TestBase
    {
        /// <summary>
        /// The one employee of the scenario. The same instance is set as AnEmployee on both swipe
        /// events and as WorkPeriod.Employee, so the events and the period refer to one object.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// Start of the scenario range at midnight. SetupTest shifts it one day back before it goes
        /// into the period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Equal to _fromDateTime, which makes this a single-day range. SetupTest shifts it one day
        /// forward.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Holiday list handed to the period. It is created empty, not left null.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Swipe events for the day. They are added in time order, entry first and then exit.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absence list handed to the period. It is created empty, not left null.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance-type table built by setupAttendanceTypes. It is replaced with a new list on
        /// every SetupEmployee call.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;


        /// <summary>
        /// Input handed to CalculationEngine.CalculateWorkResults. It is rebuilt on each SetupTest
        /// call, so it must be set only after SetupEmployee has filled the private fields.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Builds no inputs. Until SetupEmployee runs, the date fields hold DateTime defaults and
        /// the list fields are null.
        /// </summary>
        public T002_Staly()
        {
        }
        /// <summary>
        /// Builds the work period from the fields filled by SetupEmployee. Calling it first would
        /// copy unset defaults and null lists into the period.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod=null;

            // The window runs from one day before to one day after the calendar day, so both
            // swipes and the whole 05:00–17:00 day definition fall inside it. For 2015-01-02 the
            // window is 2015-01-01 00:00 to 2015-01-03 00:00.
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
        /// <summary>
        /// Runs the two setup steps in the order the tests need, filling the fields first and
        /// building WorkPeriod from them second.
        /// </summary>
        public void InitializaData()
        {

            SetupEmployee();
            SetupTest();


        }
        /// <summary>
        /// Attendance-type dictionary the engine reads. Tests look totals up by Code ("PR",
        /// "N1"…"N5"), so a renamed code makes those lookups miss.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so rebuilding the inputs for every test replaces the table
            // instead of adding a second copy of each code.
            _attendancetypes = new List<TaAttendancePeriod>();
            // "PR" has AttendanceTypeId 1 and BeginEventId 1, with ToWorkTime true and IsBreak
            // false. Its code is the one whose per-type total is asserted to be 8:09.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = 0, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // "PP" starts on event code 16. That is the EventCode of the exit swipe below, so the
            // exit closes the "PR" period that began with the code-0 entry.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = 0, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // WS to P15 begin on event codes 17, 18, 19, 25, 26, 150, 101–105, 36 and 37. Neither
            // swipe carries any of these codes, so none of these types opens in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = 0, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // "SN" is a break (IsBreak true) that still has ToWorkTime true. Compare "PO" on the
            // next line, which is a break with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = 0, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // "PO" is the only event-started break here with ToWorkTime false. "SN" and "US2" are
            // breaks with ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = 0, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // "ZP" shows that BeginEventId need not equal AttendanceTypeId: type 6 begins on event
            // id 11 with event code 25. Keep the two numbers apart when editing rows.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = 0, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = 0, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // "WSZ" pairs BeginEventId 18 with BeginEventCode 150. Id and code are set
            // independently, and the swipes below carry only an EventCode.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = 0, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = 0, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = 0, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = 0, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = 0, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // AttendanceTypeId values are not in list order: 31 and 32 come here, 26–30 follow,
            // then 14–25, and 33 is last. Find a type by Code or by Id, never by its position in
            // the list.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = 0, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = 0, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // N1–N5 are the overtime buckets. Their totals are asserted to be zero for this day.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = 0, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50 });
            // N2 to N5 carry AdditionalsType.Overtime50, as N1 does, whatever their Name says.
            // Their begin event codes 21–24 continue from N1's 20.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = 0, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = 0, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = 0, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = 0, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime50 });
            // From here on the types have PeriodType 1 and BeginEventId/BeginEventCode -1, so no
            // swipe event opens them. None of them is used by the scenario below.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
            // "NU" differs from "NN" in ToWorkTime, which is true here and false for "NN". Both
            // share AdditionalsType.NotExcused.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
            // "UW" is one of the absence types with Holiday true. The others are ONC, UWZ, UM, UT,
            // UWY, UB and UO.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
            // "UB" is the only absence type with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
            // "CH" has the highest AttendanceTypeId, 33, and is added last, after the ids 14–25
            // above it.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NotExcused });
        }
 
        /// <summary>
        /// Fills every input for the scenario: the date range, an employee with a one-day calendar,
        /// the attendance types, two swipes, and empty absence and holiday lists. Each test calls
        /// it before SetupTest.
        /// </summary>
        private void SetupEmployee()
        {
           // The calendar day, its DayDefBegin and DayDefEnd, and both swipes all use this same
           // date. Changing the scenario day means changing all of them together, or the swipes
           // fall outside the defined day.
           _fromDateTime = new DateTime(2015, 01, 02);
           _toDateTime = new DateTime(2015, 01, 02);
            // CalendarDays starts empty and receives its single day right below. EmploymentDate
            // and DismissDate are both DateTime.MinValue, i.e. 0001-01-01 00:00.
            _employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Nowak",
                FirstName = "Jan",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kal001",
                    CalendarYear = 2015,
                    CalendarDays =
                        new List
                            <TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate =
                    DateTime.
                    MinValue,
                DismissDate =
                    DateTime.
                    MinValue
            };



            // The only calendar day, 2015-01-02 (a Friday), with a 07:00–15:00 schedule and an 8 h
            // norm. The time-of-day fields carry the placeholder date 2000-01-01, so only their
            // clock part is meaningful.
            _employee.Calendar.CalendarDays.Add( 
                new TaCalendarWorkDayDef { WorkDayDate = new DateTime(2015, 1, 2, 0, 0, 0),
                              DayDefinitionId = 2140,
                              Code = "DR7",
                              Name = "Dzień roboczy 7-15",
                              ColorCode = -12490271,
                              WorkDayType = TaWorkDayType.WorkDay,
                              WorkingTimeType = TaWorkingTimeType.Fixed,
                              DayDefBegin = new DateTime(2015, 1, 2, 5, 0, 0),
                              DayDefEnd = new DateTime(2015, 1, 2, 17, 0, 0),
                              StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                              EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                              TimeForExit = 0,
                              LaterExitTime = DateTime.MinValue,
                              EarlierEntryTime = new DateTime(2000, 1, 1, 6, 0, 0),
                              OvertimeCalcType = (TaOvertimeCalcType)(0),
                              WorkHoursNorm = new TimeSpan(8, 0, 0),
                              NightTimeBegin = new DateTime(2000, 1, 1,
                                                            22,
                                                            0,
                                                            0),
                              NightTimeEnd = new DateTime(2000, 1, 1,
                                                          6,
                                                          0,
                                                          0),
                              NumberOfShifts = 0,
                              BegFirstShiftDate = new DateTime(2015, 1, 2, 0, 0, 0),
                              BegEndWorkHour = new DateTime(2000,
                                                            1,
                                                            1,
                                                            5,
                                                            0,
                                                            0),
                              BeginWorkPrecisionEnabled = false,
                              EndWorkPrecisionEnabled = false,
                              BeginWorkPrecision = 30,
                              EndWorkPrecision = 30,
                              BeginWorkMargin = 5,
                              EndWorkMargin = 3,
                              DelayAfterTime = DateTime.MinValue,
                              EarlierExitBeforeTime = DateTime.MinValue,
                              SundayAndHolidayStartTime =
                                  new TimeSpan(5, 0, 0),
                              Breaks = new List
                                  <TaAttendanceInterval>(),
                              Overtimes = new List
                                  <TaAttendanceInterval>(),
                              Shifts = new List
                                  <TaManualShift>(),
                              ListNormativeMinConstraints =
                                  new List
                                      <TaConstraint>(),
                              ListNormativeMaxConstraints =
                                  new List
                                      <TaConstraint
                                      >()}
                              );

            // Must run before the events are built and before SetupTest, which passes
            // _attendancetypes on.
            setupAttendanceTypes();


            // A new list on each call. Both swipes reference _employee, have IsDeleted false, and
            // come from different control points ("1" and "2"). Every expected total below is
            // derived from their times, 06:51:30 and 15:20:40.
            _events = new List<TaEvent>();
            // Entry swipe at 06:51:30 with EventCode 0. That code matches BeginEventCode 0 of
            // "PR", so this swipe opens work time.
            _events.Add     (new TaEvent
                           {
                               EventID = 7,
                               AnEmployee = _employee,
                               EventController = new TaControlPoint
                               {
                                   ControlPointId =
                                       0,
                                   ControlPointTaid
                                       =
                                       "1",
                                   Address =
                                       1,
                                   Name =
                                       "Wejście Biuro",
                                   IsActive =
                                       false,
                                   AttypeId =
                                       0,
                                   IpAddress
                                       =
                                       "",
                                   IpPort = 0
                               },
                               EventDate
                                   =
                                   new
                                       DateTime
                                       (2015,
                                        1,
                                        2,
                                        6,
                                        51,
                                        30),
                               IsDeleted =
                                   false,
                               
                               TaType =
                                   new
                                       TaEventType
                                   {
                                       EventTypeId
                                           =
                                           1,
                                       EventCode
                                           =
                                           0,
                                       EventName
                                           =
                                           "Wejście"
                                   },
                           });
            // Exit swipe at 15:20:40 with EventCode 16, which starts "PP" and so ends the work
            // period.
            _events.Add(new TaEvent
            {
                EventID = 29,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId =
                        0,
                    ControlPointTaid
                        =
                        "2",
                    Address =
                        2,
                    Name =
                        "Wyjście Biuro",
                    IsActive =
                        false,
                    AttypeId =
                        0,
                    IpAddress
                        =
                        "",
                    IpPort = 0
                },
                EventDate
                    =
                    new
                        DateTime
                        (2015,
                         1,
                         2,
                         15,
                         20,
                         40),
                IsDeleted =
                    false,
                
                TaType =
                    new
                        TaEventType
                    {
                        EventTypeId
                            =
                            2,
                        EventCode
                            =
                            16,
                        EventName
                            =
                            "Wyjście"
                    },
            });
            // No absences and no holidays. With an empty holiday list and a Friday date, the
            // Sunday/holiday total is expected to be zero.
            _absences = new List<TaAbsence>();
            // Together with _absences, this gives the period empty collections rather than null
            // ones.
            _holidays = new List<TaHoliday>();

        }
        #region Testy danych
        

        #region TestyWorkPeriod
        /// <summary>
        /// Work time of 8:09 equals 06:51 to the scheduled end 15:00. The 20 minutes after 15:00
        /// are therefore not counted here.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeOK()
        {
            // Rebuilding every field here keeps the result independent of what earlier tests left
            // in the shared fields, and of the order in which NUnit runs them.
            SetupEmployee();
            SetupTest();
            // Each test runs the full calculation once and then reads a single total from
            // CalculationEngine.WorkHistory().
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // GetCalcTimePeriod is the calculated work time, as opposed to GetTimePeriod's
            // presence time in the next test. Counting starts at the 06:51 swipe, not at the 07:00
            // StartWork, and 06:51 is after the day's EarlierEntryTime of 06:00.
            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Expected 8 h 09 min. From 06:51 to 15:00 is 8:09. Seconds are not part of the
            // expected value.
            Assert.AreEqual(new TimeSpan(8, 9, 00), sumNormTime);
        }
        /// <summary>
        /// Checks presence from entry swipe to exit swipe, including the minutes after the
        /// scheduled end that the calculated work time leaves out.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsTotalTimeOK()
        {

            // Same preparation as every other test: SetupEmployee, then SetupTest, then the
            // calculation.
            SetupEmployee();
            SetupTest();
            // The totals are read through WorkHistory() only after this call, so each read has to
            // follow the calculation in the same test.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Expected to exceed the 8:09 calculated time by exactly the part after 15:00: 8:29 −
            // 8:09 = 0:20.
            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetTimePeriod();
            // Total presence is 15:20 − 06:51 = 8:29. The raw difference, 15:20:40 − 06:51:30, is
            // 8:29:10, so the assertion expects whole minutes only.
            Assert.AreEqual(new TimeSpan(8, 29, 00), sumNormTime);
        }

        #endregion
        #region testy dopiero tu

        /// <summary>
        /// Checks the per-type total for the work type "PR", looked up by its Code in the
        /// attendance-type table.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The expected 8:09 equals the calculated total from GetCalcTimePeriod, not the 8:29
            // presence. The per-type sum therefore follows the calculated measure.
            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // The "PR" total matches the overall work time of 8:09, because "PR" is the only type
            // opened during the day.
            Assert.AreEqual(new TimeSpan(8, 9, 00), sumNormTime);
        }
        /// <summary>
        /// The day's night window has NightTimeBegin 22:00 and NightTimeEnd 06:00. Its end clock
        /// time is lower than its begin, so the window spans midnight.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsNightTimeOK()
        {
            // Inputs are rebuilt here too, so the night check does not depend on another test's
            // run.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Only the clock parts of the night bounds count, since they carry the placeholder
            // date. The entry at 06:51:30 lies 51 min 30 s after the 06:00 end.
            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetNightTime();
            // Both swipes lie between 06:00 and 22:00, so there is no night time.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumNormTime);
        }
        /// <summary>
        /// Checks overtime summed over all kinds. The day definition has an empty Overtimes list
        /// and OvertimeCalcType 0, and the exit is 20 min 40 s after EndWork.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            // The overtime sum and the N1–N5 lookups below all come from the same kind of
            // calculation run, each repeated in its own test.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetOvertimesSum();
            // The 20 minutes past 15:00 are expected to produce no overtime.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumNormTime);
        }
        /// <summary>
        /// Checks the N1 bucket by its Code. N1 begins on event code 20, which neither swipe
        /// carries.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // An unknown or renamed code would also miss this lookup. A zero result alone
            // therefore does not prove the bucket exists.
            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // None of the overtime buckets N1–N5 is filled on this day. Each check below expects
            // zero.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumNormTime);
        }
        /// <summary>
        /// Same check for the N2 code. N2 begins on event code 21, which neither swipe carries.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Looked up by the string "N2", so this must match the Code in the attendance-type
            // table exactly.
            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumNormTime);
        }
        /// <summary>
        /// Same check for the N3 code. N3 begins on event code 22, which neither swipe carries.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Looked up by the string "N3", which must match the Code in the attendance-type
            // table.
            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumNormTime);
        }
        /// <summary>
        /// Same check for the N4 code. N4 begins on event code 23, which neither swipe carries.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Looked up by the string "N4", which must match the Code in the attendance-type
            // table.
            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumNormTime);
        }
        /// <summary>
        /// Same check for the N5 code. N5 begins on event code 24, which neither swipe carries.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Looked up by the string "N5", which must match the Code in the attendance-type
            // table.
            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumNormTime);
        }
        /// <summary>
        /// Checks Sunday and holiday time. The day definition is a WorkDay with
        /// SundayAndHolidayStartTime of 5 h, and the period's holiday list is empty.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            // The calculation runs with the empty _holidays list that SetupEmployee created, not a
            // null one.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // 2015-01-02 is a Friday and the holiday list is empty, so no Sunday or holiday time
            // is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumNormTime);
        }
        /// <summary>
        /// Checks lateness. The entry at 06:51:30 is 8 min 30 s before StartWork 07:00.
        /// BeginWorkMargin is 5 and BeginWorkPrecisionEnabled is false.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            // Lateness is read from the same calculation that produced the work-time totals, with
            // identical inputs.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetDelays();
            // Entry at 06:51 is before the 07:00 start, so there is no lateness.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumNormTime);
        }
        /// <summary>
        /// Checks early leaving. The exit at 15:20:40 is 20 min 40 s after EndWork 15:00.
        /// EndWorkMargin is 3 and EndWorkPrecisionEnabled is false.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            // As in every test, the result depends only on the inputs rebuilt just above, not on
            // earlier tests.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Entry and exit both fall on the right side of the 07:00–15:00 schedule, so this and
            // the delay total above are both expected to be zero.
            TimeSpan sumNormTime = CalculationEngine.WorkHistory().GetEarlierExits();
            // Exit at 15:20 is after the 15:00 end, so there is no early leaving.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumNormTime);
        }
        #endregion


        #endregion
    }
}

/*
 * Checks a time-and-attendance calculation for one fixed 7:00–15:00 workday on 2013-01-08 whose
 * whole shift is pre-split into two overtime intervals. SetupEmployee fills the shared fields: an
 * employee with a one-day calendar, the attendance-type catalog, entry and exit events for Jan 7
 * and Jan 8, and empty absence and holiday lists. SetupTest then wraps those fields in a
 * TaWorkPeriod widened by one day on each side. Each test rebuilds both in that order, runs
 * CalculationEngine.CalculateWorkResults on WorkPeriod and reads one total back from
 * CalculationEngine.WorkHistory(). The expectations pin 8 hours of calculated work reported
 * entirely as N1 and N3 overtime, with no PR time and no night, Sunday/holiday, delay or
 * early-exit time.
 */
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    using System;
    using System.Collections.Generic;
    using NUnit.Framework;

    /// <summary>
    /// NUnit normally runs every test of a fixture on one shared instance, so these fields survive
    /// between tests; each test calls SetupEmployee and SetupTest itself so that it starts from
    /// freshly built objects rather than whatever the previous test left behind.
    /// </summary>
    [TestFixture]
    public class T009_Staly : TestBase
    {
        #region Variables

        /// <summary>
        /// The single employee whose calendar, events and results are checked; the same instance is
        /// also referenced as AnEmployee by every event.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Both bounds are set to midnight of 2013-01-08 by SetupEmployee; SetupTest widens them by
        /// a day, so the period is never built directly from these values.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;

        /// <summary>
        /// Holidays and absences are built as empty lists rather than left null, so the engine
        /// receives real but empty collections.
        /// </summary>
        private List<TaHoliday> _holidays;
        private List<TaEvent> _events;
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalog of attendance types built by setupAttendanceTypes and handed to the work period;
        /// tests look results up by its Code values such as "PR", "N1" and "N3".
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;


        /// <summary>
        /// Rebuilt by SetupTest and passed by every test to CalculationEngine.CalculateWorkResults.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        #endregion

        #region Calculation Tests

        /// <summary>
        /// Needs SetupEmployee to have run first: with the fields still at their defaults,
        /// _fromDateTime is DateTime.MinValue and AddDays(-1) throws ArgumentOutOfRangeException,
        /// and Employee would be null.
        /// </summary>
        private void SetupTest()
        {
            if(WorkPeriod != null)
                WorkPeriod = null;

            
            // The window runs from 2013-01-07 00:00 to 2013-01-09 00:00, one day either side of
            // the tested date, so the Jan 7 entry/exit pair is also inside the period even though
            // the calendar only defines Jan 8.
            WorkPeriod = new TaWorkPeriod {Employee = _employee,
                                           FromDateTime = _fromDateTime.AddDays(-1),
                                           ToDateTime = _toDateTime.AddDays(1),
                                           Holidays = _holidays,
                                           EventsList = _events,
                                           Absences = _absences,
                                           AttendanceTypes = _attendancetypes};
        }

        /// <summary>
        /// Runs the two setup steps in the only order that works, for callers that want the fixture
        /// state without running a calculation; the tests themselves repeat these two calls inline.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces the catalog with a new list on every call, so repeated setups never accumulate
        /// duplicate entries; the list is not sorted by AttendanceTypeId (1–13, then 31, 32, 26–30,
        /// 14–25, 33).
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR carries BeginEventCode 0 and PP carries 16, the same codes used by the entry and
            // exit event types in SetupEmployee, which ties the two kinds of events to these two
            // types.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = 0, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = 0, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = 0, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = 0, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = 0, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = 0, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = 0, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = 0, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = 0, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = 0, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = 0, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = 0, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = 0, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = 0, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // N1 to N5 are the only entries with AttendanceType AdditionalsType.No; N1 (id 26) and
            // N3 (id 28) are the codes reused by the calendar day's overtime intervals, and N2, N4
            // and N5 have no interval and are expected to stay at zero.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = 0, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = 0, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = 0, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = 0, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = 0, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.No });
            // Absence-type entries all use PeriodType Absence, AdditionalsType.Absences and -1 for
            // both BeginEventId and BeginEventCode, so none of them matches the event codes 0 or
            // 16 produced by the test events; _absences is empty, so none of them is expected to
            // contribute time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
        }
        /// <summary>
        /// Builds all inputs except the work period itself, so it must run before SetupTest;
        /// calling it again replaces every list and the employee, which is what lets each test
        /// start clean.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same instant, a single-day range; SetupTest turns it into the
            // three-day window Jan 7–Jan 9.
            _fromDateTime = new DateTime(2013, 1, 8, 0, 0, 0);
            _toDateTime = new DateTime(2013, 1, 8, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list that is filled below with the
            // one Jan 8 definition; Jan 7 and Jan 9 have no day definition at all.
            _employee = new TaEmployee { EmployeeId = 1, EmployeeTaid = "002", LastName = "Testowy", FirstName = "Jan", Calendar = new TaCalendar() { CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2013, CalendarDays = new List<TaCalendarWorkDayDef>() }, Groupid = 1, EmploymentDate = DateTime.MinValue, DismissDate = DateTime.MinValue };

            // Fixed 7:00–15:00 day with an 8-hour norm and a 5:00–17:00 day window; both Jan 8
            // events (6:58:10 and 15:20:40) fall inside that window. StartWork, EndWork and the
            // night bounds carry the date 2000-01-01, so only their time of day lines up with the
            // Jan 8 events. The night span 22:00–6:00 wraps past midnight and none of the events
            // falls inside it.
            TaCalendarWorkDayDef calDay = new TaCalendarWorkDayDef
                                          {
                                              WorkDayDate = new DateTime(2013, 1, 8, 0, 0, 0),
                                              DayDefinitionId = 2262,
                                              Code = "DR7",
                                              Name = "Dzień roboczy 7-15",
                                              ColorCode = -12490271,
                                              WorkDayType = TaWorkDayType.WorkDay,
                                              WorkingTimeType = TaWorkingTimeType.Fixed,
                                              DayDefBegin = new DateTime(2013, 1, 8, 5, 0, 0),
                                              DayDefEnd = new DateTime(2013, 1, 8, 17, 0, 0),
                                              StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                                              EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                                              TimeForExit = 0,
                                              LaterExitTime = DateTime.MinValue,
                                              EarlierEntryTime = DateTime.MinValue,
                                              OvertimeCalcType = 0,
                                              WorkHoursNorm = new TimeSpan(8, 0, 0),
                                              NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                                              NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                                              NumberOfShifts = 0,
                                              BegFirstShiftDate = new DateTime(2013, 1, 8, 0, 0, 0),
                                              BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                                              BeginWorkPrecisionEnabled = false,
                                              EndWorkPrecisionEnabled = false,
                                              BeginWorkPrecision = 30,
                                              EndWorkPrecision = 30,
                                              BeginWorkMargin = 5,
                                              EndWorkMargin = 3,
                                              DelayAfterTime = DateTime.MinValue,
                                              EarlierExitBeforeTime = DateTime.MinValue,
                                              SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                                              Breaks = new List<TaAttendanceInterval>(),
                                              Overtimes = new List<TaAttendanceInterval>(),
                                              Shifts = new List<TaManualShift>(),
                                              ListNormativeMinConstraints = new List<TaConstraint>(),
                                              ListNormativeMaxConstraints = new List<TaConstraint>()
                                          };

            // First of two overtime intervals that together cover the whole 7:00–15:00 shift; this
            // one spans 11:00–15:00 (4 hours) and is tagged N1. Its TaAttendancePeriod is a
            // separate instance whose id and code match catalog entry 26 while its name and color
            // differ.
            calDay.Overtimes.Add(new TaAttendanceInterval()
                                {
                                    AttType = TaIntervalType.Overtime,
                                    BeginInterval = new DateTime(2013, 1, 8, 11, 0, 0),
                                    EndInterval = new DateTime(2013, 1, 8, 15, 0, 0),
                                    AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 1", ShortName = "", Color = -984833, PeriodType = 0, BeginEventId = 6, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false },
                                    Trim = false
                                });

            // Second overtime interval, 7:00–11:00 (4 hours), tagged N3; it is added after the
            // later N1 interval, so the Overtimes list is not in time order.
            calDay.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2013, 1, 8, 7, 0, 0),
                EndInterval = new DateTime(2013, 1, 8, 11, 0, 0),
                AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -16776961, PeriodType = 0, BeginEventId = 8, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false },
                Trim = false
            });

            // Attached only after both overtime intervals are added, so the calendar holds the
            // complete day definition.
            _employee.Calendar.CalendarDays.Add(calDay);


            // Must run before the events are built only as part of one setup pass; the events
            // themselves do not reference the catalog objects.
            setupAttendanceTypes();
            

            // Two entry/exit pairs, one on Jan 7 and one on Jan 8; the Jan 7 pair has no calendar
            // day, and none of the expected totals below includes its 8:18:10 span.
            _events = new List<TaEvent>();
            // Entry events use EventTypeId 1 and EventCode 0 at control point 3; exit events use
            // EventTypeId 2 and EventCode 16 at control point 4.
            _events.Add(new TaEvent {   EventID = 1,
                                        AnEmployee = _employee,
                                        EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                                        EventDate = new DateTime(2013, 1, 7, 6, 58, 50),
                                        IsDeleted = false,
                                        TaType = new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"}});
            // Exit at 15:17:00 on Jan 7 closes the first pair.
            _events.Add(new TaEvent {   EventID = 2,
                                        AnEmployee = _employee,
                                        EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                                        EventDate = new DateTime(2013, 1, 7, 15, 17, 0),
                                        IsDeleted = false,
                                        TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }});
            // Entry at 6:58:10 on Jan 8, 1 minute 50 seconds before the 7:00 StartWork, which is
            // why no delay is expected.
            _events.Add(new TaEvent {   EventID = 3,
                                        AnEmployee = _employee,
                                        EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                                        EventDate = new DateTime(2013, 1, 8, 6, 58, 10),
                                        IsDeleted = false,
                                        TaType = new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"}});
            // Exit at 15:20:40 on Jan 8, after the 15:00 EndWork, so no early exit is expected;
            // the raw span from the entry is 8:22:30.
            _events.Add(new TaEvent {   EventID = 4,
                                        AnEmployee = _employee,
                                        EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                                        EventDate = new DateTime(2013, 1, 8, 15, 20, 40),
                                        IsDeleted = false,
                                        TaType = new TaEventType {EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}});

            // Empty absence and holiday lists: nothing on Jan 8 is expected to be classified as
            // absence or holiday time.
            _absences = new List<TaAbsence>();

            _holidays = new List<TaHoliday>();

        }
        /// <summary>
        /// Expected work time equals the day's 8-hour WorkHoursNorm, the full 7:00–15:00 shift,
        /// even though the events span longer.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // Results are read from CalculationEngine.WorkHistory() only after this call; reading
            // first would not reflect this WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            // NUnit's AreEqual takes the expected value first, then the actual result.
            Assert.AreEqual(new TimeSpan(08, 00, 00), result);
        }

        /// <summary>
        /// Total time covers the whole Jan 8 presence rather than the shift.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetTimePeriod();

            // Dropping the seconds from both Jan 8 events gives 6:58 to 15:20, which is 8:22; the
            // raw span with seconds is 8:22:30, and adding Jan 7 would give far more.
            Assert.AreEqual(new TimeSpan(08, 22, 00), result);
        }

        /// <summary>
        /// Checks time booked under the PR code, even though the whole shift is worked.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            // Zero PR time is expected because the two overtime intervals already cover every hour
            // of the 7:00–15:00 shift.
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }

        /// <summary>
        /// Night time is checked against the 22:00–6:00 span of the day definition.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetNightTime();

            // Zero is expected: the earliest event is 6:58:10 and the latest 15:20:40, both
            // outside 22:00–6:00.
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }

        /// <summary>
        /// Overtime total across all overtime codes.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();

            // 8 hours is the sum of the two intervals: N3 7:00–11:00 (4 h) plus N1 11:00–15:00 (4
            // h).
            Assert.AreEqual(new TimeSpan(08, 00, 00), result);
        }

        /// <summary>
        /// Overtime booked under the N1 code alone.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            // The N1 interval runs 11:00–15:00, and the Jan 8 exit at 15:20:40 covers it fully,
            // giving 4 hours.
            Assert.AreEqual(new TimeSpan(04, 00, 00), result);
        }

        /// <summary>
        /// N2 has a catalog entry but no overtime interval on the day.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }

        /// <summary>
        /// Overtime booked under the N3 code alone.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            // The N3 interval runs 7:00–11:00, and the Jan 8 entry at 6:58:10 precedes its start,
            // so all 4 hours are expected.
            Assert.AreEqual(new TimeSpan(04, 00, 00), result);
        }

        /// <summary>
        /// N4 has a catalog entry but no overtime interval, so zero is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }

        /// <summary>
        /// N5 has a catalog entry but no overtime interval, so zero is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }

        /// <summary>
        /// Sunday and holiday time for a regular workday.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetSunAndHolidays();

            // Zero is expected: 2013-01-08 is a Tuesday marked as TaWorkDayType.WorkDay, and the
            // holiday list is empty.
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }

        /// <summary>
        /// Lateness against the 7:00 StartWork.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetDelays();

            // Zero is expected because the Jan 8 entry at 6:58:10 is before 7:00.
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }

        /// <summary>
        /// Leaving early against the 15:00 EndWork.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_08_2013_01_08IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan result = CalculationEngine.WorkHistory().GetEarlierExits();

            // Zero is expected because the Jan 8 exit at 15:20:40 is after 15:00.
            Assert.AreEqual(new TimeSpan(00, 00, 00), result);
        }

        #endregion
    }
}

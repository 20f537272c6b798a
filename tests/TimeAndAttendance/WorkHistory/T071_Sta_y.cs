/*
 * NUnit fixture that builds one employee's single-day input (calendar day, attendance-type table,
 * clock events, empty absences and holidays) and checks the totals the calculation engine reports
 * for it. SetupEmployee fills the private fields and SetupTest wraps them in a fresh TaWorkPeriod,
 * so SetupEmployee must run first. Each test rebuilds this state, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults and then reads one figure from
 * CalculationEngine.WorkHistory(). The expected values can be traced by hand from the event times
 * and the 06:00–18:00 shift defined on the calendar day.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Stały
    /// </summary>	
    [TestFixture]
    public class T071_Stały : TestBase
    {
        /// <summary>
        /// Employee whose calendar holds the single day being calculated; the events refer back to
        /// this same instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the checked range; SetupTest widens it by one day before passing it on.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the checked range; it is the same day as the start, so the range covers one
        /// calendar day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holiday list passed to the work period; left empty in this scenario.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the day, added out of time order and including one marked as deleted.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absence list passed to the work period; left empty in this scenario.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance-type definitions; event types are linked to clock events through BeginEventId
        /// and BeginEventCode.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Input handed to the engine; each SetupTest call replaces it with a new instance.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Builds the work period from the current field values, so the fields must already be set
        /// or it captures nulls and default dates.
        /// </summary>
        private void SetupTest()
        {
            // Any previous work period is dropped so no test reuses objects from an earlier one.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The range runs from 2015-01-03 to 2015-01-05, one day either side of the checked
            // day, while the lists are passed by reference and not copied here.
            WorkPeriod = new TaWorkPeriod() { Employee = _employee, FromDateTime = _fromDateTime.AddDays(-1), ToDateTime = _toDateTime.AddDays(+1), Holidays = _holidays, EventsList = _events, Absences = _absences, AttendanceTypes = _attendancetypes };
        }

        /// <summary>
        /// Runs the same two setup steps that every test below calls directly, in the order
        /// SetupTest needs.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces the attendance-type table with a new list; SetupEmployee calls it before adding
        /// events so the table exists when the work period is built.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is linked to event type 1 with event code 0, the type used by the 05:44 and 10:44
            // entry events.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // PP is linked to event type 2 with code 16, the type of the 18:21 exit event, and has
            // ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // SN is linked to event type 4 with code 18, the type of the 09:04 event, and is
            // flagged as a break that counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            // PO is a break with ToWorkTime false, unlike SN; no event in this scenario uses its
            // event type.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            // ZP has ToWorkTime false like PP, but it is linked to a different event type, 11.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // WSZ is linked to event type 18 with code 150, the type of the 13:32 event.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // US2 is the third type flagged IsBreak, together with SN and PO.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // Ids 31 and 32 are added before 26–30, so list order does not follow
            // AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // N1 to N5 are the only types with AttendanceType Overtime; the N1–N5 tests query them
            // by these codes.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // Absence types carry -1 for both BeginEventId and BeginEventCode, so no clock event
            // maps to them; NN and UB are the absence types with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
            // ONC is the first of the absence types flagged Holiday; UW, UWZ, UM, UT, UWY, UB and
            // UO share that flag.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
            // CH has the highest id, 33, yet it is added last, after the 14–25 block.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnexecutedPeriod });
        }

        /// <summary>
        /// Fills every input field for the scenario: dates, employee, calendar day with constraint,
        /// attendance types, events, absences and holidays.
        /// </summary>
        private void SetupEmployee()
        {
            // Start and end are both midnight on 2015-01-04, a Sunday, which is relevant because
            // the calendar day enables Sunday and holiday counting.
            _fromDateTime = new DateTime(2015, 1, 4, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 4, 0, 0, 0);
            // The calendar starts with an empty day list so that only the day added below exists;
            // employment and dismissal dates are left at DateTime.MinValue.
            _employee = new TaEmployee { EmployeeId = 9, EmployeeTaid = "754", LastName = "Morgan", FirstName = "Toby", Calendar = new TaCalendar { CalendarId = 8, CalendarName = "[8] Produkcja IV", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>() }, Groupid = 6, EmploymentDate = DateTime.MinValue, DismissDate = DateTime.MinValue };
            // Shift 06:00–18:00 inside a 05:00–19:00 day window; WorkHoursNorm of 12 hours equals
            // EndWork minus StartWork. Night bounds are set on 2000-01-01, a different date from
            // the work day. Precision is disabled although precision values are set, and
            // SundayAndHolidayEnabled is true.
            var day1 = new TaCalendarWorkDayDef { WorkDayDate = new DateTime(2015, 1, 4, 0, 0, 0), DayDefinitionId = 2130, Code = "ZI", Name = "Zmiana 06:00 - 18:00", ColorCode = -5374161, WorkDayType = TaWorkDayType.Work, WorkingTimeType = TaWorkingTimeType.Summary
               , DayDefBegin = new DateTime(2015, 1, 4, 5, 0, 0), DayDefEnd = new DateTime(2015, 1, 4, 19, 0, 0), StartWork = new DateTime(2015, 1, 4, 6, 0, 0), EndWork = new DateTime(2015, 1, 4, 18, 0, 0), TimeForExit = 0
               , LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(12, 0, 0), NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0)
               , NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2015, 1, 4, 0, 0, 0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 15, BeginWorkMargin = 5, EndWorkMargin = 3
               , DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(5, 0, 0), SundayAndHolidayEndTime = new TimeSpan(5, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>()
               , Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // Maximum-value constraint on SN with a zero TimeValue and Trim set; IsBreakOK expects
            // the SN total to be zero for this day.
            day1.ListNormativeMaxConstraints.Add(new TaConstraint {
                AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, AttendanceType = AdditionalsType.Work, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 4, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false },
                ActualValue = null, TimeValue = new TimeSpan(0, 0, 0), Trim = true,
            });


           
                // The day is attached to the employee's calendar after the constraint is added, to
                // the same list instance created above.
                _employee.Calendar.CalendarDays.Add(day1);

            // The attendance types are built before the events are added; the event type ids below
            // match BeginEventId values in this table.
            setupAttendanceTypes();

            // Events

            _events = new List<TaEvent>();
            // Entry at 05:44, sixteen minutes before the 06:00 StartWork and inside the 05:00 day
            // window.
            _events.Add(new TaEvent { EventID = 37, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wej\u015bcie Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 4, 5, 44, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wej\u015bcie" } });
            // SN break event at 09:04; the next entry at 10:44 leaves a gap of 1:40.
            _events.Add(new TaEvent { EventID = 688, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wej\u015bcie Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 4, 9, 4, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 4, EventCode = 18, EventName = "Przerwa \u015bniadaniowa" } });
            // Second entry at 10:44, ending the gap that started at 09:04.
            _events.Add(new TaEvent { EventID = 40, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wej\u015bcie Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 4, 10, 44, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wej\u015bcie" } });
            // Exit at 18:21 after the 18:00 EndWork, but IsDeleted is true; it is added before the
            // 13:32 event, so the list is not sorted by time.
            _events.Add(new TaEvent { EventID = 38, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyj\u015bcie Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 4, 18, 21, 0), IsDeleted = true, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyj\u015bcie" } });
            // WSZ event at 13:32; 13:32 to 18:00 is 4:28, which together with the 5:52 PR total
            // expected below gives 10:20.
            _events.Add(new TaEvent { EventID = 689, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wej\u015bcie Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 4, 13, 32, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 18, EventCode = 150, EventName = "Wyj\u015bcie s\u0142u\u017cbowe z automatycznym zamkni\u0119ciem" } });

            // Absences

            _absences = new List<TaAbsence>();

            // Holidays

            _holidays = new List<TaHoliday>();

           
        }
        /// <summary>
        /// Calculated work time for the day.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsWorkTimeOK()
        {
            // Every test rebuilds the fields and the work period itself, so no test depends on
            // another test's objects.
            SetupEmployee();
            SetupTest();
            // The engine runs on the work period before WorkHistory() is read, so each test's
            // result reflects only the input built just above.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 10:20 is the 12:00 from 06:00 to 18:00 minus the 1:40 from 09:04 to 10:44.
            Assert.AreEqual(new TimeSpan(10, 20, 00), calculatedValue);
        }
        /// <summary>
        /// Total time for the day, not limited to calculated work time.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetTimePeriod();
            // 12:16 equals the span from the 05:44 entry to 18:00 EndWork, sixteen minutes more
            // than the 12-hour shift.
            Assert.AreEqual(new TimeSpan(12, 16, 00), calculatedValue);
        }
        /// <summary>
        /// Calculated time for attendance type PR only.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // 5:52 is 3:04 (06:00–09:04) plus 2:48 (10:44–13:32), the stretches between PR entries
            // and the next non-PR event.
            Assert.AreEqual(new TimeSpan(5, 52, 00), calculatedValue);
        }
        /// <summary>
        /// Calculated time for the SN break type.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsBreakOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("SN");
            // Zero SN time although the break event at 09:04 exists; the zero-value maximum
            // constraint on SN is part of this day's setup.
            Assert.AreEqual(new TimeSpan(0, 00, 00), calculatedValue);
        }
        /// <summary>
        /// Night-time total for the day.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetNightTime();
            // Zero expected; the night window is 22:00–06:00 and the 10:20 calculated time matches
            // work counted from 06:00.
            Assert.AreEqual(new TimeSpan(0, 00, 00), calculatedValue);
        }
        /// <summary>
        /// Sum of all overtime.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Zero expected; the only event after 18:00 EndWork is the deleted 18:21 exit.
            Assert.AreEqual(new TimeSpan(0, 00, 00), calculatedValue);
        }
        /// <summary>
        /// Overtime under code N1; N2–N5 are checked the same way by the tests that follow.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // Zero expected, like the overall overtime sum.
            Assert.AreEqual(new TimeSpan(0, 00, 00), calculatedValue);
        }
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // Zero expected for N2.
            Assert.AreEqual(new TimeSpan(0, 00, 00), calculatedValue);
        }
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // Zero expected for N3.
            Assert.AreEqual(new TimeSpan(0, 00, 00), calculatedValue);
        }
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // Zero expected for N4.
            Assert.AreEqual(new TimeSpan(0, 00, 00), calculatedValue);
        }
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // Zero expected for N5.
            Assert.AreEqual(new TimeSpan(0, 00, 00), calculatedValue);
        }
        /// <summary>
        /// Time counted as Sunday and holiday work.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // 10:20, equal to the calculated work time, since the whole day is a Sunday and the
            // holiday list is empty.
            Assert.AreEqual(new TimeSpan(10, 20, 00), calculatedValue);
        }
        /// <summary>
        /// Late-arrival total.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetDelays();
            // Zero expected; the first entry at 05:44 is before the 06:00 StartWork.
            Assert.AreEqual(new TimeSpan(0, 00, 00), calculatedValue);
        }
        /// <summary>
        /// Early-exit total.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calculatedValue = CalculationEngine.WorkHistory().GetEarlierExits();
            // Zero expected; the day's events include no non-deleted exit before 18:00 EndWork.
            Assert.AreEqual(new TimeSpan(0, 00, 00), calculatedValue);
        }
    }
}

/*
 * Builds one employee with a single non-normative calendar day on 2 January 2015, a list of
 * attendance types and five clock events, then runs the calculation engine over that day and
 * checks one computed total per test. SetupEmployee fills the shared fields: the dates, the
 * employee and its calendar, the attendance types, the events, and empty absence and holiday
 * lists. SetupTest packs those fields into the WorkPeriod property. Every test calls these two in
 * that order, then CalculateWorkResults, then reads one figure from WorkHistory(). Work time,
 * total time and PR time are expected to be 8 h 50 min. Night time, overtime, Sunday and holiday
 * time, delays and earlier exits are expected to be zero.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit runs all tests of a fixture on one instance, so the private fields keep their values
    /// from one test to the next. Each test therefore rebuilds its inputs by calling SetupEmployee
    /// and SetupTest itself, as no [SetUp] method is declared.
    /// </summary>
    [TestFixture]
    public class T302_Nienormowany : TestBase
    {
        /// <summary>
        /// The same employee object is set as the owner of the calendar and as AnEmployee on every
        /// event, so it must exist before the events are created.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// The first and last tested day are both 2 January 2015, so the checked range is one
        /// calendar day.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// Stays empty, so no public holiday is declared anywhere in the period.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events passed to the engine. Entries flagged IsDeleted stay in the list rather
        /// than being removed.
        /// </summary>
        private List<TaEvent> _events; 
        /// <summary>
        /// Stays empty; no absence is recorded for the tested day.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance type list built by setupAttendanceTypes. The tests query its entries by Code
        /// (PR, N1 to N5).
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Input for CalculationEngine.CalculateWorkResults. SetupTest replaces it with a new
        /// object on each call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Builds WorkPeriod from the current field values, so it must run after SetupEmployee. On
        /// a fresh instance _fromDateTime is still DateTime.MinValue, and MinValue.AddDays(-1)
        /// throws ArgumentOutOfRangeException.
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
        /// <summary>
        /// Runs the same two setup steps the tests call, in the order SetupTest requires.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
            
        }    

        /// <summary>
        /// Creates a new list of attendance and absence codes. The entries are not in
        /// AttendanceTypeId order (31 and 32 come before 26 to 30, and 33 is last), so look them up
        /// by Code or Id, not by position. Types started by an event have PeriodType OFF and a
        /// BeginEventId and BeginEventCode; absence types have PeriodType ON and -1 in both event
        /// fields.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the code the attendance-time test queries. Its BeginEventCode 0 equals the
            // EventCode of the entry events below, and it counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE });
            // PP has BeginEventCode 16, the same EventCode as the exit-type events below, and
            // ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE });
            // SN, PO and US2 are the only entries with IsBreak true. SN and US2 count toward work
            // time; PO does not.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ATTENDANCE });
            // N1 to N5 are the only entries with AttendanceType OVERTIME. Each one is queried by
            // its own test below, and each is expected to total zero.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME });
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.OFF, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME });
            // From here to the end of the list the entries are absences with AttendanceType
            // NON_ATTENDANCE. Among them, only NN and UB have ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.ON, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NON_ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.ON, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NON_ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.ON, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NON_ATTENDANCE });
            // ONC and the leave types UW, UWZ, UM, UT, UWY, UB and UO set Holiday true. NN, NU,
            // DE, KR and CH leave it false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.ON, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NON_ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.ON, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NON_ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.ON, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NON_ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.ON, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NON_ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.ON, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NON_ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.ON, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NON_ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.ON, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NON_ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.ON, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NON_ATTENDANCE });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.ON, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NON_ATTENDANCE });
            // CH has the highest AttendanceTypeId, 33, and is appended after the leave types.
            _attendancetypes.Add(new TaAttendancePeriod {AttendanceTypeId = 33, Code = "CH", Name= "Zwolnienie chorobowe", ShortName = "", Color=-5103070, PeriodType = TaAttendancePeriodType.ON, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak =false, AttendanceType = AdditionalsType.NON_ATTENDANCE});
        }

        /// <summary>
        /// Rebuilds all shared inputs from new objects on every call: the date range, the employee
        /// with a one-day calendar, the attendance types, five events, and empty absence and
        /// holiday lists. Because nothing is reused, repeated calls from each test never accumulate
        /// events or calendar days.
        /// </summary>
        private void SetupEmployee()
        {
            // Both ends are the same date; SetupTest adds the extra day on each side.
            _fromDateTime = new DateTime(2015, 01, 02);
            _toDateTime =new DateTime(2015,01,02);

            // The calendar starts with an empty day list; its single day is added once the day
            // definition below is built. EmploymentDate and DismissDate are left at
            // DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 10,
                EmployeeTaid = "001",
                LastName = "Kowalski",
                FirstName = "Jan",
                Calendar = new TaCalendar {CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>()},
                Groupid = 7,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // Day definition for 2 January 2015 with WorkingTimeType NonNormative. DayDefBegin and
            // DayDefEnd lie on the tested dates, exactly 24 hours apart. StartWork, EndWork,
            // NightTimeBegin, NightTimeEnd and BegEndWorkHour are dated 1 January 2000 instead.
            // The 22:00 to 06:00 night window does not overlap 06:54:30 to 15:44:00, the stretch
            // between the two events not flagged IsDeleted. WorkHoursNorm, 10 h 33 min, exceeds
            // the expected 8 h 50 min. Both precision flags are false.
            var dd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015,01,02),
                DayDefinitionId = 3295,
                Code = "NI2",
                Name = "Nienormowany 2",
                ColorCode = -16727872,
                WorkDayType = TaWorkDayType.working,
                WorkingTimeType = TaWorkingTimeType.NonNormative,
                DayDefBegin = new DateTime(2015,01,02,05,00,00),
                DayDefEnd =  new DateTime(2015,01,03,05,00,00),
                StartWork = new DateTime(2000, 01, 01, 00, 00, 00), 
                EndWork = new DateTime(2000, 01, 02, 00, 00, 00), 
                TimeForExit = 10, 
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue, 
                OvertimeCalcType = 0, 
                WorkHoursNorm = new TimeSpan(10, 33, 00),
                NightTimeBegin = new DateTime(2000, 01, 01, 22, 00, 00), 
                NightTimeEnd = new DateTime(2000, 01, 01, 06, 00, 00), 
                NumberOfShifts =  0, 
                BegFirstShiftDate = new DateTime(2015,01,02), 
                BegEndWorkHour = new DateTime(2000, 01, 01, 05, 00, 00), 
                BeginWorkPrecisionEnabled = false, 
                EndWorkPrecisionEnabled = false, 
                BeginWorkPrecision = 30, 
                EndWorkPrecision = 30, 
                BeginWorkMargin = 5, 
                EndWorkMargin = 5, 
                DelayAfterTime = DateTime.MinValue, 
                EarlierExitBeforeTime = DateTime.MinValue, 
                SundayAndHolidayStartTime = new TimeSpan(6, 00, 00), 
                Breaks = new List<TaAttendanceInterval>(), 
                Overtimes = new List<TaAttendanceInterval>(), 
                Shifts = new List<TaManualShift>(), 
                ListNormativeMinConstraints = new List<TaConstraint>(), 
                ListNormativeMaxConstraints = new List<TaConstraint>() 
            };
            // This is the calendar's only day, so the extra days SetupTest adds around it have no
            // definition here.
            _employee.Calendar.CalendarDays.Add(dd);

            // The attendance types do not depend on the employee. The events below do reference
            // _employee, so they are created after it.
            setupAttendanceTypes();
            _events=new List<TaEvent>();
            // The five events all fall on 2 January. The two not flagged IsDeleted are ID 11 at
            // 06:54:30 (EventCode 0) and ID 688 at 15:44:00 (EventCode 16). They are 8 h 49 min 30
            // s apart, while the tests expect 8 h 50 min, so changing either time means working
            // the expected values out again.
            _events.Add(new TaEvent { EventID = 11, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015,01,02,6,54,30), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // Events 15, 26 and 32 are flagged IsDeleted. The asserted totals match the span of
            // the two events that are not deleted rather than the full sequence of clockings.
            _events.Add(new TaEvent { EventID = 15, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015,01,02,12,00,40), IsDeleted = true, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            _events.Add(new TaEvent { EventID = 26, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015,01,02,14,54,30), IsDeleted = true, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            _events.Add(new TaEvent { EventID = 32, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015,01,02,19,00,40), IsDeleted = true, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // Listed after event 32 although its time, 15:44, is earlier, so the list is not in
            // time order. Its TaType is the exit type, EventCode 16.
            _events.Add(new TaEvent { EventID = 688, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 01, 02, 15, 44, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
          
            // Absences and holidays stay empty. 2 January 2015 is a Friday, which fits the zero
            // Sunday-and-holiday assertion.
            _absences = new List<TaAbsence>();

            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Every test follows the same steps: rebuild the inputs, calculate, then read one figure.
        /// Only the WorkHistory() getter and the expected value differ.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
       
            // Results must be calculated before WorkHistory() is read, and they are based on the
            // WorkPeriod just built by SetupTest.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Calculated work time is expected to be 8 h 50 min, 30 seconds more than the raw gap
            // between the two events not flagged IsDeleted.
            Assert.AreEqual(new TimeSpan(8, 50, 0), timeSpanResult);
        }

        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
       
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Total time is asserted at the same 8 h 50 min as calculated work time.
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 50, 0), timeSpanResult);
        }

        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
       
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The PR sum equals the full work time, so the whole interval is expected to be booked
            // under PR.
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 50, 0), timeSpanResult);
        }

        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
       
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetNightTime();
            // Zero, since the 22:00 to 06:00 night window lies outside the 06:54:30 to 15:44:00
            // stretch.
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpanResult);
        }

        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
       
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero overall overtime, with the worked 8 h 50 min under the 10 h 33 min
            // WorkHoursNorm.
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpanResult);
        }

        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
       
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero for N1. The N2 to N5 tests below check the same for each remaining OVERTIME
            // code.
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpanResult);
        }

        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
       
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpanResult);
        }

        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
       
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpanResult);
        }

        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
       
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpanResult);
        }

        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
       
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpanResult);
        }

        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
       
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero, since the tested Friday has no entry in the holiday list.
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpanResult);
        }
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
       
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero delay is expected; the day definition leaves DelayAfterTime at
            // DateTime.MinValue.
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpanResult);
        }
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
       
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero early exits are expected; the day definition leaves EarlierExitBeforeTime at
            // DateTime.MinValue.
            TimeSpan timeSpanResult = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpanResult);
        }
    }
}

/*
 * Builds a one-day time-and-attendance scenario and checks the totals the calculation engine
 * produces for it. SetupEmployee fills the private fields with one employee, a calendar holding a
 * single day definition with two overtime intervals, a catalog of 33 attendance types, one entry
 * and one exit event, and empty absence and holiday lists. SetupTest then copies those fields into
 * a new TaWorkPeriod whose window is widened by one day on each side. Each test runs both steps in
 * that order and passes WorkPeriod to CalculationEngine.CalculateWorkResults. It then reads one
 * figure back from WorkHistory() and asserts it.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// The data fields are shared by all tests in the fixture, but every test rebuilds them before
    /// calculating, so no test reads field values left behind by another.
    /// </summary>
    [TestFixture]
    public class T015_Staly : TestBase
    {

        /// <summary>
        /// The employee whose calendar carries the day definition; both events point back to this
        /// same instance through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Both bounds are midnight at the start of the same day. SetupTest moves them to midnight
        /// of the previous day and midnight at the end of the test day, giving a 48-hour window
        /// that holds both events.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// No holidays are supplied, and the Sun-and-holiday total is expected to be zero.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Only two events, entry at 06:58:20 and exit at 15:21:20; every expected figure in the
        /// tests follows from this pair.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// No absences are supplied, so every absence-type entry in the catalog stays unused by
        /// this scenario's data.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalog of attendance and absence kinds handed to the work period; the tests look up
        /// sums by the Code strings defined here.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input for CalculateWorkResults. SetupTest assigns the field lists to it by reference, so
        /// later changes to those lists are seen through it.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Must run after SetupEmployee. With default fields the lists would be null, and
        /// DateTime.MinValue.AddDays(-1) throws ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {

            if (WorkPeriod != null)
                WorkPeriod = null;

            WorkPeriod = new TaWorkPeriod();
            WorkPeriod.Employee = _employee;
            // Widening keeps early or late events inside the period. Midnight of the test day
            // minus one day gives midnight of the previous day, and the To value plus one day
            // gives the midnight that closes the test day.
            WorkPeriod.FromDateTime = _fromDateTime.AddDays(-1);
            WorkPeriod.ToDateTime = _toDateTime.AddDays(1);
            WorkPeriod.Holidays = _holidays;
            WorkPeriod.EventsList = _events;
            WorkPeriod.Absences = _absences;
            WorkPeriod.AttendanceTypes = _attendancetypes;
            
        }

        /// <summary>
        /// Runs the same two-step setup that each test performs inline, in the order SetupTest
        /// requires, and leaves WorkPeriod ready for calculation.
        /// </summary>
        public void InitializaData()
        {

            SetupEmployee();
            SetupTest();
        }
        /// <summary>
        /// Creates a new list on every call, so repeated setup replaces the catalog instead of
        /// appending duplicates. Attendance kinds each carry a distinct BeginEventId and
        /// BeginEventCode, while every absence kind carries -1 for both.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();{
		 // PR's BeginEventId 1 and BeginEventCode 0 equal the entry event's EventTypeId and
		 // EventCode. PP below has 2 and 16, matching the exit event, so these two kinds are the
		 // ones the scenario's events line up with.
		 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=1, Code="PR", Name="Praca", ShortName="", Color=-4207141, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=1, BeginEventCode=0, PredefinedCode="PR", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.TimeLimitCounter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=2, Code="PP", Name="Poza pracą", ShortName="", Color=-1286, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=2, BeginEventCode=16, PredefinedCode="PP", ToWorkTime=false, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.TimeLimitCounter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=3, Code="WS", Name="Wyjście służbowe", ShortName="", Color=-4565549, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=3, BeginEventCode=17, PredefinedCode="WS", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.TimeLimitCounter});
 // The IsBreak and ToWorkTime flags vary independently: SN and US2 are breaks counted to work
 // time, while PO is a break that is not counted.
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=4, Code="SN", Name="Śniadanie", ShortName="", Color=-10496, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=4, BeginEventCode=18, PredefinedCode="SN", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=true, AttendanceType=AdditionalsType.TimeLimitCounter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=5, Code="PO", Name="Przerwa obiadowa", ShortName="", Color=-2448096, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=5, BeginEventCode=19, PredefinedCode="PO", ToWorkTime=false, Holiday=false, ToLeaveAllowance=false, IsBreak=true, AttendanceType=AdditionalsType.TimeLimitCounter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=6, Code="ZP", Name="Zwolnienie się pracownika", ShortName="", Color=-38476, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=11, BeginEventCode=25, PredefinedCode="ZP", ToWorkTime=false, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.TimeLimitCounter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=7, Code="DYZ", Name="Dyżur", ShortName="", Color=-6987, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=12, BeginEventCode=26, PredefinedCode="DYZ", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.TimeLimitCounter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=8, Code="WSZ", Name="Wyjście służbowe z automatycznym zamknięciem", ShortName="", Color=-2252579, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=18, BeginEventCode=150, PredefinedCode="WSZ", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.TimeLimitCounter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=9, Code="US1", Name="Użytkownika1", ShortName="", Color=-11861886, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=13, BeginEventCode=101, PredefinedCode="US1", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.TimeLimitCounter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=10, Code="US2", Name="Przerwa na karmienie", ShortName="", Color=-989556, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=14, BeginEventCode=102, PredefinedCode="US2", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=true, AttendanceType=AdditionalsType.TimeLimitCounter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=11, Code="US3", Name="Użytkownika3", ShortName="", Color=-3851, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=15, BeginEventCode=103, PredefinedCode="US3", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.TimeLimitCounter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=12, Code="US4", Name="Użytkownika4", ShortName="", Color=-1015680, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=16, BeginEventCode=104, PredefinedCode="US4", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.TimeLimitCounter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=13, Code="US5", Name="Przerwa ", ShortName="", Color=-329006, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=17, BeginEventCode=105, PredefinedCode="US5", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.TimeLimitCounter});
 // List order does not follow AttendanceTypeId: 31 and 32 come before 26 to 30, and 33 is last, so
 // no index in this list equals an id.
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=31, Code="PNP", Name="Przerwa na papierosa", ShortName="", Color=-5658199, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=22, BeginEventCode=36, PredefinedCode="PNP", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.TimeLimitCounter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=32, Code="P15", Name="Przerwa do 15 min", ShortName="", Color=-4684277, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=23, BeginEventCode=37, PredefinedCode="P15", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.TimeLimitCounter});
 // The five overtime kinds N1 to N5 use CumulatedWorkTime, unlike the TimeLimitCounter used by the
 // other attendance kinds; the overtime tests query these codes.
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=26, Code="N1", Name="Nadgodziny 50%", ShortName="", Color=-657931, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=6, BeginEventCode=20, PredefinedCode="N1", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.CumulatedWorkTime});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=27, Code="N2", Name="Nadgodziny 100%", ShortName="", Color=-1842205, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=7, BeginEventCode=21, PredefinedCode="N2", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.CumulatedWorkTime});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=28, Code="N3", Name="Nadgodziny 3", ShortName="", Color=-3618616, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=8, BeginEventCode=22, PredefinedCode="N3", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.CumulatedWorkTime});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=29, Code="N4", Name="Nadgodziny 4", ShortName="", Color=-9605779, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=9, BeginEventCode=23, PredefinedCode="N4", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.CumulatedWorkTime});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=30, Code="N5", Name="Nadgodziny 5", ShortName="", Color=-5526613, PeriodType=TaAttendancePeriodType.AttendancePeriod, BeginEventId=10, BeginEventCode=24, PredefinedCode="N5", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.CumulatedWorkTime});
 // From here to the end of the list all kinds are AbsencePeriod with UnpaidOrDown50Counter.
 // ToWorkTime is false for NN and UB, and Holiday is true for ONC and the UW-family leaves.
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=14, Code="NN", Name="Nieobecność nieusprawiedliwiona", ShortName="", Color=-16777216, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="NN", ToWorkTime=false, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=15, Code="NU", Name="Nieobecność usprawiedliwiona", ShortName="", Color=-1468806, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="NU", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=16, Code="DE", Name="Delegacja", ShortName="", Color=-12042869, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="DE", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=17, Code="ONC", Name="Opieka nad członkiem rodziny", ShortName="", Color=-3308225, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="ONC", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=18, Code="KR", Name="Krwiodastwo", ShortName="", Color=-16777216, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="KR", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=19, Code="UW", Name="Urlop wypoczynkowy", ShortName="", Color=-12799119, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UW", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=20, Code="UWZ", Name="Urlop na żądanie", ShortName="", Color=-8355840, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UWZ", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=21, Code="UM", Name="Urlop macierzyński", ShortName="", Color=-14634326, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UM", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=22, Code="UT", Name="Urlop tacierzyński", ShortName="", Color=-10510688, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UT", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=23, Code="UWY", Name="Urlop wychowawczy", ShortName="", Color=-13676721, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UWY", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=24, Code="UB", Name="Urlop bezpłatny", ShortName="", Color=-16713062, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UB", ToWorkTime=false, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=25, Code="UO", Name="Urlop okolicznościowy", ShortName="", Color=-6632142, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UO", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
 _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=33, Code="CH", Name="Zwolnienie chorobowe", ShortName="", Color=-5103070, PeriodType=TaAttendancePeriodType.AbsencePeriod, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="CH", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.UnpaidOrDown50Counter});
}

        }

        /// <summary>
        /// Rebuilds every input field and the attendance catalog, so after it runs SetupTest has
        /// everything it reads.
        /// </summary>
        private void SetupEmployee()
        {

            // Same value for both bounds, so the scenario covers a single calendar day before
            // SetupTest widens it.
            _fromDateTime = new DateTime(2013, 1, 14);
            _toDateTime = new DateTime(2013, 1, 14);

            // CalendarDays starts empty and receives the one day definition built below;
            // EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee { EmployeeId = 1, EmployeeTaid = "002", LastName = "Nowicki", FirstName = "Tomasz", Calendar = new TaCalendar { CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2013, CalendarDays = new List<TaCalendarWorkDayDef>() }, Groupid = 1, EmploymentDate = DateTime.MinValue, DismissDate = DateTime.MinValue, };

            // StartWork 07:00 to EndWork 15:00 spans exactly the 8-hour WorkHoursNorm. Entry at
            // 06:58:20 falls before StartWork and exit at 15:21:20 after EndWork, which agrees
            // with the zero delays and earlier exits the tests expect. The night window
            // 22:00–06:00 contains neither event. Both precision flags are off even though
            // precision values of 30 are set. Breaks stays empty.
            var d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2013, 1, 14, 0, 0, 0),
                DayDefinitionId = 2268,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Definite,
                DayDefBegin = new DateTime(2013, 1, 14, 5, 0, 0),
                DayDefEnd = new DateTime(2013, 1, 14, 17, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 17, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 1, 14, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0),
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

            // Each overtime interval has equal begin and end times: 00:00 for N4 here and 06:00
            // for N5 below. The nested TaAttendancePeriod objects are new instances, separate from
            // the catalog entries, with other Color values and without BeginEventCode, IsBreak or
            // AttendanceType set.
            d.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2013, 1, 14, 0, 0, 0),
                EndInterval = new DateTime(2013, 1, 14, 0, 0, 0),
                AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 9, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false },
                Trim = false
            });
            // N5 marks 06:00 of the test day. The tests expect N4 to total 6:00 and N5 2:21, which
            // add up to the 8:21 expected for overall overtime.
            d.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2013, 1, 14, 6, 0, 0),
                EndInterval = new DateTime(2013, 1, 14, 6, 0, 0),
                AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.AttendancePeriod, BeginEventId = 10, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false },
                Trim = false
            });

            // The calendar holds only this day, so the other day in the widened window has no day
            // definition.
            _employee.Calendar.CalendarDays.Add(d);
            // The catalog is built here, so SetupEmployee alone prepares every field SetupTest
            // copies.
            setupAttendanceTypes();

            _events = new List<TaEvent>();
            // Entry event with EventTypeId 1 and EventCode 0 at 06:58:20, through the control
            // point at address 3.
            _events.Add(new TaEvent
            {
                EventID = 1,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                 {
                     ControlPointId = 0,
                     ControlPointTaid = "3",
                     Address = 3,
                     Name = "Wejście Biuro",
                     IsActive = false,
                     AttypeId = 0,
                     IpAddress = "",
                     IpPort = 0

                 },
                EventDate = new DateTime(2013, 1, 14, 6, 58, 20),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });

            // Exit event with EventTypeId 2 and EventCode 16 at 15:21:20, through the control
            // point at address 4. Its span from the entry is 15:21:20 − 06:58:20 = 8:23:00.
            _events.Add(new TaEvent
            {
                EventID = 2,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                 {
                     ControlPointId = 0,
                     ControlPointTaid = "4",
                     Address = 4,
                     Name = "Wyjście Biuro",
                     IsActive = false,
                     AttypeId = 0,
                     IpAddress = "",
                     IpPort = 0

                 },
                EventDate = new DateTime(2013, 1, 14, 15, 21, 20),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });


            // Empty lists rather than null, so the work period receives valid but empty
            // collections.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();

        } //  SetupEmployee

        /// <summary>
        /// Expects 8:21 of calculated work time, two minutes under the raw 8:23:00 between the
        /// events that the total-time test checks. The same 8:21 is expected as the overtime sum.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
        {
            // Setup repeats in every test so each calculation starts from freshly built objects.
            SetupEmployee();
            SetupTest();
            // The calculation must run before WorkHistory() is read; every test recalculates
            // instead of sharing a result.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 21, 0), d);
        }

        /// <summary>
        /// The raw total equals the gap between the two events: 15:21:20 − 06:58:20 = 8:23:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 23, 0), d);
        }

        /// <summary>
        /// PR is expected to total zero even though the entry event lines up with PR; the
        /// calculated 8:21 is expected under the overtime codes instead.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(0, 0, 0), d);
        }

        /// <summary>
        /// Zero night time is expected, since both events and the time between them lie outside the
        /// 22:00–06:00 night window.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), d);
        }

        /// <summary>
        /// Overtime sum 8:21 is the N4 figure of 6:00 plus the N5 figure of 2:21.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(8, 21, 0), d);
        }

        /// <summary>
        /// N1, N2 and N3 have no interval in the day definition, and each is expected to total
        /// zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), d);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), d);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), d);
        }

        /// <summary>
        /// N4's interval starts at 00:00, and 6:00 is expected under this code.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(6, 0, 0), d);
        }

        /// <summary>
        /// N5's interval starts at 06:00, and 2:21 is expected; together with N4's 6:00 this gives
        /// the 8:21 overtime sum.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(2, 21, 0), d);
        }

        /// <summary>
        /// The day is a Workday and no holidays are supplied, so zero Sunday-and-holiday time is
        /// expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), d);
        }

        /// <summary>
        /// Entry at 06:58:20 precedes StartWork 07:00, and zero delay is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), d);
        }

        /// <summary>
        /// Exit at 15:21:20 follows EndWork 15:00, and zero earlier-exit time is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan d = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), d);
        }
    }
}

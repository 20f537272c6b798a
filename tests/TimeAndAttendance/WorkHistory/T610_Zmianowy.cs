/*
 * NUnit tests for one multi-shift working day on 2015-01-02, with one entry at 13:54:30 and one
 * exit at 22:00:40, checked against the calculation engine. SetupEmployee builds the employee,
 * calendar day, attendance types and events in the shared fields, and SetupTest packs them into
 * WorkPeriod. Each test runs those two steps in that order, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults, and then reads one total from
 * CalculationEngine.WorkHistory(). The fields are rebuilt in every test, so no test depends on
 * what an earlier test left behind.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    [TestFixture]
    public class T610_Zmianowy : TestBase
    {
        /// <summary>
        /// Employee under test, created by SetupEmployee; its calendar holds the only day
        /// definition the calculation gets.
        /// </summary>
        TaEmployee _employee;

        /// <summary>
        /// Both bounds are set to 2015-01-02 by SetupEmployee; SetupTest widens them by a day on
        /// each side.
        /// </summary>
        DateTime _fromDateTime;
        DateTime _toDateTime;

        /// <summary>
        /// Holiday, absence and event lists are all built by SetupEmployee; holidays and absences
        /// are left empty in this scenario.
        /// </summary>
        List<TaHoliday> _holidays;

        List<TaEvent> _events;

        List<TaAbsence> _absences;

        /// <summary>
        /// Attendance type catalogue filled by setupAttendanceTypes; it is referenced by
        /// WorkPeriod.AttendanceTypes, and the tests look up totals in it by the codes "PR" and
        /// "N1" to "N5".
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input for the engine, rebuilt by SetupTest before every calculation.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }


        public T610_Zmianowy()
        {
        }

        /// <summary>
        /// SetupTest needs SetupEmployee to have run first. Otherwise the date fields still hold
        /// DateTime.MinValue, AddDays(-1) throws ArgumentOutOfRangeException, and the lists stay
        /// null.
        /// </summary>
        void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The period runs from 2015-01-01 to 2015-01-03. That gives a full day of margin on
            // both sides of the single calendar day, so an evening shift that crosses midnight
            // would still fall inside it.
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
        /// Runs the two setup steps in the order they need; the tests make the same two calls
        /// themselves.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
            
        }

        /// <summary>
        /// Builds a new catalogue on each call, so repeated setup replaces the list rather than
        /// appending to it.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // The entries fall into three groups: Event-based work types, then Event-based
            // overtime types N1 to N5, and last the Absence types. Ids do not follow list order:
            // 31 and 32 come before 26 to 30.
            _attendancetypes = new List<TaAttendancePeriod>();
            // BeginEventId 1 and BeginEventCode 0 equal the EventTypeId and EventCode of the
            // 13:54:30 entry event, so "PR" is the type whose begin values match that punch.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // BeginEventId 2 and BeginEventCode 16 equal the type of the 22:00:40 exit event, so
            // "PP" matches the closing punch of the day.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // "SN" and "PO" both have IsBreak set but differ in ToWorkTime: "SN" is true, "PO" is
            // false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });

            // Overtime entries keep PeriodType Event but use AdditionalsType.Overtime; the N1 to
            // N5 tests look up their totals by these Code values.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });

            // Absence entries use -1 for both BeginEventId and BeginEventCode, so none of them
            // matches the begin values of either event type used here; no absences are supplied in
            // this scenario anyway.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Holiday is true here and on the UW, UWZ, UM, UT, UWY, UB and UO entries, and false
            // on every other absence type.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // "UB" is the one Absence type in this list that is both Holiday and not counted in
            // work time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        }

    

        /// <summary>
        /// Resets the dates, the employee with its one-day calendar, the attendance catalogue, the
        /// two punches and the empty absence and holiday lists. Because it rebuilds everything,
        /// each test starts from the same data no matter which tests ran before it.
        /// </summary>
        void SetupEmployee()
        {
            // Start and end are the same date, so the scenario covers exactly one calendar day.
            _fromDateTime = new DateTime(2015, 01, 02);
            _toDateTime = new DateTime(2015, 01, 02);
            // EmploymentDate is 2015-01-01 11:18:17, before the tested day, and DismissDate is
            // DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Testowski",
                FirstName = "Jan",

                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },

                Groupid = 3,
                EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
                DismissDate = DateTime.MinValue,
            };

            // Times of day use a 2000-01-01 base date, while WorkDayDate and BegFirstShiftDate
            // carry the real date.
            TaCalendarWorkDayDef calDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 01, 02),

                DayDefinitionId = 2844,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.MultiShift,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 01, 02, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),

                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval> { },
                Overtimes = new List<TaAttendanceInterval> { },
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint> { },
                ListNormativeMaxConstraints = new List<TaConstraint> { }

            };
            // Must come before the WorkPeriod is built, because the employee's calendar is read
            // through WorkPeriod.Employee.
            _employee.Calendar.CalendarDays.Add(calDay);
            // Filled here so SetupTest finds the catalogue ready when it copies the field.
            setupAttendanceTypes();

            // Two punches on the same day: entry 13:54:30 and exit 22:00:40, a raw span of 8 h 6
            // min 10 s. Both events reference _employee, so the employee must exist before this
            // list is built.
            _events = new List<TaEvent>
            {
    

    new TaEvent{EventID=18, AnEmployee=_employee,EventController=new TaControlPoint{ControlPointId=0,ControlPointTaid="3",Address=3,Name="Wejście Produkcja",IsActive=false,AttypeId=0,IpAddress="",IpPort=0},EventDate=new DateTime(2015,01,02,13,54,30),IsDeleted=false,TaType =new TaEventType{EventTypeId=1,EventCode=0,EventName="Wejście"}},
    new TaEvent{EventID=35, AnEmployee=_employee,EventController=new TaControlPoint{ControlPointId=0,ControlPointTaid="4",Address=4,Name="Wyjście Produkcja",IsActive=false,AttypeId=0,IpAddress="",IpPort=0},EventDate=new DateTime(2015,01,02,22,0,40),IsDeleted=false,TaType =new TaEventType{EventTypeId=2,EventCode=16,EventName="Wyjście"}},



            };


            // No absences and no holidays. 2015-01-02 is a Friday, so neither a holiday nor a
            // Sunday touches the day.
            _absences = new List<TaAbsence>
            {
            };

            _holidays = new List<TaHoliday>
            {
            };
        }

        /// <summary>
        /// Each test rebuilds the data and runs a fresh calculation, then reads a single figure
        /// from WorkHistory(); a failure therefore points at one total only.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();          
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 8:00 equals WorkHoursNorm and the 14:00–22:00 block, even though the punches span
            // 8:06:10.
            Assert.AreEqual(new TimeSpan(8, 00,00), calcTime);
            
        }

        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetTimePeriod();
            // The raw punch span is 8:06:10; the expected total is 8:06:00, so the 10 seconds are
            // not part of the expected value.
            Assert.AreEqual(new TimeSpan(8, 06,0), calcTime);
        }

        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Work time summed under the "PR" attendance code; it is expected to equal the overall
            // calculated work time of 8:00.
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 0,0), calcTime);
            
        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero is expected even though the exit at 22:00:40 is 40 seconds past NightTimeBegin.
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 00, 00), calcTime);
           
        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero is expected even though the punch span exceeds the 8-hour norm by about six
            // minutes; the day defines no overtime intervals and OvertimeCalcType is 0.
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 00, 00), calcTime);

        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The per-code overtime tests for N1 to N5 each expect zero, matching the zero
            // overtime total above.
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);

        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 00,0), calcTime);

        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 00, 00), calcTime);

        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 00, 00), calcTime);

        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 00, 00), calcTime);

        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero is expected: the day is a working Friday and the holiday list is empty.
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 00, 00), calcTime);
           
        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero is expected: the entry at 13:54:30 comes before the 14:00 block start.
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 00, 00), calcTime);
           
        }
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero is expected: the exit at 22:00:40 comes after the 22:00 block end.
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 00, 00), calcTime);

        }

  
    }
}

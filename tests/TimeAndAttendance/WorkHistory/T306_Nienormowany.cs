/*
 * Builds one test day for an employee on an Unnormed working-time calendar, runs the calculation
 * engine on it and checks the resulting totals. SetupEmployee fills the private fields with the
 * employee, a one-day calendar, the attendance types and three punch events. SetupTest then copies
 * those fields into a new WorkPeriod. Each test calls the two setup methods in that order, runs
 * CalculationEngine.CalculateWorkResults on the period and reads one total from
 * CalculationEngine.WorkHistory(). The punches give a working span from 05:50:30 to 23:12:00, and
 * the assertions expect 17:22 of work, 1:22 of night time and zero for the other totals.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    [TestFixture]
    public class T306_Nienormowany : TestBase
    {
        #region T306. Nienormowany
        #region Deklaracje prywatne, publiczne

        /// <summary>
        /// Built by SetupEmployee and shared by reference: every event below sets AnEmployee to
        /// this same object, and SetupTest hands it to the work period.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Both bounds are set to the single test day at midnight. SetupTest widens them before
        /// they reach the work period.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// These four lists start null and only SetupEmployee fills them. Calling SetupTest first
        /// would give the work period null lists.
        /// </summary>
        private List<TaHoliday> _holidays = null;
        private List<TaEvent> _events = null;
        private List<TaAbsence> _absences = null;
        private List<TaAttendancePeriod> _attendancetypes = null;


        /// <summary>
        /// A new instance is assigned on every SetupTest call, and each test passes it to the
        /// engine right after it is built.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        #endregion Deklaracje prywatne, publiczne


        public T306_Nienormowany()
        {
        }

        /// <summary>
        /// Copies the fields filled by SetupEmployee into a fresh TaWorkPeriod, so it has to run
        /// after SetupEmployee. Otherwise the employee is null and the lists are null.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // The window is widened by one day on each side. It runs from midnight on the day
            // before the test day to midnight at the end of it, so both kept punches, at 05:50:30
            // and 23:12:00, lie inside it.
            WorkPeriod = new TaWorkPeriod()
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

        #region Data

        /// <summary>
        /// Runs the same setup pair the tests call, in the required order, without running the
        /// calculation.
        /// </summary>
        public void InitializaData()
        {
            
            SetupEmployee();
            SetupTest();


        }

        /// <summary>
        /// Assigns a new list on every call, so repeated setups in one fixture instance do not pile
        /// up duplicate attendance types.
        /// </summary>
        private void setupAttendanceTypes()
        {
           _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the code the work-time attendance test sums. Its BeginEventCode 0 equals the
            // EventCode of the entry event, while PP below carries 16, the EventCode of both exit
            // events.
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=1,Code="PR",Name="Praca",ShortName="",Color=-4207141,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=1,BeginEventCode=0,PredefinedCode="PR", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.ZP});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=2,Code="PP",Name="Poza pracą",ShortName="",Color=-1286,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=2,BeginEventCode=16,PredefinedCode="PP", ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.ZP});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=3,Code="WS",Name="Wyjście służbowe",ShortName="",Color=-4565549,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=3,BeginEventCode=17,PredefinedCode="WS", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.ZP});
            // IsBreak and ToWorkTime are set independently. This entry is a break with ToWorkTime
            // true, while PO below is a break with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=4,Code="SN",Name="Śniadanie",ShortName="",Color=-10496,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=4,BeginEventCode=18,PredefinedCode="SN", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=true, AttendanceType = AdditionalsType.ZP});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=5,Code="PO",Name="Przerwa obiadowa",ShortName="",Color=-2448096,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=5,BeginEventCode=19,PredefinedCode="PO", ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=true, AttendanceType = AdditionalsType.ZP});
            // ZP is used both as this entry's Code and as the AdditionalsType shared by all the
            // non-overtime work-time entries.
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=6,Code="ZP",Name="Zwolnienie się pracownika",ShortName="",Color=-38476,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=11,BeginEventCode=25,PredefinedCode="ZP", ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.ZP});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=7,Code="DYZ",Name="Dyżur",ShortName="",Color=-6987,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=12,BeginEventCode=26,PredefinedCode="DYZ", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.ZP});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=8,Code="WSZ",Name="Wyjście służbowe z automatycznym zamknięciem",ShortName="",Color=-2252579,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=18,BeginEventCode=150,PredefinedCode="WSZ", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.ZP});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=9,Code="US1",Name="Użytkownika1",ShortName="",Color=-11861886,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=13,BeginEventCode=101,PredefinedCode="US1", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.ZP});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=10,Code="US2",Name="Przerwa na karmienie",ShortName="",Color=-989556,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=14,BeginEventCode=102,PredefinedCode="US2", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=true, AttendanceType = AdditionalsType.ZP});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.ZP});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=12,Code="US4",Name="Użytkownika4",ShortName="",Color=-1015680,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=16,BeginEventCode=104,PredefinedCode="US4", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.ZP});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=13,Code="US5",Name="Przerwa ",ShortName="",Color=-329006,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=17,BeginEventCode=105,PredefinedCode="US5", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.ZP});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=31,Code="PNP",Name="Przerwa na papierosa",ShortName="",Color=-5658199,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=22,BeginEventCode=36,PredefinedCode="PNP", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.ZP});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=32,Code="P15",Name="Przerwa do 15 min",ShortName="",Color=-4684277,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=23,BeginEventCode=37,PredefinedCode="P15", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.ZP});
            // The five N codes all share AttendanceType N1 but differ in Code, and the overtime
            // tests query each of them by Code.
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=26,Code="N1",Name="Nadgodziny 50%",ShortName="",Color=-657931,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=6,BeginEventCode=20,PredefinedCode="N1", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.N1});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=27,Code="N2",Name="Nadgodziny 100%",ShortName="",Color=-1842205,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=7,BeginEventCode=21,PredefinedCode="N2", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.N1});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=28,Code="N3",Name="Nadgodziny 3",ShortName="",Color=-3618616,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=8,BeginEventCode=22,PredefinedCode="N3", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.N1});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=29,Code="N4",Name="Nadgodziny 4",ShortName="",Color=-9605779,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=9,BeginEventCode=23,PredefinedCode="N4", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.N1});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=30,Code="N5",Name="Nadgodziny 5",ShortName="",Color=-5526613,PeriodType=TaAttendancePeriodType.WorkTime,BeginEventId=10,BeginEventCode=24,PredefinedCode="N5", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.N1});
            // Entries from here on have PeriodType Absence and carry -1 for both BeginEventId and
            // BeginEventCode. Every work-time entry above has a non-negative event code.
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=14,Code="NN",Name="Nieobecność nieusprawiedliwiona",ShortName="",Color=-16777216,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="NN", ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
           _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=15,Code="NU",Name="Nieobecność usprawiedliwiona",ShortName="",Color=-1468806,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="NU", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=16,Code="DE",Name="Delegacja",ShortName="",Color=-12042869,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="DE", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
            // Holiday is true on this entry and on the leave entries that follow, up to UO. NN,
            // NU, DE, KR and CH keep it false.
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=17,Code="ONC",Name="Opieka nad członkiem rodziny",ShortName="",Color=-3308225,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="ONC", ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=18,Code="KR",Name="Krwiodastwo",ShortName="",Color=-16777216,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="KR", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=19,Code="UW",Name="Urlop wypoczynkowy",ShortName="",Color=-12799119,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UW", ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=20,Code="UWZ",Name="Urlop na żądanie",ShortName="",Color=-8355840,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UWZ", ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=21,Code="UM",Name="Urlop macierzyński",ShortName="",Color=-14634326,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UM", ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=22,Code="UT",Name="Urlop tacierzyński",ShortName="",Color=-10510688,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UT", ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=23,Code="UWY",Name="Urlop wychowawczy",ShortName="",Color=-13676721,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UWY", ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=24,Code="UB",Name="Urlop bezpłatny",ShortName="",Color=-16713062,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UB", ToWorkTime=false,Holiday=true,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=25,Code="UO",Name="Urlop okolicznościowy",ShortName="",Color=-6632142,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UO", ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
            _attendancetypes.Add(new TaAttendancePeriod() {AttendanceTypeId=33,Code="CH",Name="Zwolnienie chorobowe",ShortName="",Color=-5103070,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="CH", ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false, AttendanceType = AdditionalsType.UN});
            
        }


        /// <summary>
        /// Fills every shared field for the single test day: the dates, the employee with a one-day
        /// calendar, the attendance types, the events, and empty absence and holiday lists. The
        /// employee is built before the events because each event points at it.
        /// </summary>
        private void SetupEmployee()
        {

            // From and to are the same day at midnight. The calendar entry below defines the hours
            // that belong to that day.
            _fromDateTime = new DateTime(2015, 1, 16);
            _toDateTime = new DateTime(2015, 1, 16);


            // The calendar holds exactly one day definition, for the test day, so the engine has
            // no other calendar days to use for the surrounding days of the widened window.
            _employee = new TaEmployee
            {
                EmployeeId = 10,
                EmployeeTaid = "001",
                LastName = "Nowicki",
                FirstName = "Tomasz",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz XXX",
                    CalendarYear = 2015,

                    #region days

                    CalendarDays = new List<TaCalendarWorkDayDef> 
                    {

                        new TaCalendarWorkDayDef
                        {
                            // The day is a WorkDay with WorkingTimeType Unnormed and an 8-hour
                            // WorkHoursNorm. Its definition runs 24 hours, from 05:00 on the test
                            // day to 05:00 the next day. StartWork to EndWork is also exactly 24
                            // hours, and the night window runs from 22:00 to 06:00, wrapping past
                            // midnight. The break, overtime, shift and constraint lists are empty.
                            // Both precision flags are false, although precision and margin values
                            // are still set.
                            WorkDayDate=new DateTime(2015,1,16),
                            DayDefinitionId=2857,
                            Code="NI2",
                            Name="Nienormowany2",
                            ColorCode=-16727872,
                            WorkDayType= TaWorkDayType.WorkDay,
                            WorkingTimeType= TaWorkingTimeType.Unnormed,
                            DayDefBegin =new DateTime(2015,1,16,5,0,0),
                            DayDefEnd=new DateTime(2015,1,17,5,0,0),
                            StartWork = new DateTime(2000,1,1,0,0,0),
                            EndWork =new DateTime(2000,1,2,0,0,0),
                            TimeForExit=10,
                            LaterExitTime=DateTime.MinValue,
                            EarlierEntryTime=DateTime.MinValue,
                            OvertimeCalcType=0,
                            WorkHoursNorm=new TimeSpan(8,0,0),
                            NightTimeBegin=new DateTime(2000,1,1,22,0,0),
                            NightTimeEnd=new DateTime(2000,1,1,6,0,0),
                            NumberOfShifts=0,
                            BegFirstShiftDate=new DateTime(2015,1,16),
                            BegEndWorkHour=new DateTime(2000,1,1,5,0,0),
                            BeginWorkPrecisionEnabled=false,
                            EndWorkPrecisionEnabled=false,
                            BeginWorkPrecision=30,
                            EndWorkPrecision=30,
                            BeginWorkMargin=5,
                            EndWorkMargin=5,
                            DelayAfterTime=DateTime.MinValue,
                            EarlierExitBeforeTime=DateTime.MinValue,
                            SundayAndHolidayStartTime=new TimeSpan(6,0,0),
                            Breaks=new List<TaAttendanceInterval>(),
                            Overtimes=new List<TaAttendanceInterval>(),
                            Shifts=new List<TaManualShift>(),
                            ListNormativeMinConstraints=new List<TaConstraint>(),
                            ListNormativeMaxConstraints=new List<TaConstraint>()

                        }
                    }
                    #endregion
                },
                Groupid = 7,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue

            };
            // Called after the employee is built. The attendance types do not depend on it, but
            // the events below do.
            setupAttendanceTypes();

            // Three punches for the day: an entry at 05:50:30, an exit at 12:00:40 flagged
            // IsDeleted, and an exit at 23:12:00. The expected 17:22 matches one span from the
            // entry to the last exit, 17 h 21 min 30 s. So the expectations treat the deleted
            // midday exit as not splitting the day.
            _events = new List<TaEvent>
	        {
                new TaEvent
                {
                   // Entry event with EventTypeId 1 and EventCode 0, taken 50 minutes 30 seconds
                   // after the 05:00 start of the day definition.
                   EventID=293,
                   AnEmployee=_employee,
                   EventController=new TaControlPoint
                     {
                       ControlPointId=0,ControlPointTaid="1",Address=1,Name="Wejście Biuro",IsActive=false,AttypeId=0,IpAddress="",IpPort=0
                     },
                   EventDate=new DateTime(2015,1,16,5,50,30),
                   IsDeleted=false,
                   TaType=new TaEventType
                   {
                       EventTypeId=1,EventCode=0,EventName="Wejście"
                   }

                },

                new TaEvent
                {
                   EventID=305,
                   AnEmployee=_employee,
                   EventController=new TaControlPoint
                     {
                       ControlPointId=0,ControlPointTaid="2",Address=2,Name="Wyjście Biuro",IsActive=false,AttypeId=0,IpAddress="",IpPort=0
                     },
                   EventDate=new DateTime(2015,1,16,12,0,40),
                   IsDeleted=true,
                   TaType=new TaEventType
                   {
                       EventTypeId=2,EventCode=16,EventName="Wyjście"
                   }
                },
                new TaEvent
                {
                   EventID=689,
                   AnEmployee=_employee,
                   EventController=new TaControlPoint
                     {
                       ControlPointId=0,ControlPointTaid="2",Address=2,Name="Wyjście Biuro",IsActive=false,AttypeId=0,IpAddress="",IpPort=0
                     },
                   EventDate=new DateTime(2015,1,16,23,12,0),
                   IsDeleted=false,
                   TaType=new TaEventType
                   {
                       EventTypeId=2,EventCode=16,EventName="Wyjście"
                   }
                }
	        };
            // These are empty lists rather than null, so the work period gets no absences and no
            // holidays. This fits the zero Sunday-and-holiday total the tests expect.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();



        }
        #endregion Data

        /// <summary>
        /// Each test rebuilds all data before calculating, so no test depends on what an earlier
        /// test left in the fields or in WorkPeriod.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Results are read through CalculationEngine.WorkHistory() only after
            // CalculateWorkResults has run on this period.
            var result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Entry 05:50:30 to exit 23:12:00 is 17:21:30, and the expected calculated work time
            // is 17:22.
            Assert.AreEqual(new TimeSpan(17, 22, 0), result);


        }

        /// <summary>
        /// Reads GetTimePeriod instead of GetCalcTimePeriod. Both are expected to be 17:22 for this
        /// day, so any difference between them would show up here.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);


            var result = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(17, 22, 0), result);


        }

        /// <summary>
        /// Sums only the time booked under the PR code. The whole span is expected to be PR, so the
        /// result matches the overall work time.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);


            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(17, 22, 0), result);
        }
        /// <summary>
        /// Night-time check against the 22:00 to 06:00 window set on the day definition.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);


            var result = CalculationEngine.WorkHistory().GetNightTime();
            // The span overlaps the night window for 00:09:30 before 06:00 and 01:12:00 after
            // 22:00, 01:21:30 in total. The asserted value is 01:22.
            Assert.AreEqual(new TimeSpan(1, 22, 0), result);
        }
        /// <summary>
        /// Although 17:22 exceeds the 8-hour norm, the overtime sum is expected to be zero for this
        /// Unnormed day with its empty Overtimes list.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);


            var result = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        /// <summary>
        /// The N1 to N5 tests each query one overtime code by its Code string. All are expected to
        /// be zero, consistent with the zero overall overtime sum.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);


            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);


            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);


            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);


            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);


            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        /// <summary>
        /// Expected zero: the day is typed WorkDay and the holiday list is empty, even though
        /// SundayAndHolidayStartTime is set to 06:00.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);


            var result = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        /// <summary>
        /// DelayAfterTime is DateTime.MinValue on the day definition, and no delay is expected for
        /// the 05:50:30 entry.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);


            var result = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// EarlierExitBeforeTime is DateTime.MinValue on the day definition, and no early exit is
        /// expected for the 23:12:00 exit.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);


            var result = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }




        
        #endregion  T306. Nienormowany

    }
}

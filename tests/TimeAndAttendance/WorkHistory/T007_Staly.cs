/*
 * NUnit tests that build one employee's single-day attendance scenario in memory and check the
 * totals the calculation engine derives from it. SetupEmployee fills the calendar day, the
 * attendance-type catalogue and the raw entry and exit events, and SetupTest then wraps those
 * fields in a TaWorkPeriod. Each test rebuilds both in that order, hands the period to
 * CalculationEngine.CalculateWorkResults, and reads one figure back through
 * CalculationEngine.WorkHistory(). The expected values follow from the 07:01:00 entry and the
 * 14:20:40 exit on the tested day, set against the 07:00–15:00 schedule.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit reuses one fixture instance for all of its tests, so the fields below persist between
    /// tests; every test therefore calls SetupEmployee and SetupTest itself to start from freshly
    /// built data.
    /// </summary>
    [TestFixture]
    public class T007_Staly : TestBase
    {
        /// <summary>
        /// Employee whose calendar holds the single defined working day; each event below refers
        /// back to this same object.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Start and end of the tested range; SetupEmployee sets both to midnight of the same day.
        /// </summary>
        DateTime _fromDateTime;
        DateTime _toDateTime;
        /// <summary>
        /// Holiday, event, absence and attendance-type lists handed to TaWorkPeriod by SetupTest;
        /// they are null until SetupEmployee has run.
        /// </summary>
        List<TaHoliday> _holidays;
        List<TaEvent> _events;
        List<TaAbsence> _absences;
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Period passed to the engine; SetupTest replaces it with a new instance on every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod {get; set;}
        
    public T007_Staly()
    {

    }

    /// <summary>
    /// Builds the work period from the fields, so it must run after SetupEmployee; called first, it
    /// would pass a null employee and null lists to the engine.
    /// </summary>
    void SetupTest()
            {
                if (WorkPeriod!=null)
                {
                    WorkPeriod = null;
                }
                // The period is widened by one day on each side of the tested range, so the
                // previous day's events sit inside it as well as those of the tested day.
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

        /// <summary>
        /// Runs the same two setup steps, in the same order, that each test below calls itself.
        /// </summary>
        public  void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Builds the attendance-type catalogue the engine classifies time with; ids 1 to 33 each
        /// appear once, though not in order, and the tests look types up by Code such as "PR" or
        /// "N1".
        /// </summary>
        void setupAttendanceTypes()
        {
             _attendancetypes = new List<TaAttendancePeriod>();
            // Event types have a BeginEventCode; the entry events below carry EventCode 0, the
            // same value as this PR type, and PR is the code the attendance-sum test queries.
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=1,Code="PR",Name="Praca",ShortName="",Color=-4207141,PeriodType=TaAttendancePeriodType.Event,BeginEventId=1,BeginEventCode=0,PredefinedCode="PR",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Normal});
            // BeginEventCode 16 matches the EventCode of the exit events below; ToWorkTime is
            // false, unlike PR.
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=2,Code="PP",Name="Poza pracą",ShortName="",Color=-1286,PeriodType=TaAttendancePeriodType.Event,BeginEventId=2,BeginEventCode=16,PredefinedCode="PP",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Normal});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=3,Code="WS",Name="Wyjście służbowe",ShortName="",Color=-4565549,PeriodType=TaAttendancePeriodType.Event,BeginEventId=3,BeginEventCode=17,PredefinedCode="WS",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Normal});
            // SN is the first type here flagged IsBreak while still counted to work time; PO on
            // the next line is a break that is not counted.
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=4,Code="SN",Name="Śniadanie",ShortName="",Color=-10496,PeriodType=TaAttendancePeriodType.Event,BeginEventId=4,BeginEventCode=18,PredefinedCode="SN",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=true,AttendanceType=AdditionalsType.Normal});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=5,Code="PO",Name="Przerwa obiadowa",ShortName="",Color=-2448096,PeriodType=TaAttendancePeriodType.Event,BeginEventId=5,BeginEventCode=19,PredefinedCode="PO",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=true,AttendanceType=AdditionalsType.Normal});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=6,Code="ZP",Name="Zwolnienie się pracownika",ShortName="",Color=-38476,PeriodType=TaAttendancePeriodType.Event,BeginEventId=11,BeginEventCode=25,PredefinedCode="ZP",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Normal});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=7,Code="DYZ",Name="Dyżur",ShortName="",Color=-6987,PeriodType=TaAttendancePeriodType.Event,BeginEventId=12,BeginEventCode=26,PredefinedCode="DYZ",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Normal});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=8,Code="WSZ",Name="Wyjście służbowe z automatycznym zamknięciem",ShortName="",Color=-2252579,PeriodType=TaAttendancePeriodType.Event,BeginEventId=18,BeginEventCode=150,PredefinedCode="WSZ",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Normal});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=9,Code="US1",Name="Użytkownika1",ShortName="",Color=-11861886,PeriodType=TaAttendancePeriodType.Event,BeginEventId=13,BeginEventCode=101,PredefinedCode="US1",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Normal});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=10,Code="US2",Name="Przerwa na karmienie",ShortName="",Color=-989556,PeriodType=TaAttendancePeriodType.Event,BeginEventId=14,BeginEventCode=102,PredefinedCode="US2",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=true,AttendanceType=AdditionalsType.Normal});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Event,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Normal});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=12,Code="US4",Name="Użytkownika4",ShortName="",Color=-1015680,PeriodType=TaAttendancePeriodType.Event,BeginEventId=16,BeginEventCode=104,PredefinedCode="US4",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Normal});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=13,Code="US5",Name="Przerwa ",ShortName="",Color=-329006,PeriodType=TaAttendancePeriodType.Event,BeginEventId=17,BeginEventCode=105,PredefinedCode="US5",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Normal});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=31,Code="PNP",Name="Przerwa na papierosa",ShortName="",Color=-5658199,PeriodType=TaAttendancePeriodType.Event,BeginEventId=22,BeginEventCode=36,PredefinedCode="PNP",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Normal});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=32,Code="P15",Name="Przerwa do 15 min",ShortName="",Color=-4684277,PeriodType=TaAttendancePeriodType.Event,BeginEventId=23,BeginEventCode=37,PredefinedCode="P15",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Normal});
            // N1 to N5 are the only types with AttendanceType Overtime; the overtime tests query
            // each code and expect zero, since the scenario holds no events with their begin codes
            // 20 to 24.
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=26,Code="N1",Name="Nadgodziny 50%",ShortName="",Color=-657931,PeriodType=TaAttendancePeriodType.Event,BeginEventId=6,BeginEventCode=20,PredefinedCode="N1",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Overtime});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=27,Code="N2",Name="Nadgodziny 100%",ShortName="",Color=-1842205,PeriodType=TaAttendancePeriodType.Event,BeginEventId=7,BeginEventCode=21,PredefinedCode="N2",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Overtime});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=28,Code="N3",Name="Nadgodziny 3",ShortName="",Color=-3618616,PeriodType=TaAttendancePeriodType.Event,BeginEventId=8,BeginEventCode=22,PredefinedCode="N3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Overtime});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=29,Code="N4",Name="Nadgodziny 4",ShortName="",Color=-9605779,PeriodType=TaAttendancePeriodType.Event,BeginEventId=9,BeginEventCode=23,PredefinedCode="N4",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Overtime});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=30,Code="N5",Name="Nadgodziny 5",ShortName="",Color=-5526613,PeriodType=TaAttendancePeriodType.Event,BeginEventId=10,BeginEventCode=24,PredefinedCode="N5",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Overtime});
            // Absence types have no begin event, so BeginEventId and BeginEventCode are both -1;
            // with the absence list left empty, none of them is used in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=14,Code="NN",Name="Nieobecność nieusprawiedliwiona",ShortName="",Color=-16777216,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="NN",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=15,Code="NU",Name="Nieobecność usprawiedliwiona",ShortName="",Color=-1468806,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="NU",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=16,Code="DE",Name="Delegacja",ShortName="",Color=-12042869,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="DE",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=17,Code="ONC",Name="Opieka nad członkiem rodziny",ShortName="",Color=-3308225,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="ONC",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=18,Code="KR",Name="Krwiodastwo",ShortName="",Color=-16777216,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="KR",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=19,Code="UW",Name="Urlop wypoczynkowy",ShortName="",Color=-12799119,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UW",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=20,Code="UWZ",Name="Urlop na żądanie",ShortName="",Color=-8355840,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UWZ",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=21,Code="UM",Name="Urlop macierzyński",ShortName="",Color=-14634326,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UM",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=22,Code="UT",Name="Urlop tacierzyński",ShortName="",Color=-10510688,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UT",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=23,Code="UWY",Name="Urlop wychowawczy",ShortName="",Color=-13676721,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UWY",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=24,Code="UB",Name="Urlop bezpłatny",ShortName="",Color=-16713062,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UB",ToWorkTime=false,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=25,Code="UO",Name="Urlop okolicznościowy",ShortName="",Color=-6632142,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UO",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});
            _attendancetypes.Add(new TaAttendancePeriod()  {AttendanceTypeId=33,Code="CH",Name="Zwolnienie chorobowe",ShortName="",Color=-5103070,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="CH",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Business});

        }

        /// <summary>
        /// Fills every input of the scenario: the date range, the employee with one calendar day,
        /// the attendance types, the events, and empty absence and holiday lists. SetupTest reads
        /// all of these fields, so this method has to run first.
        /// </summary>
        void SetupEmployee()
        {
           // From and to are the same midnight; the tested day is then widened by SetupTest, not
           // here.
           _fromDateTime = new DateTime(2013,01,08);
             _toDateTime = new DateTime(2013, 01, 08);
			// The calendar starts with an empty day list that receives the single day definition
			// built below.
			_employee = new TaEmployee { EmployeeId = 2, EmployeeTaid = "003", LastName = "Kowalczyk", FirstName = "Tomasz", Calendar = new TaCalendar {CalendarId = 0,CalendarName = "Kalendarz_001",CalendarYear = 2013,CalendarDays = new List<TaCalendarWorkDayDef>()}, Groupid = 2, EmploymentDate = DateTime.MinValue, DismissDate = DateTime.MinValue };
			TaCalendarWorkDayDef d = new TaCalendarWorkDayDef();
			// Only this day is defined in the calendar, although the events also cover the
			// previous day.
			d.WorkDayDate = new DateTime(2013, 01, 08, 00, 00, 00);
			d.DayDefinitionId = 2973;
			d.Code = "DR7";
			d.Name = "Dzień roboczy 7-15";
			d.ColorCode = -12490271;
			d.WorkDayType = TaWorkDayType.Working;
			d.WorkingTimeType = TaWorkingTimeType.WithNightShift;
			// DayDefBegin and DayDefEnd lie on the working day itself, from 05:00 to 17:00, and
			// enclose both of the day's events at 07:01 and 14:20.
			d.DayDefBegin = new DateTime(2013, 01, 08, 05, 00, 00);
			d.DayDefEnd = new DateTime(2013, 01, 08, 17, 00, 00);
			// StartWork, EndWork and the other time-of-day settings are stored on a fixed earlier
			// date, unlike the date-bearing DayDefBegin and DayDefEnd.
			d.StartWork = new DateTime(2000, 01, 01, 07, 00, 00);
			d.EndWork = new DateTime(2000, 01, 01, 15, 00, 00);
			d.TimeForExit = 0;
			d.LaterExitTime = DateTime.MinValue;
			d.EarlierEntryTime = DateTime.MinValue;
			d.OvertimeCalcType = 0;
			// 8-hour norm; the 7:19 worked falls short of it, which agrees with the zero overtime
			// expected by the tests.
			d.WorkHoursNorm = new TimeSpan(8, 00, 00);
			// Night window from 22:00 to 06:00; no event of the tested day lies inside it, which
			// agrees with the zero night time expected.
			d.NightTimeBegin = new DateTime(2000, 01, 01, 22, 00, 00);
			d.NightTimeEnd = new DateTime(2000, 01, 01, 06, 00, 00);
			d.NumberOfShifts = 0;
			d.BegFirstShiftDate = new DateTime(2013, 01, 08, 00, 00, 00);
			d.BegEndWorkHour = new DateTime(2000, 01, 01, 05, 00, 00);
			// Both precision switches are off, while the precision values of 30 are still filled
			// in.
			d.BeginWorkPrecisionEnabled = false;
			d.EndWorkPrecisionEnabled = false;
			d.BeginWorkPrecision = 30;
			d.EndWorkPrecision = 30;
			d.BeginWorkMargin = 5;
			d.EndWorkMargin = 3;
			// 07:00 boundary for delays; the entry at 07:01:00 is one minute after it, which gives
			// the 0:01 expected by the delays test.
			d.DelayAfterTime = new DateTime(2000, 01, 01, 7, 0, 0);
			// 15:00 boundary for earlier exits; the exit at 14:20:40 is 39 minutes 20 seconds
			// before it, and the test expects 0:40.
			d.EarlierExitBeforeTime = new DateTime(2000, 01, 01, 15, 0, 0);
			d.SundayAndHolidayStartTime = new TimeSpan(5, 0, 0);
			d.Breaks = new List<TaAttendanceInterval>();
			d.Overtimes = new List<TaAttendanceInterval>();
			d.Shifts = new List<TaManualShift>();
			d.ListNormativeMinConstraints = new List<TaConstraint>();
			d.ListNormativeMaxConstraints = new List<TaConstraint>();
			// The day must be added before the employee is used, because SetupTest passes this
			// same employee object to the work period.
			_employee.Calendar.CalendarDays.Add(d);
            // The attendance types are built here, so that any path calling SetupEmployee also
            // fills _attendancetypes before SetupTest reads it.
            setupAttendanceTypes();

            // Raw punches for both days; each event carries its control point and an event type
            // whose EventCode is matched against the attendance types' BeginEventCode.
            _events = new List<TaEvent>();
			// Entry and exit on the day before the tested day; they fall inside the widened
			// period, but the expected totals count only the tested day.
			_events.Add(new TaEvent { EventID = 111, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 00, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2013, 01, 07, 06, 52, 50), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 00, EventName = "Wejście" } });
			_events.Add(new TaEvent { EventID = 130, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 00, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2013, 01, 07, 15, 07, 00), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
			// This entry at 06:52:10 is marked deleted. The expected results start work at the
			// later 07:01:00 entry, so they depend on this event being left out; if it counted,
			// work would begin before 07:00 and no delay would arise.
			_events.Add(new TaEvent { EventID = 149, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 00, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2013, 01, 08, 06, 52, 10), IsDeleted = true, TaType = new TaEventType { EventTypeId = 1, EventCode = 00, EventName = "Wejście" } });
			// Exit at 14:20:40; it ends the day's work and sets both the 7:19 total and the
			// earlier-exit figure.
			_events.Add(new TaEvent { EventID = 158, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 00, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2013, 01, 08, 14, 20, 40), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
			// Entry at 07:01:00 from another terminal; it is the non-deleted entry that starts the
			// day's work.
			_events.Add(new TaEvent { EventID = 755, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "7", Address = 7, Name = "Terminal DALDEFEN Wejściowy", IsActive = false, AttypeId = 00, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2013, 01, 08, 07, 01, 00), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 00, EventName = "Wejście" } });

             // No absences, so none of the Absence-type attendance codes contributes to any total.
             _absences = new List<TaAbsence>();

             // No holidays are listed, and the day is of type Working, which agrees with the zero
             // Sunday and holiday time expected.
             _holidays = new List<TaHoliday>();
    }

         /// <summary>
         /// Calculated work time: from 07:01:00 to 14:20:40 is 7:19:40, and the expectation is
         /// 7:19, in whole minutes.
         /// </summary>
         [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // The results must be calculated before WorkHistory() is read, since each figure comes
            // from this calculation of WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
               TimeSpan expectedResult= new TimeSpan(7,19,0);
               TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetCalcTimePeriod();
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        /// <summary>
        /// The total time is expected to equal the calculated work time, because the day contains
        /// no breaks or absences.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
              TimeSpan expectedResult= new TimeSpan(7,19,0);
              TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetTimePeriod();
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        /// <summary>
        /// Only the PR type has time in this scenario, so its sum equals the full 7:19.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
              TimeSpan expectedResult= new TimeSpan(7,19,0);
              TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        /// <summary>
        /// Night time is expected to be zero, since all counted work lies between 07:01 and 14:20.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
              TimeSpan expectedResult= new TimeSpan(0,0,0);
              TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetNightTime();
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        /// <summary>
        /// The overtime sum is expected to be zero, because the work done stays under the 8-hour
        /// norm and no overtime events occur.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
              TimeSpan expectedResult= new TimeSpan(0,0,0);
              TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetOvertimesSum();
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        /// <summary>
        /// Checks each overtime code separately; N1 through N5 are all expected to be zero, as none
        /// of their begin codes appears among the events.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
              TimeSpan expectedResult= new TimeSpan(0,0,0);
              TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        /// <summary>
        /// Same check for N2, expected to be zero.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
              TimeSpan expectedResult= new TimeSpan(0,0,0);
              TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        /// <summary>
        /// Same check for N3, expected to be zero.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
              TimeSpan expectedResult= new TimeSpan(0,0,0);
              TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        /// <summary>
        /// Same check for N4, expected to be zero.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
              TimeSpan expectedResult= new TimeSpan(0,0,0);
              TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        /// <summary>
        /// Same check for N5, expected to be zero.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
              TimeSpan expectedResult= new TimeSpan(0,0,0);
              TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        /// <summary>
        /// Expected to be zero, since the day is a working day and the holiday list is empty.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
              TimeSpan expectedResult= new TimeSpan(0,0,0);
              TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetSunAndHolidays();
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        /// <summary>
        /// Expected to be one minute: the 07:01:00 entry compared against the 07:00 DelayAfterTime.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
              TimeSpan expectedResult= new TimeSpan(0,1,0);
              TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetDelays();
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        /// <summary>
        /// Expected to be 40 minutes: the 14:20:40 exit compared against the 15:00
        /// EarlierExitBeforeTime, a gap of 39:20, expressed as 0:40.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_08_2013_01_08IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
              TimeSpan expectedResult= new TimeSpan(0,40,0);
              TimeSpan currentResult =
                   CalculationEngine.WorkHistory().GetEarlierExits();
               Assert.AreEqual(expectedResult, currentResult);
               
        }
        
    }
}

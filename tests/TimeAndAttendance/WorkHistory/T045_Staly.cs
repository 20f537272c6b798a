/*
 * Builds one fixed night-shift scenario and checks the totals a calculation engine derives from
 * it. SetupEmployee fills the private fields with an employee, a calendar holding a single
 * 22:00–06:00 shift with one 15-minute break, the catalogue of attendance types, three reader
 * events, and empty absence and holiday lists. SetupTest then wraps those fields into WorkPeriod
 * and widens the date window by a day on each side. Every test rebuilds both in that order and
 * passes WorkPeriod to CalculationEngine.CalculateWorkResults. It then reads one total from
 * CalculationEngine.WorkHistory() and compares it with a fixed TimeSpan.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// CalculationEngine comes from TestBase. Each test here builds its own input by calling
    /// SetupEmployee and SetupTest itself rather than relying on a shared setup step.
    /// </summary>
    [TestFixture]
    public class T045_Staly : TestBase
    {
        /// <summary>
        /// The input handed to CalculateWorkResults. SetupTest replaces it with a new instance on
        /// every call, so a test never works on a period left over from an earlier build.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// The calendar and all three events refer to this same employee object, so the events
        /// belong to the employee whose calendar defines the shift.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Midnight at the start of the scheduled day. SetupTest moves it one day earlier before
        /// storing it in WorkPeriod.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Midnight at the start of the following day. SetupTest moves it one day later, so the
        /// period spans three whole days around the shift.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Left empty by SetupEmployee, so no holiday date takes part in the calculation.
        /// </summary>
        private List<TaHoliday> _holidays;
        private List<TaEvent> _events;
        private List<TaAbsence> _absences;
        /// <summary>
        /// The attendance-type catalogue. WorkPeriod receives this same list reference through
        /// AttendanceTypes, not a copy, so later changes to the list are seen through the period
        /// too.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Reads every field SetupEmployee fills, so it must run after it; called first, it would
        /// put null lists and default dates into the period. Worked window: from midnight of the
        /// scheduled day minus one day to midnight of the next day plus one day. Both the 06:04:40
        /// exit on the scheduled day and the 06:00 exit on the next day fall inside it.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The four lists are assigned by reference, so the period and the private fields hold
            // the same list instances.
            WorkPeriod = new TaWorkPeriod
            {
                Employee         = _employee,
                FromDateTime     = _fromDateTime.AddDays(-1),
                ToDateTime       = _toDateTime.AddDays(1) ,
                Holidays         = _holidays,
                EventsList       = _events,
                Absences         = _absences,
                AttendanceTypes  = _attendancetypes
            };
        }

        /// <summary>
        /// Performs the same two-step build that each test writes out inline. SetupEmployee must
        /// come before SetupTest because SetupTest copies the fields that SetupEmployee fills.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Creates a new list on every call, so repeated setups never stack duplicate entries.
        /// Shift-type entries carry the event type id and event code that open them. Absence-type
        /// entries carry -1 in both, a value no event in this fixture uses.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // GENERATED MARKER - start shift types
            // Printed for TaAttendancePeriod generator; excluded LastEditTime
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=1, Code="PR", Name="Praca", ShortName="", Color=-4207141, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=1, BeginEventCode=0, PredefinedCode="PR", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Work});
            // PP's BeginEventId 2 and BeginEventCode 16 equal the EventTypeId and EventCode of
            // both exit events below. In the same way, PR's 1 and 0 equal those of the entry
            // event.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=2, Code="PP", Name="Poza pracą", ShortName="", Color=-1286, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=2, BeginEventCode=16, PredefinedCode="PP", ToWorkTime=false, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=3, Code="WS", Name="Wyjście służbowe", ShortName="", Color=-4565549, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=3, BeginEventCode=17, PredefinedCode="WS", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Work});
            // SN is the code the calendar break uses. Here it has IsBreak true with ToWorkTime
            // true, whereas PO is a break with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=4, Code="SN", Name="Śniadanie", ShortName="", Color=-10496, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=4, BeginEventCode=18, PredefinedCode="SN", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=true, AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=5, Code="PO", Name="Przerwa obiadowa", ShortName="", Color=-2448096, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=5, BeginEventCode=19, PredefinedCode="PO", ToWorkTime=false, Holiday=false, ToLeaveAllowance=false, IsBreak=true, AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=6, Code="ZP", Name="Zwolnienie się pracownika", ShortName="", Color=-38476, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=11, BeginEventCode=25, PredefinedCode="ZP", ToWorkTime=false, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=7, Code="DYZ", Name="Dyżur", ShortName="", Color=-6987, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=12, BeginEventCode=26, PredefinedCode="DYZ", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=8, Code="WSZ", Name="Wyjście służbowe z automatycznym zamknięciem", ShortName="", Color=-2252579, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=18, BeginEventCode=150, PredefinedCode="WSZ", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=9, Code="US1", Name="Użytkownika1", ShortName="", Color=-11861886, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=13, BeginEventCode=101, PredefinedCode="US1", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=10, Code="US2", Name="Przerwa na karmienie", ShortName="", Color=-989556, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=14, BeginEventCode=102, PredefinedCode="US2", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=true, AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=11, Code="US3", Name="Użytkownika3", ShortName="", Color=-3851, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=15, BeginEventCode=103, PredefinedCode="US3", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=12, Code="US4", Name="Użytkownika4", ShortName="", Color=-1015680, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=16, BeginEventCode=104, PredefinedCode="US4", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=13, Code="US5", Name="Przerwa ", ShortName="", Color=-329006, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=17, BeginEventCode=105, PredefinedCode="US5", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Work});
            // Ids 31 and 32 sit ahead of 26–30, and id 33 comes last. List position therefore does
            // not follow AttendanceTypeId, and nothing here sorts the list.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=31, Code="PNP", Name="Przerwa na papierosa", ShortName="", Color=-5658199, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=22, BeginEventCode=36, PredefinedCode="PNP", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=32, Code="P15", Name="Przerwa do 15 min", ShortName="", Color=-4684277, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=23, BeginEventCode=37, PredefinedCode="P15", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Work});
            // N1 to N5 are the only entries whose AttendanceType is Overtime. The five per-code
            // overtime tests query exactly these codes.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=26, Code="N1", Name="Nadgodziny 50%", ShortName="", Color=-657931, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=6, BeginEventCode=20, PredefinedCode="N1", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Overtime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=27, Code="N2", Name="Nadgodziny 100%", ShortName="", Color=-1842205, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=7, BeginEventCode=21, PredefinedCode="N2", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Overtime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=28, Code="N3", Name="Nadgodziny 3", ShortName="", Color=-3618616, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=8, BeginEventCode=22, PredefinedCode="N3", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Overtime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=29, Code="N4", Name="Nadgodziny 4", ShortName="", Color=-9605779, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=9, BeginEventCode=23, PredefinedCode="N4", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Overtime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=30, Code="N5", Name="Nadgodziny 5", ShortName="", Color=-5526613, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=10, BeginEventCode=24, PredefinedCode="N5", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Overtime});
            // From here to the end of the list, every entry has PeriodType Absence and -1 for both
            // event id and event code. The absence list stays empty, so these entries only
            // complete the catalogue.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=14, Code="NN", Name="Nieobecność nieusprawiedliwiona", ShortName="", Color=-16777216, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="NN", ToWorkTime=false, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=15, Code="NU", Name="Nieobecność usprawiedliwiona", ShortName="", Color=-1468806, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="NU", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=16, Code="DE", Name="Delegacja", ShortName="", Color=-12042869, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="DE", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=17, Code="ONC", Name="Opieka nad członkiem rodziny", ShortName="", Color=-3308225, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="ONC", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=18, Code="KR", Name="Krwiodastwo", ShortName="", Color=-16777216, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="KR", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=19, Code="UW", Name="Urlop wypoczynkowy", ShortName="", Color=-12799119, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UW", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=20, Code="UWZ", Name="Urlop na żądanie", ShortName="", Color=-8355840, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UWZ", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=21, Code="UM", Name="Urlop macierzyński", ShortName="", Color=-14634326, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UM", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=22, Code="UT", Name="Urlop tacierzyński", ShortName="", Color=-10510688, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UT", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=23, Code="UWY", Name="Urlop wychowawczy", ShortName="", Color=-13676721, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UWY", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=24, Code="UB", Name="Urlop bezpłatny", ShortName="", Color=-16713062, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UB", ToWorkTime=false, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=25, Code="UO", Name="Urlop okolicznościowy", ShortName="", Color=-6632142, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="UO", ToWorkTime=true, Holiday=true, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId=33, Code="CH", Name="Zwolnienie chorobowe", ShortName="", Color=-5103070, PeriodType=TaAttendancePeriodType.Absence, BeginEventId=-1, BeginEventCode=-1, PredefinedCode="CH", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false, IsBreak=false, AttendanceType=AdditionalsType.Absence});
            // GENERATED MARKER - end shift types
        }

        /// <summary>
        /// Fills every input field except WorkPeriod. The order is dates first, then the employee
        /// and its one-day calendar, then the attendance types, then events pointing back to
        /// _employee, and finally the empty absence and holiday lists. Each call creates fresh
        /// objects, so tests do not share state through these fields.
        /// </summary>
        private void SetupEmployee()
        {
            // The shift starts at 22:00 on this first date and ends at 06:00 on the second, so it
            // crosses midnight between the two.
            _fromDateTime = new DateTime(2015,01,16, 0, 0, 0);
            _toDateTime   = new DateTime(2015,01,17, 0, 0, 0);
            // GENERATED MARKER - start employee
            // Printed for TaEmployeeWork generator
            _employee = new TaEmployee       { EmployeeId=5, EmployeeTaid="006", LastName="Przykładowy", FirstName="Jan", Calendar=new TaCalendar { CalendarId=0, CalendarName="Kalendarz_001", CalendarYear=2015, CalendarDays=new List<TaCalendarWorkDayDef>() }, Groupid=4, EmploymentDate=DateTime.MinValue, DismissDate=DateTime.MinValue };

            // Printed for TaCalendarWorkDayDef generator
            var d = new TaCalendarWorkDayDef { WorkDayDate=new DateTime(2015,01,16, 0, 0, 0), DayDefinitionId=1630, Code="Z3", 
                                               Name="Zmiana 22:00 - 06:00", ColorCode=-2448096, WorkDayType=TaWorkDayType.Shift, WorkingTimeType=TaWorkingTimeType.Stalowe,
                                               DayDefBegin=new DateTime(2015,01,16, 19, 0, 0), DayDefEnd=new DateTime(2015,01,17, 10, 0, 0), StartWork=new DateTime(2015,01,16, 22, 0, 0),
                                               EndWork=new DateTime(2015,01,17, 6, 0, 0), TimeForExit=0, LaterExitTime=DateTime.MinValue, EarlierEntryTime=DateTime.MinValue,
                                               OvertimeCalcType=0, WorkHoursNorm=new TimeSpan(8, 0, 0), NightTimeBegin=new DateTime(2000,01,01, 22, 0, 0), NightTimeEnd=new DateTime(2000,01,01, 6, 0, 0),
                                               NumberOfShifts=0, BegFirstShiftDate=new DateTime(2015,01,16, 0, 0, 0), BegEndWorkHour=new DateTime(2000,01,01, 19, 0, 0),
                                               BeginWorkPrecisionEnabled=false, EndWorkPrecisionEnabled=false, BeginWorkPrecision=30, EndWorkPrecision=15,
                                               BeginWorkMargin=5, EndWorkMargin=3, DelayAfterTime=DateTime.MinValue, EarlierExitBeforeTime=DateTime.MinValue, SundayAndHolidayStartTime=new TimeSpan(5, 0, 0),
                                               Breaks=new List<TaAttendanceInterval>(), Overtimes=new List<TaAttendanceInterval>(), Shifts=new List<TaManualShift>(), 
                                               ListNormativeMinConstraints=new List<TaConstraint>(), ListNormativeMaxConstraints=new List<TaConstraint>() };

            // The break runs 01:00–01:15 under the scheduled day's date. Its AttendanceType is a
            // new object repeating id 4 and code SN, not the instance held in the catalogue. It
            // leaves IsBreak, BeginEventCode and AttendanceType unset, so those keep whatever
            // TaAttendancePeriod's construction gives them.
            d.Breaks.Add(new TaAttendanceInterval { AttType=TaIntervalType.Manual, BeginInterval=new DateTime(2015,01,16,  1, 0, 0), EndInterval=new DateTime(2015,01,16,  1, 15, 0), AttendanceType=new TaAttendancePeriod { AttendanceTypeId=4, Code="SN", Name="Śniadanie", ShortName="", Color=-10496, PeriodType=TaAttendancePeriodType.Shift, BeginEventId=4, PredefinedCode="SN", ToWorkTime=true, Holiday=false, ToLeaveAllowance=false}, Trim=false});
            // Adds the calendar's only day. Its definition spans 19:00 to 10:00 the next morning
            // around the 22:00–06:00 shift, and WorkHoursNorm is 8 hours, exactly StartWork to
            // EndWork. Precision is disabled for both ends even though 30 and 15 are set, and the
            // begin and end margins are 5 and 3.
            _employee.Calendar.CalendarDays.Add(d);
            // GENERATED MARKER - end employee

            setupAttendanceTypes();
            // GENERATED MARKER - start events
            // Printed for TaEvent generator
            _events = new List<TaEvent>();
            // An exit at 06:04:40 on the scheduled day, before the day definition opens at 19:00
            // but inside the widened window. No entry precedes it in the list.
            _events.Add(new TaEvent { EventID=299, AnEmployee=_employee, EventController=new TaControlPoint{ 
                                                    ControlPointId=0, ControlPointTaid="2", Address=2, Name="Wyjście Biuro", IsActive=false, AttypeId=0, IpAddress="", IpPort=0}, 
                                                    EventDate=new DateTime(2015,01,16,  6,  4, 40), IsDeleted=false, 
                                                    TaType=new TaEventType { EventTypeId=2, EventCode=16, EventName="Wyjście"} });
            // The only entry, at 21:50:30, which is 9 minutes 30 seconds before StartWork at
            // 22:00.
            _events.Add(new TaEvent { EventID=320, AnEmployee=_employee, EventController=new TaControlPoint{ 
                                                    ControlPointId=0, ControlPointTaid="1", Address=1, Name="Wejście Biuro", IsActive=false, AttypeId=0, IpAddress="", IpPort=0}, 
                                                    EventDate=new DateTime(2015,01,16, 21, 50, 30), IsDeleted=false, 
                                                    TaType=new TaEventType { EventTypeId=1, EventCode=0, EventName="Wejście"} });
            // The last exit, exactly at EndWork, 06:00 on the next day.
            _events.Add(new TaEvent { EventID=322, AnEmployee=_employee, EventController=new TaControlPoint{ 
                                                    ControlPointId=0, ControlPointTaid="2", Address=2, Name="Wyjście Biuro", IsActive=false, AttypeId=0, IpAddress="", IpPort=0}, 
                                                    EventDate=new DateTime(2015,01,17,  6,  0, 0), IsDeleted=false, 
                                                    TaType=new TaEventType { EventTypeId=2, EventCode=16, EventName="Wyjście"} });

            // Empty, so no absence period enters the calculation.
            _absences = new List<TaAbsence>();

            // Empty, so the calculation sees no holiday dates.
            _holidays = new List<TaHoliday>();
            // GENERATED MARKER - end events
        }

        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // Each test follows the same steps: rebuild the fields, wrap them in a new WorkPeriod,
            // then run the calculation before reading anything from WorkHistory().
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var calcTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            // Counted work time is 8:00, equal to both the StartWork–EndWork span and
            // WorkHoursNorm, even though the employee is present from 21:50:30.
            Assert.AreEqual(new TimeSpan(8, 00, 00), calcTime);
        }
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var calcTime = CalculationEngine.WorkHistory().GetTimePeriod();

            // Total presence time. The expected 8:10:00 is 30 seconds more than the raw
            // 21:50:30–06:00 span of 8:09:30.
            Assert.AreEqual(new TimeSpan(8, 10, 00), calcTime);
        }
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            // Time booked under code PR. 7:45 is the 8:00 work time minus 15 minutes, the length
            // of the single SN break in the calendar.
            Assert.AreEqual(new TimeSpan(7,45,00), calcTime);
        }

        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var calcTime = CalculationEngine.WorkHistory().GetNightTime();

            // The night window on the day definition is 22:00–06:00, the same span as the shift,
            // and the expectation is the full 8:00.
            Assert.AreEqual(new TimeSpan(8,0,00), calcTime);
        }
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var calcTime = CalculationEngine.WorkHistory().GetOvertimesSum();

            // Zero total overtime is expected: the last exit lands exactly on EndWork, and counted
            // work equals the 8-hour norm.
            Assert.AreEqual(new TimeSpan(0,0,00), calcTime);
        }
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // This and the following four tests each sum one overtime code, N1 to N5. All expect
            // zero, in line with the zero overtime total.
            var calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(new TimeSpan(0,0,00), calcTime);
        }
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(0,0,00), calcTime);
        }

        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(new TimeSpan(0,0,00), calcTime);
        }

        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(new TimeSpan(0,0,00), calcTime);
        }

        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(0,0,00), calcTime);
        }
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Expected zero, with the holiday list left empty.
            var calcTime = CalculationEngine.WorkHistory().GetSunAndHolidays();

            Assert.AreEqual(new TimeSpan(0,0,00), calcTime);
        }

        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Lateness total. The entry at 21:50:30 precedes StartWork, and zero is expected.
            var calcTime = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(new TimeSpan(0,0,00), calcTime);
        }

        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Early-leave total. The final exit coincides with EndWork at 06:00, and zero is
            // expected.
            var calcTime = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(0,0,00), calcTime);
        }
    }
}

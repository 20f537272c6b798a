/*
 * Checks the work-time calculation for one employee on one three-shift working day by building the
 * full input by hand and asserting one result figure per test. SetupEmployee fills the private
 * fields: the employee and the single calendar day, the attendance-type catalogue, two clock
 * events (an entry at 05:54:20 and an exit at 13:21:20), and empty absence and holiday lists.
 * SetupTest then wraps those fields into WorkPeriod, so it must run second. Each test repeats both
 * steps, runs CalculationEngine.CalculateWorkResults on the period and compares a single aggregate
 * from CalculationEngine.WorkHistory() with the expected TimeSpan. Because both steps are
 * repeated, no test depends on state left by another.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    [TestFixture()]
    public class T609_Zmianowy : TestBase
    {
        /// <summary>
        /// The employee under test, whose calendar holds the only day definition; SetupEmployee
        /// replaces it on every call.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the requested range, set to 2015-01-14 00:00; SetupTest moves it one day
        /// earlier when it builds the period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the requested range, the same midnight as the start, so the range covers a single
        /// day before SetupTest widens it.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Public holidays passed to the calculation; left empty, so no day in the period counts as
        /// a holiday.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events passed to the calculation; holds exactly the entry and exit added in
        /// SetupEmployee.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absences passed to the calculation; left empty, so none of the manual absence types can
        /// apply.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types that the calculation uses to map clock events and absences
        /// to codes such as PR or N1.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input to CalculationEngine.CalculateWorkResults; SetupTest assigns a new instance each
        /// time it runs.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        public T609_Zmianowy()
        {
        }

        /// <summary>
        /// Builds WorkPeriod from the private fields, so it gives useful input only after
        /// SetupEmployee has set them; called first, the employee and lists would be null.
        /// </summary>
        void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;


            // The range is widened by one day on each side, from 2015-01-13 to 2015-01-15, around
            // the single calendar day. The lists are assigned by reference, so the period and the
            // private fields share the same list objects.
            WorkPeriod = new TaWorkPeriod {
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
        /// Runs the two setup steps in the order they require: employee data first, then the period
        /// built from it.
        /// </summary>
        public void InitializaData()
        {           
            SetupEmployee();
            SetupTest();           
        }

       
        /// <summary>
        /// Rebuilds the catalogue on every call. Types with PeriodType Calculated carry the event
        /// id and event code that start them; types with PeriodType Manual have -1 in both, so no
        /// clock event starts them.
        /// </summary>
        void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR (BeginEventId 1, BeginEventCode 0) matches the entry event's type (EventTypeId 1,
            // EventCode 0), and it counts toward work time. PP in the next line matches the exit
            // event (id 2, code 16) and does not.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Real });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Real });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Real });
            // This entry and the next two set IsBreak to true. SN and US2 still count toward work
            // time, while PO does not.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Real });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Real });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Real });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Real });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Real });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Real });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Real });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Real });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Real });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Real });
            // The catalogue ids are not in list order: 31 and 32 come here, and 26 to 30 follow
            // for the overtime codes.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Real });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Real });
            // N1 to N5 all use AdditionalsType.OverTime50 and differ only by code and event; the
            // N1 to N5 tests query each one by its code.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime50 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime50 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime50 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime50 });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Calculated, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OverTime50 });
            // From here on every type is a Manual absence with no starting event; because
            // _absences is empty, none of them should add time in these tests.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Holiday is true for ONC and for the leave types below (UW, UWZ, UM, UT, UWY, UB,
            // UO). KR, CH and the earlier absences keep it false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // UB is the only Holiday type here with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        }

       
        /// <summary>
        /// Resets every private field that SetupTest reads, together with the attendance catalogue
        /// and the calendar, so each test starts from freshly built objects.
        /// </summary>
        void SetupEmployee()
        {
            // Start and end are both 2015-01-14 00:00; the range becomes three days only when
            // SetupTest builds the period.
            _fromDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 14, 0, 0, 0);

            // The calendar starts with an empty day list, and the day definition is added below.
            // DismissDate is DateTime.MinValue, and EmploymentDate falls on 2015-01-01, before the
            // tested day.
            _employee = new TaEmployee
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Testowski",
                FirstName = "Jan",
                Calendar = new TaCalendar() { CalendarId=0, CalendarName = "Kalendarz_001", CalendarYear=2015, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 3,
                EmploymentDate =new DateTime(2015,1,1,11,18,17),
                DismissDate = DateTime.MinValue
            };

            // Day definition for 2015-01-14. Time-of-day fields use the date 2000-01-01, so only
            // their clock times matter in the values read here.
            TaCalendarWorkDayDef wdd;
            // A variable-time workday with three shifts and an 8-hour norm, whose first shift
            // begins at 2015-01-14 06:00. StartWork to EndWork spans 24 hours (00:00 to 00:00 the
            // next day). NightTimeEnd (06:00) is earlier than NightTimeBegin (22:00) on the same
            // date, so the night window runs across midnight. Begin and end precision are 30 with
            // a margin of 5 on each side. Breaks, overtimes and manual shifts are all empty.
            wdd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 14, 0, 0, 0),
                DayDefinitionId = 2855,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Variable,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 00),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 00),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 1, 14, 6, 0, 0),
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
                Breaks = new List<TaAttendanceInterval>(),         
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),                            
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };           

            // This is the only entry in the calendar, so the neighbouring days of the widened
            // period have no day definition.
            _employee.Calendar.CalendarDays.Add(wdd);

            //Typy obecnosci ogólne 
            setupAttendanceTypes();

            //  Delegacje, absecnje, eventy 

            _events = new List<TaEvent>();

            // Entry at 05:54:20, 5 min 40 s before the first shift starts at 06:00; its type (id
            // 1, code 0) is the one that starts PR.
            _events.Add(new TaEvent() { EventID = 229, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 14, 5, 54, 20), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // Exit at 13:21:20, whose type (id 2, code 16) starts PP. The raw span is 13:21:20 −
            // 05:54:20 = 7:27:00.
            _events.Add(new TaEvent() { EventID = 242, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 14, 13, 21, 20), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });

            // No absences, so only the two clock events feed the result.
            _absences = new List<TaAbsence>();

            // No holidays, and 2015-01-14 is a Wednesday, so the day is neither a Sunday nor a
            // holiday.
            _holidays = new List<TaHoliday>();

        }


        
        /// <summary>
        /// Runs both setup steps itself instead of relying on an NUnit setup hook, and reads
        /// results only after CalculateWorkResults has run on the fresh period.
        /// </summary>
        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();

          
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Calculated work time is expected to be 7:00, which is 27 minutes less than the raw
            // 7:27:00 between entry and exit.
            Assert.AreEqual(new TimeSpan(7, 0, 0), result);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetTimePeriod();
            // Total time is the raw span between the two events: 13:21:20 − 05:54:20 = 7:27:00.
            Assert.AreEqual(new TimeSpan(7, 27, 0), result);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The PR sum is expected to equal the 7:00 of the work-time test, so the whole
            // calculated work time should fall under PR and none of it under any other code.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 0, 0), result);
        }


        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetNightTime();
            // The raw span overlaps the 22:00–06:00 night window only between 05:54:20 and 06:00
            // (5 min 40 s), and the expected night time is zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Expected zero: the raw 7:27:00 is below the 8-hour norm, and the day definition
            // lists no overtime intervals.
            TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

         [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N1 is expected to be empty, in line with the zero overtime total.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }


         [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N2 is expected to be empty, like the other overtime codes.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

         [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N3 is expected to be empty, like the other overtime codes.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }


         [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N4 is expected to be empty, like the other overtime codes.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

         [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N5 is expected to be empty, like the other overtime codes.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

         
        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Expected zero, because the single day is a Wednesday and the holiday list is empty.
            TimeSpan result = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Expected zero: the entry at 05:54:20 comes before the 06:00 shift start, and
            // DelayAfterTime is DateTime.MinValue.
            TimeSpan result = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

         [Test()]
        public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Expected zero for the exit at 13:21:20; EarlierExitBeforeTime in the day definition
            // is DateTime.MinValue.
            TimeSpan result = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }


       
    }



}

/*
 * Builds one fixed scenario for the time-and-attendance calculation and checks each figure the
 * engine reports for it. The scenario has a single employee, one working-day definition, one entry
 * and one exit event, and a catalogue of attendance types. SetupEmployee fills the private fields,
 * and SetupTest then copies those fields into a TaWorkPeriod whose window is widened by one day on
 * each side. Every test runs the same sequence: SetupEmployee, SetupTest,
 * CalculationEngine.CalculateWorkResults on WorkPeriod, then one query on
 * CalculationEngine.WorkHistory() compared with an expected TimeSpan. Because each test rebuilds
 * all fields first, no test depends on another test's state or on the order the tests run in.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;

using AdditionalsType = Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType;
using EventList = System.Collections.Generic.List<Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaEvent>;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{

    /// <summary>
    /// CalculationEngine is inherited from TestBase and is shared by the tests here, so each test
    /// recalculates on a freshly built WorkPeriod before reading any result.
    /// </summary>
    [TestFixture]
    public class T003_Staly : TestBase
    {

        /// <summary>
        /// Shared fixture state written by SetupEmployee and read by SetupTest; the same employee
        /// object is also referenced by every event as AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        
        /// <summary>
        /// Both bounds are set to the same midnight by SetupEmployee; SetupTest moves them outward,
        /// so the period covers the day before, the test day and up to midnight of the day after.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;

        /// <summary>
        /// The holiday and absence lists are deliberately left empty, so the expected
        /// Sunday-and-holiday time comes only from the calendar day itself.
        /// </summary>
        private List<TaHoliday> _holidays;
        private EventList _events;
        private List<TaAbsence> _absences;
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Rebuilt by SetupTest before each calculation; it is the only input handed to
        /// CalculationEngine.CalculateWorkResults.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
    
        public T003_Staly() : base()
        {
        }

        /// <summary>
        /// Must run after SetupEmployee, because it only copies the private fields; called first,
        /// it would pass null lists, a null employee and default DateTime bounds into the period.
        /// </summary>
        void SetupTest()
        {
            
            if (WorkPeriod != null)
                WorkPeriod = null;

            
            // The lists are passed by reference, so later changes to _events or the other fields
            // would also show up in this period. Worked bounds: both fields are midnight of the
            // test day, so FromDateTime becomes the previous midnight and ToDateTime the midnight
            // two days later.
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
        /// Runs the two setup steps in the order they require; the tests below call the same pair
        /// directly.
        /// </summary>
        public void InitializaData()
        {

            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Builds the attendance-type catalogue: 33 entries, 20 with PeriodType Work and 13 with
        /// PeriodType Absence. The tests look types up by Code, such as PR or N1 to N5, so those
        /// codes have to stay unique here.
        /// </summary>
        void setupAttendanceTypes()
        {
            // A new list each call, so repeated setup never adds duplicate types.
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR has BeginEventCode 0, the same value as the EventCode of the entry event added in
            // SetupEmployee. That matching value is what links the clocked entry to this type's
            // code in the PR test.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OwnActivitiyGroup });
// PP's BeginEventCode 16 equals the EventCode of the exit event, the only other code used by the
// test events. Like PO, ZP, NN and UB, it has ToWorkTime false.
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OwnActivitiyGroup });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OwnActivitiyGroup });
// SN, PO and US2 are the only entries with IsBreak true; no event in this scenario carries any of
// their BeginEventCodes 18, 19 or 102.
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.OwnActivitiyGroup });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.OwnActivitiyGroup });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OwnActivitiyGroup });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OwnActivitiyGroup });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OwnActivitiyGroup });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OwnActivitiyGroup });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.OwnActivitiyGroup });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OwnActivitiyGroup });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OwnActivitiyGroup });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OwnActivitiyGroup });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OwnActivitiyGroup });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OwnActivitiyGroup });
// N1 to N5 are the only types with AdditionalsType.Overtime. Their event codes 20 to 24 are unused
// by the test events, and the overtime tests expect zero for each of them.
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
// Every Absence entry has BeginEventId and BeginEventCode -1, a value no test event carries, and
// _absences is empty, so these types only complete the catalogue for this scenario.
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
_attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            
            

        }

        /// <summary>
        /// Resets every shared field: the date bounds, the employee with one calendar day, the
        /// attendance types, two events, and empty absence and holiday lists. setupAttendanceTypes
        /// is called from inside this method, so callers need only this method before SetupTest.
        /// </summary>
        void SetupEmployee()
        {
            // Both bounds are the same midnight, so the scenario covers a single calendar day
            // before SetupTest widens it.
            _fromDateTime = new DateTime(2015, 1, 2);
            _toDateTime = new DateTime(2015, 1, 2);


            

            // The calendar starts with an empty day list; the single day definition is added after
            // the object is built. EmploymentDate and DismissDate are DateTime.MinValue.
            _employee = new TaEmployee()
                        {
                            EmployeeId = 1,
                            EmployeeTaid = "002",
                            LastName = "Testowy",
                            FirstName = "Jan",

                            Calendar = new TaCalendar
                                       {
                                           CalendarId = 0,
                                           CalendarName = "Kalendarz_001",
                                           CalendarYear = 2015,
                                           CalendarDays = new List<TaCalendarWorkDayDef>()

                                       },

                            Groupid = 2,

                            EmploymentDate = DateTime.MinValue,
                            DismissDate = DateTime.MinValue
                        };


            // Day rules used by the expectations below. StartWork is 07:00 and EndWork is 15:00,
            // with WorkHoursNorm at 8 hours. LaterExitTime is 16:00, and the night window runs
            // from 22:00 to 06:00. The time-of-day fields use the date 2000-01-01, while
            // WorkDayDate, DayDefBegin and DayDefEnd use the test day, so the day spans 05:00 to
            // 17:00. The precision flags are false even though BeginWorkPrecision and
            // EndWorkPrecision are 30.
            TaCalendarWorkDayDef  d = new TaCalendarWorkDayDef { WorkDayDate = new DateTime(2015, 1, 2, 0, 0, 0), DayDefinitionId = 2140, Code = "DR7", Name = "Dzień roboczy 7-15", ColorCode = -12490271, WorkDayType = TaWorkDayType.WorkingDay, WorkingTimeType = TaWorkingTimeType.Fixed, DayDefBegin = new DateTime(2015, 1, 2, 5, 0, 0), DayDefEnd = new DateTime(2015, 1, 2, 17, 0, 0), StartWork = new DateTime(2000, 1, 1, 7, 0, 0), EndWork = new DateTime(2000, 1, 1, 15, 0, 0), TimeForExit = 0, LaterExitTime = new DateTime(2000, 1, 1, 16, 0, 0), EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(0, 8, 0, 0), NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0), NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2015, 1, 2, 0, 0, 0), BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 3, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayStartTime = new TimeSpan(5, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };
            // This is the only calendar day, so the day before and the day after inside the
            // widened period have no definition.
            _employee.Calendar.CalendarDays.Add(d);

            // Called here so a single SetupEmployee call leaves _attendancetypes ready for
            // SetupTest.
            setupAttendanceTypes();

            _events = new List<TaEvent>();
            // Entry event at 06:51:30 with EventCode 0, which matches PR's BeginEventCode. It is
            // nine minutes before StartWork 07:00.
            _events.Add(new TaEvent { EventID = 7, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 6, 51, 30), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // Exit event at 15:20:40 with EventCode 16, which matches PP's BeginEventCode. It is
            // after EndWork 15:00 and before LaterExitTime 16:00.
            _events.Add(new TaEvent { EventID = 29, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 15, 20, 40), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            
       

            
            // Empty rather than null, so the period always receives valid but empty absence and
            // holiday lists.
            _absences = new List<TaAbsence> { };
            _holidays = new List<TaHoliday> { };

            

        }
        
        /// <summary>
        /// Work time counted by the engine for the day. The expected 8:20 equals the span from
        /// StartWork 07:00 to the exit minute 15:20, not the span from the 06:51 entry.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeOK()
        {
            SetupEmployee();

           
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetCalcTimePeriod();


            // Worked check: 15:20:40 minus 07:00 is 8:20:40, and the expected value is that span
            // without its seconds.
            Assert.AreEqual(new TimeSpan(8, 20, 0), result);

        }

        /// <summary>
        /// Total time of the period, read through GetTimePeriod rather than the calculated work
        /// time used in the previous test.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsTotalTimeOK()
        {
            SetupEmployee();

           
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetTimePeriod();


            // Worked check: 15:20:40 minus 06:51:30 is 8:29:10, and the expected 8:29 is that raw
            // presence span without its seconds. It is nine minutes longer than the work time
            // because of the early entry.
            Assert.AreEqual(new TimeSpan(8, 29, 0), result);

        }

        /// <summary>
        /// Same 8:20 as the work-time test, which ties all calculated work in this scenario to the
        /// PR type, the one whose BeginEventCode matches the entry event.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();

            
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Lookup is by the Code string, so renaming PR in the catalogue would change what this
            // query sums.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");


            Assert.AreEqual(new TimeSpan(8, 20, 0), result);

        }

     

        /// <summary>
        /// Night time for a day whose events lie only between 06:51 and 15:20.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsNightTimeOK()
        {
            SetupEmployee();

            
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetNightTime();


            // Zero because neither event falls in the night window: 06:51 is after NightTimeEnd
            // 06:00, and 15:20 is before NightTimeBegin 22:00.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);

        }

        /// <summary>
        /// Overall overtime sum. The 20 minutes worked after EndWork 15:00 are expected not to
        /// produce overtime.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();

            
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();


            // Zero even though the exit at 15:20 is past EndWork. The exit falls before
            // LaterExitTime 16:00, and no event carries an overtime code from 20 to 24.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);

        }

        /// <summary>
        /// The tests from here through N5 check each overtime type by Code; all of them expect
        /// zero, in line with the overall overtime sum above.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();

            
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");


            Assert.AreEqual(new TimeSpan(0, 0, 0), result);

        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            SetupEmployee();

            
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");


            Assert.AreEqual(new TimeSpan(0, 0, 0), result);

        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            SetupEmployee();

           
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");


            Assert.AreEqual(new TimeSpan(0, 0, 0), result);

        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            SetupEmployee();

            
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");


            Assert.AreEqual(new TimeSpan(0, 0, 0), result);

        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN5OK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");


            Assert.AreEqual(new TimeSpan(0, 0, 0), result);

        }

        /// <summary>
        /// Sunday-and-holiday time for a day defined as TaWorkDayType.WorkingDay with an empty
        /// holiday list.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsSunAndholidayOK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetSunAndHolidays();


            // Expected zero for that working day and empty holiday list, although
            // SundayAndHolidayStartTime is set to 05:00.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Lateness for an entry recorded before the start of work.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsDelaysOK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetDelays();


            // Zero because the entry at 06:51:30 precedes StartWork 07:00. DelayAfterTime is
            // DateTime.MinValue and the precision flags are off.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);

        }

        /// <summary>
        /// Early-exit time for an exit recorded after the end of work.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsEarlierExitsOK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetEarlierExits();


            // Zero because the exit at 15:20:40 follows EndWork 15:00. EarlierExitBeforeTime is
            // DateTime.MinValue.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);

        }

    }
}

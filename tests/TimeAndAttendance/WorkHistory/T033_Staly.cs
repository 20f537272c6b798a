/*
 * Sets up one employee's single workday on 22 January 2015 and checks the totals a calculation
 * engine derives from it. SetupEmployee fills the shared fields with the employee, a calendar
 * holding one steady 06:00–14:00 day definition, a catalogue of attendance types, three clock
 * events (one marked deleted) and empty absence and holiday lists. SetupTest then wraps those
 * fields in a TaWorkPeriod widened by one day on each side. Every test makes those two calls in
 * that order, passes WorkPeriod to CalculationEngine.CalculateWorkResults, and reads one total
 * back through WorkHistory() to compare with an expected TimeSpan.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit runs each [Test] method of this fixture separately. CalculationEngine, which every
    /// test uses, is inherited from TestBase and is not declared in this class.
    /// </summary>
    [TestFixture]
    public class T033_Staly : TestBase
    {
        /// <summary>
        /// Adds nothing to the TestBase constructor. All test data is built per test by
        /// SetupEmployee and SetupTest, not here.
        /// </summary>
        public T033_Staly()
            : base()
        {
        }




        /// <summary>
        /// Builds the period from the fields SetupEmployee fills, so it must run after
        /// SetupEmployee. Called first, it would get null lists and default dates. The period runs
        /// from the day before _fromDateTime to the day after _toDateTime. With both set to
        /// 2015-01-22 00:00, that gives 2015-01-21 00:00 to 2015-01-23 00:00.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // A new object is created on every call, so a test never reuses a WorkPeriod built by
            // an earlier setup. The field lists are handed over as they stand.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes,
            };
        }

        /// <summary>
        /// Holds the period built by SetupTest. Each test passes it to CalculateWorkResults right
        /// after building it.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// Owns the calendar with the single day definition. The same instance is set as AnEmployee
        /// on all three events, so the events and the period refer to one employee object.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Together with _toDateTime, both are midnight of 2015-01-22 after SetupEmployee.
        /// SetupTest moves them one day outward.
        /// </summary>
        DateTime _fromDateTime;
        DateTime _toDateTime;
        /// <summary>
        /// Empty after SetupEmployee, so the tested day has no holidays.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Three events after SetupEmployee, one of them flagged IsDeleted.
        /// </summary>
        List<TaEvent> _events;
        List<TaAbsence> _absences;
        /// <summary>
        /// The 33 attendance types built by setupAttendanceTypes, passed to the period as
        /// AttendanceTypes.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;


        /// <summary>
        /// Runs the two setup steps in the only order that works: SetupEmployee fills the fields,
        /// then SetupTest reads them. The tests below make the same two calls directly instead of
        /// calling this.
        /// </summary>
        public void InitializaData()
        {
            // Przygotowuje wszystkie potrzebe dane testowe bytu
            // globalne dla wszystkich testow
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces _attendancetypes with a fresh list on every call, so repeated setups never pile
        /// up duplicate entries. Ids are not in list order: 31 and 32 come before 26–30, and 33
        /// comes last. Event-kind entries carry a BeginEventId and BeginEventCode that line up with
        /// the EventTypeId and EventCode of the test events. Absence entries carry -1 in both.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();

            {
                // PR matches the entry event (EventTypeId 1, EventCode 0) and has ToWorkTime true.
                // The tests read its total by the code "PR".
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
                // PP matches the exit event type 2 with code 16, which the test data marks
                // deleted. Its ToWorkTime is false.
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
                // SN, PO and US2 are the only entries with IsBreak true. Of those three, only PO
                // has ToWorkTime false.
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Regular });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Regular });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
                // WSZ matches the third test event (type 18, code 150) at 11:13. Like PR, it has
                // ToWorkTime true.
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Regular });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Regular });
                // N1 to N5 are the only entries with AdditionalsType.Overtime. Their BeginEventId
                // values run from 6 to 10.
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
                // Every entry from here on has PeriodType Absence and -1 in both begin fields, so
                // none of them matches any of the three test events. _absences stays empty in this
                // fixture.
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
                // Holiday is true for ONC and the leave types UW through UO. Among all absence
                // entries, only NN and UB have ToWorkTime false.
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
                _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            }

        }

        /// <summary>
        /// Fills every shared field with the scenario for 22 January 2015 and rebuilds every list,
        /// so a second call discards the previous state. The employee and day definition come
        /// first, then the attendance types, then the events. The events reference _employee, so it
        /// must already exist when they are built.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same midnight, which gives a one-day range. SetupTest's one-day
            // shift on each side turns it into 2015-01-21 to 2015-01-23.
            _fromDateTime = new DateTime(2015, 01, 22, 0, 0, 0);
            _toDateTime = new DateTime(2015, 01, 22, 0, 0, 0);
            // CalendarDays starts empty and receives the one day definition built below.
            // EmploymentDate and DismissDate are both left at DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 15,
                EmployeeTaid = "100",
                LastName = "Sample",
                FirstName = "Alex",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 8,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // The planned shift, 06:00 to 14:00, is exactly the 8-hour WorkHoursNorm, which is the
            // 8:00 the work-time test expects. Both PrecisionEnabled flags are false, so the 30-
            // and 15-minute precision values are set but switched off. The Breaks, Overtimes and
            // Shifts lists are empty. The night zone runs from 22:00 on the 22nd to 06:00 on the
            // 23rd, later than every event of the day.
            TaCalendarWorkDayDef calendarWorkDayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 01, 22, 0, 0, 0),
                DayDefinitionId = 17,
                Code = "RZ1",
                Name = "Zmiana pierwsza",
                ColorCode = -14513374,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Steady,
                DayDefBegin = new DateTime(2015, 01, 22, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 01, 22, 18, 0, 0),
                /***************** KARTA PRACY *****************/
                StartWork = new DateTime(2015, 01, 22, 6, 0, 0),
                EndWork = new DateTime(2015, 01, 22, 14, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = NadgodzinyStawkaProcentowaKalkulatorTyp.Offline,
                /********* NADGODZINY ***************/
                WorkHoursNorm = new TimeSpan(8, 0, 0),// Norma obowiązująca na danym dniu
                /********* STREFA NOCNA ***************/
                NightTimeBegin = new DateTime(2015, 01, 22, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 01, 23, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 01, 22, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 01, 23, 4, 0, 0),
                /********** KWANTOWANIE ****************/
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,  // Najwczesniejsze przyjscie do pracy
                EndWorkMargin = 3, // Najpozniejsze wyjscie z pracy
                /******** SPOZNIENIA ***************/
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,

                /******** NIEDZIELE + SWIETA ***************/
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval> { },
                Overtimes = new List<TaAttendanceInterval> { },
                Shifts = new List<TaManualShift> { },
                ListNormativeMinConstraints = new List<TaConstraint>() { },
                ListNormativeMaxConstraints = new List<TaConstraint>() { },

            };
            // Without this line the calendar would have no definition for 2015-01-22.
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);

            // The attendance catalogue is rebuilt inside SetupEmployee, so each test gets a fresh
            // catalogue along with a fresh employee.
            setupAttendanceTypes();
            // The list is not in time order: entry at 05:54:10, exit at 14:02:40 with IsDeleted
            // true, and WSZ at 11:13:00. Sorted by time and leaving out the deleted exit, the
            // remaining events are the entry followed by WSZ, and no live exit event closes the
            // day.
            _events = new List<TaEvent>
            {
                new TaEvent
                {
                    // The entry at 05:54:10 comes about six minutes before the planned 06:00 start
                    // and falls within the day definition's 04:00–18:00 bounds.
                    EventID = 427,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint
                    {
                        ControlPointId = 0,
                        ControlPointTaid = "1",
                        Address = 1,
                        Name = "Wejście Biuro",
                        IsActive = false,
                        AttypeId = 0,
                        IpAddress = "",
                        IpPort = 0
                    },
                    EventDate = new DateTime(2015, 01, 22, 5, 54, 10),
                    IsDeleted = false,
                    TaType = new TaEventType
                    {
                        EventTypeId = 1,
                        EventCode = 0,
                        EventName = "Wejście"
                    }
                },
                new TaEvent
                {
                    EventID = 445,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint
                    {
                        ControlPointId = 0,
                        ControlPointTaid = "2",
                        Address = 2,
                        Name = "Wyjście Biuro",
                        IsActive = false,
                        AttypeId = 0,
                        IpAddress = "",
                        IpPort = 0
                    },
                    EventDate = new DateTime(2015, 01, 22, 14, 02, 40),
                    IsDeleted = true,
                    TaType = new TaEventType
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
                },
                new TaEvent
                {
                    EventID = 688,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint
                    {
                        ControlPointId = 0,
                        ControlPointTaid = "2",
                        Address = 2,
                        Name = "Wyjście Biuro",
                        IsActive = false,
                        AttypeId = 0,
                        IpAddress = "",
                        IpPort = 0
                    },
                    EventDate = new DateTime(2015, 01, 22, 11, 13, 00),
                    IsDeleted = false,
                    TaType = new TaEventType
                    {
                        EventTypeId = 18,
                        EventCode = 150,
                        EventName = "Wyjście służbowe z automatycznym zamknięciem"
                    }
                }
            };


            // No absence records, so none of the absence-type attendance entries is supplied with
            // data.
            _absences = new List<TaAbsence>
            {
            };

            // No holidays, and 22 January 2015 is a Thursday, so the day is an ordinary working
            // day.
            _holidays = new List<TaHoliday>
            {
            };

        }

        #region Testy wyliczeń czasu pracy

        /// <summary>
        /// Czas Pracy A022
        /// Suma przrepracowanego czasu, odjec przerw <para />
        /// Sprawdza sumowanie fragmentów czasu pracy
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsWorkTimeOK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();

            // Each test rebuilds its input right before this call, so the data passed in never
            // depends on the order in which the tests run.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The expected 8:00 equals both the 06:00–14:00 plan and the 8-hour WorkHoursNorm. The
            // 05:54 entry and the 14:02:40 exit do not lengthen it.
            TimeSpan calcTimeA022 = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(08, 00, 00), calcTimeA022);
        }

        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsTotalTimeOK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan totalTime = CalculationEngine.WorkHistory().GetTimePeriod();
            // The expected 8:06 is the span from 05:54 to the planned end at 14:00. Measuring up
            // to the deleted 14:02:40 exit instead would give 8:08.
            Assert.AreEqual(new TimeSpan(08, 06, 00), totalTime);
        }

        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsWorkTimeAttendanceOK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan workAttendanceCalcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // The expected 5:13 is the span from the planned 06:00 start to the WSZ event at
            // 11:13. Counting from the actual 05:54 entry would give 5:19 instead.
            Assert.AreEqual(new TimeSpan(05, 13, 00), workAttendanceCalcTime);
        }

        /// <summary>
        /// Czas pracy nocnej w dany przedziale między FromDateTime a ToDateTime
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsNightTimeOK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();


            // Obliczanie
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // wyniki => godziny normalne
            TimeSpan nightTime = CalculationEngine.WorkHistory().GetNightTime();
            // All events fall between 05:54 and 14:03 on the 22nd, outside the 22:00–06:00 night
            // zone set on the day definition, so zero is expected.
            Assert.AreEqual(new TimeSpan(00, 00, 00), nightTime);
        }

        /// <summary>
        /// Nadgodziny w dany przedziale między FromDateTime a ToDateTime
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsOvertimeOK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();

            // Obliczanie
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // wyniki => godziny normalne
            TimeSpan overtime = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Zero is expected even though the total time is 8:06 against an 8-hour norm. The six
            // extra minutes lie before the planned 06:00 start, and no overtime intervals are
            // planned.
            Assert.AreEqual(new TimeSpan(00, 00, 00), overtime);
        }

        /// <summary>
        /// No test event has an EventTypeId matching N1's BeginEventId of 6, so the N1 sum is
        /// expected to be zero.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsOvertimeN1OK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();

            // Obliczanie
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // wyniki => godziny normalne
            TimeSpan dyzurTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(00, 00, 00), dyzurTime);
        }

        /// <summary>
        /// The same check for N2, whose BeginEventId is 7. No test event has that type.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsOvertimeN2OK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();

            // Obliczanie
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // wyniki => godziny normalne
            TimeSpan dyzurTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(00, 00, 00), dyzurTime);
        }

        /// <summary>
        /// The same check for N3, whose BeginEventId is 8. No test event has that type.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsOvertimeN3OK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();

            // Obliczanie
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // wyniki => godziny normalne
            TimeSpan dyzurTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(00, 00, 00), dyzurTime);
        }

        /// <summary>
        /// The same check for N4, whose BeginEventId is 9. No test event has that type.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsOvertimeN4OK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();

            // Obliczanie
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // wyniki => godziny normalne
            TimeSpan dyzurTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(00, 00, 00), dyzurTime);
        }

        /// <summary>
        /// The same check for N5, whose BeginEventId is 10. No test event has that type.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsOvertimeN5OK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();

            // Obliczanie
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // wyniki => godziny normalne
            TimeSpan dyzurTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(00, 00, 00), dyzurTime);
        }

        /// <summary>
        /// Niedziele + Swieta
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsSunAndholidayOK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();

            // Obliczanie
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // wyniki => godziny normalne
            TimeSpan sumTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // Zero is expected because the day is a Thursday and _holidays is empty. The 05:00
            // SundayAndHolidayStartTime therefore has no Sunday or holiday to apply to.
            Assert.AreEqual(new TimeSpan(00, 00, 00), sumTime);
        }


        /// <summary>
        /// Spozniena
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsDelaysOK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();

            // Obliczanie
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // wyniki => godziny normalne
            TimeSpan sumTime = CalculationEngine.WorkHistory().GetDelays();
            // Zero is expected because the only entry, at 05:54:10, comes before the planned 06:00
            // start. DelayAfterTime is left at DateTime.MinValue.
            Assert.AreEqual(new TimeSpan(00, 00, 00), sumTime);
        }


        /// <summary>
        /// Wczesniejsze wyjscia
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsEarlierExitsOK()
        {
            // Przygotowanie danych testowych
            SetupEmployee();

            // Ustalanie czasu obowiazywania planu pracy
            // Plan pracy - czas pracy
            SetupTest();

            // Obliczanie
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // wyniki => godziny normalne
            TimeSpan sumTime = CalculationEngine.WorkHistory().GetEarlierExits();
            // Zero is expected. The only exit-type event, at 14:02:40, is deleted and falls after
            // the 14:00 end anyway. The 11:13 event is WSZ, whose attendance type has ToWorkTime
            // true.
            Assert.AreEqual(new TimeSpan(00, 00, 00), sumTime);
        }

        #endregion
    }
}

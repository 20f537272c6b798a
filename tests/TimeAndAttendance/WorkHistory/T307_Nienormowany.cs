/*
 * Builds a one-day attendance scenario in memory and checks the totals that CalculationEngine
 * works out from it. SetupEmployee fills the shared fields: an employee whose calendar has one
 * workday definition (with one overtime interval and min/max limits on attendance type "p"), the
 * attendance-type list, and 23 gate events; absences and holidays stay empty. SetupTest then puts
 * these fields into WorkPeriod, with the range widened by a day on each side. Each test repeats
 * that setup, runs CalculateWorkResults on the period and compares one figure from WorkHistory()
 * with a fixed TimeSpan. The order SetupEmployee, SetupTest, CalculateWorkResults, query must
 * hold, because each step reads what the step before wrote.
 */
using System;
using NUnit.Framework;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Every test reassigns all of the fields below through SetupEmployee and SetupTest. So, as far
    /// as this class's state goes, a result does not depend on which tests ran before it.
    /// </summary>
    [TestFixture]
    public class T307_Nienormowany : TestBase
    {
       /// <summary>
       /// Assigned in SetupEmployee. WorkPeriod.Employee and the AnEmployee of every event are set
       /// from this field, so the calendar built here is the one the calculation sees.
       /// </summary>
       private TaEmployee _employee;

    /// <summary>
    /// SetupEmployee sets both bounds to the same midnight, so here the measured range is a single
    /// day and not a month.
    /// </summary>
    private DateTime _fromDateTime;                         // początek okresu rozliczeniowego (normalnie jest cały miesiąc)
    private DateTime _toDateTime;                           // koniec okresu rozliczeniowego (normalnie jest cały miesiąc)

    private List<TaHoliday> _holidays;                      // lista uroczystości/swiąt, które wystąpiły w przedziale pomiędzy datą początku i końca pomiaru
    private List<TaEvent> _events;                          // lista zdarzeń
    private List<TaAbsence> _absences;                      // lista nieobecności
    /// <summary>
    /// Filled by setupAttendanceTypes, which SetupEmployee calls before it builds the events.
    /// </summary>
    private List<TaAttendancePeriod> _attendancetypes;      // lista typów obecności

    /// <summary>
    /// Rebuilt by SetupTest and passed as the only input to CalculationEngine.CalculateWorkResults
    /// in every test.
    /// </summary>
    public TaWorkPeriod WorkPeriod { get; set; }

    /// <summary>
    /// Constructor<br/>
    /// Utwórz testy
    /// </summary>
    public T307_Nienormowany()
    {
       
    }

    /// <summary>
    /// Reads only fields that SetupEmployee assigns, so it must run after it. If it runs first,
    /// Employee and the lists are null and both dates are DateTime.MinValue, and
    /// DateTime.MinValue.AddDays(-1) throws ArgumentOutOfRangeException.
    /// </summary>
    private void SetupTest()
    {
        if (WorkPeriod != null)
            WorkPeriod = null;

        // The range passed on is one day wider on each side than the measured one. Both bounds are
        // the test day's midnight, so the period runs from midnight one day earlier to midnight
        // one day later, which is 48 hours. The lists are passed as the same objects the fields
        // hold.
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
    /// Run some initial code/data<br/>
    /// </summary>
    public void InitializaData()
    {
        // The order matters: SetupTest copies the fields that SetupEmployee has just filled. The
        // tests make the same two calls themselves rather than calling this method.
        SetupEmployee();
        SetupTest();
    }

    /// <summary>
    /// Builds the dictionary of attendance types the calculation can assign. The Event-type entries
    /// link to event types through BeginEventId and BeginEventCode. Entries of PeriodType Absence
    /// use -1 for both, so no event can open them. AttendanceTypeId values are unique but not in
    /// ascending order.
    /// </summary>
    private void setupAttendanceTypes()
    {
        // A new list on every call, so repeated setups never stack duplicate entries.
        _attendancetypes = new List<TaAttendancePeriod>();

        // BeginEventId 1 with BeginEventCode 0 matches the TaEventType of all 11 entry events
        // below. PR is also the code whose summed calculated time the third test checks (7:16).
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        // BeginEventId 2 with BeginEventCode 16 matches only the final exit event at 22:07:00.
        // Unlike PR, this type has ToWorkTime false.
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        // SN and PO are both marked IsBreak but differ in ToWorkTime: SN counts towards work time
        // and PO does not.
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        // BeginEventId 19 matches the EventTypeId of the 11 private-exit events (EventCode 51),
        // which equals this entry's BeginEventCode. The day's min and max constraints are also
        // built on AttendanceTypeId 34 with this code.
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 34, Code = "p", Name = "Typ obecności [pl]_33", ShortName = "", Color = -16760768, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 19, BeginEventCode = 51, PredefinedCode = "p", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
        // N1 to N5 are the only entries with AttendanceType Overtime. The tests fetch each of them
        // by code and expect zero for all five.
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
        // This and the entries after it are absence types. They never come into play here because
        // _absences is left empty.
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
    }

    /// <summary>
    /// Builds the whole scenario in one pass: dates, employee, one calendar day with its overtime
    /// and constraints, the attendance types, then the events, and finally empty absence and
    /// holiday lists. It must run before SetupTest, and it overwrites all earlier state, so calling
    /// it twice gives the same data.
    /// </summary>
    private void SetupEmployee()
    {
        
        // From and to are the same instant, so the measured range is the single day; the one
        // calendar day below has this same date.
        _fromDateTime = new DateTime(2015, 9, 2, 0, 0, 0);
        _toDateTime = new DateTime(2015, 9, 2, 0, 0, 0);

        // EmploymentDate falls years before the test day and DismissDate is DateTime.MinValue.
        // CalendarDays starts empty and receives its only day further down.
        _employee = new TaEmployee()
        {
            EmployeeId = 7,
            EmployeeTaid = "7110",
            LastName = "Przykładowy",
            FirstName = "Jan",
            Calendar = new TaCalendar()
            {
                CalendarId = 1,
                CalendarName = "[1] produkcja",
                CalendarYear = 2015,
                CalendarDays = new List<TaCalendarWorkDayDef>()
            },
            Groupid = 2,
            EmploymentDate = new DateTime(2012, 1, 1, 11, 59, 39),
            DismissDate = DateTime.MinValue,

        };

        // The only day definition. DayDefBegin 05:30 and DayDefEnd 22:15 enclose every event
        // (13:38:00 to 22:07:00). StartWork and EndWork are exactly 24 hours apart. NightTimeEnd's
        // time of day (06:00) is earlier than NightTimeBegin's (22:00). WorkHoursNorm is 8 hours,
        // and NumberOfShifts is 0 with an empty Shifts list.
        TaCalendarWorkDayDef d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 9, 2, 0, 0, 0),
                DayDefinitionId = 1,
                Code = "R6",
                Name = "Dzień roboczy 6-22",
                ColorCode = -32944,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.End,
                DayDefBegin = new DateTime(2015, 9, 2, 5, 30, 0),
                DayDefEnd = new DateTime(2015, 9, 2, 22, 15, 0),
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 9, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 5, 30, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 60,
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

        #region Overtimes
        // One 45-minute overtime interval, 08:00 to 08:45 on the test day. It ends almost five
        // hours before the first event at 13:38:00. Its AttendanceType is built inline here with
        // the id (26) and code (N1) of the N1 entry in the attendance-type list.
        d.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2015, 9, 2, 8, 0, 0),
                EndInterval = new DateTime(2015, 9, 2, 8, 45, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -657931,
                    PeriodType = TaAttendancePeriodType.Absence,
                    BeginEventId = -1,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Overtime
                },
                Trim = false
            });
        #endregion

        #region TaConstraint Max
        // Upper limit of 30 minutes with Trim set, on attendance type 34 ("p"). The private-exit
        // gaps in the events add up to 1:02:40, well above this limit. The expected calculated
        // work time (7:46) is exactly 30 minutes above the expected PR time (7:16).
        d.ListNormativeMaxConstraints.Add(new TaConstraint()
         {
             AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 34,
                    Code = "p",
                    Name = "Typ obecności [pl]_33",
                    ShortName = "",
                    Color = -16760768,
                    PeriodType = TaAttendancePeriodType.Event,
                    BeginEventId = 19,
                    BeginEventCode = -1,
                    PredefinedCode = "p",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Attendance
                },
             TimeValue = new TimeSpan(0, 30, 0),
             ActualValue = null,
             Trim = true
         });
        #endregion

        #region TaConstraint Min
        // Lower limit on the same attendance type, with TimeValue zero and Trim set.
        d.ListNormativeMinConstraints.Add(new TaConstraint()
        {
            AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 34,
                    Code = "p",
                    Name = "Typ obecności [pl]_33",
                    ShortName = "",
                    Color = -16760768,
                    PeriodType = TaAttendancePeriodType.Event,
                    BeginEventId = 19,
                    BeginEventCode = -1,
                    PredefinedCode = "p",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Attendance
                },
            TimeValue = new TimeSpan(0, 0, 0),
            ActualValue = null,
            Trim = true
        });
        #endregion

        // Added only after its overtime and constraint lists are filled. The employee built above
        // holds this day as its only calendar entry.
        _employee.Calendar.CalendarDays.Add(d);
        // Called here so the attendance-type list exists before any test builds WorkPeriod from
        // it.
        setupAttendanceTypes();

        #region Events
        // The 23 events are grouped by control point, not by time. In time order the employee
        // enters at 13:38:00 and then alternates private exits and entries 11 times. The last
        // private exit, at 22:01:00, is followed only by the plain exit at 22:07:00. Entries use
        // type 1 code 0, private exits type 19 code 51, and the final exit type 2 code 16.
        _events = new List<TaEvent>();
        // Entry at control point 1, 15:59:40. The event just before it in time is the private exit
        // at 15:58:50, a 50-second gap.
        _events.Add(new TaEvent()
              {
                  EventID = 100242,
                  AnEmployee = _employee,
                  EventController = new TaControlPoint
                  {
                      ControlPointId = 0,
                      ControlPointTaid = "1",
                      Address = 1,
                      Name = "Socjalny Wejście",
                      IsActive = false,
                      AttypeId = 0,
                      IpAddress = "",
                      IpPort = 0
                  },
                  EventDate = new DateTime(2015, 9, 2, 15, 59, 40),
                  IsDeleted = false,
                  TaType = new TaEventType
                  {
                      EventTypeId = 1,
                      EventCode = 0,
                      EventName = "Wejście"
                  }
              });
        // Entry at 18:13:30, 10:20 after the private exit at 18:03:10. A further private exit
        // follows only 30 seconds later, at 18:14:00.
        _events.Add(new TaEvent()
        {
            EventID = 100309,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "1",
                Address = 1,
                Name = "Socjalny Wejście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0
            },
            EventDate = new DateTime(2015, 9, 2, 18, 13, 30),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 1,
                EventCode = 0,
                EventName = "Wejście"
            }
        });
        // Entry at 19:25:20, 2:10 after the private exit at 19:23:10.
        _events.Add(new TaEvent()
        {
            EventID = 100329,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "1",
                Address = 1,
                Name = "Socjalny Wejście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0
            },
            EventDate = new DateTime(2015, 9, 2, 19, 25, 20),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 1,
                EventCode = 0,
                EventName = "Wejście"
            }
        });

        // Private exit at control point 2, 15:58:50. The last entry before it was at the
        // production gate at 15:23:20.
        _events.Add(new TaEvent()
        {
            EventID = 100241,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "2",
                Address = 2,
                Name = "Socjalny Wyjście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0,
            },
            EventDate = new DateTime(2015, 9, 2, 15, 58, 50),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 19,
                EventCode = 51,
                EventName = "Wyjscie prywatne"
            }
        });
        // Private exit at 18:03:10, following the production-gate entry at 16:53:50.
        _events.Add(new TaEvent()
        {
            EventID = 100305,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "2",
                Address = 2,
                Name = "Socjalny Wyjście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0,
            },
            EventDate = new DateTime(2015, 9, 2, 18, 3, 10),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 19,
                EventCode = 51,
                EventName = "Wyjscie prywatne"
            }
        });

        // Private exit at 19:23:10, following the production-gate entry at 18:21:10.
        _events.Add(new TaEvent()
        {
            EventID = 100328,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "2",
                Address = 2,
                Name = "Socjalny Wyjście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0,
            },
            EventDate = new DateTime(2015, 9, 2, 19, 23, 10),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 19,
                EventCode = 51,
                EventName = "Wyjscie prywatne"
            }
        });

        // Private exit at 22:01:00, the last private exit of the day. No entry follows it, only
        // the plain exit at 22:07:00, six minutes later. It is the only private gap that reaches
        // past 22:00.
        _events.Add(new TaEvent()
        {
            EventID = 100367,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "2",
                Address = 2,
                Name = "Socjalny Wyjście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0,
            },
            EventDate = new DateTime(2015, 9, 2, 22, 1, 0),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 19,
                EventCode = 51,
                EventName = "Wyjscie prywatne"
            }
        });
        // The earliest event of the day, entry at 13:38:00. The total time expected by the second
        // test is measured from here.
        _events.Add(new TaEvent()
        {
            EventID = 100108,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "3",
                Address = 3,
                Name = "Pracownicze Wejście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0
            },
            EventDate = new DateTime(2015, 9, 2, 13, 38, 0),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 1,
                EventCode = 0,
                EventName = "Wejście"
            }

        });
        // The latest event, at 22:07:00, and the only one of type 2 code 16, which matches
        // attendance type PP. 13:38:00 to 22:07:00 is the 8:29 the total-time test expects.
        _events.Add(new TaEvent()
        {
            EventID = 100378,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "4",
                Address = 4,
                Name = "Pracownicze Wyjście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0,
            },
            EventDate = new DateTime(2015, 9, 2, 22, 7, 0),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 2,
                EventCode = 16,
                EventName = "Wyjście"
            }
        });
        // Production-gate entry at 13:56:40, 12:10 after the private exit at 13:44:30. This is the
        // longest private gap of the day.
        _events.Add(new TaEvent()
        {
            EventID = 100141,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "9",
                Address = 9,
                Name = "Produkcja Brama Wejście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0
            },
            EventDate = new DateTime(2015, 9, 2, 13, 56, 40),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 1,
                EventCode = 0,
                EventName = "Wejście"
            }

        });
        // Entry at 15:23:20, 4:50 after the private exit at 15:18:30.
        _events.Add(new TaEvent()
        {
            EventID = 100224,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "9",
                Address = 9,
                Name = "Produkcja Brama Wejście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0
            },
            EventDate = new DateTime(2015, 9, 2, 15, 23, 20),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 1,
                EventCode = 0,
                EventName = "Wejście"
            }
        });
        // Entry at 16:53:50, 3:40 after the private exit at 16:50:10.
        _events.Add(new TaEvent()
        {
            EventID = 100278,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "9",
                Address = 9,
                Name = "Produkcja Brama Wejście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0
            },
            EventDate = new DateTime(2015, 9, 2, 16, 53, 50),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 1,
                EventCode = 0,
                EventName = "Wejście"
            }
        });
        // Entry at 18:21:10, 7:10 after the private exit at 18:14:00.
        _events.Add(new TaEvent()
        {
            EventID = 100316,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "9",
                Address = 9,
                Name = "Produkcja Brama Wejście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0
            },
            EventDate = new DateTime(2015, 9, 2, 18, 21, 10),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 1,
                EventCode = 0,
                EventName = "Wejście"
            }
        });
        // Entry at 19:49:10, 5:40 after the private exit at 19:43:30.
        _events.Add(new TaEvent()
        {
            EventID = 100332,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "9",
                Address = 9,
                Name = "Produkcja Brama Wejście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0
            },
            EventDate = new DateTime(2015, 9, 2, 19, 49, 10),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 1,
                EventCode = 0,
                EventName = "Wejście"
            }
        });
        // Entry at 21:00:30, 4:50 after the private exit at 20:55:40.
        _events.Add(new TaEvent()
        {
            EventID = 100344,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "9",
                Address = 9,
                Name = "Produkcja Brama Wejście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0
            },
            EventDate = new DateTime(2015, 9, 2, 21, 0, 30),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 1,
                EventCode = 0,
                EventName = "Wejście"
            }
        });
        // Entry at 21:51:50, 5:00 after the private exit at 21:46:50. It is the last entry of the
        // day.
        _events.Add(new TaEvent()
        {
            EventID = 100353,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "9",
                Address = 9,
                Name = "Produkcja Brama Wejście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0
            },
            EventDate = new DateTime(2015, 9, 2, 21, 51, 50),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 1,
                EventCode = 0,
                EventName = "Wejście"
            }
        });


        // First private exit, at 13:44:30, 6:30 after the first entry at 13:38:00.
        _events.Add(new TaEvent()
        {
            EventID = 100115,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "10",
                Address = 10,
                Name = "Produkcja Brama Wyjście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0,
            },
            EventDate = new DateTime(2015, 9, 2, 13, 44, 30),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 19,
                EventCode = 51,
                EventName = "Wyjscie prywatne"
            }
        });
        // Private exit at 15:18:30, after the entry at 13:56:40.
        _events.Add(new TaEvent()
        {
            EventID = 100221,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "10",
                Address = 10,
                Name = "Produkcja Brama Wyjście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0,
            },
            EventDate = new DateTime(2015, 9, 2, 15, 18, 30),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 19,
                EventCode = 51,
                EventName = "Wyjscie prywatne"
            }
        });
        // Private exit at 16:50:10, after the social-room entry at 15:59:40.
        _events.Add(new TaEvent()
        {
            EventID = 100276,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "10",
                Address = 10,
                Name = "Produkcja Brama Wyjście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0,
            },
            EventDate = new DateTime(2015, 9, 2, 16, 50, 10),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 19,
                EventCode = 51,
                EventName = "Wyjscie prywatne"
            }
        });
        // Private exit at 18:14:00, only 30 seconds after the social-room entry at 18:13:30.
        _events.Add(new TaEvent()
        {
            EventID = 100310,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "10",
                Address = 10,
                Name = "Produkcja Brama Wyjście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0,
            },
            EventDate = new DateTime(2015, 9, 2, 18, 14, 0),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 19,
                EventCode = 51,
                EventName = "Wyjscie prywatne"
            }
        });
        // Private exit at 19:43:30, after the social-room entry at 19:25:20.
        _events.Add(new TaEvent()
        {
            EventID = 100330,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "10",
                Address = 10,
                Name = "Produkcja Brama Wyjście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0,
            },
            EventDate = new DateTime(2015, 9, 2, 19, 43, 30),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 19,
                EventCode = 51,
                EventName = "Wyjscie prywatne"
            }
        });
        // Private exit at 20:55:40, after the entry at 19:49:10.
        _events.Add(new TaEvent()
        {
            EventID = 100343,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "10",
                Address = 10,
                Name = "Produkcja Brama Wyjście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0,
            },
            EventDate = new DateTime(2015, 9, 2, 20, 55, 40),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 19,
                EventCode = 51,
                EventName = "Wyjscie prywatne"
            }
        });
        // Private exit at 21:46:50, after the entry at 21:00:30.
        _events.Add(new TaEvent()
        {
            EventID = 100351,
            AnEmployee = _employee,
            EventController = new TaControlPoint
            {
                ControlPointId = 0,
                ControlPointTaid = "10",
                Address = 10,
                Name = "Produkcja Brama Wyjście",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0,
            },
            EventDate = new DateTime(2015, 9, 2, 21, 46, 50),
            IsDeleted = false,
            TaType = new TaEventType
            {
                EventTypeId = 19,
                EventCode = 51,
                EventName = "Wyjscie prywatne"
            }
        });

        #endregion

        // Both lists are empty rather than null, so WorkPeriod receives real lists with no
        // absences or holidays in them.
        _absences = new List<TaAbsence>();
        _holidays = new List<TaHoliday>();
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsWorkTimeOK()
    {
        // Each test rebuilds the full scenario itself, so no data carries over from an earlier
        // test.
        SetupEmployee();
        SetupTest();
        // The calculation must run before WorkHistory() is queried, since every assertion reads
        // results of this call.
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetCalcTimePeriod();
        // 7:46 is the 7:16 expected for PR plus 30 minutes, the TimeValue of the max constraint on
        // "p". It is 43 minutes below the 8:29 total.
        Assert.AreEqual(new TimeSpan(7, 46, 0), iVal);
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsTotalTimeOK()
    {
        SetupEmployee();
        SetupTest();
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetTimePeriod();
        // 8:29 is the span from the first event (13:38:00 entry) to the last (22:07:00 exit), with
        // no deduction for the private gaps.
        Assert.AreEqual(new TimeSpan(8, 29, 0), iVal);
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsWorkTimeAttendanceOK()
    {
        SetupEmployee();
        SetupTest();
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
        // Only time booked under code PR is summed. 7:16 is 1:13 less than the 8:29 total.
        Assert.AreEqual(new TimeSpan(7, 16, 0), iVal);
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsNightTimeOK()
    {
        SetupEmployee();
        SetupTest();
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetNightTime();
        // The night window set on the day runs from 22:00 to 06:00. The only events after 22:00
        // are the private exit at 22:01:00 and the exit at 22:07:00, and zero is expected.
        Assert.AreEqual(new TimeSpan(0, 0, 0), iVal);
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsOvertimeOK()
    {
        SetupEmployee();
        SetupTest();
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetOvertimesSum();
        // Zero is expected even though the 8:29 total is above the 8-hour WorkHoursNorm, so any
        // change that counts that excess as overtime makes this test fail.
        Assert.AreEqual(new TimeSpan(0, 0, 0), iVal);
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsOvertimeN1OK()
    {
        SetupEmployee();
        SetupTest();
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
        // The day's only overtime interval, 08:00 to 08:45, ends before the first event at
        // 13:38:00, and zero N1 time is expected.
        Assert.AreEqual(new TimeSpan(0, 0, 0), iVal);
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsOvertimeN2OK()
    {
        SetupEmployee();
        SetupTest();
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
        // The day defines no overtime interval for N2, and zero is expected.
        Assert.AreEqual(new TimeSpan(0, 0, 0), iVal);
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsOvertimeN3OK()
    {
        SetupEmployee();
        SetupTest();
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
        // No overtime interval is defined for N3, and zero is expected.
        Assert.AreEqual(new TimeSpan(0, 0, 0), iVal);
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsOvertimeN4OK()
    {
        SetupEmployee();
        SetupTest();
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
        // No overtime interval is defined for N4, and zero is expected.
        Assert.AreEqual(new TimeSpan(0, 0, 0), iVal);
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsOvertimeN5OK()
    {
        SetupEmployee();
        SetupTest();
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
        // No overtime interval is defined for N5, and zero is expected.
        Assert.AreEqual(new TimeSpan(0, 0, 0), iVal);
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsSunAndholidayOK()
    {
        SetupEmployee();
        SetupTest();
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetSunAndHolidays();
        // The day is defined with WorkDayType Workday and the holiday list is empty, and zero
        // Sunday and holiday time is expected.
        Assert.AreEqual(new TimeSpan(0, 0, 0), iVal);
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsDelaysOK()
    {
        SetupEmployee();
        SetupTest();
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetDelays();
        // DelayAfterTime is DateTime.MinValue on the day definition, and zero delay is expected
        // for the 13:38:00 first entry.
        Assert.AreEqual(new TimeSpan(0, 0, 0), iVal);
    }

    [Test]
    public void SylwesterKamianowski2015_09_02_2015_09_02IsEarlierExitsOK()
    {
        SetupEmployee();
        SetupTest();
        CalculationEngine.CalculateWorkResults(WorkPeriod);
        TimeSpan iVal = CalculationEngine.WorkHistory().GetEarlierExits();
        // EarlierExitBeforeTime is DateTime.MinValue on the day definition, and zero earlier-exit
        // time is expected for the 22:07:00 final exit.
        Assert.AreEqual(new TimeSpan(0, 0, 0), iVal);
    }


    }
}

/*
 * Builds one employee's calendar day, a table of attendance types and a series of entry and exit
 * events around an overnight stay, runs the calculation engine on them and checks the computed
 * totals. SetupEmployee fills the private fields and calls setupAttendanceTypes along the way.
 * SetupTest then packs those fields into the WorkPeriod property, so it must run after
 * SetupEmployee. Every test repeats both setup steps, passes the fresh WorkPeriod to
 * CalculationEngine.CalculateWorkResults and only then reads one figure from
 * CalculationEngine.WorkHistory(). The asserted figures are total time, counted time, PR time,
 * night time, overtime per type, Sunday and holiday time, delays and earlier exits.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture for a day definition with three shifts, on which the employee enters late on the
    /// first day and leaves on the morning of the second. Each test rebuilds the fields below
    /// through SetupEmployee, so a test does not depend on data left by another.
    /// </summary>
    [TestFixture]
    public class T615_Zmianowy:TestBase
    {
        /// <summary>
        /// Single employee used by the calendar and by every event: each TaEvent's AnEmployee
        /// points at this same instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the examined range, set by SetupEmployee to midnight starting the first day;
        /// SetupTest moves it one day earlier.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the examined range, midnight starting the second day. All the second-day events
        /// fall after it, and SetupTest moves it one day later.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Stays empty, so WorkPeriod carries no public holidays, and GetSunAndHolidays is asserted
        /// as zero.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Entry and exit readings for the employee, filled by SetupEmployee in the order they are
        /// added, not in time order.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Stays empty, so the only absence types available are the ones defined in
        /// _attendancetypes, and no absence record uses them.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance-type table built by setupAttendanceTypes and passed to
        /// WorkPeriod.AttendanceTypes.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;     
        /// <summary>
        /// Input for CalculationEngine.CalculateWorkResults. SetupTest replaces it with a new
        /// object on every call, which reads the current field values.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

       
        /// <summary>
        /// Wraps the fields into a new TaWorkPeriod. It must follow SetupEmployee, because before
        /// that _employee, the lists and both bounds are still unset.
        /// </summary>
        void SetupTest()
        {
            // The old object is dropped and a new one is assigned right after, so no earlier
            // WorkPeriod survives into the next calculation.
            if (WorkPeriod != null)
                WorkPeriod = null;
            
            // The range is widened by a day on each side: from midnight one day before the first
            // day to midnight after the second day. That puts every event, including the
            // second-day ones from 05:41:20 to 14:01:20, inside FromDateTime..ToDateTime.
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
        /// Runs SetupEmployee and then SetupTest, the same two calls each test makes before
        /// calculating. Swapping them would build WorkPeriod from fields that are not filled yet.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }
        /// <summary>
        /// Fills _attendancetypes with 33 entries whose AttendanceTypeId values run from 1 to 33,
        /// each used once, though not in that order. Presence types have PeriodType 0 and a
        /// BeginEventCode. Absence types have PeriodType ABSENCE and -1 for both begin fields.
        /// </summary>
        void setupAttendanceTypes()
        {
            // A new list on each call, so calling SetupEmployee once per test does not pile up
            // duplicate entries.
            _attendancetypes=new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same EventCode as the entry events added by
            // SetupEmployee, and it counts toward work time. The tests query its sum by this Code.
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = 0, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NONE
                                             });
            // PP has BeginEventCode 16, the same EventCode as every exit event in _events, and
            // ToWorkTime is false.
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = 0, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NONE
                                             });
            // WS counts toward work time, though it is not a break.
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = 0, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NONE
                                             });
            // SN is a break (IsBreak true) that still counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = 0, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NONE
                                             });
            // PO is a break that does not count toward work time, unlike SN just above.
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = 0, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NONE
                                             });
            // ZP does not count toward work time. Its BeginEventId is 11, while the entries before
            // it run from 1 to 5.
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = 0, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NONE
                                             });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = 0, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NONE
                                             });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = 0, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NONE
                                             });
            _attendancetypes.Add( new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = 0, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NONE
                                             });
            // US2 is the third break type, after SN and PO, and it counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = 0, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NONE
                                             });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NONE
                                             });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = 0, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NONE
                                             });
            // The Name value ends with a space, as written here. It is left as is.
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = 0, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NONE
                                             });
            // From here on the Ids are out of order: 31 and 32 come before 26–30 and 14–25. An
            // entry's position in the list is therefore not its AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod
                                            {
                                                AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = 0, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NONE
                                            });
            _attendancetypes.Add(new TaAttendancePeriod
                                            {
                                                AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = 0, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NONE
                                            });
            // N1 through N5 are the only entries with AttendanceType OVERTIME. Their
            // BeginEventCode values run from 20 to 24, and the tests query each one by Code.
            _attendancetypes.Add(new TaAttendancePeriod
                                            {
                                                AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = 0, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME
                                            });
            _attendancetypes.Add(new TaAttendancePeriod
                                            {
                                                AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = 0, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME
                                            });
            _attendancetypes.Add(new TaAttendancePeriod
                                            {
                                                AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = 0, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME
                                            });
            _attendancetypes.Add(new TaAttendancePeriod
                                            {
                                                AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = 0, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME
                                            });
            _attendancetypes.Add(new TaAttendancePeriod
                                            {
                                                AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = 0, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OVERTIME
                                            });
            // First absence type. BeginEventId and BeginEventCode are -1, so no event in _events
            // has a matching code. NN and UB are the only absence types with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
                                            {
                                                AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                            });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                             });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                             });

            // ONC is the first entry with Holiday set to true. The other entries with Holiday true
            // are the leave types from UW to UO below.
            _attendancetypes.Add(new TaAttendancePeriod
                                          {
                                              AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                          });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                             });
            // UW through UO, together with ONC above, have Holiday true. Among them only UB does
            // not count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                             });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                             });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                             });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                             });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                             });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                             });
            _attendancetypes.Add(new TaAttendancePeriod
                                             {
                                                 AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                             });
            // CH is the last entry. Like NN, NU, DE and KR, it has Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
                                            {
                                                AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ABSENCE
                                            });
           
        }

        /// <summary>
        /// Resets the range, the employee, the calendar day, the attendance types, the events and
        /// the empty absence and holiday lists. SetupTest reads all of these afterward.
        /// </summary>
        void SetupEmployee()
        {
            // Both bounds fall at midnight, one day apart, and SetupTest widens them.
            _fromDateTime = new DateTime(2015, 1, 27, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 28, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list, and the day definition is added
            // to it further down. The EmploymentDate is before the range, and DismissDate is
            // DateTime.MinValue.
            _employee = new TaEmployee
                {
                    EmployeeId = 3,
                    EmployeeTaid = "004",
                    LastName = "Kowal",
                    FirstName = "Jan",
                    Calendar = new TaCalendar {CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015,CalendarDays = new List<TaCalendarWorkDayDef>()},
                    Groupid = 3,
                    EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
                    DismissDate = DateTime.MinValue
                };
            
            // Day definition for the first day. StartWork and EndWork are exactly 24 hours apart,
            // and NumberOfShifts is 3, so 24 / 3 gives 8 hours, equal to WorkHoursNorm. The first
            // shift begins at 06:00. NightTimeEnd (06:00) is earlier on the clock than
            // NightTimeBegin (22:00), so the night window crosses midnight and lasts 8 hours.
            // Rounding to BeginWorkPrecision and EndWorkPrecision is switched off, and both
            // margins are 5.
            var day27_01 = new TaCalendarWorkDayDef()
                {
                    WorkDayDate = new DateTime(2015,1,27,0,0,0),
                    DayDefinitionId = 2868,
                    Code = "DR1",
                    Name = "Dzień roboczy 3 zmiany",
                    ColorCode = -7876870,
                    WorkDayType = TaWorkDayType.WORK_DAY,
                    WorkingTimeType = TaWorkingTimeType.NORMAL,
                    DayDefBegin = DateTime.MinValue,
                    DayDefEnd = DateTime.MinValue,
                    StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                    EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                    TimeForExit = 0,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 1,
                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                    NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                    NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                    NumberOfShifts = 3,
                    BegFirstShiftDate = new DateTime(2015,1,27,6,0,0),
                    BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                    BeginWorkPrecisionEnabled = false,
                    EndWorkPrecisionEnabled = false,
                    BeginWorkPrecision = 30,
                    EndWorkPrecision = 30,
                    BeginWorkMargin = 5,
                    EndWorkMargin = 5,
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayStartTime = new TimeSpan(6,0,0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>(),
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(), 
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                };
            // This overtime interval begins and ends at 08:00 on the first day, so it spans no
            // time. Its N5 type is a separate object built here, not the N5 entry in
            // _attendancetypes.
            day27_01.Overtimes.Add(new TaAttendanceInterval
                                       {
                                           AttType = TaIntervalType.ATTEND_INT_OVERTIME,
                                           BeginInterval = new DateTime(2015, 1, 27, 8, 0, 0),
                                           EndInterval = new DateTime(2015, 1, 27, 8, 0, 0),
                                           AttendanceType = new TaAttendancePeriod
                                                                {
                                                                    AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = 0, BeginEventId = 10, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false
                                                                },

                                           Trim = false
                                       });
            // An overtime interval from 08:00 to 09:00 on the first day, typed N1. It lies between
            // the 07:21:10 exit and the 21:50:10 entry, a stretch with no entry reading, and the
            // test still asserts N1 as zero.
            day27_01.Overtimes.Add(new TaAttendanceInterval
                                       {
                                           AttType = TaIntervalType.ATTEND_INT_OVERTIME,
                                           BeginInterval = new DateTime(2015, 1, 27, 8, 0, 0),
                                           EndInterval = new DateTime(2015, 1, 27, 9, 0, 0),
                                           AttendanceType = new TaAttendancePeriod
                                                                {
                                                                    AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = 0, BeginEventId = 6, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false
                                                                },

                                           Trim = false
                                       });
            // The day is added only after its overtime list is filled. The calendar holds no
            // definition for the second day.
            _employee.Calendar.CalendarDays.Add(day27_01);
           
            
            // Fills _attendancetypes before the events are created. SetupTest needs it filled as
            // well.
            setupAttendanceTypes();

           
            // A new list, so the events from a previous setup call are not kept.
            _events=new List<TaEvent>();
          
            // An exit at 07:21:10 on the first day at control point address 4. No entry comes
            // before it in the list.
            _events.Add(new TaEvent
                            {
                                EventID = 546,
                                AnEmployee = _employee,
                                EventController = new TaControlPoint
                                                      {
                                                          ControlPointId = 0,ControlPointTaid = "4",Address = 4,Name="Wyjście Produkcja",IsActive = false,AttypeId = 0,IpAddress="",IpPort = 0
                                                      },
                                EventDate =new DateTime(2015,1,27,7,21,10),
                                IsDeleted = false,
                                TaType = new TaEventType{EventTypeId=2,EventCode=16,EventName="Wyjście"}
                            }
             );

            // An entry at 21:50:10 on the first day at address 3, with EventCode 0, which matches
            // PR. It falls ten minutes before NightTimeBegin.
            _events.Add(new TaEvent
            {
                EventID = 562,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "3",
                    Address = 3,
                    Name = "Wejście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 27, 21, 50, 10),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }   
            });
            // A second entry at 05:41:20 on the second day, with no exit since the 21:50:10 entry.
            _events.Add(new TaEvent
            {
                EventID = 564,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "3",
                    Address = 3,
                    Name = "Wejście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 28, 5, 41, 20),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }   
            });
            // The first exit after the overnight entries, at 06:23:00 on the second day, through
            // address 4.
            _events.Add(new TaEvent
            {
                EventID = 571,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 28, 6, 23, 00),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }   
            });
            // An exit at 14:01:20 on the second day, through address 4. It has no new entry before
            // it after the 06:23:00 exit.
            _events.Add(new TaEvent
            {
                EventID = 582,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 28, 14, 1, 20),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }   
            });
            // An exit at 07:42:00 on the second day at a different control point (address 2). It
            // is added last even though its time falls between the 06:23:00 and 14:01:20 exits.
            _events.Add(new TaEvent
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
                EventDate = new DateTime(2015, 1, 28, 7, 42, 00),
                IsDeleted = false,
                TaType = new TaEventType  { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }   
            });
           
            // No absence records, so none of the ABSENCE-type entries is ever in use.
            _absences = new List<TaAbsence>();
           
            // No public holidays, which the Sunday-and-holiday test relies on to expect zero.
            _holidays=new List<TaHoliday>();
            
        }
        /// <summary>
        /// Counted work time is expected to equal WorkHoursNorm, 8 hours. The span from the
        /// 21:50:10 entry to the 07:42:00 exit is 9 h 51 min 50 s, longer than the norm.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8,0, 0),res);
        }

        /// <summary>
        /// The expected 9 h 52 min matches, to the minute, the 9 h 51 min 50 s between the 21:50:10
        /// entry and the 07:42:00 exit.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 52, 0), res);
        }
        /// <summary>
        /// Sums time of the PR type, looked up by its Code. The expected 8 hours is the same as the
        /// counted work time.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 0, 0), res);
        }
        /// <summary>
        /// The night window set in the day definition runs from 22:00 to 06:00, 8 hours in all, and
        /// the expected night time is 7 h 50 min.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(7, 50, 0), res);
        }
        /// <summary>
        /// The total of all overtime types is expected to be zero, even though the stay lasts
        /// longer than the 8-hour norm.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// N1 is expected to be zero, though the day definition holds an 08:00–09:00 N1 interval on
        /// the first day, when no entry is recorded.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// N2 has no interval in the day definition, and it is expected to be zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// N3 has no interval in the day definition, and it is expected to be zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// N4 has no interval in the day definition, and it is expected to be zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// N5's only interval in the day definition begins and ends at the same instant, and the
        /// expected sum is zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// SundayAndHolidayStartTime is 06:00 and the holiday list is empty. The expected Sunday
        /// and holiday time is zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// BeginWorkMargin is 5, and DelayAfterTime is DateTime.MinValue. The expected delay is
        /// zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// EndWorkMargin is 5, and EarlierExitBeforeTime is DateTime.MinValue. The expected
        /// earlier-exit time is zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
    }


}

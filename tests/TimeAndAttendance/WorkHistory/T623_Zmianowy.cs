/*
 * Builds one fixed three-shift scenario for a single employee and checks the totals the
 * time-and-attendance calculation produces for it. SetupEmployee fills the private fields with the
 * employee, a calendar holding one day definition with breaks and an overtime interval, the
 * attendance-type catalogue, six clock events, and empty absence and holiday lists. SetupTest then
 * copies those fields into the WorkPeriod property and widens the range by a day on each side.
 * Every test runs that pair in the same order, passes the period to
 * CalculationEngine.CalculateWorkResults, and reads one total back from WorkHistory(), so no test
 * depends on data left by another.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Every test asserts one total for the same scenario. The tests differ only in the WorkHistory
    /// getter they call and the TimeSpan they expect, so a change to the scenario data affects all
    /// of them at once.
    /// </summary>
    [TestFixture]
    public class T623_Zmianowy : TestBase
    {
        /// <summary>
        /// Set by SetupEmployee and copied by reference into WorkPeriod. Every event in _events
        /// points back at this same instance.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Midnight of the first checked day. SetupTest moves it back one day when it builds the
        /// period.
        /// </summary>
        DateTime _fromDateTime;
        /// <summary>
        /// Midnight of the day after the first checked day. SetupTest moves it forward one day, so
        /// the period spans three whole days, 72 hours: from midnight before the first day to
        /// midnight after the second.
        /// </summary>
        DateTime _toDateTime;

        /// <summary>
        /// Input handed to CalculateWorkResults. SetupTest replaces it with a new instance on each
        /// call, so it only reflects the current fields after SetupEmployee has run.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Left as an empty, non-null list by SetupEmployee.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events built by SetupEmployee. They are not stored in time order, and one of them
        /// is flagged as deleted.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Left as an empty, non-null list by SetupEmployee.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// Attendance-type catalogue filled by setupAttendanceTypes. It covers work types, overtime
        /// types and absence types.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Wraps the current field values into a new TaWorkPeriod. The initializer copies
        /// references, so it must run after SetupEmployee. On a new fixture, running it first would
        /// pass null lists and a null employee. It would also compute the range from
        /// DateTime.MinValue, and DateTime.MinValue.AddDays(-1) throws ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null) WorkPeriod = null;
            // With SetupEmployee's values, the period runs from midnight before the first day to
            // midnight after the second. Every event in _events, all stamped on those two days,
            // therefore falls inside it.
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
        ///  Przygotowuje dane referencyjne do testu 
        /// </summary>
        public void InitializaData()
        {
            // Uses the same two-step order as the tests. Reversing it would build WorkPeriod from
            // default or earlier field values.
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills the catalogue in three groups: work types, overtime types, then absence types.
        /// List position does not follow AttendanceTypeId; ids 31 and 32 sit before 26 to 30, and
        /// 14 to 25 and 33 come last. Anything that searches the list has to go by id or code, not
        /// by index.
        /// </summary>
        private void setupAttendanceTypes() 
        {
            // Creates a new list on every call, so calling SetupEmployee again replaces the
            // catalogue instead of appending a second copy.
            _attendancetypes = new List<TaAttendancePeriod>();
            // Work types use AdditionalsType.FromEventsOrEmployee and carry a BeginEventId and
            // BeginEventCode. PR has BeginEventCode 0 and PP has 16, the same EventCode values as
            // the entry and exit events built in SetupEmployee. In this group, ToWorkTime is false
            // for PP, PO and ZP, and IsBreak is true only for SN, PO and US2.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false ,ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromEventsOrEmployee});
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromEventsOrEmployee });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromEventsOrEmployee });

            // Overtime types N1 to N5 use AdditionalsType.FromOvertime. N1 is the only one that
            // DR1's overtime interval refers to.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromOvertime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromOvertime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromOvertime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromOvertime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromOvertime });

            // Absence types use AdditionalsType.FromAbsence and put -1 in both BeginEventId and
            // BeginEventCode. Holiday is true for ONC and for UW through UO, including UB.
            // ToWorkTime is false only for NN and UB in this group.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.FromAbsence });

        }

        /// <summary>
        /// Rebuilds every input the period needs as new objects on each call. Because of that, each
        /// test starts from identical data whatever ran before it. Calendar, catalogue and events
        /// are all built here, and SetupTest must follow.
        /// </summary>
        private void SetupEmployee()
        {
            // The range is two days long, and only the first day gets a calendar definition below.
            _fromDateTime = new DateTime(2015, 1, 27);
            _toDateTime = new DateTime(2015, 1, 28);

            // The calendar starts with an empty CalendarDays list, which DR1 is added to later.
            // DR1 is a manual three-shift work day. StartWork and EndWork are 24 hours apart on a
            // fixed base date. NightTimeEnd, 06:00, is earlier than NightTimeBegin, 22:00, on that
            // same date, so the night span is 8 hours and crosses midnight. BegFirstShiftDate
            // places the first shift at 06:00 on the first day. End-work precision is enabled and
            // begin-work precision is not. DelayAfterTime and EarlierExitBeforeTime stay at
            // DateTime.MinValue.
            _employee = new TaEmployee()
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Testowy",
                FirstName = "Jan",
                Calendar = new TaCalendar() { CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 3,
                EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
                DismissDate = DateTime.MinValue
            };
            // ustawienie wzorca dnia roboczego     
            var DR1 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 1, 27),
                DayDefinitionId = 2868,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Manual,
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
                BegFirstShiftDate = new DateTime(2015, 1, 27, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 60,
                BeginWorkMargin = 5,
                EndWorkMargin = 1,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // The only overtime interval begins and ends at 08:00 on the first day, so its length
            // is zero. Its nested N1 type is a separate object from the catalogue entry. It sets
            // no BeginEventCode or IsBreak, so those keep their defaults.
            DR1.Overtimes.Add(
                new TaAttendanceInterval()
                {
                    AttType = TaIntervalType.Overtime,
                    BeginInterval = new DateTime(2015, 1, 27, 8, 0, 0),
                    EndInterval = new DateTime(2015, 1, 27, 8, 0, 0),
                    AttendanceType = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 26,
                        Code = "N1",
                        Name = "Nadgodziny 50%",
                        ShortName = "",
                        Color = -657931,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 6,
                        PredefinedCode = "N1",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false
                    },
                    Trim = false
                });

            // Six breaks follow as SN-plus-PO pairs, 30 and 10 minutes each, starting at 10:00,
            // 16:00 and 01:00. That places one pair in each of the 8-hour windows 06–14, 14–22 and
            // 22–06, counted from the 06:00 first-shift start. The nested SN types set ToWorkTime
            // = true, as in the catalogue.
            DR1.Breaks.Add(
                new TaAttendanceInterval()
                {
                    AttType = TaIntervalType.Break,
                    BeginInterval = new DateTime(2015, 1, 27, 10, 0, 0),
                    EndInterval = new DateTime(2015, 1, 27, 10, 30, 0),
                    AttendanceType = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 4,
                        Code = "SN",
                        Name = "Śniadanie",
                        ShortName = "",
                        Color = -10496,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 4,
                        PredefinedCode = "SN",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false
                    },
                    Trim = false
                });

            // Afternoon SN break, 16:00–16:30. It falls in the 14–22 window.
            DR1.Breaks.Add(
                new TaAttendanceInterval()
                {
                    AttType = TaIntervalType.Break,
                    BeginInterval = new DateTime(2015, 1, 27, 16, 0, 0),
                    EndInterval = new DateTime(2015, 1, 27, 16, 30, 0),
                    AttendanceType = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 4,
                        Code = "SN",
                        Name = "Śniadanie",
                        ShortName = "",
                        Color = -10496,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 4,
                        PredefinedCode = "SN",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false
                    },
                    Trim = false
                });

            // The night SN break is dated on the first day at 01:00, earlier than that day's 06:00
            // shift start, not on the following morning.
            DR1.Breaks.Add(
                new TaAttendanceInterval()
                {
                    AttType = TaIntervalType.Break,
                    BeginInterval = new DateTime(2015, 1, 27, 1, 0, 0),
                    EndInterval = new DateTime(2015, 1, 27, 1, 30, 0),
                    AttendanceType = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 4,
                        Code = "SN",
                        Name = "Śniadanie",
                        ShortName = "",
                        Color = -10496,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 4,
                        PredefinedCode = "SN",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false
                    },
                    Trim = false
                });

            // Each PO break starts exactly when the matching SN break ends, 10:30 here. Its nested
            // type sets ToWorkTime = false, the one flag in which it differs from the SN entries.
            DR1.Breaks.Add(
                new TaAttendanceInterval()
                {
                    AttType = TaIntervalType.Break,
                    BeginInterval = new DateTime(2015, 1, 27, 10, 30, 0),
                    EndInterval = new DateTime(2015, 1, 27, 10, 40, 0),
                    AttendanceType = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 5,
                        Code = "PO",
                        Name = "Przerwa obiadowa",
                        ShortName = "",
                        Color = -2448096,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 5,
                        PredefinedCode = "PO",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false
                    },
                    Trim = false
                });

            // Afternoon PO break, 16:30–16:40, right after the 16:00 SN break.
            DR1.Breaks.Add(
                new TaAttendanceInterval()
                {
                    AttType = TaIntervalType.Break,
                    BeginInterval = new DateTime(2015, 1, 27, 16, 30, 0),
                    EndInterval = new DateTime(2015, 1, 27, 16, 40, 0),
                    AttendanceType = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 5,
                        Code = "PO",
                        Name = "Przerwa obiadowa",
                        ShortName = "",
                        Color = -2448096,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 5,
                        PredefinedCode = "PO",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false
                    },
                    Trim = false
                });

            // The 01:30–01:40 PO break lies inside the 22:00–06:00 night span. The 8 night hours
            // less these 10 minutes give 7:50, the value the night-time test expects.
            DR1.Breaks.Add(
                new TaAttendanceInterval()
                {
                    AttType = TaIntervalType.Break,
                    BeginInterval = new DateTime(2015, 1, 27, 1, 30, 0),
                    EndInterval = new DateTime(2015, 1, 27, 1, 40, 0),
                    AttendanceType = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 5,
                        Code = "PO",
                        Name = "Przerwa obiadowa",
                        ShortName = "",
                        Color = -2448096,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 5,
                        PredefinedCode = "PO",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false
                    },
                    Trim = false
                });

            // DR1 is the calendar's only day. The second day of the range has no definition of its
            // own.
            _employee.Calendar.CalendarDays.Add(DR1);

            // Fills _attendancetypes, which SetupTest reads together with the lists built below.
            setupAttendanceTypes();

            // Entries use event type 1 with EventCode 0, and exits use type 2 with EventCode 16.
            // The list is not chronological: the 07:42 office exit on the second day is added
            // after the 14:01 exit.
            _events = new List<TaEvent>();
            // The list opens with an exit at 07:21 on the first day. No entry precedes it in time
            // anywhere in the list.
            _events.Add(new TaEvent() { EventID = 546, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 27, 07, 21, 10), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // The entry at 21:50:10 is ten minutes before the 22:00 night start. It lies 9 h 51
            // min 50 s before the 07:42 office exit the next morning, which rounds to the 9:52 the
            // total-time test expects.
            _events.Add(new TaEvent() { EventID = 562, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 27, 21, 50, 10), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // A second entry at 05:41:20 on the second day. No non-deleted exit lies between it
            // and the 21:50 entry.
            _events.Add(new TaEvent() { EventID = 564, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 05, 41, 20), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // The only event with IsDeleted = true. It sits at 06:23, between the 05:41 entry and
            // the 07:42 exit.
            _events.Add(new TaEvent() { EventID = 571, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 06, 23, 0), IsDeleted = true, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // Exit at 14:01:20, later in time than the 07:42 exit listed after it.
            _events.Add(new TaEvent() { EventID = 582, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 14, 01, 20), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // The only event from control point 2. All the others use points 3 and 4.
            _events.Add(new TaEvent() { EventID = 688, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 07, 42, 0), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // Absences and holidays are empty lists, not null, so the period receives no absence
            // or holiday data.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Expects 9:00 of counted work time. Set against the other assertions, 7:30 of PR plus
        /// 1:00 of N1 leaves 0:30, the length of one SN break.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            // Rebuilding in this order before each calculation keeps tests independent of run
            // order.
            SetupEmployee();
            SetupTest();
            // The call returns nothing that is used. Every test reads its figure afterwards from
            // CalculationEngine.WorkHistory().
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 00, 00), result);
        }

        /// <summary>
        /// GetTimePeriod expects 9:52, 52 minutes more than the 9:00 that GetCalcTimePeriod returns
        /// for the same run.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 52, 00), result);
        }

        /// <summary>
        /// PR is the first catalogue work type, the one whose BeginEventCode 0 matches the entry
        /// events. The expected 7:30 is half an hour less than DR1's 8-hour WorkHoursNorm.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 30, 00), result);
        }

        /// <summary>
        /// Night time expects 7:50. Compared with the full 8-hour 22:00–06:00 span, this is 10
        /// minutes less, the length of the night PO break.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(7, 50, 00), result);
        }

        /// <summary>
        /// Overtime sum expects 1:00. The N1 test expects the same value and the N2 to N5 tests
        /// expect zero, so all of the overtime is assigned to N1.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(1, 00, 00), result);
        }

        /// <summary>
        /// N1 is the overtime code referenced by DR1's single overtime interval.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(1, 00, 00), result);
        }

        /// <summary>
        /// N2 to N5 exist in the catalogue, but no interval in DR1 refers to them. This test and
        /// the three after it expect zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 00, 00), result);
        }

        /// <summary>
        /// Same check as the N2 test, for code N3.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 00, 00), result);
        }

        /// <summary>
        /// Same check as the N2 test, for code N4.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 00, 00), result);
        }

        /// <summary>
        /// Same check as the N2 test, for code N5.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 00, 00), result);
        }

        /// <summary>
        /// The holiday list is empty, and the expected Sunday and holiday total is zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 00, 00), result);
        }

        /// <summary>
        /// Delays are expected to be zero. DR1 leaves DelayAfterTime at DateTime.MinValue and has
        /// begin-work precision disabled.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 00, 00), result);
        }

        /// <summary>
        /// Early exits are expected to be zero. DR1 leaves EarlierExitBeforeTime at
        /// DateTime.MinValue, even though the list holds an exit at 07:21 on the first day.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 00, 00), result);
        }
    }
}

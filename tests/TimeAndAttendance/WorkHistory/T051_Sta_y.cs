/*
 * Checks the work-history engine on one regular working day. SetupEmployee builds the employee
 * with a single calendar day, its breakfast limits, the attendance type dictionary and six events.
 * SetupTest wraps these in a TaWorkPeriod, which each test passes to
 * CalculationEngine.CalculateWorkResults before reading one figure from
 * CalculationEngine.WorkHistory(). The expected values follow from the event times. Counted work
 * equals the 8-hour norm, presence is 8:29 in whole minutes, and PR is the norm less 25 minutes of
 * breakfast. Night time, overtime, Sunday and holiday time, delays and early exits are all zero.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture for a single regular 7:00–15:00 working day with two breakfast breaks. Every test
    /// rebuilds all its input before calling the engine, so no test depends on state left by
    /// another.
    /// </summary>
    [TestFixture]
    public class T051_Stały : TestBase
    {
        /// <summary>
        /// Built by SetupEmployee; every event's AnEmployee points to this same object.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Both bounds are the same calendar day at midnight; SetupTest passes them to the engine
        /// one day wider on each side.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// Left empty, so no day in the period is treated as a holiday by list.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Six events, stored in insertion order rather than time order.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Always an empty list here, so the outer attendance types are never used.
        /// </summary>
        private List<TaAbsence> _absences;

        /// <summary>
        /// Replaced by a new list on every setupAttendanceTypes call, so repeated setup never
        /// leaves duplicate types.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Rebuilt by SetupTest and given to CalculateWorkResults; it holds the same list objects
        /// as the fields above.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Builds the period the engine works on from the fields that SetupEmployee fills. It must
        /// run after SetupEmployee, or the employee, events and attendance types would still be
        /// null.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The period is widened by one day on each side of the calendar day, so events near
            // the day's boundaries still fall inside it.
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
        /// Runs the two setup steps in the order SetupTest needs: fields first, then the period.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Attendance type dictionary. An event is tied to a type when its EventCode equals the
        /// type's BeginEventCode: 0 to PR, 16 to PP and 18 to SN. Only those three codes occur in
        /// this fixture's events, so the other types are present but never started here.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so a type can never appear twice in the dictionary.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR starts on code 0, the code of every entry and return event, and counts toward
            // work time; the PR test sums only these periods.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // PP starts on code 16, carried only by the final exit at 15:20:40, and does not count
            // toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WS starts on code 17 and would count as work, but no event carries that code, so it
            // gets no time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // SN counts toward work time (ToWorkTime true) and is a break (IsBreak true). The
            // expected totals in the tests follow from these two flags together with the 20-minute
            // cap set below.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            // PO is a break that does not count toward work time, unlike SN. No event here starts
            // it.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            // ZP, started by code 25, does not count toward work time; it is unused in this day.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // DYZ, code 26, counts toward work time but is never opened here.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WSZ starts on code 150, far from the other inner codes, and also stays unused.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579,
                PeriodType = TaAttendancePeriodType.Inner, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false,
                ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work
            });
            // US1 to US5 start on codes 101 to 105; all five count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US2 has the same ToWorkTime and IsBreak flags as SN, and no event opens it.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US5 counts toward work time with the break flag off, so it is not counted as a
            // break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // PNP and P15, codes 36 and 37, count toward work time without the break flag. Their
            // type IDs 31 and 32 come after the overtime IDs, so IDs need not follow list order.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });

            // N1 to N5 are all mapped to AdditionalsType.Overtime50. With no overtime intervals on
            // the day and no events carrying codes 20 to 24, each of them is expected to sum to
            // zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            });
            // N2 has the same Overtime50 category as N1 and starts on code 21.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            });
            // N3 starts on code 22.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            });
            // N4 starts on code 23.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            });
            // N5 starts on code 24, the last of the overtime codes.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Inner,
                BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            });

            // Outer types have no starting event (BeginEventId and BeginEventCode are -1). They
            // come only from absences, and the absence list here is empty.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Outer,
                BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
            // NU differs from NN only in counting toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Outer,
                BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
            // DE counts toward work time without the Holiday flag.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Outer, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
            // ONC has both Holiday and ToWorkTime set, like most leave types below.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Outer,
                BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
            // KR counts toward work time without the Holiday flag, like DE.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Outer,
                BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
            // UW, UWZ, UM, UT, UWY and UO all have Holiday and ToWorkTime set.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Outer,
                BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Outer,
                BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Outer,
                BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Outer,
                BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Outer,
                BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
            // UB is the only type with Holiday set that does not count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Outer,
                BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Outer,
                BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
            // CH counts toward work time and is not flagged Holiday; its ID 33 is the highest in
            // the list.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Outer,
                BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.Holiday
            });
        }

        /// <summary>
        /// Builds the employee, the calendar day and the events. Tests call it before SetupTest,
        /// because SetupTest copies the fields set here.
        /// </summary>
        private void SetupEmployee()
        {
            // Start and end are the same midnight, so the period covers exactly one calendar day
            // before it is widened.
            _fromDateTime = new DateTime(2015, 1, 2);
            _toDateTime = new DateTime(2015, 1, 2);
            // The calendar starts with no days; the single day definition built below is its only
            // entry.
            _employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Nowicki",
                FirstName = "Adam",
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

            // The day definition runs from 5:00 to 17:00 with an 8-hour norm. The night window is
            // 22:00–6:00, and every event lies between 6:51 and 15:21, so the expected night time
            // is zero.
            var dzienDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 2),
                DayDefinitionId = 2140,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Working,
                WorkingTimeType = TaWorkingTimeType.Regular,
                DayDefBegin = new DateTime(2015, 1, 2, 5, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 2, 17, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Breakfast is capped at 20 minutes. The actual breaks are 9:04–9:13 (9 minutes) and
            // 13:15–13:31 (16 minutes), 25 minutes in total, so the cap is exceeded by 5 minutes.
            dzienDef.ListNormativeMaxConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Inner,
                    BeginEventId = 4, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false
                },
                TimeValue = new TimeSpan(0, 20, 0),
                ActualValue = null,
                Trim = false
            });
            // The minimum for breakfast is zero, so this constraint never holds back any breakfast
            // time.
            dzienDef.ListNormativeMinConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Inner,
                    BeginEventId = 4, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false
                },
                TimeValue = new TimeSpan(0, 0, 0),
                ActualValue = null,
                Trim = false
            });
            // The engine reaches the day definition, with both constraints already attached,
            // through the employee's calendar.
            _employee.Calendar.CalendarDays.Add(dzienDef);

            // The dictionary is rebuilt here, so every SetupEmployee call gives the engine a fresh
            // set of types.
            setupAttendanceTypes();
            // A new list on each call. The final exit is added second, so the list is not in time
            // order.
            _events = new List<TaEvent>();
            // Entry at 6:51:30, before the 7:00 start.
            _events.Add(new TaEvent
            {
                EventID = 7, AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 6, 51, 30),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // Final exit, code 16 (PP), at 15:20:40. Presence runs from 6:51:30 to 15:20:40, which
            // is 8:29:10; the total-time test expects 8:29, i.e. whole minutes.
            _events.Add(new TaEvent
            {
                EventID = 29, AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 15, 20, 40),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
            // Leaving for breakfast, code 18. It is recorded on the entry reader, which is why the
            // event type decides the meaning here and not the reader's name.
            _events.Add(new TaEvent
            {
                EventID = 688, AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 9, 4, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 4, EventCode = 18, EventName = "Przerwa śniadaniowa" }
            });
            // Return from the first breakfast. 9:04 to 9:13 gives 9 minutes.
            _events.Add(new TaEvent
            {
                EventID = 689, AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 9, 13, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // The second breakfast goes out through the exit reader but still uses code 18, so it
            // opens SN and not PP.
            _events.Add(new TaEvent
            {
                EventID = 690, AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 13, 15, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 4, EventCode = 18, EventName = "Przerwa śniadaniowa" }
            });
            // Return from the second breakfast. 13:15 to 13:31 gives 16 minutes, which makes 25
            // minutes of breakfast in total.
            _events.Add(new TaEvent
            {
                EventID = 691, AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 13, 31, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });

            // With no absences and no holidays, the Sunday and holiday result depends only on the
            // day definition; it is expected to be zero.
            _absences = new List<TaAbsence>();
            // No holidays, so the working day is not turned into a holiday.
            _holidays = new List<TaHoliday>();
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeOK()
        {
            // The inputs are rebuilt in the order SetupTest needs: SetupEmployee fills the fields
            // that SetupTest then copies.
            SetupEmployee();
            SetupTest();
            // CalculateWorkResults must run before the WorkHistory() getters are read. Each test
            // reruns it on freshly built input.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the counted work time of the period, which this test compares with the norm.
            TimeSpan res = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Counted work time equals the 8-hour norm. Breakfast counts toward work time, so the
            // 25 minutes of breaks do not lower the total.
            Assert.AreEqual(new TimeSpan(8, 0, 0), res);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsTotalTimeOK()
        {
            // Fresh input again, so this result does not depend on the run in the work-time test.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Presence is 8:29:10, and the expected 8:29 requires the 10 leftover seconds to be
            // dropped, not rounded up to 8:30.
            TimeSpan res = CalculationEngine.WorkHistory().GetTimePeriod();
            // Total presence is measured from the first entry to the last exit, including the
            // breaks.
            Assert.AreEqual(new TimeSpan(8, 29, 0), res);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums only the periods whose type code is PR, so the SN time is left out of this
            // figure.
            TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // PR alone comes to 7:35. That is 8:00 less the 25 minutes booked as SN: 480 − 25 =
            // 455 minutes.
            Assert.AreEqual(new TimeSpan(7, 35, 0), res);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The whole presence, from 6:51:30 to 15:20:40, lies outside the 22:00–6:00 window.
            TimeSpan res = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero is expected even though presence, at 8:29, is longer than the 8:00 norm: the
            // day's Overtimes list is empty and OvertimeCalcType is 0.
            TimeSpan res = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N1 would be opened only by code 20, which no event carries.
            TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N2 would be opened only by code 21.
            TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N3 would be opened only by code 22.
            TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N4 would be opened only by code 23.
            TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N5 would be opened only by code 24.
            TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The day is typed Working, and no holidays or absences are given, so the Sunday and
            // holiday start time of 5:00 brings in no time.
            TimeSpan res = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsDelaysOK()
        {
            // Precision rounding is off for both begin and end, so the entry time is used as
            // recorded.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetDelays();
            // No delay is expected, because the entry at 6:51:30 comes before the 7:00 start.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            // The day has no earlier-exit limit (EarlierExitBeforeTime is MinValue) and
            // TimeForExit is 0.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res = CalculationEngine.WorkHistory().GetEarlierExits();
            // No early exit is expected, because the last exit at 15:20:40 comes after the 15:00
            // end.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
    }
}

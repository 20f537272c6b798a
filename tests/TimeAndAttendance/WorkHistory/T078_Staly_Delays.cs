/*
 * Builds one employee's time-and-attendance input in memory, runs the calculation engine on it and
 * checks one computed total per test for a single working day. SetupEmployee fills the shared
 * fields: the date bounds, a three-day calendar, the attendance-type catalog, three clock events
 * and empty absence and holiday lists. SetupTest then wraps those fields in a new TaWorkPeriod, so
 * the two must run in that order. Every test repeats both steps, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults, reads one figure from CalculationEngine.WorkHistory()
 * and compares it with a fixed TimeSpan. The earliest event is at 13:00, yet zero delay is
 * expected; that event carries the type and code that the WES attendance type begins on.
 */
using System;
using System.Collections.Generic;

using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// All scenario state lives in instance fields. By default NUnit runs every test of a fixture
    /// on one shared instance, which is why each test rebuilds the fields itself instead of relying
    /// on what an earlier test left behind.
    /// </summary>
    [TestFixture]
    public class T078_Staly_Delays : TestBase
    {
        #region Private variables

        /// <summary>
        /// Built by SetupEmployee. Its calendar holds the three day definitions, and every event
        /// points back to it through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Set to the same midnight as _toDateTime, which marks the single day under test.
        /// SetupTest widens the window by one day on each side.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Left equal to _fromDateTime, so before widening the window has zero length.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Left empty, so no day in the window is a holiday. The zero Sunday-and-holiday
        /// expectation is built on this empty list.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds three clock events, added by SetupEmployee in an order that is not chronological.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty, so the only input the engine gets for the test day is the three clock
        /// events.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Left empty, like _absences, so no hourly absence competes with the clock events.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Catalog of attendance types. Work types are tied to clock events through BeginEventId
        /// and BeginEventCode; absence types carry -1 in both.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;


        /// <summary>
        /// Rebuilt on every SetupTest call and handed to CalculateWorkResults. It stays null until
        /// SetupTest first runs.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        #endregion

        #region Initialization
        /// <summary>
        /// Runs the two setup steps in the order SetupTest needs. If they were reversed,
        /// _fromDateTime would still be DateTime.MinValue, so its AddDays(-1) would throw
        /// ArgumentOutOfRangeException, and the lists would still be null.
        /// </summary>
        public void InitializaData()
        {
            this.SetupEmployee();
            this.SetupTest();
        }


        /// <summary>
        /// Reads the fields exactly as SetupEmployee left them and never fills them itself, so
        /// SetupEmployee must have run first.
        /// </summary>
        void SetupTest()
        {
            if (this.WorkPeriod != null)
                WorkPeriod = null;


            // With both bounds at the test day's midnight, FromDateTime becomes the previous
            // midnight and ToDateTime the next one. That takes in the previous day, whose Free
            // definition is in the calendar, and ends before the following day's DayDefBegin at
            // 4:00.
            WorkPeriod = new TaWorkPeriod {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                HourlyAbsences = _absenceHours,
                AttendanceTypes = _attendancetypes,
            };
        }

        /// <summary>
        /// Replaces _attendancetypes with the full catalog of work, overtime and absence types.
        /// Only three entries matter to the events used here: PR (type 1, code 0), PP (type 2, code
        /// 16) and WES (type 25, code 151). IsBreak is true only for SN, PO and US2. ToWorkTime is
        /// false only for PP, PO, ZP, N5, NN and UB.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so running setup again in every test does not pile up
            // duplicate types.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR begins on event type 1 with code 0, the same pair the 14:00 entry event carries.
            // Its calculated sum is what the PR test checks.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = @"Praca", ShortName = @"", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = @"PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // PP begins on event type 2 with code 16, matching the 15:09 exit event. Its
            // ToWorkTime is false, unlike PR.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = @"Poza pracą", ShortName = @"", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = @"PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = @"Wyjście służbowe", ShortName = @"", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = @"WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // SN is a break that still counts toward work time (IsBreak and ToWorkTime both true).
            // PO on the next line is a break that does not.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = @"Śniadanie", ShortName = @"", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = @"SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = @"Przerwa obiadowa", ShortName = @"", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = @"PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = @"Zwolnienie się pracownika", ShortName = @"", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = @"ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = @"Dyżur", ShortName = @"", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = @"DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = @"Wyjście służbowe z automatycznym zamknięciem", ShortName = @"", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = @"WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = @"Użytkownika1", ShortName = @"", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = @"US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = @"Przerwa na karmienie", ShortName = @"", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = @"US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = @"Użytkownika3", ShortName = @"", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = @"US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = @"Użytkownika4", ShortName = @"", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = @"US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = @"Przerwa ", ShortName = @"", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = @"US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // WES has id 34 and begins on event type 25 with code 151, the pair carried by the
            // 13:00 event. Ids are not in list order (34, 31 and 32 follow 13), so a type's
            // position in the list does not give its id.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 34, Code = "WES", Name = @"Wejście służbowe z automatycznym otwarciem", ShortName = @"", Color = -32, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 25, BeginEventCode = 151, PredefinedCode = @"WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = @"Przerwa na papierosa", ShortName = @"", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = @"PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = @"Przerwa do 15 min", ShortName = @"", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = @"P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // N1 through N5 are the only entries with AttendanceType OvertimeType1. N5 alone among
            // them has ToWorkTime false. Each of the five has its own test expecting zero.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = @"Nadgodziny 50%", ShortName = @"", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = @"N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType1 });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = @"Nadgodziny 100%", ShortName = @"", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = @"N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType1 });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = @"Nadgodziny 3", ShortName = @"", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = @"N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType1 });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = @"Nadgodziny 4", ShortName = @"", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = @"N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType1 });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = @"Czas na wyjście", ShortName = @"", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = @"N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.OvertimeType1 });
            // Every absence type from here on has BeginEventId and BeginEventCode set to -1. None
            // of the event types used in this scenario (1, 2 and 25) can match them.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = @"Nieobecność nieusprawiedliwiona", ShortName = @"", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = @"Nieobecność usprawiedliwiona", ShortName = @"", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = @"Delegacja", ShortName = @"", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = @"Opieka nad członkiem rodziny", ShortName = @"", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = @"Krwiodastwo", ShortName = @"", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = @"Urlop wypoczynkowy", ShortName = @"", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = @"Urlop na żądanie", ShortName = @"", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = @"Urlop macierzyński", ShortName = @"", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = @"Urlop tacierzyński", ShortName = @"", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = @"Urlop wychowawczy", ShortName = @"", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // UB is the only absence type, besides NN, with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = @"Urlop bezpłatny", ShortName = @"", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = @"Urlop okolicznościowy", ShortName = @"", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = @"Zwolnienie chorobowe", ShortName = @"", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = @"CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
        }

        /// <summary>
        /// Fills every input field except WorkPeriod: the date bounds, the employee with a
        /// three-day calendar, the attendance-type catalog, the three events and the empty absence
        /// and holiday lists. Each call replaces these objects, so a test never sees objects left
        /// by an earlier one.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are the same midnight. SetupTest derives the real period from them by
            // moving one day out on each side.
            _fromDateTime = new DateTime(2015, 2, 2, 0, 0, 0);
            _toDateTime = new DateTime(2015, 2, 2, 0, 0, 0);

            // The calendar's day list starts empty and receives the three definitions below.
            // EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Nowak",
                FirstName = "Adam",
                Calendar = new TaCalendar
                {
                    CalendarId = 9,
                    CalendarName = "Tygodniowy 7:00 - 15:00",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };

            // Definition for the day before the test day. It is the only one with WorkDayType
            // Free, and its DelayAfterTime and EarlierExitBeforeTime are DateTime.MinValue instead
            // of the 7:00 and 15:00 set on the working days. No event falls on this day.
            var def = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 2, 1, 0, 0, 0),
                DayDefinitionId = 2275,
                Code = "DD7",
                Name = "Dodatkowy roboczy 7-15",
                ColorCode = -8355712,
                WorkDayType = TaWorkDayType.Free,
                WorkingTimeType = TaWorkingTimeType.WorkOff,
                DayDefBegin = new DateTime(2015,2,1,4,0,0),
                DayDefEnd = new DateTime(2015, 2, 1, 23, 0, 0),
                StartWork = new DateTime(2015,2,1,7,0,0),
                EndWork = new DateTime(2015,2,1,15,0,0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8,0,0),
                NightTimeBegin = new DateTime(2015,2,1,22,0,0),
                NightTimeEnd = new DateTime(2015,2,1,6,0,0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015,2,1,0,0,0),
                BegEndWorkHour = new DateTime(2015,2,1,4,0,0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 0,
                CalcTimeMargin = 0,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0,0,0),
                MoveEntryAttendancePeriod = null,
                MoveExit = false,
                MoveExitTime = new TimeSpan(0,0,0),
                MoveExitAttendancePeriod = null,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,                
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5,0,0),
                SundayAndHolidayEndTime = new TimeSpan(5,0,0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // def is reassigned to a newly constructed object below, so this definition, already
            // in the list, is not changed by that.
            _employee.Calendar.CalendarDays.Add(def);


            // Definition for the test day itself. StartWork 7:00 and EndWork 15:00 span exactly
            // the 8-hour WorkHoursNorm. DelayAfterTime is 7:00 and EarlierExitBeforeTime is 15:00.
            // NightTimeEnd at 6:00 is earlier on the same date than NightTimeBegin at 22:00. The
            // rounding settings (30-minute precision, 5-minute margins) are present but
            // BeginWorkPrecisionEnabled and EndWorkPrecisionEnabled are false.
            def = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 2, 2, 0, 0, 0),
                DayDefinitionId = 2276,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.WorkOff,
                DayDefBegin = new DateTime(2015, 2, 2, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 2, 23, 0, 0),
                StartWork = new DateTime(2015, 2, 2, 7, 0, 0),
                EndWork = new DateTime(2015, 2, 2, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 2, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 2, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 2, 4, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 0,
                CalcTimeMargin = 0,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 0, 0),
                MoveEntryAttendancePeriod = null,
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, 0),
                MoveExitAttendancePeriod = null,
                DelayAfterTime = new DateTime(2015, 2, 2, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2015, 2, 2, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // The test day's definition is added second, after the previous day's, so the list
            // stays in date order.
            _employee.Calendar.CalendarDays.Add(def);

            // Definition for the day after the test day. It matches the test day's definition
            // except for its dates and DayDefinitionId. Its DayDefBegin at 4:00 lies after the
            // period's ToDateTime at midnight.
            def = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 2, 3, 0, 0, 0),
                DayDefinitionId = 2277,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.WorkOff,
                DayDefBegin = new DateTime(2015, 2, 3, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 3, 23, 0, 0),
                StartWork = new DateTime(2015, 2, 3, 7, 0, 0),
                EndWork = new DateTime(2015, 2, 3, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 3, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 3, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 3, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 3, 4, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 0,
                CalcTimeMargin = 0,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 0, 0),
                MoveEntryAttendancePeriod = null,
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, 0, 0),
                MoveExitAttendancePeriod = null,
                DelayAfterTime = new DateTime(2015, 2, 3, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2015, 2, 3, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // After this Add the calendar holds exactly three definitions, one for each
            // consecutive day.
            _employee.Calendar.CalendarDays.Add(def);

            // Builds the catalog whose BeginEventId and BeginEventCode pairs the three events
            // below are chosen to match.
            setupAttendanceTypes();

            // A new list on each call, holding only the three events added here.
            _events = new List<TaEvent>();

            // Entry at 14:00 on controller address 1, with event type 1 and code 0, which is PR's
            // begin pair.
            _events.Add(new TaEvent { EventID = 691, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = @"", IpPort = 0 }, EventDate = new DateTime(2015, 2, 2, 14, 0, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = @"Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // Exit at 15:09 on controller address 2, with event type 2 and code 16, which is PP's
            // begin pair. It is nine minutes after EndWork and after EarlierExitBeforeTime, and it
            // is the latest of the three events.
            _events.Add(new TaEvent { EventID = 692, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = @"", IpPort = 0 }, EventDate = new DateTime(2015, 2, 2, 15, 9, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = @"Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // The earliest event, at 13:00, but added last, so the list is not in time order. Type
            // 25 with code 151 is WES's begin pair. All three events use ControlPointId 0 and
            // differ only in Address and name.
            _events.Add(new TaEvent { EventID = 693, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = @"", IpPort = 0 }, EventDate = new DateTime(2015, 2, 2, 13, 0, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 25, EventCode = 151, EventName = @"Wejście służbowe z automatycznym otwarciem", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            
            // No daily absences, so absence types cannot account for any part of the test day.
            _absences = new List<TaAbsence>();
            _absenceHours = new List<TaAbsenceHourly>();
            // No holidays in the window, which the Sunday-and-holiday test relies on for its zero
            // result.
            _holidays = new List<TaHoliday>();
        }
        #endregion


        #region Zwolnienie

        /// <summary>
        /// Each test follows the same sequence: rebuild the fields, build WorkPeriod, run
        /// CalculateWorkResults on it, then read one figure from WorkHistory().
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The calculated work time is expected to be 8:00. That equals both WorkHoursNorm and
            // the 7:00 to 15:00 span of StartWork to EndWork.
            var result = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            // TimeSpan(8, 0, 0) is hours, minutes and seconds, so this expects exactly eight
            // hours.
            Assert.AreEqual(new TimeSpan(8, 0, 0), result);
        }

        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The total time, unlike the calculated time, is expected to include the minutes after
            // EndWork.
            var result = CalculationEngine.WorkHistory().GetTimePeriod();

            // 8:09 is the span from StartWork at 7:00 to the exit at 15:09. It is nine minutes
            // more than the calculated time, the same as the gap between the exit and EndWork.
            Assert.AreEqual(new TimeSpan(8, 9, 0), result);
        }

        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums only the calculated time assigned to the PR type.
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            // 2:00 equals the span from the 13:00 WES event to EndWork at 15:00. Measured from the
            // 14:00 entry it would have been 1:00.
            Assert.AreEqual(new TimeSpan(2, 0, 0), result);
        }


        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The night window runs from 22:00 and ends at 6:00. All three events fall between
            // 13:00 and 15:09, outside it.
            var result = CalculationEngine.WorkHistory().GetNightTime();

            // Zero night time is expected because no event falls within the night window.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Overtime is expected to be zero even though the exit is nine minutes past EndWork.
            // The day's Overtimes list is empty and OvertimeCalcType is 0.
            var result = CalculationEngine.WorkHistory().GetOvertimesSum();

            // Zero matches the calculated time, which equals WorkHoursNorm exactly.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N1 is one of the five OvertimeType1 entries. No event carries its begin pair, type 6
            // with code 20.
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            // Zero is expected, consistent with the zero overall overtime.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N2 begins on event type 7 with code 21, which no event in this scenario uses.
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            // Zero is expected, like the other overtime types.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N3 begins on event type 8 with code 22, which no event in this scenario uses.
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            // Zero is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N4 begins on event type 9 with code 23, which no event in this scenario uses.
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            // Zero is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N5 is the only overtime type with ToWorkTime false. Its begin pair, type 10 with
            // code 24, is absent from the events.
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            // Zero is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // SundayAndHolidayEnabled is true on every day definition, with start and end both
            // 5:00, but _holidays is empty.
            var result = CalculationEngine.WorkHistory().GetSunAndHolidays();

            // Zero is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // DelayAfterTime is 7:00 and the earliest event is the WES event at 13:00, yet the
            // expected delay is zero.
            var result = CalculationEngine.WorkHistory().GetDelays();

            // A nonzero result here would mean the morning before 13:00 was counted as lateness.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The last event, the exit at 15:09, comes after EarlierExitBeforeTime at 15:00.
            var result = CalculationEngine.WorkHistory().GetEarlierExits();

            // Zero is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        #endregion        
    }
}

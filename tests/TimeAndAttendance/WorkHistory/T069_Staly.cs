/*
 * Builds the input for one working day and checks the delay and early-exit totals that the
 * calculation engine reports for it. The input is an employee with a one-day calendar, a full set
 * of attendance types, one entry event, one exit event, and no absences or holidays. SetupEmployee
 * fills the private fields, and SetupTest then copies them into a new WorkPeriod that is widened
 * by a day on each side, so SetupEmployee must run first. Each test makes those two calls in that
 * order, runs CalculateWorkResults on the period and reads one total from WorkHistory(). The
 * scheduled day is 7:00 to 15:00, and the employee enters at 7:21:30 and leaves at 14:01:40.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit finds the fixture through the attribute. Each test reassigns every field itself by
    /// calling the setup methods directly, and no NUnit SetUp method is declared here.
    /// </summary>
    [TestFixture]
    public class T069_Staly : TestBase
    {
        /// <summary>
        /// This one object is shared by the calendar, both events and the work period. It stays
        /// null until SetupEmployee runs, so a WorkPeriod built before then has no employee.
        /// </summary>
        private TaEmployee _employee = null;
        /// <summary>
        /// Set to midnight of 2015-01-02 by SetupEmployee. SetupTest does not use it as it stands:
        /// it moves it back one day.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds the same date as _fromDateTime. SetupTest moves it forward one day, so the two
        /// fields together give a three-day period.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Left as an empty list, so the period receives no holiday entries.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Filled with one entry event and one exit event. The list is passed to the period by
        /// reference as EventsList.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left as an empty list, so the period is calculated without any absence records.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Filled by setupAttendanceTypes with 33 definitions. Ids 1 to 33 are each used once, but
        /// the entries are not added in id order.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Replaced by a new object on every SetupTest call. The tests pass it to
        /// CalculationEngine.CalculateWorkResults.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Copies the current field values into a fresh WorkPeriod. The lists are assigned by
        /// reference, not copied, so the period and the fixture share them. With both dates at
        /// 2015-01-02, the period runs from 2015-01-01 00:00 to 2015-01-03 00:00, which encloses
        /// the single calendar day with a spare day on each side.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null) WorkPeriod = null;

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
        /// Runs the two setup steps in the order SetupTest needs. The tests shown make the same two
        /// calls directly instead of calling this.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces the list with a new one, so calling it again does not duplicate entries.
        /// Interval types (ids 1 to 13 and 26 to 32) carry a real BeginEventId and BeginEventCode.
        /// Duration types (ids 14 to 25 and 33) use -1 for both.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the only interval type with BeginEventCode 0. That is the same code as the
            // EventCode of the entry event built in SetupEmployee.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 1, BeginEventCode = 0,
                PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.actWorkTime
            });
            // PP's BeginEventCode of 16 equals the EventCode of the exit event built in
            // SetupEmployee. PP is one of the three interval types with ToWorkTime false; ZP and
            // PO are the other two.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 2, BeginEventCode = 16,
                PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.actWorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 3, BeginEventCode = 17,
                PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.actWorkTime
            });
            // SN, PO and US2 are the only types with IsBreak true. SN and US2 still count toward
            // work time, and PO does not.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 4, BeginEventCode = 18,
                PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true,
                AttendanceType = AdditionalsType.actWorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 5, BeginEventCode = 19,
                PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true,
                AttendanceType = AdditionalsType.actWorkTime
            });
            // ZP keeps ToWorkTime false while otherwise matching the other interval work types.
            // From here on, BeginEventId no longer equals AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 11, BeginEventCode = 25,
                PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.actWorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 12, BeginEventCode = 26,
                PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.actWorkTime
            });
            // WSZ uses BeginEventCode 150, which is outside the 0 to 37 and 101 to 105 codes used
            // by the other interval types.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.atPeriodInterval,
                BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true,
                Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.actWorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 13, BeginEventCode = 101,
                PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.actWorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 14, BeginEventCode = 102,
                PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true,
                AttendanceType = AdditionalsType.actWorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 15, BeginEventCode = 103,
                PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.actWorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 16, BeginEventCode = 104,
                PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.actWorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 17, BeginEventCode = 105,
                PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.actWorkTime
            });
            // PNP and P15 take ids 31 and 32 but are added before ids 26 to 30, so list position
            // does not follow id order.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "",
                Color = -5658199, PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 22,
                BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false,
                ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.actWorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "",
                Color = -4684277, PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 23,
                BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false,
                ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.actWorkTime
            });

            // N1 to N5 are the only entries whose AttendanceType is Overtime50. Every other
            // interval type uses actWorkTime.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 6, BeginEventCode = 20,
                PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.Overtime50
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 7, BeginEventCode = 21,
                PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.Overtime50
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 8, BeginEventCode = 22,
                PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.Overtime50
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 9, BeginEventCode = 23,
                PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.Overtime50
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613,
                PeriodType = TaAttendancePeriodType.atPeriodInterval, BeginEventId = 10, BeginEventCode = 24,
                PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.Overtime50
            });

            // Every entry from here to the end of the method is a duration type with
            // AttendanceType actAbsence and no begin event. NN shares its Color value with KR.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "",
                Color = -16777216, PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false,
                ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "",
                Color = -1468806, PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false,
                ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869,
                PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1, BeginEventCode = -1,
                PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
            // Holiday is true for ONC and for each leave type from UW through UO. NN, NU, DE, KR
            // and CH keep it false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "",
                Color = -3308225, PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true,
                ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216,
                PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1, BeginEventCode = -1,
                PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "",
                Color = -12799119, PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true,
                ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840,
                PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1, BeginEventCode = -1,
                PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326,
                PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1, BeginEventCode = -1,
                PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688,
                PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1, BeginEventCode = -1,
                PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721,
                PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1, BeginEventCode = -1,
                PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
            // UB and NN are the only duration types with ToWorkTime false. Every other absence
            // counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062,
                PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1, BeginEventCode = -1,
                PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142,
                PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1, BeginEventCode = -1,
                PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false,
                IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
            // CH is added last even though its id is 33. This completes the run of ids from 1 to
            // 33 with no gaps.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "",
                Color = -5103070, PeriodType = TaAttendancePeriodType.atPeriodDuration, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false,
                ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.actAbsence
            });
        }

        /// <summary>
        /// Resets every input for the single day 2015-01-02: a fresh employee and calendar, one
        /// calendar day, the attendance types, two clock events, and empty absence and holiday
        /// lists. Because it reassigns every field, running it twice leaves nothing over from the
        /// first call.
        /// </summary>
        private void SetupEmployee()
        {
            // The from and to dates are the same midnight. SetupTest turns this zero-length range
            // into a three-day period.
            _fromDateTime = new DateTime(2015, 1, 2);
            _toDateTime = new DateTime(2015, 1, 2);
            // EmploymentDate and DismissDate are both DateTime.MinValue. The calendar starts with
            // an empty CalendarDays list, and its one day is added below.
            _employee = new TaEmployee
                        {
                            EmployeeId = 1, EmployeeTaid = "002", LastName = "Nowak", FirstName = "Adam", 
                            Calendar = new TaCalendar()
                                       {
                                           CalendarId = 0, CalendarName = "Kal001", CalendarYear = 2015, 
                                           CalendarDays = new List<TaCalendarWorkDayDef>()
                                       }, 
                            Groupid = 2, EmploymentDate = DateTime.MinValue,
                            DismissDate = DateTime.MinValue
                        };
            // The day window runs from 5:00 to 17:00 on 2015-01-02, and scheduled work from 7:00
            // to 15:00 spans exactly the 8-hour WorkHoursNorm. Time-of-day fields such as
            // StartWork, EndWork, EarlierEntryTime and the night and threshold times are built on
            // 2000-01-01. WorkDayDate, DayDefBegin, DayDefEnd and BegFirstShiftDate use the worked
            // date. Begin and end precision are 15 and the margins are 5, yet the asserted 21 and
            // 59 minutes are not multiples of 15.
            TaCalendarWorkDayDef calendarRowDay2 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 1, 2),
                DayDefinitionId = 2140,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Normal,
                WorkingTimeType = TaWorkingTimeType.OneShiftPerDay,
                DayDefBegin = new DateTime(2015, 1, 2, 5, 00, 0),
                DayDefEnd = new DateTime(2015, 1, 2, 17, 00, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 00, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 00, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = new DateTime(2000, 1, 1, 6, 00, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 00, 0),
                //CzasNocy
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 00, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 00, 0),
                //Kolejna zmiana
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 2),
                BegEndWorkHour = new DateTime(2000, 1, 1, 5, 00, 00),
                //Uwzglednij czas precision
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                //Dokładność
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                //Mrergin
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                //Zaokrąglenie godzin do określonej ilości minut. Opóźnienie podawane >= tego punktu nie jest już zaokrąglane do tego punktu.
                DelayAfterTime = new DateTime(2000, 1, 1, 7, 00, 00),
                EarlierExitBeforeTime = new DateTime(2000, 1, 1, 15, 00, 00),
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // This is the only calendar day, so the extra day that SetupTest adds on each side of
            // the period has no calendar entry.
            _employee.Calendar.CalendarDays.Add(calendarRowDay2);

            // Called here so that the attendance types are rebuilt together with the other inputs
            // before SetupTest reads them.
            setupAttendanceTypes();

            // Holds two events on the worked day. Both have IsDeleted false and an inactive
            // control point with ControlPointId 0, and the two are told apart by Address and
            // ControlPointTaid.
            _events = new List<TaEvent>();
            // The entry at 7:21:30 is 21 min 30 s after the 7:00 StartWork and inside the 5:00 to
            // 17:00 day window. Its EventCode of 0 matches the BeginEventCode of type PR.
            _events.Add(new TaEvent()
                        {
                            EventID = 7, AnEmployee = _employee, IsDeleted = false,
                            EventController = new TaControlPoint()
                                              {
                                                  ControlPointId = 0, ControlPointTaid = "1", Address = 1,
                                                  Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0
                                              },
                            EventDate = new DateTime(2015, 1, 2, 7, 21, 30), 
                            TaType = new TaEventType() {EventTypeId = 1, EventCode = 0, EventName = "Wejście"}
                        });
            // The exit at 14:01:40 is 58 min 20 s before the 15:00 EndWork. No later event exists,
            // so this is the last record of the day.
            _events.Add(new TaEvent()
                        {
                            EventID = 29, AnEmployee = _employee, EventController = new TaControlPoint()
                                                                                   {
                                                                                       ControlPointId = 0, Address = 2, Name = "Wyjście Biuro", 
                                                                                       ControlPointTaid = "2", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0
                                                                                   }, 
                            EventDate = new DateTime(2015, 1, 2, 14, 1, 40), IsDeleted = false, 
                            TaType = new TaEventType() {EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}
                        });

            // Both lists are created empty rather than left null.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Rebuilds all inputs, runs the calculation on the new period, and then reads the delay
        /// total from WorkHistory().
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsDelaysOK()
        {
            // SetupEmployee comes before SetupTest so that the period is built from this day's
            // employee, dates and lists.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan delay =
                CalculationEngine.WorkHistory().GetDelays();
            // The entry at 7:21:30 against a StartWork of 7:00 is 21 min 30 s late. The expected
            // 0:21:00 is that gap with the 30 seconds dropped, and it is not rounded to the
            // 15-minute precision.
            Assert.AreEqual(new TimeSpan(0, 21, 0), delay);
        }

        /// <summary>
        /// Uses the same setup and calculation as the delay test, then reads the early-exit total
        /// instead.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            // The calculation runs again on a freshly built period, so this test does not depend
            // on the delay test having run.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan earlierExits = 
                CalculationEngine.WorkHistory().GetEarlierExits();
            // EndWork at 15:00 minus the 14:01:40 exit is 58 min 20 s. The expected 0:59:00 counts
            // the partial minute as a whole one, again with no rounding to 15 minutes.
            Assert.AreEqual(new TimeSpan(0, 59, 0), earlierExits);
        }
    }
}

/*
 * Builds one employee's 4 May 2020 shift in memory and checks the figures the calculation engine
 * derives from it. SetupEmployee fills the employee, a one-day calendar, an attendance-type
 * catalogue, two punch events and empty absence and holiday lists into private fields. SetupTest
 * then copies those fields into the WorkPeriod property. Each test calls both in that order, runs
 * CalculationEngine.CalculateWorkResults on WorkPeriod, and asserts one TimeSpan read from
 * CalculationEngine.WorkHistory(). The punches are an entry at 13:59 and an exit at 22:30, a raw
 * span of 8h31m, and every expected value in the assertions is measured against that span.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture whose tests all share one scenario. Every test rebuilds its data before
    /// calculating, so the tests do not depend on the order they run in.
    /// </summary>
    [TestFixture]
    public class T073_Staly : TestBase
    {
        /// <summary>
        /// The employee owns the calendar. Both punch events refer back to this same instance
        /// through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the requested range. SetupEmployee sets it to midnight on 4 May 2020, and
        /// SetupTest widens it by one day.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the requested range. It holds the same date as _fromDateTime, so the range covers
        /// a single calendar day before SetupTest widens it.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Holidays handed to the work period. The list is empty in this scenario, so no day counts
        /// as a holiday.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Raw punch events, in time order: the entry comes first, then the exit.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absences handed to the work period. The list is empty, so the absence types in the
        /// catalogue are only available and never used.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types, built by setupAttendanceTypes. The PR and N1 to N5 codes
        /// queried by the tests must appear in it.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The input object that CalculateWorkResults receives. It is rebuilt by SetupTest on each
        /// run, so no state carries over between tests.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Prepares the full input in one call. It has the same effect as the SetupEmployee then
        /// SetupTest pair that each test calls directly.
        /// </summary>
        public void InitializaData()
        {
            //---------------- employee
            SetupEmployee();
            // Must come after SetupEmployee, because SetupTest only copies the fields that
            // SetupEmployee fills. Called first, it would build a period with null lists and a
            // default employee.
            SetupTest();
        }

        /// <summary>
        /// Wraps the prepared fields into a new TaWorkPeriod. The lists are passed as references,
        /// not copied, so the period sees the exact objects SetupEmployee created.
        /// </summary>
        private void SetupTest()
        {
            // Drops any period left from an earlier call before building the new one.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;

            }
            // The range grows by one day on each side, from 3 May to 5 May 2020. This covers the
            // day definition, whose DayDefBegin is 4 May 12:00 and whose DayDefEnd is 5 May 02:00,
            // past midnight.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = this._attendancetypes
            };
        }

        /// <summary>
        /// Fills the catalogue with work-time types, overtime types and absence types. For the work
        /// and overtime types, BeginEventCode carries the event code that starts a period of that
        /// type. The absence types use -1 for both BeginEventId and BeginEventCode.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // BeginEventCode 0 equals the EventCode of the entry punch, so the 13:59 entry is tied
            // to this PR type. IsWorkTimeAttendanceOK sums this type by the code "PR".
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            // BeginEventCode 16 equals the EventCode of the exit punch at 22:30, so the exit is
            // tied to this type. It has ToWorkTime false, unlike PR.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            // One of three entries with IsBreak true. The other two are AttendanceTypeId 5 and
            // AttendanceTypeId 10, and every other entry has IsBreak false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            // AttendanceTypeId values are not in list order here: 31 and 32 come before 26 to 30,
            // and 14 to 25 and 33 come after them.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AttendanceTime });
            // First of five types with AttendanceType set to AdditionalsType.Overtime. The tests
            // read the N1 to N5 codes one at a time through GetAttendanceSumCalcTimePeriod.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // The only overtime type with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // From here to the end of the list, every entry is an Absence period with -1 for both
            // event id and event code. No punch can start any of them.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WithoutDisplay });
        }

        /// <summary>
        /// Builds every input the scenario needs and assigns each private field afresh. Calling it
        /// again replaces the lists instead of appending, so repeated setup never doubles the
        /// events or calendar days.
        /// </summary>
        private void SetupEmployee()
        {
            // Both dates are midnight of the same day, which gives a one-day range before
            // SetupTest widens it by a day on each side.
            _fromDateTime = new DateTime(2020, 5, 4);
            _toDateTime = new DateTime(2020, 5, 4);
            // The employee carries a calendar whose day list starts empty. The day definition
            // built below is added to that list.
            _employee = new TaEmployee()
            {
                EmployeeId = 2,
                EmployeeTaid = "004",
                LastName = "Kowalski",
                FirstName = "Jan",
                Calendar = new TaCalendar()
                {
                    CalendarId = 11,
                    CalendarName = "Kalendarz_11",
                    CalendarYear = 2020,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 3,
                EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
                DismissDate = DateTime.MinValue
            };

            // The single scheduled day. Work starts at 14:00 and the norm is 8 hours. Precision is
            // enabled at both ends with a value of 30 and a margin of 5, and night time begins at
            // 22:00. Because entry is at 13:59, the 14:00 StartWork and the 8-hour norm frame the
            // figures the tests expect: 8h00m of PR and 30 minutes over it.
            TaCalendarWorkDayDef d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 5, 4),
                DayDefinitionId = 3033,
                Code = "Z2",
                Name = "Zmiana 14:00-22:00",
                ColorCode = -10496,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2020, 5, 4, 12, 00, 00),
                DayDefEnd = new DateTime(2020, 5, 5, 2, 0, 00),
                StartWork = new DateTime(2020, 5, 04, 14, 00, 00),
                EndWork = new DateTime(2020, 5, 5, 22, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2020, 5, 4, 2, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 5, 4, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 5, 4, 6, 0, 00),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 5, 4, 0, 0, 00),
                BegEndWorkHour = new DateTime(2020, 5, 4),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Adds a planned overtime interval whose begin and end are both 08:00, so it has zero
            // length. It uses its own TaAttendancePeriod object for N2 rather than the catalogue
            // entry, and that object has BeginEventCode -1 where the catalogue entry has 21. The
            // expected 30 minutes of overtime are all of type N2.
            d.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2020, 5, 4, 8, 0, 0),
                EndInterval = new DateTime(2020, 5, 4, 8, 00, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N2",
                    Name = "Nadgodziny 100%",
                    ShortName = "",
                    Color = -1842205,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 7,
                    BeginEventCode = -1,
                    PredefinedCode = "N2",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Overtime
                },
                Trim = false
            });
            // After this add, the calendar holds exactly one day, 4 May 2020.
            _employee.Calendar.CalendarDays.Add(d);

            // The catalogue is rebuilt here, so it is ready before SetupTest copies
            // _attendancetypes into the work period.
            setupAttendanceTypes();

            // Exactly two punches: one entry and one exit, with no breaks between them.
            _events = new List<TaEvent>();
            // Entry at 13:59, one minute before StartWork. Its EventTypeId 1 and EventCode 0 match
            // the BeginEventId and BeginEventCode of PR.
            _events.Add(new TaEvent
            {
                EventID = 695,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2020, 5, 4, 13, 59, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = true, NonStandardInput = false, NonStandardOutput = false }
            });
            // Exit at 22:30, 30 minutes after NightTimeBegin. Its EventTypeId 2 and EventCode 16
            // match the PP entry in the catalogue. From 13:59 to 22:30 is 8h31m.
            _events.Add(new TaEvent
            {
                EventID = 696,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2020, 5, 4, 22, 30, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = true, NonStandardInput = false, NonStandardOutput = false }
            });

            // No absences, so no absence type applies on this day.
            _absences = new List<TaAbsence>();


            // No holidays are listed, and 4 May 2020 is a Monday, so the expected
            // Sunday-and-holiday time is zero.
            _holidays = new List<TaHoliday>();

        }

        /// <summary>
        /// Each test follows the same pattern: rebuild the inputs, calculate, then read one total
        /// from WorkHistory. They differ only in the getter they call and the TimeSpan they expect.
        /// </summary>
        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsWorkTimeOK()
        {

            // Must come before SetupTest, which copies the fields set here.
            SetupEmployee();
            SetupTest();


            // Populates the results that WorkHistory() returns, so it must run before any getter
            // on WorkHistory is called.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var totalWorkTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            // The expected 8h30m is one minute below the raw 8h31m between the punches. It is made
            // up of the 8h00m of PR and the 30 minutes of N2 asserted in the other tests.
            Assert.AreEqual(new TimeSpan(8, 30, 00), totalWorkTime);
        }

        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsTotalTimeOK()
        {

            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var totalWorkTime = CalculationEngine.WorkHistory().GetTimePeriod();

            // The raw span with no adjustment: 13:59 to 22:30 is 8 hours 31 minutes.
            Assert.AreEqual(new TimeSpan(8, 31, 00), totalWorkTime);
        }

        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsWorkTimeAttendanceOK()
        {

            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sumWorkTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            // PR time is expected to equal WorkHoursNorm exactly, 8 hours, with the rest counted
            // as overtime.
            Assert.AreEqual(new TimeSpan(8, 0, 00), sumWorkTime);
        }

        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsNightTimeOK()
        {

            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sumhWorkTime = CalculationEngine.WorkHistory().GetNightTime();

            // Night time runs from NightTimeBegin at 22:00 to the exit at 22:30, which is 30
            // minutes.
            Assert.AreEqual(new TimeSpan(0, 30, 00), sumhWorkTime);
        }

        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsOvertimeOK()
        {

            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sumhWorkTime = CalculationEngine.WorkHistory().GetOvertimesSum();

            // The overtime total is the 8h30m calculated time minus the 8h00m norm, which is 30
            // minutes.
            Assert.AreEqual(new TimeSpan(0, 30, 00), sumhWorkTime);
        }

        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsOvertimeN1OK()
        {

            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sumWorkTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            // N1 gets nothing, because all of the overtime is expected under N2.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumWorkTime);
        }

        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsOvertimeN2OK()
        {

            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sumWorkTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            // N2 is the type of the calendar day's overtime interval, and it receives the full 30
            // minutes that GetOvertimesSum reports.
            Assert.AreEqual(new TimeSpan(0, 30, 00), sumWorkTime);
        }

        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsOvertimeN3OK()
        {

            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sumWorkTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            // N3 is expected to stay at zero.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumWorkTime);
        }

        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsOvertimeN4OK()
        {

            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sumWorkTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            // N4 is expected to stay at zero.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumWorkTime);
        }

        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsOvertimeN5OK()
        {

            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sumWorkTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            // N5 is expected to stay at zero.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumWorkTime);
        }

        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsSunAndholidayOK()
        {

            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sumTime = CalculationEngine.WorkHistory().GetSunAndHolidays();

            // Zero is expected because the holiday list is empty and the day is a Monday.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumTime);
        }

        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsDelaysOK()
        {

            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sumhWorkTime = CalculationEngine.WorkHistory().GetDelays();

            // The entry at 13:59 comes before the 14:00 StartWork, so no delay is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumhWorkTime);
        }

        [Test()]
        public void AnastatioArispe04_05_2020_04_05_2020IsEarlierExitsOK()
        {

            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var sumhWorkTime = CalculationEngine.WorkHistory().GetEarlierExits();

            // The exit at 22:30 comes 8h30m after the 14:00 StartWork, which is more than the
            // 8-hour norm, so no early exit is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 00), sumhWorkTime);
        }
    }

}

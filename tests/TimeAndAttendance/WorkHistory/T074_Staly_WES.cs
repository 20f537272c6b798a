/*
 * Builds one fixed attendance scenario, runs the time-and-attendance calculation on it and checks
 * the totals it reports. SetupEmployee creates an employee whose calendar holds Sunday 1, Monday 2
 * and Tuesday 3 February 2015. It also fills the attendance-type table through
 * setupAttendanceTypes and records two Monday events: an entry at 7:50 of event type 25, code 151,
 * and an exit at 14:30 of event type 2, code 16. SetupTest wraps those fields in a TaWorkPeriod
 * that reaches one day either side of Monday. Every test repeats SetupEmployee then SetupTest,
 * passes WorkPeriod to CalculationEngine.CalculateWorkResults and reads one total from
 * WorkHistory(). The expectations split Monday's 7:00–14:30 span into 0:50 of WES and 6:40 of PR,
 * and expect zero for night time, overtime, Sunday/holiday time, delays and earlier exits.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using static NUnit.Framework.Assert;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit finds the tests through this attribute. There is no SetUp method, so each test calls
    /// SetupEmployee and SetupTest itself and gets newly built input objects before its
    /// calculation.
    /// </summary>
    [TestFixture]
    public class T074_Staly_WES : TestBase
    {
        /// <summary>
        /// The single employee of the scenario. This same instance is the AnEmployee of both events
        /// and the Employee of WorkPeriod, and its Calendar carries the three day definitions.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// SetupEmployee sets this to Monday 2 February 2015 at midnight. SetupTest moves it back
        /// one day, so the work period starts on Sunday 1 February at 00:00.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// This is the same instant as _fromDateTime. Only SetupTest's one-day shift in each
        /// direction gives the work period a length: it ends on Tuesday 3 February at 00:00, two
        /// days after it starts.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// SetupEmployee creates holidays, absences and hourly absences as empty lists, not null.
        /// The calculation therefore sees no public holiday and no absence anywhere in the period.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds the two Monday punch events. Their TaType id and code pairs, 25/151 and 2/16,
        /// match the BeginEventId and BeginEventCode pairs of the WES and PP rows in
        /// _attendancetypes.
        /// </summary>
        private List<TaEvent> _events;
        private List<TaAbsence> _absences;
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// The attendance-type table built by setupAttendanceTypes. The strings the tests pass to
        /// GetAttendanceSumCalcTimePeriod ("PR", "WES", "N1" to "N5") are Code values from this
        /// table.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Input handed to CalculateWorkResults. It holds references to the field lists rather than
        /// copies, so a list changed after SetupTest is changed in WorkPeriod too.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs setup in the same order the tests use inline. SetupEmployee must come first: an
        /// unassigned DateTime field is DateTime.MinValue, so calling SetupTest alone would make
        /// _fromDateTime.AddDays(-1) throw ArgumentOutOfRangeException, and the employee and lists
        /// would still be null.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces WorkPeriod with a new instance built from the current fields. Widening each
        /// bound by one day turns Monday 00:00 into Sunday 00:00 and Tuesday 00:00, so all three
        /// calendar days fall within or at the edges of the period. Because the lists are assigned
        /// by reference, SetupEmployee must have built them before this runs.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod!=null)
                WorkPeriod = null;
            WorkPeriod = new TaWorkPeriod()
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                HourlyAbsences = _absenceHours,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// Fills _attendancetypes with 34 rows, each created as a new list. Sixteen rows are
        /// PeriodType Work with AttendanceType Work (ids 1–13, 31, 32 and 34). Five are Work rows
        /// with AttendanceType Overtime (ids 26–30, codes N1–N5). Thirteen are Absence rows with
        /// AttendanceType Completative (ids 14–25 and 33). Ids do not follow list order.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR counts to work time and has BeginEventId 1 and BeginEventCode 0, a pair neither
            // event uses. It is still expected to hold 6:40, the span from the 7:50 entry to the
            // 14:30 exit.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // PP's begin pair, 2 and 16, equals the type of the 14:30 exit event. It is one of the
            // few Work rows with ToWorkTime false, and the 7:30 totals end exactly at that exit.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // SN, PO and US2 are the only rows with IsBreak true. SN and US2 count to work time
            // and PO does not. Monday has an empty Breaks list, so none of them is scheduled here.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // WSZ's begin pair, 18/150, is not the type of either event, so this row takes no part
            // in the scenario's results.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // WES is the row this scenario exercises. BeginEventId 25 and BeginEventCode 151 equal
            // the EventTypeId and EventCode of the 7:50 entry event. Its expected total of 0:50
            // equals Monday's StartWork 7:00 up to that entry: 7:50 − 7:00 = 0:50.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 34, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 25, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // N1 to N5 are the Overtime rows, and each has a test expecting zero. Both Monday
            // events fall between StartWork 7:00 and EndWork 15:00, and Monday defines no overtime
            // intervals.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N5 is the only Overtime row with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // From here on the rows are Absence types, with -1 for both BeginEventId and
            // BeginEventCode, so no event type pairs with them. NN and UB are the only Absence
            // rows with ToWorkTime false. None of these rows is used, because _absences and
            // _absenceHours are empty.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
            // Holiday is true for ONC, UW, UWZ, UM, UT, UWY, UB and UO, and false for the other
            // Absence rows and for every Work and Overtime row.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Completative });
        }

     

        /// <summary>
        /// Rebuilds every input for one run: the date bounds, the employee and its three-day
        /// calendar, the attendance types, the two events and the empty holiday and absence lists.
        /// Calling it again replaces all of these with new objects. A WorkPeriod built earlier
        /// keeps pointing at the old objects until SetupTest runs again.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are Monday at midnight, the day on which both events fall. SetupTest
            // derives the real period edges from these values.
            _fromDateTime = new DateTime(2015, 2, 2, 0, 0, 0);
            _toDateTime   = new DateTime(2015, 2, 2, 0, 0, 0);
            // EmploymentDate and DismissDate are both DateTime.MinValue. CalendarDays starts
            // empty, and the three day definitions are appended to it in date order.
            _employee = new TaEmployee
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Kowalczyk",
                FirstName = "Tomasz",
                Calendar = new TaCalendar { CalendarId = 9, CalendarName = "Tygodniowy 7:00 - 15:00", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate    = DateTime.MinValue
            };
            //niedziela
            var decDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 2, 1, 0, 0, 0),
                DayDefinitionId = 2269,
                Code = "DD7",
                Name = "Praca sobota i niedziela 100%",
                ColorCode = -64,
                WorkDayType = TaWorkDayType.Free,
                WorkingTimeType = TaWorkingTimeType.PaidHolidayWork,
                DayDefBegin = new DateTime(2015, 2, 1, 0, 0, 0),
                DayDefEnd = new DateTime(2015, 2, 1, 0, 0, 0),
                StartWork = new DateTime(2015, 2, 1, 0, 0, 0),
                EndWork = new DateTime(2015, 2, 1, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2015, 2, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2015, 2, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 2, 1, 6, 30, 0),
                BegEndWorkHour = new DateTime(2015, 2, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // Sunday is a Free day of type PaidHolidayWork with all begin and end times at
            // midnight. It gets one N2 Overtime interval from 0:00 to 0:30, yet no event falls on
            // Sunday and the N2 and overtime-sum tests expect zero. The interval's AttendanceType
            // is a separate TaAttendancePeriod with id 27 and code N2, not the instance in
            // _attendancetypes, and its BeginEventCode is -1 instead of 21.
            decDay.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Ordinary,
                BeginInterval = new DateTime(2015, 2, 1, 0, 0, 0),
                EndInterval = new DateTime(2015, 2, 1, 0, 30, 0),
                AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = -1, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime },
                Trim = false
            });

            // Sunday goes in first, so CalendarDays is ordered Sunday, Monday, Tuesday.
            _employee.Calendar.CalendarDays.Add(decDay);


            //poniedziałek
            var decDay1 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 2, 2, 0, 0, 0),
                DayDefinitionId = 2270,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Normal,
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
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 2, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = new DateTime(2015, 2, 2, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2015, 2, 2, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // Monday is the day the events fall on. Work runs 7:00–15:00 with an 8-hour norm,
            // DelayAfterTime at 7:00 and EarlierExitBeforeTime at 15:00. It has no shifts, breaks
            // or overtime intervals, begin and end precision are switched off, and night time runs
            // from 22:00 to 6:00. The entry is 50 minutes after DelayAfterTime, yet GetDelays is
            // expected to return zero while WES is expected to hold those same 50 minutes.
            _employee.Calendar.CalendarDays.Add(decDay1);

            //wtorek
            var decDay2 = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 2, 3, 0, 0, 0),
                DayDefinitionId = 2271,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Normal,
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
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 2, 3, 0, 0, 0),
                BegEndWorkHour = new DateTime(2015, 2, 3, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = new DateTime(2015, 2, 3, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2015, 2, 3, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };        

            // Tuesday repeats Monday's definition one day later, with DayDefinitionId 2271. The
            // work period ends at Tuesday 00:00, before Tuesday's DayDefBegin of 4:00, and no
            // event is recorded that day.
            _employee.Calendar.CalendarDays.Add(decDay2);
            // Attendance types are built after the calendar and before the events. The shown code
            // links neither to the other, but all must exist before SetupTest copies the field
            // references.
            setupAttendanceTypes();

            // Both events belong to _employee and come through identical control-point data. Only
            // their times and event types differ.
            _events = new List<TaEvent>();
            // The entry at 7:50 has event type 25, code 151, which is the begin pair listed by the
            // WES row.
            _events.Add(new TaEvent() { EventID = 699, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 2, 2, 7, 50, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 25, EventCode = 151, EventName = "Wejście służbowe z automatycznym otwarciem", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // The exit at 14:30 has event type 2, code 16, which is the begin pair of PP, a row
            // with ToWorkTime false.
            _events.Add(new TaEvent() { EventID = 700, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 2, 2, 14, 30, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // These lists are empty rather than null, so the period has no full-day or hourly
            // absences and no holidays.
            _absences = new List<TaAbsence>();
            _absenceHours = new List<TaAbsenceHourly>();
            _holidays = new List<TaHoliday>();
        }

      

        /// <summary>
        /// Expects 7:30 of calculated work time: from StartWork 7:00 to the 14:30 exit, which
        /// equals WES 0:50 plus PR 6:40. Like every test here, it rebuilds the inputs, calculates,
        /// and only then reads from WorkHistory().
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // The calculation runs on the WorkPeriod just built by SetupTest, so inputs left by
            // another test do not reach it.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(7, 30, 00), actual);
        }

        /// <summary>
        /// GetTimePeriod is expected to give the same 7:30 as GetCalcTimePeriod for this scenario.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(7, 30, 00), actual);
        }

        /// <summary>
        /// PR is expected to run from the 7:50 entry to the 14:30 exit: 14:30 − 7:50 = 6:40.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(6, 40, 00), actual);
        }

        /// <summary>
        /// WES is expected to cover 7:00 to 7:50, 50 minutes, even though the event carrying its
        /// begin pair is the 7:50 entry. Adding 0:50 to PR's 6:40 gives the 7:30 work time.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIs_WES_OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("WES");
            Assert.AreEqual(new TimeSpan(0, 50, 00), actual);
        }

        /// <summary>
        /// Monday's night time runs from 22:00 to 6:00. Both events lie between 7:50 and 14:30, and
        /// zero night time is expected.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 00), actual);
        }

        /// <summary>
        /// Monday has no overtime intervals and no event outside 7:00–15:00. Sunday's N2 interval
        /// has no events, and the overall overtime sum is expected to be zero.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 00), actual);
        }

        /// <summary>
        /// N1 is expected to be zero for this day.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 00), actual);
        }

        /// <summary>
        /// Expected to be zero even though Sunday's definition carries an N2 interval from 0:00 to
        /// 0:30, since no events are recorded on Sunday.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 00), actual);
        }

        /// <summary>
        /// N3 is expected to be zero for this day.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 00), actual);
        }

        /// <summary>
        /// N4 is expected to be zero for this day.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 00), actual);
        }

        /// <summary>
        /// N5, the Overtime row that does not count to work time, is expected to be zero.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 00), actual);
        }

        /// <summary>
        /// Holidays is empty, and Monday is a Work day of type Normal. Zero Sunday/holiday time is
        /// expected, although Sunday's definition has SundayAndHolidayEnabled set.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 00), actual);
        }

        /// <summary>
        /// Expects no delay time, with the entry at 7:50 and DelayAfterTime at 7:00. The 7:00–7:50
        /// gap is instead expected to appear as WES.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 00), actual);
        }

        /// <summary>
        /// Expects no earlier-exit time for this day. The exit event is at 14:30, and the day's
        /// EarlierExitBeforeTime and EndWork are both 15:00.
        /// </summary>
        [TestAttribute]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var actual = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 00), actual);
        }
    }
}

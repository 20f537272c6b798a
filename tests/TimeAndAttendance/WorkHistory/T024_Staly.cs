/*
 * Checks the time-and-attendance calculation for one fixed-hours working day, 14 January 2013,
 * which is also listed as a holiday. Each test first calls SetupEmployee, which fills the private
 * fields with an employee, a one-day calendar with a 7:00 to 15:00 schedule and a 10:00 to 10:15
 * breakfast, the attendance type catalog, two reader events and one holiday. It then calls
 * SetupTest, which wraps those fields into WorkPeriod. The test runs
 * CalculationEngine.CalculateWorkResults on WorkPeriod and reads a single total back through
 * CalculationEngine.WorkHistory(). Every expected value is worked from the entry at 6:58:20 and
 * the exit at 15:21:20 against that schedule.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Dzień ze stałymi godzinami, stała przerwa na posiłek
    /// </summary>
    [TestFixture]
    public class T024_Staly : TestBase
    {
        /// <summary>
        /// Fixture state is rebuilt by SetupEmployee before every test, so no test depends on
        /// values left over from another.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// These fields are the inputs that SetupTest copies into WorkPeriod. The lists are copied
        /// as references, so assigning a new list to a field after SetupTest leaves WorkPeriod
        /// holding the old one. Adding items to the same list object is still seen through
        /// WorkPeriod.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds the same value as _fromDateTime. WorkPeriod receives this value plus one day, not
        /// the field itself.
        /// </summary>
        private DateTime _toDateTime;
        private List<TaHoliday> _holidays;
        /// <summary>
        /// The two events have EventCode values 0 and 16, which equal the BeginEventCode of "PR"
        /// and "PP" in the attendance type catalog.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Set to an empty list, not left null, before SetupTest copies it into
        /// WorkPeriod.Absences.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Passed to the engine as AttendanceTypes. The tests query totals by the Code values in
        /// this list, and the AttendanceTypeId values in it are not in list order.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Rebuilt by every SetupTest call. It is the only argument these tests hand to
        /// CalculateWorkResults.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        public T024_Staly()
        {
        }

        /// <summary>
        /// Builds the employee, calendar, events and holiday first, then wraps them into
        /// WorkPeriod; SetupTest reads the fields that SetupEmployee fills, so the order cannot be
        /// swapped.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Creates a fresh WorkPeriod from the current fixture fields, dropping any earlier
        /// instance so results from a previous calculation are not reused.
        /// </summary>
        void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The period runs from the day before to the day after the tested day (13 to 15
            // January 2013), so the single calendar day and both events lie wholly inside it.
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
        /// Registers the attendance types the engine can resolve by code; the tests look up "PR"
        /// and "N1" to "N5" by code, so those codes must stay present and unique.
        /// </summary>
        void setupAttendanceTypes()
        {
            // A new list is created on each call, so calling SetupEmployee before every test
            // replaces the catalog instead of adding a second copy of each code.
            _attendancetypes = new List<TaAttendancePeriod>();

            // "PR" is the type whose sum is checked against 7:45, so changing ToWorkTime or
            // IsBreak here changes that expectation.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // BeginEventCode 16 equals the EventCode of the exit event built in SetupEmployee,
            // just as "PR" has 0 like the entry event. "PP" differs from "PR" in having ToWorkTime
            // false. Changing the code on either side breaks the match between the events and
            // these two types.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // No event in this fixture carries EventCode 17. None carries the BeginEventCode of
            // any type from here through "P15" either, so no reader event here matches these
            // types.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // "SN" is a break that still counts toward work time; it is the same type used for the
            // fixed 10:00 to 10:15 break in the day definition.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // Unlike "SN", this break type has ToWorkTime false. The day definition's only break
            // uses "SN", not this type.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // "ZP" and "DYZ" differ in ToWorkTime, false versus true, while sharing every other
            // flag. Neither matches the EventCode of an event in this fixture.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // AttendanceTypeId and BeginEventId are separate numberings: 8 and 18 here, but 4 and
            // 4 for "SN". Equal values between them are not a rule.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // The types "US1" to "US5" use consecutive BeginEventCode values 101 to 105 and
            // BeginEventId values 13 to 17.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // Carries the same ToWorkTime and IsBreak flags as "SN", so it is a break that counts
            // toward work time. No break interval of this type is set for the tested day.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // AttendanceTypeId 31 and 32 are higher than the overtime ids 26 to 30 and the absence
            // ids 14 to 25, yet these rows sit before both blocks. Position in the list therefore
            // does not follow id.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // The overtime types "N1" to "N5" all use AdditionalsType.Normatives50Time; each is
            // asserted to sum to zero for this day.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normatives50Time });
            // BeginEventId 6 to 10 and BeginEventCode 20 to 24 step together from "N1" to "N5".
            // None of these codes occurs among the two events.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normatives50Time });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normatives50Time });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normatives50Time });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normatives50Time });
            // Absence types carry -1 for BeginEventId and BeginEventCode, so no reader event opens
            // them; they only arise from absence entries, and the absence list here is empty.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Among the boolean flags, "NU" differs from "NN" only in ToWorkTime, which is true
            // here and false there.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // "ONC" is the first absence type with Holiday true. Every leave type from "UW" to
            // "UO" also carries it, while "NN", "NU", "DE", "KR" and "CH" do not.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // "UB" is the only absence type here that has Holiday true together with ToWorkTime
            // false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // "CH" has the highest AttendanceTypeId, 33, and is added last. Because _absences is
            // empty, no absence entry refers to it or to any other absence type.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        }

        /// <summary>
        /// Builds one employee with a one-day calendar for 14 January 2013, two reader events for
        /// that day, no absences, and a holiday on the same day.
        /// </summary>
        void SetupEmployee()
        {
            // Both bounds are midnight of the same day; SetupTest widens them by one day on each
            // side.
            _fromDateTime =
                new DateTime(2013, 1, 14, 0, 0, 0);
            // After SetupTest subtracts and adds a day, WorkPeriod spans 48 hours, while the
            // calendar defines only 14 January. The events, the break and the holiday all fall on
            // that one date.
            _toDateTime = new DateTime(2013,
                                                            1, 14, 0, 0, 0);

            // The calendar holds exactly one day definition, added below; the tests expect results
            // for that day only.
            _employee = new TaEmployee()
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName =
                    "Kowalczyk",
                FirstName = "Jan",
                Calendar = new TaCalendar()
                {
                    CalendarId = 9,
                    CalendarName =
                    "Tygodniowy 7:00 - 15:00",
                    CalendarYear = 2013,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 1,
                EmploymentDate =
                    DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // Fixed-hours working day from 7:00 to 15:00 with an 8-hour norm, and a day window
            // from 5:00 to 17:00 within which events belong to this day.
            var dayDef = new TaCalendarWorkDayDef()
                {
                    WorkDayDate =
                        new DateTime(2013,
                                     1, 14, 0, 0, 0),
                    DayDefinitionId = 2975,
                    Code = "DR7",
                    Name =
                        "Dzień roboczy 7-15",
                    ColorCode = -12490271,
                    WorkDayType =
                        TaWorkDayType.Work,
                    WorkingTimeType =
                        TaWorkingTimeType.Fixed,
                    DayDefBegin =
                        new DateTime(2013,
                                     1, 14, 5, 0, 0),
                    DayDefEnd =
                        new DateTime(2013,
                                     1, 14, 17, 0,
                                     0),
                    StartWork =
                        new DateTime(
                            2000, 1, 1, 7, 0, 0),
                    EndWork =
                        new DateTime(
                            2000, 1, 1, 15, 0, 0),
                    TimeForExit = 0,
                    LaterExitTime =
                        new DateTime(2000,
                                     1, 1, 17, 0,
                                     0),
                    EarlierEntryTime =
                        new DateTime(2000, 1,
                                     1, 5, 0, 0),
                    OvertimeCalcType =
                        TaOvertimeCalcType.
                        NormativeTime,
                    WorkHoursNorm =
                        new TimeSpan(8, 0, 0),
                    NightTimeBegin =
                        new DateTime(2000, 1,
                                     1, 5, 0, 0),
                    NightTimeEnd =
                        new DateTime(2000, 1,
                                     1, 12, 0, 0),
                    NumberOfShifts = 0,
                    BegFirstShiftDate =
                        new DateTime(2000,
                                     1, 1, 14, 0, 0),
                    BegEndWorkHour =
                        new DateTime(2000,
                                     1, 1, 5, 0, 0),
                    BeginWorkPrecisionEnabled =
                        true,
                    EndWorkPrecisionEnabled = true,
                    BeginWorkPrecision = 60,
                    EndWorkPrecision = 60,
                    BeginWorkMargin = 1,
                    EndWorkMargin = 1,
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = true,
                    SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                    SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                    Breaks =
                        new List<
                               TaAttendanceInterval
                               >(),
                    Overtimes =
                        new List<
                               TaAttendanceInterval
                               >(),
                    Shifts =
                        new
                        List<TaManualShift>(),
                    ListNormativeMinConstraints
                        =
                        new
                        List<TaConstraint>(),
                    ListNormativeMaxConstraints
                        =
                        new
                        List<TaConstraint>()
                };
            // A single fixed 15-minute breakfast from 10:00 to 10:15 on the tested day; it is why
            // "PR" sums to 7:45 rather than 8:00.
            dayDef.Breaks.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Break,
                BeginInterval = new DateTime(2013, 1, 14, 10, 0, 0),
                EndInterval = new DateTime(2013, 1, 14, 10, 15, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The day definition is complete with its break before being attached to the calendar.
            _employee.Calendar.CalendarDays.Add(dayDef);

            // Attendance types must exist before WorkPeriod is built, because SetupTest copies the
            // list reference.
            setupAttendanceTypes();

            // A new list is created on each call. Both events set AnEmployee to the _employee
            // built above, so this block must stay after the employee is created. Otherwise the
            // events would refer to an earlier employee or to null.
            _events = new List<TaEvent>();

            // Entry at 6:58:20, just under two minutes before the 7:00 start, so no delay is
            // expected.
            _events.Add(new TaEvent()
                            {
                                EventID = 1,
                                AnEmployee =
                                    _employee,
                                EventController =
                                    new
                                    TaControlPoint
                                        {
                                            ControlPointId = 0,
                                            ControlPointTaid = "3",
                                            Address = 3,
                                            Name = "Wejście Biuro",
                                            IsActive = false,
                                            AttypeId = 0,
                                            IpAddress = "",
                                            IpPort = 0
                                        },
                                EventDate =
                                    new DateTime(2013, 1, 14, 6, 58, 20),
                                IsDeleted =
                                    false,
                                TaType =
                                    new TaEventType()
                                        {
                                            EventTypeId =
                                                1,
                                            EventCode = 0,
                                            EventName = "Wejście"
                                        }
                            });
            // Exit at 15:21:20, 21 minutes after the 15:00 end; the tests expect no early exit and
            // no overtime from these extra minutes.
            _events.Add(new TaEvent()
            {
                EventID = 2,
                AnEmployee =
                    _employee,
                EventController =
                    new TaControlPoint
                    {
                        ControlPointId =
                            0,
                        ControlPointTaid =
                            "4",
                        Address = 4,
                        Name =
                            "Wyjście Biuro",
                        IsActive = false,
                        AttypeId =
                            0,
                        IpAddress = "",
                        IpPort = 0
                    },
                EventDate =
                    new DateTime(2013, 1, 14, 15, 21, 20),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode =
                        16,
                    EventName =
                        "Wyjście"
                }
            });

            // No absences, so every counted minute comes from the two events and the fixed break.
            _absences = new List<TaAbsence>();
            // HolidayDate is midnight of 14 January, the same value as the day definition's
            // WorkDayDate and as _fromDateTime.
            _holidays = new List<TaHoliday>();
            // The tested day is itself a holiday, which is what drives the non-zero Sunday and
            // holiday total.
            _holidays.Add(new TaHoliday()
            {
                HolidayName = "",
                HolidayDate =
                    new DateTime(2013, 1, 14, 0, 0, 0)
            });
        }

        #region Test methods

        /// <summary>
        /// Counted work time is capped at the fixed 7:00 to 15:00 span, giving the 8-hour norm even
        /// though presence is longer.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
        {
            // Each test repeats the two setup steps itself. Calling SetupTest without
            // SetupEmployee before it would wrap whatever the fields held from an earlier test, or
            // nulls on a fresh fixture instance.
            SetupEmployee();
            SetupTest();
            // The queries in this fixture read through CalculationEngine.WorkHistory() only after
            // this call has processed WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Presence from 6:58:20 to 15:21:20, cut to the 7:00 to 15:00 schedule, gives 8:00.
            // The "SN" break, whose ToWorkTime is true, is not taken off this total.
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory
                    ().GetCalcTimePeriod();
            // TimeSpan equality is exact to the tick, so leftover seconds from the 6:58:20 entry,
            // such as a result of 8:00:20, would fail this assertion.
            Assert.AreEqual(
                expected: new TimeSpan(8, 0, 0),
                actual: timePeriod);
        }

        /// <summary>
        /// Total presence is exit minus entry: 15:21:20 minus 6:58:20 equals 8:23.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
        {
            // Same setup and calculation as the work-time test; only the query that follows
            // differs.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Returns raw presence, not cut to the schedule, in contrast to GetCalcTimePeriod.
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory
                    ().GetTimePeriod();
            // Worked: 15:21:20 minus 6:58:20 is 8:23:00. The 20 seconds on both events cancel, so
            // the expected value has no seconds part.
            Assert.AreEqual(
                expected: new TimeSpan(8, 23, 0),
                actual: timePeriod);
        }

        /// <summary>
        /// Work time in "PR" is 8:00 minus the 15-minute "SN" breakfast, which is booked under its
        /// own code: 7:45.
        /// </summary>
        [Test]
        public void
            HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK
            ()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The sum is looked up by the Code string "PR", which must match the Code of that type
            // in setupAttendanceTypes.
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory
                    ().
                    GetAttendanceSumCalcTimePeriod
                    ("PR");
            Assert.AreEqual(
                expected: new TimeSpan(
                          7, 45, 0),
                actual: timePeriod);
        }

        /// <summary>
        /// Night time counts only work inside the 5:00 to 12:00 window after the 7:00 start: 12:00
        /// minus 7:00 equals 5 hours.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            // NightTimeBegin and NightTimeEnd in the day definition carry the date 1 January 2000,
            // unlike the tested day, and hold the hours 5:00 and 12:00.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory().
                    GetNightTime();
            // The 10:00 to 10:15 breakfast lies inside the night window, yet it is not subtracted
            // from the expected 5 hours. The 1 minute 40 seconds from 6:58:20 to 7:00, also inside
            // the window, are not added either.
            Assert.AreEqual(
                expected: new TimeSpan(
                          5, 0, 0),
                actual: timePeriod);
        }

        /// <summary>
        /// Presence beyond 15:00 is 21 minutes, yet the overtime sum is expected to be zero for
        /// this fixed day.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            // The day definition sets OvertimeCalcType to NormativeTime with an 8-hour
            // WorkHoursNorm.
            CalculationEngine.
                CalculateWorkResults(WorkPeriod);
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory().
                    GetOvertimesSum();
            // Worked: counted work time of 8:00 minus the 8:00 norm leaves nothing, which matches
            // the expected zero even though the exit falls 21 minutes 20 seconds after 15:00.
            Assert.AreEqual(
                expected: new TimeSpan(
                          0, 0, 0),
                actual: timePeriod);
        }

        /// <summary>
        /// Each overtime code is checked separately so a result booked under the wrong code is
        /// caught even when the overall sum is zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.
                CalculateWorkResults(WorkPeriod);
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory().
                    GetAttendanceSumCalcTimePeriod
                    ("N1");
            // No event matches BeginEventCode 20 of "N1", and the counted 8:00 does not exceed the
            // 8-hour norm, so zero is expected.
            Assert.AreEqual(
                expected: new TimeSpan(
                          0, 0, 0),
                actual: timePeriod);
        }

        /// <summary>
        /// Checks "N2", whose catalog entry has BeginEventCode 21. It expects zero on the same
        /// grounds as the "N1" test.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.
                CalculateWorkResults(WorkPeriod);
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory().
                    GetAttendanceSumCalcTimePeriod
                    ("N2");
            Assert.AreEqual(
                expected: new TimeSpan(
                          0, 0, 0),
                actual: timePeriod);
        }

        /// <summary>
        /// Checks "N3", BeginEventCode 22, against zero with the same data.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.
                CalculateWorkResults(WorkPeriod);
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory().
                    GetAttendanceSumCalcTimePeriod
                    ("N3");
            Assert.AreEqual(
                expected: new TimeSpan(
                          0, 0, 0),
                actual: timePeriod);
        }

        /// <summary>
        /// Checks "N4", BeginEventCode 23, against zero with the same data.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.
                CalculateWorkResults(WorkPeriod);
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory().
                    GetAttendanceSumCalcTimePeriod
                    ("N4");
            Assert.AreEqual(
                expected: new TimeSpan(
                          0, 0, 0),
                actual: timePeriod);
        }

        /// <summary>
        /// Checks "N5", BeginEventCode 24, the last of the overtime codes queried here.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.
                CalculateWorkResults(WorkPeriod);
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory().
                    GetAttendanceSumCalcTimePeriod
                    ("N5");
            Assert.AreEqual(
                expected: new TimeSpan(
                          0, 0, 0),
                actual: timePeriod);
        }

        /// <summary>
        /// On a holiday the full counted 8 hours are expected as Sunday and holiday time, matching
        /// the work-time total.
        /// </summary>
        [Test]
        public void
            HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK
            ()
        {
            SetupEmployee();
            SetupTest();

            // The day definition has SundayAndHolidayEnabled set to true, with
            // SundayAndHolidayStartTime and SundayAndHolidayEndTime both set to 5:00.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory
                    ().
                    GetSunAndHolidays();
            // The expected 8:00 equals the counted work time from GetCalcTimePeriod, not the 8:23
            // presence. Time outside the 7:00 to 15:00 schedule is therefore not expected as
            // holiday time.
            Assert.AreEqual(
                expected: new TimeSpan(
                          8, 0, 0),
                actual: timePeriod);
        }

        /// <summary>
        /// Entry at 6:58:20 is before the 7:00 start, so delays are zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            // The day definition sets BeginWorkPrecision to 60 and BeginWorkMargin to 1, with
            // BeginWorkPrecisionEnabled true.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory().
                    GetDelays();
            // Worked: the entry at 6:58:20 is 1 minute 40 seconds before the 7:00 start, leaving
            // no late time to report.
            Assert.AreEqual(
                expected: new TimeSpan(
                          0, 0, 0),
                actual: timePeriod);
        }

        /// <summary>
        /// Exit at 15:21:20 is after the 15:00 end, so early exits are zero.
        /// </summary>
        [Test]
        public void
            HerbertGerstner2013_01_14_2013_01_14IsEarlierExitsOK
            ()
        {
            SetupEmployee();
            SetupTest();

            // The day definition sets EndWorkPrecision to 60, EndWorkMargin to 1 and
            // EarlierExitBeforeTime to DateTime.MinValue.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timePeriod =
                CalculationEngine.WorkHistory().
                    GetEarlierExits();
            // Worked: the exit at 15:21:20 is 21 minutes 20 seconds after the 15:00 end, so no
            // time falls before the end of work.
            Assert.AreEqual(
                expected: new TimeSpan(
                          0, 0, 0),
                actual: timePeriod);
        }

        #endregion
    }
}

/*
 * Builds one employee's work period over two days on a three-shift calendar with fixed overtime
 * bands, passes it to the CalculationEngine and checks one computed total per test. SetupEmployee
 * fills private fields with the employee, the day definition, the attendance-type catalogue and
 * the clock events. SetupTest then wraps those fields in a new TaWorkPeriod held in WorkPeriod, so
 * it must run second. Every test rebuilds that state, runs CalculateWorkResults, reads one figure
 * from WorkHistory(), records in the matching Is...OK flag whether it matched, and then asserts
 * it. The ITest region exposes the same checks and flags under shorter names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture for a night shift that crosses midnight. Every expected figure in it follows from an
    /// entry at 21:50 on the first day and an exit at 07:42 on the second, split across the N1, N2
    /// and N3 overtime bands.
    /// </summary>
    [TestFixture]
    public class T618_Zmianowy : TestBase, ITest
    {
        /// <summary>
        /// Employee whose single calendar day and clock events drive the whole calculation. The
        /// events point back to this same instance through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// First day of the checked range, at midnight. SetupTest widens the range by one day on
        /// each side before handing it to the engine.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Second day of the checked range, at midnight. The night shift under test ends on this
        /// day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Left empty by SetupEmployee, so the only day definition in force is the regular work day
        /// added to the calendar.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Raw clock events, deliberately not in time order. One of them is flagged as deleted.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty by SetupEmployee, so none of the absence-type entries in the catalogue are
        /// used by this scenario.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types. The engine receives it through
        /// TaWorkPeriod.AttendanceTypes and can map event codes and codes such as "N1" or "PR" onto
        /// these entries.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;


        /// <summary>
        /// Input for CalculationEngine.CalculateWorkResults. It is replaced by each SetupTest call,
        /// so a test only ever sees the period it built itself.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Copies the prepared fields into a fresh TaWorkPeriod. It reads _fromDateTime and
        /// _toDateTime, so SetupEmployee must run first. With the default DateTime.MinValue,
        /// AddDays(-1) would throw ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            // Drops any period left over from an earlier test before a new one is assigned.
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The window runs from midnight the day before the first day to midnight after the
            // second day, three days in all. Events near either edge of the checked days therefore
            // still fall inside the period handed to the engine.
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
        /// Prepares the same state the tests build, in the required order: fields first, then the
        /// work period.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Rebuilds the catalogue from scratch on each call, so repeated setups never duplicate
        /// entries. Event-type entries carry the BeginEventCode that matches raw event codes.
        /// Absence-type entries use -1 for both event fields.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR starts on event code 0. That is the code of the "Wejście" events in _events, so
            // entries in this scenario correspond to this type.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularHoursBalance });
            // PP starts on event code 16. That is the code of every "Wyjście" event in _events, so
            // exits correspond to leaving work. ToWorkTime is false here.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularHoursBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularHoursBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.RegularHoursBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.RegularHoursBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularHoursBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularHoursBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularHoursBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularHoursBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.RegularHoursBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularHoursBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularHoursBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularHoursBalance });
            // Ids 31 and 32 sit before 26 to 30 in the list. The list order therefore does not
            // follow AttendanceTypeId, and lookups by id or code cannot rely on position.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularHoursBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.RegularHoursBalance });
            // N1 to N5 are the only entries typed as ToPayment. Their codes are the ones queried
            // by the OvertimeN1 to OvertimeN5 tests. Only N1, N2 and N3 also appear as overtime
            // bands on the day definition, which is why N4 and N5 are expected to be zero.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToPayment });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToPayment });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToPayment });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToPayment });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToPayment });
            // From here on every entry is an absence type. BeginEventId and BeginEventCode are -1
            // because no clock event opens them. _absences stays empty, so none of them take part
            // in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.TargetBalance });
        }

        /// <summary>
        /// Resets every input field: the date range, the employee with a single three-shift
        /// calendar day, the attendance types and the clock events. Absences and holidays are left
        /// empty. Each test calls it, so no state carries over between tests.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are at midnight. The two checked days span the first shift start at
            // 06:00 and the night shift that runs across midnight into the second day.
            _fromDateTime = new DateTime(2015, 01, 27, 0, 0, 0);
            _toDateTime = new DateTime(2015, 01, 28, 0, 0, 0);
            // The calendar starts with an empty CalendarDays list. Exactly one day definition is
            // added below, for the first day only.
            _employee = new TaEmployee
                                {
                                    EmployeeId = 3,
                                    EmployeeTaid = "004",
                                    LastName = "Nowak",
                                    FirstName = "Adam",
                                    Calendar = new TaCalendar
                                    {
                                        CalendarId = 0,
                                        CalendarName = "Kalendarz_001",
                                        CalendarYear = 2015,
                                        CalendarDays = new List<TaCalendarWorkDayDef>()
                                    },
                                    Groupid = 3,
                                    EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
                                    DismissDate = DateTime.MinValue
                                };
            TaCalendarWorkDayDef d;

            // Day definition for the first day: shift working time with three shifts, the first
            // starting at 06:00, and an 8-hour norm. StartWork and EndWork carry only times of day
            // on a placeholder date. NightTimeBegin 22:00 to NightTimeEnd 06:00 gives the 8 hours
            // expected by the night-time test. Both precision flags are false, so the 30-minute
            // precision values are configured but switched off.
            d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 27, 0, 0, 0),
                DayDefinitionId = 2868,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.RegularWork,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 1, 27, 6, 0, 0),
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // N1 band from 21:00 to 22:00. The shift starts at 21:50, so only the last 10 minutes,
            // 21:50 to 22:00, fall in it, matching the 0:10 expected for N1.
            d.Overtimes.Add(new TaAttendanceInterval { AttType = TaIntervalType.Attendance, BeginInterval = new DateTime(2015, 1, 27, 21, 0, 0), EndInterval = new DateTime(2015, 1, 27, 22, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 6, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false }, Trim = false });
            // N2 band from 22:00 to 06:00, the same span as the night-time window. It accounts for
            // the 8:00 expected for both N2 and night time.
            d.Overtimes.Add(new TaAttendanceInterval { AttType = TaIntervalType.Attendance, BeginInterval = new DateTime(2015, 1, 27, 22, 0, 0), EndInterval = new DateTime(2015, 1, 27, 6, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 7, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false }, Trim = false });
            // N3 band from 06:00 to 10:00. The shift ends at 07:42, giving 1:42 in this band. N1,
            // N2 and N3 together give 0:10 + 8:00 + 1:42 = 9:52.
            d.Overtimes.Add(new TaAttendanceInterval { AttType = TaIntervalType.Attendance, BeginInterval = new DateTime(2015, 1, 27, 6, 0, 0), EndInterval = new DateTime(2015, 1, 27, 10, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 8, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false }, Trim = false });

            // Adds the only calendar day. The second day has no definition of its own, so the
            // hours after midnight are expected to count under this first day's shift and bands.
            _employee.Calendar.CalendarDays.Add(d);


            // Must run before the tests, because SetupTest copies _attendancetypes into the work
            // period.
            setupAttendanceTypes();

            // Events are listed out of time order. The 14:01 exit precedes the 07:42 exit, so the
            // engine is expected to order them itself.
            _events = new List<TaEvent>();
            // An exit at 07:21 on the first day with no earlier entry in the window. The expected
            // figures include none of this morning's time.
            _events.Add(new TaEvent { EventID = 546, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 27, 7, 21, 10), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // The entry that opens the measured shift. 21:50 is the start point behind the 9:52
            // total and the 0:10 in the N1 band.
            _events.Add(new TaEvent { EventID = 562, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 27, 21, 50, 10), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // A second entry at 05:41 while the shift is still open. The expected totals require
            // that it neither restarts nor splits the 21:50 to 07:42 span.
            _events.Add(new TaEvent { EventID = 564, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 5, 41, 20), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // Marked IsDeleted. Had this 06:23 exit counted, the shift would end before 07:42 and
            // the 1:42 expected in N3 could not hold.
            _events.Add(new TaEvent { EventID = 571, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 6, 23, 0), IsDeleted = true, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // A later exit at 14:01 on the second day. Because the expected totals stop at 07:42,
            // this test requires that it not lengthen the shift.
            _events.Add(new TaEvent { EventID = 582, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 14, 1, 20), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // An exit from a different control point at 07:42. It is the end point behind every
            // expected figure: 21:50 to 07:42 is 9:52.
            _events.Add(new TaEvent { EventID = 688, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 28, 7, 42, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            
            // Both lists are empty rather than null, so the engine receives a valid collection
            // with nothing in it.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Expects 9:52 of calculated work time, the full span from the 21:50 entry to the 07:42
        /// exit.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();

            // Fills the engine's work history from WorkPeriod. Every getter used below reads from
            // that history, so this call must come first in every test.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetCalcTimePeriod returns the calculated time. It is compared against the raw total
            // from GetTimePeriod in the next test, and both are expected to be 9:52 here.
            TimeSpan v = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // The flag is set before the assertion, so it holds false even when Assert.AreEqual
            // throws on a mismatch. Code that reads the flag afterwards therefore sees the real
            // outcome.
            IsWorkTimeOK = (new TimeSpan(9, 52, 0).Equals(v));
            // Assert.AreEqual takes the expected value first, so failure messages show 9:52 as the
            // expected figure.
            Assert.AreEqual(new TimeSpan(9, 52, 0),v);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Expected equal to the calculated time because the whole shift falls within the
            // single open span and nothing is trimmed.
            TimeSpan v = CalculationEngine.WorkHistory().GetTimePeriod();
            IsTotalTimeOK = (new TimeSpan(9, 52, 0).Equals(v));
            Assert.AreEqual(new TimeSpan(9, 52, 0),v);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Expects zero under PR: all 9:52 of the shift are expected to land in the N1, N2 and
            // N3 overtime types instead.
            TimeSpan v = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            IsWorkTimeAttendanceOK = (new TimeSpan(0, 0, 0).Equals(v));
            Assert.AreEqual(new TimeSpan(0, 0, 0),v);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // 8:00 is the whole 22:00 to 06:00 window, which lies fully inside the 21:50 to 07:42
            // shift.
            TimeSpan v = CalculationEngine.WorkHistory().GetNightTime();
            IsNightTimeOK = (new TimeSpan(8, 0, 0).Equals(v));
            Assert.AreEqual(new TimeSpan(8, 0, 0),v);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The sum over all overtime: N1 0:10 + N2 8:00 + N3 1:42 = 9:52, equal to the whole
            // shift.
            TimeSpan v = CalculationEngine.WorkHistory().GetOvertimesSum();
            IsOvertimeOK = (new TimeSpan(9, 52, 0).Equals(v));
            Assert.AreEqual(new TimeSpan(9, 52, 0),v);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Only 21:50 to 22:00 overlaps the 21:00 to 22:00 band, giving the 10 minutes expected
            // here.
            TimeSpan v = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            IsOvertimeN1OK = (new TimeSpan(0, 10, 0).Equals(v));
            Assert.AreEqual(new TimeSpan(0, 10, 0),v);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The shift covers the whole 22:00 to 06:00 band, giving 8 hours.
            TimeSpan v = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            IsOvertimeN2OK = (new TimeSpan(8, 0, 0).Equals(v));
            Assert.AreEqual(new TimeSpan(8, 0, 0),v);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The shift covers 06:00 to 07:42 of the 06:00 to 10:00 band, giving 1:42.
            TimeSpan v = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            IsOvertimeN3OK = (new TimeSpan(1, 42, 0).Equals(v));
            Assert.AreEqual(new TimeSpan(1, 42, 0),v);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // No band with code N4 exists on the day definition, so zero is expected.
            TimeSpan v = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            IsOvertimeN4OK = (new TimeSpan(0, 0, 0).Equals(v));
            Assert.AreEqual(new TimeSpan(0, 0, 0),v);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // No band with code N5 exists on the day definition, so zero is expected.
            TimeSpan v = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            IsOvertimeN5OK = (new TimeSpan(0, 0, 0).Equals(v));
            Assert.AreEqual(new TimeSpan(0, 0, 0),v);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero is expected: neither checked day is a Sunday and the holiday list is empty. The
            // 06:00 SundayAndHolidayStartTime therefore never applies.
            TimeSpan v = CalculationEngine.WorkHistory().GetSunAndHolidays();
            IsSunAndholidayOK = (new TimeSpan(0, 0, 0).Equals(v));
            Assert.AreEqual(new TimeSpan(0, 0, 0),v);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero is expected: DelayAfterTime is left at DateTime.MinValue on the day definition.
            TimeSpan v = CalculationEngine.WorkHistory().GetDelays();
            IsDelaysOK = (new TimeSpan(0, 0, 0).Equals(v));
            Assert.AreEqual(new TimeSpan(0, 0, 0),v);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero is expected: EarlierExitBeforeTime is left at DateTime.MinValue on the day
            // definition.
            TimeSpan v = CalculationEngine.WorkHistory().GetEarlierExits();
            IsEarlierExitsOK = (new TimeSpan(0, 0, 0).Equals(v));
            Assert.AreEqual(new TimeSpan(0, 0, 0),v);
        }

        #region ITest

        /// <summary>
        /// Fixed identifier that matches the class name, for code that handles this fixture through
        /// ITest.
        /// </summary>
        public string TestName { get { return "T618_Zmianowy"; } }
        /// <summary>
        /// This flag and the ones below start false. Each is set only when its test runs, so they
        /// reflect only the checks actually executed.
        /// </summary>
        public bool IsWorkTimeOK { get; set; }
        public bool IsTotalTimeOK { get; set; }
        public bool IsWorkTimeAttendanceOK { get; set; }
        public bool IsNightTimeOK { get; set; }
        public bool IsOvertimeOK { get; set; }
        public bool IsOvertimeN1OK { get; set; }
        public bool IsOvertimeN2OK { get; set; }
        public bool IsOvertimeN3OK { get; set; }
        public bool IsOvertimeN4OK { get; set; }
        public bool IsOvertimeN5OK { get; set; }
        public bool IsSunAndholidayOK { get; set; }
        public bool IsDelaysOK { get; set; }
        public bool IsEarlierExitsOK { get; set; }

        /// <summary>
        /// The wrapper methods from here on run the matching test without NUnit's attributes. A
        /// caller holding this fixture as ITest can run a check and then read its flag. An Assert
        /// failure still propagates out of the wrapper.
        /// </summary>
        public void WorkTimeOK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK();
        }
        public void TotalTimeOK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK();
        }
        public void WorkTimeAttendanceOK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK();
        }
        public void NightTimeOK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK();
        }

        public void OvertimeOK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK();
        }

        public void OvertimeN1OK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK();
        }
        public void OvertimeN2OK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK();
        }
        public void OvertimeN3OK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK();
        }
        public void OvertimeN4OK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK();
        }
        public void OvertimeN5OK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK();
        }
        public void SunAndholidayOK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK();
        }
        public void DelaysOK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsDelaysOK();
        }
        public void EarlierExitsOK()
        {
            AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK();
        }
        #endregion


    }
}

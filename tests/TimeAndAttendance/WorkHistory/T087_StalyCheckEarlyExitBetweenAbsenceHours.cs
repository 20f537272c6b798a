/*
 * Builds one in-memory scenario for a single employee and checks the engine's results for it, one
 * value per test. The scheduled day runs from 07:00 to 15:00, the employee enters at 06:58 and
 * leaves at 14:45, and an hourly leave covers 14:40 to 15:00. SetupEmployee fills the private
 * fields with the calendar, the attendance type list, the two events, the empty daily absence
 * list, the hourly leave and the empty holiday list, calling setupAttendanceTypes along the way.
 * SetupTest then wraps those fields into WorkPeriod, widening the dates by one day on each side.
 * Every test runs these two steps in that order, passes WorkPeriod to CalculateWorkResults and
 * reads one value back through WorkHistory(), expecting 8:00 work, 8:02 total, 7:40 PR, 0:20 UW
 * and zero for every other value checked.
 */
using System;
using System.Collections.Generic;

using NUnit.Framework;
using NUnit.Framework.Internal;
using System.Diagnostics.Contracts;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Each test rebuilds the whole input and runs the engine again, so no test relies on another
    /// having run first or on the order NUnit picks.
    /// </summary>
    [TestFixture]
    public class T087_StalyCheckEarlyExitBetweenAbsenceHours : TestBase
    {
        /// <summary>
        /// The employee handed to the engine. SetupEmployee assigns a new object with a new
        /// calendar and an empty day list on every call, so calendar days never accumulate when
        /// several tests run on the same fixture instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Midnight of the tested day. SetupTest subtracts one day from it to get the period start,
        /// 21 January at 00:00.
        /// </summary>
        private DateTime _fromDateTime;

        /// <summary>
        /// The same midnight as _fromDateTime. SetupTest adds one day to it to get the period end,
        /// 23 January at 00:00.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// SetupEmployee sets this to an empty list, not to null, so no date in the scenario is
        /// marked as a holiday.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// The clock readings for the tested day: one entry and one exit, added in time order.
        /// </summary>
        private List<TaEvent> _events;

        /// <summary>
        /// Whole-day absences. This list is left empty, so the only absence in the scenario is the
        /// hourly one.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences. It holds the single UW entry from 14:40 to 15:00 on the tested day.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// The full set of attendance types the engine can assign. It is built by
        /// setupAttendanceTypes and passed on unchanged as AttendanceTypes.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Rebuilt by SetupTest before each run and passed to CalculateWorkResults. It holds the
        /// state from the last setup until the next one replaces it.
        /// </summary>
        public TaWorkPeriod WorkPeriod{ get; set; }

        /// <summary>
        /// SetupEmployee must run before SetupTest, because SetupTest only copies the fields that
        /// SetupEmployee fills. If the order is swapped, WorkPeriod is built from null lists and
        /// default dates.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Changes only the two dates on the way in. The employee and all five lists are handed to
        /// the new TaWorkPeriod as SetupEmployee left them, so any change to the scenario's content
        /// belongs in SetupEmployee, not here.
        /// </summary>
        private void SetupTest()
        {
            // A WorkPeriod left over from an earlier run on the same fixture instance is cleared
            // before the new object is built.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The period runs one day before and one day after the tested date, 21 to 23 January.
            // The employee's calendar covers 20 to 24 January, so every day in the period has a
            // day definition.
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
        /// Assigns a new list on each call, so calling SetupEmployee again never adds a code twice.
        /// Entries of type Work carry a BeginEventCode that an event's EventCode can match. Every
        /// Absence entry uses -1 for both BeginEventId and BeginEventCode. AttendanceTypeId values
        /// 1 to 36 each appear exactly once, but not in list order.
        /// </summary>
        void setupAttendanceTypes()
        {

            // The engine looks up results by Code, and the tests query "PR", "UW" and N1 to N5.
            // Those codes must stay in this list for the sums to resolve.
            _attendancetypes = new List<TaAttendancePeriod>();


            // BeginEventCode 0 matches the EventCode of the entry event below. That match opens a
            // PR (work) period.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -1052689, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // BeginEventCode 16 matches the EventCode of the exit event below. ToWorkTime is false
            // here, so time in this period does not count as work.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1910585, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // WS uses event code 17. No event in this scenario carries it, and the same is true
            // for every Work entry from here down. Only PR and PP have a code that matches an
            // event.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -16711681, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // SN is a break that still counts as work time, because IsBreak and ToWorkTime are
            // both true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            // PO is the one break entry that does not count toward work time. SN, US2 and PNP are
            // the other breaks, and each of them has ToWorkTime set to true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            // ZP is one of three Work entries with ToWorkTime false. The other two are PP and PO.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // DYZ counts as work time and is not a break. Its BeginEventCode is 26.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // WSZ, and WES further down, use event codes 150 and 151. These are the highest codes
            // in the list.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -8388480,PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // US1 to US5 take the consecutive event codes 101 to 105 and the BeginEventId values
            // 13 to 17.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika 1", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // Among US1 to US5, only US2 has IsBreak set to true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            // US3 has the same field values as the MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod set on each calendar day. However, MoveEntry and MoveExit
            // are false on all five days.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // PNP has AttendanceTypeId 31 but is added before the entries with ids 26 to 30.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -64, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 19, BeginEventCode = 30, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 36, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 21, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // N1 to N5 are the only entries whose AttendanceType is Overtime. The tests query each
            // one by Code and expect zero, the same value expected from GetOvertimesSum.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Praca sobota niedziela", ShortName = "", Color = -12566464, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -3552823, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // The Name of N5 ends with a space. The tests look the entry up by Code, which has no
            // trailing space.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // NN starts the block of Absence entries. Their BeginEventCode is -1, so none of them
            // matches the code of either event (0 or 16).
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // NU counts toward work time, unlike NN just above it.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // ToWorkTime is true for UW, so leave hours count toward work time. For example, 7:40
            // of PR plus 0:20 of UW gives the 8:00 asserted as work time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -16776961, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // The entries from UWZ to UO all have Holiday true, as UW does. UB is the only one
            // among them with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "L4", Name = "Zasiłek chorobowy", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // NUN is one of three Absence entries with ToWorkTime false. The other two are NN and
            // UB.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "NUN", Name = "Nieobecność usprawiedliwiona niepłatna ", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 34, Code = "SZ", Name = "Szkolenie", ShortName = "", Color = -7672598, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // The hourly leave in SetupEmployee does not point to the UW entry in this list. It
            // builds its own TaAttendancePeriod with the same id and code.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 35, Code = "PZ", Name = "Praca Zdalna ", ShortName = "", Color = -4194112, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });

        }

        /// <summary>
        /// Fills every field in a fixed order: the dates, the employee with five calendar days, the
        /// attendance types, the events, the daily and hourly absences, and the holidays. Each call
        /// assigns new objects to all of these fields, so a test can call it without clearing state
        /// left by another test.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are the same midnight. The one-day widening in SetupTest is what gives
            // the period its length.
            _fromDateTime = new DateTime(2020, 1, 22, 0, 0, 0);
            _toDateTime = new DateTime(2020, 1, 22, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list. The five Add calls below fill
            // it with 20 to 24 January. EmploymentDate and DismissDate are both left at
            // DateTime.MinValue.
            _employee = new TaEmployee {
              EmployeeId = 9,
              EmployeeTaid = "002",
              LastName = "Nowak",
              FirstName = "Adam",
              Calendar = new TaCalendar {  CalendarId = -1, CalendarName = "", CalendarYear = 2020, CalendarDays = new List<TaCalendarWorkDayDef>()} ,
              Groupid = 2,
              EmploymentDate = DateTime.MinValue,
              DismissDate = DateTime.MinValue
            };

            // The four definitions after this one repeat it for the other calendar days, changing
            // only the date and DayDefinitionId.
            TaCalendarWorkDayDef td = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 1, 20, 0, 0, 0),
                DayDefinitionId = 14,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.NormalWorkTime,
                DayDefBegin = new DateTime(2020, 1, 20, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 20, 19, 0, 0),
                StartWork = new DateTime(2020, 1, 20, 7, 0, 0),
                EndWork = new DateTime(2020, 1, 20, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 20, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 20, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 20, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 20, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                DelayAfterTime = new DateTime(2020, 1, 20, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2020, 1, 20, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The first day, 20 January, ends before the period starts on 21 January. On this day
            // and the four that follow, all three precision switches are false, and so are
            // MoveEntry and MoveExit. As a result, the precision, margin and move values set
            // beside those switches are not turned on anywhere in this scenario.
            _employee.Calendar.CalendarDays.Add(td);

            // 21 January is the first day of the period. It has no events and no absences, so any
            // result on it can only come from the day definition.
            td = new TaCalendarWorkDayDef { WorkDayDate = new DateTime(2020, 1, 21, 0, 0, 0), DayDefinitionId = 15, Code = "D10", Name = "Dzień stały 07:00-15:00", ColorCode = -4731619, WorkDayType = TaWorkDayType.WorkingDay, WorkingTimeType = TaWorkingTimeType.NormalWorkTime, DayDefBegin = new DateTime(2020, 1, 21, 5, 0, 0), DayDefEnd = new DateTime(2020, 1, 21, 19, 0, 0), StartWork = new DateTime(2020, 1, 21, 7, 0, 0), EndWork = new DateTime(2020, 1, 21, 15, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 1, WorkHoursNorm = new TimeSpan(8, 0, 0), NightTimeBegin = new DateTime(2020, 1, 21, 22, 0, 0), NightTimeEnd = new DateTime(2020, 1, 21, 6, 0, 0), NightTimeOvertime = null, NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2020, 1, 21, 0, 0, 0), BegEndWorkHour = new DateTime(2020, 1, 21, 5, 0, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 15, EndWorkPrecision = 15, BeginWorkMargin = 5, EndWorkMargin = 5, CalcTimePrecisionEnabled = false, CalcTimePrecision = 30, CalcTimeMargin = 15, SkipIntermediateEvents = false, MoveEntry = false, MoveEntryTime = new TimeSpan(0, 10, 0), MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work }, MoveExit = false, MoveExitTime = new TimeSpan(0, -10, 0), MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work }, DelayAfterTime = new DateTime(2020, 1, 21, 7, 0, 0), EarlierExitBeforeTime = new DateTime(2020, 1, 21, 15, 0, 0), SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };
            _employee.Calendar.CalendarDays.Add(td);

            // This is the tested day: work from 07:00 to 15:00 with an 8-hour norm. Night time
            // runs from 22:00 to 06:00, which is outside both events. Lateness counts after 07:00
            // and early exit before 15:00.
            td = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 1, 22, 0, 0, 0),
                DayDefinitionId = 16,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.NormalWorkTime,
                DayDefBegin = new DateTime(2020, 1, 22, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 22, 19, 0, 0),
                StartWork = new DateTime(2020, 1, 22, 7, 0, 0),
                EndWork = new DateTime(2020, 1, 22, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 22, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 22, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 22, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 22, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },
                DelayAfterTime = new DateTime(2020, 1, 22, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2020, 1, 22, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // 22 January is the only day with events or leave. Its DayDefBegin of 05:00 and
            // DayDefEnd of 19:00 enclose the 06:58 entry, the 14:45 exit and the whole 14:40 to
            // 15:00 leave.
            _employee.Calendar.CalendarDays.Add(td);

            // 23 January has the same hours as the other days. The period's ToDateTime is this
            // day's midnight.
            td = new TaCalendarWorkDayDef { WorkDayDate = new DateTime(2020, 1, 23, 0, 0, 0), DayDefinitionId = 17, Code = "D10", Name = "Dzień stały 07:00-15:00", ColorCode = -4731619, WorkDayType = TaWorkDayType.WorkingDay, WorkingTimeType = TaWorkingTimeType.NormalWorkTime, DayDefBegin = new DateTime(2020, 1, 23, 5, 0, 0), DayDefEnd = new DateTime(2020, 1, 23, 19, 0, 0), StartWork = new DateTime(2020, 1, 23, 7, 0, 0), EndWork = new DateTime(2020, 1, 23, 15, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 1, WorkHoursNorm = new TimeSpan(8, 0, 0), NightTimeBegin = new DateTime(2020, 1, 23, 22, 0, 0), NightTimeEnd = new DateTime(2020, 1, 23, 6, 0, 0), NightTimeOvertime = null, NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2020, 1, 23, 0, 0, 0), BegEndWorkHour = new DateTime(2020, 1, 23, 5, 0, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 15, EndWorkPrecision = 15, BeginWorkMargin = 5, EndWorkMargin = 5, CalcTimePrecisionEnabled = false, CalcTimePrecision = 30, CalcTimeMargin = 15, SkipIntermediateEvents = false, MoveEntry = false, MoveEntryTime = new TimeSpan(0, 10, 0), MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work }, MoveExit = false, MoveExitTime = new TimeSpan(0, -10, 0), MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work }, DelayAfterTime = new DateTime(2020, 1, 23, 7, 0, 0), EarlierExitBeforeTime = new DateTime(2020, 1, 23, 15, 0, 0), SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };
            _employee.Calendar.CalendarDays.Add(td);

            // 24 January falls after the period end and, like 20 January, has no events.
            td = new TaCalendarWorkDayDef { WorkDayDate = new DateTime(2020, 1, 24, 0, 0, 0), DayDefinitionId = 18, Code = "D10", Name = "Dzień stały 07:00-15:00", ColorCode = -4731619, WorkDayType = TaWorkDayType.WorkingDay, WorkingTimeType = TaWorkingTimeType.NormalWorkTime, DayDefBegin = new DateTime(2020, 1, 24, 5, 0, 0), DayDefEnd = new DateTime(2020, 1, 24, 19, 0, 0), StartWork = new DateTime(2020, 1, 24, 7, 0, 0), EndWork = new DateTime(2020, 1, 24, 15, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 1, WorkHoursNorm = new TimeSpan(8, 0, 0), NightTimeBegin = new DateTime(2020, 1, 24, 22, 0, 0), NightTimeEnd = new DateTime(2020, 1, 24, 6, 0, 0), NightTimeOvertime = null, NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2020, 1, 24, 0, 0, 0), BegEndWorkHour = new DateTime(2020, 1, 24, 5, 0, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 15, EndWorkPrecision = 15, BeginWorkMargin = 5, EndWorkMargin = 5, CalcTimePrecisionEnabled = false, CalcTimePrecision = 30, CalcTimeMargin = 15, SkipIntermediateEvents = false, MoveEntry = false, MoveEntryTime = new TimeSpan(0, 10, 0), MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work }, MoveExit = false, MoveExitTime = new TimeSpan(0, -10, 0), MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work }, DelayAfterTime = new DateTime(2020, 1, 24, 7, 0, 0), EarlierExitBeforeTime = new DateTime(2020, 1, 24, 15, 0, 0), SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };
            _employee.Calendar.CalendarDays.Add(td);



            // Attendance types must exist before the events are added, so the entry and exit codes
            // can be matched to PR and PP.
            setupAttendanceTypes();
            
            // Both events point to the same _employee object. Each event has its own
            // TaControlPoint and TaEventType, and the EventCode inside the type is what the
            // attendance type list is matched against.
            _events = new List<TaEvent>();

            // The entry at 06:58 is before DelayAfterTime (07:00), so the expected lateness is
            // zero.
            _events.Add(new TaEvent { EventID = 273, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2020, 1, 22, 6, 58, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // The exit at 14:45 falls inside the hourly leave that runs from 14:40 to 15:00. The
            // leave covers the rest of the day, so the expected early exit is zero.
            _events.Add(new TaEvent { EventID = 274, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2020, 1, 22, 14, 45, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });

           
            // An empty list rather than null. No whole-day absence falls on any of the five
            // calendar days.
            _absences = new List<TaAbsence>();

            // One entry whose Day is the tested date. Its AttendanceType repeats the UW entry from
            // the type list with one difference: AttendanceType is AbsenceHour instead of Absence.
            _absenceHours = new List<TaAbsenceHourly>();
            // The hourly leave from 14:40 to 15:00 is 0:20, which is the UW sum. Work, coded PR,
            // runs from 07:00 to 14:40, which is 7:40.
            _absenceHours.Add(new TaAbsenceHourly()
            {
                StartDate = new DateTime(2020, 1, 22, 14, 40, 0),
                EndDate = new DateTime(2020, 1, 22, 15, 0, 0),
                Day = new DateTime(2020, 1, 22, 0, 0, 0),
                AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -16776961, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceHour }
            });

            // The holiday list is empty and 22 January is a working day, so the expected Sunday
            // and holiday time is zero.
            _holidays = new List<TaHoliday>();

        }
     
        /// <summary>
        /// Checks the counted work time for the period, which combines time worked with leave that
        /// counts as work.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // CalculationEngine belongs to TestBase. Each result below is read through
            // CalculationEngine.WorkHistory() after this call.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // This test expects 8:00, while GetTimePeriod in the next test is expected to give
            // 8:02. The two methods therefore differ by the two minutes between 06:58 and 07:00.
            var actual = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // The 8:00 here is 7:40 of PR plus 0:20 of UW, which counts because its ToWorkTime is
            // true. The two minutes before 07:00 are not included.
            Assert.AreEqual(new TimeSpan(8, 0, 0), actual);
        }
        /// <summary>
        /// Checks the full span the scenario covers, with events and leave taken together.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // Same inputs as the work time test; only the value read back differs.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetTimePeriod();
            // The span runs from the 06:58 entry to the 15:00 end of the leave, which is 8:02. The
            // early arrival is included here, unlike in the work time above.
            Assert.AreEqual(new TimeSpan(8, 2, 0), actual);
        }
        /// <summary>
        /// Checks the PR share on its own. The expected 7:40 is 460 minutes, from 07:00 to 14:40.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // PR runs from the scheduled start at 07:00 until the leave begins at 14:40. The 14:40
            // to 14:45 part goes to the leave, not to work.
            Assert.AreEqual(new TimeSpan(7, 40, 0), actual);
        }
        /// <summary>
        /// Checks the UW share on its own. Adding this 20 minutes to the 460 minutes of PR gives
        /// the 480 minutes asserted as work time.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsUWAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // UW matches the Code of the hourly leave's AttendanceType, which is the same code as
            // the UW entry in the attendance type list.
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("UW");
            // 0:20 is EndDate minus StartDate of the single hourly leave, 15:00 minus 14:40.
            Assert.AreEqual(new TimeSpan(0, 20, 0), actual);
        }
        /// <summary>
        /// Checks night time. The whole scenario lies between 06:58 and 15:00 on one day.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // NightTimeBegin is 22:00 and NightTimeEnd is 06:00, both dated 22 January. The 06:58
            // entry comes 58 minutes after the latter, and the 15:00 end of the leave comes 7
            // hours before the former.
            var actual = CalculationEngine.WorkHistory().GetNightTime();
            // TimeSpan(0, 0, 0) is the same as TimeSpan.Zero. Every test from here to the end of
            // the fixture expects this zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }
        /// <summary>
        /// Checks that no overtime arises. Nothing in the scenario is recorded after 15:00, the end
        /// of the scheduled day.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Work does not go past 15:00 and the two early minutes are not counted, so the
            // overtime sum and every N1 to N5 code are zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }
        /// <summary>
        /// Each of N1 to N5 is checked in its own test, with the same zero expected as for the
        /// overtime total. N1 has BeginEventCode 20.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }
        /// <summary>
        /// N2 has BeginEventCode 21, which no event in the scenario carries.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }
        /// <summary>
        /// N3 has BeginEventCode 22 and is expected to be zero on this working day.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }
        /// <summary>
        /// N4 has BeginEventCode 23. Like the other overtime codes, it needs an entry in the
        /// attendance type list for its sum to resolve.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }
        /// <summary>
        /// N5 has BeginEventCode 24 and is the last of the overtime checks.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }
        /// <summary>
        /// Checks Sunday and holiday time. SundayAndHolidayEnabled is true on every day, but 22
        /// January 2020 is a Wednesday.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // SundayAndHolidayStartTime and SundayAndHolidayEndTime are both 6:00 on every day.
            var actual = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }

        /// <summary>
        /// Lateness is measured from DelayAfterTime. On the tested day this equals StartWork,
        /// 07:00, and the entry is 2 minutes earlier.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetDelays();
            // The assertion needs exactly zero, so a negative result, for instance from the 2
            // minutes of early arrival, would fail just as a positive one would.
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }

        /// <summary>
        /// Early exit is measured against EarlierExitBeforeTime, which on the tested day equals
        /// EndWork, 15:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Without the leave, the 14:45 exit would fall 15 minutes before 15:00. The zero
            // expected here depends on the 14:40 to 15:00 UW entry in _absenceHours, so changing
            // that entry changes what this test covers.
            var actual = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }
    }
}

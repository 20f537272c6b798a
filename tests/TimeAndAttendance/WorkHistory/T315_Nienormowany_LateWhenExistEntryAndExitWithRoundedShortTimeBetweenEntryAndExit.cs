/*
 * Builds one employee whose calendar has fixed-hours Normed days around a single NotMeasured day,
 * puts an entry at 6:48 and a code-16 event at 7:20 on that day into a TaWorkPeriod, and checks
 * the figures the calculation engine reports. SetupEmployee fills the shared fields: the date
 * bounds, the employee with its calendar days, the attendance catalogue, the two events, and empty
 * absence and holiday lists. SetupTest then wraps those fields in WorkPeriod, widened by one day
 * on each side. Each test repeats both calls in that order, runs CalculateWorkResults, and asserts
 * one value read from WorkHistory(): 32 minutes for the work, total and PR figures, 48 minutes of
 * delay, and zero for all the others.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// The tests share instance fields, but each one rebuilds them with SetupEmployee and SetupTest
    /// before it calculates, so no test depends on data left by an earlier test in the same fixture
    /// instance.
    /// </summary>
    [TestFixture]
    public class T315_Nienormowany_LateWhenExistEntryAndExitWithRoundedShortTimeBetweenEntryAndExit : TestBase
    {

        /// <summary>
        /// The single employee in the fixture. SetupTest hands it to WorkPeriod and both events
        /// point at this same instance through AnEmployee, so the period, the events and the
        /// calendar days all hang off one object.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// Set to midnight at the start of the NotMeasured day. SetupTest subtracts one day before
        /// use, so the period opens at midnight at the start of the previous Normed day.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds the same midnight as _fromDateTime. SetupTest adds one day, so the period runs 48
        /// hours: from midnight one day before the NotMeasured day to midnight at the end of it.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// SetupEmployee leaves this list empty, so the period contains no holidays; this fits the
        /// zero expected by the Sunday-and-holiday test.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Exactly two events are added: one at 6:48 with EventCode 0 and one at 7:20 with
        /// EventCode 16. Every expected value in the tests is derived from these two times.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty by SetupEmployee, like _absenceHours below, so no absence overlaps the two
        /// events.
        /// </summary>
        private List<TaAbsence> _absences;
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Filled by setupAttendanceTypes with 36 entries: 20 of PeriodType WorkPeriod and 16 of
        /// PeriodType Absence. The codes the tests query, PR and N1 to N5, all come from this list.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// This is the object the tests pass to CalculateWorkResults. SetupTest rebuilds it from
        /// the fields above, so those fields must be filled first.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs the two setup steps in the only order that works, which is the same order each test
        /// follows on its own.
        /// </summary>
        public void InitializaData()
        {
            // Must run first because it creates the employee, the date bounds, the attendance
            // types and the lists that SetupTest reads.
            SetupEmployee();
            // Builds WorkPeriod from the fields that SetupEmployee has just filled.
            SetupTest();
        }

        #region Setup Test

        /// <summary>
        /// Wraps the shared fields in a new TaWorkPeriod and reads no other state. If it ran before
        /// SetupEmployee, _fromDateTime would still be DateTime.MinValue, and AddDays(-1) on that
        /// value throws ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            // Any period left by an earlier call is discarded here. The assignment after this
            // block then stores a fresh instance.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
          
            // With both bounds at the NotMeasured day's midnight, AddDays(-1) and AddDays(1) give
            // a 48-hour window. The preceding Normed day's 5:00 to 19:00 window and the
            // NotMeasured day both fall inside it. ToDateTime lands at midnight, which is before
            // the 5:00 DayDefBegin of the next Normed day.
            WorkPeriod = new TaWorkPeriod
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
        /// Fills _attendancetypes with the attendance catalogue. Each entry sets PeriodType, its
        /// begin event fields and the flags ToWorkTime, Holiday, ToLeaveAllowance and IsBreak. The
        /// Code values are the strings the tests pass to GetAttendanceSumCalcTimePeriod.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on each call, so running SetupEmployee once per test does not
            // pile up duplicate types across tests.
            this._attendancetypes = new List<TaAttendancePeriod>();

            // PR has BeginEventCode 0, the same EventCode as the 6:48 entry event, and ToWorkTime
            // true. The PR test expects the whole 32 minutes under this code.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -1052689, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });

            // PP has BeginEventCode 16, which is the EventCode of the 7:20 event, and ToWorkTime
            // false, unlike PR.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1910585, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });

            // WS counts toward work time (ToWorkTime true) without being a break. Its
            // BeginEventCode 17 matches neither event used in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -16711681, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });

            // SN is a break (IsBreak true) that still has ToWorkTime true, whereas PO, the next
            // entry, is a break with ToWorkTime false. These two are the types limited by the
            // normative constraints on each Normed day.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });

            // PO matches the 31-minute maximum constraint on the Normed days. Here its
            // BeginEventCode is 19, while the copies embedded in those constraints carry -1.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });

            // From this entry onward, AttendanceTypeId and BeginEventId no longer match: ZP has id
            // 6 but BeginEventId 11, so the two fields cannot be used in place of each other. ZP
            // and PP are the only non-break WorkPeriod entries with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });

            // DYZ uses BeginEventCode 26, one of the codes in the 20s range that continues with N1
            // to N5 further down.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -8388480, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika 1", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });

            // US2 is a break (IsBreak true) that counts toward work time. It is one of the four
            // WorkPeriod entries with IsBreak set, together with SN, PO and PNP.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });

            // The ids in this list are not in order: 31 and 36 come before 26 to 30. Looking up a
            // type by its position in the list would therefore not match its AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -64, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 19, BeginEventCode = 30, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });

            // WES has BeginEventCode 151, the value right after WSZ's 150.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 36, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 21, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });

            // N1 to N5 are the five entries with AttendanceType Overtime. Each one has its own
            // test expecting zero, and 32 minutes of presence is far below the day's 8-hour
            // WorkHoursNorm.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Praca sobota niedziela", ShortName = "", Color = -12566464, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -3552823, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });

            // The Name here ends with a trailing space, as do the NUN and PZ names below. The
            // tests look types up by Code, and none of the codes has trailing spaces.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });

            // This is the first of the 16 Absence entries. All of them use -1 for both
            // BeginEventId and BeginEventCode, so neither event in _events (codes 0 and 16) shares
            // a begin code with any absence type.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            // NU has ToWorkTime true, while NN above has it false; among the Absence entries, only
            // NN, UB and NUN have ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            // ONC is the first entry with Holiday true. Seven of the 16 absence types set this
            // flag, and no WorkPeriod type does.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            // UW has both Holiday and ToWorkTime true, like most of the leave entries that follow
            // it.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -16776961, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            // UB is the only entry in the whole list with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "L4", Name = "Zasiłek chorobowy", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            // NUN is the last Absence entry with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "NUN", Name = "Nieobecność usprawiedliwiona niepłatna ", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 34, Code = "SZ", Name = "Szkolenie", ShortName = "", Color = -7672598, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

            // This is the last entry. ToLeaveAllowance is false in every entry of the list.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 35, Code = "PZ", Name = "Praca Zdalna ", ShortName = "", Color = -4194112, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceWork });

        }

        /// <summary>
        /// Builds every input except WorkPeriod: the date bounds, a new employee with six calendar
        /// days, the attendance catalogue, two events, and empty absence and holiday lists. Each
        /// object is created anew on every call, so each test that calls this method gets data not
        /// shared with earlier tests.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds point at the start of the NotMeasured day; SetupTest widens them by a
            // day in each direction.
            this._fromDateTime = new DateTime(2021, 6, 17, 0, 0, 0);
            this._toDateTime = new DateTime(2021, 6, 17, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list, which the blocks below fill in
            // ascending date order. CalendarId is -1, and the employment and dismissal dates are
            // left at DateTime.MinValue.
            this._employee = new TaEmployee
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Lindqvist",
                FirstName = "Tomas",
                Calendar = new TaCalendar { CalendarId = -1, CalendarName = "", CalendarYear = 2021, CalendarDays = new List<TaCalendarWorkDayDef>() },

                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // This first Normed day is the template for every fixed-hours day. It sets work from
            // 8:00 to 16:00 inside a 5:00 to 19:00 day window and an 8-hour norm. Delays are
            // measured after 8:00 and earlier exits before 16:00. Begin, end and calc precision
            // are all switched off, and MoveEntry and MoveExit are false.
            var dayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 6, 14, 0, 0, 0),

                DayDefinitionId = 5518,
                Code = "D1",
                Name = "Dzień stały 8:00-16:00",
                ColorCode = -6632142,

                WorkDayType = TaWorkDayType.Normal,
                WorkingTimeType = TaWorkingTimeType.Normed,

                DayDefBegin = new DateTime(2021, 6, 14, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 6, 14, 19, 0, 0),
                StartWork = new DateTime(2021, 6, 14, 8, 0, 0),
                EndWork = new DateTime(2021, 6, 14, 16, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),

                NightTimeBegin = new DateTime(2021, 6, 14, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 6, 14, 6, 0, 0),
                NightTimeOvertime = null,

                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 6, 14, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 6, 14, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,

                SkipIntermediateEvents = false,

                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },

                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },

                DelayAfterTime = new DateTime(2021, 6, 14, 8, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 6, 14, 16, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),

                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),

                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()

            };

            // Maximum constraints for the Normed day are 31 minutes of PO and 30 minutes of SN,
            // both with Trim true. Their embedded attendance periods repeat the catalogue entries,
            // except that BeginEventCode is -1 here.
            dayDef.ListNormativeMaxConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 5, BeginEventCode = -1, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 31, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMaxConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 30, 0), ActualValue = null, Trim = true });

            // Each of the same two types also gets a minimum of zero, and Trim is true here as
            // well.
            dayDef.ListNormativeMinConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 5, BeginEventCode = -1, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMinConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true });

            // dayDef is reassigned for the next day right after this. The calendar keeps a
            // reference to this instance, so the reassignment leaves the stored day unchanged.
            this._employee.Calendar.CalendarDays.Add(dayDef);



            // The second Normed day is identical to the first except for its date and
            // DayDefinitionId 5519. Its 5:00 to 19:00 window ends before WorkPeriod.FromDateTime.
            dayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 6, 15, 0, 0, 0),

                DayDefinitionId = 5519,
                Code = "D1",
                Name = "Dzień stały 8:00-16:00",
                ColorCode = -6632142,

                WorkDayType = TaWorkDayType.Normal,
                WorkingTimeType = TaWorkingTimeType.Normed,

                DayDefBegin = new DateTime(2021, 6, 15, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 6, 15, 19, 0, 0),
                StartWork = new DateTime(2021, 6, 15, 8, 0, 0),
                EndWork = new DateTime(2021, 6, 15, 16, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),

                NightTimeBegin = new DateTime(2021, 6, 15, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 6, 15, 6, 0, 0),
                NightTimeOvertime = null,

                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 6, 15, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 6, 15, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,

                SkipIntermediateEvents = false,

                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },

                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },

                DelayAfterTime = new DateTime(2021, 6, 15, 8, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 6, 15, 16, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),

                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),

                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()

            };

            // It gets the same 31-minute PO and 30-minute SN maximums and zero minimums as the
            // first day.
            dayDef.ListNormativeMaxConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 5, BeginEventCode = -1, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 31, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMaxConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 30, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMinConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 5, BeginEventCode = -1, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMinConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true });

            // It is stored in the calendar before dayDef is reused for the next day.
            this._employee.Calendar.CalendarDays.Add(dayDef);



            // The third Normed day (DayDefinitionId 5520) is the day just before the NotMeasured
            // one. It is the only Normed day whose 5:00 to 19:00 window lies inside WorkPeriod.
            dayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 6, 16, 0, 0, 0),

                DayDefinitionId = 5520,
                Code = "D1",
                Name = "Dzień stały 8:00-16:00",
                ColorCode = -6632142,

                WorkDayType = TaWorkDayType.Normal,
                WorkingTimeType = TaWorkingTimeType.Normed,

                DayDefBegin = new DateTime(2021, 6, 16, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 6, 16, 19, 0, 0),
                StartWork = new DateTime(2021, 6, 16, 8, 0, 0),
                EndWork = new DateTime(2021, 6, 16, 16, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),

                NightTimeBegin = new DateTime(2021, 6, 16, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 6, 16, 6, 0, 0),
                NightTimeOvertime = null,

                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 6, 16, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 6, 16, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,

                SkipIntermediateEvents = false,

                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },

                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },

                DelayAfterTime = new DateTime(2021, 6, 16, 8, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 6, 16, 16, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),

                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),

                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()

            };

            // The same constraint set is repeated for this day.
            dayDef.ListNormativeMaxConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 5, BeginEventCode = -1, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 31, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMaxConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 30, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMinConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 5, BeginEventCode = -1, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMinConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true });

            this._employee.Calendar.CalendarDays.Add(dayDef);



            // This is the day under test. It differs from the Normed template in several ways.
            // WorkingTimeType is NotMeasured. The day window runs 24 hours, from 5:00 to 5:00 on
            // the next day. StartWork and EndWork sit at the two midnights. DelayAfterTime is 6:00
            // and EarlierExitBeforeTime is DateTime.MinValue. Begin and end precision are enabled
            // at 30 minutes with 5-minute margins. The 48-minute delay the tests expect is 6:48
            // minus this 6:00.
            dayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 6, 17, 0, 0, 0),

                DayDefinitionId = 541,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -2987746,

                WorkDayType = TaWorkDayType.Normal,
                WorkingTimeType = TaWorkingTimeType.NotMeasured,

                DayDefBegin = new DateTime(2021, 6, 17, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 6, 18, 5, 0, 0),
                StartWork = new DateTime(2021, 6, 17, 0, 0, 0),
                EndWork = new DateTime(2021, 6, 18, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),

                NightTimeBegin = new DateTime(2021, 6, 17, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 6, 17, 6, 0, 0),
                NightTimeOvertime = null,

                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 6, 17, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 6, 17, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,

                SkipIntermediateEvents = false,

                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },

                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },

                DelayAfterTime = new DateTime(2021, 6, 17, 6, 0, 0),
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
            // No normative constraints are added for this day, so both of its constraint lists
            // stay empty.
            this._employee.Calendar.CalendarDays.Add(dayDef);



            // The next Normed day (DayDefinitionId 5522) follows the template. Its window starts
            // at 5:00, five hours after WorkPeriod.ToDateTime.
            dayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 6, 18, 0, 0, 0),

                DayDefinitionId = 5522,
                Code = "D1",
                Name = "Dzień stały 8:00-16:00",
                ColorCode = -6632142,

                WorkDayType = TaWorkDayType.Normal,
                WorkingTimeType = TaWorkingTimeType.Normed,

                DayDefBegin = new DateTime(2021, 6, 18, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 6, 18, 19, 0, 0),
                StartWork = new DateTime(2021, 6, 18, 8, 0, 0),
                EndWork = new DateTime(2021, 6, 18, 16, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),

                NightTimeBegin = new DateTime(2021, 6, 18, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 6, 18, 6, 0, 0),
                NightTimeOvertime = null,

                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 6, 18, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 6, 18, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,

                SkipIntermediateEvents = false,

                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },

                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },

                DelayAfterTime = new DateTime(2021, 6, 18, 8, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 6, 18, 16, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),

                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),

                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()

            };

            // It gets the same constraint set as the other Normed days.
            dayDef.ListNormativeMaxConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 5, BeginEventCode = -1, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 31, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMaxConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 30, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMinConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 5, BeginEventCode = -1, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMinConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true });

            this._employee.Calendar.CalendarDays.Add(dayDef);



            // The last Normed day (DayDefinitionId 5523) comes three days after the previous
            // entry, so the two days in between have no definition. It lies wholly after
            // WorkPeriod.ToDateTime.
            dayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 6, 21, 0, 0, 0),

                DayDefinitionId = 5523,
                Code = "D1",
                Name = "Dzień stały 8:00-16:00",
                ColorCode = -6632142,

                WorkDayType = TaWorkDayType.Normal,
                WorkingTimeType = TaWorkingTimeType.Normed,

                DayDefBegin = new DateTime(2021, 6, 21, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 6, 21, 19, 0, 0),
                StartWork = new DateTime(2021, 6, 21, 8, 0, 0),
                EndWork = new DateTime(2021, 6, 21, 16, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),

                NightTimeBegin = new DateTime(2021, 6, 21, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 6, 21, 6, 0, 0),
                NightTimeOvertime = null,

                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 6, 21, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 6, 21, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,

                SkipIntermediateEvents = false,

                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },

                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work },

                DelayAfterTime = new DateTime(2021, 6, 21, 8, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 6, 21, 16, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),

                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),

                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()

            };

            dayDef.ListNormativeMaxConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 5, BeginEventCode = -1, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 31, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMaxConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 30, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMinConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 5, BeginEventCode = -1, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true });

            dayDef.ListNormativeMinConstraints.Add(new TaConstraint { AttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.WorkPeriod, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work }, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true });

            // After this line, CalendarDays holds six day definitions, and only one of them is
            // NotMeasured.
            this._employee.Calendar.CalendarDays.Add(dayDef);


            // Called here so the catalogue exists whenever SetupEmployee has run; SetupTest reads
            // _attendancetypes along with the other fields.
            setupAttendanceTypes();

            // A new list on each call keeps events from piling up when several tests run on the
            // same fixture instance.
            _events = new List<TaEvent>();

            // This is the entry event at 6:48 on the NotMeasured day, with EventCode 0, matching
            // PR's BeginEventCode. Measured from DelayAfterTime at 6:00, this time gives the
            // 48-minute delay. It also falls after the 6:00 NightTimeEnd, which fits the zero
            // night time expected.
            _events.Add(new TaEvent { EventID = 2159, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "5", Address = 5, Name = "DALDEFEN WEB", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2021, 6, 17, 6, 48, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });

            // This is the second event, at 7:20, with EventCode 16, matching PP's BeginEventCode.
            // The expected 32 minutes is exactly 7:20 minus 6:48. Neither end is shifted to a
            // 30-minute step in the expectations, even though begin and end precision are enabled
            // for this day.
            _events.Add(new TaEvent { EventID = 2161, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "5", Address = 5, Name = "DALDEFEN WEB", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2021, 6, 17, 7, 20, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            

            // These three lists are empty rather than null, so the work period receives usable
            // collections that add nothing to the two events.
            _absences = new List<TaAbsence>();
            _absenceHours = new List<TaAbsenceHourly>();
            _holidays = new List<TaHoliday>();


        }

        #endregion Setup Test

        #region Unit Tests

        /// <summary>
        /// Checks the calculated work time. The NotMeasured day has CalcTimePrecisionEnabled false,
        /// and the expected value is the plain 32-minute span.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            // Setup runs in every test rather than in an NUnit SetUp method. SetupEmployee must
            // come before SetupTest, because SetupTest only reads the fields that SetupEmployee
            // fills.
            SetupEmployee();
            SetupTest();
            // The calculation runs before WorkHistory() is queried, so the history read on the
            // next line reflects this WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 7:20 minus 6:48 gives 32 minutes.
            Assert.AreEqual(new TimeSpan(0, 32, 0), calcTime);
        }

        /// <summary>
        /// Total time is expected to equal the calculated time: both are 32 minutes, from the only
        /// pair of events.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var totalTime = CalculationEngine.WorkHistory().GetTimePeriod();
            // It is the same 32 minutes as the calculated figure in the previous test.
            Assert.AreEqual(new TimeSpan(0, 32, 0), totalTime);
        }

        /// <summary>
        /// The PR sum is expected to hold the full 32 minutes, covering the interval that begins
        /// with the EventCode 0 entry and runs to the 7:20 event.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var totalTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(0, 32, 0), totalTime);
        }

        /// <summary>
        /// The night fields on this day are 22:00 and 6:00. The whole 6:48 to 7:20 interval comes
        /// after 6:00, so zero night time is expected.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var nightTime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
        }

        /// <summary>
        /// The overtime sum is expected to be zero, since 32 minutes is far under the day's 8-hour
        /// WorkHoursNorm.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overtime = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }

        /// <summary>
        /// N1 is one of the five Overtime-type codes, and its sum is expected to be zero,
        /// consistent with the zero overtime total.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }

        /// <summary>
        /// Like N1, the N2 sum is expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }

        /// <summary>
        /// N3 also has AttendanceType Overtime, and its sum is expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }

        /// <summary>
        /// The N4 sum is expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }

        /// <summary>
        /// N5 is the last Overtime-type code, and its sum is expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }

        /// <summary>
        /// SundayAndHolidayEnabled is true on this day, with 6:00 start and end times, but
        /// _holidays is empty. The expected Sunday-and-holiday time is zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), workTime);
        }

        /// <summary>
        /// The delay is measured from the NotMeasured day's DelayAfterTime at 6:00, not from the
        /// 8:00 used on the Normed days.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetDelays();
            // 6:48 minus 6:00 gives 48 minutes.
            Assert.AreEqual(new TimeSpan(0, 48, 0), workTime);
        }

        /// <summary>
        /// On the NotMeasured day, EarlierExitBeforeTime is DateTime.MinValue, while the Normed
        /// days use 16:00. The expected earlier-exit time is zero even though the last event comes
        /// at 7:20.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), workTime);
        }

        #endregion Unit Tests
    }
}

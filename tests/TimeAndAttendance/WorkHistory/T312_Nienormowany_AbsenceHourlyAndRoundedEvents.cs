/*
 * Builds one fixed scenario for the work-history calculation and checks the totals it produces for
 * a single day on irregular (wtIrregular) working time. SetupEmployee fills the shared fields with
 * an employee and calendar, the attendance-type catalogue, two clock events and one hourly
 * absence. SetupTest then packs those fields into WorkPeriod. Each test rebuilds both in that
 * order, passes WorkPeriod to CalculationEngine.CalculateWorkResults and reads one total back
 * through CalculationEngine.WorkHistory(). The day has an entry at 08:00, an exit at 12:15 and a
 * DE absence from 12:00 to 16:00, and the tests expect 8 hours in total, 4 of them PR, with
 * everything else at zero.
 */
using System;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// By default NUnit uses one fixture instance for all its tests, so the fields below are shared
    /// between tests. Every test therefore calls SetupEmployee and SetupTest itself, overwriting
    /// whatever an earlier test left, before it runs the calculation.
    /// </summary>
    [TestFixture]
    public class T312_Nienormowany_AbsenceHourlyAndRoundedEvents : TestBase
    {
        /// <summary>
        /// The employee whose day is calculated. The same instance is set as AnEmployee on both
        /// events and as Employee on the work period, so all inputs refer to one object and its
        /// calendar.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the tested day range, set to the 16th by SetupEmployee. SetupTest does not use
        /// it as is: it subtracts one day, so WorkPeriod.FromDateTime becomes the 15th at 00:00.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the tested day range. It equals _fromDateTime, so a single day is under test;
        /// SetupTest adds one day, giving WorkPeriod.ToDateTime the 17th at 00:00.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holidays handed to the period. The list is left empty, so no day in the range is a
        /// holiday, which feeds the zero Sunday-and-holiday expectation.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the period: one entry and one exit on the 16th, rebuilt by every
        /// SetupEmployee call.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Whole-day absences. The list stays empty, so the only absence in the scenario is the
        /// hourly one.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences: a single DE entry covering 12:00 to 16:00 on the 16th.
        /// </summary>
        List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Attendance-type catalogue. Unlike the other lists it is built in its own method,
        /// setupAttendanceTypes, which SetupEmployee calls before it creates the events.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The input handed to CalculationEngine.CalculateWorkResults. It is public with a setter,
        /// and every SetupTest call replaces it with a new object built from the current field
        /// values.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }


        /// <summary>
        /// Runs the two setup steps in the order they depend on, because SetupTest copies the
        /// fields that SetupEmployee fills. The tests below call the same two steps directly, in
        /// the same order.
        /// </summary>
        public void InitializaData()
        {
            // SetupEmployee must come first. Before it runs, _fromDateTime is default(DateTime),
            // which equals DateTime.MinValue, and SetupTest's AddDays(-1) on that value throws
            // ArgumentOutOfRangeException.
            this.SetupEmployee();
            this.SetupTest();

        }

        /// <summary>
        /// Wraps the current fields in a new TaWorkPeriod and widens the range by one day on each
        /// side. Both fields hold the 16th at 00:00, so the period runs from the 15th at 00:00 to
        /// the 17th at 00:00 and covers the tested day whole, together with the calendar days next
        /// to it.
        /// </summary>
        void SetupTest()
        {
            // Drops any period left by an earlier test. The next statement assigns a fresh object
            // in either case.
            if (WorkPeriod != null) WorkPeriod = null;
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
        /// Fills the catalogue with 36 attendance types, ids 1 to 36, each once but not in id
        /// order. Entries with PeriodType ptEvent carry a BeginEventId and a BeginEventCode, while
        /// entries with ptAbsence carry -1 for both. AttendanceType groups the entries into
        /// Attendance, Overtime and Absence. ToWorkTime, IsBreak and Holiday are set per entry.
        /// </summary>
        void setupAttendanceTypes()
        {
            // A new list on every call, so running the setup again for each test never piles up
            // duplicate entries.
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR's BeginEventId 1 and BeginEventCode 0 equal the EventTypeId and EventCode of the
            // 08:00 entry event. ZenrarixArabIsWorkTimeAttendanceOK reads the PR total by the code
            // "PR".
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -16727872, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // PP's BeginEventId 2 and BeginEventCode 16 equal the EventTypeId and EventCode of the
            // 12:15 exit event. PP has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1910585, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -16711681, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // IsBreak is true on SN, PO, US2 and PNP. Of these, SN and US2 have ToWorkTime true,
            // while PO and PNP have it false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -8388480, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 19, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US1", Name = "Użytkownika 1", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance });
            // US3 is the type each calendar day sets as MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod. There it is built as separate objects with the same
            // values.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance });
            // PNP has id 32 and appears before ids 27 to 31, so an entry's position in the list
            // does not follow its id.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -64, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 20, BeginEventCode = 30, PredefinedCode = "PNP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Attendance });
            // The five overtime types N1 to N5 (ids 27 to 31) have AttendanceType Overtime and
            // BeginEventId 6 to 10. Neither clock event here has one of those type ids, and each
            // of the N1 to N5 tests expects zero.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N3", Name = "Praca sobota niedziela", ShortName = "", Color = -12566464, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -3552823, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // Absence types from here on have PeriodType ptAbsence, AttendanceType Absence and -1
            // for both event fields. NN, UB and NUN are the only ones with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Catalogue DE entry, with ToWorkTime true and AttendanceType Absence. The hourly
            // absence built in SetupEmployee uses a separate TaAttendancePeriod with the same id
            // and code but AttendanceType HourlyAbsence.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Holiday is true on ONC, UW, UWZ, UM, UT, UWY, UB and UO, and false on the other
            // absence types.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -32513, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -32513, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "L4", Name = "Zasiłek chorobowy", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 34, Code = "NUN", Name = "Nieobecność usprawiedliwiona niepłatna ", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 35, Code = "SZ", Name = "Szkolenie", ShortName = "", Color = -7672598, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // PZ, id 36, is the last entry. The catalogue ends with 20 ptEvent types and 16
            // ptAbsence types.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 36, Code = "PZ", Name = "Praca Zdalna ", ShortName = "", Color = -4194112, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        }

        /// <summary>
        /// Builds every input except WorkPeriod itself: the dates, the employee and calendar, then
        /// the attendance catalogue, the events, the absences and the holidays. Each collection is
        /// created new, so calling this again per test throws away whatever an earlier test left in
        /// the fields.
        /// </summary>
        private void SetupEmployee()
        {
            // The day under test, given as midnight with no time part. The event and absence times
            // below all fall on this date.
            _fromDateTime = new DateTime(2021, 03, 16);
            // Equal to _fromDateTime, so only one day is tested. SetupTest turns the pair into a
            // three-day period by adding a day on each side.
            _toDateTime = new DateTime(2021, 03, 16);
            // The employee starts with an empty CalendarDays list, and the day definitions below
            // are appended to it. EmploymentDate and DismissDate are left at DateTime.MinValue,
            // and CalendarId is -1.
            _employee = new TaEmployee()
            {
                EmployeeId = 1,
                EmployeeTaid = "001",
                LastName = "Testowy",
                FirstName = "Jan",
                Calendar = new TaCalendar { CalendarId = -1, CalendarName = "", CalendarYear = 2021, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 7,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };
            // Day definitions for the 12th to the 20th are added one by one in date order. A D3
            // day is wdNormal with an 8-hour WorkHoursNorm. Its DayDefBegin/DayDefEnd run from
            // 05:00 to 05:00 the next day, and its StartWork/EndWork from 00:00 to 00:00 the next
            // day. Begin and end precision are on at 30 minutes with a 5-minute margin, while
            // CalcTimePrecisionEnabled is false. MoveEntry and MoveExit are false, although
            // MoveEntryTime (10 minutes) and MoveExitTime (minus 10 minutes) are set.
            var calendarWorkDayDef = new TaCalendarWorkDayDef
            {
                   WorkDayDate = new DateTime(2021, 3, 12), DayDefinitionId = 13348, Code = "D3", Name = "Dzień nienormowany 8h", ColorCode = -4145152, WorkDayType = TaWorkDayType.wdNormal, WorkingTimeType = TaWorkingTimeType.wtIrregular, DayDefBegin = new DateTime(2021, 3, 12, 5, 0, 0), DayDefEnd = new DateTime(2021, 3, 13, 5, 0, 0), StartWork = new DateTime(2021, 3, 12, 0, 0, 0), EndWork = new DateTime(2021, 3, 13, 0, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(0,8,0,0), NightTimeBegin = new DateTime(2021, 3, 12, 22, 0, 0), NightTimeEnd = new DateTime(2021, 3, 12, 6, 0, 0), NightTimeOvertime = null, NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2021, 3, 12, 0, 0, 0), BegEndWorkHour = new DateTime(2021, 3, 12, 5, 0, 0), BeginWorkPrecisionEnabled = true, EndWorkPrecisionEnabled = true, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 5, CalcTimePrecisionEnabled = false, CalcTimePrecision = 30, CalcTimeMargin = 4, SkipIntermediateEvents = false, MoveEntry = false, MoveEntryTime = new TimeSpan(0,0,10,0), MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, MoveExit = false, MoveExitTime = new TimeSpan(0,0,-10,0), MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(0, 6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(0, 6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Each definition is appended right after it is built. The variable then receives a
            // new object for the next day, so entries already in the list are not changed.
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);
            // D4 days (the 13th, 14th and 20th) are wdAdditional with the same 8-hour norm but
            // differ from D3 days. StartWork and EndWork run from 05:00 to 05:00, begin and end
            // precision are off, BegEndWorkHour is midnight instead of 05:00, and CalcTimeMargin
            // is 15 instead of 4.
            calendarWorkDayDef = new TaCalendarWorkDayDef {
                WorkDayDate = new DateTime(2021, 3, 13), DayDefinitionId = 13579, Code = "D4", Name = "Dzień nienormowany dodatkowy 8h", ColorCode = -8388864, WorkDayType = TaWorkDayType.wdAdditional, WorkingTimeType = TaWorkingTimeType.wtIrregular, DayDefBegin = new DateTime(2021, 3, 13, 5, 0, 0), DayDefEnd = new DateTime(2021, 3, 14, 5, 0, 0), StartWork = new DateTime(2021, 3, 13, 5, 0, 0), EndWork = new DateTime(2021, 3, 14, 5, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(0,8,0,0), NightTimeBegin = new DateTime(2021, 3, 13, 22, 0, 0), NightTimeEnd = new DateTime(2021, 3, 13, 6, 0, 0), NightTimeOvertime = null, NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2021, 3, 13, 0, 0, 0), BegEndWorkHour = new DateTime(2021, 3, 13, 0, 0, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 5, CalcTimePrecisionEnabled = false, CalcTimePrecision = 30, CalcTimeMargin = 15, SkipIntermediateEvents = false, MoveEntry = false, MoveEntryTime = new TimeSpan(0,0,10,0), MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, MoveExit = false, MoveExitTime = new TimeSpan(0,0,-10,0), MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(0, 6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(0, 6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);
            // The 14th repeats the D4 pattern under its own DayDefinitionId, 13580.
            calendarWorkDayDef = new TaCalendarWorkDayDef {
                WorkDayDate = new DateTime(2021, 3, 14), DayDefinitionId = 13580, Code = "D4", Name = "Dzień nienormowany dodatkowy 8h", ColorCode = -8388864, WorkDayType = TaWorkDayType.wdAdditional, WorkingTimeType = TaWorkingTimeType.wtIrregular, DayDefBegin = new DateTime(2021, 3, 14, 5, 0, 0), DayDefEnd = new DateTime(2021, 3, 15, 5, 0, 0), StartWork = new DateTime(2021, 3, 14, 5, 0, 0), EndWork = new DateTime(2021, 3, 15, 5, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(0,8,0,0), NightTimeBegin = new DateTime(2021, 3, 14, 22, 0, 0), NightTimeEnd = new DateTime(2021, 3, 14, 6, 0, 0), NightTimeOvertime = null, NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2021, 3, 14, 0, 0, 0), BegEndWorkHour = new DateTime(2021, 3, 14, 0, 0, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 5, CalcTimePrecisionEnabled = false, CalcTimePrecision = 30, CalcTimeMargin = 15, SkipIntermediateEvents = false, MoveEntry = false, MoveEntryTime = new TimeSpan(0,0,10,0), MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, MoveExit = false, MoveExitTime = new TimeSpan(0,0,-10,0), MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(0, 6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(0, 6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);
            // The 15th is the day WorkPeriod.FromDateTime points to once SetupTest subtracts one
            // day. It uses the same D3 settings as the tested day.
            calendarWorkDayDef = new TaCalendarWorkDayDef {
                WorkDayDate = new DateTime(2021, 3, 15), DayDefinitionId = 13349, Code = "D3", Name = "Dzień nienormowany 8h", ColorCode = -4145152, WorkDayType = TaWorkDayType.wdNormal, WorkingTimeType = TaWorkingTimeType.wtIrregular, DayDefBegin = new DateTime(2021, 3, 15, 5, 0, 0), DayDefEnd = new DateTime(2021, 3, 16, 5, 0, 0), StartWork = new DateTime(2021, 3, 15, 0, 0, 0), EndWork = new DateTime(2021, 3, 16, 0, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(0,8,0,0), NightTimeBegin = new DateTime(2021, 3, 15, 22, 0, 0), NightTimeEnd = new DateTime(2021, 3, 15, 6, 0, 0), NightTimeOvertime = null, NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2021, 3, 15, 0, 0, 0), BegEndWorkHour = new DateTime(2021, 3, 15, 5, 0, 0), BeginWorkPrecisionEnabled = true, EndWorkPrecisionEnabled = true, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 5, CalcTimePrecisionEnabled = false, CalcTimePrecision = 30, CalcTimeMargin = 4, SkipIntermediateEvents = false, MoveEntry = false, MoveEntryTime = new TimeSpan(0,0,10,0), MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, MoveExit = false, MoveExitTime = new TimeSpan(0,0,-10,0), MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(0, 6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(0, 6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);
            // Definition for the tested day. The 08:00 entry and the 16:00 end of the absence lie
            // inside both its StartWork/EndWork window and its DayDefBegin/DayDefEnd window.
            // NightTimeBegin is 22:00 and NightTimeEnd is 06:00 on the same date, and no presence
            // or absence reaches before 06:00 or after 22:00. That matches the zero night time the
            // tests expect.
            calendarWorkDayDef = new TaCalendarWorkDayDef {
                WorkDayDate = new DateTime(2021, 3, 16), DayDefinitionId = 13350, Code = "D3", Name = "Dzień nienormowany 8h", ColorCode = -4145152, WorkDayType = TaWorkDayType.wdNormal, WorkingTimeType = TaWorkingTimeType.wtIrregular, DayDefBegin = new DateTime(2021, 3, 16, 5, 0, 0), DayDefEnd = new DateTime(2021, 3, 17, 5, 0, 0), StartWork = new DateTime(2021, 3, 16, 0, 0, 0), EndWork = new DateTime(2021, 3, 17, 0, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(0,8,0,0), NightTimeBegin = new DateTime(2021, 3, 16, 22, 0, 0), NightTimeEnd = new DateTime(2021, 3, 16, 6, 0, 0), NightTimeOvertime = null, NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2021, 3, 16, 0, 0, 0), BegEndWorkHour = new DateTime(2021, 3, 16, 5, 0, 0), BeginWorkPrecisionEnabled = true, EndWorkPrecisionEnabled = true, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 5, CalcTimePrecisionEnabled = false, CalcTimePrecision = 30, CalcTimeMargin = 4, SkipIntermediateEvents = false, MoveEntry = false, MoveEntryTime = new TimeSpan(0,0,10,0), MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, MoveExit = false, MoveExitTime = new TimeSpan(0,0,-10,0), MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(0, 6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(0, 6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);
            // The 17th is the day WorkPeriod.ToDateTime points to once SetupTest adds one day.
            calendarWorkDayDef = new TaCalendarWorkDayDef {
                WorkDayDate = new DateTime(2021, 3, 17), DayDefinitionId = 13351, Code = "D3", Name = "Dzień nienormowany 8h", ColorCode = -4145152, WorkDayType = TaWorkDayType.wdNormal, WorkingTimeType = TaWorkingTimeType.wtIrregular, DayDefBegin = new DateTime(2021, 3, 17, 5, 0, 0), DayDefEnd = new DateTime(2021, 3, 18, 5, 0, 0), StartWork = new DateTime(2021, 3, 17, 0, 0, 0), EndWork = new DateTime(2021, 3, 18, 0, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(0,8,0,0), NightTimeBegin = new DateTime(2021, 3, 17, 22, 0, 0), NightTimeEnd = new DateTime(2021, 3, 17, 6, 0, 0), NightTimeOvertime = null, NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2021, 3, 17, 0, 0, 0), BegEndWorkHour = new DateTime(2021, 3, 17, 5, 0, 0), BeginWorkPrecisionEnabled = true, EndWorkPrecisionEnabled = true, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 5, CalcTimePrecisionEnabled = false, CalcTimePrecision = 30, CalcTimeMargin = 4, SkipIntermediateEvents = false, MoveEntry = false, MoveEntryTime = new TimeSpan(0,0,10,0), MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, MoveExit = false, MoveExitTime = new TimeSpan(0,0,-10,0), MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(0, 6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(0, 6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);
            calendarWorkDayDef = new TaCalendarWorkDayDef {
                WorkDayDate = new DateTime(2021, 3, 18), DayDefinitionId = 13352, Code = "D3", Name = "Dzień nienormowany 8h", ColorCode = -4145152, WorkDayType = TaWorkDayType.wdNormal, WorkingTimeType = TaWorkingTimeType.wtIrregular, DayDefBegin = new DateTime(2021, 3, 18, 5, 0, 0), DayDefEnd = new DateTime(2021, 3, 19, 5, 0, 0), StartWork = new DateTime(2021, 3, 18, 0, 0, 0), EndWork = new DateTime(2021, 3, 19, 0, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(0,8,0,0), NightTimeBegin = new DateTime(2021, 3, 18, 22, 0, 0), NightTimeEnd = new DateTime(2021, 3, 18, 6, 0, 0), NightTimeOvertime = null, NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2021, 3, 18, 0, 0, 0), BegEndWorkHour = new DateTime(2021, 3, 18, 5, 0, 0), BeginWorkPrecisionEnabled = true, EndWorkPrecisionEnabled = true, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 5, CalcTimePrecisionEnabled = false, CalcTimePrecision = 30, CalcTimeMargin = 4, SkipIntermediateEvents = false, MoveEntry = false, MoveEntryTime = new TimeSpan(0,0,10,0), MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, MoveExit = false, MoveExitTime = new TimeSpan(0,0,-10,0), MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(0, 6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(0, 6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);
            calendarWorkDayDef = new TaCalendarWorkDayDef {
                WorkDayDate = new DateTime(2021, 3, 19), DayDefinitionId = 13353, Code = "D3", Name = "Dzień nienormowany 8h", ColorCode = -4145152, WorkDayType = TaWorkDayType.wdNormal, WorkingTimeType = TaWorkingTimeType.wtIrregular, DayDefBegin = new DateTime(2021, 3, 19, 5, 0, 0), DayDefEnd = new DateTime(2021, 3, 20, 5, 0, 0), StartWork = new DateTime(2021, 3, 19, 0, 0, 0), EndWork = new DateTime(2021, 3, 20, 0, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(0,8,0,0), NightTimeBegin = new DateTime(2021, 3, 19, 22, 0, 0), NightTimeEnd = new DateTime(2021, 3, 19, 6, 0, 0), NightTimeOvertime = null, NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2021, 3, 19, 0, 0, 0), BegEndWorkHour = new DateTime(2021, 3, 19, 5, 0, 0), BeginWorkPrecisionEnabled = true, EndWorkPrecisionEnabled = true, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 5, CalcTimePrecisionEnabled = false, CalcTimePrecision = 30, CalcTimeMargin = 4, SkipIntermediateEvents = false, MoveEntry = false, MoveEntryTime = new TimeSpan(0,0,10,0), MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, MoveExit = false, MoveExitTime = new TimeSpan(0,0,-10,0), MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(0, 6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(0, 6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);
            // The 20th is a D4 day like the 13th. The calendar list ends here, so the 12th to the
            // 20th all have definitions.
            calendarWorkDayDef = new TaCalendarWorkDayDef {
                WorkDayDate = new DateTime(2021, 3, 20), DayDefinitionId = 13581, Code = "D4", Name = "Dzień nienormowany dodatkowy 8h", ColorCode = -8388864, WorkDayType = TaWorkDayType.wdAdditional, WorkingTimeType = TaWorkingTimeType.wtIrregular, DayDefBegin = new DateTime(2021, 3, 20, 5, 0, 0), DayDefEnd = new DateTime(2021, 3, 21, 5, 0, 0), StartWork = new DateTime(2021, 3, 20, 5, 0, 0), EndWork = new DateTime(2021, 3, 21, 5, 0, 0), TimeForExit = 10, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(0,8,0,0), NightTimeBegin = new DateTime(2021, 3, 20, 22, 0, 0), NightTimeEnd = new DateTime(2021, 3, 20, 6, 0, 0), NightTimeOvertime = null, NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2021, 3, 20, 0, 0, 0), BegEndWorkHour = new DateTime(2021, 3, 20, 0, 0, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 5, CalcTimePrecisionEnabled = false, CalcTimePrecision = 30, CalcTimeMargin = 15, SkipIntermediateEvents = false, MoveEntry = false, MoveEntryTime = new TimeSpan(0,0,10,0), MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, MoveExit = false, MoveExitTime = new TimeSpan(0,0,-10,0), MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.ptEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Attendance }, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayEnabled = true, SundayAndHolidayStartTime = new TimeSpan(0, 6, 0, 0), SundayAndHolidayEndTime = new TimeSpan(0, 6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);

            // Rebuilds _attendancetypes in the same setup pass, so SetupTest always receives a
            // catalogue created in the current run.
            setupAttendanceTypes();

            // Two clock events on the 16th, an entry at 08:00 and an exit at 12:15. Both are at
            // control point "Wejście Biuro" and both have IsDeleted false. The raw presence
            // between them is 4 hours 15 minutes.
            _events = new List<TaEvent>();
            // EventTypeId 1 with EventCode 0 matches PR's BeginEventId and BeginEventCode in the
            // catalogue.
            _events.Add(new TaEvent { EventID = 2137, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2021, 3, 16, 8, 0, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // The exit comes at 12:15, 15 minutes after the hourly absence starts at 12:00. PR is
            // expected to be 4 hours, that is 08:00 to 12:00, so the overlapping quarter hour is
            // not counted as PR. EventTypeId 2 with EventCode 16 matches PP.
            _events.Add(new TaEvent { EventID = 2138, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2021, 3, 16, 12, 15, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });

            // No whole-day absences, so absence time comes only from the hourly list below.
            _absences = new List<TaAbsence>();            
            // The hourly list is new on each call, so the single entry added next is never
            // duplicated across tests.
            _absenceHours = new List<TaAbsenceHourly>();
            // DE absence from 12:00 to 16:00, 4 hours. Added to 4 hours of PR, this gives the 8
            // hours both total tests expect, which equals the day's WorkHoursNorm. Its Day is the
            // 16th at midnight, the same date as the events. Its own TaAttendancePeriod has
            // ToWorkTime true and AttendanceType HourlyAbsence.
            _absenceHours.Add(new TaAbsenceHourly
            {
                    StartDate	= new DateTime(2021,3,16, 12,0,0),
                    EndDate	= new DateTime(2021,3,16, 16,0,0),
                    Day	= new DateTime(2021,3,16),
                    AttendanceType	= new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.ptAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.HourlyAbsence }

            });
            // Empty holiday list, so the period carries no holidays.
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Checks the value from GetCalcTimePeriod after a full rebuild and calculation.
        /// </summary>
        [Test]
        public void ZenrarixArabIsWorkTimeOK()
        {
            // Rebuilds every input before calculating. The fixture's fields outlive a single test,
            // so skipping this would reuse state from whichever test ran before.
            SetupEmployee();
            SetupTest();
            // Runs the calculation on the fresh period. The result is read back through
            // CalculationEngine.WorkHistory(), so this call has to come before any query.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Queried for the whole period passed in. Only the 16th has events or absences.
            var calcWorkTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 8 hours expected: 4 hours of PR (08:00 to 12:00) plus the 4-hour DE absence (12:00
            // to 16:00). CalcTimePrecisionEnabled is false on the tested day.
            Assert.AreEqual(new TimeSpan(0,8,0,0), calcWorkTime);
        }

        /// <summary>
        /// Checks GetTimePeriod, which is expected to give the same 8 hours as GetCalcTimePeriod in
        /// this scenario.
        /// </summary>
        [Test]
        public void ZenrarixArabIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // Same calculation as in the other tests, run again on newly built inputs.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTotalTime = CalculationEngine.WorkHistory().GetTimePeriod();
            // Also 8 hours, not 8 hours 15 minutes. The raw 4 h 15 min of presence plus the 4-hour
            // absence would add up to 8 h 15 min, so the expected value counts the 12:00 to 12:15
            // overlap only once.
            Assert.AreEqual(new TimeSpan(0,8,0,0), calcTotalTime);
        }

        /// <summary>
        /// Checks the PR share on its own, separate from the absence time.
        /// </summary>
        [Test]
        public void ZenrarixArabIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums one attendance type by its Code, here PR.
            var calcWorkTimeAttendance = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // 4 hours of PR, from 08:00 to 12:00, rather than the raw 4 hours 15 minutes up to the
            // 12:15 exit.
            Assert.AreEqual(new TimeSpan(0, 4, 0, 0), calcWorkTimeAttendance);
        }
        
        /// <summary>
        /// Checks the night-time total against the day definition's 22:00 to 06:00 night window.
        /// </summary>
        [Test]
        public void ZenrarixArabIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcNightTimeAttendance = CalculationEngine.WorkHistory().GetNightTime();
            // Zero, because all presence and absence lies between 08:00 and 16:00, outside the
            // 22:00 to 06:00 hours.
            Assert.AreEqual(new TimeSpan(0,0,0,0), calcNightTimeAttendance);
        }

        /// <summary>
        /// Checks the overtime sum over all overtime types together.
        /// </summary>
        [Test]
        public void ZenrarixArabIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // calcNightTimeAttendance here holds the result of GetOvertimesSum.
            var calcNightTimeAttendance = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Zero: 4 hours of PR plus 4 hours of DE equals the 8-hour WorkHoursNorm, so there is
            // no time above the norm.
            Assert.AreEqual(new TimeSpan(0,0,0,0), calcNightTimeAttendance);
        }

        /// <summary>
        /// Checks the overtime type N1 by its code.
        /// </summary>
        [Test]
        public void ZenrarixArabIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Neither clock event has one of the overtime types' BeginEventId values (6 to 10);
            // the events' type ids are 1 and 2.
            var calcOvertimeType = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // Zero N1 time, in line with the zero overtime sum.
            Assert.AreEqual(new TimeSpan(0,0,0,0), calcOvertimeType);
        }

        /// <summary>
        /// Checks the overtime type N2 by its code, with the same inputs as the N1 test.
        /// </summary>
        [Test]
        public void ZenrarixArabIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcOvertimeType = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // Zero N2 time, in line with the zero overtime sum.
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), calcOvertimeType);
        }

        /// <summary>
        /// Checks the overtime type N3 by its code.
        /// </summary>
        [Test]
        public void ZenrarixArabIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcOvertimeType = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // Zero N3 time. The tested day is wdNormal, not one of the wdAdditional D4 days.
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), calcOvertimeType);
        }

        /// <summary>
        /// Checks the overtime type N4 by its code.
        /// </summary>
        [Test]
        public void ZenrarixArabIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcOvertimeType = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // Zero N4 time, in line with the zero overtime sum.
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), calcOvertimeType);
        }

        /// <summary>
        /// Checks the overtime type N5 by its code.
        /// </summary>
        [Test]
        public void ZenrarixArabIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcOvertimeType = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // Zero N5 time, in line with the zero overtime sum.
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), calcOvertimeType);
        }

        /// <summary>
        /// Checks the Sunday-and-holiday total for the period.
        /// </summary>
        [Test]
        public void ZenrarixArabIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Every day definition has SundayAndHolidayEnabled true, with
            // SundayAndHolidayStartTime and SundayAndHolidayEndTime both at 06:00.
            var calcSunAndholiday = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // Zero, because the 16th is a Tuesday and _holidays is empty.
            Assert.AreEqual(new TimeSpan(0,0,0,0), calcSunAndholiday);
        }
        /// <summary>
        /// Checks the delay total for the tested day.
        /// </summary>
        [Test]
        public void ZenrarixArabIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // calcSunAndholiday here holds the result of GetDelays.
            var calcSunAndholiday = CalculationEngine.WorkHistory().GetDelays();
            // Zero, with the entry at 08:00 on an irregular (wtIrregular) day whose DelayAfterTime
            // is left at DateTime.MinValue.
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), calcSunAndholiday);
        }


        /// <summary>
        /// Checks the earlier-exit total for the tested day.
        /// </summary>
        [Test]
        public void ZenrarixArabIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // calcSunAndholiday here holds the result of GetEarlierExits.
            var calcSunAndholiday = CalculationEngine.WorkHistory().GetEarlierExits();
            // Zero, even though the last clock event is the 12:15 exit. The DE absence runs on to
            // 16:00, and EarlierExitBeforeTime is left at DateTime.MinValue.
            Assert.AreEqual(new TimeSpan(0, 0, 0, 0), calcSunAndholiday);
        }
    }
}

/*
 * Builds the inputs for one employee's time-and-attendance calculation over a single day split
 * into manual shifts, runs CalculationEngine.CalculateWorkResults on them and checks the totals
 * read back through CalculationEngine.WorkHistory(). SetupEmployee fills the private fields with
 * new objects: the employee and calendar, the attendance-type catalogue, the clock events, the
 * empty absence lists and the holidays. SetupTest then wraps those fields into a new TaWorkPeriod
 * that spans one day either side of the tested day. Each test runs both setup steps in that order,
 * calculates and asserts exactly one figure. Every expected value follows from a 05:55 entry and a
 * 16:02 exit measured against a 06:00–14:00 first shift with an 8-hour norm.
 */
using System;
using NUnit.Framework;
using System.Collections.Generic;

using Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture for one employee on a manually defined three-shift day (4 Jan 2021) with a
    /// predefined N1 overtime slot. Each test rebuilds all inputs, runs the engine and checks one
    /// total. The expected values come from a single real pair of events: entry at 05:55 and exit
    /// at 16:02.
    /// </summary>
    [TestFixture]
    public class T646_Zmianowy_ManualShiftsOvertimes : TestBase
    {
        /// <summary>
        /// Input to CalculationEngine.CalculateWorkResults. It is rebuilt by SetupTest before every
        /// calculation, so no test sees objects changed by another test.
        /// </summary>
        public TaWorkPeriod WorkPeriod
        {
            // Returns whatever SetupTest last built. It is null before the first SetupTest call on
            // a new fixture instance, so reading it earlier gives the engine nothing to work on.
            get;
            // The setter is public, but every test overwrites the value through SetupTest before
            // calculating, so a value set from outside would not survive into a test's
            // calculation.
            set;
        }

        /// <summary>
        /// Shared by the calendar, the events and WorkPeriod. Every TaEvent points back to this
        /// same instance through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Both are midnight on 4 Jan. SetupTest widens the range by one day on each side.
        /// </summary>
        private DateTime _fromDateTime, _toDateTime;
        /// <summary>
        /// Filled in SetupEmployee with two dates that also carry holiday day definitions in the
        /// calendar. SetupTest passes the list itself to WorkPeriod.Holidays, so an entry added
        /// after SetupTest would still reach the engine.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds four events: the live entry and exit pair plus two events flagged IsDeleted. The
        /// whole list, deleted entries included, goes to WorkPeriod.EventsList, and it is left to
        /// the engine to skip the flagged ones.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Created empty on each SetupEmployee call and shared with WorkPeriod.Absences. Because a
        /// new list is made every time, entries added during one test cannot carry over into the
        /// next.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly counterpart of _absences. It is also empty and is handed to
        /// WorkPeriod.HourlyAbsences, so no hourly absence can shorten or replace the counted work
        /// time.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;

        /// <summary>
        /// Catalogue of attendance codes. Tests look totals up by Code ("PR", "N1"…N5), so those
        /// codes must stay unique and unchanged.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Runs the same two steps, in the same order, that each test calls directly. SetupEmployee
        /// must run first because SetupTest copies the fields it fills.
        /// </summary>
        public void InitializaData()
        {
            // Must come first. Without it the lists are still null and _fromDateTime is
            // DateTime.MinValue, and calling AddDays(-1) on MinValue in SetupTest throws
            // ArgumentOutOfRangeException.
            SetupEmployee();
            // Only builds WorkPeriod and calculates nothing. A caller of this helper still has to
            // pass WorkPeriod to CalculationEngine.CalculateWorkResults before it reads any
            // result.
            SetupTest();
        }

        /// <summary>
        /// Builds a fresh TaWorkPeriod from the current fields. Call it only after SetupEmployee,
        /// or the lists are null and the dates are default.
        /// </summary>
        private void SetupTest()
        {
            // A period left behind by an earlier call is released before the new one is created.
            // The assignment below replaces the reference in either case, so no part of the old
            // period reaches the new one.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The period runs from 3 Jan 00:00 to 5 Jan 00:00, one day either side of the tested
            // day. This keeps the night shift that ends at 06:00 on 5 Jan and the neighbouring
            // calendar days inside the range. The collections are assigned by reference, not
            // copied.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(+1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                HourlyAbsences = _absenceHours,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// Fills the attendance-type catalogue. PeriodType 0 entries carry a BeginEventId and
        /// BeginEventCode that link them to event types. PeriodType 1 entries use -1 for both and
        /// are listed as absences.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call keeps types from piling up across tests. List order is
            // simply the order of the Add calls, and the AttendanceTypeId values do not follow it:
            // for example, 31 and 36 come before 26.
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR is the code whose total HerbertGerstnerIsWorkTimeAttendanceOK reads. Its
            // BeginEventCode 0 matches the EventCode of the "Wejście" events below.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -1052689, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 1, BeginEventCode = 0, 
                PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.WorkTime 
            });
            // BeginEventCode 16 matches the EventCode of the "Wyjście" events below. ToWorkTime is
            // false here, unlike PR.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1910585, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 2, BeginEventCode = 16, 
                PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.WorkTime 
            });
            // WS counts toward work time like PR and uses BeginEventCode 17. No event in _events
            // carries code 17, so in this fixture WS only sits in the catalogue.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -16711681, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 3, BeginEventCode = 17, 
                PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.WorkTime 
            });
            // SN is the type named in the day's min and max constraints further down. IsBreak is
            // true while ToWorkTime also stays true.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 4, BeginEventCode = 18, 
                PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = true, AttendanceType = AdditionalsType.WorkTime 
            });
            // PO is a break that is excluded from work time (ToWorkTime false). SN, by contrast,
            // is a break that counts. No event here uses code 19, so the contrast is not
            // exercised.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 5, BeginEventCode = 19, 
                PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = true, AttendanceType = AdditionalsType.WorkTime 
            });
            // From ZP on, BeginEventId no longer equals AttendanceTypeId as it does for the first
            // five entries: ZP has AttendanceTypeId 6 but BeginEventId 11, with event code 25.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 11, BeginEventCode = 25, 
                PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.WorkTime 
            });
            // DYZ counts toward work time and is not a break. Code 26 appears on no event, so no
            // DYZ time can be produced from the live pair.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 12, BeginEventCode = 26, 
                PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.WorkTime 
            });
            // WSZ uses code 150 and WES further down uses 151. Both lie well above the codes of
            // the other event-linked types, and neither appears on any event in _events.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -8388480, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 18, BeginEventCode = 150, 
                PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.WorkTime 
            });
            // US1 is the only one of the five US entries that is excluded from work time. It is
            // also flagged as a break.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 9, Code = "US1", Name = "Szatnia", ShortName = "", Color = -10185235, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 13, BeginEventCode = 101, 
                PredefinedCode = "US1", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = true, AttendanceType = AdditionalsType.WorkTime 
            });
            // US2 and US3 are both breaks that still count toward work time. Their codes are 102
            // and 103.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -16129, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 14, BeginEventCode = 102, 
                PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = true, AttendanceType = AdditionalsType.WorkTime 
            });
            // This US3 entry has the same Id, Code and flags as the separate US3 objects that
            // every day definition builds for MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod. MoveEntry and MoveExit are false on all days, so those
            // objects are set while the moves themselves stay off.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 15, BeginEventCode = 103, 
                PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = true, AttendanceType = AdditionalsType.WorkTime 
            });
            // US4 and US5 differ from US1 to US3 in that they are not breaks. Both count toward
            // work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 16, BeginEventCode = 104, 
                PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.WorkTime 
            });
            // The last of the five US entries, with BeginEventId 17 and code 105. No event uses
            // it.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 13, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 17, BeginEventCode = 105, 
                PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.WorkTime 
            });
            // PNP has AttendanceTypeId 31 yet sits ahead of the N entries, whose Ids are 26 to 30.
            // The tests pass a Code string, not an Id, to read totals.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -64, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 19, BeginEventCode = 30, 
                PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = true, AttendanceType = AdditionalsType.WorkTime 
            });
            // WES closes the event-linked work-time entries. Its code 151 directly follows WSZ's
            // 150.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 36, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 21, BeginEventCode = 151, 
                PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.WorkTime 
            });
            // N1 is the code used by the predefined overtime interval on 4 Jan and read by
            // HerbertGerstnerIsOvertimeN1OK. AttendanceType 0 here is shared with N2–N6.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 6, BeginEventCode = 20, 
                PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Overtimes 
            });
            // N2 through N5 are each asserted to total zero. With the events shown, all overtime
            // is expected under N1.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 7, BeginEventCode = 21, 
                PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Overtimes 
            });
            // N3 is an overtime type like N1, with code 22. Its test expects zero because the
            // tested day is defined as TaWorkDayType.WorkDay and its date is not in _holidays.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 28, Code = "N3", Name = "Praca sobota niedziela", ShortName = "", Color = -12566464, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 8, BeginEventCode = 22, 
                PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Overtimes 
            });
            // N4 shares every flag with N2 and N3. Only its Id, code and Name differ.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -3552823, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 9, BeginEventCode = 23, 
                PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Overtimes 
            });
            // N5's Name ends with a trailing space, as NUN's and PZ's do. The Code values the
            // tests use have no trailing space.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 10, BeginEventCode = 24, 
                PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Overtimes 
            });
            // N6 has no linked event (-1/-1), although its PeriodType is 0.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 39, Code = "N6", Name = "Nadgodziny w godzinach nocnych", ShortName = "", Color = -8355712, 
                PeriodType = TaAttendancePeriodType.Normal, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "N6", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Overtimes 
            });
            // From here on every type has PeriodType 1 and no begin event. _absences and
            // _absenceHours stay empty, so none of these should add time in this fixture.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            // NU differs from NN only in counting toward work time. With no absence records in the
            // period, neither of them can add to a total.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            // DE, KR, ZLA, L4, SZ and PZ all count toward work time while keeping Holiday false.
            // This sets them apart from the leave entries that follow.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            // ONC is the first absence with Holiday true. ToLeaveAllowance is false on every entry
            // in this catalogue.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            // KR has the same flags as DE. Only its Id, code and Name differ.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -2804988, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            // UW, UWZ, UM, UT, UWY, UO and OND, together with ONC above, all set both Holiday and
            // ToWorkTime to true.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -16744193, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -7722014, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            // UB is the only absence that sets Holiday true while excluding the time from work
            // time.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            // ZLA has AttendanceTypeId 40, the highest in the catalogue, yet it is listed before
            // L4, which has Id 32.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 40, Code = "ZLA", Name = "Zwolnienie lekarskie", ShortName = "", Color = -16256, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "ZLA", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 32, Code = "L4", Name = "Zasiłek chorobowy", ShortName = "", Color = -16129, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            // NN, UB and NUN are the only absence entries with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 33, Code = "NUN", Name = "Nieobecność usprawiedliwiona niepłatna ", ShortName = "", Color = -128, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 38, Code = "OND", Name = "Opieka nad dzieckiem", ShortName = "", Color = -11814089, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "OND", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 34, Code = "SZ", Name = "Szkolenie", ShortName = "", Color = -7672598, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
            // PZ is the last entry. The catalogue ends with 37 types, and every Code in it is
            // distinct, which the Code-based lookups in the tests depend on.
            _attendancetypes.Add(new TaAttendancePeriod()
            { 
                AttendanceTypeId = 35, Code = "PZ", Name = "Praca Zdalna ", ShortName = "", Color = -4194112, 
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, 
                PredefinedCode = "PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, 
                IsBreak = false, AttendanceType = AdditionalsType.Absences 
            });
        }

        /// <summary>
        /// Builds the employee, the calendar (31 Dec 2020 to 8 Jan 2021), the attendance types, the
        /// events and the holidays. Every call creates new objects, so tests stay independent.
        /// </summary>
        private void SetupEmployee()
        {
            // Both ends are the single tested day. SetupTest adds the one-day margin.
            _fromDateTime = new DateTime(2021, 1, 4, 0, 0, 0);
            // The end equals the start, so the unwidened range would be empty. SetupTest's one-day
            // shift on each side turns it into 48 hours, from midnight before the previous day to
            // midnight after the tested day.
            _toDateTime = new DateTime(2021, 1, 4, 0, 0, 0);

            // The calendar starts with an empty day list. Each TaCalendarWorkDayDef below is
            // appended in date order.
            _employee = new TaEmployee
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Nowak",
                FirstName = "Jan",
                Calendar = new TaCalendar
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2021,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // One variable is reused for every day. Each object is finished and added before the
            // variable is reassigned, except that the 4 Jan day gets its intervals, shifts and
            // constraints before it is added.
            TaCalendarWorkDayDef dayDef;
            // 31 Dec 2020 is a fixed 07:00–15:00 day that lies outside the work period. It exists
            // so the calendar covers the dates around the range.
            dayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 12, 31, 0, 0, 0),
                DayDefinitionId = 77836,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2020, 12, 31, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 12, 31, 19, 0, 0),
                StartWork = new DateTime(2020, 12, 31, 7, 0, 0),
                EndWork = new DateTime(2020, 12, 31, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = -1,
                WorkHoursNorm = new TimeSpan(8, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2020, 12, 31, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 12, 31, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2020, 12, 31, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 12, 31, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(2020, 12, 31, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2020, 12, 31, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The calendar gets nine consecutive days, appended in date order, ending with the
            // last padding day. This first one lies outside the work period.
            _employee.Calendar.CalendarDays.Add(dayDef);
            // 1 Jan is a holiday day. Its times, norm and night window are all zero-length, and it
            // matches the first entry in _holidays.
            dayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 1, 1, 0, 0, 0),
                DayDefinitionId = 78040,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 1, 1, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 1, 0, 0, 0),
                StartWork = new DateTime(2021, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2021, 1, 1, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = -1,
                WorkHoursNorm = new TimeSpan(0, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 1, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 1, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 1, 1, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 0,
                EndWorkPrecision = 0,
                BeginWorkMargin = 0,
                EndWorkMargin = 0,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The holiday has every time field at midnight and a zero norm. It lies two days
            // before the work period starts.
            _employee.Calendar.CalendarDays.Add(dayDef);
            // 2 and 3 Jan are the D11 fixed days, with WorkDayType 1. SundayAndHolidayEnabled is
            // true on them, but no events fall on those dates.
            dayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 1, 2, 0, 0, 0),
                DayDefinitionId = 80008,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 1, 2, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 2, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 2, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 2, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = -1,
                WorkHoursNorm = new TimeSpan(8, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 2, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 2, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 1, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 2, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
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
            // The first of two DayOff days. The work period starts at midnight of the second, so
            // that second DayOff day is the only one inside the calculated range.
            _employee.Calendar.CalendarDays.Add(dayDef);
            // Same as the previous day in every field except WorkDayDate and DayDefinitionId.
            dayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 1, 3, 0, 0, 0),
                DayDefinitionId = 80009,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 1, 3, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 3, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 3, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 3, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = -1,
                WorkHoursNorm = new TimeSpan(8, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 3, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 3, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 1, 3, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 3, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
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
            // After this Add the calendar holds the four days before the tested day. The tested
            // day's own Add waits until its overtime slot, shifts and constraints are attached.
            _employee.Calendar.CalendarDays.Add(dayDef);
            // This is the day under test. WorkingTimeType 3 with ManualShiftsEnabled and
            // NumberOfShifts 3 means the three TaManualShift entries below define the hours.
            // DayDefBegin, StartWork and related fields are left at midnight. OvertimeCalcType 1
            // is set only on this day; all other days use -1. DelayAfterTime and
            // EarlierExitBeforeTime are MinValue, and the tests expect zero delays and zero early
            // exits.
            dayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 1, 4, 0, 0, 0),
                DayDefinitionId = 2510,
                Code = "D5",
                Name = "Dzień 3-zmianowy",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2021, 1, 4, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 4, 0, 0, 0),
                StartWork = new DateTime(2021, 1, 4, 0, 0, 0),
                EndWork = new DateTime(2021, 1, 4, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 4, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 4, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                ManualShiftsEnabled = true,
                BegFirstShiftDate = new DateTime(2021, 1, 4, 6, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 4, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 10,
                EndWorkPrecision = 10,
                BeginWorkMargin = 3,
                EndWorkMargin = 3,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Predefined N1 slot from 08:00 to 08:15, inside shift 1. The tests still expect PR =
            // 8:00 and N1 = 2:02. So this slot does not move time out of the 06:00–14:00 shift or
            // add its 15 minutes to N1 here.
            dayDef.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 1, 4, 8, 0, 0),
                EndInterval = new DateTime(2021, 1, 4, 8, 15, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Overtimes
                },
                Trim = false
            });
            // Shift 1 is 06:00–14:00, and an entry between 02:00 and 10:00 selects it. The 05:55
            // entry falls in this range, so the day is calculated against shift 1. The ranges of
            // consecutive shifts meet at their ends: 10:00 and 18:00.
            dayDef.Shifts.Add(new TaManualShift
            {
                Number = 1,
                StartWork = new DateTime(2021, 1, 4, 6, 0, 0),
                EndWork = new DateTime(2021, 1, 4, 14, 0, 0),
                EntryRangeFrom = new DateTime(2021, 1, 4, 2, 0, 0),
                EntryRangeTo = new DateTime(2021, 1, 4, 10, 0, 0),
            });
            // Shift 2 is 14:00–22:00, selected by an entry between 10:00 and 18:00.
            dayDef.Shifts.Add(new TaManualShift
            {
                Number = 2,
                StartWork = new DateTime(2021, 1, 4, 14, 0, 0),
                EndWork = new DateTime(2021, 1, 4, 22, 0, 0),
                EntryRangeFrom = new DateTime(2021, 1, 4, 10, 0, 0),
                EntryRangeTo = new DateTime(2021, 1, 4, 18, 0, 0),
            });
            // Shift 3 crosses midnight, running 22:00 to 06:00 on 5 Jan. Its entry range also ends
            // on 5 Jan at 02:00. This is why the work period extends past 4 Jan.
            dayDef.Shifts.Add(new TaManualShift
            {
                Number = 3,
                StartWork = new DateTime(2021, 1, 4, 22, 0, 0),
                EndWork = new DateTime(2021, 1, 5, 6, 0, 0),
                EntryRangeFrom = new DateTime(2021, 1, 4, 18, 0, 0),
                EntryRangeTo = new DateTime(2021, 1, 5, 2, 0, 0),
            });
            // Caps SN (breakfast) at 15 minutes with trimming. There are no SN events, so this cap
            // should not change any asserted total.
            dayDef.ListNormativeMaxConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                TimeValue = new TimeSpan(0, 15, 0),
                ActualValue = null,
                Trim = true
            });
            // The SN minimum is zero. Together with the 15-minute cap above, this gives SN an
            // allowed range of 0–15 minutes.
            dayDef.ListNormativeMinConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                TimeValue = new TimeSpan(0, 0, 0),
                ActualValue = null,
                Trim = true
            });
            // The 4 Jan day must be added after its overtimes, shifts and constraints are
            // attached. Those are added to this same object, so the calendar sees them either way.
            _employee.Calendar.CalendarDays.Add(dayDef);
            // 5 Jan is a fixed D10 day that follows the tested day. The end of shift 3 falls on
            // it, but no events do.
            dayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 1, 5, 0, 0, 0),
                DayDefinitionId = 77838,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 1, 5, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 5, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 5, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 5, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = -1,
                WorkHoursNorm = new TimeSpan(8, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 5, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 5, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 1, 5, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 5, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(2021, 1, 5, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 1, 5, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Unlike the tested day, this fixed day sets DelayAfterTime and EarlierExitBeforeTime
            // to its own 07:00 start and 15:00 end. The period's end at midnight falls exactly on
            // its date.
            _employee.Calendar.CalendarDays.Add(dayDef);
            // 6 Jan is the second holiday and matches the second _holidays entry.
            dayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 1, 6, 0, 0, 0),
                DayDefinitionId = 78041,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 1, 6, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 6, 0, 0, 0),
                StartWork = new DateTime(2021, 1, 6, 0, 0, 0),
                EndWork = new DateTime(2021, 1, 6, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = -1,
                WorkHoursNorm = new TimeSpan(0, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 6, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 6, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 1, 6, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 6, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 0,
                EndWorkPrecision = 0,
                BeginWorkMargin = 0,
                EndWorkMargin = 0,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Second holiday, built field for field like the first apart from WorkDayDate and
            // DayDefinitionId.
            _employee.Calendar.CalendarDays.Add(dayDef);
            // 7 and 8 Jan are fixed D10 days with no events. They only pad the calendar.
            dayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 1, 7, 0, 0, 0),
                DayDefinitionId = 77839,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 1, 7, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 7, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 7, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 7, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = -1,
                WorkHoursNorm = new TimeSpan(8, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 7, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 7, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 1, 7, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 7, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(2021, 1, 7, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 1, 7, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // First padding day. It has the same fixed 07:00–15:00 setup as the other D10 days.
            _employee.Calendar.CalendarDays.Add(dayDef);
            // Last calendar day. Nothing in the events or the period reaches it.
            dayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 1, 8, 0, 0, 0),
                DayDefinitionId = 77840,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 1, 8, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 8, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 8, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 8, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = -1,
                WorkHoursNorm = new TimeSpan(8, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 8, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 8, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 1, 8, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 1, 8, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(2021, 1, 8, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 1, 8, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // All nine days are in place. No day definition reads _attendancetypes: each day
            // builds its own TaAttendancePeriod objects for moves, overtime slots and constraints,
            // so changing the catalogue does not change them.
            _employee.Calendar.CalendarDays.Add(dayDef);

            // Must run before SetupTest, which reads _attendancetypes.
            setupAttendanceTypes();


            // Only the first two events are live: entry 05:55 (EventCode 0) and exit 16:02
            // (EventCode 16). The expected totals are derived from this pair.
            _events = new List<TaEvent>();
            // Its EventCode 0 equals PR's BeginEventCode, so the stretch it opens is expected to
            // count as PR. At 05:55 it comes 5 minutes before shift 1 starts, and those 5 minutes
            // make up the whole gap between the 10:07 and 10:02 totals.
            _events.Add(new TaEvent { EventID = 6952, AnEmployee = _employee, EventDate = new DateTime(2021, 1, 4, 5, 55, 0), IsDeleted = false, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // Its EventCode 16 equals PP's BeginEventCode. At 16:02 it comes 2 hours 2 minutes
            // after shift 1 ends at 14:00, which is where every 2:02 in the assertions comes from.
            _events.Add(new TaEvent { EventID = 6953, AnEmployee = _employee, EventDate = new DateTime(2021, 1, 4, 16, 02, 0), IsDeleted = false, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // These two events are marked IsDeleted. The asserted values match the 05:55–16:02
            // pair, not 08:00–16:00. For example, from 08:00–16:00 PR would not be a full 8:00
            // together with 2:02 of N1.
            _events.Add(new TaEvent { EventID = 3511, AnEmployee = _employee, EventDate = new DateTime(2021, 1, 4, 8, 00, 0), IsDeleted = true, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // Every event gets its own TaControlPoint and TaEventType objects. The two controllers
            // differ only in ControlPointTaid, Address and Name.
            _events.Add(new TaEvent { EventID = 3512, AnEmployee = _employee, EventDate = new DateTime(2021, 1, 4, 16, 00, 0), IsDeleted = true, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false } });
            // Empty on purpose, so no absence type adds to any total.
            _absences = new List<TaAbsence>();
            // Left empty, like _absences, so the work-time and overtime totals come from the
            // events alone.
            _absenceHours = new List<TaAbsenceHourly>();
            
            // The dates match the two SW calendar days, 1 Jan and 6 Jan. Both fall outside the 3–5
            // Jan work period.
            _holidays = new List<TaHoliday>();
            // HolidayName is empty here. HolidayDate is the only field that ties the entry to the
            // matching calendar day.
            _holidays.Add(new TaHoliday { HolidayName = "", HolidayDate = new DateTime(2021, 1, 1) });
            // Also outside the 48-hour period. The Sunday-and-holiday test therefore has no
            // holiday date inside the range to pick up.
            _holidays.Add(new TaHoliday { HolidayName = "", HolidayDate = new DateTime(2021, 1, 6) });
        }

        /// <summary>
        /// Each test repeats setup and calculation before reading a single total, so tests do not
        /// depend on run order.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            // SetupEmployee must come before SetupTest. Swapping them would build WorkPeriod from
            // the previous run's objects, or from nulls on the first run.
            SetupEmployee();
            // The WorkPeriod built here holds only objects created by the SetupEmployee call just
            // before, so the engine gets nothing left over from a test that ran earlier.
            SetupTest();
            // WorkPeriod is the only argument, so the calendar, events, catalogue and holidays all
            // reach the engine through it.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The results are read through CalculationEngine.WorkHistory() after the calculation,
            // not from WorkPeriod.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Counted work time is 06:00–16:02 = 10:02. The 5 minutes before the shift-1 start at
            // 06:00 are not counted.
            Assert.AreEqual(new TimeSpan(10, 2, 0), totalTime);
        }

        /// <summary>
        /// Same inputs as the work-time test, but it reads GetTimePeriod instead. The difference
        /// between the two expected values, 10:07 − 10:02 = 0:05, is exactly the early arrival from
        /// 05:55 to 06:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetTimePeriod is expected to count from the raw 05:55 event, while GetCalcTimePeriod
            // counts from the 06:00 shift start.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetTimePeriod();
            // Raw presence from the 05:55 entry to the 16:02 exit is 10:07, which includes the 5
            // minutes before the shift.
            Assert.AreEqual(new TimeSpan(10, 07, 0), totalTime);
        }

        /// <summary>
        /// Splits the counted time by code: 8:00 is expected under PR and 2:02 under N1, and 8:00 +
        /// 2:02 = 10:02, the work-time total.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The string matches both Code and PredefinedCode of the PR entry in
            // setupAttendanceTypes. Changing either one there may make this lookup miss.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // PR is the full shift-1 length, 06:00–14:00 = 8:00, even though the predefined N1
            // slot lies inside that span.
            Assert.AreEqual(new TimeSpan(8, 00, 0), totalTime);
        }

        /// <summary>
        /// Reads the night-time total for the same single day.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Shift 3 runs 22:00–06:00, and a night-shift entry would have put most of its hours
            // in the night window. The 05:55 entry selected shift 1 instead, which keeps this
            // total at zero.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetNightTime();
            // The night window is 22:00–06:00. The only time inside it is 05:55–06:00, which is
            // not counted as work, so night time is expected to be zero.
            Assert.AreEqual(new TimeSpan(0, 00, 0), totalTime);
        }

        /// <summary>
        /// Sums overtime over all codes. The per-code tests below split this same figure as 2:02
        /// under N1 and zero under each of N2 to N5.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The tested day is the only one with OvertimeCalcType 1. Every other day uses -1.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Overtime is the time after the end of shift 1: 14:00–16:02 = 2:02. This equals work
            // time 10:02 minus the 8:00 norm.
            Assert.AreEqual(new TimeSpan(2, 2, 0), totalTime);
        }

        /// <summary>
        /// The 08:00–08:15 N1 slot lies inside shift 1. The expected 2:02 covers 14:00–16:02 only,
        /// so the slot's 15 minutes are not added here.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The same Code-based lookup as for PR. If N1 were renamed in the catalogue, this call
            // would ask for a code that no longer exists.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // All of the 2:02 overtime is expected under N1, matching the total in
            // HerbertGerstnerIsOvertimeOK.
            Assert.AreEqual(new TimeSpan(2, 2, 0), totalTime);
        }

        /// <summary>
        /// N2 to N5 are checked in four separate tests with the same zero expectation, so a failure
        /// names the affected code in the test name.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Any N2 time would also have to show up in GetOvertimesSum, which is fixed at 2:02
            // and already fully claimed by N1.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // N2–N5 are expected to be zero. Any overtime appearing under them would also have to
            // be taken out of N1.
            Assert.AreEqual(new TimeSpan(0, 0, 0), totalTime);
        }

        /// <summary>
        /// N3 is expected to be zero on a WorkDay that is not in _holidays.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Read by Code like the other N lookups.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), totalTime);
        }

        /// <summary>
        /// Same setup and the same zero expectation as N2 and N3, for code N4.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Read by Code. Code 23 appears on no event, so no N4 period can be opened directly.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), totalTime);
        }

        /// <summary>
        /// Last of the per-code overtime tests. N6 gets no test of its own.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Read by Code. Code 24 appears on no event.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), totalTime);
        }

        /// <summary>
        /// Reads the Sunday-and-holiday total over the whole period. The DayOff day inside the
        /// range has SundayAndHolidayEnabled true but no events, and the expected zero assumes no
        /// time is attributed to it.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The tested day leaves SundayAndHolidayStartTime and SundayAndHolidayEndTime at zero,
            // while the neighbouring fixed days use 06:00 for both.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // 4 Jan has SundayAndHolidayEnabled false and is not in _holidays, so no Sunday or
            // holiday time is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), totalTime);
        }

        /// <summary>
        /// Delay is measured against the selected shift. Its 06:00 start is 5 minutes after the
        /// entry, so there is no lateness to report.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the delay total for the same single calculation.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetDelays();
            // The 05:55 entry is before the 06:00 shift start, and DelayAfterTime is MinValue for
            // this day, so no delay is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), totalTime);
        }

        /// <summary>
        /// Early leaving would need an exit before shift 1 ends at 14:00. The live exit comes 2:02
        /// after that.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // EarlierExitBeforeTime is MinValue on the tested day, so the check depends on the
            // selected shift's 14:00 end.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetEarlierExits();
            // The 16:02 exit is after the 14:00 shift end, so no early leaving is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), totalTime);
        }
    }
}

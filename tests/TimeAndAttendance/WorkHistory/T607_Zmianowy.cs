/*
 * Checks the time-and-attendance calculation for one shift worker on a single three-shift work day
 * with one entry and one exit. Every test follows the same path. SetupEmployee fills the private
 * fields: the date range, the employee with a one-day calendar, the attendance types, two events,
 * and empty absence and holiday lists. SetupTest then wraps those fields in a new TaWorkPeriod,
 * CalculationEngine.CalculateWorkResults runs on it, and one figure read from
 * CalculationEngine.WorkHistory() is compared with an expected TimeSpan. The fields are shared
 * state that each test rebuilds, so the two setup calls must run in that order before the
 * calculation. Only work time, total time and the "PR" sum are expected to be non-zero.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture for one shift worker with one calendar day (2015-01-02) and one entry/exit pair.
    /// Each test rebuilds all state itself, because NUnit reuses one fixture instance for every
    /// test and these fields would otherwise carry over from an earlier test.
    /// </summary>
    [TestFixture]
    public class T607_Zmianowy :TestBase
    {
        /// <summary>
        /// The employee object is shared by the work period and by both events (AnEmployee), so all
        /// of them must come from the same SetupEmployee call.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the worked range, at midnight of the worked day. The engine never sees this
        /// value unchanged: SetupTest subtracts one day from it to get WorkPeriod.FromDateTime.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds the same midnight as _fromDateTime, so the range before widening is empty in
        /// length. SetupTest adds one day, which makes the end of the window the midnight two days
        /// after the window start.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Passed unchanged as WorkPeriod.Holidays. SetupEmployee leaves it empty, and the Sunday
        /// and holiday test expects zero on that basis. Adding an entry on the worked day changes
        /// the premise of that test.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// The two clock events, added in time order: entry first, then exit. Both refer to the
        /// same _employee instance that the work period carries.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Kept empty by SetupEmployee. Because of that, none of the Absence-type entries in the
        /// attendance list can receive time in these tests.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// The codes in this list are the keys the assertions pass to
        /// GetAttendanceSumCalcTimePeriod ("PR", "N1" to "N5"). Renaming a code here without
        /// changing the tests makes those lookups refer to a type that no longer exists.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Rebuilt by SetupTest before every calculation. It is public so the engine input can be
        /// inspected after a run.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Work time equals the day's WorkHoursNorm of 8:00. The raw presence from 13:54:30 to
        /// 22:00:40 is longer, so this value depends on the engine limiting counted work to the
        /// shift, not on the raw clock span.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsWorkTimeOK()
        {
            // SetupEmployee must run before SetupTest. SetupTest copies the fields that
            // SetupEmployee fills, and in the reverse order the work period would get null or
            // stale data.
            SetupEmployee();
            // Builds WorkPeriod from the fields that were just filled. After this line the period
            // is ready for the engine, and nothing else is changed before the calculation.
            SetupTest();
            // The engine is called on the period built just above. The results are then read back
            // through WorkHistory(), not from the return value.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Of the two period getters, this one is expected to stop at the day norm.
            // GetTimePeriod, used in the total-time test, is expected to return the longer raw
            // span.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // The literal must follow WorkHoursNorm in SetupEmployee. If the norm there changes,
            // this expected 8:00 changes with it, while the clock events stay as they are.
            Assert.AreEqual(new TimeSpan(8,0,0),calcTimePeriod);
        }

        /// <summary>
        /// Total time: the raw span is 22:00:40 - 13:54:30 = 8:06:10, while the expected value is
        /// 8:06:00. The assertion therefore relies on the engine dropping the trailing 10 seconds,
        /// and exact-second timestamps would change the outcome.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsTotalTimeOK()
        {
            // Same fixed order as in every test: fill the fields, then build the work period from
            // them.
            SetupEmployee();
            SetupTest();
            // Each test starts its own calculation on a freshly built WorkPeriod and does not
            // reuse a result computed by another test.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Unlike the work-time figure, this total is expected to exceed the 8:00 norm. Worked
            // numbers: 13:54:30 to 14:00:00 adds 5:30, and 22:00:00 to 22:00:40 adds 0:40.
            // Together that is 6:10 on top of the 8-hour block, and the expectation keeps only the
            // 6 whole minutes.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetTimePeriod();
            // Compared exactly, with no tolerance. A result of 8:06:10, the unrounded span, would
            // fail this assertion.
            Assert.AreEqual(new TimeSpan(8, 6, 0), calcTimePeriod);
        }

        /// <summary>
        /// Sum for attendance type "PR" only. It matches the plain work time of 8:00, so with this
        /// data no other work-type code takes any of the counted time.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            // Setup again in the required order, so the "PR" lookup below sees the type list that
            // this call rebuilds.
            SetupEmployee();
            SetupTest();
            // The per-type sums read in this test exist only after this calculation has run on the
            // current WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // "PR" must match a Code in the attendance type list. The entry event's EventCode 0
            // equals PR's BeginEventCode 0.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // This is the same 8:00 expected by the work-time test. Together the two assertions
            // require "PR" to hold all of the counted work for this data.
            Assert.AreEqual(new TimeSpan(8, 0, 0), calcTimePeriod);
        }

        /// <summary>
        /// Night time is expected to be zero although the exit at 22:00:40 lies 40 seconds past the
        /// configured NightTimeBegin of 22:00. The expectation depends on how the engine treats
        /// those seconds at the window edge.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsNightTimeOK()
        {
            // This test uses the same single day and the same two events as the others. Only the
            // figure read after the calculation is different.
            SetupEmployee();
            SetupTest();
            // The night window the engine works with comes from the calendar day: NightTimeBegin
            // 22:00 and NightTimeEnd 06:00. The end lies before the begin, so the window runs
            // across midnight.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The only presence past 22:00 is the 40 seconds before the exit at 22:00:40. Presence
            // starts at 13:54:30, long after the 06:00 end of the previous night.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetNightTime();
            // Zero is required even though the raw overlap with the night window is 0:00:40. The
            // test therefore fails if those edge seconds are counted as night time.
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }

        /// <summary>
        /// No overtime of any category is expected. Counted work equals the 8:00 norm, so nothing
        /// is left above the norm to classify.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeOK()
        {
            // This test reads the overtime total, which depends on the same calendar norm as the
            // work-time test.
            SetupEmployee();
            SetupTest();
            // Overtime here could only come from the engine's split of time above the norm,
            // because no event uses the N1 to N5 begin codes 20 to 24.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetOvertimesSum covers all overtime together. The N1 to N5 tests below check each
            // category separately, and every one of them must also be zero for this sum to be
            // zero.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Zero. If the total presence of 8:06 were counted as work, 0:06 would sit above the
            // 8:00 norm, so the expectation also requires that those minutes are not classified as
            // overtime.
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }


        /// <summary>
        /// N1 through N5 are the five types marked AdditionalsType.Overtime in
        /// setupAttendanceTypes. Each is checked separately so that time landing in the wrong
        /// category is caught, not only a wrong total.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            // Each per-category test rebuilds everything, because a lookup by code depends on the
            // type list from the current setup call.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // "N1" is the type with BeginEventCode 20 and AttendanceTypeId 26. The lookup goes by
            // Code, so its place in the list does not matter.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // A non-zero value here, with a zero total, would mean the total and the per-category
            // sums disagree.
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }

        /// <summary>
        /// Same pattern as the N1 test, for code "N2" (BeginEventCode 21, AttendanceTypeId 27).
        /// Zero is expected, for the same reason as the overtime total.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The string must match the Code "N2" exactly. The type list uses upper-case codes,
            // and a key that is not in the list does not refer to any of the configured overtime
            // types.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }

        /// <summary>
        /// Same pattern for "N3" (BeginEventCode 22, AttendanceTypeId 28). This category, like the
        /// others, is expected to hold zero time.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // "N3" is marked AdditionalsType.Overtime in the type list, which is what places it
            // among the categories that the overtime total covers.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }

        /// <summary>
        /// Same pattern for "N4" (BeginEventCode 23, AttendanceTypeId 29). It is expected to be
        /// zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // "N4" exists exactly once in the list, so this lookup has a single type to sum over.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }

        /// <summary>
        /// Same pattern for "N5", the last overtime category (BeginEventCode 24, AttendanceTypeId
        /// 30). It is expected to be zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Together with the N1 to N4 tests, this covers every type marked Overtime in
            // setupAttendanceTypes. A sixth overtime type added there would need its own test to
            // be checked the same way.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }

        /// <summary>
        /// The holiday list is empty and 2015-01-02 is a Friday, so no Sunday or holiday time is
        /// expected. SundayAndHolidayStartTime (06:00) in the day definition has no effect on this
        /// result.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            // This test uses the same setup as the others. No holiday data is added for this
            // check.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The only holiday input given to the engine is the empty _holidays list passed as
            // WorkPeriod.Holidays.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // Zero. If a holiday were added on the worked day, this expectation would no longer
            // follow from the data.
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }

        /// <summary>
        /// Entry at 13:54:30 is before 14:00. If shifts are 24 / 3 = 8 hours each counted from
        /// BegFirstShiftDate 06:00, the second shift runs 14:00 to 22:00, so the entry is early and
        /// no delay is expected.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
        {
            // The shift the entry is judged against comes from the calendar day: NumberOfShifts 3,
            // BegFirstShiftDate at 06:00, and the 8:00 norm.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Worked numbers: the entry at 13:54:30 is 5:30 before 14:00, the start of the second
            // shift counted from 06:00. An entry before the shift start gives nothing to count as
            // a delay.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetDelays();
            // Zero. An entry event moved past 14:00 would break this premise, as well as the
            // work-time expectation.
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }

        /// <summary>
        /// Exit at 22:00:40 is after 22:00, the end of that same 14:00 to 22:00 shift, so no early
        /// exit is expected.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            // This test reads early exits against the same 14:00 to 22:00 shift that the delay
            // test uses.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Worked numbers: the exit at 22:00:40 is 0:00:40 after the 22:00 shift end. Nothing
            // is missing before the end, so there is no early exit to measure.
            TimeSpan calcTimePeriod = CalculationEngine.WorkHistory().GetEarlierExits();
            // Zero. An exit event moved before 22:00 would change this expectation, and it would
            // reduce the counted work time as well.
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);
        }

        /// <summary>
        /// Builds the engine input from the fields set by SetupEmployee. It assumes those fields
        /// are already filled.
        /// </summary>
        private void SetupTest()
        {
            // Each call starts from no work period and then builds a new one, so a period left
            // from an earlier test is never passed to the engine.
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The calculation window is widened by one day on each side: 2015-01-01 00:00 to
            // 2015-01-03 00:00 around the single worked day. This lets a shift that crosses
            // midnight still fall inside the window, and it means the window includes days that
            // have no calendar definition.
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
        /// Runs the same two-step setup as each test, in the same required order.
        /// </summary>
        public void InitializaData()
        {
            // Fills every field first, because SetupTest below reads all of them.
            SetupEmployee();
            // Leaves WorkPeriod ready for CalculateWorkResults but does not run the calculation. A
            // caller must still start the engine itself.
            SetupTest();
        }

        /// <summary>
        /// The full set of attendance types the engine can classify time into. Work types carry the
        /// event codes that open them. Overtime types are marked AdditionalsType.Overtime. Absence
        /// types have PeriodType Absence and -1 for both event fields, so no event in this fixture
        /// maps to them.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // The list is built in a fixed order: work types, then PNP and P15, then the overtime
            // types N1 to N5, then the absence types. The tests find types by Code, never by
            // position.
            _attendancetypes = new List<TaAttendancePeriod>();
            // "PR" is the only type whose BeginEventCode (0) matches the entry event's EventCode.
            // ToWorkTime = true makes its time count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 1,
                                         Code = @"PR",
                                         Name = @"Praca",
                                         ShortName = @"",
                                         Color = -4207141,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 1,
                                         BeginEventCode = 0,
                                         PredefinedCode = @"PR",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // "PP" has BeginEventCode 16, the same as the exit event's EventCode. ToWorkTime =
            // false keeps time after exit out of work time.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 2,
                                         Code = @"PP",
                                         Name = @"Poza pracą",
                                         ShortName = @"",
                                         Color = -1286,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 2,
                                         BeginEventCode = 16,
                                         PredefinedCode = @"PP",
                                         ToWorkTime = false,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // "WS" opens on BeginEventCode 17 and counts toward work time. No event in this
            // fixture has code 17, so this type gets no time here.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 3,
                                         Code = @"WS",
                                         Name = @"Wyjście służbowe",
                                         ShortName = @"",
                                         Color = -4565549,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 3,
                                         BeginEventCode = 17,
                                         PredefinedCode = @"WS",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // "SN" is both a break (IsBreak) and counted to work time, unlike "PO" below, which is
            // a break that is not counted.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 4,
                                         Code = @"SN",
                                         Name = @"Śniadanie",
                                         ShortName = @"",
                                         Color = -10496,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 4,
                                         BeginEventCode = 18,
                                         PredefinedCode = @"SN",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = true,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // A break with ToWorkTime = false. Any time classified here would reduce counted work
            // time, unlike "SN".
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 5,
                                         Code = @"PO",
                                         Name = @"Przerwa obiadowa",
                                         ShortName = @"",
                                         Color = -2448096,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 5,
                                         BeginEventCode = 19,
                                         PredefinedCode = @"PO",
                                         ToWorkTime = false,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = true,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // "ZP" has BeginEventId 11 and BeginEventCode 25. The two values follow no shared
            // offset, just as PR (1, 0) and PP (2, 16) do not, so the event id and the event code
            // must be set independently.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 6,
                                         Code = @"ZP",
                                         Name = @"Zwolnienie się pracownika",
                                         ShortName = @"",
                                         Color = -38476,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 11,
                                         BeginEventCode = 25,
                                         PredefinedCode = @"ZP",
                                         ToWorkTime = false,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // "DYZ" opens on code 26, the value right after ZP's 25, and it counts toward work
            // time. No event uses code 26, so it stays empty in these tests.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 7,
                                         Code = @"DYZ",
                                         Name = @"Dyżur",
                                         ShortName = @"",
                                         Color = -6987,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 12,
                                         BeginEventCode = 26,
                                         PredefinedCode = @"DYZ",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // "WSZ" uses BeginEventCode 150, far outside the range of the other codes. It counts
            // toward work time, but it cannot match either event here.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 8,
                                         Code = @"WSZ",
                                         Name = @"Wyjście służbowe z automatycznym zamknięciem",
                                         ShortName = @"",
                                         Color = -2252579,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 18,
                                         BeginEventCode = 150,
                                         PredefinedCode = @"WSZ",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // The US1 to US5 types use BeginEventCode 101 to 105 together with BeginEventId 13 to
            // 17, so each code is one apart from its neighbour.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 9,
                                         Code = @"US1",
                                         Name = @"Użytkownika1",
                                         ShortName = @"",
                                         Color = -11861886,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 13,
                                         BeginEventCode = 101,
                                         PredefinedCode = @"US1",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // "US2" is a break (IsBreak true) that still counts toward work time. That is the same
            // combination as "SN" and the opposite of "PO".
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 10,
                                         Code = @"US2",
                                         Name = @"Przerwa na karmienie",
                                         ShortName = @"",
                                         Color = -989556,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 14,
                                         BeginEventCode = 102,
                                         PredefinedCode = @"US2",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = true,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // "US3" counts toward work time and is not a break. Its code 103 matches no event
            // here.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 11,
                                         Code = @"US3",
                                         Name = @"Użytkownika3",
                                         ShortName = @"",
                                         Color = -3851,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 15,
                                         BeginEventCode = 103,
                                         PredefinedCode = @"US3",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // "US4" has the same flags as US3, and only its ids, code and color differ.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 12,
                                         Code = @"US4",
                                         Name = @"Użytkownika4",
                                         ShortName = @"",
                                         Color = -1015680,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 16,
                                         BeginEventCode = 104,
                                         PredefinedCode = @"US4",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // "US5" is not marked as a break (IsBreak false), so only US2 among the US types has
            // the break flag.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 13,
                                         Code = @"US5",
                                         Name = @"Przerwa ",
                                         ShortName = @"",
                                         Color = -329006,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 17,
                                         BeginEventCode = 105,
                                         PredefinedCode = @"US5",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // This entry and the next use AttendanceTypeId 31 and 32, numbered past the overtime
            // types (26 to 30) added after them. The list order is not the id order, so nothing
            // may rely on the two matching.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 31,
                                         Code = @"PNP",
                                         Name = @"Przerwa na papierosa",
                                         ShortName = @"",
                                         Color = -5658199,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 22,
                                         BeginEventCode = 36,
                                         PredefinedCode = @"PNP",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // "P15" has AttendanceTypeId 32 and BeginEventCode 37, directly after PNP's 31 and 36.
            // It counts toward work time and is not flagged as a break.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 32,
                                         Code = @"P15",
                                         Name = @"Przerwa do 15 min",
                                         ShortName = @"",
                                         Color = -4684277,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 23,
                                         BeginEventCode = 37,
                                         PredefinedCode = @"P15",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Manual
                                     });
            // Overtime categories N1 to N5 use BeginEventCode 20 to 24. No event in this fixture
            // has those codes, so any overtime here could only come from the engine's own split of
            // time above the norm.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 26,
                                         Code = @"N1",
                                         Name = @"Nadgodziny 50%",
                                         ShortName = @"",
                                         Color = -657931,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 6,
                                         BeginEventCode = 20,
                                         PredefinedCode = @"N1",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Overtime
                                     });
            // "N2" is the second overtime category: AttendanceTypeId 27, BeginEventCode 21,
            // BeginEventId 7. Like N1, it counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 27,
                                         Code = @"N2",
                                         Name = @"Nadgodziny 100%",
                                         ShortName = @"",
                                         Color = -1842205,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 7,
                                         BeginEventCode = 21,
                                         PredefinedCode = @"N2",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Overtime
                                     });
            // "N3" continues the sequence: id 28, code 22, event id 8.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 28,
                                         Code = @"N3",
                                         Name = @"Nadgodziny 3",
                                         ShortName = @"",
                                         Color = -3618616,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 8,
                                         BeginEventCode = 22,
                                         PredefinedCode = @"N3",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Overtime
                                     });
            // "N4": id 29, code 23, event id 9. Overtime ids 26 to 30 run in step with codes 20 to
            // 24 and event ids 6 to 10.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 29,
                                         Code = @"N4",
                                         Name = @"Nadgodziny 4",
                                         ShortName = @"",
                                         Color = -9605779,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 9,
                                         BeginEventCode = 23,
                                         PredefinedCode = @"N4",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Overtime
                                     });
            // "N5" closes the overtime block with id 30, code 24 and event id 10. The absence
            // types that follow go back to id 14.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 30,
                                         Code = @"N5",
                                         Name = @"Nadgodziny 5",
                                         ShortName = @"",
                                         Color = -5526613,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 10,
                                         BeginEventCode = 24,
                                         PredefinedCode = @"N5",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Overtime
                                     });
            // Absence types. The absence list set up in SetupEmployee is empty, so none of these
            // can take time in these tests. They are present so the type list is complete.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 14,
                                         Code = @"NN",
                                         Name = @"Nieobecność nieusprawiedliwiona",
                                         ShortName = @"",
                                         Color = -16777216,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"NN",
                                         ToWorkTime = false,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // "NU" is an absence that counts toward work time (ToWorkTime true), unlike "NN" just
            // above it.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 15,
                                         Code = @"NU",
                                         Name = @"Nieobecność usprawiedliwiona",
                                         ShortName = @"",
                                         Color = -1468806,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"NU",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // "DE" has the same flag combination as NU: an absence that counts toward work time,
            // with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 16,
                                         Code = @"DE",
                                         Name = @"Delegacja",
                                         ShortName = @"",
                                         Color = -12042869,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"DE",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // "ONC" is the first absence in the list with Holiday true. The flag is set per type,
            // so each absence type decides for itself.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 17,
                                         Code = @"ONC",
                                         Name = @"Opieka nad członkiem rodziny",
                                         ShortName = @"",
                                         Color = -3308225,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"ONC",
                                         ToWorkTime = true,
                                         Holiday = true,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // "KR" uses the same Color value as NN. Color is not unique across types, so nothing
            // may identify a type by its color.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 18,
                                         Code = @"KR",
                                         Name = @"Krwiodastwo",
                                         ShortName = @"",
                                         Color = -16777216,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"KR",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // "UW" has Holiday true and ToWorkTime true. Most of the absence types that follow
            // keep this same pair of flags.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 19,
                                         Code = @"UW",
                                         Name = @"Urlop wypoczynkowy",
                                         ShortName = @"",
                                         Color = -12799119,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"UW",
                                         ToWorkTime = true,
                                         Holiday = true,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // "UWZ" has the same flags as UW. Only the code, the id and the color tell them apart.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 20,
                                         Code = @"UWZ",
                                         Name = @"Urlop na żądanie",
                                         ShortName = @"",
                                         Color = -8355840,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"UWZ",
                                         ToWorkTime = true,
                                         Holiday = true,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // "UM" also has Holiday true and ToWorkTime true. It cannot take time here, because
            // the absence list is empty.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 21,
                                         Code = @"UM",
                                         Name = @"Urlop macierzyński",
                                         ShortName = @"",
                                         Color = -14634326,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"UM",
                                         ToWorkTime = true,
                                         Holiday = true,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // "UT" has the same flags as UM, with AttendanceTypeId 22.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 22,
                                         Code = @"UT",
                                         Name = @"Urlop tacierzyński",
                                         ShortName = @"",
                                         Color = -10510688,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"UT",
                                         ToWorkTime = true,
                                         Holiday = true,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // "UWY" has AttendanceTypeId 23, with the same Holiday and ToWorkTime settings as the
            // types above it.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 23,
                                         Code = @"UWY",
                                         Name = @"Urlop wychowawczy",
                                         ShortName = @"",
                                         Color = -13676721,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"UWY",
                                         ToWorkTime = true,
                                         Holiday = true,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // "UB" is the only absence type with Holiday true and ToWorkTime false. NN is the
            // other absence type that does not count toward work time, but it has Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 24,
                                         Code = @"UB",
                                         Name = @"Urlop bezpłatny",
                                         ShortName = @"",
                                         Color = -16713062,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"UB",
                                         ToWorkTime = false,
                                         Holiday = true,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // "UO" goes back to Holiday true with ToWorkTime true, and it uses id 25, the last id
            // before the overtime block.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 25,
                                         Code = @"UO",
                                         Name = @"Urlop okolicznościowy",
                                         ShortName = @"",
                                         Color = -6632142,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"UO",
                                         ToWorkTime = true,
                                         Holiday = true,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // "CH" has the highest id, 33, yet it comes last, after the ids 14 to 25. This is one
            // more place where the list order and the id order differ.
            _attendancetypes.Add(new TaAttendancePeriod()
                                     {
                                         AttendanceTypeId = 33,
                                         Code = @"CH",
                                         Name = @"Zwolnienie chorobowe",
                                         ShortName = @"",
                                         Color = -5103070,
                                         PeriodType = TaAttendancePeriodType.Absence,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = @"CH",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
        }

        /// <summary>
        /// Fills all input data for the single worked day: the date range, the employee with a
        /// one-day calendar, the attendance types, two events, and empty absence and holiday lists.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same midnight. SetupTest then widens the range, so the engine
            // sees three calendar days.
            _fromDateTime = new DateTime(2015, 01, 02, 0, 0, 0);
            // The end date equals the start date. The one-day span only appears after SetupTest
            // widens both ends.
            _toDateTime = new DateTime(2015, 01, 02, 0, 0, 0);
            // EmploymentDate (2015-01-01 11:18:17) falls before the worked day, and DismissDate is
            // MinValue, so the worked day lies after the start of employment.
            _employee = new TaEmployee()
                            {
                                EmployeeId = 3,
                                EmployeeTaid = @"004",
                                LastName = @"Nowicki",
                                FirstName = @"Tomasz",
                                Calendar =
                                    new TaCalendar()
                                        {
                                            CalendarId = 0,
                                            CalendarName = @"Kalendarz_001",
                                            CalendarYear = 2015,
                                            CalendarDays = new List<TaCalendarWorkDayDef>()
                                        },
                                Groupid = 3,
                                EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
                                DismissDate = DateTime.MinValue
                            };
            // The only calendar day. Its WorkHoursNorm of 8:00 is the value the work-time tests
            // expect.
            _employee.Calendar.CalendarDays.Add(new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 1, 2, 0, 0, 0),
                DayDefinitionId = 2844,
                Code = @"DR1",
                Name = @"Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Shifts,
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
                BegFirstShiftDate = new DateTime(2015, 1, 2, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 25,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            });
            // Must run before the events are built. It rebuilds _attendancetypes from scratch on
            // every call, so repeated setup never adds duplicate types.
            setupAttendanceTypes();
            // A new list on every call, so repeated setup never keeps events from an earlier run.
            // The events are created after the type list and reuse the _employee built above.
            _events = new List<TaEvent>();
            // Entry event at 13:54:30. EventCode 0 ties it to attendance type "PR".
            _events.Add(new TaEvent()
                            {
                                EventID = 18,
                                AnEmployee = _employee,
                                EventController =
                                    new TaControlPoint()
                                        {
                                            ControlPointId = 0,
                                            ControlPointTaid = @"3",
                                            Address = 3,
                                            Name = @"Wejście Produkcja",
                                            IsActive = false,
                                            AttypeId = 0,
                                            IpAddress = @"",
                                            IpPort = 0
                                        },
                                EventDate = new DateTime(2015, 1, 2, 13, 54, 30),
                                IsDeleted = false,
                                TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = @"Wejście" }
                            });
            // Exit event at 22:00:40. EventCode 16 ties it to "PP". It is the last event, so it
            // closes the only presence interval of the day.
            _events.Add(new TaEvent()
                            {
                                EventID = 35,
                                AnEmployee = _employee,
                                EventController =
                                    new TaControlPoint()
                                        {
                                            ControlPointId = 0,
                                            ControlPointTaid = @"4",
                                            Address = 4,
                                            Name = @"Wyjście Produkcja",
                                            IsActive = false,
                                            AttypeId = 0,
                                            IpAddress = @"",
                                            IpPort = 0
                                        },
                                EventDate = new DateTime(2015, 1, 2, 22, 0, 40),
                                IsDeleted = false,
                                TaType = new TaEventType()
                                             {
                                                 EventTypeId = 2,
                                                 EventCode = 16,
                                                 EventName = @"Wyjście"
                                             }
                            });
            // Empty, not null, so the engine receives lists it can iterate. With no absences or
            // holidays, only the two events decide the results.
            _absences = new List<TaAbsence>() { };
            // Both lists are new and empty on every call. An absence or a holiday left over from
            // another setup can never reach the engine.
            _holidays = new List<TaHoliday>() { };
        }
    }
}

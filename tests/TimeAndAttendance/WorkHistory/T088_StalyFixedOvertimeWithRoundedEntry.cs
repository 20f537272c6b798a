/*
 * Builds one employee's data for the time-and-attendance calculation engine and checks the totals
 * it computes for a single day. SetupEmployee fills the shared fields with a calendar running from
 * 25 February to 5 March 2021, the attendance-type catalogue, an entry at 06:55 and an exit at
 * 15:15 on 1 March, and empty absence and holiday lists. SetupTest then copies those field
 * references into WorkPeriod, widened by one day on each side. Each test makes both calls in that
 * order, runs CalculationEngine.CalculateWorkResults on WorkPeriod and asserts one figure read
 * from WorkHistory().
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{

    /// <summary>
    /// NUnit by default runs every [Test] method of a fixture on one shared instance, so the
    /// private fields below persist from one test to the next. For that reason each test calls
    /// SetupEmployee and SetupTest again before calculating. No test depends on values left by an
    /// earlier test, so the tests can run in any order.
    /// </summary>
    [TestFixture]
    public class T088_StalyFixedOvertimeWithRoundedEntry : TestBase
    {

        /// <summary>
        /// The only employee in the data. SetupEmployee creates it and fills its
        /// Calendar.CalendarDays list. Both TaEvent entries point back to this same object through
        /// AnEmployee, so replacing it after the events are built would leave them referring to the
        /// old instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the day under test, 1 March 2021 at 00:00. SetupTest does not use it as is: it
        /// moves it back one day, so WorkPeriod.FromDateTime becomes 28 February 00:00.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds the same date as _fromDateTime, so the data covers one calendar day. SetupTest
        /// moves it forward one day. With both fields at 1 March 00:00, WorkPeriod runs from 28
        /// February 00:00 to 2 March 00:00, a 48-hour window.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Public-holiday list handed to WorkPeriod.Holidays. SetupEmployee always sets it to an
        /// empty list, not null, so no date in the period carries a holiday entry.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events handed to WorkPeriod.EventsList. SetupEmployee creates a new list on each
        /// call and adds exactly two events, an entry and an exit, both on 1 March.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Whole-day absences handed to WorkPeriod.Absences. SetupEmployee sets it to an empty
        /// list, so no day in the period is covered by an absence.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences handed to WorkPeriod.HourlyAbsences, also left as an empty list by
        /// SetupEmployee.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Attendance-type catalogue handed to WorkPeriod.AttendanceTypes. It is built by
        /// setupAttendanceTypes, which SetupEmployee calls, so it is filled before SetupTest reads
        /// it.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The single input object passed to CalculationEngine.CalculateWorkResults. Its object
        /// initializer assigns the fields' list and employee references, so WorkPeriod shares those
        /// instances with the fields rather than holding copies. Changing a field's list after
        /// SetupTest runs would therefore also change what WorkPeriod sees.
        /// </summary>
        public TaWorkPeriod WorkPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// Runs the two setup steps in the only order that works. SetupEmployee assigns every field
        /// that SetupTest reads. SetupTest then wraps those fields into a fresh WorkPeriod.
        /// </summary>
        public void InitializaData()
        {
            // This call must come first. SetupEmployee also calls setupAttendanceTypes, so when it
            // returns all seven fields that SetupTest reads have been assigned.
            SetupEmployee();
            // This step reads the fields that were just assigned. Run on a new instance before
            // SetupEmployee, it would build a WorkPeriod with DateTime default values and null
            // lists.
            SetupTest();
        }

        /// <summary>
        /// Rebuilds WorkPeriod from the current field values. Example: with _fromDateTime and
        /// _toDateTime both at 1 March 00:00, FromDateTime becomes 28 February 00:00 and ToDateTime
        /// becomes 2 March 00:00. That range takes in 28 February, whose day definition runs until
        /// 05:00 on 1 March, as well as all of 1 March.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            { WorkPeriod = null; }

            // A new object is assigned on every call, so each test computes from a WorkPeriod
            // built from that test's own freshly created lists.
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
        /// Fills _attendancetypes with 36 entries whose AttendanceTypeId values are 1 to 36, each
        /// used once. They are added out of id order: 1–14, then 32, then 27–31, then 15–26, then
        /// 33–36. In every entry Code equals PredefinedCode and ToLeaveAllowance is false. Work
        /// entries carry the id and code of the event type that opens them. Other entries carry -1
        /// for both and are not tied to any event type. The tests pass strings equal to these Code
        /// values to GetAttendanceSumCalcTimePeriod.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on each call, so repeated SetupEmployee calls replace the
            // catalogue instead of appending a second copy of all 36 entries.
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR is opened by event type 1 with code 0, the same type id and code as the 06:55
            // entry event added in SetupEmployee. It counts as work time and is not a break.
            // DavisBerkeleyIsWorkTimeAttendanceOK expects 8 hours under this code.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -16727872,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // PP is opened by event type 2 with code 16, the same type id and code as the 15:15
            // exit event. Unlike PR, its ToWorkTime is false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1910585,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // WS counts toward work time and is not a break. Neither event in this data carries
            // its event type id 3 or its code 17.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -16711681,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // SN is flagged IsBreak but still has ToWorkTime true. Four entries are breaks: SN,
            // PO, US2 and PNP. Of these, SN and US2 count toward work time, and PO and PNP do not.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // PO is a break with ToWorkTime false, unlike SN just above. For entries 1 to 5,
            // BeginEventId equals AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -983041,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // From ZP on, BeginEventId no longer follows AttendanceTypeId: here id 6 is opened by
            // event id 11 with code 25. The two ids must not be treated as interchangeable. ZP
            // does not count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Wyjście prywatne",
                ShortName = "",
                Color = -657956,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // DYZ is opened by event id 12 with code 26. It counts toward work time and is not a
            // break.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -32944,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // WSZ is opened by event id 18 with code 150. It counts toward work time and is not a
            // break.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -8388480,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // WES pairs with WSZ through the next event id, 19, and the next code, 151. It counts
            // toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "WES",
                Name = "Wejście służbowe z automatycznym otwarciem",
                ShortName = "",
                Color = -32,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 19,
                BeginEventCode = 151,
                PredefinedCode = "WES",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // US1 starts the run US1–US5, opened by event ids 13–17 and codes 101–105. Within that
            // run, US2 is a break and US3 does not count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US1",
                Name = "Użytkownika 1",
                ShortName = "",
                Color = -10185235,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // US2 is a break that still counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -16129,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // US3 is the type each calendar day also uses for MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod. Those are separate objects with the same field values, not
            // this instance. US3 has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US3",
                Name = "szatnia",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // US4 is opened by event id 16 with code 104. It counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US4",
                Name = "Użytkownika 4",
                ShortName = "",
                Color = -5952982,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // US5 is opened by event id 17 with code 105. It counts toward work time and closes
            // the run of ids 1–14.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 14,
                Code = "US5",
                Name = "Użytkownika 5",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // PNP has id 32 but is added here, between ids 14 and 27, so list position does not
            // match id order. It is a break that does not count toward work time, opened by code
            // 30.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -64,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 20,
                BeginEventCode = 30,
                PredefinedCode = "PNP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.AT_DayEnter_ENTER
            });
            // N1 starts the five entries whose AttendanceType is AT_PayTime_ON_LEAVE_ALLOWANCE
            // instead of AT_DayEnter_ENTER; all five count toward work time. N1 is also the type
            // attached to every overtime window in the calendar. DavisBerkeleyIsOvertimeN1OK
            // expects zero time under it for 1 March.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -4144960,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
            });
            // N2 is opened by event id 7 with code 21. DavisBerkeleyIsOvertimeN2OK expects zero
            // time under it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -8355712,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
            });
            // N3 is opened by event id 8 with code 22. Its test also expects zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N3",
                Name = "Praca sobota niedziela",
                ShortName = "",
                Color = -12566464,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
            });
            // N4 is opened by event id 9 with code 23. Its test also expects zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -3552823,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
            });
            // The Name of N5 ends in a space, but the tests look it up by the Code string "N5",
            // which has no trailing space. Its expected total is zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "N5",
                Name = "Czas na wyjście ",
                ShortName = "",
                Color = -6974059,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
            });
            // From NN onward, every entry has PeriodType Other, -1 for BeginEventId and
            // BeginEventCode, and AttendanceType AT_DayType_DAYOFF. NN does not count toward work
            // time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 15,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -984833,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // NU differs from NN only in its id, codes, name, color and ToWorkTime being true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 16,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -332841,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // DE counts toward work time, with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 17,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -16744320,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // ONC is the first entry with Holiday set to true. It keeps ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 18,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // KR counts toward work time, with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 19,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16744320,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // UW has Holiday and ToWorkTime both true, as do UWZ, UM, UT, UWY and UO below.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 20,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -32513,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // UWZ has the same flags as UW and differs only in its id, codes and name.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 21,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -32513,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // UM has Holiday and ToWorkTime both true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 22,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -5952982,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // UT has Holiday and ToWorkTime both true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 23,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // UWY has Holiday and ToWorkTime both true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 24,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -8388864,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // UB is the only entry with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 25,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -10185235,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // UO has Holiday and ToWorkTime both true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // L4 has id 33, so it is numbered after PNP's 32 even though it comes later in the
            // list. It counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 33,
                Code = "L4",
                Name = "Zasiłek chorobowy",
                ShortName = "",
                Color = -16129,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "L4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // NUN does not count toward work time, like NN. Its Name ends in a space.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 34,
                Code = "NUN",
                Name = "Nieobecność usprawiedliwiona niepłatna ",
                ShortName = "",
                Color = -128,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NUN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // SZ counts toward work time, with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 35,
                Code = "SZ",
                Name = "Szkolenie",
                ShortName = "",
                Color = -7672598,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "SZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
            // PZ is the last entry, so the list ends at 36 items. Its Name ends in a space.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 36,
                Code = "PZ",
                Name = "Praca Zdalna ",
                ShortName = "",
                Color = -4194112,
                PeriodType = TaAttendancePeriodType.Other,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "PZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AT_DayType_DAYOFF
            });
        }
                

       /// <summary>
       /// Assigns every field the tests depend on, in this order: the two dates, the employee with
       /// nine calendar days from 25 February to 5 March 2021, the attendance catalogue, the two
       /// events, and then empty absence, hourly-absence and holiday lists. The local calendarday
       /// is reused for each day. Each Add stores the current object's reference before the
       /// variable is reassigned, so earlier days are not overwritten.
       /// </summary>
       private void SetupEmployee()
        {

            // The entry and exit events both fall on this date, 1 March 2021, which was a Monday.
            _fromDateTime = new DateTime(2021, 3, 01);
            // Equal to _fromDateTime, so SetupTest's range comes only from the one-day shifts it
            // applies to each end.
            _toDateTime = new DateTime(2021, 3, 01);
            // The employee's calendar has CalendarId -1, an empty name and year 2021. CalendarDays
            // starts as an empty list, and the code below adds nine days to it. EmploymentDate and
            // DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee()
            {

                EmployeeId = 3,
                EmployeeTaid = "111",
                LastName = "Berkeley",
                FirstName = "Davis",
                Calendar = new TaCalendar()
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2021,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 7,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,

            };

            // 25 February uses definition D3, with working-time type NONSTANDARD_WORKING_TIME. Its
            // day definition runs 24 hours, from 05:00 to 05:00 the next day, while StartWork and
            // EndWork run from midnight to midnight. Begin and end rounding are enabled with a
            // 30-minute precision and a 5-minute margin, and CalcTimeMargin is 4. The Overtimes
            // list is empty, and no event falls on this day.
            var calendarday = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 2, 25, 0, 0, 0),
                DayDefinitionId = 13337,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -4145152,
                WorkDayType = TaWorkDayType.TYPE_WORKING,
                WorkingTimeType = TaWorkingTimeType.NONSTANDARD_WORKING_TIME,
                DayDefBegin = new DateTime(2021, 2, 25, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 2, 26, 5, 0, 0),
                StartWork = new DateTime(2021, 2, 25, 0, 0, 0),
                EndWork = new DateTime(2021, 2, 26, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 0, 0),
                NightTimeBegin = new DateTime(2021, 2, 25, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 2, 25, 06, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 2, 25, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 2, 25, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 4,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),

            };
            // 25 February is the first entry in CalendarDays. The days are added in date order.
            _employee.Calendar.CalendarDays.Add(calendarday);

            // 26 February repeats the 25 February definition with every date moved forward one day
            // and DayDefinitionId 13338.
            calendarday = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 2, 26, 0, 0, 0),
                DayDefinitionId = 13338,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -4145152,
                WorkDayType = TaWorkDayType.TYPE_WORKING,
                WorkingTimeType = TaWorkingTimeType.NONSTANDARD_WORKING_TIME,
                DayDefBegin = new DateTime(2021, 2, 26, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 2, 27, 5, 0, 0),
                StartWork = new DateTime(2021, 2, 26, 0, 0, 0),
                EndWork = new DateTime(2021, 2, 27, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 0, 0),
                NightTimeBegin = new DateTime(2021, 2, 26, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 2, 26, 06, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 2, 26, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 2, 26, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 4,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),

            };
            // 26 February is added as the second day. This is the last D3 day.
            _employee.Calendar.CalendarDays.Add(calendarday);
            // 27 February 2021 was a Saturday. It uses D4, of type TYPE_WORKING_ADD_DAY, where
            // StartWork equals DayDefBegin at 05:00. Begin and end rounding are both disabled,
            // CalcTimeMargin is 15, and BegEndWorkHour is midnight rather than 05:00.
            calendarday = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 2, 27, 0, 0, 0),
                DayDefinitionId = 13575,
                Code = "D4",
                Name = "Dzień nienormowany dodatkowy 8h",
                ColorCode = -8388864,
                WorkDayType = TaWorkDayType.TYPE_WORKING_ADD_DAY,
                WorkingTimeType = TaWorkingTimeType.NONSTANDARD_WORKING_TIME,
                DayDefBegin = new DateTime(2021, 2, 27, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 2, 28, 5, 0, 0),
                StartWork = new DateTime(2021, 2, 27, 5, 0, 0),
                EndWork = new DateTime(2021, 2, 28, 5, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 0, 0),
                NightTimeBegin = new DateTime(2021, 2, 27, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 2, 27, 06, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 2, 27, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 2, 27, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),

            };
            // 27 February is added as the third day.
            _employee.Calendar.CalendarDays.Add(calendarday);
            // 28 February 2021 was a Sunday and has the same D4 setup. Its DayDefEnd reaches 05:00
            // on 1 March, which is before the 06:55 entry. Neither event falls inside this day's
            // definition, even though the day lies inside the WorkPeriod range.
            calendarday = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 2, 28, 0, 0, 0),
                DayDefinitionId = 13576,
                Code = "D4",
                Name = "Dzień nienormowany dodatkowy 8h",
                ColorCode = -8388864,
                WorkDayType = TaWorkDayType.TYPE_WORKING_ADD_DAY,
                WorkingTimeType = TaWorkingTimeType.NONSTANDARD_WORKING_TIME,
                DayDefBegin = new DateTime(2021, 2, 28, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 1, 5, 0, 0),
                StartWork = new DateTime(2021, 2, 28, 5, 0, 0),
                EndWork = new DateTime(2021, 3, 1, 5, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 0, 0),
                NightTimeBegin = new DateTime(2021, 2, 28, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 2, 28, 06, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 2, 28, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 2, 28, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),

            };
            // 28 February is added as the fourth day.
            _employee.Calendar.CalendarDays.Add(calendarday);
            // 1 March is the day both events fall on, and its 03:00–22:00 definition contains
            // 06:55 and 15:15. Work runs from 07:00 to 15:00, which is 8 hours and matches
            // WorkHoursNorm. Rounding uses a 30-minute precision and a 5-minute margin. The entry
            // is 5 minutes before 07:00, equal to BeginWorkMargin. The exit is 15 minutes after
            // 15:00, half the EndWorkPrecision and more than EndWorkMargin. The tests expect 8
            // hours counted and no overtime.
            calendarday = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 3, 1, 0, 0, 0),
                DayDefinitionId = 88,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -8355585,
                WorkDayType = TaWorkDayType.TYPE_WORKING,
                WorkingTimeType = TaWorkingTimeType.SHIFT_WORKING_TIME,
                DayDefBegin = new DateTime(2021, 3, 1, 3, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 01, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 1, 7, 0, 0),
                EndWork = new DateTime(2021, 3, 1, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 3, 1, 18, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 1, 5, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 01, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 01, 06, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 01, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 1, 3, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, -12, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),

            };
            // This first overtime window runs from 05:00 to 07:00, EarlierEntryTime to StartWork,
            // under N1. The 06:55 entry falls 5 minutes into it, and DavisBerkeleyIsOvertimeOK and
            // DavisBerkeleyIsOvertimeN1OK expect none of those minutes as overtime. This N1 copy
            // differs from the catalogue entry only in BeginEventCode, which is -1 here and 20 in
            // the list.
            calendarday.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.TYPE_OVERTIME,
                BeginInterval = new DateTime(2021, 3, 1, 5, 0, 0),
                EndInterval = new DateTime(2021, 3, 1, 7, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
                },
                Trim = false,

            });
            // This second overtime window runs from 15:00 to 18:00, EndWork to LaterExitTime, also
            // under N1 with Trim false. The 15:15 exit lies 15 minutes into it, and the tests
            // still expect GetOvertimesSum to be zero.
            calendarday.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.TYPE_OVERTIME,
                BeginInterval = new DateTime(2021, 3, 1, 15, 0, 0),
                EndInterval = new DateTime(2021, 3, 1, 18, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
                },
                Trim = false,

            });
            // 1 March is added as the fifth day, carrying both overtime windows in its Overtimes
            // list.
            _employee.Calendar.CalendarDays.Add(calendarday);
            // 2 March repeats the 1 March shift day with its dates moved forward and
            // DayDefinitionId 89. Its DayDefBegin of 03:00 is after WorkPeriod.ToDateTime, which
            // is 2 March 00:00. No event falls on it.
            calendarday = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 3, 2, 0, 0, 0),
                DayDefinitionId = 89,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -8355585,
                WorkDayType = TaWorkDayType.TYPE_WORKING,
                WorkingTimeType = TaWorkingTimeType.SHIFT_WORKING_TIME,
                DayDefBegin = new DateTime(2021, 3, 2, 3, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 2, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 2, 7, 0, 0),
                EndWork = new DateTime(2021, 3, 2, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 3, 2, 18, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 2, 5, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 2, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 2, 06, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 2, 3, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, -12, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),

            };
            // This window is the 05:00–07:00 N1 window for 2 March, matching EarlierEntryTime and
            // StartWork.
            calendarday.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.TYPE_OVERTIME,
                BeginInterval = new DateTime(2021, 3, 2, 5, 0, 0),
                EndInterval = new DateTime(2021, 3, 2, 7, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
                },
                Trim = false,

            });
            // This window is the 15:00–18:00 N1 window for 2 March, matching EndWork and
            // LaterExitTime.
            calendarday.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.TYPE_OVERTIME,
                BeginInterval = new DateTime(2021, 3, 2, 15, 0, 0),
                EndInterval = new DateTime(2021, 3, 2, 18, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
                },
                Trim = false,

            });
            // 2 March is added as the sixth day.
            _employee.Calendar.CalendarDays.Add(calendarday);
            // 3 March is the same D10 shift day with DayDefinitionId 90, outside the WorkPeriod
            // range and with no events.
            calendarday = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 3, 3, 0, 0, 0),
                DayDefinitionId = 90,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -8355585,
                WorkDayType = TaWorkDayType.TYPE_WORKING,
                WorkingTimeType = TaWorkingTimeType.SHIFT_WORKING_TIME,
                DayDefBegin = new DateTime(2021, 3, 3, 3, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 3, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 3, 7, 0, 0),
                EndWork = new DateTime(2021, 3, 3, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 3, 3, 18, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 3, 5, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 3, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 3, 06, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 3, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 3, 3, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, -12, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),

            };
            // This window is the 05:00–07:00 N1 window for 3 March.
            calendarday.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.TYPE_OVERTIME,
                BeginInterval = new DateTime(2021, 3, 3, 5, 0, 0),
                EndInterval = new DateTime(2021, 3, 3, 7, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
                },
                Trim = false,

            });
            // This window is the 15:00–18:00 N1 window for 3 March.
            calendarday.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.TYPE_OVERTIME,
                BeginInterval = new DateTime(2021, 3, 3, 15, 0, 0),
                EndInterval = new DateTime(2021, 3, 3, 18, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
                },
                Trim = false,

            });
            // 3 March is added as the seventh day.
            _employee.Calendar.CalendarDays.Add(calendarday);
            // 4 March is the same D10 shift day with DayDefinitionId 91.
            calendarday = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 3, 4, 0, 0, 0),
                DayDefinitionId = 91,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -8355585,
                WorkDayType = TaWorkDayType.TYPE_WORKING,
                WorkingTimeType = TaWorkingTimeType.SHIFT_WORKING_TIME,
                DayDefBegin = new DateTime(2021, 3, 4, 3, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 4, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 4, 7, 0, 0),
                EndWork = new DateTime(2021, 3, 4, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 3, 4, 18, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 4, 5, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 4, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 4, 06, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 4, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 4, 3, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, -12, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),

            };
            // This window is the 05:00–07:00 N1 window for 4 March.
            calendarday.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.TYPE_OVERTIME,
                BeginInterval = new DateTime(2021, 3, 4, 5, 0, 0),
                EndInterval = new DateTime(2021, 3, 4, 7, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
                },
                Trim = false,

            });
            // This window is the 15:00–18:00 N1 window for 4 March.
            calendarday.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.TYPE_OVERTIME,
                BeginInterval = new DateTime(2021, 3, 4, 15, 0, 0),
                EndInterval = new DateTime(2021, 3, 4, 18, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
                },
                Trim = false,

            });
            // 4 March is added as the eighth day.
            _employee.Calendar.CalendarDays.Add(calendarday);
            // 5 March is the last calendar day, the same D10 shift day with DayDefinitionId 92.
            calendarday = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 3, 5, 0, 0, 0),
                DayDefinitionId = 92,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -8355585,
                WorkDayType = TaWorkDayType.TYPE_WORKING,
                WorkingTimeType = TaWorkingTimeType.SHIFT_WORKING_TIME,
                DayDefBegin = new DateTime(2021, 3, 5, 3, 0, 0),
                DayDefEnd = new DateTime(2021, 3, 5, 22, 0, 0),
                StartWork = new DateTime(2021, 3, 5, 7, 0, 0),
                EndWork = new DateTime(2021, 3, 5, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 3, 5, 18, 0, 0),
                EarlierEntryTime = new DateTime(2021, 3, 5, 5, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 0, 0),
                NightTimeBegin = new DateTime(2021, 3, 5, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 3, 5, 06, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 3, 5, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 3, 5, 3, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, -12, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 12,
                    Code = "US3",
                    Name = "szatnia",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_DayEnter_ENTER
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
                ListNormativeMaxConstraints = new List<TaConstraint>(),

            };
            // This window is the 05:00–07:00 N1 window for 5 March.
            calendarday.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.TYPE_OVERTIME,
                BeginInterval = new DateTime(2021, 3, 5, 5, 0, 0),
                EndInterval = new DateTime(2021, 3, 5, 7, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
                },
                Trim = false,

            });
            // This window is the 15:00–18:00 N1 window for 5 March.
            calendarday.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.TYPE_OVERTIME,
                BeginInterval = new DateTime(2021, 3, 5, 15, 0, 0),
                EndInterval = new DateTime(2021, 3, 5, 18, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 27,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.AT_PayTime_ON_LEAVE_ALLOWANCE
                },
                Trim = false,

            });
            // 5 March is added as the ninth and final day. CalendarDays now covers 25 February to
            // 5 March without gaps.
            _employee.Calendar.CalendarDays.Add(calendarday);

            // The calendar days hold their own TaAttendancePeriod objects and do not read
            // _attendancetypes. Building the catalogue here, after the calendar, therefore changes
            // nothing in the calendar. It only has to be done before SetupTest runs.
            setupAttendanceTypes();

            #region SETUP EVENTS

            // A new list is created on each call, so the scenario always has exactly these two
            // events and never duplicates from an earlier run.
            _events = new List<TaEvent>();
            // The entry event is at 06:55 on 1 March, with event type 1 and code 0. Those match
            // PR's BeginEventId and BeginEventCode. It is not deleted, and its control point is a
            // new object that the exit event does not share.
            _events.Add(new TaEvent
            {
                EventID = 2140,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "1",
                    Address = 1,
                    Name = "Wejście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2021, 3, 1, 6, 55, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }


            });
            // The exit event is at 15:15 on 1 March, with event type 2 and code 16, matching PP.
            // From 06:55 to 15:15 is 8 hours 20 minutes, the figure DavisBerkeleyIsTotalTimeOK
            // expects from GetTimePeriod.
            _events.Add(new TaEvent
            {
                EventID = 2141,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "1",
                    Address = 1,
                    Name = "Wejście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2021, 3, 1, 15, 15, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }


            });

            #endregion
            //SETUP ABSENCES
            _absences = new List<TaAbsence>();
            // No hourly absences are set, so none reduce the 1 March totals.
            _absenceHours = new List<TaAbsenceHourly>();
            // No holidays are set, so none of the dates in the calendar is marked as a public
            // holiday.
            _holidays = new List<TaHoliday>();

        }

        /// <summary>
        /// Expects 8 hours of counted work time. That equals the 07:00–15:00 span, not the 8 hours
        /// 20 minutes between the raw events.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // The calculation runs on the WorkPeriod this test just built, before any result is
            // read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the counted time from WorkHistory(), which is called after
            // CalculateWorkResults in the same test.
            var res = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8,0, 0), res);
        }

        /// <summary>
        /// Expects 8 hours 20 minutes, the raw span from 06:55 to 15:15. Together with the 8-hour
        /// test above, it separates total presence from counted work time.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 20, 0), res);
        }

        /// <summary>
        /// Expects all 8 counted hours under PR, the type whose event id and code match the entry
        /// event.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 0, 0), res);
        }

        /// <summary>
        /// Expects no night time. Both events fall between 06:00 and 22:00, the NightTimeEnd and
        /// NightTimeBegin values set for 1 March.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0,0,0), res);
        }

        /// <summary>
        /// Expects zero total overtime, even though the entry and exit fall 5 and 15 minutes into
        /// the N1 windows.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
        /// <summary>
        /// Expects zero under N1, the code attached to both 1 March overtime windows.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(00, 0, 0), res);
        }
        /// <summary>
        /// Expects zero under N2, which no calendar window uses.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(00, 0, 0), res);
        }
        /// <summary>
        /// Expects zero under N3, which no calendar window uses.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(00, 0, 0), res);
        }
        /// <summary>
        /// Expects zero under N4, which no calendar window uses.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(00, 0, 0), res);
        }
        /// <summary>
        /// Expects zero under N5, which no calendar window uses.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(00, 0, 0), res);
        }

        /// <summary>
        /// Expects zero Sunday and holiday time. The events fall on Monday 1 March, and the holiday
        /// list is empty.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(00, 0, 0), res);
        }

        /// <summary>
        /// Expects no delay, because the 06:55 entry is earlier than the 07:00 StartWork.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(00, 0, 0), res);
        }

        /// <summary>
        /// Expects no early exit, because the 15:15 exit is later than the 15:00 EndWork.
        /// </summary>
        [Test]
        public void DavisBerkeleyIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(00, 0, 0), res);
        }

        //WT OK 8h 
        //WTT ok 8h20 m
        //WTT PR 8h

    }
}

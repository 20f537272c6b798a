/*
 * Builds one fixed time-and-attendance scenario for a single employee on Sunday 2015-01-04 and
 * checks the totals that CalculationEngine derives from it. SetupEmployee fills the shared fields
 * with a calendar holding one day definition (work 06:00–18:00), the attendance type catalogue,
 * three clock events, and empty absence and holiday lists. SetupTest then copies those fields into
 * WorkPeriod, with the date window widened by one day on each side. Each test rebuilds both in
 * that order, runs CalculateWorkResults on WorkPeriod, reads one total back through WorkHistory()
 * and compares it with a fixed expected TimeSpan. The tests differ only in which total they read
 * and which value they expect.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit runs every [Test] method of this fixture on shared instance fields. For that reason
    /// each test rebuilds all of its inputs before calculating, rather than relying on what an
    /// earlier test left behind.
    /// </summary>
    [TestFixture]
    public class T066_Stały : TestBase
    {
        /// <summary>
        /// Created by SetupEmployee and referenced from several places: WorkPeriod.Employee, the
        /// AnEmployee of each event, and, through its Calendar, the only day definition in the
        /// scenario.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// Set to midnight of the same day as _toDateTime, so the requested range is a single
        /// calendar day. SetupTest then widens it by one day on each side.
        /// </summary>
        private DateTime _fromDateTime;

        /// <summary>
        /// Equal to _fromDateTime. Because SetupTest adds one day, WorkPeriod ends at 2015-01-05
        /// 00:00.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Assigned an empty list by SetupEmployee. Any Sunday-and-holiday time in the expected
        /// results therefore cannot come from an entry in this list.
        /// </summary>
        private List<TaHoliday> _holidays;

        /// <summary>
        /// Holds three clock events in list order 05:44, 18:21, 13:32, so the list is not sorted by
        /// EventDate. The 18:21 event is flagged IsDeleted.
        /// </summary>
        private List<TaEvent> _events;

        /// <summary>
        /// Assigned an empty list, so no absence record takes part in any expected total.
        /// </summary>
        private List<TaAbsence> _absences;

        /// <summary>
        /// Attendance type catalogue filled by setupAttendanceTypes. Every Work-period entry
        /// carries a BeginEventId/BeginEventCode pair, and every Absence-period entry carries -1
        /// for both.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Public and rebuilt by SetupTest. Every test passes this property to
        /// CalculateWorkResults.
        /// </summary>
        public TaWorkPeriod WorkPeriod {get;set;}

        /// <summary>
        /// Must run after SetupEmployee, because it copies the current field values into a new
        /// TaWorkPeriod. If it ran first, the employee and lists would be null and both dates would
        /// be DateTime.MinValue. AddDays(-1) on DateTime.MinValue throws
        /// ArgumentOutOfRangeException, so the call would fail outright.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // Widens the requested range by a day on each side. With both fields at 2015-01-04
            // 00:00, the period runs from 2015-01-03 00:00 to 2015-01-05 00:00. That 48-hour
            // window contains the whole 05:00–19:00 day definition and all three events.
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
        /// Performs the same two setup steps that every test repeats, in the order the fields
        /// require.
        /// </summary>
        public void InitializaData()
        {
            // Fills the fields first, because the next call reads them.
            SetupEmployee();
            // Wraps the freshly built fields into WorkPeriod.
            SetupTest();
        }

        /// <summary>
        /// Replaces _attendancetypes with a new list of 33 entries. The list is not in
        /// AttendanceTypeId order (31 and 32 come before 26–30), so an entry's position does not
        /// equal its id. For Work types, the BeginEventId/BeginEventCode pair lines up with the
        /// EventTypeId/EventCode of the events built in SetupEmployee: PR has 1/0 like the 05:44
        /// event, PP has 2/16 like the 18:21 event, and WSZ has 18/150 like the 13:32 event.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is assigned on every call, so running setup twice never accumulates
            // duplicate types.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the code whose summed time the PR attendance test reads. It carries ToWorkTime
            // true and the same 1/0 pair as the entry event type.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            // PP is one of only three Work-period types with ToWorkTime false; the other two are
            // PO and ZP. Its 2/16 pair equals the type of the deleted 18:21 event.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            // IsBreak and ToWorkTime are set independently. SN and US2 are breaks that still carry
            // ToWorkTime true, while PO is a break with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            // ZP uses BeginEventId 11, so BeginEventId does not follow AttendanceTypeId from this
            // entry on (type 6 maps to event 11).
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            // WSZ has the same 18/150 pair as the 13:32 event. The expected figures fit it taking
            // the rest of the day. Work time 12:00 minus the 7:32 of PR leaves 4:28, which is
            // exactly 13:32 to the 18:00 EndWork, and WSZ carries ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            // US1 to US5 use BeginEventCode values 101–105, which are not contiguous with the
            // codes of the earlier types. None of them matches any event in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            // Same id, code and 22/36 event pair as the period nested in both PNP constraints of
            // the day definition. No event here has EventTypeId 22.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ComplementWorkTiem
            });
            // First of five overtime types, N1 to N5, marked with AdditionalsType.Overtimes. Each
            // has its own test expecting a zero sum, and the day definition's Overtimes list is
            // empty.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // Absence-period types start here. Each uses -1 for BeginEventId and BeginEventCode, a
            // value no event uses. NN and UB are the only Absence types with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
            // Holiday is true for ONC and for every entry from UW to UO. It is false for the other
            // absence types and for all Work types.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
            // UB is the only entry with Holiday true and ToWorkTime false at the same time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
            // CH has the highest id, 33, and comes last in the list. Like NN and KR, it is an
            // absence type with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAdditionals
            });
        }

        /// <summary>
        /// Rebuilds every shared input except WorkPeriod: the dates, the employee with its one
        /// calendar day, the type catalogue, the events, and empty absence and holiday lists. It
        /// assigns new objects to every field, so calling it again discards whatever an earlier
        /// test built. It must precede SetupTest.
        /// </summary>
        private void SetupEmployee()
        {
            // 2015-01-04 is a Sunday, which the Sunday-and-holiday test depends on. Both bounds
            // are that day's midnight.
            _fromDateTime = new DateTime(2015, 1, 4, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 4, 0, 0, 0);
            // CalendarDays starts empty and receives its only day definition further down.
            // EmploymentDate and DismissDate stay at DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 9,
                EmployeeTaid = "754",
                LastName = "Nowak",
                FirstName = "Adam",
                Calendar = new TaCalendar
                {
                    CalendarId = 8,
                    CalendarName = "[8] Produkcja IV",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 6,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // Day window 05:00–19:00, planned work 06:00–18:00, norm 12 hours. Rounding is
            // disabled at both ends, though precision and margin minutes are still filled in. The
            // night window is 22:00–06:00. The expected results fit these times: 18:00 minus the
            // 05:44 entry gives the asserted 12:16 total, and the entry is before StartWork,
            // matching zero delays.
            var cWorkDayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 4, 0, 0, 0),
                DayDefinitionId = 2130,
                Code = "ZI",
                Name = "Zmiana 06:00 - 18:00",
                ColorCode = -5374161,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.WorkingTime,
                DayDefBegin = new DateTime(2015, 1, 4, 5, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 4, 19, 0, 0),
                StartWork = new DateTime(2015, 1, 4, 6, 0, 0),
                EndWork = new DateTime(2015, 1, 4, 18, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(12, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 4, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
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
            // Maximum constraint for PNP: 15 minutes, Trim set, no ActualValue yet. The nested
            // period is a separate object from the PNP entry in _attendancetypes. It repeats the
            // id, code and BeginEventId but leaves BeginEventCode and IsBreak at their defaults.
            cWorkDayDef.ListNormativeMaxConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 31,
                    Code = "PNP",
                    Name = "Przerwa na papierosa",
                    ShortName = "",
                    Color = -5658199,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 22,
                    PredefinedCode = "PNP",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                TimeValue = new TimeSpan(0, 15, 0),
                ActualValue = null,
                Trim = true
            });
            // Matching minimum constraint for PNP at zero minutes. It is also built as its own
            // object, not shared with the maximum constraint.
            cWorkDayDef.ListNormativeMinConstraints.Add(new TaConstraint()
            {
                AttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 31,
                    Code = "PNP",
                    Name = "Przerwa na papierosa",
                    ShortName = "",
                    Color = -5658199,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 22,
                    PredefinedCode = "PNP",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                TimeValue = new TimeSpan(0, 00, 0),
                ActualValue = null,
                Trim = true
            });
            // Attaches the only day definition. The calendar must hold it before SetupTest hands
            // the employee to WorkPeriod.
            _employee.Calendar.CalendarDays.Add(cWorkDayDef);
            // Builds the catalogue here so that _attendancetypes is ready before SetupTest copies
            // it.
            setupAttendanceTypes();
            // The events reference _employee, which already exists at this point because it was
            // created above.
            _events = new List<TaEvent>();
            // Entry punch at 05:44, 16 minutes before StartWork, with type 1/0 (the PR pair). It
            // is not deleted.
            _events.Add(new TaEvent()
            {
                EventID = 37,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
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
                EventDate = new DateTime(2015, 1, 4, 5, 44, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // Exit punch at 18:21, flagged IsDeleted. The asserted total of 12:16 ends at 18:00,
            // not here; 05:44 to 18:21 would be 12:37.
            _events.Add(new TaEvent()
            {
                EventID = 38,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "2",
                    Address = 2,
                    Name = "Wyjście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 4, 18, 21, 0),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });
            // Recorded at the entry control point (address 1) at 13:32, but with type 18/150, the
            // WSZ pair. It sits after the 18:21 event in the list.
            _events.Add(new TaEvent()
            {
                EventID = 689,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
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
                EventDate = new DateTime(2015, 1, 4, 13, 32, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 18,
                    EventCode = 150,
                    EventName = "Wyjście służbowe z automatycznym zamknięciem"
                }
            });
            // Empty lists rather than null, so WorkPeriod receives valid but empty collections.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Expects 12:00 of work time. This equals WorkHoursNorm and the 06:00–18:00 plan, and it
        /// also equals 7:32 of PR plus 4:28 from 13:32 to 18:00.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsWorkTimeOK()
        {

            // Each test rebuilds all state in this order, so the result does not depend on which
            // tests ran before.
            SetupEmployee();
            SetupTest();
            // WorkHistory() is read only after CalculateWorkResults has run on the WorkPeriod just
            // built.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(12, 0, 0), calcTimePeriod);

        }

        /// <summary>
        /// Expects 12:16, which is 18:00 minus 05:44. The span starts at the first punch and ends
        /// at EndWork, not at the deleted 18:21 punch.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsTotalTimeOK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(12, 16, 0), calcTimePeriod);

        }

        /// <summary>
        /// Expects 7:32 for PR, which is 13:32 minus 06:00. Counting from the 05:44 punch instead
        /// would give 7:48.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsWorkTimeAttendanceOK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 32, 0), calcTimePeriod);

        }

        /// <summary>
        /// The night window is 22:00–06:00, and the 16 minutes from 05:44 to 06:00 fall inside it.
        /// Zero is still expected, which fits counted time starting at 06:00.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsNightTimeOK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);

        }

        /// <summary>
        /// Zero overtime overall: counted work time equals the 12-hour norm, and the day has no
        /// Overtimes intervals.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsOvertimeOK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);

        }

        /// <summary>
        /// The N1 to N5 tests each sum one overtime code by its Code string, and each expects zero.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsOvertimeN1OK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);

        }

        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsOvertimeN2OK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);

        }

        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsOvertimeN3OK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);

        }

        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsOvertimeN4OK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);

        }

        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsOvertimeN5OK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);

        }

        /// <summary>
        /// Expects 12:00: the day is a Sunday, SundayAndHolidayEnabled is true, and the value
        /// equals the asserted work time.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsSunAndholidayOK()
        {

            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(12, 0, 0), calcTimePeriod);

        }

        /// <summary>
        /// Zero delay: the 05:44 entry precedes the 06:00 StartWork.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);

        }

        /// <summary>
        /// Zero early exits: counted time runs up to the 18:00 EndWork.
        /// </summary>
        [Test]
        public void TobyMorgan2015_01_04_2015_01_04IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var calcTimePeriod = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTimePeriod);

        }
    }
}

/*
 * Checks the time-and-attendance calculation for one employee on one shift-calendar day, with an
 * entry event at 06:00 and a second event at 09:05. SetupEmployee puts the employee, one calendar
 * day definition, the attendance-type table, the two events and empty absence and holiday lists
 * into private fields. SetupTest then packs those fields into WorkPeriod, so SetupTest must run
 * after SetupEmployee. Each test repeats both steps and hands WorkPeriod to the CalculationEngine
 * inherited from TestBase. It then reads one total back through WorkHistory() and compares it with
 * a fixed TimeSpan, so the input objects are rebuilt from scratch before every calculation.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    using NUnit.Framework;

    /// <summary>
    /// NUnit fixture for the single shift-day scenario. The private fields below are the raw
    /// inputs, and WorkPeriod is the object assembled from them that the engine receives.
    /// </summary>
    [TestFixture]
    public class T629_Zmianowy : TestBase
    {
        /// <summary>
        /// Input passed to CalculateWorkResults. Every SetupTest call replaces it with a new
        /// instance, so anything assigned to it from outside lasts only until the next setup.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Only chains to the TestBase constructor; all test data is built later by SetupEmployee
        /// and SetupTest.
        /// </summary>
        public T629_Zmianowy() : base() { }

        /// <summary>
        /// Built by SetupEmployee. Both events reference this same instance through AnEmployee, and
        /// SetupTest puts it into WorkPeriod.Employee, so they all share one employee object.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// Both bounds are set by SetupEmployee to midnight of the same day; SetupTest does not use
        /// them directly but widens them by a day on each side.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Equal to _fromDateTime, so on its own the range covers a single calendar date.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Left empty by SetupEmployee, so the calculation sees no public holidays in the window.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds the two punch events in time order, the only input that records what the employee
        /// actually did.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Empty in this scenario; the instance is created rather than left null.
        /// </summary>
        private List<TaAbsence> _absences;

        /// <summary>
        /// Attendance-type table filled by setupAttendanceTypes; tests later sum results by the
        /// Code values defined here, such as "PR" and "N1".
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Assembles WorkPeriod from the fields and needs SetupEmployee to have run first. With
        /// unset fields the dates are DateTime.MinValue, and MinValue.AddDays(-1) throws
        /// ArgumentOutOfRangeException. Worked example: with both bounds at 2015-05-02 00:00 the
        /// window runs from 2015-05-01 00:00 to 2015-05-03 00:00. That is 48 hours, spanning the
        /// whole of May 1 and May 2, and both events fall inside it.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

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
        /// Runs the two setup steps in the order they depend on: SetupEmployee fills every field
        /// that SetupTest reads. The tests below perform the same two calls inline.
        /// </summary>
        public void InitializaData()
        {
            // Must come first, because it sets the dates and lists that SetupTest copies.
            SetupEmployee();
            // Builds WorkPeriod from the freshly set fields.
            SetupTest();
        }

        /// <summary>
        /// Builds 33 attendance types, with each AttendanceTypeId from 1 to 33 appearing exactly
        /// once. The list order is not id order: 31 and 32 come before 26–30, which come before
        /// 14–25, and 33 is last. Anything reading the table by index rather than by id or code
        /// therefore gets a different entry. Entries with PeriodType wp have a positive
        /// BeginEventId and a non-negative BeginEventCode, while every ap entry has -1 in both.
        /// AttendanceType is ctOvertime only for N1–N5, ctAbsence for ids 14–25 and 33, and
        /// ctWorkTime otherwise.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // Creates a new list on every call, so running SetupEmployee once per test does not
            // pile up duplicate entries.
            this._attendancetypes = new List<TaAttendancePeriod>();

            // Its BeginEventId 1 and BeginEventCode 0 equal the EventTypeId and EventCode of ev1,
            // the 06:00 event. IsWorkTimeAttendanceOK sums this code and expects zero.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctWorkTime,
			});
            // Same shape as PR but with ToWorkTime false; it is the first of the wp entries that
            // do not count toward work time.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // Counts toward work time like PR; its begin pair is id 3 and code 17.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // One of three entries with IsBreak true, along with PO and US2. It keeps ToWorkTime
            // true, so breaks in this table differ in whether they count as work.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // A break with ToWorkTime false, unlike SN and US2, which are breaks that still count
            // toward work time.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // BeginEventId 11 and BeginEventCode 25 equal the EventTypeId and EventCode of ev2,
            // the 09:05 event, so that event's type matches this entry. ToWorkTime is false.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // Counts toward work time; its begin pair is id 12 and code 26.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // Begin pair id 18 and code 150, the largest event code in the table.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // The first of the US1–US5 entries, whose event codes run 101 to 105 and whose event
            // ids run 13 to 17.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // The third and last wp entry with IsBreak true, and it keeps ToWorkTime true.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // Ordinary work-time entry with event id 15 and code 103.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // Ordinary work-time entry with event id 16 and code 104.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // IsBreak is false here, so the calculation does not treat this entry as a break.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // Id 31 is added here, ahead of ids 26–30, with event id 22 and code 36.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // Id 32 with event id 23 and code 37, the last entry before the overtime block.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctWorkTime
			});
            // The first of five ctOvertime entries (ids 26–30, codes N1–N5). The calendar day's
            // overtime interval reuses this id 26 and code "N1", and IsOvertimeN1OK sums by this
            // code.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctOvertime
			});
            // Overtime entry sharing the ctOvertime category with N1; IsOvertimeN2OK expects
            // nothing under its code.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctOvertime
			});
            // Overtime entry that IsOvertimeN3OK expects to stay empty.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctOvertime
			});
            // Overtime entry that IsOvertimeN4OK expects to stay empty.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctOvertime
			});
            // Last overtime entry; IsOvertimeN5OK expects zero for it.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.wp,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctOvertime
			});
            // The first ap entry: both begin fields are -1 and AttendanceType is ctAbsence.
            // ToWorkTime is false here.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
            // Absence entry that still counts toward work time, unlike NN just above.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
            // Absence category with ToWorkTime true and Holiday false.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
            // The first of eight entries with Holiday true (ONC, UW, UWZ, UM, UT, UWY, UB, UO),
            // all in the ap block.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
            // Same colour value as NN; otherwise an ordinary ap entry counting toward work time.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
            // Holiday true and ToWorkTime true.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
            // Holiday true and ToWorkTime true, like UW.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
            // Holiday true and ToWorkTime true.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
            // Holiday true and ToWorkTime true.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
            // Holiday true and ToWorkTime true.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
            // The only entry with Holiday true and ToWorkTime false.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
            // The last of the ids 14–25 block; Holiday true and ToWorkTime true.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
            // Id 33 is added last, after id 25. It is an absence with Holiday false, unlike most
            // of the ap entries before it.
            this._attendancetypes.Add(new TaAttendancePeriod 
			{
				AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.ap,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ctAbsence
			});
        }

        /// <summary>
        /// Builds every input the scenario needs and resets each list, so repeated calls start from
        /// the same state. It must run before SetupTest.
        /// </summary>
        private void SetupEmployee()
        {
            // Midnight at the start of the only day under test.
            this._fromDateTime = new DateTime(2015, 5, 2, 0, 0, 0);
            // Same instant as the start, so the unwidened range covers exactly one date.
            this._toDateTime = new DateTime(2015, 5, 2, 0, 0, 0);

            // The employee's calendar starts with an empty CalendarDays list and receives exactly
            // one day definition below.
            this._employee = new TaEmployee 
            {
                EmployeeId = 1,
                EmployeeTaid = "1234",
                LastName = "Kowalski",
                FirstName = "Jan ",
                Calendar = new TaCalendar 
                {
                    CalendarId = 1,
                    CalendarName = "[1] zmianowy",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            #region Calendar Day Definition
            // Shift-type work day. StartWork and EndWork use the 2000-01-01 date only to carry the
            // time of day, and they span exactly 24 hours (2000-01-01 00:00 to 2000-01-02 00:00).
            // Divided by NumberOfShifts 3 that gives 8 hours, the value IsTotalTimeOK expects. The
            // night band runs from 22:00 to 06:00, with its end earlier than its begin, so it
            // crosses midnight; the 06:00–09:05 presence lies outside it. BegFirstShiftDate is the
            // same instant as ev1's 06:00 entry. WorkHoursNorm is zero.
            TaCalendarWorkDayDef caldefdz1 = new TaCalendarWorkDayDef
            {
                DayDefinitionId = 469,
                Code = "DD8",
                Name = "zmianowy dodatkowy",
                ColorCode = -5192482,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 5, 2, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // Set after the initializer; it ties this definition to 2015-05-02, the only date in
            // the window that has events.
            caldefdz1.WorkDayDate = new DateTime(2015, 5, 2, 0, 0, 0);
            // The single overtime interval begins and ends at 2015-05-02 00:00, so it has zero
            // length. Its inline attendance type repeats id 26, Code and PredefinedCode "N1" from
            // the table entry, which is the code the N1 test sums.
            caldefdz1.Overtimes.Add(new TaAttendanceInterval { AttType = TaIntervalType.Overtimes, BeginInterval = new DateTime(2015, 5, 2, 0, 0, 0), EndInterval = new DateTime(2015, 5, 2, 0, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 1", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.wp, BeginEventId = 6, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false }, Trim = false });
            // The only day in the calendar, so any other date in the widened window has no
            // definition here.
            this._employee.Calendar.CalendarDays.Add(caldefdz1);

            #endregion

            // setupAttendanceTypes reads no other field, so its place among these steps is free.
            // It only has to run before SetupTest copies _attendancetypes.
            setupAttendanceTypes();

            // A fresh list each call, so events from an earlier setup never carry over.
            this._events = new List<TaEvent>();
            #region event
            // Entry at 06:00. Its EventTypeId 1 and EventCode 0 match the begin pair of the PR
            // attendance type.
            TaEvent ev1 = new TaEvent
            {
                EventID = 1,
                AnEmployee = this._employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "wejście", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 5, 2, 6, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            };

            // Event at 09:05 with EventTypeId 11 and EventCode 25, matching the ZP attendance
            // type's begin pair. It uses the same control-point values as ev1. Worked number:
            // 09:05 − 06:00 = 3 h 05 min, the presence span that several tests expect.
            TaEvent ev2 = new TaEvent
            {
                EventID = 2,
                AnEmployee = this._employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "wejście", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 5, 2, 9, 5, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 11, EventCode = 25, EventName = "Zwolnienie się pracownika" }
            };
            #endregion
            // Added in time order: 06:00 first, then 09:05.
            _events.Add(ev1);
            // The second and last event.
            _events.Add(ev2);

            // No absences, so every period comes from the two events and the calendar.
            this._absences = new List<TaAbsence>();

            // Empty, so the calculation finds no public holiday on any date in the window.
            this._holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// 2015-05-02 - 2015-05-02, wejscie 06-00, wyjscie 09-05
        /// dzien zmianowy
        /// 
        /// wszystkie 3.05h pracy i 0h obecności
        /// </summary>
        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsWorkTimeOK()
        {
            // Every test rebuilds the employee and the lists before building WorkPeriod, so its
            // input never depends on another test's run.
            this.SetupEmployee();
            // Must follow SetupEmployee, because it reads the fields set there.
            this.SetupTest();
            // Runs the calculation; the totals read afterwards come from WorkHistory() on the same
            // engine.
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Calculated time for the period; the expected value below equals the 06:00–09:05
            // span.
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetCalcTimePeriod();

            // 3:05 is 09:05 minus 06:00, with no rounding or margin applied.
            Assert.AreEqual(new TimeSpan(3, 05, 0), ts);
        }

        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsTotalTimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetTimePeriod();

            // 8 hours, equal to the 24-hour StartWork–EndWork span divided by the three shifts,
            // not to the 3:05 of presence.
            Assert.AreEqual(new TimeSpan(8, 0, 0), ts);
        }

        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsWorkTimeAttendanceOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums only results coded "PR", the type whose begin pair matches ev1.
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            // Zero, although 3:05 was worked; the overtime tests below expect that whole span
            // under N1 instead.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsNightTimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The 06:00–09:05 presence lies outside the 22:00–06:00 night band.
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetNightTime();

            // Zero night time follows from the band above, since the 06:00 entry sits exactly on
            // the band's end.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsOvertimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Total across all overtime categories.
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetOvertimesSum();

            // The full 3:05 counts as overtime, and together with the zero PR result, none of the
            // span is counted as regular work.
            Assert.AreEqual(new TimeSpan(3, 05, 0), ts);
        }

        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsOvertimeN1OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums results under the "N1" code shared by the table entry and the calendar day's
            // interval.
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            // Equals GetOvertimesSum, so N1 takes all the overtime and the N2–N5 tests below check
            // that nothing spills into other categories.
            Assert.AreEqual(new TimeSpan(3, 05, 0), ts);
        }

        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsOvertimeN2OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            // No overtime under N2.
            Assert.AreEqual(new TimeSpan(0, 00, 0), ts);
        }

        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsOvertimeN3OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            // No overtime under N3.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsOvertimeN4OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            // No overtime under N4.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsOvertimeN5OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            // No overtime under N5, which completes the check that all 3:05 sits in N1.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsSunAndholidayOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Total for time counted as Sunday or holiday work.
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetSunAndHolidays();

            // The holiday list is empty, SundayAndHolidayStartTime is zero, and 2015-05-02 falls
            // on a Saturday, so nothing is counted here.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsDelaysOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Total late arrival for the period.
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetDelays();

            // Zero, and the 06:00 entry is the same instant as BegFirstShiftDate.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        [Test]
        public void Jan_Kowalski2015_05_02_2015_05_02IsEarlierExitsOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            this.CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Total early departure for the period.
            TimeSpan ts = this.CalculationEngine.WorkHistory().GetEarlierExits();

            // Zero early exits are expected, even though the last event is the ZP type at 09:05.
            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }
    }
}
